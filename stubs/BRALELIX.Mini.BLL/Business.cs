// Stand-in for the remote server's business layer, business area (BRALELIX.Mini.BLL.Business.*): customer requests
// (BOM) and their lines, price history, calls, customers/suppliers and contacts, phone setup and inquiries,
// on the in-memory Store, scoped by the request's company.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.BLL.Business
{
    #region 客户需求
    public class BOM_MasterBLL
    {
        /// <summary>
        /// 明细行联合查询的列(PageList.ResultJoinList); BillNo、CustomerName 取自主表, 其余取自明细
        /// </summary>
        private static readonly string[] JoinColumns =
        {
            "BDLineID", "BOMGUID", "IsActive", "InquireID", "BillNo", "CustomerName", "Model", "Qty", "Unit", "Packaging",
            "Brand", "MakeYear", "Remark", "IsInquiry", "InquiryTime", "InquiryByName", "AcceptPrice", "BuyPrice",
            "QuotePrice", "SalesPrice", "QuotedTime", "QuotedByName", "TransportCompany", "ShippingNo", "IsShip",
            "DeliveryTime", "Shipper", "ReceivableAmount", "ReceivedAmount", "IsReceived", "ReceivedTime", "Payee",
            "PayableAmount", "PaymentAmount", "IsPayment", "PaymentTime", "Payer", "CreatedName", "CreatedTime"
        };

        /// <summary>
        /// 明细中可由销售表格修改的属性
        /// </summary>
        internal static readonly PropertyInfo[] EditableLineProps = JoinColumns
            .Except(new[] { "BDLineID", "BOMGUID", "BillNo", "CustomerName", "CreatedName", "CreatedTime" })
            .Select(c => typeof(BOM_DetailLineResult).GetProperty(c)).ToArray();

        /// <summary>
        /// 搜索需求明细(每行一条明细带主表列); 未设置的条件不过滤, 标志只取为 true 的行
        /// </summary>
        public PageList<BOM_MasterResult> Search(BOM_MasterParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            DateTime? end = param.CreatedTimeByEnd;
            if (end != null && end.Value.TimeOfDay == TimeSpan.Zero) end = end.Value.AddDays(1);
            var rows = from h in db.Boms
                       where h.CompanyID == co
                             && (param.CreatedTimeByStart == null || h.CreatedTime >= param.CreatedTimeByStart)
                             && (end == null || h.CreatedTime < end)
                       from l in db.Lines
                       where l.Item.BOMGUID == h.Item.BOMGUID && l.Item.IsActive != 3
                             && (string.IsNullOrEmpty(param.Keyword) || Store.Like(h.Key, param.Keyword)
                                 || Store.Like(h.Item.CustomerName, param.Keyword) || Store.Like(l.Item.Model, param.Keyword))
                             && (param.IsInquiry != true || l.Item.IsInquiry == true)
                             && (param.IsShip != true || l.Item.IsShip == true)
                             && (param.IsReceived != true || l.Item.IsReceived == true)
                             && (param.IsPayment != true || l.Item.IsPayment == true)
                             && (param.IsLock != true || l.Item.IsActive == (int)RequestStatus.Locked)
                       orderby h.CreatedTime descending, l.ID
                       select new { h, l };
            int total;
            var page = Store.Page(rows, param.PageIndex, param.PageSize, out total);

            DataTable table = new DataTable("BOM_DetailLine");
            foreach (string c in JoinColumns)
            {
                PropertyInfo p = typeof(BOM_DetailLineResult).GetProperty(c);
                Type t = p == null ? typeof(string) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                table.Columns.Add(c, t);
            }
            foreach (var r in page)
            {
                DataRow row = table.NewRow();
                foreach (string c in JoinColumns)
                {
                    object v = c == "BillNo" ? r.h.Key : c == "CustomerName" ? r.h.Item.CustomerName
                        : typeof(BOM_DetailLineResult).GetProperty(c).GetValue(r.l.Item, null);
                    row[c] = v ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return new PageList<BOM_MasterResult> { ResultJoinList = table, TotalCount = total };
        }

        /// <summary>
        /// 取一张需求单(含未删除的明细)
        /// </summary>
        public BOM_MasterResult Get(BOM_MasterParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var h = Store.Db.Boms.FirstOrDefault(b => b.CompanyID == co && b.Item.BOMGUID == param.BOMGUID);
            if (h == null) throw Store.Refuse("该需求单不存在！");
            BOM_MasterResult result = Store.Copy(h.Item);
            result.DetailList = Store.Db.Lines.Where(l => l.Item.BOMGUID == h.Item.BOMGUID && l.Item.IsActive != 3)
                .OrderBy(l => l.ID).Select(l => l.Item).ToList();
            return result;
        }

        /// <summary>
        /// 新增需求单及明细; 来自来电的需求把该来电记为已报价。返回 BID
        /// </summary>
        public int Add(BOM_MasterResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            Check(param, true);
            if (Store.IsEmpty(param.BOMGUID)) param.BOMGUID = Guid.NewGuid();
            if (db.Boms.Any(b => b.Item.BOMGUID == param.BOMGUID)) throw Store.Refuse("该需求单已存在！");

            var h = new Rec<BOM_MasterResult> { CompanyID = co, ID = Store.NextId(db.Boms), CreatedByID = session.UserID, CreatedName = session.UserName };
            string prefix = "RQ" + h.CreatedTime.ToString("yyyyMMdd");
            h.Key = prefix + (db.Boms.Count(b => b.CompanyID == co && b.Key.StartsWith(prefix)) + 1).ToString("000");
            List<BOM_DetailLineResult> lines = param.DetailList;
            param.DetailList = null;
            param.BID = h.ID;
            param.CompanyID = co;
            h.Item = param;
            db.Boms.Add(h);
            foreach (var line in lines.Where(l => l.IsActive != 3)) SaveLine(h, line);
            AfterSave(h, session);
            return h.ID;
        }

        /// <summary>
        /// 修改需求单: 主表字段, 发来的明细按 BDLineGUID 新增或修改, IsActive = 3 的删除。返回 BID
        /// </summary>
        public int Edit(BOM_MasterResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            Check(param, false);
            var h = db.Boms.FirstOrDefault(b => b.CompanyID == co && b.Item.BOMGUID == param.BOMGUID);
            if (h == null) throw Store.Refuse("该需求单不存在！");
            foreach (string name in new[] { "CallGUID", "Telephone", "QQ", "Email", "Contact", "CustomerName", "CustomerGUID", "Address", "TaxRate", "CurrencyCode", "RequestSource" })
            {
                PropertyInfo p = typeof(BOM_MasterResult).GetProperty(name);
                p.SetValue(h.Item, p.GetValue(param, null), null);
            }
            foreach (var line in param.DetailList ?? new List<BOM_DetailLineResult>())
            {
                var old = db.Lines.FirstOrDefault(l => l.Item.BOMGUID == h.Item.BOMGUID && l.Item.IsActive != 3
                    && ((line.BDLineID > 0 && l.ID == line.BDLineID) || (!Store.IsEmpty(line.BDLineGUID) && l.Item.BDLineGUID == line.BDLineGUID)));
                if (old != null && old.Item.IsActive == (int)RequestStatus.Locked) throw Store.Refuse("型号“" + old.Item.Model + "”已锁定，不能修改！");
                if (line.IsActive == 3)
                {
                    if (old != null) old.Item.IsActive = 3;
                }
                else SaveLine(h, line, old);
            }
            AfterSave(h, session);
            return h.ID;
        }

        /// <summary>
        /// 必填项: 客户名称、来电或 Email、型号
        /// </summary>
        private static void Check(BOM_MasterResult param, bool isNew)
        {
            if (string.IsNullOrWhiteSpace(param.CustomerName)) throw Store.Refuse("客户为必填项");
            if (string.IsNullOrWhiteSpace(param.Telephone) && string.IsNullOrWhiteSpace(param.Email)) throw Store.Refuse("来电、Email至少输入一项!");
            var lines = (param.DetailList ?? new List<BOM_DetailLineResult>()).Where(l => l.IsActive != 3).ToList();
            if (isNew && lines.Count == 0) throw Store.Refuse("没有需求型号");
            if (lines.Any(l => string.IsNullOrWhiteSpace(l.Model))) throw Store.Refuse("型号不能为空");
        }

        /// <summary>
        /// 新增(old 为 null)或替换一条明细
        /// </summary>
        private static void SaveLine(Rec<BOM_MasterResult> h, BOM_DetailLineResult line, Rec<BOM_DetailLineResult> old = null)
        {
            Store db = Store.Db;
            if (old == null)
            {
                old = new Rec<BOM_DetailLineResult> { CompanyID = h.CompanyID, ID = Store.NextId(db.Lines), CreatedByID = h.CreatedByID };
                db.Lines.Add(old);
                if (Store.IsEmpty(line.BDLineGUID)) line.BDLineGUID = Guid.NewGuid();
                line.IsActive = line.IsActive ?? 1;
                line.CreatedName = h.CreatedName;
                line.CreatedTime = h.CreatedTime;
                line.IsInquiry = line.IsInquiry ?? false;
                line.IsShip = line.IsShip ?? false;
                line.IsReceived = line.IsReceived ?? false;
                line.IsPayment = line.IsPayment ?? false;
            }
            else
            {
                line.BDLineGUID = old.Item.BDLineGUID;
                line.CreatedName = old.Item.CreatedName;
                line.CreatedTime = old.Item.CreatedTime;
            }
            line.Model = line.Model.Trim();
            line.BDLineID = old.ID;
            line.BOMGUID = h.Item.BOMGUID;
            line.CompanyID = h.CompanyID;
            line.AcceptChanged();
            old.Item = line;
        }

        /// <summary>
        /// 保存后: 未登记的客户登记为新客户; 来源来电记为已报价
        /// </summary>
        private static void AfterSave(Rec<BOM_MasterResult> h, SessionInfo session)
        {
            Store db = Store.Db;
            BOM_MasterResult m = h.Item;
            m.AcceptChanged();
            var customer = db.CrmCompanies.FirstOrDefault(c => c.CompanyID == h.CompanyID && c.Item.CCompanyID == m.CustomerGUID)
                ?? db.CrmCompanies.FirstOrDefault(c => c.CompanyID == h.CompanyID && Store.Same(c.Item.CompanyName, m.CustomerName));
            if (customer != null) m.CustomerGUID = customer.Item.CCompanyID;
            else
            {
                if (Store.IsEmpty(m.CustomerGUID)) m.CustomerGUID = Guid.NewGuid();
                CRM_CompanyInfoBLL.Insert(h.CompanyID, session, new CRM_CompanyInfoResult
                {
                    CCompanyID = m.CustomerGUID, CompanyType = (int)CompanyType.Customer, CompanyName = m.CustomerName.Trim(), Address = m.Address,
                    ContractList = new List<CRM_CompanyContactsResult>
                    {
                        new CRM_CompanyContactsResult { ContactName = m.Contact, Telephone = m.Telephone, Email = m.Email, QQ = m.QQ, DataSource = m.RequestSource }
                    }
                });
            }
            if (!Store.IsEmpty(m.CallGUID))
            {
                var call = db.Calls.FirstOrDefault(c => c.CompanyID == h.CompanyID && c.Item.CallGUID == m.CallGUID);
                if (call != null) call.Item.QuotedStatus = "已报价";
            }
        }

        #region 历史价格
        /// <summary>
        /// 该型号的询价记录(新的在前)
        /// </summary>
        public List<RFQ_InquireResult> SearchHisPrice(BOM_MasterParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            return Store.Db.Inquiries.Where(i => i.CompanyID == co && Store.Same(i.Item.Model, param.Keyword))
                .OrderByDescending(i => i.ID).Select(i => i.Item).ToList();
        }

        /// <summary>
        /// 该型号有报价的明细(新的在前)
        /// </summary>
        public List<BOM_DetailLineResult> SearchHisQuotePrice(BOM_MasterParam param, SessionInfo session)
        {
            return HisLines(param, session, l => l.QuotePrice > 0);
        }

        /// <summary>
        /// 该型号有销售价的明细(新的在前)
        /// </summary>
        public List<BOM_DetailLineResult> SearchSaleHisPrice(BOM_MasterParam param, SessionInfo session)
        {
            return HisLines(param, session, l => l.SalesPrice > 0);
        }

        private static List<BOM_DetailLineResult> HisLines(BOM_MasterParam param, SessionInfo session, Func<BOM_DetailLineResult, bool> filter)
        {
            Guid co = Store.Co(session);
            List<BOM_DetailLineResult> lines = Store.Db.Lines.Where(l => l.CompanyID == co && l.Item.IsActive != 3 && Store.Same(l.Item.Model, param.Keyword) && filter(l.Item))
                .OrderByDescending(l => l.ID).Select(l => l.Item).ToList();
            foreach (BOM_DetailLineResult line in lines)
                line.CustomerName = Store.Db.Boms.Where(b => b.Item.BOMGUID == line.BOMGUID).Select(b => b.Item.CustomerName).FirstOrDefault();
            return lines;
        }
        #endregion
    }

    public class BOM_DetailLineBLL
    {
        /// <summary>
        /// 保存销售表格中修改或删除(IsActive = 3)的明细, 返回保存条数
        /// </summary>
        public int EditList(List<BOM_DetailLineResult> list, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var recs = list.Select(line => Store.Db.Lines.FirstOrDefault(l => l.CompanyID == co && l.ID == line.BDLineID && l.Item.IsActive != 3)).ToList();
            for (int i = 0; i < list.Count; i++)
            {
                if (recs[i] == null) throw Store.Refuse("型号“" + list[i].Model + "”不存在或已删除！");
                if (recs[i].Item.IsActive == (int)RequestStatus.Locked && list[i].IsActive == 3) throw Store.Refuse("型号“" + recs[i].Item.Model + "”已锁定，不能修改！");
            }
            for (int i = 0; i < list.Count; i++)
            {
                // 锁定的明细不再修改(销售表格重算金额时也会把它们带来), 仍计为已保存
                if (recs[i].Item.IsActive == (int)RequestStatus.Locked) continue;
                if (list[i].IsActive == 3) recs[i].Item.IsActive = 3;
                else foreach (PropertyInfo p in BOM_MasterBLL.EditableLineProps) p.SetValue(recs[i].Item, p.GetValue(list[i], null), null);
                recs[i].Item.AcceptChanged();
            }
            return list.Count;
        }

        public BOM_DetailLineResult Get(BOM_DetailLineParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rec = Store.Db.Lines.FirstOrDefault(l => l.CompanyID == co && l.ID == param.BDLineID && l.Item.IsActive != 3);
            if (rec == null) throw Store.Refuse("该需求明细不存在！");
            return rec.Item;
        }
    }
    #endregion

    #region 来电记录
    public class CRM_CallsHistoryBLL
    {
        /// <summary>
        /// 记录一次来电或去电(时间为现在, 创建人为当前用户)
        /// </summary>
        public int Add(CRM_CallsHistoryResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            if (param.CallGUID == Guid.Empty) param.CallGUID = Guid.NewGuid();
            if (param.CallTime == null) param.CallTime = DateTime.Now;
            if (param.QuotedStatus == null && !param.IsOut) param.QuotedStatus = "未报价";
            var rec = new Rec<CRM_CallsHistoryResult> { CompanyID = co, ID = Store.NextId(db.Calls), CreatedByID = session.UserID, CreatedName = session.UserName, Item = param };
            db.Calls.Add(rec);
            return rec.ID;
        }

        /// <summary>
        /// 未报价的来电(按创建人或电话归属地), 带号码所属客户名称, 新的在前
        /// </summary>
        public List<CRM_CallsHistoryResult> GetUnquoteComeList(CRM_CallsHistoryParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            var list = db.Calls.Where(c => c.CompanyID == co && c.Item.QuotedStatus == "未报价"
                    && (param.IsOut == null || c.Item.IsOut == param.IsOut)
                    && (param.CreatedByID == null || c.CreatedByID == param.CreatedByID)
                    && (string.IsNullOrEmpty(param.PhoneLocation) || c.Item.PhoneLocation == param.PhoneLocation))
                .OrderByDescending(c => c.ID).Select(c => c.Item).ToList();
            foreach (var call in list)
            {
                var found = CRM_CompanyContactsBLL.Find(co, c => !string.IsNullOrEmpty(call.CallNumer) && (c.Telephone == call.CallNumer || c.Mobile == call.CallNumer));
                call.CCompanyName = found == null ? null : found.CompanyName;
            }
            return list;
        }
    }
    #endregion

    #region 往来单位
    public class CRM_CompanyContactsBLL
    {
        /// <summary>
        /// 按电话(含手机)、QQ、邮箱或联系人找客户及联系人; 没有条件或找不到返回 null
        /// </summary>
        public CRM_CompanyCombinateResult GetCompanyInfo(CRM_CompanyContactsParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            if (string.IsNullOrEmpty(param.Telephone) && string.IsNullOrEmpty(param.QQ) && string.IsNullOrEmpty(param.Email) && string.IsNullOrEmpty(param.Contact)) return null;
            return Find(co, c => (string.IsNullOrEmpty(param.Telephone) || Store.Same(c.Telephone, param.Telephone) || Store.Same(c.Mobile, param.Telephone))
                && (string.IsNullOrEmpty(param.QQ) || Store.Same(c.QQ, param.QQ))
                && (string.IsNullOrEmpty(param.Email) || Store.Same(c.Email, param.Email))
                && (string.IsNullOrEmpty(param.Contact) || Store.Same(c.ContactName, param.Contact)));
        }

        /// <summary>
        /// 第一个有符合条件联系人的往来单位(新的在前)
        /// </summary>
        internal static CRM_CompanyCombinateResult Find(Guid co, Func<CRM_CompanyContactsResult, bool> match)
        {
            return (from r in Store.Db.CrmCompanies
                    where r.CompanyID == co
                    orderby r.ID descending
                    from c in r.Item.ContractList
                    where match(c)
                    select new CRM_CompanyCombinateResult
                    {
                        CCompanyID = r.Item.CCompanyID, CompanyName = r.Item.CompanyName, Address = r.Item.Address, ContactName = c.ContactName,
                        Telephone = c.Telephone, Mobile = c.Mobile, Email = c.Email, QQ = c.QQ
                    }).FirstOrDefault();
        }

        /// <summary>
        /// 一个往来单位的联系人
        /// </summary>
        public List<CRM_CompanyContactsResult> GetCompanyContacList(CRM_CompanyContactsParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var company = Store.Db.CrmCompanies.FirstOrDefault(r => r.CompanyID == co && r.Item.CCompanyID == param.CCompanyID);
            int total;
            return company == null ? new List<CRM_CompanyContactsResult>() : Store.Page(company.Item.ContractList, param.PageIndex, param.PageSize, out total);
        }
    }

    public class CRM_CompanyInfoBLL
    {
        /// <summary>
        /// 往来单位列表(CompanyTypes 为允许的类型; 空条件不过滤)
        /// </summary>
        public PageList<CRM_CompanyInfoResult> Search(CRM_CompanyInfoParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var types = (param.CompanyTypes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToList();
            var all = Store.Db.CrmCompanies.Where(r => r.CompanyID == co
                    && Store.Like(r.Item.CompanyName, param.CompanyName) && Store.Like(r.Item.CompanyCode, param.CompanyCode)
                    && Store.Like(r.Item.ShortName, param.ShortName) && Store.Like(r.Item.CreatedName, param.CreatedName)
                    && (types.Count == 0 || types.Contains(r.Item.CompanyType.ToString())))
                .OrderByDescending(r => r.ID).Select(r => r.Item);
            int total;
            var page = Store.Page(all, param.PageIndex, param.PageSize, out total);
            return new PageList<CRM_CompanyInfoResult> { ResultList = page, TotalCount = total };
        }

        /// <summary>
        /// 往来单位及联系人(每个联系人一行; 无联系人的单位一行), 用于选择客户
        /// </summary>
        public PageList<CRM_CompanyInfoResult> GetCompanyInfoList(CRM_CompanyInfoParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rows = from r in Store.Db.CrmCompanies
                       where r.CompanyID == co && Store.Like(r.Item.CompanyName, param.CompanyName)
                       orderby r.ID descending
                       from c in r.Item.ContractList.DefaultIfEmpty(new CRM_CompanyContactsResult())
                       where (string.IsNullOrEmpty(param.ComePhone) || Store.Like(c.Telephone, param.ComePhone) || Store.Like(c.Mobile, param.ComePhone))
                             && Store.Like(c.Email, param.Email) && Store.Like(c.ContactName, param.Contact)
                       select new { r.Item, c };
            int total;
            var page = Store.Page(rows, param.PageIndex, param.PageSize, out total);
            DataTable table = new DataTable("CRM_CompanyInfo");
            table.Columns.Add("CCompanyID", typeof(Guid));
            foreach (string c in new[] { "CompanyName", "ContactName", "Telephone", "Mobile", "Email", "QQ", "Address" }) table.Columns.Add(c, typeof(string));
            foreach (var r in page)
                table.Rows.Add(r.Item.CCompanyID, r.Item.CompanyName, r.c.ContactName, r.c.Telephone, r.c.Mobile, r.c.Email, r.c.QQ, r.Item.Address);
            table.AcceptChanges();
            return new PageList<CRM_CompanyInfoResult> { ResultJoinList = table, TotalCount = total };
        }

        /// <summary>
        /// 按 CCompanyID 或公司名称取往来单位; 找不到返回 null
        /// </summary>
        public CRM_CompanyInfoResult GetCompanyInfo(CRM_CompanyInfoParam param, SessionInfo session)
        {
            var rec = Find(Store.Co(session), param.CCompanyID, param.CompanyName);
            return rec == null ? null : rec.Item;
        }

        private static Rec<CRM_CompanyInfoResult> Find(Guid co, Guid? id, string name)
        {
            return Store.Db.CrmCompanies.FirstOrDefault(r => r.CompanyID == co
                && (!Store.IsEmpty(id) ? r.Item.CCompanyID == id : !string.IsNullOrWhiteSpace(name) && Store.Same(r.Item.CompanyName, name)));
        }

        /// <summary>
        /// 新增往来单位及联系人, 返回 CAutoID
        /// </summary>
        public int Add(CRM_CompanyInfoResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Check(co, param, null);
            return Insert(co, session, param);
        }

        internal static int Insert(Guid co, SessionInfo session, CRM_CompanyInfoResult company)
        {
            Store db = Store.Db;
            var rec = new Rec<CRM_CompanyInfoResult> { CompanyID = co, ID = Store.NextId(db.CrmCompanies), CreatedByID = session.UserID, CreatedName = session.UserName };
            if (Store.IsEmpty(company.CCompanyID)) company.CCompanyID = Guid.NewGuid();
            company.CAutoID = rec.ID;
            company.CreatedTime = rec.CreatedTime;
            company.CreatedName = session.UserName;
            rec.Item = company;
            SetContacts(company, new List<CRM_CompanyContactsResult>());
            db.CrmCompanies.Add(rec);
            return rec.ID;
        }

        /// <summary>
        /// 修改往来单位; 联系人按 ContactGUID 新增或修改, IsActive = 3 的删除。返回 CAutoID
        /// </summary>
        public int Edit(CRM_CompanyInfoResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rec = Store.Db.CrmCompanies.FirstOrDefault(r => r.CompanyID == co && (r.ID == param.CAutoID || (!Store.IsEmpty(param.CCompanyID) && r.Item.CCompanyID == param.CCompanyID)));
            if (rec == null) throw Store.Refuse("该单位不存在或已删除！");
            Check(co, param, rec);
            param.CAutoID = rec.ID;
            param.CCompanyID = rec.Item.CCompanyID;
            param.CreatedName = rec.Item.CreatedName;
            param.CreatedTime = rec.Item.CreatedTime;
            var old = rec.Item.ContractList;
            rec.Item = param;
            SetContacts(param, old);
            return rec.ID;
        }

        private static void Check(Guid co, CRM_CompanyInfoResult param, Rec<CRM_CompanyInfoResult> self)
        {
            if (string.IsNullOrWhiteSpace(param.CompanyName)) throw Store.Refuse("请输入公司名称！");
            param.CompanyName = param.CompanyName.Trim();
            if (Store.Db.CrmCompanies.Any(r => r.CompanyID == co && r != self && (Store.Same(r.Item.CompanyName, param.CompanyName) || (self == null && r.Item.CCompanyID == param.CCompanyID))))
                throw Store.Refuse("公司“" + param.CompanyName + "”已存在！");
        }

        /// <summary>
        /// 整理联系人: 去掉删除的, 新的给 ContactID/ContactGUID
        /// </summary>
        private static void SetContacts(CRM_CompanyInfoResult company, List<CRM_CompanyContactsResult> old)
        {
            int next = Store.Db.CrmCompanies.Where(r => r.Item.ContractList != null).SelectMany(r => r.Item.ContractList)
                .Concat(old).Select(c => c.ContactID).DefaultIfEmpty(0).Max() + 1;
            company.ContractList = (company.ContractList ?? new List<CRM_CompanyContactsResult>()).Where(c => c.IsActive != 3).ToList();
            foreach (var c in company.ContractList)
            {
                var same = old.FirstOrDefault(o => (c.ContactID > 0 && o.ContactID == c.ContactID) || (!Store.IsEmpty(c.ContactGUID) && o.ContactGUID == c.ContactGUID));
                c.ContactID = same != null ? same.ContactID : next++;
                if (Store.IsEmpty(c.ContactGUID)) c.ContactGUID = Guid.NewGuid();
                c.CCompanyID = company.CCompanyID;
                c.IsActive = 1;
            }
        }

        public int Del(CRM_CompanyInfoResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            int n = Store.Db.CrmCompanies.RemoveAll(r => r.CompanyID == co && (r.ID == param.CAutoID || (!Store.IsEmpty(param.CCompanyID) && r.Item.CCompanyID == param.CCompanyID)));
            if (n == 0) throw Store.Refuse("该单位不存在或已删除！");
            return n;
        }

        /// <summary>
        /// 统计: 以该名称为供应商的询价次数
        /// </summary>
        public CRM_CompanyCombinateResult Statistical(CRM_CompanyInfoParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rec = Find(co, null, param.CompanyName);
            return new CRM_CompanyCombinateResult
            {
                CCompanyID = rec == null ? null : rec.Item.CCompanyID,
                CompanyName = param.CompanyName,
                InquiryCount = param.CountType == CompanyCountType.InquiryCount ? Store.Db.Inquiries.Count(i => i.CompanyID == co && Store.Same(i.Item.SupplierName, param.CompanyName)) : 0
            };
        }
    }
    #endregion

    #region 电话设置
    public class CRM_UserPhoneSetupBLL
    {
        /// <summary>
        /// 用户保存的电话设置; 没有返回 null
        /// </summary>
        public CRM_UserPhoneSetupResult Get(CRM_UserPhoneSetupParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rec = Store.Db.PhoneSetups.FirstOrDefault(r => r.CompanyID == co && r.Item.UserGUID == (param.UserGUID ?? session.UserGuid));
            return rec == null ? null : rec.Item;
        }

        /// <summary>
        /// 保存(新增或替换)用户的电话设置
        /// </summary>
        public int Add(CRM_UserPhoneSetupResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            if (Store.IsEmpty(param.UserGUID)) param.UserGUID = session.UserGuid;
            param.CompanyID = co;
            param.AcceptChanged();
            db.PhoneSetups.RemoveAll(r => r.CompanyID == co && r.Item.UserGUID == param.UserGUID);
            db.PhoneSetups.Add(new Rec<CRM_UserPhoneSetupResult> { CompanyID = co, CreatedByID = session.UserID, CreatedName = session.UserName, Item = param });
            return 1;
        }
    }
    #endregion

    #region 询价
    public class RFQ_InquireBLL
    {
        /// <summary>
        /// 记录一条供应商报价; 关联需求明细时明细采用此价并记为已询价。返回 IID
        /// </summary>
        public int Add(RFQ_InquireResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            if (string.IsNullOrWhiteSpace(param.SupplierName)) throw Store.Refuse("请输入供应商名称！");
            if (string.IsNullOrWhiteSpace(param.Model)) throw Store.Refuse("请输入型号！");
            Rec<BOM_DetailLineResult> line = null;
            if (param.BDLineID > 0)
            {
                line = db.Lines.FirstOrDefault(l => l.CompanyID == co && l.ID == param.BDLineID && l.Item.IsActive != 3);
                if (line == null) throw Store.Refuse("该需求明细不存在！");
            }
            var rec = new Rec<RFQ_InquireResult> { CompanyID = co, ID = Store.NextId(db.Inquiries), CreatedByID = session.UserID, CreatedName = session.UserName };
            if (Store.IsEmpty(param.IQGUID)) param.IQGUID = Guid.NewGuid();
            param.IID = rec.ID;
            param.CreatedTime = rec.CreatedTime;
            rec.Item = param;
            db.Inquiries.Add(rec);
            if (line != null)
            {
                line.Item.InquireID = rec.ID;
                line.Item.BuyPrice = param.Price;
                if (line.Item.IsInquiry != true)
                {
                    line.Item.IsInquiry = true;
                    line.Item.InquiryTime = rec.CreatedTime;
                    line.Item.InquiryByName = session.UserName;
                }
                line.Item.AcceptChanged();
            }
            return rec.ID;
        }
    }
    #endregion
}
