/*
 * Holds the Entity SQL mapping view for the Entities.Parametros entity set, as one method of a
 * partial EntityViewContainer subclass from System.Data.Mapping. GetView815 builds the query text
 * in one StringBuilder and returns it paired with the set name. Inside that text, an inner SELECT
 * reads each listed column of the store table SolrelorModelStoreContainer.Parametros (alias T) and
 * renames it to a column alias. An outer SELECT VALUE then passes those aliases, by position, to
 * the SolrelorModel.Parametro constructor. The method reads no fields and keeps no state, so each
 * call builds a new, identical string, and calls need no particular order.
 */
namespace Edm_EntityMappingGeneratedViews
{ 
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;


    /// <summary>
    /// Entity container view generation
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the pair (entity set name, Entity SQL view text) with no input and no side
        /// effects. The constructor arguments in the outer projection are positional, so the order
        /// of the T1 references must match the order the Parametro type expects its members in. The
        /// inner SELECT must define every alias the outer list uses, spelled the same way. If a
        /// column is added, removed or moved in only one of the two lists, the arguments no longer
        /// line up or an alias cannot be resolved. The two lists therefore have to be edited
        /// together, at the same position.
        /// </summary>
        private KeyValuePair<string, string> GetView815()
        {
            // The initial capacity only pre-sizes the buffer for the single large Append that
            // follows. If the text is longer than the capacity, StringBuilder grows on its own, so
            // this number affects allocation only, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(62468);
            // C# treats the joined string literals as one constant, so this is a single Append of
            // the whole view. The \r\n sequences and leading spaces are whitespace to Entity SQL
            // and do not change the query. Aliases without a dot, such as Parametro_Codigo, are
            // written bare. Aliases that contain a dot, such as [Parametro.Via_publica], must be
            // bracketed in both the inner AS and the outer T1 reference, and so must store columns
            // whose names contain ñ, such as T.[Fk_campaña_actual]. Example: T.Via_publica becomes
            // [Parametro.Via_publica], and T1.[Parametro.Via_publica] is the third constructor
            // argument, after Parametro_Codigo and Parametro_Descripcion.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros\r\n        [SolrelorModel.Parametro](" +
                    "T1.Parametro_Codigo, T1.Parametro_Descripcion, T1.[Parametro.Via_publica], T1.Parametro_Direccion, " +
                    "T1.Parametro_Numero, T1.Parametro_Puerta, T1.[Parametro.Codigo_municipio], T1.Parametro_Municipio, " +
                    "T1.[Parametro.Codigo_postal], T1.[Parametro.Codigo_comarca], T1.Parametro_Comarca, " +
                    "T1.[Parametro.Codigo_provincia], T1.Parametro_Provincia, T1.[Parametro.Codigo_pais], T1.Parametro_Pais, " +
                    "T1.Parametro_Divisa, T1.[Parametro.Cuenta_ganancias], T1.[Parametro.Cuenta_perdidas], " +
                    "T1.[Parametro.Cuenta_incobrables], T1.[Parametro.Cuenta_contrapartida], T1.[Parametro.Concepto_asiento_banco], " +
                    "T1.[Parametro.Concepto_asiento_cliente], T1.[Parametro.Concepto_asiento_diferencias], T1.[Parametro.Ficheros_path], " +
                    "T1.[Parametro.Ficheros_max_mb], T1.[Parametro.Ficheros_path_descargas], T1.Parametro_TwitterToken, " +
                    "T1.Parametro_TwitterSecretToken, T1.[Parametro.Fecha_act_bd], T1.[Parametro.Serie_facturas_venta], " +
                    "T1.[Parametro.Fiscal_habitual], T1.[Parametro.Envio_habitual], T1.[Parametro.Busquedas_dias_atras], " +
                    "T1.[Parametro.Ruta_documentacion], T1.Parametro_Logo, T1.[Parametro.Num_meses_grafico_ventas], " +
                    "T1.[Parametro.Num_meses_grafico_clientes], T1.[Parametro.Num_meses_cliente_inactivo], " +
                    "T1.[Parametro.Fecha_ultima_impresion_auto], T1.[Parametro.Estado_imprimiendo], T1.[Parametro.Fecha_imprimiendo], " +
                    "T1.[Parametro.Codigo_mensaje_factura_electronica], T1.[Parametro.Ruta_certificado_firma_electronica], " +
                    "T1.[Parametro.Password_certificado_firma_electronica], T1.[Parametro.Serie_pres_venta], " +
                    "T1.[Parametro.Serie_ped_venta], T1.[Parametro.Serie_alb_venta], T1.[Parametro.Serie_ped_compra], " +
                    "T1.[Parametro.Serie_alb_compra], T1.[Parametro.Serie_fac_compra], T1.[Parametro.Variable_t_student], " +
                    "T1.[Parametro.Password_supervisor], T1.[Parametro.Fk_serie_rec_fac_venta], T1.[Parametro.Fecha_desde_incidencias], " +
                    "T1.[Parametro.Fecha_cierre_incidencias], T1.[Parametro.Sel_empresa_nombre], T1.[Parametro.Sel_empresa_descripcion], " +
                    "T1.[Parametro.Tarifa1_iva_incluido], T1.[Parametro.Tarifa2_iva_incluido], T1.[Parametro.Tarifa3_iva_incluido], " +
                    "T1.[Parametro.Tarifa4_iva_incluido], T1.[Parametro.Tarifa5_iva_incluido], T1.[Parametro.Tarifa6_iva_incluido], " +
                    "T1.[Parametro.Tarifa7_iva_incluido], T1.[Parametro.Tarifa8_iva_incluido], T1.[Parametro.Tarifa9_iva_incluido], " +
                    "T1.[Parametro.Tarifa10_iva_incluido], T1.[Parametro.FTP_host], T1.[Parametro.FTP_usuario], " +
                    "T1.[Parametro.FTP_password], T1.[Parametro.alralia_ruta_daconex], T1.[Parametro.alralia_ruta_bbdd], " +
                    "T1.[Parametro.alralia_codigo_empresa], T1.[Parametro.Mostrar_solo_clientes_activos], " +
                    "T1.[Parametro.Lote_automatico_entradas], T1.[Parametro.Formato_lote_entradas], T1.Parametro_Piso, " +
                    "T1.[Parametro.Sel_empresa_cif], T1.[Parametro.Sel_empresa_fax], T1.[Parametro.Sel_empresa_telefono], " +
                    "T1.[Parametro.Sel_empresa_email], T1.[Parametro.Fk_tipo_incidencia_general], T1.[Parametro.Fk_proyecto_general], " +
                    "T1.[Parametro.Tarifa_habitual_tpv], T1.[Parametro.Serie_alb_venta_hoja_carga], T1.[Parametro.Fk_campaña_actual], " +
                    "T1.[Parametro.Lote_defecto_tpv], T1.[Parametro.Fk_forma_pago_tpv], T1.[Parametro.Serie_alb_venta_tpv], " +
                    "T1.Parametro_Cae1, T1.Parametro_Cae2, T1.[Parametro.Codigo_autorizacion_eco], " +
                    "T1.[Parametro.Codigo_autorizacion_ria], T1.[Parametro.Id_agencia_aceite], T1.[Parametro.Sepa_id_acreedor], " +
                    "T1.[Parametro.rpt_facturas_venta], T1.[Parametro.rpt_albaranes_venta], T1.[Parametro.Datos_registro], " +
                    "T1.[Parametro.Fk_serie_hoja_carga], T1.[Parametro.Desc_tarifa_1], T1.[Parametro.Desc_tarifa_2], " +
                    "T1.[Parametro.Desc_tarifa_3], T1.[Parametro.Desc_tarifa_4], T1.[Parametro.Desc_tarifa_5], " +
                    "T1.[Parametro.Desc_tarifa_6], T1.[Parametro.Desc_tarifa_7], T1.[Parametro.Desc_tarifa_8], " +
                    "T1.[Parametro.Desc_tarifa_9], T1.[Parametro.Desc_tarifa_10], T1.[Parametro.rpt_pedidos_venta], " +
                    "T1.[Parametro.Imp_alb_desde_h_carga_independientes], T1.[Parametro.Fk_campaña_portal_coopes], " +
                    "T1.[Parametro.Contacto_portal_web], T1.[Parametro.No_controlar_nif_personas], T1.[Parametro.rpt_facturas_compra], " +
                    "T1.[Parametro.rpt_albaranes_compra], T1.[Parametro.rpt_pedidos_compra], T1.[Parametro.Mostrar_peso_lineas], " +
                    "T1.[Parametro.rpt_presupuestos_venta], T1.[Parametro.Logo_largo], T1.[Parametro.Fecha_bloqueo], " +
                    "T1.[Parametro.Rec_precio_cero_facturar], T1.[Parametro.Texto_promocion], T1.[Parametro.Portal_web_titulo_inicial], " +
                    "T1.[Parametro.Portal_asunto_email_comentario], T1.[Parametro.Portal_mensaje_email_comentario], " +
                    "T1.[Parametro.Portal_asunto_email_documento], T1.[Parametro.Portal_mensaje_email_documento], " +
                    "T1.[Parametro.Portal_permitir_comentarios], T1.[Parametro.Fk_articulo_acreedores_generico], " +
                    "T1.[Parametro.Digitos_codigo_persona], T1.[Parametro.Portal_mensaje_renovacion_expediente], " +
                    "T1.[Parametro.alralia_ficheros_daconex], T1.[Parametro.Password_excel_expedientes], " +
                    "T1.[Parametro.Raiz_asientos_alralia], T1.[Parametro.Cierre_fact_recibidas], T1.[Parametro.Cierre_fact_emitidas], " +
                    "T1.[Parametro.Cierre_asientos], T1.[Parametro.Imp_cod_secundario_articulo], T1.[Parametro.Imp_cod_secundario_persona], " +
                    "T1.[Parametro.Prefijo_cc_clientes], T1.[Parametro.Prefijo_cc_proveedores], T1.[Parametro.Digitos_cuentas_contables], " +
                    "T1.[Parametro.Prefijo_cc_acreedores], T1.[Parametro.Fecha_cierre_expedientes], T1.[Parametro.Fecha_cierre_libros], " +
                    "T1.[Parametro.Serie_facturas_cobros_anticipados], T1.[Parametro.Tarifa1_compra_iva_incluido], " +
                    "T1.[Parametro.Tarifa2_compra_iva_incluido], T1.[Parametro.Desc_tarifa_compra_1], T1.[Parametro.Desc_tarifa_compra_2], " +
                    "T1.[Parametro.Fk_cc_dto_esp], T1.[Parametro.Fk_cc_dto_pp], T1.[Parametro.URL_Expedientes], " +
                    "T1.[Parametro.Cierre_ped_compra], T1.[Parametro.Cierre_alb_compra], T1.[Parametro.Cierre_pres_venta], " +
                    "T1.[Parametro.Cierre_ped_venta], T1.[Parametro.Cierre_alb_venta], T1.[Parametro.Guardar_en_calendario], " +
                    "T1.[Parametro.rpt_etiquetas_palets_marcas], T1.[Parametro.Pesadas_tara], T1.[Parametro.rpt_hoja_carga], " +
                    "T1.[Parametro.Hoja_carga_no_imprimir_resum_transportista], T1.[Parametro.Activar_segundo_representante], " +
                    "T1.[Parametro.Fecha_cierre_albaranes_web], T1.[Parametro.rpt_facturas_simplificadas], " +
                    "T1.[Parametro.Fk_tipo_mov_inversion], T1.[Parametro.Fk_tipo_mov_amortizacion], T1.[Parametro.Fk_tipo_mov_baja_activo], " +
                    "T1.[Parametro.Activo_imp_pendiente_paso_bajo], T1.[Parametro.rpt_pedidos_venta_cliente], " +
                    "T1.[Parametro.Factor_multiplicador_libros_kilos], T1.[Parametro.No_cerrar_venc_reciprocos], " +
                    "T1.[Parametro.N_copias_ticket_tpv], T1.[Parametro.Fk_tpv_fp_multiple], T1.[Parametro.Fk_art_auto_prod_aceite], " +
                    "T1.[Parametro.Pc_art_auto_prod_aceite], T1.[Parametro.Fk_art_principal_prod_aceite], " +
                    "T1.[Parametro.Fecha_bloqueo_fact_simpl], T1.[Parametro.Aceite_granel_kilos_litros], " +
                    "T1.[Parametro.Serie_contratos_compra], T1.Parametro_CCPAE, T1.[Parametro.rpt_op_propuesta], " +
                    "T1.[Parametro.rpt_op_lanzamiento], T1.[Parametro.rpt_op_cierre], T1.[Parametro.ISO_alb_venta], " +
                    "T1.[Parametro.ISO_fact_venta], T1.[Parametro.ISO_ped_venta], T1.[Parametro.ISO_fact_compra], " +
                    "T1.[Parametro.ISO_pres_venta], T1.[Parametro.ISO_palets_marcas], T1.[Parametro.ISO_hojas_carga], " +
                    "T1.[Parametro.ISO_fact_simp], T1.[Parametro.ISO_ped_venta_cli], T1.[Parametro.ISO_op_propuesta], " +
                    "T1.[Parametro.ISO_op_lanzamiento], T1.[Parametro.ISO_op_cierre], T1.[Parametro.Fk_tipo_mov_alta_activo], " +
                    "T1.[Parametro.Prioridad_cuenta_contable], T1.[Parametro.Tratamiento_bultos_lineas], T1.Parametro_Estadisticas, " +
                    "T1.[Parametro.Pc_margen_tiempo_produccion], T1.[Parametro.Pc_margen_materiales], T1.[Parametro.Serie_contratos_venta], " +
                    "T1.[Parametro.Hora_inicio_descanso], T1.[Parametro.Hora_fin_descanso], " +
                    "T1.[Parametro.Control_fecha_prevista_oper_marcajes], T1.[Parametro.Control_orden_operaciones_marcajes], " +
                    "T1.[Parametro.Serie_calidad], T1.[Parametro.ISO_ped_compra], T1.[Parametro.ISO_alb_compra], " +
                    "T1.[Parametro.ISO_contrato_compra], T1.[Parametro.ISO_contrato_venta], T1.[Parametro.rpt_etiquetas_bulto_alb_compra], " +
                    "T1.[Parametro.rpt_contrato_compra], T1.[Parametro.rpt_pedido_compra], T1.[Parametro.rpt_albaran_compra], " +
                    "T1.[Parametro.rpt_contrato_venta], T1.[Parametro.Etiqueta_compra_texto_fila1], T1.[Parametro.Etiqueta_compra_texto_fila2], " +
                    "T1.[Parametro.Etiqueta_compra_num_etiquetas_extra], T1.[Parametro.Permitir_lanzar_op_sin_lotes], " +
                    "T1.[Parametro.Permitir_borrar_reserva_lote], T1.[Parametro.Crear_preseleccion_lotes_auto], " +
                    "T1.[Parametro.Formato_propuesta_lote_cierre_op], T1.[Parametro.Recuperar_cantidad_copage], " +
                    "T1.[Parametro.Sistema_leidos_activado], T1.[Parametro.No_imprimir_propuesta_op], " +
                    "T1.[Parametro.No_imprimir_lanzamiento_op], T1.[Parametro.No_imprimir_cierre_op], " +
                    "T1.[Parametro.Comprobar_lotes_al_mostrar_cierre_op], T1.[Parametro.rpt_copages], T1.[Parametro.ISO_copages], " +
                    "T1.[Parametro.Estado_copage_defecto], T1.[Parametro.DO_Vino_General], T1.[Parametro.Expediente_solo_autor_supervisor], " +
                    "T1.[Parametro.Tipo_agrup_hoja_carga_albaran], T1.[Parametro.Formato_propuesta_lote_etiqueta_cierre_op], " +
                    "T1.[Parametro.Fk_almacen_habitual], T1.[Parametro.Control_almacenes_vacios], " +
                    "T1.[Parametro.Generar_calidad_almacenes_vacios], T1.[Parametro.Fk_plantilla_almacenes_vacios], " +
                    "T1.[Parametro.Pc_mermas_ops], T1.[Parametro.Activar_tactil_ops], T1.[Parametro.Mostrar_solo_articulos_activos], " +
                    "T1.[Parametro.Mostrar_estoc_ped_venta], T1.[Parametro.Control_ops_sin_semis_ni_graneles], " +
                    "T1.[Parametro.Control_pmp_lote_inventarios], T1.[Parametro.Fk_libros_tipo_mov_compra], " +
                    "T1.[Parametro.Fk_libros_tipo_mov_venta], T1.[Parametro.Fk_libros_tipo_mov_op], T1.[Parametro.Fk_zona_vinicola_habitual], " +
                    "T1.[Parametro.Registro_oficial_materia_vegetal], T1.[Parametro.Iva_criterio_caja], " +
                    "T1.[Parametro.Alb_venta_no_mostrar_almacen], T1.[Parametro.Alb_venta_no_mostrar_lote_interno], " +
                    "T1.[Parametro.Solo_reg_palet_no_cierre_parcial], T1.[Parametro.Fk_art_ove_conv], T1.[Parametro.Fk_art_ove_eco], " +
                    "T1.[Parametro.Activar_cantidad2_precio2_docs], T1.[Parametro.Activar_expedientes], " +
                    "T1.[Parametro.Bloquear_fechas_horas_cierre_op], T1.Parametro_Firma, T1.[Parametro.Fk_articulo_gasoil_bonificado], " +
                    "T1.[Parametro.Rpt_etiquetas_palet_interna], T1.[Parametro.Num_etiquetas_x_palet], T1.[Parametro.Serie_hojas_carga_web], " +
                    "T1.[Parametro.Centro_hojas_carga_web], T1.[Parametro.rpt_marcas_palets_mod_1], T1.[Parametro.Fk_cc_irpf], " +
                    "T1.[Parametro.rpt_etiquetas_estanteria], T1.[Parametro.rpt_pago_cuenta], T1.[Parametro.rpt_liquidacion], " +
                    "T1.[Parametro.Fecha_cierre_inmovilizado], T1.[Parametro.Control_añada_obligatoria], T1.[Parametro.rpt_extracto_simple], " +
                    "T1.[Parametro.Serie_inventario_web], T1.[Parametro.Centro_inventario_web], T1.[Parametro.Fk_persona_publico_buzon], " +
                    "T1.[Parametro.Fecha_control_cierre_movimientos], T1.[Parametro.Deshabilitar_generar_facturas_hoja_carga], " +
                    "T1.[Parametro.Deshabilitar_aragones_hoja_carga], T1.[Parametro.Deshabilitar_marca_palets_hoja_carga], " +
                    "T1.[Parametro.Tarifa_base_venta], T1.[Parametro.Proponer_ficha_segun_centro], T1.[Parametro.Calculo_vales_cada], " +
                    "T1.[Parametro.Calculo_vales_ultimo_numero], T1.[Parametro.Calculo_vales_descripcion], " +
                    "T1.[Parametro.Calculo_vales_en_tickets], T1.[Parametro.Calculo_vales_copia_extra_ticket], " +
                    "T1.[Parametro.Nombre_bd_agrobanc], T1.[Parametro.Permitir_borrar_componentes_en_cierre], " +
                    "T1.[Parametro.Fk_user_incidencia_mailing], T1.[Parametro.Fk_tipo_incidencia_mailing], " +
                    "T1.[Parametro.Fk_proyecto_mailing], T1.[Parametro.Rend_aceite_0_kilos_1_litros], T1.[Parametro.Password_control], " +
                    "T1.[Parametro.Control_borrar_op_cierre_password], T1.[Parametro.Control_borrar_op_lanzamiento_password], " +
                    "T1.[Parametro.Validar_reservas], T1.[Parametro.Validar_estoc_futuro], T1.[Parametro.rpt_liquidacion_bodega], " +
                    "T1.[Parametro.rpt_liquidacion_almazara], T1.[Parametro.rpt_liquidacion_fruta_seca], " +
                    "T1.[Parametro.rpt_liquidacion_fruta_dulce], T1.[Parametro.rpt_liquidacion_cereales], " +
                    "T1.[Parametro.rpt_liquidacion_huerta], T1.[Parametro.Generacion_FT_guardar_art], " +
                    "T1.[Parametro.Codigo_persona_directorio], T1.[Parametro.Necesidades_simulacion_tipo_ficha], " +
                    "T1.[Parametro.App_proyecto], T1.[Parametro.App_tipo_incidencia], T1.[Parametro.App_codigo_reparto], " +
                    "T1.[Parametro.Email_alertas], T1.[Parametro.Fk_cc_iva_a_compensar], T1.[Parametro.Control_estoc_temporal_documento], " +
                    "T1.[Parametro.Validar_estoc_futuro_articulo_global], T1.[Parametro.Generar_mov_picos_cerrar_op], " +
                    "T1.[Parametro.Fk_almacen_picos], T1.[Parametro.Habilitar_precio_hojas_carga], T1.[Parametro.Fk_serie_copage_picos], " +
                    "T1.[Parametro.rpt_ficha_tecnica], T1.[Parametro.Ops_ref_numerica_obligatoria], T1.[Parametro.Tipo_logo_habitual], " +
                    "T1.[Parametro.Fk_libros_tipo_mov_cosecha], T1.[Parametro.No_validar_ni_imprimir_alb_venta_al_facturarlo], " +
                    "T1.[Parametro.ug_fe], T1.[Parametro.Fk_libros_tipo_mov_copage], T1.[Parametro.Auditoria_menus], " +
                    "T1.[Parametro.Auditoria_menus_usuarios], T1.[Parametro.Calculo_horarios_margen_superior], " +
                    "T1.[Parametro.Calculo_horarios_margen_inferior], T1.[Parametro.Comprobacion_linea_pedido_parcial_en_carga], " +
                    "T1.[Parametro.Direccion_web_portal], T1.[Parametro.Fac_venta_numero_por_serie_año], " +
                    "T1.[Parametro.Paso_factura_solo_desde_alb], T1.[Parametro.Inicio_horario_nocturno], T1.[Parametro.Op_lanz_firma_1], " +
                    "T1.[Parametro.Op_lanz_firma_2], T1.[Parametro.Op_lanz_firma_3], T1.[Parametro.Op_lanz_firma_4], " +
                    "T1.[Parametro.Fin_horario_nocturno], T1.[Parametro.Mostrar_negativos_en_f12], " +
                    "T1.[Parametro.Permitir_generar_pesadas_directas], T1.[Parametro.Ops_no_borrar_lotes_mat_prima_enos], " +
                    "T1.[Parametro.Permitir_pesos_sin_ops], T1.[Parametro.Incid_marcajes_pc_dif_listado], " +
                    "T1.[Parametro.N_copias_albaran_tpv], T1.[Parametro.Cp_fraccion_minutos], T1.[Parametro.Cp_desprecio_primeros_minutos], " +
                    "T1.[Parametro.Fecha_ult_cierre_inv], T1.[Parametro.Usuario_ult_cierre_inv], T1.[Parametro.Fecha_real_ult_cierre_inv], " +
                    "T1.[Parametro.Pesadas_minimas_generar_pesos_directo], T1.[Parametro.Emails_notif_vacaciones_web], " +
                    "T1.[Parametro.No_proponer_num_sellos], T1.[Parametro.Num_auto_ing_fac_compra_liqs], " +
                    "T1.[Parametro.Rec_precio_cero_facturar_compras], T1.[Parametro.Fk_perfil_solicitud_vacaciones], " +
                    "T1.[Parametro.Texto_portada_web], T1.[Parametro.regrabar_precios_alb_venta_con_fact], " +
                    "T1.[Parametro.regrabar_precios_alb_compra_con_fact], T1.[Parametro.Pagos_cuenta_pc_vencimientos], " +
                    "T1.[Parametro.Vd_cc_personas], T1.[Parametro.Vd_fp_habitual], T1.[Parametro.Vd_grupo_per_venta_domicilio], " +
                    "T1.[Parametro.Vd_serie_pedidos], T1.[Parametro.Vd_num_tarifa], T1.[Parametro.Vd_raiz_personas], " +
                    "T1.[Parametro.Vd_art_gastos_envio], T1.[Parametro.Vd_forma_pago_importes], T1.[Parametro.Vd_grupo_iva_venta_domicilio], " +
                    "T1.[Parametro.Bascula_rpt_alb_cosecha], T1.[Parametro.Bascula_num_copias_alb_cosecha], " +
                    "T1.[Parametro.FV_control_representante_vacio], T1.[Parametro.Rpt_etiquetas_entrada_palet_interna], " +
                    "T1.[Parametro.Woo_Url], T1.[Parametro.Woo_Usuario], T1.[Parametro.Woo_Clave], T1.[Parametro.Digitos_codigo_articulo], " +
                    "T1.[Parametro.Fk_almacen_variedad_prioritaria], T1.[Parametro.Limite_do_variedad], " +
                    "T1.[Parametro.Limite_do_municipio_variedad], T1.[Parametro.Limite_parcela_vitivinicola], T1.[Parametro.Woo_Auth], " +
                    "T1.[Parametro.Control_grado_por_do], T1.[Parametro.Quitar_do_por_debajo_minimo], T1.[Parametro.no_logo_tiquet], " +
                    "T1.[Parametro.No_actualitzar_FT_Articulos], T1.[Parametro.MailJet_ClaveAPI], T1.[Parametro.MailJet_ClaveSecreta], " +
                    "T1.[Parametro.BDD_Alta_Clientes], T1.[Parametro.BDD_Alta_Articulos], T1.[Parametro.Tarifa11_iva_incluido], " +
                    "T1.[Parametro.Tarifa12_iva_incluido], T1.[Parametro.Tarifa13_iva_incluido], T1.[Parametro.Tarifa14_iva_incluido], " +
                    "T1.[Parametro.Tarifa15_iva_incluido], T1.[Parametro.Tarifa16_iva_incluido], T1.[Parametro.Tarifa17_iva_incluido], " +
                    "T1.[Parametro.Tarifa18_iva_incluido], T1.[Parametro.Tarifa19_iva_incluido], T1.[Parametro.Tarifa20_iva_incluido], " +
                    "T1.[Parametro.Desc_tarifa_11], T1.[Parametro.Desc_tarifa_12], T1.[Parametro.Desc_tarifa_13], " +
                    "T1.[Parametro.Desc_tarifa_14], T1.[Parametro.Desc_tarifa_15], T1.[Parametro.Desc_tarifa_16], " +
                    "T1.[Parametro.Desc_tarifa_17], T1.[Parametro.Desc_tarifa_18], T1.[Parametro.Desc_tarifa_19], " +
                    "T1.[Parametro.Desc_tarifa_20], T1.[Parametro.Modif_alb_cosecha_con_liqs], T1.Parametro_Alralia64, " +
                    "T1.[Parametro.Alralia_nombre_conexion], T1.[Parametro.Alralia_usuario], T1.[Parametro.Alralia_contraseña], " +
                    "T1.[Parametro.Tipo_dto_venta_intranet], T1.[Parametro.Alta_cliente_grupo_iva], " +
                    "T1.[Parametro.Ejecutar_daconex_lanzador_en_local], T1.[Parametro.rpt_carga_descarga], " +
                    "T1.[Parametro.Alralia_ejecucion_local], T1.[Parametro.Plantilla_cliente_alta], T1.[Parametro.Alralia32_dawin], " +
                    "T1.[Parametro.Copiar_notas_cliente_en_pedido], T1.[Parametro.Codigo_empresa_safata], " +
                    "T1.[Parametro.Plantilla_cliente_Woo], T1.[Parametro.Centro_Woo], T1.[Parametro.Woo_cliente_con_nif], " +
                    "T1.[Parametro.Woo_tipo_cod_articulo], T1.[Parametro.Almazara_calculo_netos_est_rend_ind], " +
                    "T1.[Parametro.Auto_nom_emp_aux], T1.[Parametro.Auto_codigo_persona_emp_aux], T1.[Parametro.Desc_ultimo_recalculo], " +
                    "T1.[Parametro.Habilitar_fecha_entrega_lineas], T1.[Parametro.No_dejar_modif_precios_alb_cosecha], " +
                    "T1.[Parametro.Tarifa1_act_tarifa_auto], T1.[Parametro.Tarifa2_act_tarifa_auto], T1.[Parametro.Tarifa3_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa4_act_tarifa_auto], T1.[Parametro.Tarifa5_act_tarifa_auto], T1.[Parametro.Tarifa6_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa7_act_tarifa_auto], T1.[Parametro.Tarifa8_act_tarifa_auto], T1.[Parametro.Tarifa9_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa10_act_tarifa_auto], T1.[Parametro.Tarifa11_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa12_act_tarifa_auto], T1.[Parametro.Tarifa13_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa14_act_tarifa_auto], T1.[Parametro.Tarifa15_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa16_act_tarifa_auto], T1.[Parametro.Tarifa17_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa18_act_tarifa_auto], T1.[Parametro.Tarifa19_act_tarifa_auto], " +
                    "T1.[Parametro.Tarifa20_act_tarifa_auto], T1.[Parametro.Fk_grupo_iva_per_act_auto_tarifa], " +
                    "T1.[Parametro.No_ver_docs_de_otro_repre], T1.[Parametro.Num_serie_cert_aeat], T1.[Parametro.rpt_pago_con_cheque], " +
                    "T1.[Parametro.print_alb_liq_bascula], T1.[Parametro.Fk_forma_pago_liq_inmediata], " +
                    "T1.[Parametro.Portador_obligatorio_bascula], T1.[Parametro.Emcs_modo_pruebas], T1.[Parametro.Prefijo_cc_socios], " +
                    "T1.[Parametro.Facturacion_solo_de_albaranes], T1.[Parametro.Punto_operacional], T1.[Parametro.Seres_ftp_host], " +
                    "T1.[Parametro.Seres_ftp_usuario], T1.[Parametro.Seres_ftp_password], T1.[Parametro.Codigo_ropo], " +
                    "T1.[Parametro.Activar_control_carga_fisica], T1.[Parametro.Alb_compra_su_referencia_obligatoria], " +
                    "T1.[Parametro.Permitir_borrar_traspasos], T1.[Parametro.Tarifas_cantidad_compras], " +
                    "T1.[Parametro.Tarifas_cantidad_ventas], T1.[Parametro.Fk_arti_bonif_gobierno_gasoil], " +
                    "T1.[Parametro.Precio_bonif_gobierno_gasoil], T1.[Parametro.print_contrato_no_socio_no_liq_inmediata], " +
                    "T1.[Parametro.Tarifa1_aplicar_recargo], T1.[Parametro.Tarifa2_aplicar_recargo], T1.[Parametro.Tarifa3_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa4_aplicar_recargo], T1.[Parametro.Tarifa5_aplicar_recargo], T1.[Parametro.Tarifa6_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa7_aplicar_recargo], T1.[Parametro.Tarifa8_aplicar_recargo], T1.[Parametro.Tarifa9_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa10_aplicar_recargo], T1.[Parametro.Tarifa11_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa12_aplicar_recargo], T1.[Parametro.Tarifa13_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa14_aplicar_recargo], T1.[Parametro.Tarifa15_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa16_aplicar_recargo], T1.[Parametro.Tarifa17_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa18_aplicar_recargo], T1.[Parametro.Tarifa19_aplicar_recargo], " +
                    "T1.[Parametro.Tarifa20_aplicar_recargo], T1.[Parametro.Hacer_liq_albs_con_rend], " +
                    "T1.[Parametro.Fk_forma_pago_liq_con_rend], T1.[Parametro.Estados_rvc_no_vinificar], " +
                    "T1.[Parametro.No_validar_lote_utilizado], T1.[Parametro.No_modificar_cod_barras_en_ft], T1.[Parametro.rpt_op_sat], " +
                    "T1.[Parametro.Servicio_rest], T1.[Parametro.Seres_ftp_port], T1.[Parametro.rpt_diario_alb_cosecha], " +
                    "T1.[Parametro.rpt_diario_liquidaciones], T1.[Parametro.Registro_productores_producto], " +
                    "T1.[Parametro.Nombre_etiqueta_caja], T1.[Parametro.Nombre_etiqueta_palet], " +
                    "T1.[Parametro.Tipo_sec_bodega_brutos_igual_netos], T1.Parametro_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, " +
                    "T1.[Parametro.Fk_libros_tipo_mov_traspasos], T1.[Parametro.Dias_aviso_LOPD], " +
                    "T1.[Parametro.Nombre_etiqueta_caja_clarisoft], T1.[Parametro.Nombre_etiqueta_palet_clarisoft], " +
                    "T1.[Parametro.Tipo_monedero], T1.[Parametro.Fk_articulo_envase_habitual_bigbag], " +
                    "T1.[Parametro.Imagen_contrato_compra], T1.[Parametro.Codigo_empresa_doc_fogaiba], " +
                    "T1.[Parametro.Imprimir_cheque_liq_inmediata], T1.[Parametro.rpt_alb_cosecha], T1.[Parametro.Email_envio_tiquets], " +
                    "T1.[Parametro.cobros_pagos_concepto_5fp], T1.[Parametro.Creacion_clientes_woo], T1.[Parametro.Firmafy_usuario], " +
                    "T1.[Parametro.Firmafy_password], T1.[Parametro.Firmafy_api_key], T1.[Parametro.Firmafy_email_recep_docs_firmados], " +
                    "T1.[Parametro.Calculo_peso_bruto_art_por_escandallo], T1.[Parametro.Control_borrar_copages_password], " +
                    "T1.[Parametro.Prefijo_cc_socios_cliente], T1.[Parametro.Activar_gestion_documentos_firmar], " +
                    "T1.[Parametro.Fk_cc_desc_ventas_h_oper_monedero])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS Parametro_Codigo, \r\n" +
                    "            T.Descripcion AS Parametro_Descripcion, \r\n" +
                    "            T.Via_publica AS [Parametro.Via_publica], \r\n" +
                    "            T.Direccion AS Parametro_Direccion, \r\n" +
                    "            T.Numero AS Parametro_Numero, \r\n" +
                    "            T.Puerta AS Parametro_Puerta, \r\n" +
                    "            T.Codigo_municipio AS [Parametro.Codigo_municipio], \r\n" +
                    "            T.Municipio AS Parametro_Municipio, \r\n" +
                    "            T.Codigo_postal AS [Parametro.Codigo_postal], \r\n" +
                    "            T.Codigo_comarca AS [Parametro.Codigo_comarca], \r\n" +
                    "            T.Comarca AS Parametro_Comarca, \r\n" +
                    "            T.Codigo_provincia AS [Parametro.Codigo_provincia], \r\n" +
                    "            T.Provincia AS Parametro_Provincia, \r\n" +
                    "            T.Codigo_pais AS [Parametro.Codigo_pais], \r\n" +
                    "            T.Pais AS Parametro_Pais, \r\n" +
                    "            T.Divisa AS Parametro_Divisa, \r\n" +
                    "            T.Cuenta_ganancias AS [Parametro.Cuenta_ganancias], \r\n" +
                    "            T.Cuenta_perdidas AS [Parametro.Cuenta_perdidas], \r\n" +
                    "            T.Cuenta_incobrables AS [Parametro.Cuenta_incobrables], \r\n" +
                    "            T.Cuenta_contrapartida AS [Parametro.Cuenta_contrapartida], \r\n" +
                    "            T.Concepto_asiento_banco AS [Parametro.Concepto_asiento_banco], \r\n" +
                    "            T.Concepto_asiento_cliente AS [Parametro.Concepto_asiento_cliente], \r\n" +
                    "            T.Concepto_asiento_diferencias AS [Parametro.Concepto_asiento_diferencias], \r\n" +
                    "            T.Ficheros_path AS [Parametro.Ficheros_path], \r\n" +
                    "            T.Ficheros_max_mb AS [Parametro.Ficheros_max_mb], \r\n" +
                    "            T.Ficheros_path_descargas AS [Parametro.Ficheros_path_descargas], \r\n" +
                    "            T.TwitterToken AS Parametro_TwitterToken, \r\n" +
                    "            T.TwitterSecretToken AS Parametro_TwitterSecretToken, \r\n" +
                    "            T.Fecha_act_bd AS [Parametro.Fecha_act_bd], \r\n" +
                    "            T.Serie_facturas_venta AS [Parametro.Serie_facturas_venta], \r\n" +
                    "            T.Fiscal_habitual AS [Parametro.Fiscal_habitual], \r\n" +
                    "            T.Envio_habitual AS [Parametro.Envio_habitual], \r\n" +
                    "            T.Busquedas_dias_atras AS [Parametro.Busquedas_dias_atras], \r\n" +
                    "            T.Ruta_documentacion AS [Parametro.Ruta_documentacion], \r\n" +
                    "            T.Logo AS Parametro_Logo, \r\n" +
                    "            T.Num_meses_grafico_ventas AS [Parametro.Num_meses_grafico_ventas], \r\n" +
                    "            T.Num_meses_grafico_clientes AS [Parametro.Num_meses_grafico_clientes], \r\n" +
                    "            T.Num_meses_cliente_inactivo AS [Parametro.Num_meses_cliente_inactivo], \r\n" +
                    "            T.Fecha_ultima_impresion_auto AS [Parametro.Fecha_ultima_impresion_auto], \r\n" +
                    "            T.Estado_imprimiendo AS [Parametro.Estado_imprimiendo], \r\n" +
                    "            T.Fecha_imprimiendo AS [Parametro.Fecha_imprimiendo], \r\n" +
                    "            T.Codigo_mensaje_factura_electronica AS [Parametro.Codigo_mensaje_factura_electronica], \r\n" +
                    "            T.Ruta_certificado_firma_electronica AS [Parametro.Ruta_certificado_firma_electronica], \r\n" +
                    "            T.Password_certificado_firma_electronica AS [Parametro.Password_certificado_firma_electronica], \r\n" +
                    "            T.Serie_pres_venta AS [Parametro.Serie_pres_venta], \r\n" +
                    "            T.Serie_ped_venta AS [Parametro.Serie_ped_venta], \r\n" +
                    "            T.Serie_alb_venta AS [Parametro.Serie_alb_venta], \r\n" +
                    "            T.Serie_ped_compra AS [Parametro.Serie_ped_compra], \r\n" +
                    "            T.Serie_alb_compra AS [Parametro.Serie_alb_compra], \r\n" +
                    "            T.Serie_fac_compra AS [Parametro.Serie_fac_compra], \r\n" +
                    "            T.Variable_t_student AS [Parametro.Variable_t_student], \r\n" +
                    "            T.Password_supervisor AS [Parametro.Password_supervisor], \r\n" +
                    "            T.Fk_serie_rec_fac_venta AS [Parametro.Fk_serie_rec_fac_venta], \r\n" +
                    "            T.Fecha_desde_incidencias AS [Parametro.Fecha_desde_incidencias], \r\n" +
                    "            T.Fecha_cierre_incidencias AS [Parametro.Fecha_cierre_incidencias], \r\n" +
                    "            T.Sel_empresa_nombre AS [Parametro.Sel_empresa_nombre], \r\n" +
                    "            T.Sel_empresa_descripcion AS [Parametro.Sel_empresa_descripcion], \r\n" +
                    "            T.Tarifa1_iva_incluido AS [Parametro.Tarifa1_iva_incluido], \r\n" +
                    "            T.Tarifa2_iva_incluido AS [Parametro.Tarifa2_iva_incluido], \r\n" +
                    "            T.Tarifa3_iva_incluido AS [Parametro.Tarifa3_iva_incluido], \r\n" +
                    "            T.Tarifa4_iva_incluido AS [Parametro.Tarifa4_iva_incluido], \r\n" +
                    "            T.Tarifa5_iva_incluido AS [Parametro.Tarifa5_iva_incluido], \r\n" +
                    "            T.Tarifa6_iva_incluido AS [Parametro.Tarifa6_iva_incluido], \r\n" +
                    "            T.Tarifa7_iva_incluido AS [Parametro.Tarifa7_iva_incluido], \r\n" +
                    "            T.Tarifa8_iva_incluido AS [Parametro.Tarifa8_iva_incluido], \r\n" +
                    "            T.Tarifa9_iva_incluido AS [Parametro.Tarifa9_iva_incluido], \r\n" +
                    "            T.Tarifa10_iva_incluido AS [Parametro.Tarifa10_iva_incluido], \r\n" +
                    "            T.FTP_host AS [Parametro.FTP_host], \r\n" +
                    "            T.FTP_usuario AS [Parametro.FTP_usuario], \r\n" +
                    "            T.FTP_password AS [Parametro.FTP_password], \r\n" +
                    "            T.alralia_ruta_daconex AS [Parametro.alralia_ruta_daconex], \r\n" +
                    "            T.alralia_ruta_bbdd AS [Parametro.alralia_ruta_bbdd], \r\n" +
                    "            T.alralia_codigo_empresa AS [Parametro.alralia_codigo_empresa], \r\n" +
                    "            T.Mostrar_solo_clientes_activos AS [Parametro.Mostrar_solo_clientes_activos], \r\n" +
                    "            T.Lote_automatico_entradas AS [Parametro.Lote_automatico_entradas], \r\n" +
                    "            T.Formato_lote_entradas AS [Parametro.Formato_lote_entradas], \r\n" +
                    "            T.Piso AS Parametro_Piso, \r\n" +
                    "            T.Sel_empresa_cif AS [Parametro.Sel_empresa_cif], \r\n" +
                    "            T.Sel_empresa_fax AS [Parametro.Sel_empresa_fax], \r\n" +
                    "            T.Sel_empresa_telefono AS [Parametro.Sel_empresa_telefono], \r\n" +
                    "            T.Sel_empresa_email AS [Parametro.Sel_empresa_email], \r\n" +
                    "            T.Fk_tipo_incidencia_general AS [Parametro.Fk_tipo_incidencia_general], \r\n" +
                    "            T.Fk_proyecto_general AS [Parametro.Fk_proyecto_general], \r\n" +
                    "            T.Tarifa_habitual_tpv AS [Parametro.Tarifa_habitual_tpv], \r\n" +
                    "            T.Serie_alb_venta_hoja_carga AS [Parametro.Serie_alb_venta_hoja_carga], \r\n" +
                    "            T.[Fk_campaña_actual] AS [Parametro.Fk_campaña_actual], \r\n" +
                    "            T.Lote_defecto_tpv AS [Parametro.Lote_defecto_tpv], \r\n" +
                    "            T.Fk_forma_pago_tpv AS [Parametro.Fk_forma_pago_tpv], \r\n" +
                    "            T.Serie_alb_venta_tpv AS [Parametro.Serie_alb_venta_tpv], \r\n" +
                    "            T.Cae1 AS Parametro_Cae1, \r\n" +
                    "            T.Cae2 AS Parametro_Cae2, \r\n" +
                    "            T.Codigo_autorizacion_eco AS [Parametro.Codigo_autorizacion_eco], \r\n" +
                    "            T.Codigo_autorizacion_ria AS [Parametro.Codigo_autorizacion_ria], \r\n" +
                    "            T.Id_agencia_aceite AS [Parametro.Id_agencia_aceite], \r\n" +
                    "            T.Sepa_id_acreedor AS [Parametro.Sepa_id_acreedor], \r\n" +
                    "            T.rpt_facturas_venta AS [Parametro.rpt_facturas_venta], \r\n" +
                    "            T.rpt_albaranes_venta AS [Parametro.rpt_albaranes_venta], \r\n" +
                    "            T.Datos_registro AS [Parametro.Datos_registro], \r\n" +
                    "            T.Fk_serie_hoja_carga AS [Parametro.Fk_serie_hoja_carga], \r\n" +
                    "            T.Desc_tarifa_1 AS [Parametro.Desc_tarifa_1], \r\n" +
                    "            T.Desc_tarifa_2 AS [Parametro.Desc_tarifa_2], \r\n" +
                    "            T.Desc_tarifa_3 AS [Parametro.Desc_tarifa_3], \r\n" +
                    "            T.Desc_tarifa_4 AS [Parametro.Desc_tarifa_4], \r\n" +
                    "            T.Desc_tarifa_5 AS [Parametro.Desc_tarifa_5], \r\n" +
                    "            T.Desc_tarifa_6 AS [Parametro.Desc_tarifa_6], \r\n" +
                    "            T.Desc_tarifa_7 AS [Parametro.Desc_tarifa_7], \r\n" +
                    "            T.Desc_tarifa_8 AS [Parametro.Desc_tarifa_8], \r\n" +
                    "            T.Desc_tarifa_9 AS [Parametro.Desc_tarifa_9], \r\n" +
                    "            T.Desc_tarifa_10 AS [Parametro.Desc_tarifa_10], \r\n" +
                    "            T.rpt_pedidos_venta AS [Parametro.rpt_pedidos_venta], \r\n" +
                    "            T.Imp_alb_desde_h_carga_independientes AS [Parametro.Imp_alb_desde_h_carga_independientes], \r\n" +
                    "            T.[Fk_campaña_portal_coopes] AS [Parametro.Fk_campaña_portal_coopes], \r\n" +
                    "            T.Contacto_portal_web AS [Parametro.Contacto_portal_web], \r\n" +
                    "            T.No_controlar_nif_personas AS [Parametro.No_controlar_nif_personas], \r\n" +
                    "            T.rpt_facturas_compra AS [Parametro.rpt_facturas_compra], \r\n" +
                    "            T.rpt_albaranes_compra AS [Parametro.rpt_albaranes_compra], \r\n" +
                    "            T.rpt_pedidos_compra AS [Parametro.rpt_pedidos_compra], \r\n" +
                    "            T.Mostrar_peso_lineas AS [Parametro.Mostrar_peso_lineas], \r\n" +
                    "            T.rpt_presupuestos_venta AS [Parametro.rpt_presupuestos_venta], \r\n" +
                    "            T.Logo_largo AS [Parametro.Logo_largo], \r\n" +
                    "            T.Fecha_bloqueo AS [Parametro.Fecha_bloqueo], \r\n" +
                    "            T.Rec_precio_cero_facturar AS [Parametro.Rec_precio_cero_facturar], \r\n" +
                    "            T.Texto_promocion AS [Parametro.Texto_promocion], \r\n" +
                    "            T.Portal_web_titulo_inicial AS [Parametro.Portal_web_titulo_inicial], \r\n" +
                    "            T.Portal_asunto_email_comentario AS [Parametro.Portal_asunto_email_comentario], \r\n" +
                    "            T.Portal_mensaje_email_comentario AS [Parametro.Portal_mensaje_email_comentario], \r\n" +
                    "            T.Portal_asunto_email_documento AS [Parametro.Portal_asunto_email_documento], \r\n" +
                    "            T.Portal_mensaje_email_documento AS [Parametro.Portal_mensaje_email_documento], \r\n" +
                    "            T.Portal_permitir_comentarios AS [Parametro.Portal_permitir_comentarios], \r\n" +
                    "            T.Fk_articulo_acreedores_generico AS [Parametro.Fk_articulo_acreedores_generico], \r\n" +
                    "            T.Digitos_codigo_persona AS [Parametro.Digitos_codigo_persona], \r\n" +
                    "            T.Portal_mensaje_renovacion_expediente AS [Parametro.Portal_mensaje_renovacion_expediente], \r\n" +
                    "            T.alralia_ficheros_daconex AS [Parametro.alralia_ficheros_daconex], \r\n" +
                    "            T.Password_excel_expedientes AS [Parametro.Password_excel_expedientes], \r\n" +
                    "            T.Raiz_asientos_alralia AS [Parametro.Raiz_asientos_alralia], \r\n" +
                    "            T.Cierre_fact_recibidas AS [Parametro.Cierre_fact_recibidas], \r\n" +
                    "            T.Cierre_fact_emitidas AS [Parametro.Cierre_fact_emitidas], \r\n" +
                    "            T.Cierre_asientos AS [Parametro.Cierre_asientos], \r\n" +
                    "            T.Imp_cod_secundario_articulo AS [Parametro.Imp_cod_secundario_articulo], \r\n" +
                    "            T.Imp_cod_secundario_persona AS [Parametro.Imp_cod_secundario_persona], \r\n" +
                    "            T.Prefijo_cc_clientes AS [Parametro.Prefijo_cc_clientes], \r\n" +
                    "            T.Prefijo_cc_proveedores AS [Parametro.Prefijo_cc_proveedores], \r\n" +
                    "            T.Digitos_cuentas_contables AS [Parametro.Digitos_cuentas_contables], \r\n" +
                    "            T.Prefijo_cc_acreedores AS [Parametro.Prefijo_cc_acreedores], \r\n" +
                    "            T.Fecha_cierre_expedientes AS [Parametro.Fecha_cierre_expedientes], \r\n" +
                    "            T.Fecha_cierre_libros AS [Parametro.Fecha_cierre_libros], \r\n" +
                    "            T.Serie_facturas_cobros_anticipados AS [Parametro.Serie_facturas_cobros_anticipados], \r\n" +
                    "            T.Tarifa1_compra_iva_incluido AS [Parametro.Tarifa1_compra_iva_incluido], \r\n" +
                    "            T.Tarifa2_compra_iva_incluido AS [Parametro.Tarifa2_compra_iva_incluido], \r\n" +
                    "            T.Desc_tarifa_compra_1 AS [Parametro.Desc_tarifa_compra_1], \r\n" +
                    "            T.Desc_tarifa_compra_2 AS [Parametro.Desc_tarifa_compra_2], \r\n" +
                    "            T.Fk_cc_dto_esp AS [Parametro.Fk_cc_dto_esp], \r\n" +
                    "            T.Fk_cc_dto_pp AS [Parametro.Fk_cc_dto_pp], \r\n" +
                    "            T.URL_Expedientes AS [Parametro.URL_Expedientes], \r\n" +
                    "            T.Cierre_ped_compra AS [Parametro.Cierre_ped_compra], \r\n" +
                    "            T.Cierre_alb_compra AS [Parametro.Cierre_alb_compra], \r\n" +
                    "            T.Cierre_pres_venta AS [Parametro.Cierre_pres_venta], \r\n" +
                    "            T.Cierre_ped_venta AS [Parametro.Cierre_ped_venta], \r\n" +
                    "            T.Cierre_alb_venta AS [Parametro.Cierre_alb_venta], \r\n" +
                    "            T.Guardar_en_calendario AS [Parametro.Guardar_en_calendario], \r\n" +
                    "            T.rpt_etiquetas_palets_marcas AS [Parametro.rpt_etiquetas_palets_marcas], \r\n" +
                    "            T.Pesadas_tara AS [Parametro.Pesadas_tara], \r\n" +
                    "            T.rpt_hoja_carga AS [Parametro.rpt_hoja_carga], \r\n" +
                    "            T.Hoja_carga_no_imprimir_resum_transportista AS [Parametro.Hoja_carga_no_imprimir_resum_transportista], \r\n" +
                    "            T.Activar_segundo_representante AS [Parametro.Activar_segundo_representante], \r\n" +
                    "            T.Fecha_cierre_albaranes_web AS [Parametro.Fecha_cierre_albaranes_web], \r\n" +
                    "            T.rpt_facturas_simplificadas AS [Parametro.rpt_facturas_simplificadas], \r\n" +
                    "            T.Fk_tipo_mov_inversion AS [Parametro.Fk_tipo_mov_inversion], \r\n" +
                    "            T.Fk_tipo_mov_amortizacion AS [Parametro.Fk_tipo_mov_amortizacion], \r\n" +
                    "            T.Fk_tipo_mov_baja_activo AS [Parametro.Fk_tipo_mov_baja_activo], \r\n" +
                    "            T.Activo_imp_pendiente_paso_bajo AS [Parametro.Activo_imp_pendiente_paso_bajo], \r\n" +
                    "            T.rpt_pedidos_venta_cliente AS [Parametro.rpt_pedidos_venta_cliente], \r\n" +
                    "            T.Factor_multiplicador_libros_kilos AS [Parametro.Factor_multiplicador_libros_kilos], \r\n" +
                    "            T.No_cerrar_venc_reciprocos AS [Parametro.No_cerrar_venc_reciprocos], \r\n" +
                    "            T.N_copias_ticket_tpv AS [Parametro.N_copias_ticket_tpv], \r\n" +
                    "            T.Fk_tpv_fp_multiple AS [Parametro.Fk_tpv_fp_multiple], \r\n" +
                    "            T.Fk_art_auto_prod_aceite AS [Parametro.Fk_art_auto_prod_aceite], \r\n" +
                    "            T.Pc_art_auto_prod_aceite AS [Parametro.Pc_art_auto_prod_aceite], \r\n" +
                    "            T.Fk_art_principal_prod_aceite AS [Parametro.Fk_art_principal_prod_aceite], \r\n" +
                    "            T.Fecha_bloqueo_fact_simpl AS [Parametro.Fecha_bloqueo_fact_simpl], \r\n" +
                    "            T.Aceite_granel_kilos_litros AS [Parametro.Aceite_granel_kilos_litros], \r\n" +
                    "            T.Serie_contratos_compra AS [Parametro.Serie_contratos_compra], \r\n" +
                    "            T.CCPAE AS Parametro_CCPAE, \r\n" +
                    "            T.rpt_op_propuesta AS [Parametro.rpt_op_propuesta], \r\n" +
                    "            T.rpt_op_lanzamiento AS [Parametro.rpt_op_lanzamiento], \r\n" +
                    "            T.rpt_op_cierre AS [Parametro.rpt_op_cierre], \r\n" +
                    "            T.ISO_alb_venta AS [Parametro.ISO_alb_venta], \r\n" +
                    "            T.ISO_fact_venta AS [Parametro.ISO_fact_venta], \r\n" +
                    "            T.ISO_ped_venta AS [Parametro.ISO_ped_venta], \r\n" +
                    "            T.ISO_fact_compra AS [Parametro.ISO_fact_compra], \r\n" +
                    "            T.ISO_pres_venta AS [Parametro.ISO_pres_venta], \r\n" +
                    "            T.ISO_palets_marcas AS [Parametro.ISO_palets_marcas], \r\n" +
                    "            T.ISO_hojas_carga AS [Parametro.ISO_hojas_carga], \r\n" +
                    "            T.ISO_fact_simp AS [Parametro.ISO_fact_simp], \r\n" +
                    "            T.ISO_ped_venta_cli AS [Parametro.ISO_ped_venta_cli], \r\n" +
                    "            T.ISO_op_propuesta AS [Parametro.ISO_op_propuesta], \r\n" +
                    "            T.ISO_op_lanzamiento AS [Parametro.ISO_op_lanzamiento], \r\n" +
                    "            T.ISO_op_cierre AS [Parametro.ISO_op_cierre], \r\n" +
                    "            T.Fk_tipo_mov_alta_activo AS [Parametro.Fk_tipo_mov_alta_activo], \r\n" +
                    "            T.Prioridad_cuenta_contable AS [Parametro.Prioridad_cuenta_contable], \r\n" +
                    "            T.Tratamiento_bultos_lineas AS [Parametro.Tratamiento_bultos_lineas], \r\n" +
                    "            T.Estadisticas AS Parametro_Estadisticas, \r\n" +
                    "            T.Pc_margen_tiempo_produccion AS [Parametro.Pc_margen_tiempo_produccion], \r\n" +
                    "            T.Pc_margen_materiales AS [Parametro.Pc_margen_materiales], \r\n" +
                    "            T.Serie_contratos_venta AS [Parametro.Serie_contratos_venta], \r\n" +
                    "            T.Hora_inicio_descanso AS [Parametro.Hora_inicio_descanso], \r\n" +
                    "            T.Hora_fin_descanso AS [Parametro.Hora_fin_descanso], \r\n" +
                    "            T.Control_fecha_prevista_oper_marcajes AS [Parametro.Control_fecha_prevista_oper_marcajes], \r\n" +
                    "            T.Control_orden_operaciones_marcajes AS [Parametro.Control_orden_operaciones_marcajes], \r\n" +
                    "            T.Serie_calidad AS [Parametro.Serie_calidad], \r\n" +
                    "            T.ISO_ped_compra AS [Parametro.ISO_ped_compra], \r\n" +
                    "            T.ISO_alb_compra AS [Parametro.ISO_alb_compra], \r\n" +
                    "            T.ISO_contrato_compra AS [Parametro.ISO_contrato_compra], \r\n" +
                    "            T.ISO_contrato_venta AS [Parametro.ISO_contrato_venta], \r\n" +
                    "            T.rpt_etiquetas_bulto_alb_compra AS [Parametro.rpt_etiquetas_bulto_alb_compra], \r\n" +
                    "            T.rpt_contrato_compra AS [Parametro.rpt_contrato_compra], \r\n" +
                    "            T.rpt_pedido_compra AS [Parametro.rpt_pedido_compra], \r\n" +
                    "            T.rpt_albaran_compra AS [Parametro.rpt_albaran_compra], \r\n" +
                    "            T.rpt_contrato_venta AS [Parametro.rpt_contrato_venta], \r\n" +
                    "            T.Etiqueta_compra_texto_fila1 AS [Parametro.Etiqueta_compra_texto_fila1], \r\n" +
                    "            T.Etiqueta_compra_texto_fila2 AS [Parametro.Etiqueta_compra_texto_fila2], \r\n" +
                    "            T.Etiqueta_compra_num_etiquetas_extra AS [Parametro.Etiqueta_compra_num_etiquetas_extra], \r\n" +
                    "            T.Permitir_lanzar_op_sin_lotes AS [Parametro.Permitir_lanzar_op_sin_lotes], \r\n" +
                    "            T.Permitir_borrar_reserva_lote AS [Parametro.Permitir_borrar_reserva_lote], \r\n" +
                    "            T.Crear_preseleccion_lotes_auto AS [Parametro.Crear_preseleccion_lotes_auto], \r\n" +
                    "            T.Formato_propuesta_lote_cierre_op AS [Parametro.Formato_propuesta_lote_cierre_op], \r\n" +
                    "            T.Recuperar_cantidad_copage AS [Parametro.Recuperar_cantidad_copage], \r\n" +
                    "            T.Sistema_leidos_activado AS [Parametro.Sistema_leidos_activado], \r\n" +
                    "            T.No_imprimir_propuesta_op AS [Parametro.No_imprimir_propuesta_op], \r\n" +
                    "            T.No_imprimir_lanzamiento_op AS [Parametro.No_imprimir_lanzamiento_op], \r\n" +
                    "            T.No_imprimir_cierre_op AS [Parametro.No_imprimir_cierre_op], \r\n" +
                    "            T.Comprobar_lotes_al_mostrar_cierre_op AS [Parametro.Comprobar_lotes_al_mostrar_cierre_op], \r\n" +
                    "            T.rpt_copages AS [Parametro.rpt_copages], \r\n" +
                    "            T.ISO_copages AS [Parametro.ISO_copages], \r\n" +
                    "            T.Estado_copage_defecto AS [Parametro.Estado_copage_defecto], \r\n" +
                    "            T.DO_Vino_General AS [Parametro.DO_Vino_General], \r\n" +
                    "            T.Expediente_solo_autor_supervisor AS [Parametro.Expediente_solo_autor_supervisor], \r\n" +
                    "            T.Tipo_agrup_hoja_carga_albaran AS [Parametro.Tipo_agrup_hoja_carga_albaran], \r\n" +
                    "            T.Formato_propuesta_lote_etiqueta_cierre_op AS [Parametro.Formato_propuesta_lote_etiqueta_cierre_op], \r\n" +
                    "            T.Fk_almacen_habitual AS [Parametro.Fk_almacen_habitual], \r\n" +
                    "            T.Control_almacenes_vacios AS [Parametro.Control_almacenes_vacios], \r\n" +
                    "            T.Generar_calidad_almacenes_vacios AS [Parametro.Generar_calidad_almacenes_vacios], \r\n" +
                    "            T.Fk_plantilla_almacenes_vacios AS [Parametro.Fk_plantilla_almacenes_vacios], \r\n" +
                    "            T.Pc_mermas_ops AS [Parametro.Pc_mermas_ops], \r\n" +
                    "            T.Activar_tactil_ops AS [Parametro.Activar_tactil_ops], \r\n" +
                    "            T.Mostrar_solo_articulos_activos AS [Parametro.Mostrar_solo_articulos_activos], \r\n" +
                    "            T.Mostrar_estoc_ped_venta AS [Parametro.Mostrar_estoc_ped_venta], \r\n" +
                    "            T.Control_ops_sin_semis_ni_graneles AS [Parametro.Control_ops_sin_semis_ni_graneles], \r\n" +
                    "            T.Control_pmp_lote_inventarios AS [Parametro.Control_pmp_lote_inventarios], \r\n" +
                    "            T.Fk_libros_tipo_mov_compra AS [Parametro.Fk_libros_tipo_mov_compra], \r\n" +
                    "            T.Fk_libros_tipo_mov_venta AS [Parametro.Fk_libros_tipo_mov_venta], \r\n" +
                    "            T.Fk_libros_tipo_mov_op AS [Parametro.Fk_libros_tipo_mov_op], \r\n" +
                    "            T.Fk_zona_vinicola_habitual AS [Parametro.Fk_zona_vinicola_habitual], \r\n" +
                    "            T.Registro_oficial_materia_vegetal AS [Parametro.Registro_oficial_materia_vegetal], \r\n" +
                    "            T.Iva_criterio_caja AS [Parametro.Iva_criterio_caja], \r\n" +
                    "            T.Alb_venta_no_mostrar_almacen AS [Parametro.Alb_venta_no_mostrar_almacen], \r\n" +
                    "            T.Alb_venta_no_mostrar_lote_interno AS [Parametro.Alb_venta_no_mostrar_lote_interno], \r\n" +
                    "            T.Solo_reg_palet_no_cierre_parcial AS [Parametro.Solo_reg_palet_no_cierre_parcial], \r\n" +
                    "            T.Fk_art_ove_conv AS [Parametro.Fk_art_ove_conv], \r\n" +
                    "            T.Fk_art_ove_eco AS [Parametro.Fk_art_ove_eco], \r\n" +
                    "            T.Activar_cantidad2_precio2_docs AS [Parametro.Activar_cantidad2_precio2_docs], \r\n" +
                    "            T.Activar_expedientes AS [Parametro.Activar_expedientes], \r\n" +
                    "            T.Bloquear_fechas_horas_cierre_op AS [Parametro.Bloquear_fechas_horas_cierre_op], \r\n" +
                    "            T.Firma AS Parametro_Firma, \r\n" +
                    "            T.Fk_articulo_gasoil_bonificado AS [Parametro.Fk_articulo_gasoil_bonificado], \r\n" +
                    "            T.Rpt_etiquetas_palet_interna AS [Parametro.Rpt_etiquetas_palet_interna], \r\n" +
                    "            T.Num_etiquetas_x_palet AS [Parametro.Num_etiquetas_x_palet], \r\n" +
                    "            T.Serie_hojas_carga_web AS [Parametro.Serie_hojas_carga_web], \r\n" +
                    "            T.Centro_hojas_carga_web AS [Parametro.Centro_hojas_carga_web], \r\n" +
                    "            T.rpt_marcas_palets_mod_1 AS [Parametro.rpt_marcas_palets_mod_1], \r\n" +
                    "            T.Fk_cc_irpf AS [Parametro.Fk_cc_irpf], \r\n" +
                    "            T.rpt_etiquetas_estanteria AS [Parametro.rpt_etiquetas_estanteria], \r\n" +
                    "            T.rpt_pago_cuenta AS [Parametro.rpt_pago_cuenta], \r\n" +
                    "            T.rpt_liquidacion AS [Parametro.rpt_liquidacion], \r\n" +
                    "            T.Fecha_cierre_inmovilizado AS [Parametro.Fecha_cierre_inmovilizado], \r\n" +
                    "            T.[Control_añada_obligatoria] AS [Parametro.Control_añada_obligatoria], \r\n" +
                    "            T.rpt_extracto_simple AS [Parametro.rpt_extracto_simple], \r\n" +
                    "            T.Serie_inventario_web AS [Parametro.Serie_inventario_web], \r\n" +
                    "            T.Centro_inventario_web AS [Parametro.Centro_inventario_web], \r\n" +
                    "            T.Fk_persona_publico_buzon AS [Parametro.Fk_persona_publico_buzon], \r\n" +
                    "            T.Fecha_control_cierre_movimientos AS [Parametro.Fecha_control_cierre_movimientos], \r\n" +
                    "            T.Deshabilitar_generar_facturas_hoja_carga AS [Parametro.Deshabilitar_generar_facturas_hoja_carga], \r\n" +
                    "            T.Deshabilitar_aragones_hoja_carga AS [Parametro.Deshabilitar_aragones_hoja_carga], \r\n" +
                    "            T.Deshabilitar_marca_palets_hoja_carga AS [Parametro.Deshabilitar_marca_palets_hoja_carga], \r\n" +
                    "            T.Tarifa_base_venta AS [Parametro.Tarifa_base_venta], \r\n" +
                    "            T.Proponer_ficha_segun_centro AS [Parametro.Proponer_ficha_segun_centro], \r\n" +
                    "            T.Calculo_vales_cada AS [Parametro.Calculo_vales_cada], \r\n" +
                    "            T.Calculo_vales_ultimo_numero AS [Parametro.Calculo_vales_ultimo_numero], \r\n" +
                    "            T.Calculo_vales_descripcion AS [Parametro.Calculo_vales_descripcion], \r\n" +
                    "            T.Calculo_vales_en_tickets AS [Parametro.Calculo_vales_en_tickets], \r\n" +
                    "            T.Calculo_vales_copia_extra_ticket AS [Parametro.Calculo_vales_copia_extra_ticket], \r\n" +
                    "            T.Nombre_bd_agrobanc AS [Parametro.Nombre_bd_agrobanc], \r\n" +
                    "            T.Permitir_borrar_componentes_en_cierre AS [Parametro.Permitir_borrar_componentes_en_cierre], \r\n" +
                    "            T.Fk_user_incidencia_mailing AS [Parametro.Fk_user_incidencia_mailing], \r\n" +
                    "            T.Fk_tipo_incidencia_mailing AS [Parametro.Fk_tipo_incidencia_mailing], \r\n" +
                    "            T.Fk_proyecto_mailing AS [Parametro.Fk_proyecto_mailing], \r\n" +
                    "            T.Rend_aceite_0_kilos_1_litros AS [Parametro.Rend_aceite_0_kilos_1_litros], \r\n" +
                    "            T.Password_control AS [Parametro.Password_control], \r\n" +
                    "            T.Control_borrar_op_cierre_password AS [Parametro.Control_borrar_op_cierre_password], \r\n" +
                    "            T.Control_borrar_op_lanzamiento_password AS [Parametro.Control_borrar_op_lanzamiento_password], \r\n" +
                    "            T.Validar_reservas AS [Parametro.Validar_reservas], \r\n" +
                    "            T.Validar_estoc_futuro AS [Parametro.Validar_estoc_futuro], \r\n" +
                    "            T.rpt_liquidacion_bodega AS [Parametro.rpt_liquidacion_bodega], \r\n" +
                    "            T.rpt_liquidacion_almazara AS [Parametro.rpt_liquidacion_almazara], \r\n" +
                    "            T.rpt_liquidacion_fruta_seca AS [Parametro.rpt_liquidacion_fruta_seca], \r\n" +
                    "            T.rpt_liquidacion_fruta_dulce AS [Parametro.rpt_liquidacion_fruta_dulce], \r\n" +
                    "            T.rpt_liquidacion_cereales AS [Parametro.rpt_liquidacion_cereales], \r\n" +
                    "            T.rpt_liquidacion_huerta AS [Parametro.rpt_liquidacion_huerta], \r\n" +
                    "            T.Generacion_FT_guardar_art AS [Parametro.Generacion_FT_guardar_art], \r\n" +
                    "            T.Codigo_persona_directorio AS [Parametro.Codigo_persona_directorio], \r\n" +
                    "            T.Necesidades_simulacion_tipo_ficha AS [Parametro.Necesidades_simulacion_tipo_ficha], \r\n" +
                    "            T.App_proyecto AS [Parametro.App_proyecto], \r\n" +
                    "            T.App_tipo_incidencia AS [Parametro.App_tipo_incidencia], \r\n" +
                    "            T.App_codigo_reparto AS [Parametro.App_codigo_reparto], \r\n" +
                    "            T.Email_alertas AS [Parametro.Email_alertas], \r\n" +
                    "            T.Fk_cc_iva_a_compensar AS [Parametro.Fk_cc_iva_a_compensar], \r\n" +
                    "            T.Control_estoc_temporal_documento AS [Parametro.Control_estoc_temporal_documento], \r\n" +
                    "            T.Validar_estoc_futuro_articulo_global AS [Parametro.Validar_estoc_futuro_articulo_global], \r\n" +
                    "            T.Generar_mov_picos_cerrar_op AS [Parametro.Generar_mov_picos_cerrar_op], \r\n" +
                    "            T.Fk_almacen_picos AS [Parametro.Fk_almacen_picos], \r\n" +
                    "            T.Habilitar_precio_hojas_carga AS [Parametro.Habilitar_precio_hojas_carga], \r\n" +
                    "            T.Fk_serie_copage_picos AS [Parametro.Fk_serie_copage_picos], \r\n" +
                    "            T.rpt_ficha_tecnica AS [Parametro.rpt_ficha_tecnica], \r\n" +
                    "            T.Ops_ref_numerica_obligatoria AS [Parametro.Ops_ref_numerica_obligatoria], \r\n" +
                    "            T.Tipo_logo_habitual AS [Parametro.Tipo_logo_habitual], \r\n" +
                    "            T.Fk_libros_tipo_mov_cosecha AS [Parametro.Fk_libros_tipo_mov_cosecha], \r\n" +
                    "            T.No_validar_ni_imprimir_alb_venta_al_facturarlo AS [Parametro.No_validar_ni_imprimir_alb_venta_al_facturarlo], \r\n" +
                    "            T.ug_fe AS [Parametro.ug_fe], \r\n" +
                    "            T.Fk_libros_tipo_mov_copage AS [Parametro.Fk_libros_tipo_mov_copage], \r\n" +
                    "            T.Auditoria_menus AS [Parametro.Auditoria_menus], \r\n" +
                    "            T.Auditoria_menus_usuarios AS [Parametro.Auditoria_menus_usuarios], \r\n" +
                    "            T.Calculo_horarios_margen_superior AS [Parametro.Calculo_horarios_margen_superior], \r\n" +
                    "            T.Calculo_horarios_margen_inferior AS [Parametro.Calculo_horarios_margen_inferior], \r\n" +
                    "            T.Comprobacion_linea_pedido_parcial_en_carga AS [Parametro.Comprobacion_linea_pedido_parcial_en_carga], \r\n" +
                    "            T.Direccion_web_portal AS [Parametro.Direccion_web_portal], \r\n" +
                    "            T.[Fac_venta_numero_por_serie_año] AS [Parametro.Fac_venta_numero_por_serie_año], \r\n" +
                    "            T.Paso_factura_solo_desde_alb AS [Parametro.Paso_factura_solo_desde_alb], \r\n" +
                    "            T.Inicio_horario_nocturno AS [Parametro.Inicio_horario_nocturno], \r\n" +
                    "            T.Op_lanz_firma_1 AS [Parametro.Op_lanz_firma_1], \r\n" +
                    "            T.Op_lanz_firma_2 AS [Parametro.Op_lanz_firma_2], \r\n" +
                    "            T.Op_lanz_firma_3 AS [Parametro.Op_lanz_firma_3], \r\n" +
                    "            T.Op_lanz_firma_4 AS [Parametro.Op_lanz_firma_4], \r\n" +
                    "            T.Fin_horario_nocturno AS [Parametro.Fin_horario_nocturno], \r\n" +
                    "            T.Mostrar_negativos_en_f12 AS [Parametro.Mostrar_negativos_en_f12], \r\n" +
                    "            T.Permitir_generar_pesadas_directas AS [Parametro.Permitir_generar_pesadas_directas], \r\n" +
                    "            T.Ops_no_borrar_lotes_mat_prima_enos AS [Parametro.Ops_no_borrar_lotes_mat_prima_enos], \r\n" +
                    "            T.Permitir_pesos_sin_ops AS [Parametro.Permitir_pesos_sin_ops], \r\n" +
                    "            T.Incid_marcajes_pc_dif_listado AS [Parametro.Incid_marcajes_pc_dif_listado], \r\n" +
                    "            T.N_copias_albaran_tpv AS [Parametro.N_copias_albaran_tpv], \r\n" +
                    "            T.Cp_fraccion_minutos AS [Parametro.Cp_fraccion_minutos], \r\n" +
                    "            T.Cp_desprecio_primeros_minutos AS [Parametro.Cp_desprecio_primeros_minutos], \r\n" +
                    "            T.Fecha_ult_cierre_inv AS [Parametro.Fecha_ult_cierre_inv], \r\n" +
                    "            T.Usuario_ult_cierre_inv AS [Parametro.Usuario_ult_cierre_inv], \r\n" +
                    "            T.Fecha_real_ult_cierre_inv AS [Parametro.Fecha_real_ult_cierre_inv], \r\n" +
                    "            T.Pesadas_minimas_generar_pesos_directo AS [Parametro.Pesadas_minimas_generar_pesos_directo], \r\n" +
                    "            T.Emails_notif_vacaciones_web AS [Parametro.Emails_notif_vacaciones_web], \r\n" +
                    "            T.No_proponer_num_sellos AS [Parametro.No_proponer_num_sellos], \r\n" +
                    "            T.Num_auto_ing_fac_compra_liqs AS [Parametro.Num_auto_ing_fac_compra_liqs], \r\n" +
                    "            T.Rec_precio_cero_facturar_compras AS [Parametro.Rec_precio_cero_facturar_compras], \r\n" +
                    "            T.Fk_perfil_solicitud_vacaciones AS [Parametro.Fk_perfil_solicitud_vacaciones], \r\n" +
                    "            T.Texto_portada_web AS [Parametro.Texto_portada_web], \r\n" +
                    "            T.regrabar_precios_alb_venta_con_fact AS [Parametro.regrabar_precios_alb_venta_con_fact], \r\n" +
                    "            T.regrabar_precios_alb_compra_con_fact AS [Parametro.regrabar_precios_alb_compra_con_fact], \r\n" +
                    "            T.Pagos_cuenta_pc_vencimientos AS [Parametro.Pagos_cuenta_pc_vencimientos], \r\n" +
                    "            T.Vd_cc_personas AS [Parametro.Vd_cc_personas], \r\n" +
                    "            T.Vd_fp_habitual AS [Parametro.Vd_fp_habitual], \r\n" +
                    "            T.Vd_grupo_per_venta_domicilio AS [Parametro.Vd_grupo_per_venta_domicilio], \r\n" +
                    "            T.Vd_serie_pedidos AS [Parametro.Vd_serie_pedidos], \r\n" +
                    "            T.Vd_num_tarifa AS [Parametro.Vd_num_tarifa], \r\n" +
                    "            T.Vd_raiz_personas AS [Parametro.Vd_raiz_personas], \r\n" +
                    "            T.Vd_art_gastos_envio AS [Parametro.Vd_art_gastos_envio], \r\n" +
                    "            T.Vd_forma_pago_importes AS [Parametro.Vd_forma_pago_importes], \r\n" +
                    "            T.Vd_grupo_iva_venta_domicilio AS [Parametro.Vd_grupo_iva_venta_domicilio], \r\n" +
                    "            T.Bascula_rpt_alb_cosecha AS [Parametro.Bascula_rpt_alb_cosecha], \r\n" +
                    "            T.Bascula_num_copias_alb_cosecha AS [Parametro.Bascula_num_copias_alb_cosecha], \r\n" +
                    "            T.FV_control_representante_vacio AS [Parametro.FV_control_representante_vacio], \r\n" +
                    "            T.Rpt_etiquetas_entrada_palet_interna AS [Parametro.Rpt_etiquetas_entrada_palet_interna], \r\n" +
                    "            T.Woo_Url AS [Parametro.Woo_Url], \r\n" +
                    "            T.Woo_Usuario AS [Parametro.Woo_Usuario], \r\n" +
                    "            T.Woo_Clave AS [Parametro.Woo_Clave], \r\n" +
                    "            T.Digitos_codigo_articulo AS [Parametro.Digitos_codigo_articulo], \r\n" +
                    "            T.Fk_almacen_variedad_prioritaria AS [Parametro.Fk_almacen_variedad_prioritaria], \r\n" +
                    "            T.Limite_do_variedad AS [Parametro.Limite_do_variedad], \r\n" +
                    "            T.Limite_do_municipio_variedad AS [Parametro.Limite_do_municipio_variedad], \r\n" +
                    "            T.Limite_parcela_vitivinicola AS [Parametro.Limite_parcela_vitivinicola], \r\n" +
                    "            T.Woo_Auth AS [Parametro.Woo_Auth], \r\n" +
                    "            T.Control_grado_por_do AS [Parametro.Control_grado_por_do], \r\n" +
                    "            T.Quitar_do_por_debajo_minimo AS [Parametro.Quitar_do_por_debajo_minimo], \r\n" +
                    "            T.no_logo_tiquet AS [Parametro.no_logo_tiquet], \r\n" +
                    "            T.No_actualitzar_FT_Articulos AS [Parametro.No_actualitzar_FT_Articulos], \r\n" +
                    "            T.MailJet_ClaveAPI AS [Parametro.MailJet_ClaveAPI], \r\n" +
                    "            T.MailJet_ClaveSecreta AS [Parametro.MailJet_ClaveSecreta], \r\n" +
                    "            T.BDD_Alta_Clientes AS [Parametro.BDD_Alta_Clientes], \r\n" +
                    "            T.BDD_Alta_Articulos AS [Parametro.BDD_Alta_Articulos], \r\n" +
                    "            T.Tarifa11_iva_incluido AS [Parametro.Tarifa11_iva_incluido], \r\n" +
                    "            T.Tarifa12_iva_incluido AS [Parametro.Tarifa12_iva_incluido], \r\n" +
                    "            T.Tarifa13_iva_incluido AS [Parametro.Tarifa13_iva_incluido], \r\n" +
                    "            T.Tarifa14_iva_incluido AS [Parametro.Tarifa14_iva_incluido], \r\n" +
                    "            T.Tarifa15_iva_incluido AS [Parametro.Tarifa15_iva_incluido], \r\n" +
                    "            T.Tarifa16_iva_incluido AS [Parametro.Tarifa16_iva_incluido], \r\n" +
                    "            T.Tarifa17_iva_incluido AS [Parametro.Tarifa17_iva_incluido], \r\n" +
                    "            T.Tarifa18_iva_incluido AS [Parametro.Tarifa18_iva_incluido], \r\n" +
                    "            T.Tarifa19_iva_incluido AS [Parametro.Tarifa19_iva_incluido], \r\n" +
                    "            T.Tarifa20_iva_incluido AS [Parametro.Tarifa20_iva_incluido], \r\n" +
                    "            T.Desc_tarifa_11 AS [Parametro.Desc_tarifa_11], \r\n" +
                    "            T.Desc_tarifa_12 AS [Parametro.Desc_tarifa_12], \r\n" +
                    "            T.Desc_tarifa_13 AS [Parametro.Desc_tarifa_13], \r\n" +
                    "            T.Desc_tarifa_14 AS [Parametro.Desc_tarifa_14], \r\n" +
                    "            T.Desc_tarifa_15 AS [Parametro.Desc_tarifa_15], \r\n" +
                    "            T.Desc_tarifa_16 AS [Parametro.Desc_tarifa_16], \r\n" +
                    "            T.Desc_tarifa_17 AS [Parametro.Desc_tarifa_17], \r\n" +
                    "            T.Desc_tarifa_18 AS [Parametro.Desc_tarifa_18], \r\n" +
                    "            T.Desc_tarifa_19 AS [Parametro.Desc_tarifa_19], \r\n" +
                    "            T.Desc_tarifa_20 AS [Parametro.Desc_tarifa_20], \r\n" +
                    "            T.Modif_alb_cosecha_con_liqs AS [Parametro.Modif_alb_cosecha_con_liqs], \r\n" +
                    "            T.Alralia64 AS Parametro_Alralia64, \r\n" +
                    "            T.Alralia_nombre_conexion AS [Parametro.Alralia_nombre_conexion], \r\n" +
                    "            T.Alralia_usuario AS [Parametro.Alralia_usuario], \r\n" +
                    "            T.[Alralia_contraseña] AS [Parametro.Alralia_contraseña], \r\n" +
                    "            T.Tipo_dto_venta_intranet AS [Parametro.Tipo_dto_venta_intranet], \r\n" +
                    "            T.Alta_cliente_grupo_iva AS [Parametro.Alta_cliente_grupo_iva], \r\n" +
                    "            T.Ejecutar_daconex_lanzador_en_local AS [Parametro.Ejecutar_daconex_lanzador_en_local], \r\n" +
                    "            T.rpt_carga_descarga AS [Parametro.rpt_carga_descarga], \r\n" +
                    "            T.Alralia_ejecucion_local AS [Parametro.Alralia_ejecucion_local], \r\n" +
                    "            T.Plantilla_cliente_alta AS [Parametro.Plantilla_cliente_alta], \r\n" +
                    "            T.Alralia32_dawin AS [Parametro.Alralia32_dawin], \r\n" +
                    "            T.Copiar_notas_cliente_en_pedido AS [Parametro.Copiar_notas_cliente_en_pedido], \r\n" +
                    "            T.Codigo_empresa_safata AS [Parametro.Codigo_empresa_safata], \r\n" +
                    "            T.Plantilla_cliente_Woo AS [Parametro.Plantilla_cliente_Woo], \r\n" +
                    "            T.Centro_Woo AS [Parametro.Centro_Woo], \r\n" +
                    "            T.Woo_cliente_con_nif AS [Parametro.Woo_cliente_con_nif], \r\n" +
                    "            T.Woo_tipo_cod_articulo AS [Parametro.Woo_tipo_cod_articulo], \r\n" +
                    "            T.Almazara_calculo_netos_est_rend_ind AS [Parametro.Almazara_calculo_netos_est_rend_ind], \r\n" +
                    "            T.Auto_nom_emp_aux AS [Parametro.Auto_nom_emp_aux], \r\n" +
                    "            T.Auto_codigo_persona_emp_aux AS [Parametro.Auto_codigo_persona_emp_aux], \r\n" +
                    "            T.Desc_ultimo_recalculo AS [Parametro.Desc_ultimo_recalculo], \r\n" +
                    "            T.Habilitar_fecha_entrega_lineas AS [Parametro.Habilitar_fecha_entrega_lineas], \r\n" +
                    "            T.No_dejar_modif_precios_alb_cosecha AS [Parametro.No_dejar_modif_precios_alb_cosecha], \r\n" +
                    "            T.Tarifa1_act_tarifa_auto AS [Parametro.Tarifa1_act_tarifa_auto], \r\n" +
                    "            T.Tarifa2_act_tarifa_auto AS [Parametro.Tarifa2_act_tarifa_auto], \r\n" +
                    "            T.Tarifa3_act_tarifa_auto AS [Parametro.Tarifa3_act_tarifa_auto], \r\n" +
                    "            T.Tarifa4_act_tarifa_auto AS [Parametro.Tarifa4_act_tarifa_auto], \r\n" +
                    "            T.Tarifa5_act_tarifa_auto AS [Parametro.Tarifa5_act_tarifa_auto], \r\n" +
                    "            T.Tarifa6_act_tarifa_auto AS [Parametro.Tarifa6_act_tarifa_auto], \r\n" +
                    "            T.Tarifa7_act_tarifa_auto AS [Parametro.Tarifa7_act_tarifa_auto], \r\n" +
                    "            T.Tarifa8_act_tarifa_auto AS [Parametro.Tarifa8_act_tarifa_auto], \r\n" +
                    "            T.Tarifa9_act_tarifa_auto AS [Parametro.Tarifa9_act_tarifa_auto], \r\n" +
                    "            T.Tarifa10_act_tarifa_auto AS [Parametro.Tarifa10_act_tarifa_auto], \r\n" +
                    "            T.Tarifa11_act_tarifa_auto AS [Parametro.Tarifa11_act_tarifa_auto], \r\n" +
                    "            T.Tarifa12_act_tarifa_auto AS [Parametro.Tarifa12_act_tarifa_auto], \r\n" +
                    "            T.Tarifa13_act_tarifa_auto AS [Parametro.Tarifa13_act_tarifa_auto], \r\n" +
                    "            T.Tarifa14_act_tarifa_auto AS [Parametro.Tarifa14_act_tarifa_auto], \r\n" +
                    "            T.Tarifa15_act_tarifa_auto AS [Parametro.Tarifa15_act_tarifa_auto], \r\n" +
                    "            T.Tarifa16_act_tarifa_auto AS [Parametro.Tarifa16_act_tarifa_auto], \r\n" +
                    "            T.Tarifa17_act_tarifa_auto AS [Parametro.Tarifa17_act_tarifa_auto], \r\n" +
                    "            T.Tarifa18_act_tarifa_auto AS [Parametro.Tarifa18_act_tarifa_auto], \r\n" +
                    "            T.Tarifa19_act_tarifa_auto AS [Parametro.Tarifa19_act_tarifa_auto], \r\n" +
                    "            T.Tarifa20_act_tarifa_auto AS [Parametro.Tarifa20_act_tarifa_auto], \r\n" +
                    "            T.Fk_grupo_iva_per_act_auto_tarifa AS [Parametro.Fk_grupo_iva_per_act_auto_tarifa], \r\n" +
                    "            T.No_ver_docs_de_otro_repre AS [Parametro.No_ver_docs_de_otro_repre], \r\n" +
                    "            T.Num_serie_cert_aeat AS [Parametro.Num_serie_cert_aeat], \r\n" +
                    "            T.rpt_pago_con_cheque AS [Parametro.rpt_pago_con_cheque], \r\n" +
                    "            T.print_alb_liq_bascula AS [Parametro.print_alb_liq_bascula], \r\n" +
                    "            T.Fk_forma_pago_liq_inmediata AS [Parametro.Fk_forma_pago_liq_inmediata], \r\n" +
                    "            T.Portador_obligatorio_bascula AS [Parametro.Portador_obligatorio_bascula], \r\n" +
                    "            T.Emcs_modo_pruebas AS [Parametro.Emcs_modo_pruebas], \r\n" +
                    "            T.Prefijo_cc_socios AS [Parametro.Prefijo_cc_socios], \r\n" +
                    "            T.Facturacion_solo_de_albaranes AS [Parametro.Facturacion_solo_de_albaranes], \r\n" +
                    "            T.Punto_operacional AS [Parametro.Punto_operacional], \r\n" +
                    "            T.Seres_ftp_host AS [Parametro.Seres_ftp_host], \r\n" +
                    "            T.Seres_ftp_usuario AS [Parametro.Seres_ftp_usuario], \r\n" +
                    "            T.Seres_ftp_password AS [Parametro.Seres_ftp_password], \r\n" +
                    "            T.Codigo_ropo AS [Parametro.Codigo_ropo], \r\n" +
                    "            T.Activar_control_carga_fisica AS [Parametro.Activar_control_carga_fisica], \r\n" +
                    "            T.Alb_compra_su_referencia_obligatoria AS [Parametro.Alb_compra_su_referencia_obligatoria], \r\n" +
                    "            T.Permitir_borrar_traspasos AS [Parametro.Permitir_borrar_traspasos], \r\n" +
                    "            T.Tarifas_cantidad_compras AS [Parametro.Tarifas_cantidad_compras], \r\n" +
                    "            T.Tarifas_cantidad_ventas AS [Parametro.Tarifas_cantidad_ventas], \r\n" +
                    "            T.Fk_arti_bonif_gobierno_gasoil AS [Parametro.Fk_arti_bonif_gobierno_gasoil], \r\n" +
                    "            T.Precio_bonif_gobierno_gasoil AS [Parametro.Precio_bonif_gobierno_gasoil], \r\n" +
                    "            T.print_contrato_no_socio_no_liq_inmediata AS [Parametro.print_contrato_no_socio_no_liq_inmediata], \r\n" +
                    "            T.Tarifa1_aplicar_recargo AS [Parametro.Tarifa1_aplicar_recargo], \r\n" +
                    "            T.Tarifa2_aplicar_recargo AS [Parametro.Tarifa2_aplicar_recargo], \r\n" +
                    "            T.Tarifa3_aplicar_recargo AS [Parametro.Tarifa3_aplicar_recargo], \r\n" +
                    "            T.Tarifa4_aplicar_recargo AS [Parametro.Tarifa4_aplicar_recargo], \r\n" +
                    "            T.Tarifa5_aplicar_recargo AS [Parametro.Tarifa5_aplicar_recargo], \r\n" +
                    "            T.Tarifa6_aplicar_recargo AS [Parametro.Tarifa6_aplicar_recargo], \r\n" +
                    "            T.Tarifa7_aplicar_recargo AS [Parametro.Tarifa7_aplicar_recargo], \r\n" +
                    "            T.Tarifa8_aplicar_recargo AS [Parametro.Tarifa8_aplicar_recargo], \r\n" +
                    "            T.Tarifa9_aplicar_recargo AS [Parametro.Tarifa9_aplicar_recargo], \r\n" +
                    "            T.Tarifa10_aplicar_recargo AS [Parametro.Tarifa10_aplicar_recargo], \r\n" +
                    "            T.Tarifa11_aplicar_recargo AS [Parametro.Tarifa11_aplicar_recargo], \r\n" +
                    "            T.Tarifa12_aplicar_recargo AS [Parametro.Tarifa12_aplicar_recargo], \r\n" +
                    "            T.Tarifa13_aplicar_recargo AS [Parametro.Tarifa13_aplicar_recargo], \r\n" +
                    "            T.Tarifa14_aplicar_recargo AS [Parametro.Tarifa14_aplicar_recargo], \r\n" +
                    "            T.Tarifa15_aplicar_recargo AS [Parametro.Tarifa15_aplicar_recargo], \r\n" +
                    "            T.Tarifa16_aplicar_recargo AS [Parametro.Tarifa16_aplicar_recargo], \r\n" +
                    "            T.Tarifa17_aplicar_recargo AS [Parametro.Tarifa17_aplicar_recargo], \r\n" +
                    "            T.Tarifa18_aplicar_recargo AS [Parametro.Tarifa18_aplicar_recargo], \r\n" +
                    "            T.Tarifa19_aplicar_recargo AS [Parametro.Tarifa19_aplicar_recargo], \r\n" +
                    "            T.Tarifa20_aplicar_recargo AS [Parametro.Tarifa20_aplicar_recargo], \r\n" +
                    "            T.Hacer_liq_albs_con_rend AS [Parametro.Hacer_liq_albs_con_rend], \r\n" +
                    "            T.Fk_forma_pago_liq_con_rend AS [Parametro.Fk_forma_pago_liq_con_rend], \r\n" +
                    "            T.Estados_rvc_no_vinificar AS [Parametro.Estados_rvc_no_vinificar], \r\n" +
                    "            T.No_validar_lote_utilizado AS [Parametro.No_validar_lote_utilizado], \r\n" +
                    "            T.No_modificar_cod_barras_en_ft AS [Parametro.No_modificar_cod_barras_en_ft], \r\n" +
                    "            T.rpt_op_sat AS [Parametro.rpt_op_sat], \r\n" +
                    "            T.Servicio_rest AS [Parametro.Servicio_rest], \r\n" +
                    "            T.Seres_ftp_port AS [Parametro.Seres_ftp_port], \r\n" +
                    "            T.rpt_diario_alb_cosecha AS [Parametro.rpt_diario_alb_cosecha], \r\n" +
                    "            T.rpt_diario_liquidaciones AS [Parametro.rpt_diario_liquidaciones], \r\n" +
                    "            T.Registro_productores_producto AS [Parametro.Registro_productores_producto], \r\n" +
                    "            T.Nombre_etiqueta_caja AS [Parametro.Nombre_etiqueta_caja], \r\n" +
                    "            T.Nombre_etiqueta_palet AS [Parametro.Nombre_etiqueta_palet], \r\n" +
                    "            T.Tipo_sec_bodega_brutos_igual_netos AS [Parametro.Tipo_sec_bodega_brutos_igual_netos], \r\n" +
                    "            T.FilterEvaluationTriggerOnEnterKeyOrLeaveCell AS Parametro_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, \r\n" +
                    "            T.Fk_libros_tipo_mov_traspasos AS [Parametro.Fk_libros_tipo_mov_traspasos], \r\n" +
                    "            T.Dias_aviso_LOPD AS [Parametro.Dias_aviso_LOPD], \r\n" +
                    "            T.Nombre_etiqueta_caja_clarisoft AS [Parametro.Nombre_etiqueta_caja_clarisoft], \r\n" +
                    "            T.Nombre_etiqueta_palet_clarisoft AS [Parametro.Nombre_etiqueta_palet_clarisoft], \r\n" +
                    "            T.Tipo_monedero AS [Parametro.Tipo_monedero], \r\n" +
                    "            T.Fk_articulo_envase_habitual_bigbag AS [Parametro.Fk_articulo_envase_habitual_bigbag], \r\n" +
                    "            T.Imagen_contrato_compra AS [Parametro.Imagen_contrato_compra], \r\n" +
                    "            T.Codigo_empresa_doc_fogaiba AS [Parametro.Codigo_empresa_doc_fogaiba], \r\n" +
                    "            T.Imprimir_cheque_liq_inmediata AS [Parametro.Imprimir_cheque_liq_inmediata], \r\n" +
                    "            T.rpt_alb_cosecha AS [Parametro.rpt_alb_cosecha], \r\n" +
                    "            T.Email_envio_tiquets AS [Parametro.Email_envio_tiquets], \r\n" +
                    "            T.cobros_pagos_concepto_5fp AS [Parametro.cobros_pagos_concepto_5fp], \r\n" +
                    "            T.Creacion_clientes_woo AS [Parametro.Creacion_clientes_woo], \r\n" +
                    "            T.Firmafy_usuario AS [Parametro.Firmafy_usuario], \r\n" +
                    "            T.Firmafy_password AS [Parametro.Firmafy_password], \r\n" +
                    "            T.Firmafy_api_key AS [Parametro.Firmafy_api_key], \r\n" +
                    "            T.Firmafy_email_recep_docs_firmados AS [Parametro.Firmafy_email_recep_docs_firmados], \r\n" +
                    "            T.Calculo_peso_bruto_art_por_escandallo AS [Parametro.Calculo_peso_bruto_art_por_escandallo], \r\n" +
                    "            T.Control_borrar_copages_password AS [Parametro.Control_borrar_copages_password], \r\n" +
                    "            T.Prefijo_cc_socios_cliente AS [Parametro.Prefijo_cc_socios_cliente], \r\n" +
                    "            T.Activar_gestion_documentos_firmar AS [Parametro.Activar_gestion_documentos_firmar], \r\n" +
                    "            T.Fk_cc_desc_ventas_h_oper_monedero AS [Parametro.Fk_cc_desc_ventas_h_oper_monedero], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Parametros AS T\r\n    ) AS T1");
            // The key is written in container.set form and must name the entity set this view
            // belongs to. ToString produces the finished query text from the builder, and that
            // text becomes the value of the pair.
            return new KeyValuePair<string, string>("Entities.Parametros", builder.ToString());
        }
    }
}
