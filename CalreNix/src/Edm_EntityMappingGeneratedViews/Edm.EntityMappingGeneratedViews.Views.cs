/*
 * Produces one Entity Framework mapping view as Entity SQL text, for the store-side Representantes
 * extent. The view rebuilds each store row from the conceptual entity set Entities.Representantes.
 * GetView966 appends three fragments to one StringBuilder in a fixed order. The first opens an
 * outer SELECT VALUE with a positional row constructor and starts a subquery. The second fills
 * that subquery with a projection that renames every conceptual property to a flat alias. The
 * third closes the subquery as T1. The finished text is returned keyed by the store extent's
 * qualified name. The method reads no fields and shares no state, so it can be called in any order
 * and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// The type contains the mapping views for the extents
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store extent from nothing but literals, so every call returns an
        /// equal key and an equal query string. The pair shape is what EntityViewContainer works
        /// with. The key identifies the extent the view populates and the value is the Entity SQL
        /// that defines it. Changing a column means editing the outer constructor argument list and
        /// the inner projection together. The two must agree on alias spelling and on position, or
        /// Entity Framework will reject the view when it loads or validates it.
        /// </summary>
        private KeyValuePair<string, string> GetView966()
        {
            // The 29079 passed here is only an initial capacity hint for the builder. If the
            // appended text runs longer, the builder grows on its own; if it runs shorter, the
            // extra space is never used. Either way the returned string is the same. The number
            // affects allocation only, not the query, so it does not need to track edits to the
            // column lists exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(29079);
            // Opens the query with SELECT VALUE over a constructor for the store type
            // AgrocoopModel.Store.Representantes. Its arguments are positional, so their order
            // must match the store type's property order, one argument per property. In Entity SQL
            // the double dash starts a comment that runs to the end of the line. The \r\n right
            // after "Constructing Representantes" therefore ends that comment; without it the
            // constructor that follows would be commented out. The fragment stops after "FROM (
            // SELECT", leaving the subquery open for the next Append to fill. Each argument names
            // a T1 column that the inner projection must produce under exactly the same alias.
            builder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [AgrocoopModel.Store.Representantes](" +
                    "T1.Representantes_Codigo, " +
                    "T1.[Representantes.Razon_social], " +
                    "T1.[Representantes.Persona_juridica], " +
                    "T1.Representantes_Socio, " +
                    "T1.Representantes_Cliente, " +
                    "T1.Representantes_Proveedor, " +
                    "T1.Representantes_Transportista, " +
                    "T1.Representantes_Representante, " +
                    "T1.[Representantes.Cliente_seccion_credito], " +
                    "T1.Representantes_Nombre, " +
                    "T1.Representantes_Apellido1, " +
                    "T1.Representantes_Apellido2, " +
                    "T1.[Representantes.Tipo_identificacion], " +
                    "T1.Representantes_Identificacion, " +
                    "T1.[Representantes.Fecha_alta], " +
                    "T1.[Representantes.Fecha_modificacion], " +
                    "T1.[Representantes.Fecha_baja], " +
                    "T1.[Representantes.Fecha_nacimiento], " +
                    "T1.[Representantes.Estado_codigo], " +
                    "T1.[Representantes.Estado_descripcion], " +
                    "T1.[Representantes.Estado_civil_codigo], " +
                    "T1.[Representantes.Estado_civil_desc], " +
                    "T1.[Representantes.Sexo_codigo], " +
                    "T1.Representantes_Hijos, " +
                    "T1.[Representantes.Telefono_particular], " +
                    "T1.[Representantes.Telefono_trabajo], " +
                    "T1.Representantes_Movil, " +
                    "T1.Representantes_Fax, " +
                    "T1.Representantes_Email1, " +
                    "T1.Representantes_Email2, " +
                    "T1.Representantes_Web, " +
                    "T1.[Representantes.Cuenta_twitter], " +
                    "T1.[Representantes.Cuenta_facebook], " +
                    "T1.[Representantes.Grupo_iva_emitido], " +
                    "T1.[Representantes.Grupo_iva_recibido], " +
                    "T1.Representantes_Notas, " +
                    "T1.[Representantes.Cuenta_predeterminada], " +
                    "T1.Representantes_Bloqueo, " +
                    "T1.[Representantes.Codigo_barras], " +
                    "T1.[Representantes.Op_agricultura_eco], " +
                    "T1.Representantes_Divisa, " +
                    "T1.[Representantes.Cuenta_contable_cliente], " +
                    "T1.[Representantes.Cuenta_contable_proveedor], " +
                    "T1.[Representantes.Tarifa_habitual], " +
                    "T1.Representantes_Tags, " +
                    "T1.[Representantes.Fk_grupo_cont_ingresos], " +
                    "T1.[Representantes.Fk_grupo_cont_gastos], " +
                    "T1.[Representantes.Fk_forma_pago_cliente], " +
                    "T1.[Representantes.Fk_forma_pago_proveedor], " +
                    "T1.[Representantes.Nuestro_cod_proveedor], " +
                    "T1.[Representantes.Nuestro_cod_cliente], " +
                    "T1.[Representantes.Fk_idioma], " +
                    "T1.[Representantes.Fk_incoterm], " +
                    "T1.[Representantes.Fk_representante1], " +
                    "T1.[Representantes.Fk_representante2], " +
                    "T1.[Representantes.Descuento_pp], " +
                    "T1.[Representantes.Descuento_esp], " +
                    "T1.[Representantes.Regimen_ss_codigo], " +
                    "T1.[Representantes.Regimen_ss], " +
                    "T1.[Representantes.Tipo_facturacion], " +
                    "T1.[Representantes.Tipo_facturacion_desc], " +
                    "T1.[Representantes.Fk_transportista_habitual], " +
                    "T1.[Representantes.Fk_portes], " +
                    "T1.[Representantes.Fk_grupo_dto_cliente], " +
                    "T1.[Representantes.Fk_grupo_dto_proveedor], " +
                    "T1.[Representantes.Fk_grupo_persona], " +
                    "T1.[Representantes.Dia_pago1], " +
                    "T1.[Representantes.Codigo_externo], " +
                    "T1.[Representantes.Dia_pago2], " +
                    "T1.[Representantes.Dia_pago3], " +
                    "T1.[Representantes.Codigo_socio_colaborador], " +
                    "T1.[Representantes.Fk_serie_liquidacion], " +
                    "T1.[Representantes.Contador_facturas_liq], " +
                    "T1.[Representantes.Fk_cargo_habitual], " +
                    "T1.[Representantes.Porcentaje_IRPF], " +
                    "T1.[Representantes.Aplicacion_IRPF], " +
                    "T1.[Representantes.Admite_factura_electronica], " +
                    "T1.[Representantes.Correo_electronico_facturas], " +
                    "T1.[Representantes.Ruta_transporte], " +
                    "T1.[Representantes.Tarifa_tpv], " +
                    "T1.[Representantes.Fk_c_contable_cliente_tpv], " +
                    "T1.[Representantes.Codigo_cliente_alralia], " +
                    "T1.[Representantes.Fk_banco_habitual_cliente], " +
                    "T1.[Representantes.Fk_banco_habitual_proveedor], " +
                    "T1.[Representantes.Num_carnet_aplicador], " +
                    "T1.[Representantes.Estado_tpv], " +
                    "T1.[Representantes.Codigo_autorizacion_eco], " +
                    "T1.[Representantes.Codigo_autorizacion_ria], " +
                    "T1.[Representantes.Id_agencia_aceite], " +
                    "T1.[Representantes.Albaran_valorado], " +
                    "T1.[Representantes.Codigo_mandato], " +
                    "T1.[Representantes.Fecha_mandato], " +
                    "T1.[Representantes.Fk_serie_fac_venta], " +
                    "T1.[Representantes.Fk_serie_pres_venta], " +
                    "T1.[Representantes.Fk_serie_ped_venta], " +
                    "T1.[Representantes.Fk_serie_alb_venta], " +
                    "T1.[Representantes.Fk_serie_ped_compra], " +
                    "T1.[Representantes.Fk_serie_alb_compra], " +
                    "T1.[Representantes.Fk_serie_fac_compra], " +
                    "T1.[Representantes.Fk_serie_hoja_carga], " +
                    "T1.[Representantes.Riesgo_concedido], " +
                    "T1.[Representantes.Permiso_access_olives], " +
                    "T1.[Representantes.Usar_serie_habitual_factura_aut], " +
                    "T1.[Representantes.Codigo_cyc], " +
                    "T1.[Representantes.Fk_tipo_cyc], " +
                    "T1.[Representantes.Ped_compra_valorado], " +
                    "T1.[Representantes.Ped_venta_valorado], " +
                    "T1.[Representantes.Tarifa_habitual_compras], " +
                    "T1.[Representantes.Tipo_impresion_documentos], " +
                    "T1.Representantes_Vat, " +
                    "T1.[Representantes.Fk_cc_efectos_pendientes_cliente], " +
                    "T1.[Representantes.Fk_cc_efectos_pendientes_proveedor], " +
                    "T1.[Representantes.Codigo_secundario], " +
                    "T1.[Representantes.Es_acreedor], " +
                    "T1.[Representantes.Mostrar_añada_documentos], " +
                    "T1.[Representantes.Mostrar_grado_documentos], " +
                    "T1.[Representantes.Dias_entrega], " +
                    "T1.Representantes_Tercero, " +
                    "T1.[Representantes.Id_regepa], " +
                    "T1.[Representantes.Dni_propietario_carnet_aplicador], " +
                    "T1.[Representantes.Fecha_caducidad_carnet_aplicador], " +
                    "T1.[Representantes.Mostrar_dir_fiscal_facturas], " +
                    "T1.[Representantes.No_mostrar_vencimientos], " +
                    "T1.[Representantes.Cliente_generico_tpv], " +
                    "T1.[Representantes.Numeracion_SSCC_externa], " +
                    "T1.[Representantes.No_incluir_tesoreria], " +
                    "T1.[Representantes.Cliente_interno], " +
                    "T1.[Representantes.Idioma_reportes], " +
                    "T1.Representantes_Usuario, " +
                    "T1.[Representantes.Fk_operario], " +
                    "T1.[Representantes.Info_relevante_produccion], " +
                    "T1.[Representantes.Cuenta_contable_ventas], " +
                    "T1.[Representantes.Cuenta_contable_compras], " +
                    "T1.[Representantes.Fk_pais], " +
                    "T1.Representantes_Entidad, " +
                    "T1.[Representantes.SSCC_Propio_Cliente], " +
                    "T1.[Representantes.ventas_habitual_emcs], " +
                    "T1.[Representantes.Iva_criterio_caja], " +
                    "T1.[Representantes.Forzar_iva], " +
                    "T1.[Representantes.Fk_iva_forzado], " +
                    "T1.[Representantes.Fk_cc_retencion_desp_imp], " +
                    "T1.[Representantes.No_mostrar_lotes], " +
                    "T1.[Representantes.Forma_pago_TPV], " +
                    "T1.[Representantes.Ultimo_num_autofactura], " +
                    "T1.[Representantes.Tipo_facturacion_compras], " +
                    "T1.[Representantes.Tipo_facturacion_compras_desc], " +
                    "T1.Representantes_Arquitecto, " +
                    "T1.Representantes_Constructor, " +
                    "T1.Representantes_Distribuidor, " +
                    "T1.Representantes_Promotor, " +
                    "T1.Representantes_Interiorista, " +
                    "T1.[Representantes.rpt_etiqueta_palet], " +
                    "T1.[Representantes.Serie_su_factura], " +
                    "T1.[Representantes.Ult_num_su_factura], " +
                    "T1.[Representantes.Tarifa_autoconsumo], " +
                    "T1.Representantes_Valoracion, " +
                    "T1.Representantes_Interes, " +
                    "T1.[Representantes.Fk_tipo_persona], " +
                    "T1.[Representantes.Dias_periodicidad_pedidos], " +
                    "T1.Representantes_Safata, " +
                    "T1.[Representantes.Ultima_etiqueta_safata], " +
                    "T1.[Representantes.Fecha_cyc_ult_modif], " +
                    "T1.[Representantes.Descuento_pp_prov], " +
                    "T1.[Representantes.Descuento_esp_prov], " +
                    "T1.[Representantes.Firma_digital_tpv], " +
                    "T1.[Representantes.Firma_digital_tpv_alb], " +
                    "T1.[Representantes.Mostrar_fecha_cad_documentos], " +
                    "T1.[Representantes.Nif_rep_legal], " +
                    "T1.[Representantes.Nombre_rep_legal], " +
                    "T1.[Representantes.Ult_fecha_firma_LOPD], " +
                    "T1.[Representantes.Portal_DefRepresentante], " +
                    "T1.[Representantes.Portal_DefEmpresa], " +
                    "T1.[Representantes.Portal_DefCliente], " +
                    "T1.[Representantes.Portal_DefBBDD], " +
                    "T1.[Representantes.Portal_DefBBDD_Aux], " +
                    "T1.Representantes_MailJetID, " +
                    "T1.[Representantes.Dias_cierre_semanal], " +
                    "T1.[Representantes.Dia_preferente_visita_comercial], " +
                    "T1.[Representantes.Hora_preferente_visita_comercial_1], " +
                    "T1.[Representantes.Hora_preferente_visita_comercial_2], " +
                    "T1.[Representantes.Ampliacion_horario_visita_comercial], " +
                    "T1.[Representantes.Frecuencia_preferente_visita_comercial], " +
                    "T1.[Representantes.Comentarios_visita_comercial], " +
                    "T1.[Representantes.Dia_preferente_preventa_telf], " +
                    "T1.[Representantes.Hora_preferente_preventa_telf_1], " +
                    "T1.[Representantes.Hora_preferente_preventa_telf_2], " +
                    "T1.[Representantes.Ampliacion_horario_preventa_telf], " +
                    "T1.[Representantes.Frecuencia_preferente_preventa_telf], " +
                    "T1.[Representantes.Comentarios_preventa_telf], " +
                    "T1.[Representantes.Representante_master], " +
                    "T1.[Representantes.Mail_port], " +
                    "T1.[Representantes.Mail_host], " +
                    "T1.[Representantes.Mail_username], " +
                    "T1.[Representantes.Mail_password], " +
                    "T1.[Representantes.Mail_servidor_conexion_segura], " +
                    "T1.[Representantes.Mails_envio_prepedidos_online], " +
                    "T1.Representantes_CodigoNewsletter, " +
                    "T1.[Representantes.Notas_internas], " +
                    "T1.[Representantes.Fk_codigo_transportista_agrupado], " +
                    "T1.[Representantes.Precio_liquidacion_transportista], " +
                    "T1.[Representantes.Fk_empresa], " +
                    "T1.[Representantes.Mod_190_clave_percepcion], " +
                    "T1.[Representantes.Mod_190_subclave_percepcion], " +
                    "T1.[Representantes.Fk_grupo_comision_cliente], " +
                    "T1.[Representantes.Fk_grupo_comision_proveedor], " +
                    "T1.[Representantes.Auto_gen_ped_venta_si_ped_compra], " +
                    "T1.[Representantes.No_confidencial], " +
                    "T1.[Representantes.Dias_entrega_ped_compra], " +
                    "T1.[Representantes.Fk_do], " +
                    "T1.[Representantes.Expedientes_auditor], " +
                    "T1.[Representantes.Expedientes_auditor_master], " +
                    "T1.[Representantes.Transporte_nuestro], " +
                    "T1.[Representantes.Codigo_plant_precios_cosecha], " +
                    "T1.[Representantes.Apellido1_rep_legal], " +
                    "T1.[Representantes.Apellido2_rep_legal], " +
                    "T1.[Representantes.Sexo_rep_legal], " +
                    "T1.[Representantes.Fk_codigo_cooperativa], " +
                    "T1.[Representantes.Fk_codigo_socio], " +
                    "T1.[Representantes.Fk_codigo_transportista], " +
                    "T1.[Representantes.Newsletter_wc], " +
                    "T1.[Representantes.No_efectuar_liq_inmediata], " +
                    "T1.[Representantes.Fk_forma_pago_liq_inmediata], " +
                    "T1.[Representantes.Emcs_idioma], " +
                    "T1.[Representantes.Emcs_Tipo_emcs], " +
                    "T1.[Representantes.Emcs_tipo_destino_interno], " +
                    "T1.[Representantes.Emcs_tipo_destino_intra], " +
                    "T1.[Representantes.Dia_pago_prov1], " +
                    "T1.[Representantes.Dia_pago_prov2], " +
                    "T1.[Representantes.Dia_pago_prov3], " +
                    "T1.[Representantes.Punto_operacional], " +
                    "T1.[Representantes.Fk_Centro], " +
                    "T1.[Representantes.Generar_edi_hoja_carga], " +
                    "T1.[Representantes.Codigo_ropo], " +
                    "T1.[Representantes.Tipo_etiqueta_palet], " +
                    "T1.[Representantes.Usuario_intranet], " +
                    "T1.[Representantes.Fk_contacto_admin], " +
                    "T1.[Representantes.Usuario_web], " +
                    "T1.Representantes_Elaborador, " +
                    "T1.Representantes_Envasador, " +
                    "T1.Representantes_Comercializador, " +
                    "T1.[Representantes.Fecha_modificacion_web], " +
                    "T1.[Representantes.Registro_sanitario], " +
                    "T1.Representantes_Certificador, " +
                    "T1.[Representantes.Entidad_certificadora], " +
                    "T1.[Representantes.Codigos_ean], " +
                    "T1.[Representantes.Enviar_edi_hoja_carga], " +
                    "T1.[Representantes.Transformar_lote_edi], " +
                    "T1.[Representantes.Nombre_etiqueta_caja], " +
                    "T1.[Representantes.Nombre_etiqueta_palet], " +
                    "T1.[Representantes.Nombre_etiqueta_caja_clarisoft], " +
                    "T1.[Representantes.Nombre_etiqueta_palet_clarisoft], " +
                    "T1.[Representantes.Dtos_monedero], " +
                    "T1.Representantes_Latitud, " +
                    "T1.Representantes_Longitud, " +
                    "T1.[Representantes.Fecha_cad_op_agri_eco])\r\n    FROM (\r\n        SELECT \r\n            ");
            // Fills the subquery: each property of the conceptual entity T is projected under the
            // alias the outer constructor reads. Aliases follow two spellings. Property names
            // without an underscore become Representantes_Name, for example Codigo becomes
            // Representantes_Codigo. Names containing an underscore become the bracketed, dotted
            // form, for example Razon_social becomes [Representantes.Razon_social]. Square
            // brackets are needed wherever an identifier holds a dot or a non-ASCII letter, as
            // with [Mostrar_añada_documentos]. Source and target names need not match:
            // T.Representante1 feeds Representantes_Representante. A constant True column named
            // _from0 is also added to every row, and the subquery reads from
            // Entities.Representantes aliased as T.
            builder.Append("T.Codigo AS Representantes_Codigo, \r\n            " +
                    "T.Razon_social AS [Representantes.Razon_social], \r\n            " +
                    "T.Persona_juridica AS [Representantes.Persona_juridica], \r\n            " +
                    "T.Socio AS Representantes_Socio, \r\n            " +
                    "T.Cliente AS Representantes_Cliente, \r\n            " +
                    "T.Proveedor AS Representantes_Proveedor, \r\n            " +
                    "T.Transportista AS Representantes_Transportista, \r\n            " +
                    "T.Representante1 AS Representantes_Representante, \r\n            " +
                    "T.Cliente_seccion_credito AS [Representantes.Cliente_seccion_credito], \r\n            " +
                    "T.Nombre AS Representantes_Nombre, \r\n            " +
                    "T.Apellido1 AS Representantes_Apellido1, \r\n            " +
                    "T.Apellido2 AS Representantes_Apellido2, \r\n            " +
                    "T.Tipo_identificacion AS [Representantes.Tipo_identificacion], \r\n            " +
                    "T.Identificacion AS Representantes_Identificacion, \r\n            " +
                    "T.Fecha_alta AS [Representantes.Fecha_alta], \r\n            " +
                    "T.Fecha_modificacion AS [Representantes.Fecha_modificacion], \r\n            " +
                    "T.Fecha_baja AS [Representantes.Fecha_baja], \r\n            " +
                    "T.Fecha_nacimiento AS [Representantes.Fecha_nacimiento], \r\n            " +
                    "T.Estado_codigo AS [Representantes.Estado_codigo], \r\n            " +
                    "T.Estado_descripcion AS [Representantes.Estado_descripcion], \r\n            " +
                    "T.Estado_civil_codigo AS [Representantes.Estado_civil_codigo], \r\n            " +
                    "T.Estado_civil_desc AS [Representantes.Estado_civil_desc], \r\n            " +
                    "T.Sexo_codigo AS [Representantes.Sexo_codigo], \r\n            " +
                    "T.Hijos AS Representantes_Hijos, \r\n            " +
                    "T.Telefono_particular AS [Representantes.Telefono_particular], \r\n            " +
                    "T.Telefono_trabajo AS [Representantes.Telefono_trabajo], \r\n            " +
                    "T.Movil AS Representantes_Movil, \r\n            " +
                    "T.Fax AS Representantes_Fax, \r\n            " +
                    "T.Email1 AS Representantes_Email1, \r\n            " +
                    "T.Email2 AS Representantes_Email2, \r\n            " +
                    "T.Web AS Representantes_Web, \r\n            " +
                    "T.Cuenta_twitter AS [Representantes.Cuenta_twitter], \r\n            " +
                    "T.Cuenta_facebook AS [Representantes.Cuenta_facebook], \r\n            " +
                    "T.Grupo_iva_emitido AS [Representantes.Grupo_iva_emitido], \r\n            " +
                    "T.Grupo_iva_recibido AS [Representantes.Grupo_iva_recibido], \r\n            " +
                    "T.Notas AS Representantes_Notas, \r\n            " +
                    "T.Cuenta_predeterminada AS [Representantes.Cuenta_predeterminada], \r\n            " +
                    "T.Bloqueo AS Representantes_Bloqueo, \r\n            " +
                    "T.Codigo_barras AS [Representantes.Codigo_barras], \r\n            " +
                    "T.Op_agricultura_eco AS [Representantes.Op_agricultura_eco], \r\n            " +
                    "T.Divisa AS Representantes_Divisa, \r\n            " +
                    "T.Cuenta_contable_cliente AS [Representantes.Cuenta_contable_cliente], \r\n            " +
                    "T.Cuenta_contable_proveedor AS [Representantes.Cuenta_contable_proveedor], \r\n            " +
                    "T.Tarifa_habitual AS [Representantes.Tarifa_habitual], \r\n            " +
                    "T.Tags AS Representantes_Tags, \r\n            " +
                    "T.Fk_grupo_cont_ingresos AS [Representantes.Fk_grupo_cont_ingresos], \r\n            " +
                    "T.Fk_grupo_cont_gastos AS [Representantes.Fk_grupo_cont_gastos], \r\n            " +
                    "T.Fk_forma_pago_cliente AS [Representantes.Fk_forma_pago_cliente], \r\n            " +
                    "T.Fk_forma_pago_proveedor AS [Representantes.Fk_forma_pago_proveedor], \r\n            " +
                    "T.Nuestro_cod_proveedor AS [Representantes.Nuestro_cod_proveedor], \r\n            " +
                    "T.Nuestro_cod_cliente AS [Representantes.Nuestro_cod_cliente], \r\n            " +
                    "T.Fk_idioma AS [Representantes.Fk_idioma], \r\n            " +
                    "T.Fk_incoterm AS [Representantes.Fk_incoterm], \r\n            " +
                    "T.Fk_representante1 AS [Representantes.Fk_representante1], \r\n            " +
                    "T.Fk_representante2 AS [Representantes.Fk_representante2], \r\n            " +
                    "T.Descuento_pp AS [Representantes.Descuento_pp], \r\n            " +
                    "T.Descuento_esp AS [Representantes.Descuento_esp], \r\n            " +
                    "T.Regimen_ss_codigo AS [Representantes.Regimen_ss_codigo], \r\n            " +
                    "T.Regimen_ss AS [Representantes.Regimen_ss], \r\n            " +
                    "T.Tipo_facturacion AS [Representantes.Tipo_facturacion], \r\n            " +
                    "T.Tipo_facturacion_desc AS [Representantes.Tipo_facturacion_desc], \r\n            " +
                    "T.Fk_transportista_habitual AS [Representantes.Fk_transportista_habitual], \r\n            " +
                    "T.Fk_portes AS [Representantes.Fk_portes], \r\n            " +
                    "T.Fk_grupo_dto_cliente AS [Representantes.Fk_grupo_dto_cliente], \r\n            " +
                    "T.Fk_grupo_dto_proveedor AS [Representantes.Fk_grupo_dto_proveedor], \r\n            " +
                    "T.Fk_grupo_persona AS [Representantes.Fk_grupo_persona], \r\n            " +
                    "T.Dia_pago1 AS [Representantes.Dia_pago1], \r\n            " +
                    "T.Codigo_externo AS [Representantes.Codigo_externo], \r\n            " +
                    "T.Dia_pago2 AS [Representantes.Dia_pago2], \r\n            " +
                    "T.Dia_pago3 AS [Representantes.Dia_pago3], \r\n            " +
                    "T.Codigo_socio_colaborador AS [Representantes.Codigo_socio_colaborador], \r\n            " +
                    "T.Fk_serie_liquidacion AS [Representantes.Fk_serie_liquidacion], \r\n            " +
                    "T.Contador_facturas_liq AS [Representantes.Contador_facturas_liq], \r\n            " +
                    "T.Fk_cargo_habitual AS [Representantes.Fk_cargo_habitual], \r\n            " +
                    "T.Porcentaje_IRPF AS [Representantes.Porcentaje_IRPF], \r\n            " +
                    "T.Aplicacion_IRPF AS [Representantes.Aplicacion_IRPF], \r\n            " +
                    "T.Admite_factura_electronica AS [Representantes.Admite_factura_electronica], \r\n            " +
                    "T.Correo_electronico_facturas AS [Representantes.Correo_electronico_facturas], \r\n            " +
                    "T.Ruta_transporte AS [Representantes.Ruta_transporte], \r\n            " +
                    "T.Tarifa_tpv AS [Representantes.Tarifa_tpv], \r\n            " +
                    "T.Fk_c_contable_cliente_tpv AS [Representantes.Fk_c_contable_cliente_tpv], \r\n            " +
                    "T.Codigo_cliente_alralia AS [Representantes.Codigo_cliente_alralia], \r\n            " +
                    "T.Fk_banco_habitual_cliente AS [Representantes.Fk_banco_habitual_cliente], \r\n            " +
                    "T.Fk_banco_habitual_proveedor AS [Representantes.Fk_banco_habitual_proveedor], \r\n            " +
                    "T.Num_carnet_aplicador AS [Representantes.Num_carnet_aplicador], \r\n            " +
                    "T.Estado_tpv AS [Representantes.Estado_tpv], \r\n            " +
                    "T.Codigo_autorizacion_eco AS [Representantes.Codigo_autorizacion_eco], \r\n            " +
                    "T.Codigo_autorizacion_ria AS [Representantes.Codigo_autorizacion_ria], \r\n            " +
                    "T.Id_agencia_aceite AS [Representantes.Id_agencia_aceite], \r\n            " +
                    "T.Albaran_valorado AS [Representantes.Albaran_valorado], \r\n            " +
                    "T.Codigo_mandato AS [Representantes.Codigo_mandato], \r\n            " +
                    "T.Fecha_mandato AS [Representantes.Fecha_mandato], \r\n            " +
                    "T.Fk_serie_fac_venta AS [Representantes.Fk_serie_fac_venta], \r\n            " +
                    "T.Fk_serie_pres_venta AS [Representantes.Fk_serie_pres_venta], \r\n            " +
                    "T.Fk_serie_ped_venta AS [Representantes.Fk_serie_ped_venta], \r\n            " +
                    "T.Fk_serie_alb_venta AS [Representantes.Fk_serie_alb_venta], \r\n            " +
                    "T.Fk_serie_ped_compra AS [Representantes.Fk_serie_ped_compra], \r\n            " +
                    "T.Fk_serie_alb_compra AS [Representantes.Fk_serie_alb_compra], \r\n            " +
                    "T.Fk_serie_fac_compra AS [Representantes.Fk_serie_fac_compra], \r\n            " +
                    "T.Fk_serie_hoja_carga AS [Representantes.Fk_serie_hoja_carga], \r\n            " +
                    "T.Riesgo_concedido AS [Representantes.Riesgo_concedido], \r\n            " +
                    "T.Permiso_access_olives AS [Representantes.Permiso_access_olives], \r\n            " +
                    "T.Usar_serie_habitual_factura_aut AS [Representantes.Usar_serie_habitual_factura_aut], \r\n            " +
                    "T.Codigo_cyc AS [Representantes.Codigo_cyc], \r\n            " +
                    "T.Fk_tipo_cyc AS [Representantes.Fk_tipo_cyc], \r\n            " +
                    "T.Ped_compra_valorado AS [Representantes.Ped_compra_valorado], \r\n            " +
                    "T.Ped_venta_valorado AS [Representantes.Ped_venta_valorado], \r\n            " +
                    "T.Tarifa_habitual_compras AS [Representantes.Tarifa_habitual_compras], \r\n            " +
                    "T.Tipo_impresion_documentos AS [Representantes.Tipo_impresion_documentos], \r\n            " +
                    "T.Vat AS Representantes_Vat, \r\n            " +
                    "T.Fk_cc_efectos_pendientes_cliente AS [Representantes.Fk_cc_efectos_pendientes_cliente], \r\n            " +
                    "T.Fk_cc_efectos_pendientes_proveedor AS [Representantes.Fk_cc_efectos_pendientes_proveedor], \r\n            " +
                    "T.Codigo_secundario AS [Representantes.Codigo_secundario], \r\n            " +
                    "T.Es_acreedor AS [Representantes.Es_acreedor], \r\n            " +
                    "T.[Mostrar_añada_documentos] AS [Representantes.Mostrar_añada_documentos], \r\n            " +
                    "T.Mostrar_grado_documentos AS [Representantes.Mostrar_grado_documentos], \r\n            " +
                    "T.Dias_entrega AS [Representantes.Dias_entrega], \r\n            " +
                    "T.Tercero AS Representantes_Tercero, \r\n            " +
                    "T.Id_regepa AS [Representantes.Id_regepa], \r\n            " +
                    "T.Dni_propietario_carnet_aplicador AS [Representantes.Dni_propietario_carnet_aplicador], \r\n            " +
                    "T.Fecha_caducidad_carnet_aplicador AS [Representantes.Fecha_caducidad_carnet_aplicador], \r\n            " +
                    "T.Mostrar_dir_fiscal_facturas AS [Representantes.Mostrar_dir_fiscal_facturas], \r\n            " +
                    "T.No_mostrar_vencimientos AS [Representantes.No_mostrar_vencimientos], \r\n            " +
                    "T.Cliente_generico_tpv AS [Representantes.Cliente_generico_tpv], \r\n            " +
                    "T.Numeracion_SSCC_externa AS [Representantes.Numeracion_SSCC_externa], \r\n            " +
                    "T.No_incluir_tesoreria AS [Representantes.No_incluir_tesoreria], \r\n            " +
                    "T.Cliente_interno AS [Representantes.Cliente_interno], \r\n            " +
                    "T.Idioma_reportes AS [Representantes.Idioma_reportes], \r\n            " +
                    "T.Usuario AS Representantes_Usuario, \r\n            " +
                    "T.Fk_operario AS [Representantes.Fk_operario], \r\n            " +
                    "T.Info_relevante_produccion AS [Representantes.Info_relevante_produccion], \r\n            " +
                    "T.Cuenta_contable_ventas AS [Representantes.Cuenta_contable_ventas], \r\n            " +
                    "T.Cuenta_contable_compras AS [Representantes.Cuenta_contable_compras], \r\n            " +
                    "T.Fk_pais AS [Representantes.Fk_pais], \r\n            " +
                    "T.Entidad AS Representantes_Entidad, \r\n            " +
                    "T.SSCC_Propio_Cliente AS [Representantes.SSCC_Propio_Cliente], \r\n            " +
                    "T.ventas_habitual_emcs AS [Representantes.ventas_habitual_emcs], \r\n            " +
                    "T.Iva_criterio_caja AS [Representantes.Iva_criterio_caja], \r\n            " +
                    "T.Forzar_iva AS [Representantes.Forzar_iva], \r\n            " +
                    "T.Fk_iva_forzado AS [Representantes.Fk_iva_forzado], \r\n            " +
                    "T.Fk_cc_retencion_desp_imp AS [Representantes.Fk_cc_retencion_desp_imp], \r\n            " +
                    "T.No_mostrar_lotes AS [Representantes.No_mostrar_lotes], \r\n            " +
                    "T.Forma_pago_TPV AS [Representantes.Forma_pago_TPV], \r\n            " +
                    "T.Ultimo_num_autofactura AS [Representantes.Ultimo_num_autofactura], \r\n            " +
                    "T.Tipo_facturacion_compras AS [Representantes.Tipo_facturacion_compras], \r\n            " +
                    "T.Tipo_facturacion_compras_desc AS [Representantes.Tipo_facturacion_compras_desc], \r\n            " +
                    "T.Arquitecto AS Representantes_Arquitecto, \r\n            " +
                    "T.Constructor AS Representantes_Constructor, \r\n            " +
                    "T.Distribuidor AS Representantes_Distribuidor, \r\n            " +
                    "T.Promotor AS Representantes_Promotor, \r\n            " +
                    "T.Interiorista AS Representantes_Interiorista, \r\n            " +
                    "T.rpt_etiqueta_palet AS [Representantes.rpt_etiqueta_palet], \r\n            " +
                    "T.Serie_su_factura AS [Representantes.Serie_su_factura], \r\n            " +
                    "T.Ult_num_su_factura AS [Representantes.Ult_num_su_factura], \r\n            " +
                    "T.Tarifa_autoconsumo AS [Representantes.Tarifa_autoconsumo], \r\n            " +
                    "T.Valoracion AS Representantes_Valoracion, \r\n            " +
                    "T.Interes AS Representantes_Interes, \r\n            " +
                    "T.Fk_tipo_persona AS [Representantes.Fk_tipo_persona], \r\n            " +
                    "T.Dias_periodicidad_pedidos AS [Representantes.Dias_periodicidad_pedidos], \r\n            " +
                    "T.Safata AS Representantes_Safata, \r\n            " +
                    "T.Ultima_etiqueta_safata AS [Representantes.Ultima_etiqueta_safata], \r\n            " +
                    "T.Fecha_cyc_ult_modif AS [Representantes.Fecha_cyc_ult_modif], \r\n            " +
                    "T.Descuento_pp_prov AS [Representantes.Descuento_pp_prov], \r\n            " +
                    "T.Descuento_esp_prov AS [Representantes.Descuento_esp_prov], \r\n            " +
                    "T.Firma_digital_tpv AS [Representantes.Firma_digital_tpv], \r\n            " +
                    "T.Firma_digital_tpv_alb AS [Representantes.Firma_digital_tpv_alb], \r\n            " +
                    "T.Mostrar_fecha_cad_documentos AS [Representantes.Mostrar_fecha_cad_documentos], \r\n            " +
                    "T.Nif_rep_legal AS [Representantes.Nif_rep_legal], \r\n            " +
                    "T.Nombre_rep_legal AS [Representantes.Nombre_rep_legal], \r\n            " +
                    "T.Ult_fecha_firma_LOPD AS [Representantes.Ult_fecha_firma_LOPD], \r\n            " +
                    "T.Portal_DefRepresentante AS [Representantes.Portal_DefRepresentante], \r\n            " +
                    "T.Portal_DefEmpresa AS [Representantes.Portal_DefEmpresa], \r\n            " +
                    "T.Portal_DefCliente AS [Representantes.Portal_DefCliente], \r\n            " +
                    "T.Portal_DefBBDD AS [Representantes.Portal_DefBBDD], \r\n            " +
                    "T.Portal_DefBBDD_Aux AS [Representantes.Portal_DefBBDD_Aux], \r\n            " +
                    "T.MailJetID AS Representantes_MailJetID, \r\n            " +
                    "T.Dias_cierre_semanal AS [Representantes.Dias_cierre_semanal], \r\n            " +
                    "T.Dia_preferente_visita_comercial AS [Representantes.Dia_preferente_visita_comercial], \r\n            " +
                    "T.Hora_preferente_visita_comercial_1 AS [Representantes.Hora_preferente_visita_comercial_1], \r\n            " +
                    "T.Hora_preferente_visita_comercial_2 AS [Representantes.Hora_preferente_visita_comercial_2], \r\n            " +
                    "T.Ampliacion_horario_visita_comercial AS [Representantes.Ampliacion_horario_visita_comercial], \r\n            " +
                    "T.Frecuencia_preferente_visita_comercial AS [Representantes.Frecuencia_preferente_visita_comercial], \r\n            " +
                    "T.Comentarios_visita_comercial AS [Representantes.Comentarios_visita_comercial], \r\n            " +
                    "T.Dia_preferente_preventa_telf AS [Representantes.Dia_preferente_preventa_telf], \r\n            " +
                    "T.Hora_preferente_preventa_telf_1 AS [Representantes.Hora_preferente_preventa_telf_1], \r\n            " +
                    "T.Hora_preferente_preventa_telf_2 AS [Representantes.Hora_preferente_preventa_telf_2], \r\n            " +
                    "T.Ampliacion_horario_preventa_telf AS [Representantes.Ampliacion_horario_preventa_telf], \r\n            " +
                    "T.Frecuencia_preferente_preventa_telf AS [Representantes.Frecuencia_preferente_preventa_telf], \r\n            " +
                    "T.Comentarios_preventa_telf AS [Representantes.Comentarios_preventa_telf], \r\n            " +
                    "T.Representante_master AS [Representantes.Representante_master], \r\n            " +
                    "T.Mail_port AS [Representantes.Mail_port], \r\n            " +
                    "T.Mail_host AS [Representantes.Mail_host], \r\n            " +
                    "T.Mail_username AS [Representantes.Mail_username], \r\n            " +
                    "T.Mail_password AS [Representantes.Mail_password], \r\n            " +
                    "T.Mail_servidor_conexion_segura AS [Representantes.Mail_servidor_conexion_segura], \r\n            " +
                    "T.Mails_envio_prepedidos_online AS [Representantes.Mails_envio_prepedidos_online], \r\n            " +
                    "T.CodigoNewsletter AS Representantes_CodigoNewsletter, \r\n            " +
                    "T.Notas_internas AS [Representantes.Notas_internas], \r\n            " +
                    "T.Fk_codigo_transportista_agrupado AS [Representantes.Fk_codigo_transportista_agrupado], \r\n            " +
                    "T.Precio_liquidacion_transportista AS [Representantes.Precio_liquidacion_transportista], \r\n            " +
                    "T.Fk_empresa AS [Representantes.Fk_empresa], \r\n            " +
                    "T.Mod_190_clave_percepcion AS [Representantes.Mod_190_clave_percepcion], \r\n            " +
                    "T.Mod_190_subclave_percepcion AS [Representantes.Mod_190_subclave_percepcion], \r\n            " +
                    "T.Fk_grupo_comision_cliente AS [Representantes.Fk_grupo_comision_cliente], \r\n            " +
                    "T.Fk_grupo_comision_proveedor AS [Representantes.Fk_grupo_comision_proveedor], \r\n            " +
                    "T.Auto_gen_ped_venta_si_ped_compra AS [Representantes.Auto_gen_ped_venta_si_ped_compra], \r\n            " +
                    "T.No_confidencial AS [Representantes.No_confidencial], \r\n            " +
                    "T.Dias_entrega_ped_compra AS [Representantes.Dias_entrega_ped_compra], \r\n            " +
                    "T.Fk_do AS [Representantes.Fk_do], \r\n            " +
                    "T.Expedientes_auditor AS [Representantes.Expedientes_auditor], \r\n            " +
                    "T.Expedientes_auditor_master AS [Representantes.Expedientes_auditor_master], \r\n            " +
                    "T.Transporte_nuestro AS [Representantes.Transporte_nuestro], \r\n            " +
                    "T.Codigo_plant_precios_cosecha AS [Representantes.Codigo_plant_precios_cosecha], \r\n            " +
                    "T.Apellido1_rep_legal AS [Representantes.Apellido1_rep_legal], \r\n            " +
                    "T.Apellido2_rep_legal AS [Representantes.Apellido2_rep_legal], \r\n            " +
                    "T.Sexo_rep_legal AS [Representantes.Sexo_rep_legal], \r\n            " +
                    "T.Fk_codigo_cooperativa AS [Representantes.Fk_codigo_cooperativa], \r\n            " +
                    "T.Fk_codigo_socio AS [Representantes.Fk_codigo_socio], \r\n            " +
                    "T.Fk_codigo_transportista AS [Representantes.Fk_codigo_transportista], \r\n            " +
                    "T.Newsletter_wc AS [Representantes.Newsletter_wc], \r\n            " +
                    "T.No_efectuar_liq_inmediata AS [Representantes.No_efectuar_liq_inmediata], \r\n            " +
                    "T.Fk_forma_pago_liq_inmediata AS [Representantes.Fk_forma_pago_liq_inmediata], \r\n            " +
                    "T.Emcs_idioma AS [Representantes.Emcs_idioma], \r\n            " +
                    "T.Emcs_Tipo_emcs AS [Representantes.Emcs_Tipo_emcs], \r\n            " +
                    "T.Emcs_tipo_destino_interno AS [Representantes.Emcs_tipo_destino_interno], \r\n            " +
                    "T.Emcs_tipo_destino_intra AS [Representantes.Emcs_tipo_destino_intra], \r\n            " +
                    "T.Dia_pago_prov1 AS [Representantes.Dia_pago_prov1], \r\n            " +
                    "T.Dia_pago_prov2 AS [Representantes.Dia_pago_prov2], \r\n            " +
                    "T.Dia_pago_prov3 AS [Representantes.Dia_pago_prov3], \r\n            " +
                    "T.Punto_operacional AS [Representantes.Punto_operacional], \r\n            " +
                    "T.Fk_Centro AS [Representantes.Fk_Centro], \r\n            " +
                    "T.Generar_edi_hoja_carga AS [Representantes.Generar_edi_hoja_carga], \r\n            " +
                    "T.Codigo_ropo AS [Representantes.Codigo_ropo], \r\n            " +
                    "T.Tipo_etiqueta_palet AS [Representantes.Tipo_etiqueta_palet], \r\n            " +
                    "T.Usuario_intranet AS [Representantes.Usuario_intranet], \r\n            " +
                    "T.Fk_contacto_admin AS [Representantes.Fk_contacto_admin], \r\n            " +
                    "T.Usuario_web AS [Representantes.Usuario_web], \r\n            " +
                    "T.Elaborador AS Representantes_Elaborador, \r\n            " +
                    "T.Envasador AS Representantes_Envasador, \r\n            " +
                    "T.Comercializador AS Representantes_Comercializador, \r\n            " +
                    "T.Fecha_modificacion_web AS [Representantes.Fecha_modificacion_web], \r\n            " +
                    "T.Registro_sanitario AS [Representantes.Registro_sanitario], \r\n            " +
                    "T.Certificador AS Representantes_Certificador, \r\n            " +
                    "T.Entidad_certificadora AS [Representantes.Entidad_certificadora], \r\n            " +
                    "T.Codigos_ean AS [Representantes.Codigos_ean], \r\n            " +
                    "T.Enviar_edi_hoja_carga AS [Representantes.Enviar_edi_hoja_carga], \r\n            " +
                    "T.Transformar_lote_edi AS [Representantes.Transformar_lote_edi], \r\n            " +
                    "T.Nombre_etiqueta_caja AS [Representantes.Nombre_etiqueta_caja], \r\n            " +
                    "T.Nombre_etiqueta_palet AS [Representantes.Nombre_etiqueta_palet], \r\n            " +
                    "T.Nombre_etiqueta_caja_clarisoft AS [Representantes.Nombre_etiqueta_caja_clarisoft], \r\n            " +
                    "T.Nombre_etiqueta_palet_clarisoft AS [Representantes.Nombre_etiqueta_palet_clarisoft], \r\n            " +
                    "T.Dtos_monedero AS [Representantes.Dtos_monedero], \r\n            " +
                    "T.Latitud AS Representantes_Latitud, \r\n            " +
                    "T.Longitud AS Representantes_Longitud, \r\n            " +
                    "T.Fecha_cad_op_agri_eco AS [Representantes.Fecha_cad_op_agri_eco], \r\n            " +
                    "True AS _from0\r\n        FROM Entities.Representantes AS T");
            // Closes the parenthesis opened at the end of the first fragment and names the
            // subquery T1, the alias every outer constructor argument is qualified with. This
            // fragment must be appended last. Moving it earlier, or dropping it, leaves the
            // subquery unterminated or the T1 references unresolved, and the view text will not
            // parse.
            builder.Append("\r\n    ) AS T1");
            // The key AgrocoopModelStoreContainer.Representantes names the store extent, container
            // and set, that this query produces. The query itself is written over the conceptual
            // set Entities.Representantes. A view built in that direction is what Entity Framework
            // uses to turn conceptual entity changes into store rows. The key must match the
            // extent name in the store model exactly, or the view will not be associated with that
            // extent. builder.ToString() snapshots the three appended fragments into one string at
            // this point.
            System.Collections.Generic.KeyValuePair<string, string> result = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Representantes", builder.ToString());
            // Returns the key and query text pair to the caller. Nothing is cached, so each call
            // repeats the appends and builds a new string.
            return result;
        }
    }
}
