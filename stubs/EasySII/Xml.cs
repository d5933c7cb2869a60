// Stands in for EasySII (SII messages for the Spanish tax agency): the XML of the ledger queries
// (SOAP envelope, header, filter, paging key), its serializer and the web service call. The
// agency's server can't be had: a call answers as a server that can't be reached.

using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using EasySII.Xml.Sii;

namespace EasySII.Xml
{
    /// <summary>Espacios de nombres de los mensajes del SII.</summary>
    public static class SIINamespaces
    {
        public const string SOAPenv = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string SII = "https://www2.agenciatributaria.gob.es/static_files/common/internet/dep/aplicaciones/es/aeat/ssii/fact/ws/SuministroInformacion.xsd";
        public const string SIILRC = "https://www2.agenciatributaria.gob.es/static_files/common/internet/dep/aplicaciones/es/aeat/ssii/fact/ws/ConsultaLR.xsd";
    }

    public static class SIIParser
    {
        /// <summary>
        /// Escribe el mensaje en <paramref name="xmlPath"/> (XmlSerializer, con los prefijos de los
        /// espacios de nombres indicados) y lo devuelve como documento.
        /// </summary>
        public static XmlDocument GetXml(object objeto, string xmlPath, params string[] namespaces)
        {
            var prefijos = new XmlSerializerNamespaces();
            foreach (var ns in namespaces)
            {
                if (ns == SIINamespaces.SOAPenv) prefijos.Add("soapenv", ns);
                else if (ns == SIINamespaces.SII) prefijos.Add("sii", ns);
                else prefijos.Add("ns" + prefijos.Count, ns);
            }
            prefijos.Add("siiLRC", SIINamespaces.SIILRC);
            using (var w = new StreamWriter(xmlPath, false, new System.Text.UTF8Encoding(false)))
                new XmlSerializer(objeto.GetType()).Serialize(w, objeto, prefijos);
            var doc = new XmlDocument();
            doc.Load(xmlPath);
            return doc;
        }
    }
}

namespace EasySII.Xml.Sii
{
    /// <summary>Identificación de un extranjero: país, tipo (02 a 07) e identificador.</summary>
    public class IDOtro
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public string CodigoPais { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string IDType { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string ID { get; set; }
    }
}

namespace EasySII.Xml.Silr
{
    public class Titular
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public string NombreRazon { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string NIF { get; set; }
    }

    public class Cabecera
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public string IDVersionSii { get; set; } = "1.1";
        [XmlElement(Namespace = SIINamespaces.SII)] public Titular Titular { get; set; }
    }

    public class PeriodoLiquidacion
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public string Ejercicio { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string Periodo { get; set; }
    }

    /// <summary>El que emite la factura: NIF o identificación extranjera.</summary>
    public class IdentificacionParte
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public string NIF { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public IDOtro IDOtro { get; set; }
    }

    public class IDFactura
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public IdentificacionParte IDEmisorFactura { get; set; } = new IdentificacionParte();
        [XmlElement(Namespace = SIINamespaces.SII)] public string NumSerieFacturaEmisor { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string FechaExpedicionFacturaEmisor { get; set; }
    }

    /// <summary>Dónde sigue la consulta: el último registro de la página anterior.</summary>
    public class ClavePaginacion
    {
        [XmlElement(Namespace = SIINamespaces.SII)] public IdentificacionParte IDEmisorFactura { get; set; } = new IdentificacionParte();
        [XmlElement(Namespace = SIINamespaces.SII)] public string NumSerieFacturaEmisor { get; set; }
        [XmlElement(Namespace = SIINamespaces.SII)] public string FechaExpedicionFacturaEmisor { get; set; }
    }

    public class FiltroConsulta
    {
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public PeriodoLiquidacion PeriodoLiquidacion { get; set; }
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public IDFactura IDFactura { get; set; }
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public ClavePaginacion ClavePaginacion { get; set; }
    }

    public class ConsultaLR
    {
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public Cabecera Cabecera { get; set; }
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public FiltroConsulta FiltroConsulta { get; set; }
    }
}

namespace EasySII.Xml.Soap
{
    using EasySII.Xml.Silr;

    public class Body
    {
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public ConsultaLR ConsultaLRFacturasEmitidas { get; set; }
        [XmlElement(Namespace = SIINamespaces.SIILRC)] public ConsultaLR ConsultaLRFacturasRecibidas { get; set; }
    }

    [XmlRoot("Envelope", Namespace = SIINamespaces.SOAPenv)]
    public class Envelope
    {
        [XmlElement(Namespace = SIINamespaces.SOAPenv)] public string Header { get; set; } = "";
        [XmlElement(Namespace = SIINamespaces.SOAPenv)] public Body Body { get; set; } = new Body();
    }
}

namespace EasySII.Net
{
    /// <summary>Llamadas a los servicios web del SII.</summary>
    public class Wsd
    {
        /// <summary>Prefijo de los servicios (pruebas o real), de la configuración.</summary>
        public static string EndPointPrefix => Settings.Current?.SiiEndPointPrefix;

        /// <summary>
        /// Envía el mensaje firmado con el certificado. El servidor de la agencia no está al alcance:
        /// la llamada falla como con un servidor que no responde (WebException ConnectFailure, sin respuesta).
        /// </summary>
        public static string Call(string url, string action, XmlDocument xmlBody, X509Certificate2 certificate)
        {
            throw new WebException("No se puede conectar con el servidor remoto (" + url + ").", WebExceptionStatus.ConnectFailure);
        }
    }
}
