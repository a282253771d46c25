/*
 * Copies the logged-in session's identity into global state, then builds the user's phone setup
 * and stores it globally. The setup comes from the user's own record; failing that, from the JSON
 * in the "DefaultPhoneSetup" parameter; failing that, from an empty object. It is then stamped
 * with the current identity and its nullable fields are defaulted. The fallback reads the
 * parameter table, so that table is cleared and the parameter list fetched first.
 */
using System;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity.UserModel.Business;
using Newtonsoft.Json;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.Logic.SYS
{
    class SYS_ManageLogic
    {
        #region 登录成功后初始化数据

        public void LoginSuccessInitData()
        {
            GlobalVar.UserID = MySession.UserID;

            // A null GUID becomes Guid.Empty, so later code never sees a null user or company id.
            GlobalVar.UserGUID = MySession.UserGUID == null ? Guid.Empty : MySession.UserGUID.Value;
            GlobalVar.UserName = MySession.UserName;
            GlobalVar.CompanyID = MySession.CompanyID == null ? Guid.Empty : MySession.CompanyID.Value;
            GlobalVar.HtPUBParameter.Clear();
            new Mini.Client.Logic.Public.PUB_ParameterLogic().GetParameterList();

            CRM_UserPhoneSetupResult objPhoneSetup = new Business.CRM_UserPhoneSetupLogic().GetCRM_UserPhoneSetup(GlobalVar.UserGUID);

            if (objPhoneSetup == null && GlobalVar.HtPUBParameter.ContainsKey("DefaultPhoneSetup"))
            {
                // Unknown JSON members and null values are skipped, so a partial default leaves
                // the other properties at their defaults instead of failing.
                JsonSerializerSettings Settings = new JsonSerializerSettings()
                {
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    NullValueHandling = NullValueHandling.Ignore
                };
                string PhoneSetting = GlobalVar.HtPUBParameter["DefaultPhoneSetup"].ToStringHasNull();
                objPhoneSetup = JsonConvert.DeserializeObject<CRM_UserPhoneSetupResult>(PhoneSetting, Settings);

                if (objPhoneSetup != null)
                {
                    objPhoneSetup.CompanyID = GlobalVar.CompanyID;
                    objPhoneSetup.UserGUID = GlobalVar.UserGUID;
                    objPhoneSetup.UserName = GlobalVar.UserName;
                }
            }
            // This covers no user record plus either no default parameter or JSON that
            // deserializes to null.
            if (objPhoneSetup == null)
                objPhoneSetup = new CRM_UserPhoneSetupResult();

            // These are set for every source, including a record loaded for the user.
            objPhoneSetup.CompanyID = GlobalVar.CompanyID;
            objPhoneSetup.UserGUID = GlobalVar.UserGUID;
            objPhoneSetup.UserName = GlobalVar.UserName;

            // Missing values get defaults so callers need no null checks, e.g. a null prefix count
            // becomes 0.
            if (objPhoneSetup.CallInReplacePrefixCount == null)
                objPhoneSetup.CallInReplacePrefixCount = 0;
            if (objPhoneSetup.IsSingleNumber == null)
                objPhoneSetup.IsSingleNumber = false;
            if (objPhoneSetup.LocalAreaCode == null)
                objPhoneSetup.LocalAreaCode = string.Empty;
            if (objPhoneSetup.OutLocalAddPrefix == null)
                objPhoneSetup.OutLocalAddPrefix = string.Empty;
            if (objPhoneSetup.OutLongAddPrefix == null)
                objPhoneSetup.OutLongAddPrefix = string.Empty;

            GlobalVar.PhoneSetup = objPhoneSetup;

            GlobalVar.DefaultB2BWeb = string.Empty;
        }

        #endregion
    }
}
