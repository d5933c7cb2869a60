/*
 * Holds one flat row of sales line data, with document, centre, customer, item, group and location
 * values side by side and no behaviour of its own. Almost every value-type property is nullable,
 * so any field can be absent rather than forced to zero or false.
 */
using System;

namespace BelteFen
{
    public class PBIAlbVentaLineas
    {
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Codigo_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Importe_bruto, Cantidad and Precio_medio are stored independently, and nothing here
        /// computes one from the others.
        /// </summary>
        public decimal? Importe_bruto { get; set; }
        public decimal? Cantidad { get; set; }
        public int? Codigo_agrupacion { get; set; }
        public string Descripcion_grupo { get; set; }
        public bool? Socio { get; set; }
        public bool? Factura { get; set; }
        public string Panell_pbi { get; set; }
        public string Color_articulo { get; set; }
        public bool? Estadistica_powerbi_g { get; set; }
        public string Pais { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public string Descripcion_personas_grupo { get; set; }
        public decimal? Precio_medio { get; set; }
        public string Envase { get; set; }
        public string Do { get; set; }
    }
}
