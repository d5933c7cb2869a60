/*
 * Two serializable data holders describe stock of an article. The first gives quantity, modified
 * quantity, lot dates, price and last-movement date per centre, warehouse, article and lot, and
 * can carry a list of the second. The second records one document movement with its series, type,
 * number, date, quantity and person. Neither class holds logic.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    [Serializable]
    public class ExistenciasArticuloFechaLote
    {
        public int Fk_centro { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public int? Añada { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Both quantities start at zero rather than unset, so a new instance reads as empty stock.
        /// </summary>
        public decimal Cantidad { get; set; } = 0;
        public decimal Cantidad_modificada { get; set; } = 0;
        public DateTime? Fecha_ultimo_movimiento { get; set; }
        public DateTime? Fecha_caducidad_lote { get; set; }

        public List<ExistenciasArticuloFechaLoteMovimiento> ListExistenciasArticuloFechaLote { get; set; }

        public decimal? Precio { get; set; }
        public DateTime? Fecha_lote { get; set; }

    }

    [Serializable]
    public class ExistenciasArticuloFechaLoteMovimiento
    {
        public int Fk_centro { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public string Serie { get; set; }
        public long? Documento { get; set; }
        public string Tipo_documento { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public decimal Cantidad { get; set; }
        public string Fk_persona { get; set; }
        public string NombrePersona { get; set; }
    }
}
