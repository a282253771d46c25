namespace BRALELIX.Mini.Entity.CommonEnum
{
    /// <summary>
    /// 需求(BOM 明细)状态; 英文名与中文名同值
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>新需求</summary>
        New = 0,
        /// <summary>已询价</summary>
        Quoted = 1,
        已询价 = Quoted,
        /// <summary>已发货</summary>
        Transport = 2,
        已发货 = Transport,
        /// <summary>已收款</summary>
        Finance = 3,
        已收款 = Finance,
        /// <summary>已锁定(写入 IsActive)</summary>
        Locked = 4,
        已锁定 = Locked,
        /// <summary>已付款</summary>
        Payment = 5,
        已付款 = Payment
    }

    /// <summary>
    /// 数据字典编码(名称即发送的 ItemCode)
    /// </summary>
    public enum DataDictCode
    {
        /// <summary>物流公司</summary>
        TransportCompany,
        /// <summary>币种</summary>
        CEC007,
        /// <summary>税率</summary>
        STD005,
        /// <summary>需求来源</summary>
        CEC008,
        /// <summary>电话归属地</summary>
        PhoneLocation,
        /// <summary>客户数据来源</summary>
        CP_DS,
        /// <summary>客户行业</summary>
        CP_IDS,
        /// <summary>客户货源</summary>
        CP_GDS,
        /// <summary>供应商数据来源</summary>
        DataSouce,
        /// <summary>供应商行业</summary>
        Industry,
        /// <summary>供应商货源</summary>
        GoodsSource
    }

    /// <summary>
    /// 查询客户的关键字类型; 同义的中英文名同值
    /// </summary>
    public enum SearchCompanyKeyType
    {
        客户名称 = 1,
        CompanyName = 客户名称,
        电话 = 2,
        手机号 = 电话,
        Telephone = 电话,
        QQ = 3,
        邮箱 = 4,
        Email = 邮箱,
        联系人 = 5,
        Contact = 联系人
    }

    /// <summary>
    /// 打开编辑窗口的来源
    /// </summary>
    public enum FromWindowForm
    {
        add,
        edit,
        ARAPWindow,
        CGLWindow
    }

    /// <summary>
    /// 往来单位类型
    /// </summary>
    public enum CompanyType
    {
        Customer = 1,
        Supplier = 2,
        CusAndSup = 3
    }

    /// <summary>
    /// 往来单位统计类型
    /// </summary>
    public enum CompanyCountType
    {
        /// <summary>询价次数</summary>
        InquiryCount = 1
    }
}
