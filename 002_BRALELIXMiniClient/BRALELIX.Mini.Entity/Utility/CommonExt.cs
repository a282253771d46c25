/*
 * Converts loosely typed values, including DBNull, into string, int, decimal or bool, returning a
 * fallback value instead of throwing. It also offers string helpers: truncating, stripping HTML,
 * checking formats by regex, and testing Guids for emptiness. Each method is stateless and checks
 * for null itself, so it can be called on values of unknown origin. EntityTools adds one query
 * over lists of change-tracked entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Utility
{
    /// <summary>
    /// 常用扩展方法
    /// </summary>
    public static class CommonExt
    {
        /// <summary>
        /// 字符串格式
        /// </summary>
        public enum StringFormat
        {
            Email,
            Mobile,
            Phone,
            Url
        }

        #region 转换
        /// <summary>
        /// null/DBNull 返回空串, 否则 ToString()
        /// </summary>
        public static string ToStringHasNull(this object obj)
        {
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 转 int; null、DBNull、空串或无法转换返回 0
        /// </summary>
        public static int ToInt32(this object obj)
        {
            // Exact int parsing comes first and decimal parsing is the fallback, so "12.7" still
            // converts: int.TryParse fails, decimal gives 12.7, and the cast truncates toward zero
            // to 12 ("-3.9" gives -3).
            if (obj == null || obj == DBNull.Value) return 0;
            if (obj is int) return (int)obj;
            // Enums go through Convert so the underlying number comes back; their ToString gives
            // the name, which would fail parsing and yield 0.
            if (obj is Enum) return Convert.ToInt32(obj);
            int i;
            if (int.TryParse(obj.ToString().Trim(), out i)) return i;
            decimal d;
            return decimal.TryParse(obj.ToString().Trim(), out d) ? (int)d : 0;
        }

        /// <summary>
        /// 转 decimal; null、DBNull 或无法转换返回 0
        /// </summary>
        public static decimal ToDecimal(this object obj)
        {
            if (obj == null || obj == DBNull.Value) return 0m;
            if (obj is decimal) return (decimal)obj;
            decimal d;
            // TryParse uses the current culture, so the accepted decimal separator follows the
            // machine settings.
            return decimal.TryParse(obj.ToString().Trim(), out d) ? d : 0m;
        }

        /// <summary>
        /// 转 bool; null、DBNull 返回 false; 数字非 0 为 true
        /// </summary>
        public static bool ToBooleanHasNull(this object obj)
        {
            if (obj == null || obj == DBNull.Value) return false;
            if (obj is bool) return (bool)obj;
            // bool.TryParse accepts only "true" or "false" in any case; other text is tried as a
            // number, so "1" or "2.5" gives true, "0" or "0.00" gives false, and "yes" gives
            // false.
            string s = obj.ToString().Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            decimal d;
            return decimal.TryParse(s, out d) && d != 0;
        }
        #endregion

        #region 字符串
        /// <summary>
        /// 取前 length 个字符; 不足时返回整串, null 返回空串
        /// </summary>
        public static string SubStr(this string str, int length)
        {
            if (str == null) return string.Empty;
            // A negative length passes the Length check and Math.Max clamps it to 0, giving "";
            // ("abcdef", 3) gives "abc", and ("ab", 5) returns "ab" unchanged.
            return str.Length > length ? str.Substring(0, Math.Max(0, length)) : str;
        }

        /// <summary>
        /// 去除 HTML 标签(并解码实体)
        /// </summary>
        public static string ClearHTMLTags(this string html)
        {
            if (string.IsNullOrEmpty(html)) return string.Empty;
            // Script, style and comment blocks go first, together with their contents; stripping
            // plain tags before this would leave script and CSS text behind.
            string s = Regex.Replace(html, @"<script[\s\S]*?</script>|<style[\s\S]*?</style>|<!--[\s\S]*?-->", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            // Decoding after tag removal keeps an encoded "&lt;b&gt;" as literal "<b>" text; "<p>a
            // &amp; b</p>" becomes "a & b".
            return System.Web.HttpUtility.HtmlDecode(s).Trim();
        }

        /// <summary>
        /// 检查字符串格式
        /// </summary>
        public static bool CheckStringFormart(this string str, StringFormat format)
        {
            if (str == null) return false;
            string pattern;
            switch (format)
            {
                case StringFormat.Email: pattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"; break;
                case StringFormat.Mobile: pattern = @"^(\+?86)?1[3-9]\d{9}$"; break;
                case StringFormat.Phone: pattern = @"^(\(\d{3,4}\)|\d{3,4}-?)?\d{7,8}(-\d{1,6})?$"; break;
                // The default branch covers Url and any value outside the enum.
                default: pattern = @"^(https?://)?([\w-]+\.)+[\w-]+(:\d+)?(/[\w\-./?%&=#]*)?$"; break;
            }
            // Leading and trailing spaces are ignored, and so is letter case.
            return Regex.IsMatch(str.Trim(), pattern, RegexOptions.IgnoreCase);
        }
        #endregion

        #region Guid
        /// <summary>
        /// null 或 Guid.Empty 返回 true
        /// </summary>
        public static bool IsGuidEmpty(this Guid? guid)
        {
            return !guid.HasValue || guid.Value == Guid.Empty;
        }

        /// <summary>
        /// Guid.Empty 返回 true
        /// </summary>
        public static bool IsGuidEmpty(this Guid guid)
        {
            return guid == Guid.Empty;
        }
        #endregion
    }

    /// <summary>
    /// 实体工具
    /// </summary>
    public static class EntityTools
    {
        /// <summary>
        /// 列表中是否有被修改的实体
        /// </summary>
        public static bool HasChanged<T>(this IEnumerable<T> list) where T : ChangeTrackEntity
        {
            // A null list or null elements count as unchanged; Any stops at the first changed
            // entity.
            return list != null && list.Any(e => e != null && e.HasChanged());
        }
    }
}
