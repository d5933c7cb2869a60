/*
 * Plain property bag that puts due-item fields together with liquidation and payment fields. It
 * has no logic, so any consistency between these fields is up to the code that fills them.
 */
using System;

namespace Globales.ClasesGlobales.Vencimientos
{
    public class VencimientoLiquidacionDTO
    {
        public Guid Id_vencimiento { get; set; }
        public long Id_liquidacion { get; set; }
        public long Id_pago { get; set; }
        public string Fk_persona { get; set; }
        public string NombrePersona { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_base_irpf { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? CobroPago { get; set; }
        public string SerieDocumento { get; set; }
        public long? NumeroDocumento { get; set; }
        public string SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }
        public bool? Cerrado { get; set; }
        public decimal? Importe_cobrado { get; set; }

        /// <summary>
        /// From here on most fields are not nullable, so an unfilled Seccion, Campaña or
        /// Numero_pago reads as zero and Fecha_pago as DateTime.MinValue, never as null.
        /// </summary>
        public string Serie_liquidacion { get; set; }
        /// <summary>
        /// Byte fields, so only values from 0 to 255 fit.
        /// </summary>
        public byte Clase_liquidacion { get; set; }
        public byte Tipo_liquidacion { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public int Seccion { get; set; }
        public int Campaña { get; set; }
        public int? Centro { get; set; }
        public int? Empresa { get; set; }
        public string Serie_pago { get; set; }
        public long Numero_pago { get; set; }
        public DateTime Fecha_pago { get; set; }

    }
}
