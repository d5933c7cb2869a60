/*
 * Builds the pre-generated Entity SQL view for the store entity set V_PersonasGrupos, which lets
 * the mapping layer use fixed query text instead of producing it when the model loads. The view
 * reads the conceptual entity set Entities.V_PersonasGrupos and copies each property into a
 * same-named store property. It has no filter, join or computed value. The work happens in two
 * steps. An inner SELECT renames every source property to a dotted alias. An outer SELECT VALUE
 * then passes those aliases, in order, to the store type's constructor. The method keeps no state
 * and builds a new string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Pre-built views for EDM entity sets and association sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair of the store extent name and the full view text. It appends the outer
        /// projection first and the inner subquery second. It then joins them with one ToString
        /// call. Neither append is valid Entity SQL alone, so the two must stay in this order. A
        /// column added to the store type needs two edits: a constructor argument in the first
        /// append, and a matching alias in the second.
        /// </summary>
        private KeyValuePair<string, string> GetView1140()
        {
            // 28439 is only the builder's starting capacity. Appending past it makes the
            // StringBuilder grow, so adding or removing columns changes no result. The number can
            // stay as it is even when the text length changes.
            System.Text.StringBuilder bld = new System.Text.StringBuilder(28439);
            // This first append opens the outer Entity SQL projection. SELECT VALUE builds one
            // instance of the store type SolrelorModel.Store.V_PersonasGrupos per row, passing each
            // T1 column as a constructor argument. Those arguments are positional, so their order
            // must follow the property order of that store type exactly. Swapping two lines here
            // binds a value to the wrong property rather than failing, as long as the types still
            // line up. Every name in the form T1.[V_PersonasGrupos.X] must also appear as an alias
            // in the inner SELECT appended next, or the query fails to compile when the view is
            // loaded. The text ends with "FROM ( SELECT " and no closing parenthesis, so it is not
            // valid on its own. It only becomes a whole query once the second append adds the
            // column list and the ") AS T1" alias.
            bld.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        " +
                     "[SolrelorModel.Store.V_PersonasGrupos](" +
                     "T1.[V_PersonasGrupos.Codigo_grupo], " +
                     "T1.[V_PersonasGrupos.Desc_grupo], " +
                     "T1.[V_PersonasGrupos.Codigo], " +
                     "T1.[V_PersonasGrupos.NombreCompleto], " +
                     "T1.[V_PersonasGrupos.Razon_social], " +
                     "T1.[V_PersonasGrupos.Persona_juridica], " +
                     "T1.[V_PersonasGrupos.Socio], " +
                     "T1.[V_PersonasGrupos.Tercero], " +
                     "T1.[V_PersonasGrupos.Cliente], " +
                     "T1.[V_PersonasGrupos.Proveedor], " +
                     "T1.[V_PersonasGrupos.Es_acreedor], " +
                     "T1.[V_PersonasGrupos.Transportista], " +
                     "T1.[V_PersonasGrupos.Representante], " +
                     "T1.[V_PersonasGrupos.Cliente_seccion_credito], " +
                     "T1.[V_PersonasGrupos.Safata], " +
                     "T1.[V_PersonasGrupos.Nombre], " +
                     "T1.[V_PersonasGrupos.Apellido1], " +
                     "T1.[V_PersonasGrupos.Apellido2], " +
                     "T1.[V_PersonasGrupos.Tipo_identificacion], " +
                     "T1.[V_PersonasGrupos.Identificacion], " +
                     "T1.[V_PersonasGrupos.Fecha_alta], " +
                     "T1.[V_PersonasGrupos.Fecha_modificacion], " +
                     "T1.[V_PersonasGrupos.Fecha_baja], " +
                     "T1.[V_PersonasGrupos.Fecha_nacimiento], " +
                     "T1.[V_PersonasGrupos.Estado_codigo], " +
                     "T1.[V_PersonasGrupos.Cliente_generico_tpv], " +
                     "T1.[V_PersonasGrupos.Estado_descripcion], " +
                     "T1.[V_PersonasGrupos.Estado_civil_codigo], " +
                     "T1.[V_PersonasGrupos.Estado_civil_desc], " +
                     "T1.[V_PersonasGrupos.Sexo_codigo], " +
                     "T1.[V_PersonasGrupos.Hijos], " +
                     "T1.[V_PersonasGrupos.Telefono_particular], " +
                     "T1.[V_PersonasGrupos.Telefono_trabajo], " +
                     "T1.[V_PersonasGrupos.Movil], " +
                     "T1.[V_PersonasGrupos.Fax], " +
                     "T1.[V_PersonasGrupos.Email1], " +
                     "T1.[V_PersonasGrupos.Email2], " +
                     "T1.[V_PersonasGrupos.Web], " +
                     "T1.[V_PersonasGrupos.Cuenta_twitter], " +
                     "T1.[V_PersonasGrupos.Cuenta_facebook], " +
                     "T1.[V_PersonasGrupos.Grupo_iva_emitido], " +
                     "T1.[V_PersonasGrupos.Grupo_iva_recibido], " +
                     "T1.[V_PersonasGrupos.Notas], " +
                     "T1.[V_PersonasGrupos.Cuenta_predeterminada], " +
                     "T1.[V_PersonasGrupos.Bloqueo], " +
                     "T1.[V_PersonasGrupos.Codigo_barras], " +
                     "T1.[V_PersonasGrupos.Op_agricultura_eco], " +
                     "T1.[V_PersonasGrupos.Divisa], " +
                     "T1.[V_PersonasGrupos.Cuenta_contable_cliente], " +
                     "T1.[V_PersonasGrupos.Cuenta_contable_proveedor], " +
                     "T1.[V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], " +
                     "T1.[V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente], " +
                     "T1.[V_PersonasGrupos.Tarifa_habitual], " +
                     "T1.[V_PersonasGrupos.Tags], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_cont_ingresos], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_cont_gastos], " +
                     "T1.[V_PersonasGrupos.Fk_forma_pago_cliente], " +
                     "T1.[V_PersonasGrupos.Fk_forma_pago_proveedor], " +
                     "T1.[V_PersonasGrupos.Nuestro_cod_proveedor], " +
                     "T1.[V_PersonasGrupos.Nuestro_cod_cliente], " +
                     "T1.[V_PersonasGrupos.Fk_idioma], " +
                     "T1.[V_PersonasGrupos.Fk_incoterm], " +
                     "T1.[V_PersonasGrupos.Fk_representante1], " +
                     "T1.[V_PersonasGrupos.Fk_representante2], " +
                     "T1.[V_PersonasGrupos.Descuento_pp], " +
                     "T1.[V_PersonasGrupos.Descuento_esp], " +
                     "T1.[V_PersonasGrupos.Regimen_ss_codigo], " +
                     "T1.[V_PersonasGrupos.Regimen_ss], " +
                     "T1.[V_PersonasGrupos.Tipo_facturacion], " +
                     "T1.[V_PersonasGrupos.Tipo_facturacion_desc], " +
                     "T1.[V_PersonasGrupos.Tipo_facturacion_compras], " +
                     "T1.[V_PersonasGrupos.Tipo_facturacion_compras_desc], " +
                     "T1.[V_PersonasGrupos.Fk_transportista_habitual], " +
                     "T1.[V_PersonasGrupos.Fk_portes], " +
                     "T1.[V_PersonasGrupos.Desc_portes], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_dto_cliente], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_dto_proveedor], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_persona], " +
                     "T1.[V_PersonasGrupos.Dia_pago1], " +
                     "T1.[V_PersonasGrupos.Codigo_externo], " +
                     "T1.[V_PersonasGrupos.Dia_pago2], " +
                     "T1.[V_PersonasGrupos.Dia_pago3], " +
                     "T1.[V_PersonasGrupos.Dia_pago_prov1], " +
                     "T1.[V_PersonasGrupos.Dia_pago_prov2], " +
                     "T1.[V_PersonasGrupos.Dia_pago_prov3], " +
                     "T1.[V_PersonasGrupos.Codigo_socio_colaborador], " +
                     "T1.[V_PersonasGrupos.Fk_serie_liquidacion], " +
                     "T1.[V_PersonasGrupos.Contador_facturas_liq], " +
                     "T1.[V_PersonasGrupos.Fk_cargo_habitual], " +
                     "T1.[V_PersonasGrupos.Porcentaje_IRPF], " +
                     "T1.[V_PersonasGrupos.Aplicacion_IRPF], " +
                     "T1.[V_PersonasGrupos.Admite_factura_electronica], " +
                     "T1.[V_PersonasGrupos.Correo_electronico_facturas], " +
                     "T1.[V_PersonasGrupos.Ruta_transporte], " +
                     "T1.[V_PersonasGrupos.Tarifa_tpv], " +
                     "T1.[V_PersonasGrupos.Fk_c_contable_cliente_tpv], " +
                     "T1.[V_PersonasGrupos.Codigo_cliente_alralia], " +
                     "T1.[V_PersonasGrupos.Fk_banco_habitual_cliente], " +
                     "T1.[V_PersonasGrupos.Fk_banco_habitual_proveedor], " +
                     "T1.[V_PersonasGrupos.Num_carnet_aplicador], " +
                     "T1.[V_PersonasGrupos.Codigo_ropo], " +
                     "T1.[V_PersonasGrupos.Estado_tpv], " +
                     "T1.[V_PersonasGrupos.Codigo_autorizacion_eco], " +
                     "T1.[V_PersonasGrupos.Codigo_autorizacion_ria], " +
                     "T1.[V_PersonasGrupos.Id_agencia_aceite], " +
                     "T1.[V_PersonasGrupos.Albaran_valorado], " +
                     "T1.[V_PersonasGrupos.Codigo_mandato], " +
                     "T1.[V_PersonasGrupos.Fecha_mandato], " +
                     "T1.[V_PersonasGrupos.Fk_serie_fac_venta], " +
                     "T1.[V_PersonasGrupos.Fk_serie_pres_venta], " +
                     "T1.[V_PersonasGrupos.Fk_serie_ped_venta], " +
                     "T1.[V_PersonasGrupos.Fk_serie_alb_venta], " +
                     "T1.[V_PersonasGrupos.Fk_serie_ped_compra], " +
                     "T1.[V_PersonasGrupos.Fk_serie_alb_compra], " +
                     "T1.[V_PersonasGrupos.Fk_serie_fac_compra], " +
                     "T1.[V_PersonasGrupos.Fk_serie_hoja_carga], " +
                     "T1.[V_PersonasGrupos.Riesgo_concedido], " +
                     "T1.[V_PersonasGrupos.Permiso_access_olives], " +
                     "T1.[V_PersonasGrupos.Usar_serie_habitual_factura_aut], " +
                     "T1.[V_PersonasGrupos.Codigo_cyc], " +
                     "T1.[V_PersonasGrupos.Fk_tipo_cyc], " +
                     "T1.[V_PersonasGrupos.Desc_tipo_cyc], " +
                     "T1.[V_PersonasGrupos.Ped_compra_valorado], " +
                     "T1.[V_PersonasGrupos.No_mostrar_vencimientos], " +
                     "T1.[V_PersonasGrupos.Ped_venta_valorado], " +
                     "T1.[V_PersonasGrupos.Iban_cliente], " +
                     "T1.[V_PersonasGrupos.Tipo_impresion_documentos], " +
                     "T1.[V_PersonasGrupos.Mostrar_dir_fiscal_facturas], " +
                     "T1.[V_PersonasGrupos.Codigo_secundario], " +
                     "T1.[V_PersonasGrupos.Representante1_nombre], " +
                     "T1.[V_PersonasGrupos.Representante2_nombre], " +
                     "T1.[V_PersonasGrupos.Env_codigo], " +
                     "T1.[V_PersonasGrupos.Env_via_publica], " +
                     "T1.[V_PersonasGrupos.Env_descripcion], " +
                     "T1.[V_PersonasGrupos.Env_direccion], " +
                     "T1.[V_PersonasGrupos.Env_numero], " +
                     "T1.[V_PersonasGrupos.Env_piso], " +
                     "T1.[V_PersonasGrupos.Env_puerta], " +
                     "T1.[V_PersonasGrupos.Env_municipio], " +
                     "T1.[V_PersonasGrupos.Env_codigo_postal], " +
                     "T1.[V_PersonasGrupos.Env_comarca], " +
                     "T1.[V_PersonasGrupos.Env_provincia], " +
                     "T1.[V_PersonasGrupos.Fis_via_publica], " +
                     "T1.[V_PersonasGrupos.Fis_descripcion], " +
                     "T1.[V_PersonasGrupos.Fis_codigo], " +
                     "T1.[V_PersonasGrupos.Fis_direccion], " +
                     "T1.[V_PersonasGrupos.Fis_numero], " +
                     "T1.[V_PersonasGrupos.Fis_piso], " +
                     "T1.[V_PersonasGrupos.Fis_puerta], " +
                     "T1.[V_PersonasGrupos.Fis_municipio], " +
                     "T1.[V_PersonasGrupos.Fis_codigo_postal], " +
                     "T1.[V_PersonasGrupos.Fis_comarca], " +
                     "T1.[V_PersonasGrupos.Fis_provincia], " +
                     "T1.[V_PersonasGrupos.Fis_pais], " +
                     "T1.[V_PersonasGrupos.Fis_pais_iso2], " +
                     "T1.[V_PersonasGrupos.Iniciales], " +
                     "T1.[V_PersonasGrupos.Codigo_bh_cliente], " +
                     "T1.[V_PersonasGrupos.Entidad_bh_cliente], " +
                     "T1.[V_PersonasGrupos.Desc_entidad_bh_cliente], " +
                     "T1.[V_PersonasGrupos.Dir_entidad_bh_cliente], " +
                     "T1.[V_PersonasGrupos.Mostrar_grado_documentos], " +
                     "T1.[V_PersonasGrupos.Mostrar_añada_documentos], " +
                     "T1.[V_PersonasGrupos.Mostrar_fecha_cad_documentos], " +
                     "T1.[V_PersonasGrupos.Dni_propietario_carnet_aplicador], " +
                     "T1.[V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], " +
                     "T1.[V_PersonasGrupos.No_incluir_tesoreria], " +
                     "T1.[V_PersonasGrupos.Cliente_interno], " +
                     "T1.[V_PersonasGrupos.Idioma_reportes], " +
                     "T1.[V_PersonasGrupos.Usuario], " +
                     "T1.[V_PersonasGrupos.Fk_operario], " +
                     "T1.[V_PersonasGrupos.NombreOperario], " +
                     "T1.[V_PersonasGrupos.IdOperario], " +
                     "T1.[V_PersonasGrupos.Cuenta_contable_ventas], " +
                     "T1.[V_PersonasGrupos.Cuenta_contable_compras], " +
                     "T1.[V_PersonasGrupos.Entidad], " +
                     "T1.[V_PersonasGrupos.SSCC_propio_cliente], " +
                     "T1.[V_PersonasGrupos.ventas_habitual_emcs], " +
                     "T1.[V_PersonasGrupos.Iva_criterio_caja], " +
                     "T1.[V_PersonasGrupos.No_mostrar_lotes], " +
                     "T1.[V_PersonasGrupos.Ultimo_num_autofactura], " +
                     "T1.[V_PersonasGrupos.Forma_pago_TPV], " +
                     "T1.[V_PersonasGrupos.Fk_cc_retencion_desp_imp], " +
                     "T1.[V_PersonasGrupos.Fk_iva_forzado], " +
                     "T1.[V_PersonasGrupos.Forzar_iva], " +
                     "T1.[V_PersonasGrupos.Fk_pais], " +
                     "T1.[V_PersonasGrupos.Desc_pais], " +
                     "T1.[V_PersonasGrupos.Fis_telefono], " +
                     "T1.[V_PersonasGrupos.Arquitecto], " +
                     "T1.[V_PersonasGrupos.rpt_etiqueta_palet], " +
                     "T1.[V_PersonasGrupos.Constructor], " +
                     "T1.[V_PersonasGrupos.Distribuidor], " +
                     "T1.[V_PersonasGrupos.Promotor], " +
                     "T1.[V_PersonasGrupos.Interiorista], " +
                     "T1.[V_PersonasGrupos.Serie_su_factura], " +
                     "T1.[V_PersonasGrupos.Ult_num_su_factura], " +
                     "T1.[V_PersonasGrupos.Tarifa_autoconsumo], " +
                     "T1.[V_PersonasGrupos.DescTipoPersona], " +
                     "T1.[V_PersonasGrupos.Fk_tipo_persona], " +
                     "T1.[V_PersonasGrupos.Dias_periodicidad_pedidos], " +
                     "T1.[V_PersonasGrupos.Fecha_cyc_ult_modif], " +
                     "T1.[V_PersonasGrupos.Latitud], " +
                     "T1.[V_PersonasGrupos.Longitud], " +
                     "T1.[V_PersonasGrupos.Descuento_pp_prov], " +
                     "T1.[V_PersonasGrupos.Descuento_esp_prov], " +
                     "T1.[V_PersonasGrupos.Nombre_rep_legal], " +
                     "T1.[V_PersonasGrupos.Nif_rep_legal], " +
                     "T1.[V_PersonasGrupos.Apellido1_rep_legal], " +
                     "T1.[V_PersonasGrupos.Apellido2_rep_legal], " +
                     "T1.[V_PersonasGrupos.Sexo_rep_legal], " +
                     "T1.[V_PersonasGrupos.Ult_fecha_firma_LOPD], " +
                     "T1.[V_PersonasGrupos.Fk_empresa], " +
                     "T1.[V_PersonasGrupos.Mod_190_clave_percepcion], " +
                     "T1.[V_PersonasGrupos.Mod_190_subclave_percepcion], " +
                     "T1.[V_PersonasGrupos.Fis_fk_municipio], " +
                     "T1.[V_PersonasGrupos.Dias_cierre_semanal], " +
                     "T1.[V_PersonasGrupos.Dia_preferente_visita_comercial], " +
                     "T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_1], " +
                     "T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_2], " +
                     "T1.[V_PersonasGrupos.Ampliacion_horario_visita_comercial], " +
                     "T1.[V_PersonasGrupos.Frecuencia_preferente_visita_comercial], " +
                     "T1.[V_PersonasGrupos.Comentarios_visita_comercial], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_comision_cliente], " +
                     "T1.[V_PersonasGrupos.Fk_grupo_comision_proveedor], " +
                     "T1.[V_PersonasGrupos.Dias_entrega_ped_compra], " +
                     "T1.[V_PersonasGrupos.Codigo_plant_precios_cosecha], " +
                     "T1.[V_PersonasGrupos.Tipo_etiqueta_palet], " +
                     "T1.[V_PersonasGrupos.Emcs_idioma], " +
                     "T1.[V_PersonasGrupos.Emcs_Tipo_emcs], " +
                     "T1.[V_PersonasGrupos.Emcs_tipo_destino_interno], " +
                     "T1.[V_PersonasGrupos.Emcs_tipo_destino_intra], " +
                     "T1.[V_PersonasGrupos.Usuario_intranet], " +
                     "T1.[V_PersonasGrupos.Fk_contacto_admin], " +
                     "T1.[V_PersonasGrupos.Nombre_contacto_admin], " +
                     "T1.[V_PersonasGrupos.Elaborador], " +
                     "T1.[V_PersonasGrupos.Envasador], " +
                     "T1.[V_PersonasGrupos.Comercializador], " +
                     "T1.[V_PersonasGrupos.Fecha_modificacion_web], " +
                     "T1.[V_PersonasGrupos.Registro_sanitario], " +
                     "T1.[V_PersonasGrupos.Certificador], " +
                     "T1.[V_PersonasGrupos.Entidad_certificadora], " +
                     "T1.[V_PersonasGrupos.Info_relevante_produccion], " +
                     "T1.[V_PersonasGrupos.Nombre_etiqueta_caja], " +
                     "T1.[V_PersonasGrupos.Clasificacion], " +
                     "T1.[V_PersonasGrupos.GruposPersona], " +
                     "T1.[V_PersonasGrupos.NombresGruposPersona], " +
                     "T1.[V_PersonasGrupos.No_confidencial], " +
                     "T1.[V_PersonasGrupos.Generar_edi_hoja_carga])\r\n    FROM (\r\n        SELECT ");
            // Finishes the subquery that the first append opened. Each line reads one property of
            // T and renames it to [V_PersonasGrupos.X]. The brackets make the dotted alias a
            // single identifier, so the outer T1.[V_PersonasGrupos.X] references resolve by name.
            // The outer query binds by alias, not by position, so this list's order does not
            // decide which value goes to which constructor argument. The alias text must still
            // match character for character, including the ñ in Mostrar_añada_documentos, which is
            // the only source name written in brackets. The extra column _from0 is the constant
            // True, and no T1 argument reads it. With no WHERE clause, every row of
            // Entities.V_PersonasGrupos yields one V_PersonasGrupos row. The text ends with ") AS
            // T1", which closes the parenthesis left open after FROM and names the alias the outer
            // query reads.
            bld.Append("\r\n            T.Codigo_grupo AS [V_PersonasGrupos.Codigo_grupo], " +
                     "\r\n            T.Desc_grupo AS [V_PersonasGrupos.Desc_grupo], " +
                     "\r\n            T.Codigo AS [V_PersonasGrupos.Codigo], " +
                     "\r\n            T.NombreCompleto AS [V_PersonasGrupos.NombreCompleto], " +
                     "\r\n            T.Razon_social AS [V_PersonasGrupos.Razon_social], " +
                     "\r\n            T.Persona_juridica AS [V_PersonasGrupos.Persona_juridica], " +
                     "\r\n            T.Socio AS [V_PersonasGrupos.Socio], " +
                     "\r\n            T.Tercero AS [V_PersonasGrupos.Tercero], " +
                     "\r\n            T.Cliente AS [V_PersonasGrupos.Cliente], " +
                     "\r\n            T.Proveedor AS [V_PersonasGrupos.Proveedor], " +
                     "\r\n            T.Es_acreedor AS [V_PersonasGrupos.Es_acreedor], " +
                     "\r\n            T.Transportista AS [V_PersonasGrupos.Transportista], " +
                     "\r\n            T.Representante AS [V_PersonasGrupos.Representante], " +
                     "\r\n            T.Cliente_seccion_credito AS [V_PersonasGrupos.Cliente_seccion_credito], " +
                     "\r\n            T.Safata AS [V_PersonasGrupos.Safata], " +
                     "\r\n            T.Nombre AS [V_PersonasGrupos.Nombre], " +
                     "\r\n            T.Apellido1 AS [V_PersonasGrupos.Apellido1], " +
                     "\r\n            T.Apellido2 AS [V_PersonasGrupos.Apellido2], " +
                     "\r\n            T.Tipo_identificacion AS [V_PersonasGrupos.Tipo_identificacion], " +
                     "\r\n            T.Identificacion AS [V_PersonasGrupos.Identificacion], " +
                     "\r\n            T.Fecha_alta AS [V_PersonasGrupos.Fecha_alta], " +
                     "\r\n            T.Fecha_modificacion AS [V_PersonasGrupos.Fecha_modificacion], " +
                     "\r\n            T.Fecha_baja AS [V_PersonasGrupos.Fecha_baja], " +
                     "\r\n            T.Fecha_nacimiento AS [V_PersonasGrupos.Fecha_nacimiento], " +
                     "\r\n            T.Estado_codigo AS [V_PersonasGrupos.Estado_codigo], " +
                     "\r\n            T.Cliente_generico_tpv AS [V_PersonasGrupos.Cliente_generico_tpv], " +
                     "\r\n            T.Estado_descripcion AS [V_PersonasGrupos.Estado_descripcion], " +
                     "\r\n            T.Estado_civil_codigo AS [V_PersonasGrupos.Estado_civil_codigo], " +
                     "\r\n            T.Estado_civil_desc AS [V_PersonasGrupos.Estado_civil_desc], " +
                     "\r\n            T.Sexo_codigo AS [V_PersonasGrupos.Sexo_codigo], " +
                     "\r\n            T.Hijos AS [V_PersonasGrupos.Hijos], " +
                     "\r\n            T.Telefono_particular AS [V_PersonasGrupos.Telefono_particular], " +
                     "\r\n            T.Telefono_trabajo AS [V_PersonasGrupos.Telefono_trabajo], " +
                     "\r\n            T.Movil AS [V_PersonasGrupos.Movil], " +
                     "\r\n            T.Fax AS [V_PersonasGrupos.Fax], " +
                     "\r\n            T.Email1 AS [V_PersonasGrupos.Email1], " +
                     "\r\n            T.Email2 AS [V_PersonasGrupos.Email2], " +
                     "\r\n            T.Web AS [V_PersonasGrupos.Web], " +
                     "\r\n            T.Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter], " +
                     "\r\n            T.Cuenta_facebook AS [V_PersonasGrupos.Cuenta_facebook], " +
                     "\r\n            T.Grupo_iva_emitido AS [V_PersonasGrupos.Grupo_iva_emitido], " +
                     "\r\n            T.Grupo_iva_recibido AS [V_PersonasGrupos.Grupo_iva_recibido], " +
                     "\r\n            T.Notas AS [V_PersonasGrupos.Notas], " +
                     "\r\n            T.Cuenta_predeterminada AS [V_PersonasGrupos.Cuenta_predeterminada], " +
                     "\r\n            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], " +
                     "\r\n            T.Codigo_barras AS [V_PersonasGrupos.Codigo_barras], " +
                     "\r\n            T.Op_agricultura_eco AS [V_PersonasGrupos.Op_agricultura_eco], " +
                     "\r\n            T.Divisa AS [V_PersonasGrupos.Divisa], " +
                     "\r\n            T.Cuenta_contable_cliente AS [V_PersonasGrupos.Cuenta_contable_cliente], " +
                     "\r\n            T.Cuenta_contable_proveedor AS [V_PersonasGrupos.Cuenta_contable_proveedor], " +
                     "\r\n            T.Fk_cc_efectos_pendientes_proveedor AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], " +
                     "\r\n            T.Fk_cc_efectos_pendientes_cliente AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente], " +
                     "\r\n            T.Tarifa_habitual AS [V_PersonasGrupos.Tarifa_habitual], " +
                     "\r\n            T.Tags AS [V_PersonasGrupos.Tags], " +
                     "\r\n            T.Fk_grupo_cont_ingresos AS [V_PersonasGrupos.Fk_grupo_cont_ingresos], " +
                     "\r\n            T.Fk_grupo_cont_gastos AS [V_PersonasGrupos.Fk_grupo_cont_gastos], " +
                     "\r\n            T.Fk_forma_pago_cliente AS [V_PersonasGrupos.Fk_forma_pago_cliente], " +
                     "\r\n            T.Fk_forma_pago_proveedor AS [V_PersonasGrupos.Fk_forma_pago_proveedor], " +
                     "\r\n            T.Nuestro_cod_proveedor AS [V_PersonasGrupos.Nuestro_cod_proveedor], " +
                     "\r\n            T.Nuestro_cod_cliente AS [V_PersonasGrupos.Nuestro_cod_cliente], " +
                     "\r\n            T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma], " +
                     "\r\n            T.Fk_incoterm AS [V_PersonasGrupos.Fk_incoterm], " +
                     "\r\n            T.Fk_representante1 AS [V_PersonasGrupos.Fk_representante1], " +
                     "\r\n            T.Fk_representante2 AS [V_PersonasGrupos.Fk_representante2], " +
                     "\r\n            T.Descuento_pp AS [V_PersonasGrupos.Descuento_pp], " +
                     "\r\n            T.Descuento_esp AS [V_PersonasGrupos.Descuento_esp], " +
                     "\r\n            T.Regimen_ss_codigo AS [V_PersonasGrupos.Regimen_ss_codigo], " +
                     "\r\n            T.Regimen_ss AS [V_PersonasGrupos.Regimen_ss], " +
                     "\r\n            T.Tipo_facturacion AS [V_PersonasGrupos.Tipo_facturacion], " +
                     "\r\n            T.Tipo_facturacion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], " +
                     "\r\n            T.Tipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_compras], " +
                     "\r\n            T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_facturacion_compras_desc], " +
                     "\r\n            T.Fk_transportista_habitual AS [V_PersonasGrupos.Fk_transportista_habitual], " +
                     "\r\n            T.Fk_portes AS [V_PersonasGrupos.Fk_portes], " +
                     "\r\n            T.Desc_portes AS [V_PersonasGrupos.Desc_portes], " +
                     "\r\n            T.Fk_grupo_dto_cliente AS [V_PersonasGrupos.Fk_grupo_dto_cliente], " +
                     "\r\n            T.Fk_grupo_dto_proveedor AS [V_PersonasGrupos.Fk_grupo_dto_proveedor], " +
                     "\r\n            T.Fk_grupo_persona AS [V_PersonasGrupos.Fk_grupo_persona], " +
                     "\r\n            T.Dia_pago1 AS [V_PersonasGrupos.Dia_pago1], " +
                     "\r\n            T.Codigo_externo AS [V_PersonasGrupos.Codigo_externo], " +
                     "\r\n            T.Dia_pago2 AS [V_PersonasGrupos.Dia_pago2], " +
                     "\r\n            T.Dia_pago3 AS [V_PersonasGrupos.Dia_pago3], " +
                     "\r\n            T.Dia_pago_prov1 AS [V_PersonasGrupos.Dia_pago_prov1], " +
                     "\r\n            T.Dia_pago_prov2 AS [V_PersonasGrupos.Dia_pago_prov2], " +
                     "\r\n            T.Dia_pago_prov3 AS [V_PersonasGrupos.Dia_pago_prov3], " +
                     "\r\n            T.Codigo_socio_colaborador AS [V_PersonasGrupos.Codigo_socio_colaborador], " +
                     "\r\n            T.Fk_serie_liquidacion AS [V_PersonasGrupos.Fk_serie_liquidacion], " +
                     "\r\n            T.Contador_facturas_liq AS [V_PersonasGrupos.Contador_facturas_liq], " +
                     "\r\n            T.Fk_cargo_habitual AS [V_PersonasGrupos.Fk_cargo_habitual], " +
                     "\r\n            T.Porcentaje_IRPF AS [V_PersonasGrupos.Porcentaje_IRPF], " +
                     "\r\n            T.Aplicacion_IRPF AS [V_PersonasGrupos.Aplicacion_IRPF], " +
                     "\r\n            T.Admite_factura_electronica AS [V_PersonasGrupos.Admite_factura_electronica], " +
                     "\r\n            T.Correo_electronico_facturas AS [V_PersonasGrupos.Correo_electronico_facturas], " +
                     "\r\n            T.Ruta_transporte AS [V_PersonasGrupos.Ruta_transporte], " +
                     "\r\n            T.Tarifa_tpv AS [V_PersonasGrupos.Tarifa_tpv], " +
                     "\r\n            T.Fk_c_contable_cliente_tpv AS [V_PersonasGrupos.Fk_c_contable_cliente_tpv], " +
                     "\r\n            T.Codigo_cliente_alralia AS [V_PersonasGrupos.Codigo_cliente_alralia], " +
                     "\r\n            T.Fk_banco_habitual_cliente AS [V_PersonasGrupos.Fk_banco_habitual_cliente], " +
                     "\r\n            T.Fk_banco_habitual_proveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor], " +
                     "\r\n            T.Num_carnet_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador], " +
                     "\r\n            T.Codigo_ropo AS [V_PersonasGrupos.Codigo_ropo], " +
                     "\r\n            T.Estado_tpv AS [V_PersonasGrupos.Estado_tpv], " +
                     "\r\n            T.Codigo_autorizacion_eco AS [V_PersonasGrupos.Codigo_autorizacion_eco], " +
                     "\r\n            T.Codigo_autorizacion_ria AS [V_PersonasGrupos.Codigo_autorizacion_ria], " +
                     "\r\n            T.Id_agencia_aceite AS [V_PersonasGrupos.Id_agencia_aceite], " +
                     "\r\n            T.Albaran_valorado AS [V_PersonasGrupos.Albaran_valorado], " +
                     "\r\n            T.Codigo_mandato AS [V_PersonasGrupos.Codigo_mandato], " +
                     "\r\n            T.Fecha_mandato AS [V_PersonasGrupos.Fecha_mandato], " +
                     "\r\n            T.Fk_serie_fac_venta AS [V_PersonasGrupos.Fk_serie_fac_venta], " +
                     "\r\n            T.Fk_serie_pres_venta AS [V_PersonasGrupos.Fk_serie_pres_venta], " +
                     "\r\n            T.Fk_serie_ped_venta AS [V_PersonasGrupos.Fk_serie_ped_venta], " +
                     "\r\n            T.Fk_serie_alb_venta AS [V_PersonasGrupos.Fk_serie_alb_venta], " +
                     "\r\n            T.Fk_serie_ped_compra AS [V_PersonasGrupos.Fk_serie_ped_compra], " +
                     "\r\n            T.Fk_serie_alb_compra AS [V_PersonasGrupos.Fk_serie_alb_compra], " +
                     "\r\n            T.Fk_serie_fac_compra AS [V_PersonasGrupos.Fk_serie_fac_compra], " +
                     "\r\n            T.Fk_serie_hoja_carga AS [V_PersonasGrupos.Fk_serie_hoja_carga], " +
                     "\r\n            T.Riesgo_concedido AS [V_PersonasGrupos.Riesgo_concedido], " +
                     "\r\n            T.Permiso_access_olives AS [V_PersonasGrupos.Permiso_access_olives], " +
                     "\r\n            T.Usar_serie_habitual_factura_aut AS [V_PersonasGrupos.Usar_serie_habitual_factura_aut], " +
                     "\r\n            T.Codigo_cyc AS [V_PersonasGrupos.Codigo_cyc], " +
                     "\r\n            T.Fk_tipo_cyc AS [V_PersonasGrupos.Fk_tipo_cyc], " +
                     "\r\n            T.Desc_tipo_cyc AS [V_PersonasGrupos.Desc_tipo_cyc], " +
                     "\r\n            T.Ped_compra_valorado AS [V_PersonasGrupos.Ped_compra_valorado], " +
                     "\r\n            T.No_mostrar_vencimientos AS [V_PersonasGrupos.No_mostrar_vencimientos], " +
                     "\r\n            T.Ped_venta_valorado AS [V_PersonasGrupos.Ped_venta_valorado], " +
                     "\r\n            T.Iban_cliente AS [V_PersonasGrupos.Iban_cliente], " +
                     "\r\n            T.Tipo_impresion_documentos AS [V_PersonasGrupos.Tipo_impresion_documentos], " +
                     "\r\n            T.Mostrar_dir_fiscal_facturas AS [V_PersonasGrupos.Mostrar_dir_fiscal_facturas], " +
                     "\r\n            T.Codigo_secundario AS [V_PersonasGrupos.Codigo_secundario], " +
                     "\r\n            T.Representante1_nombre AS [V_PersonasGrupos.Representante1_nombre], " +
                     "\r\n            T.Representante2_nombre AS [V_PersonasGrupos.Representante2_nombre], " +
                     "\r\n            T.Env_codigo AS [V_PersonasGrupos.Env_codigo], " +
                     "\r\n            T.Env_via_publica AS [V_PersonasGrupos.Env_via_publica], " +
                     "\r\n            T.Env_descripcion AS [V_PersonasGrupos.Env_descripcion], " +
                     "\r\n            T.Env_direccion AS [V_PersonasGrupos.Env_direccion], " +
                     "\r\n            T.Env_numero AS [V_PersonasGrupos.Env_numero], " +
                     "\r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso], " +
                     "\r\n            T.Env_puerta AS [V_PersonasGrupos.Env_puerta], " +
                     "\r\n            T.Env_municipio AS [V_PersonasGrupos.Env_municipio], " +
                     "\r\n            T.Env_codigo_postal AS [V_PersonasGrupos.Env_codigo_postal], " +
                     "\r\n            T.Env_comarca AS [V_PersonasGrupos.Env_comarca], " +
                     "\r\n            T.Env_provincia AS [V_PersonasGrupos.Env_provincia], " +
                     "\r\n            T.Fis_via_publica AS [V_PersonasGrupos.Fis_via_publica], " +
                     "\r\n            T.Fis_descripcion AS [V_PersonasGrupos.Fis_descripcion], " +
                     "\r\n            T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], " +
                     "\r\n            T.Fis_direccion AS [V_PersonasGrupos.Fis_direccion], " +
                     "\r\n            T.Fis_numero AS [V_PersonasGrupos.Fis_numero], " +
                     "\r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_piso], " +
                     "\r\n            T.Fis_puerta AS [V_PersonasGrupos.Fis_puerta], " +
                     "\r\n            T.Fis_municipio AS [V_PersonasGrupos.Fis_municipio], " +
                     "\r\n            T.Fis_codigo_postal AS [V_PersonasGrupos.Fis_codigo_postal], " +
                     "\r\n            T.Fis_comarca AS [V_PersonasGrupos.Fis_comarca], " +
                     "\r\n            T.Fis_provincia AS [V_PersonasGrupos.Fis_provincia], " +
                     "\r\n            T.Fis_pais AS [V_PersonasGrupos.Fis_pais], " +
                     "\r\n            T.Fis_pais_iso2 AS [V_PersonasGrupos.Fis_pais_iso2], " +
                     "\r\n            T.Iniciales AS [V_PersonasGrupos.Iniciales], " +
                     "\r\n            T.Codigo_bh_cliente AS [V_PersonasGrupos.Codigo_bh_cliente], " +
                     "\r\n            T.Entidad_bh_cliente AS [V_PersonasGrupos.Entidad_bh_cliente], " +
                     "\r\n            T.Desc_entidad_bh_cliente AS [V_PersonasGrupos.Desc_entidad_bh_cliente], " +
                     "\r\n            T.Dir_entidad_bh_cliente AS [V_PersonasGrupos.Dir_entidad_bh_cliente], " +
                     "\r\n            T.Mostrar_grado_documentos AS [V_PersonasGrupos.Mostrar_grado_documentos], " +
                     "\r\n            T.[Mostrar_añada_documentos] AS [V_PersonasGrupos.Mostrar_añada_documentos], " +
                     "\r\n            T.Mostrar_fecha_cad_documentos AS [V_PersonasGrupos.Mostrar_fecha_cad_documentos], " +
                     "\r\n            T.Dni_propietario_carnet_aplicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplicador], " +
                     "\r\n            T.Fecha_caducidad_carnet_aplicador AS [V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], " +
                     "\r\n            T.No_incluir_tesoreria AS [V_PersonasGrupos.No_incluir_tesoreria], " +
                     "\r\n            T.Cliente_interno AS [V_PersonasGrupos.Cliente_interno], " +
                     "\r\n            T.Idioma_reportes AS [V_PersonasGrupos.Idioma_reportes], " +
                     "\r\n            T.Usuario AS [V_PersonasGrupos.Usuario], " +
                     "\r\n            T.Fk_operario AS [V_PersonasGrupos.Fk_operario], " +
                     "\r\n            T.NombreOperario AS [V_PersonasGrupos.NombreOperario], " +
                     "\r\n            T.IdOperario AS [V_PersonasGrupos.IdOperario], " +
                     "\r\n            T.Cuenta_contable_ventas AS [V_PersonasGrupos.Cuenta_contable_ventas], " +
                     "\r\n            T.Cuenta_contable_compras AS [V_PersonasGrupos.Cuenta_contable_compras], " +
                     "\r\n            T.Entidad AS [V_PersonasGrupos.Entidad], " +
                     "\r\n            T.SSCC_propio_cliente AS [V_PersonasGrupos.SSCC_propio_cliente], " +
                     "\r\n            T.ventas_habitual_emcs AS [V_PersonasGrupos.ventas_habitual_emcs], " +
                     "\r\n            T.Iva_criterio_caja AS [V_PersonasGrupos.Iva_criterio_caja], " +
                     "\r\n            T.No_mostrar_lotes AS [V_PersonasGrupos.No_mostrar_lotes], " +
                     "\r\n            T.Ultimo_num_autofactura AS [V_PersonasGrupos.Ultimo_num_autofactura], " +
                     "\r\n            T.Forma_pago_TPV AS [V_PersonasGrupos.Forma_pago_TPV], " +
                     "\r\n            T.Fk_cc_retencion_desp_imp AS [V_PersonasGrupos.Fk_cc_retencion_desp_imp], " +
                     "\r\n            T.Fk_iva_forzado AS [V_PersonasGrupos.Fk_iva_forzado], " +
                     "\r\n            T.Forzar_iva AS [V_PersonasGrupos.Forzar_iva], " +
                     "\r\n            T.Fk_pais AS [V_PersonasGrupos.Fk_pais], " +
                     "\r\n            T.Desc_pais AS [V_PersonasGrupos.Desc_pais], " +
                     "\r\n            T.Fis_telefono AS [V_PersonasGrupos.Fis_telefono], " +
                     "\r\n            T.Arquitecto AS [V_PersonasGrupos.Arquitecto], " +
                     "\r\n            T.rpt_etiqueta_palet AS [V_PersonasGrupos.rpt_etiqueta_palet], " +
                     "\r\n            T.Constructor AS [V_PersonasGrupos.Constructor], " +
                     "\r\n            T.Distribuidor AS [V_PersonasGrupos.Distribuidor], " +
                     "\r\n            T.Promotor AS [V_PersonasGrupos.Promotor], " +
                     "\r\n            T.Interiorista AS [V_PersonasGrupos.Interiorista], " +
                     "\r\n            T.Serie_su_factura AS [V_PersonasGrupos.Serie_su_factura], " +
                     "\r\n            T.Ult_num_su_factura AS [V_PersonasGrupos.Ult_num_su_factura], " +
                     "\r\n            T.Tarifa_autoconsumo AS [V_PersonasGrupos.Tarifa_autoconsumo], " +
                     "\r\n            T.DescTipoPersona AS [V_PersonasGrupos.DescTipoPersona], " +
                     "\r\n            T.Fk_tipo_persona AS [V_PersonasGrupos.Fk_tipo_persona], " +
                     "\r\n            T.Dias_periodicidad_pedidos AS [V_PersonasGrupos.Dias_periodicidad_pedidos], " +
                     "\r\n            T.Fecha_cyc_ult_modif AS [V_PersonasGrupos.Fecha_cyc_ult_modif], " +
                     "\r\n            T.Latitud AS [V_PersonasGrupos.Latitud], " +
                     "\r\n            T.Longitud AS [V_PersonasGrupos.Longitud], " +
                     "\r\n            T.Descuento_pp_prov AS [V_PersonasGrupos.Descuento_pp_prov], " +
                     "\r\n            T.Descuento_esp_prov AS [V_PersonasGrupos.Descuento_esp_prov], " +
                     "\r\n            T.Nombre_rep_legal AS [V_PersonasGrupos.Nombre_rep_legal], " +
                     "\r\n            T.Nif_rep_legal AS [V_PersonasGrupos.Nif_rep_legal], " +
                     "\r\n            T.Apellido1_rep_legal AS [V_PersonasGrupos.Apellido1_rep_legal], " +
                     "\r\n            T.Apellido2_rep_legal AS [V_PersonasGrupos.Apellido2_rep_legal], " +
                     "\r\n            T.Sexo_rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], " +
                     "\r\n            T.Ult_fecha_firma_LOPD AS [V_PersonasGrupos.Ult_fecha_firma_LOPD], " +
                     "\r\n            T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa], " +
                     "\r\n            T.Mod_190_clave_percepcion AS [V_PersonasGrupos.Mod_190_clave_percepcion], " +
                     "\r\n            T.Mod_190_subclave_percepcion AS [V_PersonasGrupos.Mod_190_subclave_percepcion], " +
                     "\r\n            T.Fis_fk_municipio AS [V_PersonasGrupos.Fis_fk_municipio], " +
                     "\r\n            T.Dias_cierre_semanal AS [V_PersonasGrupos.Dias_cierre_semanal], " +
                     "\r\n            T.Dia_preferente_visita_comercial AS [V_PersonasGrupos.Dia_preferente_visita_comercial], " +
                     "\r\n            T.Hora_preferente_visita_comercial_1 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_1], " +
                     "\r\n            T.Hora_preferente_visita_comercial_2 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_2], " +
                     "\r\n            T.Ampliacion_horario_visita_comercial AS [V_PersonasGrupos.Ampliacion_horario_visita_comercial], " +
                     "\r\n            T.Frecuencia_preferente_visita_comercial AS [V_PersonasGrupos.Frecuencia_preferente_visita_comercial], " +
                     "\r\n            T.Comentarios_visita_comercial AS [V_PersonasGrupos.Comentarios_visita_comercial], " +
                     "\r\n            T.Fk_grupo_comision_cliente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], " +
                     "\r\n            T.Fk_grupo_comision_proveedor AS [V_PersonasGrupos.Fk_grupo_comision_proveedor], " +
                     "\r\n            T.Dias_entrega_ped_compra AS [V_PersonasGrupos.Dias_entrega_ped_compra], " +
                     "\r\n            T.Codigo_plant_precios_cosecha AS [V_PersonasGrupos.Codigo_plant_precios_cosecha], " +
                     "\r\n            T.Tipo_etiqueta_palet AS [V_PersonasGrupos.Tipo_etiqueta_palet], " +
                     "\r\n            T.Emcs_idioma AS [V_PersonasGrupos.Emcs_idioma], " +
                     "\r\n            T.Emcs_Tipo_emcs AS [V_PersonasGrupos.Emcs_Tipo_emcs], " +
                     "\r\n            T.Emcs_tipo_destino_interno AS [V_PersonasGrupos.Emcs_tipo_destino_interno], " +
                     "\r\n            T.Emcs_tipo_destino_intra AS [V_PersonasGrupos.Emcs_tipo_destino_intra], " +
                     "\r\n            T.Usuario_intranet AS [V_PersonasGrupos.Usuario_intranet], " +
                     "\r\n            T.Fk_contacto_admin AS [V_PersonasGrupos.Fk_contacto_admin], " +
                     "\r\n            T.Nombre_contacto_admin AS [V_PersonasGrupos.Nombre_contacto_admin], " +
                     "\r\n            T.Elaborador AS [V_PersonasGrupos.Elaborador], " +
                     "\r\n            T.Envasador AS [V_PersonasGrupos.Envasador], " +
                     "\r\n            T.Comercializador AS [V_PersonasGrupos.Comercializador], " +
                     "\r\n            T.Fecha_modificacion_web AS [V_PersonasGrupos.Fecha_modificacion_web], " +
                     "\r\n            T.Registro_sanitario AS [V_PersonasGrupos.Registro_sanitario], " +
                     "\r\n            T.Certificador AS [V_PersonasGrupos.Certificador], " +
                     "\r\n            T.Entidad_certificadora AS [V_PersonasGrupos.Entidad_certificadora], " +
                     "\r\n            T.Info_relevante_produccion AS [V_PersonasGrupos.Info_relevante_produccion], " +
                     "\r\n            T.Nombre_etiqueta_caja AS [V_PersonasGrupos.Nombre_etiqueta_caja], " +
                     "\r\n            T.Clasificacion AS [V_PersonasGrupos.Clasificacion], " +
                     "\r\n            T.GruposPersona AS [V_PersonasGrupos.GruposPersona], " +
                     "\r\n            T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona], " +
                     "\r\n            T.No_confidencial AS [V_PersonasGrupos.No_confidencial], " +
                     "\r\n            T.Generar_edi_hoja_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], " +
                     "\r\n            True AS _from0\r\n        FROM Entities.V_PersonasGrupos AS T\r\n    ) AS T1");
            
            // Joins the text in append order. The outer SELECT VALUE comes first, and the subquery
            // it reads from follows it.
            string eSQL = bld.ToString();
            // The key names the extent this view is for, in container.set form: container
            // SolrelorModelStoreContainer, set V_PersonasGrupos. The value is the complete query
            // built above. Renaming the store container or entity set means changing this key as
            // well as the type name inside the query text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasGrupos", eSQL);
        }
    }
}
