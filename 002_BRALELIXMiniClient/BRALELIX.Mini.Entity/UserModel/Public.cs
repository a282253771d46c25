/*
 * Declares the serializable shapes for shared lookup data: dictionary groups and items, system
 * parameters as code/value pairs, and a public company directory with its contacts. All of them
 * are plain auto-property classes with no change tracking, so edits raise no notifications and set
 * no flags.
 */
using System;
using System.Collections.Generic;

namespace BRALELIX.Mini.Entity.UserModel.Public
{
    #region 数据字典
    [Serializable]
    public class PUB_DictParam
    {
        public string DictGroup { get; set; }
    }

    [Serializable]
    public class PUB_DictResult
    {
        public string DictCode { get; set; }
        public string ValueExplain { get; set; }
    }

    [Serializable]
    public class PUB_DictItemParam
    {
        public string ItemCode { get; set; }
    }

    [Serializable]
    public class PUB_DictItemResult
    {
        public string DictCode { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// ItemValue is a string, while Value below is an object. They are independent properties,
        /// so setting one leaves the other as it was.
        /// </summary>
        public string ItemValue { get; set; }
        /// <summary>绑定值(ValueMember)</summary>
        public object Value { get; set; }
    }
    #endregion

    #region 系统参数
    [Serializable]
    public class PUB_ParameterParam
    {
    }

    [Serializable]
    public class PUB_ParameterResult
    {
        public string ParamCode { get; set; }
        /// <summary>
        /// ParamValue is a string, so numbers and flags arrive as text.
        /// </summary>
        public string ParamValue { get; set; }
    }
    #endregion

    #region 公共企业库
    [Serializable]
    public class PUB_CompanyInfoParam
    {
        public string CompanyName { get; set; }
    }

    [Serializable]
    public class PUB_CompanyInfoResult
    {
        /// <summary>1 客户, 2 供应商, 3 客户及供应商</summary>
        public int? CompanyType { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        public string ShortName { get; set; }
        public string Industry { get; set; }
        public string MainProducts { get; set; }
        public string TargetMarket { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string DeliveryAddress { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// These contact rows lack the ID, company key and IsActive that CRM_CompanyContactsResult
        /// carries, just as this class lacks the company keys, data source and creation fields of
        /// CRM_CompanyInfoResult.
        /// </summary>
        public List<PUB_CompanyContactsResult> ContractList { get; set; }
    }

    [Serializable]
    public class PUB_CompanyContactsResult
    {
        public string ContactName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string QQ { get; set; }
        public string DataSource { get; set; }
    }
    #endregion
}
