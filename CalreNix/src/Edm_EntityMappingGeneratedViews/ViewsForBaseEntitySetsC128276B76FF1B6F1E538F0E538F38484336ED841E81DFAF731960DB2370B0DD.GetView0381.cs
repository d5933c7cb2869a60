/*
 * Builds, as Entity SQL text, the query that produces rows of the store-side Articulos entity set
 * from the conceptual Entities.Articulos set, and returns it paired with that store set's full
 * name. The single method appends fixed fragments to one StringBuilder. An inner SELECT reads each
 * entity T and renames every property to an alias, a subquery named T1 wraps it, and an outer
 * SELECT VALUE passes those aliases into the store type's constructor. No field or argument is
 * read, so every call yields the same text and no state is shared between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a container for mapping views stored in the SolrelorModelStoreContainer EntityContainer
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the SolrelorModelStoreContainer.Articulos entity set
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView381()
        {
            // The builder starts with room for 32339 characters, so appends that fit in that room
            // do not reallocate its buffer. The number only sets the starting capacity. Text that
            // grows past it still works, because StringBuilder enlarges its buffer as needed.
            // Changing the query's length therefore never changes the returned string whatever
            // this value is; it only changes how often the buffer is copied while the text is
            // built.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32339);
            // The query text opens with a CR LF pair, and most later fragments end with their own
            // CR LF, so each clause and each projected column lands on its own line. Entity SQL
            // reads these breaks and the indenting spaces as whitespace. They make the returned
            // string easier to read when it is logged or compared, but they do not change its
            // meaning.
            builder.Append("\r\n");
            // The outer query calls the store type's constructor with positional arguments, not
            // named ones. The Nth argument fills the Nth property of SolrelorModel.Store.Articulos,
            // so the argument list must follow that type's property order exactly. If two columns
            // of the same type are swapped, the text still parses, but values land in the wrong
            // column, for example a Tarifa11 price stored as Margen_absoluto11. If an argument is
            // added or dropped, the count no longer matches the constructor and the view fails.
            builder.Append("    SELECT VALUE -- Constructing Articulos\r\n");
            // Every argument is a column of T1 named by an alias from the inner SELECT, and it
            // must match that alias character for character. Aliases containing a dot, such as
            // Articulos.Tipo_seccion, are wrapped in square brackets so the dot is part of the
            // name and not a member access on T1. Aliases with an underscore, such as
            // Articulos_Codigo, stand bare. Counting from the start, Codigo is argument 1,
            // Descripcion 2, Bloqueo 6, Tarifa1 9 and Tarifa10 18.
            builder.Append("        [SolrelorModel.Store.Articulos](T1.Articulos_Codigo, T1.Articulos_Des" +
                    "cripcion, T1.[Articulos.Tipo_seccion], T1.[Articulos.Grupo_iva_recibido], T1.[Art" +
                    "iculos.Grupo_iva_emitido], T1.Articulos_Bloqueo, T1.[Articulos.Articulo_kit], T1.[" +
                    "Articulos.Precio_suma_desglose], T1.Articulos_Tarifa1, T1.Articulos_Tarifa2, T1.Ar" +
                    "ticulos_Tarifa3, T1.Articulos_Tarifa4, T1.Articulos_Tarifa5, T1.Articulos_Tarifa6, " +
                    "T1.Articulos_Tarifa7, T1.Articulos_Tarifa8, T1.Articulos_Tarifa9, T1.Articulos_Tari" +
                    "fa10, T1.[Articulos.Seleccion_lotes], T1.[Articulos.Opciones_fifo], T1.[Articulos.D" +
                    "escripcion_abreviada], T1.[Articulos.Fk_cuenta_compras], T1.[Articulos.Fk_cuenta_ven" +
                    "tas], T1.[Articulos.Fk_almacen_entradas], T1.[Articulos.Fk_almacen_salidas], T1.[Art" +
                    "iculos.Fk_unidad_entrada], T1.[Articulos.Fk_unidad_salida], T1.[Articulos.Factor_co" +
                    "nversion_entrada], T1.[Articulos.Factor_conversion_salida], T1.[Articulos.Estado_inv" +
                    "entario], T1.[Articulos.Fito_categoria], T1.[Articulos.Fito_registro], T1.Articulos_" +
                    "Estado, T1.[Articulos.Estado_tpv], T1.[Articulos.Fecha_alta], T1.[Articulos.Fecha_ba" +
                    "ja], T1.[Articulos.Fecha_act_tarifa1], T1.[Articulos.Fecha_act_tarifa2], T1.[Articul" +
                    "os.Fecha_act_tarifa3], T1.[Articulos.Fecha_act_tarifa4], T1.[Articulos.Fecha_act_tari" +
                    "fa5], T1.[Articulos.Fecha_act_tarifa6], T1.[Articulos.Fecha_act_tarifa7], T1.[Articul" +
                    "os.Fecha_act_tarifa8], T1.[Articulos.Fecha_act_tarifa9], T1.[Articulos.Fecha_act_tari" +
                    "fa10], T1.Articulos_Tags, T1.[Articulos.Aux_codigo], T1.[Articulos.Cantidad_por_bulto" +
                    "], T1.[Articulos.Peso_teorico], T1.[Articulos.Porcent_tolerancia_min_inferior], T1.[" +
                    "Articulos.Tara_teorica], T1.[Articulos.Peso_minimo], T1.[Articulos.Fk_articulo_tipo]," +
                    " T1.Articulos_Altura, T1.Articulos_Longitud, T1.Articulos_Anchura, T1.Articulos_Diame" +
                    "tro, T1.[Articulos.Peso_neto], T1.[Articulos.Peso_bruto], T1.[Articulos.Fk_envase], " +
                    "T1.Articulos_Capacidad, T1.[Articulos.Art_sello_do], T1.[Articulos.Fk_do], T1.[Articu" +
                    "los.Seleccion_lotes_prod], T1.[Articulos.Opciones_fifo_prod], T1.Articulos_Tipologia" +
                    ", T1.[Articulos.Coste_produccion], T1.[Articulos.Fk_grupo_calibre], T1.[Articulos.Ar" +
                    "ticulo_cosecha], T1.[Articulos.Cte_transformacion], T1.[Articulos.Seleccion_lotes_tpv" +
                    "], T1.[Articulos.Opciones_fifo_tpv], T1.[Articulos.Estoc_minimo], T1.[Articulos.Estoc" +
                    "_maximo], T1.[Articulos.Fk_proveedor_habitual], T1.[Articulos.Provisionamiento_habit" +
                    "ual], T1.[Articulos.Fk_centro_habitual], T1.[Articulos.Fk_grupo_dto_ventas], T1.[Art" +
                    "iculos.Fk_grupo_dto_compras], T1.Articulos_Sansa, T1.Articulos_Notas, T1.[Articulos." +
                    "Notas_internas], T1.Articulos_Redondeo, T1.[Articulos.Tarifa1_compra], T1.[Articulos." +
                    "Tarifa2_compra], T1.[Articulos.Fk_articulo_agrupacion], T1.[Articulos.Tipo_articulo_l" +
                    "ibros], T1.[Articulos.Perm_modif_desc_docs], T1.[Articulos.Articulo_libros], T1.[Arti" +
                    "culos.Codigo_secundario], T1.[Articulos.Seleccion_lotes_compras], T1.[Articulos.Lote" +
                    "_por_defecto_compras], T1.[Articulos.Tipo_recuperacion_precio], T1.[Articulos.Fk_cc_e" +
                    "xistencias], T1.[Articulos.Fk_cc_var_existencias], T1.[Articulos.Fk_cc_activo], T1.[A" +
                    "rticulos.Fk_cc_amort_acumulada], T1.[Articulos.Fk_cc_deterioro], T1.[Articulos.Fk_den" +
                    "om_origen_variedad], T1.[Articulos.Articulo_deposito], T1.[Articulos.Grado_alcoholico" +
                    "], T1.[Articulos.Fk_color], T1.[Articulos.Dias_cobertura_estoc_max], T1.[Articulos.Sis" +
                    "tema_Control_Lotes], T1.[Articulos.Tipo_estoc], T1.[Articulos.Fk_unidad_dosis], T1.Art" +
                    "iculos_Dosis, T1.[Articulos.Fk_codigo_arancelario], T1.[Articulos.Clasificacion_coste" +
                    "], T1.[Articulos.Entrada_web], T1.[Articulos.Color_referencia], T1.[Articulos.Tipo_fo" +
                    "rmato], T1.[Articulos.No_cantidad_en_estadisticas], T1.[Articulos.Numero_decimales], T" +
                    "1.[Articulos.Fecha_ultimo_precio], T1.[Articulos.Ultimo_precio], T1.Articulos_Usuario, " +
                    "T1.[Articulos.Fecha_modificacion], T1.[Articulos.Cajas_por_palet], T1.[Articulos.Tipo" +
                    "_recuperacion_precio_ventas], T1.[Articulos.Codigo_CN], T1.[Articulos.Epigrafe_IIEE], " +
                    "T1.[Articulos.Subepigrafe_clave_IIEE], T1.[Articulos.Dias_caducidad], T1.[Articulos.D" +
                    "ias_consumo_preferente], T1.[Articulos.No_reservar_lotes_ped], T1.[Articulos.Clasifica" +
                    "cion_ECO], T1.[Articulos.Control_pesos], T1.[Articulos.Fk_marca], T1.[Articulos.Contro" +
                    "l_añada_entrada_obligatoria], T1.[Articulos.Desviacion_estandard_control_pesos], T1.[A" +
                    "rticulos.Peso_bruto_minimo], T1.[Articulos.Peso_bruto_maximo], T1.[Articulos.Producto_" +
                    "supervisor], T1.[Articulos.Variedad_cava], T1.[Articulos.Fk_libro_entrada_compras], T1" +
                    ".[Articulos.Fk_libro_salida_en_ventas], T1.[Articulos.No_sumar_cantidades_en_copages]" +
                    ", T1.[Articulos.Pc_mermas_ops], T1.[Articulos.No_imprimir_caducidad_docs], T1.[Articul" +
                    "os.Pedidos_web], T1.[Articulos.No_incluir_pesos_listados], T1.[Articulos.Coste_minimo" +
                    "], T1.[Articulos.Coste_maximo], T1.[Articulos.Articulo_tiene_composicion], T1.[Articul" +
                    "os.Fk_libro_habitual], T1.[Articulos.Fk_categoria_libro_habitual], T1.[Articulos.Fk_a" +
                    "rt_agrup_autoconsumo], T1.[Articulos.Fk_grupo_iva_autoconsumo], T1.[Articulos.Tipo_re" +
                    "cuperacion_precio_inv], T1.[Articulos.No_incluir_en_cuadro_necesidades], T1.[Articulos" +
                    ".Fk_unidad_c_neta_corregida], T1.[Articulos.Precio_autoconsumo_1], T1.[Articulos.Preci" +
                    "o_autoconsumo_excedido_1], T1.[Articulos.Precio_autoconsumo_2], T1.[Articulos.Precio_a" +
                    "utoconsumo_excedido_2], T1.[Articulos.Precio_kit_es_desglose_fijo], T1.[Articulos.Descr" +
                    "ipcion_caja], T1.[Articulos.Regularizacion_maxima], T1.[Articulos.Decimales_pvp], T1.[" +
                    "Articulos.Tipo_control_pesos_generar], T1.[Articulos.Imprimir_lote_fac_simpl], T1.Arti" +
                    "culos_Safata, T1.[Articulos.Safata_no_control_e], T1.[Articulos.Fk_articulo_referencia" +
                    "_coste], T1.[Articulos.Silicie_clave_producto], T1.[Articulos.Silicie_epigrafe_product" +
                    "o], T1.[Articulos.Margen_compra_tarifa1], T1.[Articulos.Margen_compra_tarifa2], T1.[Art" +
                    "iculos.Margen_compra_tarifa3], T1.[Articulos.Margen_compra_tarifa4], T1.[Articulos.Mar" +
                    "gen_compra_tarifa5], T1.[Articulos.Margen_compra_tarifa6], T1.[Articulos.Margen_compra" +
                    "_tarifa7], T1.[Articulos.Margen_compra_tarifa8], T1.[Articulos.Margen_compra_tarifa9], " +
                    "T1.[Articulos.Margen_compra_tarifa10], T1.[Articulos.Margen_absoluto1], T1.[Articulos.M" +
                    "argen_absoluto2], T1.[Articulos.Margen_absoluto3], T1.[Articulos.Margen_absoluto4], T1" +
                    ".[Articulos.Margen_absoluto5], T1.[Articulos.Margen_absoluto6], T1.[Articulos.Margen_a" +
                    "bsoluto7], T1.[Articulos.Margen_absoluto8], T1.[Articulos.Margen_absoluto9], T1.[Articu" +
                    "los.Margen_absoluto10], T1.[Articulos.Fecha_act_tarifa11], T1.[Articulos.Fecha_act_tari" +
                    "fa12], T1.[Articulos.Fecha_act_tarifa13], T1.[Articulos.Fecha_act_tarifa14], T1.[Articu" +
                    "los.Fecha_act_tarifa15], T1.[Articulos.Fecha_act_tarifa16], T1.[Articulos.Fecha_act_tar" +
                    "ifa17], T1.[Articulos.Fecha_act_tarifa18], T1.[Articulos.Fecha_act_tarifa19], T1.[Artic" +
                    "ulos.Fecha_act_tarifa20], T1.[Articulos.Margen_compra_tarifa11], T1.[Articulos.Margen_c" +
                    "ompra_tarifa12], T1.[Articulos.Margen_compra_tarifa13], T1.[Articulos.Margen_compra_tar" +
                    "ifa14], T1.[Articulos.Margen_compra_tarifa15], T1.[Articulos.Margen_compra_tarifa16], T1" +
                    ".[Articulos.Margen_compra_tarifa17], T1.[Articulos.Margen_compra_tarifa18], T1.[Articul" +
                    "os.Margen_compra_tarifa19], T1.[Articulos.Margen_compra_tarifa20], T1.[Articulos.Margen" +
                    "_absoluto11], T1.[Articulos.Margen_absoluto12], T1.[Articulos.Margen_absoluto13], T1.[A" +
                    "rticulos.Margen_absoluto14], T1.[Articulos.Margen_absoluto15], T1.[Articulos.Margen_abs" +
                    "oluto16], T1.[Articulos.Margen_absoluto17], T1.[Articulos.Margen_absoluto18], T1.[Articu" +
                    "los.Margen_absoluto19], T1.[Articulos.Margen_absoluto20], T1.Articulos_Tarifa11, T1.Arti" +
                    "culos_Tarifa12, T1.Articulos_Tarifa13, T1.Articulos_Tarifa14, T1.Articulos_Tarifa15, T1" +
                    ".Articulos_Tarifa16, T1.Articulos_Tarifa17, T1.Articulos_Tarifa18, T1.Articulos_Tarifa19" +
                    ", T1.Articulos_Tarifa20, T1.[Articulos.disponible_est_repre], T1.[Articulos.Pedidos_tien" +
                    "da_online], T1.[Articulos.Codigo_muestra_bascula], T1.[Articulos.Formato_fruta_seca], T1" +
                    ".[Articulos.Fk_art_agrup_calc_primas], T1.[Articulos.no_calcular_rend_copage], T1.[Articu" +
                    "los.Fk_grupo_comisiones_ventas], T1.[Articulos.Fk_grupo_comisiones_compras], T1.[Articul" +
                    "os.Unidades_optimas_produccion], T1.[Articulos.Asignar_precio_cosecha_segun_plant_preci" +
                    "o], T1.[Articulos.No_incluir_alb_fac_compra_OE], T1.[Articulos.Emcs_epigrafe], T1.[Artic" +
                    "ulos.Emcs_codigo_nc], T1.[Articulos.Emcs_desc_comercial], T1.[Articulos.Emcs_categoria" +
                    "_vino], T1.[Articulos.Emcs_emp_externo_tipo_emb], T1.[Articulos.Emcs_emp_interno_tipo" +
                    "_emb], T1.[Articulos.Emcs_emp_externo_tipo_emb_exp], T1.[Articulos.Emcs_codigo_fiscal_" +
                    "producto_exp], T1.[Articulos.Emcs_codigo_nc_exp], T1.[Articulos.Emcs_zona_vinicola], T" +
                    "1.[Articulos.Emcs_operacion_vino_1], T1.[Articulos.No_enviar_rvc], T1.[Articulos.Fk_sec" +
                    "cion_obligada], T1.[Articulos.No_imprimir_cant_precios_componentes], T1.[Articulos.No_i" +
                    "mprimir_componentes], T1.[Articulos.Tipo_palet_edi], T1.Articulos_WebPuestasDisposicion" +
                    ", T1.[Articulos.No_incluir_en_calculo_horas_crm], T1.[Articulos.Es_articulo_merma], T1.[" +
                    "Articulos.Reto_formulado], T1.[Articulos.Reto_fecha_cancelacion], T1.[Articulos.Reto_fec" +
                    "ha_limite_venta], T1.[Articulos.Reto_fecha_limite_almacenamiento], T1.[Articulos.Reto_n" +
                    "ombre_oficial], T1.[Articulos.Reto_titular], T1.[Articulos.Cerrar_op_sin_lote], T1.[Arti" +
                    "culos.Habilitado_cuaderno_carga], T1.[Articulos.Marcador_emcs_obligatorio], T1.[Articul" +
                    "os.No_anotar_en_libros], T1.[Articulos.Fk_cliente_habitual], T1.[Articulos.No_mostrar_a" +
                    "ñada_en_docs], T1.[Articulos.Dias_bloqueo_utilizacion], T1.[Articulos.Fk_serie_copage_d" +
                    "esde_cosechas], T1.[Articulos.Tipo_mosto], T1.[Articulos.Clasif_calidad], T1.[Articulos" +
                    ".No_act_tarifas_fenrinex], T1.[Articulos.Tarifa1_anterior], T1.[Articulos.Tarifa2_ante" +
                    "rior], T1.[Articulos.Tarifa3_anterior], T1.[Articulos.Tarifa4_anterior], T1.[Articulos.T" +
                    "arifa5_anterior], T1.[Articulos.Tarifa6_anterior], T1.[Articulos.Tarifa7_anterior], T1.[" +
                    "Articulos.Tarifa8_anterior], T1.[Articulos.Tarifa9_anterior], T1.[Articulos.Tarifa10_ant" +
                    "erior], T1.[Articulos.Tarifa11_anterior], T1.[Articulos.Tarifa12_anterior], T1.[Articulo" +
                    "s.Tarifa13_anterior], T1.[Articulos.Tarifa14_anterior], T1.[Articulos.Tarifa15_anterio" +
                    "r], T1.[Articulos.Tarifa16_anterior], T1.[Articulos.Tarifa17_anterior], T1.[Articulos.Ta" +
                    "rifa18_anterior], T1.[Articulos.Tarifa19_anterior], T1.[Articulos.Tarifa20_anterior], T" +
                    "1.[Articulos.Tarifa1_compra_anterior], T1.[Articulos.Tarifa2_compra_anterior], T1.[Arti" +
                    "culos.Reto_denominacion_comun], T1.[Articulos.Fk_serie_ped_venta], T1.[Articulos.Porcen" +
                    "t_desviacion_prod], T1.[Articulos.Control_añada_variedad_compras], T1.[Articulos.Ruta_" +
                    "hc], T1.[Articulos.No_incluir_packing_list], T1.[Articulos.Nombre_etiqueta_caja], T1.[A" +
                    "rticulos.Nombre_etiqueta_palet], T1.[Articulos.Recoger_peso_bascula], T1.[Articulos.Nom" +
                    "bre_etiqueta_caja_clarisoft], T1.[Articulos.Nombre_etiqueta_palet_clarisoft], T1.[Artic" +
                    "ulos.Desc_tipo_prod_etiq_caja], T1.[Articulos.Ocultar_carga_componentes_intranet])\r\n");
            // The outer query reads from one derived table, T1, and not from the entity set
            // directly. The inner SELECT fixes the alias names that the constructor arguments
            // above refer to. The final fragment closes T1 with the matching parenthesis. Adding
            // or renaming a column therefore means changing both the argument list and this inner
            // projection, so that the two stay in step.
            builder.Append("    FROM (\r\n");
            // The outer query reads inner columns by name, so the order of this projection does
            // not decide which value reaches which argument. T1.Articulos_Tarifa1 finds its value
            // wherever that alias appears here. The lines follow the same order as the constructor
            // arguments, so an omitted or extra column shows up when both lists are walked side by
            // side.
            builder.Append("        SELECT \r\n");
            // Each line copies one property of the entity T under a new name. For example,
            // T.Codigo becomes Articulos_Codigo here, and the outer query reads it back as
            // T1.Articulos_Codigo for the first constructor argument. If only one side is renamed,
            // the outer reference names a column the subquery does not produce, and the text is
            // rejected when the query is parsed.
            builder.Append("            T.Codigo AS Articulos_Codigo, \r\n");
            builder.Append("            T.Descripcion AS Articulos_Descripcion, \r\n");
            // From here on most aliases are bracketed and contain a dot, as in
            // [Articulos.Tipo_seccion]. The brackets make the dot part of the identifier rather
            // than a path separator. The outer query must use the same bracketed form,
            // T1.[Articulos.Tipo_seccion], to address the column, or the reference will not
            // resolve.
            builder.Append("            T.Tipo_seccion AS [Articulos.Tipo_seccion], \r\n");
            builder.Append("            T.Grupo_iva_recibido AS [Articulos.Grupo_iva_recibido], \r\n");
            builder.Append("            T.Grupo_iva_emitido AS [Articulos.Grupo_iva_emitido], \r\n");
            // Bloqueo switches back to the underscore alias form, Articulos_Bloqueo. Whichever
            // form a column uses, its alias here and its reference in the outer list must agree.
            // Here that reference is the sixth constructor argument, T1.Articulos_Bloqueo. A
            // column cannot move from one form to the other unless both places change together.
            builder.Append("            T.Bloqueo AS Articulos_Bloqueo, \r\n");
            builder.Append("            T.Articulo_kit AS [Articulos.Articulo_kit], \r\n");
            builder.Append("            T.Precio_suma_desglose AS [Articulos.Precio_suma_desglose], \r\n");
            // Sales tariffs 1 to 10 are copied as a run of ten consecutive columns, which feed
            // constructor arguments 9 to 18. Tariffs 11 to 20 are not next to them. They come much
            // further down, after the second runs of dates and margins, so a search for a given
            // tariff number may need to look in two places.
            builder.Append("            T.Tarifa1 AS Articulos_Tarifa1, \r\n");
            builder.Append("            T.Tarifa2 AS Articulos_Tarifa2, \r\n");
            builder.Append("            T.Tarifa3 AS Articulos_Tarifa3, \r\n");
            builder.Append("            T.Tarifa4 AS Articulos_Tarifa4, \r\n");
            builder.Append("            T.Tarifa5 AS Articulos_Tarifa5, \r\n");
            builder.Append("            T.Tarifa6 AS Articulos_Tarifa6, \r\n");
            builder.Append("            T.Tarifa7 AS Articulos_Tarifa7, \r\n");
            builder.Append("            T.Tarifa8 AS Articulos_Tarifa8, \r\n");
            builder.Append("            T.Tarifa9 AS Articulos_Tarifa9, \r\n");
            builder.Append("            T.Tarifa10 AS Articulos_Tarifa10, \r\n");
            // Seleccion_lotes and Opciones_fifo start a pattern that comes back with suffixes:
            // both again with _prod and with _tpv, and Seleccion_lotes once more with _compras.
            // Each variant is a separate column with its own alias and argument, so editing one
            // leaves the others untouched.
            builder.Append("            T.Seleccion_lotes AS [Articulos.Seleccion_lotes], \r\n");
            builder.Append("            T.Opciones_fifo AS [Articulos.Opciones_fifo], \r\n");
            builder.Append("            T.Descripcion_abreviada AS [Articulos.Descripcion_abreviada], \r\n");
            builder.Append("            T.Fk_cuenta_compras AS [Articulos.Fk_cuenta_compras], \r\n");
            builder.Append("            T.Fk_cuenta_ventas AS [Articulos.Fk_cuenta_ventas], \r\n");
            builder.Append("            T.Fk_almacen_entradas AS [Articulos.Fk_almacen_entradas], \r\n");
            builder.Append("            T.Fk_almacen_salidas AS [Articulos.Fk_almacen_salidas], \r\n");
            builder.Append("            T.Fk_unidad_entrada AS [Articulos.Fk_unidad_entrada], \r\n");
            builder.Append("            T.Fk_unidad_salida AS [Articulos.Fk_unidad_salida], \r\n");
            // This Append gets two literals joined with +. Both are constants, so the compiler
            // joins them into one string, and the break inside Factor_conversion_entrada does not
            // affect the query. When editing such a split name, check the joined text. A stray
            // space or lost character at the seam changes the alias and breaks its match with the
            // outer reference.
            builder.Append("            T.Factor_conversion_entrada AS [Articulos.Factor_conversion_entra" +
                    "da], \r\n");
            builder.Append("            T.Factor_conversion_salida AS [Articulos.Factor_conversion_salid" +
                    "a], \r\n");
            builder.Append("            T.Estado_inventario AS [Articulos.Estado_inventario], \r\n");
            builder.Append("            T.Fito_categoria AS [Articulos.Fito_categoria], \r\n");
            builder.Append("            T.Fito_registro AS [Articulos.Fito_registro], \r\n");
            // Estado uses the underscore alias Articulos_Estado, while Estado_tpv on the next line
            // uses the bracketed form. They are separate columns with separate constructor
            // arguments, so a value read into one never reaches the other.
            builder.Append("            T.Estado AS Articulos_Estado, \r\n");
            builder.Append("            T.Estado_tpv AS [Articulos.Estado_tpv], \r\n");
            builder.Append("            T.Fecha_alta AS [Articulos.Fecha_alta], \r\n");
            builder.Append("            T.Fecha_baja AS [Articulos.Fecha_baja], \r\n");
            // Ten date columns follow, numbered 1 to 10 in step with the sales tariffs. Their
            // counterparts for 11 to 20 come later, after Margen_absoluto10. Each is a separate
            // column: for example, the value for number 3 comes only from T.Fecha_act_tarifa3 and
            // goes only into T1.[Articulos.Fecha_act_tarifa3].
            builder.Append("            T.Fecha_act_tarifa1 AS [Articulos.Fecha_act_tarifa1], \r\n");
            builder.Append("            T.Fecha_act_tarifa2 AS [Articulos.Fecha_act_tarifa2], \r\n");
            builder.Append("            T.Fecha_act_tarifa3 AS [Articulos.Fecha_act_tarifa3], \r\n");
            builder.Append("            T.Fecha_act_tarifa4 AS [Articulos.Fecha_act_tarifa4], \r\n");
            builder.Append("            T.Fecha_act_tarifa5 AS [Articulos.Fecha_act_tarifa5], \r\n");
            builder.Append("            T.Fecha_act_tarifa6 AS [Articulos.Fecha_act_tarifa6], \r\n");
            builder.Append("            T.Fecha_act_tarifa7 AS [Articulos.Fecha_act_tarifa7], \r\n");
            builder.Append("            T.Fecha_act_tarifa8 AS [Articulos.Fecha_act_tarifa8], \r\n");
            builder.Append("            T.Fecha_act_tarifa9 AS [Articulos.Fecha_act_tarifa9], \r\n");
            builder.Append("            T.Fecha_act_tarifa10 AS [Articulos.Fecha_act_tarifa10], \r\n");
            builder.Append("            T.Tags AS Articulos_Tags, \r\n");
            builder.Append("            T.Aux_codigo AS [Articulos.Aux_codigo], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [Articulos.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Peso_teorico AS [Articulos.Peso_teorico], \r\n");
            builder.Append("            T.Porcent_tolerancia_min_inferior AS [Articulos.Porcent_tolerancia" +
                    "_min_inferior], \r\n");
            builder.Append("            T.Tara_teorica AS [Articulos.Tara_teorica], \r\n");
            builder.Append("            T.Peso_minimo AS [Articulos.Peso_minimo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [Articulos.Fk_articulo_tipo], \r\n");
            // Altura, Longitud, Anchura and Diametro use the underscore alias form, while the
            // nearby Peso_neto and Peso_bruto use the bracketed form. Each alias is matched only
            // by its own outer reference, so the two styles can sit side by side without conflict.
            builder.Append("            T.Altura AS Articulos_Altura, \r\n");
            builder.Append("            T.Longitud AS Articulos_Longitud, \r\n");
            builder.Append("            T.Anchura AS Articulos_Anchura, \r\n");
            builder.Append("            T.Diametro AS Articulos_Diametro, \r\n");
            builder.Append("            T.Peso_neto AS [Articulos.Peso_neto], \r\n");
            builder.Append("            T.Peso_bruto AS [Articulos.Peso_bruto], \r\n");
            builder.Append("            T.Fk_envase AS [Articulos.Fk_envase], \r\n");
            builder.Append("            T.Capacidad AS Articulos_Capacidad, \r\n");
            builder.Append("            T.Art_sello_do AS [Articulos.Art_sello_do], \r\n");
            builder.Append("            T.Fk_do AS [Articulos.Fk_do], \r\n");
            builder.Append("            T.Seleccion_lotes_prod AS [Articulos.Seleccion_lotes_prod], \r\n");
            builder.Append("            T.Opciones_fifo_prod AS [Articulos.Opciones_fifo_prod], \r\n");
            builder.Append("            T.Tipologia AS Articulos_Tipologia, \r\n");
            builder.Append("            T.Coste_produccion AS [Articulos.Coste_produccion], \r\n");
            builder.Append("            T.Fk_grupo_calibre AS [Articulos.Fk_grupo_calibre], \r\n");
            builder.Append("            T.Articulo_cosecha AS [Articulos.Articulo_cosecha], \r\n");
            builder.Append("            T.Cte_transformacion AS [Articulos.Cte_transformacion], \r\n");
            builder.Append("            T.Seleccion_lotes_tpv AS [Articulos.Seleccion_lotes_tpv], \r\n");
            builder.Append("            T.Opciones_fifo_tpv AS [Articulos.Opciones_fifo_tpv], \r\n");
            // Estoc_minimo and Estoc_maximo are two separate columns copied as stored. The query
            // sets no relation between them; a row whose minimum exceeds its maximum passes
            // through unchanged.
            builder.Append("            T.Estoc_minimo AS [Articulos.Estoc_minimo], \r\n");
            builder.Append("            T.Estoc_maximo AS [Articulos.Estoc_maximo], \r\n");
            builder.Append("            T.Fk_proveedor_habitual AS [Articulos.Fk_proveedor_habitual], \r\n");
            builder.Append("            T.Provisionamiento_habitual AS [Articulos.Provisionamiento_habit" +
                    "ual], \r\n");
            builder.Append("            T.Fk_centro_habitual AS [Articulos.Fk_centro_habitual], \r\n");
            builder.Append("            T.Fk_grupo_dto_ventas AS [Articulos.Fk_grupo_dto_ventas], \r\n");
            builder.Append("            T.Fk_grupo_dto_compras AS [Articulos.Fk_grupo_dto_compras], \r\n");
            builder.Append("            T.Sansa AS Articulos_Sansa, \r\n");
            builder.Append("            T.Notas AS Articulos_Notas, \r\n");
            builder.Append("            T.Notas_internas AS [Articulos.Notas_internas], \r\n");
            builder.Append("            T.Redondeo AS Articulos_Redondeo, \r\n");
            // There are only two purchase tariff columns, Tarifa1_compra and Tarifa2_compra,
            // against twenty sales tariffs. Later, Tarifa1_compra_anterior and
            // Tarifa2_compra_anterior mirror exactly these two, so a third purchase tariff would
            // need a column in both places.
            builder.Append("            T.Tarifa1_compra AS [Articulos.Tarifa1_compra], \r\n");
            builder.Append("            T.Tarifa2_compra AS [Articulos.Tarifa2_compra], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [Articulos.Fk_articulo_agrupacion], " +
                    "\r\n");
            builder.Append("            T.Tipo_articulo_libros AS [Articulos.Tipo_articulo_libros], \r\n");
            builder.Append("            T.Perm_modif_desc_docs AS [Articulos.Perm_modif_desc_docs], \r\n");
            builder.Append("            T.Articulo_libros AS [Articulos.Articulo_libros], \r\n");
            builder.Append("            T.Codigo_secundario AS [Articulos.Codigo_secundario], \r\n");
            builder.Append("            T.Seleccion_lotes_compras AS [Articulos.Seleccion_lotes_compras]" +
                    ", \r\n");
            builder.Append("            T.Lote_por_defecto_compras AS [Articulos.Lote_por_defecto_compra" +
                    "s], \r\n");
            builder.Append("            T.Tipo_recuperacion_precio AS [Articulos.Tipo_recuperacion_preci" +
                    "o], \r\n");
            builder.Append("            T.Fk_cc_existencias AS [Articulos.Fk_cc_existencias], \r\n");
            builder.Append("            T.Fk_cc_var_existencias AS [Articulos.Fk_cc_var_existencias], \r\n");
            builder.Append("            T.Fk_cc_activo AS [Articulos.Fk_cc_activo], \r\n");
            builder.Append("            T.Fk_cc_amort_acumulada AS [Articulos.Fk_cc_amort_acumulada], \r\n");
            builder.Append("            T.Fk_cc_deterioro AS [Articulos.Fk_cc_deterioro], \r\n");
            builder.Append("            T.Fk_denom_origen_variedad AS [Articulos.Fk_denom_origen_varieda" +
                    "d], \r\n");
            builder.Append("            T.Articulo_deposito AS [Articulos.Articulo_deposito], \r\n");
            builder.Append("            T.Grado_alcoholico AS [Articulos.Grado_alcoholico], \r\n");
            builder.Append("            T.Fk_color AS [Articulos.Fk_color], \r\n");
            builder.Append("            T.Dias_cobertura_estoc_max AS [Articulos.Dias_cobertura_estoc_ma" +
                    "x], \r\n");
            // Sistema_Control_Lotes keeps its mixed capitals in both the property reference and
            // the alias, and the outer list uses the same spelling. Copy the name exactly when you
            // move or duplicate this line.
            builder.Append("            T.Sistema_Control_Lotes AS [Articulos.Sistema_Control_Lotes], \r\n");
            builder.Append("            T.Tipo_estoc AS [Articulos.Tipo_estoc], \r\n");
            builder.Append("            T.Fk_unidad_dosis AS [Articulos.Fk_unidad_dosis], \r\n");
            builder.Append("            T.Dosis AS Articulos_Dosis, \r\n");
            builder.Append("            T.Fk_codigo_arancelario AS [Articulos.Fk_codigo_arancelario], \r\n");
            builder.Append("            T.Clasificacion_coste AS [Articulos.Clasificacion_coste], \r\n");
            builder.Append("            T.Entrada_web AS [Articulos.Entrada_web], \r\n");
            builder.Append("            T.Color_referencia AS [Articulos.Color_referencia], \r\n");
            builder.Append("            T.Tipo_formato AS [Articulos.Tipo_formato], \r\n");
            builder.Append("            T.No_cantidad_en_estadisticas AS [Articulos.No_cantidad_en_estad" +
                    "isticas], \r\n");
            builder.Append("            T.Numero_decimales AS [Articulos.Numero_decimales], \r\n");
            builder.Append("            T.Fecha_ultimo_precio AS [Articulos.Fecha_ultimo_precio], \r\n");
            builder.Append("            T.Ultimo_precio AS [Articulos.Ultimo_precio], \r\n");
            builder.Append("            T.Usuario AS Articulos_Usuario, \r\n");
            builder.Append("            T.Fecha_modificacion AS [Articulos.Fecha_modificacion], \r\n");
            builder.Append("            T.Cajas_por_palet AS [Articulos.Cajas_por_palet], \r\n");
            builder.Append("            T.Tipo_recuperacion_precio_ventas AS [Articulos.Tipo_recuperacion" +
                    "_precio_ventas], \r\n");
            builder.Append("            T.Codigo_CN AS [Articulos.Codigo_CN], \r\n");
            builder.Append("            T.Epigrafe_IIEE AS [Articulos.Epigrafe_IIEE], \r\n");
            builder.Append("            T.Subepigrafe_clave_IIEE AS [Articulos.Subepigrafe_clave_IIEE], \r\n");
            builder.Append("            T.Dias_caducidad AS [Articulos.Dias_caducidad], \r\n");
            builder.Append("            T.Dias_consumo_preferente AS [Articulos.Dias_consumo_preferente], \r\n");
            builder.Append("            T.No_reservar_lotes_ped AS [Articulos.No_reservar_lotes_ped], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [Articulos.Clasificacion_ECO], \r\n");
            builder.Append("            T.Control_pesos AS [Articulos.Control_pesos], \r\n");
            builder.Append("            T.Fk_marca AS [Articulos.Fk_marca], \r\n");
            // The source property name is bracketed here, not only the alias, so Entity SQL reads
            // it as one escaped identifier whatever letters it holds. Keep the brackets when
            // copying this line. The two other names containing ñ further down,
            // No_mostrar_añada_en_docs and Control_añada_variedad_compras, are written the same
            // way.
            builder.Append("            T.[Control_añada_entrada_obligatoria] AS [Articulos.Control_añada" +
                    "_entrada_obligatoria], \r\n");
            builder.Append("            T.Desviacion_estandard_control_pesos AS [Articulos.Desviacion_est" +
                    "andard_control_pesos], \r\n");
            builder.Append("            T.Peso_bruto_minimo AS [Articulos.Peso_bruto_minimo], \r\n");
            builder.Append("            T.Peso_bruto_maximo AS [Articulos.Peso_bruto_maximo], \r\n");
            builder.Append("            T.Producto_supervisor AS [Articulos.Producto_supervisor], \r\n");
            builder.Append("            T.Variedad_cava AS [Articulos.Variedad_cava], \r\n");
            builder.Append("            T.Fk_libro_entrada_compras AS [Articulos.Fk_libro_entrada_compras" +
                    "], \r\n");
            builder.Append("            T.Fk_libro_salida_en_ventas AS [Articulos.Fk_libro_salida_en_vent" +
                    "as], \r\n");
            builder.Append("            T.No_sumar_cantidades_en_copages AS [Articulos.No_sumar_cantidade" +
                    "s_en_copages], \r\n");
            builder.Append("            T.Pc_mermas_ops AS [Articulos.Pc_mermas_ops], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [Articulos.No_imprimir_caducidad" +
                    "_docs], \r\n");
            builder.Append("            T.Pedidos_web AS [Articulos.Pedidos_web], \r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [Articulos.No_incluir_pesos_lista" +
                    "dos], \r\n");
            builder.Append("            T.Coste_minimo AS [Articulos.Coste_minimo], \r\n");
            builder.Append("            T.Coste_maximo AS [Articulos.Coste_maximo], \r\n");
            builder.Append("            T.Articulo_tiene_composicion AS [Articulos.Articulo_tiene_compos" +
                    "icion], \r\n");
            builder.Append("            T.Fk_libro_habitual AS [Articulos.Fk_libro_habitual], \r\n");
            builder.Append("            T.Fk_categoria_libro_habitual AS [Articulos.Fk_categoria_libro_ha" +
                    "bitual], \r\n");
            builder.Append("            T.Fk_art_agrup_autoconsumo AS [Articulos.Fk_art_agrup_autoconsumo" +
                    "], \r\n");
            builder.Append("            T.Fk_grupo_iva_autoconsumo AS [Articulos.Fk_grupo_iva_autoconsumo" +
                    "], \r\n");
            builder.Append("            T.Tipo_recuperacion_precio_inv AS [Articulos.Tipo_recuperacion_pr" +
                    "ecio_inv], \r\n");
            builder.Append("            T.No_incluir_en_cuadro_necesidades AS [Articulos.No_incluir_en_cu" +
                    "adro_necesidades], \r\n");
            builder.Append("            T.Fk_unidad_c_neta_corregida AS [Articulos.Fk_unidad_c_neta_corre" +
                    "gida], \r\n");
            // The Precio_autoconsumo columns come as two numbered pairs, each followed by its
            // excedido variant: _1, excedido_1, _2, excedido_2. The order is interleaved rather
            // than grouped by kind, and the constructor arguments follow the same interleaving.
            builder.Append("            T.Precio_autoconsumo_1 AS [Articulos.Precio_autoconsumo_1], \r\n");
            builder.Append("            T.Precio_autoconsumo_excedido_1 AS [Articulos.Precio_autoconsumo_e" +
                    "xcedido_1], \r\n");
            builder.Append("            T.Precio_autoconsumo_2 AS [Articulos.Precio_autoconsumo_2], \r\n");
            builder.Append("            T.Precio_autoconsumo_excedido_2 AS [Articulos.Precio_autoconsumo_e" +
                    "xcedido_2], \r\n");
            builder.Append("            T.Precio_kit_es_desglose_fijo AS [Articulos.Precio_kit_es_desglose" +
                    "_fijo], \r\n");
            builder.Append("            T.Descripcion_caja AS [Articulos.Descripcion_caja], \r\n");
            builder.Append("            T.Regularizacion_maxima AS [Articulos.Regularizacion_maxima], \r\n");
            builder.Append("            T.Decimales_pvp AS [Articulos.Decimales_pvp], \r\n");
            builder.Append("            T.Tipo_control_pesos_generar AS [Articulos.Tipo_control_pesos_gen" +
                    "erar], \r\n");
            builder.Append("            T.Imprimir_lote_fac_simpl AS [Articulos.Imprimir_lote_fac_simpl], " +
                    "\r\n");
            builder.Append("            T.Safata AS Articulos_Safata, \r\n");
            builder.Append("            T.Safata_no_control_e AS [Articulos.Safata_no_control_e], \r\n");
            builder.Append("            T.Fk_articulo_referencia_coste AS [Articulos.Fk_articulo_referenc" +
                    "ia_coste], \r\n");
            builder.Append("            T.Silicie_clave_producto AS [Articulos.Silicie_clave_producto], \r\n");
            builder.Append("            T.Silicie_epigrafe_producto AS [Articulos.Silicie_epigrafe_produc" +
                    "to], \r\n");
            // Margen_compra_tarifa1 to 10, and then Margen_absoluto1 to 10, form two runs of ten
            // columns numbered like the tariffs. The same two runs appear again for 11 to 20,
            // after Fecha_act_tarifa11 to 20. Number 15, for example, reads Fecha_act_tarifa15,
            // Margen_compra_tarifa15, Margen_absoluto15 and Tarifa15 from four separate lines.
            builder.Append("            T.Margen_compra_tarifa1 AS [Articulos.Margen_compra_tarifa1], \r\n");
            builder.Append("            T.Margen_compra_tarifa2 AS [Articulos.Margen_compra_tarifa2], \r\n");
            builder.Append("            T.Margen_compra_tarifa3 AS [Articulos.Margen_compra_tarifa3], \r\n");
            builder.Append("            T.Margen_compra_tarifa4 AS [Articulos.Margen_compra_tarifa4], \r\n");
            builder.Append("            T.Margen_compra_tarifa5 AS [Articulos.Margen_compra_tarifa5], \r\n");
            builder.Append("            T.Margen_compra_tarifa6 AS [Articulos.Margen_compra_tarifa6], \r\n");
            builder.Append("            T.Margen_compra_tarifa7 AS [Articulos.Margen_compra_tarifa7], \r\n");
            builder.Append("            T.Margen_compra_tarifa8 AS [Articulos.Margen_compra_tarifa8], \r\n");
            builder.Append("            T.Margen_compra_tarifa9 AS [Articulos.Margen_compra_tarifa9], \r\n");
            builder.Append("            T.Margen_compra_tarifa10 AS [Articulos.Margen_compra_tarifa10], " +
                    "\r\n");
            builder.Append("            T.Margen_absoluto1 AS [Articulos.Margen_absoluto1], \r\n");
            builder.Append("            T.Margen_absoluto2 AS [Articulos.Margen_absoluto2], \r\n");
            builder.Append("            T.Margen_absoluto3 AS [Articulos.Margen_absoluto3], \r\n");
            builder.Append("            T.Margen_absoluto4 AS [Articulos.Margen_absoluto4], \r\n");
            builder.Append("            T.Margen_absoluto5 AS [Articulos.Margen_absoluto5], \r\n");
            builder.Append("            T.Margen_absoluto6 AS [Articulos.Margen_absoluto6], \r\n");
            builder.Append("            T.Margen_absoluto7 AS [Articulos.Margen_absoluto7], \r\n");
            builder.Append("            T.Margen_absoluto8 AS [Articulos.Margen_absoluto8], \r\n");
            builder.Append("            T.Margen_absoluto9 AS [Articulos.Margen_absoluto9], \r\n");
            builder.Append("            T.Margen_absoluto10 AS [Articulos.Margen_absoluto10], \r\n");
            // The second half of the numbered tariff columns starts here, in this order: dates 11
            // to 20, purchase margins 11 to 20, absolute margins 11 to 20, then Tarifa11 to
            // Tarifa20. The first half is laid out differently. There, Tarifa1 to 10 come near the
            // top and their dates and margins follow later, with other columns in between.
            builder.Append("            T.Fecha_act_tarifa11 AS [Articulos.Fecha_act_tarifa11], \r\n");
            builder.Append("            T.Fecha_act_tarifa12 AS [Articulos.Fecha_act_tarifa12], \r\n");
            builder.Append("            T.Fecha_act_tarifa13 AS [Articulos.Fecha_act_tarifa13], \r\n");
            builder.Append("            T.Fecha_act_tarifa14 AS [Articulos.Fecha_act_tarifa14], \r\n");
            builder.Append("            T.Fecha_act_tarifa15 AS [Articulos.Fecha_act_tarifa15], \r\n");
            builder.Append("            T.Fecha_act_tarifa16 AS [Articulos.Fecha_act_tarifa16], \r\n");
            builder.Append("            T.Fecha_act_tarifa17 AS [Articulos.Fecha_act_tarifa17], \r\n");
            builder.Append("            T.Fecha_act_tarifa18 AS [Articulos.Fecha_act_tarifa18], \r\n");
            builder.Append("            T.Fecha_act_tarifa19 AS [Articulos.Fecha_act_tarifa19], \r\n");
            builder.Append("            T.Fecha_act_tarifa20 AS [Articulos.Fecha_act_tarifa20], \r\n");
            builder.Append("            T.Margen_compra_tarifa11 AS [Articulos.Margen_compra_tarifa11], \r\n");
            builder.Append("            T.Margen_compra_tarifa12 AS [Articulos.Margen_compra_tarifa12], \r\n");
            builder.Append("            T.Margen_compra_tarifa13 AS [Articulos.Margen_compra_tarifa13], \r\n");
            builder.Append("            T.Margen_compra_tarifa14 AS [Articulos.Margen_compra_tarifa14], \r\n");
            builder.Append("            T.Margen_compra_tarifa15 AS [Articulos.Margen_compra_tarifa15], \r\n");
            builder.Append("            T.Margen_compra_tarifa16 AS [Articulos.Margen_compra_tarifa16], \r\n");
            builder.Append("            T.Margen_compra_tarifa17 AS [Articulos.Margen_compra_tarifa17], \r\n");
            builder.Append("            T.Margen_compra_tarifa18 AS [Articulos.Margen_compra_tarifa18], \r\n");
            builder.Append("            T.Margen_compra_tarifa19 AS [Articulos.Margen_compra_tarifa19], \r\n");
            builder.Append("            T.Margen_compra_tarifa20 AS [Articulos.Margen_compra_tarifa20], \r\n");
            builder.Append("            T.Margen_absoluto11 AS [Articulos.Margen_absoluto11], \r\n");
            builder.Append("            T.Margen_absoluto12 AS [Articulos.Margen_absoluto12], \r\n");
            builder.Append("            T.Margen_absoluto13 AS [Articulos.Margen_absoluto13], \r\n");
            builder.Append("            T.Margen_absoluto14 AS [Articulos.Margen_absoluto14], \r\n");
            builder.Append("            T.Margen_absoluto15 AS [Articulos.Margen_absoluto15], \r\n");
            builder.Append("            T.Margen_absoluto16 AS [Articulos.Margen_absoluto16], \r\n");
            builder.Append("            T.Margen_absoluto17 AS [Articulos.Margen_absoluto17], \r\n");
            builder.Append("            T.Margen_absoluto18 AS [Articulos.Margen_absoluto18], \r\n");
            builder.Append("            T.Margen_absoluto19 AS [Articulos.Margen_absoluto19], \r\n");
            builder.Append("            T.Margen_absoluto20 AS [Articulos.Margen_absoluto20], \r\n");
            // Tarifa11 to Tarifa20 close the numbered runs and use the underscore alias form, like
            // Tarifa1 to Tarifa10. Values are copied unchanged. Nothing here derives a tariff from
            // its margins or dates, so the columns with the same number are read independently of
            // one another.
            builder.Append("            T.Tarifa11 AS Articulos_Tarifa11, \r\n");
            builder.Append("            T.Tarifa12 AS Articulos_Tarifa12, \r\n");
            builder.Append("            T.Tarifa13 AS Articulos_Tarifa13, \r\n");
            builder.Append("            T.Tarifa14 AS Articulos_Tarifa14, \r\n");
            builder.Append("            T.Tarifa15 AS Articulos_Tarifa15, \r\n");
            builder.Append("            T.Tarifa16 AS Articulos_Tarifa16, \r\n");
            builder.Append("            T.Tarifa17 AS Articulos_Tarifa17, \r\n");
            builder.Append("            T.Tarifa18 AS Articulos_Tarifa18, \r\n");
            builder.Append("            T.Tarifa19 AS Articulos_Tarifa19, \r\n");
            builder.Append("            T.Tarifa20 AS Articulos_Tarifa20, \r\n");
            // This name starts with a lowercase letter, as does no_calcular_rend_copage a few
            // lines below. Both the property reference and the alias keep that casing, and so does
            // the outer list, so leave the spelling as written when editing nearby names.
            builder.Append("            T.disponible_est_repre AS [Articulos.disponible_est_repre], \r\n");
            builder.Append("            T.Pedidos_tienda_online AS [Articulos.Pedidos_tienda_online], \r\n");
            builder.Append("            T.Codigo_muestra_bascula AS [Articulos.Codigo_muestra_bascula], \r\n");
            builder.Append("            T.Formato_fruta_seca AS [Articulos.Formato_fruta_seca], \r\n");
            builder.Append("            T.Fk_art_agrup_calc_primas AS [Articulos.Fk_art_agrup_calc_prima" +
                    "s], \r\n");
            builder.Append("            T.no_calcular_rend_copage AS [Articulos.no_calcular_rend_copage]," +
                    " \r\n");
            builder.Append("            T.Fk_grupo_comisiones_ventas AS [Articulos.Fk_grupo_comisiones_ve" +
                    "ntas], \r\n");
            builder.Append("            T.Fk_grupo_comisiones_compras AS [Articulos.Fk_grupo_comisiones_c" +
                    "ompras], \r\n");
            builder.Append("            T.Unidades_optimas_produccion AS [Articulos.Unidades_optimas_prod" +
                    "uccion], \r\n");
            builder.Append("            T.Asignar_precio_cosecha_segun_plant_precio AS [Articulos.Asignar" +
                    "_precio_cosecha_segun_plant_precio], \r\n");
            builder.Append("            T.No_incluir_alb_fac_compra_OE AS [Articulos.No_incluir_alb_fac_c" +
                    "ompra_OE], \r\n");
            // Eleven Emcs_ columns run together here. Three of them carry an _exp suffix.
            // Emcs_codigo_nc and Emcs_emp_externo_tipo_emb also exist without that suffix as
            // separate columns, so editing the plain one leaves its _exp variant unchanged.
            builder.Append("            T.Emcs_epigrafe AS [Articulos.Emcs_epigrafe], \r\n");
            builder.Append("            T.Emcs_codigo_nc AS [Articulos.Emcs_codigo_nc], \r\n");
            builder.Append("            T.Emcs_desc_comercial AS [Articulos.Emcs_desc_comercial], \r\n");
            builder.Append("            T.Emcs_categoria_vino AS [Articulos.Emcs_categoria_vino], \r\n");
            builder.Append("            T.Emcs_emp_externo_tipo_emb AS [Articulos.Emcs_emp_externo_tipo_e" +
                    "mb], \r\n");
            builder.Append("            T.Emcs_emp_interno_tipo_emb AS [Articulos.Emcs_emp_interno_tipo_e" +
                    "mb], \r\n");
            builder.Append("            T.Emcs_emp_externo_tipo_emb_exp AS [Articulos.Emcs_emp_externo_ti" +
                    "po_emb_exp], \r\n");
            builder.Append("            T.Emcs_codigo_fiscal_producto_exp AS [Articulos.Emcs_codigo_fiscal" +
                    "_producto_exp], \r\n");
            builder.Append("            T.Emcs_codigo_nc_exp AS [Articulos.Emcs_codigo_nc_exp], \r\n");
            builder.Append("            T.Emcs_zona_vinicola AS [Articulos.Emcs_zona_vinicola], \r\n");
            builder.Append("            T.Emcs_operacion_vino_1 AS [Articulos.Emcs_operacion_vino_1], \r\n");
            builder.Append("            T.No_enviar_rvc AS [Articulos.No_enviar_rvc], \r\n");
            builder.Append("            T.Fk_seccion_obligada AS [Articulos.Fk_seccion_obligada], \r\n");
            builder.Append("            T.No_imprimir_cant_precios_componentes AS [Articulos.No_imprimir_" +
                    "cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [Articulos.No_imprimir_componentes], " +
                    "\r\n");
            builder.Append("            T.Tipo_palet_edi AS [Articulos.Tipo_palet_edi], \r\n");
            // WebPuestasDisposicion is written in mixed case with no separators, and it uses the
            // underscore alias form. The outer list reads it as
            // T1.Articulos_WebPuestasDisposicion.
            builder.Append("            T.WebPuestasDisposicion AS Articulos_WebPuestasDisposicion, \r\n");
            builder.Append("            T.No_incluir_en_calculo_horas_crm AS [Articulos.No_incluir_en_cal" +
                    "culo_horas_crm], \r\n");
            builder.Append("            T.Es_articulo_merma AS [Articulos.Es_articulo_merma], \r\n");
            // Six Reto_ columns come together here, and a seventh, Reto_denominacion_comun, sits
            // after the *_anterior columns further down. Look in both places when checking all
            // Reto_ fields. The fourth one, Reto_fecha_limite_almacenamiento, is split across two
            // joined literals.
            builder.Append("            T.Reto_formulado AS [Articulos.Reto_formulado], \r\n");
            builder.Append("            T.Reto_fecha_cancelacion AS [Articulos.Reto_fecha_cancelacion], \r\n");
            builder.Append("            T.Reto_fecha_limite_venta AS [Articulos.Reto_fecha_limite_venta], \r\n");
            builder.Append("            T.Reto_fecha_limite_almacenamiento AS [Articulos.Reto_fecha_limite_almac" +
                    "enamiento], \r\n");
            builder.Append("            T.Reto_nombre_oficial AS [Articulos.Reto_nombre_oficial], \r\n");
            builder.Append("            T.Reto_titular AS [Articulos.Reto_titular], \r\n");
            builder.Append("            T.Cerrar_op_sin_lote AS [Articulos.Cerrar_op_sin_lote], \r\n");
            builder.Append("            T.Habilitado_cuaderno_carga AS [Articulos.Habilitado_cuaderno_car" +
                    "ga], \r\n");
            builder.Append("            T.Marcador_emcs_obligatorio AS [Articulos.Marcador_emcs_obligator" +
                    "io], \r\n");
            builder.Append("            T.No_anotar_en_libros AS [Articulos.No_anotar_en_libros], \r\n");
            builder.Append("            T.Fk_cliente_habitual AS [Articulos.Fk_cliente_habitual], \r\n");
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [Articulos.No_mostrar_añada_en_do" +
                    "cs], \r\n");
            builder.Append("            T.Dias_bloqueo_utilizacion AS [Articulos.Dias_bloqueo_utilizacion" +
                    "], \r\n");
            builder.Append("            T.Fk_serie_copage_desde_cosechas AS [Articulos.Fk_serie_copage_de" +
                    "sde_cosechas], \r\n");
            builder.Append("            T.Tipo_mosto AS [Articulos.Tipo_mosto], \r\n");
            builder.Append("            T.Clasif_calidad AS [Articulos.Clasif_calidad], \r\n");
            builder.Append("            T.No_act_tarifas_fenrinex AS [Articulos.No_act_tarifas_coalimen" +
                    "t], \r\n");
            // Twenty Tarifa*_anterior columns follow, one for each sales tariff from 1 to 20 in
            // numeric order. After them come Tarifa1_compra_anterior and Tarifa2_compra_anterior
            // for the two purchase tariffs. The query only copies these values; it does not fill
            // them from the current tariff columns.
            builder.Append("            T.Tarifa1_anterior AS [Articulos.Tarifa1_anterior], \r\n");
            builder.Append("            T.Tarifa2_anterior AS [Articulos.Tarifa2_anterior], \r\n");
            builder.Append("            T.Tarifa3_anterior AS [Articulos.Tarifa3_anterior], \r\n");
            builder.Append("            T.Tarifa4_anterior AS [Articulos.Tarifa4_anterior], \r\n");
            builder.Append("            T.Tarifa5_anterior AS [Articulos.Tarifa5_anterior], \r\n");
            builder.Append("            T.Tarifa6_anterior AS [Articulos.Tarifa6_anterior], \r\n");
            builder.Append("            T.Tarifa7_anterior AS [Articulos.Tarifa7_anterior], \r\n");
            builder.Append("            T.Tarifa8_anterior AS [Articulos.Tarifa8_anterior], \r\n");
            builder.Append("            T.Tarifa9_anterior AS [Articulos.Tarifa9_anterior], \r\n");
            builder.Append("            T.Tarifa10_anterior AS [Articulos.Tarifa10_anterior], \r\n");
            builder.Append("            T.Tarifa11_anterior AS [Articulos.Tarifa11_anterior], \r\n");
            builder.Append("            T.Tarifa12_anterior AS [Articulos.Tarifa12_anterior], \r\n");
            builder.Append("            T.Tarifa13_anterior AS [Articulos.Tarifa13_anterior], \r\n");
            builder.Append("            T.Tarifa14_anterior AS [Articulos.Tarifa14_anterior], \r\n");
            builder.Append("            T.Tarifa15_anterior AS [Articulos.Tarifa15_anterior], \r\n");
            builder.Append("            T.Tarifa16_anterior AS [Articulos.Tarifa16_anterior], \r\n");
            builder.Append("            T.Tarifa17_anterior AS [Articulos.Tarifa17_anterior], \r\n");
            builder.Append("            T.Tarifa18_anterior AS [Articulos.Tarifa18_anterior], \r\n");
            builder.Append("            T.Tarifa19_anterior AS [Articulos.Tarifa19_anterior], \r\n");
            builder.Append("            T.Tarifa20_anterior AS [Articulos.Tarifa20_anterior], \r\n");
            builder.Append("            T.Tarifa1_compra_anterior AS [Articulos.Tarifa1_compra_anterior], " +
                    "\r\n");
            builder.Append("            T.Tarifa2_compra_anterior AS [Articulos.Tarifa2_compra_anterior], " +
                    "\r\n");
            builder.Append("            T.Reto_denominacion_comun AS [Articulos.Reto_denominacion_comun], " +
                    "\r\n");
            builder.Append("            T.Fk_serie_ped_venta AS [Articulos.Fk_serie_ped_venta], \r\n");
            builder.Append("            T.Porcent_desviacion_prod AS [Articulos.Porcent_desviacion_prod], " +
                    "\r\n");
            builder.Append("            T.[Control_añada_variedad_compras] AS [Articulos.Control_añada_v" +
                    "ariedad_compras], \r\n");
            builder.Append("            T.Ruta_hc AS [Articulos.Ruta_hc], \r\n");
            builder.Append("            T.No_incluir_packing_list AS [Articulos.No_incluir_packing_list], " +
                    "\r\n");
            // Nombre_etiqueta_caja and Nombre_etiqueta_palet each have a second variant, with an
            // extra suffix, a few lines below. All four are separate columns. Both lists keep the
            // same caja, palet, Recoger_peso_bascula, caja, palet order.
            builder.Append("            T.Nombre_etiqueta_caja AS [Articulos.Nombre_etiqueta_caja], \r\n");
            builder.Append("            T.Nombre_etiqueta_palet AS [Articulos.Nombre_etiqueta_palet], \r\n");
            builder.Append("            T.Recoger_peso_bascula AS [Articulos.Recoger_peso_bascula], \r\n");
            builder.Append("            T.Nombre_etiqueta_caja_clarisoft AS [Articulos.Nombre_etiqueta_caj" +
                    "a_clarisoft], \r\n");
            builder.Append("            T.Nombre_etiqueta_palet_clarisoft AS [Articulos.Nombre_etiqueta_pa" +
                    "let_clarisoft], \r\n");
            builder.Append("            T.Desc_tipo_prod_etiq_caja AS [Articulos.Desc_tipo_prod_etiq_caja" +
                    "], \r\n");
            // This is the last data column and the last constructor argument. A new column needs a
            // line here with a comma and space at its end, like this one, placed before the _from0
            // line. It also needs a reference at the matching position of the outer argument list.
            builder.Append("            T.Ocultar_carga_componentes_intranet AS [Articulos.Ocultar_carga" +
                    "_componentes_intranet], \r\n");
            // _from0 is a constant True added to every row after all the data columns. It is the
            // only projected item without a trailing comma, which lets the FROM clause follow
            // directly. The outer constructor has no _from0 argument, so the argument count equals
            // the number of data columns alone.
            builder.Append("            True AS _from0\r\n");
            // The query reads the Articulos entity set of the Entities container with no WHERE,
            // JOIN or GROUP BY. T1 therefore holds one row per entity, and the outer query builds
            // one store row from each. An empty entity set gives an empty result, not an error.
            builder.Append("        FROM Entities.Articulos AS T\r\n");
            // This fragment closes the subquery opened by FROM ( and names it T1, the prefix that
            // every constructor argument uses. It has no trailing line break, so the returned
            // query text ends right after T1.
            builder.Append("    ) AS T1");

            // The key is the container-qualified name of the store entity set this view produces,
            // and the value is the full query assembled above. ToString copies the builder's
            // contents into a new string, and the builder is not used again after this point.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos", builder.ToString());
        }
    }
}
