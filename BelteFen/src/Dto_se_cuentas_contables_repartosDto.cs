/*
 * Row pairing an accounting account with a reparto code, a section and a campaign, plus amount
 * totals split by source: sales invoices, purchase invoices, liquidations and journal entries.
 */
using System;

namespace BelteFen
{
    public class Dto_se_cuentas_contables_repartosDto
    {
        /// <summary>
        /// PK
        /// </summary>
        public string Cuenta_contable { get; set; }

        public string Desc_cuenta_contable { get; set; }

        /// <summary>
        /// PK
        /// </summary>
        public Nullable<short> Codigo_reparto { get; set; }

        public string Desc_codigo_reparto { get; set; }

        /// <summary>
        /// PK
        /// </summary>
        public Nullable<int> Seccion { get; set; }

        public string Desc_seccion { get; set; }

        /// <summary>
        /// PK
        /// </summary>
        public Nullable<int> Campaña { get; set; }

        public string Desc_campaña { get; set; }
        /// <summary>
        /// Importe_total sits beside the per-source amounts, and nothing in this type computes it
        /// from them; each amount may be null.
        /// </summary>
        public Nullable<decimal> Importe_total { get; set; }

        public Nullable<decimal> Importe_fac_venta { get; set; }

        public Nullable<decimal> Importe_fac_compra { get; set; }

        public Nullable<decimal> Importe_liquidaciones { get; set; }
        public Nullable<decimal> Importe_asientos { get; set; }
    }
}
