using System;

namespace Globales
{
    /// <summary>
    /// Clase utilizada para clasificar pedidos por serie, número y prioridad
    /// </summary>
    [Serializable]
    public class SerieNumeroPrioridadDTO
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        /// <summary>
        /// No range is enforced on Prioridad here.
        /// </summary>
        public int Prioridad { get; set; }
    }
}
