/*
 * Holds stateless helpers: MD5 hex hashing, dotted version comparison, and turning tab-separated
 * clipboard text into a 2-D array. The largest part is reflection code that maps DataTable rows
 * and objects onto properties. DataTableToEntityForUpdate drives that part: it picks the writable
 * properties with a matching column, reads each changed row in the proper DataRowVersion, and runs
 * each cell through ConvertTo. CopyObjToObj and CompareObject match properties by name using the
 * generic type arguments, not the runtime types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace BRALELIX.Mini.Utility
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public static class CommonUtils
    {
        #region 加密
        /// <summary>
        /// MD5(UTF-8 字节, 32 位大写十六进制); 空串返回空串, 调用方据此判断未输入密码
        /// </summary>
        public static string MD5(string source)
        {
            if (string.IsNullOrEmpty(source)) return string.Empty;
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source ?? string.Empty));
                StringBuilder sb = new StringBuilder(32);
                // 16 hash bytes at two uppercase hex digits each give 32 characters.
                foreach (byte b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
        #endregion

        #region 版本比较
        /// <summary>
        /// 比较版本号: verNo1 较新返回 1, 较旧返回 -1, 相同返回 0
        /// (逐段按数字比较前 4 段; 前段相同则段数多者较新)
        /// </summary>
        public static int CompareVerNo(string verNo1, string verNo2)
        {
            int iRtn = 0;
            if (verNo1 == null) verNo1 = "";
            if (verNo2 == null) verNo2 = "";
            if (verNo1 != verNo2)
            {
                string[] arrVer1 = verNo1.Split('.');
                string[] arrVer2 = verNo2.Split('.');
                int iCount = 0;
                // At most 4 segments are compared, each parsed as int; text that is not a number
                // parses as 0, so "1.a" equals "1.0". For "1.10" against "1.9", the second segment
                // gives 10 > 9 and the result is 1.
                for (int i = 0; i < arrVer1.Length && i < arrVer2.Length && i < 4; i++)
                {
                    iCount++;
                    int ver1, ver2;
                    int.TryParse(arrVer1[i], out ver1);
                    int.TryParse(arrVer2[i], out ver2);
                    if (ver1 != ver2)
                    {
                        iRtn = ver1 > ver2 ? 1 : -1;
                        break;
                    }
                }
                if (iRtn == 0 && iCount < 4)
                {
                    iRtn = arrVer1.Length.CompareTo(arrVer2.Length);
                }
            }
            return iRtn;
        }
        #endregion

        #region 剪切板
        /// <summary>
        /// 剪切板文本(Excel 复制: 行以换行分隔, 单元格以 Tab 分隔)转成 [行, 列] 数组; 无数据返回 null
        /// 需在 STA 线程调用
        /// </summary>
        public static string[,] ExcelPasteToArray()
        {
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text)) return null;
            // Only CRLF is normalised; a lone CR stays inside the cell text.
            List<string> lines = text.Replace("\r\n", "\n").Split('\n').ToList();
            // Excel 在最后一行后也加换行
            while (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            if (lines.Count == 0) return null;
            List<string[]> rows = lines.Select(l => l.Split('\t')).ToList();
            // Short rows are padded: "a\tb\r\nc\r\n" gives lines "a\tb" and "c", so a 2x2 array
            // whose cell [1,1] is an empty string.
            int colCount = rows.Max(r => r.Length);
            string[,] result = new string[rows.Count, colCount];
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < colCount; c++)
                    result[r, c] = c < rows[r].Length ? rows[r][c] : string.Empty;
            return result;
        }
        #endregion

        #region 反射
        /// <summary>
        /// 类型(或字段名类 "_" 所属的实体类型)是否包含该成员
        /// </summary>
        public static bool TypeContainProperty(Type type, string name)
        {
            if (type == null || string.IsNullOrEmpty(name)) return false;
            // GetMember matches any public member kind by exact name; failing that, for a nested
            // type, only a public property of the enclosing type counts.
            return type.GetMember(name).Length > 0
                || (type.DeclaringType != null && type.DeclaringType.GetProperty(name) != null);
        }

        /// <summary>
        /// 属性类型; 字段名类 "_" 取所属实体类型同名属性的类型
        /// </summary>
        public static Type GetPropertyType(Type type, string name)
        {
            if (type == null || string.IsNullOrEmpty(name)) return null;
            PropertyInfo pi = type.GetProperty(name);
            if (pi == null && type.DeclaringType != null) pi = type.DeclaringType.GetProperty(name);
            if (pi != null) return pi.PropertyType;
            // Fields are searched only on the type itself, after both property lookups fail; null
            // when nothing matches.
            FieldInfo fi = type.GetField(name);
            return fi == null ? null : fi.FieldType;
        }

        /// <summary>
        /// 值转换成属性类型; DBNull/null 为默认值; 无法转换时抛出异常
        /// </summary>
        private static object ConvertTo(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            // An empty string counts as null for every target except string: "" to int gives 0, ""
            // to int? gives null, "" to string stays "".
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && t != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(Guid)) return new Guid(value.ToString());
            // Enums are built from the number, so an enum name given as text makes Convert.ToInt32
            // throw FormatException.
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(value));
            if (t == typeof(string)) return value.ToString();
            // Nullable targets convert to their underlying type, and the boxed result is accepted
            // by a Nullable property setter.
            return Convert.ChangeType(value, t);
        }
        #endregion

        #region DataTable 与实体
        /// <summary>
        /// DataTable 中已修改的行(新增、修改、删除)转成实体列表, 列名即属性名;
        /// 删除行取原始值并置 IsActive = 3(删除), 无主键值的删除行(未保存过)不返回
        /// </summary>
        public static List<T> DataTableToEntityForUpdate<T>(DataTable table, string keyColumn) where T : new()
        {
            List<T> list = new List<T>();
            if (table == null) return list;
            // The property set is chosen once per table; properties without a column keep whatever
            // new T() gave them.
            PropertyInfo[] props = typeof(T).GetProperties().Where(p => p.CanWrite && table.Columns.Contains(p.Name)).ToArray();
            PropertyInfo isActive = typeof(T).GetProperty("IsActive");
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) continue;
                // Reading the Current version of a Deleted row throws, so deleted rows use
                // Original; Added rows have no Original, hence Current for all others.
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                // A deleted row whose key is DBNull was never stored, so it is not returned; with
                // an empty or unknown keyColumn, no deleted row is skipped.
                if (row.RowState == DataRowState.Deleted && !string.IsNullOrEmpty(keyColumn)
                    && table.Columns.Contains(keyColumn) && row[keyColumn, version] == DBNull.Value) continue;
                T entity = new T();
                foreach (PropertyInfo pi in props)
                {
                    try
                    {
                        // Only format, cast and overflow errors are swallowed per property; any
                        // other exception ends the whole call.
                        pi.SetValue(entity, ConvertTo(row[pi.Name, version], pi.PropertyType), null);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        // 无法转换的值(如数值列中的空文本)保留默认值
                    }
                }
                // The mark 3 goes through ConvertTo so an int, nullable or enum IsActive all
                // accept it.
                if (row.RowState == DataRowState.Deleted && isActive != null && isActive.CanWrite)
                    isActive.SetValue(entity, ConvertTo(3, isActive.PropertyType), null);
                list.Add(entity);
            }
            return list;
        }
        #endregion

        #region 对象复制与比较
        /// <summary>
        /// 复制同名且类型可赋值的属性, 返回目标对象
        /// </summary>
        public static TTarget CopyObjToObj<TSource, TTarget>(TSource source, TTarget target)
        {
            if (source == null || target == null) return target;
            // Indexers are excluded because GetValue without index arguments throws on them.
            foreach (PropertyInfo sp in typeof(TSource).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo tp = typeof(TTarget).GetProperty(sp.Name);
                // IsAssignableFrom lets an int go into an int? property but not the reverse;
                // unmatched or read-only targets keep their values.
                if (tp != null && tp.CanWrite && tp.PropertyType.IsAssignableFrom(sp.PropertyType))
                    tp.SetValue(target, sp.GetValue(source, null), null);
            }
            return target;
        }

        /// <summary>
        /// 比较两个对象同名的简单属性(值类型与字符串, null 与空串视为相同), 有不同返回 true
        /// </summary>
        public static bool CompareObject<T1, T2>(T1 obj1, T2 obj2)
        {
            // Both null means no difference (false); exactly one null counts as a difference
            // (true).
            if (obj1 == null || obj2 == null) return !(obj1 == null && obj2 == null);
            foreach (PropertyInfo p1 in typeof(T1).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                Type t = Nullable.GetUnderlyingType(p1.PropertyType) ?? p1.PropertyType;
                // Properties of reference types other than string are skipped, and so are
                // properties found only on T2.
                if (!t.IsValueType && t != typeof(string)) continue;
                PropertyInfo p2 = typeof(T2).GetProperty(p1.Name);
                if (p2 == null || !p2.CanRead) continue;
                object v1 = p1.GetValue(obj1, null), v2 = p2.GetValue(obj2, null);
                // For strings, null and "" are equal; other values use Equals on the boxed values,
                // so an int and a long property holding the same number still differ.
                if (t == typeof(string)) { v1 = v1 ?? ""; v2 = v2 ?? ""; }
                if (!Equals(v1, v2)) return true;
            }
            return false;
        }
        #endregion
    }
}
