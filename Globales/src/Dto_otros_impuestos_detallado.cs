/*
 * Serializable per-document line with the same tax figures as the grouped version. It adds
 * document date, series and number, the person and the article, so each row traces a tax amount
 * back to the document it came from.
 */
using System;

namespace Globales
{
    [System.Serializable]
    public class Dto_otros_impuestos_detallado
    {
        public DateTime? Fecha_doc { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// A non-nullable long, so an unset row reads 0 here rather than null.
        /// </summary>
        public long Numero_doc { get; set; }
        public string Persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
        public short Codigo_impuesto { get; set; }
        public string Desc_impuesto { get; set; }
        public decimal? Cantidad_articulo { get; set; }
        public decimal? Cantidad_impuesto { get; set; }
        public decimal? Precio_impuesto { get; set; }
        public decimal? Total_importe_impuesto { get; set; }
    }
}
