/*
 * Converts text to uppercase hex of its DES-encrypted UTF-8 bytes and back again. Both directions
 * use one fixed key and IV, so Decrypt only undoes what Encrypt produced.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Velrorix.Common
{
    /// <summary>
    /// 常用工具: the stored passwords (SM_ConfigHelp rows 2 and 3) are kept DES-encrypted, as hex.
    /// </summary>
    public class Utils
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("ShopSys8");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Velrorix");

        /// <summary>加密</summary>
        public static string Encrypt(string Text)
        {
            byte[] data = Transform(Encoding.UTF8.GetBytes(Text), true);
            return BitConverter.ToString(data).Replace("-", "");
        }

        /// <summary>解密</summary>
        public static string Decrypt(string Text)
        {
            // Takes two hex digits per byte; an odd trailing character is ignored, and non-hex
            // text throws from Convert.ToByte.
            byte[] data = new byte[Text.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(Text.Substring(i * 2, 2), 16);
            return Encoding.UTF8.GetString(Transform(data, false));
        }

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform t = encrypt ? des.CreateEncryptor(Key, IV) : des.CreateDecryptor(Key, IV);
                // Leaving this using disposes the CryptoStream, which writes the final padded
                // block into ms before ToArray reads it.
                using (CryptoStream cs = new CryptoStream(ms, t, CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }
    }
}
