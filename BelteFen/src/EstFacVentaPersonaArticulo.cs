/*
 * Row model for sales broken down by client and article. Client data (location, usual tariff)
 * repeats on every article row of that client. Quantity, base amount and margin amount are summed.
 * The average price is a ratio of the summed amount and quantity, while cost price and margin
 * percentage are shown per row only.
 */
namespace BelteFen
{
    public class EstFacVentaPersonaArticulo
    {
        [ColumnaFormato(Etiqueta = "Cliente", Abre = AbreDesde.Persona)]
        public string? Codigo_persona { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre")]
        public string? Nombre_persona { get; set; }

        [ColumnaFormato(Etiqueta = "País")]
        public string? Pais { get; set; }

        [ColumnaFormato(Etiqueta = "Provincia")]
        public string? Provincia { get; set; }

        [ColumnaFormato(Etiqueta = "Municipio")]
        public string? Municipio { get; set; }

        /// <summary>
        /// The usual tariff code is a byte, so it holds values 0 to 255; its description sits in
        /// the next column.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Tarifa habitual")]
        public byte? Tarifa_habitual { get; set; }

        [ColumnaFormato(Etiqueta = "Nombre de la tarifa")]
        public string? Desc_tarifa_habitual { get; set; }

        [ColumnaFormato(Etiqueta = "Artículo", Abre = AbreDesde.Articulo)]
        public string? Articulo { get; set; }

        [ColumnaFormato(Etiqueta = "Descripción")]
        public string? Nombre_articulo { get; set; }

        [ColumnaFormato(Etiqueta = "Formulado")]
        public string? Formulado { get; set; }

        [ColumnaFormato(Etiqueta = "Cantidad", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
        public decimal? Cantidad { get; set; }

        [ColumnaFormato(Etiqueta = "Importe base", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe { get; set; }

        [ColumnaFormato(Etiqueta = "Precio medio", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe/Cantidad")]
        public decimal? Precio_medio { get; set; }

        /// <summary>
        /// The label ties this cost price to the end date of the queried range rather than to each
        /// sale.
        /// </summary>
        [ColumnaFormato(Etiqueta = "PMP a fecha fin", Tipo = TipoFormatoColumna.Precio)]
        public decimal? Pmp { get; set; }

        /// <summary>
        /// Pc_margen is a percentage and is not totalled. Importe_margen is the same margin as an
        /// amount and carries Suma, so a total margin is available only in amount form.
        /// </summary>
        [ColumnaFormato(Etiqueta = "% margen sobre venta", Tipo = TipoFormatoColumna.Porcentaje)]
        public decimal? Pc_margen { get; set; }

        [ColumnaFormato(Etiqueta = "Importe del margen", Tipo = TipoFormatoColumna.Importe, Suma = true)]
        public decimal? Importe_margen { get; set; }
    }
}
