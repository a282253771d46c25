/*
 * Client-side wrapper that sends BOM detail-line edits and queries to a server business class
 * named by string, passing the method name to WCFBLL.Execute. EditList fills in a missing company
 * ID from GlobalVar before sending.
 */
#region
using System.Collections.Generic;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

#endregion

namespace BRALELIX.Mini.Client.Logic.Business {
    public class BOM_DetailLineLogic {
        /// <summary>
        ///     批量编辑BOM明细行
        /// </summary>
        /// <param name="dlrList"></param>
        /// <returns></returns>
        public ExeResult EditList(List<BOM_DetailLineResult> dlrList) {
            // A null or empty list returns null rather than an ExeResult, so callers must check
            // for null.
            if (dlrList == null || dlrList.Count <= 0) return null;

            foreach (BOM_DetailLineResult item in dlrList)
                if (item.CompanyID.IsGuidEmpty()) {
                    item.CompanyID = GlobalVar.CompanyID;
                }

            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_DetailLineBLL", "EditList",
                dlrList);
        }

        public ExeResult GetBOM_DetailLine(BOM_DetailLineParam param) {
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.BOM_DetailLineBLL", "Get", param);
        }
    }
}
