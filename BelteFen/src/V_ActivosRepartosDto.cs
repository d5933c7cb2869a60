/*
 * Declares a flat data-transfer class that repeats most asset properties of V_ActivosDto and
 * appends allocation properties. Because one object has room for a single id, importe and
 * Porcentaje, an asset with several allocations needs several objects. Like V_ActivosDto it has no
 * methods, its StringLength limits are checked only when DataAnnotations validation runs, and null
 * strings pass them. Compared with V_ActivosDto it lacks Tags, Bloqueo, the rev96 amounts,
 * Importe_amortizado, Importe_pendiente, the two amortization dates and the three sale amounts,
 * and its En_curso is nullable.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Carries the asset fields together with cost-allocation fields, from id to Codigo_alralia, in
    /// a single flat row.
    /// </summary>
    public class V_ActivosRepartosDto
    {
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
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
        /// En_curso is nullable here, so any copy into V_ActivosDto, whose En_curso is a plain
        /// bool, has to choose a value for null.
        /// </summary>
        public Nullable<bool> En_curso { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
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
        /// id is a non-nullable Guid, so an object whose id was never set still holds the type's
        /// default instead of null; C# names are case-sensitive, so code that refers to these
        /// lower-case members by string must match their case.
        /// </summary>
        public System.Guid id { get; set; }
        /// <summary>
        /// fk_codigo_reparto is a plain short, so an unset value reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public short fk_codigo_reparto { get; set; }
        /// <summary>
        /// fk_activo is a separate string from Codigo with the same 20-character limit, and no code
        /// here requires the two to match.
        /// </summary>
        [StringLength(20)]
        public string fk_activo { get; set; }
        /// <summary>
        /// Porcentaje and importe are stored independently: with Porcentaje 25 and Valor_compra
        /// 1000, importe is whatever was assigned, and it is 250 only if the filler set it so.
        /// </summary>
        public Nullable<decimal> Porcentaje { get; set; }
        public decimal importe { get; set; }
        [StringLength(100)]
        public string Desc_reparto { get; set; }
        /// <summary>
        /// fk_tipo_reparto is nullable while fk_codigo_reparto is not, so a row can lack an
        /// allocation type but always carries some code value, which is 0 if unset.
        /// </summary>
        public Nullable<short> fk_tipo_reparto { get; set; }
        [StringLength(50)]
        public string Desc_tipo_reparto { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        [StringLength(50)]
        public string Desc_seccion { get; set; }
        /// <summary>
        /// The identifier Fk_campaña contains ñ, which C# accepts as a letter; any code that names
        /// this property by string must spell it with that same character.
        /// </summary>
        public Nullable<int> Fk_campaña { get; set; }
        [StringLength(50)]
        public string Desc_campaña { get; set; }
        /// <summary>
        /// Only this length limit applies to Codigo_alralia; the value is not otherwise checked
        /// here.
        /// </summary>
        [StringLength(15)]
        public string Codigo_alralia { get; set; }
    }
}
