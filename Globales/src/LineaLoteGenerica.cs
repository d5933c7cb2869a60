/*
 * A serializable lot line holding centre, article, warehouse, lot codes, quantity, lot date,
 * person and a related key with its description, as plain properties.
 */
using System;

namespace Globales
{
    [Serializable]
    public class LineaLoteGenerica
    {
        public int? Centro { get; set; }
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Cantidad and FechaLote are non-nullable, so an unset line reports 0 and
        /// DateTime.MinValue, not null.
        /// </summary>
        public decimal Cantidad { get; set; }
        public DateTime FechaLote { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
    }
}
