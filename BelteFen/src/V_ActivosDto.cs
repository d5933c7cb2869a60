/*
 * Declares a flat data-transfer class whose public auto-properties carry one asset row with its
 * descriptions, accounts, amounts, dates and audit values. The class has no logic: values are
 * stored and read exactly as assigned. The StringLength attributes take effect only when a
 * DataAnnotations validator, or a framework that runs one, checks the object. Nullable value-type
 * properties can hold null for a missing value, while plain value types such as En_curso fall back
 * to their default when nothing is assigned.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Every property is independent of the others, so no code here keeps Valor_compra,
    /// Importe_amortizado and Importe_pendiente consistent or checks Fecha_baja against Fecha_alta;
    /// any such rule must be kept by whatever fills the object.
    /// </summary>
    public class V_ActivosDto
    {
        /// <summary>
        /// StringLength sets only a maximum and never truncates on assignment: under validation a
        /// 20-character Codigo passes, a 21-character one fails, and null passes.
        /// </summary>
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Tipo_activo is a nullable byte, so it holds 0 to 255 or null; nothing here ties it to
        /// the text in Desc_tipo_activo, so the filler must set both.
        /// </summary>
        public Nullable<byte> Tipo_activo { get; set; }
        [StringLength(5)]
        public string Fk_familia { get; set; }
        [StringLength(100)]
        public string Desc_familia { get; set; }
        [StringLength(6)]
        public string Serie_doc { get; set; }
        [StringLength(20)]
        public string Num_doc { get; set; }
        public Nullable<DateTime> Fecha_doc { get; set; }
        public Nullable<DateTime> Fecha_compra { get; set; }
        public Nullable<DateTime> Fecha_alta { get; set; }
        public Nullable<DateTime> Fecha_baja { get; set; }
        public Nullable<decimal> Valor_compra { get; set; }
        public Nullable<decimal> Valor_regularizado { get; set; }
        public Nullable<byte> Tipo_amortizacion { get; set; }
        [StringLength(12)]
        public string Cuenta_activo { get; set; }
        [StringLength(12)]
        public string Cuenta_amort_acumulada { get; set; }
        [StringLength(12)]
        public string Cuenta_dotacion_amort { get; set; }
        [StringLength(12)]
        public string Cuenta_beneficio_amort { get; set; }
        public Nullable<int> Vida_util { get; set; }
        public Nullable<byte> Horas_turno { get; set; }
        public Nullable<byte> Turnos { get; set; }
        public Nullable<decimal> Tasa_minima { get; set; }
        public Nullable<decimal> Tasa_maxima { get; set; }
        public Nullable<decimal> Tasa_actual { get; set; }
        /// <summary>
        /// En_curso is a plain bool, unlike the nullable En_curso of V_ActivosRepartosDto, so a
        /// missing value cannot be told apart from false.
        /// </summary>
        public bool En_curso { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Tags has no StringLength attribute, so validation puts no bound on its length.
        /// </summary>
        public string Tags { get; set; }
        /// <summary>
        /// Bloqueo is a byte array with no length limit; assigning it stores the array reference,
        /// so later changes made through that same array show in this object.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public Nullable<byte> Tipo_activo_mobiliario { get; set; }
        public Nullable<byte> Tipo_activo_inmobiliario { get; set; }
        [StringLength(12)]
        public string Codigo_isin { get; set; }
        public Nullable<byte> Periodo_liquidacion_intereses { get; set; }
        public Nullable<DateTime> Fecha_vencimiento { get; set; }
        public Nullable<byte> Tipo_calculo { get; set; }
        public Nullable<short> Fk_divisa_origen { get; set; }
        public Nullable<decimal> Precio_compra { get; set; }
        public Nullable<decimal> Precio_nominal { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Valor_nominal { get; set; }
        public Nullable<decimal> Importe_rev96 { get; set; }
        public Nullable<decimal> Importe_amortizacion_rev96 { get; set; }
        public Nullable<decimal> Importe_amortizado { get; set; }
        public Nullable<decimal> Importe_pendiente { get; set; }
        public Nullable<DateTime> F_ultima_amortizacion { get; set; }
        public Nullable<DateTime> F_primera_amortizacion { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<int> Numero_vencimientos { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        [StringLength(4)]
        public string Fk_serie_libro { get; set; }
        public Nullable<long> Fk_numero_libro { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(100)]
        public string Desc_cc_activo { get; set; }
        [StringLength(100)]
        public string Desc_cc_amort_acumulada { get; set; }
        [StringLength(100)]
        public string Desc_cc_dotacion_amort { get; set; }
        [StringLength(100)]
        public string Desc_cc_beneficio_amort { get; set; }
        [StringLength(12)]
        public string Desc_tipo_activo { get; set; }
        [StringLength(50)]
        public string Desc_divisa { get; set; }
        [StringLength(100)]
        public string Desc_empresa { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(28)]
        public string Desc_tipo_activo_mobiliario { get; set; }
        [StringLength(22)]
        public string Desc_tipo_activo_inmobiliario { get; set; }
        [StringLength(17)]
        public string Desc_tipo_calculo { get; set; }
        [StringLength(20)]
        public string Fk_activo_relacionado { get; set; }
        public Nullable<decimal> Importe_maximo_subvencionable { get; set; }
        public Nullable<decimal> porcentaje_subvencion { get; set; }
        [StringLength(20)]
        public string Id_activo_destino_subvencion { get; set; }
        [StringLength(100)]
        public string DescActivoDestinoSubvencion { get; set; }
        [StringLength(15)]
        public string Entidad_ordenante_subvencion { get; set; }
        [StringLength(403)]
        public string DescEntidadOrdenanteSubvencion { get; set; }
        [StringLength(20)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        public Nullable<DateTime> Fecha_creacion { get; set; }
        public Nullable<DateTime> Fecha_modificacion { get; set; }
        /// <summary>
        /// Valor_venta, Valor_cta_1111 and Valor_beneficio_perdida are separate nullable amounts,
        /// and no code here derives any one of them from the others.
        /// </summary>
        public Nullable<decimal> Valor_venta { get; set; }
        public Nullable<decimal> Valor_cta_1111 { get; set; }
        public Nullable<decimal> Valor_beneficio_perdida { get; set; }
    }
}
