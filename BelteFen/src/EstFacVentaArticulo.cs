/*
 * Row model for sales per article, with the current period's figures set beside the same figures
 * for the previous year. Descriptive columns (groups, inventory, unit, unit weight and capacity,
 * stock) have no Suma flag. Quantity, kilos, litres and base amount are summed. Average prices are
 * declared as ratios of those summed columns through Cociente. Cost price and margin percentages
 * are neither summed nor ratios.
 */
namespace BelteFen
{
    public class EstFacVentaArticulo
    {
        [ColumnaFormato(Etiqueta = "Artículo", Abre = AbreDesde.Articulo)]
        public string? Articulo { get; set; }

        [ColumnaFormato(Etiqueta = "Descripción")]
        public string? Nombre_articulo { get; set; }

        /// <summary>
        /// Codigo_grupo_habitual holds a single numeric group. GruposArticulo and
        /// NombresGruposArticulos are plain strings that can list several groups at once.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Grupo habitual")]
        public int? Codigo_grupo_habitual { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre del grupo habitual")]
        public string? Desc_grupo_habitual { get; set; }

        [ColumnaFormato(Etiqueta = "Grupos")]
        public string? GruposArticulo { get; set; }

        [ColumnaFormato(Etiqueta = "Nombres de los grupos")]
        public string? NombresGruposArticulos { get; set; }

        [ColumnaFormato(Etiqueta = "Inventario")]
        public string? EstadoInventario { get; set; }

        [ColumnaFormato(Etiqueta = "Formulado")]
        public string? Formulado { get; set; }

        [ColumnaFormato(Etiqueta = "Unidad")]
        public string? Desc_unidad_breve { get; set; }

        /// <summary>
        /// Unit weight and capacity use the quantity format but are per-unit values, so they are
        /// not summed.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Peso unitario", Tipo = TipoFormatoColumna.Cantidad)]
        public decimal? Peso_neto_unitario { get; set; }

        [ColumnaFormato(Etiqueta = "Capacidad unitaria", Tipo = TipoFormatoColumna.Cantidad)]
        public decimal? Capacidad_unitaria { get; set; }

        [ColumnaFormato(Etiqueta = "Stock actual", Tipo = TipoFormatoColumna.Cantidad)]
        public decimal? Estoc_actual { get; set; }

        [ColumnaFormato(Etiqueta = "Cantidad", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad { get; set; }

        [ColumnaFormato(Etiqueta = "Kilos", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Kilos { get; set; }

        [ColumnaFormato(Etiqueta = "Litros", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Litros { get; set; }

        [ColumnaFormato(Etiqueta = "Importe base", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe { get; set; }

        /// <summary>
        /// Cociente names a numerator and a denominator among this class's properties. For example,
        /// with Importe 1200 and Cantidad 300 the average price is 1200/300 = 4. The names in the
        /// string have to track the property names.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Precio medio", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe/Cantidad")]
        public decimal? Precio_medio { get; set; }

        /// <summary>
        /// Same numerator as Precio_medio but divided by Kilos, so an article with Importe 1200 and
        /// Kilos 600 gives 2 per kg.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Precio medio kg", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe/Kilos")]
        public decimal? Precio_medio_kg { get; set; }

        [ColumnaFormato(Etiqueta = "Precio medio litro", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe/Litros")]
        public decimal? Precio_medio_litro { get; set; }

        /// <summary>
        /// PMP has neither Suma nor Cociente, so it is shown as delivered per row.
        /// </summary>
        [ColumnaFormato(Etiqueta = "PMP", Tipo = TipoFormatoColumna.Precio)]
        public decimal? Pmp { get; set; }

        /// <summary>
        /// Margen is a per-row percentage; adding percentages across rows would mean nothing, so it
        /// carries no Suma.
        /// </summary>
        [ColumnaFormato(Etiqueta = "% margen", Tipo = TipoFormatoColumna.Porcentaje)]
        public decimal? Margen { get; set; }

        /// <summary>
        /// The previous-year block repeats the current columns one for one, and its ratio columns
        /// point only at previous-year properties.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Cantidad año ant.", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Kilos año ant.", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Kilos_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Litros año ant.", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Litros_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Importe base año ant.", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Precio medio año ant.", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_año_ant/Cantidad_año_ant")]
        public decimal? Precio_medio_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Precio medio kg año ant.", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_año_ant/Kilos_año_ant")]
        public decimal? Precio_medio_kg_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "Precio medio litro año ant.", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_año_ant/Litros_año_ant")]
        public decimal? Precio_medio_litro_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "PMP año ant.", Tipo = TipoFormatoColumna.Precio)]
        public decimal? Pmp_año_ant { get; set; }

        [ColumnaFormato(Etiqueta = "% margen año ant.", Tipo = TipoFormatoColumna.Porcentaje)]
        public decimal? Margen_año_ant { get; set; }

        /// <summary>
        /// The two difference percentages compare the period with the previous year and, like the
        /// other percentages, are not totalled.
        /// </summary>
        [ColumnaFormato(Etiqueta = "% dif. importe", Tipo = TipoFormatoColumna.Porcentaje)]
        public decimal? Pc_dif_importe { get; set; }

        [ColumnaFormato(Etiqueta = "% dif. cantidad", Tipo = TipoFormatoColumna.Porcentaje)]
        public decimal? Pc_dif_cantidad { get; set; }
    }
}
