/*
 * Describes one BOM detail row as a serializable property bag, plus a nested static class whose
 * string constants name each property for code that addresses the columns by name.
 */
using System;

namespace BRALELIX.Mini.Entity.DBModel
{
    /// <summary>
    /// BOM 明细表; 嵌套类 "_" 为字段名
    /// </summary>
    [Serializable]
    public class BOM_DetailLine
    {
        public string Model { get; set; }
        public string Brand { get; set; }
        public string Packaging { get; set; }
        public string MakeYear { get; set; }
        public int Qty { get; set; }
        public decimal QuotePrice { get; set; }
        public decimal AcceptPrice { get; set; }
        public decimal BuyPrice { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// 字段名(类型见外层同名属性)
        /// </summary>
        public static class _
        {
            /// <summary>
            /// These constants are plain literals, so renaming a property above leaves its string
            /// unchanged and any lookup by the old string stops matching.
            /// </summary>
            public const string Model = "Model";
            public const string Brand = "Brand";
            public const string Packaging = "Packaging";
            public const string MakeYear = "MakeYear";
            public const string Qty = "Qty";
            public const string QuotePrice = "QuotePrice";
            public const string AcceptPrice = "AcceptPrice";
            public const string BuyPrice = "BuyPrice";
            public const string Remark = "Remark";
        }
    }
}
