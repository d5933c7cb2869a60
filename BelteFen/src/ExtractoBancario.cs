/*
 * Read models for an imported bank statement and for one of its movements.
 * ExtractoBancarioConsultaDto pairs the statement's date range and its opening and closing
 * balances with import details and four movement counts. MovimientoBancarioConsultaDto carries a
 * movement's amounts, texts and state, plus an ExtractoId of the same long type as the statement's
 * Id.
 */
using System;

namespace BelteFen
{
    public class ExtractoBancarioConsultaDto
    {
        public long Id { get; set; }
        public string Cuenta { get; set; } = "";
        public long FicheroId { get; set; }
        public DateTime FechaInicial { get; set; }
        public DateTime FechaFinal { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoFinal { get; set; }
        public string Divisa { get; set; }
        public string Origen { get; set; } = "";
        public string Remitente { get; set; }
        public string Fichero { get; set; } = "";
        public DateTime ImportadoEl { get; set; }
        public string ImportadoPor { get; set; } = "";
        /// <summary>
        /// Movimientos, Pendientes, Conciliados and Descartados are stored independently; nothing
        /// here makes the last three add up to the first.
        /// </summary>
        public int Movimientos { get; set; }
        public int Pendientes { get; set; }
        public int Conciliados { get; set; }
        public int Descartados { get; set; }
    }

    public class MovimientoBancarioConsultaDto
    {
        public long Id { get; set; }
        public long ExtractoId { get; set; }
        public string Cuenta { get; set; } = "";
        public DateTime FechaOperacion { get; set; }
        public DateTime? FechaValor { get; set; }
        public string ConceptoComun { get; set; }
        public string ConceptoPropio { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Importe, ImporteConciliado and Pendiente are three stored decimals; this type does not
        /// compute Pendiente from the other two.
        /// </summary>
        public decimal ImporteConciliado { get; set; }
        public decimal Pendiente { get; set; }
        public string Estado { get; set; } = "";
        public string Documento { get; set; }
        public string Referencia1 { get; set; }
        public string Referencia2 { get; set; }
        public string Texto { get; set; }
        public bool EsDevolucion { get; set; }
        public bool Descartado { get; set; }
        public string MotivoDescarte { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Nullable, so null means no value rather than zero.
        /// </summary>
        public long? N43Antiguo { get; set; }
    }
}
