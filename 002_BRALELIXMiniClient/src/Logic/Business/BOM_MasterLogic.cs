/*
 * Wraps BOM master operations as calls to WCFBLL.Execute, each passing the fully qualified
 * BOM_MasterBLL type name, a method name string and a parameter object, and returning the
 * ExeResult unchanged. Search, the single-BOM lookup, Add and Edit first write MySession.CompanyID
 * into their parameter, so the session must hold a company before they run; the three
 * history-price searches forward their parameter as given. Only the Guid overload can return a
 * failure without making a call.
 */
using System;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;


namespace BRALELIX.Mini.Client.Logic.Business
{
    /// <summary>
    /// BOM主表Logic类
    /// </summary>
    class BOM_MasterLogic
    {
        /// <summary>
        /// 搜索BOM
        /// </summary>
        /// <param name="param">搜索条件</param>
        /// <returns></returns>
        public ExeResult SearchCustomerRequest(BOM_MasterParam param)
        {
            // Overwrites any CompanyID the caller set, so the search is scoped to the session
            // company; the caller's own object is changed as well.
            param.CompanyID = MySession.CompanyID;

            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "Search", param);
        }

        /// <summary>
        /// 获取指定BOM
        /// </summary>
        /// <param name="bomGuid">搜索条件</param>
        /// <returns></returns>
        public ExeResult SearchCustomerRequest(Guid bomGuid)
        {
            var result = new ExeResult();

            // An empty Guid is rejected here with a Failure result and message, so no request is
            // sent.
            if (bomGuid == Guid.Empty)
            {
                result.Complete = ExeComplete.Failure;
                result.Message = "请指定查询的关键字！";
                return result;
            }

            // A new parameter object carries only the Guid and the session company.
            BOM_MasterParam param = new BOM_MasterParam();
            param.BOMGUID = bomGuid;
            param.CompanyID = MySession.CompanyID;

            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "Get", param);
        }

        /// <summary>
        /// 搜索历史价格
        /// </summary>
        /// <param name="param">搜索条件</param>
        /// <returns></returns>
        public ExeResult SearchHisPrice(BOM_MasterParam param)
        {
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "SearchHisPrice", param);
        }

        /// <summary>
        /// 搜索历史报价BOM价格
        /// </summary>
        /// <param name="param">搜索条件</param>
        /// <returns></returns>
        public ExeResult SearchQuoteHisPrice(BOM_MasterParam param)
        {
            // The method name passed is SearchHisQuotePrice, in a different word order from this
            // wrapper's name.
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "SearchHisQuotePrice", param);
        }

        /// <summary>
        /// 搜索历史订单BOM价格
        /// </summary>
        /// <param name="param">搜索条件</param>
        /// <returns></returns>
        public ExeResult SearchSaleHisPrice(BOM_MasterParam param)
        {
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "SearchSaleHisPrice", param);
        }

        /// <summary>
        /// 添加BOM
        /// </summary>
        /// <param name="param">提交的实体对象</param>
        /// <returns></returns>
        public ExeResult Add(BOM_MasterResult param)
        {
            // Like Edit, this writes the session company into the submitted entity before sending
            // it.
            param.CompanyID = MySession.CompanyID;

            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "Add", param);
        }

        /// <summary>
        /// 编辑BOM
        /// </summary>
        /// <param name="param">提交的实体对象</param>
        /// <returns></returns>
        public ExeResult Edit(BOM_MasterResult param)
        {
            param.CompanyID = MySession.CompanyID;

            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_MasterBLL", "Edit", param);
        }
    }
}
