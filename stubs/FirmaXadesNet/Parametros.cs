// Stands in for FirmaXadesNet (XAdES signatures): the signer, the algorithms and the signature
// parameters that a caller fills in before signing.

using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace FirmaXadesNet.Crypto
{
    /// <summary>The certificate that signs and its private key.</summary>
    public class Signer : IDisposable
    {
        public X509Certificate2 Certificate { get; }
        public AsymmetricAlgorithm SigningKey { get; }

        public Signer(X509Certificate2 certificate)
        {
            Certificate = certificate ?? throw new ArgumentNullException(nameof(certificate));
            if (!certificate.HasPrivateKey) throw new ArgumentException("El certificado no tiene clave privada.", nameof(certificate));
            SigningKey = certificate.GetRSAPrivateKey();
        }

        public void Dispose() => SigningKey?.Dispose();
    }

    /// <summary>A signature algorithm by its XML-DSig URI.</summary>
    public class SignatureMethod
    {
        public static readonly SignatureMethod RSAwithSHA1 = new SignatureMethod("RSAwithSHA1", "http://www.w3.org/2000/09/xmldsig#rsa-sha1");
        public static readonly SignatureMethod RSAwithSHA256 = new SignatureMethod("RSAwithSHA256", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");
        public static readonly SignatureMethod RSAwithSHA512 = new SignatureMethod("RSAwithSHA512", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512");

        public string Name { get; }
        public string URI { get; }

        private SignatureMethod(string name, string uri) { Name = name; URI = uri; }
    }

    /// <summary>A digest algorithm by its XML-DSig URI.</summary>
    public class DigestMethod
    {
        public static readonly DigestMethod SHA1 = new DigestMethod("SHA1", "http://www.w3.org/2000/09/xmldsig#sha1");
        public static readonly DigestMethod SHA256 = new DigestMethod("SHA256", "http://www.w3.org/2001/04/xmlenc#sha256");
        public static readonly DigestMethod SHA512 = new DigestMethod("SHA512", "http://www.w3.org/2001/04/xmlenc#sha512");

        public string Name { get; }
        public string URI { get; }

        private DigestMethod(string name, string uri) { Name = name; URI = uri; }

        public HashAlgorithm GetHashAlgorithm()
        {
            switch (Name)
            {
                case "SHA1": return System.Security.Cryptography.SHA1.Create();
                case "SHA512": return System.Security.Cryptography.SHA512.Create();
                default: return System.Security.Cryptography.SHA256.Create();
            }
        }
    }
}

namespace FirmaXadesNet.Signature.Parameters
{
    using FirmaXadesNet.Crypto;

    public enum SignaturePackaging
    {
        ENVELOPED,
        ENVELOPING,
        DETACHED,
        INTERNALLY_DETACHED
    }

    /// <summary>The signature policy (XAdES-EPES): its identifier and the digest of its document.</summary>
    public class SignaturePolicyInfo
    {
        public string PolicyIdentifier { get; set; }
        public string PolicyHash { get; set; }
        public DigestMethod PolicyDigestAlgorithm { get; set; } = DigestMethod.SHA1;
        public string PolicyUri { get; set; }
    }

    public class SignerRole
    {
        public List<string> ClaimedRoles { get; } = new List<string>();
    }

    public class SignatureParameters
    {
        public Signer Signer { get; set; }
        public SignatureMethod SignatureMethod { get; set; } = SignatureMethod.RSAwithSHA256;
        public DigestMethod DigestMethod { get; set; } = DigestMethod.SHA256;
        public SignaturePackaging SignaturePackaging { get; set; } = SignaturePackaging.ENVELOPED;
        public SignaturePolicyInfo SignaturePolicyInfo { get; set; }
        public SignerRole SignerRole { get; set; }
        public DateTime? SigningDate { get; set; }
    }
}
