/*
 * Per person and article row with quantity and amount, the person's usual tariff, mean sale price,
 * Pmp and last general price. Margins are given as percentages over sale and over purchase and as
 * amounts, each worked against both Pmp and the last price. Article group fields and the person's
 * location fields close the row.
 */
namespace BelteFen
{
    /// <summary>
    /// Otra Clase necesaria para informe de venta por Embotellador
    /// </summary>
    public class PersonaArticuloImportesCantidadMargenes
    {
        public string Codigo_persona { get; set; }

        public string Nombre_persona { get; set; }

        public string Articulo { get; set; }

        public string Nombre_articulo { get; set; }

        public decimal? Cantidad { get; set; }

        public decimal? Importe { get; set; }

        public byte? Tarifa_habitual { get; set; }

        public string Desc_Tarifa_habitual { get; set; }

        public decimal? Precio_medio { get; set; }

        public decimal? PMP { get; set; }

        public decimal? Ult_precio_general { get; set; }

        /// <summary>
        /// There are four percentage margins, over sale or over purchase, each against Pmp or the
        /// last general price; they are stored only and not computed here.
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
