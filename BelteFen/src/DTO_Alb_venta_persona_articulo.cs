/*
 * Defines two flat result rows with the same article columns: quantity out, pending sales-order
 * quantity, stock, stock days, mean price and amount, plus the quantity out in kilograms and
 * litres. One row type adds the client code and full name, and the other carries only the article
 * columns.
 */
namespace BelteFen
{
    public class DTO_Alb_venta_persona_articulo
    {
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Cantidad_salidas { get; set; }
        public decimal? C_pend_ped_venta { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? Dias_estoc { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? Importe { get; set; }
        /// <summary>
        /// Kg and litre totals are separate nullable fields, and nothing in this class derives them
        /// from the unit weight or capacity below.
        /// </summary>
        public decimal? Cantidad_salidas_Kg { get; set; }
        public decimal? Cantidad_salidas_litros { get; set; }
        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Formulado { get; set; }

    }

    /// <summary>
    /// Has the same columns as the class above minus Codigo_cliente and NombreCompleto, so a row of
    /// that class can be copied field by field into this one.
    /// </summary>
    public class DTO_Alb_venta_Articulo
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Cantidad_salidas { get; set; }
        public decimal? C_pend_ped_venta { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? Dias_estoc { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Cantidad_salidas_Kg { get; set; }
        public decimal? Cantidad_salidas_litros { get; set; }
        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Formulado { get; set; }
    }
}
