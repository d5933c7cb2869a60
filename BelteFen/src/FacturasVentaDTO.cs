/*
 * Carries one sales invoice as a flat set of auto-properties: series and number, dates, codes with
 * their matching names, amounts and totals, bank data, and repeated address blocks prefixed
 * Consig_, Postal_, Fiscal_, Envio_ and Fito_. No member computes, derives or cross-checks
 * anything. The StringLength attributes are the only rules. They apply only when a validator or
 * model binder reads them; an over-long string is then reported and null passes. Most value-type
 * fields are nullable, so an unset value stays distinct from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen {
    /// <summary>
    /// With no constructor declared, the compiler supplies a public parameterless one, which
    /// serializers and binders use before they fill the properties through the setters.
    /// </summary>
    public class FacturasVentaDto {
        /// <summary>
        /// Serie, Serie_link and SerieTipoDoc_link are capped at 4 characters, while Dev_serie and
        /// Serie_fs take 10, so a 6-character series is valid in the latter but fails validation
        /// here.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero is a plain long, so an instance whose Numero is never set carries 0, and no
        /// attribute rejects it.
        /// </summary>
        public long Numero { get; set; }

        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Fecha_hora, Fecha_hora_real and Fecha are separate nullable values, and Hora is a free
        /// string of up to 30 characters; nothing here keeps them consistent with one another.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }

        public DateTime? Fecha_hora_real { get; set; }

        public DateTime? Fecha { get; set; }

        [StringLength(30)]
        public string Hora { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        public short? Divisa { get; set; }

        public int? Forma_pago { get; set; }

        public int? Forma_envio { get; set; }

        /// <summary>
        /// The three payment days are nullable bytes without a Range attribute, so any value from 0
        /// to 255 passes validation.
        /// </summary>
        public byte? Dia_pago1 { get; set; }

        public byte? Dia_pago2 { get; set; }

        public byte? Dia_pago3 { get; set; }

        public Guid? Codigo_direccion_fiscal { get; set; }

        public Guid? Codigo_direccion_envio { get; set; }

        [StringLength(15)]
        public string Codigo_transportista { get; set; }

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

        /// <summary>
        /// Discounts and every amount below are nullable decimals with no range or precision
        /// attribute, so negative values and any number of decimal places pass.
        /// </summary>
        public decimal? Dto_pp { get; set; }

        public decimal? Dto_esp { get; set; }

        [StringLength(50)]
        public string Su_referencia { get; set; }

        /// <summary>
        /// Notas_internas has no StringLength, unlike Notas_factura with its limit of 1000, so it
        /// accepts a string of any length; Tags_cliente and Texto_factura are likewise unbounded.
        /// </summary>
        public string Notas_internas { get; set; }

        [StringLength(1000)]
        public string Notas_factura { get; set; }

        /// <summary>
        /// Bloqueo is a byte array with no attribute, so null is allowed and its length is never
        /// checked.
        /// </summary>
        public byte[] Bloqueo { get; set; }

        [StringLength(50)]
        public string Horario_entrega { get; set; }

        public DateTime? Fecha_recogida { get; set; }

        public DateTime? Fecha_limite_entrega { get; set; }

        public DateTime? Fecha_entrega_concreta { get; set; }

        [StringLength(30)]
        public string Ref_alternativa { get; set; }

        public int? Dias_entrega { get; set; }

        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }

        [StringLength(30)]
        public string Contenedores { get; set; }

        [StringLength(100)]
        public string Precintos { get; set; }

        [StringLength(20)]
        public string Num_carnet_aplicador_ficha_persona { get; set; }

        [StringLength(20)]
        public string Codigo_ropo_ficha_persona { get; set; }

        [StringLength(100)]
        public string Fiscal_comarca { get; set; }

        [StringLength(50)]
        public string Fiscal_id_empresa1 { get; set; }

        [StringLength(50)]
        public string Fiscal_id_empresa2 { get; set; }

        /// <summary>
        /// At 4000 characters, Desc_forma_pago has the largest fixed limit in the class.
        /// </summary>
        [StringLength(4000)]
        public string Desc_forma_pago { get; set; }

        [StringLength(5)]
        public string Desc_divisa { get; set; }

        [StringLength(100)]
        public string Desc_forma_envio { get; set; }

        [StringLength(40)]
        public string Matricula { get; set; }

        /// <summary>
        /// Nombre_cliente, Nombre_transportista, the five Nombre_representante fields and
        /// Nombre_consignatario share a 403-character limit, so a name that fits one fits all of
        /// them.
        /// </summary>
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

        /// <summary>
        /// Nothing in the class derives Total_factura from Importe_base, Importe_iva,
        /// Importe_recargo or Importe_irpf; each is set on its own, and they can disagree without
        /// any validation error.
        /// </summary>
        public decimal? Total_factura { get; set; }

        [StringLength(20)]
        public string Tipo_identificacion_cliente { get; set; }

        [StringLength(20)]
        public string Identificacion_cliente { get; set; }

        public byte? Tipo_impresion_documentos { get; set; }

        [StringLength(100)]
        public string Envio_comarca { get; set; }

        /// <summary>
        /// The coordinates carry no Range attribute, so any decimal passes, including values
        /// outside -90..90 or -180..180.
        /// </summary>
        public decimal? Latitud_pais_envio { get; set; }

        public decimal? Longitud_pais_envio { get; set; }

        [StringLength(20)]
        public string Nuestro_cod_cliente { get; set; }

        [StringLength(20)]
        public string Nuestro_cod_proveedor { get; set; }

        [StringLength(100)]
        public string Desc_pais { get; set; }

        public string Tags_cliente { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; }

        [StringLength(100)]
        public string Desc_serie { get; set; }

        /// <summary>
        /// Fk_centro is a plain int, unlike every other field whose name starts with Fk_, so when
        /// never set it reads as 0 and cannot signal absence.
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Dev_numero is a string of up to 20 characters, while Numero and Numero_link are longs,
        /// so a number moved between them must be parsed or formatted by the caller.
        /// </summary>
        [StringLength(10)]
        public string Dev_serie { get; set; }

        [StringLength(20)]
        public string Dev_numero { get; set; }

        public DateTime? Dev_fecha { get; set; }

        [StringLength(300)]
        public string Dev_descripcion { get; set; }

        public short? Fk_mot_devolucion { get; set; }

        public DateTime? Fecha_integracion { get; set; }

        public short? Contador_integracion { get; set; }

        public decimal? Total_cobrar_pagar { get; set; }

        public DateTime? Ultima_fecha_impresion { get; set; }

        [StringLength(100)]
        public string Desc_portes { get; set; }

        [StringLength(300)]
        public string Desc_incoterm { get; set; }

        [StringLength(10)]
        public string Fk_incoterm { get; set; }

        [StringLength(15)]
        public string Cae { get; set; }

        [StringLength(8)]
        public string Porte { get; set; }

        public decimal? Peso_bruto { get; set; }

        public decimal? Peso_bruto_arc { get; set; }

        public decimal? Peso_neto { get; set; }

        /// <summary>
        /// A limit of 34 matches the longest IBAN that ISO 13616 allows; StringLength checks only
        /// the length, not the format or check digits, and the same holds for Iban_cliente.
        /// </summary>
        [StringLength(34)]
        public string Iban_empresa { get; set; }

        /// <summary>
        /// Importe_entrega_cuenta, Total_cobrar_pagar and Total_factura are independent nullable
        /// values; the class does not subtract one from another.
        /// </summary>
        public decimal? Importe_entrega_cuenta { get; set; }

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

        public bool? Recoger_banco_cliente { get; set; }

        public bool? Recoger_banco_empresa { get; set; }

        /// <summary>
        /// The three Decimales_ fields are nullable bytes with no range check, and nothing in this
        /// class rounds prices or totals by them.
        /// </summary>
        public byte? Decimales_precio { get; set; }

        public byte? Decimales_importes { get; set; }

        public byte? Decimales_total_doc { get; set; }

        [StringLength(15)]
        public string Codigo_secundario { get; set; }

        [StringLength(100)]
        public string Desc_banco_empresa { get; set; }

        [StringLength(100)]
        public string Desc_entidad_banco_empresa { get; set; }

        /// <summary>
        /// Eleven characters is the longest BIC form under ISO 9362; shorter 8-character codes also
        /// pass, since only a maximum is set.
        /// </summary>
        [StringLength(11)]
        public string Bic_swift_banco_empresa { get; set; }

        [StringLength(100)]
        public string Desc_motivo_devolucion { get; set; }

        public bool? Mostrar_dir_fiscal_facturas { get; set; }

        /// <summary>
        /// Estado holds at most one character; null passes, and no attribute restricts which
        /// character it may be.
        /// </summary>
        [StringLength(1)]
        public string Estado { get; set; }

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

        public int? Total_pales { get; set; }

        public int? Total_bultos { get; set; }

        public decimal? Total_cantidad { get; set; }

        /// <summary>
        /// The Consig_ address block is shorter than the Fiscal_ and Envio_ ones: it has no
        /// _numero, _piso, _puerta, _bloque, _escalera or _fk_ fields.
        /// </summary>
        [StringLength(403)]
        public string Nombre_consignatario { get; set; }

        [StringLength(200)]
        public string Consig_dir_descripcion { get; set; }

        [StringLength(5)]
        public string Consig_via_publica { get; set; }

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

        public bool? HayFitosanitarios { get; set; }

        public bool? NecesitaCarnetFito { get; set; }

        public string Texto_factura { get; set; }

        [StringLength(30)]
        public string Numero_EMCS { get; set; }

        public decimal? Contenido_neto { get; set; }

        [StringLength(30)]
        public string FDA { get; set; }

        /// <summary>
        /// Two characters fit an ISO 3166 alpha-2 country code, but only the length is checked, so
        /// any two characters pass.
        /// </summary>
        [StringLength(2)]
        public string Id_iso2 { get; set; }

        public bool? No_mostrar_vencimientos { get; set; }

        public byte? Idioma_reportes { get; set; }

        public DateTime? Fecha_operacion { get; set; }

        public DateTime? Fecha_ultimo_envio { get; set; }

        /// <summary>
        /// Id is a plain Guid, so, like Numero and Fk_centro, it cannot be null and holds its
        /// type's default when never set.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(12)]
        public string Id_filtro { get; set; }

        public bool? Iva_criterio_caja { get; set; }

        [StringLength(50)]
        public string Ruta_transporte { get; set; }

        public bool? No_mostrar_lotes { get; set; }

        [StringLength(200)]
        public string Persona_contacto { get; set; }

        [StringLength(15)]
        public string Cae_serie { get; set; }

        [StringLength(15)]
        public string Cae_centro { get; set; }

        /// <summary>
        /// The creation and modification dates and users are ordinary settable properties; nothing
        /// here fills them when the object changes.
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }

        [StringLength(30)]
        public string Usuario_creacion { get; set; }

        [StringLength(30)]
        public string Usuario_modificacion { get; set; }

        public DateTime? Fecha_creacion { get; set; }

        public int? Fk_buzon_documentos { get; set; }

        /// <summary>
        /// The Postal_ block has its own Postal_comarca and no _bloque, _escalera or _fk_ fields,
        /// whereas Fiscal_comarca and Envio_comarca sit apart from their blocks.
        /// </summary>
        [StringLength(200)]
        public string Postal_dir_descripcion { get; set; }

        [StringLength(5)]
        public string Postal_via_publica { get; set; }

        [StringLength(100)]
        public string Postal_direccion { get; set; }

        [StringLength(100)]
        public string Postal_direccion2 { get; set; }

        [StringLength(10)]
        public string Postal_numero { get; set; }

        [StringLength(10)]
        public string Postal_piso { get; set; }

        [StringLength(10)]
        public string Postal_puerta { get; set; }

        [StringLength(100)]
        public string Postal_municipio { get; set; }

        [StringLength(10)]
        public string Postal_codigo_postal { get; set; }

        [StringLength(100)]
        public string Postal_comarca { get; set; }

        [StringLength(100)]
        public string Postal_provincia { get; set; }

        [StringLength(100)]
        public string Postal_pais { get; set; }

        [StringLength(4)]
        public string SerieTipoDoc_link { get; set; }

        [StringLength(4)]
        public string Serie_link { get; set; }

        /// <summary>
        /// Numero_link mirrors Numero as a long but is nullable, so an invoice with no linked
        /// document leaves it null rather than 0.
        /// </summary>
        public long? Numero_link { get; set; }

        public int? Fk_campana { get; set; }

        [StringLength(50)]
        public string Desc_campaña { get; set; }

        public long? Numero_remesa { get; set; }

        public bool? Mostrar_fecha_cad_documentos { get; set; }

        public bool? Gen_otra_empresa { get; set; }

        [StringLength(20)]
        public string Persona_telefono1 { get; set; }

        [StringLength(100)]
        public string Persona_email1 { get; set; }

        public int? Fk_seccion { get; set; }

        [StringLength(50)]
        public string Desc_seccion { get; set; }

        public short? Fk_divisa_cliente { get; set; }

        [StringLength(50)]
        public string Desc_divisa_cliente { get; set; }

        [StringLength(5)]
        public string Desc_breve_divisa_cliente { get; set; }

        /// <summary>
        /// Cambio_divisa_cliente and Tipo_cambio_local carry no range check, so zero or negative
        /// rates pass, and no member here multiplies amounts by them.
        /// </summary>
        public decimal? Cambio_divisa_cliente { get; set; }

        public DateTime? SII_Fecha { get; set; }

        [StringLength(50)]
        public string SII_CSV { get; set; }

        /// <summary>
        /// SII_Estado is a nullable byte without a Range attribute, so any value from 0 to 255
        /// passes validation.
        /// </summary>
        public byte? SII_Estado { get; set; }

        [StringLength(20)]
        public string CIF_SII { get; set; }

        public DateTime? Fecha_envio_seres { get; set; }

        public decimal? Tipo_cambio_local { get; set; }

        [StringLength(10)]
        public string Serie_fs { get; set; }

        /// <summary>
        /// No check ties the two bounds together, so Numero_fs_desde 10 with Numero_fs_hasta 5
        /// passes validation as readily as 5 and 10.
        /// </summary>
        public long? Numero_fs_desde { get; set; }

        public long? Numero_fs_hasta { get; set; }

        [StringLength(300)]
        public string Fiscal_razon_social { get; set; }

        /// <summary>
        /// Fiscal_identificacion and Fiscal_tipo_identificacion have the same 20-character limits
        /// as Identificacion_cliente and Tipo_identificacion_cliente, so a value copied between the
        /// pairs always fits.
        /// </summary>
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
        /// Each block refers to its municipality, province and country with three different types,
        /// a nullable Guid, a 4-character string and a nullable short, alongside free-text names
        /// that nothing here keeps in step with them.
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

        /// <summary>
        /// The 171-character cap is less than the parts can hold: Fiscal_direccion and
        /// Fiscal_direccion2 allow 100 each, so a 200-character value joining them fails
        /// validation; Envio_ and Fito_direccion_completa share this cap.
        /// </summary>
        [StringLength(171)]
        public string Fiscal_direccion_completa { get; set; }

        /// <summary>
        /// The Envio_ block has the same fields and limits as the Fiscal_ one, except that it lacks
        /// the name and identification fields and adds Envio_horario_entrega, Envio_gln_receptor
        /// and Envio_codigo_chep.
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

        /// <summary>
        /// Envio_horario_entrega allows 200 characters but Horario_entrega only 50, so a
        /// 120-character value valid here fails validation if copied there.
        /// </summary>
        [StringLength(200)]
        public string Envio_horario_entrega { get; set; }

        [StringLength(30)]
        public string Envio_gln_receptor { get; set; }

        [StringLength(20)]
        public string Envio_codigo_chep { get; set; }

        [StringLength(171)]
        public string Envio_direccion_completa { get; set; }

        /// <summary>
        /// Fito_num_carnet_aplicador and Fito_codigo_ropo share the 20-character limit of
        /// Num_carnet_aplicador_ficha_persona and Codigo_ropo_ficha_persona, but nothing keeps each
        /// pair equal.
        /// </summary>
        [StringLength(20)]
        public string Fito_num_carnet_aplicador { get; set; }

        [StringLength(20)]
        public string Fito_dni_propietario_carnet { get; set; }

        [StringLength(20)]
        public string Fito_codigo_ropo { get; set; }

        /// <summary>
        /// The card's expiry date is nullable and is not compared with Fecha or any other invoice
        /// date in this class.
        /// </summary>
        public DateTime? Fito_fecha_caducidad_carnet { get; set; }

        [StringLength(200)]
        public string Fito_nombre_propietario { get; set; }

        [StringLength(20)]
        public string Fito_identificacion_explotacion { get; set; }

        /// <summary>
        /// The Fito_ address repeats the Envio_ layout with the same limits but has no _cae, _rc,
        /// _warehouse or _vat fields.
        /// </summary>
        [StringLength(200)]
        public string Fito_dir_descripcion { get; set; }

        [StringLength(5)]
        public string Fito_via_publica { get; set; }

        [StringLength(100)]
        public string Fito_direccion { get; set; }

        [StringLength(10)]
        public string Fito_numero { get; set; }

        [StringLength(10)]
        public string Fito_piso { get; set; }

        [StringLength(10)]
        public string Fito_puerta { get; set; }

        [StringLength(10)]
        public string Fito_bloque { get; set; }

        [StringLength(10)]
        public string Fito_escalera { get; set; }

        [StringLength(100)]
        public string Fito_direccion2 { get; set; }

        [StringLength(10)]
        public string Fito_codigo_postal { get; set; }

        [StringLength(100)]
        public string Fito_municipio { get; set; }

        public Guid? Fito_fk_municipio { get; set; }

        [StringLength(100)]
        public string Fito_provincia { get; set; }

        [StringLength(4)]
        public string Fito_fk_provincia { get; set; }

        [StringLength(100)]
        public string Fito_pais { get; set; }

        public short? Fito_fk_pais { get; set; }

        [StringLength(30)]
        public string Fito_telefono { get; set; }

        [StringLength(100)]
        public string Fito_email { get; set; }

        [StringLength(171)]
        public string Fito_direccion_completa { get; set; }

    }
}
