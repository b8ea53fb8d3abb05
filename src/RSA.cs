/*
 * Converts base64 DER RSA keys into the .NET XML key format and uses XML keys or certificate files
 * for PKCS#1 v1.5 encryption, decryption, MD5 signing and MD5 verification, exchanging data as
 * base64 text. The converters produce the XML that RSAEncrypt, RSADecrypt and SignatureFormatter
 * load. The certificate-based methods read keys from a file path and then either reuse RSAEncrypt
 * or RSADecrypt or call the .NET RSA APIs directly.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using WNSLP.Toolkits.Common;

namespace com.caltazo
{
    public class Rsa
    {
        /// <summary>
        /// Parses a base64 DER SubjectPublicKeyInfo with BouncyCastle and writes the modulus and
        /// exponent as base64 inside RSAKeyValue XML. ToByteArrayUnsigned drops any leading sign
        /// byte, which the XML format does not expect.
        /// </summary>
        public static string RSAPublicKeyJava2DotNet(String publicKey)
        {
            RsaKeyParameters publicKeyParam = (RsaKeyParameters)PublicKeyFactory
                    .CreateKey(Convert.FromBase64String(publicKey));
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>",
                   Convert.ToBase64String(publicKeyParam.Modulus.ToByteArrayUnsigned()),
                   Convert.ToBase64String(publicKeyParam.Exponent.ToByteArrayUnsigned()));
        }

        /// <summary>
        /// Expects a base64 PKCS#8 private key with CRT parameters, because the cast to
        /// RsaPrivateCrtKeyParameters throws otherwise. The BouncyCastle names differ from the XML
        /// tags: PublicExponent goes to Exponent, QInv goes to InverseQ, and the private Exponent
        /// goes to D.
        /// </summary>
        public static string RSAPrivateKeyJava2DotNet(String privateKey)
        {
            RsaPrivateCrtKeyParameters privateKeyParam = (RsaPrivateCrtKeyParameters)PrivateKeyFactory
                    .CreateKey(Convert.FromBase64String(privateKey));


            return
@"<RSAKeyValue><Modulus>" +
Convert.ToBase64String(privateKeyParam.Modulus.ToByteArrayUnsigned()) +
"</Modulus><Exponent>" +
Convert.ToBase64String(privateKeyParam.PublicExponent.ToByteArrayUnsigned()) +
"</Exponent><P>" +
Convert.ToBase64String(privateKeyParam.P.ToByteArrayUnsigned()) +
"</P><Q>" +
Convert.ToBase64String(privateKeyParam.Q.ToByteArrayUnsigned()) +
"</Q><DP>" +
Convert.ToBase64String(privateKeyParam.DP.ToByteArrayUnsigned()) +
"</DP><DQ>" +
Convert.ToBase64String(privateKeyParam.DQ.ToByteArrayUnsigned()) +
"</DQ><InverseQ>" +
Convert.ToBase64String(privateKeyParam.QInv.ToByteArrayUnsigned()) +
"</InverseQ><D>" +
Convert.ToBase64String(privateKeyParam.Exponent.ToByteArrayUnsigned()) +
"</D></RSAKeyValue>";
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes of content with PKCS#1 v1.5 padding (fOAEP false) and returns
        /// base64. Input is limited to the key size in bytes minus 11, for example 245 bytes for a
        /// 2048-bit key, and longer input throws a CryptographicException.
        /// </summary>
        public static string RSAEncrypt(string publickey, string content)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publickey);
            //变量content 为待加密的字符串   
            byte[] cipherbytes = rsa.Encrypt(Encoding.UTF8.GetBytes(content),false);
            return Convert.ToBase64String(cipherbytes);
        }

        /// <summary>
        /// The inverse of RSAEncrypt: the XML must include the private parameters, and the padding
        /// flag must match the one used to encrypt.
        /// </summary>
        public static string RSADecrypt(string privatekey, string content)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privatekey);

            //变量content 为待解密的字符串
            byte[] data = Convert.FromBase64String(content);
            byte[] plaintbytes = rsa.Decrypt(data, false);
            return Encoding.UTF8.GetString(plaintbytes);
        }

        /// <summary>
        /// 公钥解密
        /// </summary>
        /// <param name="encryptString">密文</param>
        /// <param name="key">公钥</param>
        /// <returns>返回明文后16位</returns>
        public static string DecryptString(string encryptString, string key)
        {
            string clearText = RSAHelper.DecryptPublicKeyJava(key, encryptString,"UTF-8");
            // Keeps only the last 16 characters; for example, a 20-character result yields
            // characters 4 to 19. A result shorter than 16 characters makes Substring throw
            // ArgumentOutOfRangeException.
            clearText = clearText.Substring(clearText.Length - 16, 16);
            return clearText;
        }

        /// <summary>
        /// 私钥签名（签名算法：MD5）
        /// </summary>
        public static string SignatureFormatter(string strPrivateKey, string strContent)
        {
            byte[] data = Encoding.UTF8.GetBytes(strContent);
            // The hash is computed here and the formatter signs that digest. SetHashAlgorithm must
            // name the same algorithm and must be called before CreateSignature, which throws
            // otherwise.
            byte[] dataHashed = MD5.Create().ComputeHash(data);
            RSACryptoServiceProvider r = new RSACryptoServiceProvider();
            r.FromXmlString(strPrivateKey);
            RSAPKCS1SignatureFormatter f = new RSAPKCS1SignatureFormatter(r);
            f.SetHashAlgorithm("MD5");
            byte[] signedHashValue = f.CreateSignature(dataHashed);
            return Convert.ToBase64String(signedHashValue);
        }

        /// <summary>
        /// 公钥验签（数据，验签算法）
        /// </summary>
        public static bool VerifySign(string data, string publicKeyPath, string sign)
        {
            // data is base64-decoded before verification, so it must be the same base64 text that
            // privateSign received. VerifyData then hashes the bytes with MD5 itself.
            byte[] toVerifyBytes = Convert.FromBase64String(data);
            byte[] signBytes = Convert.FromBase64String(sign);
            X509Certificate2 c2 = new X509Certificate2(publicKeyPath);
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(c2.PublicKey.Key.ToXmlString(false));          
            bool result = rsa.VerifyData(toVerifyBytes, "MD5", signBytes);
            return result;
        }

        /// <summary>
        /// CFCA公钥加密
        /// </summary>
        public static string CFCAencryption(string publicKeyPath, string data)
        {
            X509Certificate2 c2 = new X509Certificate2(publicKeyPath);
            string xml = c2.PublicKey.Key.ToXmlString(false);
            string encipherText = RSAEncrypt(xml, data);
            return encipherText;
        }

        /// <summary>
        /// CFCA私钥解密
        /// </summary>
        public static string CFCADencryption(string privateKeyPath, string data,string pfxPassword)
        {
            // Exportable is needed because ToXmlString(true) exports the private parameters, and
            // that export fails for a non-exportable key.
            X509Certificate2 c2 = new X509Certificate2(privateKeyPath, pfxPassword, X509KeyStorageFlags.Exportable);
            string xml = c2.PrivateKey.ToXmlString(true);
            string decipherText = RSADecrypt(xml, data);
            return decipherText;
        }

        /// <summary>
        /// 私钥签名
        /// </summary>
        public static string privateSign(string privateKeyPath, string data, string pfxPassword) {
            //6.4 签名  步骤：1、取私钥；2、原文数据加签
            X509Certificate2 c2;
            if (string.IsNullOrWhiteSpace(pfxPassword))
            {
                 c2 = new X509Certificate2(privateKeyPath);
            }
            else {
                 c2 = new X509Certificate2(privateKeyPath, pfxPassword);
            }

            RSA key = c2.GetRSAPrivateKey();
            byte[] bToBeSigned = Convert.FromBase64String(data); //要签名的原文
            // SignData hashes internally, unlike SignatureFormatter, which hashes first; with MD5
            // and PKCS#1 padding this matches what VerifySign checks.
            byte[] bSigned = key.SignData(bToBeSigned, HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1); //签名
            return Convert.ToBase64String(bSigned);
        }
    }
}
