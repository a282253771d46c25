/*
 * Declares the serializable request and response shapes for the account area: credentials with an
 * optional new password, the user record, per-column grid settings, sign-in status, company
 * details and paged feedback queries. Param classes carry query input and Result classes carry
 * returned rows. Only the user record derives from the change-tracking base, so it alone reports
 * edits through HasChanged and PropertyChanged. The other classes are plain auto-properties.
 */
using System;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Entity.UserModel.Account
{
    #region 用户帐号
    [Serializable]
    public class SYS_UserAccountParam
    {
        public string CompanyName { get; set; }
        public string Account { get; set; }
        /// <summary>密码(MD5)</summary>
        public string PWD { get; set; }
        /// <summary>新密码(MD5)</summary>
        public string NewPwd { get; set; }
    }

    /// <summary>
    /// 用户帐号(带变更跟踪)
    /// </summary>
    [Serializable]
    public class SYS_UserAccountResult : ChangeTrackEntity
    {
        /// <summary>
        /// These backing fields exist so that each setter can pass them to Set by ref. Writing a
        /// field directly skips both the change flag and the notification.
        /// </summary>
        private Guid? _companyID;
        private int _userID;
        private string _userName;
        private Guid? _userGUID;
        private int? _isActive;
        private string _initPass;
        private string _account;
        private string _deptName;
        private string _mobile;
        private string _qq;
        private string _email;
        private string _remark;
        private DateTime? _birthday;
        private int? _userStatus;

        public Guid? CompanyID { get { return _companyID; } set { Set(ref _companyID, value); } }
        public int UserID { get { return _userID; } set { Set(ref _userID, value); } }
        public string UserName { get { return _userName; } set { Set(ref _userName, value); } }
        public Guid? UserGUID { get { return _userGUID; } set { Set(ref _userGUID, value); } }
        /// <summary>3 = 删除</summary>
        public int? IsActive { get { return _isActive; } set { Set(ref _isActive, value); } }
        /// <summary>初始密码(重置密码时设置)</summary>
        public string InitPass { get { return _initPass; } set { Set(ref _initPass, value); } }
        public string Account { get { return _account; } set { Set(ref _account, value); } }
        public string DeptName { get { return _deptName; } set { Set(ref _deptName, value); } }
        public string Mobile { get { return _mobile; } set { Set(ref _mobile, value); } }
        public string QQ { get { return _qq; } set { Set(ref _qq, value); } }
        public string Email { get { return _email; } set { Set(ref _email, value); } }
        public string Remark { get { return _remark; } set { Set(ref _remark, value); } }
        /// <summary>
        /// DateTime? compares date and time together, so changing only the time of day still marks
        /// the record as changed.
        /// </summary>
        public DateTime? Birthday { get { return _birthday; } set { Set(ref _birthday, value); } }
        /// <summary>
        /// Like IsActive above, UserStatus is an int?, so null stays distinct from 0, and assigning
        /// null over a value counts as a change.
        /// </summary>
        public int? UserStatus { get { return _userStatus; } set { Set(ref _userStatus, value); } }
    }
    #endregion

    #region 表格列设置
    [Serializable]
    public class SYS_DataGridParam
    {
    }

    [Serializable]
    public class SYS_DataGridResult
    {
        /// <summary>窗体类型全名 + "." + 表格名</summary>
        public string GridName { get; set; }
        /// <summary>
        /// Visible and DisplayIndex are stored per column, so one grid's settings span several
        /// result objects that share a GridName.
        /// </summary>
        public string ColumnName { get; set; }
        public bool Visible { get; set; }
        public int DisplayIndex { get; set; }
    }
    #endregion

    #region 登录日志
    [Serializable]
    public class SYS_SignLogInfoResult
    {
        /// <summary>2 = 在线</summary>
        public int Online { get; set; }
    }
    #endregion

    #region 公司信息
    [Serializable]
    public class SYS_CompanyInfoParam
    {
        public Guid? CompanyID { get; set; }
    }

    [Serializable]
    public class SYS_CompanyInfoResult
    {
        public string CompanyName { get; set; }
        public string ShortName { get; set; }
        public string CompanyCode { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public string QQ { get; set; }
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Remark { get; set; }
        public string BriefIntroduction { get; set; }
    }
    #endregion

    #region 问题反馈
    [Serializable]
    public class SYS_QuestionnaireParam
    {
        /// <summary>
        /// QID is nullable here but a plain int in the result, so a query can leave it unset.
        /// </summary>
        public int? QID { get; set; }
        /// <summary>
        /// PageIndex and PageSize are non-nullable ints, so a parameter built without setting them
        /// sends 0 for both.
        /// </summary>
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }

    [Serializable]
    public class SYS_QuestionnaireResult
    {
        public int QID { get; set; }
        public string ModuleName { get; set; }
        public string QuestionDesc { get; set; }
        public string CreatedByName { get; set; }
        public DateTime? CreatedTime { get; set; }
        public string PressedByName { get; set; }
        public DateTime? PrcessedTime { get; set; }
    }
    #endregion
}
