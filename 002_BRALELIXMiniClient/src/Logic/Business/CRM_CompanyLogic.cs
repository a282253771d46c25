/*
 * Client-side wrappers for company and contact operations. Each method hands its argument to
 * WCFBLL.Execute together with a business class's full name and a method name, and returns the
 * ExeResult unchanged, so success and errors reach the caller only through that result.
 * GetCompanyInfoByKeyword is the only method that builds its own query; it fills at most one
 * contact field and takes the company id from MySession.
 */
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;

namespace BRALELIX.Mini.Client.Logic.Business
{
    /// <summary>
    /// CRM——客户基础资料BLL
    /// </summary>
    class CRM_CompanyLogic
    {
        #region 企业管理
        /// <summary>
        /// 根据企业信息查询企业列表
        /// </summary>
        /// <param name="keyType"></param>
        /// <param name="keyValue"></param>
        /// <returns></returns>   
        public ExeResult GetCompanyInfoByKeyword(CommonEnum.SearchCompanyKeyType keyType, string keyValue)
        {
            // A new query object is built for each call. The switch fills at most one of
            // Telephone, QQ, Email or Contact. An empty keyValue, or a key type not listed, leaves
            // all four unset, so the query carries only the company id.
            CRM_CompanyContactsParam param = new CRM_CompanyContactsParam();
            switch (keyType)
            {
                case CommonEnum.SearchCompanyKeyType.手机号:
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        param.Telephone = keyValue;
                    }
                    break;
                case CommonEnum.SearchCompanyKeyType.QQ:
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        param.QQ = keyValue;
                    }
                    break;
                case CommonEnum.SearchCompanyKeyType.邮箱:
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        param.Email = keyValue;
                    }
                    break;
                case CommonEnum.SearchCompanyKeyType.联系人:
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        param.Contact = keyValue;
                    }
                    break;
            }
            // The company id comes from MySession, not from the caller, so MySession must be
            // filled before this runs; a null CompanyID is sent as null.
            param.CompanyID = MySession.CompanyID;
            // This goes to the contacts class, not the company-info class, even though the method
            // name is the same as the one GetCompanyInfo below uses.
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyContactsBLL", "GetCompanyInfo", param);
            return result;
        }

        /// <summary>
        /// 根据条件获取免缩进公司列表
        /// </summary>
        /// <param name="param">条件信息</param>
        /// <returns></returns>
        public ExeResult GetCompanyInfoMastList(CRM_CompanyInfoParam param)
        {
            // Takes the same argument type as GetCompanyInfoList but calls the server method named
            // Search.
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "Search", param);
            return result;
        }



        /// <summary>
        /// 根据条件获取公司列表
        /// </summary>
        /// <param name="param">条件信息</param>
        /// <returns></returns>
        public ExeResult GetCompanyInfoList(CRM_CompanyInfoParam param)
        {
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "GetCompanyInfoList", param);
            return result;
        }

        /// <summary>
        /// 获取单条公司信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult GetCompanyInfo(CRM_CompanyInfoParam param)
        {
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "GetCompanyInfo", param);
            return result;
        }

        /// <summary>
        /// 添加公司
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult Add(CRM_CompanyInfoResult param)
        {
            // Add, Edit and Del send a CRM_CompanyInfoResult entity rather than a query object,
            // each to the method of the same name on the company-info class.
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "Add", param);
            return result;
        }

        /// <summary>
        /// 编辑企业
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult Edit(CRM_CompanyInfoResult param)
        {
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "Edit", param);
            return result;
        }

        /// <summary>
        /// 删除企业
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult Del(CRM_CompanyInfoResult param)
        {
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "Del", param);
            return result;

        }
        /// <summary>
        /// 联系人对话框根据公司ID获取数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult GetCompanyInfoContactList(CRM_CompanyContactsParam param)
        {
            // The class and method names are plain strings, so a name that does not match the
            // server shows up only at run time.
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyContactsBLL", "GetCompanyContacList", param);
            return result;
        }
        /// <summary>
        /// 根据公司ID查询公司信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ExeResult GetPubCompanyInfo(PUB_CompanyInfoParam param)
        {
            // Uses the public company-info class and a PUB_CompanyInfoParam, not the CRM class
            // used above.
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Public.PUB_CompanyInfoBLL", "GetCompanyInfo", param);
            return result;
        }

        /// <summary>
        /// Sends the query to the Statistical method of the company-info class; the returned
        /// ExeResult is passed on as it is.
        /// </summary>
        public ExeResult Statistical(CRM_CompanyInfoParam param)
        {
            ExeResult result = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CompanyInfoBLL", "Statistical", param);
            return result;
        }
        #endregion
    }
}
