// Stand-in for the remote server's business layer, public area (BRALELIX.Mini.BLL.Public.*): data dictionary,
// dictionary groups, system parameters and the public company directory, read from the seed data.
using System.Collections.Generic;
using System.Linq;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.BLL.Public
{
    #region 数据字典
    public class PUB_DictItemBLL
    {
        /// <summary>
        /// 一个字典编码(或网上平台编码)的全部项
        /// </summary>
        public List<PUB_DictItemResult> GetDataDictByItemCode(PUB_DictItemParam param, SessionInfo session)
        {
            return Store.Db.DictItems.Where(d => d.Key == param.ItemCode).Select(d => d.Item).ToList();
        }
    }

    public class PUB_DictBLL
    {
        /// <summary>
        /// 一个分组的字典(如 "B2B平台" 的各平台)
        /// </summary>
        public List<PUB_DictResult> Search(PUB_DictParam param, SessionInfo session)
        {
            return Store.Db.Dicts.Where(d => string.IsNullOrEmpty(param.DictGroup) || d.Key == param.DictGroup).Select(d => d.Item).ToList();
        }
    }
    #endregion

    #region 系统参数
    public class PUB_ParameterBLL
    {
        public List<PUB_ParameterResult> GetParameterList(PUB_ParameterParam param, SessionInfo session)
        {
            return Store.Db.Parameters.Select(p => p.Item).ToList();
        }
    }
    #endregion

    #region 公共企业库
    public class PUB_CompanyInfoBLL
    {
        /// <summary>
        /// 按名称取公共企业库中的企业及联系人; 没有返回 null
        /// </summary>
        public PUB_CompanyInfoResult GetCompanyInfo(PUB_CompanyInfoParam param, SessionInfo session)
        {
            var rec = Store.Db.PubCompanies.FirstOrDefault(c => !string.IsNullOrWhiteSpace(param.CompanyName) && Store.Same(c.Item.CompanyName, param.CompanyName));
            return rec == null ? null : rec.Item;
        }
    }
    #endregion
}
