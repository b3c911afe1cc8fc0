/*
 * Hashes a string with MD5 and returns the digest as hexadecimal text.
 */
using System.Security.Cryptography;
using System.Text;

namespace DallaVan.Lib
{
    public static class Cipher
    {
        /// <summary>The MD5 of the text (UTF-8) as 32 upper-case hex digits.</summary>
        public static string EncryptMD5(string plain)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null input is hashed as the empty string. The 16-byte digest yields 32
                // characters, two per byte through the X2 format.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(plain ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
