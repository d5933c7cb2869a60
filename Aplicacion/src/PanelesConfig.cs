using System.Collections.Generic;

namespace Aplicacion
{
    /// <summary>
    /// El contenido del fichero PaneConfig.xml de la carpeta de la aplicación: para cada pantalla
    /// (IdPantalla), el orden en que el tabulador recorre sus paneles. Lo escriben las pantallas de
    /// documentos la primera vez que se abren y lo edita ctlConfiguracionPaneles.
    /// </summary>
    public class XmlPanelesConfig
    {
        /// <summary>Nula si el fichero no tiene lista; las pantallas la crean entonces.</summary>
        public List<PanelesConfigCollection> ListaPanelesConfigCollection { get; set; }
    }

    /// <summary>Los paneles de una pantalla.</summary>
    public class PanelesConfigCollection
    {
        public string IdPantalla { get; set; }

        public List<paneConfig> Paneles { get; set; } = new List<paneConfig>();
    }

    /// <summary>
    /// Un panel: su nombre en la pantalla, el texto que ve el usuario, su lugar en el recorrido,
    /// si el tabulador se detiene en él y el control que recibe el foco dentro de él.
    /// </summary>
    public class paneConfig
    {
        public int Id { get; set; }

        public string Nombre { get; set; }

        public string NombreFormal { get; set; }

        public byte Orden { get; set; }

        public bool TabStop { get; set; }

        public string Control { get; set; }
    }
}
