using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.UserModel.Business;

namespace BRALELIX.Mini.Client.Entity
{
    /// <summary>
    /// Process-wide session state and UI defaults, shared by all forms.
    /// </summary>
    class GlobalVar
    {

        #region 字段、属性
        /// <summary>
        /// 公司编号
        /// </summary>
        public static Guid CompanyID;
        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyName;
        /// <summary>
        /// 用户ID
        /// </summary>
        public static int UserID;
        /// <summary>
        /// 用户GUID
        /// </summary>
        public static Guid UserGUID;
        /// <summary>
        /// 帐号
        /// </summary>
        public static string UserAccount;
        /// <summary>
        /// 姓名
        /// </summary>
        public static string UserName;
        /// <summary>
        /// 客户端IP
        /// </summary>
        public static string UserIP;
        /// <summary>
        /// 中间件签名
        /// </summary>
        public static string RndStr;

        /// <summary>
        /// 用户电话设置
        /// </summary>
        public static CRM_UserPhoneSetupResult PhoneSetup;

        /// <summary>
        /// 公共查询参数 下拉框格式
        /// </summary>
        public static string DefaultB2BWeb;
        #endregion

        #region 表格样式设置
        /// <summary>
        /// 未选中行背景色
        /// </summary>
        public static Color GridBack = Color.White;
        /// <summary>
        /// 选中行背景色
        /// </summary>
        public static Color GridRowSelectionBack = Color.Azure;
        /// <summary>
        /// 选中单元格背景色
        /// </summary>
        public static Color GridCellSelectionBack = Color.CornflowerBlue;
        /// <summary>
        /// 失效单元格背景色
        /// </summary>
        public static Color GridDisableCellBack = Color.FromArgb(231, 227, 231);
        /// <summary>
        /// 表格字体
        /// </summary>
        public static Font GridFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// 表格选中模式
        /// </summary>
        public static DataGridViewSelectionMode GridSelectionMode = DataGridViewSelectionMode.CellSelect;
        #endregion

        #region 字段
        /// <summary>
        /// 数据字段键值对
        /// </summary>
        public static Hashtable HtDataDict = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// 基础数据键值对
        /// </summary>
        public static Hashtable HtPUBParameter = Hashtable.Synchronized(new Hashtable());
        #endregion


        #region 报价单基础颜色
        /// <summary>
        /// 报价单询价为成交背景色
        /// </summary>
        public static Color BkIsInquiry = Color.FromArgb(248, 160, 190);
        /// <summary>
        /// 报价单发货为成交背景色
        /// </summary>
        public static Color BkIsShip = Color.FromArgb(188, 225, 141);
        /// <summary>
        /// 报价单收款为成交背景色
        /// </summary>
        public static Color BkIsReceived = Color.FromArgb(163, 206, 236);
        /// <summary>
        /// 报价单已经审核为锁定背景色
        /// </summary>
        public static Color BkIsLock = Color.FromArgb(237, 226, 94);
        #endregion
    }
}
