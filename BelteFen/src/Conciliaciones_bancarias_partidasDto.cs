/*
 * Holds one partida under a long Fk_conciliacion. It has a Tipo byte, optional Guid references,
 * 12-character account strings, amounts, and flags for Anular_resto and Es_devolucion.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Conciliaciones_bancarias_partidasDto
    {
        public long Id { get; set; }
        public long Fk_conciliacion { get; set; }
        public byte Tipo { get; set; }
        public Nullable<System.Guid> Fk_vencimiento { get; set; }
        public Nullable<System.Guid> Fk_asiento_linea { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [StringLength(200)]
        public string Concepto { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Importe_gastos is nullable while Importe is not, so adding them with + gives null when
        /// Importe_gastos is unset; for example, 100 + null is null.
        /// </summary>
        public Nullable<decimal> Importe_gastos { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable_gastos { get; set; }
        public bool Anular_resto { get; set; }
        public Nullable<System.Guid> Fk_vencimiento_resto { get; set; }
        public bool Es_devolucion { get; set; }
        /// <summary>
        /// Vencimiento_anterior has no StringLength, so validation puts no cap on its length.
        /// </summary>
        public string Vencimiento_anterior { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha_vencimiento_nuevo { get; set; }
    }
}
