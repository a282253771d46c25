/*
 * Looks up data-dictionary item lists and a combined dictionary-group string. Each is fetched once
 * through WCFBLL and then served from static caches in GlobalVar. Item lists are keyed by item
 * code in HtDataDict, while the group string is kept in the single field DefaultB2BWeb.
 */
using System;
using System.Collections.Generic;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity.UserModel.Public;

namespace BRALELIX.Mini.Client.Logic.Public
{
    class PUB_DictLogic
    {
        #region 获取数据字典项
        /// <summary>
        /// 获取数据字典项
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public List<PUB_DictItemResult> GetDataDictByItemCode(CommonEnum.DataDictCode itemCode)
        {
            // The enum name becomes the cache key and the request code, so both overloads share
            // one cache entry per code.
            return GetDataDictByItemCode(itemCode.ToString());
        }
        /// <summary>
        /// 获取数据字典项
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <returns></returns>
        public List<PUB_DictItemResult> GetDataDictByItemCode(string strItemCode)
        {
            // A cached list is returned as is, including its placeholder row. A failed or non-list
            // fetch is never cached, so the next call asks the service again.
            if (GlobalVar.HtDataDict.ContainsKey(strItemCode))
            {
                return GlobalVar.HtDataDict[strItemCode] as List<PUB_DictItemResult>;
            }
            else
            {
                var param = new PUB_DictItemParam();
                param.ItemCode = strItemCode;
                var exeResult = WCFBLL.Execute("BRALELIX.Mini.BLL.Public.PUB_DictItemBLL", "GetDataDictByItemCode", param);
                // An empty analysis string means the call succeeded; any message counts as
                // failure, and the method returns null.
                if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
                {
                    var list = exeResult.Result as List<PUB_DictItemResult>;
                    if (list != null)
                    {
                        
                        // Row 0 becomes the '-请选择-' entry with a null Value. The same list object
                        // is cached, so every later caller also finds that entry at index 0.
                        list.Insert(0, new PUB_DictItemResult { ItemName = "-请选择-", Value = null });
                        GlobalVar.HtDataDict.Add(strItemCode , list);
                        return list;
                    }
                    return null;

                }
                return null;
            }
        }
        #endregion

        #region 获取B2BWeb下拉值元素
        /// <summary>
        /// 获取B2BWeb下拉值元素
        /// </summary>
        /// <returns></returns>
        public string GetDictByGroup(string dictGroup)
        {
            // Once built, the string is returned whatever dictGroup is passed, because the cache
            // field is not keyed by group.
            if (!string.IsNullOrEmpty(GlobalVar.DefaultB2BWeb))
            {
                return GlobalVar.DefaultB2BWeb;
            }
            var param = new PUB_DictParam();
            param.DictGroup = dictGroup;
            var exeResult = WCFBLL.Execute("BRALELIX.Mini.BLL.Public.PUB_DictBLL", "Search", param);
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
            {
                var list = exeResult.Result as List<PUB_DictResult>;
                if (list != null)
                {
                    foreach (var dict in list)
                    {
                        // Each entry adds 'DictCode[ValueExplain],'. For codes A and B with
                        // explanations x and y the string becomes 'A[x],B[y],', and the trim below
                        // turns it into 'A[x],B[y]'.
                        GlobalVar.DefaultB2BWeb += dict.DictCode + "[" + dict.ValueExplain + "],";
                    }
                    GlobalVar.DefaultB2BWeb = GlobalVar.DefaultB2BWeb.TrimEnd(',');
                    return GlobalVar.DefaultB2BWeb;
                }
                return string.Empty;

            }
            return string.Empty;
        }
        #endregion
    }
}
