using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Existencias de un artículo a una fecha y la fecha de su último movimiento.
    /// </summary>
    [Serializable]
    public class ExistenciasArticuloFecha
    {
        public string CodigoArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Existencias { get; set; }
        public DateTime? Fecha_ultimo_movimiento { get; set; }
        /// <summary>
        /// Existencias por lote del artículo; se cargan al desplegar su fila.
        /// </summary>
        public List<ExistenciasArticuloFechaLote> ListExistenciasArticuloFechaLote { get; set; }
    }
}
