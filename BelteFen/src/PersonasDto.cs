/*
 * Carries one person or entity record as a flat set of auto-properties with no behavior: identity
 * and names, commercial roles, contact data, accounting and billing settings, document series,
 * label and e-invoicing options. Length limits come from DataAnnotations StringLength attributes,
 * which take effect only when the object is run through DataAnnotations validation; they cap the
 * length and let null through. Non-nullable bool and byte members start as false and 0 on a new
 * instance, while nullable members start as null. Only the nullable ones can tell a value that was
 * never set apart from a real false or 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Has no constructor and no property logic, so every member starts at its type default and
    /// callers set only what they need; no setter checks or changes its value.
    /// </summary>
    public class PersonasDto
    {
        /// <summary>
        /// Capped at 15 characters, the same cap as Fk_representante1 to 5,
        /// Fk_transportista_habitual and Fk_contacto_admin, so a code held here also fits those
        /// fields. For example "P001" passes validation, a 16-character code fails, and null passes
        /// because StringLength ignores null.
        /// </summary>
        [StringLength(15)]
        public string Codigo { get; set; }
        /// <summary>
        /// Razón social / obligatorio cuando es persona jurídica (campo Persona_juridica is true)
        /// </summary>
        [StringLength(200)]
        public string Razon_social { get; set; }
        /// <summary>
        /// Indicador de persona jurídica (porque un autónomo tambien es una persona)
        /// </summary>
        public bool? Persona_juridica { get; set; }
        /// <summary>
        /// Relación comercial de socio con la empresa
        /// </summary>
        public bool Socio { get; set; }
        /// <summary>
        /// Relación comercial de cliente con la empresa
        /// </summary>
        public bool Cliente { get; set; }
        /// <summary>
        /// Relación comercial de proveedor de la empresa
        /// </summary>
        public bool Proveedor { get; set; }
        /// <summary>
        /// Relación comercial de transportista de la empresa
        /// </summary>
        public bool Transportista { get; set; }
        /// <summary>
        /// Relación comercial de representante de la empresa
        /// </summary>
        public bool Representante { get; set; }
        /// <summary>
        /// Like the role flags above, this is a plain bool that starts as false, so a new instance
        /// has no relationship until it is set; unlike Persona_juridica it has no null state.
        /// </summary>
        public bool Cliente_seccion_credito { get; set; }
        /// <summary>
        /// The attribute sits above the summary but still binds to Nombre, the next declaration,
        /// giving a 200-character cap. No Required attribute is present, so the obligation
        /// described in the summary is not checked by this class.
        /// </summary>
        [StringLength(200)]
        /// <summary>
        /// Nombre persona física o Nombre comercial de la entidad / Obligatorio cuando es persona física (campo persona_juridica is false)
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// Each surname allows 100 characters while Nombre allows 200, so the three parts together
        /// can hold up to 400 characters before any separators are added.
        /// </summary>
        [StringLength(100)]
        public string Apellido1 { get; set; }
        [StringLength(100)]
        public string Apellido2 { get; set; }
        /// <summary>
        /// Type and number of identification are both capped at 20 characters and are independent
        /// properties; nothing here ties a number to the type stored beside it.
        /// </summary>
        [StringLength(20)]
        public string Tipo_identificacion { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        /// <summary>
        /// All four dates are nullable, so null means no date recorded; no order between alta,
        /// modificacion and baja is enforced.
        /// </summary>
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_nacimiento { get; set; }
        /// <summary>
        /// A numeric code is kept next to its text, which is capped at 50 characters; the two are
        /// set separately and nothing keeps them in step.
        /// </summary>
        public byte? Estado_codigo { get; set; }
        [StringLength(50)]
        public string Estado_descripcion { get; set; }
        public byte? Estado_civil_codigo { get; set; }
        [StringLength(50)]
        public string Estado_civil_desc { get; set; }
        /// <summary>
        /// Both are nullable bytes, so the only bounds are 0 to 255 or null; for Hijos a null count
        /// differs from a recorded 0.
        /// </summary>
        public byte? Sexo_codigo { get; set; }
        public byte? Hijos { get; set; }
        /// <summary>
        /// Every phone and fax field is capped at 20 characters, which covers international
        /// prefixes, spaces and dashes written as text.
        /// </summary>
        [StringLength(20)]
        public string Telefono_particular { get; set; }
        [StringLength(20)]
        public string Telefono_trabajo { get; set; }
        [StringLength(20)]
        public string Movil { get; set; }
        [StringLength(20)]
        public string Fax { get; set; }
        /// <summary>
        /// Email addresses are capped at 100 characters each; there is no format attribute, so any
        /// text within that length passes.
        /// </summary>
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(200)]
        public string Web { get; set; }
        [StringLength(100)]
        public string Cuenta_twitter { get; set; }
        [StringLength(100)]
        public string Cuenta_facebook { get; set; }
        /// <summary>
        /// Nullable shorts, one for issued and one for received VAT, so the two directions can be
        /// set independently and either can be left null.
        /// </summary>
        public short? Grupo_iva_emitido { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        /// <summary>
        /// At 4000 characters this shares the largest cap in the class with Notas_internas;
        /// Notas_albaranes_facturas allows 3000.
        /// </summary>
        [StringLength(4000)]
        public string Notas { get; set; }
        public long? Cuenta_predeterminada { get; set; }
        [StringLength(50)]
        public string Codigo_barras { get; set; }
        [StringLength(25)]
        public string Op_agricultura_eco { get; set; }
        public short? Divisa { get; set; }
        /// <summary>
        /// Ledger accounts for customer and supplier are capped at 12 characters, while
        /// Cuenta_contable_ventas and Cuenta_contable_compras further down allow only 10.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_contable_cliente { get; set; }
        [StringLength(12)]
        public string Cuenta_contable_proveedor { get; set; }
        public byte? Tarifa_habitual { get; set; }
        /// <summary>
        /// Has no StringLength attribute, so validation places no length limit on it, as with
        /// Info_relevante_produccion and the visit comment fields.
        /// </summary>
        public string Tags { get; set; }
        public short? Fk_grupo_cont_ingresos { get; set; }
        public short? Fk_grupo_cont_gastos { get; set; }
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_forma_pago_proveedor { get; set; }
        [StringLength(20)]
        public string Nuestro_cod_proveedor { get; set; }
        [StringLength(20)]
        public string Nuestro_cod_cliente { get; set; }
        [StringLength(10)]
        public string Fk_idioma { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        [StringLength(15)]
        public string Fk_representante1 { get; set; }
        [StringLength(15)]
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// Nullable decimals with no range attribute, so any decimal value, negative ones included,
        /// passes; null means no discount was set.
        /// </summary>
        public decimal? Descuento_pp { get; set; }
        public decimal? Descuento_esp { get; set; }
        public byte? Regimen_ss_codigo { get; set; }
        [StringLength(50)]
        public string Regimen_ss { get; set; }
        public byte? Tipo_facturacion { get; set; }
        [StringLength(100)]
        public string Tipo_facturacion_desc { get; set; }
        [StringLength(15)]
        public string Fk_transportista_habitual { get; set; }
        [StringLength(8)]
        public string Fk_portes { get; set; }
        public short? Fk_grupo_dto_cliente { get; set; }
        public short? Fk_grupo_dto_proveedor { get; set; }
        public long? Fk_grupo_persona { get; set; }
        /// <summary>
        /// First of three payment days, with Dia_pago2 and Dia_pago3 after Codigo_externo; each is
        /// a nullable byte, bounded only by 0 to 255.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        [StringLength(20)]
        public string Codigo_externo { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public bool Codigo_socio_colaborador { get; set; }
        /// <summary>
        /// Series codes here and in the Fk_serie_* group below are capped at 4 characters, so "A"
        /// or "2024" fits and "SERIE" fails.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_liquidacion { get; set; }
        /// <summary>
        /// A nullable long, so there is no counter value until one is assigned; nothing in this
        /// class increments it.
        /// </summary>
        public long? Contador_facturas_liq { get; set; }
        public short? Fk_cargo_habitual { get; set; }
        /// <summary>
        /// Percentage and application mode are separate nullable values; no attribute limits the
        /// decimal's range or ties the byte to it.
        /// </summary>
        public decimal? Porcentaje_IRPF { get; set; }
        public byte? Aplicacion_IRPF { get; set; }
        public bool? Admite_factura_electronica { get; set; }
        [StringLength(100)]
        public string Correo_electronico_facturas { get; set; }
        [StringLength(50)]
        public string Ruta_transporte { get; set; }
        public byte? Tarifa_tpv { get; set; }
        [StringLength(12)]
        public string Fk_c_contable_cliente_tpv { get; set; }
        [StringLength(10)]
        public string Codigo_cliente_alralia { get; set; }
        [StringLength(12)]
        public string Fk_banco_habitual_cliente { get; set; }
        [StringLength(12)]
        public string Fk_banco_habitual_proveedor { get; set; }
        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }
        public byte? Estado_tpv { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_ria { get; set; }
        [StringLength(15)]
        public string Id_agencia_aceite { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance is false; the valued-order flags below,
        /// Ped_compra_valorado and Ped_venta_valorado, behave the same way.
        /// </summary>
        public bool Albaran_valorado { get; set; }
        [StringLength(35)]
        public string Codigo_mandato { get; set; }
        public DateTime? Fecha_mandato { get; set; }
        [StringLength(4)]
        public string Fk_serie_fac_venta { get; set; }
        [StringLength(4)]
        public string Fk_serie_pres_venta { get; set; }
        [StringLength(4)]
        public string Fk_serie_ped_venta { get; set; }
        [StringLength(4)]
        public string Fk_serie_alb_venta { get; set; }
        [StringLength(4)]
        public string Fk_serie_ped_compra { get; set; }
        [StringLength(4)]
        public string Fk_serie_alb_compra { get; set; }
        [StringLength(4)]
        public string Fk_serie_fac_compra { get; set; }
        [StringLength(4)]
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// A nullable decimal, so null (no limit recorded) is distinct from 0; no sign or range is
        /// enforced.
        /// </summary>
        public decimal? Riesgo_concedido { get; set; }
        public bool Permiso_access_olives { get; set; }
        public bool Usar_serie_habitual_factura_aut { get; set; }
        [StringLength(20)]
        public string Codigo_cyc { get; set; }
        public int? Fk_tipo_cyc { get; set; }
        public bool Ped_compra_valorado { get; set; }
        public bool Ped_venta_valorado { get; set; }
        public byte? Tarifa_habitual_compras { get; set; }
        /// <summary>
        /// A non-nullable byte, so a new instance carries 0 and cannot express "not chosen"; any
        /// value from 0 to 255 is representable.
        /// </summary>
        public byte Tipo_impresion_documentos { get; set; }
        [StringLength(20)]
        public string Vat { get; set; }
        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_cliente { get; set; }
        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        [StringLength(15)]
        public string Codigo_secundario { get; set; }
        public bool? Es_acreedor { get; set; }
        public bool Mostrar_añada_documentos { get; set; }
        public bool Mostrar_grado_documentos { get; set; }
        public int? Dias_entrega { get; set; }
        public bool? Tercero { get; set; }
        /// <summary>
        /// As with Nombre, the attribute above the summary binds to this property, giving a
        /// 10-character cap.
        /// </summary>
        [StringLength(10)]
        /// <summary>
        /// Número de inscripción en RIPA.
        /// </summary>
        public string Id_regepa { get; set; }
        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public bool Mostrar_dir_fiscal_facturas { get; set; }
        public bool? No_mostrar_vencimientos { get; set; }
        public bool? Cliente_generico_tpv { get; set; }
        public bool? Numeracion_SSCC_externa { get; set; }
        public bool? No_incluir_tesoreria { get; set; }
        public bool Cliente_interno { get; set; }
        public byte? Idioma_reportes { get; set; }
        [StringLength(30)]
        public string Usuario { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public string Info_relevante_produccion { get; set; }
        [StringLength(10)]
        public string Cuenta_contable_ventas { get; set; }
        [StringLength(10)]
        public string Cuenta_contable_compras { get; set; }
        public short? Fk_pais { get; set; }
        public bool? Entidad { get; set; }
        public bool SSCC_Propio_Cliente { get; set; }
        public bool ventas_habitual_emcs { get; set; }
        /// <summary>
        /// A byte array with no length attribute; it starts as null and is stored as given.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public bool? Iva_criterio_caja { get; set; }
        public bool? Forzar_iva { get; set; }
        public short? Fk_iva_forzado { get; set; }
        [StringLength(12)]
        public string Fk_cc_retencion_desp_imp { get; set; }
        public bool? No_mostrar_lotes { get; set; }
        /// <summary>
        /// Campo utilizado para actualizar en las facturas.
        /// </summary>
        public int? Forma_pago_TPV { get; set; }
        public long? Ultimo_num_autofactura { get; set; }
        public byte? Tipo_facturacion_compras { get; set; }
        [StringLength(100)]
        public string Tipo_facturacion_compras_desc { get; set; }
        public bool? Arquitecto { get; set; }
        public bool? Constructor { get; set; }
        public bool? Distribuidor { get; set; }
        public bool? Promotor { get; set; }
        public bool? Interiorista { get; set; }
        [StringLength(100)]
        public string rpt_etiqueta_palet { get; set; }
        /// <summary>
        /// Allows only 2 characters, unlike the 4-character series fields, and is paired with the
        /// nullable long Ult_num_su_factura.
        /// </summary>
        [StringLength(2)]
        public string Serie_su_factura { get; set; }
        public long? Ult_num_su_factura { get; set; }
        public byte? Tarifa_autoconsumo { get; set; }
        public byte? Valoracion { get; set; }
        public byte? Interes { get; set; }
        public int? Fk_tipo_persona { get; set; }
        public int? Dias_periodicidad_pedidos { get; set; }
        public bool? Safata { get; set; }
        public long? Ultima_etiqueta_safata { get; set; }
        public DateTime? Fecha_cyc_ult_modif { get; set; }
        public decimal? Descuento_pp_prov { get; set; }
        public decimal? Descuento_esp_prov { get; set; }
        public bool? Firma_digital_tpv { get; set; }
        public bool? Firma_digital_tpv_alb { get; set; }
        public bool? Mostrar_fecha_cad_documentos { get; set; }
        [StringLength(20)]
        public string Nif_rep_legal { get; set; }
        [StringLength(100)]
        public string Nombre_rep_legal { get; set; }
        public DateTime? Ult_fecha_firma_LOPD { get; set; }
        [StringLength(300)]
        public string Portal_DefRepresentante { get; set; }
        [StringLength(15)]
        public string Portal_DefEmpresa { get; set; }
        [StringLength(15)]
        public string Portal_DefCliente { get; set; }
        [StringLength(15)]
        public string Portal_DefBBDD { get; set; }
        [StringLength(15)]
        public string Portal_DefBBDD_Aux { get; set; }
        public int? MailJetID { get; set; }
        [StringLength(50)]
        public string Dias_cierre_semanal { get; set; }
        [StringLength(50)]
        public string Dia_preferente_visita_comercial { get; set; }
        /// <summary>
        /// The two preferred hours are nullable bytes with no range attribute, so values from 0 to
        /// 255 are representable; the telephone pair further down works the same way.
        /// </summary>
        public byte? Hora_preferente_visita_comercial_1 { get; set; }
        public byte? Hora_preferente_visita_comercial_2 { get; set; }
        [StringLength(300)]
        public string Ampliacion_horario_visita_comercial { get; set; }
        public int? Frecuencia_preferente_visita_comercial { get; set; }
        public string Comentarios_visita_comercial { get; set; }
        [StringLength(50)]
        public string Dia_preferente_preventa_telf { get; set; }
        public byte? Hora_preferente_preventa_telf_1 { get; set; }
        public byte? Hora_preferente_preventa_telf_2 { get; set; }
        [StringLength(300)]
        public string Ampliacion_horario_preventa_telf { get; set; }
        public int? Frecuencia_preferente_preventa_telf { get; set; }
        public string Comentarios_preventa_telf { get; set; }
        public bool Representante_master { get; set; }
        public short? Mail_port { get; set; }
        [StringLength(100)]
        public string Mail_host { get; set; }
        [StringLength(100)]
        public string Mail_username { get; set; }
        [StringLength(100)]
        public string Mail_password { get; set; }
        public bool? Mail_servidor_conexion_segura { get; set; }
        [StringLength(300)]
        public string Mails_envio_prepedidos_online { get; set; }
        [StringLength(15)]
        public string CodigoNewsletter { get; set; }
        /// <summary>
        /// Kept separate from Notas, with the same 4000-character cap.
        /// </summary>
        [StringLength(4000)]
        public string Notas_internas { get; set; }
        [StringLength(15)]
        public string Fk_codigo_transportista_agrupado { get; set; }
        public decimal? Precio_liquidacion_transportista { get; set; }
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// A 1-character key followed by a 2-character subkey, so "A" passes for the key and "AB"
        /// fails, while "01" passes for the subkey.
        /// </summary>
        [StringLength(1)]
        public string Mod_190_clave_percepcion { get; set; }
        [StringLength(2)]
        public string Mod_190_subclave_percepcion { get; set; }
        public short? Fk_grupo_comision_cliente { get; set; }
        public short? Fk_grupo_comision_proveedor { get; set; }
        public bool? Auto_gen_ped_venta_si_ped_compra { get; set; }
        public bool? No_confidencial { get; set; }
        public int? Dias_entrega_ped_compra { get; set; }
        public short? Fk_do { get; set; }
        public bool? Expedientes_auditor { get; set; }
        public bool? Expedientes_auditor_master { get; set; }
        public bool? Transporte_nuestro { get; set; }
        [StringLength(2)]
        public string Codigo_plant_precios_cosecha { get; set; }
        [StringLength(50)]
        public string Apellido1_rep_legal { get; set; }
        [StringLength(50)]
        public string Apellido2_rep_legal { get; set; }
        public byte? Sexo_rep_legal { get; set; }
        [StringLength(20)]
        public string Fk_codigo_cooperativa { get; set; }
        [StringLength(20)]
        public string Fk_codigo_socio { get; set; }
        [StringLength(20)]
        public string Fk_codigo_transportista { get; set; }
        public bool? Newsletter_wc { get; set; }
        public bool? No_efectuar_liq_inmediata { get; set; }
        public int? Fk_forma_pago_liq_inmediata { get; set; }
        /// <summary>
        /// The language field and both destination types are capped at 2 characters; Emcs_Tipo_emcs
        /// is a nullable byte.
        /// </summary>
        [StringLength(2)]
        public string Emcs_idioma { get; set; }
        public byte? Emcs_Tipo_emcs { get; set; }
        [StringLength(2)]
        public string Emcs_tipo_destino_interno { get; set; }
        [StringLength(2)]
        public string Emcs_tipo_destino_intra { get; set; }
        /// <summary>
        /// Supplier payment days mirror Dia_pago1 to Dia_pago3 as three separate nullable bytes.
        /// </summary>
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }
        [StringLength(30)]
        public string Punto_operacional { get; set; }
        public int? Fk_Centro { get; set; }
        public bool? Generar_edi_hoja_carga { get; set; }
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        public byte? Tipo_etiqueta_palet { get; set; }
        public bool? Usuario_intranet { get; set; }
        [StringLength(15)]
        public string Fk_contacto_admin { get; set; }
        [StringLength(25)]
        public string Usuario_web { get; set; }
        public bool? Elaborador { get; set; }
        public bool? Envasador { get; set; }
        public bool? Comercializador { get; set; }
        public DateTime? Fecha_modificacion_web { get; set; }
        [StringLength(15)]
        public string Registro_sanitario { get; set; }
        public bool? Certificador { get; set; }
        [StringLength(30)]
        public string Entidad_certificadora { get; set; }
        [StringLength(200)]
        public string Codigos_ean { get; set; }
        public bool? Enviar_edi_hoja_carga { get; set; }
        public byte? Transformar_lote_edi { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        public bool? Dtos_monedero { get; set; }
        /// <summary>
        /// Coordinates are nullable decimals with no range attribute, so any value passes; null for
        /// either one means no position.
        /// </summary>
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        /// <summary>
        /// Fecha de caducidad de op_agricultura_eco.
        /// </summary>
        public DateTime? Fecha_cad_op_agri_eco { get; set; }
        [StringLength(200)]
        public string Firmafy_nombre { get; set; }
        [StringLength(50)]
        public string Firmafy_nif { get; set; }
        [StringLength(100)]
        public string Firmafy_cargo { get; set; }
        [StringLength(200)]
        public string Firmafy_email { get; set; }
        [StringLength(20)]
        public string Firmafy_telefono { get; set; }
        public byte? Firmafy_tipo_notificacion { get; set; }
        [StringLength(20)]
        public string Firmafy_cif { get; set; }
        [StringLength(200)]
        public string Firmafy_empresa { get; set; }
        public bool? Lote_km0_prioritario { get; set; }
        public bool? No_facturar { get; set; }
        [StringLength(50)]
        public string Tarifas_permitidas { get; set; }
        public DateTime? Fecha_cambio_pw_web { get; set; }
        /// <summary>
        /// Capped at 3000 characters, below the 4000 allowed for Notas and Notas_internas.
        /// </summary>
        [StringLength(3000)]
        public string Notas_albaranes_facturas { get; set; }
        public DateTime? Fecha_ultima_liq_intereses { get; set; }
        [StringLength(12)]
        public string Fk_cc_intereses { get; set; }
        public bool? Intereses_sin_irpf { get; set; }
        /// <summary>
        /// The owner fields use differing caps: 200 for the fiscal name, 100 for address, email,
        /// municipality and country, 30 for phone and 10 for postal code.
        /// </summary>
        [StringLength(200)]
        public string Ropo_propietario_razon_fiscal { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_direccion { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_email { get; set; }
        [StringLength(30)]
        public string Ropo_propietario_telefono { get; set; }
        [StringLength(10)]
        public string Ropo_propietario_codigo_postal { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_municipio { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_pais { get; set; }
        public bool? Albaran_tpv_imp_alt { get; set; }
        [StringLength(15)]
        public string Matricula_habitual { get; set; }
        [StringLength(200)]
        public string Conductor_nombre_habitual { get; set; }
        [StringLength(20)]
        public string Conductor_dni_habitual { get; set; }
        [StringLength(4)]
        public string Fk_serie_fs { get; set; }
        [StringLength(4)]
        public string Fk_serie_rec_fs { get; set; }
        /// <summary>
        /// The four location codes are each capped at 30 characters and are independent, nullable
        /// strings.
        /// </summary>
        [StringLength(30)]
        public string Gln_destino_mensaje { get; set; }
        [StringLength(30)]
        public string Gln_pagador { get; set; }
        [StringLength(30)]
        public string Gln_factura { get; set; }
        [StringLength(30)]
        public string Gln_departamento { get; set; }
        public bool? No_calcular_otros_impuestos_pv { get; set; }
        public bool? Activar_envio_seres { get; set; }
        [StringLength(30)]
        public string Codigo_bp_SAP { get; set; }
        [StringLength(20)]
        public string Codigo_rea { get; set; }
        [StringLength(15)]
        public string Fk_representante3 { get; set; }
        [StringLength(15)]
        public string Fk_representante4 { get; set; }
        [StringLength(15)]
        public string Fk_representante5 { get; set; }
        /// <summary>
        /// Both logos are byte arrays with no size limit, so any amount of data can be held; each
        /// starts as null.
        /// </summary>
        public byte[] Logo_etiqueta_palet { get; set; }
        public byte[] Logo_etiqueta_palet_largo { get; set; }
        public bool Venta_campo_su_ref_obligatoria { get; set; }
        /// <summary>
        /// Minimum quantity and minimum amount are separate nullable decimals, so either, both or
        /// neither can be set.
        /// </summary>
        public decimal? Cantidad_minima_pedido { get; set; }
        public decimal? Importe_minimo_pedido { get; set; }
        public byte? Canal_factura_electronica { get; set; }
        /// <summary>
        /// The three routing codes are each capped at 20 characters and are set independently.
        /// </summary>
        [StringLength(20)]
        public string Dir3_oficina_contable { get; set; }
        [StringLength(20)]
        public string Dir3_organo_gestor { get; set; }
        [StringLength(20)]
        public string Dir3_unidad_tramitadora { get; set; }
        public bool Sin_deca { get; set; }
        /// <summary>
        /// The last property, Formato_envio_seres, is a non-nullable byte, so a new instance
        /// carries 0, the first of the options in its summary; nothing limits it to the three
        /// listed values.
        /// </summary>
        public bool? Cliente_puntual_tpv { get; set; }

        /// <summary>
        /// 0 - Almacenado; 1 - PDF; 2 -Xml
        /// </summary>
        public byte Formato_envio_seres { get; set; }
    }
}
