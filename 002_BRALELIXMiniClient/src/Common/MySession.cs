/*
 * Static properties that hold the signed-in company id, user id, user GUID and user name; TestBLL
 * and CRM_CompanyLogic read them when they build requests.
 */
using System;
using BRALELIX.Mini.Entity.UserModel.Account;

namespace BRALELIX.Mini.Client.Common
{
    /// <summary>
    /// 相当于传世类
    /// </summary>
    public class MySession
    {
        public static Guid? CompanyID { get; set; }
        public static int UserID { get; set; }
        public static Guid? UserGUID { get; set; }
        public static string UserName { get; set; }
    }
}
