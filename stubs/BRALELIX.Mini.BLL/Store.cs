// Stand-in for the remote server's business layer: the in-memory data of the server stand-in, one list per table,
// loaded from SeedData.xml (beside this assembly) on first use. Every request runs under Store.Lock.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.BLL
{
    #region 记录与拒绝
    /// <summary>
    /// 一行数据: 实体本身, 加上实体不带的公司、主键和创建信息
    /// </summary>
    internal class Rec<T>
    {
        public Guid CompanyID;
        public int ID;
        public int CreatedByID;
        public string CreatedName;
        public DateTime CreatedTime = DateTime.Now;
        /// <summary>各表自用: 密码(MD5)、字典编码/分组、单号</summary>
        public string Key;
        /// <summary>各表自用: 用户在线状态</summary>
        public int State;
        public T Item;
    }

    /// <summary>
    /// 业务拒绝: 由 ExecuteBLL 转成对应的 ExeComplete 和消息
    /// </summary>
    internal class BllException : Exception
    {
        public ExeComplete Complete { get; private set; }
        public BllException(ExeComplete complete, string message) : base(message) { Complete = complete; }
    }
    #endregion

    internal class Store
    {
        #region 表
        public static readonly object Lock = new object();
        private static Store _db;

        public readonly List<Rec<SYS_CompanyInfoResult>> Companies = new List<Rec<SYS_CompanyInfoResult>>();
        /// <summary>Key = 密码MD5, State = 在线状态(1 登录, 2 退出)</summary>
        public readonly List<Rec<SYS_UserAccountResult>> Users = new List<Rec<SYS_UserAccountResult>>();
        public readonly List<Rec<SYS_QuestionnaireResult>> Questions = new List<Rec<SYS_QuestionnaireResult>>();
        /// <summary>CreatedByID = 用户</summary>
        public readonly List<Rec<SYS_DataGridResult>> GridCols = new List<Rec<SYS_DataGridResult>>();
        /// <summary>Key = 单号; 明细在 Lines</summary>
        public readonly List<Rec<BOM_MasterResult>> Boms = new List<Rec<BOM_MasterResult>>();
        public readonly List<Rec<BOM_DetailLineResult>> Lines = new List<Rec<BOM_DetailLineResult>>();
        public readonly List<Rec<CRM_CallsHistoryResult>> Calls = new List<Rec<CRM_CallsHistoryResult>>();
        /// <summary>联系人在 ContractList 中</summary>
        public readonly List<Rec<CRM_CompanyInfoResult>> CrmCompanies = new List<Rec<CRM_CompanyInfoResult>>();
        public readonly List<Rec<CRM_UserPhoneSetupResult>> PhoneSetups = new List<Rec<CRM_UserPhoneSetupResult>>();
        public readonly List<Rec<RFQ_InquireResult>> Inquiries = new List<Rec<RFQ_InquireResult>>();
        /// <summary>Key = 分组(DictGroup)</summary>
        public readonly List<Rec<PUB_DictResult>> Dicts = new List<Rec<PUB_DictResult>>();
        /// <summary>Key = ItemCode</summary>
        public readonly List<Rec<PUB_DictItemResult>> DictItems = new List<Rec<PUB_DictItemResult>>();
        public readonly List<Rec<PUB_ParameterResult>> Parameters = new List<Rec<PUB_ParameterResult>>();
        public readonly List<Rec<PUB_CompanyInfoResult>> PubCompanies = new List<Rec<PUB_CompanyInfoResult>>();

        /// <summary>
        /// 数据(首次使用时从 SeedData.xml 载入)
        /// </summary>
        public static Store Db
        {
            get { lock (Lock) { return _db ?? (_db = Load()); } }
        }

        /// <summary>
        /// 表中下一个自增号
        /// </summary>
        public static int NextId<T>(List<Rec<T>> table)
        {
            return table.Count == 0 ? 1 : table.Max(r => r.ID) + 1;
        }
        #endregion

        #region 载入种子数据
        private static Store Load()
        {
            string file = new[]
            {
                Path.GetDirectoryName(typeof(Store).Assembly.Location),
                AppDomain.CurrentDomain.BaseDirectory,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bin")
            }.Select(d => Path.Combine(d ?? "", "SeedData.xml")).FirstOrDefault(File.Exists);
            if (file == null) throw new FileNotFoundException("找不到种子数据文件 SeedData.xml");

            Store db = new Store();
            foreach (XElement e in XDocument.Load(file).Root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "Company":
                        db.Companies.Add(new Rec<SYS_CompanyInfoResult> { CompanyID = new Guid((string)e.Attribute("CompanyID")), Item = Fill(new SYS_CompanyInfoResult(), e) });
                        break;
                    case "User":
                        Guid co = db.Companies.First(c => Same(c.Item.CompanyName, (string)e.Attribute("Company"))).CompanyID;
                        SYS_UserAccountResult user = Fill(new SYS_UserAccountResult { IsActive = 1 }, e);
                        user.CompanyID = co;
                        user.AcceptChanged();
                        db.Users.Add(new Rec<SYS_UserAccountResult> { CompanyID = co, ID = user.UserID, Key = CommonUtils.MD5((string)e.Attribute("Password")), Item = user });
                        break;
                    case "Parameter":
                        db.Parameters.Add(new Rec<PUB_ParameterResult> { Item = new PUB_ParameterResult { ParamCode = (string)e.Attribute("ParamCode"), ParamValue = e.Value.Trim() } });
                        break;
                    case "Dict":
                        db.Dicts.Add(new Rec<PUB_DictResult> { Key = (string)e.Attribute("DictGroup"), Item = Fill(new PUB_DictResult(), e) });
                        break;
                    case "DictItem":
                        PUB_DictItemResult item = Fill(new PUB_DictItemResult(), e);
                        string type = (string)e.Attribute("Type");
                        if (type != null) item.Value = Convert.ChangeType(item.Value, Type.GetType(type), CultureInfo.InvariantCulture);
                        db.DictItems.Add(new Rec<PUB_DictItemResult> { Key = (string)e.Attribute("ItemCode"), Item = item });
                        break;
                    case "PubCompany":
                        PUB_CompanyInfoResult pub = Fill(new PUB_CompanyInfoResult(), e);
                        pub.ContractList = e.Elements("Contact").Select(c => Fill(new PUB_CompanyContactsResult(), c)).ToList();
                        db.PubCompanies.Add(new Rec<PUB_CompanyInfoResult> { Item = pub });
                        break;
                }
            }
            return db;
        }

        /// <summary>
        /// 用元素的属性和简单子元素(名称 = 属性名)给实体赋值
        /// </summary>
        private static T Fill<T>(T target, XElement e)
        {
            var values = e.Attributes().Select(a => new { Name = a.Name.LocalName, a.Value })
                .Concat(e.Elements().Where(c => !c.HasElements).Select(c => new { Name = c.Name.LocalName, c.Value }));
            foreach (var v in values)
            {
                var p = typeof(T).GetProperty(v.Name);
                if (p == null || !p.CanWrite) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value = t == typeof(Guid) ? new Guid(v.Value)
                    : t == typeof(object) || t == typeof(string) ? v.Value
                    : Convert.ChangeType(v.Value, t, CultureInfo.InvariantCulture);
                p.SetValue(target, value, null);
            }
            return target;
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 会话的公司; 未登录则拒绝
        /// </summary>
        public static Guid Co(SessionInfo session)
        {
            if (session == null || session.CompanyID == null || session.CompanyID == Guid.Empty)
                throw Refuse("未登录或登录已失效，请重新登录！");
            return session.CompanyID.Value;
        }

        /// <summary>
        /// 业务拒绝(Failure + 消息)
        /// </summary>
        public static Exception Refuse(string message)
        {
            return new BllException(ExeComplete.Failure, message);
        }

        /// <summary>
        /// 登录失败(Exception + 消息)
        /// </summary>
        public static Exception LoginFail(string message)
        {
            return new BllException(ExeComplete.Exception, message);
        }

        /// <summary>
        /// 文本相同(去首尾空格, 不分大小写)
        /// </summary>
        public static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// text 包含 key(不分大小写); key 为空时不过滤
        /// </summary>
        public static bool Like(string text, string key)
        {
            return string.IsNullOrEmpty(key) || (text ?? "").IndexOf(key.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool IsEmpty(Guid? id)
        {
            return id == null || id == Guid.Empty;
        }

        /// <summary>
        /// 深复制(与传输相同的序列化)
        /// </summary>
        public static T Copy<T>(T obj)
        {
            return obj == null ? obj : (T)SerializerUtility.Deserialize(SerializerUtility.Serializer(obj));
        }

        /// <summary>
        /// 取第 pageIndex 页(从 1 起); pageSize 不大于 0 时取全部
        /// </summary>
        public static List<T> Page<T>(IEnumerable<T> all, int pageIndex, int pageSize, out int total)
        {
            List<T> list = all.ToList();
            total = list.Count;
            if (pageSize <= 0) return list;
            return list.Skip(Math.Max(pageIndex - 1, 0) * pageSize).Take(pageSize).ToList();
        }
        #endregion
    }
}
