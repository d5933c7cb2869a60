/*
 * Holds one delivery note with its accounting account and description and the invoices' accounts
 * joined in one string. Its base amount is split into invoiced inside the period, invoiced outside
 * it, total invoiced and not yet invoiced.
 */
using System;

namespace BelteFen
{
    public class DTO_ImportesFacturadosPorDocumentoCuentaContable
    {
        public DateTime? Fecha { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Cuenta_contable_albaran { get; set; }
        public string Desc_cc_albaran { get; set; }
        public string Cuentas_contables_facturas { get; set; }
        public decimal? Importe_base_albaran { get; set; }
        public decimal? Importe_facturado_periodo { get; set; }
        public decimal? Importe_facturado_fuera_periodo { get; set; }
        public decimal? Importe_total_facturado { get; set; }
        public decimal? Importe_sin_facturar { get; set; }


    }
}
