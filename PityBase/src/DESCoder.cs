/*
 * Turns strings into Base64 DES ciphertext and back. The one static byte array serves as both key
 * and IV, so DESDecrypt only restores output of DESEncrypt. Empty input, or a failure while
 * setting up decryption, yields an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pity.Base
{
    public class DESCoder
    {
        private static byte[] bytes = Encoding.ASCII.GetBytes("CHANGEME");
        public static string DESEncrypt(string pValue)
        {
            DESCryptoServiceProvider crypt = new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, crypt.CreateEncryptor(bytes, bytes),
            CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            sw.Write(pValue);
            sw.Flush();
            cs.FlushFinalBlock();
            sw.Flush();
            // GetBuffer returns the whole internal array, which can be longer than the data, so
            // only the first ms.Length bytes are encoded.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        }
        public static string DESDecrypt( string pValue)
        {
            if (string.IsNullOrEmpty(pValue))
                  return string.Empty;
            StreamReader sr;
            try
            {
                DESCryptoServiceProvider crypt = new DESCryptoServiceProvider();
                byte[] buffer = Convert.FromBase64String(pValue);
                MemoryStream ms = new MemoryStream(buffer);
                CryptoStream cs = new CryptoStream(ms, crypt.CreateDecryptor(bytes, bytes),
                CryptoStreamMode.Read);
                sr = new StreamReader(cs);
            }
            catch
            {
                return string.Empty;
            }
            // Decryption actually runs while ReadToEnd pulls data through the CryptoStream, after
            // the try above.
            return sr.ReadToEnd();
        }
    }
}
