/*
 * Serializable row keyed by accounting account, distribution code, section and campaign, each with
 * its description. It carries a total amount plus separate amounts for sales invoices, purchase
 * invoices and settlements.
 */
namespace Globales
{
    [System.Serializable()]
    public class Dto_se_cuentas_contables_repartos
    {
        public string Cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public short? Codigo_reparto { get; set; }
        public string Desc_codigo_reparto { get; set; }
        public int? Seccion { get; set; }
        public string Desc_seccion { get; set; }
        public int? Campaña { get; set; }
        public string Desc_campaña { get; set; }

        /// <summary>
        /// The class does not sum the three amounts below into this total, so each one holds
        /// whatever the filler sets.
        /// </summary>
        public decimal? Importe_total { get; set; }
        public decimal? Importe_fac_venta { get; set; }
        public decimal? Importe_fac_compra { get; set; }
        public decimal? Importe_liquidaciones { get; set; }
    }
}
