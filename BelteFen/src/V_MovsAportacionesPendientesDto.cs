/*
 * Carries a flat record of values as public read-write auto-properties with no logic. It repeats
 * the members of V_MovsAportacionesDto up to Numero_liq_contabilizacion and
 * Fecha_ultima_liq_intereses, leaves out the Desc properties and adds Fk_cc_intereses. A change to
 * a shared member's type or length in one class is not reflected in the other.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_MovsAportacionesPendientesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Nullable<int> Fk_Campaña { get; set; }
        public Nullable<short> Tipo_liquidacion { get; set; }
        public Nullable<System.Guid> Fk_liquidaciones_retenciones { get; set; }
        /// <summary>
        /// Saldo_liq_a_fecha, Importe and Numeros are separate values; nothing in this class
        /// computes one from another.
        /// </summary>
        public Nullable<decimal> Saldo_liq_a_fecha { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<decimal> Porcentaje_interes { get; set; }
        public Nullable<decimal> Porcentaje_irc { get; set; }
        public Nullable<byte> Tipo_movimiento { get; set; }
        public Nullable<int> Numero_asiento { get; set; }
        public Nullable<System.DateTime> Fecha_contabilizacion { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<System.DateTime> Fecha_hora_liq { get; set; }
        public Nullable<long> Numero_liq { get; set; }
        public Nullable<System.Guid> Fk_cartera_vencimientos { get; set; }
        [StringLength(30)]
        public string Usuario_liq { get; set; }
        [StringLength(30)]
        public string Usuario_creacion_mov { get; set; }
        public Nullable<System.DateTime> Fecha_creacion_mov { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion_mov { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion_mov { get; set; }
        [StringLength(200)]
        public string Concepto { get; set; }
        public Nullable<decimal> Numeros { get; set; }
        public Nullable<long> Numero_liq_contabilizacion { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_liq_intereses { get; set; }
        /// <summary>
        /// Validation allows up to 12 characters, and null passes because StringLength does not
        /// reject null.
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_intereses { get; set; }
    }
}
