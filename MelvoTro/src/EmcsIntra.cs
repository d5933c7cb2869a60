using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace MelvoTro
{
    /// <summary>
    /// Mensajes EMCS intracomunitarios (IE815 V3.2).
    /// </summary>
    public static class EmcsIntra
    {
        /// <summary>
        /// Errores del borrador intracomunitario (IE815) tal como se enviaría
        /// (LimpiaObjetoParaEnviar); vacía si es válido. Las reglas, en <see cref="ValidadorBorrador"/>.
        /// </summary>
        public static List<string> ValidaObjeto(IntraComunitario.CD815ATypeUG borrador)
        {
            return ValidadorBorrador.Errores(borrador?.LimpiaObjetoParaEnviar());
        }

        /// <summary>
        /// Firma el documento con una firma XML envuelta (enveloped): referencia a todo el documento
        /// (URI "") y el elemento Signature se añade al final del elemento raíz.
        /// </summary>
        public static void SignXml(XmlDocument xmlDoc, RSA rsaKey)
        {
            if (xmlDoc == null)
                throw new ArgumentException(nameof(xmlDoc));
            if (rsaKey == null)
                throw new ArgumentException(nameof(rsaKey));

            SignedXml signedXml = new SignedXml(xmlDoc);
            signedXml.SigningKey = rsaKey;

            Reference reference = new Reference();
            reference.Uri = "";
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);

            signedXml.ComputeSignature();

            XmlElement xmlDigitalSignature = signedXml.GetXml();
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }
    }
}
