/*
 * Supplies the Entity SQL text that maps the Parametros store set onto the conceptual
 * Entities.Parametros set. The class derives from Entity Framework's EntityViewContainer. Its one
 * method here builds the query in a StringBuilder and returns it paired with the store container's
 * extent name. The query has two levels: an inner SELECT renames properties of Entities.Parametros
 * to aliases, and an outer SELECT VALUE passes those aliases to the store type's constructor. No
 * state is kept between calls, so every call builds the same text from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so its result depends only on the literal text in
        /// its body. Every call returns the same key and an equal query string. The work is one
        /// Append of a single literal into a local builder, then one ToString. To change the
        /// mapping, edit that literal and keep the key unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView383()
        {
            // The capacity only sizes the builder's first buffer. If the appended text is longer,
            // StringBuilder grows by itself. If it is shorter, the unused room has no effect on
            // the returned string. Editing the query therefore never needs this number changed for
            // correctness.
            System.Text.StringBuilder sb = new
                System.Text.StringBuilder(63532);
            // The string literals joined with + form one constant expression, so no concatenation
            // happens at run time and the whole query is appended at once. The \r\n breaks and
            // indentation only lay the text out, since Entity SQL ignores that whitespace. One
            // break does matter: "--" starts a comment that runs to the end of its line. If the
            // \r\n after "Constructing Parametros" were removed, the constructor call that follows
            // would be commented out. The inner query reads Entities.Parametros as T and gives
            // each listed property an alias. Aliases holding a dot are wrapped in square brackets,
            // because a bare Entity SQL identifier cannot contain one. Others use an underscore
            // form, such as Parametros_Codigo.
            sb.Append("\r\n" +
                    "    SELECT VALUE -- Constructing Parametros\r\n" +
                    "        [AgrocoopModel.Store.Parametros](T1.Parametros_Codigo, T1.Parametros_Descri" +
                    "pcion, T1.[Parametros.Via_publica], T1.Parametros_Direccion, T1.Parametros_Numer" +
                    "o, T1.Parametros_Puerta, T1.[Parametros.Codigo_municipio], T1.Parametros_Municip" +
                    "io, T1.[Parametros.Codigo_postal], T1.[Parametros.Codigo_comarca], T1.Parametros" +
                    "_Comarca, T1.[Parametros.Codigo_provincia], T1.Parametros_Provincia, T1.[Paramet" +
                    "ros.Codigo_pais], T1.Parametros_Pais, T1.Parametros_Divisa, T1.[Parametros.Cuent" +
                    "a_ganancias], T1.[Parametros.Cuenta_perdidas], T1.[Parametros.Cuenta_incobrables" +
                    "], T1.[Parametros.Cuenta_contrapartida], T1.[Parametros.Concepto_asiento_banco]," +
                    " T1.[Parametros.Concepto_asiento_cliente], T1.[Parametros.Concepto_asiento_difer" +
                    "encias], T1.[Parametros.Ficheros_path], T1.[Parametros.Ficheros_max_mb], T1.[Par" +
                    "ametros.Ficheros_path_descargas], T1.Parametros_TwitterToken, T1.Parametros_Twit" +
                    "terSecretToken, T1.[Parametros.Fecha_act_bd], T1.[Parametros.Serie_facturas_vent" +
                    "a], T1.[Parametros.Fiscal_habitual], T1.[Parametros.Envio_habitual], T1.[Paramet" +
                    "ros.Busquedas_dias_atras], T1.[Parametros.Ruta_documentacion], T1.Parametros_Log" +
                    "o, T1.[Parametros.Num_meses_grafico_ventas], T1.[Parametros.Num_meses_grafico_cl" +
                    "ientes], T1.[Parametros.Num_meses_cliente_inactivo], T1.[Parametros.Fecha_ultima" +
                    "_impresion_auto], T1.[Parametros.Estado_imprimiendo], T1.[Parametros.Fecha_impri" +
                    "miendo], T1.[Parametros.Codigo_mensaje_factura_electronica], T1.[Parametros.Ruta" +
                    "_certificado_firma_electronica], T1.[Parametros.Password_certificado_firma_elect" +
                    "ronica], T1.[Parametros.Serie_pres_venta], T1.[Parametros.Serie_ped_venta], T1.[" +
                    "Parametros.Serie_alb_venta], T1.[Parametros.Serie_ped_compra], T1.[Parametros.Se" +
                    "rie_alb_compra], T1.[Parametros.Serie_fac_compra], T1.[Parametros.Variable_t_stu" +
                    "dent], T1.[Parametros.Password_supervisor], T1.[Parametros.Fk_serie_rec_fac_venta" +
                    "], T1.[Parametros.Fecha_desde_incidencias], T1.[Parametros.Fecha_cierre_incidenci" +
                    "as], T1.[Parametros.Sel_empresa_nombre], T1.[Parametros.Sel_empresa_descripcion]," +
                    " T1.[Parametros.Tarifa1_iva_incluido], T1.[Parametros.Tarifa2_iva_incluido], T1.[" +
                    "Parametros.Tarifa3_iva_incluido], T1.[Parametros.Tarifa4_iva_incluido], T1.[Param" +
                    "etros.Tarifa5_iva_incluido], T1.[Parametros.Tarifa6_iva_incluido], T1.[Parametros" +
                    ".Tarifa7_iva_incluido], T1.[Parametros.Tarifa8_iva_incluido], T1.[Parametros.Tari" +
                    "fa9_iva_incluido], T1.[Parametros.Tarifa10_iva_incluido], T1.[Parametros.FTP_host" +
                    "], T1.[Parametros.FTP_usuario], T1.[Parametros.FTP_password], T1.[Parametros.dat" +
                    "isa_ruta_daconex], T1.[Parametros.alralia_ruta_bbdd], T1.[Parametros.alralia_codigo" +
                    "_empresa], T1.[Parametros.Mostrar_solo_clientes_activos], T1.[Parametros.Lote_aut" +
                    "omatico_entradas], T1.[Parametros.Formato_lote_entradas], T1.Parametros_Piso, T1." +
                    "[Parametros.Sel_empresa_cif], T1.[Parametros.Sel_empresa_fax], T1.[Parametros.Sel" +
                    "_empresa_telefono], T1.[Parametros.Sel_empresa_email], T1.[Parametros.Fk_tipo_inc" +
                    "idencia_general], T1.[Parametros.Fk_proyecto_general], T1.[Parametros.Tarifa_hab" +
                    "itual_tpv], T1.[Parametros.Serie_alb_venta_hoja_carga], T1.[Parametros.Fk_campaña" +
                    "_actual], T1.[Parametros.Lote_defecto_tpv], T1.[Parametros.Fk_forma_pago_tpv], T1" +
                    ".[Parametros.Serie_alb_venta_tpv], T1.Parametros_Cae1, T1.Parametros_Cae2, T1.[Pa" +
                    "rametros.Codigo_autorizacion_eco], T1.[Parametros.Codigo_autorizacion_ria], T1.[P" +
                    "arametros.Id_agencia_aceite], T1.[Parametros.Sepa_id_acreedor], T1.[Parametros.rp" +
                    "t_facturas_venta], T1.[Parametros.rpt_albaranes_venta], T1.[Parametros.Datos_regi" +
                    "stro], T1.[Parametros.Fk_serie_hoja_carga], T1.[Parametros.Desc_tarifa_1], T1.[Pa" +
                    "rametros.Desc_tarifa_2], T1.[Parametros.Desc_tarifa_3], T1.[Parametros.Desc_tarif" +
                    "a_4], T1.[Parametros.Desc_tarifa_5], T1.[Parametros.Desc_tarifa_6], T1.[Parametros" +
                    ".Desc_tarifa_7], T1.[Parametros.Desc_tarifa_8], T1.[Parametros.Desc_tarifa_9], T1" +
                    ".[Parametros.Desc_tarifa_10], T1.[Parametros.rpt_pedidos_venta], T1.[Parametros.Im" +
                    "p_alb_desde_h_carga_independientes], T1.[Parametros.Fk_campaña_portal_coopes], T1" +
                    ".[Parametros.Contacto_portal_web], T1.[Parametros.No_controlar_nif_personas], T1." +
                    "[Parametros.rpt_facturas_compra], T1.[Parametros.rpt_albaranes_compra], T1.[Param" +
                    "etros.rpt_pedidos_compra], T1.[Parametros.Mostrar_peso_lineas], T1.[Parametros.rp" +
                    "t_presupuestos_venta], T1.[Parametros.Logo_largo], T1.[Parametros.Fecha_bloqueo]," +
                    " T1.[Parametros.Rec_precio_cero_facturar], T1.[Parametros.Texto_promocion], T1.[Pa" +
                    "rametros.Portal_web_titulo_inicial], T1.[Parametros.Portal_asunto_email_comentari" +
                    "o], T1.[Parametros.Portal_mensaje_email_comentario], T1.[Parametros.Portal_asunto" +
                    "_email_documento], T1.[Parametros.Portal_mensaje_email_documento], T1.[Parametros" +
                    ".Portal_permitir_comentarios], T1.[Parametros.Fk_articulo_acreedores_generico], T" +
                    "1.[Parametros.Digitos_codigo_persona], T1.[Parametros.Portal_mensaje_renovacion_e" +
                    "xpediente], T1.[Parametros.alralia_ficheros_daconex], T1.[Parametros.Password_exce" +
                    "l_expedientes], T1.[Parametros.Raiz_asientos_alralia], T1.[Parametros.Cierre_fact_" +
                    "recibidas], T1.[Parametros.Cierre_fact_emitidas], T1.[Parametros.Cierre_asientos]" +
                    ", T1.[Parametros.Imp_cod_secundario_articulo], T1.[Parametros.Imp_cod_secundario_" +
                    "persona], T1.[Parametros.Prefijo_cc_clientes], T1.[Parametros.Prefijo_cc_proveedo" +
                    "res], T1.[Parametros.Digitos_cuentas_contables], T1.[Parametros.Prefijo_cc_acreed" +
                    "ores], T1.[Parametros.Fecha_cierre_expedientes], T1.[Parametros.Fecha_cierre_libr" +
                    "os], T1.[Parametros.Serie_facturas_cobros_anticipados], T1.[Parametros.Tarifa1_co" +
                    "mpra_iva_incluido], T1.[Parametros.Tarifa2_compra_iva_incluido], T1.[Parametros.D" +
                    "esc_tarifa_compra_1], T1.[Parametros.Desc_tarifa_compra_2], T1.[Parametros.Fk_cc_" +
                    "dto_esp], T1.[Parametros.Fk_cc_dto_pp], T1.[Parametros.URL_Expedientes], T1.[Param" +
                    "etros.Cierre_ped_compra], T1.[Parametros.Cierre_alb_compra], T1.[Parametros.Cierr" +
                    "e_pres_venta], T1.[Parametros.Cierre_ped_venta], T1.[Parametros.Cierre_alb_venta]," +
                    " T1.[Parametros.Guardar_en_calendario], T1.[Parametros.rpt_etiquetas_palets_marca" +
                    "s], T1.[Parametros.Pesadas_tara], T1.[Parametros.rpt_hoja_carga], T1.[Parametros.H" +
                    "oja_carga_no_imprimir_resum_transportista], T1.[Parametros.Activar_segundo_repres" +
                    "entante], T1.[Parametros.Fecha_cierre_albaranes_web], T1.[Parametros.rpt_facturas" +
                    "_simplificadas], T1.[Parametros.Fk_tipo_mov_inversion], T1.[Parametros.Fk_tipo_mo" +
                    "v_amortizacion], T1.[Parametros.Fk_tipo_mov_baja_activo], T1.[Parametros.Activo_i" +
                    "mp_pendiente_paso_bajo], T1.[Parametros.rpt_pedidos_venta_cliente], T1.[Parametro" +
                    "s.Factor_multiplicador_libros_kilos], T1.[Parametros.No_cerrar_venc_reciprocos], " +
                    "T1.[Parametros.N_copias_ticket_tpv], T1.[Parametros.Fk_tpv_fp_multiple], T1.[Para" +
                    "metros.Fk_art_auto_prod_aceite], T1.[Parametros.Pc_art_auto_prod_aceite], T1.[Par" +
                    "ametros.Fk_art_principal_prod_aceite], T1.[Parametros.Fecha_bloqueo_fact_simpl], " +
                    "T1.[Parametros.Aceite_granel_kilos_litros], T1.[Parametros.Serie_contratos_compra" +
                    "], T1.Parametros_CCPAE, T1.[Parametros.rpt_op_propuesta], T1.[Parametros.rpt_op_l" +
                    "anzamiento], T1.[Parametros.rpt_op_cierre], T1.[Parametros.ISO_alb_venta], T1.[Pa" +
                    "rametros.ISO_fact_venta], T1.[Parametros.ISO_ped_venta], T1.[Parametros.ISO_fact_" +
                    "compra], T1.[Parametros.ISO_pres_venta], T1.[Parametros.ISO_palets_marcas], T1.[P" +
                    "arametros.ISO_hojas_carga], T1.[Parametros.ISO_fact_simp], T1.[Parametros.ISO_ped" +
                    "_venta_cli], T1.[Parametros.ISO_op_propuesta], T1.[Parametros.ISO_op_lanzamiento]" +
                    ", T1.[Parametros.ISO_op_cierre], T1.[Parametros.Fk_tipo_mov_alta_activo], T1.[Par" +
                    "ametros.Prioridad_cuenta_contable], T1.[Parametros.Tratamiento_bultos_lineas], T1" +
                    ".Parametros_Estadisticas, T1.[Parametros.Pc_margen_tiempo_produccion], T1.[Parame" +
                    "tros.Pc_margen_materiales], T1.[Parametros.Serie_contratos_venta], T1.[Parametros" +
                    ".Hora_inicio_descanso], T1.[Parametros.Hora_fin_descanso], T1.[Parametros.Control" +
                    "_fecha_prevista_oper_marcajes], T1.[Parametros.Control_orden_operaciones_marcajes" +
                    "], T1.[Parametros.Serie_calidad], T1.[Parametros.ISO_ped_compra], T1.[Parametros." +
                    "ISO_alb_compra], T1.[Parametros.ISO_contrato_compra], T1.[Parametros.ISO_contrato" +
                    "_venta], T1.[Parametros.rpt_etiquetas_bulto_alb_compra], T1.[Parametros.rpt_contra" +
                    "to_compra], T1.[Parametros.rpt_pedido_compra], T1.[Parametros.rpt_albaran_compra]" +
                    ", T1.[Parametros.rpt_contrato_venta], T1.[Parametros.Etiqueta_compra_texto_fila1]," +
                    " T1.[Parametros.Etiqueta_compra_texto_fila2], T1.[Parametros.Etiqueta_compra_num_" +
                    "etiquetas_extra], T1.[Parametros.Permitir_lanzar_op_sin_lotes], T1.[Parametros.Pe" +
                    "rmitir_borrar_reserva_lote], T1.[Parametros.Crear_preseleccion_lotes_auto], T1.[P" +
                    "arametros.Formato_propuesta_lote_cierre_op], T1.[Parametros.Recuperar_cantidad_co" +
                    "page], T1.[Parametros.Sistema_leidos_activado], T1.[Parametros.No_imprimir_propue" +
                    "sta_op], T1.[Parametros.No_imprimir_lanzamiento_op], T1.[Parametros.No_imprimir_c" +
                    "ierre_op], T1.[Parametros.Comprobar_lotes_al_mostrar_cierre_op], T1.[Parametros.r" +
                    "pt_copages], T1.[Parametros.ISO_copages], T1.[Parametros.Estado_copage_defecto], T1" +
                    ".[Parametros.DO_Vino_General], T1.[Parametros.Expediente_solo_autor_supervisor], " +
                    "T1.[Parametros.Tipo_agrup_hoja_carga_albaran], T1.[Parametros.Formato_propuesta_l" +
                    "ote_etiqueta_cierre_op], T1.[Parametros.Fk_almacen_habitual], T1.[Parametros.Cont" +
                    "rol_almacenes_vacios], T1.[Parametros.Generar_calidad_almacenes_vacios], T1.[Para" +
                    "metros.Fk_plantilla_almacenes_vacios], T1.[Parametros.Pc_mermas_ops], T1.[Paramet" +
                    "ros.Activar_tactil_ops], T1.[Parametros.Mostrar_solo_articulos_activos], T1.[Para" +
                    "metros.Mostrar_estoc_ped_venta], T1.[Parametros.Control_ops_sin_semis_ni_gran" +
                    "eles], T1.[Parametros.Control_pmp_lote_inventarios], T1.[Parametros.Fk_libros_tip" +
                    "o_mov_compra], T1.[Parametros.Fk_libros_tipo_mov_venta], T1.[Parametros.Fk_libros" +
                    "_tipo_mov_op], T1.[Parametros.Fk_zona_vinicola_habitual], T1.[Parametros.Registro" +
                    "_oficial_materia_vegetal], T1.[Parametros.Iva_criterio_caja], T1.[Parametros.Alb_" +
                    "venta_no_mostrar_almacen], T1.[Parametros.Alb_venta_no_mostrar_lote_interno], T1." +
                    "[Parametros.Solo_reg_palet_no_cierre_parcial], T1.[Parametros.Fk_art_ove_conv], T1" +
                    ".[Parametros.Fk_art_ove_eco], T1.[Parametros.Activar_cantidad2_precio2_docs], T1.[" +
                    "Parametros.Activar_expedientes], T1.[Parametros.Bloquear_fechas_horas_cierre_op]," +
                    " T1.Parametros_Firma, T1.[Parametros.Fk_articulo_gasoil_bonificado], T1.[Parametro" +
                    "s.Rpt_etiquetas_palet_interna], T1.[Parametros.Num_etiquetas_x_palet], T1.[Parame" +
                    "tros.Serie_hojas_carga_web], T1.[Parametros.Centro_hojas_carga_web], T1.[Parametr" +
                    "os.rpt_marcas_palets_mod_1], T1.[Parametros.Fk_cc_irpf], T1.[Parametros.rpt_etique" +
                    "tas_estanteria], T1.[Parametros.rpt_pago_cuenta], T1.[Parametros.rpt_liquidacion]" +
                    ", T1.[Parametros.Fecha_cierre_inmovilizado], T1.[Parametros.Control_añada_obligat" +
                    "oria], T1.[Parametros.rpt_extracto_simple], T1.[Parametros.Serie_inventario_web]," +
                    " T1.[Parametros.Centro_inventario_web], T1.[Parametros.Fk_persona_publico_buzon]," +
                    " T1.[Parametros.Fecha_control_cierre_movimientos], T1.[Parametros.Deshabilitar_gen" +
                    "erar_facturas_hoja_carga], T1.[Parametros.Deshabilitar_aragones_hoja_carga], T1.[" +
                    "Parametros.Deshabilitar_marca_palets_hoja_carga], T1.[Parametros.Tarifa_base_vent" +
                    "a], T1.[Parametros.Proponer_ficha_segun_centro], T1.[Parametros.Calculo_vales_cad" +
                    "a], T1.[Parametros.Calculo_vales_ultimo_numero], T1.[Parametros.Calculo_vales_des" +
                    "cripcion], T1.[Parametros.Calculo_vales_en_tickets], T1.[Parametros.Calculo_vales" +
                    "_copia_extra_ticket], T1.[Parametros.Nombre_bd_agrobanc], T1.[Parametros.Permitir" +
                    "_borrar_componentes_en_cierre], T1.[Parametros.Fk_user_incidencia_mailing], T1.[P" +
                    "arametros.Fk_tipo_incidencia_mailing], T1.[Parametros.Fk_proyecto_mailing], T1.[P" +
                    "arametros.Rend_aceite_0_kilos_1_litros], T1.[Parametros.Password_control], T1.[Par" +
                    "ametros.Control_borrar_op_cierre_password], T1.[Parametros.Control_borrar_op_lanza" +
                    "miento_password], T1.[Parametros.Validar_reservas], T1.[Parametros.Validar_estoc_" +
                    "futuro], T1.[Parametros.rpt_liquidacion_bodega], T1.[Parametros.rpt_liquidacion_al" +
                    "mazara], T1.[Parametros.rpt_liquidacion_fruta_seca], T1.[Parametros.rpt_liquidacio" +
                    "n_fruta_dulce], T1.[Parametros.rpt_liquidacion_cereales], T1.[Parametros.rpt_liqu" +
                    "idacion_huerta], T1.[Parametros.Generacion_FT_guardar_art], T1.[Parametros.Codigo" +
                    "_persona_directorio], T1.[Parametros.Necesidades_simulacion_tipo_ficha], T1.[Para" +
                    "metros.App_proyecto], T1.[Parametros.App_tipo_incidencia], T1.[Parametros.App_cod" +
                    "igo_reparto], T1.[Parametros.Email_alertas], T1.[Parametros.Fk_cc_iva_a_compensar" +
                    "], T1.[Parametros.Control_estoc_temporal_documento], T1.[Parametros.Validar_estoc" +
                    "_futuro_articulo_global], T1.[Parametros.Generar_mov_picos_cerrar_op], T1.[Parame" +
                    "tros.Fk_almacen_picos], T1.[Parametros.Habilitar_precio_hojas_carga], T1.[Paramet" +
                    "ros.Fk_serie_copage_picos], T1.[Parametros.rpt_ficha_tecnica], T1.[Parametros.Ops" +
                    "_ref_numerica_obligatoria], T1.[Parametros.Tipo_logo_habitual], T1.[Parametros.Fk" +
                    "_libros_tipo_mov_cosecha], T1.[Parametros.No_validar_ni_imprimir_alb_venta_al_fac" +
                    "turarlo], T1.[Parametros.ug_fe], T1.[Parametros.Fk_libros_tipo_mov_copage], T1.[Para" +
                    "metros.Auditoria_menus], T1.[Parametros.Auditoria_menus_usuarios], T1.[Parametros" +
                    ".Calculo_horarios_margen_superior], T1.[Parametros.Calculo_horarios_margen_inferi" +
                    "or], T1.[Parametros.Comprobacion_linea_pedido_parcial_en_carga], T1.[Parametros.D" +
                    "ireccion_web_portal], T1.[Parametros.Fac_venta_numero_por_serie_año], T1.[Paramet" +
                    "ros.Paso_factura_solo_desde_alb], T1.[Parametros.Inicio_horario_nocturno], T1.[Pa" +
                    "rametros.Op_lanz_firma_1], T1.[Parametros.Op_lanz_firma_2], T1.[Parametros.Op_lan" +
                    "z_firma_3], T1.[Parametros.Op_lanz_firma_4], T1.[Parametros.Fin_horario_nocturno]" +
                    ", T1.[Parametros.Mostrar_negativos_en_f12], T1.[Parametros.Permitir_generar_pesadas" +
                    "_directas], T1.[Parametros.Ops_no_borrar_lotes_mat_prima_enos], T1.[Parametros.Pe" +
                    "rmitir_pesos_sin_ops], T1.[Parametros.Incid_marcajes_pc_dif_listado], T1.[Paramet" +
                    "ros.N_copias_albaran_tpv], T1.[Parametros.Cp_fraccion_minutos], T1.[Parametros.Cp" +
                    "_desprecio_primeros_minutos], T1.[Parametros.Fecha_ult_cierre_inv], T1.[Parametro" +
                    "s.Usuario_ult_cierre_inv], T1.[Parametros.Fecha_real_ult_cierre_inv], T1.[Paramet" +
                    "ros.Pesadas_minimas_generar_pesos_directo], T1.[Parametros.Emails_notif_vacacione" +
                    "s_web], T1.[Parametros.No_proponer_num_sellos], T1.[Parametros.Num_auto_ing_fac_c" +
                    "ompra_liqs], T1.[Parametros.Rec_precio_cero_facturar_compras], T1.[Parametros.Fk_" +
                    "perfil_solicitud_vacaciones], T1.[Parametros.Texto_portada_web], T1.[Parametros.r" +
                    "egrabar_precios_alb_venta_con_fact], T1.[Parametros.regrabar_precios_alb_compra_c" +
                    "on_fact], T1.[Parametros.Pagos_cuenta_pc_vencimientos], T1.[Parametros.Vd_cc_pers" +
                    "onas], T1.[Parametros.Vd_fp_habitual], T1.[Parametros.Vd_grupo_per_venta_domicili" +
                    "o], T1.[Parametros.Vd_serie_pedidos], T1.[Parametros.Vd_num_tarifa], T1.[Parametro" +
                    "s.Vd_raiz_personas], T1.[Parametros.Vd_art_gastos_envio], T1.[Parametros.Vd_forma" +
                    "_pago_importes], T1.[Parametros.Vd_grupo_iva_venta_domicilio], T1.[Parametros.Bas" +
                    "cula_rpt_alb_cosecha], T1.[Parametros.Bascula_num_copias_alb_cosecha], T1.[Parame" +
                    "tros.FV_control_representante_vacio], T1.[Parametros.Rpt_etiquetas_entrada_palet_" +
                    "interna], T1.[Parametros.Woo_Url], T1.[Parametros.Woo_Usuario], T1.[Parametros.Wo" +
                    "o_Clave], T1.[Parametros.Digitos_codigo_articulo], T1.[Parametros.Fk_almacen_vari" +
                    "edad_prioritaria], T1.[Parametros.Limite_do_variedad], T1.[Parametros.Limite_do_m" +
                    "unicipio_variedad], T1.[Parametros.Limite_parcela_vitivinicola], T1.[Parametros.W" +
                    "oo_Auth], T1.[Parametros.Control_grado_por_do], T1.[Parametros.Quitar_do_por_deba" +
                    "jo_minimo], T1.[Parametros.no_logo_tiquet], T1.[Parametros.No_actualitzar_FT_Artic" +
                    "ulos], T1.[Parametros.MailJet_ClaveAPI], T1.[Parametros.MailJet_ClaveSecreta], T1" +
                    ".[Parametros.BDD_Alta_Clientes], T1.[Parametros.BDD_Alta_Articulos], T1.[Parametro" +
                    "s.Tarifa11_iva_incluido], T1.[Parametros.Tarifa12_iva_incluido], T1.[Parametros.T" +
                    "arifa13_iva_incluido], T1.[Parametros.Tarifa14_iva_incluido], T1.[Parametros.Tari" +
                    "fa15_iva_incluido], T1.[Parametros.Tarifa16_iva_incluido], T1.[Parametros.Tarifa1" +
                    "7_iva_incluido], T1.[Parametros.Tarifa18_iva_incluido], T1.[Parametros.Tarifa19_iv" +
                    "a_incluido], T1.[Parametros.Tarifa20_iva_incluido], T1.[Parametros.Desc_tarifa_11" +
                    "], T1.[Parametros.Desc_tarifa_12], T1.[Parametros.Desc_tarifa_13], T1.[Parametros" +
                    ".Desc_tarifa_14], T1.[Parametros.Desc_tarifa_15], T1.[Parametros.Desc_tarifa_16]," +
                    " T1.[Parametros.Desc_tarifa_17], T1.[Parametros.Desc_tarifa_18], T1.[Parametros.De" +
                    "sc_tarifa_19], T1.[Parametros.Desc_tarifa_20], T1.[Parametros.Modif_alb_cosecha_c" +
                    "on_liqs], T1.Parametros_Alralia64, T1.[Parametros.Alralia_nombre_conexion], T1.[Par" +
                    "ametros.Alralia_usuario], T1.[Parametros.Alralia_contraseña], T1.[Parametros.Tipo_d" +
                    "to_venta_intranet], T1.[Parametros.Alta_cliente_grupo_iva], T1.[Parametros.Ejecut" +
                    "ar_daconex_lanzador_en_local], T1.[Parametros.rpt_carga_descarga], T1.[Parametros" +
                    ".Alralia_ejecucion_local], T1.[Parametros.Plantilla_cliente_alta], T1.[Parametros." +
                    "Alralia32_dawin], T1.[Parametros.Copiar_notas_cliente_en_pedido], T1.[Parametros.C" +
                    "odigo_empresa_safata], T1.[Parametros.Plantilla_cliente_Woo], T1.[Parametros.Cent" +
                    "ro_Woo], T1.[Parametros.Woo_cliente_con_nif], T1.[Parametros.Woo_tipo_cod_articul" +
                    "o], T1.[Parametros.Almazara_calculo_netos_est_rend_ind], T1.[Parametros.Auto_nom_" +
                    "emp_aux], T1.[Parametros.Auto_codigo_persona_emp_aux], T1.[Parametros.Desc_ultimo" +
                    "_recalculo], T1.[Parametros.Habilitar_fecha_entrega_lineas], T1.[Parametros.No_de" +
                    "jar_modif_precios_alb_cosecha], T1.[Parametros.Tarifa1_act_tarifa_auto], T1.[Para" +
                    "metros.Tarifa2_act_tarifa_auto], T1.[Parametros.Tarifa3_act_tarifa_auto], T1.[Par" +
                    "ametros.Tarifa4_act_tarifa_auto], T1.[Parametros.Tarifa5_act_tarifa_auto], T1.[Pa" +
                    "rametros.Tarifa6_act_tarifa_auto], T1.[Parametros.Tarifa7_act_tarifa_auto], T1.[P" +
                    "arametros.Tarifa8_act_tarifa_auto], T1.[Parametros.Tarifa9_act_tarifa_auto], T1.[" +
                    "Parametros.Tarifa10_act_tarifa_auto], T1.[Parametros.Tarifa11_act_tarifa_auto], T" +
                    "1.[Parametros.Tarifa12_act_tarifa_auto], T1.[Parametros.Tarifa13_act_tarifa_auto]," +
                    " T1.[Parametros.Tarifa14_act_tarifa_auto], T1.[Parametros.Tarifa15_act_tarifa_auto" +
                    "], T1.[Parametros.Tarifa16_act_tarifa_auto], T1.[Parametros.Tarifa17_act_tarifa_au" +
                    "to], T1.[Parametros.Tarifa18_act_tarifa_auto], T1.[Parametros.Tarifa19_act_tarifa_" +
                    "auto], T1.[Parametros.Tarifa20_act_tarifa_auto], T1.[Parametros.Fk_grupo_iva_per_" +
                    "act_auto_tarifa], T1.[Parametros.No_ver_docs_de_otro_repre], T1.[Parametros.Num_s" +
                    "erie_cert_aeat], T1.[Parametros.rpt_pago_con_cheque], T1.[Parametros.print_alb_liq" +
                    "_bascula], T1.[Parametros.Fk_forma_pago_liq_inmediata], T1.[Parametros.Portador_ob" +
                    "ligatorio_bascula], T1.[Parametros.Emcs_modo_pruebas], T1.[Parametros.Prefijo_cc_" +
                    "socios], T1.[Parametros.Facturacion_solo_de_albaranes], T1.[Parametros.Punto_oper" +
                    "acional], T1.[Parametros.Seres_ftp_host], T1.[Parametros.Seres_ftp_usuario], T1.[" +
                    "Parametros.Seres_ftp_password], T1.[Parametros.Codigo_ropo], T1.[Parametros.Activ" +
                    "ar_control_carga_fisica], T1.[Parametros.Alb_compra_su_referencia_obligatoria], T" +
                    "1.[Parametros.Permitir_borrar_traspasos], T1.[Parametros.Tarifas_cantidad_compras]" +
                    ", T1.[Parametros.Tarifas_cantidad_ventas], T1.[Parametros.Fk_arti_bonif_gobierno_g" +
                    "asoil], T1.[Parametros.Precio_bonif_gobierno_gasoil], T1.[Parametros.print_contra" +
                    "to_no_socio_no_liq_inmediata], T1.[Parametros.Tarifa1_aplicar_recargo], T1.[Param" +
                    "etros.Tarifa2_aplicar_recargo], T1.[Parametros.Tarifa3_aplicar_recargo], T1.[Para" +
                    "metros.Tarifa4_aplicar_recargo], T1.[Parametros.Tarifa5_aplicar_recargo], T1.[Par" +
                    "ametros.Tarifa6_aplicar_recargo], T1.[Parametros.Tarifa7_aplicar_recargo], T1.[Pa" +
                    "rametros.Tarifa8_aplicar_recargo], T1.[Parametros.Tarifa9_aplicar_recargo], T1.[P" +
                    "arametros.Tarifa10_aplicar_recargo], T1.[Parametros.Tarifa11_aplicar_recargo], T1." +
                    "[Parametros.Tarifa12_aplicar_recargo], T1.[Parametros.Tarifa13_aplicar_recargo], T" +
                    "1.[Parametros.Tarifa14_aplicar_recargo], T1.[Parametros.Tarifa15_aplicar_recargo]," +
                    " T1.[Parametros.Tarifa16_aplicar_recargo], T1.[Parametros.Tarifa17_aplicar_recargo" +
                    "], T1.[Parametros.Tarifa18_aplicar_recargo], T1.[Parametros.Tarifa19_aplicar_recar" +
                    "go], T1.[Parametros.Tarifa20_aplicar_recargo], T1.[Parametros.Hacer_liq_albs_con_r" +
                    "end], T1.[Parametros.Fk_forma_pago_liq_con_rend], T1.[Parametros.Estados_rvc_no_vi" +
                    "nificar], T1.[Parametros.No_validar_lote_utilizado], T1.[Parametros.No_modificar_c" +
                    "od_barras_en_ft], T1.[Parametros.rpt_op_sat], T1.[Parametros.Servicio_rest], T1.[P" +
                    "arametros.Seres_ftp_port], T1.[Parametros.rpt_diario_alb_cosecha], T1.[Parametros." +
                    "rpt_diario_liquidaciones], T1.[Parametros.Registro_productores_producto], T1.[Par" +
                    "ametros.Nombre_etiqueta_caja], T1.[Parametros.Nombre_etiqueta_palet], T1.[Paramet" +
                    "ros.Tipo_sec_bodega_brutos_igual_netos], T1.Parametros_FilterEvaluationTriggerOnE" +
                    "nterKeyOrLeaveCell, T1.[Parametros.Fk_libros_tipo_mov_traspasos], T1.[Parametros." +
                    "Dias_aviso_LOPD], T1.[Parametros.Nombre_etiqueta_caja_clarisoft], T1.[Parametros." +
                    "Nombre_etiqueta_palet_clarisoft], T1.[Parametros.Tipo_monedero], T1.[Parametros.F" +
                    "k_articulo_envase_habitual_bigbag], T1.[Parametros.Imagen_contrato_compra], T1.[P" +
                    "arametros.Codigo_empresa_doc_fogaiba], T1.[Parametros.Imprimir_cheque_liq_inmediat" +
                    "a], T1.[Parametros.rpt_alb_cosecha], T1.[Parametros.Email_envio_tiquets], T1.[Para" +
                    "metros.cobros_pagos_concepto_5fp], T1.[Parametros.Creacion_clientes_woo], T1.[Par" +
                    "ametros.Firmafy_usuario], T1.[Parametros.Firmafy_password], T1.[Parametros.Firmafy" +
                    "_api_key], T1.[Parametros.Firmafy_email_recep_docs_firmados], T1.[Parametros.Calcu" +
                    "lo_peso_bruto_art_por_escandallo], T1.[Parametros.Control_borrar_copages_password]" +
                    ", T1.[Parametros.Prefijo_cc_socios_cliente], T1.[Parametros.Activar_gestion_docume" +
                    "ntos_firmar], T1.[Parametros.Fk_cc_desc_ventas_h_oper_monedero])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS Parametros_Codigo, \r\n" +
                    "            T.Descripcion AS Parametros_Descripcion, \r\n" +
                    "            T.Via_publica AS [Parametros.Via_publica], \r\n" +
                    "            T.Direccion AS Parametros_Direccion, \r\n" +
                    "            T.Numero AS Parametros_Numero, \r\n" +
                    "            T.Puerta AS Parametros_Puerta, \r\n" +
                    "            T.Codigo_municipio AS [Parametros.Codigo_municipio], \r\n" +
                    "            T.Municipio AS Parametros_Municipio, \r\n" +
                    "            T.Codigo_postal AS [Parametros.Codigo_postal], \r\n" +
                    "            T.Codigo_comarca AS [Parametros.Codigo_comarca], \r\n" +
                    "            T.Comarca AS Parametros_Comarca, \r\n" +
                    "            T.Codigo_provincia AS [Parametros.Codigo_provincia], \r\n" +
                    "            T.Provincia AS Parametros_Provincia, \r\n" +
                    "            T.Codigo_pais AS [Parametros.Codigo_pais], \r\n" +
                    "            T.Pais AS Parametros_Pais, \r\n" +
                    "            T.Divisa AS Parametros_Divisa, \r\n" +
                    "            T.Cuenta_ganancias AS [Parametros.Cuenta_ganancias], \r\n" +
                    "            T.Cuenta_perdidas AS [Parametros.Cuenta_perdidas], \r\n" +
                    "            T.Cuenta_incobrables AS [Parametros.Cuenta_incobrables], \r\n" +
                    "            T.Cuenta_contrapartida AS [Parametros.Cuenta_contrapartida], \r\n" +
                    "            T.Concepto_asiento_banco AS [Parametros.Concepto_asiento_banco], \r\n" +
                    "            T.Concepto_asiento_cliente AS [Parametros.Concepto_asiento_cliente], \r\n" +
                    "            T.Concepto_asiento_diferencias AS [Parametros.Concepto_asiento_diferencias" +
                    "], \r\n" +
                    "            T.Ficheros_path AS [Parametros.Ficheros_path], \r\n" +
                    "            T.Ficheros_max_mb AS [Parametros.Ficheros_max_mb], \r\n" +
                    "            T.Ficheros_path_descargas AS [Parametros.Ficheros_path_descargas], \r\n" +
                    "            T.TwitterToken AS Parametros_TwitterToken, \r\n" +
                    "            T.TwitterSecretToken AS Parametros_TwitterSecretToken, \r\n" +
                    "            T.Fecha_act_bd AS [Parametros.Fecha_act_bd], \r\n" +
                    "            T.Serie_facturas_venta AS [Parametros.Serie_facturas_venta], \r\n" +
                    "            T.Fiscal_habitual AS [Parametros.Fiscal_habitual], \r\n" +
                    "            T.Envio_habitual AS [Parametros.Envio_habitual], \r\n" +
                    "            T.Busquedas_dias_atras AS [Parametros.Busquedas_dias_atras], \r\n" +
                    "            T.Ruta_documentacion AS [Parametros.Ruta_documentacion], \r\n" +
                    "            T.Logo AS Parametros_Logo, \r\n" +
                    "            T.Num_meses_grafico_ventas AS [Parametros.Num_meses_grafico_ventas], \r\n" +
                    "            T.Num_meses_grafico_clientes AS [Parametros.Num_meses_grafico_clientes], " +
                    "\r\n" +
                    "            T.Num_meses_cliente_inactivo AS [Parametros.Num_meses_cliente_inactivo], \r" +
                    "\n" +
                    "            T.Fecha_ultima_impresion_auto AS [Parametros.Fecha_ultima_impresion_auto]," +
                    " \r\n" +
                    "            T.Estado_imprimiendo AS [Parametros.Estado_imprimiendo], \r\n" +
                    "            T.Fecha_imprimiendo AS [Parametros.Fecha_imprimiendo], \r\n" +
                    "            T.Codigo_mensaje_factura_electronica AS [Parametros.Codigo_mensaje_factur" +
                    "a_electronica], \r\n" +
                    "            T.Ruta_certificado_firma_electronica AS [Parametros.Ruta_certificado_firm" +
                    "a_electronica], \r\n" +
                    "            T.Password_certificado_firma_electronica AS [Parametros.Password_certifi" +
                    "cado_firma_electronica], \r\n" +
                    "            T.Serie_pres_venta AS [Parametros.Serie_pres_venta], \r\n" +
                    "            T.Serie_ped_venta AS [Parametros.Serie_ped_venta], \r\n" +
                    "            T.Serie_alb_venta AS [Parametros.Serie_alb_venta], \r\n" +
                    "            T.Serie_ped_compra AS [Parametros.Serie_ped_compra], \r\n" +
                    "            T.Serie_alb_compra AS [Parametros.Serie_alb_compra], \r\n" +
                    "            T.Serie_fac_compra AS [Parametros.Serie_fac_compra], \r\n" +
                    "            T.Variable_t_student AS [Parametros.Variable_t_student], \r\n" +
                    "            T.Password_supervisor AS [Parametros.Password_supervisor], \r\n" +
                    "            T.Fk_serie_rec_fac_venta AS [Parametros.Fk_serie_rec_fac_venta], \r\n" +
                    "            T.Fecha_desde_incidencias AS [Parametros.Fecha_desde_incidencias], \r\n" +
                    "            T.Fecha_cierre_incidencias AS [Parametros.Fecha_cierre_incidencias], \r\n" +
                    "            T.Sel_empresa_nombre AS [Parametros.Sel_empresa_nombre], \r\n" +
                    "            T.Sel_empresa_descripcion AS [Parametros.Sel_empresa_descripcion], \r\n" +
                    "            T.Tarifa1_iva_incluido AS [Parametros.Tarifa1_iva_incluido], \r\n" +
                    "            T.Tarifa2_iva_incluido AS [Parametros.Tarifa2_iva_incluido], \r\n" +
                    "            T.Tarifa3_iva_incluido AS [Parametros.Tarifa3_iva_incluido], \r\n" +
                    "            T.Tarifa4_iva_incluido AS [Parametros.Tarifa4_iva_incluido], \r\n" +
                    "            T.Tarifa5_iva_incluido AS [Parametros.Tarifa5_iva_incluido], \r\n" +
                    "            T.Tarifa6_iva_incluido AS [Parametros.Tarifa6_iva_incluido], \r\n" +
                    "            T.Tarifa7_iva_incluido AS [Parametros.Tarifa7_iva_incluido], \r\n" +
                    "            T.Tarifa8_iva_incluido AS [Parametros.Tarifa8_iva_incluido], \r\n" +
                    "            T.Tarifa9_iva_incluido AS [Parametros.Tarifa9_iva_incluido], \r\n" +
                    "            T.Tarifa10_iva_incluido AS [Parametros.Tarifa10_iva_incluido], \r\n" +
                    "            T.FTP_host AS [Parametros.FTP_host], \r\n" +
                    "            T.FTP_usuario AS [Parametros.FTP_usuario], \r\n" +
                    "            T.FTP_password AS [Parametros.FTP_password], \r\n" +
                    "            T.alralia_ruta_daconex AS [Parametros.alralia_ruta_daconex], \r\n" +
                    "            T.alralia_ruta_bbdd AS [Parametros.alralia_ruta_bbdd], \r\n" +
                    "            T.alralia_codigo_empresa AS [Parametros.alralia_codigo_empresa], \r\n" +
                    "            T.Mostrar_solo_clientes_activos AS [Parametros.Mostrar_solo_clientes_acti" +
                    "vos], \r\n" +
                    "            T.Lote_automatico_entradas AS [Parametros.Lote_automatico_entradas], \r\n" +
                    "            T.Formato_lote_entradas AS [Parametros.Formato_lote_entradas], \r\n" +
                    "            T.Piso AS Parametros_Piso, \r\n" +
                    "            T.Sel_empresa_cif AS [Parametros.Sel_empresa_cif], \r\n" +
                    "            T.Sel_empresa_fax AS [Parametros.Sel_empresa_fax], \r\n" +
                    "            T.Sel_empresa_telefono AS [Parametros.Sel_empresa_telefono], \r\n" +
                    "            T.Sel_empresa_email AS [Parametros.Sel_empresa_email], \r\n" +
                    "            T.Fk_tipo_incidencia_general AS [Parametros.Fk_tipo_incidencia_general], " +
                    "\r\n" +
                    "            T.Fk_proyecto_general AS [Parametros.Fk_proyecto_general], \r\n" +
                    "            T.Tarifa_habitual_tpv AS [Parametros.Tarifa_habitual_tpv], \r\n" +
                    "            T.Serie_alb_venta_hoja_carga AS [Parametros.Serie_alb_venta_hoja_carga], " +
                    "\r\n" +
                    "            T.[Fk_campaña_actual] AS [Parametros.Fk_campaña_actual], \r\n" +
                    "            T.Lote_defecto_tpv AS [Parametros.Lote_defecto_tpv], \r\n" +
                    "            T.Fk_forma_pago_tpv AS [Parametros.Fk_forma_pago_tpv], \r\n" +
                    "            T.Serie_alb_venta_tpv AS [Parametros.Serie_alb_venta_tpv], \r\n" +
                    "            T.Cae1 AS Parametros_Cae1, \r\n" +
                    "            T.Cae2 AS Parametros_Cae2, \r\n" +
                    "            T.Codigo_autorizacion_eco AS [Parametros.Codigo_autorizacion_eco], \r\n" +
                    "            T.Codigo_autorizacion_ria AS [Parametros.Codigo_autorizacion_ria], \r\n" +
                    "            T.Id_agencia_aceite AS [Parametros.Id_agencia_aceite], \r\n" +
                    "            T.Sepa_id_acreedor AS [Parametros.Sepa_id_acreedor], \r\n" +
                    "            T.rpt_facturas_venta AS [Parametros.rpt_facturas_venta], \r\n" +
                    "            T.rpt_albaranes_venta AS [Parametros.rpt_albaranes_venta], \r\n" +
                    "            T.Datos_registro AS [Parametros.Datos_registro], \r\n" +
                    "            T.Fk_serie_hoja_carga AS [Parametros.Fk_serie_hoja_carga], \r\n" +
                    "            T.Desc_tarifa_1 AS [Parametros.Desc_tarifa_1], \r\n" +
                    "            T.Desc_tarifa_2 AS [Parametros.Desc_tarifa_2], \r\n" +
                    "            T.Desc_tarifa_3 AS [Parametros.Desc_tarifa_3], \r\n" +
                    "            T.Desc_tarifa_4 AS [Parametros.Desc_tarifa_4], \r\n" +
                    "            T.Desc_tarifa_5 AS [Parametros.Desc_tarifa_5], \r\n" +
                    "            T.Desc_tarifa_6 AS [Parametros.Desc_tarifa_6], \r\n" +
                    "            T.Desc_tarifa_7 AS [Parametros.Desc_tarifa_7], \r\n" +
                    "            T.Desc_tarifa_8 AS [Parametros.Desc_tarifa_8], \r\n" +
                    "            T.Desc_tarifa_9 AS [Parametros.Desc_tarifa_9], \r\n" +
                    "            T.Desc_tarifa_10 AS [Parametros.Desc_tarifa_10], \r\n" +
                    "            T.rpt_pedidos_venta AS [Parametros.rpt_pedidos_venta], \r\n" +
                    "            T.Imp_alb_desde_h_carga_independientes AS [Parametros.Imp_alb_desde_h_carg" +
                    "a_independientes], \r\n" +
                    "            T.[Fk_campaña_portal_coopes] AS [Parametros.Fk_campaña_portal_coopes], \r" +
                    "\n" +
                    "            T.Contacto_portal_web AS [Parametros.Contacto_portal_web], \r\n" +
                    "            T.No_controlar_nif_personas AS [Parametros.No_controlar_nif_personas], \r" +
                    "\n" +
                    "            T.rpt_facturas_compra AS [Parametros.rpt_facturas_compra], \r\n" +
                    "            T.rpt_albaranes_compra AS [Parametros.rpt_albaranes_compra], \r\n" +
                    "            T.rpt_pedidos_compra AS [Parametros.rpt_pedidos_compra], \r\n" +
                    "            T.Mostrar_peso_lineas AS [Parametros.Mostrar_peso_lineas], \r\n" +
                    "            T.rpt_presupuestos_venta AS [Parametros.rpt_presupuestos_venta], \r\n" +
                    "            T.Logo_largo AS [Parametros.Logo_largo], \r\n" +
                    "            T.Fecha_bloqueo AS [Parametros.Fecha_bloqueo], \r\n" +
                    "            T.Rec_precio_cero_facturar AS [Parametros.Rec_precio_cero_facturar], \r\n" +
                    "            T.Texto_promocion AS [Parametros.Texto_promocion], \r\n" +
                    "            T.Portal_web_titulo_inicial AS [Parametros.Portal_web_titulo_inicial], \r\n" +
                    "            T.Portal_asunto_email_comentario AS [Parametros.Portal_asunto_email_comenta" +
                    "rio], \r\n" +
                    "            T.Portal_mensaje_email_comentario AS [Parametros.Portal_mensaje_email_come" +
                    "ntario], \r\n" +
                    "            T.Portal_asunto_email_documento AS [Parametros.Portal_asunto_email_documen" +
                    "to], \r\n" +
                    "            T.Portal_mensaje_email_documento AS [Parametros.Portal_mensaje_email_docum" +
                    "ento], \r\n" +
                    "            T.Portal_permitir_comentarios AS [Parametros.Portal_permitir_comentarios], " +
                    "\r\n" +
                    "            T.Fk_articulo_acreedores_generico AS [Parametros.Fk_articulo_acreedores_ge" +
                    "nerico], \r\n" +
                    "            T.Digitos_codigo_persona AS [Parametros.Digitos_codigo_persona], \r\n" +
                    "            T.Portal_mensaje_renovacion_expediente AS [Parametros.Portal_mensaje_renov" +
                    "acion_expediente], \r\n" +
                    "            T.alralia_ficheros_daconex AS [Parametros.alralia_ficheros_daconex], \r\n" +
                    "            T.Password_excel_expedientes AS [Parametros.Password_excel_expedientes], \r" +
                    "\n" +
                    "            T.Raiz_asientos_alralia AS [Parametros.Raiz_asientos_alralia], \r\n" +
                    "            T.Cierre_fact_recibidas AS [Parametros.Cierre_fact_recibidas], \r\n" +
                    "            T.Cierre_fact_emitidas AS [Parametros.Cierre_fact_emitidas], \r\n" +
                    "            T.Cierre_asientos AS [Parametros.Cierre_asientos], \r\n" +
                    "            T.Imp_cod_secundario_articulo AS [Parametros.Imp_cod_secundario_articulo]" +
                    ", \r\n" +
                    "            T.Imp_cod_secundario_persona AS [Parametros.Imp_cod_secundario_persona], \r\n" +
                    "            T.Prefijo_cc_clientes AS [Parametros.Prefijo_cc_clientes], \r\n" +
                    "            T.Prefijo_cc_proveedores AS [Parametros.Prefijo_cc_proveedores], \r\n" +
                    "            T.Digitos_cuentas_contables AS [Parametros.Digitos_cuentas_contables], \r\n" +
                    "            T.Prefijo_cc_acreedores AS [Parametros.Prefijo_cc_acreedores], \r\n" +
                    "            T.Fecha_cierre_expedientes AS [Parametros.Fecha_cierre_expedientes], \r\n" +
                    "            T.Fecha_cierre_libros AS [Parametros.Fecha_cierre_libros], \r\n" +
                    "            T.Serie_facturas_cobros_anticipados AS [Parametros.Serie_facturas_cobros_a" +
                    "nticipados], \r\n" +
                    "            T.Tarifa1_compra_iva_incluido AS [Parametros.Tarifa1_compra_iva_incluido], " +
                    "\r\n" +
                    "            T.Tarifa2_compra_iva_incluido AS [Parametros.Tarifa2_compra_iva_incluido], " +
                    "\r\n" +
                    "            T.Desc_tarifa_compra_1 AS [Parametros.Desc_tarifa_compra_1], \r\n" +
                    "            T.Desc_tarifa_compra_2 AS [Parametros.Desc_tarifa_compra_2], \r\n" +
                    "            T.Fk_cc_dto_esp AS [Parametros.Fk_cc_dto_esp], \r\n" +
                    "            T.Fk_cc_dto_pp AS [Parametros.Fk_cc_dto_pp], \r\n" +
                    "            T.URL_Expedientes AS [Parametros.URL_Expedientes], \r\n" +
                    "            T.Cierre_ped_compra AS [Parametros.Cierre_ped_compra], \r\n" +
                    "            T.Cierre_alb_compra AS [Parametros.Cierre_alb_compra], \r\n" +
                    "            T.Cierre_pres_venta AS [Parametros.Cierre_pres_venta], \r\n" +
                    "            T.Cierre_ped_venta AS [Parametros.Cierre_ped_venta], \r\n" +
                    "            T.Cierre_alb_venta AS [Parametros.Cierre_alb_venta], \r\n" +
                    "            T.Guardar_en_calendario AS [Parametros.Guardar_en_calendario], \r\n" +
                    "            T.rpt_etiquetas_palets_marcas AS [Parametros.rpt_etiquetas_palets_marcas" +
                    "], \r\n" +
                    "            T.Pesadas_tara AS [Parametros.Pesadas_tara], \r\n" +
                    "            T.rpt_hoja_carga AS [Parametros.rpt_hoja_carga], \r\n" +
                    "            T.Hoja_carga_no_imprimir_resum_transportista AS [Parametros.Hoja_carga_no" +
                    "_imprimir_resum_transportista], \r\n" +
                    "            T.Activar_segundo_representante AS [Parametros.Activar_segundo_representan" +
                    "te], \r\n" +
                    "            T.Fecha_cierre_albaranes_web AS [Parametros.Fecha_cierre_albaranes_web], " +
                    "\r\n" +
                    "            T.rpt_facturas_simplificadas AS [Parametros.rpt_facturas_simplificadas], \r" +
                    "\n" +
                    "            T.Fk_tipo_mov_inversion AS [Parametros.Fk_tipo_mov_inversion], \r\n" +
                    "            T.Fk_tipo_mov_amortizacion AS [Parametros.Fk_tipo_mov_amortizacion], \r\n" +
                    "            T.Fk_tipo_mov_baja_activo AS [Parametros.Fk_tipo_mov_baja_activo], \r\n" +
                    "            T.Activo_imp_pendiente_paso_bajo AS [Parametros.Activo_imp_pendiente_paso_" +
                    "bajo], \r\n" +
                    "            T.rpt_pedidos_venta_cliente AS [Parametros.rpt_pedidos_venta_cliente], \r\n" +
                    "            T.Factor_multiplicador_libros_kilos AS [Parametros.Factor_multiplicador_l" +
                    "ibros_kilos], \r\n" +
                    "            T.No_cerrar_venc_reciprocos AS [Parametros.No_cerrar_venc_reciprocos], \r\n" +
                    "            T.N_copias_ticket_tpv AS [Parametros.N_copias_ticket_tpv], \r\n" +
                    "            T.Fk_tpv_fp_multiple AS [Parametros.Fk_tpv_fp_multiple], \r\n" +
                    "            T.Fk_art_auto_prod_aceite AS [Parametros.Fk_art_auto_prod_aceite], \r\n" +
                    "            T.Pc_art_auto_prod_aceite AS [Parametros.Pc_art_auto_prod_aceite], \r\n" +
                    "            T.Fk_art_principal_prod_aceite AS [Parametros.Fk_art_principal_prod_acei" +
                    "te], \r\n" +
                    "            T.Fecha_bloqueo_fact_simpl AS [Parametros.Fecha_bloqueo_fact_simpl], \r\n" +
                    "            T.Aceite_granel_kilos_litros AS [Parametros.Aceite_granel_kilos_litros], \r" +
                    "\n" +
                    "            T.Serie_contratos_compra AS [Parametros.Serie_contratos_compra], \r\n" +
                    "            T.CCPAE AS Parametros_CCPAE, \r\n" +
                    "            T.rpt_op_propuesta AS [Parametros.rpt_op_propuesta], \r\n" +
                    "            T.rpt_op_lanzamiento AS [Parametros.rpt_op_lanzamiento], \r\n" +
                    "            T.rpt_op_cierre AS [Parametros.rpt_op_cierre], \r\n" +
                    "            T.ISO_alb_venta AS [Parametros.ISO_alb_venta], \r\n" +
                    "            T.ISO_fact_venta AS [Parametros.ISO_fact_venta], \r\n" +
                    "            T.ISO_ped_venta AS [Parametros.ISO_ped_venta], \r\n" +
                    "            T.ISO_fact_compra AS [Parametros.ISO_fact_compra], \r\n" +
                    "            T.ISO_pres_venta AS [Parametros.ISO_pres_venta], \r\n" +
                    "            T.ISO_palets_marcas AS [Parametros.ISO_palets_marcas], \r\n" +
                    "            T.ISO_hojas_carga AS [Parametros.ISO_hojas_carga], \r\n" +
                    "            T.ISO_fact_simp AS [Parametros.ISO_fact_simp], \r\n" +
                    "            T.ISO_ped_venta_cli AS [Parametros.ISO_ped_venta_cli], \r\n" +
                    "            T.ISO_op_propuesta AS [Parametros.ISO_op_propuesta], \r\n" +
                    "            T.ISO_op_lanzamiento AS [Parametros.ISO_op_lanzamiento], \r\n" +
                    "            T.ISO_op_cierre AS [Parametros.ISO_op_cierre], \r\n" +
                    "            T.Fk_tipo_mov_alta_activo AS [Parametros.Fk_tipo_mov_alta_activo], \r\n" +
                    "            T.Prioridad_cuenta_contable AS [Parametros.Prioridad_cuenta_contable], \r" +
                    "\n" +
                    "            T.Tratamiento_bultos_lineas AS [Parametros.Tratamiento_bultos_lineas], \r" +
                    "\n" +
                    "            T.Estadisticas AS Parametros_Estadisticas, \r\n" +
                    "            T.Pc_margen_tiempo_produccion AS [Parametros.Pc_margen_tiempo_producci" +
                    "on], \r\n" +
                    "            T.Pc_margen_materiales AS [Parametros.Pc_margen_materiales], \r\n" +
                    "            T.Serie_contratos_venta AS [Parametros.Serie_contratos_venta], \r\n" +
                    "            T.Hora_inicio_descanso AS [Parametros.Hora_inicio_descanso], \r\n" +
                    "            T.Hora_fin_descanso AS [Parametros.Hora_fin_descanso], \r\n" +
                    "            T.Control_fecha_prevista_oper_marcajes AS [Parametros.Control_fecha_prev" +
                    "ista_oper_marcajes], \r\n" +
                    "            T.Control_orden_operaciones_marcajes AS [Parametros.Control_orden_operac" +
                    "iones_marcajes], \r\n" +
                    "            T.Serie_calidad AS [Parametros.Serie_calidad], \r\n" +
                    "            T.ISO_ped_compra AS [Parametros.ISO_ped_compra], \r\n" +
                    "            T.ISO_alb_compra AS [Parametros.ISO_alb_compra], \r\n" +
                    "            T.ISO_contrato_compra AS [Parametros.ISO_contrato_compra], \r\n" +
                    "            T.ISO_contrato_venta AS [Parametros.ISO_contrato_venta], \r\n" +
                    "            T.rpt_etiquetas_bulto_alb_compra AS [Parametros.rpt_etiquetas_bulto_alb_" +
                    "compra], \r\n" +
                    "            T.rpt_contrato_compra AS [Parametros.rpt_contrato_compra], \r\n" +
                    "            T.rpt_pedido_compra AS [Parametros.rpt_pedido_compra], \r\n" +
                    "            T.rpt_albaran_compra AS [Parametros.rpt_albaran_compra], \r\n" +
                    "            T.rpt_contrato_venta AS [Parametros.rpt_contrato_venta], \r\n" +
                    "            T.Etiqueta_compra_texto_fila1 AS [Parametros.Etiqueta_compra_texto_fila1]" +
                    ", \r\n" +
                    "            T.Etiqueta_compra_texto_fila2 AS [Parametros.Etiqueta_compra_texto_fila2]" +
                    ", \r\n" +
                    "            T.Etiqueta_compra_num_etiquetas_extra AS [Parametros.Etiqueta_compra_num_" +
                    "etiquetas_extra], \r\n" +
                    "            T.Permitir_lanzar_op_sin_lotes AS [Parametros.Permitir_lanzar_op_sin_lote" +
                    "s], \r\n" +
                    "            T.Permitir_borrar_reserva_lote AS [Parametros.Permitir_borrar_reserva_lot" +
                    "e], \r\n" +
                    "            T.Crear_preseleccion_lotes_auto AS [Parametros.Crear_preseleccion_lotes_au" +
                    "to], \r\n" +
                    "            T.Formato_propuesta_lote_cierre_op AS [Parametros.Formato_propuesta_lote_c" +
                    "ierre_op], \r\n" +
                    "            T.Recuperar_cantidad_copage AS [Parametros.Recuperar_cantidad_copage], \r" +
                    "\n" +
                    "            T.Sistema_leidos_activado AS [Parametros.Sistema_leidos_activado], \r\n" +
                    "            T.No_imprimir_propuesta_op AS [Parametros.No_imprimir_propuesta_op], \r\n" +
                    "            T.No_imprimir_lanzamiento_op AS [Parametros.No_imprimir_lanzamiento_op], \r" +
                    "\n" +
                    "            T.No_imprimir_cierre_op AS [Parametros.No_imprimir_cierre_op], \r\n" +
                    "            T.Comprobar_lotes_al_mostrar_cierre_op AS [Parametros.Comprobar_lotes_al_mo" +
                    "strar_cierre_op], \r\n" +
                    "            T.rpt_copages AS [Parametros.rpt_copages], \r\n" +
                    "            T.ISO_copages AS [Parametros.ISO_copages], \r\n" +
                    "            T.Estado_copage_defecto AS [Parametros.Estado_copage_defecto], \r\n" +
                    "            T.DO_Vino_General AS [Parametros.DO_Vino_General], \r\n" +
                    "            T.Expediente_solo_autor_supervisor AS [Parametros.Expediente_solo_autor_su" +
                    "pervisor], \r\n" +
                    "            T.Tipo_agrup_hoja_carga_albaran AS [Parametros.Tipo_agrup_hoja_carga_albar" +
                    "an], \r\n" +
                    "            T.Formato_propuesta_lote_etiqueta_cierre_op AS [Parametros.Formato_propues" +
                    "ta_lote_etiqueta_cierre_op], \r\n" +
                    "            T.Fk_almacen_habitual AS [Parametros.Fk_almacen_habitual], \r\n" +
                    "            T.Control_almacenes_vacios AS [Parametros.Control_almacenes_vacios], \r\n" +
                    "            T.Generar_calidad_almacenes_vacios AS [Parametros.Generar_calidad_almacene" +
                    "s_vacios], \r\n" +
                    "            T.Fk_plantilla_almacenes_vacios AS [Parametros.Fk_plantilla_almacenes_vaci" +
                    "os], \r\n" +
                    "            T.Pc_mermas_ops AS [Parametros.Pc_mermas_ops], \r\n" +
                    "            T.Activar_tactil_ops AS [Parametros.Activar_tactil_ops], \r\n" +
                    "            T.Mostrar_solo_articulos_activos AS [Parametros.Mostrar_solo_articulos_act" +
                    "ivos], \r\n" +
                    "            T.Mostrar_estoc_ped_venta AS [Parametros.Mostrar_estoc_ped_venta], \r\n" +
                    "            T.Control_ops_sin_semis_ni_graneles AS [Parametros.Control_ops_sin_semis_n" +
                    "i_graneles], \r\n" +
                    "            T.Control_pmp_lote_inventarios AS [Parametros.Control_pmp_lote_inventarios" +
                    "], \r\n" +
                    "            T.Fk_libros_tipo_mov_compra AS [Parametros.Fk_libros_tipo_mov_compra], \r" +
                    "\n" +
                    "            T.Fk_libros_tipo_mov_venta AS [Parametros.Fk_libros_tipo_mov_venta], \r\n" +
                    "            T.Fk_libros_tipo_mov_op AS [Parametros.Fk_libros_tipo_mov_op], \r\n" +
                    "            T.Fk_zona_vinicola_habitual AS [Parametros.Fk_zona_vinicola_habitual], \r" +
                    "\n" +
                    "            T.Registro_oficial_materia_vegetal AS [Parametros.Registro_oficial_mate" +
                    "ria_vegetal], \r\n" +
                    "            T.Iva_criterio_caja AS [Parametros.Iva_criterio_caja], \r\n" +
                    "            T.Alb_venta_no_mostrar_almacen AS [Parametros.Alb_venta_no_mostrar_almacen" +
                    "], \r\n" +
                    "            T.Alb_venta_no_mostrar_lote_interno AS [Parametros.Alb_venta_no_mostrar_lo" +
                    "te_interno], \r\n" +
                    "            T.Solo_reg_palet_no_cierre_parcial AS [Parametros.Solo_reg_palet_no_cierre" +
                    "_parcial], \r\n" +
                    "            T.Fk_art_ove_conv AS [Parametros.Fk_art_ove_conv], \r\n" +
                    "            T.Fk_art_ove_eco AS [Parametros.Fk_art_ove_eco], \r\n" +
                    "            T.Activar_cantidad2_precio2_docs AS [Parametros.Activar_cantidad2_precio2_do" +
                    "cs], \r\n" +
                    "            T.Activar_expedientes AS [Parametros.Activar_expedientes], \r\n" +
                    "            T.Bloquear_fechas_horas_cierre_op AS [Parametros.Bloquear_fechas_horas_cier" +
                    "re_op], \r\n" +
                    "            T.Firma AS Parametros_Firma, \r\n" +
                    "            T.Fk_articulo_gasoil_bonificado AS [Parametros.Fk_articulo_gasoil_bonificado" +
                    "], \r\n" +
                    "            T.Rpt_etiquetas_palet_interna AS [Parametros.Rpt_etiquetas_palet_interna], \r" +
                    "\n" +
                    "            T.Num_etiquetas_x_palet AS [Parametros.Num_etiquetas_x_palet], \r\n" +
                    "            T.Serie_hojas_carga_web AS [Parametros.Serie_hojas_carga_web], \r\n" +
                    "            T.Centro_hojas_carga_web AS [Parametros.Centro_hojas_carga_web], \r\n" +
                    "            T.rpt_marcas_palets_mod_1 AS [Parametros.rpt_marcas_palets_mod_1], \r\n" +
                    "            T.Fk_cc_irpf AS [Parametros.Fk_cc_irpf], \r\n" +
                    "            T.rpt_etiquetas_estanteria AS [Parametros.rpt_etiquetas_estanteria], \r\n" +
                    "            T.rpt_pago_cuenta AS [Parametros.rpt_pago_cuenta], \r\n" +
                    "            T.rpt_liquidacion AS [Parametros.rpt_liquidacion], \r\n" +
                    "            T.Fecha_cierre_inmovilizado AS [Parametros.Fecha_cierre_inmovilizado], \r\n" +
                    "            T.[Control_añada_obligatoria] AS [Parametros.Control_añada_obligatoria], " +
                    "\r\n" +
                    "            T.rpt_extracto_simple AS [Parametros.rpt_extracto_simple], \r\n" +
                    "            T.Serie_inventario_web AS [Parametros.Serie_inventario_web], \r\n" +
                    "            T.Centro_inventario_web AS [Parametros.Centro_inventario_web], \r\n" +
                    "            T.Fk_persona_publico_buzon AS [Parametros.Fk_persona_publico_buzon], \r\n" +
                    "            T.Fecha_control_cierre_movimientos AS [Parametros.Fecha_control_cierre_mov" +
                    "imientos], \r\n" +
                    "            T.Deshabilitar_generar_facturas_hoja_carga AS [Parametros.Deshabilitar_gene" +
                    "rar_facturas_hoja_carga], \r\n" +
                    "            T.Deshabilitar_aragones_hoja_carga AS [Parametros.Deshabilitar_aragones_hoja" +
                    "_carga], \r\n" +
                    "            T.Deshabilitar_marca_palets_hoja_carga AS [Parametros.Deshabilitar_marca_pa" +
                    "lets_hoja_carga], \r\n" +
                    "            T.Tarifa_base_venta AS [Parametros.Tarifa_base_venta], \r\n" +
                    "            T.Proponer_ficha_segun_centro AS [Parametros.Proponer_ficha_segun_centro], " +
                    "\r\n" +
                    "            T.Calculo_vales_cada AS [Parametros.Calculo_vales_cada], \r\n" +
                    "            T.Calculo_vales_ultimo_numero AS [Parametros.Calculo_vales_ultimo_numero], " +
                    "\r\n" +
                    "            T.Calculo_vales_descripcion AS [Parametros.Calculo_vales_descripcion], \r\n" +
                    "            T.Calculo_vales_en_tickets AS [Parametros.Calculo_vales_en_tickets], \r\n" +
                    "            T.Calculo_vales_copia_extra_ticket AS [Parametros.Calculo_vales_copia_extra" +
                    "_ticket], \r\n" +
                    "            T.Nombre_bd_agrobanc AS [Parametros.Nombre_bd_agrobanc], \r\n" +
                    "            T.Permitir_borrar_componentes_en_cierre AS [Parametros.Permitir_borrar_compo" +
                    "nentes_en_cierre], \r\n" +
                    "            T.Fk_user_incidencia_mailing AS [Parametros.Fk_user_incidencia_mailing], \r" +
                    "\n" +
                    "            T.Fk_tipo_incidencia_mailing AS [Parametros.Fk_tipo_incidencia_mailing], \r" +
                    "\n" +
                    "            T.Fk_proyecto_mailing AS [Parametros.Fk_proyecto_mailing], \r\n" +
                    "            T.Rend_aceite_0_kilos_1_litros AS [Parametros.Rend_aceite_0_kilos_1_litros" +
                    "], \r\n" +
                    "            T.Password_control AS [Parametros.Password_control], \r\n" +
                    "            T.Control_borrar_op_cierre_password AS [Parametros.Control_borrar_op_cierre" +
                    "_password], \r\n" +
                    "            T.Control_borrar_op_lanzamiento_password AS [Parametros.Control_borrar_op_l" +
                    "anzamiento_password], \r\n" +
                    "            T.Validar_reservas AS [Parametros.Validar_reservas], \r\n" +
                    "            T.Validar_estoc_futuro AS [Parametros.Validar_estoc_futuro], \r\n" +
                    "            T.rpt_liquidacion_bodega AS [Parametros.rpt_liquidacion_bodega], \r\n" +
                    "            T.rpt_liquidacion_almazara AS [Parametros.rpt_liquidacion_almazara], \r\n" +
                    "            T.rpt_liquidacion_fruta_seca AS [Parametros.rpt_liquidacion_fruta_seca], \r" +
                    "\n" +
                    "            T.rpt_liquidacion_fruta_dulce AS [Parametros.rpt_liquidacion_fruta_dulce], " +
                    "\r\n" +
                    "            T.rpt_liquidacion_cereales AS [Parametros.rpt_liquidacion_cereales], \r\n" +
                    "            T.rpt_liquidacion_huerta AS [Parametros.rpt_liquidacion_huerta], \r\n" +
                    "            T.Generacion_FT_guardar_art AS [Parametros.Generacion_FT_guardar_art], \r\n" +
                    "            T.Codigo_persona_directorio AS [Parametros.Codigo_persona_directorio], \r" +
                    "\n" +
                    "            T.Necesidades_simulacion_tipo_ficha AS [Parametros.Necesidades_simulacio" +
                    "n_tipo_ficha], \r\n" +
                    "            T.App_proyecto AS [Parametros.App_proyecto], \r\n" +
                    "            T.App_tipo_incidencia AS [Parametros.App_tipo_incidencia], \r\n" +
                    "            T.App_codigo_reparto AS [Parametros.App_codigo_reparto], \r\n" +
                    "            T.Email_alertas AS [Parametros.Email_alertas], \r\n" +
                    "            T.Fk_cc_iva_a_compensar AS [Parametros.Fk_cc_iva_a_compensar], \r\n" +
                    "            T.Control_estoc_temporal_documento AS [Parametros.Control_estoc_temporal_d" +
                    "ocumento], \r\n" +
                    "            T.Validar_estoc_futuro_articulo_global AS [Parametros.Validar_estoc_futur" +
                    "o_articulo_global], \r\n" +
                    "            T.Generar_mov_picos_cerrar_op AS [Parametros.Generar_mov_picos_cerrar_op]" +
                    ", \r\n" +
                    "            T.Fk_almacen_picos AS [Parametros.Fk_almacen_picos], \r\n" +
                    "            T.Habilitar_precio_hojas_carga AS [Parametros.Habilitar_precio_hojas_carga" +
                    "], \r\n" +
                    "            T.Fk_serie_copage_picos AS [Parametros.Fk_serie_copage_picos], \r\n" +
                    "            T.rpt_ficha_tecnica AS [Parametros.rpt_ficha_tecnica], \r\n" +
                    "            T.Ops_ref_numerica_obligatoria AS [Parametros.Ops_ref_numerica_obligatori" +
                    "a], \r\n" +
                    "            T.Tipo_logo_habitual AS [Parametros.Tipo_logo_habitual], \r\n" +
                    "            T.Fk_libros_tipo_mov_cosecha AS [Parametros.Fk_libros_tipo_mov_cosecha], " +
                    "\r\n" +
                    "            T.No_validar_ni_imprimir_alb_venta_al_facturarlo AS [Parametros.No_valida" +
                    "r_ni_imprimir_alb_venta_al_facturarlo], \r\n" +
                    "            T.ug_fe AS [Parametros.ug_fe], \r\n" +
                    "            T.Fk_libros_tipo_mov_copage AS [Parametros.Fk_libros_tipo_mov_copage], \r" +
                    "\n" +
                    "            T.Auditoria_menus AS [Parametros.Auditoria_menus], \r\n" +
                    "            T.Auditoria_menus_usuarios AS [Parametros.Auditoria_menus_usuarios], \r\n" +
                    "            T.Calculo_horarios_margen_superior AS [Parametros.Calculo_horarios_margen" +
                    "_superior], \r\n" +
                    "            T.Calculo_horarios_margen_inferior AS [Parametros.Calculo_horarios_margen_in" +
                    "ferior], \r\n" +
                    "            T.Comprobacion_linea_pedido_parcial_en_carga AS [Parametros.Comprobacion_l" +
                    "inea_pedido_parcial_en_carga], \r\n" +
                    "            T.Direccion_web_portal AS [Parametros.Direccion_web_portal], \r\n" +
                    "            T.[Fac_venta_numero_por_serie_año] AS [Parametros.Fac_venta_numero_por_se" +
                    "rie_año], \r\n" +
                    "            T.Paso_factura_solo_desde_alb AS [Parametros.Paso_factura_solo_desde_alb], " +
                    "\r\n" +
                    "            T.Inicio_horario_nocturno AS [Parametros.Inicio_horario_nocturno], \r\n" +
                    "            T.Op_lanz_firma_1 AS [Parametros.Op_lanz_firma_1], \r\n" +
                    "            T.Op_lanz_firma_2 AS [Parametros.Op_lanz_firma_2], \r\n" +
                    "            T.Op_lanz_firma_3 AS [Parametros.Op_lanz_firma_3], \r\n" +
                    "            T.Op_lanz_firma_4 AS [Parametros.Op_lanz_firma_4], \r\n" +
                    "            T.Fin_horario_nocturno AS [Parametros.Fin_horario_nocturno], \r\n" +
                    "            T.Mostrar_negativos_en_f12 AS [Parametros.Mostrar_negativos_en_f12], " +
                    "\r\n" +
                    "            T.Permitir_generar_pesadas_directas AS [Parametros.Permitir_generar_pesad" +
                    "as_directas], \r\n" +
                    "            T.Ops_no_borrar_lotes_mat_prima_enos AS [Parametros.Ops_no_borrar_lotes_m" +
                    "at_prima_enos], \r\n" +
                    "            T.Permitir_pesos_sin_ops AS [Parametros.Permitir_pesos_sin_ops], \r\n" +
                    "            T.Incid_marcajes_pc_dif_listado AS [Parametros.Incid_marcajes_pc_dif_lista" +
                    "do], \r\n" +
                    "            T.N_copias_albaran_tpv AS [Parametros.N_copias_albaran_tpv], \r\n" +
                    "            T.Cp_fraccion_minutos AS [Parametros.Cp_fraccion_minutos], \r\n" +
                    "            T.Cp_desprecio_primeros_minutos AS [Parametros.Cp_desprecio_primeros_minu" +
                    "tos], \r\n" +
                    "            T.Fecha_ult_cierre_inv AS [Parametros.Fecha_ult_cierre_inv], \r\n" +
                    "            T.Usuario_ult_cierre_inv AS [Parametros.Usuario_ult_cierre_inv], \r\n" +
                    "            T.Fecha_real_ult_cierre_inv AS [Parametros.Fecha_real_ult_cierre_inv], \r\n" +
                    "            T.Pesadas_minimas_generar_pesos_directo AS [Parametros.Pesadas_minimas_gener" +
                    "ar_pesos_directo], \r\n" +
                    "            T.Emails_notif_vacaciones_web AS [Parametros.Emails_notif_vacaciones_web], " +
                    "\r\n" +
                    "            T.No_proponer_num_sellos AS [Parametros.No_proponer_num_sellos], \r\n" +
                    "            T.Num_auto_ing_fac_compra_liqs AS [Parametros.Num_auto_ing_fac_compra_liqs" +
                    "], \r\n" +
                    "            T.Rec_precio_cero_facturar_compras AS [Parametros.Rec_precio_cero_facturar" +
                    "_compras], \r\n" +
                    "            T.Fk_perfil_solicitud_vacaciones AS [Parametros.Fk_perfil_solicitud_vacaci" +
                    "ones], \r\n" +
                    "            T.Texto_portada_web AS [Parametros.Texto_portada_web], \r\n" +
                    "            T.regrabar_precios_alb_venta_con_fact AS [Parametros.regrabar_precios_al" +
                    "b_venta_con_fact], \r\n" +
                    "            T.regrabar_precios_alb_compra_con_fact AS [Parametros.regrabar_precios_al" +
                    "b_compra_con_fact], \r\n" +
                    "            T.Pagos_cuenta_pc_vencimientos AS [Parametros.Pagos_cuenta_pc_vencimiento" +
                    "s], \r\n" +
                    "            T.Vd_cc_personas AS [Parametros.Vd_cc_personas], \r\n" +
                    "            T.Vd_fp_habitual AS [Parametros.Vd_fp_habitual], \r\n" +
                    "            T.Vd_grupo_per_venta_domicilio AS [Parametros.Vd_grupo_per_venta_domicil" +
                    "io], \r\n" +
                    "            T.Vd_serie_pedidos AS [Parametros.Vd_serie_pedidos], \r\n" +
                    "            T.Vd_num_tarifa AS [Parametros.Vd_num_tarifa], \r\n" +
                    "            T.Vd_raiz_personas AS [Parametros.Vd_raiz_personas], \r\n" +
                    "            T.Vd_art_gastos_envio AS [Parametros.Vd_art_gastos_envio], \r\n" +
                    "            T.Vd_forma_pago_importes AS [Parametros.Vd_forma_pago_importes], \r\n" +
                    "            T.Vd_grupo_iva_venta_domicilio AS [Parametros.Vd_grupo_iva_venta_domicil" +
                    "io], \r\n" +
                    "            T.Bascula_rpt_alb_cosecha AS [Parametros.Bascula_rpt_alb_cosecha], \r\n" +
                    "            T.Bascula_num_copias_alb_cosecha AS [Parametros.Bascula_num_copias_alb_co" +
                    "secha], \r\n" +
                    "            T.FV_control_representante_vacio AS [Parametros.FV_control_representante" +
                    "_vacio], \r\n" +
                    "            T.Rpt_etiquetas_entrada_palet_interna AS [Parametros.Rpt_etiquetas_entrad" +
                    "a_palet_interna], \r\n" +
                    "            T.Woo_Url AS [Parametros.Woo_Url], \r\n" +
                    "            T.Woo_Usuario AS [Parametros.Woo_Usuario], \r\n" +
                    "            T.Woo_Clave AS [Parametros.Woo_Clave], \r\n" +
                    "            T.Digitos_codigo_articulo AS [Parametros.Digitos_codigo_articulo], \r\n" +
                    "            T.Fk_almacen_variedad_prioritaria AS [Parametros.Fk_almacen_variedad_pri" +
                    "oritaria], \r\n" +
                    "            T.Limite_do_variedad AS [Parametros.Limite_do_variedad], \r\n" +
                    "            T.Limite_do_municipio_variedad AS [Parametros.Limite_do_municipio_variedad" +
                    "], \r\n" +
                    "            T.Limite_parcela_vitivinicola AS [Parametros.Limite_parcela_vitivinicola], " +
                    "\r\n" +
                    "            T.Woo_Auth AS [Parametros.Woo_Auth], \r\n" +
                    "            T.Control_grado_por_do AS [Parametros.Control_grado_por_do], \r\n" +
                    "            T.Quitar_do_por_debajo_minimo AS [Parametros.Quitar_do_por_debajo_minimo" +
                    "], \r\n" +
                    "            T.no_logo_tiquet AS [Parametros.no_logo_tiquet], \r\n" +
                    "            T.No_actualitzar_FT_Articulos AS [Parametros.No_actualitzar_FT_Articulos" +
                    "], \r\n" +
                    "            T.MailJet_ClaveAPI AS [Parametros.MailJet_ClaveAPI], \r\n" +
                    "            T.MailJet_ClaveSecreta AS [Parametros.MailJet_ClaveSecreta], \r\n" +
                    "            T.BDD_Alta_Clientes AS [Parametros.BDD_Alta_Clientes], \r\n" +
                    "            T.BDD_Alta_Articulos AS [Parametros.BDD_Alta_Articulos], \r\n" +
                    "            T.Tarifa11_iva_incluido AS [Parametros.Tarifa11_iva_incluido], \r\n" +
                    "            T.Tarifa12_iva_incluido AS [Parametros.Tarifa12_iva_incluido], \r\n" +
                    "            T.Tarifa13_iva_incluido AS [Parametros.Tarifa13_iva_incluido], \r\n" +
                    "            T.Tarifa14_iva_incluido AS [Parametros.Tarifa14_iva_incluido], \r\n" +
                    "            T.Tarifa15_iva_incluido AS [Parametros.Tarifa15_iva_incluido], \r\n" +
                    "            T.Tarifa16_iva_incluido AS [Parametros.Tarifa16_iva_incluido], \r\n" +
                    "            T.Tarifa17_iva_incluido AS [Parametros.Tarifa17_iva_incluido], \r\n" +
                    "            T.Tarifa18_iva_incluido AS [Parametros.Tarifa18_iva_incluido], \r\n" +
                    "            T.Tarifa19_iva_incluido AS [Parametros.Tarifa19_iva_incluido], \r\n" +
                    "            T.Tarifa20_iva_incluido AS [Parametros.Tarifa20_iva_incluido], \r\n" +
                    "            T.Desc_tarifa_11 AS [Parametros.Desc_tarifa_11], \r\n" +
                    "            T.Desc_tarifa_12 AS [Parametros.Desc_tarifa_12], \r\n" +
                    "            T.Desc_tarifa_13 AS [Parametros.Desc_tarifa_13], \r\n" +
                    "            T.Desc_tarifa_14 AS [Parametros.Desc_tarifa_14], \r\n" +
                    "            T.Desc_tarifa_15 AS [Parametros.Desc_tarifa_15], \r\n" +
                    "            T.Desc_tarifa_16 AS [Parametros.Desc_tarifa_16], \r\n" +
                    "            T.Desc_tarifa_17 AS [Parametros.Desc_tarifa_17], \r\n" +
                    "            T.Desc_tarifa_18 AS [Parametros.Desc_tarifa_18], \r\n" +
                    "            T.Desc_tarifa_19 AS [Parametros.Desc_tarifa_19], \r\n" +
                    "            T.Desc_tarifa_20 AS [Parametros.Desc_tarifa_20], \r\n" +
                    "            T.Modif_alb_cosecha_con_liqs AS [Parametros.Modif_alb_cosecha_con_liqs]," +
                    " \r\n" +
                    "            T.Alralia64 AS Parametros_Alralia64, \r\n" +
                    "            T.Alralia_nombre_conexion AS [Parametros.Alralia_nombre_conexion], \r\n" +
                    "            T.Alralia_usuario AS [Parametros.Alralia_usuario], \r\n" +
                    "            T.[Alralia_contraseña] AS [Parametros.Alralia_contraseña], \r\n" +
                    "            T.Tipo_dto_venta_intranet AS [Parametros.Tipo_dto_venta_intranet], \r\n" +
                    "            T.Alta_cliente_grupo_iva AS [Parametros.Alta_cliente_grupo_iva], \r\n" +
                    "            T.Ejecutar_daconex_lanzador_en_local AS [Parametros.Ejecutar_daconex_lan" +
                    "zador_en_local], \r\n" +
                    "            T.rpt_carga_descarga AS [Parametros.rpt_carga_descarga], \r\n" +
                    "            T.Alralia_ejecucion_local AS [Parametros.Alralia_ejecucion_local], \r\n" +
                    "            T.Plantilla_cliente_alta AS [Parametros.Plantilla_cliente_alta], \r\n" +
                    "            T.Alralia32_dawin AS [Parametros.Alralia32_dawin], \r\n" +
                    "            T.Copiar_notas_cliente_en_pedido AS [Parametros.Copiar_notas_cliente_en_p" +
                    "edido], \r\n" +
                    "            T.Codigo_empresa_safata AS [Parametros.Codigo_empresa_safata], \r\n" +
                    "            T.Plantilla_cliente_Woo AS [Parametros.Plantilla_cliente_Woo], \r\n" +
                    "            T.Centro_Woo AS [Parametros.Centro_Woo], \r\n" +
                    "            T.Woo_cliente_con_nif AS [Parametros.Woo_cliente_con_nif], \r\n" +
                    "            T.Woo_tipo_cod_articulo AS [Parametros.Woo_tipo_cod_articulo], \r\n" +
                    "            T.Almazara_calculo_netos_est_rend_ind AS [Parametros.Almazara_calculo_ne" +
                    "tos_est_rend_ind], \r\n" +
                    "            T.Auto_nom_emp_aux AS [Parametros.Auto_nom_emp_aux], \r\n" +
                    "            T.Auto_codigo_persona_emp_aux AS [Parametros.Auto_codigo_persona_emp_aux" +
                    "], \r\n" +
                    "            T.Desc_ultimo_recalculo AS [Parametros.Desc_ultimo_recalculo], \r\n" +
                    "            T.Habilitar_fecha_entrega_lineas AS [Parametros.Habilitar_fecha_entrega_li" +
                    "neas], \r\n" +
                    "            T.No_dejar_modif_precios_alb_cosecha AS [Parametros.No_dejar_modif_preci" +
                    "os_alb_cosecha], \r\n" +
                    "            T.Tarifa1_act_tarifa_auto AS [Parametros.Tarifa1_act_tarifa_auto], \r\n" +
                    "            T.Tarifa2_act_tarifa_auto AS [Parametros.Tarifa2_act_tarifa_auto], \r\n" +
                    "            T.Tarifa3_act_tarifa_auto AS [Parametros.Tarifa3_act_tarifa_auto], \r\n" +
                    "            T.Tarifa4_act_tarifa_auto AS [Parametros.Tarifa4_act_tarifa_auto], \r\n" +
                    "            T.Tarifa5_act_tarifa_auto AS [Parametros.Tarifa5_act_tarifa_auto], \r\n" +
                    "            T.Tarifa6_act_tarifa_auto AS [Parametros.Tarifa6_act_tarifa_auto], \r\n" +
                    "            T.Tarifa7_act_tarifa_auto AS [Parametros.Tarifa7_act_tarifa_auto], \r\n" +
                    "            T.Tarifa8_act_tarifa_auto AS [Parametros.Tarifa8_act_tarifa_auto], \r\n" +
                    "            T.Tarifa9_act_tarifa_auto AS [Parametros.Tarifa9_act_tarifa_auto], \r\n" +
                    "            T.Tarifa10_act_tarifa_auto AS [Parametros.Tarifa10_act_tarifa_auto], \r\n" +
                    "            T.Tarifa11_act_tarifa_auto AS [Parametros.Tarifa11_act_tarifa_auto], \r\n" +
                    "            T.Tarifa12_act_tarifa_auto AS [Parametros.Tarifa12_act_tarifa_auto], \r\n" +
                    "            T.Tarifa13_act_tarifa_auto AS [Parametros.Tarifa13_act_tarifa_auto], \r\n" +
                    "            T.Tarifa14_act_tarifa_auto AS [Parametros.Tarifa14_act_tarifa_auto], \r\n" +
                    "            T.Tarifa15_act_tarifa_auto AS [Parametros.Tarifa15_act_tarifa_auto], \r\n" +
                    "            T.Tarifa16_act_tarifa_auto AS [Parametros.Tarifa16_act_tarifa_auto], \r\n" +
                    "            T.Tarifa17_act_tarifa_auto AS [Parametros.Tarifa17_act_tarifa_auto], \r\n" +
                    "            T.Tarifa18_act_tarifa_auto AS [Parametros.Tarifa18_act_tarifa_auto], \r\n" +
                    "            T.Tarifa19_act_tarifa_auto AS [Parametros.Tarifa19_act_tarifa_auto], \r\n" +
                    "            T.Tarifa20_act_tarifa_auto AS [Parametros.Tarifa20_act_tarifa_auto], \r\n" +
                    "            T.Fk_grupo_iva_per_act_auto_tarifa AS [Parametros.Fk_grupo_iva_per_act_aut" +
                    "o_tarifa], \r\n" +
                    "            T.No_ver_docs_de_otro_repre AS [Parametros.No_ver_docs_de_otro_repre], \r\n" +
                    "            T.Num_serie_cert_aeat AS [Parametros.Num_serie_cert_aeat], \r\n" +
                    "            T.rpt_pago_con_cheque AS [Parametros.rpt_pago_con_cheque], \r\n" +
                    "            T.print_alb_liq_bascula AS [Parametros.print_alb_liq_bascula], \r\n" +
                    "            T.Fk_forma_pago_liq_inmediata AS [Parametros.Fk_forma_pago_liq_inmediata], " +
                    "\r\n" +
                    "            T.Portador_obligatorio_bascula AS [Parametros.Portador_obligatorio_basc" +
                    "ula], \r\n" +
                    "            T.Emcs_modo_pruebas AS [Parametros.Emcs_modo_pruebas], \r\n" +
                    "            T.Prefijo_cc_socios AS [Parametros.Prefijo_cc_socios], \r\n" +
                    "            T.Facturacion_solo_de_albaranes AS [Parametros.Facturacion_solo_de_alba" +
                    "ranes], \r\n" +
                    "            T.Punto_operacional AS [Parametros.Punto_operacional], \r\n" +
                    "            T.Seres_ftp_host AS [Parametros.Seres_ftp_host], \r\n" +
                    "            T.Seres_ftp_usuario AS [Parametros.Seres_ftp_usuario], \r\n" +
                    "            T.Seres_ftp_password AS [Parametros.Seres_ftp_password], \r\n" +
                    "            T.Codigo_ropo AS [Parametros.Codigo_ropo], \r\n" +
                    "            T.Activar_control_carga_fisica AS [Parametros.Activar_control_carga_fisi" +
                    "ca], \r\n" +
                    "            T.Alb_compra_su_referencia_obligatoria AS [Parametros.Alb_compra_su_ref" +
                    "erencia_obligatoria], \r\n" +
                    "            T.Permitir_borrar_traspasos AS [Parametros.Permitir_borrar_traspasos], \r\n" +
                    "            T.Tarifas_cantidad_compras AS [Parametros.Tarifas_cantidad_compras], \r\n" +
                    "            T.Tarifas_cantidad_ventas AS [Parametros.Tarifas_cantidad_ventas], \r\n" +
                    "            T.Fk_arti_bonif_gobierno_gasoil AS [Parametros.Fk_arti_bonif_gobierno_gas" +
                    "oil], \r\n" +
                    "            T.Precio_bonif_gobierno_gasoil AS [Parametros.Precio_bonif_gobierno_gasoil]" +
                    ", \r\n" +
                    "            T.print_contrato_no_socio_no_liq_inmediata AS [Parametros.print_contrato" +
                    "_no_socio_no_liq_inmediata], \r\n" +
                    "            T.Tarifa1_aplicar_recargo AS [Parametros.Tarifa1_aplicar_recargo], \r\n" +
                    "            T.Tarifa2_aplicar_recargo AS [Parametros.Tarifa2_aplicar_recargo], \r\n" +
                    "            T.Tarifa3_aplicar_recargo AS [Parametros.Tarifa3_aplicar_recargo], \r\n" +
                    "            T.Tarifa4_aplicar_recargo AS [Parametros.Tarifa4_aplicar_recargo], \r\n" +
                    "            T.Tarifa5_aplicar_recargo AS [Parametros.Tarifa5_aplicar_recargo], \r\n" +
                    "            T.Tarifa6_aplicar_recargo AS [Parametros.Tarifa6_aplicar_recargo], \r\n" +
                    "            T.Tarifa7_aplicar_recargo AS [Parametros.Tarifa7_aplicar_recargo], \r\n" +
                    "            T.Tarifa8_aplicar_recargo AS [Parametros.Tarifa8_aplicar_recargo], \r\n" +
                    "            T.Tarifa9_aplicar_recargo AS [Parametros.Tarifa9_aplicar_recargo], \r\n" +
                    "            T.Tarifa10_aplicar_recargo AS [Parametros.Tarifa10_aplicar_recargo], \r\n" +
                    "            T.Tarifa11_aplicar_recargo AS [Parametros.Tarifa11_aplicar_recargo], \r\n" +
                    "            T.Tarifa12_aplicar_recargo AS [Parametros.Tarifa12_aplicar_recargo], \r\n" +
                    "            T.Tarifa13_aplicar_recargo AS [Parametros.Tarifa13_aplicar_recargo], \r\n" +
                    "            T.Tarifa14_aplicar_recargo AS [Parametros.Tarifa14_aplicar_recargo], \r\n" +
                    "            T.Tarifa15_aplicar_recargo AS [Parametros.Tarifa15_aplicar_recargo], \r\n" +
                    "            T.Tarifa16_aplicar_recargo AS [Parametros.Tarifa16_aplicar_recargo], \r\n" +
                    "            T.Tarifa17_aplicar_recargo AS [Parametros.Tarifa17_aplicar_recargo], \r\n" +
                    "            T.Tarifa18_aplicar_recargo AS [Parametros.Tarifa18_aplicar_recargo], \r\n" +
                    "            T.Tarifa19_aplicar_recargo AS [Parametros.Tarifa19_aplicar_recargo], \r\n" +
                    "            T.Tarifa20_aplicar_recargo AS [Parametros.Tarifa20_aplicar_recargo], \r\n" +
                    "            T.Hacer_liq_albs_con_rend AS [Parametros.Hacer_liq_albs_con_rend], \r\n" +
                    "            T.Fk_forma_pago_liq_con_rend AS [Parametros.Fk_forma_pago_liq_con_rend], " +
                    "\r\n" +
                    "            T.Estados_rvc_no_vinificar AS [Parametros.Estados_rvc_no_vinificar], \r" +
                    "\n" +
                    "            T.No_validar_lote_utilizado AS [Parametros.No_validar_lote_utilizado], \r" +
                    "\n" +
                    "            T.No_modificar_cod_barras_en_ft AS [Parametros.No_modificar_cod_barras_e" +
                    "n_ft], \r\n" +
                    "            T.rpt_op_sat AS [Parametros.rpt_op_sat], \r\n" +
                    "            T.Servicio_rest AS [Parametros.Servicio_rest], \r\n" +
                    "            T.Seres_ftp_port AS [Parametros.Seres_ftp_port], \r\n" +
                    "            T.rpt_diario_alb_cosecha AS [Parametros.rpt_diario_alb_cosecha], \r\n" +
                    "            T.rpt_diario_liquidaciones AS [Parametros.rpt_diario_liquidaciones], \r\n" +
                    "            T.Registro_productores_producto AS [Parametros.Registro_productores_prod" +
                    "ucto], \r\n" +
                    "            T.Nombre_etiqueta_caja AS [Parametros.Nombre_etiqueta_caja], \r\n" +
                    "            T.Nombre_etiqueta_palet AS [Parametros.Nombre_etiqueta_palet], \r\n" +
                    "            T.Tipo_sec_bodega_brutos_igual_netos AS [Parametros.Tipo_sec_bodega_brut" +
                    "os_igual_netos], \r\n" +
                    "            T.FilterEvaluationTriggerOnEnterKeyOrLeaveCell AS Parametros_FilterEvalu" +
                    "ationTriggerOnEnterKeyOrLeaveCell, \r\n" +
                    "            T.Fk_libros_tipo_mov_traspasos AS [Parametros.Fk_libros_tipo_mov_traspas" +
                    "os], \r\n" +
                    "            T.Dias_aviso_LOPD AS [Parametros.Dias_aviso_LOPD], \r\n" +
                    "            T.Nombre_etiqueta_caja_clarisoft AS [Parametros.Nombre_etiqueta_caja_cla" +
                    "risoft], \r\n" +
                    "            T.Nombre_etiqueta_palet_clarisoft AS [Parametros.Nombre_etiqueta_palet_cl" +
                    "arisoft], \r\n" +
                    "            T.Tipo_monedero AS [Parametros.Tipo_monedero], \r\n" +
                    "            T.Fk_articulo_envase_habitual_bigbag AS [Parametros.Fk_articulo_envase_ha" +
                    "bitual_bigbag], \r\n" +
                    "            T.Imagen_contrato_compra AS [Parametros.Imagen_contrato_compra], \r\n" +
                    "            T.Codigo_empresa_doc_fogaiba AS [Parametros.Codigo_empresa_doc_fogaiba], " +
                    "\r\n" +
                    "            T.Imprimir_cheque_liq_inmediata AS [Parametros.Imprimir_cheque_liq_inmed" +
                    "iata], \r\n" +
                    "            T.rpt_alb_cosecha AS [Parametros.rpt_alb_cosecha], \r\n" +
                    "            T.Email_envio_tiquets AS [Parametros.Email_envio_tiquets], \r\n" +
                    "            T.cobros_pagos_concepto_5fp AS [Parametros.cobros_pagos_concepto_5fp], \r" +
                    "\n" +
                    "            T.Creacion_clientes_woo AS [Parametros.Creacion_clientes_woo], \r\n" +
                    "            T.Firmafy_usuario AS [Parametros.Firmafy_usuario], \r\n" +
                    "            T.Firmafy_password AS [Parametros.Firmafy_password], \r\n" +
                    "            T.Firmafy_api_key AS [Parametros.Firmafy_api_key], \r\n" +
                    "            T.Firmafy_email_recep_docs_firmados AS [Parametros.Firmafy_email_recep_doc" +
                    "s_firmados], \r\n" +
                    "            T.Calculo_peso_bruto_art_por_escandallo AS [Parametros.Calculo_peso_brut" +
                    "o_art_por_escandallo], \r\n" +
                    "            T.Control_borrar_copages_password AS [Parametros.Control_borrar_copages_pass" +
                    "word], \r\n" +
                    "            T.Prefijo_cc_socios_cliente AS [Parametros.Prefijo_cc_socios_cliente], \r\n" +
                    "            T.Activar_gestion_documentos_firmar AS [Parametros.Activar_gestion_docume" +
                    "ntos_firmar], \r\n" +
                    "            T.Fk_cc_desc_ventas_h_oper_monedero AS [Parametros.Fk_cc_desc_ventas_h_o" +
                    "per_monedero], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Parametros AS T\r\n" +
                    "    ) AS T1");
            // The outer SELECT VALUE above builds one [AgrocoopModel.Store.Parametros] value per
            // row of T1, so each source row yields one store row. Type constructor arguments bind
            // by position, so reordering that argument list changes which column feeds which store
            // property. Adding a column needs a new alias in the inner list and an argument at the
            // matching position in the outer list. The key names the store set this query stands
            // for, and the value is the finished text. Because the builder is local, ToString
            // hands back a new string built for this call only.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Parametros", sb.ToString());
        }
    }
}
