using BelteFen;
using Globales;
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Campos para el inventario de los movimientos
    /// </summary>
    [Serializable]
    public class InventarioMovsCampos
    {
        /// <summary>
        /// Líneas devueltas con los movimientos
        /// </summary>
        private List<InventarioMovsLineaService> _lineas;
        /// <summary>
        /// Líneas de la respuesta del servicio
        /// </summary>
        public List<InventarioMovsLineaService> Lineas
        {
            // The list is created the first time it is read, so this getter never returns null,
            // even after null is assigned.
            get { return _lineas ?? (_lineas = new List<InventarioMovsLineaService>()); }
            // Assigning null only clears the field. The next read creates a new empty list in its
            // place.
            set { _lineas = value; }
        }

        /// <summary>
        /// Fecha inicio movimientos
        /// </summary>
        public DateTime FechaInicio { get; set; }

        /// <summary>
        /// Fecha fin movimientos
        /// </summary>
        public DateTime FechaFin { get; set; }
    }
}
