namespace Globales
{
    public class Impresora
    {
        /// <summary>
        /// Propiedad que obtiene/establece el nombre de la Impresora.
        /// </summary>
        /// <value>Este parámetro recibe el nombre asignado en configración de dispositivos con el que se guarda la impresora en local
        /// Es el que se debe utilizar para seleccionar la impresora en archivos barTender.</value>
        public string NombreImpresora { get; set; }

        /// <summary>
        /// Propiedad que obtiene/establece el Puerto de la Impresora.
        /// </summary>
        /// <value>Es la ruta completa del puerto.
        /// Ej "WSD-http://192.168.2.6:5357/52d90b53-89b2-11eb-8356-109836fa014c"
        /// "WSD-http://192.168.2.6:5357/3117cc9d-eafe-5c1a-89af-c3b30eae7452"
        /// /// Destiñar ejecutar un documento imprimiento en cascada en Conifguración de dispositivos e impresoras (cuando lo imprime se puede ver la ruta con la que se conecta)
        /// </value>
        public string Puerto { get; set; }
    }
}
