/*
 * Turns a phone number into a dial string using GlobalVar.PhoneSetup and passes it, with the
 * current user ID, to Phone.CallUp. It returns false when the number has no digits or the call
 * throws.
 */
using System;
using System.Text;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Client.Utility;

namespace BRALELIX.Mini.Client.Logic.SYS
{
    /// <summary>
    /// 电话盒子拨号
    /// </summary>
    public class SYS_PhoneLogic
    {
        #region 拨打电话
        /// <summary>
        /// 按“我的电话设置”加拨号前缀后，通过电话盒子拨出
        /// 本地区号开头的号码去掉区号按市话拨，其它以0开头的号码按长途拨，其余按市话拨
        /// </summary>
        /// <param name="number">对方号码</param>
        /// <returns>true:已开始拨号</returns>
        public static bool PhoneCall(string number)
        {
            string dialNumber = GetDialNumber(number);
            if (string.IsNullOrEmpty(dialNumber))
            {
                return false;
            }
            try
            {
                // Any exception from CallUp is turned into a false result.
                return Phone.CallUp(dialNumber, GlobalVar.UserID);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 拨出的号码（只保留数字，加前缀）
        /// </summary>
        private static string GetDialNumber(string number)
        {
            // Keeps only digits: "(0755) 1234-5678" becomes "075512345678".
            StringBuilder sb = new StringBuilder();
            foreach (char c in (number ?? string.Empty))
            {
                if (char.IsDigit(c)) sb.Append(c);
            }
            string digits = sb.ToString();
            if (digits.Length == 0)
            {
                return string.Empty;
            }

            string localAreaCode = string.Empty;
            string localPrefix = string.Empty;
            string longPrefix = string.Empty;
            // Without a phone setup, every prefix and the area code stay empty, and the digits are
            // dialed as they are.
            if (GlobalVar.PhoneSetup != null)
            {
                localAreaCode = (GlobalVar.PhoneSetup.LocalAreaCode ?? string.Empty).Trim();
                localPrefix = (GlobalVar.PhoneSetup.OutLocalAddPrefix ?? string.Empty).Trim();
                longPrefix = (GlobalVar.PhoneSetup.OutLongAddPrefix ?? string.Empty).Trim();
            }

            //本地号码带区号：去掉区号按市话拨
            if (localAreaCode.Length > 0 && digits.Length > localAreaCode.Length && digits.StartsWith(localAreaCode, StringComparison.Ordinal))
            {
                return localPrefix + digits.Substring(localAreaCode.Length);
            }
            //长途
            if (digits.StartsWith("0", StringComparison.Ordinal))
            {
                // Any other number with a leading zero keeps all its digits and gets the
                // long-distance prefix.
                return longPrefix + digits;
            }
            //市话、手机
            return localPrefix + digits;
        }
        #endregion
    }
}
