/*
 * Builds an uppercase initials string from mixed text. ASCII letters and digits are kept and other
 * ASCII is dropped. Every other character is encoded as GB2312, and its two-byte code is matched
 * against the Bounds ranges to pick a letter from Letters.
 */
using System;
using System.Text;

namespace BRALELIX.Mini.Utility
{
    /// <summary>
    /// 汉字转拼音
    /// </summary>
    public static class ConvertPinYin
    {
        // GB2312 一级汉字按拼音排序: 各声母首字的区位码(高字节*256+低字节)
        private static readonly int[] Bounds = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// Letters has 23 entries against 24 Bounds, so Bounds[i + 1] is always in range and each
        /// letter owns the half-open range from its bound to the next; a code below Bounds[0] or at
        /// or above the last bound adds nothing.
        /// </summary>
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private static readonly Encoding Gb2312 = GetGb2312();

        private static Encoding GetGb2312()
        {
            try { return Encoding.GetEncoding("GB2312"); }
            catch (ArgumentException) { return null; }
            catch (NotSupportedException) { return null; }
        }

        /// <summary>
        /// 取拼音首字母(大写); 字母数字原样转大写, 其它字符忽略
        /// </summary>
        public static string ConvertShortPY(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch < 128)
                {
                    if (char.IsLetterOrDigit(ch)) sb.Append(char.ToUpperInvariant(ch));
                    continue;
                }
                // Without GB2312 from the runtime, every non-ASCII character is dropped.
                if (Gb2312 == null) continue;
                byte[] b = Gb2312.GetBytes(ch.ToString());
                // Characters the encoding cannot map come back as a one-byte replacement and are
                // skipped.
                if (b.Length != 2) continue;
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= Bounds[i] && code < Bounds[i + 1])
                    {
                        sb.Append(Letters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
