/*
 * Carries a flat record of values as public read-write auto-properties with no behaviour. Its
 * members up to Numero_liq_contabilizacion, plus Fecha_ultima_liq_intereses, match
 * V_MovsAportacionesPendientesDto by name and type, while the Desc properties appear only here.
 * The two classes share no base type, so copying between them means assigning each property in
 * turn.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_MovsAportacionesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Nullable<int> Fk_Campaña { get; set; }
        public Nullable<short> Tipo_liquidacion { get; set; }
        public Nullable<System.Guid> Fk_liquidaciones_retenciones { get; set; }
        public Nullable<decimal> Saldo_liq_a_fecha { get; set; }
        public Nullable<int> Dias { get; set; }
        /// <summary>
        /// Porcentaje_interes and Porcentaje_irc are nullable decimals with no declared range, so
        /// nothing in this class limits the values they can take.
        /// </summary>
        public Nullable<decimal> Porcentaje_interes { get; set; }
        public Nullable<decimal> Porcentaje_irc { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit; null means no value was set.
        /// </summary>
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
        [StringLength(403)]
        public string DescPersona { get; set; }
        [StringLength(50)]
        public string DescSeccion { get; set; }
        [StringLength(50)]
        public string DescCampaña { get; set; }
        [StringLength(200)]
        public string DescLiquidacionRetencion { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_liq_intereses { get; set; }
    }
}
