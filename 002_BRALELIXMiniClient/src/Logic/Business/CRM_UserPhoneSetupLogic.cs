/*
 * Reads and saves a user's phone setup through WCFBLL.Execute against CRM_UserPhoneSetupBLL. The
 * getter turns the ExeResult into a typed result or null, while the saver returns the raw
 * ExeResult for the caller to check.
 */
using System;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client.Logic.Business
{
    /// <summary>
    /// 实体Logic类
    /// </summary>
    class CRM_UserPhoneSetupLogic
    {
        /// <summary>
        /// get a CRM_UserPhoneSetup
        /// </summary>
        /// <param name="userGUID">查询条件</param>
        public CRM_UserPhoneSetupResult GetCRM_UserPhoneSetup(Guid userGUID)
        {
            CRM_UserPhoneSetupResult result = null;
            CRM_UserPhoneSetupParam param = new CRM_UserPhoneSetupParam();
            param.UserGUID = userGUID;
            //查询对象
            ExeResult res = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_UserPhoneSetupBLL", "Get", param);
            // An empty string from AnalysisExeResult counts as success; any other text leaves
            // result null, and the as cast also gives null if Result is not a
            // CRM_UserPhoneSetupResult.
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(res)))
            {
                result = res.Result as CRM_UserPhoneSetupResult;
            }
            return result;
        }

        public ExeResult SaveCRM_UserPhoneSetup(CRM_UserPhoneSetupResult param)
        {
            // Always sends the Add method, whether or not a setup already exists for the user.
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_UserPhoneSetupBLL", "Add", param);
        }
    }
}
