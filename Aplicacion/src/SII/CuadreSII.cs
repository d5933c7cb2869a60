/*
 * Holds the result of matching invoices known to the AEAT against local Solrelor documents: one
 * row per invoice with each side's figures, plus summary counts.
 */
using System;
using System.Collections.Generic;

namespace Aplicacion.SII
{
    /// <summary>
    /// Una fila del cuadre: una factura, en la AEAT o localmente en Solrelor, o en los dos.
    /// </summary>
    public class FilaCuadreSII
    {
        public string Clave { get; set; }
        public string Estado { get; set; }
        public string Origen { get; set; }
        public string Documento { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? FechaSolrelor { get; set; }
        public DateTime? FechaAEAT { get; set; }
        public string NIF { get; set; }
        public string Nombre { get; set; }
        public string NumeroAEAT { get; set; }
        public string TipoFacturaAEAT { get; set; }
        public string CodigosIva { get; set; }
        public decimal PcIva { get; set; }
        public decimal PcRe { get; set; }
        public decimal BaseSolrelor { get; set; }
        public decimal BaseAEAT { get; set; }
        /// <summary>
        /// Each difference is local minus AEAT, so a local base of 100 against 90 at the AEAT gives
        /// 10; a side left unset counts as zero.
        /// </summary>
        public decimal DifBase { get => BaseSolrelor - BaseAEAT; }
        public decimal CuotaSolrelor { get; set; }
        public decimal CuotaAEAT { get; set; }
        public decimal DifCuota { get => CuotaSolrelor - CuotaAEAT; }
        public decimal ReSolrelor { get; set; }
        public decimal ReAEAT { get; set; }
        public decimal DifRe { get => ReSolrelor - ReAEAT; }
        public string EstadoSIISolrelor { get; set; }
        public string DescripcionAEAT { get; set; }
    }

    /// <summary>
    /// Totals for one run of the check; both collections start empty rather than null.
    /// </summary>
    public class ResultadoCuadreSII
    {
        public int RegistrosAEAT { get; set; }
        public int AnuladosAEAT { get; set; }
        public int DocumentosSolrelor { get; set; }
        public Dictionary<string, int> DocumentosPorEstado { get; set; } = new Dictionary<string, int>();
        public List<FilaCuadreSII> Filas { get; set; } = new List<FilaCuadreSII>();
    }
}
