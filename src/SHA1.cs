/*
 * Hashes a string's UTF-8 bytes with SHA-1 and returns the 20-byte digest as 28 Base64 characters;
 * a null input throws from GetBytes.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace com.caltazo
{
    public class SHA1
    {
        public static string EncryptToSHA1(string str)
        {
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            byte[] hash = sha.ComputeHash(bytes);
            sha.Clear();
            sha.Dispose();
            return Convert.ToBase64String(hash);
        }

    }

}
