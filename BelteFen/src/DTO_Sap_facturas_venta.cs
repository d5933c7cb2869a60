/*
 * Flat record of one sale-invoice line that holds invoice-level values (series, number, dates,
 * document class, currency, gross total, header customer) beside line-level ones (position
 * company, ledger account, debit/credit marker, line amount, tax indicators, profit and cost
 * centres, line customer). Every property is a string or a nullable value, so anything not filled
 * reads as null.
 */
namespace BelteFen
{
    public class DTO_Sap_facturas_venta
    {
        public string Serie { get; set; }
        public long? Numero { get; set; }
        /// <summary>
        /// Linea and NumSecuencia are separate nullable counters next to Serie and Numero.
        /// </summary>
        public int? Linea { get; set; }
        public int? NumSecuencia { get; set; }
        public int? Sociedad { get; set; }
        public int? Operacion { get; set; }
        public string ClienteCab { get; set; }
        public string Referencia { get; set; }
        public System.DateTime? FechaDocumento { get; set; }
        public System.DateTime? FechaContabilizacion { get; set; }
        public string ClaseDocumento { get; set; }
        public string TextoCabecera { get; set; }
        public string Moneda { get; set; }
        public decimal? ImporteBrutoFactura { get; set; }
        public string Via_pago_SAP { get; set; }
        public int? SociedadPos { get; set; }
        public string CuentaMayor { get; set; }
        public string TextoPosicion { get; set; }
        public string DebeHaber { get; set; }
        public decimal? ImportePosBruto { get; set; }
        public string IndicadorImpuestos { get; set; }
        public string IndicadorImpuestosNoUE { get; set; }
        public string CentroBeneficio { get; set; }
        public string CentroCoste { get; set; }
        public string ClientePos { get; set; }
        public string Articulo { get; set; }
        public int? Fk_empresa { get; set; }
        public string Pais_iso2 { get; set; }
        public string Cliente { get; set; }
        /// <summary>
        /// The Desc_ properties hold text next to the matching codes, such as Desc_articulo beside
        /// Articulo and Desc_empresa beside Fk_empresa.
        /// </summary>
        public string Desc_articulo { get; set; }
        public string Desc_persona { get; set; }
        public int? Iva_solrelor { get; set; }
        public string Desc_iva_solrelor { get; set; }
        public int? Forma_pago_solrelor { get; set; }
        public string Desc_forma_pago_solrelor { get; set; }
        public string Desc_empresa { get; set; }
    }
}
