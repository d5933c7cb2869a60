/*
 * Supplies the mapping view that turns each row of the store-side V_PersonasGrupos set into a
 * V_PersonasGrupos entity of the conceptual model. The one method shown builds an Entity SQL query
 * in a StringBuilder and returns it paired with the name of the entity set it serves. The method
 * belongs to a partial class derived from EntityViewContainer from System.Data.Mapping. The query
 * has two levels: an inner projection reads every column from
 * AgrocoopModelStoreContainer.V_PersonasGrupos under a qualified alias, and an outer SELECT VALUE
 * feeds those aliases, in a fixed order, to the AgrocoopModel.V_PersonasGrupos type constructor.
 * No state is kept between calls, and each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.V_PersonasGrupos entity set as a key/value pair: the
        /// key is the set name and the value is the complete Entity SQL text. It takes no input and
        /// reads no fields, so repeated calls yield equal strings. The query text is one constant
        /// made of literals joined with +. The breaks between pieces fall in the middle of
        /// identifiers (for example "Codigo_" + "grupo") and have no meaning, so any edit must keep
        /// each name whole once the pieces are joined, including the bracketed
        /// T.[Mostrar_añada_documentos].
        /// </summary>
        private KeyValuePair<string, string> GetView1141()
        {
            // The capacity 29125 only presizes the buffer. If the appended text is longer, the
            // builder grows on its own; if it is shorter, the extra space stays empty. Editing the
            // query therefore never requires changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(29125);
            // The inner SELECT renames each store column T.X to [V_PersonasGrupos.X], and the
            // outer SELECT VALUE passes those names to the AgrocoopModel.V_PersonasGrupos
            // constructor by position. Entity SQL type constructors take their arguments in the
            // type's property order. For example, T.Codigo_grupo, T.Desc_grupo and T.Codigo become
            // the first, second and third arguments, so a row's Codigo value lands in the third
            // property. Reordering, adding or dropping a name in one list without the matching
            // change in the other list and in the model shifts every later value. With no WHERE
            // clause, each store row yields exactly one entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [AgrocoopModel.V_PersonasGrupos](T1.[V_PersonasGrupos.Codigo_" +
                    "grupo], T1.[V_PersonasGrupos.Desc_grupo], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGru" +
                    "pos.NombreCompleto], T1.[V_PersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_ju" +
                    "ridica], T1.[V_PersonasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_PersonasGrupos" +
                    ".Cliente], T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_acreedor], T1.[V_Perso" +
                    "nasGrupos.Transportista], T1.[V_PersonasGrupos.Representante], T1.[V_PersonasGrupos.Client" +
                    "e_seccion_credito], T1.[V_PersonasGrupos.Nombre], T1.[V_PersonasGrupos.Apellido1], T1.[V_" +
                    "PersonasGrupos.Apellido2], T1.[V_PersonasGrupos.Tipo_identificacion], T1.[V_PersonasGrupos" +
                    ".Identificacion], T1.[V_PersonasGrupos.Fecha_alta], T1.[V_PersonasGrupos.Fecha_modificacio" +
                    "n], T1.[V_PersonasGrupos.Fecha_baja], T1.[V_PersonasGrupos.Fecha_nacimiento], T1.[V_Person" +
                    "asGrupos.Estado_codigo], T1.[V_PersonasGrupos.Cliente_generico_tpv], T1.[V_PersonasGrupos" +
                    ".Estado_descripcion], T1.[V_PersonasGrupos.Estado_civil_codigo], T1.[V_PersonasGrupos.Esta" +
                    "do_civil_desc], T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_PersonasGrupos.Hijos], T1.[V_Pers" +
                    "onasGrupos.Telefono_particular], T1.[V_PersonasGrupos.Telefono_trabajo], T1.[V_PersonasGrup" +
                    "os.Movil], T1.[V_PersonasGrupos.Fax], T1.[V_PersonasGrupos.Email1], T1.[V_PersonasGrupos.Em" +
                    "ail2], T1.[V_PersonasGrupos.Web], T1.[V_PersonasGrupos.Cuenta_twitter], T1.[V_PersonasGrupo" +
                    "s.Cuenta_facebook], T1.[V_PersonasGrupos.Grupo_iva_emitido], T1.[V_PersonasGrupos.Grupo_iva" +
                    "_recibido], T1.[V_PersonasGrupos.Notas], T1.[V_PersonasGrupos.Cuenta_predeterminada], T1.[V" +
                    "_PersonasGrupos.Bloqueo], T1.[V_PersonasGrupos.Codigo_barras], T1.[V_PersonasGrupos.Op_agri" +
                    "cultura_eco], T1.[V_PersonasGrupos.Divisa], T1.[V_PersonasGrupos.Cuenta_contable_cliente]," +
                    " T1.[V_PersonasGrupos.Cuenta_contable_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos_pendi" +
                    "entes_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente], T1.[V_PersonasGru" +
                    "pos.Tarifa_habitual], T1.[V_PersonasGrupos.Tags], T1.[V_PersonasGrupos.Fk_grupo_cont_ingre" +
                    "sos], T1.[V_PersonasGrupos.Fk_grupo_cont_gastos], T1.[V_PersonasGrupos.Fk_forma_pago_client" +
                    "e], T1.[V_PersonasGrupos.Fk_forma_pago_proveedor], T1.[V_PersonasGrupos.Nuestro_cod_proveed" +
                    "or], T1.[V_PersonasGrupos.Nuestro_cod_cliente], T1.[V_PersonasGrupos.Fk_idioma], T1.[V_Perso" +
                    "nasGrupos.Fk_incoterm], T1.[V_PersonasGrupos.Fk_representante1], T1.[V_PersonasGrupos.Fk_re" +
                    "presentante2], T1.[V_PersonasGrupos.Descuento_pp], T1.[V_PersonasGrupos.Descuento_esp], T1." +
                    "[V_PersonasGrupos.Regimen_ss_codigo], T1.[V_PersonasGrupos.Regimen_ss], T1.[V_PersonasGrupo" +
                    "s.Tipo_facturacion], T1.[V_PersonasGrupos.Tipo_facturacion_desc], T1.[V_PersonasGrupos.Fk_t" +
                    "ransportista_habitual], T1.[V_PersonasGrupos.Fk_portes], T1.[V_PersonasGrupos.Fk_grupo_dto_" +
                    "cliente], T1.[V_PersonasGrupos.Fk_grupo_dto_proveedor], T1.[V_PersonasGrupos.Fk_grupo_perso" +
                    "na], T1.[V_PersonasGrupos.Dia_pago1], T1.[V_PersonasGrupos.Codigo_externo], T1.[V_PersonasGr" +
                    "upos.Dia_pago2], T1.[V_PersonasGrupos.Dia_pago3], T1.[V_PersonasGrupos.Codigo_socio_colabor" +
                    "ador], T1.[V_PersonasGrupos.Fk_serie_liquidacion], T1.[V_PersonasGrupos.Contador_facturas_l" +
                    "iq], T1.[V_PersonasGrupos.Fk_cargo_habitual], T1.[V_PersonasGrupos.Porcentaje_IRPF], T1.[V_P" +
                    "ersonasGrupos.Aplicacion_IRPF], T1.[V_PersonasGrupos.Admite_factura_electronica], T1.[V_Per" +
                    "sonasGrupos.Correo_electronico_facturas], T1.[V_PersonasGrupos.Ruta_transporte], T1.[V_Pers" +
                    "onasGrupos.Tarifa_tpv], T1.[V_PersonasGrupos.Fk_c_contable_cliente_tpv], T1.[V_PersonasGrup" +
                    "os.Codigo_cliente_alralia], T1.[V_PersonasGrupos.Fk_banco_habitual_cliente], T1.[V_PersonasG" +
                    "rupos.Fk_banco_habitual_proveedor], T1.[V_PersonasGrupos.Num_carnet_aplicador], T1.[V_Perso" +
                    "nasGrupos.Estado_tpv], T1.[V_PersonasGrupos.Codigo_autorizacion_eco], T1.[V_PersonasGrupos." +
                    "Codigo_autorizacion_ria], T1.[V_PersonasGrupos.Id_agencia_aceite], T1.[V_PersonasGrupos.Alb" +
                    "aran_valorado], T1.[V_PersonasGrupos.Codigo_mandato], T1.[V_PersonasGrupos.Fecha_mandato]," +
                    " T1.[V_PersonasGrupos.Fk_serie_fac_venta], T1.[V_PersonasGrupos.Fk_serie_pres_venta], T1.[V_" +
                    "PersonasGrupos.Fk_serie_ped_venta], T1.[V_PersonasGrupos.Fk_serie_alb_venta], T1.[V_Persona" +
                    "sGrupos.Fk_serie_ped_compra], T1.[V_PersonasGrupos.Fk_serie_alb_compra], T1.[V_PersonasGrup" +
                    "os.Fk_serie_fac_compra], T1.[V_PersonasGrupos.Fk_serie_hoja_carga], T1.[V_PersonasGrupos.Ri" +
                    "esgo_concedido], T1.[V_PersonasGrupos.Permiso_access_olives], T1.[V_PersonasGrupos.Usar_ser" +
                    "ie_habitual_factura_aut], T1.[V_PersonasGrupos.Codigo_cyc], T1.[V_PersonasGrupos.Fk_tipo_cy" +
                    "c], T1.[V_PersonasGrupos.Desc_tipo_cyc], T1.[V_PersonasGrupos.Ped_compra_valorado], T1.[V_P" +
                    "ersonasGrupos.No_mostrar_vencimientos], T1.[V_PersonasGrupos.Ped_venta_valorado], T1.[V_Per" +
                    "sonasGrupos.Iban_cliente], T1.[V_PersonasGrupos.Tipo_impresion_documentos], T1.[V_PersonasG" +
                    "rupos.Mostrar_dir_fiscal_facturas], T1.[V_PersonasGrupos.Codigo_secundario], T1.[V_Personas" +
                    "Grupos.Representante1_nombre], T1.[V_PersonasGrupos.Representante2_nombre], T1.[V_PersonasG" +
                    "rupos.Env_codigo], T1.[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_descrip" +
                    "cion], T1.[V_PersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_numero], T1.[V_Persona" +
                    "sGrupos.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_PersonasGrupos.Env_municipio], T" +
                    "1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_PersonasGrupos.Env_comarca], T1.[V_PersonasGr" +
                    "upos.Env_provincia], T1.[V_PersonasGrupos.Fis_via_publica], T1.[V_PersonasGrupos.Fis_descri" +
                    "pcion], T1.[V_PersonasGrupos.Fis_codigo], T1.[V_PersonasGrupos.Fis_direccion], T1.[V_Persona" +
                    "sGrupos.Fis_numero], T1.[V_PersonasGrupos.Fis_piso], T1.[V_PersonasGrupos.Fis_puerta], T1.[V" +
                    "_PersonasGrupos.Fis_municipio], T1.[V_PersonasGrupos.Fis_codigo_postal], T1.[V_PersonasGrupo" +
                    "s.Fis_comarca], T1.[V_PersonasGrupos.Fis_provincia], T1.[V_PersonasGrupos.Fis_pais], T1.[V_" +
                    "PersonasGrupos.Fis_pais_iso2], T1.[V_PersonasGrupos.Iniciales], T1.[V_PersonasGrupos.Codigo" +
                    "_bh_cliente], T1.[V_PersonasGrupos.Entidad_bh_cliente], T1.[V_PersonasGrupos.Desc_entidad_b" +
                    "h_cliente], T1.[V_PersonasGrupos.Dir_entidad_bh_cliente], T1.[V_PersonasGrupos.Mostrar_grad" +
                    "o_documentos], T1.[V_PersonasGrupos.Mostrar_añada_documentos], T1.[V_PersonasGrupos.Dni_prop" +
                    "ietario_carnet_aplicador], T1.[V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], T1.[V_Per" +
                    "sonasGrupos.No_incluir_tesoreria], T1.[V_PersonasGrupos.Cliente_interno], T1.[V_PersonasGru" +
                    "pos.Idioma_reportes], T1.[V_PersonasGrupos.Usuario], T1.[V_PersonasGrupos.Fk_operario], T1." +
                    "[V_PersonasGrupos.NombreOperario], T1.[V_PersonasGrupos.IdOperario], T1.[V_PersonasGrupos.C" +
                    "uenta_contable_ventas], T1.[V_PersonasGrupos.Cuenta_contable_compras], T1.[V_PersonasGrupos" +
                    ".Entidad], T1.[V_PersonasGrupos.SSCC_propio_cliente], T1.[V_PersonasGrupos.ventas_habitual_" +
                    "emcs], T1.[V_PersonasGrupos.Iva_criterio_caja], T1.[V_PersonasGrupos.No_mostrar_lotes], T1." +
                    "[V_PersonasGrupos.Ultimo_num_autofactura], T1.[V_PersonasGrupos.Forma_pago_TPV], T1.[V_Perso" +
                    "nasGrupos.Fk_cc_retencion_desp_imp], T1.[V_PersonasGrupos.Fk_iva_forzado], T1.[V_PersonasGr" +
                    "upos.Forzar_iva], T1.[V_PersonasGrupos.Fk_pais], T1.[V_PersonasGrupos.Fis_telefono], T1.[V_P" +
                    "ersonasGrupos.GruposPersona], T1.[V_PersonasGrupos.NombresGruposPersona], T1.[V_PersonasGru" +
                    "pos.Tipo_facturacion_compras], T1.[V_PersonasGrupos.Tipo_facturacion_compras_desc], T1.[V_Pe" +
                    "rsonasGrupos.Arquitecto], T1.[V_PersonasGrupos.Constructor], T1.[V_PersonasGrupos.Distribui" +
                    "dor], T1.[V_PersonasGrupos.Promotor], T1.[V_PersonasGrupos.Interiorista], T1.[V_PersonasGrup" +
                    "os.Clasificacion], T1.[V_PersonasGrupos.rpt_etiqueta_palet], T1.[V_PersonasGrupos.Serie_su_" +
                    "factura], T1.[V_PersonasGrupos.Ult_num_su_factura], T1.[V_PersonasGrupos.Tarifa_autoconsumo" +
                    "], T1.[V_PersonasGrupos.DescTipoPersona], T1.[V_PersonasGrupos.Fk_tipo_persona], T1.[V_Perso" +
                    "nasGrupos.Dias_periodicidad_pedidos], T1.[V_PersonasGrupos.Desc_pais], T1.[V_PersonasGrupos." +
                    "Safata], T1.[V_PersonasGrupos.Fecha_cyc_ult_modif], T1.[V_PersonasGrupos.Latitud], T1.[V_Per" +
                    "sonasGrupos.Longitud], T1.[V_PersonasGrupos.Descuento_pp_prov], T1.[V_PersonasGrupos.Descue" +
                    "nto_esp_prov], T1.[V_PersonasGrupos.Mostrar_fecha_cad_documentos], T1.[V_PersonasGrupos.Nom" +
                    "bre_rep_legal], T1.[V_PersonasGrupos.Nif_rep_legal], T1.[V_PersonasGrupos.Ult_fecha_firma_LO" +
                    "PD], T1.[V_PersonasGrupos.Dias_cierre_semanal], T1.[V_PersonasGrupos.Dia_preferente_visita_" +
                    "comercial], T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_1], T1.[V_PersonasGrupos." +
                    "Hora_preferente_visita_comercial_2], T1.[V_PersonasGrupos.Ampliacion_horario_visita_comerci" +
                    "al], T1.[V_PersonasGrupos.Frecuencia_preferente_visita_comercial], T1.[V_PersonasGrupos.Come" +
                    "ntarios_visita_comercial], T1.[V_PersonasGrupos.Fk_empresa], T1.[V_PersonasGrupos.Mod_190_cl" +
                    "ave_percepcion], T1.[V_PersonasGrupos.Mod_190_subclave_percepcion], T1.[V_PersonasGrupos.Fk" +
                    "_grupo_comision_cliente], T1.[V_PersonasGrupos.Fk_grupo_comision_proveedor], T1.[V_Personas" +
                    "Grupos.No_confidencial], T1.[V_PersonasGrupos.Dias_entrega_ped_compra], T1.[V_PersonasGrupo" +
                    "s.Fis_fk_municipio], T1.[V_PersonasGrupos.Apellido1_rep_legal], T1.[V_PersonasGrupos.Apelli" +
                    "do2_rep_legal], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_PersonasGrupos.Emcs_idioma], T1." +
                    "[V_PersonasGrupos.Emcs_Tipo_emcs], T1.[V_PersonasGrupos.Emcs_tipo_destino_interno], T1.[V_Pe" +
                    "rsonasGrupos.Emcs_tipo_destino_intra], T1.[V_PersonasGrupos.Codigo_plant_precios_cosecha], " +
                    "T1.[V_PersonasGrupos.Dia_pago_prov1], T1.[V_PersonasGrupos.Dia_pago_prov2], T1.[V_PersonasG" +
                    "rupos.Dia_pago_prov3], T1.[V_PersonasGrupos.Generar_edi_hoja_carga], T1.[V_PersonasGrupos.C" +
                    "odigo_ropo], T1.[V_PersonasGrupos.Tipo_etiqueta_palet], T1.[V_PersonasGrupos.Usuario_intran" +
                    "et], T1.[V_PersonasGrupos.Fk_contacto_admin], T1.[V_PersonasGrupos.Nombre_contacto_admin], " +
                    "T1.[V_PersonasGrupos.Desc_portes], T1.[V_PersonasGrupos.Elaborador], T1.[V_PersonasGrupos.En" +
                    "vasador], T1.[V_PersonasGrupos.Comercializador], T1.[V_PersonasGrupos.Fecha_modificacion_we" +
                    "b], T1.[V_PersonasGrupos.Registro_sanitario], T1.[V_PersonasGrupos.Certificador], T1.[V_Pers" +
                    "onasGrupos.Entidad_certificadora], T1.[V_PersonasGrupos.Info_relevante_produccion], T1.[V_Pe" +
                    "rsonasGrupos.Nombre_etiqueta_caja], T1.[V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft], T" +
                    "1.[V_PersonasGrupos.Nombre_etiqueta_palet], T1.[V_PersonasGrupos.Nombre_etiqueta_palet_clar" +
                    "isoft], T1.[V_PersonasGrupos.Dtos_monedero], T1.[V_PersonasGrupos.Fecha_cad_op_agri_eco])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Codigo_grupo AS [V_PersonasGrupos.Codigo" +
                    "_grupo], \r\n            T.Desc_grupo AS [V_PersonasGrupos.Desc_grupo], \r\n            T." +
                    "Codigo AS [V_PersonasGrupos.Codigo], \r\n            T.NombreCompleto AS [V_PersonasGrupo" +
                    "s.NombreCompleto], \r\n            T.Razon_social AS [V_PersonasGrupos.Razon_social], \r" +
                    "\n            T.Persona_juridica AS [V_PersonasGrupos.Persona_juridica], \r\n            T" +
                    ".Socio AS [V_PersonasGrupos.Socio], \r\n            T.Tercero AS [V_PersonasGrupos.Tercero" +
                    "], \r\n            T.Cliente AS [V_PersonasGrupos.Cliente], \r\n            T.Proveedor AS" +
                    " [V_PersonasGrupos.Proveedor], \r\n            T.Es_acreedor AS [V_PersonasGrupos.Es_acree" +
                    "dor], \r\n            T.Transportista AS [V_PersonasGrupos.Transportista], \r\n            " +
                    "T.Representante AS [V_PersonasGrupos.Representante], \r\n            T.Cliente_seccion_c" +
                    "redito AS [V_PersonasGrupos.Cliente_seccion_credito], \r\n            T.Nombre AS [V_Person" +
                    "asGrupos.Nombre], \r\n            T.Apellido1 AS [V_PersonasGrupos.Apellido1], \r\n            T" +
                    ".Apellido2 AS [V_PersonasGrupos.Apellido2], \r\n            T.Tipo_identificacion AS [V_Per" +
                    "sonasGrupos.Tipo_identificacion], \r\n            T.Identificacion AS [V_PersonasGrupos.Iden" +
                    "tificacion], \r\n            T.Fecha_alta AS [V_PersonasGrupos.Fecha_alta], \r\n            T.Fecha" +
                    "_modificacion AS [V_PersonasGrupos.Fecha_modificacion], \r\n            T.Fecha_baja AS [V_P" +
                    "ersonasGrupos.Fecha_baja], \r\n            T.Fecha_nacimiento AS [V_PersonasGrupos.Fecha_n" +
                    "acimiento], \r\n            T.Estado_codigo AS [V_PersonasGrupos.Estado_codigo], \r\n            T" +
                    ".Cliente_generico_tpv AS [V_PersonasGrupos.Cliente_generico_tpv], \r\n            T.Estado" +
                    "_descripcion AS [V_PersonasGrupos.Estado_descripcion], \r\n            T.Estado_civil_codigo" +
                    " AS [V_PersonasGrupos.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [V_Perso" +
                    "nasGrupos.Estado_civil_desc], \r\n            T.Sexo_codigo AS [V_PersonasGrupos.Sexo_codigo" +
                    "], \r\n            T.Hijos AS [V_PersonasGrupos.Hijos], \r\n            T.Telefono_particula" +
                    "r AS [V_PersonasGrupos.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_PersonasG" +
                    "rupos.Telefono_trabajo], \r\n            T.Movil AS [V_PersonasGrupos.Movil], \r\n            T.Fax" +
                    " AS [V_PersonasGrupos.Fax], \r\n            T.Email1 AS [V_PersonasGrupos.Email1], \r\n            T.Em" +
                    "ail2 AS [V_PersonasGrupos.Email2], \r\n            T.Web AS [V_PersonasGrupos.Web], \r\n            T" +
                    ".Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter], \r\n            T.Cuenta_facebook AS [V_Pers" +
                    "onasGrupos.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [V_PersonasGrupos.Grupo_iv" +
                    "a_emitido], \r\n            T.Grupo_iva_recibido AS [V_PersonasGrupos.Grupo_iva_recibido], \r\n          " +
                    "  T.Notas AS [V_PersonasGrupos.Notas], \r\n            T.Cuenta_predeterminada AS [V_PersonasGru" +
                    "pos.Cuenta_predeterminada], \r\n            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], \r\n            T" +
                    ".Codigo_barras AS [V_PersonasGrupos.Codigo_barras], \r\n            T.Op_agricultura_eco AS [V_P" +
                    "ersonasGrupos.Op_agricultura_eco], \r\n            T.Divisa AS [V_PersonasGrupos.Divisa], \r\n        " +
                    "    T.Cuenta_contable_cliente AS [V_PersonasGrupos.Cuenta_contable_cliente], \r\n            " +
                    "T.Cuenta_contable_proveedor AS [V_PersonasGrupos.Cuenta_contable_proveedor], \r\n            T" +
                    ".Fk_cc_efectos_pendientes_proveedor AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedo" +
                    "r], \r\n            T.Fk_cc_efectos_pendientes_cliente AS [V_PersonasGrupos.Fk_cc_efecto" +
                    "s_pendientes_cliente], \r\n            T.Tarifa_habitual AS [V_PersonasGrupos.Tarifa_ha" +
                    "bitual], \r\n            T.Tags AS [V_PersonasGrupos.Tags], \r\n            T.Fk_grupo_cont_i" +
                    "ngresos AS [V_PersonasGrupos.Fk_grupo_cont_ingresos], \r\n            T.Fk_grupo_cont_gastos" +
                    " AS [V_PersonasGrupos.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago_cliente AS [V_" +
                    "PersonasGrupos.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago_proveedor AS [V_Pers" +
                    "onasGrupos.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_proveedor AS [V_PersonasGr" +
                    "upos.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente AS [V_PersonasGrupos.Nue" +
                    "stro_cod_cliente], \r\n            T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma], \r\n            " +
                    "T.Fk_incoterm AS [V_PersonasGrupos.Fk_incoterm], \r\n            T.Fk_representante1 AS [V_" +
                    "PersonasGrupos.Fk_representante1], \r\n            T.Fk_representante2 AS [V_PersonasGrupos" +
                    ".Fk_representante2], \r\n            T.Descuento_pp AS [V_PersonasGrupos.Descuento_pp], \r\n " +
                    "           T.Descuento_esp AS [V_PersonasGrupos.Descuento_esp], \r\n            T.Regimen_ss" +
                    "_codigo AS [V_PersonasGrupos.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [V_Persona" +
                    "sGrupos.Regimen_ss], \r\n            T.Tipo_facturacion AS [V_PersonasGrupos.Tipo_facturacio" +
                    "n], \r\n            T.Tipo_facturacion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], \r\n" +
                    "            T.Fk_transportista_habitual AS [V_PersonasGrupos.Fk_transportista_habitual]," +
                    " \r\n            T.Fk_portes AS [V_PersonasGrupos.Fk_portes], \r\n            T.Fk_grupo_dto_cl" +
                    "iente AS [V_PersonasGrupos.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor A" +
                    "S [V_PersonasGrupos.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [V_Persona" +
                    "sGrupos.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [V_PersonasGrupos.Dia_pago1], \r\n        " +
                    "    T.Codigo_externo AS [V_PersonasGrupos.Codigo_externo], \r\n            T.Dia_pago2 AS [V" +
                    "_PersonasGrupos.Dia_pago2], \r\n            T.Dia_pago3 AS [V_PersonasGrupos.Dia_pago3], \r\n" +
                    "            T.Codigo_socio_colaborador AS [V_PersonasGrupos.Codigo_socio_colaborador], " +
                    "\r\n            T.Fk_serie_liquidacion AS [V_PersonasGrupos.Fk_serie_liquidacion], \r\n     " +
                    "       T.Contador_facturas_liq AS [V_PersonasGrupos.Contador_facturas_liq], \r\n            T" +
                    ".Fk_cargo_habitual AS [V_PersonasGrupos.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF " +
                    "AS [V_PersonasGrupos.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [V_PersonasGrup" +
                    "os.Aplicacion_IRPF], \r\n            T.Admite_factura_electronica AS [V_PersonasGrupos.Admite" +
                    "_factura_electronica], \r\n            T.Correo_electronico_facturas AS [V_PersonasGrupos.Cor" +
                    "reo_electronico_facturas], \r\n            T.Ruta_transporte AS [V_PersonasGrupos.Ruta_trans" +
                    "porte], \r\n            T.Tarifa_tpv AS [V_PersonasGrupos.Tarifa_tpv], \r\n            T.Fk_c_c" +
                    "ontable_cliente_tpv AS [V_PersonasGrupos.Fk_c_contable_cliente_tpv], \r\n            T.Codig" +
                    "o_cliente_alralia AS [V_PersonasGrupos.Codigo_cliente_alralia], \r\n            T.Fk_banco_h" +
                    "abitual_cliente AS [V_PersonasGrupos.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_" +
                    "habitual_proveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor], \r\n            T.Num" +
                    "_carnet_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador], \r\n            T.Estado_tpv AS" +
                    " [V_PersonasGrupos.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [V_PersonasG" +
                    "rupos.Codigo_autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [V_Personas" +
                    "Grupos.Codigo_autorizacion_ria], \r\n            T.Id_agencia_aceite AS [V_PersonasGrupos.Id" +
                    "_agencia_aceite], \r\n            T.Albaran_valorado AS [V_PersonasGrupos.Albaran_valorado" +
                    "], \r\n            T.Codigo_mandato AS [V_PersonasGrupos.Codigo_mandato], \r\n            T.Fecha_" +
                    "mandato AS [V_PersonasGrupos.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [V_P" +
                    "ersonasGrupos.Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [V_PersonasG" +
                    "rupos.Fk_serie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [V_PersonasGrupos.Fk_seri" +
                    "e_ped_venta], \r\n            T.Fk_serie_alb_venta AS [V_PersonasGrupos.Fk_serie_alb_venta" +
                    "], \r\n            T.Fk_serie_ped_compra AS [V_PersonasGrupos.Fk_serie_ped_compra], \r\n    " +
                    "        T.Fk_serie_alb_compra AS [V_PersonasGrupos.Fk_serie_alb_compra], \r\n            T.F" +
                    "k_serie_fac_compra AS [V_PersonasGrupos.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoj" +
                    "a_carga AS [V_PersonasGrupos.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS [V" +
                    "_PersonasGrupos.Riesgo_concedido], \r\n            T.Permiso_access_olives AS [V_PersonasGrupos" +
                    ".Permiso_access_olives], \r\n            T.Usar_serie_habitual_factura_aut AS [V_Personas" +
                    "Grupos.Usar_serie_habitual_factura_aut], \r\n            T.Codigo_cyc AS [V_PersonasGrupos.C" +
                    "odigo_cyc], \r\n            T.Fk_tipo_cyc AS [V_PersonasGrupos.Fk_tipo_cyc], \r\n            T.D" +
                    "esc_tipo_cyc AS [V_PersonasGrupos.Desc_tipo_cyc], \r\n            T.Ped_compra_valorado AS [V" +
                    "_PersonasGrupos.Ped_compra_valorado], \r\n            T.No_mostrar_vencimientos AS [V_Person" +
                    "asGrupos.No_mostrar_vencimientos], \r\n            T.Ped_venta_valorado AS [V_PersonasGrupos.P" +
                    "ed_venta_valorado], \r\n            T.Iban_cliente AS [V_PersonasGrupos.Iban_cliente], \r\n          " +
                    "  T.Tipo_impresion_documentos AS [V_PersonasGrupos.Tipo_impresion_documentos], \r\n          " +
                    "  T.Mostrar_dir_fiscal_facturas AS [V_PersonasGrupos.Mostrar_dir_fiscal_facturas], \r\n         " +
                    "   T.Codigo_secundario AS [V_PersonasGrupos.Codigo_secundario], \r\n            T.Represent" +
                    "ante1_nombre AS [V_PersonasGrupos.Representante1_nombre], \r\n            T.Representante2" +
                    "_nombre AS [V_PersonasGrupos.Representante2_nombre], \r\n            T.Env_codigo AS [V_Person" +
                    "asGrupos.Env_codigo], \r\n            T.Env_via_publica AS [V_PersonasGrupos.Env_via_publica" +
                    "], \r\n            T.Env_descripcion AS [V_PersonasGrupos.Env_descripcion], \r\n            T.Env" +
                    "_direccion AS [V_PersonasGrupos.Env_direccion], \r\n            T.Env_numero AS [V_Personas" +
                    "Grupos.Env_numero], \r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso], \r\n            T.Env" +
                    "_puerta AS [V_PersonasGrupos.Env_puerta], \r\n            T.Env_municipio AS [V_PersonasGrup" +
                    "os.Env_municipio], \r\n            T.Env_codigo_postal AS [V_PersonasGrupos.Env_codigo_postal]," +
                    " \r\n            T.Env_comarca AS [V_PersonasGrupos.Env_comarca], \r\n            T.Env_provincia" +
                    " AS [V_PersonasGrupos.Env_provincia], \r\n            T.Fis_via_publica AS [V_PersonasGrupos" +
                    ".Fis_via_publica], \r\n            T.Fis_descripcion AS [V_PersonasGrupos.Fis_descripcion], " +
                    "\r\n            T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], \r\n            T.Fis_direccion AS" +
                    " [V_PersonasGrupos.Fis_direccion], \r\n            T.Fis_numero AS [V_PersonasGrupos.Fis_numero]" +
                    ", \r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_piso], \r\n            T.Fis_puerta AS [V_Per" +
                    "sonasGrupos.Fis_puerta], \r\n            T.Fis_municipio AS [V_PersonasGrupos.Fis_municipio], \r\n      " +
                    "      T.Fis_codigo_postal AS [V_PersonasGrupos.Fis_codigo_postal], \r\n            T.Fis_com" +
                    "arca AS [V_PersonasGrupos.Fis_comarca], \r\n            T.Fis_provincia AS [V_PersonasGrupos.F" +
                    "is_provincia], \r\n            T.Fis_pais AS [V_PersonasGrupos.Fis_pais], \r\n            T.Fis_p" +
                    "ais_iso2 AS [V_PersonasGrupos.Fis_pais_iso2], \r\n            T.Iniciales AS [V_PersonasGrupos" +
                    ".Iniciales], \r\n            T.Codigo_bh_cliente AS [V_PersonasGrupos.Codigo_bh_cliente], \r\n    " +
                    "        T.Entidad_bh_cliente AS [V_PersonasGrupos.Entidad_bh_cliente], \r\n            T.Desc_entida" +
                    "d_bh_cliente AS [V_PersonasGrupos.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh" +
                    "_cliente AS [V_PersonasGrupos.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_docume" +
                    "ntos AS [V_PersonasGrupos.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_docume" +
                    "ntos] AS [V_PersonasGrupos.Mostrar_añada_documentos], \r\n            T.Dni_propietario_carne" +
                    "t_aplicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_" +
                    "caducidad_carnet_aplicador AS [V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], \r\n       " +
                    "     T.No_incluir_tesoreria AS [V_PersonasGrupos.No_incluir_tesoreria], \r\n            T.Cl" +
                    "iente_interno AS [V_PersonasGrupos.Cliente_interno], \r\n            T.Idioma_reportes AS [V" +
                    "_PersonasGrupos.Idioma_reportes], \r\n            T.Usuario AS [V_PersonasGrupos.Usuario], " +
                    "\r\n            T.Fk_operario AS [V_PersonasGrupos.Fk_operario], \r\n            T.NombreOperario" +
                    " AS [V_PersonasGrupos.NombreOperario], \r\n            T.IdOperario AS [V_PersonasGrupos.IdOpe" +
                    "rario], \r\n            T.Cuenta_contable_ventas AS [V_PersonasGrupos.Cuenta_contable_vent" +
                    "as], \r\n            T.Cuenta_contable_compras AS [V_PersonasGrupos.Cuenta_contable_compras" +
                    "], \r\n            T.Entidad AS [V_PersonasGrupos.Entidad], \r\n            T.SSCC_propio_cl" +
                    "iente AS [V_PersonasGrupos.SSCC_propio_cliente], \r\n            T.ventas_habitual_emcs AS" +
                    " [V_PersonasGrupos.ventas_habitual_emcs], \r\n            T.Iva_criterio_caja AS [V_Personas" +
                    "Grupos.Iva_criterio_caja], \r\n            T.No_mostrar_lotes AS [V_PersonasGrupos.No_mostrar" +
                    "_lotes], \r\n            T.Ultimo_num_autofactura AS [V_PersonasGrupos.Ultimo_num_autofac" +
                    "tura], \r\n            T.Forma_pago_TPV AS [V_PersonasGrupos.Forma_pago_TPV], \r\n            T.F" +
                    "k_cc_retencion_desp_imp AS [V_PersonasGrupos.Fk_cc_retencion_desp_imp], \r\n            T.Fk_iva" +
                    "_forzado AS [V_PersonasGrupos.Fk_iva_forzado], \r\n            T.Forzar_iva AS [V_PersonasGrupo" +
                    "s.Forzar_iva], \r\n            T.Fk_pais AS [V_PersonasGrupos.Fk_pais], \r\n            T.Fis_tele" +
                    "fono AS [V_PersonasGrupos.Fis_telefono], \r\n            T.GruposPersona AS [V_PersonasGrupos.G" +
                    "ruposPersona], \r\n            T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona]," +
                    " \r\n            T.Tipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_comp" +
                    "ras], \r\n            T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_facturacion" +
                    "_compras_desc], \r\n            T.Arquitecto AS [V_PersonasGrupos.Arquitecto], \r\n            T.Cons" +
                    "tructor AS [V_PersonasGrupos.Constructor], \r\n            T.Distribuidor AS [V_PersonasGru" +
                    "pos.Distribuidor], \r\n            T.Promotor AS [V_PersonasGrupos.Promotor], \r\n            T.Inte" +
                    "riorista AS [V_PersonasGrupos.Interiorista], \r\n            T.Clasificacion AS [V_PersonasG" +
                    "rupos.Clasificacion], \r\n            T.rpt_etiqueta_palet AS [V_PersonasGrupos.rpt_etiqueta" +
                    "_palet], \r\n            T.Serie_su_factura AS [V_PersonasGrupos.Serie_su_factura], \r\n          " +
                    "  T.Ult_num_su_factura AS [V_PersonasGrupos.Ult_num_su_factura], \r\n            T.Tarifa_auto" +
                    "consumo AS [V_PersonasGrupos.Tarifa_autoconsumo], \r\n            T.DescTipoPersona AS [V_Pers" +
                    "onasGrupos.DescTipoPersona], \r\n            T.Fk_tipo_persona AS [V_PersonasGrupos.Fk_tipo_p" +
                    "ersona], \r\n            T.Dias_periodicidad_pedidos AS [V_PersonasGrupos.Dias_periodicidad_pedidos]," +
                    " \r\n            T.Desc_pais AS [V_PersonasGrupos.Desc_pais], \r\n            T.Safata AS [V_Personas" +
                    "Grupos.Safata], \r\n            T.Fecha_cyc_ult_modif AS [V_PersonasGrupos.Fecha_cyc_ult_modif]," +
                    " \r\n            T.Latitud AS [V_PersonasGrupos.Latitud], \r\n            T.Longitud AS [V_Pers" +
                    "onasGrupos.Longitud], \r\n            T.Descuento_pp_prov AS [V_PersonasGrupos.Descuento_pp" +
                    "_prov], \r\n            T.Descuento_esp_prov AS [V_PersonasGrupos.Descuento_esp_prov], \r\n     " +
                    "       T.Mostrar_fecha_cad_documentos AS [V_PersonasGrupos.Mostrar_fecha_cad_documentos], \r\n       " +
                    "     T.Nombre_rep_legal AS [V_PersonasGrupos.Nombre_rep_legal], \r\n            T.Nif_rep_legal AS [" +
                    "V_PersonasGrupos.Nif_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [V_PersonasGrupos" +
                    ".Ult_fecha_firma_LOPD], \r\n            T.Dias_cierre_semanal AS [V_PersonasGrupos.Dias_cierre_s" +
                    "emanal], \r\n            T.Dia_preferente_visita_comercial AS [V_PersonasGrupos.Dia_preferent" +
                    "e_visita_comercial], \r\n            T.Hora_preferente_visita_comercial_1 AS [V_PersonasGrupos" +
                    ".Hora_preferente_visita_comercial_1], \r\n            T.Hora_preferente_visita_comercial_2 AS" +
                    " [V_PersonasGrupos.Hora_preferente_visita_comercial_2], \r\n            T.Ampliacion_horario" +
                    "_visita_comercial AS [V_PersonasGrupos.Ampliacion_horario_visita_comercial], \r\n            T." +
                    "Frecuencia_preferente_visita_comercial AS [V_PersonasGrupos.Frecuencia_preferente_visita_comercial" +
                    "], \r\n            T.Comentarios_visita_comercial AS [V_PersonasGrupos.Comentarios_visita_comer" +
                    "cial], \r\n            T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa], \r\n            T.Mod_190_c" +
                    "lave_percepcion AS [V_PersonasGrupos.Mod_190_clave_percepcion], \r\n            T.Mod_190_subcl" +
                    "ave_percepcion AS [V_PersonasGrupos.Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_co" +
                    "mision_cliente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comis" +
                    "ion_proveedor AS [V_PersonasGrupos.Fk_grupo_comision_proveedor], \r\n            T.No_confidenci" +
                    "al AS [V_PersonasGrupos.No_confidencial], \r\n            T.Dias_entrega_ped_compra AS [V_Perso" +
                    "nasGrupos.Dias_entrega_ped_compra], \r\n            T.Fis_fk_municipio AS [V_PersonasGrupos.Fis_fk_" +
                    "municipio], \r\n            T.Apellido1_rep_legal AS [V_PersonasGrupos.Apellido1_rep_legal], \r\n        " +
                    "    T.Apellido2_rep_legal AS [V_PersonasGrupos.Apellido2_rep_legal], \r\n            T.Sexo_" +
                    "rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], \r\n            T.Emcs_idioma AS [V_PersonasGr" +
                    "upos.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [V_PersonasGrupos.Emcs_Tipo_emcs], \r\n   " +
                    "         T.Emcs_tipo_destino_interno AS [V_PersonasGrupos.Emcs_tipo_destino_interno], \r\n      " +
                    "      T.Emcs_tipo_destino_intra AS [V_PersonasGrupos.Emcs_tipo_destino_intra], \r\n            T" +
                    ".Codigo_plant_precios_cosecha AS [V_PersonasGrupos.Codigo_plant_precios_cosecha], \r\n            T" +
                    ".Dia_pago_prov1 AS [V_PersonasGrupos.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [V_Pe" +
                    "rsonasGrupos.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [V_PersonasGrupos.Dia_pago_prov3]" +
                    ", \r\n            T.Generar_edi_hoja_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], \r\n   " +
                    "         T.Codigo_ropo AS [V_PersonasGrupos.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet" +
                    " AS [V_PersonasGrupos.Tipo_etiqueta_palet], \r\n            T.Usuario_intranet AS [V_PersonasG" +
                    "rupos.Usuario_intranet], \r\n            T.Fk_contacto_admin AS [V_PersonasGrupos.Fk_contacto_adm" +
                    "in], \r\n            T.Nombre_contacto_admin AS [V_PersonasGrupos.Nombre_contacto_admin], \r\n         " +
                    "   T.Desc_portes AS [V_PersonasGrupos.Desc_portes], \r\n            T.Elaborador AS [V_PersonasG" +
                    "rupos.Elaborador], \r\n            T.Envasador AS [V_PersonasGrupos.Envasador], \r\n            T.Comercializa" +
                    "dor AS [V_PersonasGrupos.Comercializador], \r\n            T.Fecha_modificacion_web AS [V_Personas" +
                    "Grupos.Fecha_modificacion_web], \r\n            T.Registro_sanitario AS [V_PersonasGrupos.Registro_" +
                    "sanitario], \r\n            T.Certificador AS [V_PersonasGrupos.Certificador], \r\n            T.En" +
                    "tidad_certificadora AS [V_PersonasGrupos.Entidad_certificadora], \r\n            T.Info_releva" +
                    "nte_produccion AS [V_PersonasGrupos.Info_relevante_produccion], \r\n            T.Nombre_eti" +
                    "queta_caja AS [V_PersonasGrupos.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_caja_" +
                    "clarisoft AS [V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_eti" +
                    "queta_palet AS [V_PersonasGrupos.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_pal" +
                    "et_clarisoft AS [V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], \r\n            T.Dtos_mone" +
                    "dero AS [V_PersonasGrupos.Dtos_monedero], \r\n            T.Fecha_cad_op_agri_eco AS [V_Perso" +
                    "nasGrupos.Fecha_cad_op_agri_eco], \r\n            True AS _from0\r\n        FROM AgrocoopModelS" +
                    "toreContainer.V_PersonasGrupos AS T\r\n    ) AS T1");
            // The dotted key names the conceptual entity set that this view fills, while the FROM
            // clause above names the store-side set. Both names must stay in step with the model's
            // mapping when either side is renamed. ToString turns the builder's single appended
            // text into the returned value.
            return new KeyValuePair<string, string>("Entities.V_PersonasGrupos", builder.ToString());
        }
    }
}
