/*
 * Flat row of article needs per centre: identification and unit data, current and reserved stock,
 * consumption over several windows, days of stock, forecasts and period figures. Every member is a
 * nullable auto-property except Articulo, and none is computed from another. Whoever fills the row
 * must keep related figures consistent, for example Dias_estoc values against the Consumo and
 * Estoc values.
 */
namespace BelteFen
{
    public class NecesidadesModelo3Dto
    {
        /// <summary>
        /// The only non-nullable member; null! means it stays null until set.
        /// </summary>
        public string Articulo { get; set; } = null!;

        public string? Desc_articulo { get; set; }

        public string? Fk_envase { get; set; }

        public int? Centro { get; set; }

        public string? Desc_centro { get; set; }

        public string? Desc_unidad { get; set; }

        public string? Desc_unidad_breve { get; set; }

        /// <summary>
        /// Nullable short, so an unknown type is null rather than zero.
        /// </summary>
        public short? Tipo_articulo { get; set; }

        public string? Desc_tipo_articulo { get; set; }

        public string? Fk_articulo_agrupacion { get; set; }

        public string? Desc_articulo_agrupacion { get; set; }

        public string? Codigo_secundario { get; set; }

        public decimal? Capacidad { get; set; }

        public decimal? Peso_neto { get; set; }

        public decimal? Estoc_minimo { get; set; }

        /// <summary>
        /// Stock and availability figures come in pairs with a _TC twin; the DTO stores both side
        /// by side without relating them.
        /// </summary>
        public decimal? Estoc_actual { get; set; }

        public decimal? Estoc_actual_TC { get; set; }

        public decimal? C_reservada_produccion { get; set; }

        public decimal? C_prevista_prod { get; set; }

        public decimal? C_pedida_a_prov { get; set; }

        public decimal? C_reservada_venta { get; set; }

        public decimal? Cantidad_disponible { get; set; }

        public decimal? Cantidad_disponible_TC { get; set; }

        public decimal? Cantidad_virtual_futura { get; set; }

        public decimal? Cantidad_virtual_futura_TC { get; set; }

        /// <summary>
        /// Consumption windows of 12, 6, 3 and 1 months plus a combined one; each has a KG_
        /// counterpart below, also filled independently.
        /// </summary>
        public decimal? Consumo_12M { get; set; }

        public decimal? Consumo_6M { get; set; }

        public decimal? Consumo_3M { get; set; }

        public decimal? Consumo_1M { get; set; }

        public decimal? Consumo_3M_mas_año_anterior { get; set; }

        public decimal? KG_Consumo_12M { get; set; }

        public decimal? KG_Consumo_6M { get; set; }

        public decimal? KG_Consumo_3M { get; set; }

        public decimal? KG_Consumo_1M { get; set; }

        public decimal? KG_Consumo_3M_mas_año_anterior { get; set; }

        /// <summary>
        /// Days-of-stock values per window, each with _futuro and _TC variants; nothing here
        /// derives them, so a null stays null rather than being computed.
        /// </summary>
        public decimal? Dias_estoc_12M { get; set; }

        public decimal? Dias_estoc_12M_futuro { get; set; }

        public decimal? Dias_estoc_12M_TC { get; set; }

        public decimal? Dias_estoc_12M_TC_futuro { get; set; }

        public decimal? Dias_estoc_6M { get; set; }

        public decimal? Dias_estoc_6M_futuro { get; set; }

        public decimal? Dias_estoc_3M { get; set; }

        public decimal? Dias_estoc_3M_futuro { get; set; }

        public decimal? Dias_estoc_3M_TC { get; set; }

        public decimal? Dias_estoc_3M_TC_futuro { get; set; }

        public decimal? Dias_estoc_1M { get; set; }

        public decimal? Dias_estoc_1M_futuro { get; set; }

        public decimal? Dias_estoc_1M_TC { get; set; }

        public decimal? Dias_estoc_1M_TC_futuro { get; set; }

        public decimal? Dias_estoc_3M_mas_año_anterior { get; set; }

        public decimal? Dias_estoc_3M_mas_año_anterior_futuro { get; set; }

        public decimal? Dias_estoc_3M_mas_año_anterior_TC { get; set; }

        public decimal? Dias_estoc_3M_mas_año_anterior_TC_futuro { get; set; }

        /// <summary>
        /// Forecasts are separate inputs; they do not feed the days-of-stock fields within this
        /// class.
        /// </summary>
        public decimal? Prevision_12M { get; set; }

        public decimal? Prevision_3M { get; set; }

        public decimal? Prevision_1M { get; set; }

        public decimal? Prevision_personalizada { get; set; }

        public decimal? Cantidad_diferida_total { get; set; }

        public decimal? Cantidad_pendiente_expedir { get; set; }

        public decimal? Estoc_uglibros { get; set; }

        /// <summary>
        /// Period figures sit apart from the fixed windows; their period is not defined in this
        /// class.
        /// </summary>
        public decimal? Consumo_periodo { get; set; }

        public decimal? Dias_estoc_periodo { get; set; }

        public decimal? Dias_estoc_periodo_futuro { get; set; }
    }
}
