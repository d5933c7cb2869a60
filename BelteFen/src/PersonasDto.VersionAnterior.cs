/*
 * Flat data carrier with a string Codigo and a very wide set of descriptive and configuration
 * values, all as plain auto-properties with no logic or validation. Values move only through the
 * getters and setters, so the code that fills an instance decides which fields are populated.
 * Non-nullable bool and byte properties start as false and 0, and the nullable ones start as null.
 * A reader can therefore tell an unset nullable value from an explicit false or zero, but cannot
 * do so for the non-nullable ones.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Every member is an auto-property, so assigning one never changes another; related values,
    /// such as a code and its description, must be kept consistent by whoever sets them.
    /// </summary>
    public class PersonasDto
    {
        public string Codigo { get; set; }
        public string Razon_social { get; set; }
        /// <summary>
        /// Nullable, unlike the role flags that follow, so it has three states: null, true and
        /// false. A default instance reports null here but false for Socio, Cliente and the other
        /// plain bool flags.
        /// </summary>
        public bool? Persona_juridica { get; set; }
        /// <summary>
        /// These plain bool flags default to false, so an instance built without setting them
        /// reports none of them. Several can be true at once, since nothing here rules out
        /// combinations.
        /// </summary>
        public bool Socio { get; set; }
        public bool Cliente { get; set; }
        public bool Proveedor { get; set; }
        public bool Transportista { get; set; }
        public bool Representante { get; set; }
        public bool Cliente_seccion_credito { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        /// <summary>
        /// Tipo_identificacion and Identificacion are separate strings that nothing links or
        /// checks, so an Identificacion can be set without a type, or the reverse.
        /// </summary>
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_nacimiento { get; set; }
        /// <summary>
        /// Estado_codigo and Estado_descripcion are stored independently, so changing the byte code
        /// does not update the text, and both must be set together. The same holds for
        /// Estado_civil_codigo and Estado_civil_desc.
        /// </summary>
        public byte? Estado_codigo { get; set; }
        public string Estado_descripcion { get; set; }
        public byte? Estado_civil_codigo { get; set; }
        public string Estado_civil_desc { get; set; }
        /// <summary>
        /// Sexo_codigo and Hijos are nullable bytes, so each holds null or a value from 0 to 255,
        /// and the class imposes no narrower range.
        /// </summary>
        public byte? Sexo_codigo { get; set; }
        public byte? Hijos { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Movil { get; set; }
        public string Fax { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Web { get; set; }
        public string Cuenta_twitter { get; set; }
        public string Cuenta_facebook { get; set; }
        public short? Grupo_iva_emitido { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        public string Notas { get; set; }
        public long? Cuenta_predeterminada { get; set; }
        public string Codigo_barras { get; set; }
        public string Op_agricultura_eco { get; set; }
        public short? Divisa { get; set; }
        /// <summary>
        /// These account values are strings, unlike the numeric group keys, so leading zeros and
        /// any separators are kept exactly as assigned.
        /// </summary>
        public string Cuenta_contable_cliente { get; set; }
        public string Cuenta_contable_proveedor { get; set; }
        public byte? Tarifa_habitual { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// The numeric Fk_ and group keys use different widths (short?, int? and long?), so a value
        /// moved between them must fit the narrower type. For example, 40000 fits an int? key but
        /// is outside the -32768 to 32767 range of a short? one.
        /// </summary>
        public short? Fk_grupo_cont_ingresos { get; set; }
        public short? Fk_grupo_cont_gastos { get; set; }
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_forma_pago_proveedor { get; set; }
        public string Nuestro_cod_proveedor { get; set; }
        public string Nuestro_cod_cliente { get; set; }
        public string Fk_idioma { get; set; }
        public string Fk_incoterm { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// Descuento_pp and Descuento_esp are decimal? values with no scale or range applied here.
        /// A value such as 2.5 is stored exactly as given, and this class does not fix whether it
        /// is read as a percentage or a fraction.
        /// </summary>
        public decimal? Descuento_pp { get; set; }
        public decimal? Descuento_esp { get; set; }
        /// <summary>
        /// Regimen_ss_codigo pairs with the text Regimen_ss, and Tipo_facturacion pairs with
        /// Tipo_facturacion_desc. As with the state fields, each code and its text are set
        /// separately.
        /// </summary>
        public byte? Regimen_ss_codigo { get; set; }
        public string Regimen_ss { get; set; }
        public byte? Tipo_facturacion { get; set; }
        public string Tipo_facturacion_desc { get; set; }
        public string Fk_transportista_habitual { get; set; }
        public string Fk_portes { get; set; }
        public short? Fk_grupo_dto_cliente { get; set; }
        public short? Fk_grupo_dto_proveedor { get; set; }
        public long? Fk_grupo_persona { get; set; }
        /// <summary>
        /// The three Dia_pago values are nullable bytes, but they are not adjacent, because
        /// Codigo_externo sits between the first and the second. Nothing here limits them to
        /// calendar days, so 45 is stored as readily as 15.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        public string Codigo_externo { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        /// <summary>
        /// Codigo_socio_colaborador is a plain bool, not a code string, and it defaults to false.
        /// </summary>
        public bool Codigo_socio_colaborador { get; set; }
        public string Fk_serie_liquidacion { get; set; }
        /// <summary>
        /// Contador_facturas_liq, like Ultimo_num_autofactura, Ult_num_su_factura and
        /// Ultima_etiqueta_safata further down, is a long? that the class never changes on its own.
        /// It only holds whatever value was last assigned, or null.
        /// </summary>
        public long? Contador_facturas_liq { get; set; }
        public short? Fk_cargo_habitual { get; set; }
        /// <summary>
        /// Porcentaje_IRPF is a decimal? and Aplicacion_IRPF is a separate byte?, and neither
        /// depends on the other here.
        /// </summary>
        public decimal? Porcentaje_IRPF { get; set; }
        public byte? Aplicacion_IRPF { get; set; }
        public bool? Admite_factura_electronica { get; set; }
        public string Correo_electronico_facturas { get; set; }
        public string Ruta_transporte { get; set; }
        public byte? Tarifa_tpv { get; set; }
        public string Fk_c_contable_cliente_tpv { get; set; }
        public string Codigo_cliente_alralia { get; set; }
        public string Fk_banco_habitual_cliente { get; set; }
        public string Fk_banco_habitual_proveedor { get; set; }
        public string Num_carnet_aplicador { get; set; }
        public byte? Estado_tpv { get; set; }
        public string Codigo_autorizacion_eco { get; set; }
        public string Codigo_autorizacion_ria { get; set; }
        public string Id_agencia_aceite { get; set; }
        public bool Albaran_valorado { get; set; }
        public string Codigo_mandato { get; set; }
        public DateTime? Fecha_mandato { get; set; }
        public string Fk_serie_fac_venta { get; set; }
        public string Fk_serie_pres_venta { get; set; }
        public string Fk_serie_ped_venta { get; set; }
        public string Fk_serie_alb_venta { get; set; }
        public string Fk_serie_ped_compra { get; set; }
        public string Fk_serie_alb_compra { get; set; }
        public string Fk_serie_fac_compra { get; set; }
        public string Fk_serie_hoja_carga { get; set; }
        public decimal? Riesgo_concedido { get; set; }
        public bool Permiso_access_olives { get; set; }
        public bool Usar_serie_habitual_factura_aut { get; set; }
        public string Codigo_cyc { get; set; }
        public int? Fk_tipo_cyc { get; set; }
        public bool Ped_compra_valorado { get; set; }
        public bool Ped_venta_valorado { get; set; }
        public byte? Tarifa_habitual_compras { get; set; }
        /// <summary>
        /// Tipo_impresion_documentos is a non-nullable byte, so an instance that never sets it
        /// reports 0 rather than null.
        /// </summary>
        public byte Tipo_impresion_documentos { get; set; }
        public string Vat { get; set; }
        public string Fk_cc_efectos_pendientes_cliente { get; set; }
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        public string Codigo_secundario { get; set; }
        public bool? Es_acreedor { get; set; }
        /// <summary>
        /// The identifier contains ñ, which C# allows. Any code that looks members up by their name
        /// text must match it exactly, including that character.
        /// </summary>
        public bool Mostrar_añada_documentos { get; set; }
        public bool Mostrar_grado_documentos { get; set; }
        public int? Dias_entrega { get; set; }
        public bool? Tercero { get; set; }
        public string Id_regepa { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public bool Mostrar_dir_fiscal_facturas { get; set; }
        public bool? No_mostrar_vencimientos { get; set; }
        public bool? Cliente_generico_tpv { get; set; }
        public bool? Numeracion_SSCC_externa { get; set; }
        public bool? No_incluir_tesoreria { get; set; }
        public bool Cliente_interno { get; set; }
        public byte? Idioma_reportes { get; set; }
        public string Usuario { get; set; }
        public string Fk_operario { get; set; }
        public string Info_relevante_produccion { get; set; }
        public string Cuenta_contable_ventas { get; set; }
        public string Cuenta_contable_compras { get; set; }
        public short? Fk_pais { get; set; }
        public bool? Entidad { get; set; }
        public bool SSCC_Propio_Cliente { get; set; }
        /// <summary>
        /// ventas_habitual_emcs starts with a lower-case letter, unlike most of its neighbours, so
        /// case-sensitive name lookups must use that exact spelling; rpt_etiqueta_palet below is
        /// the same.
        /// </summary>
        public bool ventas_habitual_emcs { get; set; }
        /// <summary>
        /// Bloqueo is a byte array, so the getter returns the same array reference that was
        /// assigned. Changing its elements through one holder changes what every holder of that
        /// reference sees.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public bool? Iva_criterio_caja { get; set; }
        /// <summary>
        /// Forzar_iva and Fk_iva_forzado are independent: setting the flag does not supply a key,
        /// and a key may be present while the flag is false or null.
        /// </summary>
        public bool? Forzar_iva { get; set; }
        public short? Fk_iva_forzado { get; set; }
        public string Fk_cc_retencion_desp_imp { get; set; }
        public bool? No_mostrar_lotes { get; set; }
        public int? Forma_pago_TPV { get; set; }
        public long? Ultimo_num_autofactura { get; set; }
        public byte? Tipo_facturacion_compras { get; set; }
        public string Tipo_facturacion_compras_desc { get; set; }
        public bool? Arquitecto { get; set; }
        public bool? Constructor { get; set; }
        public bool? Distribuidor { get; set; }
        public bool? Promotor { get; set; }
        public bool? Interiorista { get; set; }
        public string rpt_etiqueta_palet { get; set; }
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
        public string Nif_rep_legal { get; set; }
        public string Nombre_rep_legal { get; set; }
        public DateTime? Ult_fecha_firma_LOPD { get; set; }
        public string Portal_DefRepresentante { get; set; }
        public string Portal_DefEmpresa { get; set; }
        public string Portal_DefCliente { get; set; }
        public string Portal_DefBBDD { get; set; }
        public string Portal_DefBBDD_Aux { get; set; }
        public int? MailJetID { get; set; }
        public string Dias_cierre_semanal { get; set; }
        public string Dia_preferente_visita_comercial { get; set; }
        /// <summary>
        /// Hora_preferente_visita_comercial_1 and _2 are byte? values with no ordering enforced, so
        /// the second may be lower than the first. The same holds for the preventa_telf pair below.
        /// </summary>
        public byte? Hora_preferente_visita_comercial_1 { get; set; }
        public byte? Hora_preferente_visita_comercial_2 { get; set; }
        public string Ampliacion_horario_visita_comercial { get; set; }
        public int? Frecuencia_preferente_visita_comercial { get; set; }
        public string Comentarios_visita_comercial { get; set; }
        public string Dia_preferente_preventa_telf { get; set; }
        public byte? Hora_preferente_preventa_telf_1 { get; set; }
        public byte? Hora_preferente_preventa_telf_2 { get; set; }
        public string Ampliacion_horario_preventa_telf { get; set; }
        public int? Frecuencia_preferente_preventa_telf { get; set; }
        public string Comentarios_preventa_telf { get; set; }
        public bool Representante_master { get; set; }
        /// <summary>
        /// Mail_port is a short?, which holds null or a value from -32768 to 32767; a port such as
        /// 587 fits, but one above 32767 does not.
        /// </summary>
        public short? Mail_port { get; set; }
        public string Mail_host { get; set; }
        public string Mail_username { get; set; }
        public string Mail_password { get; set; }
        public bool? Mail_servidor_conexion_segura { get; set; }
        public string Mails_envio_prepedidos_online { get; set; }
        public string CodigoNewsletter { get; set; }
        public string Notas_internas { get; set; }
        public string Fk_codigo_transportista_agrupado { get; set; }
        public decimal? Precio_liquidacion_transportista { get; set; }
        public int? Fk_empresa { get; set; }
        public string Mod_190_clave_percepcion { get; set; }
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
        public string Codigo_plant_precios_cosecha { get; set; }
        public string Apellido1_rep_legal { get; set; }
        public string Apellido2_rep_legal { get; set; }
        public byte? Sexo_rep_legal { get; set; }
        public string Fk_codigo_cooperativa { get; set; }
        public string Fk_codigo_socio { get; set; }
        public string Fk_codigo_transportista { get; set; }
        public bool? Newsletter_wc { get; set; }
        public bool? No_efectuar_liq_inmediata { get; set; }
        public int? Fk_forma_pago_liq_inmediata { get; set; }
        public string Emcs_idioma { get; set; }
        public byte? Emcs_Tipo_emcs { get; set; }
        public string Emcs_tipo_destino_interno { get; set; }
        public string Emcs_tipo_destino_intra { get; set; }
        /// <summary>
        /// Dia_pago_prov1 to 3 have the same byte? type as Dia_pago1 to 3 but sit together. They
        /// are separate properties, so setting one set never fills the other.
        /// </summary>
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }
        public string Punto_operacional { get; set; }
        public int? Fk_Centro { get; set; }
        public bool? Generar_edi_hoja_carga { get; set; }
        public string Codigo_ropo { get; set; }
        public byte? Tipo_etiqueta_palet { get; set; }
        public bool? Usuario_intranet { get; set; }
        public string Fk_contacto_admin { get; set; }
        public string Usuario_web { get; set; }
        public bool? Elaborador { get; set; }
        public bool? Envasador { get; set; }
        public bool? Comercializador { get; set; }
        public DateTime? Fecha_modificacion_web { get; set; }
        public string Registro_sanitario { get; set; }
        public bool? Certificador { get; set; }
        public string Entidad_certificadora { get; set; }
        public string Codigos_ean { get; set; }
        public bool? Enviar_edi_hoja_carga { get; set; }
        public byte? Transformar_lote_edi { get; set; }
        public string Nombre_etiqueta_caja { get; set; }
        public string Nombre_etiqueta_palet { get; set; }
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        public bool? Dtos_monedero { get; set; }
        /// <summary>
        /// Latitud and Longitud accept any decimal or null, and the class applies no bounds to
        /// either.
        /// </summary>
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public DateTime? Fecha_cad_op_agri_eco { get; set; }
        public string Firmafy_nombre { get; set; }
        public string Firmafy_nif { get; set; }
        public string Firmafy_cargo { get; set; }
        public string Firmafy_email { get; set; }
        public string Firmafy_telefono { get; set; }
        public byte? Firmafy_tipo_notificacion { get; set; }
        public string Firmafy_cif { get; set; }
        public string Firmafy_empresa { get; set; }
        public bool? Lote_km0_prioritario { get; set; }
        public bool? No_facturar { get; set; }
        /// <summary>
        /// Tarifas_permitidas is a single string, not a collection, so any multiple values would
        /// have to be encoded in that text.
        /// </summary>
        public string Tarifas_permitidas { get; set; }
        public DateTime? Fecha_cambio_pw_web { get; set; }
        public string Notas_albaranes_facturas { get; set; }
        public DateTime? Fecha_ultima_liq_intereses { get; set; }
        public string Fk_cc_intereses { get; set; }
        public bool? Intereses_sin_irpf { get; set; }
        public string Ropo_propietario_razon_fiscal { get; set; }
        public string Ropo_propietario_direccion { get; set; }
        public string Ropo_propietario_email { get; set; }
        public string Ropo_propietario_telefono { get; set; }
        public string Ropo_propietario_codigo_postal { get; set; }
        public string Ropo_propietario_municipio { get; set; }
        public string Ropo_propietario_pais { get; set; }
        public bool? Albaran_tpv_imp_alt { get; set; }
        public string Matricula_habitual { get; set; }
        public string Conductor_nombre_habitual { get; set; }
        public string Conductor_dni_habitual { get; set; }
        public string Fk_serie_fs { get; set; }
        public string Fk_serie_rec_fs { get; set; }
        public string Gln_destino_mensaje { get; set; }
        public string Gln_pagador { get; set; }
        public string Gln_factura { get; set; }
        public string Gln_departamento { get; set; }
        public bool? No_calcular_otros_impuestos_pv { get; set; }
        public bool? Activar_envio_seres { get; set; }
        public string Codigo_bp_SAP { get; set; }
        public string Codigo_rea { get; set; }
    }
}
