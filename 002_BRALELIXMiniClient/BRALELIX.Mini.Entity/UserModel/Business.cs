/*
 * Declares the serializable entities for customer BOM requests and their detail lines, call
 * history, users' dialing settings, partner companies with contacts, and supplier inquiry rows.
 * Param classes hold optional filters and paging, and Result classes hold rows. The BOM master,
 * its detail lines and the phone settings derive from the change-tracking base, so edits through
 * their setters set HasChanged and raise PropertyChanged. A master holds its lines in DetailList.
 * Lines and masters share the BOMGUID field, and inquiry rows carry a BDLineID like the lines.
 */
using System;
using System.Collections.Generic;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Entity.UserModel.Business
{
    #region 客户需求(BOM)
    [Serializable]
    public class BOM_MasterParam
    {
        /// <summary>关键字(型号)</summary>
        public string Keyword { get; set; }
        /// <summary>
        /// CreatedTimeByStart and CreatedTimeByEnd are independent nullable bounds, and nothing
        /// here checks that the start falls before the end.
        /// </summary>
        public DateTime? CreatedTimeByStart { get; set; }
        public DateTime? CreatedTimeByEnd { get; set; }
        /// <summary>以下标志未设置(null)时不过滤</summary>
        public bool? IsInquiry { get; set; }
        public bool? IsShip { get; set; }
        public bool? IsReceived { get; set; }
        public bool? IsPayment { get; set; }
        public bool? IsLock { get; set; }
        /// <summary>
        /// Unlike the nullable filters above, the paging fields are plain ints and default to 0
        /// when not set.
        /// </summary>
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public Guid? CompanyID { get; set; }
        public Guid? BOMGUID { get; set; }
    }

    /// <summary>
    /// 客户需求主表(带变更跟踪和属性通知)
    /// </summary>
    [Serializable]
    public class BOM_MasterResult : ChangeTrackEntity
    {
        private int _bid;
        /// <summary>
        /// Only the public setters below mark the master as changed; assigning these fields
        /// directly changes data without touching HasChanged.
        /// </summary>
        private Guid? _bomGUID;
        private Guid? _companyID;
        private Guid? _callGUID;
        private Guid? _customerGUID;
        private string _customerName;
        private string _telephone;
        private string _qq;
        private string _email;
        private string _contact;
        private string _address;
        private string _currencyCode;
        private decimal? _taxRate;
        private string _requestSource;
        private List<BOM_DetailLineResult> _detailList;

        public int BID { get { return _bid; } set { Set(ref _bid, value); } }
        public Guid? BOMGUID { get { return _bomGUID; } set { Set(ref _bomGUID, value); } }
        public Guid? CompanyID { get { return _companyID; } set { Set(ref _companyID, value); } }
        public Guid? CallGUID { get { return _callGUID; } set { Set(ref _callGUID, value); } }
        public Guid? CustomerGUID { get { return _customerGUID; } set { Set(ref _customerGUID, value); } }
        /// <summary>
        /// CustomerNameChanged is raised on every assignment, after Set has compared the values and
        /// raised any PropertyChanged. It therefore fires even when the new name equals the old one
        /// and the change flag stays as it was.
        /// </summary>
        public string CustomerName { get { return _customerName; } set { Set(ref _customerName, value); CustomerNameChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Telephone follows the same order: Set first, then TelephoneChanged on every assignment.
        /// </summary>
        public string Telephone { get { return _telephone; } set { Set(ref _telephone, value); TelephoneChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// QQ, Email, Contact and Address raise only PropertyChanged through Set and have no
        /// dedicated Changed event.
        /// </summary>
        public string QQ { get { return _qq; } set { Set(ref _qq, value); } }
        public string Email { get { return _email; } set { Set(ref _email, value); } }
        public string Contact { get { return _contact; } set { Set(ref _contact, value); } }
        public string Address { get { return _address; } set { Set(ref _address, value); } }
        /// <summary>币种(字典 CEC007)</summary>
        public string CurrencyCode { get { return _currencyCode; } set { Set(ref _currencyCode, value); } }
        /// <summary>税率(字典 STD005)</summary>
        public decimal? TaxRate { get { return _taxRate; } set { Set(ref _taxRate, value); } }
        /// <summary>需求来源(字典 CEC008)</summary>
        public string RequestSource { get { return _requestSource; } set { Set(ref _requestSource, value); RequestSourceChanged?.Invoke(this, EventArgs.Empty); } }

        // 代码中设置的值经 <属性名>Changed 事件推送到绑定的控件
        [field: NonSerialized]
        public event EventHandler CustomerNameChanged, TelephoneChanged, RequestSourceChanged;
        /// <summary>
        /// Set compares lists by reference, so adding, removing or editing lines inside the same
        /// list leaves the master's HasChanged false. Each line tracks its own edits, so finding
        /// changed lines means asking every item in DetailList.
        /// </summary>
        public List<BOM_DetailLineResult> DetailList { get { return _detailList; } set { Set(ref _detailList, value); } }
    }

    [Serializable]
    public class BOM_DetailLineParam
    {
        /// <summary>
        /// BDLineID is a non-nullable int, so an unset parameter sends 0.
        /// </summary>
        public int BDLineID { get; set; }
    }

    /// <summary>
    /// 客户需求明细(带变更跟踪和属性通知); 属性名同销售表格的列名
    /// </summary>
    [Serializable]
    public class BOM_DetailLineResult : ChangeTrackEntity
    {
        /// <summary>
        /// These are backing fields for the tracked columns. CustomerName has no field and no Set
        /// call, so assigning it neither marks the line changed nor raises PropertyChanged.
        /// </summary>
        private int _bdLineID;
        private Guid? _bdLineGUID;
        private Guid? _bomGUID;
        private Guid? _companyID;
        private int? _isActive;
        private int? _inquireID;
        private string _model;
        private int? _qty;
        private string _unit;
        private string _packaging;
        private string _brand;
        private string _makeYear;
        private string _remark;
        private bool? _isInquiry;
        private DateTime? _inquiryTime;
        private string _inquiryByName;
        private decimal? _acceptPrice;
        private decimal? _buyPrice;
        private decimal? _quotePrice;
        private decimal? _salesPrice;
        private DateTime? _quotedTime;
        private string _quotedByName;
        private string _transportCompany;
        private string _shippingNo;
        private bool? _isShip;
        private DateTime? _deliveryTime;
        private string _shipper;
        private decimal? _receivableAmount;
        private decimal? _receivedAmount;
        private bool? _isReceived;
        private DateTime? _receivedTime;
        private string _payee;
        private decimal? _payableAmount;
        private decimal? _paymentAmount;
        private bool? _isPayment;
        private DateTime? _paymentTime;
        private string _payer;
        private string _createdName;
        private DateTime? _createdTime;

        public int BDLineID { get { return _bdLineID; } set { Set(ref _bdLineID, value); } }
        public Guid? BDLineGUID { get { return _bdLineGUID; } set { Set(ref _bdLineGUID, value); } }
        public Guid? BOMGUID { get { return _bomGUID; } set { Set(ref _bomGUID, value); } }
        public Guid? CompanyID { get { return _companyID; } set { Set(ref _companyID, value); } }
        /// <summary>3 = 删除, 4 = 锁定</summary>
        public int? IsActive { get { return _isActive; } set { Set(ref _isActive, value); } }
        /// <summary>采用的询价记录</summary>
        public int? InquireID { get { return _inquireID; } set { Set(ref _inquireID, value); } }
        public string Model { get { return _model; } set { Set(ref _model, value); } }
        /// <summary>所属需求单的客户(历史报价/成交价列表显示)</summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// Qty is a nullable int here, while the BOM_DetailLine row model uses a plain int, so
        /// converting between them has to handle null.
        /// </summary>
        public int? Qty { get { return _qty; } set { Set(ref _qty, value); } }
        public string Unit { get { return _unit; } set { Set(ref _unit, value); } }
        public string Packaging { get { return _packaging; } set { Set(ref _packaging, value); } }
        public string Brand { get { return _brand; } set { Set(ref _brand, value); } }
        public string MakeYear { get { return _makeYear; } set { Set(ref _makeYear, value); } }
        public string Remark { get { return _remark; } set { Set(ref _remark, value); } }
        /// <summary>
        /// IsInquiry, IsShip, IsReceived and IsPayment are nullable, so each stage can be true,
        /// false or null.
        /// </summary>
        public bool? IsInquiry { get { return _isInquiry; } set { Set(ref _isInquiry, value); } }
        public DateTime? InquiryTime { get { return _inquiryTime; } set { Set(ref _inquiryTime, value); } }
        public string InquiryByName { get { return _inquiryByName; } set { Set(ref _inquiryByName, value); } }
        /// <summary>
        /// Prices are decimal? values compared by value in Set. Changing 12.50 to 12.5 does not
        /// mark the line, but changing 12.50 to null does.
        /// </summary>
        public decimal? AcceptPrice { get { return _acceptPrice; } set { Set(ref _acceptPrice, value); } }
        public decimal? BuyPrice { get { return _buyPrice; } set { Set(ref _buyPrice, value); } }
        public decimal? QuotePrice { get { return _quotePrice; } set { Set(ref _quotePrice, value); } }
        public decimal? SalesPrice { get { return _salesPrice; } set { Set(ref _salesPrice, value); } }
        public DateTime? QuotedTime { get { return _quotedTime; } set { Set(ref _quotedTime, value); } }
        public string QuotedByName { get { return _quotedByName; } set { Set(ref _quotedByName, value); } }
        /// <summary>物流公司(字典 TransportCompany)</summary>
        public string TransportCompany { get { return _transportCompany; } set { Set(ref _transportCompany, value); } }
        public string ShippingNo { get { return _shippingNo; } set { Set(ref _shippingNo, value); } }
        public bool? IsShip { get { return _isShip; } set { Set(ref _isShip, value); } }
        public DateTime? DeliveryTime { get { return _deliveryTime; } set { Set(ref _deliveryTime, value); } }
        public string Shipper { get { return _shipper; } set { Set(ref _shipper, value); } }
        /// <summary>
        /// ReceivableAmount and ReceivedAmount are separate stored values; nothing in this class
        /// derives one from the other or from price and Qty.
        /// </summary>
        public decimal? ReceivableAmount { get { return _receivableAmount; } set { Set(ref _receivableAmount, value); } }
        public decimal? ReceivedAmount { get { return _receivedAmount; } set { Set(ref _receivedAmount, value); } }
        public bool? IsReceived { get { return _isReceived; } set { Set(ref _isReceived, value); } }
        public DateTime? ReceivedTime { get { return _receivedTime; } set { Set(ref _receivedTime, value); } }
        public string Payee { get { return _payee; } set { Set(ref _payee, value); } }
        /// <summary>
        /// PayableAmount and PaymentAmount are likewise stored as given, with no computation here.
        /// </summary>
        public decimal? PayableAmount { get { return _payableAmount; } set { Set(ref _payableAmount, value); } }
        public decimal? PaymentAmount { get { return _paymentAmount; } set { Set(ref _paymentAmount, value); } }
        public bool? IsPayment { get { return _isPayment; } set { Set(ref _isPayment, value); } }
        public DateTime? PaymentTime { get { return _paymentTime; } set { Set(ref _paymentTime, value); } }
        public string Payer { get { return _payer; } set { Set(ref _payer, value); } }
        public string CreatedName { get { return _createdName; } set { Set(ref _createdName, value); } }
        public DateTime? CreatedTime { get { return _createdTime; } set { Set(ref _createdTime, value); } }
    }
    #endregion

    #region 来电记录与电话设置
    [Serializable]
    public class CRM_CallsHistoryParam
    {
        /// <summary>
        /// IsOut and CreatedByID are nullable in the query, while IsOut on the result row is a
        /// plain bool.
        /// </summary>
        public bool? IsOut { get; set; }
        public int? CreatedByID { get; set; }
        public string PhoneLocation { get; set; }
    }

    [Serializable]
    public class CRM_CallsHistoryResult
    {
        /// <summary>
        /// This is a non-nullable Guid, while BOM_MasterResult.CallGUID is a Guid?. A value here
        /// converts to the master implicitly, but going the other way needs a null check.
        /// </summary>
        public Guid CallGUID { get; set; }
        /// <summary>true = 呼出</summary>
        public bool IsOut { get; set; }
        public string CallNumer { get; set; }
        public string PhoneLocation { get; set; }
        /// <summary>
        /// CallTime and CallDuration are stored independently. A CallDuration of 125 means 2 min 5
        /// s, but the class computes no end time.
        /// </summary>
        public DateTime? CallTime { get; set; }
        /// <summary>通话时长(秒)</summary>
        public int? CallDuration { get; set; }
        public string CCompanyName { get; set; }
        /// <summary>报价状态("未报价" 等)</summary>
        public string QuotedStatus { get; set; }
    }

    [Serializable]
    public class CRM_UserPhoneSetupParam
    {
        public Guid? UserGUID { get; set; }
    }

    /// <summary>
    /// 用户电话设置(带变更跟踪)
    /// </summary>
    [Serializable]
    public class CRM_UserPhoneSetupResult : ChangeTrackEntity
    {
        private Guid? _companyID;
        private Guid? _userGUID;
        private string _userName;
        /// <summary>
        /// Every setting is nullable, so a stored null stays distinct from 0 or false. For example,
        /// a CallInReplacePrefixCount of null differs from 0, and moving between them marks the
        /// settings as changed.
        /// </summary>
        private int? _callInReplacePrefixCount;
        private bool? _isSingleNumber;
        private string _localAreaCode;
        private string _outLocalAddPrefix;
        private string _outLongAddPrefix;
        private string _phoneLocation;

        public Guid? CompanyID { get { return _companyID; } set { Set(ref _companyID, value); } }
        public Guid? UserGUID { get { return _userGUID; } set { Set(ref _userGUID, value); } }
        public string UserName { get { return _userName; } set { Set(ref _userName, value); } }
        /// <summary>来电号码去掉的前缀位数</summary>
        public int? CallInReplacePrefixCount { get { return _callInReplacePrefixCount; } set { Set(ref _callInReplacePrefixCount, value); } }
        /// <summary>单号码</summary>
        public bool? IsSingleNumber { get { return _isSingleNumber; } set { Set(ref _isSingleNumber, value); } }
        /// <summary>本地区号</summary>
        public string LocalAreaCode { get { return _localAreaCode; } set { Set(ref _localAreaCode, value); } }
        /// <summary>拨本地号码加拨前缀</summary>
        public string OutLocalAddPrefix { get { return _outLocalAddPrefix; } set { Set(ref _outLocalAddPrefix, value); } }
        /// <summary>拨长途号码加拨前缀</summary>
        public string OutLongAddPrefix { get { return _outLongAddPrefix; } set { Set(ref _outLongAddPrefix, value); } }
        /// <summary>电话归属地(字典 PhoneLocation)</summary>
        public string PhoneLocation { get { return _phoneLocation; } set { Set(ref _phoneLocation, value); } }
    }
    #endregion

    #region 往来单位
    [Serializable]
    public class CRM_CompanyContactsParam
    {
        public string Telephone { get; set; }
        public string QQ { get; set; }
        public string Email { get; set; }
        public string Contact { get; set; }
        public Guid? CompanyID { get; set; }
        public Guid? CCompanyID { get; set; }
        /// <summary>
        /// As in the other queries, PageIndex and PageSize are plain ints that default to 0.
        /// </summary>
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }

    [Serializable]
    public class CRM_CompanyContactsResult
    {
        public int ContactID { get; set; }
        public Guid? ContactGUID { get; set; }
        public Guid? CCompanyID { get; set; }
        public string ContactName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string QQ { get; set; }
        public string DataSource { get; set; }
        /// <summary>3 = 删除</summary>
        public int? IsActive { get; set; }
    }

    [Serializable]
    public class CRM_CompanyInfoParam
    {
        /// <summary>
        /// Every filter here is a string or a Guid?, except PageIndex, PageSize and CountType.
        /// </summary>
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        public string ShortName { get; set; }
        public string CreatedName { get; set; }
        /// <summary>来电号码</summary>
        public string ComePhone { get; set; }
        public string Email { get; set; }
        public string Contact { get; set; }
        /// <summary>CompanyType 值的逗号列表, 如 "2,3"</summary>
        public string CompanyTypes { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public Guid? CCompanyID { get; set; }
        public Guid? CompanyID { get; set; }
        /// <summary>
        /// CountType is an enum, so when left unset it holds the value 0.
        /// </summary>
        public CompanyCountType CountType { get; set; }
    }

    [Serializable]
    public class CRM_CompanyInfoResult
    {
        public int CAutoID { get; set; }
        public Guid? CCompanyID { get; set; }
        /// <summary>1 客户, 2 供应商, 3 客户及供应商</summary>
        public int? CompanyType { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        public string ShortName { get; set; }
        public string Industry { get; set; }
        public string DataSource { get; set; }
        public string GoodsSource { get; set; }
        public string MainProducts { get; set; }
        public string TargetMarket { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string DeliveryAddress { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string Remark { get; set; }
        public string CreatedName { get; set; }
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// Each contact keeps its own IsActive value, and the list itself does no filtering.
        /// </summary>
        public List<CRM_CompanyContactsResult> ContractList { get; set; }
    }

    /// <summary>
    /// 往来单位及其首个联系人
    /// </summary>
    [Serializable]
    public class CRM_CompanyCombinateResult
    {
        /// <summary>
        /// The contact fields sit beside the company fields, so one instance carries a single
        /// contact even when the company has several.
        /// </summary>
        public Guid? CCompanyID { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string ContactName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string QQ { get; set; }
        /// <summary>询价次数</summary>
        public int InquiryCount { get; set; }
    }
    #endregion

    #region 询价
    [Serializable]
    public class RFQ_InquireResult
    {
        public int IID { get; set; }
        public Guid? IQGUID { get; set; }
        /// <summary>
        /// BDLineID matches BOM_DetailLineResult.BDLineID in name and type.
        /// </summary>
        public int BDLineID { get; set; }
        public Guid? SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string Contact { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string QQ { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Model { get; set; }
        public string Brand { get; set; }
        public string Packaging { get; set; }
        public string MakeYear { get; set; }
        /// <summary>
        /// Qty and InvQty are plain ints, so unset values read as 0, while Price is nullable and
        /// can stay empty.
        /// </summary>
        public int Qty { get; set; }
        /// <summary>库存数量</summary>
        public int InvQty { get; set; }
        public decimal? Price { get; set; }
        /// <summary>数据来源</summary>
        public string DataFrom { get; set; }
        /// <summary>
        /// CreatedTime is nullable, so a row without a timestamp holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CreatedTime { get; set; }
    }
    #endregion
}
