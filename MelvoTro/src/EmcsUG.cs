using System.Collections.Generic;

namespace MelvoTro
{
    /// <summary>
    /// Plantillas del sobre SOAP 1.1 (text/xml) de los servicios EMCS. El mensaje serializado
    /// entra en {0} con string.Format; el sobre queda fuera de la firma del mensaje.
    /// </summary>
    public static class EmcsUG
    {
        const string SobreSoap = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Header/><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

        /// <summary>
        /// Sobre del borrador intracomunitario (IE815, servicio Ie815V32SOAP).
        /// </summary>
        public const string env_CD815A = SobreSoap;

        /// <summary>
        /// Plantillas de los mensajes internos.
        /// </summary>
        public static readonly EmcsInterno emcsInterno = new EmcsInterno();
    }

    /// <summary>
    /// Mensajes EMCS internos (IE115 V2).
    /// </summary>
    public class EmcsInterno
    {
        /// <summary>
        /// Sobre del borrador interno (IE115, servicio Ie115V2SOAP).
        /// </summary>
        public string env_IE115V2
        {
            get { return "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Header/><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>"; }
        }

        /// <summary>
        /// Errores del borrador interno (IE115) tal como se enviaría (LimpiaObjetoParaEnviar); vacía si
        /// es válido. Las reglas, en <see cref="ValidadorBorrador"/>.
        /// </summary>
        public static List<string> ValidaObjeto(Interno.IE115TipoUG borrador)
        {
            return ValidadorBorrador.Errores(borrador?.LimpiaObjetoParaEnviar());
        }
    }
}
