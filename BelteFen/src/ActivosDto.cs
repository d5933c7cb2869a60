using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BelteFen
{
    /// <summary>
    /// Flat fixed-asset record. The StringLength attributes mirror column widths, so values longer
    /// than the limit fail validation.
    /// </summary>
    public class ActivosDto
    {
        #region Propias de perdida de valor
        /// <summary>
        /// These four loss-of-value members are repeated under the same names in
        /// ActivosFullConMovimientosDto, which serializes them separately from the nested Activo.
        /// </summary>
        public DateTime? F_primera_amortizacion  { get; set; }
        public DateTime? F_ultima_amortizacion   { get; set; }
        public decimal?  ImporteAmortizado       { get; set; }
        public decimal?  ImportePendiente        { get; set; }
        /// <summary>
        /// Valor de revalorización de 1996
        /// </summary>
        public decimal? Importe_rev96 { get; set; }
        /// <summary>
        /// Amortización acumulada del valor de la revalorización de 1996
        /// </summary>
        public decimal? Importe_amortizacion_rev96 { get; set; }
        #endregion

        /// <summary>
        /// The asset code is limited to 20 characters, the same width as Fk_activo_relacionado and
        /// Id_activo_destino_subvencion, which hold asset codes.
        /// </summary>
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public byte? Tipo_activo { get; set; }
        [StringLength(5)]
        public string Fk_familia { get; set; }
        [StringLength(6)]
        public string Serie_doc { get; set; }
        [StringLength(20)]
        public string Num_doc { get; set; }
        public DateTime? Fecha_doc { get; set; }
        public DateTime? Fecha_compra { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_ultima_amort { get; set; }
        public decimal? Valor_compra { get; set; }
        public decimal? Valor_regularizado { get; set; }
        public byte? Tipo_amortizacion { get; set; }
        /// <summary>
        /// The four account codes all share the 12-character limit also used by Fk_cc_comisiones
        /// and Fk_cc_cupon_corrido.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_activo { get; set; }
        [StringLength(12)]
        public string Cuenta_amort_acumulada { get; set; }
        [StringLength(12)]
        public string Cuenta_dotacion_amort { get; set; }
        [StringLength(12)]
        public string Cuenta_beneficio_amort { get; set; }
        public int? Vida_util { get; set; }
        public byte? Horas_turno { get; set; }
        public byte? Turnos { get; set; }
        public decimal? Tasa_minima { get; set; }
        public decimal? Tasa_maxima { get; set; }
        public decimal? Tasa_actual { get; set; }
        public bool En_curso { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// Bloqueo is an opaque byte array that is passed through unchanged. Nothing in this type
        /// reads it or checks its length.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public byte? Tipo_activo_mobiliario { get; set; }
        public byte? Tipo_activo_inmobiliario { get; set; }
     

        /// <summary>
        /// TIPO: Deuda Material de Transporte
        /// ISIN: ES0202260688
        /// TIPO: Estructurado Moneda invest. capital UF fizo
        /// ISNI: ES0524010443
        /// </summary>

        [StringLength(12)]
        public string Codigo_isin { get; set; }
        /// <summary>
        /// The securities fields from here on (ISIN, maturity, nominal, coupon) sit alongside the
        /// depreciation fields in the same type. All of them are nullable, so a non-financial asset
        /// simply leaves them unset.
        /// </summary>
        public byte? Periodo_liquidacion_intereses { get; set; }
        public DateTime? Fecha_vencimiento { get; set; }
        public byte? Tipo_calculo { get; set; }
        public short? Fk_divisa_origen { get; set; }
        public decimal? Precio_compra { get; set; }
        public decimal? Precio_nominal { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Valor_nominal { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public DateTime? Fecha_primera_amortizacion { get; set; }
        public int? Numero_vencimientos { get; set; }
        /// <summary>
        /// Centro al que pertenece el activo
        /// </summary>
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// Serie libro del movimiento de compra de los títulos del activo
        /// tiene que tener un movimiento de compra
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_libro { get; set; }
        /// <summary>
        /// Together with Fk_serie_libro, this identifies the book entry for the purchase movement.
        /// </summary>
        public long? Fk_numero_libro { get; set; }
        /// <summary>
        /// Activo relacionado
        /// </summary>
        [StringLength(20)]
        public string Fk_activo_relacionado { get; set; }
        public decimal? Importe_comision { get; set; }
        public byte? Tipo_calculo_amort_mobiliario { get; set; }
        public decimal? Importe_cupon_corrido { get; set; }
        /// <summary>
        /// rentabilidad del activo en su venta
        /// Nominal * importe_venta =  tasa interna de retorno
        /// </summary>
        public decimal? Tir { get; set; }
        [StringLength(15)]
        public string Fk_persona_gestor_activo { get; set; }
        [StringLength(12)]
        public string Fk_cc_comisiones { get; set; }
        [StringLength(12)]
        public string Fk_cc_cupon_corrido { get; set; }
        /// <summary>
        /// Importe máximo subvencionable para la subvención
        /// </summary>
        public decimal? Importe_maximo_subvencionable { get; set; }
        /// <summary>
        ///  para saber a qué activo se destina el cálculo del 40% de la subvención de forma automática
        ///  este codigo de activo es el de tipo de activo "objetivo de subvención"  ejemplo codigo de nave siendo su tipo de activo 999 (objetivo de subvención)
        /// </summary>
        public decimal? porcentaje_subvencion { get; set; }
        [StringLength(20)]
        public string Id_activo_destino_subvencion { get; set; }

        /// <summary>
        /// código persona (tipo entidad) ordenante de activo subvencionado
        /// </summary>
        [StringLength(15)]
        public string Entidad_ordenante_subvencion { get; set; }

        /// <summary>
        /// Audit fields. The user names allow 20 characters here, while AlmacenesDto allows 50 for
        /// its lock users.
        /// </summary>
        [StringLength(20)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public decimal? Valor_venta { get; set; }
        public decimal?  Valor_cta_1111 { get; set; }
        public decimal? Valor_beneficio_perdida { get; set; }
    }
}
