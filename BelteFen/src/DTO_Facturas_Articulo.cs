/*
 * Per-article row comparing invoiced figures for a period with the previous year. Each current
 * field (quantity, mean price per unit, per kg and per litre, base amount, kg and litre
 * quantities, Pmp and margin) has a twin with the _año_ant suffix, and two percentage differences
 * follow.
 */
namespace BelteFen
{
    public class DTO_Facturas_Articulo
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        /// <summary>
        /// A la base de datos se trae como articulo.grupo_habitual
        /// </summary>
        public int? Codigo_grupo_habitual { get; set; }

        /// <summary>
        /// A la base de datos se trae como articulogrupo.descripcion
        /// </summary>
        public string Desc_grupo_habitual { get; set; }

        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }

        public string EstadoInventario { get; set; }

        public decimal? Cantidad { get; set; }
        public decimal? Estoc_actual { get; set; }

        public decimal? Precio_medio { get; set; }
        public decimal? Precio_medio_kg { get; set; }
        public decimal? Precio_medio_litro { get; set; }

        /// <summary>
        /// ColumnaFormato sets the column label shown for Importe so it reads as a base amount; its
        /// prior-year twin below does the same.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Importe base")]
        public decimal? Importe { get; set; }
        public decimal? Cantidad_Kg { get; set; }
        public decimal? Cantidad_litros { get; set; }
        public decimal? Pmp { get; set; }
        public decimal? Margen { get; set; }

        /// <summary>
        /// The prior-year twins start here, in the same order as the current-year block above.
        /// </summary>
        public decimal? Cantidad_año_ant { get; set; }
        public decimal? Precio_medio_año_ant { get; set; }
        public decimal? Precio_medio_kg_año_ant { get; set; }
        public decimal? Precio_medio_litro_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Importe base año ant")]
        public decimal? Importe_año_ant { get; set; }
        public decimal? Cantidad_Kg_año_ant { get; set; }
        public decimal? Cantidad_litros_año_ant { get; set; }
        public decimal? Pmp_año_ant { get; set; }
        public decimal? Margen_año_ant { get; set; }

        /// <summary>
        /// Percentage differences between the current and prior-year amount and quantity; they are
        /// only stored, not computed here.
        /// </summary>
        public decimal? Pc_dif_importe { get; set; }
        public decimal? Pc_dif_cantidad { get; set; }

        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Formulado { get; set; }
    }
}
