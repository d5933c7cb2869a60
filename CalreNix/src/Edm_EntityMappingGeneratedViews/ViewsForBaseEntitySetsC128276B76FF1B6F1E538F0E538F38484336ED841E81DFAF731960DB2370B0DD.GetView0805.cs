/*
 * Builds the Entity SQL query view that turns each row of the store set Parametros into a
 * SolrelorModel.Parametro entity, and returns it paired with the conceptual set name
 * Entities.Parametros. The query has two nested levels. An inner SELECT reads the store columns
 * under aliases, and an outer SELECT VALUE passes those aliases to the entity type constructor in
 * the order of the type's properties. The text is built by appending fixed string pieces to one
 * StringBuilder and converting it once at the end. Nothing is read from fields or arguments, so
 * every call builds the same text from scratch.
 */
using System;
using System.Data.Mapping;
using System.Collections.Generic;
namespace Edm_EntityMappingGeneratedViews
{ 
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Produces the view as a pair: the key is the qualified conceptual set name and the value
        /// is the complete Entity SQL text. It takes no arguments and reads no fields, so nothing
        /// about its result depends on the caller. Each call appends the same pieces in the same
        /// order and returns a new string equal to the one any earlier call returned.
        /// </summary>
        private KeyValuePair<String, String> GetView805()
        {
            // The argument is only the builder's starting capacity in characters. If the appended
            // text turns out longer, the builder enlarges itself; if shorter, the spare room goes
            // unused. Either way ToString returns exactly the appended characters, so adding or
            // removing columns never requires this value to change for the query to come out
            // right.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(61055);
            // The leading "-- Constructing Parametros" is an Entity SQL line comment, and the
            // "\r\n" right after it is what ends that comment. If that line break were dropped,
            // "[SolrelorModel.Parametro](" would fall inside the comment and the query would
            // construct nothing. This newline is therefore part of the syntax, not just layout.
            // SELECT VALUE makes each result row the constructed entity itself rather than a
            // record that wraps it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros\r\n        [SolrelorModel.Parametro]");
            // Each argument of the type constructor fills one property of SolrelorModel.Parametro
            // by position, not by name. The n-th value goes to the n-th property in the order the
            // entity type declares them, so this list must follow that order exactly and hold
            // exactly as many arguments as the type has properties. If two columns of the same
            // type were swapped here, each would load the other's value without any error. A swap
            // between columns of different types fails instead, either when the view is checked or
            // when rows are read.
            builder.Append("(T1.Parametro_Codigo, T1.Parametro_Descripcion, T1.[Parametro.Via_publica], T1.P");
            // Append joins pieces with nothing in between, so a break between pieces can land
            // inside a name. The previous piece ends with T1.P and this one starts with
            // arametro_Direccion, which together read T1.Parametro_Direccion. Treat all pieces as
            // one continuous string when editing: a space or extra character slipped in at a break
            // splits the identifier and the query no longer parses.
            builder.Append("arametro_Direccion, T1.Parametro_Numero, T1.Parametro_Puerta, T1.[Parametro.Codi");
            // A bracket opened in one piece can close in the next: T1.[Parametro.Codi here becomes
            // T1.[Parametro.Codigo_municipio] once joined. The brackets make everything between
            // them one identifier, so the dot is part of a single field name of T1. Without them
            // the dot would ask for a member of a field called Parametro, which the inner SELECT
            // does not define, and the reference would not resolve.
            builder.Append("go_municipio], T1.Parametro_Municipio, T1.[Parametro.Codigo_postal], T1.[Paramet");
            // References in this list come in two spellings: underscored, such as
            // T1.Parametro_Comarca, and bracketed with a dot, such as
            // T1.[Parametro.Codigo_comarca]. Each must use exactly the spelling of its inner
            // alias. Writing T1.Parametro_Codigo_comarca, for instance, would ask for a field the
            // inner SELECT never produces, and the view would be rejected when it is checked.
            builder.Append("ro.Codigo_comarca], T1.Parametro_Comarca, T1.[Parametro.Codigo_provincia], T1.Pa");
            // Code and name values alternate here, for example T1.[Parametro.Codigo_provincia]
            // followed by T1.Parametro_Provincia. Tracing the second: the inner SELECT yields
            // T.Provincia AS Parametro_Provincia, this list reads T1.Parametro_Provincia, and the
            // constructor stores the value in whatever property the entity type declares at this
            // position. The alternation therefore has to match the type's own order.
            builder.Append("rametro_Provincia, T1.[Parametro.Codigo_pais], T1.Parametro_Pais, T1.Parametro_D");
            // Every reference in this list reads a field of T1, the row made by the inner SELECT,
            // and never a store column directly. T1.[Parametro.Cuenta_ganancias] resolves only
            // because the inner query defines T.Cuenta_ganancias AS [Parametro.Cuenta_ganancias].
            // If the store column were renamed, only the T.Cuenta_ganancias half of that inner
            // item would change; the alias and this reference could stay as they are.
            builder.Append("ivisa, T1.[Parametro.Cuenta_ganancias], T1.[Parametro.Cuenta_perdidas], T1.[Para");
            builder.Append("metro.Cuenta_incobrables], T1.[Parametro.Cuenta_contrapartida], T1.[Parametro.Co");
            builder.Append("ncepto_asiento_banco], T1.[Parametro.Concepto_asiento_cliente], T1.[Parametro.Co");
            // Here the name inside a bracket is cut after T1.[Parametro.Fichero and finished by
            // the next piece, giving T1.[Parametro.Ficheros_max_mb]. A plain text search for a
            // full column name misses it whenever it straddles a break. When looking for a column,
            // also search for shorter parts of its name.
            builder.Append("ncepto_asiento_diferencias], T1.[Parametro.Ficheros_path], T1.[Parametro.Fichero");
            builder.Append("s_max_mb], T1.[Parametro.Ficheros_path_descargas], T1.Parametro_TwitterToken, T1");
            // Two underscored references sit in this piece. They are followed by a bracketed one
            // that is cut after T1.[Parametro.Serie_ and ends in the next piece as
            // facturas_venta]. The inner item T.Serie_facturas_venta AS
            // [Parametro.Serie_facturas_venta] supplies its value, which this list then hands to
            // the constructor at this position.
            builder.Append(".Parametro_TwitterSecretToken, T1.[Parametro.Fecha_act_bd], T1.[Parametro.Serie_");
            // This piece ends with a comma and a space, and the next starts straight with T1.
            // Separators can sit on either side of a break. After inserting or deleting a
            // reference, check the pieces on both sides: consecutive arguments need exactly one
            // comma between them, and the final argument needs none before the closing
            // parenthesis.
            builder.Append("facturas_venta], T1.[Parametro.Fiscal_habitual], T1.[Parametro.Envio_habitual], ");
            builder.Append("T1.[Parametro.Busquedas_dias_atras], T1.[Parametro.Ruta_documentacion], T1.Param");
            // T1.Param at the end of the previous piece and etro_Logo here form T1.Parametro_Logo,
            // an underscored alias defined by T.Logo AS Parametro_Logo in the inner query. An
            // alias without a dot is an ordinary identifier, which is why this reference needs no
            // brackets.
            builder.Append("etro_Logo, T1.[Parametro.Num_meses_grafico_ventas], T1.[Parametro.Num_meses_graf");
            builder.Append("ico_clientes], T1.[Parametro.Num_meses_cliente_inactivo], T1.[Parametro.Fecha_ul");
            builder.Append("tima_impresion_auto], T1.[Parametro.Estado_imprimiendo], T1.[Parametro.Fecha_imp");
            builder.Append("rimiendo], T1.[Parametro.Codigo_mensaje_factura_electronica], T1.[Parametro.Ruta");
            builder.Append("_certificado_firma_electronica], T1.[Parametro.Password_certificado_firma_electr");
            // Consecutive references with parallel names, such as the Serie_ group here, look
            // interchangeable, but each is fixed to one property by its position. Sorting them
            // alphabetically or by meaning would send values to different properties. The inner
            // SELECT would give no hint of this, since its items are matched to this list by alias
            // alone.
            builder.Append("onica], T1.[Parametro.Serie_pres_venta], T1.[Parametro.Serie_ped_venta], T1.[Par");
            builder.Append("ametro.Serie_alb_venta], T1.[Parametro.Serie_ped_compra], T1.[Parametro.Serie_al");
            builder.Append("b_compra], T1.[Parametro.Serie_fac_compra], T1.[Parametro.Variable_t_student], T");
            // Fk_serie_rec_fac_venta is one of many Fk_ references in this list. This query joins
            // nothing: such a value is copied from its column into the constructor exactly like a
            // text or date column. Nothing here looks up or checks what it refers to.
            builder.Append("1.[Parametro.Password_supervisor], T1.[Parametro.Fk_serie_rec_fac_venta], T1.[Pa");
            builder.Append("rametro.Fecha_desde_incidencias], T1.[Parametro.Fecha_cierre_incidencias], T1.[P");
            builder.Append("arametro.Sel_empresa_nombre], T1.[Parametro.Sel_empresa_descripcion], T1.[Parame");
            // Tarifa1_iva_incluido to Tarifa10_iva_incluido sit together here, while
            // Tarifa11_iva_incluido to Tarifa20_iva_incluido come much later. The split mirrors
            // the order in which the entity type declares those properties. Merging them into one
            // run of twenty would push every argument after Tarifa10_iva_incluido ten places
            // further on, and all of those would land in the wrong properties.
            builder.Append("tro.Tarifa1_iva_incluido], T1.[Parametro.Tarifa2_iva_incluido], T1.[Parametro.Ta");
            builder.Append("rifa3_iva_incluido], T1.[Parametro.Tarifa4_iva_incluido], T1.[Parametro.Tarifa5_");
            builder.Append("iva_incluido], T1.[Parametro.Tarifa6_iva_incluido], T1.[Parametro.Tarifa7_iva_in");
            builder.Append("cluido], T1.[Parametro.Tarifa8_iva_incluido], T1.[Parametro.Tarifa9_iva_incluido");
            // The closing bracket that finishes T1.[Parametro.Tarifa9_iva_incluido] is the first
            // character of this piece. The piece ends with T1.[Parametro. and waits for its name
            // from the next one. A break can sit on either side of a bracket or a dot, so
            // inserting text at the very start or end of a piece needs a look at both neighbours.
            builder.Append("], T1.[Parametro.Tarifa10_iva_incluido], T1.[Parametro.FTP_host], T1.[Parametro.");
            builder.Append("FTP_usuario], T1.[Parametro.FTP_password], T1.[Parametro.alralia_ruta_daconex], T");
            // T1.[Parametro.alralia_codigo_empresa] reads an alias that the inner SELECT gives to
            // a store column with a different name, datisa_codigo_empresa. Only the alias links
            // the two levels. This reference follows the alias, and the store column name matters
            // only inside the inner item.
            builder.Append("1.[Parametro.alralia_ruta_bbdd], T1.[Parametro.alralia_codigo_empresa], T1.[Parame");
            builder.Append("tro.Mostrar_solo_clientes_activos], T1.[Parametro.Lote_automatico_entradas], T1.");
            // T1.Parametro_Piso appears after the Formato_lote_entradas reference, far from
            // T1.Parametro_Numero and T1.Parametro_Puerta near the start. Its place comes from the
            // entity type's property order. Moving it next to Puerta would give its value to
            // another property and shift every argument between the old and new spots by one.
            builder.Append("[Parametro.Formato_lote_entradas], T1.Parametro_Piso, T1.[Parametro.Sel_empresa_");
            builder.Append("cif], T1.[Parametro.Sel_empresa_fax], T1.[Parametro.Sel_empresa_telefono], T1.[P");
            builder.Append("arametro.Sel_empresa_email], T1.[Parametro.Fk_tipo_incidencia_general], T1.[Para");
            builder.Append("metro.Fk_proyecto_general], T1.[Parametro.Tarifa_habitual_tpv], T1.[Parametro.Se");
            // The reference T1.[Parametro.Fk_campaña_actual] contains ñ inside its brackets, and
            // the inner alias uses the same letter. Both spellings must stay identical character
            // for character for the lookup to succeed. An edit that changes the ñ in only one of
            // the two places leaves this reference without a matching field.
            builder.Append("rie_alb_venta_hoja_carga], T1.[Parametro.Fk_campaña_actual], T1.[Parametro.Lote_");
            builder.Append("defecto_tpv], T1.[Parametro.Fk_forma_pago_tpv], T1.[Parametro.Serie_alb_venta_tp");
            // T1.Parametro_Cae1 and T1.Parametro_Cae2 trace back to T.Cae1 AS Parametro_Cae1 and
            // T.Cae2 AS Parametro_Cae2 in the inner query. The digit is simply part of each
            // identifier. To Entity SQL these are two unrelated fields, and nothing in the
            // language treats them as a sequence.
            builder.Append("v], T1.Parametro_Cae1, T1.Parametro_Cae2, T1.[Parametro.Codigo_autorizacion_eco]");
            builder.Append(", T1.[Parametro.Codigo_autorizacion_ria], T1.[Parametro.Id_agencia_aceite], T1.[");
            builder.Append("Parametro.Sepa_id_acreedor], T1.[Parametro.rpt_facturas_venta], T1.[Parametro.rp");
            builder.Append("t_albaranes_venta], T1.[Parametro.Datos_registro], T1.[Parametro.Fk_serie_hoja_c");
            // Desc_tarifa_1 to Desc_tarifa_10 appear here, and Desc_tarifa_11 to Desc_tarifa_20
            // come near the end of the list. Adding a property means placing one reference at the
            // position the entity type declares for it, plus a matching T.column AS alias item in
            // the inner SELECT. Placing it by name pattern next to its look-alikes is not enough.
            builder.Append("arga], T1.[Parametro.Desc_tarifa_1], T1.[Parametro.Desc_tarifa_2], T1.[Parametro");
            builder.Append(".Desc_tarifa_3], T1.[Parametro.Desc_tarifa_4], T1.[Parametro.Desc_tarifa_5], T1.");
            builder.Append("[Parametro.Desc_tarifa_6], T1.[Parametro.Desc_tarifa_7], T1.[Parametro.Desc_tari");
            builder.Append("fa_8], T1.[Parametro.Desc_tarifa_9], T1.[Parametro.Desc_tarifa_10], T1.[Parametr");
            builder.Append("o.rpt_pedidos_venta], T1.[Parametro.Imp_alb_desde_h_carga_independientes], T1.[P");
            builder.Append("arametro.Fk_campaña_portal_coopes], T1.[Parametro.Contacto_portal_web], T1.[Para");
            builder.Append("metro.No_controlar_nif_personas], T1.[Parametro.rpt_facturas_compra], T1.[Parame");
            builder.Append("tro.rpt_albaranes_compra], T1.[Parametro.rpt_pedidos_compra], T1.[Parametro.Most");
            // T1.[Parametro.Logo_largo], finished by the next piece, is a different field from
            // T1.Parametro_Logo earlier in the list. Similar names share nothing here: each has
            // its own inner AS item. Because the two aliases also differ in spelling style, a
            // search for Parametro_Logo alone finds only one of them.
            builder.Append("rar_peso_lineas], T1.[Parametro.rpt_presupuestos_venta], T1.[Parametro.Logo_larg");
            builder.Append("o], T1.[Parametro.Fecha_bloqueo], T1.[Parametro.Rec_precio_cero_facturar], T1.[P");
            builder.Append("arametro.Texto_promocion], T1.[Parametro.Portal_web_titulo_inicial], T1.[Paramet");
            builder.Append("ro.Portal_asunto_email_comentario], T1.[Parametro.Portal_mensaje_email_comentari");
            builder.Append("o], T1.[Parametro.Portal_asunto_email_documento], T1.[Parametro.Portal_mensaje_e");
            builder.Append("mail_documento], T1.[Parametro.Portal_permitir_comentarios], T1.[Parametro.Fk_ar");
            builder.Append("ticulo_acreedores_generico], T1.[Parametro.Digitos_codigo_persona], T1.[Parametr");
            builder.Append("o.Portal_mensaje_renovacion_expediente], T1.[Parametro.alralia_ficheros_daconex],");
            builder.Append(" T1.[Parametro.Password_excel_expedientes], T1.[Parametro.Raiz_asientos_alralia],");
            // The Cierre_fact_ references here and Cierre_asientos just after them form one group.
            // More Cierre_ references for other documents appear later, between unrelated items.
            // Like every group, they sit where the entity type declares them, so a new Cierre_
            // property goes at its own declared position, not necessarily beside these.
            builder.Append(" T1.[Parametro.Cierre_fact_recibidas], T1.[Parametro.Cierre_fact_emitidas], T1.[");
            builder.Append("Parametro.Cierre_asientos], T1.[Parametro.Imp_cod_secundario_articulo], T1.[Para");
            builder.Append("metro.Imp_cod_secundario_persona], T1.[Parametro.Prefijo_cc_clientes], T1.[Param");
            builder.Append("etro.Prefijo_cc_proveedores], T1.[Parametro.Digitos_cuentas_contables], T1.[Para");
            builder.Append("metro.Prefijo_cc_acreedores], T1.[Parametro.Fecha_cierre_expedientes], T1.[Param");
            builder.Append("etro.Fecha_cierre_libros], T1.[Parametro.Serie_facturas_cobros_anticipados], T1.");
            // Tarifa1_compra_iva_incluido and Tarifa2_compra_iva_incluido form a separate run of
            // two, distinct from the Tarifa<n>_iva_incluido references. Each is placed by its own
            // declared position, so growing one family does not move the other except through the
            // shift every insertion causes for all later arguments.
            builder.Append("[Parametro.Tarifa1_compra_iva_incluido], T1.[Parametro.Tarifa2_compra_iva_inclui");
            builder.Append("do], T1.[Parametro.Desc_tarifa_compra_1], T1.[Parametro.Desc_tarifa_compra_2], T");
            builder.Append("1.[Parametro.Fk_cc_dto_esp], T1.[Parametro.Fk_cc_dto_pp], T1.[Parametro.URL_Expe");
            builder.Append("dientes], T1.[Parametro.Cierre_ped_compra], T1.[Parametro.Cierre_alb_compra], T1");
            builder.Append(".[Parametro.Cierre_pres_venta], T1.[Parametro.Cierre_ped_venta], T1.[Parametro.C");
            builder.Append("ierre_alb_venta], T1.[Parametro.Guardar_en_calendario], T1.[Parametro.rpt_etique");
            builder.Append("tas_palets_marcas], T1.[Parametro.Pesadas_tara], T1.[Parametro.rpt_hoja_carga], ");
            builder.Append("T1.[Parametro.Hoja_carga_no_imprimir_resum_transportista], T1.[Parametro.Activar");
            builder.Append("_segundo_representante], T1.[Parametro.Fecha_cierre_albaranes_web], T1.[Parametr");
            builder.Append("o.rpt_facturas_simplificadas], T1.[Parametro.Fk_tipo_mov_inversion], T1.[Paramet");
            builder.Append("ro.Fk_tipo_mov_amortizacion], T1.[Parametro.Fk_tipo_mov_baja_activo], T1.[Parame");
            builder.Append("tro.Activo_imp_pendiente_paso_bajo], T1.[Parametro.rpt_pedidos_venta_cliente], T");
            builder.Append("1.[Parametro.Factor_multiplicador_libros_kilos], T1.[Parametro.No_cerrar_venc_re");
            // T1.[Parametro.N_copias_ticket_tpv] and T1.[Parametro.Fk_tpv_fp_multiple] end this
            // piece on a closing bracket, and the separating comma opens the next piece. Tracing
            // the first: the inner item T.N_copias_ticket_tpv AS [Parametro.N_copias_ticket_tpv]
            // supplies it, and the constructor stores it in the property at this position.
            builder.Append("ciprocos], T1.[Parametro.N_copias_ticket_tpv], T1.[Parametro.Fk_tpv_fp_multiple]");
            builder.Append(", T1.[Parametro.Fk_art_auto_prod_aceite], T1.[Parametro.Pc_art_auto_prod_aceite]");
            builder.Append(", T1.[Parametro.Fk_art_principal_prod_aceite], T1.[Parametro.Fecha_bloqueo_fact_");
            builder.Append("simpl], T1.[Parametro.Aceite_granel_kilos_litros], T1.[Parametro.Serie_contratos");
            // T1.Parametro_CCPAE comes from T.CCPAE AS Parametro_CCPAE: the store column is all
            // capitals, and the alias adds the Parametro_ prefix. Only the alias spelling has to
            // agree with this reference. The store name has to agree with the storage model
            // instead.
            builder.Append("_compra], T1.Parametro_CCPAE, T1.[Parametro.rpt_op_propuesta], T1.[Parametro.rpt");
            builder.Append("_op_lanzamiento], T1.[Parametro.rpt_op_cierre], T1.[Parametro.ISO_alb_venta], T1");
            builder.Append(".[Parametro.ISO_fact_venta], T1.[Parametro.ISO_ped_venta], T1.[Parametro.ISO_fac");
            builder.Append("t_compra], T1.[Parametro.ISO_pres_venta], T1.[Parametro.ISO_palets_marcas], T1.[");
            builder.Append("Parametro.ISO_hojas_carga], T1.[Parametro.ISO_fact_simp], T1.[Parametro.ISO_ped_");
            builder.Append("venta_cli], T1.[Parametro.ISO_op_propuesta], T1.[Parametro.ISO_op_lanzamiento], ");
            builder.Append("T1.[Parametro.ISO_op_cierre], T1.[Parametro.Fk_tipo_mov_alta_activo], T1.[Parame");
            builder.Append("tro.Prioridad_cuenta_contable], T1.[Parametro.Tratamiento_bultos_lineas], T1.Par");
            // T1.Par from the previous piece and ametro_Estadisticas here make
            // T1.Parametro_Estadisticas, cut in the middle of the Parametro prefix. Breaks fall
            // without regard to names or separators, so they carry no meaning. A piece may be
            // lengthened, shortened or re-split freely, as long as the joined text stays the same.
            builder.Append("ametro_Estadisticas, T1.[Parametro.Pc_margen_tiempo_produccion], T1.[Parametro.P");
            builder.Append("c_margen_materiales], T1.[Parametro.Serie_contratos_venta], T1.[Parametro.Hora_i");
            builder.Append("nicio_descanso], T1.[Parametro.Hora_fin_descanso], T1.[Parametro.Control_fecha_p");
            builder.Append("revista_oper_marcajes], T1.[Parametro.Control_orden_operaciones_marcajes], T1.[P");
            builder.Append("arametro.Serie_calidad], T1.[Parametro.ISO_ped_compra], T1.[Parametro.ISO_alb_co");
            builder.Append("mpra], T1.[Parametro.ISO_contrato_compra], T1.[Parametro.ISO_contrato_venta], T1");
            builder.Append(".[Parametro.rpt_etiquetas_bulto_alb_compra], T1.[Parametro.rpt_contrato_compra],");
            builder.Append(" T1.[Parametro.rpt_pedido_compra], T1.[Parametro.rpt_albaran_compra], T1.[Parame");
            builder.Append("tro.rpt_contrato_venta], T1.[Parametro.Etiqueta_compra_texto_fila1], T1.[Paramet");
            builder.Append("ro.Etiqueta_compra_texto_fila2], T1.[Parametro.Etiqueta_compra_num_etiquetas_ext");
            builder.Append("ra], T1.[Parametro.Permitir_lanzar_op_sin_lotes], T1.[Parametro.Permitir_borrar_");
            builder.Append("reserva_lote], T1.[Parametro.Crear_preseleccion_lotes_auto], T1.[Parametro.Forma");
            builder.Append("to_propuesta_lote_cierre_op], T1.[Parametro.Recuperar_cantidad_copage], T1.[Para");
            builder.Append("metro.Sistema_leidos_activado], T1.[Parametro.No_imprimir_propuesta_op], T1.[Par");
            builder.Append("ametro.No_imprimir_lanzamiento_op], T1.[Parametro.No_imprimir_cierre_op], T1.[Pa");
            builder.Append("rametro.Comprobar_lotes_al_mostrar_cierre_op], T1.[Parametro.rpt_copages], T1.[P");
            builder.Append("arametro.ISO_copages], T1.[Parametro.Estado_copage_defecto], T1.[Parametro.DO_Vi");
            builder.Append("no_General], T1.[Parametro.Expediente_solo_autor_supervisor], T1.[Parametro.Tipo");
            builder.Append("_agrup_hoja_carga_albaran], T1.[Parametro.Formato_propuesta_lote_etiqueta_cierre");
            builder.Append("_op], T1.[Parametro.Fk_almacen_habitual], T1.[Parametro.Control_almacenes_vacios");
            builder.Append("], T1.[Parametro.Generar_calidad_almacenes_vacios], T1.[Parametro.Fk_plantilla_a");
            builder.Append("lmacenes_vacios], T1.[Parametro.Pc_mermas_ops], T1.[Parametro.Activar_tactil_ops");
            builder.Append("], T1.[Parametro.Mostrar_solo_articulos_activos], T1.[Parametro.Mostrar_estoc_pe");
            builder.Append("d_venta], T1.[Parametro.Control_ops_sin_semis_ni_graneles], T1.[Parametro.Contro");
            builder.Append("l_pmp_lote_inventarios], T1.[Parametro.Fk_libros_tipo_mov_compra], T1.[Parametro");
            builder.Append(".Fk_libros_tipo_mov_venta], T1.[Parametro.Fk_libros_tipo_mov_op], T1.[Parametro.");
            builder.Append("Fk_zona_vinicola_habitual], T1.[Parametro.Registro_oficial_materia_vegetal], T1.");
            builder.Append("[Parametro.Iva_criterio_caja], T1.[Parametro.Alb_venta_no_mostrar_almacen], T1.[");
            builder.Append("Parametro.Alb_venta_no_mostrar_lote_interno], T1.[Parametro.Solo_reg_palet_no_ci");
            builder.Append("erre_parcial], T1.[Parametro.Fk_art_ove_conv], T1.[Parametro.Fk_art_ove_eco], T1");
            builder.Append(".[Parametro.Activar_cantidad2_precio2_docs], T1.[Parametro.Activar_expedientes],");
            // T1.Parametro_Firma comes from T.Firma AS Parametro_Firma. Underscored and bracketed
            // references can be mixed freely in the argument list. Only their position and the
            // exact alias spelling matter to the constructor.
            builder.Append(" T1.[Parametro.Bloquear_fechas_horas_cierre_op], T1.Parametro_Firma, T1.[Paramet");
            builder.Append("ro.Fk_articulo_gasoil_bonificado], T1.[Parametro.Rpt_etiquetas_palet_interna], T");
            builder.Append("1.[Parametro.Num_etiquetas_x_palet], T1.[Parametro.Serie_hojas_carga_web], T1.[P");
            builder.Append("arametro.Centro_hojas_carga_web], T1.[Parametro.rpt_marcas_palets_mod_1], T1.[Pa");
            builder.Append("rametro.Fk_cc_irpf], T1.[Parametro.rpt_etiquetas_estanteria], T1.[Parametro.rpt_");
            builder.Append("pago_cuenta], T1.[Parametro.rpt_liquidacion], T1.[Parametro.Fecha_cierre_inmovil");
            builder.Append("izado], T1.[Parametro.Control_añada_obligatoria], T1.[Parametro.rpt_extracto_sim");
            builder.Append("ple], T1.[Parametro.Serie_inventario_web], T1.[Parametro.Centro_inventario_web],");
            builder.Append(" T1.[Parametro.Fk_persona_publico_buzon], T1.[Parametro.Fecha_control_cierre_mov");
            builder.Append("imientos], T1.[Parametro.Deshabilitar_generar_facturas_hoja_carga], T1.[Parametr");
            builder.Append("o.Deshabilitar_aragones_hoja_carga], T1.[Parametro.Deshabilitar_marca_palets_hoj");
            builder.Append("a_carga], T1.[Parametro.Tarifa_base_venta], T1.[Parametro.Proponer_ficha_segun_c");
            builder.Append("entro], T1.[Parametro.Calculo_vales_cada], T1.[Parametro.Calculo_vales_ultimo_nu");
            builder.Append("mero], T1.[Parametro.Calculo_vales_descripcion], T1.[Parametro.Calculo_vales_en_");
            builder.Append("tickets], T1.[Parametro.Calculo_vales_copia_extra_ticket], T1.[Parametro.Nombre_");
            builder.Append("bd_agrobanc], T1.[Parametro.Permitir_borrar_componentes_en_cierre], T1.[Parametr");
            builder.Append("o.Fk_user_incidencia_mailing], T1.[Parametro.Fk_tipo_incidencia_mailing], T1.[Pa");
            // T1.[Parametro.Rend_aceite_0_kilos_1_litros] has digits inside its name. Within
            // brackets everything up to the closing bracket is one identifier. The matching inner
            // alias has to spell those digits and underscores the same way, or the reference finds
            // no field.
            builder.Append("rametro.Fk_proyecto_mailing], T1.[Parametro.Rend_aceite_0_kilos_1_litros], T1.[P");
            builder.Append("arametro.Password_control], T1.[Parametro.Control_borrar_op_cierre_password], T1");
            builder.Append(".[Parametro.Control_borrar_op_lanzamiento_password], T1.[Parametro.Validar_reser");
            builder.Append("vas], T1.[Parametro.Validar_estoc_futuro], T1.[Parametro.rpt_liquidacion_bodega]");
            builder.Append(", T1.[Parametro.rpt_liquidacion_almazara], T1.[Parametro.rpt_liquidacion_fruta_s");
            builder.Append("eca], T1.[Parametro.rpt_liquidacion_fruta_dulce], T1.[Parametro.rpt_liquidacion_");
            builder.Append("cereales], T1.[Parametro.rpt_liquidacion_huerta], T1.[Parametro.Generacion_FT_gu");
            builder.Append("ardar_art], T1.[Parametro.Codigo_persona_directorio], T1.[Parametro.Necesidades_");
            builder.Append("simulacion_tipo_ficha], T1.[Parametro.App_proyecto], T1.[Parametro.App_tipo_inci");
            builder.Append("dencia], T1.[Parametro.App_codigo_reparto], T1.[Parametro.Email_alertas], T1.[Pa");
            builder.Append("rametro.Fk_cc_iva_a_compensar], T1.[Parametro.Control_estoc_temporal_documento],");
            builder.Append(" T1.[Parametro.Validar_estoc_futuro_articulo_global], T1.[Parametro.Generar_mov_");
            builder.Append("picos_cerrar_op], T1.[Parametro.Fk_almacen_picos], T1.[Parametro.Habilitar_preci");
            builder.Append("o_hojas_carga], T1.[Parametro.Fk_serie_copage_picos], T1.[Parametro.rpt_ficha_te");
            builder.Append("cnica], T1.[Parametro.Ops_ref_numerica_obligatoria], T1.[Parametro.Tipo_logo_hab");
            builder.Append("itual], T1.[Parametro.Fk_libros_tipo_mov_cosecha], T1.[Parametro.No_validar_ni_i");
            builder.Append("mprimir_alb_venta_al_facturarlo], T1.[Parametro.ug_fe], T1.[Parametro.Fk_libros_");
            builder.Append("tipo_mov_copage], T1.[Parametro.Auditoria_menus], T1.[Parametro.Auditoria_menus_");
            builder.Append("usuarios], T1.[Parametro.Calculo_horarios_margen_superior], T1.[Parametro.Calcul");
            builder.Append("o_horarios_margen_inferior], T1.[Parametro.Comprobacion_linea_pedido_parcial_en_");
            builder.Append("carga], T1.[Parametro.Direccion_web_portal], T1.[Parametro.Fac_venta_numero_por_");
            builder.Append("serie_año], T1.[Parametro.Paso_factura_solo_desde_alb], T1.[Parametro.Inicio_hor");
            builder.Append("ario_nocturno], T1.[Parametro.Op_lanz_firma_1], T1.[Parametro.Op_lanz_firma_2], ");
            builder.Append("T1.[Parametro.Op_lanz_firma_3], T1.[Parametro.Op_lanz_firma_4], T1.[Parametro.Fi");
            builder.Append("n_horario_nocturno], T1.[Parametro.Mostrar_negativos_en_f12], T1.[Parametro.Perm");
            builder.Append("itir_generar_pesadas_directas], T1.[Parametro.Ops_no_borrar_lotes_mat_prima_enos");
            builder.Append("], T1.[Parametro.Permitir_pesos_sin_ops], T1.[Parametro.Incid_marcajes_pc_dif_li");
            // This piece ends with T1.[Parametro.Cp_fraccion_minutos] and a comma, and the next
            // piece starts with a space. Whitespace at either edge of a piece is part of the text.
            // Stripping it is harmless between a comma and a name, but the same stripping next to
            // a keyword glues it to the following name.
            builder.Append("stado], T1.[Parametro.N_copias_albaran_tpv], T1.[Parametro.Cp_fraccion_minutos],");
            builder.Append(" T1.[Parametro.Cp_desprecio_primeros_minutos], T1.[Parametro.Fecha_ult_cierre_in");
            builder.Append("v], T1.[Parametro.Usuario_ult_cierre_inv], T1.[Parametro.Fecha_real_ult_cierre_i");
            builder.Append("nv], T1.[Parametro.Pesadas_minimas_generar_pesos_directo], T1.[Parametro.Emails_");
            builder.Append("notif_vacaciones_web], T1.[Parametro.No_proponer_num_sellos], T1.[Parametro.Num_");
            builder.Append("auto_ing_fac_compra_liqs], T1.[Parametro.Rec_precio_cero_facturar_compras], T1.[");
            builder.Append("Parametro.Fk_perfil_solicitud_vacaciones], T1.[Parametro.Texto_portada_web], T1.");
            builder.Append("[Parametro.regrabar_precios_alb_venta_con_fact], T1.[Parametro.regrabar_precios_");
            builder.Append("alb_compra_con_fact], T1.[Parametro.Pagos_cuenta_pc_vencimientos], T1.[Parametro");
            // The Vd_ references here form one run. Like every run in the list, it stays together
            // only because the entity type declares those properties consecutively. A property
            // with this prefix declared elsewhere would need its reference at that other position,
            // not appended to this run.
            builder.Append(".Vd_cc_personas], T1.[Parametro.Vd_fp_habitual], T1.[Parametro.Vd_grupo_per_vent");
            builder.Append("a_domicilio], T1.[Parametro.Vd_serie_pedidos], T1.[Parametro.Vd_num_tarifa], T1.");
            builder.Append("[Parametro.Vd_raiz_personas], T1.[Parametro.Vd_art_gastos_envio], T1.[Parametro.");
            builder.Append("Vd_forma_pago_importes], T1.[Parametro.Vd_grupo_iva_venta_domicilio], T1.[Parame");
            builder.Append("tro.Bascula_rpt_alb_cosecha], T1.[Parametro.Bascula_num_copias_alb_cosecha], T1.");
            builder.Append("[Parametro.FV_control_representante_vacio], T1.[Parametro.Rpt_etiquetas_entrada_");
            builder.Append("palet_interna], T1.[Parametro.Woo_Url], T1.[Parametro.Woo_Usuario], T1.[Parametr");
            builder.Append("o.Woo_Clave], T1.[Parametro.Digitos_codigo_articulo], T1.[Parametro.Fk_almacen_v");
            builder.Append("ariedad_prioritaria], T1.[Parametro.Limite_do_variedad], T1.[Parametro.Limite_do");
            builder.Append("_municipio_variedad], T1.[Parametro.Limite_parcela_vitivinicola], T1.[Parametro.");
            builder.Append("Woo_Auth], T1.[Parametro.Control_grado_por_do], T1.[Parametro.Quitar_do_por_deba");
            builder.Append("jo_minimo], T1.[Parametro.no_logo_tiquet], T1.[Parametro.No_actualitzar_FT_Artic");
            builder.Append("ulos], T1.[Parametro.MailJet_ClaveAPI], T1.[Parametro.MailJet_ClaveSecreta], T1.");
            builder.Append("[Parametro.BDD_Alta_Clientes], T1.[Parametro.BDD_Alta_Articulos], T1.[Parametro.");
            // Tarifa11_iva_incluido to Tarifa20_iva_incluido continue the numbering broken off
            // much earlier and now follow the BDD_Alta_ references. The position of a TarifaN
            // value in the constructor cannot be computed from N. Only the entity type's
            // declaration order decides where each one goes.
            builder.Append("Tarifa11_iva_incluido], T1.[Parametro.Tarifa12_iva_incluido], T1.[Parametro.Tari");
            builder.Append("fa13_iva_incluido], T1.[Parametro.Tarifa14_iva_incluido], T1.[Parametro.Tarifa15");
            builder.Append("_iva_incluido], T1.[Parametro.Tarifa16_iva_incluido], T1.[Parametro.Tarifa17_iva");
            builder.Append("_incluido], T1.[Parametro.Tarifa18_iva_incluido], T1.[Parametro.Tarifa19_iva_inc");
            builder.Append("luido], T1.[Parametro.Tarifa20_iva_incluido], T1.[Parametro.Desc_tarifa_11], T1.");
            // Desc_tarifa_11 to Desc_tarifa_20 follow right after the second Tarifa_iva_incluido
            // run. This echoes how the first ten Desc_tarifa references came some way after the
            // first ten Tarifa references. The parallel is only visual, and each reference still
            // stands for exactly one position in the constructor.
            builder.Append("[Parametro.Desc_tarifa_12], T1.[Parametro.Desc_tarifa_13], T1.[Parametro.Desc_ta");
            builder.Append("rifa_14], T1.[Parametro.Desc_tarifa_15], T1.[Parametro.Desc_tarifa_16], T1.[Para");
            builder.Append("metro.Desc_tarifa_17], T1.[Parametro.Desc_tarifa_18], T1.[Parametro.Desc_tarifa_");
            builder.Append("19], T1.[Parametro.Desc_tarifa_20], T1.[Parametro.Modif_alb_cosecha_con_liqs], T");
            builder.Append("1.Parametro_Alralia64, T1.[Parametro.Alralia_nombre_conexion], T1.[Parametro.Datis");
            builder.Append("a_usuario], T1.[Parametro.Alralia_contraseña], T1.[Parametro.Tipo_dto_venta_intra");
            builder.Append("net], T1.[Parametro.Alta_cliente_grupo_iva], T1.[Parametro.Ejecutar_daconex_lanz");
            builder.Append("ador_en_local], T1.[Parametro.rpt_carga_descarga], T1.[Parametro.Alralia_ejecucio");
            builder.Append("n_local], T1.[Parametro.Plantilla_cliente_alta], T1.[Parametro.Alralia32_dawin], ");
            builder.Append("T1.[Parametro.Copiar_notas_cliente_en_pedido], T1.[Parametro.Codigo_empresa_safa");
            builder.Append("ta], T1.[Parametro.Plantilla_cliente_Woo], T1.[Parametro.Centro_Woo], T1.[Parame");
            builder.Append("tro.Woo_cliente_con_nif], T1.[Parametro.Woo_tipo_cod_articulo], T1.[Parametro.Al");
            builder.Append("mazara_calculo_netos_est_rend_ind], T1.[Parametro.Auto_nom_emp_aux], T1.[Paramet");
            builder.Append("ro.Auto_codigo_persona_emp_aux], T1.[Parametro.Desc_ultimo_recalculo], T1.[Param");
            builder.Append("etro.Habilitar_fecha_entrega_lineas], T1.[Parametro.No_dejar_modif_precios_alb_c");
            // Tarifa1_act_tarifa_auto through Tarifa20_act_tarifa_auto run in order in one
            // unbroken block. Here no other reference is interleaved. Inserting a property
            // declared among them therefore means inserting its reference inside this block at the
            // same relative spot.
            builder.Append("osecha], T1.[Parametro.Tarifa1_act_tarifa_auto], T1.[Parametro.Tarifa2_act_tarif");
            builder.Append("a_auto], T1.[Parametro.Tarifa3_act_tarifa_auto], T1.[Parametro.Tarifa4_act_tarif");
            builder.Append("a_auto], T1.[Parametro.Tarifa5_act_tarifa_auto], T1.[Parametro.Tarifa6_act_tarif");
            builder.Append("a_auto], T1.[Parametro.Tarifa7_act_tarifa_auto], T1.[Parametro.Tarifa8_act_tarif");
            builder.Append("a_auto], T1.[Parametro.Tarifa9_act_tarifa_auto], T1.[Parametro.Tarifa10_act_tari");
            builder.Append("fa_auto], T1.[Parametro.Tarifa11_act_tarifa_auto], T1.[Parametro.Tarifa12_act_ta");
            builder.Append("rifa_auto], T1.[Parametro.Tarifa13_act_tarifa_auto], T1.[Parametro.Tarifa14_act_");
            builder.Append("tarifa_auto], T1.[Parametro.Tarifa15_act_tarifa_auto], T1.[Parametro.Tarifa16_ac");
            builder.Append("t_tarifa_auto], T1.[Parametro.Tarifa17_act_tarifa_auto], T1.[Parametro.Tarifa18_");
            // A break can even split a number. Tarifa2 at the end of this piece and
            // 0_act_tarifa_auto] at the start of the next read as Tarifa20_act_tarifa_auto. Read
            // piece by piece, this looks like a second reference to Tarifa2, which already appears
            // earlier in the run, but the joined text holds no duplicate.
            builder.Append("act_tarifa_auto], T1.[Parametro.Tarifa19_act_tarifa_auto], T1.[Parametro.Tarifa2");
            builder.Append("0_act_tarifa_auto], T1.[Parametro.Fk_grupo_iva_per_act_auto_tarifa], T1.[Paramet");
            builder.Append("ro.No_ver_docs_de_otro_repre], T1.[Parametro.Num_serie_cert_aeat], T1.[Parametro");
            builder.Append(".rpt_pago_con_cheque], T1.[Parametro.print_alb_liq_bascula], T1.[Parametro.Fk_fo");
            builder.Append("rma_pago_liq_inmediata], T1.[Parametro.Portador_obligatorio_bascula], T1.[Parame");
            builder.Append("tro.Emcs_modo_pruebas], T1.[Parametro.Prefijo_cc_socios], T1.[Parametro.Facturac");
            builder.Append("ion_solo_de_albaranes], T1.[Parametro.Punto_operacional], T1.[Parametro.Seres_ft");
            builder.Append("p_host], T1.[Parametro.Seres_ftp_usuario], T1.[Parametro.Seres_ftp_password], T1");
            builder.Append(".[Parametro.Codigo_ropo], T1.[Parametro.Activar_control_carga_fisica], T1.[Param");
            builder.Append("etro.Alb_compra_su_referencia_obligatoria], T1.[Parametro.Permitir_borrar_traspa");
            builder.Append("sos], T1.[Parametro.Tarifas_cantidad_compras], T1.[Parametro.Tarifas_cantidad_ve");
            builder.Append("ntas], T1.[Parametro.Fk_arti_bonif_gobierno_gasoil], T1.[Parametro.Precio_bonif_");
            builder.Append("gobierno_gasoil], T1.[Parametro.print_contrato_no_socio_no_liq_inmediata], T1.[P");
            // The Tarifa<n>_aplicar_recargo references run from 1 to 20 in one block, unlike the
            // iva_incluido references that come in two parts. Each block's shape copies the entity
            // type's declaration order. No rule keeps related tariff settings together.
            builder.Append("arametro.Tarifa1_aplicar_recargo], T1.[Parametro.Tarifa2_aplicar_recargo], T1.[P");
            builder.Append("arametro.Tarifa3_aplicar_recargo], T1.[Parametro.Tarifa4_aplicar_recargo], T1.[P");
            builder.Append("arametro.Tarifa5_aplicar_recargo], T1.[Parametro.Tarifa6_aplicar_recargo], T1.[P");
            builder.Append("arametro.Tarifa7_aplicar_recargo], T1.[Parametro.Tarifa8_aplicar_recargo], T1.[P");
            builder.Append("arametro.Tarifa9_aplicar_recargo], T1.[Parametro.Tarifa10_aplicar_recargo], T1.[");
            builder.Append("Parametro.Tarifa11_aplicar_recargo], T1.[Parametro.Tarifa12_aplicar_recargo], T1");
            builder.Append(".[Parametro.Tarifa13_aplicar_recargo], T1.[Parametro.Tarifa14_aplicar_recargo], ");
            builder.Append("T1.[Parametro.Tarifa15_aplicar_recargo], T1.[Parametro.Tarifa16_aplicar_recargo]");
            builder.Append(", T1.[Parametro.Tarifa17_aplicar_recargo], T1.[Parametro.Tarifa18_aplicar_recarg");
            builder.Append("o], T1.[Parametro.Tarifa19_aplicar_recargo], T1.[Parametro.Tarifa20_aplicar_reca");
            builder.Append("rgo], T1.[Parametro.Hacer_liq_albs_con_rend], T1.[Parametro.Fk_forma_pago_liq_co");
            builder.Append("n_rend], T1.[Parametro.Estados_rvc_no_vinificar], T1.[Parametro.No_validar_lote_");
            builder.Append("utilizado], T1.[Parametro.No_modificar_cod_barras_en_ft], T1.[Parametro.rpt_op_s");
            // T1.[Parametro.Seres_ftp_port] sits here, well after the Seres_ftp_host,
            // Seres_ftp_usuario and Seres_ftp_password references a few pieces above. Related
            // settings are not grouped in this list. They appear wherever the entity type declares
            // them, and that order is what the constructor expects.
            builder.Append("at], T1.[Parametro.Servicio_rest], T1.[Parametro.Seres_ftp_port], T1.[Parametro.");
            builder.Append("rpt_diario_alb_cosecha], T1.[Parametro.rpt_diario_liquidaciones], T1.[Parametro.");
            builder.Append("Registro_productores_producto], T1.[Parametro.Nombre_etiqueta_caja], T1.[Paramet");
            builder.Append("ro.Nombre_etiqueta_palet], T1.[Parametro.Tipo_sec_bodega_brutos_igual_netos], T1");
            // Here the break falls between T1 and the dot after it. The dot at the start of this
            // piece belongs to T1.Parametro_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, and
            // deleting it as stray punctuation would glue T1 to the field name, so the reference
            // would fail.
            builder.Append(".Parametro_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, T1.[Parametro.Fk_libros");
            builder.Append("_tipo_mov_traspasos], T1.[Parametro.Dias_aviso_LOPD], T1.[Parametro.Nombre_etiqu");
            builder.Append("eta_caja_clarisoft], T1.[Parametro.Nombre_etiqueta_palet_clarisoft], T1.[Paramet");
            builder.Append("ro.Tipo_monedero], T1.[Parametro.Fk_articulo_envase_habitual_bigbag], T1.[Parame");
            builder.Append("tro.Imagen_contrato_compra], T1.[Parametro.Codigo_empresa_doc_fogaiba], T1.[Para");
            builder.Append("metro.Imprimir_cheque_liq_inmediata], T1.[Parametro.rpt_alb_cosecha], T1.[Parame");
            // The closing parenthesis right after T1.[Parametro.Email_envio_tiquets] ends the
            // constructor's argument list that opened after [SolrelorModel.Parametro], so that
            // reference is the last argument. What follows opens the derived table: FROM ( starts
            // the inner query whose rows are named T1. Its first item, T.Codigo AS
            // Parametro_Codigo, is finished in the next piece.
            builder.Append("tro.Email_envio_tiquets])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS ");
            // Inner items are matched to outer references by alias, not by place. Their order here
            // therefore does not feed the constructor's positions. Tracing the first: T.Codigo AS
            // Parametro_Codigo makes a field Parametro_Codigo in each T1 row, which
            // T1.Parametro_Codigo picks up as the constructor's first argument.
            builder.Append("Parametro_Codigo, \r\n            T.Descripcion AS Parametro_Descripcion, \r\n      ");
            // A bracketed alias such as [Parametro.Via_publica] is declared with the same brackets
            // the outer reference uses, so the field's name includes the dot. The line breaks and
            // indentation written inside these strings are ordinary whitespace to Entity SQL. They
            // only shape the text for reading and can change without affecting the result.
            builder.Append("      T.Via_publica AS [Parametro.Via_publica], \r\n            T.Direccion AS Par");
            builder.Append("ametro_Direccion, \r\n            T.Numero AS Parametro_Numero, \r\n            T.Pu");
            builder.Append("erta AS Parametro_Puerta, \r\n            T.Codigo_municipio AS [Parametro.Codigo_");
            builder.Append("municipio], \r\n            T.Municipio AS Parametro_Municipio, \r\n            T.Co");
            builder.Append("digo_postal AS [Parametro.Codigo_postal], \r\n            T.Codigo_comarca AS [Par");
            builder.Append("ametro.Codigo_comarca], \r\n            T.Comarca AS Parametro_Comarca, \r\n        ");
            builder.Append("    T.Codigo_provincia AS [Parametro.Codigo_provincia], \r\n            T.Provinci");
            builder.Append("a AS Parametro_Provincia, \r\n            T.Codigo_pais AS [Parametro.Codigo_pais]");
            builder.Append(", \r\n            T.Pais AS Parametro_Pais, \r\n            T.Divisa AS Parametro_Di");
            // Each inner item has the form store column AS alias. T.Cuenta_ganancias reads the
            // column Cuenta_ganancias of the current store row T, and the AS part gives it the
            // name the outer list asks for. The left side must match the storage model's columns,
            // while the right side only needs to match the references above.
            builder.Append("visa, \r\n            T.Cuenta_ganancias AS [Parametro.Cuenta_ganancias], \r\n      ");
            builder.Append("      T.Cuenta_perdidas AS [Parametro.Cuenta_perdidas], \r\n            T.Cuenta_i");
            builder.Append("ncobrables AS [Parametro.Cuenta_incobrables], \r\n            T.Cuenta_contraparti");
            builder.Append("da AS [Parametro.Cuenta_contrapartida], \r\n            T.Concepto_asiento_banco A");
            builder.Append("S [Parametro.Concepto_asiento_banco], \r\n            T.Concepto_asiento_cliente A");
            builder.Append("S [Parametro.Concepto_asiento_cliente], \r\n            T.Concepto_asiento_diferen");
            builder.Append("cias AS [Parametro.Concepto_asiento_diferencias], \r\n            T.Ficheros_path ");
            builder.Append("AS [Parametro.Ficheros_path], \r\n            T.Ficheros_max_mb AS [Parametro.Fich");
            builder.Append("eros_max_mb], \r\n            T.Ficheros_path_descargas AS [Parametro.Ficheros_pat");
            builder.Append("h_descargas], \r\n            T.TwitterToken AS Parametro_TwitterToken, \r\n        ");
            builder.Append("    T.TwitterSecretToken AS Parametro_TwitterSecretToken, \r\n            T.Fecha_");
            builder.Append("act_bd AS [Parametro.Fecha_act_bd], \r\n            T.Serie_facturas_venta AS [Par");
            builder.Append("ametro.Serie_facturas_venta], \r\n            T.Fiscal_habitual AS [Parametro.Fisc");
            builder.Append("al_habitual], \r\n            T.Envio_habitual AS [Parametro.Envio_habitual], \r\n  ");
            builder.Append("          T.Busquedas_dias_atras AS [Parametro.Busquedas_dias_atras], \r\n        ");
            // T.Logo AS Parametro_Logo produces the field read by T1.Parametro_Logo, while
            // T.Logo_largo AS [Parametro.Logo_largo] further down produces a separate one. Two
            // items may not share one alias, since each field name in the row must be unique.
            // Giving a new item an alias that is already in use makes the view fail to compile.
            builder.Append("    T.Ruta_documentacion AS [Parametro.Ruta_documentacion], \r\n            T.Logo");
            builder.Append(" AS Parametro_Logo, \r\n            T.Num_meses_grafico_ventas AS [Parametro.Num_m");
            builder.Append("eses_grafico_ventas], \r\n            T.Num_meses_grafico_clientes AS [Parametro.N");
            builder.Append("um_meses_grafico_clientes], \r\n            T.Num_meses_cliente_inactivo AS [Param");
            builder.Append("etro.Num_meses_cliente_inactivo], \r\n            T.Fecha_ultima_impresion_auto AS");
            builder.Append(" [Parametro.Fecha_ultima_impresion_auto], \r\n            T.Estado_imprimiendo AS ");
            builder.Append("[Parametro.Estado_imprimiendo], \r\n            T.Fecha_imprimiendo AS [Parametro.");
            builder.Append("Fecha_imprimiendo], \r\n            T.Codigo_mensaje_factura_electronica AS [Param");
            builder.Append("etro.Codigo_mensaje_factura_electronica], \r\n            T.Ruta_certificado_firma");
            builder.Append("_electronica AS [Parametro.Ruta_certificado_firma_electronica], \r\n            T.");
            builder.Append("Password_certificado_firma_electronica AS [Parametro.Password_certificado_firma_");
            builder.Append("electronica], \r\n            T.Serie_pres_venta AS [Parametro.Serie_pres_venta], ");
            builder.Append("\r\n            T.Serie_ped_venta AS [Parametro.Serie_ped_venta], \r\n            T.");
            builder.Append("Serie_alb_venta AS [Parametro.Serie_alb_venta], \r\n            T.Serie_ped_compra");
            builder.Append(" AS [Parametro.Serie_ped_compra], \r\n            T.Serie_alb_compra AS [Parametro");
            builder.Append(".Serie_alb_compra], \r\n            T.Serie_fac_compra AS [Parametro.Serie_fac_com");
            builder.Append("pra], \r\n            T.Variable_t_student AS [Parametro.Variable_t_student], \r\n  ");
            builder.Append("          T.Password_supervisor AS [Parametro.Password_supervisor], \r\n          ");
            builder.Append("  T.Fk_serie_rec_fac_venta AS [Parametro.Fk_serie_rec_fac_venta], \r\n            ");
            builder.Append("T.Fecha_desde_incidencias AS [Parametro.Fecha_desde_incidencias], \r\n            ");
            builder.Append("T.Fecha_cierre_incidencias AS [Parametro.Fecha_cierre_incidencias], \r\n          ");
            builder.Append("  T.Sel_empresa_nombre AS [Parametro.Sel_empresa_nombre], \r\n            T.Sel_em");
            // The inner Tarifa items follow the same split runs as the outer references. Because
            // matching is by alias, moving an inner item elsewhere in this SELECT list changes
            // nothing. Moving the corresponding outer reference changes which property receives
            // the value.
            builder.Append("presa_descripcion AS [Parametro.Sel_empresa_descripcion], \r\n            T.Tarifa");
            builder.Append("1_iva_incluido AS [Parametro.Tarifa1_iva_incluido], \r\n            T.Tarifa2_iva_");
            builder.Append("incluido AS [Parametro.Tarifa2_iva_incluido], \r\n            T.Tarifa3_iva_inclui");
            builder.Append("do AS [Parametro.Tarifa3_iva_incluido], \r\n            T.Tarifa4_iva_incluido AS ");
            builder.Append("[Parametro.Tarifa4_iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [Param");
            builder.Append("etro.Tarifa5_iva_incluido], \r\n            T.Tarifa6_iva_incluido AS [Parametro.T");
            builder.Append("arifa6_iva_incluido], \r\n            T.Tarifa7_iva_incluido AS [Parametro.Tarifa7");
            builder.Append("_iva_incluido], \r\n            T.Tarifa8_iva_incluido AS [Parametro.Tarifa8_iva_i");
            builder.Append("ncluido], \r\n            T.Tarifa9_iva_incluido AS [Parametro.Tarifa9_iva_incluid");
            builder.Append("o], \r\n            T.Tarifa10_iva_incluido AS [Parametro.Tarifa10_iva_incluido], ");
            // T.FTP_host AS [Parametro.FTP_host] repeats the store name after the dot in the
            // alias. That makes the link between column and reference easy to follow, but nothing
            // requires it. The datisa_codigo_empresa item a few pieces down shows an alias that
            // differs from its column.
            builder.Append("\r\n            T.FTP_host AS [Parametro.FTP_host], \r\n            T.FTP_usuario AS");
            builder.Append(" [Parametro.FTP_usuario], \r\n            T.FTP_password AS [Parametro.FTP_passwor");
            builder.Append("d], \r\n            T.alralia_ruta_daconex AS [Parametro.alralia_ruta_daconex], \r\n  ");
            builder.Append("          T.alralia_ruta_bbdd AS [Parametro.alralia_ruta_bbdd], \r\n            T.da");
            // The left side, datisa_codigo_empresa, starts as T.da in the previous piece and must
            // name a real column of the store set. The right side,
            // [Parametro.alralia_codigo_empresa], must equal the outer reference. A rename on
            // either side touches only that side's half of this item.
            builder.Append("tisa_codigo_empresa AS [Parametro.alralia_codigo_empresa], \r\n            T.Mostra");
            builder.Append("r_solo_clientes_activos AS [Parametro.Mostrar_solo_clientes_activos], \r\n        ");
            builder.Append("    T.Lote_automatico_entradas AS [Parametro.Lote_automatico_entradas], \r\n      ");
            builder.Append("      T.Formato_lote_entradas AS [Parametro.Formato_lote_entradas], \r\n          ");
            // T.Piso AS Parametro_Piso appears in the same relative place as its outer reference,
            // but its position in this inner list plays no role. Placing it beside T.Puerta would
            // not change which property receives it.
            builder.Append("  T.Piso AS Parametro_Piso, \r\n            T.Sel_empresa_cif AS [Parametro.Sel_em");
            builder.Append("presa_cif], \r\n            T.Sel_empresa_fax AS [Parametro.Sel_empresa_fax], \r\n  ");
            builder.Append("          T.Sel_empresa_telefono AS [Parametro.Sel_empresa_telefono], \r\n        ");
            builder.Append("    T.Sel_empresa_email AS [Parametro.Sel_empresa_email], \r\n            T.Fk_tip");
            builder.Append("o_incidencia_general AS [Parametro.Fk_tipo_incidencia_general], \r\n            T.");
            builder.Append("Fk_proyecto_general AS [Parametro.Fk_proyecto_general], \r\n            T.Tarifa_h");
            builder.Append("abitual_tpv AS [Parametro.Tarifa_habitual_tpv], \r\n            T.Serie_alb_venta_");
            // The store column Fk_campaña_actual is written as T.[Fk_campaña_actual] with
            // brackets, as are the other store columns in this list whose names contain ñ.
            // Bracketed names are escaped identifiers and are taken exactly as written. The piece
            // ends after campañ and the next piece finishes the name.
            builder.Append("hoja_carga AS [Parametro.Serie_alb_venta_hoja_carga], \r\n            T.[Fk_campañ");
            builder.Append("a_actual] AS [Parametro.Fk_campaña_actual], \r\n            T.Lote_defecto_tpv AS ");
            builder.Append("[Parametro.Lote_defecto_tpv], \r\n            T.Fk_forma_pago_tpv AS [Parametro.Fk");
            builder.Append("_forma_pago_tpv], \r\n            T.Serie_alb_venta_tpv AS [Parametro.Serie_alb_ve");
            // T.Cae1 and T.Cae2 get underscored aliases. The second alias is cut as Parame in this
            // piece and tro_Cae2 in the next, so it still reads Parametro_Cae2 and matches the
            // outer reference T1.Parametro_Cae2.
            builder.Append("nta_tpv], \r\n            T.Cae1 AS Parametro_Cae1, \r\n            T.Cae2 AS Parame");
            builder.Append("tro_Cae2, \r\n            T.Codigo_autorizacion_eco AS [Parametro.Codigo_autorizac");
            builder.Append("ion_eco], \r\n            T.Codigo_autorizacion_ria AS [Parametro.Codigo_autorizac");
            builder.Append("ion_ria], \r\n            T.Id_agencia_aceite AS [Parametro.Id_agencia_aceite], \r\n");
            builder.Append("            T.Sepa_id_acreedor AS [Parametro.Sepa_id_acreedor], \r\n            T.");
            builder.Append("rpt_facturas_venta AS [Parametro.rpt_facturas_venta], \r\n            T.rpt_albara");
            builder.Append("nes_venta AS [Parametro.rpt_albaranes_venta], \r\n            T.Datos_registro AS ");
            builder.Append("[Parametro.Datos_registro], \r\n            T.Fk_serie_hoja_carga AS [Parametro.Fk");
            // Each Desc_tarifa item keeps the same number on both sides of AS. If two such items
            // exchanged numbers only on their left sides, both aliases would still exist. If the
            // columns share a type, each description would then reach the other's reference
            // without any error.
            builder.Append("_serie_hoja_carga], \r\n            T.Desc_tarifa_1 AS [Parametro.Desc_tarifa_1], ");
            builder.Append("\r\n            T.Desc_tarifa_2 AS [Parametro.Desc_tarifa_2], \r\n            T.Desc");
            builder.Append("_tarifa_3 AS [Parametro.Desc_tarifa_3], \r\n            T.Desc_tarifa_4 AS [Parame");
            builder.Append("tro.Desc_tarifa_4], \r\n            T.Desc_tarifa_5 AS [Parametro.Desc_tarifa_5], ");
            builder.Append("\r\n            T.Desc_tarifa_6 AS [Parametro.Desc_tarifa_6], \r\n            T.Desc");
            builder.Append("_tarifa_7 AS [Parametro.Desc_tarifa_7], \r\n            T.Desc_tarifa_8 AS [Parame");
            builder.Append("tro.Desc_tarifa_8], \r\n            T.Desc_tarifa_9 AS [Parametro.Desc_tarifa_9], ");
            builder.Append("\r\n            T.Desc_tarifa_10 AS [Parametro.Desc_tarifa_10], \r\n            T.rp");
            builder.Append("t_pedidos_venta AS [Parametro.rpt_pedidos_venta], \r\n            T.Imp_alb_desde_");
            builder.Append("h_carga_independientes AS [Parametro.Imp_alb_desde_h_carga_independientes], \r\n  ");
            // T.[Fk_campaña_portal_coopes] is another bracketed store column with ñ, mapped to an
            // alias spelled the same after the dot. The bracketed alias on the right already
            // escapes its whole text, so the ñ inside it needs no further handling.
            builder.Append("          T.[Fk_campaña_portal_coopes] AS [Parametro.Fk_campaña_portal_coopes], ");
            builder.Append("\r\n            T.Contacto_portal_web AS [Parametro.Contacto_portal_web], \r\n      ");
            builder.Append("      T.No_controlar_nif_personas AS [Parametro.No_controlar_nif_personas], \r\n  ");
            builder.Append("          T.rpt_facturas_compra AS [Parametro.rpt_facturas_compra], \r\n          ");
            builder.Append("  T.rpt_albaranes_compra AS [Parametro.rpt_albaranes_compra], \r\n            T.rp");
            builder.Append("t_pedidos_compra AS [Parametro.rpt_pedidos_compra], \r\n            T.Mostrar_peso");
            builder.Append("_lineas AS [Parametro.Mostrar_peso_lineas], \r\n            T.rpt_presupuestos_ven");
            builder.Append("ta AS [Parametro.rpt_presupuestos_venta], \r\n            T.Logo_largo AS [Paramet");
            builder.Append("ro.Logo_largo], \r\n            T.Fecha_bloqueo AS [Parametro.Fecha_bloqueo], \r\n  ");
            builder.Append("          T.Rec_precio_cero_facturar AS [Parametro.Rec_precio_cero_facturar], \r\n");
            builder.Append("            T.Texto_promocion AS [Parametro.Texto_promocion], \r\n            T.Po");
            builder.Append("rtal_web_titulo_inicial AS [Parametro.Portal_web_titulo_inicial], \r\n            ");
            builder.Append("T.Portal_asunto_email_comentario AS [Parametro.Portal_asunto_email_comentario], ");
            builder.Append("\r\n            T.Portal_mensaje_email_comentario AS [Parametro.Portal_mensaje_ema");
            builder.Append("il_comentario], \r\n            T.Portal_asunto_email_documento AS [Parametro.Port");
            builder.Append("al_asunto_email_documento], \r\n            T.Portal_mensaje_email_documento AS [P");
            builder.Append("arametro.Portal_mensaje_email_documento], \r\n            T.Portal_permitir_coment");
            builder.Append("arios AS [Parametro.Portal_permitir_comentarios], \r\n            T.Fk_articulo_ac");
            builder.Append("reedores_generico AS [Parametro.Fk_articulo_acreedores_generico], \r\n            ");
            builder.Append("T.Digitos_codigo_persona AS [Parametro.Digitos_codigo_persona], \r\n            T.");
            builder.Append("Portal_mensaje_renovacion_expediente AS [Parametro.Portal_mensaje_renovacion_exp");
            builder.Append("ediente], \r\n            T.alralia_ficheros_daconex AS [Parametro.alralia_ficheros_");
            builder.Append("daconex], \r\n            T.Password_excel_expedientes AS [Parametro.Password_exce");
            builder.Append("l_expedientes], \r\n            T.Raiz_asientos_alralia AS [Parametro.Raiz_asientos");
            builder.Append("_alralia], \r\n            T.Cierre_fact_recibidas AS [Parametro.Cierre_fact_recibi");
            builder.Append("das], \r\n            T.Cierre_fact_emitidas AS [Parametro.Cierre_fact_emitidas], ");
            builder.Append("\r\n            T.Cierre_asientos AS [Parametro.Cierre_asientos], \r\n            T.");
            builder.Append("Imp_cod_secundario_articulo AS [Parametro.Imp_cod_secundario_articulo], \r\n      ");
            builder.Append("      T.Imp_cod_secundario_persona AS [Parametro.Imp_cod_secundario_persona], \r\n");
            builder.Append("            T.Prefijo_cc_clientes AS [Parametro.Prefijo_cc_clientes], \r\n        ");
            builder.Append("    T.Prefijo_cc_proveedores AS [Parametro.Prefijo_cc_proveedores], \r\n          ");
            builder.Append("  T.Digitos_cuentas_contables AS [Parametro.Digitos_cuentas_contables], \r\n      ");
            builder.Append("      T.Prefijo_cc_acreedores AS [Parametro.Prefijo_cc_acreedores], \r\n          ");
            builder.Append("  T.Fecha_cierre_expedientes AS [Parametro.Fecha_cierre_expedientes], \r\n        ");
            builder.Append("    T.Fecha_cierre_libros AS [Parametro.Fecha_cierre_libros], \r\n            T.Se");
            builder.Append("rie_facturas_cobros_anticipados AS [Parametro.Serie_facturas_cobros_anticipados]");
            // T.Tarifa1_compra_iva_incluido and T.Tarifa2_compra_iva_incluido are different
            // columns from T.Tarifa1_iva_incluido and T.Tarifa2_iva_incluido above. Text edits by
            // pattern are risky here. Replacing Tarifa1 would also hit Tarifa10 to Tarifa19 and
            // both compra items, so match whole names.
            builder.Append(", \r\n            T.Tarifa1_compra_iva_incluido AS [Parametro.Tarifa1_compra_iva_i");
            builder.Append("ncluido], \r\n            T.Tarifa2_compra_iva_incluido AS [Parametro.Tarifa2_comp");
            builder.Append("ra_iva_incluido], \r\n            T.Desc_tarifa_compra_1 AS [Parametro.Desc_tarifa");
            builder.Append("_compra_1], \r\n            T.Desc_tarifa_compra_2 AS [Parametro.Desc_tarifa_compr");
            builder.Append("a_2], \r\n            T.Fk_cc_dto_esp AS [Parametro.Fk_cc_dto_esp], \r\n            ");
            builder.Append("T.Fk_cc_dto_pp AS [Parametro.Fk_cc_dto_pp], \r\n            T.URL_Expedientes AS [");
            builder.Append("Parametro.URL_Expedientes], \r\n            T.Cierre_ped_compra AS [Parametro.Cier");
            builder.Append("re_ped_compra], \r\n            T.Cierre_alb_compra AS [Parametro.Cierre_alb_compr");
            builder.Append("a], \r\n            T.Cierre_pres_venta AS [Parametro.Cierre_pres_venta], \r\n      ");
            builder.Append("      T.Cierre_ped_venta AS [Parametro.Cierre_ped_venta], \r\n            T.Cierre");
            builder.Append("_alb_venta AS [Parametro.Cierre_alb_venta], \r\n            T.Guardar_en_calendari");
            builder.Append("o AS [Parametro.Guardar_en_calendario], \r\n            T.rpt_etiquetas_palets_mar");
            builder.Append("cas AS [Parametro.rpt_etiquetas_palets_marcas], \r\n            T.Pesadas_tara AS ");
            builder.Append("[Parametro.Pesadas_tara], \r\n            T.rpt_hoja_carga AS [Parametro.rpt_hoja_");
            builder.Append("carga], \r\n            T.Hoja_carga_no_imprimir_resum_transportista AS [Parametro");
            builder.Append(".Hoja_carga_no_imprimir_resum_transportista], \r\n            T.Activar_segundo_re");
            builder.Append("presentante AS [Parametro.Activar_segundo_representante], \r\n            T.Fecha_");
            builder.Append("cierre_albaranes_web AS [Parametro.Fecha_cierre_albaranes_web], \r\n            T.");
            builder.Append("rpt_facturas_simplificadas AS [Parametro.rpt_facturas_simplificadas], \r\n        ");
            builder.Append("    T.Fk_tipo_mov_inversion AS [Parametro.Fk_tipo_mov_inversion], \r\n            ");
            builder.Append("T.Fk_tipo_mov_amortizacion AS [Parametro.Fk_tipo_mov_amortizacion], \r\n          ");
            builder.Append("  T.Fk_tipo_mov_baja_activo AS [Parametro.Fk_tipo_mov_baja_activo], \r\n          ");
            builder.Append("  T.Activo_imp_pendiente_paso_bajo AS [Parametro.Activo_imp_pendiente_paso_bajo]");
            builder.Append(", \r\n            T.rpt_pedidos_venta_cliente AS [Parametro.rpt_pedidos_venta_clie");
            builder.Append("nte], \r\n            T.Factor_multiplicador_libros_kilos AS [Parametro.Factor_mul");
            builder.Append("tiplicador_libros_kilos], \r\n            T.No_cerrar_venc_reciprocos AS [Parametr");
            builder.Append("o.No_cerrar_venc_reciprocos], \r\n            T.N_copias_ticket_tpv AS [Parametro.");
            builder.Append("N_copias_ticket_tpv], \r\n            T.Fk_tpv_fp_multiple AS [Parametro.Fk_tpv_fp");
            builder.Append("_multiple], \r\n            T.Fk_art_auto_prod_aceite AS [Parametro.Fk_art_auto_pr");
            builder.Append("od_aceite], \r\n            T.Pc_art_auto_prod_aceite AS [Parametro.Pc_art_auto_pr");
            builder.Append("od_aceite], \r\n            T.Fk_art_principal_prod_aceite AS [Parametro.Fk_art_pr");
            builder.Append("incipal_prod_aceite], \r\n            T.Fecha_bloqueo_fact_simpl AS [Parametro.Fec");
            builder.Append("ha_bloqueo_fact_simpl], \r\n            T.Aceite_granel_kilos_litros AS [Parametro");
            builder.Append(".Aceite_granel_kilos_litros], \r\n            T.Serie_contratos_compra AS [Paramet");
            // T.CCPAE AS Parametro_CCPAE is the inner half of the T1.Parametro_CCPAE reference.
            // Like every underscored alias, it is a bare identifier with no brackets, and its
            // spelling here must equal the outer one exactly.
            builder.Append("ro.Serie_contratos_compra], \r\n            T.CCPAE AS Parametro_CCPAE, \r\n        ");
            builder.Append("    T.rpt_op_propuesta AS [Parametro.rpt_op_propuesta], \r\n            T.rpt_op_l");
            builder.Append("anzamiento AS [Parametro.rpt_op_lanzamiento], \r\n            T.rpt_op_cierre AS [");
            builder.Append("Parametro.rpt_op_cierre], \r\n            T.ISO_alb_venta AS [Parametro.ISO_alb_ve");
            builder.Append("nta], \r\n            T.ISO_fact_venta AS [Parametro.ISO_fact_venta], \r\n          ");
            builder.Append("  T.ISO_ped_venta AS [Parametro.ISO_ped_venta], \r\n            T.ISO_fact_compra ");
            builder.Append("AS [Parametro.ISO_fact_compra], \r\n            T.ISO_pres_venta AS [Parametro.ISO");
            builder.Append("_pres_venta], \r\n            T.ISO_palets_marcas AS [Parametro.ISO_palets_marcas]");
            builder.Append(", \r\n            T.ISO_hojas_carga AS [Parametro.ISO_hojas_carga], \r\n            ");
            builder.Append("T.ISO_fact_simp AS [Parametro.ISO_fact_simp], \r\n            T.ISO_ped_venta_cli ");
            builder.Append("AS [Parametro.ISO_ped_venta_cli], \r\n            T.ISO_op_propuesta AS [Parametro");
            builder.Append(".ISO_op_propuesta], \r\n            T.ISO_op_lanzamiento AS [Parametro.ISO_op_lanz");
            builder.Append("amiento], \r\n            T.ISO_op_cierre AS [Parametro.ISO_op_cierre], \r\n        ");
            builder.Append("    T.Fk_tipo_mov_alta_activo AS [Parametro.Fk_tipo_mov_alta_activo], \r\n        ");
            builder.Append("    T.Prioridad_cuenta_contable AS [Parametro.Prioridad_cuenta_contable], \r\n    ");
            builder.Append("        T.Tratamiento_bultos_lineas AS [Parametro.Tratamiento_bultos_lineas], \r\n");
            builder.Append("            T.Estadisticas AS Parametro_Estadisticas, \r\n            T.Pc_margen_");
            builder.Append("tiempo_produccion AS [Parametro.Pc_margen_tiempo_produccion], \r\n            T.Pc");
            builder.Append("_margen_materiales AS [Parametro.Pc_margen_materiales], \r\n            T.Serie_co");
            builder.Append("ntratos_venta AS [Parametro.Serie_contratos_venta], \r\n            T.Hora_inicio_");
            builder.Append("descanso AS [Parametro.Hora_inicio_descanso], \r\n            T.Hora_fin_descanso ");
            builder.Append("AS [Parametro.Hora_fin_descanso], \r\n            T.Control_fecha_prevista_oper_ma");
            builder.Append("rcajes AS [Parametro.Control_fecha_prevista_oper_marcajes], \r\n            T.Cont");
            builder.Append("rol_orden_operaciones_marcajes AS [Parametro.Control_orden_operaciones_marcajes]");
            builder.Append(", \r\n            T.Serie_calidad AS [Parametro.Serie_calidad], \r\n            T.IS");
            builder.Append("O_ped_compra AS [Parametro.ISO_ped_compra], \r\n            T.ISO_alb_compra AS [P");
            builder.Append("arametro.ISO_alb_compra], \r\n            T.ISO_contrato_compra AS [Parametro.ISO_");
            builder.Append("contrato_compra], \r\n            T.ISO_contrato_venta AS [Parametro.ISO_contrato_");
            builder.Append("venta], \r\n            T.rpt_etiquetas_bulto_alb_compra AS [Parametro.rpt_etiquet");
            builder.Append("as_bulto_alb_compra], \r\n            T.rpt_contrato_compra AS [Parametro.rpt_cont");
            builder.Append("rato_compra], \r\n            T.rpt_pedido_compra AS [Parametro.rpt_pedido_compra]");
            builder.Append(", \r\n            T.rpt_albaran_compra AS [Parametro.rpt_albaran_compra], \r\n      ");
            builder.Append("      T.rpt_contrato_venta AS [Parametro.rpt_contrato_venta], \r\n            T.Et");
            builder.Append("iqueta_compra_texto_fila1 AS [Parametro.Etiqueta_compra_texto_fila1], \r\n        ");
            builder.Append("    T.Etiqueta_compra_texto_fila2 AS [Parametro.Etiqueta_compra_texto_fila2], \r\n");
            builder.Append("            T.Etiqueta_compra_num_etiquetas_extra AS [Parametro.Etiqueta_compra_");
            builder.Append("num_etiquetas_extra], \r\n            T.Permitir_lanzar_op_sin_lotes AS [Parametro");
            builder.Append(".Permitir_lanzar_op_sin_lotes], \r\n            T.Permitir_borrar_reserva_lote AS ");
            builder.Append("[Parametro.Permitir_borrar_reserva_lote], \r\n            T.Crear_preseleccion_lot");
            builder.Append("es_auto AS [Parametro.Crear_preseleccion_lotes_auto], \r\n            T.Formato_pr");
            builder.Append("opuesta_lote_cierre_op AS [Parametro.Formato_propuesta_lote_cierre_op], \r\n      ");
            builder.Append("      T.Recuperar_cantidad_copage AS [Parametro.Recuperar_cantidad_copage], \r\n  ");
            builder.Append("          T.Sistema_leidos_activado AS [Parametro.Sistema_leidos_activado], \r\n  ");
            builder.Append("          T.No_imprimir_propuesta_op AS [Parametro.No_imprimir_propuesta_op], \r\n");
            builder.Append("            T.No_imprimir_lanzamiento_op AS [Parametro.No_imprimir_lanzamiento_o");
            builder.Append("p], \r\n            T.No_imprimir_cierre_op AS [Parametro.No_imprimir_cierre_op], ");
            builder.Append("\r\n            T.Comprobar_lotes_al_mostrar_cierre_op AS [Parametro.Comprobar_lot");
            builder.Append("es_al_mostrar_cierre_op], \r\n            T.rpt_copages AS [Parametro.rpt_copages]");
            builder.Append(", \r\n            T.ISO_copages AS [Parametro.ISO_copages], \r\n            T.Estado");
            builder.Append("_copage_defecto AS [Parametro.Estado_copage_defecto], \r\n            T.DO_Vino_Ge");
            builder.Append("neral AS [Parametro.DO_Vino_General], \r\n            T.Expediente_solo_autor_supe");
            builder.Append("rvisor AS [Parametro.Expediente_solo_autor_supervisor], \r\n            T.Tipo_agr");
            builder.Append("up_hoja_carga_albaran AS [Parametro.Tipo_agrup_hoja_carga_albaran], \r\n          ");
            builder.Append("  T.Formato_propuesta_lote_etiqueta_cierre_op AS [Parametro.Formato_propuesta_lo");
            builder.Append("te_etiqueta_cierre_op], \r\n            T.Fk_almacen_habitual AS [Parametro.Fk_alm");
            builder.Append("acen_habitual], \r\n            T.Control_almacenes_vacios AS [Parametro.Control_a");
            builder.Append("lmacenes_vacios], \r\n            T.Generar_calidad_almacenes_vacios AS [Parametro");
            builder.Append(".Generar_calidad_almacenes_vacios], \r\n            T.Fk_plantilla_almacenes_vacio");
            builder.Append("s AS [Parametro.Fk_plantilla_almacenes_vacios], \r\n            T.Pc_mermas_ops AS");
            builder.Append(" [Parametro.Pc_mermas_ops], \r\n            T.Activar_tactil_ops AS [Parametro.Act");
            builder.Append("ivar_tactil_ops], \r\n            T.Mostrar_solo_articulos_activos AS [Parametro.M");
            builder.Append("ostrar_solo_articulos_activos], \r\n            T.Mostrar_estoc_ped_venta AS [Para");
            builder.Append("metro.Mostrar_estoc_ped_venta], \r\n            T.Control_ops_sin_semis_ni_granele");
            builder.Append("s AS [Parametro.Control_ops_sin_semis_ni_graneles], \r\n            T.Control_pmp_");
            builder.Append("lote_inventarios AS [Parametro.Control_pmp_lote_inventarios], \r\n            T.Fk");
            builder.Append("_libros_tipo_mov_compra AS [Parametro.Fk_libros_tipo_mov_compra], \r\n            ");
            builder.Append("T.Fk_libros_tipo_mov_venta AS [Parametro.Fk_libros_tipo_mov_venta], \r\n          ");
            builder.Append("  T.Fk_libros_tipo_mov_op AS [Parametro.Fk_libros_tipo_mov_op], \r\n            T.");
            builder.Append("Fk_zona_vinicola_habitual AS [Parametro.Fk_zona_vinicola_habitual], \r\n          ");
            builder.Append("  T.Registro_oficial_materia_vegetal AS [Parametro.Registro_oficial_materia_vege");
            builder.Append("tal], \r\n            T.Iva_criterio_caja AS [Parametro.Iva_criterio_caja], \r\n    ");
            builder.Append("        T.Alb_venta_no_mostrar_almacen AS [Parametro.Alb_venta_no_mostrar_almace");
            builder.Append("n], \r\n            T.Alb_venta_no_mostrar_lote_interno AS [Parametro.Alb_venta_no");
            builder.Append("_mostrar_lote_interno], \r\n            T.Solo_reg_palet_no_cierre_parcial AS [Par");
            builder.Append("ametro.Solo_reg_palet_no_cierre_parcial], \r\n            T.Fk_art_ove_conv AS [Pa");
            builder.Append("rametro.Fk_art_ove_conv], \r\n            T.Fk_art_ove_eco AS [Parametro.Fk_art_ov");
            builder.Append("e_eco], \r\n            T.Activar_cantidad2_precio2_docs AS [Parametro.Activar_can");
            builder.Append("tidad2_precio2_docs], \r\n            T.Activar_expedientes AS [Parametro.Activar_");
            builder.Append("expedientes], \r\n            T.Bloquear_fechas_horas_cierre_op AS [Parametro.Bloq");
            builder.Append("uear_fechas_horas_cierre_op], \r\n            T.Firma AS Parametro_Firma, \r\n      ");
            builder.Append("      T.Fk_articulo_gasoil_bonificado AS [Parametro.Fk_articulo_gasoil_bonificad");
            builder.Append("o], \r\n            T.Rpt_etiquetas_palet_interna AS [Parametro.Rpt_etiquetas_pale");
            builder.Append("t_interna], \r\n            T.Num_etiquetas_x_palet AS [Parametro.Num_etiquetas_x_");
            builder.Append("palet], \r\n            T.Serie_hojas_carga_web AS [Parametro.Serie_hojas_carga_we");
            builder.Append("b], \r\n            T.Centro_hojas_carga_web AS [Parametro.Centro_hojas_carga_web]");
            builder.Append(", \r\n            T.rpt_marcas_palets_mod_1 AS [Parametro.rpt_marcas_palets_mod_1]");
            builder.Append(", \r\n            T.Fk_cc_irpf AS [Parametro.Fk_cc_irpf], \r\n            T.rpt_etiq");
            builder.Append("uetas_estanteria AS [Parametro.rpt_etiquetas_estanteria], \r\n            T.rpt_pa");
            builder.Append("go_cuenta AS [Parametro.rpt_pago_cuenta], \r\n            T.rpt_liquidacion AS [Pa");
            builder.Append("rametro.rpt_liquidacion], \r\n            T.Fecha_cierre_inmovilizado AS [Parametr");
            // T.[Control_añada_obligatoria] is bracketed on the store side, and its alias
            // [Parametro.Control_añada_obligatoria] is bracketed as every dotted alias is. The ñ
            // in the store name must match the storage model, and the ñ in the alias must match
            // the outer reference.
            builder.Append("o.Fecha_cierre_inmovilizado], \r\n            T.[Control_añada_obligatoria] AS [Pa");
            builder.Append("rametro.Control_añada_obligatoria], \r\n            T.rpt_extracto_simple AS [Para");
            builder.Append("metro.rpt_extracto_simple], \r\n            T.Serie_inventario_web AS [Parametro.S");
            builder.Append("erie_inventario_web], \r\n            T.Centro_inventario_web AS [Parametro.Centro");
            builder.Append("_inventario_web], \r\n            T.Fk_persona_publico_buzon AS [Parametro.Fk_pers");
            builder.Append("ona_publico_buzon], \r\n            T.Fecha_control_cierre_movimientos AS [Paramet");
            builder.Append("ro.Fecha_control_cierre_movimientos], \r\n            T.Deshabilitar_generar_factu");
            builder.Append("ras_hoja_carga AS [Parametro.Deshabilitar_generar_facturas_hoja_carga], \r\n      ");
            builder.Append("      T.Deshabilitar_aragones_hoja_carga AS [Parametro.Deshabilitar_aragones_hoj");
            builder.Append("a_carga], \r\n            T.Deshabilitar_marca_palets_hoja_carga AS [Parametro.Des");
            builder.Append("habilitar_marca_palets_hoja_carga], \r\n            T.Tarifa_base_venta AS [Parame");
            builder.Append("tro.Tarifa_base_venta], \r\n            T.Proponer_ficha_segun_centro AS [Parametr");
            builder.Append("o.Proponer_ficha_segun_centro], \r\n            T.Calculo_vales_cada AS [Parametro");
            builder.Append(".Calculo_vales_cada], \r\n            T.Calculo_vales_ultimo_numero AS [Parametro.");
            builder.Append("Calculo_vales_ultimo_numero], \r\n            T.Calculo_vales_descripcion AS [Para");
            builder.Append("metro.Calculo_vales_descripcion], \r\n            T.Calculo_vales_en_tickets AS [P");
            builder.Append("arametro.Calculo_vales_en_tickets], \r\n            T.Calculo_vales_copia_extra_ti");
            builder.Append("cket AS [Parametro.Calculo_vales_copia_extra_ticket], \r\n            T.Nombre_bd_");
            builder.Append("agrobanc AS [Parametro.Nombre_bd_agrobanc], \r\n            T.Permitir_borrar_comp");
            builder.Append("onentes_en_cierre AS [Parametro.Permitir_borrar_componentes_en_cierre], \r\n      ");
            builder.Append("      T.Fk_user_incidencia_mailing AS [Parametro.Fk_user_incidencia_mailing], \r\n");
            builder.Append("            T.Fk_tipo_incidencia_mailing AS [Parametro.Fk_tipo_incidencia_mailin");
            builder.Append("g], \r\n            T.Fk_proyecto_mailing AS [Parametro.Fk_proyecto_mailing], \r\n  ");
            builder.Append("          T.Rend_aceite_0_kilos_1_litros AS [Parametro.Rend_aceite_0_kilos_1_lit");
            builder.Append("ros], \r\n            T.Password_control AS [Parametro.Password_control], \r\n      ");
            builder.Append("      T.Control_borrar_op_cierre_password AS [Parametro.Control_borrar_op_cierre");
            builder.Append("_password], \r\n            T.Control_borrar_op_lanzamiento_password AS [Parametro");
            builder.Append(".Control_borrar_op_lanzamiento_password], \r\n            T.Validar_reservas AS [P");
            builder.Append("arametro.Validar_reservas], \r\n            T.Validar_estoc_futuro AS [Parametro.V");
            builder.Append("alidar_estoc_futuro], \r\n            T.rpt_liquidacion_bodega AS [Parametro.rpt_l");
            builder.Append("iquidacion_bodega], \r\n            T.rpt_liquidacion_almazara AS [Parametro.rpt_l");
            builder.Append("iquidacion_almazara], \r\n            T.rpt_liquidacion_fruta_seca AS [Parametro.r");
            builder.Append("pt_liquidacion_fruta_seca], \r\n            T.rpt_liquidacion_fruta_dulce AS [Para");
            builder.Append("metro.rpt_liquidacion_fruta_dulce], \r\n            T.rpt_liquidacion_cereales AS ");
            builder.Append("[Parametro.rpt_liquidacion_cereales], \r\n            T.rpt_liquidacion_huerta AS ");
            builder.Append("[Parametro.rpt_liquidacion_huerta], \r\n            T.Generacion_FT_guardar_art AS");
            builder.Append(" [Parametro.Generacion_FT_guardar_art], \r\n            T.Codigo_persona_directori");
            builder.Append("o AS [Parametro.Codigo_persona_directorio], \r\n            T.Necesidades_simulaci");
            builder.Append("on_tipo_ficha AS [Parametro.Necesidades_simulacion_tipo_ficha], \r\n            T.");
            builder.Append("App_proyecto AS [Parametro.App_proyecto], \r\n            T.App_tipo_incidencia AS");
            builder.Append(" [Parametro.App_tipo_incidencia], \r\n            T.App_codigo_reparto AS [Paramet");
            builder.Append("ro.App_codigo_reparto], \r\n            T.Email_alertas AS [Parametro.Email_alerta");
            builder.Append("s], \r\n            T.Fk_cc_iva_a_compensar AS [Parametro.Fk_cc_iva_a_compensar], ");
            builder.Append("\r\n            T.Control_estoc_temporal_documento AS [Parametro.Control_estoc_tem");
            builder.Append("poral_documento], \r\n            T.Validar_estoc_futuro_articulo_global AS [Param");
            builder.Append("etro.Validar_estoc_futuro_articulo_global], \r\n            T.Generar_mov_picos_ce");
            builder.Append("rrar_op AS [Parametro.Generar_mov_picos_cerrar_op], \r\n            T.Fk_almacen_p");
            builder.Append("icos AS [Parametro.Fk_almacen_picos], \r\n            T.Habilitar_precio_hojas_car");
            builder.Append("ga AS [Parametro.Habilitar_precio_hojas_carga], \r\n            T.Fk_serie_copage_");
            builder.Append("picos AS [Parametro.Fk_serie_copage_picos], \r\n            T.rpt_ficha_tecnica AS");
            builder.Append(" [Parametro.rpt_ficha_tecnica], \r\n            T.Ops_ref_numerica_obligatoria AS ");
            builder.Append("[Parametro.Ops_ref_numerica_obligatoria], \r\n            T.Tipo_logo_habitual AS ");
            builder.Append("[Parametro.Tipo_logo_habitual], \r\n            T.Fk_libros_tipo_mov_cosecha AS [P");
            builder.Append("arametro.Fk_libros_tipo_mov_cosecha], \r\n            T.No_validar_ni_imprimir_alb");
            builder.Append("_venta_al_facturarlo AS [Parametro.No_validar_ni_imprimir_alb_venta_al_facturarl");
            builder.Append("o], \r\n            T.ug_fe AS [Parametro.ug_fe], \r\n            T.Fk_libros_tipo_m");
            builder.Append("ov_copage AS [Parametro.Fk_libros_tipo_mov_copage], \r\n            T.Auditoria_me");
            builder.Append("nus AS [Parametro.Auditoria_menus], \r\n            T.Auditoria_menus_usuarios AS ");
            builder.Append("[Parametro.Auditoria_menus_usuarios], \r\n            T.Calculo_horarios_margen_su");
            builder.Append("perior AS [Parametro.Calculo_horarios_margen_superior], \r\n            T.Calculo_");
            builder.Append("horarios_margen_inferior AS [Parametro.Calculo_horarios_margen_inferior], \r\n    ");
            builder.Append("        T.Comprobacion_linea_pedido_parcial_en_carga AS [Parametro.Comprobacion_");
            builder.Append("linea_pedido_parcial_en_carga], \r\n            T.Direccion_web_portal AS [Paramet");
            // T.[Fac_venta_numero_por_serie_año] is another bracketed store name ending in ñ plus
            // one letter, followed directly by AS. Its alias starts in this piece as [P and
            // continues in the next, so this single item spans two pieces.
            builder.Append("ro.Direccion_web_portal], \r\n            T.[Fac_venta_numero_por_serie_año] AS [P");
            builder.Append("arametro.Fac_venta_numero_por_serie_año], \r\n            T.Paso_factura_solo_desd");
            builder.Append("e_alb AS [Parametro.Paso_factura_solo_desde_alb], \r\n            T.Inicio_horario");
            builder.Append("_nocturno AS [Parametro.Inicio_horario_nocturno], \r\n            T.Op_lanz_firma_");
            builder.Append("1 AS [Parametro.Op_lanz_firma_1], \r\n            T.Op_lanz_firma_2 AS [Parametro.");
            builder.Append("Op_lanz_firma_2], \r\n            T.Op_lanz_firma_3 AS [Parametro.Op_lanz_firma_3]");
            builder.Append(", \r\n            T.Op_lanz_firma_4 AS [Parametro.Op_lanz_firma_4], \r\n            ");
            builder.Append("T.Fin_horario_nocturno AS [Parametro.Fin_horario_nocturno], \r\n            T.Most");
            builder.Append("rar_negativos_en_f12 AS [Parametro.Mostrar_negativos_en_f12], \r\n            T.Pe");
            builder.Append("rmitir_generar_pesadas_directas AS [Parametro.Permitir_generar_pesadas_directas]");
            builder.Append(", \r\n            T.Ops_no_borrar_lotes_mat_prima_enos AS [Parametro.Ops_no_borrar");
            builder.Append("_lotes_mat_prima_enos], \r\n            T.Permitir_pesos_sin_ops AS [Parametro.Per");
            builder.Append("mitir_pesos_sin_ops], \r\n            T.Incid_marcajes_pc_dif_listado AS [Parametr");
            builder.Append("o.Incid_marcajes_pc_dif_listado], \r\n            T.N_copias_albaran_tpv AS [Param");
            builder.Append("etro.N_copias_albaran_tpv], \r\n            T.Cp_fraccion_minutos AS [Parametro.Cp");
            builder.Append("_fraccion_minutos], \r\n            T.Cp_desprecio_primeros_minutos AS [Parametro.");
            builder.Append("Cp_desprecio_primeros_minutos], \r\n            T.Fecha_ult_cierre_inv AS [Paramet");
            builder.Append("ro.Fecha_ult_cierre_inv], \r\n            T.Usuario_ult_cierre_inv AS [Parametro.U");
            builder.Append("suario_ult_cierre_inv], \r\n            T.Fecha_real_ult_cierre_inv AS [Parametro.");
            builder.Append("Fecha_real_ult_cierre_inv], \r\n            T.Pesadas_minimas_generar_pesos_direct");
            builder.Append("o AS [Parametro.Pesadas_minimas_generar_pesos_directo], \r\n            T.Emails_n");
            builder.Append("otif_vacaciones_web AS [Parametro.Emails_notif_vacaciones_web], \r\n            T.");
            builder.Append("No_proponer_num_sellos AS [Parametro.No_proponer_num_sellos], \r\n            T.Nu");
            builder.Append("m_auto_ing_fac_compra_liqs AS [Parametro.Num_auto_ing_fac_compra_liqs], \r\n      ");
            builder.Append("      T.Rec_precio_cero_facturar_compras AS [Parametro.Rec_precio_cero_facturar_");
            builder.Append("compras], \r\n            T.Fk_perfil_solicitud_vacaciones AS [Parametro.Fk_perfil");
            builder.Append("_solicitud_vacaciones], \r\n            T.Texto_portada_web AS [Parametro.Texto_po");
            builder.Append("rtada_web], \r\n            T.regrabar_precios_alb_venta_con_fact AS [Parametro.re");
            builder.Append("grabar_precios_alb_venta_con_fact], \r\n            T.regrabar_precios_alb_compra_");
            builder.Append("con_fact AS [Parametro.regrabar_precios_alb_compra_con_fact], \r\n            T.Pa");
            builder.Append("gos_cuenta_pc_vencimientos AS [Parametro.Pagos_cuenta_pc_vencimientos], \r\n      ");
            builder.Append("      T.Vd_cc_personas AS [Parametro.Vd_cc_personas], \r\n            T.Vd_fp_habi");
            builder.Append("tual AS [Parametro.Vd_fp_habitual], \r\n            T.Vd_grupo_per_venta_domicilio");
            builder.Append(" AS [Parametro.Vd_grupo_per_venta_domicilio], \r\n            T.Vd_serie_pedidos A");
            builder.Append("S [Parametro.Vd_serie_pedidos], \r\n            T.Vd_num_tarifa AS [Parametro.Vd_n");
            builder.Append("um_tarifa], \r\n            T.Vd_raiz_personas AS [Parametro.Vd_raiz_personas], \r\n");
            builder.Append("            T.Vd_art_gastos_envio AS [Parametro.Vd_art_gastos_envio], \r\n        ");
            builder.Append("    T.Vd_forma_pago_importes AS [Parametro.Vd_forma_pago_importes], \r\n          ");
            builder.Append("  T.Vd_grupo_iva_venta_domicilio AS [Parametro.Vd_grupo_iva_venta_domicilio], \r\n");
            builder.Append("            T.Bascula_rpt_alb_cosecha AS [Parametro.Bascula_rpt_alb_cosecha], \r\n");
            builder.Append("            T.Bascula_num_copias_alb_cosecha AS [Parametro.Bascula_num_copias_al");
            builder.Append("b_cosecha], \r\n            T.FV_control_representante_vacio AS [Parametro.FV_cont");
            builder.Append("rol_representante_vacio], \r\n            T.Rpt_etiquetas_entrada_palet_interna AS");
            builder.Append(" [Parametro.Rpt_etiquetas_entrada_palet_interna], \r\n            T.Woo_Url AS [Pa");
            builder.Append("rametro.Woo_Url], \r\n            T.Woo_Usuario AS [Parametro.Woo_Usuario], \r\n    ");
            builder.Append("        T.Woo_Clave AS [Parametro.Woo_Clave], \r\n            T.Digitos_codigo_art");
            builder.Append("iculo AS [Parametro.Digitos_codigo_articulo], \r\n            T.Fk_almacen_varieda");
            builder.Append("d_prioritaria AS [Parametro.Fk_almacen_variedad_prioritaria], \r\n            T.Li");
            builder.Append("mite_do_variedad AS [Parametro.Limite_do_variedad], \r\n            T.Limite_do_mu");
            builder.Append("nicipio_variedad AS [Parametro.Limite_do_municipio_variedad], \r\n            T.Li");
            builder.Append("mite_parcela_vitivinicola AS [Parametro.Limite_parcela_vitivinicola], \r\n        ");
            builder.Append("    T.Woo_Auth AS [Parametro.Woo_Auth], \r\n            T.Control_grado_por_do AS ");
            builder.Append("[Parametro.Control_grado_por_do], \r\n            T.Quitar_do_por_debajo_minimo AS");
            builder.Append(" [Parametro.Quitar_do_por_debajo_minimo], \r\n            T.no_logo_tiquet AS [Par");
            builder.Append("ametro.no_logo_tiquet], \r\n            T.No_actualitzar_FT_Articulos AS [Parametr");
            builder.Append("o.No_actualitzar_FT_Articulos], \r\n            T.MailJet_ClaveAPI AS [Parametro.M");
            builder.Append("ailJet_ClaveAPI], \r\n            T.MailJet_ClaveSecreta AS [Parametro.MailJet_Cla");
            builder.Append("veSecreta], \r\n            T.BDD_Alta_Clientes AS [Parametro.BDD_Alta_Clientes], ");
            builder.Append("\r\n            T.BDD_Alta_Articulos AS [Parametro.BDD_Alta_Articulos], \r\n        ");
            // Tarifa11_iva_incluido begins the second inner run, placed after BDD_Alta_Articulos
            // as in the outer list. Keeping the inner order parallel is for reading only. A
            // missing or misspelled alias shows up as an unresolved outer reference, whatever the
            // order.
            builder.Append("    T.Tarifa11_iva_incluido AS [Parametro.Tarifa11_iva_incluido], \r\n            ");
            builder.Append("T.Tarifa12_iva_incluido AS [Parametro.Tarifa12_iva_incluido], \r\n            T.Ta");
            builder.Append("rifa13_iva_incluido AS [Parametro.Tarifa13_iva_incluido], \r\n            T.Tarifa");
            builder.Append("14_iva_incluido AS [Parametro.Tarifa14_iva_incluido], \r\n            T.Tarifa15_i");
            builder.Append("va_incluido AS [Parametro.Tarifa15_iva_incluido], \r\n            T.Tarifa16_iva_i");
            builder.Append("ncluido AS [Parametro.Tarifa16_iva_incluido], \r\n            T.Tarifa17_iva_inclu");
            builder.Append("ido AS [Parametro.Tarifa17_iva_incluido], \r\n            T.Tarifa18_iva_incluido ");
            builder.Append("AS [Parametro.Tarifa18_iva_incluido], \r\n            T.Tarifa19_iva_incluido AS [");
            builder.Append("Parametro.Tarifa19_iva_incluido], \r\n            T.Tarifa20_iva_incluido AS [Para");
            builder.Append("metro.Tarifa20_iva_incluido], \r\n            T.Desc_tarifa_11 AS [Parametro.Desc_");
            builder.Append("tarifa_11], \r\n            T.Desc_tarifa_12 AS [Parametro.Desc_tarifa_12], \r\n    ");
            builder.Append("        T.Desc_tarifa_13 AS [Parametro.Desc_tarifa_13], \r\n            T.Desc_tar");
            builder.Append("ifa_14 AS [Parametro.Desc_tarifa_14], \r\n            T.Desc_tarifa_15 AS [Paramet");
            builder.Append("ro.Desc_tarifa_15], \r\n            T.Desc_tarifa_16 AS [Parametro.Desc_tarifa_16]");
            builder.Append(", \r\n            T.Desc_tarifa_17 AS [Parametro.Desc_tarifa_17], \r\n            T.");
            builder.Append("Desc_tarifa_18 AS [Parametro.Desc_tarifa_18], \r\n            T.Desc_tarifa_19 AS ");
            builder.Append("[Parametro.Desc_tarifa_19], \r\n            T.Desc_tarifa_20 AS [Parametro.Desc_ta");
            builder.Append("rifa_20], \r\n            T.Modif_alb_cosecha_con_liqs AS [Parametro.Modif_alb_cos");
            builder.Append("echa_con_liqs], \r\n            T.Alralia64 AS Parametro_Alralia64, \r\n            T.");
            builder.Append("Alralia_nombre_conexion AS [Parametro.Alralia_nombre_conexion], \r\n            T.Da");
            builder.Append("tisa_usuario AS [Parametro.Alralia_usuario], \r\n            T.[Alralia_contraseña] ");
            builder.Append("AS [Parametro.Alralia_contraseña], \r\n            T.Tipo_dto_venta_intranet AS [Pa");
            builder.Append("rametro.Tipo_dto_venta_intranet], \r\n            T.Alta_cliente_grupo_iva AS [Par");
            builder.Append("ametro.Alta_cliente_grupo_iva], \r\n            T.Ejecutar_daconex_lanzador_en_loc");
            builder.Append("al AS [Parametro.Ejecutar_daconex_lanzador_en_local], \r\n            T.rpt_carga_");
            builder.Append("descarga AS [Parametro.rpt_carga_descarga], \r\n            T.Alralia_ejecucion_loc");
            builder.Append("al AS [Parametro.Alralia_ejecucion_local], \r\n            T.Plantilla_cliente_alta");
            builder.Append(" AS [Parametro.Plantilla_cliente_alta], \r\n            T.Alralia32_dawin AS [Param");
            builder.Append("etro.Alralia32_dawin], \r\n            T.Copiar_notas_cliente_en_pedido AS [Paramet");
            builder.Append("ro.Copiar_notas_cliente_en_pedido], \r\n            T.Codigo_empresa_safata AS [Pa");
            builder.Append("rametro.Codigo_empresa_safata], \r\n            T.Plantilla_cliente_Woo AS [Parame");
            builder.Append("tro.Plantilla_cliente_Woo], \r\n            T.Centro_Woo AS [Parametro.Centro_Woo]");
            builder.Append(", \r\n            T.Woo_cliente_con_nif AS [Parametro.Woo_cliente_con_nif], \r\n    ");
            builder.Append("        T.Woo_tipo_cod_articulo AS [Parametro.Woo_tipo_cod_articulo], \r\n        ");
            builder.Append("    T.Almazara_calculo_netos_est_rend_ind AS [Parametro.Almazara_calculo_netos_e");
            builder.Append("st_rend_ind], \r\n            T.Auto_nom_emp_aux AS [Parametro.Auto_nom_emp_aux], ");
            builder.Append("\r\n            T.Auto_codigo_persona_emp_aux AS [Parametro.Auto_codigo_persona_em");
            builder.Append("p_aux], \r\n            T.Desc_ultimo_recalculo AS [Parametro.Desc_ultimo_recalcul");
            builder.Append("o], \r\n            T.Habilitar_fecha_entrega_lineas AS [Parametro.Habilitar_fecha");
            builder.Append("_entrega_lineas], \r\n            T.No_dejar_modif_precios_alb_cosecha AS [Paramet");
            // From here each piece starts with the AS alias of one item and ends with the store
            // column of the next. Removing a single tariff therefore means cutting across two
            // pieces: the column half from one and the alias half from the next.
            builder.Append("ro.No_dejar_modif_precios_alb_cosecha], \r\n            T.Tarifa1_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa1_act_tarifa_auto], \r\n            T.Tarifa2_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa2_act_tarifa_auto], \r\n            T.Tarifa3_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa3_act_tarifa_auto], \r\n            T.Tarifa4_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa4_act_tarifa_auto], \r\n            T.Tarifa5_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa5_act_tarifa_auto], \r\n            T.Tarifa6_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa6_act_tarifa_auto], \r\n            T.Tarifa7_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa7_act_tarifa_auto], \r\n            T.Tarifa8_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa8_act_tarifa_auto], \r\n            T.Tarifa9_act_tarifa_auto ");
            builder.Append("AS [Parametro.Tarifa9_act_tarifa_auto], \r\n            T.Tarifa10_act_tarifa_auto");
            builder.Append(" AS [Parametro.Tarifa10_act_tarifa_auto], \r\n            T.Tarifa11_act_tarifa_au");
            builder.Append("to AS [Parametro.Tarifa11_act_tarifa_auto], \r\n            T.Tarifa12_act_tarifa_");
            builder.Append("auto AS [Parametro.Tarifa12_act_tarifa_auto], \r\n            T.Tarifa13_act_tarif");
            builder.Append("a_auto AS [Parametro.Tarifa13_act_tarifa_auto], \r\n            T.Tarifa14_act_tar");
            builder.Append("ifa_auto AS [Parametro.Tarifa14_act_tarifa_auto], \r\n            T.Tarifa15_act_t");
            builder.Append("arifa_auto AS [Parametro.Tarifa15_act_tarifa_auto], \r\n            T.Tarifa16_act");
            builder.Append("_tarifa_auto AS [Parametro.Tarifa16_act_tarifa_auto], \r\n            T.Tarifa17_a");
            builder.Append("ct_tarifa_auto AS [Parametro.Tarifa17_act_tarifa_auto], \r\n            T.Tarifa18");
            builder.Append("_act_tarifa_auto AS [Parametro.Tarifa18_act_tarifa_auto], \r\n            T.Tarifa");
            builder.Append("19_act_tarifa_auto AS [Parametro.Tarifa19_act_tarifa_auto], \r\n            T.Tari");
            builder.Append("fa20_act_tarifa_auto AS [Parametro.Tarifa20_act_tarifa_auto], \r\n            T.Fk");
            builder.Append("_grupo_iva_per_act_auto_tarifa AS [Parametro.Fk_grupo_iva_per_act_auto_tarifa], ");
            builder.Append("\r\n            T.No_ver_docs_de_otro_repre AS [Parametro.No_ver_docs_de_otro_repr");
            builder.Append("e], \r\n            T.Num_serie_cert_aeat AS [Parametro.Num_serie_cert_aeat], \r\n  ");
            builder.Append("          T.rpt_pago_con_cheque AS [Parametro.rpt_pago_con_cheque], \r\n          ");
            builder.Append("  T.print_alb_liq_bascula AS [Parametro.print_alb_liq_bascula], \r\n            T.");
            builder.Append("Fk_forma_pago_liq_inmediata AS [Parametro.Fk_forma_pago_liq_inmediata], \r\n      ");
            builder.Append("      T.Portador_obligatorio_bascula AS [Parametro.Portador_obligatorio_bascula]");
            builder.Append(", \r\n            T.Emcs_modo_pruebas AS [Parametro.Emcs_modo_pruebas], \r\n        ");
            builder.Append("    T.Prefijo_cc_socios AS [Parametro.Prefijo_cc_socios], \r\n            T.Factur");
            builder.Append("acion_solo_de_albaranes AS [Parametro.Facturacion_solo_de_albaranes], \r\n        ");
            builder.Append("    T.Punto_operacional AS [Parametro.Punto_operacional], \r\n            T.Seres_");
            builder.Append("ftp_host AS [Parametro.Seres_ftp_host], \r\n            T.Seres_ftp_usuario AS [Pa");
            builder.Append("rametro.Seres_ftp_usuario], \r\n            T.Seres_ftp_password AS [Parametro.Ser");
            builder.Append("es_ftp_password], \r\n            T.Codigo_ropo AS [Parametro.Codigo_ropo], \r\n    ");
            builder.Append("        T.Activar_control_carga_fisica AS [Parametro.Activar_control_carga_fisic");
            builder.Append("a], \r\n            T.Alb_compra_su_referencia_obligatoria AS [Parametro.Alb_compr");
            builder.Append("a_su_referencia_obligatoria], \r\n            T.Permitir_borrar_traspasos AS [Para");
            builder.Append("metro.Permitir_borrar_traspasos], \r\n            T.Tarifas_cantidad_compras AS [P");
            builder.Append("arametro.Tarifas_cantidad_compras], \r\n            T.Tarifas_cantidad_ventas AS [");
            builder.Append("Parametro.Tarifas_cantidad_ventas], \r\n            T.Fk_arti_bonif_gobierno_gasoi");
            builder.Append("l AS [Parametro.Fk_arti_bonif_gobierno_gasoil], \r\n            T.Precio_bonif_gob");
            builder.Append("ierno_gasoil AS [Parametro.Precio_bonif_gobierno_gasoil], \r\n            T.print_");
            builder.Append("contrato_no_socio_no_liq_inmediata AS [Parametro.print_contrato_no_socio_no_liq_");
            // Each of these pieces holds one whole store column and an alias cut before its end,
            // completed at the start of the next piece. Cut positions drift as names grow:
            // Tarifa13's alias is split as Tarifa1 plus 3_aplicar_recargo. The visible part of a
            // piece is not a reliable guide to which tariff it belongs to.
            builder.Append("inmediata], \r\n            T.Tarifa1_aplicar_recargo AS [Parametro.Tarifa1_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa2_aplicar_recargo AS [Parametro.Tarifa2_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa3_aplicar_recargo AS [Parametro.Tarifa3_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa4_aplicar_recargo AS [Parametro.Tarifa4_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa5_aplicar_recargo AS [Parametro.Tarifa5_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa6_aplicar_recargo AS [Parametro.Tarifa6_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa7_aplicar_recargo AS [Parametro.Tarifa7_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa8_aplicar_recargo AS [Parametro.Tarifa8_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa9_aplicar_recargo AS [Parametro.Tarifa9_aplica");
            builder.Append("r_recargo], \r\n            T.Tarifa10_aplicar_recargo AS [Parametro.Tarifa10_apli");
            builder.Append("car_recargo], \r\n            T.Tarifa11_aplicar_recargo AS [Parametro.Tarifa11_ap");
            builder.Append("licar_recargo], \r\n            T.Tarifa12_aplicar_recargo AS [Parametro.Tarifa12_");
            builder.Append("aplicar_recargo], \r\n            T.Tarifa13_aplicar_recargo AS [Parametro.Tarifa1");
            builder.Append("3_aplicar_recargo], \r\n            T.Tarifa14_aplicar_recargo AS [Parametro.Tarif");
            builder.Append("a14_aplicar_recargo], \r\n            T.Tarifa15_aplicar_recargo AS [Parametro.Tar");
            builder.Append("ifa15_aplicar_recargo], \r\n            T.Tarifa16_aplicar_recargo AS [Parametro.T");
            builder.Append("arifa16_aplicar_recargo], \r\n            T.Tarifa17_aplicar_recargo AS [Parametro");
            builder.Append(".Tarifa17_aplicar_recargo], \r\n            T.Tarifa18_aplicar_recargo AS [Paramet");
            builder.Append("ro.Tarifa18_aplicar_recargo], \r\n            T.Tarifa19_aplicar_recargo AS [Param");
            builder.Append("etro.Tarifa19_aplicar_recargo], \r\n            T.Tarifa20_aplicar_recargo AS [Par");
            builder.Append("ametro.Tarifa20_aplicar_recargo], \r\n            T.Hacer_liq_albs_con_rend AS [Pa");
            builder.Append("rametro.Hacer_liq_albs_con_rend], \r\n            T.Fk_forma_pago_liq_con_rend AS ");
            builder.Append("[Parametro.Fk_forma_pago_liq_con_rend], \r\n            T.Estados_rvc_no_vinificar");
            builder.Append(" AS [Parametro.Estados_rvc_no_vinificar], \r\n            T.No_validar_lote_utiliz");
            builder.Append("ado AS [Parametro.No_validar_lote_utilizado], \r\n            T.No_modificar_cod_b");
            builder.Append("arras_en_ft AS [Parametro.No_modificar_cod_barras_en_ft], \r\n            T.rpt_op");
            builder.Append("_sat AS [Parametro.rpt_op_sat], \r\n            T.Servicio_rest AS [Parametro.Serv");
            // T.Seres_ftp_port AS [Parametro.Seres_ftp_port] appears here, separated from the
            // other Seres_ftp items in the inner list as in the outer one. Inner placement is
            // free, but keeping it parallel lets a reader find both halves at matching depths.
            builder.Append("icio_rest], \r\n            T.Seres_ftp_port AS [Parametro.Seres_ftp_port], \r\n    ");
            builder.Append("        T.rpt_diario_alb_cosecha AS [Parametro.rpt_diario_alb_cosecha], \r\n      ");
            builder.Append("      T.rpt_diario_liquidaciones AS [Parametro.rpt_diario_liquidaciones], \r\n    ");
            builder.Append("        T.Registro_productores_producto AS [Parametro.Registro_productores_produ");
            builder.Append("cto], \r\n            T.Nombre_etiqueta_caja AS [Parametro.Nombre_etiqueta_caja], ");
            builder.Append("\r\n            T.Nombre_etiqueta_palet AS [Parametro.Nombre_etiqueta_palet], \r\n  ");
            builder.Append("          T.Tipo_sec_bodega_brutos_igual_netos AS [Parametro.Tipo_sec_bodega_bru");
            // T.FilterEvaluationTriggerOnEnterKeyOrLeaveCell is cut in the middle of its AS
            // keyword: A ends this piece and S starts the next. Keywords can be split too.
            // Deleting what looks like a stray S would leave a bare A and break the query.
            builder.Append("tos_igual_netos], \r\n            T.FilterEvaluationTriggerOnEnterKeyOrLeaveCell A");
            builder.Append("S Parametro_FilterEvaluationTriggerOnEnterKeyOrLeaveCell, \r\n            T.Fk_lib");
            builder.Append("ros_tipo_mov_traspasos AS [Parametro.Fk_libros_tipo_mov_traspasos], \r\n          ");
            builder.Append("  T.Dias_aviso_LOPD AS [Parametro.Dias_aviso_LOPD], \r\n            T.Nombre_etiqu");
            builder.Append("eta_caja_clarisoft AS [Parametro.Nombre_etiqueta_caja_clarisoft], \r\n            ");
            builder.Append("T.Nombre_etiqueta_palet_clarisoft AS [Parametro.Nombre_etiqueta_palet_clarisoft]");
            builder.Append(", \r\n            T.Tipo_monedero AS [Parametro.Tipo_monedero], \r\n            T.Fk");
            builder.Append("_articulo_envase_habitual_bigbag AS [Parametro.Fk_articulo_envase_habitual_bigba");
            builder.Append("g], \r\n            T.Imagen_contrato_compra AS [Parametro.Imagen_contrato_compra]");
            builder.Append(", \r\n            T.Codigo_empresa_doc_fogaiba AS [Parametro.Codigo_empresa_doc_fo");
            builder.Append("gaiba], \r\n            T.Imprimir_cheque_liq_inmediata AS [Parametro.Imprimir_che");
            builder.Append("que_liq_inmediata], \r\n            T.rpt_alb_cosecha AS [Parametro.rpt_alb_cosech");
            // This item ends with a comma and a space because _from0 follows as one more field.
            // The last aliased column is therefore not the end of the SELECT list. Removing a
            // column means deleting its whole T.column AS alias, part, including the trailing
            // comma.
            builder.Append("a], \r\n            T.Email_envio_tiquets AS [Parametro.Email_envio_tiquets], \r\n  ");
            // _from0 is the literal True on every row and the last field, with no comma after it,
            // just before FROM. A column added after the current last store column goes above this
            // line and keeps the ", " ending the others carry.
            // SolrelorModelStoreContainer.Parametros names the store-side set qualified by its
            // container, and it must match the storage model's container and set names, just as
            // [SolrelorModel.Parametro] must match the conceptual namespace and type.
            builder.Append("          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Parametros AS");
            // The leading space keeps the AS that ends the previous piece apart from the alias T;
            // without it the two would join into one word. The closing parenthesis ends the
            // derived table opened after the constructor, and AS T1 names the rows that every T1
            // reference above reads.
            builder.Append(" T\r\n    ) AS T1");
            // The key Entities.Parametros qualifies the set name Parametros by the conceptual
            // container Entities, and it must name the set this view is for. ToString runs once,
            // after all pieces are appended, so the returned value holds the complete query.
            return new KeyValuePair<String, String>("Entities.Parametros", builder.ToString());
        }
    }
}
