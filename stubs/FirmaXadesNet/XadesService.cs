// Stands in for FirmaXadesNet (XAdES signatures): XadesService signs an XML document with an
// enveloped XAdES-EPES signature, and SignatureDocument gives the signed document back.

using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using FirmaXadesNet.Signature.Parameters;

namespace FirmaXadesNet
{
    /// <summary>The signed document.</summary>
    public class SignatureDocument
    {
        public XmlDocument Document { get; }

        internal SignatureDocument(XmlDocument document) { Document = document; }

        /// <summary>The signed XML as UTF-8 bytes, written as it was signed.</summary>
        public byte[] GetDocumentBytes()
        {
            using (var ms = new MemoryStream())
            {
                var ajustes = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
                using (var w = XmlWriter.Create(ms, ajustes)) Document.Save(w);
                return ms.ToArray();
            }
        }

        public void Save(Stream salida)
        {
            byte[] bytes = GetDocumentBytes();
            salida.Write(bytes, 0, bytes.Length);
        }
    }

    public class XadesService
    {
        public const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
        public const string SignedPropertiesType = "http://uri.etsi.org/01903#SignedProperties";

        /// <summary>
        /// Signs the XML read from <paramref name="entrada"/>: a ds:Signature inside its root element
        /// that covers the whole document (enveloped transform) and the XAdES signed properties.
        /// </summary>
        public SignatureDocument Sign(Stream entrada, SignatureParameters parametros)
        {
            if (parametros?.Signer == null) throw new ArgumentException("Falta el firmante.", nameof(parametros));
            // Any packaging other than ENVELOPED throws in this stub, unlike FirmaXadesNet, which
            // also produces enveloping and detached signatures.
            if (parametros.SignaturePackaging != SignaturePackaging.ENVELOPED)
                throw new NotSupportedException("Sólo se firma con la firma dentro del documento (ENVELOPED).");

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(entrada);

            string id = Guid.NewGuid().ToString();
            string idFirma = "Signature-" + id, idPropiedades = "SignedProperties-" + idFirma, idDocumento = "Reference-" + id;

            var firma = new SignedXmlXades(doc) { SigningKey = parametros.Signer.SigningKey };
            firma.Signature.Id = idFirma;
            firma.SignedInfo.SignatureMethod = parametros.SignatureMethod.URI;
            firma.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;

            var refDocumento = new Reference("") { Id = idDocumento, DigestMethod = parametros.DigestMethod.URI };
            refDocumento.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(refDocumento);

            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(parametros.Signer.Certificate));
            firma.KeyInfo = keyInfo;

            XmlElement propiedades = Propiedades(doc, idFirma, idPropiedades, parametros);
            var objeto = new DataObject { Data = propiedades.SelectNodes(".") };
            firma.AddObject(objeto);

            var refPropiedades = new Reference("#" + idPropiedades) { Type = SignedPropertiesType, DigestMethod = parametros.DigestMethod.URI };
            refPropiedades.AddTransform(new XmlDsigC14NTransform());
            firma.AddReference(refPropiedades);

            firma.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(firma.GetXml(), true));
            return new SignatureDocument(doc);
        }

        static XmlElement Propiedades(XmlDocument doc, string idFirma, string idPropiedades, SignatureParameters p)
        {
            const string ds = SignedXml.XmlDsigNamespaceUrl;
            XmlElement E(string ns, string prefijo, string nombre, XmlElement padre = null, string texto = null)
            {
                XmlElement e = doc.CreateElement(prefijo, nombre, ns);
                if (texto != null) e.InnerText = texto;
                padre?.AppendChild(e);
                return e;
            }
            XmlElement X(string nombre, XmlElement padre, string texto = null) => E(XadesNamespace, "xades", nombre, padre, texto);

            XmlElement qp = X("QualifyingProperties", null);
            qp.SetAttribute("Target", "#" + idFirma);
            XmlElement sp = X("SignedProperties", qp);
            sp.SetAttribute("Id", idPropiedades);
            XmlElement ssp = X("SignedSignatureProperties", sp);
            X("SigningTime", ssp, (p.SigningDate ?? DateTime.Now).ToString("yyyy-MM-ddTHH:mm:sszzz"));

            var cert = p.Signer.Certificate;
            XmlElement certNodo = X("Cert", X("SigningCertificate", ssp));
            XmlElement digest = X("CertDigest", certNodo);
            E(ds, "ds", "DigestMethod", digest).SetAttribute("Algorithm", p.DigestMethod.URI);
            using (HashAlgorithm h = p.DigestMethod.GetHashAlgorithm())
                E(ds, "ds", "DigestValue", digest, Convert.ToBase64String(h.ComputeHash(cert.RawData)));
            XmlElement emisor = X("IssuerSerial", certNodo);
            E(ds, "ds", "X509IssuerName", emisor, cert.IssuerName.Name);
            E(ds, "ds", "X509SerialNumber", emisor, SerieDecimal(cert.GetSerialNumber()));

            if (p.SignaturePolicyInfo != null)
            {
                XmlElement pid = X("SignaturePolicyId", X("SignaturePolicyIdentifier", ssp));
                X("Identifier", X("SigPolicyId", pid), p.SignaturePolicyInfo.PolicyIdentifier);
                XmlElement hash = X("SigPolicyHash", pid);
                E(ds, "ds", "DigestMethod", hash).SetAttribute("Algorithm", p.SignaturePolicyInfo.PolicyDigestAlgorithm.URI);
                E(ds, "ds", "DigestValue", hash, p.SignaturePolicyInfo.PolicyHash);
                if (!string.IsNullOrEmpty(p.SignaturePolicyInfo.PolicyUri))
                    X("SPURI", X("SigPolicyQualifier", X("SigPolicyQualifiers", pid)), p.SignaturePolicyInfo.PolicyUri);
            }
            if (p.SignerRole != null && p.SignerRole.ClaimedRoles.Count > 0)
            {
                XmlElement roles = X("ClaimedRoles", X("SignerRole", ssp));
                foreach (string rol in p.SignerRole.ClaimedRoles) X("ClaimedRole", roles, rol);
            }
            return qp;
        }

        /// <summary>The certificate's serial number (little-endian bytes) as a decimal number.</summary>
        static string SerieDecimal(byte[] serieLittleEndian)
        {
            var bytes = new byte[serieLittleEndian.Length + 1];
            Array.Copy(serieLittleEndian, bytes, serieLittleEndian.Length);
            return new System.Numerics.BigInteger(bytes).ToString();
        }

        /// <summary>
        /// SignedXml that also finds the elements of its own ds:Object (the signed properties) by Id.
        /// They are looked up in a copy of the place they will stand in (the root element, then
        /// ds:Signature and ds:Object), so that their digest takes the same namespaces in scope as
        /// when the signature is checked in the signed document.
        /// </summary>
        class SignedXmlXades : SignedXml
        {
            private readonly XmlDocument original;
            private XmlDocument contexto;

            public SignedXmlXades(XmlDocument doc) : base(doc) { original = doc; }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement e = base.GetIdElement(document, idValue);
                if (e != null) return e;
                if (contexto == null)
                {
                    contexto = new XmlDocument { PreserveWhitespace = true };
                    XmlNode raiz = contexto.AppendChild(contexto.ImportNode(original.DocumentElement.CloneNode(false), true));
                    XmlNode firma = raiz.AppendChild(contexto.CreateElement("Signature", XmlDsigNamespaceUrl));
                    foreach (DataObject o in Signature.ObjectList)
                    {
                        XmlNode objeto = firma.AppendChild(contexto.CreateElement("Object", XmlDsigNamespaceUrl));
                        foreach (XmlNode n in o.Data) objeto.AppendChild(contexto.ImportNode(n, true));
                    }
                }
                return contexto.SelectSingleNode("//*[@Id='" + idValue + "']") as XmlElement;
            }
        }
    }
}
