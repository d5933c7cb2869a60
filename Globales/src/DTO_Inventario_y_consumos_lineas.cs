/*
 * Holds one line made of a timestamp, article, lot, document identifiers, a quantity and three
 * label numbers as plain properties, without validation.
 */
using System;

namespace Globales
{
    public class DTO_Inventario_y_consumos_lineas
    {
        public DateTime Fecha_hora { get; set; }
        public string? Fk_articulo { get; set; }
        public string? Lote { get; set; }
        public string? SerieTipoDoc { get; set; }
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// The three label values are independent nullable longs, and nothing here relates them to
        /// one another.
        /// </summary>
        public long? Etiqueta_desde { get; set; }
        public long? Etiqueta_hasta { get; set; }
        public long? Etiqueta_cantidad_salto { get; set; }
    }
}
