/*
 * Builds one Entity SQL mapping view as a name/text pair, for the entity set keyed
 * "Entities.V_PersonasGrupos". GetView1159 joins two fixed text segments in a local StringBuilder
 * and returns the result, so calls share no state and can happen in any order or any number of
 * times. The query has no WHERE clause, so it reads every row of the store-side V_PersonasGrupos
 * set. An inner SELECT renames the listed source columns to aliases prefixed with
 * "V_PersonasGrupos.", and an outer SELECT VALUE passes those aliases, by position, to the
 * conceptual V_PersonasGrupos type's constructor. The class is partial and derives from Entity
 * Framework's EntityViewContainer, the base type for pre-generated views of this form.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and has no branch, so it returns the same text on every call, and only
        /// editing the literals changes it. The key is the "Container.Set" name of the conceptual
        /// entity set, and the value is the full query. The outer constructor call binds arguments
        /// by position, so the outer column list must follow the order of the type's properties.
        /// Swapping two entries would put values into the wrong properties or stop the argument
        /// types from matching the constructor. Adding a property needs both a new inner alias and
        /// an outer argument at the matching place.
        /// </summary>
        private KeyValuePair<string, string> GetView1159()
        {
            // The number is only a starting buffer size. If the joined text is longer, the builder
            // grows, and if it is shorter, the spare room goes unused. The resulting string is the
            // same either way; only how often the buffer is reallocated changes. The builder is a
            // local, so nothing carries over between calls.
            System.Text.StringBuilder builder28 = new System.Text.StringBuilder(30463);
            // The leading "--" text is an Entity SQL line comment, and the \r\n right after it
            // ends that comment. Removing that line break would turn the rest of the query into
            // comment text. The other line breaks and the indentation are only layout. Each outer
            // name in square brackets is one escaped identifier, so the dot is part of the name,
            // not a member access, and it must match an inner alias exactly. For example,
            // T.Codigo_grupo AS [V_PersonasGrupos.Codigo_grupo] produces the column the outer list
            // reads as T1.[V_PersonasGrupos.Codigo_grupo], which becomes the constructor's first
            // argument. T.[Mostrar_añada_documentos] is the one source column written in brackets
            // in the inner list. This segment ends in "T.", so that reference is completed by the
            // next Append.
            builder28.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [SolrelorModel.V_P" +
                    "ersonasGrupos](T1.[V_PersonasGrupos.Codigo_grupo], T1.[V_PersonasGrupos.Desc_gru" +
                    "po], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGrupos.NombreCompleto], T1.[V_P" +
                    "ersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_juridica], T1.[V_Perso" +
                    "nasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_PersonasGrupos.Cliente], " +
                    "T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_acreedor], T1.[V_Person" +
                    "asGrupos.Transportista], T1.[V_PersonasGrupos.Representante], T1.[V_PersonasGrup" +
                    "os.Cliente_seccion_credito], T1.[V_PersonasGrupos.Nombre], T1.[V_PersonasGrupos.A" +
                    "pellido1], T1.[V_PersonasGrupos.Apellido2], T1.[V_PersonasGrupos.Tipo_identifica" +
                    "cion], T1.[V_PersonasGrupos.Identificacion], T1.[V_PersonasGrupos.Fecha_alta], T" +
                    "1.[V_PersonasGrupos.Fecha_modificacion], T1.[V_PersonasGrupos.Fecha_baja], T1.[V" +
                    "_PersonasGrupos.Fecha_nacimiento], T1.[V_PersonasGrupos.Estado_codigo], T1.[V_Pe" +
                    "rsonasGrupos.Cliente_generico_tpv], T1.[V_PersonasGrupos.Estado_descripcion], T1" +
                    ".[V_PersonasGrupos.Estado_civil_codigo], T1.[V_PersonasGrupos.Estado_civil_desc]" +
                    ", T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_PersonasGrupos.Hijos], T1.[V_Personas" +
                    "Grupos.Telefono_particular], T1.[V_PersonasGrupos.Telefono_trabajo], T1.[V_Perso" +
                    "nasGrupos.Movil], T1.[V_PersonasGrupos.Fax], T1.[V_PersonasGrupos.Email1], T1.[V" +
                    "_PersonasGrupos.Email2], T1.[V_PersonasGrupos.Web], T1.[V_PersonasGrupos.Cuenta_" +
                    "twitter], T1.[V_PersonasGrupos.Cuenta_facebook], T1.[V_PersonasGrupos.Grupo_iva_" +
                    "emitido], T1.[V_PersonasGrupos.Grupo_iva_recibido], T1.[V_PersonasGrupos.Notas]," +
                    " T1.[V_PersonasGrupos.Cuenta_predeterminada], T1.[V_PersonasGrupos.Bloqueo], T1." +
                    "[V_PersonasGrupos.Codigo_barras], T1.[V_PersonasGrupos.Op_agricultura_eco], T1.[" +
                    "V_PersonasGrupos.Divisa], T1.[V_PersonasGrupos.Cuenta_contable_cliente], T1.[V_P" +
                    "ersonasGrupos.Cuenta_contable_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos_pen" +
                    "dientes_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente], T1.[" +
                    "V_PersonasGrupos.Tarifa_habitual], T1.[V_PersonasGrupos.Tags], T1.[V_PersonasGru" +
                    "pos.Fk_grupo_cont_ingresos], T1.[V_PersonasGrupos.Fk_grupo_cont_gastos], T1.[V_P" +
                    "ersonasGrupos.Fk_forma_pago_cliente], T1.[V_PersonasGrupos.Fk_forma_pago_proveed" +
                    "or], T1.[V_PersonasGrupos.Nuestro_cod_proveedor], T1.[V_PersonasGrupos.Nuestro_c" +
                    "od_cliente], T1.[V_PersonasGrupos.Fk_idioma], T1.[V_PersonasGrupos.Fk_incoterm]," +
                    " T1.[V_PersonasGrupos.Fk_representante1], T1.[V_PersonasGrupos.Fk_representante2" +
                    "], T1.[V_PersonasGrupos.Descuento_pp], T1.[V_PersonasGrupos.Descuento_esp], T1.[" +
                    "V_PersonasGrupos.Regimen_ss_codigo], T1.[V_PersonasGrupos.Regimen_ss], T1.[V_Per" +
                    "sonasGrupos.Tipo_facturacion], T1.[V_PersonasGrupos.Tipo_facturacion_desc], T1.[" +
                    "V_PersonasGrupos.Fk_transportista_habitual], T1.[V_PersonasGrupos.Fk_portes], T1" +
                    ".[V_PersonasGrupos.Fk_grupo_dto_cliente], T1.[V_PersonasGrupos.Fk_grupo_dto_prov" +
                    "eedor], T1.[V_PersonasGrupos.Fk_grupo_persona], T1.[V_PersonasGrupos.Dia_pago1]," +
                    " T1.[V_PersonasGrupos.Codigo_externo], T1.[V_PersonasGrupos.Dia_pago2], T1.[V_Pe" +
                    "rsonasGrupos.Dia_pago3], T1.[V_PersonasGrupos.Codigo_socio_colaborador], T1.[V_P" +
                    "ersonasGrupos.Fk_serie_liquidacion], T1.[V_PersonasGrupos.Contador_facturas_liq]" +
                    ", T1.[V_PersonasGrupos.Fk_cargo_habitual], T1.[V_PersonasGrupos.Porcentaje_IRPF]" +
                    ", T1.[V_PersonasGrupos.Aplicacion_IRPF], T1.[V_PersonasGrupos.Admite_factura_ele" +
                    "ctronica], T1.[V_PersonasGrupos.Correo_electronico_facturas], T1.[V_PersonasGrup" +
                    "os.Ruta_transporte], T1.[V_PersonasGrupos.Tarifa_tpv], T1.[V_PersonasGrupos.Fk_c" +
                    "_contable_cliente_tpv], T1.[V_PersonasGrupos.Codigo_cliente_alralia], T1.[V_Perso" +
                    "nasGrupos.Fk_banco_habitual_cliente], T1.[V_PersonasGrupos.Fk_banco_habitual_pro" +
                    "veedor], T1.[V_PersonasGrupos.Num_carnet_aplicador], T1.[V_PersonasGrupos.Estado" +
                    "_tpv], T1.[V_PersonasGrupos.Codigo_autorizacion_eco], T1.[V_PersonasGrupos.Codig" +
                    "o_autorizacion_ria], T1.[V_PersonasGrupos.Id_agencia_aceite], T1.[V_PersonasGrup" +
                    "os.Albaran_valorado], T1.[V_PersonasGrupos.Codigo_mandato], T1.[V_PersonasGrupos" +
                    ".Fecha_mandato], T1.[V_PersonasGrupos.Fk_serie_fac_venta], T1.[V_PersonasGrupos." +
                    "Fk_serie_pres_venta], T1.[V_PersonasGrupos.Fk_serie_ped_venta], T1.[V_PersonasGr" +
                    "upos.Fk_serie_alb_venta], T1.[V_PersonasGrupos.Fk_serie_ped_compra], T1.[V_Perso" +
                    "nasGrupos.Fk_serie_alb_compra], T1.[V_PersonasGrupos.Fk_serie_fac_compra], T1.[V" +
                    "_PersonasGrupos.Fk_serie_hoja_carga], T1.[V_PersonasGrupos.Riesgo_concedido], T1" +
                    ".[V_PersonasGrupos.Permiso_access_olives], T1.[V_PersonasGrupos.Usar_serie_habit" +
                    "ual_factura_aut], T1.[V_PersonasGrupos.Codigo_cyc], T1.[V_PersonasGrupos.Fk_tipo" +
                    "_cyc], T1.[V_PersonasGrupos.Desc_tipo_cyc], T1.[V_PersonasGrupos.Ped_compra_valo" +
                    "rado], T1.[V_PersonasGrupos.No_mostrar_vencimientos], T1.[V_PersonasGrupos.Ped_v" +
                    "enta_valorado], T1.[V_PersonasGrupos.Iban_cliente], T1.[V_PersonasGrupos.Tipo_im" +
                    "presion_documentos], T1.[V_PersonasGrupos.Mostrar_dir_fiscal_facturas], T1.[V_Pe" +
                    "rsonasGrupos.Codigo_secundario], T1.[V_PersonasGrupos.Representante1_nombre], T1" +
                    ".[V_PersonasGrupos.Representante2_nombre], T1.[V_PersonasGrupos.Env_codigo], T1." +
                    "[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_descripcion], T1.[V" +
                    "_PersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_numero], T1.[V_Personas" +
                    "Grupos.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_PersonasGrupos.Env_mun" +
                    "icipio], T1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_PersonasGrupos.Env_comar" +
                    "ca], T1.[V_PersonasGrupos.Env_provincia], T1.[V_PersonasGrupos.Fis_via_publica]," +
                    " T1.[V_PersonasGrupos.Fis_descripcion], T1.[V_PersonasGrupos.Fis_codigo], T1.[V_" +
                    "PersonasGrupos.Fis_direccion], T1.[V_PersonasGrupos.Fis_numero], T1.[V_PersonasG" +
                    "rupos.Fis_piso], T1.[V_PersonasGrupos.Fis_puerta], T1.[V_PersonasGrupos.Fis_muni" +
                    "cipio], T1.[V_PersonasGrupos.Fis_codigo_postal], T1.[V_PersonasGrupos.Fis_comarc" +
                    "a], T1.[V_PersonasGrupos.Fis_provincia], T1.[V_PersonasGrupos.Fis_pais], T1.[V_P" +
                    "ersonasGrupos.Fis_pais_iso2], T1.[V_PersonasGrupos.Iniciales], T1.[V_PersonasGru" +
                    "pos.Codigo_bh_cliente], T1.[V_PersonasGrupos.Entidad_bh_cliente], T1.[V_Personas" +
                    "Grupos.Desc_entidad_bh_cliente], T1.[V_PersonasGrupos.Dir_entidad_bh_cliente], T" +
                    "1.[V_PersonasGrupos.Mostrar_grado_documentos], T1.[V_PersonasGrupos.Mostrar_añad" +
                    "a_documentos], T1.[V_PersonasGrupos.Dni_propietario_carnet_aplicador], T1.[V_Per" +
                    "sonasGrupos.Fecha_caducidad_carnet_aplicador], T1.[V_PersonasGrupos.No_incluir_t" +
                    "esoreria], T1.[V_PersonasGrupos.Cliente_interno], T1.[V_PersonasGrupos.Idioma_re" +
                    "portes], T1.[V_PersonasGrupos.Usuario], T1.[V_PersonasGrupos.Fk_operario], T1.[V" +
                    "_PersonasGrupos.NombreOperario], T1.[V_PersonasGrupos.IdOperario], T1.[V_Persona" +
                    "sGrupos.Cuenta_contable_ventas], T1.[V_PersonasGrupos.Cuenta_contable_compras], " +
                    "T1.[V_PersonasGrupos.Entidad], T1.[V_PersonasGrupos.SSCC_propio_cliente], T1.[V_" +
                    "PersonasGrupos.ventas_habitual_emcs], T1.[V_PersonasGrupos.Iva_criterio_caja], T" +
                    "1.[V_PersonasGrupos.No_mostrar_lotes], T1.[V_PersonasGrupos.Ultimo_num_autofactu" +
                    "ra], T1.[V_PersonasGrupos.Forma_pago_TPV], T1.[V_PersonasGrupos.Fk_cc_retencion_" +
                    "desp_imp], T1.[V_PersonasGrupos.Fk_iva_forzado], T1.[V_PersonasGrupos.Forzar_iva" +
                    "], T1.[V_PersonasGrupos.Fk_pais], T1.[V_PersonasGrupos.Fis_telefono], T1.[V_Pers" +
                    "onasGrupos.GruposPersona], T1.[V_PersonasGrupos.NombresGruposPersona], T1.[V_Per" +
                    "sonasGrupos.Tipo_facturacion_compras], T1.[V_PersonasGrupos.Tipo_facturacion_com" +
                    "pras_desc], T1.[V_PersonasGrupos.Arquitecto], T1.[V_PersonasGrupos.Constructor]," +
                    " T1.[V_PersonasGrupos.Distribuidor], T1.[V_PersonasGrupos.Promotor], T1.[V_Perso" +
                    "nasGrupos.Interiorista], T1.[V_PersonasGrupos.Clasificacion], T1.[V_PersonasGrup" +
                    "os.rpt_etiqueta_palet], T1.[V_PersonasGrupos.Serie_su_factura], T1.[V_PersonasGr" +
                    "upos.Ult_num_su_factura], T1.[V_PersonasGrupos.Tarifa_autoconsumo], T1.[V_Person" +
                    "asGrupos.DescTipoPersona], T1.[V_PersonasGrupos.Fk_tipo_persona], T1.[V_Personas" +
                    "Grupos.Dias_periodicidad_pedidos], T1.[V_PersonasGrupos.Desc_pais], T1.[V_Person" +
                    "asGrupos.Safata], T1.[V_PersonasGrupos.Fecha_cyc_ult_modif], T1.[V_PersonasGrupo" +
                    "s.Latitud], T1.[V_PersonasGrupos.Longitud], T1.[V_PersonasGrupos.Descuento_pp_pr" +
                    "ov], T1.[V_PersonasGrupos.Descuento_esp_prov], T1.[V_PersonasGrupos.Mostrar_fech" +
                    "a_cad_documentos], T1.[V_PersonasGrupos.Nombre_rep_legal], T1.[V_PersonasGrupos." +
                    "Nif_rep_legal], T1.[V_PersonasGrupos.Ult_fecha_firma_LOPD], T1.[V_PersonasGrupos" +
                    ".Dias_cierre_semanal], T1.[V_PersonasGrupos.Dia_preferente_visita_comercial], T1" +
                    ".[V_PersonasGrupos.Hora_preferente_visita_comercial_1], T1.[V_PersonasGrupos.Hor" +
                    "a_preferente_visita_comercial_2], T1.[V_PersonasGrupos.Ampliacion_horario_visita" +
                    "_comercial], T1.[V_PersonasGrupos.Frecuencia_preferente_visita_comercial], T1.[V" +
                    "_PersonasGrupos.Comentarios_visita_comercial], T1.[V_PersonasGrupos.Fk_empresa]," +
                    " T1.[V_PersonasGrupos.Mod_190_clave_percepcion], T1.[V_PersonasGrupos.Mod_190_su" +
                    "bclave_percepcion], T1.[V_PersonasGrupos.Fk_grupo_comision_cliente], T1.[V_Perso" +
                    "nasGrupos.Fk_grupo_comision_proveedor], T1.[V_PersonasGrupos.No_confidencial], T" +
                    "1.[V_PersonasGrupos.Dias_entrega_ped_compra], T1.[V_PersonasGrupos.Fis_fk_munici" +
                    "pio], T1.[V_PersonasGrupos.Apellido1_rep_legal], T1.[V_PersonasGrupos.Apellido2_" +
                    "rep_legal], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_PersonasGrupos.Emcs_idio" +
                    "ma], T1.[V_PersonasGrupos.Emcs_Tipo_emcs], T1.[V_PersonasGrupos.Emcs_tipo_destin" +
                    "o_interno], T1.[V_PersonasGrupos.Emcs_tipo_destino_intra], T1.[V_PersonasGrupos." +
                    "Codigo_plant_precios_cosecha], T1.[V_PersonasGrupos.Dia_pago_prov1], T1.[V_Perso" +
                    "nasGrupos.Dia_pago_prov2], T1.[V_PersonasGrupos.Dia_pago_prov3], T1.[V_PersonasG" +
                    "rupos.Generar_edi_hoja_carga], T1.[V_PersonasGrupos.Codigo_ropo], T1.[V_Personas" +
                    "Grupos.Tipo_etiqueta_palet], T1.[V_PersonasGrupos.Usuario_intranet], T1.[V_Perso" +
                    "nasGrupos.Fk_contacto_admin], T1.[V_PersonasGrupos.Nombre_contacto_admin], T1.[V" +
                    "_PersonasGrupos.Desc_portes], T1.[V_PersonasGrupos.Elaborador], T1.[V_PersonasGr" +
                    "upos.Envasador], T1.[V_PersonasGrupos.Comercializador], T1.[V_PersonasGrupos.Fec" +
                    "ha_modificacion_web], T1.[V_PersonasGrupos.Registro_sanitario], T1.[V_PersonasGr" +
                    "upos.Certificador], T1.[V_PersonasGrupos.Entidad_certificadora], T1.[V_PersonasG" +
                    "rupos.Info_relevante_produccion], T1.[V_PersonasGrupos.Nombre_etiqueta_caja], T1" +
                    ".[V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft], T1.[V_PersonasGrupos.Nombre_" +
                    "etiqueta_palet], T1.[V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], T1.[V_Pe" +
                    "rsonasGrupos.Dtos_monedero], T1.[V_PersonasGrupos.Fecha_cad_op_agri_eco], T1.[V_" +
                    "PersonasGrupos.Lote_km0_prioritario], T1.[V_PersonasGrupos.Firmafy_nombre], T1.[" +
                    "V_PersonasGrupos.Firmafy_nif], T1.[V_PersonasGrupos.Firmafy_cargo], T1.[V_Person" +
                    "asGrupos.Firmafy_email], T1.[V_PersonasGrupos.Firmafy_telefono], T1.[V_PersonasG" +
                    "rupos.Firmafy_tipo_notificacion], T1.[V_PersonasGrupos.Firmafy_cif], T1.[V_Perso" +
                    "nasGrupos.Firmafy_empresa], T1.[V_PersonasGrupos.No_facturar], T1.[V_PersonasGru" +
                    "pos.Tarifas_permitidas], T1.[V_PersonasGrupos.Fecha_cambio_pw_web])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Codigo_grupo AS [V_PersonasGrupos.Codigo_grupo]," +
                    " \r\n            T.Desc_grupo AS [V_PersonasGrupos.Desc_grupo], \r\n            T.Co" +
                    "digo AS [V_PersonasGrupos.Codigo], \r\n            T.NombreCompleto AS [V_Personas" +
                    "Grupos.NombreCompleto], \r\n            T.Razon_social AS [V_PersonasGrupos.Razon_" +
                    "social], \r\n            T.Persona_juridica AS [V_PersonasGrupos.Persona_juridica]" +
                    ", \r\n            T.Socio AS [V_PersonasGrupos.Socio], \r\n            T.Tercero AS " +
                    "[V_PersonasGrupos.Tercero], \r\n            T.Cliente AS [V_PersonasGrupos.Cliente" +
                    "], \r\n            T.Proveedor AS [V_PersonasGrupos.Proveedor], \r\n            T.Es" +
                    "_acreedor AS [V_PersonasGrupos.Es_acreedor], \r\n            T.Transportista AS [V" +
                    "_PersonasGrupos.Transportista], \r\n            T.Representante AS [V_PersonasGrup" +
                    "os.Representante], \r\n            T.Cliente_seccion_credito AS [V_PersonasGrupos." +
                    "Cliente_seccion_credito], \r\n            T.Nombre AS [V_PersonasGrupos.Nombre], \r" +
                    "\n            T.Apellido1 AS [V_PersonasGrupos.Apellido1], \r\n            T.Apelli" +
                    "do2 AS [V_PersonasGrupos.Apellido2], \r\n            T.Tipo_identificacion AS [V_P" +
                    "ersonasGrupos.Tipo_identificacion], \r\n            T.Identificacion AS [V_Persona" +
                    "sGrupos.Identificacion], \r\n            T.Fecha_alta AS [V_PersonasGrupos.Fecha_a" +
                    "lta], \r\n            T.Fecha_modificacion AS [V_PersonasGrupos.Fecha_modificacion" +
                    "], \r\n            T.Fecha_baja AS [V_PersonasGrupos.Fecha_baja], \r\n            T." +
                    "Fecha_nacimiento AS [V_PersonasGrupos.Fecha_nacimiento], \r\n            T.Estado_" +
                    "codigo AS [V_PersonasGrupos.Estado_codigo], \r\n            T.Cliente_generico_tpv" +
                    " AS [V_PersonasGrupos.Cliente_generico_tpv], \r\n            T.Estado_descripcion " +
                    "AS [V_PersonasGrupos.Estado_descripcion], \r\n            T.Estado_civil_codigo AS" +
                    " [V_PersonasGrupos.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [V" +
                    "_PersonasGrupos.Estado_civil_desc], \r\n            T.Sexo_codigo AS [V_PersonasGr" +
                    "upos.Sexo_codigo], \r\n            T.Hijos AS [V_PersonasGrupos.Hijos], \r\n        " +
                    "    T.Telefono_particular AS [V_PersonasGrupos.Telefono_particular], \r\n         " +
                    "   T.Telefono_trabajo AS [V_PersonasGrupos.Telefono_trabajo], \r\n            T.Mo" +
                    "vil AS [V_PersonasGrupos.Movil], \r\n            T.Fax AS [V_PersonasGrupos.Fax], " +
                    "\r\n            T.Email1 AS [V_PersonasGrupos.Email1], \r\n            T.Email2 AS [" +
                    "V_PersonasGrupos.Email2], \r\n            T.Web AS [V_PersonasGrupos.Web], \r\n     " +
                    "       T.Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter], \r\n            T.Cu" +
                    "enta_facebook AS [V_PersonasGrupos.Cuenta_facebook], \r\n            T.Grupo_iva_e" +
                    "mitido AS [V_PersonasGrupos.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibi" +
                    "do AS [V_PersonasGrupos.Grupo_iva_recibido], \r\n            T.Notas AS [V_Persona" +
                    "sGrupos.Notas], \r\n            T.Cuenta_predeterminada AS [V_PersonasGrupos.Cuent" +
                    "a_predeterminada], \r\n            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], \r\n    " +
                    "        T.Codigo_barras AS [V_PersonasGrupos.Codigo_barras], \r\n            T.Op_" +
                    "agricultura_eco AS [V_PersonasGrupos.Op_agricultura_eco], \r\n            T.Divisa" +
                    " AS [V_PersonasGrupos.Divisa], \r\n            T.Cuenta_contable_cliente AS [V_Per" +
                    "sonasGrupos.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveedor " +
                    "AS [V_PersonasGrupos.Cuenta_contable_proveedor], \r\n            T.Fk_cc_efectos_p" +
                    "endientes_proveedor AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], \r\n" +
                    "            T.Fk_cc_efectos_pendientes_cliente AS [V_PersonasGrupos.Fk_cc_efecto" +
                    "s_pendientes_cliente], \r\n            T.Tarifa_habitual AS [V_PersonasGrupos.Tari" +
                    "fa_habitual], \r\n            T.Tags AS [V_PersonasGrupos.Tags], \r\n            T.F" +
                    "k_grupo_cont_ingresos AS [V_PersonasGrupos.Fk_grupo_cont_ingresos], \r\n          " +
                    "  T.Fk_grupo_cont_gastos AS [V_PersonasGrupos.Fk_grupo_cont_gastos], \r\n         " +
                    "   T.Fk_forma_pago_cliente AS [V_PersonasGrupos.Fk_forma_pago_cliente], \r\n      " +
                    "      T.Fk_forma_pago_proveedor AS [V_PersonasGrupos.Fk_forma_pago_proveedor], \r" +
                    "\n            T.Nuestro_cod_proveedor AS [V_PersonasGrupos.Nuestro_cod_proveedor]" +
                    ", \r\n            T.Nuestro_cod_cliente AS [V_PersonasGrupos.Nuestro_cod_cliente]," +
                    " \r\n            T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma], \r\n            T.Fk_i" +
                    "ncoterm AS [V_PersonasGrupos.Fk_incoterm], \r\n            T.Fk_representante1 AS " +
                    "[V_PersonasGrupos.Fk_representante1], \r\n            T.Fk_representante2 AS [V_Pe" +
                    "rsonasGrupos.Fk_representante2], \r\n            T.Descuento_pp AS [V_PersonasGrup" +
                    "os.Descuento_pp], \r\n            T.Descuento_esp AS [V_PersonasGrupos.Descuento_e" +
                    "sp], \r\n            T.Regimen_ss_codigo AS [V_PersonasGrupos.Regimen_ss_codigo], " +
                    "\r\n            T.Regimen_ss AS [V_PersonasGrupos.Regimen_ss], \r\n            T.Tip" +
                    "o_facturacion AS [V_PersonasGrupos.Tipo_facturacion], \r\n            T.Tipo_factu" +
                    "racion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], \r\n            T.Fk_tran" +
                    "sportista_habitual AS [V_PersonasGrupos.Fk_transportista_habitual], \r\n          " +
                    "  T.Fk_portes AS [V_PersonasGrupos.Fk_portes], \r\n            T.Fk_grupo_dto_clie" +
                    "nte AS [V_PersonasGrupos.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_pro" +
                    "veedor AS [V_PersonasGrupos.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_pe" +
                    "rsona AS [V_PersonasGrupos.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [V_Pe" +
                    "rsonasGrupos.Dia_pago1], \r\n            T.Codigo_externo AS [V_PersonasGrupos.Cod" +
                    "igo_externo], \r\n            T.Dia_pago2 AS [V_PersonasGrupos.Dia_pago2], \r\n     " +
                    "       T.Dia_pago3 AS [V_PersonasGrupos.Dia_pago3], \r\n            T.Codigo_socio" +
                    "_colaborador AS [V_PersonasGrupos.Codigo_socio_colaborador], \r\n            T.Fk_" +
                    "serie_liquidacion AS [V_PersonasGrupos.Fk_serie_liquidacion], \r\n            T.Co" +
                    "ntador_facturas_liq AS [V_PersonasGrupos.Contador_facturas_liq], \r\n            T" +
                    ".Fk_cargo_habitual AS [V_PersonasGrupos.Fk_cargo_habitual], \r\n            T.Porc" +
                    "entaje_IRPF AS [V_PersonasGrupos.Porcentaje_IRPF], \r\n            T.Aplicacion_IR" +
                    "PF AS [V_PersonasGrupos.Aplicacion_IRPF], \r\n            T.Admite_factura_electro" +
                    "nica AS [V_PersonasGrupos.Admite_factura_electronica], \r\n            T.Correo_el" +
                    "ectronico_facturas AS [V_PersonasGrupos.Correo_electronico_facturas], \r\n        " +
                    "    T.Ruta_transporte AS [V_PersonasGrupos.Ruta_transporte], \r\n            T.Tar" +
                    "ifa_tpv AS [V_PersonasGrupos.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_" +
                    "tpv AS [V_PersonasGrupos.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_clie" +
                    "nte_alralia AS [V_PersonasGrupos.Codigo_cliente_alralia], \r\n            T.Fk_banco" +
                    "_habitual_cliente AS [V_PersonasGrupos.Fk_banco_habitual_cliente], \r\n           " +
                    " T.Fk_banco_habitual_proveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor]" +
                    ", \r\n            T.Num_carnet_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador" +
                    "], \r\n            T.Estado_tpv AS [V_PersonasGrupos.Estado_tpv], \r\n            T." +
                    "Codigo_autorizacion_eco AS [V_PersonasGrupos.Codigo_autorizacion_eco], \r\n       " +
                    "     T.Codigo_autorizacion_ria AS [V_PersonasGrupos.Codigo_autorizacion_ria], \r\n" +
                    "            T.Id_agencia_aceite AS [V_PersonasGrupos.Id_agencia_aceite], \r\n     " +
                    "       T.Albaran_valorado AS [V_PersonasGrupos.Albaran_valorado], \r\n            " +
                    "T.Codigo_mandato AS [V_PersonasGrupos.Codigo_mandato], \r\n            T.Fecha_man" +
                    "dato AS [V_PersonasGrupos.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS " +
                    "[V_PersonasGrupos.Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [V" +
                    "_PersonasGrupos.Fk_serie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [V_P" +
                    "ersonasGrupos.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_venta AS [V_Pers" +
                    "onasGrupos.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra AS [V_Person" +
                    "asGrupos.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [V_Persona" +
                    "sGrupos.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [V_Personas" +
                    "Grupos.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [V_PersonasG" +
                    "rupos.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS [V_PersonasGrupo" +
                    "s.Riesgo_concedido], \r\n            T.Permiso_access_olives AS [V_PersonasGrupos." +
                    "Permiso_access_olives], \r\n            T.Usar_serie_habitual_factura_aut AS [V_Pe" +
                    "rsonasGrupos.Usar_serie_habitual_factura_aut], \r\n            T.Codigo_cyc AS [V_" +
                    "PersonasGrupos.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [V_PersonasGrupos.Fk_" +
                    "tipo_cyc], \r\n            T.Desc_tipo_cyc AS [V_PersonasGrupos.Desc_tipo_cyc], \r\n" +
                    "            T.Ped_compra_valorado AS [V_PersonasGrupos.Ped_compra_valorado], \r\n " +
                    "           T.No_mostrar_vencimientos AS [V_PersonasGrupos.No_mostrar_vencimiento" +
                    "s], \r\n            T.Ped_venta_valorado AS [V_PersonasGrupos.Ped_venta_valorado]," +
                    " \r\n            T.Iban_cliente AS [V_PersonasGrupos.Iban_cliente], \r\n            " +
                    "T.Tipo_impresion_documentos AS [V_PersonasGrupos.Tipo_impresion_documentos], \r\n " +
                    "           T.Mostrar_dir_fiscal_facturas AS [V_PersonasGrupos.Mostrar_dir_fiscal" +
                    "_facturas], \r\n            T.Codigo_secundario AS [V_PersonasGrupos.Codigo_secund" +
                    "ario], \r\n            T.Representante1_nombre AS [V_PersonasGrupos.Representante1" +
                    "_nombre], \r\n            T.Representante2_nombre AS [V_PersonasGrupos.Representan" +
                    "te2_nombre], \r\n            T.Env_codigo AS [V_PersonasGrupos.Env_codigo], \r\n    " +
                    "        T.Env_via_publica AS [V_PersonasGrupos.Env_via_publica], \r\n            T" +
                    ".Env_descripcion AS [V_PersonasGrupos.Env_descripcion], \r\n            T.Env_dire" +
                    "ccion AS [V_PersonasGrupos.Env_direccion], \r\n            T.Env_numero AS [V_Pers" +
                    "onasGrupos.Env_numero], \r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso]," +
                    " \r\n            T.Env_puerta AS [V_PersonasGrupos.Env_puerta], \r\n            T.En" +
                    "v_municipio AS [V_PersonasGrupos.Env_municipio], \r\n            T.Env_codigo_post" +
                    "al AS [V_PersonasGrupos.Env_codigo_postal], \r\n            T.Env_comarca AS [V_Pe" +
                    "rsonasGrupos.Env_comarca], \r\n            T.Env_provincia AS [V_PersonasGrupos.En" +
                    "v_provincia], \r\n            T.Fis_via_publica AS [V_PersonasGrupos.Fis_via_publi" +
                    "ca], \r\n            T.Fis_descripcion AS [V_PersonasGrupos.Fis_descripcion], \r\n  " +
                    "          T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], \r\n            T.Fis_dir" +
                    "eccion AS [V_PersonasGrupos.Fis_direccion], \r\n            T.Fis_numero AS [V_Per" +
                    "sonasGrupos.Fis_numero], \r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_piso]" +
                    ", \r\n            T.Fis_puerta AS [V_PersonasGrupos.Fis_puerta], \r\n            T.F" +
                    "is_municipio AS [V_PersonasGrupos.Fis_municipio], \r\n            T.Fis_codigo_pos" +
                    "tal AS [V_PersonasGrupos.Fis_codigo_postal], \r\n            T.Fis_comarca AS [V_P" +
                    "ersonasGrupos.Fis_comarca], \r\n            T.Fis_provincia AS [V_PersonasGrupos.F" +
                    "is_provincia], \r\n            T.Fis_pais AS [V_PersonasGrupos.Fis_pais], \r\n      " +
                    "      T.Fis_pais_iso2 AS [V_PersonasGrupos.Fis_pais_iso2], \r\n            T.Inici" +
                    "ales AS [V_PersonasGrupos.Iniciales], \r\n            T.Codigo_bh_cliente AS [V_Pe" +
                    "rsonasGrupos.Codigo_bh_cliente], \r\n            T.Entidad_bh_cliente AS [V_Person" +
                    "asGrupos.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [V_Pers" +
                    "onasGrupos.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [" +
                    "V_PersonasGrupos.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_document" +
                    "os AS [V_PersonasGrupos.Mostrar_grado_documentos], \r\n            T.[Mostrar_añad" +
                    "a_documentos] AS [V_PersonasGrupos.Mostrar_añada_documentos], \r\n            T.Dn" +
                    "i_propietario_carnet_aplicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplic" +
                    "ador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [V_PersonasGrupos.Fec" +
                    "ha_caducidad_carnet_aplicador], \r\n            T.No_incluir_tesoreria AS [V_Perso" +
                    "nasGrupos.No_incluir_tesoreria], \r\n            T.Cliente_interno AS [V_PersonasG" +
                    "rupos.Cliente_interno], \r\n            T.Idioma_reportes AS [V_PersonasGrupos.Idi" +
                    "oma_reportes], \r\n            T.Usuario AS [V_PersonasGrupos.Usuario], \r\n        " +
                    "    T.Fk_operario AS [V_PersonasGrupos.Fk_operario], \r\n            T.NombreOpera" +
                    "rio AS [V_PersonasGrupos.NombreOperario], \r\n            T.IdOperario AS [V_Perso" +
                    "nasGrupos.IdOperario], \r\n            T.Cuenta_contable_ventas AS [V_PersonasGrup" +
                    "os.Cuenta_contable_ventas], \r\n            T.Cuenta_contable_compras AS [V_Person" +
                    "asGrupos.Cuenta_contable_compras], \r\n            T.Entidad AS [V_PersonasGrupos." +
                    "Entidad], \r\n            T.SSCC_propio_cliente AS [V_PersonasGrupos.SSCC_propio_c" +
                    "liente], \r\n            T.ventas_habitual_emcs AS [V_PersonasGrupos.ventas_habitu" +
                    "al_emcs], \r\n            T.Iva_criterio_caja AS [V_PersonasGrupos.Iva_criterio_ca" +
                    "ja], \r\n            T.No_mostrar_lotes AS [V_PersonasGrupos.No_mostrar_lotes], \r\n" +
                    "            T.Ultimo_num_autofactura AS [V_PersonasGrupos.Ultimo_num_autofactura" +
                    "], \r\n            T.Forma_pago_TPV AS [V_PersonasGrupos.Forma_pago_TPV], \r\n      " +
                    "      T.Fk_cc_retencion_desp_imp AS [V_PersonasGrupos.Fk_cc_retencion_desp_imp]," +
                    " \r\n            T.Fk_iva_forzado AS [V_PersonasGrupos.Fk_iva_forzado], \r\n        " +
                    "    T.Forzar_iva AS [V_PersonasGrupos.Forzar_iva], \r\n            T.Fk_pais AS [V" +
                    "_PersonasGrupos.Fk_pais], \r\n            T.Fis_telefono AS [V_PersonasGrupos.Fis_" +
                    "telefono], \r\n            T.GruposPersona AS [V_PersonasGrupos.GruposPersona], \r\n" +
                    "            T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona], \r" +
                    "\n            T.Tipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_co" +
                    "mpras], \r\n            T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_" +
                    "facturacion_compras_desc], \r\n            T.Arquitecto AS [V_PersonasGrupos.Arqui" +
                    "tecto], \r\n            T.Constructor AS [V_PersonasGrupos.Constructor], \r\n       " +
                    "     T.Distribuidor AS [V_PersonasGrupos.Distribuidor], \r\n            T.Promotor" +
                    " AS [V_PersonasGrupos.Promotor], \r\n            T.Interiorista AS [V_PersonasGrup" +
                    "os.Interiorista], \r\n            T.Clasificacion AS [V_PersonasGrupos.Clasificaci" +
                    "on], \r\n            T.rpt_etiqueta_palet AS [V_PersonasGrupos.rpt_etiqueta_palet]" +
                    ", \r\n            T.Serie_su_factura AS [V_PersonasGrupos.Serie_su_factura], \r\n   " +
                    "         T.Ult_num_su_factura AS [V_PersonasGrupos.Ult_num_su_factura], \r\n      " +
                    "      T.Tarifa_autoconsumo AS [V_PersonasGrupos.Tarifa_autoconsumo], \r\n         " +
                    "   T.DescTipoPersona AS [V_PersonasGrupos.DescTipoPersona], \r\n            T.Fk_t" +
                    "ipo_persona AS [V_PersonasGrupos.Fk_tipo_persona], \r\n            T.Dias_periodic" +
                    "idad_pedidos AS [V_PersonasGrupos.Dias_periodicidad_pedidos], \r\n            T.De" +
                    "sc_pais AS [V_PersonasGrupos.Desc_pais], \r\n            T.Safata AS [V_PersonasGr" +
                    "upos.Safata], \r\n            T.Fecha_cyc_ult_modif AS [V_PersonasGrupos.Fecha_cyc" +
                    "_ult_modif], \r\n            T.Latitud AS [V_PersonasGrupos.Latitud], \r\n          " +
                    "  T.Longitud AS [V_PersonasGrupos.Longitud], \r\n            T.Descuento_pp_prov A" +
                    "S [V_PersonasGrupos.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [V" +
                    "_PersonasGrupos.Descuento_esp_prov], \r\n            T.Mostrar_fecha_cad_documento" +
                    "s AS [V_PersonasGrupos.Mostrar_fecha_cad_documentos], \r\n            T.Nombre_rep" +
                    "_legal AS [V_PersonasGrupos.Nombre_rep_legal], \r\n            T.Nif_rep_legal AS " +
                    "[V_PersonasGrupos.Nif_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [V_Per" +
                    "sonasGrupos.Ult_fecha_firma_LOPD], \r\n            T.Dias_cierre_semanal AS [V_Per" +
                    "sonasGrupos.Dias_cierre_semanal], \r\n            T.Dia_preferente_visita_comercia" +
                    "l AS [V_PersonasGrupos.Dia_preferente_visita_comercial], \r\n            T.Hora_pr" +
                    "eferente_visita_comercial_1 AS [V_PersonasGrupos.Hora_preferente_visita_comercia" +
                    "l_1], \r\n            T.Hora_preferente_visita_comercial_2 AS [V_PersonasGrupos.Ho" +
                    "ra_preferente_visita_comercial_2], \r\n            T.Ampliacion_horario_visita_com" +
                    "ercial AS [V_PersonasGrupos.Ampliacion_horario_visita_comercial], \r\n            " +
                    "T.Frecuencia_preferente_visita_comercial AS [V_PersonasGrupos.Frecuencia_prefere" +
                    "nte_visita_comercial], \r\n            T.Comentarios_visita_comercial AS [V_Person" +
                    "asGrupos.Comentarios_visita_comercial], \r\n            T.Fk_empresa AS [V_Persona" +
                    "sGrupos.Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [V_PersonasGrup" +
                    "os.Mod_190_clave_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [V_" +
                    "PersonasGrupos.Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_c" +
                    "liente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo" +
                    "_comision_proveedor AS [V_PersonasGrupos.Fk_grupo_comision_proveedor], \r\n       " +
                    "     T.No_confidencial AS [V_PersonasGrupos.No_confidencial], \r\n            T.Di" +
                    "as_entrega_ped_compra AS [V_PersonasGrupos.Dias_entrega_ped_compra], \r\n         " +
                    "   T.Fis_fk_municipio AS [V_PersonasGrupos.Fis_fk_municipio], \r\n            T.Ap" +
                    "ellido1_rep_legal AS [V_PersonasGrupos.Apellido1_rep_legal], \r\n            T.Ape" +
                    "llido2_rep_legal AS [V_PersonasGrupos.Apellido2_rep_legal], \r\n            T.Sexo" +
                    "_rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], \r\n            T.Emcs_idioma AS " +
                    "[V_PersonasGrupos.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [V_PersonasGru" +
                    "pos.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_interno AS [V_PersonasGru" +
                    "pos.Emcs_tipo_destino_interno], \r\n            T.Emcs_tipo_destino_intra AS [V_Pe" +
                    "rsonasGrupos.Emcs_tipo_destino_intra], \r\n            T.Codigo_plant_precios_cose" +
                    "cha AS [V_PersonasGrupos.Codigo_plant_precios_cosecha], \r\n            T.Dia_pago" +
                    "_prov1 AS [V_PersonasGrupos.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [" +
                    "V_PersonasGrupos.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [V_PersonasG" +
                    "rupos.Dia_pago_prov3], \r\n            T.Generar_edi_hoja_carga AS [V_PersonasGrup" +
                    "os.Generar_edi_hoja_carga], \r\n            T.Codigo_ropo AS [V_PersonasGrupos.Cod" +
                    "igo_ropo], \r\n            T.Tipo_etiqueta_palet AS [V_PersonasGrupos.Tipo_etiquet" +
                    "a_palet], \r\n            T.Usuario_intranet AS [V_PersonasGrupos.Usuario_intranet" +
                    "], \r\n            T.Fk_contacto_admin AS [V_PersonasGrupos.Fk_contacto_admin], \r\n" +
                    "            T.Nombre_contacto_admin AS [V_PersonasGrupos.Nombre_contacto_admin]," +
                    " \r\n            T.Desc_portes AS [V_PersonasGrupos.Desc_portes], \r\n            T." +
                    "Elaborador AS [V_PersonasGrupos.Elaborador], \r\n            T.Envasador AS [V_Per" +
                    "sonasGrupos.Envasador], \r\n            T.Comercializador AS [V_PersonasGrupos.Com" +
                    "ercializador], \r\n            T.Fecha_modificacion_web AS [V_PersonasGrupos.Fecha" +
                    "_modificacion_web], \r\n            T.Registro_sanitario AS [V_PersonasGrupos.Regi" +
                    "stro_sanitario], \r\n            T.Certificador AS [V_PersonasGrupos.Certificador]" +
                    ", \r\n            T.Entidad_certificadora AS [V_PersonasGrupos.Entidad_certificado" +
                    "ra], \r\n            T.Info_relevante_produccion AS [V_PersonasGrupos.Info_relevan" +
                    "te_produccion], \r\n            T.Nombre_etiqueta_caja AS [V_PersonasGrupos.Nombre" +
                    "_etiqueta_caja], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [V_PersonasGr" +
                    "upos.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet AS [" +
                    "V_PersonasGrupos.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_palet_c" +
                    "larisoft AS [V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], \r\n            T.");
            // This segment starts with "Dtos_monedero", which completes the "T." reference left
            // open by the first segment. The two Append calls must therefore stay in this order
            // with nothing added between them. It also closes the "FROM (" opened in the first
            // segment with ") AS T1", so the parentheses only balance when both pieces are
            // present. True AS _from0 adds a constant column to every inner row, and the outer
            // constructor does not take it. Reading the store set with no filter yields one entity
            // per store row, and an empty store set gives an empty result, not an error.
            builder28.Append(
                    "Dtos_monedero AS [V_PersonasGrupos.Dtos_monedero], \r\n            T.Fecha_cad_op_" +
                    "agri_eco AS [V_PersonasGrupos.Fecha_cad_op_agri_eco], \r\n            T.Lote_km0_p" +
                    "rioritario AS [V_PersonasGrupos.Lote_km0_prioritario], \r\n            T.Firmafy_n" +
                    "ombre AS [V_PersonasGrupos.Firmafy_nombre], \r\n            T.Firmafy_nif AS [V_Pe" +
                    "rsonasGrupos.Firmafy_nif], \r\n            T.Firmafy_cargo AS [V_PersonasGrupos.Fi" +
                    "rmafy_cargo], \r\n            T.Firmafy_email AS [V_PersonasGrupos.Firmafy_email]," +
                    " \r\n            T.Firmafy_telefono AS [V_PersonasGrupos.Firmafy_telefono], \r\n    " +
                    "        T.Firmafy_tipo_notificacion AS [V_PersonasGrupos.Firmafy_tipo_notificaci" +
                    "on], \r\n            T.Firmafy_cif AS [V_PersonasGrupos.Firmafy_cif], \r\n          " +
                    "  T.Firmafy_empresa AS [V_PersonasGrupos.Firmafy_empresa], \r\n            T.No_fa" +
                    "cturar AS [V_PersonasGrupos.No_facturar], \r\n            T.Tarifas_permitidas AS " +
                    "[V_PersonasGrupos.Tarifas_permitidas], \r\n            T.Fecha_cambio_pw_web AS [V" +
                    "_PersonasGrupos.Fecha_cambio_pw_web], \r\n            True AS _from0\r\n        FROM" +
                    " SolrelorModelStoreContainer.V_PersonasGrupos AS T\r\n    ) AS T1");
            // ToString joins the two appended segments into the final query text. The key follows
            // the "Container.Set" form: here "Entities" is the container name and
            // "V_PersonasGrupos" is the set whose rows this query builds. A new pair is created on
            // each call and holds only the two strings.
            return new KeyValuePair<string, string>("Entities.V_PersonasGrupos", builder28.ToString());
        }
    }
}
