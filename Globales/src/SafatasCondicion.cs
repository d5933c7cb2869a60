using System;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de gestiones de safatas
    /// </summary>
    [Serializable]
    public class SafatasCondicion
    {
        /// <summary>
        /// Serie
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Cooperativa
        /// </summary>
        public string Cooperativa { get; set; }

        /// <summary>
        /// Número desde
        /// </summary> 
        public long NumeroDesde { get; set; }

        /// <summary>
        /// Número hasta
        /// </summary> 
        public long NumeroHasta { get; set; }

        /// <summary>
        /// Fecha desde
        /// </summary>
        public DateTime FechaDesde { get; set; }

        /// <summary>
        /// Fecha hasta
        /// </summary>
        public DateTime FechaHasta { get; set; }
    }
}
