/*
 * Client calls to the server's call-history business class. One adds a record. The other fetches
 * incoming calls not yet quoted and unwraps the list.
 */
#region
using System.Collections.Generic;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;

#endregion

namespace BRALELIX.Mini.Client.Logic.Business {
    public class CRM_CallsHistoryLogic {
        /// <summary>
        ///     获取未转报价的来电记录
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<CRM_CallsHistoryResult> GetUnquoteComeList(CRM_CallsHistoryParam param) {
            ExeResult exeResult = WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CallsHistoryBLL",
                "GetUnquoteComeList", param);
            // An empty AnalysisExeResult string counts as success. Any other text returns null,
            // and so does a Result that is not this list type.
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
                return exeResult.Result as List<CRM_CallsHistoryResult>;
            return null;
        }

        public ExeResult Add(CRM_CallsHistoryResult param) {
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Business.CRM_CallsHistoryBLL",
                "Add", param);
        }
    }
}
