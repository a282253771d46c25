/*
 * Client-side wrapper for account operations: company info, user accounts, passwords, permissions,
 * registration and logout. Every method forwards its argument through WCFBLL.Execute to a server
 * business class and method named by string. No method inspects the returned ExeResult, so callers
 * decide success and failure.
 */
#region
using System.Collections.Generic;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;

#endregion

namespace BRALELIX.Mini.Client.Logic {
    internal class UserLogic {
        /// <summary>
        ///     获取公司信息
        /// </summary>
        /// <param name="param"></param>
        public ExeResult GetCompanyInfo(SYS_CompanyInfoParam param) {
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_CompanyInfoBLL",
                "GetCompanyInfo", param);
            return result;
        }
        /// <summary>
        ///     编辑公司信息
        /// </summary>
        /// <param name="param"></param>
        public ExeResult EditCompanyInfo(SYS_CompanyInfoResult param) {
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_CompanyInfoBLL",
                "Edit", param);
            return result;
        }

        /// <summary>
        ///     添加或修改账户
        /// </summary>
        /// <param name="param"></param>
        public ExeResult EditList(List<SYS_UserAccountResult> param) {
            // The list is sent unchanged. Unlike the BOM detail-line EditList, no missing
            // CompanyID is filled in from GlobalVar here.
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL",
                "EditList", param);
            return result;
        }

        /// <summary>
        ///     信息获取
        /// </summary>
        /// <param name="param">条件</param>
        /// <returns></returns>
        public ExeResult GetUserAccountList(SYS_UserAccountParam param) {
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL",
                "GetUserAccountList", param);
            return result;
        }

        /// <summary>
        ///     修改密码
        /// </summary>
        /// <param name="param"></param>
        public ExeResult SetPassword(SYS_UserAccountParam param) {
            // The server method called is ChkAndUpdatePass, not one named SetPassword, so
            // searching for the client name will not find the server side.
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL",
                "ChkAndUpdatePass", param);
            return result;
        }

        /// <summary>
        ///     获取当前 用户角色权限
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ExeResult GetPurview(SYS_UserAccountParam parm) {
            // Permissions come through the account class's general Search method, so what comes
            // back depends on the fields set in parm.
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL",
                "Search", parm);
            return result;
        }

        /// <summary>
        ///     帐号申请：新建公司及其第一个登录帐号（未登录时调用）
        /// </summary>
        /// <param name="param">CompanyName, Account, PWD(MD5)</param>
        public ExeResult Regist(SYS_UserAccountParam param) {
            // No company or user ID from GlobalVar is added, so the param must carry the company
            // name and account itself.
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL",
                "Regist", param);
            return result;
        }

        /// <summary>
        ///     退出
        /// </summary>
        /// <returns></returns>
        public ExeResult Logout() {
            // Only Online is set, to 2. The record carries no user or company ID from this side.
            SYS_SignLogInfoResult param = new SYS_SignLogInfoResult();
            param.Online = 2;
            ExeResult result = Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_SignLogInfoBLL",
                "LogoutUserOnline",
                param);
            return result;
        }
    }
}
