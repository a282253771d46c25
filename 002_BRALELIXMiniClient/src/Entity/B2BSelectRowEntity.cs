/*
 * Carries one row as string properties: a company's contact details, then a listed part's model,
 * brand, quantity, price and related fields. It has no logic; callers set and read properties
 * directly.
 */
using System;

namespace BRALELIX.Mini.Client.Entity
{
    [Serializable]
    public class B2BSelectRowEntity
    {
        public string CompanyName { set; get; }
        public string Telephone { set; get; }
        public string QQ { set; get; }
        public string Contact { set; get; }
        public string Mobile { set; get; }
        public string Address { set; get; }
        public string Fax { set; get; }

        public string Model { set; get; }
        public string Brand { set; get; }
        public string DateCode { set; get; }
        public string Packaging { set; get; }
        /// <summary>
        /// Qty and Price stay strings, so nothing here checks number format or range.
        /// </summary>
        public string Qty { set; get; }
        public string Price { set; get; }
        public string ShipmentPeriod { set; get; }
        public string Remark { set; get; }
        public string FromWhere { set; get; }
        public string ReplaceChars { set; get; }
        public string BDLineID { set; get; }
        public string ExtpandItem { set; get; }
    }
}
