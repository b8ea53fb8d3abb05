/*
 * Checks the library's Rsa, SHA1 and GetAnsi helpers with xUnit against one shared 2048-bit key.
 * The static constructor turns that key into a self-signed certificate and writes it to a
 * temporary directory as a .cer, as a .pfx protected by "pw" and as a .pfx with no password. The
 * file-based methods and the key-string methods therefore all work on the same key pair. Most
 * tests pair an operation with its inverse or verifier rather than fixing exact output.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using com.caltazo;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;
using Xunit;

public class CryptoTests
{
    // One key pair and a self-signed certificate, written as .cer, .pfx with password "pw" and .pfx without one.
    private static readonly RSA Key = RSA.Create(2048);
    private static readonly string Dir = Directory.CreateTempSubdirectory("caltazo").FullName;
    private static readonly string Cer = Path.Combine(Dir, "test.cer");
    private static readonly string Pfx = Path.Combine(Dir, "test.pfx");
    private static readonly string PfxNoPassword = Path.Combine(Dir, "nopw.pfx");

    /// <summary>
    /// Static field initializers, including Key and the three paths, run before this body, and the
    /// body runs before any test, so the files exist when the tests read them. The certificate's
    /// validity window spans one day on each side of the current time.
    /// </summary>
    static CryptoTests()
    {
        CertificateRequest request = new CertificateRequest("CN=caltazo test", Key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using X509Certificate2 cert = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        File.WriteAllBytes(Cer, cert.Export(X509ContentType.Cert));
        File.WriteAllBytes(Pfx, cert.Export(X509ContentType.Pfx, "pw"));
        File.WriteAllBytes(PfxNoPassword, cert.Export(X509ContentType.Pfx));
    }

    /// <summary>
    /// Base64 of the DER SubjectPublicKeyInfo, the encoding Java's getEncoded gives for a public
    /// key, which is the form the Java-key methods take.
    /// </summary>
    private static string PublicKeyJava => Convert.ToBase64String(Key.ExportSubjectPublicKeyInfo());

    [Fact]
    public void Sha1IsBase64OfTheUtf8Digest()
    {
        Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", com.caltazo.SHA1.EncryptToSHA1("abc"));
    }

    [Fact]
    public void GetAnsiGivesTheFirstCharacterOrZero()
    {
        // GetAnsi is called on null here without throwing, which works because it is an extension
        // method. Empty and null both give 0, and "A" gives its code 65.
        Assert.Equal(65, "A".GetAnsi());
        Assert.Equal(0, "".GetAnsi());
        Assert.Equal(0, ((string)null).GetAnsi());
    }

    [Fact]
    public void JavaKeysBecomeDotNetXml()
    {
        RSAParameters expected = Key.ExportParameters(true);
        using RSA fromPublic = RSA.Create();
        fromPublic.FromXmlString(Rsa.RSAPublicKeyJava2DotNet(PublicKeyJava));
        Assert.Equal(expected.Modulus, fromPublic.ExportParameters(false).Modulus);

        using RSA fromPrivate = RSA.Create();
        fromPrivate.FromXmlString(Rsa.RSAPrivateKeyJava2DotNet(Convert.ToBase64String(Key.ExportPkcs8PrivateKey())));
        Assert.Equal(expected.D, fromPrivate.ExportParameters(true).D);
    }

    [Fact]
    public void EncryptThenDecryptRoundTrips()
    {
        string cipher = Rsa.RSAEncrypt(Key.ToXmlString(false), "订单 42");
        Assert.Equal("订单 42", Rsa.RSADecrypt(Key.ToXmlString(true), cipher));
    }

    [Fact]
    public void DecryptStringReadsAJavaPrivateKeyBlockWithThePublicKey()
    {
        // What a Java "RSA" cipher does with the private key: PKCS#1 v1.5 over raw RSA.
        Pkcs1Encoding cipher = new Pkcs1Encoding(new RsaEngine());
        cipher.Init(true, PrivateKeyFactory.CreateKey(Key.ExportPkcs8PrivateKey()));
        byte[] plain = Encoding.UTF8.GetBytes("prefix-0123456789abcdef");
        string encrypted = Convert.ToBase64String(cipher.ProcessBlock(plain, 0, plain.Length));

        // The expected text is the decrypted plaintext without its first seven characters, so
        // DecryptString hands back only part of what it decrypts. Changing the plaintext layout
        // changes this expectation.
        Assert.Equal("0123456789abcdef", Rsa.DecryptString(encrypted, PublicKeyJava));
    }

    [Fact]
    public void Md5SignatureIsVerifiedWithTheCertificateOnlyForItsData()
    {
        string sign = Rsa.SignatureFormatter(Key.ToXmlString(true), "abc");
        Assert.True(Rsa.VerifySign(Convert.ToBase64String(Encoding.UTF8.GetBytes("abc")), Cer, sign));
        Assert.False(Rsa.VerifySign(Convert.ToBase64String(Encoding.UTF8.GetBytes("abd")), Cer, sign));
    }

    [Fact]
    public void CfcaEncryptWithCerDecryptWithPfx()
    {
        string cipher = Rsa.CFCAencryption(Cer, "card 4111");
        Assert.Equal("card 4111", Rsa.CFCADencryption(Pfx, cipher, "pw"));
    }

    [Fact]
    public void PrivateSignFromPfxIsAcceptedByVerifySign()
    {
        Assert.True(Rsa.VerifySign("YWJj", Cer, Rsa.privateSign(Pfx, "YWJj", "pw")));
        // For the file exported without a password, the password argument is a single space, and
        // the assertion shows that privateSign still opens it and produces a valid signature.
        Assert.True(Rsa.VerifySign("YWJj", Cer, Rsa.privateSign(PfxNoPassword, "YWJj", " ")));
    }
}
