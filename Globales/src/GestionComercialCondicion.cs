using System;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página del CRM
    /// </summary>
    [Serializable]
    public class GestionComercialCondicion
    {
        /// <summary>
        /// Fecha desde al filtro
        /// </summary>
        public DateTime Desde_Fecha { get; set; }

        /// <summary>
        /// Fecha hasta al filtro
        /// </summary>
        public DateTime Hasta_Fecha { get; set; }
    }
}
