/*
 * Builds the Entity SQL view that fills the store-side V_PersonasGrupos entity set from the
 * conceptual set Entities.V_PersonasGrupos, and pairs it with the store set's container-qualified
 * name. The single method is private, so only code inside this partial EntityViewContainer class
 * can reach it. Control runs in a straight line: a StringBuilder takes three literal chunks in a
 * fixed order, and ToString turns them into the query text. No fields or other shared state are
 * read or written, so every call rebuilds the same text from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Xml.Serialization;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a key/value pair: the key is the store entity set name and the value
        /// is the query text. The query has no parameters and no WHERE clause. Each row of
        /// Entities.V_PersonasGrupos therefore yields exactly one store row, with every column
        /// copied across unchanged under the same column name. Changing a column in the model means
        /// editing both the inner projection and the outer constructor list, since both spell out
        /// every column.
        /// </summary>
        private KeyValuePair<string, string> GetView1158()
        {
            // The initial capacity only presets the buffer size so the three appends can run
            // without regrowing it. If the text outgrows this figure, StringBuilder expands on its
            // own and the result is the same, so the number affects performance only, never the
            // query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(30450);
            // The first chunk opens the outer SELECT VALUE, which calls the store type's
            // constructor with one argument per column, then begins the inner projection. Entity
            // SQL binds constructor arguments by position, so the outer list must follow the store
            // type's member order, not alphabetical order. For example, Codigo_grupo, Desc_grupo
            // and Codigo fill positions one to three, and Codigo_externo sits between Dia_pago1
            // and Dia_pago2. The \r\n right after the "--" text matters because that comment runs
            // to the end of its line. Without the break, the constructor call would be commented
            // out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [AgrocoopModel.Stor" +
                    "e.V_PersonasGrupos](T1.[V_PersonasGrupos.Codigo_grupo], T1.[V_PersonasGrupos.Des" +
                    "c_grupo], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGrupos.NombreCompleto], T1" +
                    ".[V_PersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_juridica], T1.[V_" +
                    "PersonasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_PersonasGrupos.Clien" +
                    "te], T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_acreedor], T1.[V_P" +
                    "ersonasGrupos.Transportista], T1.[V_PersonasGrupos.Representante], T1.[V_Persona" +
                    "sGrupos.Cliente_seccion_credito], T1.[V_PersonasGrupos.Safata], T1.[V_PersonasGr" +
                    "upos.Nombre], T1.[V_PersonasGrupos.Apellido1], T1.[V_PersonasGrupos.Apellido2], " +
                    "T1.[V_PersonasGrupos.Tipo_identificacion], T1.[V_PersonasGrupos.Identificacion]," +
                    " T1.[V_PersonasGrupos.Fecha_alta], T1.[V_PersonasGrupos.Fecha_modificacion], T1.[" +
                    "V_PersonasGrupos.Fecha_baja], T1.[V_PersonasGrupos.Fecha_nacimiento], T1.[V_Pers" +
                    "onasGrupos.Estado_codigo], T1.[V_PersonasGrupos.Cliente_generico_tpv], T1.[V_Per" +
                    "sonasGrupos.Estado_descripcion], T1.[V_PersonasGrupos.Estado_civil_codigo], T1.[" +
                    "V_PersonasGrupos.Estado_civil_desc], T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_Pe" +
                    "rsonasGrupos.Hijos], T1.[V_PersonasGrupos.Telefono_particular], T1.[V_PersonasGr" +
                    "upos.Telefono_trabajo], T1.[V_PersonasGrupos.Movil], T1.[V_PersonasGrupos.Fax], " +
                    "T1.[V_PersonasGrupos.Email1], T1.[V_PersonasGrupos.Email2], T1.[V_PersonasGrupos" +
                    ".Web], T1.[V_PersonasGrupos.Cuenta_twitter], T1.[V_PersonasGrupos.Cuenta_facebo" +
                    "ok], T1.[V_PersonasGrupos.Grupo_iva_emitido], T1.[V_PersonasGrupos.Grupo_iva_rec" +
                    "ibido], T1.[V_PersonasGrupos.Notas], T1.[V_PersonasGrupos.Cuenta_predeterminada]" +
                    ", T1.[V_PersonasGrupos.Bloqueo], T1.[V_PersonasGrupos.Codigo_barras], T1.[V_Pers" +
                    "onasGrupos.Op_agricultura_eco], T1.[V_PersonasGrupos.Divisa], T1.[V_PersonasGrup" +
                    "os.Cuenta_contable_cliente], T1.[V_PersonasGrupos.Cuenta_contable_proveedor], T1" +
                    ".[V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], T1.[V_PersonasGrupos.Fk_" +
                    "cc_efectos_pendientes_cliente], T1.[V_PersonasGrupos.Tarifa_habitual], T1.[V_Per" +
                    "sonasGrupos.Tags], T1.[V_PersonasGrupos.Fk_grupo_cont_ingresos], T1.[V_PersonasG" +
                    "rupos.Fk_grupo_cont_gastos], T1.[V_PersonasGrupos.Fk_forma_pago_cliente], T1.[V_" +
                    "PersonasGrupos.Fk_forma_pago_proveedor], T1.[V_PersonasGrupos.Nuestro_cod_provee" +
                    "dor], T1.[V_PersonasGrupos.Nuestro_cod_cliente], T1.[V_PersonasGrupos.Fk_idioma]" +
                    ", T1.[V_PersonasGrupos.Fk_incoterm], T1.[V_PersonasGrupos.Fk_representante1], T1" +
                    ".[V_PersonasGrupos.Fk_representante2], T1.[V_PersonasGrupos.Descuento_pp], T1.[V" +
                    "_PersonasGrupos.Descuento_esp], T1.[V_PersonasGrupos.Regimen_ss_codigo], T1.[V_P" +
                    "ersonasGrupos.Regimen_ss], T1.[V_PersonasGrupos.Tipo_facturacion], T1.[V_Persona" +
                    "sGrupos.Tipo_facturacion_desc], T1.[V_PersonasGrupos.Tipo_facturacion_compras], " +
                    "T1.[V_PersonasGrupos.Tipo_facturacion_compras_desc], T1.[V_PersonasGrupos.Fk_tra" +
                    "nsportista_habitual], T1.[V_PersonasGrupos.Fk_portes], T1.[V_PersonasGrupos.Desc" +
                    "_portes], T1.[V_PersonasGrupos.Fk_grupo_dto_cliente], T1.[V_PersonasGrupos.Fk_gr" +
                    "upo_dto_proveedor], T1.[V_PersonasGrupos.Fk_grupo_persona], T1.[V_PersonasGrupos" +
                    ".Dia_pago1], T1.[V_PersonasGrupos.Codigo_externo], T1.[V_PersonasGrupos.Dia_pago" +
                    "2], T1.[V_PersonasGrupos.Dia_pago3], T1.[V_PersonasGrupos.Dia_pago_prov1], T1.[V" +
                    "_PersonasGrupos.Dia_pago_prov2], T1.[V_PersonasGrupos.Dia_pago_prov3], T1.[V_Per" +
                    "sonasGrupos.Codigo_socio_colaborador], T1.[V_PersonasGrupos.Fk_serie_liquidacion" +
                    "], T1.[V_PersonasGrupos.Contador_facturas_liq], T1.[V_PersonasGrupos.Fk_cargo_ha" +
                    "bitual], T1.[V_PersonasGrupos.Porcentaje_IRPF], T1.[V_PersonasGrupos.Aplicacion_" +
                    "IRPF], T1.[V_PersonasGrupos.Admite_factura_electronica], T1.[V_PersonasGrupos.Co" +
                    "rreo_electronico_facturas], T1.[V_PersonasGrupos.Ruta_transporte], T1.[V_Persona" +
                    "sGrupos.Tarifa_tpv], T1.[V_PersonasGrupos.Fk_c_contable_cliente_tpv], T1.[V_Pers" +
                    "onasGrupos.Codigo_cliente_alralia], T1.[V_PersonasGrupos.Fk_banco_habitual_client" +
                    "e], T1.[V_PersonasGrupos.Fk_banco_habitual_proveedor], T1.[V_PersonasGrupos.Num_" +
                    "carnet_aplicador], T1.[V_PersonasGrupos.Codigo_ropo], T1.[V_PersonasGrupos.Estad" +
                    "o_tpv], T1.[V_PersonasGrupos.Codigo_autorizacion_eco], T1.[V_PersonasGrupos.Codi" +
                    "go_autorizacion_ria], T1.[V_PersonasGrupos.Id_agencia_aceite], T1.[V_PersonasGru" +
                    "pos.Albaran_valorado], T1.[V_PersonasGrupos.Codigo_mandato], T1.[V_PersonasGrupo" +
                    "s.Fecha_mandato], T1.[V_PersonasGrupos.Fk_serie_fac_venta], T1.[V_PersonasGrupos" +
                    ".Fk_serie_pres_venta], T1.[V_PersonasGrupos.Fk_serie_ped_venta], T1.[V_PersonasG" +
                    "rupos.Fk_serie_alb_venta], T1.[V_PersonasGrupos.Fk_serie_ped_compra], T1.[V_Pers" +
                    "onasGrupos.Fk_serie_alb_compra], T1.[V_PersonasGrupos.Fk_serie_fac_compra], T1.[" +
                    "V_PersonasGrupos.Fk_serie_hoja_carga], T1.[V_PersonasGrupos.Riesgo_concedido], T" +
                    "1.[V_PersonasGrupos.Permiso_access_olives], T1.[V_PersonasGrupos.Usar_serie_habi" +
                    "tual_factura_aut], T1.[V_PersonasGrupos.Codigo_cyc], T1.[V_PersonasGrupos.Fk_tip" +
                    "o_cyc], T1.[V_PersonasGrupos.Desc_tipo_cyc], T1.[V_PersonasGrupos.Ped_compra_val" +
                    "orado], T1.[V_PersonasGrupos.No_mostrar_vencimientos], T1.[V_PersonasGrupos.Ped_" +
                    "venta_valorado], T1.[V_PersonasGrupos.Iban_cliente], T1.[V_PersonasGrupos.Tipo_i" +
                    "mpresion_documentos], T1.[V_PersonasGrupos.Mostrar_dir_fiscal_facturas], T1.[V_P" +
                    "ersonasGrupos.Codigo_secundario], T1.[V_PersonasGrupos.Representante1_nombre], T" +
                    "1.[V_PersonasGrupos.Representante2_nombre], T1.[V_PersonasGrupos.Env_codigo], T1" +
                    ".[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_descripcion], T1.[" +
                    "V_PersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_numero], T1.[V_Persona" +
                    "sGrupos.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_PersonasGrupos.Env_mu" +
                    "nicipio], T1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_PersonasGrupos.Env_coma" +
                    "rca], T1.[V_PersonasGrupos.Env_provincia], T1.[V_PersonasGrupos.Fis_via_publica]" +
                    ", T1.[V_PersonasGrupos.Fis_descripcion], T1.[V_PersonasGrupos.Fis_codigo], T1.[V" +
                    "_PersonasGrupos.Fis_direccion], T1.[V_PersonasGrupos.Fis_numero], T1.[V_Personas" +
                    "Grupos.Fis_piso], T1.[V_PersonasGrupos.Fis_puerta], T1.[V_PersonasGrupos.Fis_mun" +
                    "icipio], T1.[V_PersonasGrupos.Fis_codigo_postal], T1.[V_PersonasGrupos.Fis_comar" +
                    "ca], T1.[V_PersonasGrupos.Fis_provincia], T1.[V_PersonasGrupos.Fis_pais], T1.[V_" +
                    "PersonasGrupos.Fis_pais_iso2], T1.[V_PersonasGrupos.Iniciales], T1.[V_PersonasGr" +
                    "upos.Codigo_bh_cliente], T1.[V_PersonasGrupos.Entidad_bh_cliente], T1.[V_Persona" +
                    "sGrupos.Desc_entidad_bh_cliente], T1.[V_PersonasGrupos.Dir_entidad_bh_cliente], " +
                    "T1.[V_PersonasGrupos.Mostrar_grado_documentos], T1.[V_PersonasGrupos.Mostrar_aña" +
                    "da_documentos], T1.[V_PersonasGrupos.Mostrar_fecha_cad_documentos], T1.[V_Person" +
                    "asGrupos.Dni_propietario_carnet_aplicador], T1.[V_PersonasGrupos.Fecha_caducidad" +
                    "_carnet_aplicador], T1.[V_PersonasGrupos.No_incluir_tesoreria], T1.[V_PersonasGr" +
                    "upos.Cliente_interno], T1.[V_PersonasGrupos.Idioma_reportes], T1.[V_PersonasGrup" +
                    "os.Usuario], T1.[V_PersonasGrupos.Fk_operario], T1.[V_PersonasGrupos.NombreOpera" +
                    "rio], T1.[V_PersonasGrupos.IdOperario], T1.[V_PersonasGrupos.Cuenta_contable_ven" +
                    "tas], T1.[V_PersonasGrupos.Cuenta_contable_compras], T1.[V_PersonasGrupos.Entida" +
                    "d], T1.[V_PersonasGrupos.SSCC_propio_cliente], T1.[V_PersonasGrupos.ventas_habit" +
                    "ual_emcs], T1.[V_PersonasGrupos.Iva_criterio_caja], T1.[V_PersonasGrupos.No_most" +
                    "rar_lotes], T1.[V_PersonasGrupos.Ultimo_num_autofactura], T1.[V_PersonasGrupos.F" +
                    "orma_pago_TPV], T1.[V_PersonasGrupos.Fk_cc_retencion_desp_imp], T1.[V_PersonasGr" +
                    "upos.Fk_iva_forzado], T1.[V_PersonasGrupos.Forzar_iva], T1.[V_PersonasGrupos.Fk_" +
                    "pais], T1.[V_PersonasGrupos.Desc_pais], T1.[V_PersonasGrupos.Fis_telefono], T1.[" +
                    "V_PersonasGrupos.Arquitecto], T1.[V_PersonasGrupos.rpt_etiqueta_palet], T1.[V_Pe" +
                    "rsonasGrupos.Constructor], T1.[V_PersonasGrupos.Distribuidor], T1.[V_PersonasGru" +
                    "pos.Promotor], T1.[V_PersonasGrupos.Interiorista], T1.[V_PersonasGrupos.Serie_su" +
                    "_factura], T1.[V_PersonasGrupos.Ult_num_su_factura], T1.[V_PersonasGrupos.Tarifa" +
                    "_autoconsumo], T1.[V_PersonasGrupos.DescTipoPersona], T1.[V_PersonasGrupos.Fk_ti" +
                    "po_persona], T1.[V_PersonasGrupos.Dias_periodicidad_pedidos], T1.[V_PersonasGrup" +
                    "os.Fecha_cyc_ult_modif], T1.[V_PersonasGrupos.Latitud], T1.[V_PersonasGrupos.Lon" +
                    "gitud], T1.[V_PersonasGrupos.Descuento_pp_prov], T1.[V_PersonasGrupos.Descuento_" +
                    "esp_prov], T1.[V_PersonasGrupos.Nombre_rep_legal], T1.[V_PersonasGrupos.Nif_rep_" +
                    "legal], T1.[V_PersonasGrupos.Apellido1_rep_legal], T1.[V_PersonasGrupos.Apellido" +
                    "2_rep_legal], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_PersonasGrupos.Ult_fec" +
                    "ha_firma_LOPD], T1.[V_PersonasGrupos.Fk_empresa], T1.[V_PersonasGrupos.Mod_190_c" +
                    "lave_percepcion], T1.[V_PersonasGrupos.Mod_190_subclave_percepcion], T1.[V_Perso" +
                    "nasGrupos.Fis_fk_municipio], T1.[V_PersonasGrupos.Dias_cierre_semanal], T1.[V_Pe" +
                    "rsonasGrupos.Dia_preferente_visita_comercial], T1.[V_PersonasGrupos.Hora_prefere" +
                    "nte_visita_comercial_1], T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_2" +
                    "], T1.[V_PersonasGrupos.Ampliacion_horario_visita_comercial], T1.[V_PersonasGrup" +
                    "os.Frecuencia_preferente_visita_comercial], T1.[V_PersonasGrupos.Comentarios_vis" +
                    "ita_comercial], T1.[V_PersonasGrupos.Fk_grupo_comision_cliente], T1.[V_PersonasG" +
                    "rupos.Fk_grupo_comision_proveedor], T1.[V_PersonasGrupos.Dias_entrega_ped_compra" +
                    "], T1.[V_PersonasGrupos.Codigo_plant_precios_cosecha], T1.[V_PersonasGrupos.Tipo" +
                    "_etiqueta_palet], T1.[V_PersonasGrupos.Emcs_idioma], T1.[V_PersonasGrupos.Emcs_T" +
                    "ipo_emcs], T1.[V_PersonasGrupos.Emcs_tipo_destino_interno], T1.[V_PersonasGrupos" +
                    ".Emcs_tipo_destino_intra], T1.[V_PersonasGrupos.Usuario_intranet], T1.[V_Persona" +
                    "sGrupos.Fk_contacto_admin], T1.[V_PersonasGrupos.Nombre_contacto_admin], T1.[V_P" +
                    "ersonasGrupos.Elaborador], T1.[V_PersonasGrupos.Envasador], T1.[V_PersonasGrupos" +
                    ".Comercializador], T1.[V_PersonasGrupos.Fecha_modificacion_web], T1.[V_PersonasG" +
                    "rupos.Registro_sanitario], T1.[V_PersonasGrupos.Certificador], T1.[V_PersonasGru" +
                    "pos.Entidad_certificadora], T1.[V_PersonasGrupos.Info_relevante_produccion], T1." +
                    "[V_PersonasGrupos.Nombre_etiqueta_caja], T1.[V_PersonasGrupos.Nombre_etiqueta_ca" +
                    "ja_clarisoft], T1.[V_PersonasGrupos.Nombre_etiqueta_palet], T1.[V_PersonasGrupos" +
                    ".Nombre_etiqueta_palet_clarisoft], T1.[V_PersonasGrupos.Firmafy_nombre], T1.[V_P" +
                    "ersonasGrupos.Firmafy_nif], T1.[V_PersonasGrupos.Firmafy_cargo], T1.[V_PersonasG" +
                    "rupos.Firmafy_email], T1.[V_PersonasGrupos.Firmafy_telefono], T1.[V_PersonasGrup" +
                    "os.Firmafy_tipo_notificacion], T1.[V_PersonasGrupos.Firmafy_cif], T1.[V_Personas" +
                    "Grupos.Firmafy_empresa], T1.[V_PersonasGrupos.Fecha_cambio_pw_web], T1.[V_Person" +
                    "asGrupos.No_facturar], T1.[V_PersonasGrupos.Tarifas_permitidas], T1.[V_PersonasG" +
                    "rupos.Clasificacion], T1.[V_PersonasGrupos.GruposPersona], T1.[V_PersonasGrupos." +
                    "NombresGruposPersona], T1.[V_PersonasGrupos.No_confidencial], T1.[V_PersonasGrup" +
                    "os.Generar_edi_hoja_carga], T1.[V_PersonasGrupos.Dtos_monedero], T1.[V_PersonasG" +
                    "rupos.Fecha_cad_op_agri_eco], T1.[V_PersonasGrupos.Lote_km0_prioritario])\r\n    F" +
                    "ROM (\r\n        SELECT \r\n            T.Codigo_grupo AS [V_PersonasGrupos.Codigo_g" +
                    "rupo], \r\n            T.Desc_grupo AS [V_PersonasGrupos.Desc_grupo], \r\n          " +
                    "  T.Codigo AS [V_PersonasGrupos.Codigo], \r\n            T.NombreCompleto AS [V_Pe" +
                    "rsonasGrupos.NombreCompleto], \r\n            T.Razon_social AS [V_PersonasGrupos." +
                    "Razon_social], \r\n            T.Persona_juridica AS [V_PersonasGrupos.Persona_jur" +
                    "idica], \r\n            T.Socio AS [V_PersonasGrupos.Socio], \r\n            T.Terce" +
                    "ro AS [V_PersonasGrupos.Tercero], \r\n            T.Cliente AS [V_PersonasGrupos.C" +
                    "liente], \r\n            T.Proveedor AS [V_PersonasGrupos.Proveedor], \r\n          " +
                    "  T.Es_acreedor AS [V_PersonasGrupos.Es_acreedor], \r\n            T.Transportista" +
                    " AS [V_PersonasGrupos.Transportista], \r\n            T.Representante AS [V_Person" +
                    "asGrupos.Representante], \r\n            T.Cliente_seccion_credito AS [V_PersonasG" +
                    "rupos.Cliente_seccion_credito], \r\n            T.Safata AS [V_PersonasGrupos.Safa" +
                    "ta], \r\n            T.Nombre AS [V_PersonasGrupos.Nombre], \r\n            T.Apelli" +
                    "do1 AS [V_PersonasGrupos.Apellido1], \r\n            T.Apellido2 AS [V_PersonasGru" +
                    "pos.Apellido2], \r\n            T.Tipo_identificacion AS [V_PersonasGrupos.Tipo_id" +
                    "entificacion], \r\n            T.Identificacion AS [V_PersonasGrupos.Identificacio" +
                    "n], \r\n            T.Fecha_alta AS [V_PersonasGrupos.Fecha_alta], \r\n            T" +
                    ".Fecha_modificacion AS [V_PersonasGrupos.Fecha_modificacion], \r\n            T.Fe" +
                    "cha_baja AS [V_PersonasGrupos.Fecha_baja], \r\n            T.Fecha_nacimiento AS [" +
                    "V_PersonasGrupos.Fecha_nacimiento], \r\n            T.Estado_codigo AS [V_Personas" +
                    "Grupos.Estado_codigo], \r\n            T.Cliente_generico_tpv AS [V_PersonasGrupos" +
                    ".Cliente_generico_tpv], \r\n            T.Estado_descripcion AS [V_PersonasGrupos." +
                    "Estado_descripcion], \r\n            T.Estado_civil_codigo AS [V_PersonasGrupos.Es" +
                    "tado_civil_codigo], \r\n            T.Estado_civil_desc AS [V_PersonasGrupos.Estad" +
                    "o_civil_desc], \r\n            T.Sexo_codigo AS [V_PersonasGrupos.Sexo_codigo], \r\n" +
                    "            T.Hijos AS [V_PersonasGrupos.Hijos], \r\n            T.Telefono_partic" +
                    "ular AS [V_PersonasGrupos.Telefono_particular], \r\n            T.Telefono_trabajo" +
                    " AS [V_PersonasGrupos.Telefono_trabajo], \r\n            T.Movil AS [V_PersonasGru" +
                    "pos.Movil], \r\n            T.Fax AS [V_PersonasGrupos.Fax], \r\n            T.Email" +
                    "1 AS [V_PersonasGrupos.Email1], \r\n            T.Email2 AS [V_PersonasGrupos.Emai" +
                    "l2], \r\n            T.Web AS [V_PersonasGrupos.Web], \r\n            T.Cuenta_twitt" +
                    "er AS [V_PersonasGrupos.Cuenta_twitter], \r\n            T.Cuenta_facebook AS [V_P" +
                    "ersonasGrupos.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [V_Personas" +
                    "Grupos.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [V_PersonasGrup" +
                    "os.Grupo_iva_recibido], \r\n            T.Notas AS [V_PersonasGrupos.Notas], \r\n   " +
                    "         T.Cuenta_predeterminada AS [V_PersonasGrupos.Cuenta_predeterminada], \r\n" +
                    "            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], \r\n            T.Codigo_barr" +
                    "as AS [V_PersonasGrupos.Codigo_barras], \r\n            T.Op_agricultura_eco AS [V" +
                    "_PersonasGrupos.Op_agricultura_eco], \r\n            T.Divisa AS [V_PersonasGrupos" +
                    ".Divisa], \r\n            T.Cuenta_contable_cliente AS [V_PersonasGrupos.Cuenta_co" +
                    "ntable_cliente], \r\n            T.Cuenta_contable_proveedor AS [V_PersonasGrupos." +
                    "Cuenta_contable_proveedor], \r\n            T.Fk_cc_efectos_pendientes_proveedor A" +
                    "S [V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], \r\n            T.Fk_cc_e" +
                    "fectos_pendientes_cliente AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente]" +
                    ", \r\n            T.Tarifa_habitual AS [V_PersonasGrupos.Tarifa_habitual], \r\n     " +
                    "       T.Tags AS [V_PersonasGrupos.Tags], \r\n            T.Fk_grupo_cont_ingresos" +
                    " AS [V_PersonasGrupos.Fk_grupo_cont_ingresos], \r\n            T.Fk_grupo_cont_gas" +
                    "tos AS [V_PersonasGrupos.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago_cl" +
                    "iente AS [V_PersonasGrupos.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago" +
                    "_proveedor AS [V_PersonasGrupos.Fk_forma_pago_proveedor], \r\n            T.Nuestr" +
                    "o_cod_proveedor AS [V_PersonasGrupos.Nuestro_cod_proveedor], \r\n            T.Nue" +
                    "stro_cod_cliente AS [V_PersonasGrupos.Nuestro_cod_cliente], \r\n            T.Fk_i" +
                    "dioma AS [V_PersonasGrupos.Fk_idioma], \r\n            T.Fk_incoterm AS [V_Persona" +
                    "sGrupos.Fk_incoterm], \r\n            T.Fk_representante1 AS [V_PersonasGrupos.Fk_" +
                    "representante1], \r\n            T.Fk_representante2 AS [V_PersonasGrupos.Fk_repre" +
                    "sentante2], \r\n            T.Descuento_pp AS [V_PersonasGrupos.Descuento_pp], \r\n " +
                    "           T.Descuento_esp AS [V_PersonasGrupos.Descuento_esp], \r\n            T." +
                    "Regimen_ss_codigo AS [V_PersonasGrupos.Regimen_ss_codigo], \r\n            T.Regim" +
                    "en_ss AS [V_PersonasGrupos.Regimen_ss], \r\n            T.Tipo_facturacion AS [V_P" +
                    "ersonasGrupos.Tipo_facturacion], \r\n            T.Tipo_facturacion_desc AS [V_Per" +
                    "sonasGrupos.Tipo_facturacion_desc], \r\n            T.Tipo_facturacion_compras AS " +
                    "[V_PersonasGrupos.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_co" +
                    "mpras_desc AS [V_PersonasGrupos.Tipo_facturacion_compras_desc], \r\n            T." +
                    "Fk_transportista_habitual AS [V_PersonasGrupos.Fk_transportista_habitual], \r\n   " +
                    "         T.Fk_portes AS [V_PersonasGrupos.Fk_portes], \r\n            T.Desc_porte" +
                    "s AS [V_PersonasGrupos.Desc_portes], \r\n            T.Fk_grupo_dto_cliente AS [V_" +
                    "PersonasGrupos.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor AS " +
                    "[V_PersonasGrupos.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [" +
                    "V_PersonasGrupos.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [V_PersonasGrup" +
                    "os.Dia_pago1], \r\n            T.Codigo_externo AS [V_PersonasGrupos.Codigo_extern" +
                    "o], \r\n            T.Dia_pago2 AS [V_PersonasGrupos.Dia_pago2], \r\n            T.D" +
                    "ia_pago3 AS [V_PersonasGrupos.Dia_pago3], \r\n            T.Dia_pago_prov1 AS [V_P" +
                    "ersonasGrupos.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [V_PersonasGrup" +
                    "os.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [V_PersonasGrupos.Dia_pago" +
                    "_prov3], \r\n            T.Codigo_socio_colaborador AS [V_PersonasGrupos.Codigo_so" +
                    "cio_colaborador], \r\n            T.Fk_serie_liquidacion AS [V_PersonasGrupos.Fk_s" +
                    "erie_liquidacion], \r\n            T.Contador_facturas_liq AS [V_PersonasGrupos.Co" +
                    "ntador_facturas_liq], \r\n            T.Fk_cargo_habitual AS [V_PersonasGrupos.Fk_" +
                    "cargo_habitual], \r\n            T.Porcentaje_IRPF AS [V_PersonasGrupos.Porcentaje" +
                    "_IRPF], \r\n            T.Aplicacion_IRPF AS [V_PersonasGrupos.Aplicacion_IRPF], \r" +
                    "\n            T.Admite_factura_electronica AS [V_PersonasGrupos.Admite_factura_el" +
                    "ectronica], \r\n            T.Correo_electronico_facturas AS [V_PersonasGrupos.Cor" +
                    "reo_electronico_facturas], \r\n            T.Ruta_transporte AS [V_PersonasGrupos.");
            // The second chunk continues the inner projection from the exact point where the first
            // chunk stopped, which is inside the bracketed alias "[V_PersonasGrupos." and before
            // "Ruta_transporte]". Neither chunk is valid Entity SQL by itself, so the appends must
            // stay in this order with nothing inserted between them. In this chunk the source
            // column Mostrar_añada_documentos is written as T.[Mostrar_añada_documentos], while
            // the other source columns appear unbracketed.
            builder.Append("Ruta_transporte], \r\n            T.Tarifa_tpv AS [V_PersonasGrupos.Tarifa_tpv], \r" +
                    "\n            T.Fk_c_contable_cliente_tpv AS [V_PersonasGrupos.Fk_c_contable_clie" +
                    "nte_tpv], \r\n            T.Codigo_cliente_alralia AS [V_PersonasGrupos.Codigo_clie" +
                    "nte_alralia], \r\n            T.Fk_banco_habitual_cliente AS [V_PersonasGrupos.Fk_b" +
                    "anco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveedor AS [V_Person" +
                    "asGrupos.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_aplicador AS [" +
                    "V_PersonasGrupos.Num_carnet_aplicador], \r\n            T.Codigo_ropo AS [V_Person" +
                    "asGrupos.Codigo_ropo], \r\n            T.Estado_tpv AS [V_PersonasGrupos.Estado_tp" +
                    "v], \r\n            T.Codigo_autorizacion_eco AS [V_PersonasGrupos.Codigo_autoriza" +
                    "cion_eco], \r\n            T.Codigo_autorizacion_ria AS [V_PersonasGrupos.Codigo_a" +
                    "utorizacion_ria], \r\n            T.Id_agencia_aceite AS [V_PersonasGrupos.Id_agen" +
                    "cia_aceite], \r\n            T.Albaran_valorado AS [V_PersonasGrupos.Albaran_valor" +
                    "ado], \r\n            T.Codigo_mandato AS [V_PersonasGrupos.Codigo_mandato], \r\n   " +
                    "         T.Fecha_mandato AS [V_PersonasGrupos.Fecha_mandato], \r\n            T.Fk" +
                    "_serie_fac_venta AS [V_PersonasGrupos.Fk_serie_fac_venta], \r\n            T.Fk_se" +
                    "rie_pres_venta AS [V_PersonasGrupos.Fk_serie_pres_venta], \r\n            T.Fk_ser" +
                    "ie_ped_venta AS [V_PersonasGrupos.Fk_serie_ped_venta], \r\n            T.Fk_serie_" +
                    "alb_venta AS [V_PersonasGrupos.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped" +
                    "_compra AS [V_PersonasGrupos.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_" +
                    "compra AS [V_PersonasGrupos.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_c" +
                    "ompra AS [V_PersonasGrupos.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_c" +
                    "arga AS [V_PersonasGrupos.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido" +
                    " AS [V_PersonasGrupos.Riesgo_concedido], \r\n            T.Permiso_access_olives A" +
                    "S [V_PersonasGrupos.Permiso_access_olives], \r\n            T.Usar_serie_habitual_" +
                    "factura_aut AS [V_PersonasGrupos.Usar_serie_habitual_factura_aut], \r\n           " +
                    " T.Codigo_cyc AS [V_PersonasGrupos.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [" +
                    "V_PersonasGrupos.Fk_tipo_cyc], \r\n            T.Desc_tipo_cyc AS [V_PersonasGrupo" +
                    "s.Desc_tipo_cyc], \r\n            T.Ped_compra_valorado AS [V_PersonasGrupos.Ped_c" +
                    "ompra_valorado], \r\n            T.No_mostrar_vencimientos AS [V_PersonasGrupos.No" +
                    "_mostrar_vencimientos], \r\n            T.Ped_venta_valorado AS [V_PersonasGrupos." +
                    "Ped_venta_valorado], \r\n            T.Iban_cliente AS [V_PersonasGrupos.Iban_clie" +
                    "nte], \r\n            T.Tipo_impresion_documentos AS [V_PersonasGrupos.Tipo_impres" +
                    "ion_documentos], \r\n            T.Mostrar_dir_fiscal_facturas AS [V_PersonasGrupo" +
                    "s.Mostrar_dir_fiscal_facturas], \r\n            T.Codigo_secundario AS [V_Personas" +
                    "Grupos.Codigo_secundario], \r\n            T.Representante1_nombre AS [V_PersonasG" +
                    "rupos.Representante1_nombre], \r\n            T.Representante2_nombre AS [V_Person" +
                    "asGrupos.Representante2_nombre], \r\n            T.Env_codigo AS [V_PersonasGrupos" +
                    ".Env_codigo], \r\n            T.Env_via_publica AS [V_PersonasGrupos.Env_via_publi" +
                    "ca], \r\n            T.Env_descripcion AS [V_PersonasGrupos.Env_descripcion], \r\n  " +
                    "          T.Env_direccion AS [V_PersonasGrupos.Env_direccion], \r\n            T.E" +
                    "nv_numero AS [V_PersonasGrupos.Env_numero], \r\n            T.Env_piso AS [V_Perso" +
                    "nasGrupos.Env_piso], \r\n            T.Env_puerta AS [V_PersonasGrupos.Env_puerta]" +
                    ", \r\n            T.Env_municipio AS [V_PersonasGrupos.Env_municipio], \r\n         " +
                    "   T.Env_codigo_postal AS [V_PersonasGrupos.Env_codigo_postal], \r\n            T." +
                    "Env_comarca AS [V_PersonasGrupos.Env_comarca], \r\n            T.Env_provincia AS " +
                    "[V_PersonasGrupos.Env_provincia], \r\n            T.Fis_via_publica AS [V_Personas" +
                    "Grupos.Fis_via_publica], \r\n            T.Fis_descripcion AS [V_PersonasGrupos.Fi" +
                    "s_descripcion], \r\n            T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], \r\n " +
                    "           T.Fis_direccion AS [V_PersonasGrupos.Fis_direccion], \r\n            T." +
                    "Fis_numero AS [V_PersonasGrupos.Fis_numero], \r\n            T.Fis_piso AS [V_Pers" +
                    "onasGrupos.Fis_piso], \r\n            T.Fis_puerta AS [V_PersonasGrupos.Fis_puerta" +
                    "], \r\n            T.Fis_municipio AS [V_PersonasGrupos.Fis_municipio], \r\n        " +
                    "    T.Fis_codigo_postal AS [V_PersonasGrupos.Fis_codigo_postal], \r\n            T" +
                    ".Fis_comarca AS [V_PersonasGrupos.Fis_comarca], \r\n            T.Fis_provincia AS" +
                    " [V_PersonasGrupos.Fis_provincia], \r\n            T.Fis_pais AS [V_PersonasGrupos" +
                    ".Fis_pais], \r\n            T.Fis_pais_iso2 AS [V_PersonasGrupos.Fis_pais_iso2], \r" +
                    "\n            T.Iniciales AS [V_PersonasGrupos.Iniciales], \r\n            T.Codigo" +
                    "_bh_cliente AS [V_PersonasGrupos.Codigo_bh_cliente], \r\n            T.Entidad_bh_" +
                    "cliente AS [V_PersonasGrupos.Entidad_bh_cliente], \r\n            T.Desc_entidad_b" +
                    "h_cliente AS [V_PersonasGrupos.Desc_entidad_bh_cliente], \r\n            T.Dir_ent" +
                    "idad_bh_cliente AS [V_PersonasGrupos.Dir_entidad_bh_cliente], \r\n            T.Mo" +
                    "strar_grado_documentos AS [V_PersonasGrupos.Mostrar_grado_documentos], \r\n       " +
                    "     T.[Mostrar_añada_documentos] AS [V_PersonasGrupos.Mostrar_añada_documentos]" +
                    ", \r\n            T.Mostrar_fecha_cad_documentos AS [V_PersonasGrupos.Mostrar_fech" +
                    "a_cad_documentos], \r\n            T.Dni_propietario_carnet_aplicador AS [V_Person" +
                    "asGrupos.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_caducidad_carn" +
                    "et_aplicador AS [V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], \r\n         " +
                    "   T.No_incluir_tesoreria AS [V_PersonasGrupos.No_incluir_tesoreria], \r\n        " +
                    "    T.Cliente_interno AS [V_PersonasGrupos.Cliente_interno], \r\n            T.Idi" +
                    "oma_reportes AS [V_PersonasGrupos.Idioma_reportes], \r\n            T.Usuario AS [" +
                    "V_PersonasGrupos.Usuario], \r\n            T.Fk_operario AS [V_PersonasGrupos.Fk_o" +
                    "perario], \r\n            T.NombreOperario AS [V_PersonasGrupos.NombreOperario], \r" +
                    "\n            T.IdOperario AS [V_PersonasGrupos.IdOperario], \r\n            T.Cuen" +
                    "ta_contable_ventas AS [V_PersonasGrupos.Cuenta_contable_ventas], \r\n            T" +
                    ".Cuenta_contable_compras AS [V_PersonasGrupos.Cuenta_contable_compras], \r\n      " +
                    "      T.Entidad AS [V_PersonasGrupos.Entidad], \r\n            T.SSCC_propio_clien" +
                    "te AS [V_PersonasGrupos.SSCC_propio_cliente], \r\n            T.ventas_habitual_em" +
                    "cs AS [V_PersonasGrupos.ventas_habitual_emcs], \r\n            T.Iva_criterio_caja" +
                    " AS [V_PersonasGrupos.Iva_criterio_caja], \r\n            T.No_mostrar_lotes AS [V" +
                    "_PersonasGrupos.No_mostrar_lotes], \r\n            T.Ultimo_num_autofactura AS [V_" +
                    "PersonasGrupos.Ultimo_num_autofactura], \r\n            T.Forma_pago_TPV AS [V_Per" +
                    "sonasGrupos.Forma_pago_TPV], \r\n            T.Fk_cc_retencion_desp_imp AS [V_Pers" +
                    "onasGrupos.Fk_cc_retencion_desp_imp], \r\n            T.Fk_iva_forzado AS [V_Perso" +
                    "nasGrupos.Fk_iva_forzado], \r\n            T.Forzar_iva AS [V_PersonasGrupos.Forza" +
                    "r_iva], \r\n            T.Fk_pais AS [V_PersonasGrupos.Fk_pais], \r\n            T.D" +
                    "esc_pais AS [V_PersonasGrupos.Desc_pais], \r\n            T.Fis_telefono AS [V_Per" +
                    "sonasGrupos.Fis_telefono], \r\n            T.Arquitecto AS [V_PersonasGrupos.Arqui" +
                    "tecto], \r\n            T.rpt_etiqueta_palet AS [V_PersonasGrupos.rpt_etiqueta_pal" +
                    "et], \r\n            T.Constructor AS [V_PersonasGrupos.Constructor], \r\n          " +
                    "  T.Distribuidor AS [V_PersonasGrupos.Distribuidor], \r\n            T.Promotor AS" +
                    " [V_PersonasGrupos.Promotor], \r\n            T.Interiorista AS [V_PersonasGrupos." +
                    "Interiorista], \r\n            T.Serie_su_factura AS [V_PersonasGrupos.Serie_su_fa" +
                    "ctura], \r\n            T.Ult_num_su_factura AS [V_PersonasGrupos.Ult_num_su_factu" +
                    "ra], \r\n            T.Tarifa_autoconsumo AS [V_PersonasGrupos.Tarifa_autoconsumo]" +
                    ", \r\n            T.DescTipoPersona AS [V_PersonasGrupos.DescTipoPersona], \r\n     " +
                    "       T.Fk_tipo_persona AS [V_PersonasGrupos.Fk_tipo_persona], \r\n            T.");
            // The last chunk also begins mid-token, completing the "T." left at the end of the
            // previous chunk, and then finishes the inner projection. Each inner column is renamed
            // to a dotted, bracketed alias such as [V_PersonasGrupos.Latitud]. The outer
            // constructor reads it back as T1.[V_PersonasGrupos.Latitud], so an alias and its
            // outer reference must match character for character. The inner query also projects a
            // constant True as _from0, and it closes by naming Entities.V_PersonasGrupos as T and
            // wrapping the whole projection as T1.
            builder.Append("Dias_periodicidad_pedidos AS [V_PersonasGrupos.Dias_periodicidad_pedidos], \r\n   " +
                    "         T.Fecha_cyc_ult_modif AS [V_PersonasGrupos.Fecha_cyc_ult_modif], \r\n    " +
                    "        T.Latitud AS [V_PersonasGrupos.Latitud], \r\n            T.Longitud AS [V_" +
                    "PersonasGrupos.Longitud], \r\n            T.Descuento_pp_prov AS [V_PersonasGrupos" +
                    ".Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [V_PersonasGrupos.Des" +
                    "cuento_esp_prov], \r\n            T.Nombre_rep_legal AS [V_PersonasGrupos.Nombre_r" +
                    "ep_legal], \r\n            T.Nif_rep_legal AS [V_PersonasGrupos.Nif_rep_legal], \r\n" +
                    "            T.Apellido1_rep_legal AS [V_PersonasGrupos.Apellido1_rep_legal], \r\n " +
                    "           T.Apellido2_rep_legal AS [V_PersonasGrupos.Apellido2_rep_legal], \r\n  " +
                    "          T.Sexo_rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], \r\n            T" +
                    ".Ult_fecha_firma_LOPD AS [V_PersonasGrupos.Ult_fecha_firma_LOPD], \r\n            " +
                    "T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa], \r\n            T.Mod_190_clave_per" +
                    "cepcion AS [V_PersonasGrupos.Mod_190_clave_percepcion], \r\n            T.Mod_190_" +
                    "subclave_percepcion AS [V_PersonasGrupos.Mod_190_subclave_percepcion], \r\n       " +
                    "     T.Fis_fk_municipio AS [V_PersonasGrupos.Fis_fk_municipio], \r\n            T." +
                    "Dias_cierre_semanal AS [V_PersonasGrupos.Dias_cierre_semanal], \r\n            T.D" +
                    "ia_preferente_visita_comercial AS [V_PersonasGrupos.Dia_preferente_visita_comerc" +
                    "ial], \r\n            T.Hora_preferente_visita_comercial_1 AS [V_PersonasGrupos.Ho" +
                    "ra_preferente_visita_comercial_1], \r\n            T.Hora_preferente_visita_comerc" +
                    "ial_2 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_2], \r\n            T." +
                    "Ampliacion_horario_visita_comercial AS [V_PersonasGrupos.Ampliacion_horario_visi" +
                    "ta_comercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [V_Pers" +
                    "onasGrupos.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_" +
                    "visita_comercial AS [V_PersonasGrupos.Comentarios_visita_comercial], \r\n         " +
                    "   T.Fk_grupo_comision_cliente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], " +
                    "\r\n            T.Fk_grupo_comision_proveedor AS [V_PersonasGrupos.Fk_grupo_comisi" +
                    "on_proveedor], \r\n            T.Dias_entrega_ped_compra AS [V_PersonasGrupos.Dias" +
                    "_entrega_ped_compra], \r\n            T.Codigo_plant_precios_cosecha AS [V_Persona" +
                    "sGrupos.Codigo_plant_precios_cosecha], \r\n            T.Tipo_etiqueta_palet AS [V" +
                    "_PersonasGrupos.Tipo_etiqueta_palet], \r\n            T.Emcs_idioma AS [V_Personas" +
                    "Grupos.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [V_PersonasGrupos.Emcs_Ti" +
                    "po_emcs], \r\n            T.Emcs_tipo_destino_interno AS [V_PersonasGrupos.Emcs_ti" +
                    "po_destino_interno], \r\n            T.Emcs_tipo_destino_intra AS [V_PersonasGrupo" +
                    "s.Emcs_tipo_destino_intra], \r\n            T.Usuario_intranet AS [V_PersonasGrupo" +
                    "s.Usuario_intranet], \r\n            T.Fk_contacto_admin AS [V_PersonasGrupos.Fk_c" +
                    "ontacto_admin], \r\n            T.Nombre_contacto_admin AS [V_PersonasGrupos.Nombr" +
                    "e_contacto_admin], \r\n            T.Elaborador AS [V_PersonasGrupos.Elaborador], " +
                    "\r\n            T.Envasador AS [V_PersonasGrupos.Envasador], \r\n            T.Comer" +
                    "cializador AS [V_PersonasGrupos.Comercializador], \r\n            T.Fecha_modifica" +
                    "cion_web AS [V_PersonasGrupos.Fecha_modificacion_web], \r\n            T.Registro_" +
                    "sanitario AS [V_PersonasGrupos.Registro_sanitario], \r\n            T.Certificador" +
                    " AS [V_PersonasGrupos.Certificador], \r\n            T.Entidad_certificadora AS [V" +
                    "_PersonasGrupos.Entidad_certificadora], \r\n            T.Info_relevante_produccio" +
                    "n AS [V_PersonasGrupos.Info_relevante_produccion], \r\n            T.Nombre_etique" +
                    "ta_caja AS [V_PersonasGrupos.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqu" +
                    "eta_caja_clarisoft AS [V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft], \r\n     " +
                    "       T.Nombre_etiqueta_palet AS [V_PersonasGrupos.Nombre_etiqueta_palet], \r\n  " +
                    "          T.Nombre_etiqueta_palet_clarisoft AS [V_PersonasGrupos.Nombre_etiqueta" +
                    "_palet_clarisoft], \r\n            T.Firmafy_nombre AS [V_PersonasGrupos.Firmafy_n" +
                    "ombre], \r\n            T.Firmafy_nif AS [V_PersonasGrupos.Firmafy_nif], \r\n       " +
                    "     T.Firmafy_cargo AS [V_PersonasGrupos.Firmafy_cargo], \r\n            T.Firmaf" +
                    "y_email AS [V_PersonasGrupos.Firmafy_email], \r\n            T.Firmafy_telefono AS" +
                    " [V_PersonasGrupos.Firmafy_telefono], \r\n            T.Firmafy_tipo_notificacion " +
                    "AS [V_PersonasGrupos.Firmafy_tipo_notificacion], \r\n            T.Firmafy_cif AS " +
                    "[V_PersonasGrupos.Firmafy_cif], \r\n            T.Firmafy_empresa AS [V_PersonasGr" +
                    "upos.Firmafy_empresa], \r\n            T.Fecha_cambio_pw_web AS [V_PersonasGrupos." +
                    "Fecha_cambio_pw_web], \r\n            T.No_facturar AS [V_PersonasGrupos.No_factur" +
                    "ar], \r\n            T.Tarifas_permitidas AS [V_PersonasGrupos.Tarifas_permitidas]" +
                    ", \r\n            T.Clasificacion AS [V_PersonasGrupos.Clasificacion], \r\n         " +
                    "   T.GruposPersona AS [V_PersonasGrupos.GruposPersona], \r\n            T.NombresG" +
                    "ruposPersona AS [V_PersonasGrupos.NombresGruposPersona], \r\n            T.No_conf" +
                    "idencial AS [V_PersonasGrupos.No_confidencial], \r\n            T.Generar_edi_hoja" +
                    "_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], \r\n            T.Dtos_monede" +
                    "ro AS [V_PersonasGrupos.Dtos_monedero], \r\n            T.Fecha_cad_op_agri_eco AS" +
                    " [V_PersonasGrupos.Fecha_cad_op_agri_eco], \r\n            T.Lote_km0_prioritario " +
                    "AS [V_PersonasGrupos.Lote_km0_prioritario], \r\n            True AS _from0\r\n      " +
                    "  FROM Entities.V_PersonasGrupos AS T\r\n    ) AS T1");
            // The key is the fixed, container-qualified name of the store entity set this view
            // fills, and the value is the assembled query. ToString creates a new string on each
            // call, and because nothing is cached here, repeated calls repeat the whole build.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PersonasGrupos", builder.ToString());
        }
    }
}
