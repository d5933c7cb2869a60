/*
 * Defines a flat carrier for one set of configuration values: nearly three hundred fifty public
 * auto-properties and no methods, constructors or computed members. Values enter by assignment, by
 * JSON deserialization through System.Text.Json or by model binding, and leave by reading, so
 * there is no shared state and no call order. The System.ComponentModel.DataAnnotations attributes
 * only set upper length limits. They are checked only when a validator runs over the instance;
 * plain assignment of a longer string still succeeds. Nullable value types separate "not set"
 * (null) from a real zero or false, while the few non-nullable ones fall back to 0 or false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// A plain mutable class with the implicit public parameterless constructor, so serializers and
    /// binders can create it and fill it property by property. No property reads or changes
    /// another, so any subset may be set in any order. Copying an instance member by member shares
    /// the byte[] fields by reference, because arrays are reference types.
    /// </summary>
    public class ParametrosDto
    {
        /// <summary>
        /// A non-nullable byte, so it is 0 when a JSON payload omits it. With System.Text.Json, a
        /// JSON null here or a number outside 0–255 (for example 256 or -1) throws a JsonException
        /// instead of being clamped.
        /// </summary>
        public byte Codigo { get; set; }
        /// <summary>
        /// StringLength sets a maximum only. A null or empty Descripcion passes, "x" repeated 100
        /// times passes, and 101 characters fails. Length is counted in UTF-16 code units, so one
        /// character outside the Basic Multilingual Plane counts as 2.
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(5)]
        public string Via_publica { get; set; }
        [StringLength(50)]
        public string Direccion { get; set; }
        [StringLength(10)]
        public string Numero { get; set; }
        [StringLength(10)]
        public string Puerta { get; set; }
        /// <summary>
        /// A nullable Guid with no attribute; in JSON it is read from a GUID-formatted string.
        /// Nothing here ties it to the Municipio text below, so the two may disagree.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        [StringLength(100)]
        public string Municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(4)]
        public string Codigo_comarca { get; set; }
        [StringLength(100)]
        public string Comarca { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        /// <summary>
        /// A nullable short allows -32768 to 32767, and null stays distinct from 0. Nothing links
        /// this code to the Pais text.
        /// </summary>
        public short? Codigo_pais { get; set; }
        [StringLength(100)]
        public string Pais { get; set; }
        /// <summary>
        /// Held as a bare nullable short with no range attribute, so any value in the short range,
        /// including negatives, is accepted at this level.
        /// </summary>
        public short? Divisa { get; set; }
        /// <summary>
        /// The four Cuenta_ strings share a 12-character cap: a 12-character value passes and a
        /// 13-character one fails validation. Content and format are not checked.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_ganancias { get; set; }
        [StringLength(12)]
        public string Cuenta_perdidas { get; set; }
        [StringLength(12)]
        public string Cuenta_incobrables { get; set; }
        [StringLength(12)]
        public string Cuenta_contrapartida { get; set; }
        /// <summary>
        /// The three Concepto_asiento_ strings each allow up to 100 characters. They are
        /// independent of each other and of the Cuenta_ fields above.
        /// </summary>
        [StringLength(100)]
        public string Concepto_asiento_banco { get; set; }
        [StringLength(100)]
        public string Concepto_asiento_cliente { get; set; }
        [StringLength(100)]
        public string Concepto_asiento_diferencias { get; set; }
        /// <summary>
        /// A path stored as text with a 100-character cap. Nothing in this class checks that it
        /// exists or is well formed, and Ficheros_path_descargas below is a separate, unrelated
        /// value.
        /// </summary>
        [StringLength(100)]
        public string Ficheros_path { get; set; }
        /// <summary>
        /// A nullable short, so the largest value it can hold is 32767. Zero and negative numbers
        /// are representable; only null means "not set".
        /// </summary>
        public short? Ficheros_max_mb { get; set; }
        [StringLength(100)]
        public string Ficheros_path_descargas { get; set; }
        /// <summary>
        /// Token values are held as ordinary strings under a 100-character cap, with no other
        /// handling in this class.
        /// </summary>
        [StringLength(100)]
        public string TwitterToken { get; set; }
        [StringLength(100)]
        public string TwitterSecretToken { get; set; }
        /// <summary>
        /// A nullable DateTime; System.Text.Json reads it from an ISO 8601 string. Null means no
        /// value, which differs from DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha_act_bd { get; set; }
        [StringLength(4)]
        public string Serie_facturas_venta { get; set; }
        /// <summary>
        /// Two independent nullable Guids; either, both or neither may be set.
        /// </summary>
        public Guid? Fiscal_habitual { get; set; }
        public Guid? Envio_habitual { get; set; }
        /// <summary>
        /// A nullable short with no range attribute, so negative values pass at this level.
        /// </summary>
        public short? Busquedas_dias_atras { get; set; }
        [StringLength(200)]
        public string Ruta_documentacion { get; set; }
        /// <summary>
        /// System.Text.Json writes a byte[] as a base64 string and reads it back from one. No size
        /// limit is declared, and a null array and an empty array stay distinct.
        /// </summary>
        public byte[] Logo { get; set; }
        /// <summary>
        /// These three nullable bytes can hold 0–255 only. A JSON value of 300 fails
        /// deserialization rather than wrapping.
        /// </summary>
        public byte? Num_meses_grafico_ventas { get; set; }
        public byte? Num_meses_grafico_clientes { get; set; }
        public byte? Num_meses_cliente_inactivo { get; set; }
        /// <summary>
        /// Estado_imprimiendo and Fecha_imprimiendo are separate properties. Setting one does not
        /// set or clear the other, so a true flag with a null date is representable.
        /// </summary>
        public DateTime? Fecha_ultima_impresion_auto { get; set; }
        public bool? Estado_imprimiendo { get; set; }
        public DateTime? Fecha_imprimiendo { get; set; }
        [StringLength(4)]
        public string Codigo_mensaje_factura_electronica { get; set; }
        /// <summary>
        /// The certificate path may be up to 200 characters and its password up to 50. Both are
        /// ordinary strings with no format check.
        /// </summary>
        [StringLength(200)]
        public string Ruta_certificado_firma_electronica { get; set; }
        [StringLength(50)]
        public string Password_certificado_firma_electronica { get; set; }
        /// <summary>
        /// Each Serie_ field is capped at 4 characters: "A001" passes and "A0001" fails when
        /// validated.
        /// </summary>
        [StringLength(4)]
        public string Serie_pres_venta { get; set; }
        [StringLength(4)]
        public string Serie_ped_venta { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta { get; set; }
        [StringLength(4)]
        public string Serie_ped_compra { get; set; }
        [StringLength(4)]
        public string Serie_alb_compra { get; set; }
        [StringLength(4)]
        public string Serie_fac_compra { get; set; }
        /// <summary>
        /// A nullable decimal, read from a JSON number; by default System.Text.Json rejects a
        /// quoted number here. No range is declared.
        /// </summary>
        public decimal? Variable_t_student { get; set; }
        /// <summary>
        /// A plain string capped at 50 characters. This class does nothing else with it.
        /// </summary>
        [StringLength(50)]
        public string Password_supervisor { get; set; }
        [StringLength(4)]
        public string Fk_serie_rec_fac_venta { get; set; }
        /// <summary>
        /// Two separate nullable dates. No rule here keeps Fecha_desde_incidencias earlier than
        /// Fecha_cierre_incidencias.
        /// </summary>
        public DateTime? Fecha_desde_incidencias { get; set; }
        public DateTime? Fecha_cierre_incidencias { get; set; }
        /// <summary>
        /// The Sel_empresa_ strings are spread over this class with different caps: 25 for the
        /// name, 100 for the description, 20 each for the three fields at 132–136, and 100 for the
        /// email. No email format attribute is applied.
        /// </summary>
        [StringLength(25)]
        public string Sel_empresa_nombre { get; set; }
        [StringLength(100)]
        public string Sel_empresa_descripcion { get; set; }
        /// <summary>
        /// Tarifa1–Tarifa10 flags are nullable bools, so each has three states. A consumer must
        /// decide how to treat null, since it differs from false. Flags 11–20 are declared further
        /// down, at 612.
        /// </summary>
        public bool? Tarifa1_iva_incluido { get; set; }
        public bool? Tarifa2_iva_incluido { get; set; }
        public bool? Tarifa3_iva_incluido { get; set; }
        public bool? Tarifa4_iva_incluido { get; set; }
        public bool? Tarifa5_iva_incluido { get; set; }
        public bool? Tarifa6_iva_incluido { get; set; }
        public bool? Tarifa7_iva_incluido { get; set; }
        public bool? Tarifa8_iva_incluido { get; set; }
        public bool? Tarifa9_iva_incluido { get; set; }
        public bool? Tarifa10_iva_incluido { get; set; }
        /// <summary>
        /// The first group of FTP settings: host, user and password, each capped at 100 characters.
        /// The protocol, port, base folder and fingerprint are declared near the end of the class,
        /// at 900–904.
        /// </summary>
        [StringLength(100)]
        public string FTP_host { get; set; }
        [StringLength(100)]
        public string FTP_usuario { get; set; }
        [StringLength(100)]
        public string FTP_password { get; set; }
        /// <summary>
        /// The 250-character cap fits longer paths than most strings here. The code-like field at
        /// 125 allows only 2 characters, so "123" fails validation there.
        /// </summary>
        [StringLength(250)]
        public string alralia_ruta_daconex { get; set; }
        [StringLength(250)]
        public string alralia_ruta_bbdd { get; set; }
        [StringLength(2)]
        public string alralia_codigo_empresa { get; set; }
        /// <summary>
        /// The first non-nullable bool. It is false when the JSON omits it, and with
        /// System.Text.Json a JSON null here throws rather than becoming false.
        /// </summary>
        public bool Mostrar_solo_clientes_activos { get; set; }
        public bool Lote_automatico_entradas { get; set; }
        /// <summary>
        /// A nullable byte with no meaning encoded in this class; any value from 0 to 255 is
        /// accepted.
        /// </summary>
        public byte? Formato_lote_entradas { get; set; }
        /// <summary>
        /// Piso has a 10-character cap and is declared far from the other address parts near the
        /// top of the class.
        /// </summary>
        [StringLength(10)]
        public string Piso { get; set; }
        [StringLength(20)]
        public string Sel_empresa_cif { get; set; }
        [StringLength(20)]
        public string Sel_empresa_fax { get; set; }
        [StringLength(20)]
        public string Sel_empresa_telefono { get; set; }
        [StringLength(100)]
        public string Sel_empresa_email { get; set; }
        [StringLength(4)]
        public string Fk_tipo_incidencia_general { get; set; }
        [StringLength(20)]
        public string Fk_proyecto_general { get; set; }
        /// <summary>
        /// Nullable byte, 0–255; nothing here checks that the number corresponds to one of the
        /// Desc_tarifa_ entries.
        /// </summary>
        public byte? Tarifa_habitual_tpv { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta_hoja_carga { get; set; }
        /// <summary>
        /// The property name contains ñ, so the JSON key must contain the same letter. With
        /// JsonSerializer's default options, names are also matched case-sensitively.
        /// </summary>
        public int? Fk_campaña_actual { get; set; }
        [StringLength(20)]
        public string Lote_defecto_tpv { get; set; }
        /// <summary>
        /// Some foreign-key-like fields are nullable ints and others are capped strings, as at 148
        /// and 151. The type must match what the payload carries; a JSON string sent to an int?
        /// fails by default.
        /// </summary>
        public int? Fk_forma_pago_tpv { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta_tpv { get; set; }
        /// <summary>
        /// Four 15-character caps and one at 161. Each is an independent string.
        /// </summary>
        [StringLength(15)]
        public string Cae1 { get; set; }
        [StringLength(15)]
        public string Cae2 { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_ria { get; set; }
        [StringLength(15)]
        public string Id_agencia_aceite { get; set; }
        /// <summary>
        /// A 35-character cap; this class does no format check on the content.
        /// </summary>
        [StringLength(35)]
        public string Sepa_id_acreedor { get; set; }
        [StringLength(100)]
        public string rpt_facturas_venta { get; set; }
        [StringLength(100)]
        public string rpt_albaranes_venta { get; set; }
        /// <summary>
        /// A long free-text field with a 1000-character cap. It is validated only for length, like
        /// every other string here.
        /// </summary>
        [StringLength(1000)]
        public string Datos_registro { get; set; }
        [StringLength(4)]
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Desc_tarifa_1 to Desc_tarifa_10 pair with the flags at 105–114 only by the number in
        /// their names. This class has no collection linking an index to its description and flag.
        /// </summary>
        [StringLength(100)]
        public string Desc_tarifa_1 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_2 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_3 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_4 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_5 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_6 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_7 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_8 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_9 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_10 { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_venta { get; set; }
        /// <summary>
        /// Non-nullable bool: false whether the JSON omits it or sets it to false, so those two
        /// cases cannot be told apart afterwards.
        /// </summary>
        public bool Imp_alb_desde_h_carga_independientes { get; set; }
        public int? Fk_campaña_portal_coopes { get; set; }
        [StringLength(1000)]
        public string Contacto_portal_web { get; set; }
        /// <summary>
        /// Non-nullable bool: false unless set.
        /// </summary>
        public bool No_controlar_nif_personas { get; set; }
        [StringLength(100)]
        public string rpt_facturas_compra { get; set; }
        [StringLength(100)]
        public string rpt_albaranes_compra { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_compra { get; set; }
        public bool Mostrar_peso_lineas { get; set; }
        [StringLength(100)]
        public string rpt_presupuestos_venta { get; set; }
        /// <summary>
        /// A second, independent image buffer. Setting Logo_largo has no effect on Logo, and both
        /// serialize as separate base64 strings.
        /// </summary>
        public byte[] Logo_largo { get; set; }
        /// <summary>
        /// Nullable date; null means not set. No other field here is adjusted when it changes.
        /// </summary>
        public DateTime? Fecha_bloqueo { get; set; }
        public bool Rec_precio_cero_facturar { get; set; }
        [StringLength(50)]
        public string Texto_promocion { get; set; }
        /// <summary>
        /// The Portal_ email subjects are capped at 100 characters and the messages at 200. The
        /// renewal message at 228 allows up to 1000.
        /// </summary>
        [StringLength(100)]
        public string Portal_web_titulo_inicial { get; set; }
        [StringLength(100)]
        public string Portal_asunto_email_comentario { get; set; }
        [StringLength(200)]
        public string Portal_mensaje_email_comentario { get; set; }
        [StringLength(100)]
        public string Portal_asunto_email_documento { get; set; }
        [StringLength(200)]
        public string Portal_mensaje_email_documento { get; set; }
        public bool Portal_permitir_comentarios { get; set; }
        /// <summary>
        /// Article references are capped at 22 characters. This class does not check that the
        /// referenced code exists.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_acreedores_generico { get; set; }
        /// <summary>
        /// Nullable byte, so any digit count from 0 to 255 is representable.
        /// </summary>
        public byte? Digitos_codigo_persona { get; set; }
        [StringLength(1000)]
        public string Portal_mensaje_renovacion_expediente { get; set; }
        [StringLength(250)]
        public string alralia_ficheros_daconex { get; set; }
        [StringLength(50)]
        public string Password_excel_expedientes { get; set; }
        [StringLength(3)]
        public string Raiz_asientos_alralia { get; set; }
        /// <summary>
        /// Three separate closing dates with no ordering enforced among them.
        /// </summary>
        public DateTime? Cierre_fact_recibidas { get; set; }
        public DateTime? Cierre_fact_emitidas { get; set; }
        public DateTime? Cierre_asientos { get; set; }
        public bool Imp_cod_secundario_articulo { get; set; }
        public bool Imp_cod_secundario_persona { get; set; }
        /// <summary>
        /// The prefixes are separate 10-character strings, while the digit count at 245 is a
        /// nullable int. Nothing here checks a prefix against that count.
        /// </summary>
        [StringLength(10)]
        public string Prefijo_cc_clientes { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_proveedores { get; set; }
        public int? Digitos_cuentas_contables { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_acreedores { get; set; }
        public DateTime? Fecha_cierre_expedientes { get; set; }
        public DateTime? Fecha_cierre_libros { get; set; }
        [StringLength(4)]
        public string Serie_facturas_cobros_anticipados { get; set; }
        /// <summary>
        /// Only two purchase tariffs are modeled: two nullable flags and two 100-character
        /// descriptions, unlike the twenty sale tariffs.
        /// </summary>
        public bool? Tarifa1_compra_iva_incluido { get; set; }
        public bool? Tarifa2_compra_iva_incluido { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_compra_1 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_compra_2 { get; set; }
        /// <summary>
        /// These account references use the same 12-character cap as the Cuenta_ fields near the
        /// top.
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_dto_esp { get; set; }
        [StringLength(12)]
        public string Fk_cc_dto_pp { get; set; }
        /// <summary>
        /// Stored as text with a 100-character cap. No URL attribute is applied, so any string
        /// within the cap passes validation.
        /// </summary>
        [StringLength(100)]
        public string URL_Expedientes { get; set; }
        /// <summary>
        /// Five nullable closing dates for different document kinds, each independent, so null in
        /// one says nothing about another.
        /// </summary>
        public DateTime? Cierre_ped_compra { get; set; }
        public DateTime? Cierre_alb_compra { get; set; }
        public DateTime? Cierre_pres_venta { get; set; }
        public DateTime? Cierre_ped_venta { get; set; }
        public DateTime? Cierre_alb_venta { get; set; }
        public bool? Guardar_en_calendario { get; set; }
        [StringLength(100)]
        public string rpt_etiquetas_palets_marcas { get; set; }
        /// <summary>
        /// A nullable int; negative values are representable at this level.
        /// </summary>
        public int? Pesadas_tara { get; set; }
        [StringLength(100)]
        public string rpt_hoja_carga { get; set; }
        public bool Hoja_carga_no_imprimir_resum_transportista { get; set; }
        public bool Activar_segundo_representante { get; set; }
        public DateTime? Fecha_cierre_albaranes_web { get; set; }
        [StringLength(100)]
        public string rpt_facturas_simplificadas { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_inversion { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_amortizacion { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_baja_activo { get; set; }
        [StringLength(10)]
        public string Activo_imp_pendiente_paso_bajo { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_venta_cliente { get; set; }
        /// <summary>
        /// Nullable decimal with no declared range; null differs from 0.
        /// </summary>
        public decimal? Factor_multiplicador_libros_kilos { get; set; }
        public bool No_cerrar_venc_reciprocos { get; set; }
        /// <summary>
        /// A copy count stored as a nullable int, so 0 or a negative number are not rejected here.
        /// </summary>
        public int? N_copias_ticket_tpv { get; set; }
        public int? Fk_tpv_fp_multiple { get; set; }
        [StringLength(22)]
        public string Fk_art_auto_prod_aceite { get; set; }
        /// <summary>
        /// A percentage-named nullable decimal with no Range attribute, so values below 0 or above
        /// 100 pass validation.
        /// </summary>
        public decimal? Pc_art_auto_prod_aceite { get; set; }
        [StringLength(22)]
        public string Fk_art_principal_prod_aceite { get; set; }
        public DateTime? Fecha_bloqueo_fact_simpl { get; set; }
        /// <summary>
        /// Non-nullable byte, 0 when omitted; any 0–255 value is accepted, not only the values its
        /// name suggests.
        /// </summary>
        public byte Aceite_granel_kilos_litros { get; set; }
        [StringLength(4)]
        public string Serie_contratos_compra { get; set; }
        [StringLength(20)]
        public string CCPAE { get; set; }
        /// <summary>
        /// Report names are 100-character strings; nothing here checks that a named report exists.
        /// </summary>
        [StringLength(100)]
        public string rpt_op_propuesta { get; set; }
        [StringLength(100)]
        public string rpt_op_lanzamiento { get; set; }
        [StringLength(100)]
        public string rpt_op_cierre { get; set; }
        /// <summary>
        /// The ISO_ strings are capped at 50 characters, except ISO_copages at 385, which allows
        /// 190.
        /// </summary>
        [StringLength(50)]
        public string ISO_alb_venta { get; set; }
        [StringLength(50)]
        public string ISO_fact_venta { get; set; }
        [StringLength(50)]
        public string ISO_ped_venta { get; set; }
        [StringLength(50)]
        public string ISO_fact_compra { get; set; }
        [StringLength(50)]
        public string ISO_pres_venta { get; set; }
        [StringLength(50)]
        public string ISO_palets_marcas { get; set; }
        [StringLength(50)]
        public string ISO_hojas_carga { get; set; }
        [StringLength(50)]
        public string ISO_fact_simp { get; set; }
        [StringLength(50)]
        public string ISO_ped_venta_cli { get; set; }
        [StringLength(50)]
        public string ISO_op_propuesta { get; set; }
        [StringLength(50)]
        public string ISO_op_lanzamiento { get; set; }
        [StringLength(50)]
        public string ISO_op_cierre { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_alta_activo { get; set; }
        /// <summary>
        /// Two nullable bytes whose meaning is not decided in this class; any 0–255 value fits.
        /// </summary>
        public byte? Prioridad_cuenta_contable { get; set; }
        public byte? Tratamiento_bultos_lineas { get; set; }
        public bool? Estadisticas { get; set; }
        /// <summary>
        /// Two nullable decimal margins with no range limit declared.
        /// </summary>
        public decimal? Pc_margen_tiempo_produccion { get; set; }
        public decimal? Pc_margen_materiales { get; set; }
        [StringLength(4)]
        public string Serie_contratos_venta { get; set; }
        /// <summary>
        /// Two nullable TimeSpans. A TimeSpan can be negative or longer than a day, and nothing
        /// here keeps the start before the end.
        /// </summary>
        public TimeSpan? Hora_inicio_descanso { get; set; }
        public TimeSpan? Hora_fin_descanso { get; set; }
        /// <summary>
        /// Tri-state flags: null, false and true are all distinct.
        /// </summary>
        public bool? Control_fecha_prevista_oper_marcajes { get; set; }
        public bool? Control_orden_operaciones_marcajes { get; set; }
        [StringLength(4)]
        public string Serie_calidad { get; set; }
        [StringLength(50)]
        public string ISO_ped_compra { get; set; }
        [StringLength(50)]
        public string ISO_alb_compra { get; set; }
        [StringLength(50)]
        public string ISO_contrato_compra { get; set; }
        [StringLength(50)]
        public string ISO_contrato_venta { get; set; }
        /// <summary>
        /// Report name strings, mostly capped at 100 characters, some longer (for example 200 at
        /// 434).
        /// </summary>
        [StringLength(100)]
        public string rpt_etiquetas_bulto_alb_compra { get; set; }
        [StringLength(100)]
        public string rpt_contrato_compra { get; set; }
        [StringLength(100)]
        public string rpt_pedido_compra { get; set; }
        [StringLength(100)]
        public string rpt_albaran_compra { get; set; }
        [StringLength(100)]
        public string rpt_contrato_venta { get; set; }
        /// <summary>
        /// Two 150-character label text rows plus a nullable byte count at 372, so at most 255
        /// extra labels can be stored.
        /// </summary>
        [StringLength(150)]
        public string Etiqueta_compra_texto_fila1 { get; set; }
        [StringLength(150)]
        public string Etiqueta_compra_texto_fila2 { get; set; }
        public byte? Etiqueta_compra_num_etiquetas_extra { get; set; }
        /// <summary>
        /// This run of non-nullable bools all read false unless explicitly set, and the
        /// non-nullable byte at 376 reads 0.
        /// </summary>
        public bool Permitir_lanzar_op_sin_lotes { get; set; }
        public bool Permitir_borrar_reserva_lote { get; set; }
        public bool Crear_preseleccion_lotes_auto { get; set; }
        public byte Formato_propuesta_lote_cierre_op { get; set; }
        public bool Recuperar_cantidad_copage { get; set; }
        public bool Sistema_leidos_activado { get; set; }
        public bool No_imprimir_propuesta_op { get; set; }
        public bool No_imprimir_lanzamiento_op { get; set; }
        public bool No_imprimir_cierre_op { get; set; }
        public bool Comprobar_lotes_al_mostrar_cierre_op { get; set; }
        [StringLength(100)]
        public string rpt_copages { get; set; }
        [StringLength(190)]
        public string ISO_copages { get; set; }
        /// <summary>
        /// A nullable byte state value; any value from 0 to 255 fits.
        /// </summary>
        public byte? Estado_copage_defecto { get; set; }
        /// <summary>
        /// Nullable short, independent of the other fields.
        /// </summary>
        public short? DO_Vino_General { get; set; }
        public bool? Expediente_solo_autor_supervisor { get; set; }
        /// <summary>
        /// Two non-nullable bytes; each reads 0 when not provided.
        /// </summary>
        public byte Tipo_agrup_hoja_carga_albaran { get; set; }
        public byte Formato_propuesta_lote_etiqueta_cierre_op { get; set; }
        /// <summary>
        /// Warehouse references are capped at 15 characters, the same cap as the fields at 396, 508
        /// and 593.
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen_habitual { get; set; }
        public bool Control_almacenes_vacios { get; set; }
        public bool Generar_calidad_almacenes_vacios { get; set; }
        [StringLength(15)]
        public string Fk_plantilla_almacenes_vacios { get; set; }
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        public decimal? Pc_mermas_ops { get; set; }
        /// <summary>
        /// Non-nullable bools; an omitted value becomes false.
        /// </summary>
        public bool Activar_tactil_ops { get; set; }
        public bool Mostrar_solo_articulos_activos { get; set; }
        public bool Mostrar_estoc_ped_venta { get; set; }
        public bool Control_ops_sin_semis_ni_graneles { get; set; }
        public bool Control_pmp_lote_inventarios { get; set; }
        /// <summary>
        /// Four-character references, the same cap as the Serie_ fields.
        /// </summary>
        [StringLength(4)]
        public string Fk_libros_tipo_mov_compra { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_venta { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_op { get; set; }
        [StringLength(10)]
        public string Fk_zona_vinicola_habitual { get; set; }
        [StringLength(20)]
        public string Registro_oficial_materia_vegetal { get; set; }
        /// <summary>
        /// Tri-state nullable bools; callers must treat null on their own terms.
        /// </summary>
        public bool? Iva_criterio_caja { get; set; }
        public bool? Alb_venta_no_mostrar_almacen { get; set; }
        public bool? Alb_venta_no_mostrar_lote_interno { get; set; }
        public bool? Solo_reg_palet_no_cierre_parcial { get; set; }
        [StringLength(22)]
        public string Fk_art_ove_conv { get; set; }
        [StringLength(22)]
        public string Fk_art_ove_eco { get; set; }
        public bool? Activar_cantidad2_precio2_docs { get; set; }
        public bool? Activar_expedientes { get; set; }
        public bool? Bloquear_fechas_horas_cierre_op { get; set; }
        /// <summary>
        /// Another byte[] buffer, base64 in JSON, with no size cap.
        /// </summary>
        public byte[] Firma { get; set; }
        [StringLength(22)]
        public string Fk_articulo_gasoil_bonificado { get; set; }
        [StringLength(100)]
        public string Rpt_etiquetas_palet_interna { get; set; }
        /// <summary>
        /// Nullable byte, so a count of 0 is representable and 255 is the largest value.
        /// </summary>
        public byte? Num_etiquetas_x_palet { get; set; }
        [StringLength(4)]
        public string Serie_hojas_carga_web { get; set; }
        /// <summary>
        /// Nullable int, separate from the 4-character series at 431.
        /// </summary>
        public int? Centro_hojas_carga_web { get; set; }
        [StringLength(200)]
        public string rpt_marcas_palets_mod_1 { get; set; }
        /// <summary>
        /// Another 12-character account reference.
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_irpf { get; set; }
        [StringLength(100)]
        public string rpt_etiquetas_estanteria { get; set; }
        [StringLength(100)]
        public string rpt_pago_cuenta { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion { get; set; }
        public DateTime? Fecha_cierre_inmovilizado { get; set; }
        /// <summary>
        /// The name contains ñ, so the JSON key must match it exactly.
        /// </summary>
        public bool? Control_añada_obligatoria { get; set; }
        [StringLength(100)]
        public string rpt_extracto_simple { get; set; }
        [StringLength(4)]
        public string Serie_inventario_web { get; set; }
        public int? Centro_inventario_web { get; set; }
        /// <summary>
        /// A 15-character person reference.
        /// </summary>
        [StringLength(15)]
        public string Fk_persona_publico_buzon { get; set; }
        public DateTime? Fecha_control_cierre_movimientos { get; set; }
        public bool? Deshabilitar_generar_facturas_hoja_carga { get; set; }
        public bool? Deshabilitar_aragones_hoja_carga { get; set; }
        public bool? Deshabilitar_marca_palets_hoja_carga { get; set; }
        /// <summary>
        /// Nullable byte tariff number; nothing here checks that it lies within 1–20.
        /// </summary>
        public byte? Tarifa_base_venta { get; set; }
        public bool? Proponer_ficha_segun_centro { get; set; }
        /// <summary>
        /// Calculo_vales_cada is a nullable decimal and Calculo_vales_ultimo_numero a nullable int,
        /// whose largest value is 2,147,483,647. This class never increments it.
        /// </summary>
        public decimal? Calculo_vales_cada { get; set; }
        public int? Calculo_vales_ultimo_numero { get; set; }
        [StringLength(100)]
        public string Calculo_vales_descripcion { get; set; }
        /// <summary>
        /// Two tri-state flags, independent of the numeric settings above.
        /// </summary>
        public bool? Calculo_vales_en_tickets { get; set; }
        public bool? Calculo_vales_copia_extra_ticket { get; set; }
        [StringLength(20)]
        public string Nombre_bd_agrobanc { get; set; }
        public bool? Permitir_borrar_componentes_en_cierre { get; set; }
        /// <summary>
        /// A mix of key types: a nullable int user key and 4- and 20-character string keys.
        /// </summary>
        public int? Fk_user_incidencia_mailing { get; set; }
        [StringLength(4)]
        public string Fk_tipo_incidencia_mailing { get; set; }
        [StringLength(20)]
        public string Fk_proyecto_mailing { get; set; }
        /// <summary>
        /// Non-nullable byte: 0 when omitted, and any value up to 255 is accepted, not only the two
        /// the name mentions.
        /// </summary>
        public byte Rend_aceite_0_kilos_1_litros { get; set; }
        /// <summary>
        /// A 20-character string, with related tri-state flags at 476–477.
        /// </summary>
        [StringLength(20)]
        public string Password_control { get; set; }
        public bool? Control_borrar_op_cierre_password { get; set; }
        public bool? Control_borrar_op_lanzamiento_password { get; set; }
        /// <summary>
        /// Two non-nullable bools that read false unless set.
        /// </summary>
        public bool Validar_reservas { get; set; }
        public bool Validar_estoc_futuro { get; set; }
        /// <summary>
        /// Six report names, one per sector, each with a 100-character cap.
        /// </summary>
        [StringLength(100)]
        public string rpt_liquidacion_bodega { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_almazara { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_fruta_seca { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_fruta_dulce { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_cereales { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_huerta { get; set; }
        public bool? Generacion_FT_guardar_art { get; set; }
        [StringLength(25)]
        public string Codigo_persona_directorio { get; set; }
        /// <summary>
        /// Nullable byte, 0–255.
        /// </summary>
        public byte? Necesidades_simulacion_tipo_ficha { get; set; }
        [StringLength(20)]
        public string App_proyecto { get; set; }
        [StringLength(4)]
        public string App_tipo_incidencia { get; set; }
        /// <summary>
        /// Nullable short, so negative codes are representable.
        /// </summary>
        public short? App_codigo_reparto { get; set; }
        /// <summary>
        /// A 200-character string with no email format attribute.
        /// </summary>
        [StringLength(200)]
        public string Email_alertas { get; set; }
        [StringLength(12)]
        public string Fk_cc_iva_a_compensar { get; set; }
        /// <summary>
        /// Non-nullable bools default to false.
        /// </summary>
        public bool Control_estoc_temporal_documento { get; set; }
        public bool Validar_estoc_futuro_articulo_global { get; set; }
        public bool? Generar_mov_picos_cerrar_op { get; set; }
        [StringLength(15)]
        public string Fk_almacen_picos { get; set; }
        public bool? Habilitar_precio_hojas_carga { get; set; }
        [StringLength(4)]
        public string Fk_serie_copage_picos { get; set; }
        [StringLength(100)]
        public string rpt_ficha_tecnica { get; set; }
        public bool? Ops_ref_numerica_obligatoria { get; set; }
        /// <summary>
        /// Non-nullable byte: 0 when omitted.
        /// </summary>
        public byte Tipo_logo_habitual { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_cosecha { get; set; }
        public bool? No_validar_ni_imprimir_alb_venta_al_facturarlo { get; set; }
        /// <summary>
        /// The lowercase name is kept as written, so with default JsonSerializer options the JSON
        /// key must also start lowercase.
        /// </summary>
        public bool? ug_fe { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_copage { get; set; }
        public bool? Auditoria_menus { get; set; }
        /// <summary>
        /// A single 400-character string; this class does not split it into separate users.
        /// </summary>
        [StringLength(400)]
        public string Auditoria_menus_usuarios { get; set; }
        /// <summary>
        /// Two nullable byte margins, each 0–255, with no relation enforced between them.
        /// </summary>
        public byte? Calculo_horarios_margen_superior { get; set; }
        public byte? Calculo_horarios_margen_inferior { get; set; }
        public bool? Comprobacion_linea_pedido_parcial_en_carga { get; set; }
        [StringLength(200)]
        public string Direccion_web_portal { get; set; }
        /// <summary>
        /// Another property name containing ñ; the JSON key must use the same letter.
        /// </summary>
        public bool? Fac_venta_numero_por_serie_año { get; set; }
        public bool? Paso_factura_solo_desde_alb { get; set; }
        /// <summary>
        /// The start time sits here and the matching end time at 542. The two are independent, so a
        /// start of 22:00 with an end of 06:00 is just as storable as the reverse.
        /// </summary>
        public TimeSpan? Inicio_horario_nocturno { get; set; }
        /// <summary>
        /// Four 40-character text slots. Each is independent and may be null.
        /// </summary>
        [StringLength(40)]
        public string Op_lanz_firma_1 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_2 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_3 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_4 { get; set; }
        public TimeSpan? Fin_horario_nocturno { get; set; }
        public bool? Mostrar_negativos_en_f12 { get; set; }
        public bool? Permitir_generar_pesadas_directas { get; set; }
        public bool? Ops_no_borrar_lotes_mat_prima_enos { get; set; }
        public bool? Permitir_pesos_sin_ops { get; set; }
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        public decimal? Incid_marcajes_pc_dif_listado { get; set; }
        public int? N_copias_albaran_tpv { get; set; }
        /// <summary>
        /// Two nullable int minute values; 0 and negative numbers are representable.
        /// </summary>
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        /// <summary>
        /// The two dates and the user name at 552 are separate values, set independently by whoever
        /// fills the object.
        /// </summary>
        public DateTime? Fecha_ult_cierre_inv { get; set; }
        [StringLength(30)]
        public string Usuario_ult_cierre_inv { get; set; }
        public DateTime? Fecha_real_ult_cierre_inv { get; set; }
        public int? Pesadas_minimas_generar_pesos_directo { get; set; }
        /// <summary>
        /// One 300-character string. This class does not split it into addresses or check their
        /// format.
        /// </summary>
        [StringLength(300)]
        public string Emails_notif_vacaciones_web { get; set; }
        public bool? No_proponer_num_sellos { get; set; }
        public bool? Num_auto_ing_fac_compra_liqs { get; set; }
        public bool? Rec_precio_cero_facturar_compras { get; set; }
        [StringLength(10)]
        public string Fk_perfil_solicitud_vacaciones { get; set; }
        /// <summary>
        /// This string has no StringLength attribute, so validation puts no cap on its length.
        /// </summary>
        public string Texto_portada_web { get; set; }
        /// <summary>
        /// Lowercase property names are used as JSON keys exactly as declared.
        /// </summary>
        public bool? regrabar_precios_alb_venta_con_fact { get; set; }
        public bool? regrabar_precios_alb_compra_con_fact { get; set; }
        public bool? Pagos_cuenta_pc_vencimientos { get; set; }
        /// <summary>
        /// The Vd_ fields mix 12-, 4-, 15- and 22-character strings with nullable int, short and
        /// byte values. Each is independent.
        /// </summary>
        [StringLength(12)]
        public string Vd_cc_personas { get; set; }
        public int? Vd_fp_habitual { get; set; }
        public int? Vd_grupo_per_venta_domicilio { get; set; }
        [StringLength(4)]
        public string Vd_serie_pedidos { get; set; }
        public byte? Vd_num_tarifa { get; set; }
        [StringLength(15)]
        public string Vd_raiz_personas { get; set; }
        [StringLength(22)]
        public string Vd_art_gastos_envio { get; set; }
        public int? Vd_forma_pago_importes { get; set; }
        public short? Vd_grupo_iva_venta_domicilio { get; set; }
        /// <summary>
        /// A 100-character report name and a nullable byte copy count, 0–255.
        /// </summary>
        [StringLength(100)]
        public string Bascula_rpt_alb_cosecha { get; set; }
        public byte? Bascula_num_copias_alb_cosecha { get; set; }
        public bool? FV_control_representante_vacio { get; set; }
        [StringLength(100)]
        public string Rpt_etiquetas_entrada_palet_interna { get; set; }
        /// <summary>
        /// This group of credential-like strings has 100-character caps for the first three and 20
        /// characters for the field at 598. They are ordinary strings.
        /// </summary>
        [StringLength(100)]
        public string Woo_Url { get; set; }
        [StringLength(100)]
        public string Woo_Usuario { get; set; }
        [StringLength(100)]
        public string Woo_Clave { get; set; }
        /// <summary>
        /// Nullable byte digit count, 0–255.
        /// </summary>
        public byte? Digitos_codigo_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen_variedad_prioritaria { get; set; }
        /// <summary>
        /// Three independent tri-state flags.
        /// </summary>
        public bool? Limite_do_variedad { get; set; }
        public bool? Limite_do_municipio_variedad { get; set; }
        public bool? Limite_parcela_vitivinicola { get; set; }
        [StringLength(20)]
        public string Woo_Auth { get; set; }
        public bool? Control_grado_por_do { get; set; }
        public bool? Quitar_do_por_debajo_minimo { get; set; }
        public bool? no_logo_tiquet { get; set; }
        public bool? No_actualitzar_FT_Articulos { get; set; }
        /// <summary>
        /// Two 50-character credential strings.
        /// </summary>
        [StringLength(50)]
        public string MailJet_ClaveAPI { get; set; }
        [StringLength(50)]
        public string MailJet_ClaveSecreta { get; set; }
        /// <summary>
        /// Two 20-character strings.
        /// </summary>
        [StringLength(20)]
        public string BDD_Alta_Clientes { get; set; }
        [StringLength(20)]
        public string BDD_Alta_Articulos { get; set; }
        /// <summary>
        /// Tarifa11–Tarifa20 continue the flags declared at 105–114, again as nullable bools.
        /// </summary>
        public bool? Tarifa11_iva_incluido { get; set; }
        public bool? Tarifa12_iva_incluido { get; set; }
        public bool? Tarifa13_iva_incluido { get; set; }
        public bool? Tarifa14_iva_incluido { get; set; }
        public bool? Tarifa15_iva_incluido { get; set; }
        public bool? Tarifa16_iva_incluido { get; set; }
        public bool? Tarifa17_iva_incluido { get; set; }
        public bool? Tarifa18_iva_incluido { get; set; }
        public bool? Tarifa19_iva_incluido { get; set; }
        public bool? Tarifa20_iva_incluido { get; set; }
        /// <summary>
        /// Descriptions 11–20 continue the list at 173–191, with the same 100-character cap.
        /// </summary>
        [StringLength(100)]
        public string Desc_tarifa_11 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_12 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_13 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_14 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_15 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_16 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_17 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_18 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_19 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_20 { get; set; }
        public bool? Modif_alb_cosecha_con_liqs { get; set; }
        /// <summary>
        /// Tri-state flag; the related name, user and password fields follow with caps of 30, 50
        /// and 50.
        /// </summary>
        public bool? Alralia64 { get; set; }
        [StringLength(30)]
        public string Alralia_nombre_conexion { get; set; }
        [StringLength(50)]
        public string Alralia_usuario { get; set; }
        /// <summary>
        /// The property name contains ñ, so the JSON key must match it exactly.
        /// </summary>
        [StringLength(50)]
        public string Alralia_contraseña { get; set; }
        /// <summary>
        /// Nullable byte and nullable short, both unrestricted within their type ranges.
        /// </summary>
        public byte? Tipo_dto_venta_intranet { get; set; }
        public short? Alta_cliente_grupo_iva { get; set; }
        public bool? Ejecutar_daconex_lanzador_en_local { get; set; }
        [StringLength(100)]
        public string rpt_carga_descarga { get; set; }
        public bool? Alralia_ejecucion_local { get; set; }
        /// <summary>
        /// A 15-character template reference.
        /// </summary>
        [StringLength(15)]
        public string Plantilla_cliente_alta { get; set; }
        public bool? Alralia32_dawin { get; set; }
        public bool? Copiar_notas_cliente_en_pedido { get; set; }
        [StringLength(15)]
        public string Codigo_empresa_safata { get; set; }
        [StringLength(15)]
        public string Plantilla_cliente_Woo { get; set; }
        /// <summary>
        /// Nullable int, a nullable flag and a nullable byte at 666, each independent.
        /// </summary>
        public int? Centro_Woo { get; set; }
        public bool? Woo_cliente_con_nif { get; set; }
        public byte? Woo_tipo_cod_articulo { get; set; }
        public bool? Almazara_calculo_netos_est_rend_ind { get; set; }
        /// <summary>
        /// A 50-character name and a 15-character person code, independent of each other.
        /// </summary>
        [StringLength(50)]
        public string Auto_nom_emp_aux { get; set; }
        [StringLength(15)]
        public string Auto_codigo_persona_emp_aux { get; set; }
        /// <summary>
        /// A 300-character text field; nothing in this class writes it.
        /// </summary>
        [StringLength(300)]
        public string Desc_ultimo_recalculo { get; set; }
        public bool? Habilitar_fecha_entrega_lineas { get; set; }
        public bool? No_dejar_modif_precios_alb_cosecha { get; set; }
        /// <summary>
        /// Twenty automatic-update flags, one per tariff number 1–20, declared together as nullable
        /// bools.
        /// </summary>
        public bool? Tarifa1_act_tarifa_auto { get; set; }
        public bool? Tarifa2_act_tarifa_auto { get; set; }
        public bool? Tarifa3_act_tarifa_auto { get; set; }
        public bool? Tarifa4_act_tarifa_auto { get; set; }
        public bool? Tarifa5_act_tarifa_auto { get; set; }
        public bool? Tarifa6_act_tarifa_auto { get; set; }
        public bool? Tarifa7_act_tarifa_auto { get; set; }
        public bool? Tarifa8_act_tarifa_auto { get; set; }
        public bool? Tarifa9_act_tarifa_auto { get; set; }
        public bool? Tarifa10_act_tarifa_auto { get; set; }
        public bool? Tarifa11_act_tarifa_auto { get; set; }
        public bool? Tarifa12_act_tarifa_auto { get; set; }
        public bool? Tarifa13_act_tarifa_auto { get; set; }
        public bool? Tarifa14_act_tarifa_auto { get; set; }
        public bool? Tarifa15_act_tarifa_auto { get; set; }
        public bool? Tarifa16_act_tarifa_auto { get; set; }
        public bool? Tarifa17_act_tarifa_auto { get; set; }
        public bool? Tarifa18_act_tarifa_auto { get; set; }
        public bool? Tarifa19_act_tarifa_auto { get; set; }
        public bool? Tarifa20_act_tarifa_auto { get; set; }
        /// <summary>
        /// Nullable short, range -32768 to 32767.
        /// </summary>
        public short? Fk_grupo_iva_per_act_auto_tarifa { get; set; }
        public bool? No_ver_docs_de_otro_repre { get; set; }
        /// <summary>
        /// A 100-character string.
        /// </summary>
        [StringLength(100)]
        public string Num_serie_cert_aeat { get; set; }
        [StringLength(100)]
        public string rpt_pago_con_cheque { get; set; }
        public bool? print_alb_liq_bascula { get; set; }
        /// <summary>
        /// Nullable int key, independent of the similar key at 749.
        /// </summary>
        public int? Fk_forma_pago_liq_inmediata { get; set; }
        public bool? Portador_obligatorio_bascula { get; set; }
        public bool? Emcs_modo_pruebas { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_socios { get; set; }
        public bool? Facturacion_solo_de_albaranes { get; set; }
        [StringLength(30)]
        public string Punto_operacional { get; set; }
        /// <summary>
        /// A second FTP-style group of host, user and password, each capped at 100 characters. Its
        /// port is declared separately at 757.
        /// </summary>
        [StringLength(100)]
        public string Seres_ftp_host { get; set; }
        [StringLength(100)]
        public string Seres_ftp_usuario { get; set; }
        [StringLength(100)]
        public string Seres_ftp_password { get; set; }
        /// <summary>
        /// A 20-character code string.
        /// </summary>
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        public bool? Activar_control_carga_fisica { get; set; }
        public bool? Alb_compra_su_referencia_obligatoria { get; set; }
        public bool? Permitir_borrar_traspasos { get; set; }
        public bool? Tarifas_cantidad_compras { get; set; }
        public bool? Tarifas_cantidad_ventas { get; set; }
        /// <summary>
        /// A 22-character article reference, with a nullable decimal price at 726 that has no range
        /// limit.
        /// </summary>
        [StringLength(22)]
        public string Fk_arti_bonif_gobierno_gasoil { get; set; }
        public decimal? Precio_bonif_gobierno_gasoil { get; set; }
        public bool? print_contrato_no_socio_no_liq_inmediata { get; set; }
        /// <summary>
        /// Twenty surcharge flags for tariffs 1–20, each a nullable bool.
        /// </summary>
        public bool? Tarifa1_aplicar_recargo { get; set; }
        public bool? Tarifa2_aplicar_recargo { get; set; }
        public bool? Tarifa3_aplicar_recargo { get; set; }
        public bool? Tarifa4_aplicar_recargo { get; set; }
        public bool? Tarifa5_aplicar_recargo { get; set; }
        public bool? Tarifa6_aplicar_recargo { get; set; }
        public bool? Tarifa7_aplicar_recargo { get; set; }
        public bool? Tarifa8_aplicar_recargo { get; set; }
        public bool? Tarifa9_aplicar_recargo { get; set; }
        public bool? Tarifa10_aplicar_recargo { get; set; }
        public bool? Tarifa11_aplicar_recargo { get; set; }
        public bool? Tarifa12_aplicar_recargo { get; set; }
        public bool? Tarifa13_aplicar_recargo { get; set; }
        public bool? Tarifa14_aplicar_recargo { get; set; }
        public bool? Tarifa15_aplicar_recargo { get; set; }
        public bool? Tarifa16_aplicar_recargo { get; set; }
        public bool? Tarifa17_aplicar_recargo { get; set; }
        public bool? Tarifa18_aplicar_recargo { get; set; }
        public bool? Tarifa19_aplicar_recargo { get; set; }
        public bool? Tarifa20_aplicar_recargo { get; set; }
        public bool? Hacer_liq_albs_con_rend { get; set; }
        public int? Fk_forma_pago_liq_con_rend { get; set; }
        /// <summary>
        /// One 20-character string; this class does not parse it into a list.
        /// </summary>
        [StringLength(20)]
        public string Estados_rvc_no_vinificar { get; set; }
        public bool? No_validar_lote_utilizado { get; set; }
        public bool? No_modificar_cod_barras_en_ft { get; set; }
        [StringLength(100)]
        public string rpt_op_sat { get; set; }
        public bool? Servicio_rest { get; set; }
        /// <summary>
        /// A nullable int port with no Range attribute, so values outside 0–65535 still pass
        /// validation.
        /// </summary>
        public int? Seres_ftp_port { get; set; }
        [StringLength(100)]
        public string rpt_diario_alb_cosecha { get; set; }
        [StringLength(100)]
        public string rpt_diario_liquidaciones { get; set; }
        /// <summary>
        /// Three strings capped at 50, 100 and 100 characters.
        /// </summary>
        [StringLength(50)]
        public string Registro_productores_producto { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }
        public bool? Tipo_sec_bodega_brutos_igual_netos { get; set; }
        /// <summary>
        /// An English-named nullable bool among Spanish names; its JSON key is the name exactly as
        /// written.
        /// </summary>
        public bool? FilterEvaluationTriggerOnEnterKeyOrLeaveCell { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_traspasos { get; set; }
        /// <summary>
        /// Nullable int day count; negative values are representable.
        /// </summary>
        public int? Dias_aviso_LOPD { get; set; }
        /// <summary>
        /// Two 100-character label names, separate from those at 764–766.
        /// </summary>
        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        /// <summary>
        /// Nullable byte type code, 0–255.
        /// </summary>
        public byte? Tipo_monedero { get; set; }
        [StringLength(22)]
        public string Fk_articulo_envase_habitual_bigbag { get; set; }
        /// <summary>
        /// An image byte buffer, base64 in JSON, with no size cap.
        /// </summary>
        public byte[] Imagen_contrato_compra { get; set; }
        public int? Codigo_empresa_doc_fogaiba { get; set; }
        public bool? Imprimir_cheque_liq_inmediata { get; set; }
        [StringLength(100)]
        public string rpt_alb_cosecha { get; set; }
        /// <summary>
        /// A 300-character string with no email format check.
        /// </summary>
        [StringLength(300)]
        public string Email_envio_tiquets { get; set; }
        /// <summary>
        /// The lowercase name is used as the JSON key as written.
        /// </summary>
        public bool? cobros_pagos_concepto_5fp { get; set; }
        public byte? Creacion_clientes_woo { get; set; }
        /// <summary>
        /// Four credential-style strings capped at 100, 50, 50 and 100 characters.
        /// </summary>
        [StringLength(100)]
        public string Firmafy_usuario { get; set; }
        [StringLength(50)]
        public string Firmafy_password { get; set; }
        [StringLength(50)]
        public string Firmafy_api_key { get; set; }
        [StringLength(100)]
        public string Firmafy_email_recep_docs_firmados { get; set; }
        public bool? Calculo_peso_bruto_art_por_escandallo { get; set; }
        public bool? Control_borrar_copages_password { get; set; }
        /// <summary>
        /// A 10-character prefix, like the other Prefijo_cc_ fields.
        /// </summary>
        [StringLength(10)]
        public string Prefijo_cc_socios_cliente { get; set; }
        public bool? Activar_gestion_documentos_firmar { get; set; }
        /// <summary>
        /// This account reference allows 20 characters, unlike the 12 used by most Fk_cc_ fields,
        /// so a 15-character value passes here but would fail there.
        /// </summary>
        [StringLength(20)]
        public string Fk_cc_desc_ventas_h_oper_monedero { get; set; }
        public bool? Netos_cereales_br_menos_hum { get; set; }
        /// <summary>
        /// Two 50-character strings.
        /// </summary>
        [StringLength(50)]
        public string Us_anawin { get; set; }
        [StringLength(50)]
        public string Pw_anawin { get; set; }
        /// <summary>
        /// Two more 12-character account references.
        /// </summary>
        [StringLength(12)]
        public string Fk_cc_gastos_int_aportaciones { get; set; }
        public bool? Empresa_obligatoria_en_documentos { get; set; }
        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        /// <summary>
        /// Nullable byte type, nullable int port and nullable byte security setting; an int port is
        /// not limited to 0–65535.
        /// </summary>
        public byte? Fk_envio_email_tipo { get; set; }
        public int? Fk_envio_email_puerto { get; set; }
        public byte? Fk_envio_email_seguridad { get; set; }
        /// <summary>
        /// Four 200-character client and user strings.
        /// </summary>
        [StringLength(200)]
        public string Fk_envio_email_outlook_usuario { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_outlook_client_id { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_gmail_client_id { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_gmail_client_secret { get; set; }
        /// <summary>
        /// Nullable byte tariff number, not checked against the tariff count.
        /// </summary>
        public byte? Tarifa_guardar_alb_compra { get; set; }
        public bool? no_cerrar_caja_sin_fact_resumen { get; set; }
        public bool? Firma_digital_fitos_con_carnet { get; set; }
        /// <summary>
        /// A 200-character key string.
        /// </summary>
        [StringLength(200)]
        public string Holded_api_key { get; set; }
        public bool? SII_modo_pruebas { get; set; }
        /// <summary>
        /// Three nullable decimal limits with no ordering or range enforced between them.
        /// </summary>
        public decimal? Tpv_imp_max_efectivo_real { get; set; }
        public decimal? Tpv_imp_max_FS_anonima { get; set; }
        public decimal? Tpv_imp_max_FS_nominativa { get; set; }
        /// <summary>
        /// One 50-character string; this class does not split it.
        /// </summary>
        [StringLength(50)]
        public string Calculo_vales_centros_excluidos { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_revalor_activo { get; set; }
        /// <summary>
        /// Five label strings, each capped at 30 characters.
        /// </summary>
        [StringLength(30)]
        public string Desc_label_rep1 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep2 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep3 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep4 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep5 { get; set; }
        /// <summary>
        /// Non-nullable bools and a non-nullable byte; each reads false or 0 unless set.
        /// </summary>
        public bool Mostrar_fito_registro_articulos_F12 { get; set; }
        public bool Usar_codigo_secundario_personas { get; set; }
        public byte Busqueda_plantillas_reparto { get; set; }
        /// <summary>
        /// URL and key strings capped at 255 characters, database and user strings at 100.
        /// </summary>
        [StringLength(255)]
        public string Odoo_url { get; set; }
        [StringLength(100)]
        public string Odoo_base_datos { get; set; }
        [StringLength(100)]
        public string Odoo_usuario { get; set; }
        [StringLength(255)]
        public string Odoo_api_key { get; set; }
        public bool? Rvc_modo_pruebas { get; set; }
        /// <summary>
        /// Two 100-character credential strings.
        /// </summary>
        [StringLength(100)]
        public string Reto_usuario { get; set; }
        [StringLength(100)]
        public string Reto_password { get; set; }
        /// <summary>
        /// A 5-character code string.
        /// </summary>
        [StringLength(5)]
        public string Codigo_empresa_A3 { get; set; }
        public bool? No_proponer_codigo_persona { get; set; }
        public bool? No_proponer_codigo_articulo { get; set; }
        /// <summary>
        /// A 4-character series, a nullable int count, two nullable decimal thresholds and a
        /// nullable byte mode at 873. No threshold ordering is enforced.
        /// </summary>
        [StringLength(4)]
        public string Serie_inventario_ciclico { get; set; }
        public int? Inventario_ciclico_num_articulos { get; set; }
        public decimal? Inventario_ciclico_umbral_pct { get; set; }
        public decimal? Inventario_ciclico_umbral_cantidad { get; set; }
        public byte? Inventario_ciclico_modo_notificacion { get; set; }
        /// <summary>
        /// A 200-character address string with no URL attribute.
        /// </summary>
        [StringLength(200)]
        public string Url_portal_agroweb { get; set; }
        [StringLength(4)]
        public string Fk_serie_copage_salidas_bascula { get; set; }
        /// <summary>
        /// Non-nullable bool; false when omitted.
        /// </summary>
        public bool No_arrastrar_rep_prepedido { get; set; }
        public bool? Permitir_cambiar_articulo_lineas_guardadas { get; set; }
        public bool? Permitir_marca_no_validar_estoc { get; set; }
        public bool Permitir_albaranes_coop_primer_grado { get; set; }
        public bool Trabajar_con_deca { get; set; }
        /// <summary>
        /// A non-nullable int: 0 when omitted, and a JSON null throws with System.Text.Json.
        /// </summary>
        public int Deca_dias_corte { get; set; }
        /// <summary>
        /// Nullable byte, separate from Formato_lote_entradas at 129.
        /// </summary>
        public byte? Formato_lote_entradas_cosecha { get; set; }
        public bool Articulos_codigo_libre_con_punto { get; set; }
        /// <summary>
        /// Seven report names, one general and one per sector, each capped at 100 characters.
        /// </summary>
        [StringLength(100)]
        public string rpt_aviso_socio { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_bodega { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_almazara { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_fruta_seca { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_fruta_dulce { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_cereales { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_huerta { get; set; }
        /// <summary>
        /// Protocol and port for the FTP group at 115–119 are stored as nullable byte and nullable
        /// int. The base folder below allows 200 characters and the fingerprint at 904 allows 100.
        /// </summary>
        public byte? FTP_protocolo { get; set; }
        public int? FTP_puerto { get; set; }
        [StringLength(200)]
        public string FTP_carpeta_base { get; set; }
        [StringLength(100)]
        public string FTP_huella_ssh { get; set; }
        /// <summary>
        /// A tri-state flag, independent of the non-nullable bool at 907.
        /// </summary>
        public bool? No_validar_estoc_por_defecto { get; set; }
        public bool Editar_importe_iva_lineas { get; set; }
        /// <summary>
        /// Two file paths capped at 260 characters each.
        /// </summary>
        [StringLength(260)]
        public string Alralia_archivo_java { get; set; }
        [StringLength(260)]
        public string Alralia_archivo_lanzador { get; set; }
        /// <summary>
        /// A non-nullable short: 0 when omitted, and the largest value it holds is 32767.
        /// </summary>
        public short Conciliacion_dias_aviso { get; set; }
        /// <summary>
        /// The class ends with a non-nullable bool, a nullable int key, a non-nullable byte that
        /// reads 0 when omitted, and a tri-state flag.
        /// </summary>
        public bool Permitir_importes_linea_manuales { get; set; }
        public int? Fk_empresa_documentos_internos { get; set; }
        public byte Destinos_uva_ambito { get; set; }
        public bool? Etiquetas_palets_en_traspasos { get; set; }
    }
}
