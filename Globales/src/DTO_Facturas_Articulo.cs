/*
 * A flat holder of per-article sales figures that pairs each current-period measure with a
 * matching _año_ant field. It stores values only: averages, margins and percentage differences are
 * not computed from the other properties.
 */
using System.Runtime.CompilerServices;

namespace Globales
{
    public class DTO_Facturas_Articulo
    {

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        /// <summary>
        /// The group key is a nullable int, while GruposArticulo and NombresGruposArticulos are
        /// plain strings the class never parses.
        /// </summary>
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public string EstadoInventario { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Estoc_actual { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? Precio_medio_kg { get; set; }
        public decimal? Precio_medio_litro { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Cantidad_Kg { get; set; }
        public decimal? Cantidad_litros { get; set; }
        public decimal? Pmp { get; set; }
        public decimal? Margen { get; set; }
        /// <summary>
        /// Each _año_ant property mirrors one current property above. Adding a new measure means
        /// adding its counterpart in both blocks.
        /// </summary>
        public decimal? Cantidad_año_ant { get; set; }
        public decimal? Precio_medio_año_ant { get; set; }
        public decimal? Precio_medio_kg_año_ant { get; set; }
        public decimal? Precio_medio_litro_año_ant { get; set; }
        public decimal? Importe_año_ant { get; set; }
        public decimal? Cantidad_Kg_año_ant { get; set; }
        public decimal? Cantidad_litros_año_ant { get; set; }
        public decimal? Pmp_año_ant { get; set; }
        public decimal? Margen_año_ant { get; set; }
        /// <summary>
        /// Pc_dif_importe and Pc_dif_cantidad are stored as given, not derived from the current and
        /// _año_ant values. A zero previous-year figure therefore needs no handling here.
        /// </summary>
        public decimal? Pc_dif_importe { get; set; }
        public decimal? Pc_dif_cantidad { get; set; }
        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Formulado { get; set; }
    }
}
