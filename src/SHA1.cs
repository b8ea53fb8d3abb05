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
            byte[] str1 = Encoding.UTF8.GetBytes(str);
            byte[] str2 = sha.ComputeHash(str1);
            sha.Clear();
            sha.Dispose();
            return Convert.ToBase64String(str2);
        }

    }

}
