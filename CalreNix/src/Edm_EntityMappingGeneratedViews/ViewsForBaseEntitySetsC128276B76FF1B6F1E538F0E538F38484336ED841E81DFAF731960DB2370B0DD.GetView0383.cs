/*
 * Builds one Entity SQL view text and returns it keyed by the name of the store-side Parametros
 * extent; the text rebuilds each row of that extent from the set Entities.Parametros. The partial
 * class derives from EntityViewContainer in System.Data.Mapping, the Entity Framework base type
 * that holds mapping views. The single method appends the query to a StringBuilder in fixed-order
 * chunks, then turns the result into the value of a KeyValuePair. No field or shared state is read
 * or written, so the method can run any number of times and gives equal text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Produces the pair (store extent name, view query). It takes no input and reads no state,
        /// so there is no null, empty or failing input path; the only work is string assembly. Each
        /// call allocates a fresh builder and a fresh string holding the whole query, and nothing
        /// is cached here. Worked example: a call returns Key
        /// "AgrocoopModelStoreContainer.Parametros" and a Value that starts with a CRLF and then "
        /// SELECT VALUE -- Constructing Parametros". Entity SQL reads "--" as a comment up to the
        /// next CRLF, so the type constructor begins on the following line of the text.
        /// </summary>
        private KeyValuePair<String, String> GetView383()
        {
            // Reserves an initial capacity of 62097 characters so the appended chunks fit without
            // the builder reallocating and copying its buffer several times. Capacity is only a
            // starting size. If the chunks add up to more, StringBuilder grows by itself and the
            // result is the same; if they add up to less, the spare room is simply unused. Editing
            // the column list therefore cannot break the result; it can only cost extra
            // reallocations if the text outgrows this figure. A C# char takes two bytes, so the
            // reservation is about 124 KB per call.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(62097);
            // First chunk: a leading CRLF, then SELECT VALUE with a type constructor for
            // AgrocoopModel.Store.Parametros that reads its arguments from the derived table T1.
            // Constructor arguments are positional, so their order has to follow the property
            // order of the store type. Moving or dropping one would put a value into the wrong
            // property or mismatch its type. Each argument is spelled either T1.Parametros_Name or
            // T1.[Parametros.Name], and each must equal an alias defined in the inner SELECT
            // further on. The chunk stops on "T1." and the next Append supplies the bracketed
            // name, so only the joined text is valid.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros\r\n        [AgrocoopModel.Store.Par" +
                    "ametros](T1.Parametros_Codigo, T1.Parametros_Descripcion, T1.[Parametros.Via_publ" +
                    "ica], T1.Parametros_Direccion, T1.Parametros_Numero, T1.Parametros_Puerta, T1.[P" +
                    "arametros.Codigo_municipio], T1.Parametros_Municipio, T1.[Parametros.Codigo_post" +
                    "al], T1.[Parametros.Codigo_comarca], T1.Parametros_Comarca, T1.[Parametros.Codig" +
                    "o_provincia], T1.Parametros_Provincia, T1.[Parametros.Codigo_pais], T1.Parametro" +
                    "s_Pais, T1.Parametros_Divisa, T1.[Parametros.Cuenta_ganancias], T1.[Parametros.C" +
                    "uenta_perdidas], T1.[Parametros.Cuenta_incobrables], T1.[Parametros.Cuenta_contr" +
                    "apartida], T1.[Parametros.Concepto_asiento_banco], T1.[Parametros.Concepto_asien" +
                    "to_cliente], T1.[Parametros.Concepto_asiento_diferencias], T1.[Parametros.Ficher" +
                    "os_path], T1.[Parametros.Ficheros_max_mb], T1.[Parametros.Ficheros_path_descarga" +
                    "s], T1.Parametros_TwitterToken, T1.Parametros_TwitterSecretToken, T1.[Parametros" +
                    ".Fecha_act_bd], T1.[Parametros.Serie_facturas_venta], T1.[Parametros.Fiscal_habi" +
                    "tual], T1.[Parametros.Envio_habitual], T1.[Parametros.Busquedas_dias_atras], T1.");
            // Second chunk picks up from the dangling "T1." left by the first Append, starting
            // with [Parametros.Ruta_documentacion]. The Append calls must run in exactly this
            // order because names are cut at arbitrary points; here the argument for
            // Tarifa1_iva_incluido is split across two adjacent literals. Literals joined with +
            // are compile-time constants, so each Append gets one finished string, and the split
            // points inside the literals carry no meaning. Tariff flags 1 to 10 sit here as ten
            // separate arguments. Flags 11 to 20 come much later in the list, so tariff numbering
            // does not follow argument order.
            builder.Append("[Parametros.Ruta_documentacion], T1.Parametros_Logo, T1.[Parametros.Num_meses_gr" +
                    "afico_ventas], T1.[Parametros.Num_meses_grafico_clientes], T1.[Parametros.Num_me" +
                    "ses_cliente_inactivo], T1.[Parametros.Fecha_ultima_impresion_auto], T1.[Parametr" +
                    "os.Estado_imprimiendo], T1.[Parametros.Fecha_imprimiendo], T1.[Parametros.Codigo" +
                    "_mensaje_factura_electronica], T1.[Parametros.Ruta_certificado_firma_electronica" +
                    "], T1.[Parametros.Password_certificado_firma_electronica], T1.[Parametros.Serie_" +
                    "pres_venta], T1.[Parametros.Serie_ped_venta], T1.[Parametros.Serie_alb_venta], T" +
                    "1.[Parametros.Serie_ped_compra], T1.[Parametros.Serie_alb_compra], T1.[Parametro" +
                    "s.Serie_fac_compra], T1.[Parametros.Variable_t_student], T1.[Parametros.Password" +
                    "_supervisor], T1.[Parametros.Fk_serie_rec_fac_venta], T1.[Parametros.Fecha_desde" +
                    "_incidencias], T1.[Parametros.Fecha_cierre_incidencias], T1.[Parametros.Sel_empr" +
                    "esa_nombre], T1.[Parametros.Sel_empresa_descripcion], T1.[Parametros.Tarifa1_iva" +
                    "_incluido], T1.[Parametros.Tarifa2_iva_incluido], T1.[Parametros.Tarifa3_iva_inc" +
                    "luido], T1.[Parametros.Tarifa4_iva_incluido], T1.[Parametros.Tarifa5_iva_incluid" +
                    "o], T1.[Parametros.Tarifa6_iva_incluido], T1.[Parametros.Tarifa7_iva_incluido], " +
                    "T1.[Parametros.Tarifa8_iva_incluido], T1.[Parametros.Tarifa9_iva_incluido], T1.[" +
                    "Parametros.Tarifa10_iva_incluido], T1.[Parametros.FTP_host], T1.[Parametros.FTP_" +
                    "usuario], T1.[Parametros.FTP_password], T1.[Parametros.alralia_ruta_daconex], T1.");
            // Third chunk resumes with [Parametros.alralia_ruta_bbdd], again completing a "T1."
            // cut off by the chunk before. This query follows one naming rule throughout. A
            // property whose name contains an underscore is referenced through a bracketed dotted
            // alias such as [Parametros.Codigo_postal]. A name without one uses the plain form, as
            // in Parametros_Piso or Parametros_Cae1. Brackets are the Entity SQL escape for
            // identifiers, and they are needed here because an unescaped dot would be read as
            // member access. A new property has to follow the same rule both in this argument list
            // and in its matching AS clause.
            builder.Append("[Parametros.alralia_ruta_bbdd], T1.[Parametros.alralia_codigo_empresa], T1.[Parame" +
                    "tros.Mostrar_solo_clientes_activos], T1.[Parametros.Lote_automatico_entradas], T" +
                    "1.[Parametros.Formato_lote_entradas], T1.Parametros_Piso, T1.[Parametros.Sel_emp" +
                    "resa_cif], T1.[Parametros.Sel_empresa_fax], T1.[Parametros.Sel_empresa_telefono]" +
                    ", T1.[Parametros.Sel_empresa_email], T1.[Parametros.Fk_tipo_incidencia_general]," +
                    " T1.[Parametros.Fk_proyecto_general], T1.[Parametros.Tarifa_habitual_tpv], T1.[P" +
                    "arametros.Serie_alb_venta_hoja_carga], T1.[Parametros.Fk_campaña_actual], T1.[Pa" +
                    "rametros.Lote_defecto_tpv], T1.[Parametros.Fk_forma_pago_tpv], T1.[Parametros.Se" +
                    "rie_alb_venta_tpv], T1.Parametros_Cae1, T1.Parametros_Cae2, T1.[Parametros.Codig" +
                    "o_autorizacion_eco], T1.[Parametros.Codigo_autorizacion_ria], T1.[Parametros.Id_" +
                    "agencia_aceite], T1.[Parametros.Sepa_id_acreedor], T1.[Parametros.rpt_facturas_v" +
                    "enta], T1.[Parametros.rpt_albaranes_venta], T1.[Parametros.Datos_registro], T1.[" +
                    "Parametros.Fk_serie_hoja_carga], T1.[Parametros.Desc_tarifa_1], T1.[Parametros.D" +
                    "esc_tarifa_2], T1.[Parametros.Desc_tarifa_3], T1.[Parametros.Desc_tarifa_4], T1.");
            // Fourth chunk starts at [Parametros.Desc_tarifa_5] and finishes the first run of ten
            // tariff descriptions before the flags for portal, reports and closing dates. Some
            // names contain ñ, such as Fk_campaña_portal_coopes. Those names sit inside the
            // bracketed alias here, and in the inner SELECT their source column is bracketed as
            // well, for example T.[Fk_campaña_portal_coopes]. ASCII source names appear bare, as
            // in T.Codigo. The same two-sided bracketing is used for each of the five ñ names in
            // the query, including Control_añada_obligatoria and Alralia_contraseña.
            builder.Append("[Parametros.Desc_tarifa_5], T1.[Parametros.Desc_tarifa_6], T1.[Parametros.Desc_t" +
                    "arifa_7], T1.[Parametros.Desc_tarifa_8], T1.[Parametros.Desc_tarifa_9], T1.[Para" +
                    "metros.Desc_tarifa_10], T1.[Parametros.rpt_pedidos_venta], T1.[Parametros.Imp_al" +
                    "b_desde_h_carga_independientes], T1.[Parametros.Fk_campaña_portal_coopes], T1.[P" +
                    "arametros.Contacto_portal_web], T1.[Parametros.No_controlar_nif_personas], T1.[P" +
                    "arametros.rpt_facturas_compra], T1.[Parametros.rpt_albaranes_compra], T1.[Parame" +
                    "tros.rpt_pedidos_compra], T1.[Parametros.Mostrar_peso_lineas], T1.[Parametros.rp" +
                    "t_presupuestos_venta], T1.[Parametros.Logo_largo], T1.[Parametros.Fecha_bloqueo]" +
                    ", T1.[Parametros.Rec_precio_cero_facturar], T1.[Parametros.Texto_promocion], T1." +
                    "[Parametros.Portal_web_titulo_inicial], T1.[Parametros.Portal_asunto_email_comen" +
                    "tario], T1.[Parametros.Portal_mensaje_email_comentario], T1.[Parametros.Portal_a" +
                    "sunto_email_documento], T1.[Parametros.Portal_mensaje_email_documento], T1.[Para" +
                    "metros.Portal_permitir_comentarios], T1.[Parametros.Fk_articulo_acreedores_gener" +
                    "ico], T1.[Parametros.Digitos_codigo_persona], T1.[Parametros.Portal_mensaje_reno" +
                    "vacion_expediente], T1.[Parametros.alralia_ficheros_daconex], T1.[Parametros.Pass" +
                    "word_excel_expedientes], T1.[Parametros.Raiz_asientos_alralia], T1.[Parametros.Ci" +
                    "erre_fact_recibidas], T1.[Parametros.Cierre_fact_emitidas], T1.[Parametros.Cierr" +
                    "e_asientos], T1.[Parametros.Imp_cod_secundario_articulo], T1.[Parametros.Imp_cod" +
                    "_secundario_persona], T1.[Parametros.Prefijo_cc_clientes], T1.[Parametros.Prefij" +
                    "o_cc_proveedores], T1.[Parametros.Digitos_cuentas_contables], T1.[Parametros.Pre" +
                    "fijo_cc_acreedores], T1.[Parametros.Fecha_cierre_expedientes], T1.[Parametros.Fe" +
                    "cha_cierre_libros], T1.[Parametros.Serie_facturas_cobros_anticipados], T1.[Param" +
                    "etros.Tarifa1_compra_iva_incluido], T1.[Parametros.Tarifa2_compra_iva_incluido]," +
                    " T1.[Parametros.Desc_tarifa_compra_1], T1.[Parametros.Desc_tarifa_compra_2], T1.");
            // Fifth and longest chunk holds most of the constructor arguments, from
            // [Parametros.Fk_cc_dto_esp] to [Parametros.Seres_ftp_password], and again ends on
            // "T1.". Several groups come in numbered runs that must stay in step with the store
            // type's property order, such as Tarifa11_iva_incluido to Tarifa20_iva_incluido,
            // Desc_tarifa_11 to Desc_tarifa_20, and Tarifa1_act_tarifa_auto to
            // Tarifa20_act_tarifa_auto. Each name referenced here needs exactly one alias in the
            // inner SELECT. A missing alias leaves T1 without that column, and Entity SQL rejects
            // a SELECT list that repeats an alias.
            builder.Append("[Parametros.Fk_cc_dto_esp], T1.[Parametros.Fk_cc_dto_pp], T1.[Parametros.URL_Exp" +
                    "edientes], T1.[Parametros.Cierre_ped_compra], T1.[Parametros.Cierre_alb_compra]," +
                    " T1.[Parametros.Cierre_pres_venta], T1.[Parametros.Cierre_ped_venta], T1.[Parame" +
                    "tros.Cierre_alb_venta], T1.[Parametros.Guardar_en_calendario], T1.[Parametros.rp" +
                    "t_etiquetas_palets_marcas], T1.[Parametros.Pesadas_tara], T1.[Parametros.rpt_hoj" +
                    "a_carga], T1.[Parametros.Hoja_carga_no_imprimir_resum_transportista], T1.[Parame" +
                    "tros.Activar_segundo_representante], T1.[Parametros.Fecha_cierre_albaranes_web]," +
                    " T1.[Parametros.rpt_facturas_simplificadas], T1.[Parametros.Fk_tipo_mov_inversio" +
                    "n], T1.[Parametros.Fk_tipo_mov_amortizacion], T1.[Parametros.Fk_tipo_mov_baja_ac" +
                    "tivo], T1.[Parametros.Activo_imp_pendiente_paso_bajo], T1.[Parametros.rpt_pedido" +
                    "s_venta_cliente], T1.[Parametros.Factor_multiplicador_libros_kilos], T1.[Paramet" +
                    "ros.No_cerrar_venc_reciprocos], T1.[Parametros.N_copias_ticket_tpv], T1.[Paramet" +
                    "ros.Fk_tpv_fp_multiple], T1.[Parametros.Fk_art_auto_prod_aceite], T1.[Parametros" +
                    ".Pc_art_auto_prod_aceite], T1.[Parametros.Fk_art_principal_prod_aceite], T1.[Par" +
                    "ametros.Fecha_bloqueo_fact_simpl], T1.[Parametros.Aceite_granel_kilos_litros], T" +
                    "1.[Parametros.Serie_contratos_compra], T1.Parametros_CCPAE, T1.[Parametros.rpt_o" +
                    "p_propuesta], T1.[Parametros.rpt_op_lanzamiento], T1.[Parametros.rpt_op_cierre]," +
                    " T1.[Parametros.ISO_alb_venta], T1.[Parametros.ISO_fact_venta], T1.[Parametros.I" +
                    "SO_ped_venta], T1.[Parametros.ISO_fact_compra], T1.[Parametros.ISO_pres_venta], " +
                    "T1.[Parametros.ISO_palets_marcas], T1.[Parametros.ISO_hojas_carga], T1.[Parametr" +
                    "os.ISO_fact_simp], T1.[Parametros.ISO_ped_venta_cli], T1.[Parametros.ISO_op_prop" +
                    "uesta], T1.[Parametros.ISO_op_lanzamiento], T1.[Parametros.ISO_op_cierre], T1.[P" +
                    "arametros.Fk_tipo_mov_alta_activo], T1.[Parametros.Prioridad_cuenta_contable], T" +
                    "1.[Parametros.Tratamiento_bultos_lineas], T1.Parametros_Estadisticas, T1.[Parame" +
                    "tros.Pc_margen_tiempo_produccion], T1.[Parametros.Pc_margen_materiales], T1.[Par" +
                    "ametros.Serie_contratos_venta], T1.[Parametros.Hora_inicio_descanso], T1.[Parame" +
                    "tros.Hora_fin_descanso], T1.[Parametros.Control_fecha_prevista_oper_marcajes], T" +
                    "1.[Parametros.Control_orden_operaciones_marcajes], T1.[Parametros.Serie_calidad]" +
                    ", T1.[Parametros.ISO_ped_compra], T1.[Parametros.ISO_alb_compra], T1.[Parametros" +
                    ".ISO_contrato_compra], T1.[Parametros.ISO_contrato_venta], T1.[Parametros.rpt_et" +
                    "iquetas_bulto_alb_compra], T1.[Parametros.rpt_contrato_compra], T1.[Parametros.r" +
                    "pt_pedido_compra], T1.[Parametros.rpt_albaran_compra], T1.[Parametros.rpt_contra" +
                    "to_venta], T1.[Parametros.Etiqueta_compra_texto_fila1], T1.[Parametros.Etiqueta_" +
                    "compra_texto_fila2], T1.[Parametros.Etiqueta_compra_num_etiquetas_extra], T1.[Pa" +
                    "rametros.Permitir_lanzar_op_sin_lotes], T1.[Parametros.Permitir_borrar_reserva_l" +
                    "ote], T1.[Parametros.Crear_preseleccion_lotes_auto], T1.[Parametros.Formato_prop" +
                    "uesta_lote_cierre_op], T1.[Parametros.Recuperar_cantidad_copage], T1.[Parametros" +
                    ".Sistema_leidos_activado], T1.[Parametros.No_imprimir_propuesta_op], T1.[Paramet" +
                    "ros.No_imprimir_lanzamiento_op], T1.[Parametros.No_imprimir_cierre_op], T1.[Para" +
                    "metros.Comprobar_lotes_al_mostrar_cierre_op], T1.[Parametros.rpt_copages], T1.[P" +
                    "arametros.ISO_copages], T1.[Parametros.Estado_copage_defecto], T1.[Parametros.DO" +
                    "_Vino_General], T1.[Parametros.Expediente_solo_autor_supervisor], T1.[Parametros" +
                    ".Tipo_agrup_hoja_carga_albaran], T1.[Parametros.Formato_propuesta_lote_etiqueta_" +
                    "cierre_op], T1.[Parametros.Fk_almacen_habitual], T1.[Parametros.Control_almacene" +
                    "s_vacios], T1.[Parametros.Generar_calidad_almacenes_vacios], T1.[Parametros.Fk_p" +
                    "lantilla_almacenes_vacios], T1.[Parametros.Pc_mermas_ops], T1.[Parametros.Activa" +
                    "r_tactil_ops], T1.[Parametros.Mostrar_solo_articulos_activos], T1.[Parametros.Mo" +
                    "strar_estoc_ped_venta], T1.[Parametros.Control_ops_sin_semis_ni_graneles], T1.[P" +
                    "arametros.Control_pmp_lote_inventarios], T1.[Parametros.Fk_libros_tipo_mov_compr" +
                    "a], T1.[Parametros.Fk_libros_tipo_mov_venta], T1.[Parametros.Fk_libros_tipo_mov_" +
                    "op], T1.[Parametros.Fk_zona_vinicola_habitual], T1.[Parametros.Registro_oficial_" +
                    "materia_vegetal], T1.[Parametros.Iva_criterio_caja], T1.[Parametros.Alb_venta_no" +
                    "_mostrar_almacen], T1.[Parametros.Alb_venta_no_mostrar_lote_interno], T1.[Parame" +
                    "tros.Solo_reg_palet_no_cierre_parcial], T1.[Parametros.Fk_art_ove_conv], T1.[Par" +
                    "ametros.Fk_art_ove_eco], T1.[Parametros.Activar_cantidad2_precio2_docs], T1.[Par" +
                    "ametros.Activar_expedientes], T1.[Parametros.Bloquear_fechas_horas_cierre_op], T" +
                    "1.Parametros_Firma, T1.[Parametros.Fk_articulo_gasoil_bonificado], T1.[Parametro" +
                    "s.Rpt_etiquetas_palet_interna], T1.[Parametros.Num_etiquetas_x_palet], T1.[Param" +
                    "etros.Serie_hojas_carga_web], T1.[Parametros.Centro_hojas_carga_web], T1.[Parame" +
                    "tros.rpt_marcas_palets_mod_1], T1.[Parametros.Fk_cc_irpf], T1.[Parametros.rpt_et" +
                    "iquetas_estanteria], T1.[Parametros.rpt_pago_cuenta], T1.[Parametros.rpt_liquida" +
                    "cion], T1.[Parametros.Fecha_cierre_inmovilizado], T1.[Parametros.Control_añada_o" +
                    "bligatoria], T1.[Parametros.rpt_extracto_simple], T1.[Parametros.Serie_inventari" +
                    "o_web], T1.[Parametros.Centro_inventario_web], T1.[Parametros.Fk_persona_publico" +
                    "_buzon], T1.[Parametros.Fecha_control_cierre_movimientos], T1.[Parametros.Deshab" +
                    "ilitar_generar_facturas_hoja_carga], T1.[Parametros.Deshabilitar_aragones_hoja_c" +
                    "arga], T1.[Parametros.Deshabilitar_marca_palets_hoja_carga], T1.[Parametros.Tari" +
                    "fa_base_venta], T1.[Parametros.Proponer_ficha_segun_centro], T1.[Parametros.Calc" +
                    "ulo_vales_cada], T1.[Parametros.Calculo_vales_ultimo_numero], T1.[Parametros.Cal" +
                    "culo_vales_descripcion], T1.[Parametros.Calculo_vales_en_tickets], T1.[Parametro" +
                    "s.Calculo_vales_copia_extra_ticket], T1.[Parametros.Nombre_bd_agrobanc], T1.[Par" +
                    "ametros.Permitir_borrar_componentes_en_cierre], T1.[Parametros.Fk_user_incidenci" +
                    "a_mailing], T1.[Parametros.Fk_tipo_incidencia_mailing], T1.[Parametros.Fk_proyec" +
                    "to_mailing], T1.[Parametros.Rend_aceite_0_kilos_1_litros], T1.[Parametros.Passwo" +
                    "rd_control], T1.[Parametros.Control_borrar_op_cierre_password], T1.[Parametros.C" +
                    "ontrol_borrar_op_lanzamiento_password], T1.[Parametros.Validar_reservas], T1.[Pa" +
                    "rametros.Validar_estoc_futuro], T1.[Parametros.rpt_liquidacion_bodega], T1.[Para" +
                    "metros.rpt_liquidacion_almazara], T1.[Parametros.rpt_liquidacion_fruta_seca], T1" +
                    ".[Parametros.rpt_liquidacion_fruta_dulce], T1.[Parametros.rpt_liquidacion_cereal" +
                    "es], T1.[Parametros.rpt_liquidacion_huerta], T1.[Parametros.Generacion_FT_guarda" +
                    "r_art], T1.[Parametros.Codigo_persona_directorio], T1.[Parametros.Necesidades_si" +
                    "mulacion_tipo_ficha], T1.[Parametros.App_proyecto], T1.[Parametros.App_tipo_inci" +
                    "dencia], T1.[Parametros.App_codigo_reparto], T1.[Parametros.Email_alertas], T1.[" +
                    "Parametros.Fk_cc_iva_a_compensar], T1.[Parametros.Control_estoc_temporal_documen" +
                    "to], T1.[Parametros.Validar_estoc_futuro_articulo_global], T1.[Parametros.Genera" +
                    "r_mov_picos_cerrar_op], T1.[Parametros.Fk_almacen_picos], T1.[Parametros.Habilit" +
                    "ar_precio_hojas_carga], T1.[Parametros.Fk_serie_copage_picos], T1.[Parametros.rp" +
                    "t_ficha_tecnica], T1.[Parametros.Ops_ref_numerica_obligatoria], T1.[Parametros.T" +
                    "ipo_logo_habitual], T1.[Parametros.Fk_libros_tipo_mov_cosecha], T1.[Parametros.N" +
                    "o_validar_ni_imprimir_alb_venta_al_facturarlo], T1.[Parametros.ug_fe], T1.[Param" +
                    "etros.Fk_libros_tipo_mov_copage], T1.[Parametros.Auditoria_menus], T1.[Parametro" +
                    "s.Auditoria_menus_usuarios], T1.[Parametros.Calculo_horarios_margen_superior], T" +
                    "1.[Parametros.Calculo_horarios_margen_inferior], T1.[Parametros.Comprobacion_lin" +
                    "ea_pedido_parcial_en_carga], T1.[Parametros.Direccion_web_portal], T1.[Parametro" +
                    "s.Fac_venta_numero_por_serie_año], T1.[Parametros.Paso_factura_solo_desde_alb], " +
                    "T1.[Parametros.Inicio_horario_nocturno], T1.[Parametros.Op_lanz_firma_1], T1.[Pa" +
                    "rametros.Op_lanz_firma_2], T1.[Parametros.Op_lanz_firma_3], T1.[Parametros.Op_la" +
                    "nz_firma_4], T1.[Parametros.Fin_horario_nocturno], T1.[Parametros.Mostrar_negati" +
                    "vos_en_f12], T1.[Parametros.Permitir_generar_pesadas_directas], T1.[Parametros.O" +
                    "ps_no_borrar_lotes_mat_prima_enos], T1.[Parametros.Permitir_pesos_sin_ops], T1.[" +
                    "Parametros.Incid_marcajes_pc_dif_listado], T1.[Parametros.N_copias_albaran_tpv]," +
                    " T1.[Parametros.Cp_fraccion_minutos], T1.[Parametros.Cp_desprecio_primeros_minut" +
                    "os], T1.[Parametros.Fecha_ult_cierre_inv], T1.[Parametros.Usuario_ult_cierre_inv" +
                    "], T1.[Parametros.Fecha_real_ult_cierre_inv], T1.[Parametros.Pesadas_minimas_gen" +
                    "erar_pesos_directo], T1.[Parametros.Emails_notif_vacaciones_web], T1.[Parametros" +
                    ".No_proponer_num_sellos], T1.[Parametros.Num_auto_ing_fac_compra_liqs], T1.[Para" +
                    "metros.Rec_precio_cero_facturar_compras], T1.[Parametros.Fk_perfil_solicitud_vac" +
                    "aciones], T1.[Parametros.Texto_portada_web], T1.[Parametros.regrabar_precios_alb" +
                    "_venta_con_fact], T1.[Parametros.regrabar_precios_alb_compra_con_fact], T1.[Para" +
                    "metros.Pagos_cuenta_pc_vencimientos], T1.[Parametros.Vd_cc_personas], T1.[Parame" +
                    "tros.Vd_fp_habitual], T1.[Parametros.Vd_grupo_per_venta_domicilio], T1.[Parametr" +
                    "os.Vd_serie_pedidos], T1.[Parametros.Vd_num_tarifa], T1.[Parametros.Vd_raiz_pers" +
                    "onas], T1.[Parametros.Vd_art_gastos_envio], T1.[Parametros.Vd_forma_pago_importe" +
                    "s], T1.[Parametros.Vd_grupo_iva_venta_domicilio], T1.[Parametros.Bascula_rpt_alb" +
                    "_cosecha], T1.[Parametros.Bascula_num_copias_alb_cosecha], T1.[Parametros.FV_con" +
                    "trol_representante_vacio], T1.[Parametros.Rpt_etiquetas_entrada_palet_interna], " +
                    "T1.[Parametros.Woo_Url], T1.[Parametros.Woo_Usuario], T1.[Parametros.Woo_Clave]," +
                    " T1.[Parametros.Digitos_codigo_articulo], T1.[Parametros.Fk_almacen_variedad_pri" +
                    "oritaria], T1.[Parametros.Limite_do_variedad], T1.[Parametros.Limite_do_municipi" +
                    "o_variedad], T1.[Parametros.Limite_parcela_vitivinicola], T1.[Parametros.Woo_Aut" +
                    "h], T1.[Parametros.Control_grado_por_do], T1.[Parametros.Quitar_do_por_debajo_mi" +
                    "nimo], T1.[Parametros.no_logo_tiquet], T1.[Parametros.No_actualitzar_FT_Articulo" +
                    "s], T1.[Parametros.MailJet_ClaveAPI], T1.[Parametros.MailJet_ClaveSecreta], T1.[" +
                    "Parametros.BDD_Alta_Clientes], T1.[Parametros.BDD_Alta_Articulos], T1.[Parametro" +
                    "s.Tarifa11_iva_incluido], T1.[Parametros.Tarifa12_iva_incluido], T1.[Parametros." +
                    "Tarifa13_iva_incluido], T1.[Parametros.Tarifa14_iva_incluido], T1.[Parametros.Ta" +
                    "rifa15_iva_incluido], T1.[Parametros.Tarifa16_iva_incluido], T1.[Parametros.Tari" +
                    "fa17_iva_incluido], T1.[Parametros.Tarifa18_iva_incluido], T1.[Parametros.Tarifa" +
                    "19_iva_incluido], T1.[Parametros.Tarifa20_iva_incluido], T1.[Parametros.Desc_tar" +
                    "ifa_11], T1.[Parametros.Desc_tarifa_12], T1.[Parametros.Desc_tarifa_13], T1.[Par" +
                    "ametros.Desc_tarifa_14], T1.[Parametros.Desc_tarifa_15], T1.[Parametros.Desc_tar" +
                    "ifa_16], T1.[Parametros.Desc_tarifa_17], T1.[Parametros.Desc_tarifa_18], T1.[Par" +
                    "ametros.Desc_tarifa_19], T1.[Parametros.Desc_tarifa_20], T1.[Parametros.Modif_al" +
                    "b_cosecha_con_liqs], T1.Parametros_Alralia64, T1.[Parametros.Alralia_nombre_conexi" +
                    "on], T1.[Parametros.Alralia_usuario], T1.[Parametros.Alralia_contraseña], T1.[Para" +
                    "metros.Tipo_dto_venta_intranet], T1.[Parametros.Alta_cliente_grupo_iva], T1.[Par" +
                    "ametros.Ejecutar_daconex_lanzador_en_local], T1.[Parametros.rpt_carga_descarga]," +
                    " T1.[Parametros.Alralia_ejecucion_local], T1.[Parametros.Plantilla_cliente_alta]," +
                    " T1.[Parametros.Alralia32_dawin], T1.[Parametros.Copiar_notas_cliente_en_pedido]," +
                    " T1.[Parametros.Codigo_empresa_safata], T1.[Parametros.Plantilla_cliente_Woo], T" +
                    "1.[Parametros.Centro_Woo], T1.[Parametros.Woo_cliente_con_nif], T1.[Parametros.W" +
                    "oo_tipo_cod_articulo], T1.[Parametros.Almazara_calculo_netos_est_rend_ind], T1.[" +
                    "Parametros.Auto_nom_emp_aux], T1.[Parametros.Auto_codigo_persona_emp_aux], T1.[P" +
                    "arametros.Desc_ultimo_recalculo], T1.[Parametros.Habilitar_fecha_entrega_lineas]" +
                    ", T1.[Parametros.No_dejar_modif_precios_alb_cosecha], T1.[Parametros.Tarifa1_act" +
                    "_tarifa_auto], T1.[Parametros.Tarifa2_act_tarifa_auto], T1.[Parametros.Tarifa3_a" +
                    "ct_tarifa_auto], T1.[Parametros.Tarifa4_act_tarifa_auto], T1.[Parametros.Tarifa5" +
                    "_act_tarifa_auto], T1.[Parametros.Tarifa6_act_tarifa_auto], T1.[Parametros.Tarif" +
                    "a7_act_tarifa_auto], T1.[Parametros.Tarifa8_act_tarifa_auto], T1.[Parametros.Tar" +
                    "ifa9_act_tarifa_auto], T1.[Parametros.Tarifa10_act_tarifa_auto], T1.[Parametros." +
                    "Tarifa11_act_tarifa_auto], T1.[Parametros.Tarifa12_act_tarifa_auto], T1.[Paramet" +
                    "ros.Tarifa13_act_tarifa_auto], T1.[Parametros.Tarifa14_act_tarifa_auto], T1.[Par" +
                    "ametros.Tarifa15_act_tarifa_auto], T1.[Parametros.Tarifa16_act_tarifa_auto], T1." +
                    "[Parametros.Tarifa17_act_tarifa_auto], T1.[Parametros.Tarifa18_act_tarifa_auto]," +
                    " T1.[Parametros.Tarifa19_act_tarifa_auto], T1.[Parametros.Tarifa20_act_tarifa_au" +
                    "to], T1.[Parametros.Fk_grupo_iva_per_act_auto_tarifa], T1.[Parametros.No_ver_doc" +
                    "s_de_otro_repre], T1.[Parametros.Num_serie_cert_aeat], T1.[Parametros.rpt_pago_c" +
                    "on_cheque], T1.[Parametros.print_alb_liq_bascula], T1.[Parametros.Fk_forma_pago_" +
                    "liq_inmediata], T1.[Parametros.Portador_obligatorio_bascula], T1.[Parametros.Emc" +
                    "s_modo_pruebas], T1.[Parametros.Prefijo_cc_socios], T1.[Parametros.Facturacion_s" +
                    "olo_de_albaranes], T1.[Parametros.Punto_operacional], T1.[Parametros.Seres_ftp_h" +
                    "ost], T1.[Parametros.Seres_ftp_usuario], T1.[Parametros.Seres_ftp_password], T1.");
            // Sixth chunk finishes the constructor with [Parametros.Codigo_ropo] through
            // [Parametros.Email_envio_tiquets] and its closing parenthesis, then opens FROM (
            // SELECT over the source set. Each projection after that has the form T.Column AS
            // alias, indented with spaces and separated by CRLF; that whitespace does not affect
            // the meaning. The column on the left is a property of Entities.Parametros, and the
            // alias on the right is the name the outer constructor reads through T1. For example,
            // T.Codigo AS Parametros_Codigo feeds the first constructor argument,
            // T1.Parametros_Codigo. The chunk ends with "\r", and the next Append begins with
            // "\n", which completes the CRLF.
            builder.Append("[Parametros.Codigo_ropo], T1.[Parametros.Activar_control_carga_fisica], T1.[Para" +
                    "metros.Alb_compra_su_referencia_obligatoria], T1.[Parametros.Permitir_borrar_tra" +
                    "spasos], T1.[Parametros.Tarifas_cantidad_compras], T1.[Parametros.Tarifas_cantid" +
                    "ad_ventas], T1.[Parametros.Fk_arti_bonif_gobierno_gasoil], T1.[Parametros.Precio" +
                    "_bonif_gobierno_gasoil], T1.[Parametros.print_contrato_no_socio_no_liq_inmediata" +
                    "], T1.[Parametros.Tarifa1_aplicar_recargo], T1.[Parametros.Tarifa2_aplicar_recar" +
                    "go], T1.[Parametros.Tarifa3_aplicar_recargo], T1.[Parametros.Tarifa4_aplicar_rec" +
                    "argo], T1.[Parametros.Tarifa5_aplicar_recargo], T1.[Parametros.Tarifa6_aplicar_r" +
                    "ecargo], T1.[Parametros.Tarifa7_aplicar_recargo], T1.[Parametros.Tarifa8_aplicar" +
                    "_recargo], T1.[Parametros.Tarifa9_aplicar_recargo], T1.[Parametros.Tarifa10_apli" +
                    "car_recargo], T1.[Parametros.Tarifa11_aplicar_recargo], T1.[Parametros.Tarifa12_" +
                    "aplicar_recargo], T1.[Parametros.Tarifa13_aplicar_recargo], T1.[Parametros.Tarif" +
                    "a14_aplicar_recargo], T1.[Parametros.Tarifa15_aplicar_recargo], T1.[Parametros.T" +
                    "arifa16_aplicar_recargo], T1.[Parametros.Tarifa17_aplicar_recargo], T1.[Parametr" +
                    "os.Tarifa18_aplicar_recargo], T1.[Parametros.Tarifa19_aplicar_recargo], T1.[Para" +
                    "metros.Tarifa20_aplicar_recargo], T1.[Parametros.Hacer_liq_albs_con_rend], T1.[P" +
                    "arametros.Fk_forma_pago_liq_con_rend], T1.[Parametros.Estados_rvc_no_vinificar]," +
                    " T1.[Parametros.No_validar_lote_utilizado], T1.[Parametros.No_modificar_cod_barr" +
                    "as_en_ft], T1.[Parametros.rpt_op_sat], T1.[Parametros.Servicio_rest], T1.[Parame" +
                    "tros.Seres_ftp_port], T1.[Parametros.rpt_diario_alb_cosecha], T1.[Parametros.rpt" +
                    "_diario_liquidaciones], T1.[Parametros.Registro_productores_producto], T1.[Param" +
                    "etros.Nombre_etiqueta_caja], T1.[Parametros.Nombre_etiqueta_palet], T1.[Parametr" +
                    "os.Tipo_sec_bodega_brutos_igual_netos], T1.Parametros_FilterEvaluationTriggerOnE" +
                    "nterKeyOrLeaveCell, T1.[Parametros.Fk_libros_tipo_mov_traspasos], T1.[Parametros" +
                    ".Dias_aviso_LOPD], T1.[Parametros.Nombre_etiqueta_caja_clarisoft], T1.[Parametro" +
                    "s.Nombre_etiqueta_palet_clarisoft], T1.[Parametros.Tipo_monedero], T1.[Parametro" +
                    "s.Fk_articulo_envase_habitual_bigbag], T1.[Parametros.Imagen_contrato_compra], T" +
                    "1.[Parametros.Codigo_empresa_doc_fogaiba], T1.[Parametros.Imprimir_cheque_liq_in" +
                    "mediata], T1.[Parametros.rpt_alb_cosecha], T1.[Parametros.Email_envio_tiquets])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Parametros_Codigo, \r\n     " +
                    "       T.Descripcion AS Parametros_Descripcion, \r\n            T.Via_publica AS [" +
                    "Parametros.Via_publica], \r\n            T.Direccion AS Parametros_Direccion, \r\n  " +
                    "          T.Numero AS Parametros_Numero, \r\n            T.Puerta AS Parametros_Pu" +
                    "erta, \r\n            T.Codigo_municipio AS [Parametros.Codigo_municipio], \r\n     " +
                    "       T.Municipio AS Parametros_Municipio, \r\n            T.Codigo_postal AS [Pa" +
                    "rametros.Codigo_postal], \r\n            T.Codigo_comarca AS [Parametros.Codigo_co" +
                    "marca], \r\n            T.Comarca AS Parametros_Comarca, \r\n            T.Codigo_pr" +
                    "ovincia AS [Parametros.Codigo_provincia], \r\n            T.Provincia AS Parametro" +
                    "s_Provincia, \r\n            T.Codigo_pais AS [Parametros.Codigo_pais], \r\n        " +
                    "    T.Pais AS Parametros_Pais, \r\n            T.Divisa AS Parametros_Divisa, \r\n  " +
                    "          T.Cuenta_ganancias AS [Parametros.Cuenta_ganancias], \r\n            T.C" +
                    "uenta_perdidas AS [Parametros.Cuenta_perdidas], \r\n            T.Cuenta_incobrabl" +
                    "es AS [Parametros.Cuenta_incobrables], \r\n            T.Cuenta_contrapartida AS [" +
                    "Parametros.Cuenta_contrapartida], \r\n            T.Concepto_asiento_banco AS [Par" +
                    "ametros.Concepto_asiento_banco], \r\n            T.Concepto_asiento_cliente AS [Pa" +
                    "rametros.Concepto_asiento_cliente], \r\n            T.Concepto_asiento_diferencias" +
                    " AS [Parametros.Concepto_asiento_diferencias], \r\n            T.Ficheros_path AS " +
                    "[Parametros.Ficheros_path], \r\n            T.Ficheros_max_mb AS [Parametros.Fiche" +
                    "ros_max_mb], \r\n            T.Ficheros_path_descargas AS [Parametros.Ficheros_pat" +
                    "h_descargas], \r\n            T.TwitterToken AS Parametros_TwitterToken, \r\n       " +
                    "     T.TwitterSecretToken AS Parametros_TwitterSecretToken, \r\n            T.Fech" +
                    "a_act_bd AS [Parametros.Fecha_act_bd], \r\n            T.Serie_facturas_venta AS [" +
                    "Parametros.Serie_facturas_venta], \r\n            T.Fiscal_habitual AS [Parametros" +
                    ".Fiscal_habitual], \r\n            T.Envio_habitual AS [Parametros.Envio_habitual]" +
                    ", \r\n            T.Busquedas_dias_atras AS [Parametros.Busquedas_dias_atras], \r\n " +
                    "           T.Ruta_documentacion AS [Parametros.Ruta_documentacion], \r\n          " +
                    "  T.Logo AS Parametros_Logo, \r\n            T.Num_meses_grafico_ventas AS [Parame" +
                    "tros.Num_meses_grafico_ventas], \r\n            T.Num_meses_grafico_clientes AS [P" +
                    "arametros.Num_meses_grafico_clientes], \r\n            T.Num_meses_cliente_inactiv" +
                    "o AS [Parametros.Num_meses_cliente_inactivo], \r\n            T.Fecha_ultima_impre" +
                    "sion_auto AS [Parametros.Fecha_ultima_impresion_auto], \r\n            T.Estado_im" +
                    "primiendo AS [Parametros.Estado_imprimiendo], \r\n            T.Fecha_imprimiendo " +
                    "AS [Parametros.Fecha_imprimiendo], \r\n            T.Codigo_mensaje_factura_electr" +
                    "onica AS [Parametros.Codigo_mensaje_factura_electronica], \r\n            T.Ruta_c" +
                    "ertificado_firma_electronica AS [Parametros.Ruta_certificado_firma_electronica]," +
                    " \r\n            T.Password_certificado_firma_electronica AS [Parametros.Password_" +
                    "certificado_firma_electronica], \r\n            T.Serie_pres_venta AS [Parametros." +
                    "Serie_pres_venta], \r\n            T.Serie_ped_venta AS [Parametros.Serie_ped_vent" +
                    "a], \r\n            T.Serie_alb_venta AS [Parametros.Serie_alb_venta], \r\n         " +
                    "   T.Serie_ped_compra AS [Parametros.Serie_ped_compra], \r\n            T.Serie_al" +
                    "b_compra AS [Parametros.Serie_alb_compra], \r\n            T.Serie_fac_compra AS [" +
                    "Parametros.Serie_fac_compra], \r\n            T.Variable_t_student AS [Parametros." +
                    "Variable_t_student], \r\n            T.Password_supervisor AS [Parametros.Password" +
                    "_supervisor], \r\n            T.Fk_serie_rec_fac_venta AS [Parametros.Fk_serie_rec" +
                    "_fac_venta], \r\n            T.Fecha_desde_incidencias AS [Parametros.Fecha_desde_" +
                    "incidencias], \r\n            T.Fecha_cierre_incidencias AS [Parametros.Fecha_cier" +
                    "re_incidencias], \r\n            T.Sel_empresa_nombre AS [Parametros.Sel_empresa_n" +
                    "ombre], \r\n            T.Sel_empresa_descripcion AS [Parametros.Sel_empresa_descr" +
                    "ipcion], \r\n            T.Tarifa1_iva_incluido AS [Parametros.Tarifa1_iva_incluid" +
                    "o], \r\n            T.Tarifa2_iva_incluido AS [Parametros.Tarifa2_iva_incluido], \r" +
                    "\n            T.Tarifa3_iva_incluido AS [Parametros.Tarifa3_iva_incluido], \r\n    " +
                    "        T.Tarifa4_iva_incluido AS [Parametros.Tarifa4_iva_incluido], \r\n         " +
                    "   T.Tarifa5_iva_incluido AS [Parametros.Tarifa5_iva_incluido], \r\n            T." +
                    "Tarifa6_iva_incluido AS [Parametros.Tarifa6_iva_incluido], \r\n            T.Tarif" +
                    "a7_iva_incluido AS [Parametros.Tarifa7_iva_incluido], \r\n            T.Tarifa8_iv" +
                    "a_incluido AS [Parametros.Tarifa8_iva_incluido], \r\n            T.Tarifa9_iva_inc" +
                    "luido AS [Parametros.Tarifa9_iva_incluido], \r\n            T.Tarifa10_iva_incluid" +
                    "o AS [Parametros.Tarifa10_iva_incluido], \r\n            T.FTP_host AS [Parametros" +
                    ".FTP_host], \r\n            T.FTP_usuario AS [Parametros.FTP_usuario], \r\n         " +
                    "   T.FTP_password AS [Parametros.FTP_password], \r\n            T.alralia_ruta_daco" +
                    "nex AS [Parametros.alralia_ruta_daconex], \r\n            T.alralia_ruta_bbdd AS [Pa" +
                    "rametros.alralia_ruta_bbdd], \r\n            T.alralia_codigo_empresa AS [Parametros" +
                    ".alralia_codigo_empresa], \r\n            T.Mostrar_solo_clientes_activos AS [Param" +
                    "etros.Mostrar_solo_clientes_activos], \r\n            T.Lote_automatico_entradas A" +
                    "S [Parametros.Lote_automatico_entradas], \r\n            T.Formato_lote_entradas A" +
                    "S [Parametros.Formato_lote_entradas], \r\n            T.Piso AS Parametros_Piso, \r" +
                    "\n            T.Sel_empresa_cif AS [Parametros.Sel_empresa_cif], \r\n            T." +
                    "Sel_empresa_fax AS [Parametros.Sel_empresa_fax], \r\n            T.Sel_empresa_tel" +
                    "efono AS [Parametros.Sel_empresa_telefono], \r\n            T.Sel_empresa_email AS" +
                    " [Parametros.Sel_empresa_email], \r\n            T.Fk_tipo_incidencia_general AS [" +
                    "Parametros.Fk_tipo_incidencia_general], \r\n            T.Fk_proyecto_general AS [" +
                    "Parametros.Fk_proyecto_general], \r\n            T.Tarifa_habitual_tpv AS [Paramet" +
                    "ros.Tarifa_habitual_tpv], \r\n            T.Serie_alb_venta_hoja_carga AS [Paramet" +
                    "ros.Serie_alb_venta_hoja_carga], \r\n            T.[Fk_campaña_actual] AS [Paramet" +
                    "ros.Fk_campaña_actual], \r\n            T.Lote_defecto_tpv AS [Parametros.Lote_def" +
                    "ecto_tpv], \r\n            T.Fk_forma_pago_tpv AS [Parametros.Fk_forma_pago_tpv], " +
                    "\r\n            T.Serie_alb_venta_tpv AS [Parametros.Serie_alb_venta_tpv], \r\n     " +
                    "       T.Cae1 AS Parametros_Cae1, \r\n            T.Cae2 AS Parametros_Cae2, \r\n   " +
                    "         T.Codigo_autorizacion_eco AS [Parametros.Codigo_autorizacion_eco], \r\n  " +
                    "          T.Codigo_autorizacion_ria AS [Parametros.Codigo_autorizacion_ria], \r\n " +
                    "           T.Id_agencia_aceite AS [Parametros.Id_agencia_aceite], \r\n            " +
                    "T.Sepa_id_acreedor AS [Parametros.Sepa_id_acreedor], \r\n            T.rpt_factura" +
                    "s_venta AS [Parametros.rpt_facturas_venta], \r\n            T.rpt_albaranes_venta " +
                    "AS [Parametros.rpt_albaranes_venta], \r\n            T.Datos_registro AS [Parametr" +
                    "os.Datos_registro], \r\n            T.Fk_serie_hoja_carga AS [Parametros.Fk_serie_" +
                    "hoja_carga], \r\n            T.Desc_tarifa_1 AS [Parametros.Desc_tarifa_1], \r\n    " +
                    "        T.Desc_tarifa_2 AS [Parametros.Desc_tarifa_2], \r\n            T.Desc_tari" +
                    "fa_3 AS [Parametros.Desc_tarifa_3], \r\n            T.Desc_tarifa_4 AS [Parametros" +
                    ".Desc_tarifa_4], \r\n            T.Desc_tarifa_5 AS [Parametros.Desc_tarifa_5], \r\n" +
                    "            T.Desc_tarifa_6 AS [Parametros.Desc_tarifa_6], \r\n            T.Desc_" +
                    "tarifa_7 AS [Parametros.Desc_tarifa_7], \r\n            T.Desc_tarifa_8 AS [Parame" +
                    "tros.Desc_tarifa_8], \r\n            T.Desc_tarifa_9 AS [Parametros.Desc_tarifa_9]" +
                    ", \r\n            T.Desc_tarifa_10 AS [Parametros.Desc_tarifa_10], \r\n            T" +
                    ".rpt_pedidos_venta AS [Parametros.rpt_pedidos_venta], \r\n            T.Imp_alb_de" +
                    "sde_h_carga_independientes AS [Parametros.Imp_alb_desde_h_carga_independientes]," +
                    " \r\n            T.[Fk_campaña_portal_coopes] AS [Parametros.Fk_campaña_portal_coo" +
                    "pes], \r\n            T.Contacto_portal_web AS [Parametros.Contacto_portal_web], \r" +
                    "\n            T.No_controlar_nif_personas AS [Parametros.No_controlar_nif_persona" +
                    "s], \r\n            T.rpt_facturas_compra AS [Parametros.rpt_facturas_compra], \r\n " +
                    "           T.rpt_albaranes_compra AS [Parametros.rpt_albaranes_compra], \r\n      " +
                    "      T.rpt_pedidos_compra AS [Parametros.rpt_pedidos_compra], \r\n            T.M" +
                    "ostrar_peso_lineas AS [Parametros.Mostrar_peso_lineas], \r\n            T.rpt_pres" +
                    "upuestos_venta AS [Parametros.rpt_presupuestos_venta], \r\n            T.Logo_larg" +
                    "o AS [Parametros.Logo_largo], \r\n            T.Fecha_bloqueo AS [Parametros.Fecha" +
                    "_bloqueo], \r\n            T.Rec_precio_cero_facturar AS [Parametros.Rec_precio_ce" +
                    "ro_facturar], \r\n            T.Texto_promocion AS [Parametros.Texto_promocion], \r" +
                    "\n            T.Portal_web_titulo_inicial AS [Parametros.Portal_web_titulo_inicia" +
                    "l], \r\n            T.Portal_asunto_email_comentario AS [Parametros.Portal_asunto_" +
                    "email_comentario], \r\n            T.Portal_mensaje_email_comentario AS [Parametro" +
                    "s.Portal_mensaje_email_comentario], \r\n            T.Portal_asunto_email_document" +
                    "o AS [Parametros.Portal_asunto_email_documento], \r\n            T.Portal_mensaje_" +
                    "email_documento AS [Parametros.Portal_mensaje_email_documento], \r\n            T." +
                    "Portal_permitir_comentarios AS [Parametros.Portal_permitir_comentarios], \r\n     " +
                    "       T.Fk_articulo_acreedores_generico AS [Parametros.Fk_articulo_acreedores_g" +
                    "enerico], \r\n            T.Digitos_codigo_persona AS [Parametros.Digitos_codigo_p" +
                    "ersona], \r\n            T.Portal_mensaje_renovacion_expediente AS [Parametros.Por" +
                    "tal_mensaje_renovacion_expediente], \r\n            T.alralia_ficheros_daconex AS [" +
                    "Parametros.alralia_ficheros_daconex], \r\n            T.Password_excel_expedientes " +
                    "AS [Parametros.Password_excel_expedientes], \r\n            T.Raiz_asientos_alralia" +
                    " AS [Parametros.Raiz_asientos_alralia], \r\n            T.Cierre_fact_recibidas AS " +
                    "[Parametros.Cierre_fact_recibidas], \r\n            T.Cierre_fact_emitidas AS [Par" +
                    "ametros.Cierre_fact_emitidas], \r\n            T.Cierre_asientos AS [Parametros.Ci" +
                    "erre_asientos], \r\n            T.Imp_cod_secundario_articulo AS [Parametros.Imp_c" +
                    "od_secundario_articulo], \r\n            T.Imp_cod_secundario_persona AS [Parametr" +
                    "os.Imp_cod_secundario_persona], \r\n            T.Prefijo_cc_clientes AS [Parametr" +
                    "os.Prefijo_cc_clientes], \r\n            T.Prefijo_cc_proveedores AS [Parametros.P" +
                    "refijo_cc_proveedores], \r\n            T.Digitos_cuentas_contables AS [Parametros" +
                    ".Digitos_cuentas_contables], \r\n            T.Prefijo_cc_acreedores AS [Parametro" +
                    "s.Prefijo_cc_acreedores], \r\n            T.Fecha_cierre_expedientes AS [Parametro" +
                    "s.Fecha_cierre_expedientes], \r\n            T.Fecha_cierre_libros AS [Parametros." +
                    "Fecha_cierre_libros], \r\n            T.Serie_facturas_cobros_anticipados AS [Para" +
                    "metros.Serie_facturas_cobros_anticipados], \r\n            T.Tarifa1_compra_iva_in" +
                    "cluido AS [Parametros.Tarifa1_compra_iva_incluido], \r\n            T.Tarifa2_comp" +
                    "ra_iva_incluido AS [Parametros.Tarifa2_compra_iva_incluido], \r\n            T.Des" +
                    "c_tarifa_compra_1 AS [Parametros.Desc_tarifa_compra_1], \r\n            T.Desc_tar" +
                    "ifa_compra_2 AS [Parametros.Desc_tarifa_compra_2], \r\n            T.Fk_cc_dto_esp" +
                    " AS [Parametros.Fk_cc_dto_esp], \r\n            T.Fk_cc_dto_pp AS [Parametros.Fk_c" +
                    "c_dto_pp], \r\n            T.URL_Expedientes AS [Parametros.URL_Expedientes], \r\n  " +
                    "          T.Cierre_ped_compra AS [Parametros.Cierre_ped_compra], \r\n            T" +
                    ".Cierre_alb_compra AS [Parametros.Cierre_alb_compra], \r\n            T.Cierre_pre" +
                    "s_venta AS [Parametros.Cierre_pres_venta], \r\n            T.Cierre_ped_venta AS [" +
                    "Parametros.Cierre_ped_venta], \r\n            T.Cierre_alb_venta AS [Parametros.Ci" +
                    "erre_alb_venta], \r\n            T.Guardar_en_calendario AS [Parametros.Guardar_en" +
                    "_calendario], \r\n            T.rpt_etiquetas_palets_marcas AS [Parametros.rpt_eti" +
                    "quetas_palets_marcas], \r\n            T.Pesadas_tara AS [Parametros.Pesadas_tara]" +
                    ", \r\n            T.rpt_hoja_carga AS [Parametros.rpt_hoja_carga], \r\n            T" +
                    ".Hoja_carga_no_imprimir_resum_transportista AS [Parametros.Hoja_carga_no_imprimi" +
                    "r_resum_transportista], \r\n            T.Activar_segundo_representante AS [Parame" +
                    "tros.Activar_segundo_representante], \r\n            T.Fecha_cierre_albaranes_web " +
                    "AS [Parametros.Fecha_cierre_albaranes_web], \r\n            T.rpt_facturas_simplif" +
                    "icadas AS [Parametros.rpt_facturas_simplificadas], \r\n            T.Fk_tipo_mov_i" +
                    "nversion AS [Parametros.Fk_tipo_mov_inversion], \r\n            T.Fk_tipo_mov_amor" +
                    "tizacion AS [Parametros.Fk_tipo_mov_amortizacion], \r\n            T.Fk_tipo_mov_b" +
                    "aja_activo AS [Parametros.Fk_tipo_mov_baja_activo], \r\n            T.Activo_imp_p" +
                    "endiente_paso_bajo AS [Parametros.Activo_imp_pendiente_paso_bajo], \r\n           " +
                    " T.rpt_pedidos_venta_cliente AS [Parametros.rpt_pedidos_venta_cliente], \r\n      " +
                    "      T.Factor_multiplicador_libros_kilos AS [Parametros.Factor_multiplicador_li" +
                    "bros_kilos], \r\n            T.No_cerrar_venc_reciprocos AS [Parametros.No_cerrar_" +
                    "venc_reciprocos], \r\n            T.N_copias_ticket_tpv AS [Parametros.N_copias_ti" +
                    "cket_tpv], \r\n            T.Fk_tpv_fp_multiple AS [Parametros.Fk_tpv_fp_multiple]" +
                    ", \r\n            T.Fk_art_auto_prod_aceite AS [Parametros.Fk_art_auto_prod_aceite" +
                    "], \r\n            T.Pc_art_auto_prod_aceite AS [Parametros.Pc_art_auto_prod_aceit" +
                    "e], \r\n            T.Fk_art_principal_prod_aceite AS [Parametros.Fk_art_principal" +
                    "_prod_aceite], \r\n            T.Fecha_bloqueo_fact_simpl AS [Parametros.Fecha_blo" +
                    "queo_fact_simpl], \r\n            T.Aceite_granel_kilos_litros AS [Parametros.Acei" +
                    "te_granel_kilos_litros], \r\n            T.Serie_contratos_compra AS [Parametros.S" +
                    "erie_contratos_compra], \r\n            T.CCPAE AS Parametros_CCPAE, \r\n           " +
                    " T.rpt_op_propuesta AS [Parametros.rpt_op_propuesta], \r\n            T.rpt_op_lan" +
                    "zamiento AS [Parametros.rpt_op_lanzamiento], \r\n            T.rpt_op_cierre AS [P" +
                    "arametros.rpt_op_cierre], \r\n            T.ISO_alb_venta AS [Parametros.ISO_alb_v" +
                    "enta], \r\n            T.ISO_fact_venta AS [Parametros.ISO_fact_venta], \r\n        " +
                    "    T.ISO_ped_venta AS [Parametros.ISO_ped_venta], \r\n            T.ISO_fact_comp" +
                    "ra AS [Parametros.ISO_fact_compra], \r\n            T.ISO_pres_venta AS [Parametro" +
                    "s.ISO_pres_venta], \r\n            T.ISO_palets_marcas AS [Parametros.ISO_palets_m" +
                    "arcas], \r\n            T.ISO_hojas_carga AS [Parametros.ISO_hojas_carga], \r\n     " +
                    "       T.ISO_fact_simp AS [Parametros.ISO_fact_simp], \r\n            T.ISO_ped_ve" +
                    "nta_cli AS [Parametros.ISO_ped_venta_cli], \r\n            T.ISO_op_propuesta AS [" +
                    "Parametros.ISO_op_propuesta], \r\n            T.ISO_op_lanzamiento AS [Parametros." +
                    "ISO_op_lanzamiento], \r\n            T.ISO_op_cierre AS [Parametros.ISO_op_cierre]" +
                    ", \r\n            T.Fk_tipo_mov_alta_activo AS [Parametros.Fk_tipo_mov_alta_activo" +
                    "], \r\n            T.Prioridad_cuenta_contable AS [Parametros.Prioridad_cuenta_con" +
                    "table], \r\n            T.Tratamiento_bultos_lineas AS [Parametros.Tratamiento_bul" +
                    "tos_lineas], \r\n            T.Estadisticas AS Parametros_Estadisticas, \r\n        " +
                    "    T.Pc_margen_tiempo_produccion AS [Parametros.Pc_margen_tiempo_produccion], \r" +
                    "\n            T.Pc_margen_materiales AS [Parametros.Pc_margen_materiales], \r\n    " +
                    "        T.Serie_contratos_venta AS [Parametros.Serie_contratos_venta], \r\n       " +
                    "     T.Hora_inicio_descanso AS [Parametros.Hora_inicio_descanso], \r\n            " +
                    "T.Hora_fin_descanso AS [Parametros.Hora_fin_descanso], \r\n            T.Control_f" +
                    "echa_prevista_oper_marcajes AS [Parametros.Control_fecha_prevista_oper_marcajes]" +
                    ", \r\n            T.Control_orden_operaciones_marcajes AS [Parametros.Control_orde" +
                    "n_operaciones_marcajes], \r\n            T.Serie_calidad AS [Parametros.Serie_cali" +
                    "dad], \r\n            T.ISO_ped_compra AS [Parametros.ISO_ped_compra], \r\n         " +
                    "   T.ISO_alb_compra AS [Parametros.ISO_alb_compra], \r\n            T.ISO_contrato" +
                    "_compra AS [Parametros.ISO_contrato_compra], \r\n            T.ISO_contrato_venta " +
                    "AS [Parametros.ISO_contrato_venta], \r\n            T.rpt_etiquetas_bulto_alb_comp" +
                    "ra AS [Parametros.rpt_etiquetas_bulto_alb_compra], \r\n            T.rpt_contrato_" +
                    "compra AS [Parametros.rpt_contrato_compra], \r\n            T.rpt_pedido_compra AS" +
                    " [Parametros.rpt_pedido_compra], \r\n            T.rpt_albaran_compra AS [Parametr" +
                    "os.rpt_albaran_compra], \r\n            T.rpt_contrato_venta AS [Parametros.rpt_co" +
                    "ntrato_venta], \r\n            T.Etiqueta_compra_texto_fila1 AS [Parametros.Etique" +
                    "ta_compra_texto_fila1], \r\n            T.Etiqueta_compra_texto_fila2 AS [Parametr" +
                    "os.Etiqueta_compra_texto_fila2], \r\n            T.Etiqueta_compra_num_etiquetas_e" +
                    "xtra AS [Parametros.Etiqueta_compra_num_etiquetas_extra], \r\n            T.Permit" +
                    "ir_lanzar_op_sin_lotes AS [Parametros.Permitir_lanzar_op_sin_lotes], \r\n         " +
                    "   T.Permitir_borrar_reserva_lote AS [Parametros.Permitir_borrar_reserva_lote], " +
                    "\r\n            T.Crear_preseleccion_lotes_auto AS [Parametros.Crear_preseleccion_" +
                    "lotes_auto], \r\n            T.Formato_propuesta_lote_cierre_op AS [Parametros.For" +
                    "mato_propuesta_lote_cierre_op], \r\n            T.Recuperar_cantidad_copage AS [Pa" +
                    "rametros.Recuperar_cantidad_copage], \r\n            T.Sistema_leidos_activado AS " +
                    "[Parametros.Sistema_leidos_activado], \r\n            T.No_imprimir_propuesta_op A" +
                    "S [Parametros.No_imprimir_propuesta_op], \r\n            T.No_imprimir_lanzamiento" +
                    "_op AS [Parametros.No_imprimir_lanzamiento_op], \r\n            T.No_imprimir_cier" +
                    "re_op AS [Parametros.No_imprimir_cierre_op], \r\n            T.Comprobar_lotes_al_" +
                    "mostrar_cierre_op AS [Parametros.Comprobar_lotes_al_mostrar_cierre_op], \r\n      " +
                    "      T.rpt_copages AS [Parametros.rpt_copages], \r\n            T.ISO_copages AS " +
                    "[Parametros.ISO_copages], \r\n            T.Estado_copage_defecto AS [Parametros.E" +
                    "stado_copage_defecto], \r\n            T.DO_Vino_General AS [Parametros.DO_Vino_Ge" +
                    "neral], \r\n            T.Expediente_solo_autor_supervisor AS [Parametros.Expedien" +
                    "te_solo_autor_supervisor], \r\n            T.Tipo_agrup_hoja_carga_albaran AS [Par" +
                    "ametros.Tipo_agrup_hoja_carga_albaran], \r\n            T.Formato_propuesta_lote_e" +
                    "tiqueta_cierre_op AS [Parametros.Formato_propuesta_lote_etiqueta_cierre_op], \r\n " +
                    "           T.Fk_almacen_habitual AS [Parametros.Fk_almacen_habitual], \r\n        " +
                    "    T.Control_almacenes_vacios AS [Parametros.Control_almacenes_vacios], \r\n     " +
                    "       T.Generar_calidad_almacenes_vacios AS [Parametros.Generar_calidad_almacen" +
                    "es_vacios], \r\n            T.Fk_plantilla_almacenes_vacios AS [Parametros.Fk_plan" +
                    "tilla_almacenes_vacios], \r\n            T.Pc_mermas_ops AS [Parametros.Pc_mermas_" +
                    "ops], \r\n            T.Activar_tactil_ops AS [Parametros.Activar_tactil_ops], \r\n " +
                    "           T.Mostrar_solo_articulos_activos AS [Parametros.Mostrar_solo_articulo" +
                    "s_activos], \r\n            T.Mostrar_estoc_ped_venta AS [Parametros.Mostrar_estoc" +
                    "_ped_venta], \r\n            T.Control_ops_sin_semis_ni_graneles AS [Parametros.Co" +
                    "ntrol_ops_sin_semis_ni_graneles], \r\n            T.Control_pmp_lote_inventarios A" +
                    "S [Parametros.Control_pmp_lote_inventarios], \r\n            T.Fk_libros_tipo_mov_" +
                    "compra AS [Parametros.Fk_libros_tipo_mov_compra], \r\n            T.Fk_libros_tipo" +
                    "_mov_venta AS [Parametros.Fk_libros_tipo_mov_venta], \r\n            T.Fk_libros_t" +
                    "ipo_mov_op AS [Parametros.Fk_libros_tipo_mov_op], \r\n            T.Fk_zona_vinico" +
                    "la_habitual AS [Parametros.Fk_zona_vinicola_habitual], \r\n            T.Registro_" +
                    "oficial_materia_vegetal AS [Parametros.Registro_oficial_materia_vegetal], \r\n    " +
                    "        T.Iva_criterio_caja AS [Parametros.Iva_criterio_caja], \r\n            T.A" +
                    "lb_venta_no_mostrar_almacen AS [Parametros.Alb_venta_no_mostrar_almacen], \r\n    " +
                    "        T.Alb_venta_no_mostrar_lote_interno AS [Parametros.Alb_venta_no_mostrar_" +
                    "lote_interno], \r\n            T.Solo_reg_palet_no_cierre_parcial AS [Parametros.S" +
                    "olo_reg_palet_no_cierre_parcial], \r\n            T.Fk_art_ove_conv AS [Parametros" +
                    ".Fk_art_ove_conv], \r\n            T.Fk_art_ove_eco AS [Parametros.Fk_art_ove_eco]" +
                    ", \r\n            T.Activar_cantidad2_precio2_docs AS [Parametros.Activar_cantidad" +
                    "2_precio2_docs], \r\n            T.Activar_expedientes AS [Parametros.Activar_expe" +
                    "dientes], \r\n            T.Bloquear_fechas_horas_cierre_op AS [Parametros.Bloquea" +
                    "r_fechas_horas_cierre_op], \r\n            T.Firma AS Parametros_Firma, \r\n        " +
                    "    T.Fk_articulo_gasoil_bonificado AS [Parametros.Fk_articulo_gasoil_bonificado" +
                    "], \r\n            T.Rpt_etiquetas_palet_interna AS [Parametros.Rpt_etiquetas_pale" +
                    "t_interna], \r\n            T.Num_etiquetas_x_palet AS [Parametros.Num_etiquetas_x" +
                    "_palet], \r\n            T.Serie_hojas_carga_web AS [Parametros.Serie_hojas_carga_" +
                    "web], \r\n            T.Centro_hojas_carga_web AS [Parametros.Centro_hojas_carga_w" +
                    "eb], \r\n            T.rpt_marcas_palets_mod_1 AS [Parametros.rpt_marcas_palets_mo" +
                    "d_1], \r\n            T.Fk_cc_irpf AS [Parametros.Fk_cc_irpf], \r\n            T.rpt" +
                    "_etiquetas_estanteria AS [Parametros.rpt_etiquetas_estanteria], \r\n            T." +
                    "rpt_pago_cuenta AS [Parametros.rpt_pago_cuenta], \r\n            T.rpt_liquidacion" +
                    " AS [Parametros.rpt_liquidacion], \r\n            T.Fecha_cierre_inmovilizado AS [" +
                    "Parametros.Fecha_cierre_inmovilizado], \r\n            T.[Control_añada_obligatori" +
                    "a] AS [Parametros.Control_añada_obligatoria], \r\n            T.rpt_extracto_simpl" +
                    "e AS [Parametros.rpt_extracto_simple], \r\n            T.Serie_inventario_web AS [" +
                    "Parametros.Serie_inventario_web], \r\n            T.Centro_inventario_web AS [Para" +
                    "metros.Centro_inventario_web], \r\n            T.Fk_persona_publico_buzon AS [Para" +
                    "metros.Fk_persona_publico_buzon], \r\n            T.Fecha_control_cierre_movimient" +
                    "os AS [Parametros.Fecha_control_cierre_movimientos], \r\n            T.Deshabilita" +
                    "r_generar_facturas_hoja_carga AS [Parametros.Deshabilitar_generar_facturas_hoja_" +
                    "carga], \r\n            T.Deshabilitar_aragones_hoja_carga AS [Parametros.Deshabil" +
                    "itar_aragones_hoja_carga], \r\n            T.Deshabilitar_marca_palets_hoja_carga " +
                    "AS [Parametros.Deshabilitar_marca_palets_hoja_carga], \r\n            T.Tarifa_bas" +
                    "e_venta AS [Parametros.Tarifa_base_venta], \r\n            T.Proponer_ficha_segun_" +
                    "centro AS [Parametros.Proponer_ficha_segun_centro], \r\n            T.Calculo_vale" +
                    "s_cada AS [Parametros.Calculo_vales_cada], \r\n            T.Calculo_vales_ultimo_" +
                    "numero AS [Parametros.Calculo_vales_ultimo_numero], \r\n            T.Calculo_vale" +
                    "s_descripcion AS [Parametros.Calculo_vales_descripcion], \r\n            T.Calculo" +
                    "_vales_en_tickets AS [Parametros.Calculo_vales_en_tickets], \r\n            T.Calc" +
                    "ulo_vales_copia_extra_ticket AS [Parametros.Calculo_vales_copia_extra_ticket], \r" +
                    "\n            T.Nombre_bd_agrobanc AS [Parametros.Nombre_bd_agrobanc], \r\n        " +
                    "    T.Permitir_borrar_componentes_en_cierre AS [Parametros.Permitir_borrar_compo" +
                    "nentes_en_cierre], \r\n            T.Fk_user_incidencia_mailing AS [Parametros.Fk_" +
                    "user_incidencia_mailing], \r\n            T.Fk_tipo_incidencia_mailing AS [Paramet" +
                    "ros.Fk_tipo_incidencia_mailing], \r\n            T.Fk_proyecto_mailing AS [Paramet" +
                    "ros.Fk_proyecto_mailing], \r\n            T.Rend_aceite_0_kilos_1_litros AS [Param" +
                    "etros.Rend_aceite_0_kilos_1_litros], \r\n            T.Password_control AS [Parame" +
                    "tros.Password_control], \r\n            T.Control_borrar_op_cierre_password AS [Pa" +
                    "rametros.Control_borrar_op_cierre_password], \r\n            T.Control_borrar_op_l" +
                    "anzamiento_password AS [Parametros.Control_borrar_op_lanzamiento_password], \r\n  " +
                    "          T.Validar_reservas AS [Parametros.Validar_reservas], \r\n            T.V" +
                    "alidar_estoc_futuro AS [Parametros.Validar_estoc_futuro], \r\n            T.rpt_li" +
                    "quidacion_bodega AS [Parametros.rpt_liquidacion_bodega], \r\n            T.rpt_liq" +
                    "uidacion_almazara AS [Parametros.rpt_liquidacion_almazara], \r\n            T.rpt_" +
                    "liquidacion_fruta_seca AS [Parametros.rpt_liquidacion_fruta_seca], \r\n           " +
                    " T.rpt_liquidacion_fruta_dulce AS [Parametros.rpt_liquidacion_fruta_dulce], \r\n  " +
                    "          T.rpt_liquidacion_cereales AS [Parametros.rpt_liquidacion_cereales], \r" +
                    "\n            T.rpt_liquidacion_huerta AS [Parametros.rpt_liquidacion_huerta], \r\n" +
                    "            T.Generacion_FT_guardar_art AS [Parametros.Generacion_FT_guardar_art" +
                    "], \r\n            T.Codigo_persona_directorio AS [Parametros.Codigo_persona_direc" +
                    "torio], \r\n            T.Necesidades_simulacion_tipo_ficha AS [Parametros.Necesid" +
                    "ades_simulacion_tipo_ficha], \r\n            T.App_proyecto AS [Parametros.App_pro" +
                    "yecto], \r\n            T.App_tipo_incidencia AS [Parametros.App_tipo_incidencia]," +
                    " \r\n            T.App_codigo_reparto AS [Parametros.App_codigo_reparto], \r\n      " +
                    "      T.Email_alertas AS [Parametros.Email_alertas], \r\n            T.Fk_cc_iva_a" +
                    "_compensar AS [Parametros.Fk_cc_iva_a_compensar], \r\n            T.Control_estoc_" +
                    "temporal_documento AS [Parametros.Control_estoc_temporal_documento], \r\n         " +
                    "   T.Validar_estoc_futuro_articulo_global AS [Parametros.Validar_estoc_futuro_ar" +
                    "ticulo_global], \r\n            T.Generar_mov_picos_cerrar_op AS [Parametros.Gener" +
                    "ar_mov_picos_cerrar_op], \r\n            T.Fk_almacen_picos AS [Parametros.Fk_alma" +
                    "cen_picos], \r\n            T.Habilitar_precio_hojas_carga AS [Parametros.Habilita" +
                    "r_precio_hojas_carga], \r\n            T.Fk_serie_copage_picos AS [Parametros.Fk_s" +
                    "erie_copage_picos], \r\n            T.rpt_ficha_tecnica AS [Parametros.rpt_ficha_t" +
                    "ecnica], \r\n            T.Ops_ref_numerica_obligatoria AS [Parametros.Ops_ref_num" +
                    "erica_obligatoria], \r\n            T.Tipo_logo_habitual AS [Parametros.Tipo_logo_" +
                    "habitual], \r\n            T.Fk_libros_tipo_mov_cosecha AS [Parametros.Fk_libros_t" +
                    "ipo_mov_cosecha], \r\n            T.No_validar_ni_imprimir_alb_venta_al_facturarlo" +
                    " AS [Parametros.No_validar_ni_imprimir_alb_venta_al_facturarlo], \r\n            T" +
                    ".ug_fe AS [Parametros.ug_fe], \r\n            T.Fk_libros_tipo_mov_copage AS [Para" +
                    "metros.Fk_libros_tipo_mov_copage], \r\n            T.Auditoria_menus AS [Parametro" +
                    "s.Auditoria_menus], \r\n            T.Auditoria_menus_usuarios AS [Parametros.Audi" +
                    "toria_menus_usuarios], \r\n            T.Calculo_horarios_margen_superior AS [Para" +
                    "metros.Calculo_horarios_margen_superior], \r\n            T.Calculo_horarios_marge" +
                    "n_inferior AS [Parametros.Calculo_horarios_margen_inferior], \r\n            T.Com" +
                    "probacion_linea_pedido_parcial_en_carga AS [Parametros.Comprobacion_linea_pedido" +
                    "_parcial_en_carga], \r\n            T.Direccion_web_portal AS [Parametros.Direccio" +
                    "n_web_portal], \r\n            T.[Fac_venta_numero_por_serie_año] AS [Parametros.F" +
                    "ac_venta_numero_por_serie_año], \r\n            T.Paso_factura_solo_desde_alb AS [" +
                    "Parametros.Paso_factura_solo_desde_alb], \r\n            T.Inicio_horario_nocturno" +
                    " AS [Parametros.Inicio_horario_nocturno], \r\n            T.Op_lanz_firma_1 AS [Pa" +
                    "rametros.Op_lanz_firma_1], \r\n            T.Op_lanz_firma_2 AS [Parametros.Op_lan" +
                    "z_firma_2], \r\n            T.Op_lanz_firma_3 AS [Parametros.Op_lanz_firma_3], \r\n " +
                    "           T.Op_lanz_firma_4 AS [Parametros.Op_lanz_firma_4], \r\n            T.Fi" +
                    "n_horario_nocturno AS [Parametros.Fin_horario_nocturno], \r\n            T.Mostrar" +
                    "_negativos_en_f12 AS [Parametros.Mostrar_negativos_en_f12], \r\n            T.Perm" +
                    "itir_generar_pesadas_directas AS [Parametros.Permitir_generar_pesadas_directas]," +
                    " \r\n            T.Ops_no_borrar_lotes_mat_prima_enos AS [Parametros.Ops_no_borrar" +
                    "_lotes_mat_prima_enos], \r\n            T.Permitir_pesos_sin_ops AS [Parametros.Pe" +
                    "rmitir_pesos_sin_ops], \r\n            T.Incid_marcajes_pc_dif_listado AS [Paramet" +
                    "ros.Incid_marcajes_pc_dif_listado], \r\n            T.N_copias_albaran_tpv AS [Par" +
                    "ametros.N_copias_albaran_tpv], \r\n            T.Cp_fraccion_minutos AS [Parametro" +
                    "s.Cp_fraccion_minutos], \r\n            T.Cp_desprecio_primeros_minutos AS [Parame" +
                    "tros.Cp_desprecio_primeros_minutos], \r\n            T.Fecha_ult_cierre_inv AS [Pa" +
                    "rametros.Fecha_ult_cierre_inv], \r\n            T.Usuario_ult_cierre_inv AS [Param" +
                    "etros.Usuario_ult_cierre_inv], \r\n            T.Fecha_real_ult_cierre_inv AS [Par" +
                    "ametros.Fecha_real_ult_cierre_inv], \r\n            T.Pesadas_minimas_generar_peso" +
                    "s_directo AS [Parametros.Pesadas_minimas_generar_pesos_directo], \r\n            T" +
                    ".Emails_notif_vacaciones_web AS [Parametros.Emails_notif_vacaciones_web], \r\n    " +
                    "        T.No_proponer_num_sellos AS [Parametros.No_proponer_num_sellos], \r\n     " +
                    "       T.Num_auto_ing_fac_compra_liqs AS [Parametros.Num_auto_ing_fac_compra_liq" +
                    "s], \r\n            T.Rec_precio_cero_facturar_compras AS [Parametros.Rec_precio_c" +
                    "ero_facturar_compras], \r\n            T.Fk_perfil_solicitud_vacaciones AS [Parame" +
                    "tros.Fk_perfil_solicitud_vacaciones], \r\n            T.Texto_portada_web AS [Para" +
                    "metros.Texto_portada_web], \r\n            T.regrabar_precios_alb_venta_con_fact A" +
                    "S [Parametros.regrabar_precios_alb_venta_con_fact], \r\n            T.regrabar_pre" +
                    "cios_alb_compra_con_fact AS [Parametros.regrabar_precios_alb_compra_con_fact], \r" +
                    "\n            T.Pagos_cuenta_pc_vencimientos AS [Parametros.Pagos_cuenta_pc_venci" +
                    "mientos], \r\n            T.Vd_cc_personas AS [Parametros.Vd_cc_personas], \r\n     " +
                    "       T.Vd_fp_habitual AS [Parametros.Vd_fp_habitual], \r\n            T.Vd_grupo" +
                    "_per_venta_domicilio AS [Parametros.Vd_grupo_per_venta_domicilio], \r\n           " +
                    " T.Vd_serie_pedidos AS [Parametros.Vd_serie_pedidos], \r\n            T.Vd_num_tar" +
                    "ifa AS [Parametros.Vd_num_tarifa], \r\n            T.Vd_raiz_personas AS [Parametr" +
                    "os.Vd_raiz_personas], \r\n            T.Vd_art_gastos_envio AS [Parametros.Vd_art_" +
                    "gastos_envio], \r\n            T.Vd_forma_pago_importes AS [Parametros.Vd_forma_pa" +
                    "go_importes], \r\n            T.Vd_grupo_iva_venta_domicilio AS [Parametros.Vd_gru" +
                    "po_iva_venta_domicilio], \r\n            T.Bascula_rpt_alb_cosecha AS [Parametros." +
                    "Bascula_rpt_alb_cosecha], \r\n            T.Bascula_num_copias_alb_cosecha AS [Par" +
                    "ametros.Bascula_num_copias_alb_cosecha], \r\n            T.FV_control_representant" +
                    "e_vacio AS [Parametros.FV_control_representante_vacio], \r\n            T.Rpt_etiq" +
                    "uetas_entrada_palet_interna AS [Parametros.Rpt_etiquetas_entrada_palet_interna]," +
                    " \r\n            T.Woo_Url AS [Parametros.Woo_Url], \r\n            T.Woo_Usuario AS" +
                    " [Parametros.Woo_Usuario], \r\n            T.Woo_Clave AS [Parametros.Woo_Clave], " +
                    "\r\n            T.Digitos_codigo_articulo AS [Parametros.Digitos_codigo_articulo]," +
                    " \r\n            T.Fk_almacen_variedad_prioritaria AS [Parametros.Fk_almacen_varie" +
                    "dad_prioritaria], \r\n            T.Limite_do_variedad AS [Parametros.Limite_do_va" +
                    "riedad], \r\n            T.Limite_do_municipio_variedad AS [Parametros.Limite_do_m" +
                    "unicipio_variedad], \r\n            T.Limite_parcela_vitivinicola AS [Parametros.L" +
                    "imite_parcela_vitivinicola], \r\n            T.Woo_Auth AS [Parametros.Woo_Auth], " +
                    "\r\n            T.Control_grado_por_do AS [Parametros.Control_grado_por_do], \r\n   " +
                    "         T.Quitar_do_por_debajo_minimo AS [Parametros.Quitar_do_por_debajo_minim" +
                    "o], \r\n            T.no_logo_tiquet AS [Parametros.no_logo_tiquet], \r\n           " +
                    " T.No_actualitzar_FT_Articulos AS [Parametros.No_actualitzar_FT_Articulos], \r\n  " +
                    "          T.MailJet_ClaveAPI AS [Parametros.MailJet_ClaveAPI], \r\n            T.M" +
                    "ailJet_ClaveSecreta AS [Parametros.MailJet_ClaveSecreta], \r\n            T.BDD_Al" +
                    "ta_Clientes AS [Parametros.BDD_Alta_Clientes], \r\n            T.BDD_Alta_Articulo" +
                    "s AS [Parametros.BDD_Alta_Articulos], \r\n            T.Tarifa11_iva_incluido AS [" +
                    "Parametros.Tarifa11_iva_incluido], \r\n            T.Tarifa12_iva_incluido AS [Par" +
                    "ametros.Tarifa12_iva_incluido], \r\n            T.Tarifa13_iva_incluido AS [Parame" +
                    "tros.Tarifa13_iva_incluido], \r\n            T.Tarifa14_iva_incluido AS [Parametro" +
                    "s.Tarifa14_iva_incluido], \r\n            T.Tarifa15_iva_incluido AS [Parametros.T" +
                    "arifa15_iva_incluido], \r\n            T.Tarifa16_iva_incluido AS [Parametros.Tari" +
                    "fa16_iva_incluido], \r\n            T.Tarifa17_iva_incluido AS [Parametros.Tarifa1" +
                    "7_iva_incluido], \r\n            T.Tarifa18_iva_incluido AS [Parametros.Tarifa18_i" +
                    "va_incluido], \r\n            T.Tarifa19_iva_incluido AS [Parametros.Tarifa19_iva_" +
                    "incluido], \r\n            T.Tarifa20_iva_incluido AS [Parametros.Tarifa20_iva_inc" +
                    "luido], \r\n            T.Desc_tarifa_11 AS [Parametros.Desc_tarifa_11], \r\n       " +
                    "     T.Desc_tarifa_12 AS [Parametros.Desc_tarifa_12], \r\n            T.Desc_tarif" +
                    "a_13 AS [Parametros.Desc_tarifa_13], \r\n            T.Desc_tarifa_14 AS [Parametr" +
                    "os.Desc_tarifa_14], \r\n            T.Desc_tarifa_15 AS [Parametros.Desc_tarifa_15" +
                    "], \r\n            T.Desc_tarifa_16 AS [Parametros.Desc_tarifa_16], \r\n            " +
                    "T.Desc_tarifa_17 AS [Parametros.Desc_tarifa_17], \r\n            T.Desc_tarifa_18 " +
                    "AS [Parametros.Desc_tarifa_18], \r\n            T.Desc_tarifa_19 AS [Parametros.De" +
                    "sc_tarifa_19], \r\n            T.Desc_tarifa_20 AS [Parametros.Desc_tarifa_20], \r\n" +
                    "            T.Modif_alb_cosecha_con_liqs AS [Parametros.Modif_alb_cosecha_con_li" +
                    "qs], \r\n            T.Alralia64 AS Parametros_Alralia64, \r\n            T.Alralia_nom" +
                    "bre_conexion AS [Parametros.Alralia_nombre_conexion], \r\n            T.Alralia_usua" +
                    "rio AS [Parametros.Alralia_usuario], \r\n            T.[Alralia_contraseña] AS [Para" +
                    "metros.Alralia_contraseña], \r\n            T.Tipo_dto_venta_intranet AS [Parametro" +
                    "s.Tipo_dto_venta_intranet], \r\n            T.Alta_cliente_grupo_iva AS [Parametro" +
                    "s.Alta_cliente_grupo_iva], \r\n            T.Ejecutar_daconex_lanzador_en_local AS" +
                    " [Parametros.Ejecutar_daconex_lanzador_en_local], \r\n            T.rpt_carga_desc" +
                    "arga AS [Parametros.rpt_carga_descarga], \r\n            T.Alralia_ejecucion_local " +
                    "AS [Parametros.Alralia_ejecucion_local], \r\n            T.Plantilla_cliente_alta A" +
                    "S [Parametros.Plantilla_cliente_alta], \r\n            T.Alralia32_dawin AS [Parame" +
                    "tros.Alralia32_dawin], \r\n            T.Copiar_notas_cliente_en_pedido AS [Paramet" +
                    "ros.Copiar_notas_cliente_en_pedido], \r\n            T.Codigo_empresa_safata AS [P" +
                    "arametros.Codigo_empresa_safata], \r\n            T.Plantilla_cliente_Woo AS [Para" +
                    "metros.Plantilla_cliente_Woo], \r\n            T.Centro_Woo AS [Parametros.Centro_" +
                    "Woo], \r\n            T.Woo_cliente_con_nif AS [Parametros.Woo_cliente_con_nif], \r" +
                    "\n            T.Woo_tipo_cod_articulo AS [Parametros.Woo_tipo_cod_articulo], \r\n  " +
                    "          T.Almazara_calculo_netos_est_rend_ind AS [Parametros.Almazara_calculo_" +
                    "netos_est_rend_ind], \r\n            T.Auto_nom_emp_aux AS [Parametros.Auto_nom_em" +
                    "p_aux], \r\n            T.Auto_codigo_persona_emp_aux AS [Parametros.Auto_codigo_p" +
                    "ersona_emp_aux], \r\n            T.Desc_ultimo_recalculo AS [Parametros.Desc_ultim" +
                    "o_recalculo], \r\n            T.Habilitar_fecha_entrega_lineas AS [Parametros.Habi" +
                    "litar_fecha_entrega_lineas], \r\n            T.No_dejar_modif_precios_alb_cosecha " +
                    "AS [Parametros.No_dejar_modif_precios_alb_cosecha], \r\n            T.Tarifa1_act_" +
                    "tarifa_auto AS [Parametros.Tarifa1_act_tarifa_auto], \r\n            T.Tarifa2_act" +
                    "_tarifa_auto AS [Parametros.Tarifa2_act_tarifa_auto], \r\n            T.Tarifa3_ac" +
                    "t_tarifa_auto AS [Parametros.Tarifa3_act_tarifa_auto], \r\n            T.Tarifa4_a" +
                    "ct_tarifa_auto AS [Parametros.Tarifa4_act_tarifa_auto], \r\n            T.Tarifa5_" +
                    "act_tarifa_auto AS [Parametros.Tarifa5_act_tarifa_auto], \r\n            T.Tarifa6" +
                    "_act_tarifa_auto AS [Parametros.Tarifa6_act_tarifa_auto], \r\n            T.Tarifa" +
                    "7_act_tarifa_auto AS [Parametros.Tarifa7_act_tarifa_auto], \r\n            T.Tarif" +
                    "a8_act_tarifa_auto AS [Parametros.Tarifa8_act_tarifa_auto], \r\n            T.Tari" +
                    "fa9_act_tarifa_auto AS [Parametros.Tarifa9_act_tarifa_auto], \r\n            T.Tar" +
                    "ifa10_act_tarifa_auto AS [Parametros.Tarifa10_act_tarifa_auto], \r\n            T." +
                    "Tarifa11_act_tarifa_auto AS [Parametros.Tarifa11_act_tarifa_auto], \r\n           " +
                    " T.Tarifa12_act_tarifa_auto AS [Parametros.Tarifa12_act_tarifa_auto], \r\n        " +
                    "    T.Tarifa13_act_tarifa_auto AS [Parametros.Tarifa13_act_tarifa_auto], \r\n     " +
                    "       T.Tarifa14_act_tarifa_auto AS [Parametros.Tarifa14_act_tarifa_auto], \r\n  " +
                    "          T.Tarifa15_act_tarifa_auto AS [Parametros.Tarifa15_act_tarifa_auto], \r" +
                    "\n            T.Tarifa16_act_tarifa_auto AS [Parametros.Tarifa16_act_tarifa_auto]" +
                    ", \r\n            T.Tarifa17_act_tarifa_auto AS [Parametros.Tarifa17_act_tarifa_au" +
                    "to], \r\n            T.Tarifa18_act_tarifa_auto AS [Parametros.Tarifa18_act_tarifa" +
                    "_auto], \r\n            T.Tarifa19_act_tarifa_auto AS [Parametros.Tarifa19_act_tar" +
                    "ifa_auto], \r\n            T.Tarifa20_act_tarifa_auto AS [Parametros.Tarifa20_act_" +
                    "tarifa_auto], \r\n            T.Fk_grupo_iva_per_act_auto_tarifa AS [Parametros.Fk" +
                    "_grupo_iva_per_act_auto_tarifa], \r\n            T.No_ver_docs_de_otro_repre AS [P" +
                    "arametros.No_ver_docs_de_otro_repre], \r\n            T.Num_serie_cert_aeat AS [Pa" +
                    "rametros.Num_serie_cert_aeat], \r\n            T.rpt_pago_con_cheque AS [Parametro" +
                    "s.rpt_pago_con_cheque], \r\n            T.print_alb_liq_bascula AS [Parametros.pri" +
                    "nt_alb_liq_bascula], \r\n            T.Fk_forma_pago_liq_inmediata AS [Parametros." +
                    "Fk_forma_pago_liq_inmediata], \r\n            T.Portador_obligatorio_bascula AS [P" +
                    "arametros.Portador_obligatorio_bascula], \r\n            T.Emcs_modo_pruebas AS [P" +
                    "arametros.Emcs_modo_pruebas], \r\n            T.Prefijo_cc_socios AS [Parametros.P" +
                    "refijo_cc_socios], \r\n            T.Facturacion_solo_de_albaranes AS [Parametros." +
                    "Facturacion_solo_de_albaranes], \r\n            T.Punto_operacional AS [Parametros" +
                    ".Punto_operacional], \r\n            T.Seres_ftp_host AS [Parametros.Seres_ftp_hos" +
                    "t], \r\n            T.Seres_ftp_usuario AS [Parametros.Seres_ftp_usuario], \r\n     " +
                    "       T.Seres_ftp_password AS [Parametros.Seres_ftp_password], \r\n            T." +
                    "Codigo_ropo AS [Parametros.Codigo_ropo], \r\n            T.Activar_control_carga_f" +
                    "isica AS [Parametros.Activar_control_carga_fisica], \r\n            T.Alb_compra_s" +
                    "u_referencia_obligatoria AS [Parametros.Alb_compra_su_referencia_obligatoria], \r" +
                    "\n            T.Permitir_borrar_traspasos AS [Parametros.Permitir_borrar_traspaso" +
                    "s], \r\n            T.Tarifas_cantidad_compras AS [Parametros.Tarifas_cantidad_com" +
                    "pras], \r\n            T.Tarifas_cantidad_ventas AS [Parametros.Tarifas_cantidad_v" +
                    "entas], \r\n            T.Fk_arti_bonif_gobierno_gasoil AS [Parametros.Fk_arti_bon" +
                    "if_gobierno_gasoil], \r\n            T.Precio_bonif_gobierno_gasoil AS [Parametros" +
                    ".Precio_bonif_gobierno_gasoil], \r\n            T.print_contrato_no_socio_no_liq_i" +
                    "nmediata AS [Parametros.print_contrato_no_socio_no_liq_inmediata], \r\n           " +
                    " T.Tarifa1_aplicar_recargo AS [Parametros.Tarifa1_aplicar_recargo], \r\n          " +
                    "  T.Tarifa2_aplicar_recargo AS [Parametros.Tarifa2_aplicar_recargo], \r\n         " +
                    "   T.Tarifa3_aplicar_recargo AS [Parametros.Tarifa3_aplicar_recargo], \r\n        " +
                    "    T.Tarifa4_aplicar_recargo AS [Parametros.Tarifa4_aplicar_recargo], \r\n       " +
                    "     T.Tarifa5_aplicar_recargo AS [Parametros.Tarifa5_aplicar_recargo], \r\n      " +
                    "      T.Tarifa6_aplicar_recargo AS [Parametros.Tarifa6_aplicar_recargo], \r\n     " +
                    "       T.Tarifa7_aplicar_recargo AS [Parametros.Tarifa7_aplicar_recargo], \r\n    " +
                    "        T.Tarifa8_aplicar_recargo AS [Parametros.Tarifa8_aplicar_recargo], \r\n   " +
                    "         T.Tarifa9_aplicar_recargo AS [Parametros.Tarifa9_aplicar_recargo], \r\n  " +
                    "          T.Tarifa10_aplicar_recargo AS [Parametros.Tarifa10_aplicar_recargo], \r" +
                    "\n            T.Tarifa11_aplicar_recargo AS [Parametros.Tarifa11_aplicar_recargo]" +
                    ", \r\n            T.Tarifa12_aplicar_recargo AS [Parametros.Tarifa12_aplicar_recar" +
                    "go], \r\n            T.Tarifa13_aplicar_recargo AS [Parametros.Tarifa13_aplicar_re" +
                    "cargo], \r\n            T.Tarifa14_aplicar_recargo AS [Parametros.Tarifa14_aplicar" +
                    "_recargo], \r\n            T.Tarifa15_aplicar_recargo AS [Parametros.Tarifa15_apli" +
                    "car_recargo], \r\n            T.Tarifa16_aplicar_recargo AS [Parametros.Tarifa16_a" +
                    "plicar_recargo], \r\n            T.Tarifa17_aplicar_recargo AS [Parametros.Tarifa1" +
                    "7_aplicar_recargo], \r\n            T.Tarifa18_aplicar_recargo AS [Parametros.Tari" +
                    "fa18_aplicar_recargo], \r\n            T.Tarifa19_aplicar_recargo AS [Parametros.T" +
                    "arifa19_aplicar_recargo], \r\n            T.Tarifa20_aplicar_recargo AS [Parametro" +
                    "s.Tarifa20_aplicar_recargo], \r\n            T.Hacer_liq_albs_con_rend AS [Paramet" +
                    "ros.Hacer_liq_albs_con_rend], \r\n            T.Fk_forma_pago_liq_con_rend AS [Par" +
                    "ametros.Fk_forma_pago_liq_con_rend], \r\n            T.Estados_rvc_no_vinificar AS" +
                    " [Parametros.Estados_rvc_no_vinificar], \r\n            T.No_validar_lote_utilizad" +
                    "o AS [Parametros.No_validar_lote_utilizado], \r\n            T.No_modificar_cod_ba" +
                    "rras_en_ft AS [Parametros.No_modificar_cod_barras_en_ft], \r\n            T.rpt_op" +
                    "_sat AS [Parametros.rpt_op_sat], \r\n            T.Servicio_rest AS [Parametros.Se" +
                    "rvicio_rest], \r\n            T.Seres_ftp_port AS [Parametros.Seres_ftp_port], \r\n " +
                    "           T.rpt_diario_alb_cosecha AS [Parametros.rpt_diario_alb_cosecha], \r\n  " +
                    "          T.rpt_diario_liquidaciones AS [Parametros.rpt_diario_liquidaciones], \r");
            // Last chunk holds the remaining projections, from Registro_productores_producto to
            // Email_envio_tiquets. It then names the source as Entities.Parametros AS T and closes
            // the derived table as T1. Entities is a different container from the store container
            // named in the returned key. There is a single source with no join or WHERE clause, so
            // each row of Entities.Parametros yields exactly one constructed store row. The
            // closing ") AS T1" has no trailing newline, so the query text ends right there.
            builder.Append("\n            T.Registro_productores_producto AS [Parametros.Registro_productores" +
                    "_producto], \r\n            T.Nombre_etiqueta_caja AS [Parametros.Nombre_etiqueta_" +
                    "caja], \r\n            T.Nombre_etiqueta_palet AS [Parametros.Nombre_etiqueta_pale" +
                    "t], \r\n            T.Tipo_sec_bodega_brutos_igual_netos AS [Parametros.Tipo_sec_b" +
                    "odega_brutos_igual_netos], \r\n            T.FilterEvaluationTriggerOnEnterKeyOrLe" +
                    "aveCell AS Parametros_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, \r\n          " +
                    "  T.Fk_libros_tipo_mov_traspasos AS [Parametros.Fk_libros_tipo_mov_traspasos], \r" +
                    "\n            T.Dias_aviso_LOPD AS [Parametros.Dias_aviso_LOPD], \r\n            T." +
                    "Nombre_etiqueta_caja_clarisoft AS [Parametros.Nombre_etiqueta_caja_clarisoft], \r" +
                    "\n            T.Nombre_etiqueta_palet_clarisoft AS [Parametros.Nombre_etiqueta_pa" +
                    "let_clarisoft], \r\n            T.Tipo_monedero AS [Parametros.Tipo_monedero], \r\n " +
                    "           T.Fk_articulo_envase_habitual_bigbag AS [Parametros.Fk_articulo_envas" +
                    "e_habitual_bigbag], \r\n            T.Imagen_contrato_compra AS [Parametros.Imagen" +
                    "_contrato_compra], \r\n            T.Codigo_empresa_doc_fogaiba AS [Parametros.Cod" +
                    "igo_empresa_doc_fogaiba], \r\n            T.Imprimir_cheque_liq_inmediata AS [Para" +
                    "metros.Imprimir_cheque_liq_inmediata], \r\n            T.rpt_alb_cosecha AS [Param" +
                    "etros.rpt_alb_cosecha], \r\n            T.Email_envio_tiquets AS [Parametros.Email" +
                    "_envio_tiquets], \r\n            True AS _from0\r\n        FROM Entities.Parametros " +
                    "AS T\r\n    ) AS T1");
            // Pairs the key "AgrocoopModelStoreContainer.Parametros", made of the container name,
            // a dot and the set name, with the finished query text. builder.ToString() returns a
            // new immutable string holding all appended characters, so nothing refers to the
            // builder after the return. The key is the only part of the pair that says which
            // extent the text describes. Renaming the store container or the Parametros set
            // without changing this string would therefore detach the view from its extent. The
            // literal type here is spelled string while the return type says String; both are
            // System.String.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Parametros", builder.ToString());
        }
    }
}
