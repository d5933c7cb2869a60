/*
 * Plain data holder for person, amount, account, document, date and concept fields with no
 * behaviour. Every value-typed property is nullable, so an unset one reads as null rather than
 * zero.
 */
using System;

namespace Globales.ClasesGlobales.Vencimientos
{
    public class VencimientoDTO
    {
        public string Fk_persona { get; set; }
        public string NombrePersona { get; set; }
        public decimal? Importe { get; set; }
        public string IbanCuentaEmpresa { get; set; }
        public decimal? CobroPago { get; set; }
        public string SerieDocumento { get; set; }
        public long? NumeroDocumento { get; set; }
        public string SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }
        public int? FkFormaPago { get; set; }
        public string Concepto { get; set; }
    }
}
