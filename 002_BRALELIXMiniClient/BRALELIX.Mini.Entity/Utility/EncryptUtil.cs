/*
 * Turns strings into Base64 DES ciphertext with a key and IV fixed in the program, and back again.
 * Separately, it writes GZip-compressed bytes out as a decompressed file. Encrypto and Decrypto
 * round-trip only because they share the Key/IV pair and the UTF-8 encoding. Decrypto maps
 * malformed input to an empty string instead of throwing.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace BRALELIX.Mini.Utility
{
    /// <summary>
    /// 本地配置值的加密/解密(DES, 程序固定密钥, Base64 文本)
    /// </summary>
    public static class EncryptUtil
    {
        /// <summary>
        /// Key and IV are each 8 ASCII bytes, the size DES requires for both.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("BrxMini8");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Mini2Brx");

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypto(string source)
        {
            if (string.IsNullOrEmpty(source)) return string.Empty;
            // DES.Create defaults to CBC with PKCS7 padding, so the ciphertext is the UTF-8 length
            // rounded up to a multiple of 8, plus a full block when it already is one.
            using (DES des = DES.Create())
            using (ICryptoTransform tf = des.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(source);
                return Convert.ToBase64String(tf.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 解密; 不是本程序加密的文本返回空串
        /// </summary>
        public static string Decrypto(string source)
        {
            if (string.IsNullOrEmpty(source)) return string.Empty;
            try
            {
                using (DES des = DES.Create())
                using (ICryptoTransform tf = des.CreateDecryptor(Key, IV))
                {
                    byte[] data = Convert.FromBase64String(source);
                    return Encoding.UTF8.GetString(tf.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (FormatException)
            {
                // Reached when the text is not valid Base64.
                return string.Empty;
            }
            catch (CryptographicException)
            {
                // Reached on a wrong key or bad padding.
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// 压缩工具
    /// </summary>
    public static class ZipUtility
    {
        /// <summary>
        /// 解压(GZip)数据并写入目标文件
        /// </summary>
        public static void UnZipFile(byte[] compressBytes, string targetFile)
        {
            // Null or empty input returns without creating or touching the target file.
            if (compressBytes == null || compressBytes.Length == 0) return;
            using (MemoryStream compressStream = new MemoryStream(compressBytes))
            using (GZipStream gzip = new GZipStream(compressStream, CompressionMode.Decompress))
            using (FileStream fileStream = new FileStream(targetFile, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create has already created or emptied the target, so GZip data that
                // fails to decompress throws after the file is truncated.
                gzip.CopyTo(fileStream);
            }
        }
    }
}
