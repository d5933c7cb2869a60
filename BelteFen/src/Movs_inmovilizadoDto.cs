/*
 * Data holder for one record keyed by a Guid Id, with three account-code strings, amounts, and
 * integration and accounting fields. It has no logic, and all members but Id may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Movs_inmovilizadoDto
    {
        public System.Guid Id { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        [StringLength(20)]
        public string Fk_activo { get; set; }
        /// <summary>
        /// Fk_cc_activo, Fk_cc_amort_acumulada and Fk_cc_dotacion_amort share a 12-character cap,
        /// the same cap as Fk_c_contable_integrada in Pagos_cuentaDto.
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_activo { get; set; }
        [StringLength(12)]
        public string Fk_cc_amort_acumulada { get; set; }
        [StringLength(12)]
        public string Fk_cc_dotacion_amort { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
        public Nullable<long> Numero { get; set; }
        /// <summary>
        /// One-character string like E_S_N in MovimientosDto; both an empty string and null pass
        /// the StringLength check.
        /// </summary>
        [StringLength(1)]
        public string E_S { get; set; }
        public Nullable<int> Linea { get; set; }
        public Nullable<decimal> Base_amortizacion { get; set; }
        public Nullable<decimal> Pc_amortizacion { get; set; }
        public Nullable<System.DateTime> Fecha_contabilizacion { get; set; }
        [StringLength(20)]
        public string Usuario_contabilizacion { get; set; }
        public Nullable<System.Guid> Fk_asiento_contabilizacion { get; set; }
    }
}
