/*
 * DTO_Situacion_Empresa wraps a single list of DTO_Compras_ventas_previsiones rows. Each row
 * carries account key and description, real and forecast amounts, derived figures and two day
 * counts.
 */
using System.Collections.Generic;



namespace Globales
{
    public class DTO_Situacion_Empresa
    {
        /// <summary>
        /// Initialised to an empty list, so a new instance never returns null from the getter
        /// unless null is later assigned through the setter.
        /// </summary>
        private List<DTO_Compras_ventas_previsiones> _ComprasVentasPrevisiones = new List<DTO_Compras_ventas_previsiones>();
        public List<DTO_Compras_ventas_previsiones> ComprasVentasPrevisiones
        {
            get => _ComprasVentasPrevisiones;
            set
            {
                // Stores the caller's list reference as is, so later changes the caller makes to
                // that list are seen through this property.
                _ComprasVentasPrevisiones = value;
            }
        }


    }

    public class DTO_Compras_ventas_previsiones
    {
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public decimal? Importe_real { get; set; }
        public decimal? Importe_prevision { get; set; }
        /// <summary>
        /// Diferencia_real, Pc_real and Pc_elevado are stored values. Nothing here computes them
        /// from Importe_real, Importe_prevision or the day counts.
        /// </summary>
        public decimal? Diferencia_real { get; set; }
        public decimal? Pc_real { get; set; }
        public decimal? Pc_elevado { get; set; }
        public int? Dias_calculo { get; set; }
        public int? Dias_reales { get; set; }


    }
}
