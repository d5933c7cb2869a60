/*
 * Monthly annex II figures for one company and campaign month. Alm_ fields track stock, entries
 * and exits, third-party stock, olives and pomace. Env_ fields track bulk and packed oil, most of
 * them in _ve and _v pairs that hold the same measure once per suffix. Every figure is a nullable
 * decimal, and no field is computed from the others, so totals must be filled in by whoever builds
 * the row.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIIDTO
    {
        /// <summary>
        /// Campaign, company and month come as int keys, each with its text description beside it.
        /// </summary>
        public int Campaña { set; get; }
        public string Desc_campaña { set; get; }
        public int Fk_empresa { set; get; }
        public string Desc_empresa { set; get; }
        public string Desc_mes { set; get; }
        public int Mes { set; get; }
        /// <summary>
        /// Two opening-stock figures are kept, one plain and one qualified by month.
        /// </summary>
        public decimal? Alm_existencias_iniciales { set; get; }
        public decimal? Alm_existencias_iniciales_mes { set; get; }
        /// <summary>
        /// Alm_ entries by source are oil produced, oil acquired into deposit, and adjustments.
        /// Alm_total_entradas_mes holds their monthly total as supplied.
        /// </summary>
        public decimal? Alm_entrada_aceite_producido { set; get; }
        public decimal? Alm_entrada_aceite_adquirido_deposito { set; get; }        
        public decimal? Alm_entrada_ajustes { set; get; }
        public decimal? Alm_total_entradas_mes { set; get; }                      
        /// <summary>
        /// Alm_ exits by destination are own packing, national, export and adjustments, followed by
        /// the monthly exit total and the month-end stock.
        /// </summary>
        public decimal? Alm_salida_envasadora_propia { set; get; }
        public decimal? Alm_salida_nacional { set; get; }
        public decimal? Alm_salida_exportacion { set; get; }
        public decimal? Alm_salida_ajustes { set; get; }
        public decimal? Alm_total_salidas_mes { set; get; }
        public decimal? Alm_existencias_final_mes { set; get; }
        /// <summary>
        /// Third-party stock at the start and at the end of the month, kept apart from own stock.
        /// </summary>
        public decimal? Alm_exis_inicio_mes_terceros { set; get; }
        public decimal? Alm_exis_fin_mes_terceros { set; get; }
        /// <summary>
        /// Olives received and milled, and pomace produced and shipped out, during the month.
        /// </summary>
        public decimal? Aceituna_entrada { set; get; }
        public decimal? Aceituna_molturada { set; get; }
        public decimal? Orujo_producido { set; get; }
        public decimal? Orujo_salido { set; get; }
        /// <summary>
        /// Env_ opening stock split into bulk (granel) and packed (envasado), each in _ve and _v
        /// pairs, followed by the opening totals.
        /// </summary>
        public decimal? Env_inicial_granel_ve { set; get; }
        public decimal? Env_inicial_granel_v { set; get; }
        public decimal? Env_inicial_envasado_ve { set; get; }
        public decimal? Env_inicial_envasado_v { set; get; }
        public decimal? Env_total_inicial_mes_ve { set; get; }
        public decimal? Env_total_inicial_mes_v { set; get; }        
        /// <summary>
        /// Env_ entries from the Alm_ side and the monthly entry totals. Internal sales and
        /// purchases are single fields without the _ve and _v split.
        /// </summary>
        public decimal? Env_entrada_almazara_ve { set; get; }
        public decimal? Env_entrada_almazara_v { set; get; }
        public decimal? Env_total_entradas_mes_ve { set; get; }        
        public decimal? Env_total_ventas_internas { set; get; }
        public decimal? Env_total_compras_internas { set; get; }
        public decimal? Env_total_entradas_mes_v { set; get; }
        /// <summary>
        /// Env_ exits by form (bulk or packed) and by market (national or export), each in _ve and
        /// _v pairs, followed by the exit totals.
        /// </summary>
        public decimal? Env_salida_granel_nacional_ve { set; get; }
        public decimal? Env_salida_granel_nacional_v { set; get; }
        public decimal? Env_salida_granel_exportacion_ve { set; get; }
        public decimal? Env_salida_granel_exportacion_v { set; get; }
        public decimal? Env_salida_envasado_nacional_ve { set; get; }
        public decimal? Env_salida_envasado_nacional_v { set; get; }
        public decimal? Env_salida_envasado_exportacion_ve { set; get; }
        public decimal? Env_salida_envasado_exportacion_v { set; get; }
        public decimal? Env_total_salidas_mes_ve { set; get; }
        public decimal? Env_total_salidas_mes_v { set; get; }
        /// <summary>
        /// Entry and exit adjustments and acquired oil for bulk stock, then entry and exit
        /// adjustments for packed stock.
        /// </summary>
        public decimal? Env_ajustes_entradas_ve_granel { set; get; }
        public decimal? Env_ajustes_entradas_v_granel { set; get; }
        public decimal? Env_ajustes_salidas_ve_granel { set; get; }
        public decimal? Env_ajustes_salidas_v_granel { set; get; }
        public decimal? Env_aceite_adquirido_ve_granel { set; get; }
        public decimal? Env_aceite_adquirido_v_granel { set; get; }
        public decimal? Env_ajustes_entradas_ve_envasado { set; get; }
        public decimal? Env_ajustes_entradas_v_envasado { set; get; }
        public decimal? Env_ajustes_salidas_ve_envasado { set; get; }
        public decimal? Env_ajustes_salidas_v_envasado { set; get; }
        /// <summary>
        /// Month-end stock for bulk and for packed oil, followed by the month-end totals.
        /// </summary>
        public decimal? Env_existencias_final_granel_ve { set; get; }
        public decimal? Env_existencias_final_granel_v { set; get; }
        public decimal? Env_existencias_final_envasado_ve { set; get; }
        public decimal? Env_existencias_final_envasado_v { set; get; }
        public decimal? Env_total_final_mes_ve { set; get; }
        public decimal? Env_total_final_mes_v { set; get; }
        /// <summary>
        /// Losses on bulk oil when packing, and bulk oil used for packing, which the next four
        /// fields break down into own and acquired oil.
        /// </summary>
        public decimal? Env_mermas_granel_al_envasar_ve { set; get; }
        public decimal? Env_mermas_granel_al_envasar_v { set; get; }
        public decimal? Env_granel_gastado_envasar_ve { set; get; }
        public decimal? Env_granel_gastado_envasar_v { set; get; }
        public decimal? Env_granel_gastado_envasar_ve_detalle_propio { set; get; }
        public decimal? Env_granel_gastado_envasar_v_detalle_propio { set; get; }
        public decimal? Env_granel_gastado_envasar_ve_detalle_adquirido { set; get; }
        public decimal? Env_granel_gastado_envasar_v_detalle_adquirido { set; get; }
        /// <summary>
        /// Quantity packed during the month, in the same _ve and _v pair.
        /// </summary>
        public decimal? Env_envasado_mes_ve { set; get; }
        public decimal? Env_envasado_mes_v { set; get; }

    }
}
