/*
 * Signs invoice XML with a XAdES enveloped signature and calls the FACe SOAP service to send,
 * query and cancel invoices. A signing certificate is chosen once per company code and cached for
 * the life of the process. EnviarFactura takes invoice bytes that are already signed, such as
 * those returned by FirmarFacturae. Each operation builds its own body element. Llamar wraps that
 * body in a WS-Security envelope signed by ConstruirEnvelopeFirmado, posts it to the staging or
 * production endpoint and returns the raw reply. ParsearRespuesta then maps the reply, whether a
 * fault or not, into a FaceResultadoEnvioDto.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using BelteFen;
using FirmaXadesNet;
using FirmaXadesNet.Crypto;
using FirmaXadesNet.Signature.Parameters;

namespace Aplicacion.FACe
{
    public static class FaceClienteWpf
    {
        private const string PoliticaUrl = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf";
        /// <summary>
        /// Read as a base64 SHA-1 digest, because PolicyDigestAlgorithm below is SHA1. It must stay
        /// paired with PoliticaUrl.
        /// </summary>
        private const string PoliticaHashSha1 = "Ohixl6upD6av8N7pEvDABhEL6hM=";
        private const string UrlProduccion = "https://webservice.face.gob.es/facturasspp2";
        private const string UrlStaging = "https://se-face-webservice.redsara.es/facturasspp2";

        private const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NsWeb = "https://webservice.face.gob.es";
        private const string NsWsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NsWsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string ValueTypeX509 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        private const string EncodingBase64 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        /// <summary>
        /// Keyed by EmpresasDto.Codigo and never evicted, so the certificate prompt runs at most
        /// once per company while the process lives.
        /// </summary>
        private static readonly Dictionary<int, X509Certificate2> _certificados = new Dictionary<int, X509Certificate2>();
        /// <summary>
        /// One client is shared by every call. A request that passes the two-minute timeout
        /// surfaces as an exception from PostAsync.
        /// </summary>
        private static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };

        public static X509Certificate2 CertificadoDeEmpresa(EmpresasDto empresa)
        {
            if (empresa == null)
                throw new InvalidOperationException("No se ha podido determinar la empresa emisora.");

            if (_certificados.TryGetValue(empresa.Codigo, out X509Certificate2 cached) && cached != null)
                return cached;

            X509Certificate2 certificado = global::CertSelect.SeleccionarCertificadoEmpresa(empresa.Face_nombre_certificado);
            if (certificado == null)
                throw new InvalidOperationException("No se ha seleccionado ningún certificado para la firma FACe.");

            // Only a non-null certificate reaches this point, because a null selection throws
            // above.
            _certificados[empresa.Codigo] = certificado;
            return certificado;
        }

        /// <summary>
        /// Produces the signed document bytes. The signature uses RSA-SHA256 with SHA-256 digests,
        /// carries the policy identifier and hash from the constants, and claims the role "emisor".
        /// </summary>
        public static byte[] FirmarFacturae(string xmlSinFirmar, X509Certificate2 certificado)
        {
            XadesService servicio = new XadesService();
            using (Signer signer = new Signer(certificado))
            {
                SignatureParameters p = new SignatureParameters
                {
                    Signer = signer,
                    SignatureMethod = SignatureMethod.RSAwithSHA256,
                    DigestMethod = DigestMethod.SHA256,
                    SignaturePackaging = SignaturePackaging.ENVELOPED,
                    SignaturePolicyInfo = new SignaturePolicyInfo
                    {
                        PolicyIdentifier = PoliticaUrl,
                        PolicyHash = PoliticaHashSha1,
                        PolicyDigestAlgorithm = DigestMethod.SHA1
                    },
                    SignerRole = new SignerRole()
                };
                p.SignerRole.ClaimedRoles.Add("emisor");

                // The XML string is fed to the signer as UTF-8 bytes, so any encoding named in its
                // own declaration is not used to produce these bytes.
                using (MemoryStream entrada = new MemoryStream(Encoding.UTF8.GetBytes(xmlSinFirmar)))
                {
                    var firmado = servicio.Sign(entrada, p);
                    return firmado.GetDocumentBytes();
                }
            }
        }

        public static FaceResultadoEnvioDto EnviarFactura(X509Certificate2 cert, bool entornoPruebas,
            byte[] facturaFirmada, string nombreFichero, string correoNotificaciones)
        {
            // The signed invoice travels base64-encoded inside request/factura/factura, next to
            // the file name and a fixed MIME type. Only the root element is namespaced; the child
            // elements have no namespace.
            XElement body = new XElement(XName.Get("enviarFactura", NsWeb),
                new XElement("request",
                    new XElement("correo", correoNotificaciones),
                    new XElement("factura",
                        new XElement("factura", Convert.ToBase64String(facturaFirmada)),
                        new XElement("nombre", nombreFichero),
                        new XElement("mime", "application/xml"))));

            string xml = Llamar(cert, entornoPruebas, body);
            return ParsearRespuesta(xml);
        }

        public static FaceResultadoEnvioDto ConsultarFactura(X509Certificate2 cert, bool entornoPruebas, string numeroRegistro)
        {
            XElement body = new XElement(XName.Get("consultarFactura", NsWeb),
                new XElement("numeroRegistro", numeroRegistro));

            string xml = Llamar(cert, entornoPruebas, body);
            return ParsearRespuesta(xml);
        }

        public static FaceResultadoEnvioDto AnularFactura(X509Certificate2 cert, bool entornoPruebas,
            string numeroRegistro, string motivo)
        {
            XElement body = new XElement(XName.Get("anularFactura", NsWeb),
                new XElement("numeroRegistro", numeroRegistro),
                new XElement("motivo", motivo));

            string xml = Llamar(cert, entornoPruebas, body);
            return ParsearRespuesta(xml);
        }

        /// <summary>
        /// Shared by the three operations. It signs the envelope, picks the URL from
        /// entornoPruebas, and blocks the calling thread until the whole reply body has been read.
        /// </summary>
        private static string Llamar(X509Certificate2 cert, bool entornoPruebas, XElement contenidoBody)
        {
            string soapFirmado = ConstruirEnvelopeFirmado(cert, contenidoBody);
            string url = entornoPruebas ? UrlStaging : UrlProduccion;

            using (StringContent contenido = new StringContent(
                soapFirmado, new UTF8Encoding(false), "text/xml"))
            {
                // The header value is an empty quoted string: two quote characters.
                contenido.Headers.Add("SOAPAction", "\"\"");
                HttpResponseMessage resp = _http.PostAsync(url, contenido).GetAwaiter().GetResult();
                using (resp)
                {
                    string cuerpo = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    // Error statuses that come with a body are still returned, so that a SOAP
                    // Fault sent with HTTP 500 reaches ParsearRespuesta. Only an error with a
                    // blank body throws.
                    if (!resp.IsSuccessStatusCode && string.IsNullOrWhiteSpace(cuerpo))
                        throw new InvalidOperationException($"FACe ha devuelto HTTP {(int)resp.StatusCode} sin cuerpo.");
                    return cuerpo;
                }
            }
        }

        private static string ConstruirEnvelopeFirmado(X509Certificate2 certificado, XElement contenidoBody)
        {
            // Whitespace is preserved so that the bytes later serialized match the ones that were
            // digested and signed.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };

            XmlElement envelope = doc.CreateElement("soapenv", "Envelope", NsSoap);
            doc.AppendChild(envelope);

            XmlElement header = doc.CreateElement("soapenv", "Header", NsSoap);
            envelope.AppendChild(header);

            XmlElement security = doc.CreateElement("wsse", "Security", NsWsse);
            // mustUnderstand is 1, so the receiver has to process the Security header.
            XmlAttribute mustUnderstand = doc.CreateAttribute("soapenv", "mustUnderstand", NsSoap);
            mustUnderstand.Value = "1";
            security.Attributes.Append(mustUnderstand);
            header.AppendChild(security);

            XmlElement bst = doc.CreateElement("wsse", "BinarySecurityToken", NsWsse);
            bst.SetAttribute("EncodingType", EncodingBase64);
            bst.SetAttribute("ValueType", ValueTypeX509);
            // The id X509Token is the target of the SecurityTokenReference built further down.
            XmlAttribute bstId = doc.CreateAttribute("wsu", "Id", NsWsu);
            bstId.Value = "X509Token";
            bst.Attributes.Append(bstId);
            // The token carries the DER certificate in base64. KeyInfo points here instead of
            // embedding the certificate a second time.
            bst.InnerText = Convert.ToBase64String(certificado.RawData);
            security.AppendChild(bst);

            XmlElement body = doc.CreateElement("soapenv", "Body", NsSoap);
            // The id Body is the target of Reference "#Body". The Body must be in the document
            // before ComputeSignature, or the reference cannot be resolved.
            XmlAttribute bodyId = doc.CreateAttribute("wsu", "Id", NsWsu);
            bodyId.Value = "Body";
            body.Attributes.Append(bodyId);
            envelope.AppendChild(body);

            // Converts the LINQ to XML body into a node owned by this XmlDocument, which
            // AppendChild requires.
            using (XmlReader reader = contenidoBody.CreateReader())
            {
                XmlNode importado = doc.ReadNode(reader);
                body.AppendChild(importado);
            }

            // Throws if the certificate has no usable RSA private key, for example an ECDSA
            // certificate or one without a private key.
            RSA rsa = certificado.GetRSAPrivateKey();
            if (rsa == null)
                throw new InvalidOperationException("El certificado FACe no tiene clave privada RSA accesible.");

            // The subclass is needed because the base SignedXml resolves only unprefixed Id/id/ID
            // attributes, and would not find the wsu:Id on Body.
            SignedXmlWsu signedXml = new SignedXmlWsu(doc)
            {
                SigningKey = rsa
            };
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            // The envelope signature uses RSA-SHA1 with SHA-1 digests and exclusive
            // canonicalization. This differs from the SHA-256 XAdES signature on the invoice
            // itself.
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";

            Reference reference = new Reference("#Body")
            {
                DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1"
            };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);

            // A WS-Security token reference placed in KeyInfo names the BinarySecurityToken by its
            // id, instead of embedding the key.
            XmlElement str = doc.CreateElement("wsse", "SecurityTokenReference", NsWsse);
            XmlElement strRef = doc.CreateElement("wsse", "Reference", NsWsse);
            strRef.SetAttribute("URI", "#X509Token");
            strRef.SetAttribute("ValueType", ValueTypeX509);
            str.AppendChild(strRef);

            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoNode(str));
            signedXml.KeyInfo = keyInfo;

            signedXml.ComputeSignature();
            // The Signature is appended to Security after it is computed. It sits outside Body, so
            // adding it does not change the digest of the signed element.
            security.AppendChild(doc.ImportNode(signedXml.GetXml(), true));

            using (MemoryStream ms = new MemoryStream())
            {
                // UTF-8 without a BOM, with an XML declaration, so the returned string begins
                // directly with the declaration.
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(false),
                    OmitXmlDeclaration = false
                }))
                {
                    doc.Save(writer);
                }

                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static FaceResultadoEnvioDto ParsearRespuesta(string xml)
        {
            // The raw reply is kept on every path, including parse failures and faults.
            FaceResultadoEnvioDto res = new FaceResultadoEnvioDto { RespuestaCruda = xml };

            XDocument doc;
            try { doc = XDocument.Parse(xml); }
            catch (Exception ex)
            {
                res.Ok = false;
                res.Descripcion = "Respuesta de FACe no parseable: " + ex.Message;
                return res;
            }

            // Searches by local name, so any SOAP namespace prefix is accepted. A fault
            // short-circuits, and its faultcode and faultstring become Codigo and Descripcion.
            XElement fault = Buscar(doc, "Fault");
            if (fault != null)
            {
                res.Ok = false;
                res.Codigo = Valor(fault, "faultcode");
                res.Descripcion = Valor(fault, "faultstring") ?? "Error SOAP de FACe";
                return res;
            }

            XElement resultado = Buscar(doc, "resultado");
            res.Codigo = resultado != null ? Valor(resultado, "codigo") : null;
            res.Descripcion = resultado != null ? Valor(resultado, "descripcion") : null;
            // Only a code of exactly "0" counts as success. For example, "0" sets Ok true, while
            // "101" or a missing resultado element sets Ok false.
            res.Ok = res.Codigo == "0";

            // Finds the first element named factura anywhere in the reply. When it is absent,
            // NumeroRegistro and the tramitacion and anulacion fields stay null.
            XElement factura = Buscar(doc, "factura");
            if (factura != null)
            {
                res.NumeroRegistro = Valor(factura, "numeroRegistro");

                XElement tramitacion = Buscar(factura, "tramitacion");
                if (tramitacion != null)
                {
                    res.CodigoTramitacion = Valor(tramitacion, "codigo");
                    // Prefers motivo. When motivo is missing or blank, it falls back to
                    // descripcion.
                    res.MotivoTramitacion = Valor(tramitacion, "motivo") ?? Valor(tramitacion, "descripcion");
                }

                XElement anulacion = Buscar(factura, "anulacion");
                if (anulacion != null)
                {
                    res.CodigoAnulacion = Valor(anulacion, "codigo");
                }
            }

            return res;
        }

        /// <summary>
        /// Returns the first match in document order at any depth, ignoring namespaces. It returns
        /// null when nothing matches.
        /// </summary>
        private static XElement Buscar(XContainer raiz, string localName)
        {
            return raiz.Descendants().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        /// <summary>
        /// Searches all descendants, not just direct children, and trims the text. A missing
        /// element, an empty one or a whitespace-only one such as &lt;codigo&gt; &lt;/codigo&gt;
        /// all give null.
        /// </summary>
        private static string Valor(XElement padre, string localName)
        {
            XElement e = padre.Descendants().FirstOrDefault(x => x.Name.LocalName == localName);
            string v = e != null ? e.Value.Trim() : null;
            return string.IsNullOrEmpty(v) ? null : v;
        }

        private sealed class SignedXmlWsu : SignedXml
        {
            private readonly XmlDocument _doc;

            public SignedXmlWsu(XmlDocument doc) : base(doc)
            {
                _doc = doc;
            }

            /// <summary>
            /// The base lookup runs first. If it finds nothing, the fallback walks every element in
            /// the document and returns the first one whose wsu:Id equals idValue. For example, the
            /// reference "#Body" arrives here as "Body". Elements without that attribute yield an
            /// empty string and so never match.
            /// </summary>
            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement elem = base.GetIdElement(document, idValue);
                if (elem != null)
                    return elem;

                foreach (XmlElement candidato in _doc.SelectNodes("//*"))
                {
                    if (candidato.GetAttribute("Id", NsWsu) == idValue)
                        return candidato;
                }

                return null;
            }
        }
    }
}
