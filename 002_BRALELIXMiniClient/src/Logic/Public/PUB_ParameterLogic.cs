/*
 * Fetches the public parameters from the server and copies each one into GlobalVar.HtPUBParameter
 * as code → value. Returns the list, or null when AnalysisExeResult returns text or the result is
 * not a list.
 */
using System.Collections.Generic;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Entity.UserModel.Public;

namespace BRALELIX.Mini.Client.Logic.Public
{
    /// <summary>
    /// 公共参数
    /// </summary>
    class PUB_ParameterLogic
    {
        #region 获取公共参数
        /// <summary>
        /// 获取公共参数，并放入 GlobalVar.HtPUBParameter（参数代码 → 参数值）
        /// </summary>
        public List<PUB_ParameterResult> GetParameterList()
        {
            var exeResult = WCFBLL.Execute("BRALELIX.Mini.BLL.Public.PUB_ParameterBLL", "GetParameterList", new PUB_ParameterParam());
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
            {
                var list = exeResult.Result as List<PUB_ParameterResult>;
                if (list != null)
                {
                    foreach (var parameter in list)
                    {
                        // A later duplicate code overwrites an earlier one. Entries already in the
                        // table that are missing from this list are kept.
                        GlobalVar.HtPUBParameter[parameter.ParamCode] = parameter.ParamValue;
                    }
                    return list;
                }
            }
            return null;
        }
        #endregion
    }
}
