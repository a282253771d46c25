/*
 * Sends one supplier quote to RFQ_InquireBLL's Add operation through WCFBLL.Execute and returns
 * its ExeResult unchanged.
 */
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client.Logic.Business
{
    /// <summary>
    /// 供应商询价
    /// </summary>
    public class RFQ_InquireLogic
    {
        /// <summary>
        /// 保存一条供应商报价（BDLineID 大于0时关联到该报价明细），Result 为新的 IID
        /// </summary>
        public ExeResult AddRFQ(RFQ_InquireResult param)
        {
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.RFQ_InquireBLL", "Add", param);
        }
    }
}
