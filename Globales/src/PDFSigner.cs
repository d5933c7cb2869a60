using System.Security.Cryptography.X509Certificates;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;

namespace Globales
{
    /// <summary>El certificado (fichero .pfx/.p12, con o sin contraseña) con que se firma un PDF.</summary>
    public class Cert
    {
        public X509Certificate2 Certificado { get; }

        public Cert(string path) : this(path, null) { }

        public Cert(string path, string password)
        {
            Certificado = new X509Certificate2(path, password, X509KeyStorageFlags.Exportable);
        }
    }

    /// <summary>Los datos del documento que se escriben en el PDF firmado.</summary>
    public class MetaData
    {
        public string Author { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Creator { get; set; }
        public string Producer { get; set; }
    }

    /// <summary>
    /// Firma digital de un PDF: lee <c>entrada</c>, le pone los metadatos y una firma PKCS#7
    /// (SHA-256) con el certificado, y lo guarda en <c>salida</c>.
    /// </summary>
    public class PDFSigner
    {
        private readonly string entrada;
        private readonly string salida;
        private readonly Cert certificado;
        private readonly MetaData metadatos;

        public PDFSigner(string entrada, string salida, Cert certificado, MetaData metadatos)
        {
            this.entrada = entrada;
            this.salida = salida;
            this.certificado = certificado;
            this.metadatos = metadatos;
        }

        /// <summary>Firma con el motivo, el contacto y el lugar dados; visible, la firma se ve en la primera página.</summary>
        public void Sign(string motivo, string contacto, string lugar, bool visible)
        {
            PdfDocument documento = PdfReader.Open(entrada, PdfDocumentOpenMode.Modify);
            if (metadatos != null)
            {
                documento.Info.Author = metadatos.Author ?? "";
                documento.Info.Title = metadatos.Title ?? "";
                documento.Info.Subject = metadatos.Subject ?? "";
                documento.Info.Creator = metadatos.Creator ?? "";
            }
            var opciones = new DigitalSignatureOptions
            {
                Reason = motivo,
                ContactInfo = contacto,
                Location = lugar,
                AppName = metadatos?.Producer,
                Rectangle = visible ? new XRect(36, 36, 200, 50) : new XRect(),
            };
            DigitalSignatureHandler.ForDocument(documento, new PdfSharpDefaultSigner(certificado.Certificado, PdfMessageDigestType.SHA256, null), opciones);
            documento.Save(salida);
        }
    }
}
