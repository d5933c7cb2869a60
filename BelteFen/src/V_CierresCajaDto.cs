// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Summarises one cash session: who opened and closed it, the opening, closing, operation and
    /// posting times, the terminal and centre, and the money figures. The money is split into cash,
    /// non-cash, till movements, delivery notes and tickets. No calculation happens here, so totals
    /// such as Importe_total_cierre are stored as supplied and are not checked against their parts.
    /// </summary>
    public class V_CierresCajaDto
    {
        public System.Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Usuario_inicia { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Usuario_cierra { get; set; }
        public System.DateTime Fecha_apertura_caja { get; set; }
        /// <summary>
        /// Fecha_apertura_caja is non-nullable and defaults to DateTime.MinValue, while
        /// Fecha_cierre_caja is nullable, so a session with no closing time holds a null close.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_cierre_caja { get; set; }
        public System.Nullable<System.DateTime> Fecha_operacion { get; set; }
        public System.Int16 Terminal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Usuario_modifica { get; set; }
        public System.Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public System.Nullable<System.Int32> Fk_centro { get; set; }
        public System.Nullable<System.DateTime> Fecha_hora_contabilizacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Usuario_Contabilizacion { get; set; }
        public System.Nullable<System.Decimal> Importe_inicial { get; set; }
        public System.Nullable<System.Decimal> Importe_entradas_efectivo { get; set; }
        public System.Nullable<System.Decimal> Importe_abonos_efectivo { get; set; }
        public System.Nullable<System.Decimal> Importe_final_caja { get; set; }
        public System.Nullable<System.Decimal> Importe_total_efectivo { get; set; }
        /// <summary>
        /// Importe_diferencia_esperado_efectivo is only stored. The class never subtracts counted
        /// from expected cash, so the difference appears only if the source supplied one.
        /// </summary>
        public System.Nullable<System.Decimal> Importe_diferencia_esperado_efectivo { get; set; }
        public System.Nullable<System.Boolean> Modificado_importe_inicial { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Num_cierre_externo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Numero_remesa_externa { get; set; }
        public System.Nullable<System.Decimal> Importe_total_no_efectivo { get; set; }
        public System.Nullable<System.Decimal> Importe_total_cierre { get; set; }
        public System.Nullable<System.Decimal> Importe_efectivo_sin_saldo_inicial { get; set; }
        /// <summary>
        /// From here through Importe_tickets_no_efectivo the counts and amounts are non-nullable
        /// and read 0 when unset. The cash totals above are nullable decimals and read null when
        /// unset.
        /// </summary>
        public System.Decimal Importe_entradas_mov_caja { get; set; }
        public System.Decimal Importe_salidas_mov_caja { get; set; }
        public System.Int32 Num_albaranes { get; set; }
        public System.Decimal Importe_albaranes { get; set; }
        public System.Int32 Num_tickets { get; set; }
        public System.Decimal Importe_tickets { get; set; }
        public System.Decimal Importe_tickets_efectivo { get; set; }
        public System.Decimal Importe_tickets_no_efectivo { get; set; }
        /// <summary>
        /// Importe_total_ventas is nullable again, so null here means no value was supplied rather
        /// than zero sales.
        /// </summary>
        public System.Nullable<System.Decimal> Importe_total_ventas { get; set; }
    }
}
