/*
 * Converts objects to and from byte arrays with BinaryFormatter, so both ends need the same
 * serializable types loaded. Null maps to null in both directions.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BRALELIX.Mini.Utility
{
    /// <summary>
    /// 客户端与服务端共用的序列化工具(二进制)
    /// </summary>
    public static class SerializerUtility
    {
        /// <summary>
        /// 对象序列化成 byte[]
        /// </summary>
        public static byte[] Serializer(object obj)
        {
            if (obj == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// byte[] 反序列化成对象
        /// </summary>
        public static object Deserialize(byte[] data)
        {
            // An empty array is treated like null instead of being handed to the formatter.
            if (data == null || data.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
