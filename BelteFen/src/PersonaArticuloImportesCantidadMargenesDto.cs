/*
 * Holds one person and item summary with quantity, amount, tariff and average prices. It also
 * carries margin percentages and amounts against two bases, PMP and the last general price, plus
 * location fields.
 */
namespace BelteFen
{
    public class PersonaArticuloImportesCantidadMargenesDto
    {
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        /// <summary>
        /// Tarifa_habitual is a byte code, and its text travels separately in Desc_Tarifa_habitual.
        /// </summary>
        public byte? Tarifa_habitual { get; set; }
        public string Desc_Tarifa_habitual { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? PMP { get; set; }
        public decimal? Ult_precio_general { get; set; }
        /// <summary>
        /// The four percentages and two margin amounts are plain values; nothing here computes them
        /// from Precio_medio, PMP or Ult_precio_general.
        /// </summary>
        public decimal? Pc_margen_sobre_venta_pmp { get; set; }
        public decimal? Pc_margen_sobre_venta_ult_precio { get; set; }
        public decimal? Pc_margen_sobre_compra_pmp { get; set; }
        public decimal? Pc_margen_sobre_compra_ult_precio { get; set; }
        public decimal? Importe_margen_pmp { get; set; }
        public decimal? Importe_margen_ult_precio { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public string Pais { get; set; }
        public string Municipio { get; set; }
        public string Provincia { get; set; }
        public string Formulado { get; set; }
    }
}
