/*
 * Defines two serializable rows keyed by accounting account code and description. The first
 * compares a real amount with a forecast, in full and up to a date, with differences and
 * percentages. The second spreads the real amount over twelve numbered fields beside an unnumbered
 * one.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class DTO_Compras_ventas_previsiones
    {
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public decimal? Importe_real { get; set; }
        public decimal? Importe_prevision { get; set; }
        /// <summary>
        /// Only stored here; this class does not compute it from Importe_real and
        /// Importe_prevision.
        /// </summary>
        public decimal? Diferencia_real { get; set; }
        public decimal? Importe_prevision_fecha { get; set; }
        public decimal? Diferencia_fecha { get; set; }
        public decimal? Pc_real { get; set; }
        public decimal? Pc_elevado { get; set; }
    }

    [Serializable]
    public class DTO_Compras_ventas_previsiones_meses
    {
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }

        public decimal? Importe_real { get; set; }
        /// <summary>
        /// There are twelve numbered amounts, 1 to 12, beside the unnumbered Importe_real above.
        /// </summary>
        public decimal? Importe_real1 { get; set; }
        public decimal? Importe_real2 { get; set; }
        public decimal? Importe_real3 { get; set; }
        public decimal? Importe_real4 { get; set; }
        public decimal? Importe_real5 { get; set; }
        public decimal? Importe_real6 { get; set; }
        public decimal? Importe_real7 { get; set; }
        public decimal? Importe_real8 { get; set; }
        public decimal? Importe_real9 { get; set; }
        public decimal? Importe_real10 { get; set; }
        public decimal? Importe_real11 { get; set; }
        public decimal? Importe_real12 { get; set; }
    }
}
