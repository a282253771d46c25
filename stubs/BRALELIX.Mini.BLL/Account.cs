// Stand-in for the remote server's business layer, account area (BRALELIX.Mini.BLL.Account.*): login, accounts,
// registration, company info, online state, questionnaire and grid settings, on the in-memory Store.
using System;
using System.Collections.Generic;
using System.Linq;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.BLL.Account
{
    #region 用户帐号
    public class SYS_UserAccountBLL
    {
        /// <summary>
        /// 登录: 公司名称 + 帐号 + 密码(MD5)
        /// </summary>
        public SYS_UserAccountResult UserLogin(SYS_UserAccountParam param, SessionInfo session)
        {
            Store db = Store.Db;
            var co = db.Companies.FirstOrDefault(c => Store.Same(c.Item.CompanyName, param.CompanyName));
            if (co == null) throw Store.LoginFail("公司名称不存在！");
            var user = db.Users.FirstOrDefault(u => u.CompanyID == co.CompanyID && u.Item.IsActive != 3 && Store.Same(u.Item.Account, param.Account));
            if (user == null || !Store.Same(user.Key, param.PWD)) throw Store.LoginFail("帐号或密码错误！");
            if (user.Item.UserStatus == 3) throw Store.LoginFail("该帐号已离职，不能登录！");
            user.State = 1;
            return user.Item;
        }

        /// <summary>
        /// 注册: 新公司和它的第一个帐号
        /// </summary>
        public SYS_UserAccountResult Regist(SYS_UserAccountParam param, SessionInfo session)
        {
            if (string.IsNullOrWhiteSpace(param.CompanyName)) throw Store.Refuse("请输入公司名称！");
            if (string.IsNullOrWhiteSpace(param.Account)) throw Store.Refuse("请输入帐号！");
            if (string.IsNullOrWhiteSpace(param.PWD)) throw Store.Refuse("请输入密码！");
            Store db = Store.Db;
            if (db.Companies.Any(c => Store.Same(c.Item.CompanyName, param.CompanyName))) throw Store.Refuse("该公司名称已被注册！");

            Guid co = Guid.NewGuid();
            db.Companies.Add(new Rec<SYS_CompanyInfoResult> { CompanyID = co, Item = new SYS_CompanyInfoResult { CompanyName = param.CompanyName.Trim() } });
            int id = Store.NextId(db.Users);
            var user = new SYS_UserAccountResult
            {
                CompanyID = co, UserID = id, UserGUID = Guid.NewGuid(), Account = param.Account.Trim(),
                UserName = param.Account.Trim(), IsActive = 1, UserStatus = 2
            };
            db.Users.Add(new Rec<SYS_UserAccountResult> { CompanyID = co, ID = id, CreatedByID = id, Key = param.PWD, Item = user });
            return user;
        }

        /// <summary>
        /// 本公司的帐号(不含已删除)
        /// </summary>
        public List<SYS_UserAccountResult> GetUserAccountList(SYS_UserAccountParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            return Store.Db.Users.Where(u => u.CompanyID == co && u.Item.IsActive != 3).Select(u => u.Item).ToList();
        }

        /// <summary>
        /// 保存帐号: UserID 为 0 新增, IsActive = 3 删除, 其余修改; InitPass 不为空时重设密码。返回保存条数
        /// </summary>
        public int EditList(List<SYS_UserAccountResult> list, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            var users = db.Users.Where(u => u.CompanyID == co && u.Item.IsActive != 3).ToList();
            var keep = list.Where(a => a.IsActive != 3).ToList();
            var others = users.Where(u => !list.Any(a => a.UserID > 0 && a.UserID == u.Item.UserID)).Select(u => u.Item.Account).ToList();
            foreach (var a in keep)
            {
                if (string.IsNullOrWhiteSpace(a.Account)) throw Store.Refuse("帐号不能为空！");
                if (keep.Count(b => Store.Same(b.Account, a.Account)) > 1 || others.Any(o => Store.Same(o, a.Account)))
                    throw Store.Refuse("帐号“" + a.Account.Trim() + "”已存在！");
            }
            if (list.Any(a => a.IsActive == 3 && a.UserID == session.UserID)) throw Store.Refuse("不能删除当前登录的帐号！");

            foreach (var a in list)
            {
                var rec = a.UserID > 0 ? users.FirstOrDefault(u => u.Item.UserID == a.UserID) : null;
                if (a.UserID > 0 && rec == null) throw Store.Refuse("帐号“" + a.Account + "”不存在或已删除！");
                if (a.IsActive == 3)
                {
                    rec.Item.IsActive = 3;
                    continue;
                }
                if (rec == null)
                {
                    rec = new Rec<SYS_UserAccountResult> { CompanyID = co, ID = Store.NextId(db.Users), CreatedByID = session.UserID, Key = CommonUtils.MD5("123456") };
                    db.Users.Add(rec);
                    a.IsActive = 1;
                    if (Store.IsEmpty(a.UserGUID)) a.UserGUID = Guid.NewGuid();
                }
                else
                {
                    a.IsActive = rec.Item.IsActive;
                    a.UserGUID = rec.Item.UserGUID;
                }
                if (!string.IsNullOrWhiteSpace(a.InitPass)) rec.Key = CommonUtils.MD5(a.InitPass.Trim());
                a.InitPass = null;
                a.UserID = rec.ID;
                a.CompanyID = co;
                a.Account = a.Account.Trim();
                a.AcceptChanged();
                rec.Item = a;
            }
            return list.Count;
        }

        /// <summary>
        /// 修改当前用户密码(原密码、新密码均为 MD5)
        /// </summary>
        public int ChkAndUpdatePass(SYS_UserAccountParam param, SessionInfo session)
        {
            var user = SYS_SignLogInfoBLL.SessionUser(session);
            if (user == null) throw Store.Refuse("用户不存在！");
            if (!Store.Same(user.Key, param.PWD)) throw Store.Refuse("原密码不正确！");
            if (string.IsNullOrEmpty(param.NewPwd)) throw Store.Refuse("请输入新密码！");
            user.Key = param.NewPwd;
            return 1;
        }
    }
    #endregion

    #region 公司信息
    public class SYS_CompanyInfoBLL
    {
        public SYS_CompanyInfoResult GetCompanyInfo(SYS_CompanyInfoParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            if (param.CompanyID != null && param.CompanyID != co) throw Store.Refuse("只能查看本公司资料！");
            return Store.Db.Companies.First(c => c.CompanyID == co).Item;
        }

        /// <summary>
        /// 修改当前公司资料
        /// </summary>
        public int Edit(SYS_CompanyInfoResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            if (string.IsNullOrWhiteSpace(param.CompanyName)) throw Store.Refuse("请输入公司名称！");
            Store db = Store.Db;
            if (db.Companies.Any(c => c.CompanyID != co && Store.Same(c.Item.CompanyName, param.CompanyName))) throw Store.Refuse("该公司名称已被注册！");
            param.CompanyName = param.CompanyName.Trim();
            db.Companies.First(c => c.CompanyID == co).Item = param;
            return 1;
        }
    }
    #endregion

    #region 在线状态
    public class SYS_SignLogInfoBLL
    {
        /// <summary>
        /// 会话的用户记录(公司和用户都须匹配, 且未删除)
        /// </summary>
        internal static Rec<SYS_UserAccountResult> SessionUser(SessionInfo session)
        {
            Guid co = Store.Co(session);
            return Store.Db.Users.FirstOrDefault(u => u.CompanyID == co && u.Item.UserID == session.UserID && u.Item.IsActive != 3);
        }

        /// <summary>
        /// 每个请求的会话检查(ExecuteBLL 按 SessionInfo.ClassName/MethodName 调用): 会话的用户存在且有效
        /// </summary>
        public bool UserIsOnline(SessionInfo session)
        {
            return SessionUser(session) != null;
        }

        /// <summary>
        /// 退出登录: 记下当前用户的在线状态
        /// </summary>
        public int LogoutUserOnline(SYS_SignLogInfoResult param, SessionInfo session)
        {
            var user = SessionUser(session);
            if (user != null) user.State = param.Online;
            return 1;
        }
    }
    #endregion

    #region 问题反馈
    public class SYS_QuestionnaireBLL
    {
        public PageList<SYS_QuestionnaireResult> Search(SYS_QuestionnaireParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var all = Store.Db.Questions.Where(q => q.CompanyID == co).OrderByDescending(q => q.ID).Select(q => q.Item);
            int total;
            var page = Store.Page(all, param.PageIndex, param.PageSize, out total);
            return new PageList<SYS_QuestionnaireResult> { ResultList = page, TotalCount = total };
        }

        public SYS_QuestionnaireResult GetQuestionInfo(SYS_QuestionnaireParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            var rec = Store.Db.Questions.FirstOrDefault(q => q.CompanyID == co && q.ID == param.QID);
            if (rec == null) throw Store.Refuse("该问题不存在！");
            return rec.Item;
        }

        /// <summary>
        /// 提交问题, 返回新 QID
        /// </summary>
        public int Add(SYS_QuestionnaireResult param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            if (string.IsNullOrWhiteSpace(param.ModuleName)) throw Store.Refuse("请输入问题关联模块！");
            if (string.IsNullOrWhiteSpace(param.QuestionDesc)) throw Store.Refuse("请输入问题描述！");
            Store db = Store.Db;
            param.QID = Store.NextId(db.Questions);
            if (param.CreatedTime == null) param.CreatedTime = DateTime.Now;
            if (string.IsNullOrEmpty(param.CreatedByName)) param.CreatedByName = session.UserName;
            db.Questions.Add(new Rec<SYS_QuestionnaireResult> { CompanyID = co, ID = param.QID, CreatedByID = session.UserID, CreatedName = session.UserName, Item = param });
            return param.QID;
        }
    }
    #endregion

    #region 表格列设置
    public class SYS_DataGridBLL
    {
        /// <summary>
        /// 当前用户的全部列设置
        /// </summary>
        public List<SYS_DataGridResult> GetAllGridColList(SYS_DataGridParam param, SessionInfo session)
        {
            Guid co = Store.Co(session);
            return Store.Db.GridCols.Where(g => g.CompanyID == co && g.CreatedByID == session.UserID)
                .Select(g => g.Item).OrderBy(g => g.GridName).ThenBy(g => g.DisplayIndex).ToList();
        }

        /// <summary>
        /// 保存列设置: 替换当前用户在列表所含表格上的设置, 返回保存条数
        /// </summary>
        public int SaveGridSet(List<SYS_DataGridResult> list, SessionInfo session)
        {
            Guid co = Store.Co(session);
            Store db = Store.Db;
            var grids = new HashSet<string>(list.Select(g => g.GridName));
            db.GridCols.RemoveAll(g => g.CompanyID == co && g.CreatedByID == session.UserID && grids.Contains(g.Item.GridName));
            db.GridCols.AddRange(list.Select(g => new Rec<SYS_DataGridResult> { CompanyID = co, CreatedByID = session.UserID, CreatedName = session.UserName, Item = g }));
            return list.Count;
        }
    }
    #endregion
}
