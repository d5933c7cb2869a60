/*
 * Holds one header record as a flat set of auto-properties with no behaviour, so nothing is
 * derived, normalised or checked when a property is set. Its members form repeated groups: five
 * representative codes with matching names, discount, commission and tax totals, and three address
 * blocks prefixed Consig_, Fiscal_ and Envio_. The Fiscal_ and Envio_ blocks share most fields and
 * lengths, each with a few of its own. StringLength attributes bound only maximum length, and only
 * when a caller runs DataAnnotations validation; null strings pass it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class PedidosVentaDto
    {
        /// <summary>
        /// Id, Numero, Leido and Fk_centro are the only non-nullable value-type members, so they
        /// read as their type's default when unset instead of null, and an unset Leido looks the
        /// same as an explicit false.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        [StringLength(300)]
        public string Titulo_report { get; set; }
        public bool Leido { get; set; }
        public DateTime? Fecha_produccion { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Fk_empresa { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Hora is a string of up to 30 characters rather than a TimeSpan, while Fecha_hora and
        /// Fecha_hora_real are DateTime? values; nothing here derives one from another, so they can
        /// disagree.
        /// </summary>
        [StringLength(30)]
        public string Hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// Divisa, Forma_pago and Forma_envio are numeric, while the Desc_ properties of the same
        /// stems further down are strings; nothing keeps a pair in step, so updating one does not
        /// update the other.
        /// </summary>
        public short? Divisa { get; set; }
        public int? Forma_pago { get; set; }
        public int? Forma_envio { get; set; }
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }
        [StringLength(50)]
        public string Horario_entrega { get; set; }
        public DateTime? Fecha_recogida { get; set; }
        public DateTime? Fecha_limite_entrega { get; set; }
        public DateTime? Fecha_entrega_concreta { get; set; }
        public int? Dias_entrega { get; set; }
        /// <summary>
        /// Dia_pago1 to Dia_pago3 are byte?, so each holds 0 to 255 or null; no narrower range is
        /// checked here.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        /// <summary>
        /// Representante1 to Representante5 pair by number with Nombre_representante1 to
        /// Nombre_representante5, using the same 15 and 403 character limits as Codigo_cliente and
        /// Nombre_cliente.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(15)]
        public string Representante2 { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }
        public decimal? Dto_pp { get; set; }
        public decimal? Dto_esp { get; set; }
        [StringLength(50)]
        public string Su_referencia { get; set; }
        [StringLength(1000)]
        public string Notas_internas { get; set; }
        [StringLength(1000)]
        public string Notas_factura { get; set; }
        /// <summary>
        /// Bloqueo is a byte array with no length attribute, so any size or null is accepted, and
        /// as a reference type its contents can be changed through any other reference to the same
        /// array.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        [StringLength(100)]
        public string Fiscal_comarca { get; set; }
        [StringLength(100)]
        public string Desc_forma_pago { get; set; }
        [StringLength(5)]
        public string Desc_divisa { get; set; }
        [StringLength(100)]
        public string Desc_forma_envio { get; set; }
        [StringLength(40)]
        public string Matricula { get; set; }
        [StringLength(403)]
        public string Nombre_cliente { get; set; }
        [StringLength(403)]
        public string Nombre_transportista { get; set; }
        [StringLength(403)]
        public string Nombre_representante1 { get; set; }
        [StringLength(403)]
        public string Nombre_representante2 { get; set; }
        [StringLength(403)]
        public string Nombre_representante3 { get; set; }
        [StringLength(403)]
        public string Nombre_representante4 { get; set; }
        [StringLength(403)]
        public string Nombre_representante5 { get; set; }
        [StringLength(403)]
        public string Nombre_consignatario { get; set; }
        public decimal? Total_factura { get; set; }
        [StringLength(20)]
        public string Tipo_identificacion_cliente { get; set; }
        [StringLength(20)]
        public string Identificacion_cliente { get; set; }
        [StringLength(100)]
        public string Envio_comarca { get; set; }
        [StringLength(20)]
        public string Nuestro_cod_cliente { get; set; }
        public byte? Tipo_impresion_documentos { get; set; }
        /// <summary>
        /// Tags_cliente is the only string in this class without a StringLength attribute, so
        /// validation places no length limit on it.
        /// </summary>
        public string Tags_cliente { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(100)]
        public string Desc_serie { get; set; }
        public int Fk_centro { get; set; }
        [StringLength(100)]
        public string Desc_portes { get; set; }
        [StringLength(300)]
        public string Desc_incoterm { get; set; }
        [StringLength(8)]
        public string Porte { get; set; }
        [StringLength(15)]
        public string Cae { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        [StringLength(34)]
        public string Iban_empresa { get; set; }
        public DateTime? Fecha_prevista_entrega { get; set; }
        /// <summary>
        /// Valorado and the other bool? properties have three states, so code reading them must
        /// decide what null means instead of treating it as false.
        /// </summary>
        public bool? Valorado { get; set; }
        /// <summary>
        /// Cantidad, Precio_medio, Numero_lineas and the Importe_ totals that follow are plain
        /// stored values; this class neither sums lines nor divides amounts, so they hold whatever
        /// the caller supplied.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Precio_medio { get; set; }
        public int? Numero_lineas { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public decimal? Importe_comision1 { get; set; }
        public decimal? Importe_comision2 { get; set; }
        public decimal? Importe_comision3 { get; set; }
        public decimal? Importe_comision4 { get; set; }
        public decimal? Importe_comision5 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Importe_irpf { get; set; }
        public int? Estado_carga { get; set; }
        public int? Estado_asociado { get; set; }
        [StringLength(100)]
        public string Desc_banco_empresa { get; set; }
        public bool? Recoger_banco_cliente { get; set; }
        public bool? Recoger_banco_empresa { get; set; }
        [StringLength(34)]
        public string Iban_cliente { get; set; }
        [StringLength(4)]
        public string Entidad_bh_cliente { get; set; }
        [StringLength(100)]
        public string Desc_entidad_bh_cliente { get; set; }
        [StringLength(100)]
        public string Dir_entidad_bh_cliente { get; set; }
        public bool? Mostrar_grado_documentos { get; set; }
        public bool? Mostrar_añada_documentos { get; set; }
        public bool? Mostrar_fecha_cad_documentos { get; set; }
        [StringLength(20)]
        public string Nuestro_cod_proveedor { get; set; }
        /// <summary>
        /// The Consig_ block has no counterparts to the _numero, _piso, _puerta, _bloque, _escalera
        /// or _fk_ fields of the other address blocks, so copying a Fiscal_ or Envio_ address into
        /// it cannot carry every field across.
        /// </summary>
        [StringLength(200)]
        public string Consig_dir_descripcion { get; set; }
        [StringLength(5)]
        public string Consig_via_publica { get; set; }
        public int? Prioridad { get; set; }
        [StringLength(100)]
        public string Consig_direccion { get; set; }
        [StringLength(10)]
        public string Consig_codigo_postal { get; set; }
        [StringLength(100)]
        public string Consig_municipio { get; set; }
        [StringLength(100)]
        public string Consig_comarca { get; set; }
        [StringLength(100)]
        public string Consig_provincia { get; set; }
        [StringLength(100)]
        public string Consig_pais { get; set; }
        [StringLength(15)]
        public string Consig_cae { get; set; }
        [StringLength(25)]
        public string Consig_warehouse { get; set; }
        [StringLength(25)]
        public string Consig_rc { get; set; }
        /// <summary>
        /// Total_pales and Total_bultos are int? while Total_cantidad is decimal?, so only the
        /// latter can hold a fractional value.
        /// </summary>
        public int? Total_pales { get; set; }
        public int? Total_bultos { get; set; }
        public decimal? Total_cantidad { get; set; }
        /// <summary>
        /// The Decimales_ settings are stored as byte? values only; no amount property in this
        /// class is rounded by them.
        /// </summary>
        public byte? Decimales_precio { get; set; }
        public byte? Decimales_importes { get; set; }
        public byte? Decimales_total_doc { get; set; }
        [StringLength(30)]
        public string Numero_EMCS { get; set; }
        public bool? Recogida_cliente { get; set; }
        /// <summary>
        /// Creation and modification are kept as matching pairs of a DateTime? and a user string of
        /// up to 30 characters, and the class sets neither, so they change only when a caller
        /// assigns them.
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public byte? Idioma_reportes { get; set; }
        [StringLength(1000)]
        public string Acta_m_observaciones { get; set; }
        [StringLength(200)]
        public string Acta_m_rep_vendedor { get; set; }
        [StringLength(200)]
        public string Acta_m_rep_comprador { get; set; }
        public DateTime? Acta_m_fecha { get; set; }
        [StringLength(200)]
        public string Conductor_nombre { get; set; }
        [StringLength(20)]
        public string Conductor_dni { get; set; }
        public bool? No_mostrar_lotes { get; set; }
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public bool? No_facturar { get; set; }
        /// <summary>
        /// The Fiscal_ address parts are stored apart from Fiscal_direccion_completa, which is
        /// capped at 171 characters and not assembled here, so editing a part leaves the complete
        /// string unchanged.
        /// </summary>
        [StringLength(300)]
        public string Fiscal_razon_social { get; set; }
        [StringLength(20)]
        public string Fiscal_identificacion { get; set; }
        [StringLength(20)]
        public string Fiscal_tipo_identificacion { get; set; }
        [StringLength(20)]
        public string Fiscal_vat { get; set; }
        [StringLength(200)]
        public string Fiscal_dir_descripcion { get; set; }
        [StringLength(5)]
        public string Fiscal_via_publica { get; set; }
        [StringLength(100)]
        public string Fiscal_direccion { get; set; }
        [StringLength(10)]
        public string Fiscal_numero { get; set; }
        [StringLength(10)]
        public string Fiscal_piso { get; set; }
        [StringLength(10)]
        public string Fiscal_puerta { get; set; }
        [StringLength(10)]
        public string Fiscal_bloque { get; set; }
        [StringLength(10)]
        public string Fiscal_escalera { get; set; }
        [StringLength(100)]
        public string Fiscal_direccion2 { get; set; }
        [StringLength(10)]
        public string Fiscal_codigo_postal { get; set; }
        [StringLength(100)]
        public string Fiscal_municipio { get; set; }
        /// <summary>
        /// Fiscal_fk_municipio is a Guid?, Fiscal_fk_provincia a string of up to 4 characters and
        /// Fiscal_fk_pais a short?, each beside a text property of the same stem; no check ties a
        /// text value to its key, and the Envio_ block repeats these types.
        /// </summary>
        public Guid? Fiscal_fk_municipio { get; set; }
        [StringLength(100)]
        public string Fiscal_provincia { get; set; }
        [StringLength(4)]
        public string Fiscal_fk_provincia { get; set; }
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        public short? Fiscal_fk_pais { get; set; }
        [StringLength(30)]
        public string Fiscal_telefono { get; set; }
        [StringLength(100)]
        public string Fiscal_email { get; set; }
        [StringLength(15)]
        public string Fiscal_cae { get; set; }
        [StringLength(25)]
        public string Fiscal_rc { get; set; }
        [StringLength(25)]
        public string Fiscal_warehouse { get; set; }
        [StringLength(171)]
        public string Fiscal_direccion_completa { get; set; }
        /// <summary>
        /// The Envio_ block uses the same lengths as the matching Fiscal_ fields, adds
        /// Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep, and lacks
        /// Fiscal_razon_social, Fiscal_identificacion and Fiscal_tipo_identificacion.
        /// </summary>
        [StringLength(200)]
        public string Envio_dir_descripcion { get; set; }
        [StringLength(5)]
        public string Envio_via_publica { get; set; }
        [StringLength(100)]
        public string Envio_direccion { get; set; }
        [StringLength(10)]
        public string Envio_numero { get; set; }
        [StringLength(10)]
        public string Envio_piso { get; set; }
        [StringLength(10)]
        public string Envio_puerta { get; set; }
        [StringLength(10)]
        public string Envio_bloque { get; set; }
        [StringLength(10)]
        public string Envio_escalera { get; set; }
        [StringLength(100)]
        public string Envio_direccion2 { get; set; }
        [StringLength(10)]
        public string Envio_codigo_postal { get; set; }
        [StringLength(100)]
        public string Envio_municipio { get; set; }
        public Guid? Envio_fk_municipio { get; set; }
        [StringLength(100)]
        public string Envio_provincia { get; set; }
        [StringLength(4)]
        public string Envio_fk_provincia { get; set; }
        [StringLength(100)]
        public string Envio_pais { get; set; }
        public short? Envio_fk_pais { get; set; }
        [StringLength(30)]
        public string Envio_telefono { get; set; }
        [StringLength(100)]
        public string Envio_email { get; set; }
        [StringLength(15)]
        public string Envio_cae { get; set; }
        [StringLength(25)]
        public string Envio_rc { get; set; }
        [StringLength(25)]
        public string Envio_warehouse { get; set; }
        [StringLength(20)]
        public string Envio_vat { get; set; }
        [StringLength(200)]
        public string Envio_horario_entrega { get; set; }
        [StringLength(30)]
        public string Envio_gln_receptor { get; set; }
        [StringLength(20)]
        public string Envio_codigo_chep { get; set; }
        /// <summary>
        /// Like its Fiscal_ counterpart, this is a separate stored string, not rebuilt when the
        /// Envio_ parts change.
        /// </summary>
        [StringLength(171)]
        public string Envio_direccion_completa { get; set; }
    }
}
