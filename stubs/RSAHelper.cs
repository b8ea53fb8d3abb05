// Stand-in for the outside toolkit WNSLP.Toolkits.Common, which no registry serves:
// only the member that the library calls, with the RSA work handed to BouncyCastle.
using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;

namespace WNSLP.Toolkits.Common
{
    public static class RSAHelper
    {
        /// <summary>
        /// Decrypts with a base64 X.509 (Java) public key a base64 block that a Java "RSA" cipher
        /// (PKCS#1 v1.5) encrypted with the private key, and decodes it with the named encoding.
        /// </summary>
        public static string DecryptPublicKeyJava(string publicKeyJava, string data, string encoding)
        {
            AsymmetricKeyParameter publicKey = PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKeyJava));
            Pkcs1Encoding cipher = new Pkcs1Encoding(new RsaEngine());
            cipher.Init(false, publicKey);
            byte[] block = Convert.FromBase64String(data);
            byte[] plain = cipher.ProcessBlock(block, 0, block.Length);
            return Encoding.GetEncoding(encoding).GetString(plain);
        }
    }
}
