/*
 * Campaign totals for annex IE: opening stock, entries, exits and month-end stock, exits for the
 * previous and the current month split between own packing and other entities, and olives milled,
 * pomace obtained and pomace shipped out. Every value is a nullable decimal, so a missing figure
 * stays null rather than zero.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIE_DatosGeneralesDTO
    {
        public decimal? Existencias_inicio_campaña { get; set; }
        public decimal? Entradas_total_campaña { get; set; }
        public decimal? Salidas_total_campaña { get; set; }
        public decimal? Existencias_final_mes { get; set; }
        public decimal? Anterior_salida_envasadora_propia { get; set; }
        public decimal? Anterior_salida_otras_entidades { get; set; }
        public decimal? Mes_actual_salida_envasadora_propia { get; set; }
        public decimal? Mes_actual_salida_otras_entidades { get; set; }
        public decimal? Total_molturado_campanya { get; set; }
        public decimal? Total_orujo_obtenido_campanya { get; set; }
        public decimal? Total_orujo_salidas_campanya { get; set; }
        public decimal? Total_aceituna_campanya { get; set; }
    }
}
