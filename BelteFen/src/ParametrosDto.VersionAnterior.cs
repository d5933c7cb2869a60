/*
 * Holds one flat record of many independent values as public auto-properties, with no constructor,
 * methods or checks. A new instance starts with null in every string, array and nullable member,
 * and with 0 or false in the non-nullable ones. Each property can be read and written by any
 * caller. No member depends on or updates another, so paired or numbered values stay consistent
 * only if whoever fills the object keeps them so. Related members are often declared far apart, so
 * search for a whole name family before editing one member.
 */
using System;

namespace BelteFen{
//Generado automáticamente
    public class ParametrosDto{
        /// <summary>
        /// Non-nullable byte, so it holds 0 to 255 and is 0 on a new instance until it is assigned.
        /// </summary>
        public byte Codigo { get; set; }
        /// <summary>
        /// Strings start as null, and null is not the same as an empty string, so code that treats
        /// both as "no value" should test with string.IsNullOrEmpty rather than comparing to one of
        /// them.
        /// </summary>
        public string Descripcion { get; set; }
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        /// <summary>
        /// A string keeps leading zeros and letters exactly as given: "007" stays "007", while the
        /// same text parsed into an int would become 7.
        /// </summary>
        public string Numero { get; set; }
        public string Puerta { get; set; }
        /// <summary>
        /// Nullable Guid, while the province, region and postal code beside it are strings, so a
        /// code can be present in one form and absent in the other.
        /// </summary>
        public System.Guid? Codigo_municipio { get; set; }
        /// <summary>
        /// This name and the Guid? code above are separate properties, so assigning one never
        /// changes or clears the other.
        /// </summary>
        public string Municipio { get; set; }
        /// <summary>
        /// As a string, a postal code such as "08001" keeps its leading zero, which an int would
        /// drop, giving 8001.
        /// </summary>
        public string Codigo_postal { get; set; }
        public string Codigo_comarca { get; set; }
        public string Comarca { get; set; }
        public string Codigo_provincia { get; set; }
        public string Provincia { get; set; }
        /// <summary>
        /// Int16 holds -32768 to 32767. Null means not set, which is distinct from 0.
        /// </summary>
        public Int16? Codigo_pais { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// Like Codigo_pais, this is an Int16?, so storing an int needs an explicit cast. In an
        /// unchecked context, (short)40000 wraps to -25536 instead of failing.
        /// </summary>
        public Int16? Divisa { get; set; }
        /// <summary>
        /// These four account strings are stored as given. No format or length is checked, and
        /// nothing stops two of them from holding the same value.
        /// </summary>
        public string Cuenta_ganancias { get; set; }
        public string Cuenta_perdidas { get; set; }
        public string Cuenta_incobrables { get; set; }
        public string Cuenta_contrapartida { get; set; }
        public string Concepto_asiento_banco { get; set; }
        public string Concepto_asiento_cliente { get; set; }
        public string Concepto_asiento_diferencias { get; set; }
        /// <summary>
        /// The path is kept exactly as set, with or without a trailing separator. Path.Combine
        /// accepts both forms, while plain string concatenation does not.
        /// </summary>
        public string Ficheros_path { get; set; }
        /// <summary>
        /// Int16 caps the size setting at 32767. Converting to bytes needs a wider type: 32767 *
        /// 1048576 overflows an Int32 but fits an Int64.
        /// </summary>
        public Int16? Ficheros_max_mb { get; set; }
        public string Ficheros_path_descargas { get; set; }
        public string TwitterToken { get; set; }
        public string TwitterSecretToken { get; set; }
        /// <summary>
        /// DateTime carries a Kind, so a value read back here may be Unspecified. Comparing it with
        /// DateTime.Now or UtcNow depends on how it was stored.
        /// </summary>
        public DateTime? Fecha_act_bd { get; set; }
        /// <summary>
        /// Each document kind has its own series string. Nothing here prevents two kinds from
        /// sharing a series value or checks that the series exists.
        /// </summary>
        public string Serie_facturas_venta { get; set; }
        /// <summary>
        /// For a Guid?, Guid.Empty is a real value with HasValue true, so it is distinct from null.
        /// Testing only HasValue will accept it.
        /// </summary>
        public Guid? Fiscal_habitual { get; set; }
        public Guid? Envio_habitual { get; set; }
        /// <summary>
        /// Nullable, so code that subtracts this many days from a date must handle null. Negative
        /// values are not rejected here.
        /// </summary>
        public Int16? Busquedas_dias_atras { get; set; }
        public string Ruta_documentacion { get; set; }
        /// <summary>
        /// Byte arrays are reference types. The setter stores the array it is given, so later
        /// changes to that array are visible through this property. Null means there is no image.
        /// </summary>
        public byte[] Logo { get; set; }
        /// <summary>
        /// Byte, so the month counts in this group are limited to 0 to 255. Zero is not excluded.
        /// </summary>
        public byte? Num_meses_grafico_ventas { get; set; }
        public byte? Num_meses_grafico_clientes { get; set; }
        public byte? Num_meses_cliente_inactivo { get; set; }
        /// <summary>
        /// Lifted comparisons with a null DateTime? are false both ways. For example, both value
        /// &lt; DateTime.Now and value &gt;= DateTime.Now are false when value is null.
        /// </summary>
        public DateTime? Fecha_ultima_impresion_auto { get; set; }
        /// <summary>
        /// This flag and the date below are separate properties. Nothing here keeps them consistent
        /// with each other.
        /// </summary>
        public bool? Estado_imprimiendo { get; set; }
        /// <summary>
        /// Subtracting this from DateTime.Now gives a TimeSpan? that is null whenever this property
        /// is null, so an elapsed-time check must handle null first.
        /// </summary>
        public DateTime? Fecha_imprimiendo { get; set; }
        public string Codigo_mensaje_factura_electronica { get; set; }
        public string Ruta_certificado_firma_electronica { get; set; }
        public string Password_certificado_firma_electronica { get; set; }
        /// <summary>
        /// These purchase and sale series sit in one block, but Serie_facturas_venta is declared
        /// earlier and Serie_alb_venta_tpv later. A change covering every series has to reach all
        /// of them.
        /// </summary>
        public string Serie_pres_venta { get; set; }
        public string Serie_ped_venta { get; set; }
        public string Serie_alb_venta { get; set; }
        public string Serie_ped_compra { get; set; }
        public string Serie_alb_compra { get; set; }
        public string Serie_fac_compra { get; set; }
        /// <summary>
        /// Decimal with no range check. Zero and negative values pass through unchanged.
        /// </summary>
        public decimal? Variable_t_student { get; set; }
        public string Password_supervisor { get; set; }
        /// <summary>
        /// The series key is a plain string. Nothing here confirms that it matches an existing
        /// series.
        /// </summary>
        public string Fk_serie_rec_fac_venta { get; set; }
        /// <summary>
        /// This start date and the closing date that follows are independent. Nothing requires the
        /// start to come before the close.
        /// </summary>
        public DateTime? Fecha_desde_incidencias { get; set; }
        public DateTime? Fecha_cierre_incidencias { get; set; }
        /// <summary>
        /// Further Sel_empresa_ members (cif, fax, telefono, email) are declared below, apart from
        /// these two.
        /// </summary>
        public string Sel_empresa_nombre { get; set; }
        public string Sel_empresa_descripcion { get; set; }
        /// <summary>
        /// The numbered tariff settings are spread across parallel groups: iva_incluido,
        /// Desc_tarifa, act_tarifa_auto and aplicar_recargo. Numbers 1 to 10 and 11 to 20 sit in
        /// separate blocks. Adding or removing a tariff number means touching every group, because
        /// there is no array or indexer tying them together.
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
        /// This host string has credential strings but no port property beside it, unlike the later
        /// host whose port is an int?.
        /// </summary>
        public string FTP_host { get; set; }
        public string FTP_usuario { get; set; }
        public string FTP_password { get; set; }
        /// <summary>
        /// These lowercase-prefixed members and the capitalised ones further down are different
        /// properties. C# names are case-sensitive, so Type.GetProperty with default binding flags
        /// finds only the exact casing.
        /// </summary>
        public string alralia_ruta_daconex { get; set; }
        public string alralia_ruta_bbdd { get; set; }
        public string alralia_codigo_empresa { get; set; }
        /// <summary>
        /// Non-nullable bool defaults to false. Unlike the bool? members, it cannot represent "not
        /// set", so a missing value reads the same as an explicit false.
        /// </summary>
        public bool Mostrar_solo_clientes_activos { get; set; }
        /// <summary>
        /// This non-nullable flag and the nullable format selector after it are independent, so the
        /// format may be null while the flag is true.
        /// </summary>
        public bool Lote_automatico_entradas { get; set; }
        /// <summary>
        /// Byte? holds a format selector. Which numbers are meaningful is not defined in this
        /// class, and no value is rejected here.
        /// </summary>
        public byte? Formato_lote_entradas { get; set; }
        /// <summary>
        /// This address part is declared apart from Via_publica, Direccion, Numero and Puerta
        /// above. Code that builds an address from them has to read it separately.
        /// </summary>
        public string Piso { get; set; }
        public string Sel_empresa_cif { get; set; }
        public string Sel_empresa_fax { get; set; }
        public string Sel_empresa_telefono { get; set; }
        public string Sel_empresa_email { get; set; }
        /// <summary>
        /// Other incident type and project pairs exist with the _mailing and App_ prefixes. Each
        /// pair is set on its own, and this one does not act as a default for the others.
        /// </summary>
        public string Fk_tipo_incidencia_general { get; set; }
        public string Fk_proyecto_general { get; set; }
        /// <summary>
        /// Byte?, so any tariff number stored here is limited to 0 to 255. Nothing here checks it
        /// against the tariff groups.
        /// </summary>
        public byte? Tarifa_habitual_tpv { get; set; }
        public string Serie_alb_venta_hoja_carga { get; set; }
        /// <summary>
        /// Nullable int. Null and 0 are different states for the consumer to handle.
        /// </summary>
        public int? Fk_campaña_actual { get; set; }
        public string Lote_defecto_tpv { get; set; }
        /// <summary>
        /// This key is an int?, while most key-like members are strings, so keys in this class do
        /// not share one type.
        /// </summary>
        public int? Fk_forma_pago_tpv { get; set; }
        public string Serie_alb_venta_tpv { get; set; }
        public string Cae1 { get; set; }
        public string Cae2 { get; set; }
        public string Codigo_autorizacion_eco { get; set; }
        public string Codigo_autorizacion_ria { get; set; }
        public string Id_agencia_aceite { get; set; }
        public string Sepa_id_acreedor { get; set; }
        /// <summary>
        /// The report members hold plain strings. Nothing checks that the named report exists, and
        /// the casing varies between rpt_ and Rpt_ across the class.
        /// </summary>
        public string rpt_facturas_venta { get; set; }
        public string rpt_albaranes_venta { get; set; }
        public string Datos_registro { get; set; }
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Description N belongs with Tarifa N in the iva_incluido, act_tarifa_auto and
        /// aplicar_recargo groups. Across the four groups there are 60 bool? members and 20
        /// description strings, with descriptions 11 to 20 declared further down.
        /// </summary>
        public string Desc_tarifa_1 { get; set; }
        public string Desc_tarifa_2 { get; set; }
        public string Desc_tarifa_3 { get; set; }
        public string Desc_tarifa_4 { get; set; }
        public string Desc_tarifa_5 { get; set; }
        public string Desc_tarifa_6 { get; set; }
        public string Desc_tarifa_7 { get; set; }
        public string Desc_tarifa_8 { get; set; }
        public string Desc_tarifa_9 { get; set; }
        public string Desc_tarifa_10 { get; set; }
        public string rpt_pedidos_venta { get; set; }
        public bool Imp_alb_desde_h_carga_independientes { get; set; }
        /// <summary>
        /// Identifiers containing ñ are valid C#. A lookup by name must use that exact character,
        /// and this member is independent of Fk_campaña_actual.
        /// </summary>
        public int? Fk_campaña_portal_coopes { get; set; }
        public string Contacto_portal_web { get; set; }
        /// <summary>
        /// A negatively named non-nullable flag, so its default of false is the "not skipped"
        /// state, and true switches the named behaviour off.
        /// </summary>
        public bool No_controlar_nif_personas { get; set; }
        public string rpt_facturas_compra { get; set; }
        public string rpt_albaranes_compra { get; set; }
        public string rpt_pedidos_compra { get; set; }
        public bool Mostrar_peso_lineas { get; set; }
        public string rpt_presupuestos_venta { get; set; }
        /// <summary>
        /// A null array and an empty array differ. Reading Length on null throws
        /// NullReferenceException, so test for null before using the bytes.
        /// </summary>
        public byte[] Logo_largo { get; set; }
        public DateTime? Fecha_bloqueo { get; set; }
        /// <summary>
        /// This flag is a non-nullable bool, while the purchase counterpart
        /// Rec_precio_cero_facturar_compras is bool?. The two behave differently when no value has
        /// been set.
        /// </summary>
        public bool Rec_precio_cero_facturar { get; set; }
        public string Texto_promocion { get; set; }
        public string Portal_web_titulo_inicial { get; set; }
        public string Portal_asunto_email_comentario { get; set; }
        public string Portal_mensaje_email_comentario { get; set; }
        public string Portal_asunto_email_documento { get; set; }
        public string Portal_mensaje_email_documento { get; set; }
        public bool Portal_permitir_comentarios { get; set; }
        public string Fk_articulo_acreedores_generico { get; set; }
        /// <summary>
        /// A byte? digit count. When padding a code with PadLeft, null must be resolved first, and
        /// Digitos_codigo_articulo further down follows the same rule.
        /// </summary>
        public byte? Digitos_codigo_persona { get; set; }
        public string Portal_mensaje_renovacion_expediente { get; set; }
        public string alralia_ficheros_daconex { get; set; }
        public string Password_excel_expedientes { get; set; }
        public string Raiz_asientos_alralia { get; set; }
        /// <summary>
        /// The closing dates in this and the following groups are independent nullable values. No
        /// ordering between them is enforced here.
        /// </summary>
        public DateTime? Cierre_fact_recibidas { get; set; }
        public DateTime? Cierre_fact_emitidas { get; set; }
        public DateTime? Cierre_asientos { get; set; }
        public bool Imp_cod_secundario_articulo { get; set; }
        public bool Imp_cod_secundario_persona { get; set; }
        /// <summary>
        /// The Prefijo_cc_ strings are spread out, with acreedores, socios and socios_cliente
        /// declared further down. Nothing here checks that the prefixes differ.
        /// </summary>
        public string Prefijo_cc_clientes { get; set; }
        public string Prefijo_cc_proveedores { get; set; }
        /// <summary>
        /// Nullable int. A value of 0 or a negative value passes through unchanged.
        /// </summary>
        public int? Digitos_cuentas_contables { get; set; }
        public string Prefijo_cc_acreedores { get; set; }
        public DateTime? Fecha_cierre_expedientes { get; set; }
        public DateTime? Fecha_cierre_libros { get; set; }
        public string Serie_facturas_cobros_anticipados { get; set; }
        /// <summary>
        /// Only two purchase tariffs exist here, each with a flag and a description, against twenty
        /// sale tariffs. A purchase tariff number above 2 has no matching members.
        /// </summary>
        public bool? Tarifa1_compra_iva_incluido { get; set; }
        public bool? Tarifa2_compra_iva_incluido { get; set; }
        public string Desc_tarifa_compra_1 { get; set; }
        public string Desc_tarifa_compra_2 { get; set; }
        public string Fk_cc_dto_esp { get; set; }
        public string Fk_cc_dto_pp { get; set; }
        public string URL_Expedientes { get; set; }
        public DateTime? Cierre_ped_compra { get; set; }
        public DateTime? Cierre_alb_compra { get; set; }
        public DateTime? Cierre_pres_venta { get; set; }
        public DateTime? Cierre_ped_venta { get; set; }
        public DateTime? Cierre_alb_venta { get; set; }
        public bool? Guardar_en_calendario { get; set; }
        public string rpt_etiquetas_palets_marcas { get; set; }
        public int? Pesadas_tara { get; set; }
        public string rpt_hoja_carga { get; set; }
        public bool Hoja_carga_no_imprimir_resum_transportista { get; set; }
        public bool Activar_segundo_representante { get; set; }
        public DateTime? Fecha_cierre_albaranes_web { get; set; }
        public string rpt_facturas_simplificadas { get; set; }
        /// <summary>
        /// This family continues with Fk_tipo_mov_alta_activo and Fk_tipo_mov_revalor_activo
        /// declared further down, each an independent string.
        /// </summary>
        public string Fk_tipo_mov_inversion { get; set; }
        public string Fk_tipo_mov_amortizacion { get; set; }
        public string Fk_tipo_mov_baja_activo { get; set; }
        public string Activo_imp_pendiente_paso_bajo { get; set; }
        public string rpt_pedidos_venta_cliente { get; set; }
        /// <summary>
        /// Decimal multiplier. Null and 0 differ: multiplying by 0 yields 0, while null must be
        /// handled before any arithmetic.
        /// </summary>
        public decimal? Factor_multiplicador_libros_kilos { get; set; }
        public bool No_cerrar_venc_reciprocos { get; set; }
        /// <summary>
        /// An int? copy count. Null has to be resolved before looping, and a negative value such as
        /// -1 makes a loop like for (i = 0; i &lt; n; i++) run zero times without any error.
        /// </summary>
        public int? N_copias_ticket_tpv { get; set; }
        public int? Fk_tpv_fp_multiple { get; set; }
        public string Fk_art_auto_prod_aceite { get; set; }
        public decimal? Pc_art_auto_prod_aceite { get; set; }
        public string Fk_art_principal_prod_aceite { get; set; }
        public DateTime? Fecha_bloqueo_fact_simpl { get; set; }
        /// <summary>
        /// Non-nullable byte, so it defaults to 0 on a new instance. That 0 cannot be told apart
        /// from an explicit 0.
        /// </summary>
        public byte Aceite_granel_kilos_litros { get; set; }
        /// <summary>
        /// The matching sale series, Serie_contratos_venta, is declared further down. The two
        /// contract series are independent.
        /// </summary>
        public string Serie_contratos_compra { get; set; }
        public string CCPAE { get; set; }
        public string rpt_op_propuesta { get; set; }
        public string rpt_op_lanzamiento { get; set; }
        public string rpt_op_cierre { get; set; }
        /// <summary>
        /// Each ISO_ string stands beside a report string for the same document kind, and more ISO_
        /// members for purchases come later. Nothing ties one to its counterpart.
        /// </summary>
        public string ISO_alb_venta { get; set; }
        public string ISO_fact_venta { get; set; }
        public string ISO_ped_venta { get; set; }
        public string ISO_fact_compra { get; set; }
        public string ISO_pres_venta { get; set; }
        public string ISO_palets_marcas { get; set; }
        public string ISO_hojas_carga { get; set; }
        public string ISO_fact_simp { get; set; }
        public string ISO_ped_venta_cli { get; set; }
        public string ISO_op_propuesta { get; set; }
        public string ISO_op_lanzamiento { get; set; }
        public string ISO_op_cierre { get; set; }
        public string Fk_tipo_mov_alta_activo { get; set; }
        public byte? Prioridad_cuenta_contable { get; set; }
        public byte? Tratamiento_bultos_lineas { get; set; }
        public bool? Estadisticas { get; set; }
        public decimal? Pc_margen_tiempo_produccion { get; set; }
        public decimal? Pc_margen_materiales { get; set; }
        public string Serie_contratos_venta { get; set; }
        /// <summary>
        /// TimeSpan can exceed 24 hours or be negative. Nothing here requires the start to be
        /// before the end of this pair.
        /// </summary>
        public TimeSpan? Hora_inicio_descanso { get; set; }
        /// <summary>
        /// Subtracting the start from this end gives the length of the pair. For example, 14:30
        /// minus 13:00 is 01:30, but with the values swapped the result is -01:30 and no error is
        /// raised.
        /// </summary>
        public TimeSpan? Hora_fin_descanso { get; set; }
        public bool? Control_fecha_prevista_oper_marcajes { get; set; }
        public bool? Control_orden_operaciones_marcajes { get; set; }
        public string Serie_calidad { get; set; }
        public string ISO_ped_compra { get; set; }
        public string ISO_alb_compra { get; set; }
        public string ISO_contrato_compra { get; set; }
        public string ISO_contrato_venta { get; set; }
        public string rpt_etiquetas_bulto_alb_compra { get; set; }
        public string rpt_contrato_compra { get; set; }
        public string rpt_pedido_compra { get; set; }
        public string rpt_albaran_compra { get; set; }
        public string rpt_contrato_venta { get; set; }
        public string Etiqueta_compra_texto_fila1 { get; set; }
        public string Etiqueta_compra_texto_fila2 { get; set; }
        /// <summary>
        /// Arithmetic promotes byte to int, so 255 + 1 gives 256. Casting that back into this byte
        /// in an unchecked context wraps it to 0.
        /// </summary>
        public byte? Etiqueta_compra_num_etiquetas_extra { get; set; }
        public bool Permitir_lanzar_op_sin_lotes { get; set; }
        public bool Permitir_borrar_reserva_lote { get; set; }
        public bool Crear_preseleccion_lotes_auto { get; set; }
        /// <summary>
        /// Non-nullable byte defaulting to 0, like the other Formato and Tipo bytes without a
        /// question mark.
        /// </summary>
        public byte Formato_propuesta_lote_cierre_op { get; set; }
        public bool Recuperar_cantidad_copage { get; set; }
        public bool Sistema_leidos_activado { get; set; }
        /// <summary>
        /// The three print-skipping flags are separate bools, so any combination of them is
        /// possible.
        /// </summary>
        public bool No_imprimir_propuesta_op { get; set; }
        public bool No_imprimir_lanzamiento_op { get; set; }
        public bool No_imprimir_cierre_op { get; set; }
        public bool Comprobar_lotes_al_mostrar_cierre_op { get; set; }
        /// <summary>
        /// This report string and the ISO_ string after it form a pair for the same document kind,
        /// but they are set independently.
        /// </summary>
        public string rpt_copages { get; set; }
        public string ISO_copages { get; set; }
        public byte? Estado_copage_defecto { get; set; }
        public Int16? DO_Vino_General { get; set; }
        public bool? Expediente_solo_autor_supervisor { get; set; }
        public byte Tipo_agrup_hoja_carga_albaran { get; set; }
        public byte Formato_propuesta_lote_etiqueta_cierre_op { get; set; }
        /// <summary>
        /// Other warehouse keys, such as Fk_almacen_picos and Fk_almacen_variedad_prioritaria, are
        /// separate strings declared further down.
        /// </summary>
        public string Fk_almacen_habitual { get; set; }
        public bool Control_almacenes_vacios { get; set; }
        public bool Generar_calidad_almacenes_vacios { get; set; }
        public string Fk_plantilla_almacenes_vacios { get; set; }
        public decimal? Pc_mermas_ops { get; set; }
        public bool Activar_tactil_ops { get; set; }
        public bool Mostrar_solo_articulos_activos { get; set; }
        public bool Mostrar_estoc_ped_venta { get; set; }
        public bool Control_ops_sin_semis_ni_graneles { get; set; }
        public bool Control_pmp_lote_inventarios { get; set; }
        /// <summary>
        /// This family continues with the cosecha, copage and traspasos members declared later.
        /// Each is an independent string.
        /// </summary>
        public string Fk_libros_tipo_mov_compra { get; set; }
        public string Fk_libros_tipo_mov_venta { get; set; }
        public string Fk_libros_tipo_mov_op { get; set; }
        public string Fk_zona_vinicola_habitual { get; set; }
        public string Registro_oficial_materia_vegetal { get; set; }
        public bool? Iva_criterio_caja { get; set; }
        public bool? Alb_venta_no_mostrar_almacen { get; set; }
        public bool? Alb_venta_no_mostrar_lote_interno { get; set; }
        public bool? Solo_reg_palet_no_cierre_parcial { get; set; }
        public string Fk_art_ove_conv { get; set; }
        public string Fk_art_ove_eco { get; set; }
        /// <summary>
        /// A bool? cannot be used directly in an if statement. Writing == true treats null as
        /// false, while GetValueOrDefault(true) treats null as true, so the form chosen decides
        /// what "unset" means.
        /// </summary>
        public bool? Activar_cantidad2_precio2_docs { get; set; }
        public bool? Activar_expedientes { get; set; }
        public bool? Bloquear_fechas_horas_cierre_op { get; set; }
        public byte[] Firma { get; set; }
        public string Fk_articulo_gasoil_bonificado { get; set; }
        public string Rpt_etiquetas_palet_interna { get; set; }
        public byte? Num_etiquetas_x_palet { get; set; }
        /// <summary>
        /// Each web series string has an int? centre beside it, and the inventory pair at
        /// Serie_inventario_web and Centro_inventario_web is built the same way. Either half of a
        /// pair can be null alone.
        /// </summary>
        public string Serie_hojas_carga_web { get; set; }
        public int? Centro_hojas_carga_web { get; set; }
        public string rpt_marcas_palets_mod_1 { get; set; }
        public string Fk_cc_irpf { get; set; }
        public string rpt_etiquetas_estanteria { get; set; }
        public string rpt_pago_cuenta { get; set; }
        public string rpt_liquidacion { get; set; }
        public DateTime? Fecha_cierre_inmovilizado { get; set; }
        public bool? Control_añada_obligatoria { get; set; }
        public string rpt_extracto_simple { get; set; }
        public string Serie_inventario_web { get; set; }
        public int? Centro_inventario_web { get; set; }
        public string Fk_persona_publico_buzon { get; set; }
        public DateTime? Fecha_control_cierre_movimientos { get; set; }
        public bool? Deshabilitar_generar_facturas_hoja_carga { get; set; }
        public bool? Deshabilitar_aragones_hoja_carga { get; set; }
        public bool? Deshabilitar_marca_palets_hoja_carga { get; set; }
        /// <summary>
        /// A byte? tariff number accepts values such as 21 or 0 even though the numbered tariff
        /// groups only run from 1 to 20. The same holds for Tarifa_guardar_alb_compra.
        /// </summary>
        public byte? Tarifa_base_venta { get; set; }
        public bool? Proponer_ficha_segun_centro { get; set; }
        /// <summary>
        /// Dividing by a decimal 0m throws DivideByZeroException. A null divisor instead lifts the
        /// whole result to null, so both cases need a guard before this value is used in a
        /// division.
        /// </summary>
        public decimal? Calculo_vales_cada { get; set; }
        public int? Calculo_vales_ultimo_numero { get; set; }
        public string Calculo_vales_descripcion { get; set; }
        public bool? Calculo_vales_en_tickets { get; set; }
        public bool? Calculo_vales_copia_extra_ticket { get; set; }
        public string Nombre_bd_agrobanc { get; set; }
        public bool? Permitir_borrar_componentes_en_cierre { get; set; }
        /// <summary>
        /// Here the user key is an int?, while the type and project keys beside it are strings.
        /// </summary>
        public int? Fk_user_incidencia_mailing { get; set; }
        public string Fk_tipo_incidencia_mailing { get; set; }
        public string Fk_proyecto_mailing { get; set; }
        /// <summary>
        /// Per its name, 0 means kilos and 1 means litres. The byte type still allows 2 to 255, and
        /// the property does not restrict them.
        /// </summary>
        public byte Rend_aceite_0_kilos_1_litros { get; set; }
        public string Password_control { get; set; }
        /// <summary>
        /// These password-control flags are bool?, and the copage counterpart
        /// Control_borrar_copages_password further down is as well. Each one is checked separately.
        /// </summary>
        public bool? Control_borrar_op_cierre_password { get; set; }
        public bool? Control_borrar_op_lanzamiento_password { get; set; }
        /// <summary>
        /// These two flags are non-nullable, as is Validar_estoc_futuro_articulo_global further
        /// down. Each one defaults to false on a new instance.
        /// </summary>
        public bool Validar_reservas { get; set; }
        public bool Validar_estoc_futuro { get; set; }
        /// <summary>
        /// The report strings for each liquidation kind are separate from rpt_liquidacion, declared
        /// earlier. Nothing falls back from one of them to another.
        /// </summary>
        public string rpt_liquidacion_bodega { get; set; }
        public string rpt_liquidacion_almazara { get; set; }
        public string rpt_liquidacion_fruta_seca { get; set; }
        public string rpt_liquidacion_fruta_dulce { get; set; }
        public string rpt_liquidacion_cereales { get; set; }
        public string rpt_liquidacion_huerta { get; set; }
        public bool? Generacion_FT_guardar_art { get; set; }
        public string Codigo_persona_directorio { get; set; }
        public byte? Necesidades_simulacion_tipo_ficha { get; set; }
        /// <summary>
        /// The three App_ members mix two string keys with an Int16? code, so null is possible for
        /// each on its own.
        /// </summary>
        public string App_proyecto { get; set; }
        public string App_tipo_incidencia { get; set; }
        public Int16? App_codigo_reparto { get; set; }
        /// <summary>
        /// A single string. If it holds several addresses, the separator is not defined in this
        /// class.
        /// </summary>
        public string Email_alertas { get; set; }
        public string Fk_cc_iva_a_compensar { get; set; }
        public bool Control_estoc_temporal_documento { get; set; }
        public bool Validar_estoc_futuro_articulo_global { get; set; }
        public bool? Generar_mov_picos_cerrar_op { get; set; }
        public string Fk_almacen_picos { get; set; }
        public bool? Habilitar_precio_hojas_carga { get; set; }
        public string Fk_serie_copage_picos { get; set; }
        public string rpt_ficha_tecnica { get; set; }
        public bool? Ops_ref_numerica_obligatoria { get; set; }
        public byte Tipo_logo_habitual { get; set; }
        public string Fk_libros_tipo_mov_cosecha { get; set; }
        public bool? No_validar_ni_imprimir_alb_venta_al_facturarlo { get; set; }
        public bool? ug_fe { get; set; }
        public string Fk_libros_tipo_mov_copage { get; set; }
        /// <summary>
        /// The flag and the user list are independent, so the list can hold text while the flag is
        /// null or false.
        /// </summary>
        public bool? Auditoria_menus { get; set; }
        public string Auditoria_menus_usuarios { get; set; }
        /// <summary>
        /// Byte?, so each margin is 0 to 255 in whatever unit the consumer uses.
        /// </summary>
        public byte? Calculo_horarios_margen_superior { get; set; }
        public byte? Calculo_horarios_margen_inferior { get; set; }
        public bool? Comprobacion_linea_pedido_parcial_en_carga { get; set; }
        public string Direccion_web_portal { get; set; }
        public bool? Fac_venta_numero_por_serie_año { get; set; }
        public bool? Paso_factura_solo_desde_alb { get; set; }
        /// <summary>
        /// This start time pairs with Fin_horario_nocturno further down, not with the member that
        /// follows it. Because the two are declared apart, keep them together when editing. A
        /// window that crosses midnight has a start greater than its end as TimeSpans.
        /// </summary>
        public TimeSpan? Inicio_horario_nocturno { get; set; }
        /// <summary>
        /// These four signature strings sit between the start and end of the night window and are
        /// not part of it. They have no array, so adding a fifth means a new property.
        /// </summary>
        public string Op_lanz_firma_1 { get; set; }
        public string Op_lanz_firma_2 { get; set; }
        public string Op_lanz_firma_3 { get; set; }
        public string Op_lanz_firma_4 { get; set; }
        /// <summary>
        /// Subtracting the start from the end for a window that crosses midnight gives a negative
        /// value. For example, 06:00 minus 22:00 is -16:00, and adding TimeSpan.FromHours(24) turns
        /// it into 08:00.
        /// </summary>
        public TimeSpan? Fin_horario_nocturno { get; set; }
        public bool? Mostrar_negativos_en_f12 { get; set; }
        public bool? Permitir_generar_pesadas_directas { get; set; }
        public bool? Ops_no_borrar_lotes_mat_prima_enos { get; set; }
        public bool? Permitir_pesos_sin_ops { get; set; }
        /// <summary>
        /// Percentage-style decimal with no range check.
        /// </summary>
        public decimal? Incid_marcajes_pc_dif_listado { get; set; }
        /// <summary>
        /// This copy count is declared apart from N_copias_ticket_tpv. Both are int? and neither
        /// limits the other.
        /// </summary>
        public int? N_copias_albaran_tpv { get; set; }
        /// <summary>
        /// Nullable int. A fraction of 0 would make any division by it throw for integer types, so
        /// consumers must guard against it.
        /// </summary>
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        /// <summary>
        /// These two closing dates and the user string between them are separate values. Setting
        /// one does not update the others.
        /// </summary>
        public DateTime? Fecha_ult_cierre_inv { get; set; }
        public string Usuario_ult_cierre_inv { get; set; }
        public DateTime? Fecha_real_ult_cierre_inv { get; set; }
        public int? Pesadas_minimas_generar_pesos_directo { get; set; }
        public string Emails_notif_vacaciones_web { get; set; }
        public bool? No_proponer_num_sellos { get; set; }
        public bool? Num_auto_ing_fac_compra_liqs { get; set; }
        public bool? Rec_precio_cero_facturar_compras { get; set; }
        public string Fk_perfil_solicitud_vacaciones { get; set; }
        public string Texto_portada_web { get; set; }
        public bool? regrabar_precios_alb_venta_con_fact { get; set; }
        public bool? regrabar_precios_alb_compra_con_fact { get; set; }
        public bool? Pagos_cuenta_pc_vencimientos { get; set; }
        /// <summary>
        /// The Vd_ members mix string, int?, byte? and Int16? types, so each needs its own null
        /// check.
        /// </summary>
        public string Vd_cc_personas { get; set; }
        public int? Vd_fp_habitual { get; set; }
        public int? Vd_grupo_per_venta_domicilio { get; set; }
        public string Vd_serie_pedidos { get; set; }
        public byte? Vd_num_tarifa { get; set; }
        public string Vd_raiz_personas { get; set; }
        public string Vd_art_gastos_envio { get; set; }
        public int? Vd_forma_pago_importes { get; set; }
        public Int16? Vd_grupo_iva_venta_domicilio { get; set; }
        public string Bascula_rpt_alb_cosecha { get; set; }
        public byte? Bascula_num_copias_alb_cosecha { get; set; }
        public bool? FV_control_representante_vacio { get; set; }
        public string Rpt_etiquetas_entrada_palet_interna { get; set; }
        public string Woo_Url { get; set; }
        public string Woo_Usuario { get; set; }
        public string Woo_Clave { get; set; }
        public byte? Digitos_codigo_articulo { get; set; }
        public string Fk_almacen_variedad_prioritaria { get; set; }
        public bool? Limite_do_variedad { get; set; }
        public bool? Limite_do_municipio_variedad { get; set; }
        public bool? Limite_parcela_vitivinicola { get; set; }
        public string Woo_Auth { get; set; }
        public bool? Control_grado_por_do { get; set; }
        public bool? Quitar_do_por_debajo_minimo { get; set; }
        public bool? no_logo_tiquet { get; set; }
        public bool? No_actualitzar_FT_Articulos { get; set; }
        public string MailJet_ClaveAPI { get; set; }
        public string MailJet_ClaveSecreta { get; set; }
        public string BDD_Alta_Clientes { get; set; }
        public string BDD_Alta_Articulos { get; set; }
        /// <summary>
        /// Second block of the numbered tariff groups, continuing the numbering of the first block
        /// from 11 to 20.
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
        /// These continue the descriptions for tariffs 1 to 10, which are declared much earlier in
        /// the class.
        /// </summary>
        public string Desc_tarifa_11 { get; set; }
        public string Desc_tarifa_12 { get; set; }
        public string Desc_tarifa_13 { get; set; }
        public string Desc_tarifa_14 { get; set; }
        public string Desc_tarifa_15 { get; set; }
        public string Desc_tarifa_16 { get; set; }
        public string Desc_tarifa_17 { get; set; }
        public string Desc_tarifa_18 { get; set; }
        public string Desc_tarifa_19 { get; set; }
        public string Desc_tarifa_20 { get; set; }
        public bool? Modif_alb_cosecha_con_liqs { get; set; }
        public bool? Alralia64 { get; set; }
        public string Alralia_nombre_conexion { get; set; }
        public string Alralia_usuario { get; set; }
        public string Alralia_contraseña { get; set; }
        public byte? Tipo_dto_venta_intranet { get; set; }
        /// <summary>
        /// The IVA group members are Int16?, like Vd_grupo_iva_venta_domicilio and
        /// Fk_grupo_iva_per_act_auto_tarifa. Each one is set on its own.
        /// </summary>
        public Int16? Alta_cliente_grupo_iva { get; set; }
        public bool? Ejecutar_daconex_lanzador_en_local { get; set; }
        public string rpt_carga_descarga { get; set; }
        public bool? Alralia_ejecucion_local { get; set; }
        public string Plantilla_cliente_alta { get; set; }
        public bool? Alralia32_dawin { get; set; }
        public bool? Copiar_notas_cliente_en_pedido { get; set; }
        public string Codigo_empresa_safata { get; set; }
        public string Plantilla_cliente_Woo { get; set; }
        public int? Centro_Woo { get; set; }
        public bool? Woo_cliente_con_nif { get; set; }
        public byte? Woo_tipo_cod_articulo { get; set; }
        public bool? Almazara_calculo_netos_est_rend_ind { get; set; }
        public string Auto_nom_emp_aux { get; set; }
        public string Auto_codigo_persona_emp_aux { get; set; }
        public string Desc_ultimo_recalculo { get; set; }
        public bool? Habilitar_fecha_entrega_lineas { get; set; }
        public bool? No_dejar_modif_precios_alb_cosecha { get; set; }
        /// <summary>
        /// Unlike the iva_incluido group, this group runs from 1 to 20 in one contiguous block, and
        /// the aplicar_recargo group below does the same.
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
        public Int16? Fk_grupo_iva_per_act_auto_tarifa { get; set; }
        public bool? No_ver_docs_de_otro_repre { get; set; }
        public string Num_serie_cert_aeat { get; set; }
        public string rpt_pago_con_cheque { get; set; }
        public bool? print_alb_liq_bascula { get; set; }
        public int? Fk_forma_pago_liq_inmediata { get; set; }
        public bool? Portador_obligatorio_bascula { get; set; }
        /// <summary>
        /// For a bool?, == false is false when the value is null. A test-mode flag left null
        /// therefore fails both == true and == false.
        /// </summary>
        public bool? Emcs_modo_pruebas { get; set; }
        public string Prefijo_cc_socios { get; set; }
        public bool? Facturacion_solo_de_albaranes { get; set; }
        public string Punto_operacional { get; set; }
        public string Seres_ftp_host { get; set; }
        public string Seres_ftp_usuario { get; set; }
        public string Seres_ftp_password { get; set; }
        public string Codigo_ropo { get; set; }
        public bool? Activar_control_carga_fisica { get; set; }
        public bool? Alb_compra_su_referencia_obligatoria { get; set; }
        public bool? Permitir_borrar_traspasos { get; set; }
        public bool? Tarifas_cantidad_compras { get; set; }
        public bool? Tarifas_cantidad_ventas { get; set; }
        public string Fk_arti_bonif_gobierno_gasoil { get; set; }
        /// <summary>
        /// This price and the article key before it are separate nullable values. The article key
        /// Fk_articulo_gasoil_bonificado, declared earlier, is independent of both.
        /// </summary>
        public decimal? Precio_bonif_gobierno_gasoil { get; set; }
        public bool? print_contrato_no_socio_no_liq_inmediata { get; set; }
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
        public string Estados_rvc_no_vinificar { get; set; }
        public bool? No_validar_lote_utilizado { get; set; }
        public bool? No_modificar_cod_barras_en_ft { get; set; }
        public string rpt_op_sat { get; set; }
        public bool? Servicio_rest { get; set; }
        /// <summary>
        /// Nullable int port. Int allows values outside 0 to 65535, and nothing here rejects them.
        /// </summary>
        public int? Seres_ftp_port { get; set; }
        public string rpt_diario_alb_cosecha { get; set; }
        public string rpt_diario_liquidaciones { get; set; }
        public string Registro_productores_producto { get; set; }
        public string Nombre_etiqueta_caja { get; set; }
        public string Nombre_etiqueta_palet { get; set; }
        public bool? Tipo_sec_bodega_brutos_igual_netos { get; set; }
        public bool? FilterEvaluationTriggerOnEnterKeyOrLeaveCell { get; set; }
        public string Fk_libros_tipo_mov_traspasos { get; set; }
        /// <summary>
        /// DateTime.AddDays throws ArgumentOutOfRangeException if the result falls outside the
        /// DateTime range. A null count must also be resolved before the call.
        /// </summary>
        public int? Dias_aviso_LOPD { get; set; }
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        /// <summary>
        /// Byte? selector. Its allowed values are not constrained in this class.
        /// </summary>
        public byte? Tipo_monedero { get; set; }
        public string Fk_articulo_envase_habitual_bigbag { get; set; }
        /// <summary>
        /// Byte array stored by reference, like Logo, Logo_largo and Firma.
        /// </summary>
        public byte[] Imagen_contrato_compra { get; set; }
        public int? Codigo_empresa_doc_fogaiba { get; set; }
        public bool? Imprimir_cheque_liq_inmediata { get; set; }
        public string rpt_alb_cosecha { get; set; }
        public string Email_envio_tiquets { get; set; }
        public bool? cobros_pagos_concepto_5fp { get; set; }
        public byte? Creacion_clientes_woo { get; set; }
        public string Firmafy_usuario { get; set; }
        public string Firmafy_password { get; set; }
        public string Firmafy_api_key { get; set; }
        public string Firmafy_email_recep_docs_firmados { get; set; }
        public bool? Calculo_peso_bruto_art_por_escandallo { get; set; }
        public bool? Control_borrar_copages_password { get; set; }
        public string Prefijo_cc_socios_cliente { get; set; }
        public bool? Activar_gestion_documentos_firmar { get; set; }
        public string Fk_cc_desc_ventas_h_oper_monedero { get; set; }
        public bool? Netos_cereales_br_menos_hum { get; set; }
        public string Us_anawin { get; set; }
        public string Pw_anawin { get; set; }
        public string Fk_cc_gastos_int_aportaciones { get; set; }
        public bool? Empresa_obligatoria_en_documentos { get; set; }
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        /// <summary>
        /// The Fk_envio_email_ members mix byte? selectors, an int? port and credential strings.
        /// Nothing here checks that the members chosen by the selectors have been filled in.
        /// </summary>
        public byte? Fk_envio_email_tipo { get; set; }
        /// <summary>
        /// Nullable int port with the same range caveat as Seres_ftp_port.
        /// </summary>
        public int? Fk_envio_email_puerto { get; set; }
        public byte? Fk_envio_email_seguridad { get; set; }
        public string Fk_envio_email_outlook_usuario { get; set; }
        public string Fk_envio_email_outlook_client_id { get; set; }
        public string Fk_envio_email_gmail_client_id { get; set; }
        public string Fk_envio_email_gmail_client_secret { get; set; }
        public byte? Tarifa_guardar_alb_compra { get; set; }
        public bool? no_cerrar_caja_sin_fact_resumen { get; set; }
        public bool? Firma_digital_fitos_con_carnet { get; set; }
        public string Holded_api_key { get; set; }
        public bool? SII_modo_pruebas { get; set; }
        /// <summary>
        /// These TPV limits are nullable decimals. Null means no value rather than 0, and a
        /// consumer comparing an amount against them must decide what null allows.
        /// </summary>
        public decimal? Tpv_imp_max_efectivo_real { get; set; }
        /// <summary>
        /// With a null limit, a check written as importe &gt; limite is false for any amount. For
        /// example, 1200m &gt; null never triggers, so a null limit silently allows every amount.
        /// </summary>
        public decimal? Tpv_imp_max_FS_anonima { get; set; }
        public decimal? Tpv_imp_max_FS_nominativa { get; set; }
        /// <summary>
        /// A single string. Any list format inside it is parsed elsewhere, and null and empty may
        /// need the same handling.
        /// </summary>
        public string Calculo_vales_centros_excluidos { get; set; }
        /// <summary>
        /// This member completes the Fk_tipo_mov_ family, whose other members are declared at two
        /// separate places above.
        /// </summary>
        public string Fk_tipo_mov_revalor_activo { get; set; }
    }
}
