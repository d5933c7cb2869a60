using System.Collections.Generic;
using System.Xml.Serialization;

namespace Aplicacion
{
    /// <summary>
    /// Un dominio (instalación) al que puede conectar la aplicación: una entrada de Dominios.xml,
    /// en la carpeta de datos de la aplicación.
    /// </summary>
    public class Dominio
    {
        public string Descripcion { get; set; }

        /// <summary>IP o nombre del servidor.</summary>
        public string Ip { get; set; }

        /// <summary>Puerto del servicio WCF.</summary>
        public int Puerto { get; set; }

        /// <summary>http o https, para el servicio WCF.</summary>
        public string Protocolo { get; set; }

        /// <summary>Dirección del servicio WCF.</summary>
        public string CadenaConexion { get; set; }

        /// <summary>Nombre del binding del servicio WCF.</summary>
        public string TipoBinding { get; set; }

        /// <summary>Último usuario que ha entrado en el dominio.</summary>
        public string Usuario { get; set; }

        /// <summary>Puerto del servicio REST.</summary>
        public int Puerto_REST { get; set; }

        /// <summary>1: el servicio REST va por https.</summary>
        public int REST_SSL { get; set; }

        /// <summary>IP del servicio REST cuando no es la del dominio.</summary>
        public string Ip_REST { get; set; }
    }

    /// <summary>
    /// Contenido de Dominios.xml: un elemento raíz Dominios con un elemento Dominio por dominio.
    /// </summary>
    [XmlRoot("Dominios")]
    public class DominiosCollection
    {
        [XmlElement("Dominio")]
        public List<Dominio> Dominios { get; set; }
    }
}
