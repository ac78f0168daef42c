using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZenmeTix.MelmeRel.Common
{
    public static class Common
    {
        /// <summary>
        /// Stands for the product's cipher of its hidden strings (Globals.strS ... strPv), which is
        /// not part of this code: nothing is decoded or encoded, the result is always empty.
        /// </summary>
        public static string Crypt(string text, string key, bool encrypt)
        {
            return string.Empty;
        }

        /// <summary>
        /// A new object id (the key of a schedule item).
        /// </summary>
        public static string CreateOID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// GZip of the UTF-8 text, as Base64 so that it fits a text column.
        /// </summary>
        public static string CompressString(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string DecompressString(string text)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(Convert.FromBase64String(text)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
