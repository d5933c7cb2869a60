/*
 * Supplies Entity Framework with the query view for the V_Personas entity set: an Entity SQL
 * string paired with the set's name. The class extends System.Data.Mapping.EntityViewContainer,
 * the Entity Framework base type that hands out mapping views. Its one shown method builds the
 * string in a fresh StringBuilder and returns it with the key. The query reads the rows of the
 * store set AgrocoopModelStoreContainer.V_Personas and renames each column in an inner SELECT. It
 * then passes those renamed columns by position into the AgrocoopModel.V_Personas type
 * constructor. Nothing is kept between calls, so the method needs no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for one entity set and returns it as a key/value pair: the key names the
        /// set and the value is the complete Entity SQL text. It takes no arguments and reads no
        /// fields, so every call rebuilds an identical string from the same literals and returns an
        /// equal pair. Each call pays the full concatenation cost again. Being private, it can only
        /// be called from code inside this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1105()
        {
            // The capacity only pre-sizes the buffer and is not a limit. If the appended text
            // stays within 25911 characters, no reallocation happens. If it runs longer, the
            // StringBuilder grows itself and the resulting string is the same. Changing this
            // number affects only memory allocation, never the query text, so it does not have to
            // be kept in step when columns are added or removed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(25911);
            // Starts the outer query. The text after -- is an Entity SQL line comment, and the
            // \r\n that follows ends it; removing that line break would comment out the
            // constructor call. SELECT VALUE makes each result a single AgrocoopModel.V_Personas
            // object rather than a row. The type constructor takes its arguments by position, in
            // the order the entity type declares its properties, so this list must follow that
            // order exactly. Each argument reads a T1 column named like [V_Personas.Codigo]. The
            // brackets keep the dot inside one identifier instead of acting as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Personas\r\n        [AgrocoopModel.V_Personas" +
                    "](T1.[V_Personas.Codigo], T1.[V_Personas.NombreCompleto], T1.[V_Personas.Razon_s" +
                    "ocial], T1.[V_Personas.Persona_juridica], T1.[V_Personas.Socio], T1.[V_Personas." +
                    "Tercero], T1.[V_Personas.Cliente], T1.[V_Personas.Proveedor], T1.[V_Personas.Es_" +
                    "acreedor], T1.[V_Personas.Transportista], T1.[V_Personas.Representante], T1.[V_P" +
                    "ersonas.Cliente_seccion_credito], T1.[V_Personas.Nombre], T1.[V_Personas.Apellid" +
                    "o1], T1.[V_Personas.Apellido2], T1.[V_Personas.Tipo_identificacion], T1.[V_Perso" +
                    "nas.Identificacion], T1.[V_Personas.Fecha_alta], T1.[V_Personas.Fecha_modificaci" +
                    "on], T1.[V_Personas.Fecha_baja], T1.[V_Personas.Fecha_nacimiento], T1.[V_Persona" +
                    "s.Estado_codigo], T1.[V_Personas.Cliente_generico_tpv], T1.[V_Personas.Estado_de" +
                    "scripcion], T1.[V_Personas.Estado_civil_codigo], T1.[V_Personas.Estado_civil_des" +
                    "c], T1.[V_Personas.Sexo_codigo], T1.[V_Personas.Hijos], T1.[V_Personas.Telefono_" +
                    "particular], T1.[V_Personas.Telefono_trabajo], T1.[V_Personas.Movil], T1.[V_Pers" +
                    "onas.Fax], T1.[V_Personas.Email1], T1.[V_Personas.Email2], T1.[V_Personas.Web], " +
                    "T1.[V_Personas.Cuenta_twitter], T1.[V_Personas.Cuenta_facebook], T1.[V_Personas." +
                    "Grupo_iva_emitido], T1.[V_Personas.Grupo_iva_recibido], T1.[V_Personas.Notas], T" +
                    "1.[V_Personas.Cuenta_predeterminada], T1.[V_Personas.Bloqueo], T1.[V_Personas.Co" +
                    "digo_barras], T1.[V_Personas.Op_agricultura_eco], T1.[V_Personas.Divisa], T1.[V_" +
                    "Personas.Cuenta_contable_cliente], T1.[V_Personas.Cuenta_contable_proveedor], T1" +
                    ".[V_Personas.Fk_cc_efectos_pendientes_proveedor], T1.[V_Personas.Fk_cc_efectos_p" +
                    "endientes_cliente], T1.[V_Personas.Tarifa_habitual], T1.[V_Personas.Tags], T1.[V" +
                    "_Personas.Fk_grupo_cont_ingresos], T1.[V_Personas.Fk_grupo_cont_gastos], T1.[V_P" +
                    "ersonas.Fk_forma_pago_cliente], T1.[V_Personas.Fk_forma_pago_proveedor], T1.[V_P" +
                    "ersonas.Nuestro_cod_proveedor], T1.[V_Personas.Nuestro_cod_cliente], T1.[V_Perso" +
                    "nas.Fk_idioma], T1.[V_Personas.Fk_incoterm], T1.[V_Personas.Fk_representante1], " +
                    "T1.[V_Personas.Fk_representante2], T1.[V_Personas.Descuento_pp], T1.[V_Personas.");
            // Continues the constructor argument list. The previous literal ended inside a name
            // with T1.[V_Personas., and this one opens with Descuento_esp]. The pieces therefore
            // form valid names only when appended whole and in exactly this sequence. Moving,
            // dropping or trimming any single literal splits an identifier, and the query no
            // longer parses. The Append boundaries have no meaning of their own. A column added to
            // the entity type goes into this list at its property's position, not at the end of a
            // chunk.
            builder.Append("Descuento_esp], T1.[V_Personas.Regimen_ss_codigo], T1.[V_Personas.Regimen_ss], T" +
                    "1.[V_Personas.Tipo_facturacion], T1.[V_Personas.Tipo_facturacion_desc], T1.[V_Pe" +
                    "rsonas.Fk_transportista_habitual], T1.[V_Personas.Fk_portes], T1.[V_Personas.Fk_" +
                    "grupo_dto_cliente], T1.[V_Personas.Fk_grupo_dto_proveedor], T1.[V_Personas.Fk_gr" +
                    "upo_persona], T1.[V_Personas.Dia_pago1], T1.[V_Personas.Codigo_externo], T1.[V_P" +
                    "ersonas.Dia_pago2], T1.[V_Personas.Dia_pago3], T1.[V_Personas.Codigo_socio_colab" +
                    "orador], T1.[V_Personas.Fk_serie_liquidacion], T1.[V_Personas.Contador_facturas_" +
                    "liq], T1.[V_Personas.Fk_cargo_habitual], T1.[V_Personas.Porcentaje_IRPF], T1.[V_" +
                    "Personas.Aplicacion_IRPF], T1.[V_Personas.Admite_factura_electronica], T1.[V_Per" +
                    "sonas.Correo_electronico_facturas], T1.[V_Personas.Ruta_transporte], T1.[V_Perso" +
                    "nas.Tarifa_tpv], T1.[V_Personas.Fk_c_contable_cliente_tpv], T1.[V_Personas.Codig" +
                    "o_cliente_alralia], T1.[V_Personas.Fk_banco_habitual_cliente], T1.[V_Personas.Fk_" +
                    "banco_habitual_proveedor], T1.[V_Personas.Num_carnet_aplicador], T1.[V_Personas." +
                    "Estado_tpv], T1.[V_Personas.Codigo_autorizacion_eco], T1.[V_Personas.Codigo_auto" +
                    "rizacion_ria], T1.[V_Personas.Id_agencia_aceite], T1.[V_Personas.Albaran_valorad" +
                    "o], T1.[V_Personas.Codigo_mandato], T1.[V_Personas.Fecha_mandato], T1.[V_Persona" +
                    "s.Fk_serie_fac_venta], T1.[V_Personas.Fk_serie_pres_venta], T1.[V_Personas.Fk_se" +
                    "rie_ped_venta], T1.[V_Personas.Fk_serie_alb_venta], T1.[V_Personas.Fk_serie_ped_" +
                    "compra], T1.[V_Personas.Fk_serie_alb_compra], T1.[V_Personas.Fk_serie_fac_compra" +
                    "], T1.[V_Personas.Fk_serie_hoja_carga], T1.[V_Personas.Riesgo_concedido], T1.[V_");
            // Still the outer argument list, resuming mid-name: the earlier chunk stopped at
            // T1.[V_ and this one supplies Personas.Permiso_access_olives]. One argument here,
            // T1.[V_Personas.Mostrar_añada_documentos], contains a non-ASCII letter. The source
            // file must be saved in an encoding that preserves it. A mangled character would leave
            // this argument naming a column the inner projection never produces. The inner SELECT
            // is matched by alias name, not by position, so only the spelling of each name has to
            // agree between the two lists.
            builder.Append("Personas.Permiso_access_olives], T1.[V_Personas.Usar_serie_habitual_factura_aut]" +
                    ", T1.[V_Personas.Codigo_cyc], T1.[V_Personas.Fk_tipo_cyc], T1.[V_Personas.Desc_t" +
                    "ipo_cyc], T1.[V_Personas.Ped_compra_valorado], T1.[V_Personas.No_mostrar_vencimi" +
                    "entos], T1.[V_Personas.Ped_venta_valorado], T1.[V_Personas.Iban_cliente], T1.[V_" +
                    "Personas.Tipo_impresion_documentos], T1.[V_Personas.Mostrar_dir_fiscal_facturas]" +
                    ", T1.[V_Personas.Codigo_secundario], T1.[V_Personas.Representante1_nombre], T1.[" +
                    "V_Personas.Representante2_nombre], T1.[V_Personas.Env_via_publica], T1.[V_Person" +
                    "as.Env_descripcion], T1.[V_Personas.Env_direccion], T1.[V_Personas.Env_numero], " +
                    "T1.[V_Personas.Env_piso], T1.[V_Personas.Env_puerta], T1.[V_Personas.Env_municip" +
                    "io], T1.[V_Personas.Env_codigo_postal], T1.[V_Personas.Env_comarca], T1.[V_Perso" +
                    "nas.Env_provincia], T1.[V_Personas.Fis_via_publica], T1.[V_Personas.Fis_descripc" +
                    "ion], T1.[V_Personas.Fis_direccion], T1.[V_Personas.Fis_numero], T1.[V_Personas." +
                    "Fis_piso], T1.[V_Personas.Fis_puerta], T1.[V_Personas.Fis_municipio], T1.[V_Pers" +
                    "onas.Fis_codigo_postal], T1.[V_Personas.Fis_comarca], T1.[V_Personas.Fis_provinc" +
                    "ia], T1.[V_Personas.Fis_pais], T1.[V_Personas.Fis_pais_iso2], T1.[V_Personas.Ini" +
                    "ciales], T1.[V_Personas.Entidad_bh_cliente], T1.[V_Personas.Desc_entidad_bh_clie" +
                    "nte], T1.[V_Personas.Dir_entidad_bh_cliente], T1.[V_Personas.Mostrar_grado_docum" +
                    "entos], T1.[V_Personas.Mostrar_añada_documentos], T1.[V_Personas.Dni_propietario" +
                    "_carnet_aplicador], T1.[V_Personas.Fecha_caducidad_carnet_aplicador], T1.[V_Pers" +
                    "onas.No_incluir_tesoreria], T1.[V_Personas.Cliente_interno], T1.[V_Personas.Idio" +
                    "ma_reportes], T1.[V_Personas.Usuario], T1.[V_Personas.Fk_operario], T1.[V_Person" +
                    "as.NombreOperario], T1.[V_Personas.IdOperario], T1.[V_Personas.Cuenta_contable_v" +
                    "entas], T1.[V_Personas.Cuenta_contable_compras], T1.[V_Personas.Env_codigo], T1.");
            // Resumes after a literal that ended with T1., so this piece begins with the bracketed
            // name [V_Personas.Fis_codigo]. Every argument refers to T1, the derived table defined
            // by the FROM clause later in the string. Entity SQL resolves each [V_Personas.X]
            // against that table's column aliases. A name written here with no matching AS alias
            // in the inner SELECT makes the query as a whole fail to resolve, not just the one
            // property.
            builder.Append("[V_Personas.Fis_codigo], T1.[V_Personas.Codigo_bh_cliente], T1.[V_Personas.Entid" +
                    "ad], T1.[V_Personas.SSCC_propio_cliente], T1.[V_Personas.ventas_habitual_emcs], " +
                    "T1.[V_Personas.Iva_criterio_caja], T1.[V_Personas.No_mostrar_lotes], T1.[V_Perso" +
                    "nas.Ultimo_num_autofactura], T1.[V_Personas.Forma_pago_TPV], T1.[V_Personas.Fk_c" +
                    "c_retencion_desp_imp], T1.[V_Personas.Fk_iva_forzado], T1.[V_Personas.Forzar_iva" +
                    "], T1.[V_Personas.Fk_pais], T1.[V_Personas.Fis_telefono], T1.[V_Personas.GruposP" +
                    "ersona], T1.[V_Personas.NombresGruposPersona], T1.[V_Personas.Tipo_facturacion_c" +
                    "ompras], T1.[V_Personas.Tipo_facturacion_compras_desc], T1.[V_Personas.Arquitect" +
                    "o], T1.[V_Personas.Constructor], T1.[V_Personas.Distribuidor], T1.[V_Personas.Pr" +
                    "omotor], T1.[V_Personas.Interiorista], T1.[V_Personas.Clasificacion], T1.[V_Pers" +
                    "onas.rpt_etiqueta_palet], T1.[V_Personas.Serie_su_factura], T1.[V_Personas.Ult_n" +
                    "um_su_factura], T1.[V_Personas.Tarifa_autoconsumo], T1.[V_Personas.DescTipoPerso" +
                    "na], T1.[V_Personas.Fk_tipo_persona], T1.[V_Personas.Dias_periodicidad_pedidos]," +
                    " T1.[V_Personas.Desc_pais], T1.[V_Personas.Safata], T1.[V_Personas.Fecha_cyc_ult" +
                    "_modif], T1.[V_Personas.Latitud], T1.[V_Personas.Longitud], T1.[V_Personas.Descu" +
                    "ento_pp_prov], T1.[V_Personas.Descuento_esp_prov], T1.[V_Personas.Mostrar_fecha_" +
                    "cad_documentos], T1.[V_Personas.Nombre_rep_legal], T1.[V_Personas.Nif_rep_legal]" +
                    ", T1.[V_Personas.Ult_fecha_firma_LOPD], T1.[V_Personas.Dias_cierre_semanal], T1.");
            // More constructor arguments, again starting on a fragment: the prior literal closed
            // with T1. and this one opens with the bracket. Order here matters relative to the
            // entity type's property order, not to the inner SELECT. For example, if
            // Hora_preferente_visita_comercial_1 and Hora_preferente_visita_comercial_2 were
            // swapped in this list and share a type, the constructor would still accept them. Each
            // property would then silently receive the other's value. Where the swapped types
            // differ, the call is rejected instead.
            builder.Append("[V_Personas.Dia_preferente_visita_comercial], T1.[V_Personas.Hora_preferente_vis" +
                    "ita_comercial_1], T1.[V_Personas.Hora_preferente_visita_comercial_2], T1.[V_Pers" +
                    "onas.Ampliacion_horario_visita_comercial], T1.[V_Personas.Frecuencia_preferente_" +
                    "visita_comercial], T1.[V_Personas.Comentarios_visita_comercial], T1.[V_Personas." +
                    "Fk_empresa], T1.[V_Personas.Mod_190_clave_percepcion], T1.[V_Personas.Mod_190_su" +
                    "bclave_percepcion], T1.[V_Personas.Fk_grupo_comision_cliente], T1.[V_Personas.Fk" +
                    "_grupo_comision_proveedor], T1.[V_Personas.No_confidencial], T1.[V_Personas.Dias" +
                    "_entrega_ped_compra], T1.[V_Personas.Fis_fk_municipio], T1.[V_Personas.Apellido1" +
                    "_rep_legal], T1.[V_Personas.Apellido2_rep_legal], T1.[V_Personas.Sexo_rep_legal]" +
                    ", T1.[V_Personas.Emcs_idioma], T1.[V_Personas.Emcs_Tipo_emcs], T1.[V_Personas.Em" +
                    "cs_tipo_destino_interno], T1.[V_Personas.Emcs_tipo_destino_intra], T1.[V_Persona" +
                    "s.Codigo_plant_precios_cosecha], T1.[V_Personas.Dia_pago_prov1], T1.[V_Personas.");
            // Finishes the argument list with Fecha_cad_op_agri_eco and the closing parenthesis,
            // then opens FROM ( SELECT, the inner projection that defines T1. Each projection line
            // reads a column of the store row T and gives it the alias the outer constructor
            // expects. For example, T.Codigo AS [V_Personas.Codigo] produces what the first
            // constructor argument, T1.[V_Personas.Codigo], reads. A row's Codigo value therefore
            // passes unchanged from store column to alias to the entity's first property. The \r\n
            // sequences and spaces are only layout, except where whitespace separates tokens such
            // as ) and FROM.
            builder.Append("Dia_pago_prov2], T1.[V_Personas.Dia_pago_prov3], T1.[V_Personas.Generar_edi_hoja" +
                    "_carga], T1.[V_Personas.Codigo_ropo], T1.[V_Personas.Tipo_etiqueta_palet], T1.[V" +
                    "_Personas.Usuario_intranet], T1.[V_Personas.Fk_contacto_admin], T1.[V_Personas.N" +
                    "ombre_contacto_admin], T1.[V_Personas.Desc_portes], T1.[V_Personas.Elaborador], " +
                    "T1.[V_Personas.Envasador], T1.[V_Personas.Comercializador], T1.[V_Personas.Fecha" +
                    "_modificacion_web], T1.[V_Personas.Registro_sanitario], T1.[V_Personas.Certifica" +
                    "dor], T1.[V_Personas.Entidad_certificadora], T1.[V_Personas.Info_relevante_produ" +
                    "ccion], T1.[V_Personas.Nombre_etiqueta_caja], T1.[V_Personas.Nombre_etiqueta_caj" +
                    "a_clarisoft], T1.[V_Personas.Nombre_etiqueta_palet], T1.[V_Personas.Nombre_etiqu" +
                    "eta_palet_clarisoft], T1.[V_Personas.Dtos_monedero], T1.[V_Personas.Fecha_cad_op" +
                    "_agri_eco])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Personas.Co" +
                    "digo], \r\n            T.NombreCompleto AS [V_Personas.NombreCompleto], \r\n        " +
                    "    T.Razon_social AS [V_Personas.Razon_social], \r\n            T.Persona_juridic" +
                    "a AS [V_Personas.Persona_juridica], \r\n            T.Socio AS [V_Personas.Socio]," +
                    " \r\n            T.Tercero AS [V_Personas.Tercero], \r\n            T.Cliente AS [V_" +
                    "Personas.Cliente], \r\n            T.Proveedor AS [V_Personas.Proveedor], \r\n      " +
                    "      T.Es_acreedor AS [V_Personas.Es_acreedor], \r\n            T.Transportista A" +
                    "S [V_Personas.Transportista], \r\n            T.Representante AS [V_Personas.Repre" +
                    "sentante], \r\n            T.Cliente_seccion_credito AS [V_Personas.Cliente_seccio" +
                    "n_credito], \r\n            T.Nombre AS [V_Personas.Nombre], \r\n            T.Apell" +
                    "ido1 AS [V_Personas.Apellido1], \r\n            T.Apellido2 AS [V_Personas.Apellid" +
                    "o2], \r\n            T.Tipo_identificacion AS [V_Personas.Tipo_identificacion], \r\n" +
                    "            T.Identificacion AS [V_Personas.Identificacion], \r\n            T.Fec" +
                    "ha_alta AS [V_Personas.Fecha_alta], \r\n            T.Fecha_modificacion AS [V_Per" +
                    "sonas.Fecha_modificacion], \r\n            T.Fecha_baja AS [V_Personas.Fecha_baja]" +
                    ", \r\n            T.Fecha_nacimiento AS [V_Personas.Fecha_nacimiento], \r\n         " +
                    "   T.Estado_codigo AS [V_Personas.Estado_codigo], \r\n            T.Cliente_generi" +
                    "co_tpv AS [V_Personas.Cliente_generico_tpv], \r\n            T.Estado_descripcion " +
                    "AS [V_Personas.Estado_descripcion], \r\n            T.Estado_civil_codigo AS [V_Pe" +
                    "rsonas.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [V_Personas.Es" +
                    "tado_civil_desc], \r\n            T.Sexo_codigo AS [V_Personas.Sexo_codigo], \r\n   " +
                    "         T.Hijos AS [V_Personas.Hijos], \r\n            T.Telefono_particular AS [" +
                    "V_Personas.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_Personas" +
                    ".Telefono_trabajo], \r\n            T.Movil AS [V_Personas.Movil], \r\n            T" +
                    ".Fax AS [V_Personas.Fax], \r\n            T.Email1 AS [V_Personas.Email1], \r\n     " +
                    "       T.Email2 AS [V_Personas.Email2], \r\n            T.Web AS [V_Personas.Web]," +
                    " \r\n            T.Cuenta_twitter AS [V_Personas.Cuenta_twitter], \r\n            T." +
                    "Cuenta_facebook AS [V_Personas.Cuenta_facebook], \r\n            T.Grupo_iva_emiti" +
                    "do AS [V_Personas.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [V_P" +
                    "ersonas.Grupo_iva_recibido], \r\n            T.Notas AS [V_Personas.Notas], \r\n    " +
                    "        T.Cuenta_predeterminada AS [V_Personas.Cuenta_predeterminada], \r\n       " +
                    "     T.Bloqueo AS [V_Personas.Bloqueo], \r\n            T.Codigo_barras AS [V_Pers" +
                    "onas.Codigo_barras], \r\n            T.Op_agricultura_eco AS [V_Personas.Op_agricu" +
                    "ltura_eco], \r\n            T.Divisa AS [V_Personas.Divisa], \r\n            T.Cuent" +
                    "a_contable_cliente AS [V_Personas.Cuenta_contable_cliente], \r\n            T.Cuen" +
                    "ta_contable_proveedor AS [V_Personas.Cuenta_contable_proveedor], \r\n            T" +
                    ".Fk_cc_efectos_pendientes_proveedor AS [V_Personas.Fk_cc_efectos_pendientes_prov" +
                    "eedor], \r\n            T.Fk_cc_efectos_pendientes_cliente AS [V_Personas.Fk_cc_ef" +
                    "ectos_pendientes_cliente], \r\n            T.Tarifa_habitual AS [V_Personas.Tarifa" +
                    "_habitual], \r\n            T.Tags AS [V_Personas.Tags], \r\n            T.Fk_grupo_" +
                    "cont_ingresos AS [V_Personas.Fk_grupo_cont_ingresos], \r\n            T.Fk_grupo_c" +
                    "ont_gastos AS [V_Personas.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago_c" +
                    "liente AS [V_Personas.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago_prov" +
                    "eedor AS [V_Personas.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_prove" +
                    "edor AS [V_Personas.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente ");
            // Continues the inner projection. The previous literal ended with
            // T.Nuestro_cod_cliente and a space, and this one adds its AS clause. Each entry has
            // the form T.Column AS [V_Personas.Column], followed by a comma and a line break
            // before the next entry. A missing comma between entries, or an extra one before FROM,
            // is a syntax error for the whole view. The store column names are written
            // unbracketed, which works only while they remain valid simple identifiers.
            builder.Append("AS [V_Personas.Nuestro_cod_cliente], \r\n            T.Fk_idioma AS [V_Personas.Fk" +
                    "_idioma], \r\n            T.Fk_incoterm AS [V_Personas.Fk_incoterm], \r\n           " +
                    " T.Fk_representante1 AS [V_Personas.Fk_representante1], \r\n            T.Fk_repre" +
                    "sentante2 AS [V_Personas.Fk_representante2], \r\n            T.Descuento_pp AS [V_" +
                    "Personas.Descuento_pp], \r\n            T.Descuento_esp AS [V_Personas.Descuento_e" +
                    "sp], \r\n            T.Regimen_ss_codigo AS [V_Personas.Regimen_ss_codigo], \r\n    " +
                    "        T.Regimen_ss AS [V_Personas.Regimen_ss], \r\n            T.Tipo_facturacio" +
                    "n AS [V_Personas.Tipo_facturacion], \r\n            T.Tipo_facturacion_desc AS [V_" +
                    "Personas.Tipo_facturacion_desc], \r\n            T.Fk_transportista_habitual AS [V" +
                    "_Personas.Fk_transportista_habitual], \r\n            T.Fk_portes AS [V_Personas.F" +
                    "k_portes], \r\n            T.Fk_grupo_dto_cliente AS [V_Personas.Fk_grupo_dto_clie" +
                    "nte], \r\n            T.Fk_grupo_dto_proveedor AS [V_Personas.Fk_grupo_dto_proveed" +
                    "or], \r\n            T.Fk_grupo_persona AS [V_Personas.Fk_grupo_persona], \r\n      " +
                    "      T.Dia_pago1 AS [V_Personas.Dia_pago1], \r\n            T.Codigo_externo AS [" +
                    "V_Personas.Codigo_externo], \r\n            T.Dia_pago2 AS [V_Personas.Dia_pago2]," +
                    " \r\n            T.Dia_pago3 AS [V_Personas.Dia_pago3], \r\n            T.Codigo_soc" +
                    "io_colaborador AS [V_Personas.Codigo_socio_colaborador], \r\n            T.Fk_seri" +
                    "e_liquidacion AS [V_Personas.Fk_serie_liquidacion], \r\n            T.Contador_fac" +
                    "turas_liq AS [V_Personas.Contador_facturas_liq], \r\n            T.Fk_cargo_habitu" +
                    "al AS [V_Personas.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [V_Pers" +
                    "onas.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [V_Personas.Aplicacion" +
                    "_IRPF], \r\n            T.Admite_factura_electronica AS [V_Personas.Admite_factura" +
                    "_electronica], \r\n            T.Correo_electronico_facturas AS [V_Personas.Correo" +
                    "_electronico_facturas], \r\n            T.Ruta_transporte AS [V_Personas.Ruta_tran" +
                    "sporte], \r\n            T.Tarifa_tpv AS [V_Personas.Tarifa_tpv], \r\n            T." +
                    "Fk_c_contable_cliente_tpv AS [V_Personas.Fk_c_contable_cliente_tpv], \r\n         " +
                    "   T.Codigo_cliente_alralia AS [V_Personas.Codigo_cliente_alralia], \r\n            " +
                    "T.Fk_banco_habitual_cliente AS [V_Personas.Fk_banco_habitual_cliente], \r\n       " +
                    "     T.Fk_banco_habitual_proveedor AS [V_Personas.Fk_banco_habitual_proveedor], " +
                    "\r\n            T.Num_carnet_aplicador AS [V_Personas.Num_carnet_aplicador], \r\n   " +
                    "         T.Estado_tpv AS [V_Personas.Estado_tpv], \r\n            T.Codigo_autoriz" +
                    "acion_eco AS [V_Personas.Codigo_autorizacion_eco], \r\n            T.Codigo_autori" +
                    "zacion_ria AS [V_Personas.Codigo_autorizacion_ria], \r\n            T.Id_agencia_a" +
                    "ceite AS [V_Personas.Id_agencia_aceite], \r\n            T.Albaran_valorado AS [V_" +
                    "Personas.Albaran_valorado], \r\n            T.Codigo_mandato AS [V_Personas.Codigo" +
                    "_mandato], \r\n            T.Fecha_mandato AS [V_Personas.Fecha_mandato], \r\n      " +
                    "      T.Fk_serie_fac_venta AS [V_Personas.Fk_serie_fac_venta], \r\n            T.F" +
                    "k_serie_pres_venta AS [V_Personas.Fk_serie_pres_venta], \r\n            T.Fk_serie" +
                    "_ped_venta AS [V_Personas.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_vent" +
                    "a AS [V_Personas.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra AS [V_" +
                    "Personas.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [V_Persona" +
                    "s.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [V_Personas.Fk_se" +
                    "rie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [V_Personas.Fk_serie_hoj" +
                    "a_carga], \r\n            T.Riesgo_concedido AS [V_Personas.Riesgo_concedido], \r\n ");
            // Picks up inside the whitespace of a line break, so the leading spaces here finish
            // the indentation begun in the previous literal. These entries pass the Env_ and Fis_
            // address columns through with the same name on both sides of AS. The outer query
            // matches by alias, so the order of entries in this inner list can differ from the
            // constructor order without changing the result. Only each alias spelling must match
            // an argument name.
            builder.Append("           T.Permiso_access_olives AS [V_Personas.Permiso_access_olives], \r\n    " +
                    "        T.Usar_serie_habitual_factura_aut AS [V_Personas.Usar_serie_habitual_fac" +
                    "tura_aut], \r\n            T.Codigo_cyc AS [V_Personas.Codigo_cyc], \r\n            " +
                    "T.Fk_tipo_cyc AS [V_Personas.Fk_tipo_cyc], \r\n            T.Desc_tipo_cyc AS [V_P" +
                    "ersonas.Desc_tipo_cyc], \r\n            T.Ped_compra_valorado AS [V_Personas.Ped_c" +
                    "ompra_valorado], \r\n            T.No_mostrar_vencimientos AS [V_Personas.No_mostr" +
                    "ar_vencimientos], \r\n            T.Ped_venta_valorado AS [V_Personas.Ped_venta_va" +
                    "lorado], \r\n            T.Iban_cliente AS [V_Personas.Iban_cliente], \r\n          " +
                    "  T.Tipo_impresion_documentos AS [V_Personas.Tipo_impresion_documentos], \r\n     " +
                    "       T.Mostrar_dir_fiscal_facturas AS [V_Personas.Mostrar_dir_fiscal_facturas]" +
                    ", \r\n            T.Codigo_secundario AS [V_Personas.Codigo_secundario], \r\n       " +
                    "     T.Representante1_nombre AS [V_Personas.Representante1_nombre], \r\n          " +
                    "  T.Representante2_nombre AS [V_Personas.Representante2_nombre], \r\n            T" +
                    ".Env_via_publica AS [V_Personas.Env_via_publica], \r\n            T.Env_descripcio" +
                    "n AS [V_Personas.Env_descripcion], \r\n            T.Env_direccion AS [V_Personas." +
                    "Env_direccion], \r\n            T.Env_numero AS [V_Personas.Env_numero], \r\n       " +
                    "     T.Env_piso AS [V_Personas.Env_piso], \r\n            T.Env_puerta AS [V_Perso" +
                    "nas.Env_puerta], \r\n            T.Env_municipio AS [V_Personas.Env_municipio], \r\n" +
                    "            T.Env_codigo_postal AS [V_Personas.Env_codigo_postal], \r\n           " +
                    " T.Env_comarca AS [V_Personas.Env_comarca], \r\n            T.Env_provincia AS [V_" +
                    "Personas.Env_provincia], \r\n            T.Fis_via_publica AS [V_Personas.Fis_via_" +
                    "publica], \r\n            T.Fis_descripcion AS [V_Personas.Fis_descripcion], \r\n   " +
                    "         T.Fis_direccion AS [V_Personas.Fis_direccion], \r\n            T.Fis_nume" +
                    "ro AS [V_Personas.Fis_numero], \r\n            T.Fis_piso AS [V_Personas.Fis_piso]" +
                    ", \r\n            T.Fis_puerta AS [V_Personas.Fis_puerta], \r\n            T.Fis_mun" +
                    "icipio AS [V_Personas.Fis_municipio], \r\n            T.Fis_codigo_postal AS [V_Pe" +
                    "rsonas.Fis_codigo_postal], \r\n            T.Fis_comarca AS [V_Personas.Fis_comarc" +
                    "a], \r\n            T.Fis_provincia AS [V_Personas.Fis_provincia], \r\n            T" +
                    ".Fis_pais AS [V_Personas.Fis_pais], \r\n            T.Fis_pais_iso2 AS [V_Personas" +
                    ".Fis_pais_iso2], \r\n            T.Iniciales AS [V_Personas.Iniciales], \r\n        " +
                    "    T.Entidad_bh_cliente AS [V_Personas.Entidad_bh_cliente], \r\n            T.Des" +
                    "c_entidad_bh_cliente AS [V_Personas.Desc_entidad_bh_cliente], \r\n            T.Di" +
                    "r_entidad_bh_cliente AS [V_Personas.Dir_entidad_bh_cliente], \r\n            T.Mos" +
                    "trar_grado_documentos AS [V_Personas.Mostrar_grado_documentos], \r\n            T.");
            // Opens with T.[Mostrar_añada_documentos], the only source column in the inner list
            // written inside brackets. The brackets make it a single escaped identifier and must
            // stay if the line is edited. Its alias [V_Personas.Mostrar_añada_documentos] must
            // match the outer argument of the same name character for character, including the ñ.
            // The rest of this literal follows the plain T.Column AS alias pattern through
            // rpt_etiqueta_palet. It ends on T., so the next literal begins with a bare column
            // name.
            builder.Append("[Mostrar_añada_documentos] AS [V_Personas.Mostrar_añada_documentos], \r\n         " +
                    "   T.Dni_propietario_carnet_aplicador AS [V_Personas.Dni_propietario_carnet_apli" +
                    "cador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [V_Personas.Fecha_ca" +
                    "ducidad_carnet_aplicador], \r\n            T.No_incluir_tesoreria AS [V_Personas.N" +
                    "o_incluir_tesoreria], \r\n            T.Cliente_interno AS [V_Personas.Cliente_int" +
                    "erno], \r\n            T.Idioma_reportes AS [V_Personas.Idioma_reportes], \r\n      " +
                    "      T.Usuario AS [V_Personas.Usuario], \r\n            T.Fk_operario AS [V_Perso" +
                    "nas.Fk_operario], \r\n            T.NombreOperario AS [V_Personas.NombreOperario]," +
                    " \r\n            T.IdOperario AS [V_Personas.IdOperario], \r\n            T.Cuenta_c" +
                    "ontable_ventas AS [V_Personas.Cuenta_contable_ventas], \r\n            T.Cuenta_co" +
                    "ntable_compras AS [V_Personas.Cuenta_contable_compras], \r\n            T.Env_codi" +
                    "go AS [V_Personas.Env_codigo], \r\n            T.Fis_codigo AS [V_Personas.Fis_cod" +
                    "igo], \r\n            T.Codigo_bh_cliente AS [V_Personas.Codigo_bh_cliente], \r\n   " +
                    "         T.Entidad AS [V_Personas.Entidad], \r\n            T.SSCC_propio_cliente " +
                    "AS [V_Personas.SSCC_propio_cliente], \r\n            T.ventas_habitual_emcs AS [V_" +
                    "Personas.ventas_habitual_emcs], \r\n            T.Iva_criterio_caja AS [V_Personas" +
                    ".Iva_criterio_caja], \r\n            T.No_mostrar_lotes AS [V_Personas.No_mostrar_" +
                    "lotes], \r\n            T.Ultimo_num_autofactura AS [V_Personas.Ultimo_num_autofac" +
                    "tura], \r\n            T.Forma_pago_TPV AS [V_Personas.Forma_pago_TPV], \r\n        " +
                    "    T.Fk_cc_retencion_desp_imp AS [V_Personas.Fk_cc_retencion_desp_imp], \r\n     " +
                    "       T.Fk_iva_forzado AS [V_Personas.Fk_iva_forzado], \r\n            T.Forzar_i" +
                    "va AS [V_Personas.Forzar_iva], \r\n            T.Fk_pais AS [V_Personas.Fk_pais], " +
                    "\r\n            T.Fis_telefono AS [V_Personas.Fis_telefono], \r\n            T.Grupo" +
                    "sPersona AS [V_Personas.GruposPersona], \r\n            T.NombresGruposPersona AS " +
                    "[V_Personas.NombresGruposPersona], \r\n            T.Tipo_facturacion_compras AS [" +
                    "V_Personas.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_compras_d" +
                    "esc AS [V_Personas.Tipo_facturacion_compras_desc], \r\n            T.Arquitecto AS" +
                    " [V_Personas.Arquitecto], \r\n            T.Constructor AS [V_Personas.Constructor" +
                    "], \r\n            T.Distribuidor AS [V_Personas.Distribuidor], \r\n            T.Pr" +
                    "omotor AS [V_Personas.Promotor], \r\n            T.Interiorista AS [V_Personas.Int" +
                    "eriorista], \r\n            T.Clasificacion AS [V_Personas.Clasificacion], \r\n     " +
                    "       T.rpt_etiqueta_palet AS [V_Personas.rpt_etiqueta_palet], \r\n            T.");
            // Continues the projection from a literal that stopped at T., so this piece starts
            // with the column name Serie_su_factura. A column removed from the store set must be
            // taken out of this inner list, out of the outer argument list, and out of the entity
            // type. Leaving the AS entry after the store column is gone makes the query fail on T.
            // Leaving only the outer argument makes it fail on T1.
            builder.Append("Serie_su_factura AS [V_Personas.Serie_su_factura], \r\n            T.Ult_num_su_fa" +
                    "ctura AS [V_Personas.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS " +
                    "[V_Personas.Tarifa_autoconsumo], \r\n            T.DescTipoPersona AS [V_Personas." +
                    "DescTipoPersona], \r\n            T.Fk_tipo_persona AS [V_Personas.Fk_tipo_persona" +
                    "], \r\n            T.Dias_periodicidad_pedidos AS [V_Personas.Dias_periodicidad_pe" +
                    "didos], \r\n            T.Desc_pais AS [V_Personas.Desc_pais], \r\n            T.Saf" +
                    "ata AS [V_Personas.Safata], \r\n            T.Fecha_cyc_ult_modif AS [V_Personas.F" +
                    "echa_cyc_ult_modif], \r\n            T.Latitud AS [V_Personas.Latitud], \r\n        " +
                    "    T.Longitud AS [V_Personas.Longitud], \r\n            T.Descuento_pp_prov AS [V" +
                    "_Personas.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [V_Personas." +
                    "Descuento_esp_prov], \r\n            T.Mostrar_fecha_cad_documentos AS [V_Personas" +
                    ".Mostrar_fecha_cad_documentos], \r\n            T.Nombre_rep_legal AS [V_Personas." +
                    "Nombre_rep_legal], \r\n            T.Nif_rep_legal AS [V_Personas.Nif_rep_legal], " +
                    "\r\n            T.Ult_fecha_firma_LOPD AS [V_Personas.Ult_fecha_firma_LOPD], \r\n   " +
                    "         T.Dias_cierre_semanal AS [V_Personas.Dias_cierre_semanal], \r\n          " +
                    "  T.Dia_preferente_visita_comercial AS [V_Personas.Dia_preferente_visita_comerci" +
                    "al], \r\n            T.Hora_preferente_visita_comercial_1 AS [V_Personas.Hora_pref" +
                    "erente_visita_comercial_1], \r\n            T.Hora_preferente_visita_comercial_2 A" +
                    "S [V_Personas.Hora_preferente_visita_comercial_2], \r\n            T.Ampliacion_ho" +
                    "rario_visita_comercial AS [V_Personas.Ampliacion_horario_visita_comercial], \r\n  " +
                    "          T.Frecuencia_preferente_visita_comercial AS [V_Personas.Frecuencia_pre" +
                    "ferente_visita_comercial], \r\n            T.Comentarios_visita_comercial AS [V_Pe" +
                    "rsonas.Comentarios_visita_comercial], \r\n            T.Fk_empresa AS [V_Personas." +
                    "Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [V_Personas.Mod_190_cla" +
                    "ve_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [V_Personas.Mod_1" +
                    "90_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [V_Persona" +
                    "s.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveedor AS [V_" +
                    "Personas.Fk_grupo_comision_proveedor], \r\n            T.No_confidencial AS [V_Per" +
                    "sonas.No_confidencial], \r\n            T.Dias_entrega_ped_compra AS [V_Personas.D" +
                    "ias_entrega_ped_compra], \r\n            T.Fis_fk_municipio AS [V_Personas.Fis_fk_" +
                    "municipio], \r\n            T.Apellido1_rep_legal AS [V_Personas.Apellido1_rep_leg" +
                    "al], \r\n            T.Apellido2_rep_legal AS [V_Personas.Apellido2_rep_legal], \r\n");
            // Ends the inner projection and the query. FROM AgrocoopModelStoreContainer.V_Personas
            // AS T names the store set that every T.Column above reads. The closing ) AS T1 ends
            // the subquery under the alias the outer constructor refers to. There is no WHERE
            // clause, so each row of the store set yields one entity. An empty store set yields no
            // entities rather than an error.
            builder.Append("            T.Sexo_rep_legal AS [V_Personas.Sexo_rep_legal], \r\n            T.Emc" +
                    "s_idioma AS [V_Personas.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [V_Perso" +
                    "nas.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_interno AS [V_Personas.Em" +
                    "cs_tipo_destino_interno], \r\n            T.Emcs_tipo_destino_intra AS [V_Personas" +
                    ".Emcs_tipo_destino_intra], \r\n            T.Codigo_plant_precios_cosecha AS [V_Pe" +
                    "rsonas.Codigo_plant_precios_cosecha], \r\n            T.Dia_pago_prov1 AS [V_Perso" +
                    "nas.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [V_Personas.Dia_pago_prov" +
                    "2], \r\n            T.Dia_pago_prov3 AS [V_Personas.Dia_pago_prov3], \r\n           " +
                    " T.Generar_edi_hoja_carga AS [V_Personas.Generar_edi_hoja_carga], \r\n            " +
                    "T.Codigo_ropo AS [V_Personas.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet A" +
                    "S [V_Personas.Tipo_etiqueta_palet], \r\n            T.Usuario_intranet AS [V_Perso" +
                    "nas.Usuario_intranet], \r\n            T.Fk_contacto_admin AS [V_Personas.Fk_conta" +
                    "cto_admin], \r\n            T.Nombre_contacto_admin AS [V_Personas.Nombre_contacto" +
                    "_admin], \r\n            T.Desc_portes AS [V_Personas.Desc_portes], \r\n            " +
                    "T.Elaborador AS [V_Personas.Elaborador], \r\n            T.Envasador AS [V_Persona" +
                    "s.Envasador], \r\n            T.Comercializador AS [V_Personas.Comercializador], \r" +
                    "\n            T.Fecha_modificacion_web AS [V_Personas.Fecha_modificacion_web], \r\n" +
                    "            T.Registro_sanitario AS [V_Personas.Registro_sanitario], \r\n         " +
                    "   T.Certificador AS [V_Personas.Certificador], \r\n            T.Entidad_certific" +
                    "adora AS [V_Personas.Entidad_certificadora], \r\n            T.Info_relevante_prod" +
                    "uccion AS [V_Personas.Info_relevante_produccion], \r\n            T.Nombre_etiquet" +
                    "a_caja AS [V_Personas.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_caj" +
                    "a_clarisoft AS [V_Personas.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nomb" +
                    "re_etiqueta_palet AS [V_Personas.Nombre_etiqueta_palet], \r\n            T.Nombre_" +
                    "etiqueta_palet_clarisoft AS [V_Personas.Nombre_etiqueta_palet_clarisoft], \r\n    " +
                    "        T.Dtos_monedero AS [V_Personas.Dtos_monedero], \r\n            T.Fecha_cad" +
                    "_op_agri_eco AS [V_Personas.Fecha_cad_op_agri_eco], \r\n            True AS _from0" +
                    "\r\n        FROM AgrocoopModelStoreContainer.V_Personas AS T\r\n    ) AS T1");
            // Returns the set name Entities.V_Personas as the key and the finished Entity SQL as
            // the value. The key is qualified by the Entities container, which is separate from
            // the store container named in the FROM clause. ToString copies the builder's content
            // into a new string, so nothing refers to the builder once the method returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Personas", builder.ToString());
        }
    }
}
