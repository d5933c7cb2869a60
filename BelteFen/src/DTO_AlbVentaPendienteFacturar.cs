/*
 * Holds one sales delivery-note line keyed by series type, series, number and line, with its
 * client and article; quantity and base amount each appear in full and as the part still pending
 * invoicing.
 */
using System;

namespace BelteFen
{
    public class DTO_AlbVentaPendienteFacturar
    {
        public string SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Every field is nullable, including the number and line that make up the key.
        /// </summary>
        public long? Numero { get; set; }
        public short? Linea { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_pendiente_facturar { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_pendiente_facturar { get; set; }
        public int? Fk_centro { get; set; }
    }
}
