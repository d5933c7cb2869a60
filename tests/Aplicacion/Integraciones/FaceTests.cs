using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Aplicacion.FACe;
using Xunit;

namespace Tests.Aplicacion.Integraciones
{
    /// <summary>
    /// La firma de una factura Facturae para FACe: una firma XAdES dentro del documento, con la
    /// política de firma de Facturae y el rol de emisor, que se comprueba sobre el documento firmado.
    /// </summary>
    public class FaceTests
    {
        [Fact]
        public void La_factura_firmada_lleva_una_firma_XAdES_valida_con_la_politica_de_Facturae()
        {
            var cert = new X509Certificate2(Convert.FromBase64String(Tests.Globales.PDFSignerTests.CertificadoPrueba), "clave", X509KeyStorageFlags.Exportable);
            string factura = "<fe:Facturae xmlns:fe=\"http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml\"><FileHeader><SchemaVersion>3.2.2</SchemaVersion></FileHeader></fe:Facturae>";

            byte[] firmada = FaceClienteWpf.FirmarFacturae(factura, cert);

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(new MemoryStream(firmada));
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            var firma = new SignedXml(doc);
            firma.LoadXml((XmlElement)doc.SelectSingleNode("/*/ds:Signature", ns));
            Assert.True(firma.CheckSignature(cert, true));
            Assert.Equal(2, firma.SignedInfo.References.Count);
            Assert.Equal("http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf",
                doc.SelectSingleNode("//xades:SigPolicyId/xades:Identifier", ns).InnerText);
            Assert.Equal("emisor", doc.SelectSingleNode("//xades:ClaimedRole", ns).InnerText);

            // Any change to the invoice after signing breaks the signature.
            doc.SelectSingleNode("//SchemaVersion").InnerText = "3.2.1";
            Assert.False(firma.CheckSignature(cert, true));
        }
    }
}
