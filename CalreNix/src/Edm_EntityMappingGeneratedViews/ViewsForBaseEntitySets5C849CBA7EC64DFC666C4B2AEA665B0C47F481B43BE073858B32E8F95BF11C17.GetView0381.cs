/*
 * Builds an Entity SQL statement and returns it as a key and text pair. The statement turns each
 * row of the conceptual set Entities.Articulos into a row of the store type
 * SolrelorModel.Store.Articulos. The single method appends a long run of string pieces, and its
 * only state is the local StringBuilder, so the pieces must stay in their present order. The
 * statement has two layers. An inner SELECT reads properties of Entities.Articulos and gives each
 * one an alias, and an outer SELECT VALUE passes those aliases, by position, to the constructor of
 * the store type. The class derives from System.Data.Mapping.EntityViewContainer and is partial,
 * and the method is private, so only members of the same class can call it directly.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns one precompiled Entity SQL query view as a pair: the key is the extent name
        /// "SolrelorModelStoreContainer.Articulos" and the value is the query text. Entity Framework
        /// uses this text in place of the view it would otherwise build from the mapping at
        /// runtime. The text must match the conceptual model and the store schema exactly. If a
        /// column is added, removed, renamed or retyped in either model, this view has to be
        /// generated again from the same mapping, or the mapping check fails when the context is
        /// first used, or rows load into the wrong properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView381()
        {
            // The number passed here is only a starting capacity. A StringBuilder grows on its own
            // when appended text goes past its capacity, so editing the pieces below can never
            // fail because of this value. A capacity close to the final length lets the builder
            // avoid growing and copying its buffer while the many pieces are appended. The length
            // of the returned text comes from the appended pieces alone, not from this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(31667);
            // The text opens with a carriage return, a line feed and indentation, which Entity SQL
            // reads as whitespace. The words after the two dashes are an Entity SQL line comment,
            // and that comment ends at the next \r\n. That line break is what lets the bracketed
            // constructor name after it be parsed as code. If the \r\n after "Constructing
            // Articulos" were removed, the constructor name and its whole argument list would fall
            // inside the comment, and the statement would no longer parse. SELECT VALUE makes each
            // result an instance of the constructed type itself rather than a row that wraps it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [SolrelorModel.Store.Artic");
            // The pieces are cut at a fixed width without regard for syntax, so one identifier is
            // often split between two calls. For example, "Artic" at the end of the piece above
            // and "ulos]" at the start of this one join into "[SolrelorModel.Store.Articulos]".
            // Only the joined text matters. An insertion or deletion has to be worked out on the
            // joined text, and a piece should not be trimmed or rewrapped without checking the
            // calls on either side of it.
            builder.Append("ulos](T1.Articulos_Codigo, T1.Articulos_Descripcion, T1.[Articulos.Tipo_seccion]");
            // Two alias styles appear in the arguments. A property name without an underscore,
            // such as Codigo, gets a plain alias like Articulos_Codigo. A name with an underscore,
            // such as Tipo_seccion, gets a dotted alias like [Articulos.Tipo_seccion]. The dotted
            // form has to stay inside square brackets, because a bare dot would be read as member
            // access on something named Articulos. The style has no effect on the result, as long
            // as the reference here and the AS clause in the inner SELECT spell the alias the same
            // way.
            builder.Append(", T1.[Articulos.Grupo_iva_recibido], T1.[Articulos.Grupo_iva_emitido], T1.Articu");
            builder.Append("los_Bloqueo, T1.[Articulos.Articulo_kit], T1.[Articulos.Precio_suma_desglose], T");
            // The constructor receives its arguments by position, not by name.
            // T1.Articulos_Tarifa1 follows eight earlier values (Codigo through
            // Precio_suma_desglose), so it is the ninth argument and fills the ninth property of
            // the store type. If two arguments of the same type were swapped, the statement would
            // still parse, but each value would be stored in the other column. That is why
            // argument order here must follow the property order of the store type.
            builder.Append("1.Articulos_Tarifa1, T1.Articulos_Tarifa2, T1.Articulos_Tarifa3, T1.Articulos_Ta");
            builder.Append("rifa4, T1.Articulos_Tarifa5, T1.Articulos_Tarifa6, T1.Articulos_Tarifa7, T1.Arti");
            // T1.Articulos_Tarifa9 and T1.Articulos_Tarifa10 are separate properties, not items of
            // a list that could be reached by index. Entity SQL has no way to loop over them, so
            // each numbered property needs its own argument and its own AS clause in the inner
            // SELECT.
            builder.Append("culos_Tarifa8, T1.Articulos_Tarifa9, T1.Articulos_Tarifa10, T1.[Articulos.Selecc");
            builder.Append("ion_lotes], T1.[Articulos.Opciones_fifo], T1.[Articulos.Descripcion_abreviada], ");
            // Values such as T1.[Articulos.Fk_cuenta_compras] are passed through unchanged. The
            // statement contains no join to another set, so the store row receives exactly the
            // scalar held in the conceptual property, and nothing is looked up here to check that
            // the value refers to an existing row.
            builder.Append("T1.[Articulos.Fk_cuenta_compras], T1.[Articulos.Fk_cuenta_ventas], T1.[Articulos");
            builder.Append(".Fk_almacen_entradas], T1.[Articulos.Fk_almacen_salidas], T1.[Articulos.Fk_unida");
            // The pieces split identifiers here as well. "Fk_unida" ends the piece above and
            // "d_entrada]" begins this one, joining into [Articulos.Fk_unidad_entrada]. A search
            // for a column name may fail to find it in this file because the name sits across two
            // string literals.
            builder.Append("d_entrada], T1.[Articulos.Fk_unidad_salida], T1.[Articulos.Factor_conversion_ent");
            builder.Append("rada], T1.[Articulos.Factor_conversion_salida], T1.[Articulos.Estado_inventario]");
            builder.Append(", T1.[Articulos.Fito_categoria], T1.[Articulos.Fito_registro], T1.Articulos_Esta");
            // Date values such as Fecha_alta and Fecha_baja, like every other argument, are passed
            // with no CAST or other expression around them. The conceptual property type must
            // therefore already be the type the store property expects. A null in the source
            // property is passed on as a null, since nothing here replaces or tests it.
            builder.Append("do, T1.[Articulos.Estado_tpv], T1.[Articulos.Fecha_alta], T1.[Articulos.Fecha_ba");
            builder.Append("ja], T1.[Articulos.Fecha_act_tarifa1], T1.[Articulos.Fecha_act_tarifa2], T1.[Art");
            builder.Append("iculos.Fecha_act_tarifa3], T1.[Articulos.Fecha_act_tarifa4], T1.[Articulos.Fecha");
            builder.Append("_act_tarifa5], T1.[Articulos.Fecha_act_tarifa6], T1.[Articulos.Fecha_act_tarifa7");
            builder.Append("], T1.[Articulos.Fecha_act_tarifa8], T1.[Articulos.Fecha_act_tarifa9], T1.[Artic");
            // T1 is the name given to the inner subquery at the end of the text, and each outer
            // argument reads its value through it. Renaming that subquery would mean changing
            // every T1 reference in the argument list as well.
            builder.Append("ulos.Fecha_act_tarifa10], T1.Articulos_Tags, T1.[Articulos.Aux_codigo], T1.[Arti");
            builder.Append("culos.Cantidad_por_bulto], T1.[Articulos.Peso_teorico], T1.[Articulos.Porcent_to");
            builder.Append("lerancia_min_inferior], T1.[Articulos.Tara_teorica], T1.[Articulos.Peso_minimo],");
            builder.Append(" T1.[Articulos.Fk_articulo_tipo], T1.Articulos_Altura, T1.Articulos_Longitud, T1");
            // This piece begins with ".Articulos_Anchura", and the "T1" it belongs to ends the
            // piece above. The qualifier and the alias are joined only by concatenation, so text
            // inserted at that joint would separate them.
            builder.Append(".Articulos_Anchura, T1.Articulos_Diametro, T1.[Articulos.Peso_neto], T1.[Articul");
            builder.Append("os.Peso_bruto], T1.[Articulos.Fk_envase], T1.Articulos_Capacidad, T1.[Articulos.");
            builder.Append("Art_sello_do], T1.[Articulos.Fk_do], T1.[Articulos.Seleccion_lotes_prod], T1.[Ar");
            builder.Append("ticulos.Opciones_fifo_prod], T1.Articulos_Tipologia, T1.[Articulos.Coste_producc");
            // Each argument must refer to an alias that the inner SELECT defines. A misspelt
            // reference, for instance [Articulos.Fk_grupo_calibr], does not fill the property with
            // null. Instead the name cannot be resolved, and the statement fails as a whole.
            builder.Append("ion], T1.[Articulos.Fk_grupo_calibre], T1.[Articulos.Articulo_cosecha], T1.[Arti");
            builder.Append("culos.Cte_transformacion], T1.[Articulos.Seleccion_lotes_tpv], T1.[Articulos.Opc");
            builder.Append("iones_fifo_tpv], T1.[Articulos.Estoc_minimo], T1.[Articulos.Estoc_maximo], T1.[A");
            // The argument count must equal the number of properties of
            // SolrelorModel.Store.Articulos, because an Entity SQL type constructor needs a value
            // for each property. If an argument is dropped, every argument after it moves one
            // place to the left, or the call has too few values.
            builder.Append("rticulos.Fk_proveedor_habitual], T1.[Articulos.Provisionamiento_habitual], T1.[A");
            builder.Append("rticulos.Fk_centro_habitual], T1.[Articulos.Fk_grupo_dto_ventas], T1.[Articulos.");
            builder.Append("Fk_grupo_dto_compras], T1.Articulos_Sansa, T1.Articulos_Notas, T1.[Articulos.Not");
            builder.Append("as_internas], T1.Articulos_Redondeo, T1.[Articulos.Tarifa1_compra], T1.[Articulo");
            builder.Append("s.Tarifa2_compra], T1.[Articulos.Fk_articulo_agrupacion], T1.[Articulos.Tipo_art");
            builder.Append("iculo_libros], T1.[Articulos.Perm_modif_desc_docs], T1.[Articulos.Articulo_libro");
            // Nothing in this text checks or computes values. Lengths, ranges and nullability of
            // columns such as Codigo_secundario or Lote_por_defecto_compras are enforced, if at
            // all, by the model types and the database, not by this statement.
            builder.Append("s], T1.[Articulos.Codigo_secundario], T1.[Articulos.Seleccion_lotes_compras], T1");
            builder.Append(".[Articulos.Lote_por_defecto_compras], T1.[Articulos.Tipo_recuperacion_precio], ");
            builder.Append("T1.[Articulos.Fk_cc_existencias], T1.[Articulos.Fk_cc_var_existencias], T1.[Arti");
            builder.Append("culos.Fk_cc_activo], T1.[Articulos.Fk_cc_amort_acumulada], T1.[Articulos.Fk_cc_d");
            builder.Append("eterioro], T1.[Articulos.Fk_denom_origen_variedad], T1.[Articulos.Articulo_depos");
            // Names that contain no dot, such as the plain alias Articulos_Capacidad, can be
            // written without brackets. The bracketed arguments are bracketed because of their
            // dotted alias, not because of anything in their values.
            builder.Append("ito], T1.[Articulos.Grado_alcoholico], T1.[Articulos.Fk_color], T1.[Articulos.Di");
            builder.Append("as_cobertura_estoc_max], T1.[Articulos.Sistema_Control_Lotes], T1.[Articulos.Tip");
            builder.Append("o_estoc], T1.[Articulos.Fk_unidad_dosis], T1.Articulos_Dosis, T1.[Articulos.Fk_c");
            builder.Append("odigo_arancelario], T1.[Articulos.Clasificacion_coste], T1.[Articulos.Entrada_we");
            builder.Append("b], T1.[Articulos.Color_referencia], T1.[Articulos.Tipo_formato], T1.[Articulos.");
            builder.Append("No_cantidad_en_estadisticas], T1.[Articulos.Numero_decimales], T1.[Articulos.Fec");
            // T1.Articulos_Usuario sits between two bracketed arguments, which shows the two
            // styles mixing freely within the list. What decides the style is only how the alias
            // was written in the inner SELECT, and the two spellings must stay identical.
            builder.Append("ha_ultimo_precio], T1.[Articulos.Ultimo_precio], T1.Articulos_Usuario, T1.[Artic");
            builder.Append("ulos.Fecha_modificacion], T1.[Articulos.Cajas_por_palet], T1.[Articulos.Tipo_rec");
            builder.Append("uperacion_precio_ventas], T1.[Articulos.Codigo_CN], T1.[Articulos.Epigrafe_IIEE]");
            builder.Append(", T1.[Articulos.Subepigrafe_clave_IIEE], T1.[Articulos.Dias_caducidad], T1.[Arti");
            builder.Append("culos.Dias_consumo_preferente], T1.[Articulos.No_reservar_lotes_ped], T1.[Articu");
            builder.Append("los.Clasificacion_ECO], T1.[Articulos.Control_pesos], T1.[Articulos.Fk_marca], T");
            // An alias may contain characters outside ASCII, as in
            // [Articulos.Control_añada_entrada_obligatoria]. The text is a .NET string, so the ñ
            // passes through the builder unchanged. The source file must keep that character
            // intact, or the alias and the property name in the inner SELECT will no longer match
            // the model.
            builder.Append("1.[Articulos.Control_añada_entrada_obligatoria], T1.[Articulos.Desviacion_estand");
            builder.Append("ard_control_pesos], T1.[Articulos.Peso_bruto_minimo], T1.[Articulos.Peso_bruto_m");
            builder.Append("aximo], T1.[Articulos.Producto_supervisor], T1.[Articulos.Variedad_cava], T1.[Ar");
            builder.Append("ticulos.Fk_libro_entrada_compras], T1.[Articulos.Fk_libro_salida_en_ventas], T1.");
            builder.Append("[Articulos.No_sumar_cantidades_en_copages], T1.[Articulos.Pc_mermas_ops], T1.[Ar");
            builder.Append("ticulos.No_imprimir_caducidad_docs], T1.[Articulos.Pedidos_web], T1.[Articulos.N");
            builder.Append("o_incluir_pesos_listados], T1.[Articulos.Coste_minimo], T1.[Articulos.Coste_maxi");
            builder.Append("mo], T1.[Articulos.Articulo_tiene_composicion], T1.[Articulos.Fk_libro_habitual]");
            builder.Append(", T1.[Articulos.Fk_categoria_libro_habitual], T1.[Articulos.Fk_art_agrup_autocon");
            // Names longer than one piece, such as [Articulos.Tipo_recuperacion_precio_inv], can
            // be split at any character. Here "Tipo_recuperacion_" ends this piece and
            // "precio_inv]" begins the next one.
            builder.Append("sumo], T1.[Articulos.Fk_grupo_iva_autoconsumo], T1.[Articulos.Tipo_recuperacion_");
            builder.Append("precio_inv], T1.[Articulos.No_incluir_en_cuadro_necesidades], T1.[Articulos.Fk_u");
            builder.Append("nidad_c_neta_corregida], T1.[Articulos.Precio_autoconsumo_1], T1.[Articulos.Prec");
            builder.Append("io_autoconsumo_excedido_1], T1.[Articulos.Precio_autoconsumo_2], T1.[Articulos.P");
            builder.Append("recio_autoconsumo_excedido_2], T1.[Articulos.Precio_kit_es_desglose_fijo], T1.[A");
            builder.Append("rticulos.Descripcion_caja], T1.[Articulos.Regularizacion_maxima], T1.[Articulos.");
            builder.Append("Decimales_pvp], T1.[Articulos.Tipo_control_pesos_generar], T1.[Articulos.Imprimi");
            // T1.Articulos_Safata and T1.[Articulos.Safata_no_control_e] are two distinct
            // properties with different alias styles. One name being a prefix of another has no
            // effect, because Entity SQL resolves each bracketed or plain alias as a whole name.
            builder.Append("r_lote_fac_simpl], T1.Articulos_Safata, T1.[Articulos.Safata_no_control_e], T1.[");
            builder.Append("Articulos.Fk_articulo_referencia_coste], T1.[Articulos.Silicie_clave_producto], ");
            builder.Append("T1.[Articulos.Silicie_epigrafe_producto], T1.[Articulos.Margen_compra_tarifa1], ");
            builder.Append("T1.[Articulos.Margen_compra_tarifa2], T1.[Articulos.Margen_compra_tarifa3], T1.[");
            builder.Append("Articulos.Margen_compra_tarifa4], T1.[Articulos.Margen_compra_tarifa5], T1.[Arti");
            builder.Append("culos.Margen_compra_tarifa6], T1.[Articulos.Margen_compra_tarifa7], T1.[Articulo");
            builder.Append("s.Margen_compra_tarifa8], T1.[Articulos.Margen_compra_tarifa9], T1.[Articulos.Ma");
            builder.Append("rgen_compra_tarifa10], T1.[Articulos.Margen_absoluto1], T1.[Articulos.Margen_abs");
            builder.Append("oluto2], T1.[Articulos.Margen_absoluto3], T1.[Articulos.Margen_absoluto4], T1.[A");
            builder.Append("rticulos.Margen_absoluto5], T1.[Articulos.Margen_absoluto6], T1.[Articulos.Marge");
            builder.Append("n_absoluto7], T1.[Articulos.Margen_absoluto8], T1.[Articulos.Margen_absoluto9], ");
            // Fecha_act_tarifa11 comes after Margen_absoluto10, not next to Fecha_act_tarifa10.
            // The arguments follow the property order of the store type, not any grouping by name.
            // Moving an argument next to its similarly named sibling would shift every argument
            // after it by one position and put values into the wrong columns.
            builder.Append("T1.[Articulos.Margen_absoluto10], T1.[Articulos.Fecha_act_tarifa11], T1.[Articul");
            builder.Append("os.Fecha_act_tarifa12], T1.[Articulos.Fecha_act_tarifa13], T1.[Articulos.Fecha_a");
            builder.Append("ct_tarifa14], T1.[Articulos.Fecha_act_tarifa15], T1.[Articulos.Fecha_act_tarifa1");
            builder.Append("6], T1.[Articulos.Fecha_act_tarifa17], T1.[Articulos.Fecha_act_tarifa18], T1.[Ar");
            builder.Append("ticulos.Fecha_act_tarifa19], T1.[Articulos.Fecha_act_tarifa20], T1.[Articulos.Ma");
            builder.Append("rgen_compra_tarifa11], T1.[Articulos.Margen_compra_tarifa12], T1.[Articulos.Marg");
            builder.Append("en_compra_tarifa13], T1.[Articulos.Margen_compra_tarifa14], T1.[Articulos.Margen");
            builder.Append("_compra_tarifa15], T1.[Articulos.Margen_compra_tarifa16], T1.[Articulos.Margen_c");
            builder.Append("ompra_tarifa17], T1.[Articulos.Margen_compra_tarifa18], T1.[Articulos.Margen_com");
            builder.Append("pra_tarifa19], T1.[Articulos.Margen_compra_tarifa20], T1.[Articulos.Margen_absol");
            builder.Append("uto11], T1.[Articulos.Margen_absoluto12], T1.[Articulos.Margen_absoluto13], T1.[");
            builder.Append("Articulos.Margen_absoluto14], T1.[Articulos.Margen_absoluto15], T1.[Articulos.Ma");
            builder.Append("rgen_absoluto16], T1.[Articulos.Margen_absoluto17], T1.[Articulos.Margen_absolut");
            // T1.Articulos_Tarifa11 only starts here, well after T1.Articulos_Tarifa10, which is
            // the eighteenth argument. Both use the plain style because neither property name
            // contains an underscore.
            builder.Append("o18], T1.[Articulos.Margen_absoluto19], T1.[Articulos.Margen_absoluto20], T1.Art");
            builder.Append("iculos_Tarifa11, T1.Articulos_Tarifa12, T1.Articulos_Tarifa13, T1.Articulos_Tari");
            builder.Append("fa14, T1.Articulos_Tarifa15, T1.Articulos_Tarifa16, T1.Articulos_Tarifa17, T1.Ar");
            // Names starting with a lower-case letter, such as disponible_est_repre and
            // no_calcular_rend_copage, are spelt as they stand. The same spelling is used in the
            // inner SELECT, and the two must be kept in step whenever either is edited.
            builder.Append("ticulos_Tarifa18, T1.Articulos_Tarifa19, T1.Articulos_Tarifa20, T1.[Articulos.di");
            builder.Append("sponible_est_repre], T1.[Articulos.Pedidos_tienda_online], T1.[Articulos.Codigo_");
            builder.Append("muestra_bascula], T1.[Articulos.Formato_fruta_seca], T1.[Articulos.Fk_art_agrup_");
            builder.Append("calc_primas], T1.[Articulos.no_calcular_rend_copage], T1.[Articulos.Fk_grupo_com");
            builder.Append("isiones_ventas], T1.[Articulos.Fk_grupo_comisiones_compras], T1.[Articulos.Unida");
            builder.Append("des_optimas_produccion], T1.[Articulos.Asignar_precio_cosecha_segun_plant_precio");
            builder.Append("], T1.[Articulos.No_incluir_alb_fac_compra_OE], T1.[Articulos.Emcs_epigrafe], T1");
            builder.Append(".[Articulos.Emcs_codigo_nc], T1.[Articulos.Emcs_desc_comercial], T1.[Articulos.E");
            builder.Append("mcs_categoria_vino], T1.[Articulos.Emcs_emp_externo_tipo_emb], T1.[Articulos.Emc");
            builder.Append("s_emp_interno_tipo_emb], T1.[Articulos.Emcs_emp_externo_tipo_emb_exp], T1.[Artic");
            builder.Append("ulos.Emcs_codigo_fiscal_producto_exp], T1.[Articulos.Emcs_codigo_nc_exp], T1.[Ar");
            builder.Append("ticulos.Emcs_zona_vinicola], T1.[Articulos.Emcs_operacion_vino_1], T1.[Articulos");
            // Values read by the same argument list go to one store row per source row. A value
            // can only come from this row's own properties, because the statement reads a single
            // set.
            builder.Append(".No_enviar_rvc], T1.[Articulos.Fk_seccion_obligada], T1.[Articulos.No_imprimir_c");
            builder.Append("ant_precios_componentes], T1.[Articulos.No_imprimir_componentes], T1.[Articulos.");
            builder.Append("Tipo_palet_edi], T1.Articulos_WebPuestasDisposicion, T1.[Articulos.No_incluir_en");
            builder.Append("_calculo_horas_crm], T1.[Articulos.Es_articulo_merma], T1.[Articulos.Reto_formul");
            builder.Append("ado], T1.[Articulos.Reto_fecha_cancelacion], T1.[Articulos.Reto_fecha_limite_ven");
            builder.Append("ta], T1.[Articulos.Reto_fecha_limite_almacenamiento], T1.[Articulos.Reto_nombre_");
            builder.Append("oficial], T1.[Articulos.Reto_titular], T1.[Articulos.Cerrar_op_sin_lote], T1.[Ar");
            builder.Append("ticulos.Habilitado_cuaderno_carga], T1.[Articulos.Marcador_emcs_obligatorio], T1");
            builder.Append(".[Articulos.No_anotar_en_libros], T1.[Articulos.Fk_cliente_habitual], T1.[Articu");
            builder.Append("los.No_mostrar_añada_en_docs], T1.[Articulos.Dias_bloqueo_utilizacion], T1.[Arti");
            builder.Append("culos.Fk_serie_copage_desde_cosechas], T1.[Articulos.Tipo_mosto], T1.[Articulos.");
            // The Tarifa1_anterior through Tarifa20_anterior arguments each use a dotted alias
            // because each name contains an underscore. Their plain-style counterparts, such as
            // T1.Articulos_Tarifa1, are distinct arguments reading distinct properties.
            builder.Append("Clasif_calidad], T1.[Articulos.No_act_tarifas_fenrinex], T1.[Articulos.Tarifa1_");
            builder.Append("anterior], T1.[Articulos.Tarifa2_anterior], T1.[Articulos.Tarifa3_anterior], T1.");
            builder.Append("[Articulos.Tarifa4_anterior], T1.[Articulos.Tarifa5_anterior], T1.[Articulos.Tar");
            builder.Append("ifa6_anterior], T1.[Articulos.Tarifa7_anterior], T1.[Articulos.Tarifa8_anterior]");
            builder.Append(", T1.[Articulos.Tarifa9_anterior], T1.[Articulos.Tarifa10_anterior], T1.[Articul");
            builder.Append("os.Tarifa11_anterior], T1.[Articulos.Tarifa12_anterior], T1.[Articulos.Tarifa13_");
            builder.Append("anterior], T1.[Articulos.Tarifa14_anterior], T1.[Articulos.Tarifa15_anterior], T");
            builder.Append("1.[Articulos.Tarifa16_anterior], T1.[Articulos.Tarifa17_anterior], T1.[Articulos");
            builder.Append(".Tarifa18_anterior], T1.[Articulos.Tarifa19_anterior], T1.[Articulos.Tarifa20_an");
            builder.Append("terior], T1.[Articulos.Tarifa1_compra_anterior], T1.[Articulos.Tarifa2_compra_an");
            builder.Append("terior], T1.[Articulos.Reto_denominacion_comun], T1.[Articulos.Fk_serie_ped_vent");
            builder.Append("a], T1.[Articulos.Porcent_desviacion_prod], T1.[Articulos.Control_añada_variedad");
            builder.Append("_compras], T1.[Articulos.Ruta_hc], T1.[Articulos.No_incluir_packing_list], T1.[A");
            // The closing parenthesis here ends the constructor call, so the argument list is
            // complete at this point. The FROM clause that follows takes its rows from a
            // parenthesised subquery rather than from the set directly. The \r\n and spaces that
            // follow are layout only.
            builder.Append("rticulos.Nombre_etiqueta_caja], T1.[Articulos.Nombre_etiqueta_palet])\r\n    FROM ");
            // The subquery renames each conceptual property it reads. For example, T.Codigo AS
            // Articulos_Codigo makes the value of Codigo available outside as T1.Articulos_Codigo.
            // The order of the AS clauses here does not decide constructor positions, because the
            // outer list reads aliases by name. An AS clause could be moved within this list
            // without changing the result, as long as its alias stays the same.
            builder.Append("(\r\n        SELECT \r\n            T.Codigo AS Articulos_Codigo, \r\n            T.De");
            // The names after "T." are properties of the entity type of Entities.Articulos. If a
            // property is renamed in the conceptual model, only the left-hand name here has to
            // change. The alias on the right can stay the same, and then the outer list needs no
            // edit.
            builder.Append("scripcion AS Articulos_Descripcion, \r\n            T.Tipo_seccion AS [Articulos.T");
            builder.Append("ipo_seccion], \r\n            T.Grupo_iva_recibido AS [Articulos.Grupo_iva_recibid");
            builder.Append("o], \r\n            T.Grupo_iva_emitido AS [Articulos.Grupo_iva_emitido], \r\n      ");
            builder.Append("      T.Bloqueo AS Articulos_Bloqueo, \r\n            T.Articulo_kit AS [Articulos");
            builder.Append(".Articulo_kit], \r\n            T.Precio_suma_desglose AS [Articulos.Precio_suma_d");
            builder.Append("esglose], \r\n            T.Tarifa1 AS Articulos_Tarifa1, \r\n            T.Tarifa2 ");
            builder.Append("AS Articulos_Tarifa2, \r\n            T.Tarifa3 AS Articulos_Tarifa3, \r\n          ");
            builder.Append("  T.Tarifa4 AS Articulos_Tarifa4, \r\n            T.Tarifa5 AS Articulos_Tarifa5, ");
            builder.Append("\r\n            T.Tarifa6 AS Articulos_Tarifa6, \r\n            T.Tarifa7 AS Articul");
            // Each AS clause ends with a comma, because another select item always follows in this
            // list. The last mapped alias is followed by one more item before FROM, so it carries
            // a comma too.
            builder.Append("os_Tarifa7, \r\n            T.Tarifa8 AS Articulos_Tarifa8, \r\n            T.Tarifa");
            builder.Append("9 AS Articulos_Tarifa9, \r\n            T.Tarifa10 AS Articulos_Tarifa10, \r\n      ");
            builder.Append("      T.Seleccion_lotes AS [Articulos.Seleccion_lotes], \r\n            T.Opciones");
            builder.Append("_fifo AS [Articulos.Opciones_fifo], \r\n            T.Descripcion_abreviada AS [Ar");
            builder.Append("ticulos.Descripcion_abreviada], \r\n            T.Fk_cuenta_compras AS [Articulos.");
            builder.Append("Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Articulos.Fk_cuenta_ven");
            builder.Append("tas], \r\n            T.Fk_almacen_entradas AS [Articulos.Fk_almacen_entradas], \r\n");
            builder.Append("            T.Fk_almacen_salidas AS [Articulos.Fk_almacen_salidas], \r\n          ");
            builder.Append("  T.Fk_unidad_entrada AS [Articulos.Fk_unidad_entrada], \r\n            T.Fk_unida");
            builder.Append("d_salida AS [Articulos.Fk_unidad_salida], \r\n            T.Factor_conversion_entr");
            builder.Append("ada AS [Articulos.Factor_conversion_entrada], \r\n            T.Factor_conversion_");
            builder.Append("salida AS [Articulos.Factor_conversion_salida], \r\n            T.Estado_inventari");
            builder.Append("o AS [Articulos.Estado_inventario], \r\n            T.Fito_categoria AS [Articulos");
            builder.Append(".Fito_categoria], \r\n            T.Fito_registro AS [Articulos.Fito_registro], \r\n");
            // Estado and Estado_tpv show the two alias styles next to each other: Estado becomes
            // Articulos_Estado and Estado_tpv becomes [Articulos.Estado_tpv]. Every alias in this
            // list must be distinct, since the outer list finds each value by alias alone.
            builder.Append("            T.Estado AS Articulos_Estado, \r\n            T.Estado_tpv AS [Articul");
            builder.Append("os.Estado_tpv], \r\n            T.Fecha_alta AS [Articulos.Fecha_alta], \r\n        ");
            builder.Append("    T.Fecha_baja AS [Articulos.Fecha_baja], \r\n            T.Fecha_act_tarifa1 AS");
            builder.Append(" [Articulos.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 AS [Articulos.");
            builder.Append("Fecha_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [Articulos.Fecha_act_ta");
            builder.Append("rifa3], \r\n            T.Fecha_act_tarifa4 AS [Articulos.Fecha_act_tarifa4], \r\n  ");
            builder.Append("          T.Fecha_act_tarifa5 AS [Articulos.Fecha_act_tarifa5], \r\n            T.");
            builder.Append("Fecha_act_tarifa6 AS [Articulos.Fecha_act_tarifa6], \r\n            T.Fecha_act_ta");
            builder.Append("rifa7 AS [Articulos.Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [Ar");
            builder.Append("ticulos.Fecha_act_tarifa8], \r\n            T.Fecha_act_tarifa9 AS [Articulos.Fech");
            builder.Append("a_act_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [Articulos.Fecha_act_tarif");
            builder.Append("a10], \r\n            T.Tags AS Articulos_Tags, \r\n            T.Aux_codigo AS [Art");
            builder.Append("iculos.Aux_codigo], \r\n            T.Cantidad_por_bulto AS [Articulos.Cantidad_po");
            builder.Append("r_bulto], \r\n            T.Peso_teorico AS [Articulos.Peso_teorico], \r\n          ");
            builder.Append("  T.Porcent_tolerancia_min_inferior AS [Articulos.Porcent_tolerancia_min_inferio");
            builder.Append("r], \r\n            T.Tara_teorica AS [Articulos.Tara_teorica], \r\n            T.Pe");
            builder.Append("so_minimo AS [Articulos.Peso_minimo], \r\n            T.Fk_articulo_tipo AS [Artic");
            builder.Append("ulos.Fk_articulo_tipo], \r\n            T.Altura AS Articulos_Altura, \r\n          ");
            builder.Append("  T.Longitud AS Articulos_Longitud, \r\n            T.Anchura AS Articulos_Anchura");
            builder.Append(", \r\n            T.Diametro AS Articulos_Diametro, \r\n            T.Peso_neto AS [");
            builder.Append("Articulos.Peso_neto], \r\n            T.Peso_bruto AS [Articulos.Peso_bruto], \r\n  ");
            builder.Append("          T.Fk_envase AS [Articulos.Fk_envase], \r\n            T.Capacidad AS Art");
            builder.Append("iculos_Capacidad, \r\n            T.Art_sello_do AS [Articulos.Art_sello_do], \r\n  ");
            builder.Append("          T.Fk_do AS [Articulos.Fk_do], \r\n            T.Seleccion_lotes_prod AS ");
            builder.Append("[Articulos.Seleccion_lotes_prod], \r\n            T.Opciones_fifo_prod AS [Articul");
            builder.Append("os.Opciones_fifo_prod], \r\n            T.Tipologia AS Articulos_Tipologia, \r\n    ");
            // The brackets are needed on the AS side as well. [Articulos.Coste_produccion] is one
            // name containing a dot, and without brackets the text after AS would not be read as a
            // single alias.
            builder.Append("        T.Coste_produccion AS [Articulos.Coste_produccion], \r\n            T.Fk_g");
            builder.Append("rupo_calibre AS [Articulos.Fk_grupo_calibre], \r\n            T.Articulo_cosecha A");
            builder.Append("S [Articulos.Articulo_cosecha], \r\n            T.Cte_transformacion AS [Articulos");
            builder.Append(".Cte_transformacion], \r\n            T.Seleccion_lotes_tpv AS [Articulos.Seleccio");
            builder.Append("n_lotes_tpv], \r\n            T.Opciones_fifo_tpv AS [Articulos.Opciones_fifo_tpv]");
            builder.Append(", \r\n            T.Estoc_minimo AS [Articulos.Estoc_minimo], \r\n            T.Esto");
            builder.Append("c_maximo AS [Articulos.Estoc_maximo], \r\n            T.Fk_proveedor_habitual AS [");
            builder.Append("Articulos.Fk_proveedor_habitual], \r\n            T.Provisionamiento_habitual AS [");
            builder.Append("Articulos.Provisionamiento_habitual], \r\n            T.Fk_centro_habitual AS [Art");
            builder.Append("iculos.Fk_centro_habitual], \r\n            T.Fk_grupo_dto_ventas AS [Articulos.Fk");
            builder.Append("_grupo_dto_ventas], \r\n            T.Fk_grupo_dto_compras AS [Articulos.Fk_grupo_");
            builder.Append("dto_compras], \r\n            T.Sansa AS Articulos_Sansa, \r\n            T.Notas AS");
            builder.Append(" Articulos_Notas, \r\n            T.Notas_internas AS [Articulos.Notas_internas], ");
            // Plain and bracketed aliases alternate freely. Redondeo becomes Articulos_Redondeo,
            // while Tarifa1_compra becomes [Articulos.Tarifa1_compra]. Only equality with the
            // outer reference matters.
            builder.Append("\r\n            T.Redondeo AS Articulos_Redondeo, \r\n            T.Tarifa1_compra A");
            builder.Append("S [Articulos.Tarifa1_compra], \r\n            T.Tarifa2_compra AS [Articulos.Tarif");
            builder.Append("a2_compra], \r\n            T.Fk_articulo_agrupacion AS [Articulos.Fk_articulo_agr");
            builder.Append("upacion], \r\n            T.Tipo_articulo_libros AS [Articulos.Tipo_articulo_libro");
            builder.Append("s], \r\n            T.Perm_modif_desc_docs AS [Articulos.Perm_modif_desc_docs], \r\n");
            builder.Append("            T.Articulo_libros AS [Articulos.Articulo_libros], \r\n            T.Co");
            builder.Append("digo_secundario AS [Articulos.Codigo_secundario], \r\n            T.Seleccion_lote");
            builder.Append("s_compras AS [Articulos.Seleccion_lotes_compras], \r\n            T.Lote_por_defec");
            builder.Append("to_compras AS [Articulos.Lote_por_defecto_compras], \r\n            T.Tipo_recuper");
            builder.Append("acion_precio AS [Articulos.Tipo_recuperacion_precio], \r\n            T.Fk_cc_exis");
            builder.Append("tencias AS [Articulos.Fk_cc_existencias], \r\n            T.Fk_cc_var_existencias ");
            builder.Append("AS [Articulos.Fk_cc_var_existencias], \r\n            T.Fk_cc_activo AS [Articulos");
            builder.Append(".Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [Articulos.Fk_cc_amort_");
            builder.Append("acumulada], \r\n            T.Fk_cc_deterioro AS [Articulos.Fk_cc_deterioro], \r\n  ");
            builder.Append("          T.Fk_denom_origen_variedad AS [Articulos.Fk_denom_origen_variedad], \r\n");
            builder.Append("            T.Articulo_deposito AS [Articulos.Articulo_deposito], \r\n            ");
            builder.Append("T.Grado_alcoholico AS [Articulos.Grado_alcoholico], \r\n            T.Fk_color AS ");
            // No expression is applied on the way through the subquery. A property such as
            // Dias_cobertura_estoc_max reaches the constructor exactly as read, so any conversion
            // between conceptual and store types has to be handled by the types themselves
            // matching.
            builder.Append("[Articulos.Fk_color], \r\n            T.Dias_cobertura_estoc_max AS [Articulos.Dia");
            builder.Append("s_cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes AS [Articulos.Sist");
            builder.Append("ema_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulos.Tipo_estoc], \r\n    ");
            builder.Append("        T.Fk_unidad_dosis AS [Articulos.Fk_unidad_dosis], \r\n            T.Dosis ");
            builder.Append("AS Articulos_Dosis, \r\n            T.Fk_codigo_arancelario AS [Articulos.Fk_codig");
            builder.Append("o_arancelario], \r\n            T.Clasificacion_coste AS [Articulos.Clasificacion_");
            builder.Append("coste], \r\n            T.Entrada_web AS [Articulos.Entrada_web], \r\n            T.");
            builder.Append("Color_referencia AS [Articulos.Color_referencia], \r\n            T.Tipo_formato A");
            builder.Append("S [Articulos.Tipo_formato], \r\n            T.No_cantidad_en_estadisticas AS [Arti");
            builder.Append("culos.No_cantidad_en_estadisticas], \r\n            T.Numero_decimales AS [Articul");
            builder.Append("os.Numero_decimales], \r\n            T.Fecha_ultimo_precio AS [Articulos.Fecha_ul");
            builder.Append("timo_precio], \r\n            T.Ultimo_precio AS [Articulos.Ultimo_precio], \r\n    ");
            builder.Append("        T.Usuario AS Articulos_Usuario, \r\n            T.Fecha_modificacion AS [A");
            builder.Append("rticulos.Fecha_modificacion], \r\n            T.Cajas_por_palet AS [Articulos.Caja");
            builder.Append("s_por_palet], \r\n            T.Tipo_recuperacion_precio_ventas AS [Articulos.Tipo");
            builder.Append("_recuperacion_precio_ventas], \r\n            T.Codigo_CN AS [Articulos.Codigo_CN]");
            builder.Append(", \r\n            T.Epigrafe_IIEE AS [Articulos.Epigrafe_IIEE], \r\n            T.Su");
            builder.Append("bepigrafe_clave_IIEE AS [Articulos.Subepigrafe_clave_IIEE], \r\n            T.Dias");
            builder.Append("_caducidad AS [Articulos.Dias_caducidad], \r\n            T.Dias_consumo_preferent");
            builder.Append("e AS [Articulos.Dias_consumo_preferente], \r\n            T.No_reservar_lotes_ped ");
            builder.Append("AS [Articulos.No_reservar_lotes_ped], \r\n            T.Clasificacion_ECO AS [Arti");
            builder.Append("culos.Clasificacion_ECO], \r\n            T.Control_pesos AS [Articulos.Control_pe");
            builder.Append("sos], \r\n            T.Fk_marca AS [Articulos.Fk_marca], \r\n            T.[Control");
            // A source name containing ñ is wrapped in square brackets on the left, as in
            // T.[Control_añada_entrada_obligatoria]. Entity SQL accepts any name inside brackets,
            // so the brackets keep the name readable as one identifier whatever characters it
            // holds.
            builder.Append("_añada_entrada_obligatoria] AS [Articulos.Control_añada_entrada_obligatoria], \r\n");
            builder.Append("            T.Desviacion_estandard_control_pesos AS [Articulos.Desviacion_estand");
            builder.Append("ard_control_pesos], \r\n            T.Peso_bruto_minimo AS [Articulos.Peso_bruto_m");
            builder.Append("inimo], \r\n            T.Peso_bruto_maximo AS [Articulos.Peso_bruto_maximo], \r\n  ");
            builder.Append("          T.Producto_supervisor AS [Articulos.Producto_supervisor], \r\n          ");
            builder.Append("  T.Variedad_cava AS [Articulos.Variedad_cava], \r\n            T.Fk_libro_entrada");
            builder.Append("_compras AS [Articulos.Fk_libro_entrada_compras], \r\n            T.Fk_libro_salid");
            builder.Append("a_en_ventas AS [Articulos.Fk_libro_salida_en_ventas], \r\n            T.No_sumar_c");
            builder.Append("antidades_en_copages AS [Articulos.No_sumar_cantidades_en_copages], \r\n          ");
            builder.Append("  T.Pc_mermas_ops AS [Articulos.Pc_mermas_ops], \r\n            T.No_imprimir_cadu");
            builder.Append("cidad_docs AS [Articulos.No_imprimir_caducidad_docs], \r\n            T.Pedidos_we");
            builder.Append("b AS [Articulos.Pedidos_web], \r\n            T.No_incluir_pesos_listados AS [Arti");
            builder.Append("culos.No_incluir_pesos_listados], \r\n            T.Coste_minimo AS [Articulos.Cos");
            builder.Append("te_minimo], \r\n            T.Coste_maximo AS [Articulos.Coste_maximo], \r\n        ");
            builder.Append("    T.Articulo_tiene_composicion AS [Articulos.Articulo_tiene_composicion], \r\n  ");
            builder.Append("          T.Fk_libro_habitual AS [Articulos.Fk_libro_habitual], \r\n            T.");
            builder.Append("Fk_categoria_libro_habitual AS [Articulos.Fk_categoria_libro_habitual], \r\n      ");
            // Properties whose names begin with Fk_ are read like any other scalar here. The
            // subquery does not follow them to another set, so it keeps one row per entity.
            builder.Append("      T.Fk_art_agrup_autoconsumo AS [Articulos.Fk_art_agrup_autoconsumo], \r\n    ");
            builder.Append("        T.Fk_grupo_iva_autoconsumo AS [Articulos.Fk_grupo_iva_autoconsumo], \r\n  ");
            builder.Append("          T.Tipo_recuperacion_precio_inv AS [Articulos.Tipo_recuperacion_precio_");
            builder.Append("inv], \r\n            T.No_incluir_en_cuadro_necesidades AS [Articulos.No_incluir_");
            builder.Append("en_cuadro_necesidades], \r\n            T.Fk_unidad_c_neta_corregida AS [Articulos");
            builder.Append(".Fk_unidad_c_neta_corregida], \r\n            T.Precio_autoconsumo_1 AS [Articulos");
            builder.Append(".Precio_autoconsumo_1], \r\n            T.Precio_autoconsumo_excedido_1 AS [Articu");
            builder.Append("los.Precio_autoconsumo_excedido_1], \r\n            T.Precio_autoconsumo_2 AS [Art");
            builder.Append("iculos.Precio_autoconsumo_2], \r\n            T.Precio_autoconsumo_excedido_2 AS [");
            builder.Append("Articulos.Precio_autoconsumo_excedido_2], \r\n            T.Precio_kit_es_desglose");
            builder.Append("_fijo AS [Articulos.Precio_kit_es_desglose_fijo], \r\n            T.Descripcion_ca");
            builder.Append("ja AS [Articulos.Descripcion_caja], \r\n            T.Regularizacion_maxima AS [Ar");
            builder.Append("ticulos.Regularizacion_maxima], \r\n            T.Decimales_pvp AS [Articulos.Deci");
            builder.Append("males_pvp], \r\n            T.Tipo_control_pesos_generar AS [Articulos.Tipo_contro");
            builder.Append("l_pesos_generar], \r\n            T.Imprimir_lote_fac_simpl AS [Articulos.Imprimir");
            builder.Append("_lote_fac_simpl], \r\n            T.Safata AS Articulos_Safata, \r\n            T.Sa");
            builder.Append("fata_no_control_e AS [Articulos.Safata_no_control_e], \r\n            T.Fk_articul");
            builder.Append("o_referencia_coste AS [Articulos.Fk_articulo_referencia_coste], \r\n            T.");
            builder.Append("Silicie_clave_producto AS [Articulos.Silicie_clave_producto], \r\n            T.Si");
            builder.Append("licie_epigrafe_producto AS [Articulos.Silicie_epigrafe_producto], \r\n            ");
            // Margen_compra_tarifa1 through Margen_compra_tarifa10 each need their own AS clause.
            // Adding an eleventh numbered property to the model means adding both an AS clause
            // here and an argument at the matching position in the outer list.
            builder.Append("T.Margen_compra_tarifa1 AS [Articulos.Margen_compra_tarifa1], \r\n            T.Ma");
            builder.Append("rgen_compra_tarifa2 AS [Articulos.Margen_compra_tarifa2], \r\n            T.Margen");
            builder.Append("_compra_tarifa3 AS [Articulos.Margen_compra_tarifa3], \r\n            T.Margen_com");
            builder.Append("pra_tarifa4 AS [Articulos.Margen_compra_tarifa4], \r\n            T.Margen_compra_");
            builder.Append("tarifa5 AS [Articulos.Margen_compra_tarifa5], \r\n            T.Margen_compra_tari");
            builder.Append("fa6 AS [Articulos.Margen_compra_tarifa6], \r\n            T.Margen_compra_tarifa7 ");
            builder.Append("AS [Articulos.Margen_compra_tarifa7], \r\n            T.Margen_compra_tarifa8 AS [");
            builder.Append("Articulos.Margen_compra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS [Arti");
            builder.Append("culos.Margen_compra_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [Articul");
            builder.Append("os.Margen_compra_tarifa10], \r\n            T.Margen_absoluto1 AS [Articulos.Marge");
            builder.Append("n_absoluto1], \r\n            T.Margen_absoluto2 AS [Articulos.Margen_absoluto2], ");
            builder.Append("\r\n            T.Margen_absoluto3 AS [Articulos.Margen_absoluto3], \r\n            ");
            builder.Append("T.Margen_absoluto4 AS [Articulos.Margen_absoluto4], \r\n            T.Margen_absol");
            builder.Append("uto5 AS [Articulos.Margen_absoluto5], \r\n            T.Margen_absoluto6 AS [Artic");
            builder.Append("ulos.Margen_absoluto6], \r\n            T.Margen_absoluto7 AS [Articulos.Margen_ab");
            builder.Append("soluto7], \r\n            T.Margen_absoluto8 AS [Articulos.Margen_absoluto8], \r\n  ");
            builder.Append("          T.Margen_absoluto9 AS [Articulos.Margen_absoluto9], \r\n            T.Ma");
            builder.Append("rgen_absoluto10 AS [Articulos.Margen_absoluto10], \r\n            T.Fecha_act_tari");
            builder.Append("fa11 AS [Articulos.Fecha_act_tarifa11], \r\n            T.Fecha_act_tarifa12 AS [A");
            builder.Append("rticulos.Fecha_act_tarifa12], \r\n            T.Fecha_act_tarifa13 AS [Articulos.F");
            builder.Append("echa_act_tarifa13], \r\n            T.Fecha_act_tarifa14 AS [Articulos.Fecha_act_t");
            builder.Append("arifa14], \r\n            T.Fecha_act_tarifa15 AS [Articulos.Fecha_act_tarifa15], ");
            builder.Append("\r\n            T.Fecha_act_tarifa16 AS [Articulos.Fecha_act_tarifa16], \r\n        ");
            builder.Append("    T.Fecha_act_tarifa17 AS [Articulos.Fecha_act_tarifa17], \r\n            T.Fech");
            builder.Append("a_act_tarifa18 AS [Articulos.Fecha_act_tarifa18], \r\n            T.Fecha_act_tari");
            builder.Append("fa19 AS [Articulos.Fecha_act_tarifa19], \r\n            T.Fecha_act_tarifa20 AS [A");
            builder.Append("rticulos.Fecha_act_tarifa20], \r\n            T.Margen_compra_tarifa11 AS [Articul");
            builder.Append("os.Margen_compra_tarifa11], \r\n            T.Margen_compra_tarifa12 AS [Articulos");
            builder.Append(".Margen_compra_tarifa12], \r\n            T.Margen_compra_tarifa13 AS [Articulos.M");
            builder.Append("argen_compra_tarifa13], \r\n            T.Margen_compra_tarifa14 AS [Articulos.Mar");
            // A split piece can cut a line of this list in the middle of its alias. Here
            // "[Articulos.Marge" ends this piece and "n_compra_tarifa15]" continues in the next
            // one.
            builder.Append("gen_compra_tarifa14], \r\n            T.Margen_compra_tarifa15 AS [Articulos.Marge");
            builder.Append("n_compra_tarifa15], \r\n            T.Margen_compra_tarifa16 AS [Articulos.Margen_");
            builder.Append("compra_tarifa16], \r\n            T.Margen_compra_tarifa17 AS [Articulos.Margen_co");
            builder.Append("mpra_tarifa17], \r\n            T.Margen_compra_tarifa18 AS [Articulos.Margen_comp");
            builder.Append("ra_tarifa18], \r\n            T.Margen_compra_tarifa19 AS [Articulos.Margen_compra");
            builder.Append("_tarifa19], \r\n            T.Margen_compra_tarifa20 AS [Articulos.Margen_compra_t");
            builder.Append("arifa20], \r\n            T.Margen_absoluto11 AS [Articulos.Margen_absoluto11], \r\n");
            builder.Append("            T.Margen_absoluto12 AS [Articulos.Margen_absoluto12], \r\n            ");
            builder.Append("T.Margen_absoluto13 AS [Articulos.Margen_absoluto13], \r\n            T.Margen_abs");
            builder.Append("oluto14 AS [Articulos.Margen_absoluto14], \r\n            T.Margen_absoluto15 AS [");
            builder.Append("Articulos.Margen_absoluto15], \r\n            T.Margen_absoluto16 AS [Articulos.Ma");
            builder.Append("rgen_absoluto16], \r\n            T.Margen_absoluto17 AS [Articulos.Margen_absolut");
            builder.Append("o17], \r\n            T.Margen_absoluto18 AS [Articulos.Margen_absoluto18], \r\n    ");
            builder.Append("        T.Margen_absoluto19 AS [Articulos.Margen_absoluto19], \r\n            T.Ma");
            // T.Tarifa11 AS Articulos_Tarifa11 supplies the value that the outer list reads as
            // T1.Articulos_Tarifa11. Changing the alias on one side only would break the name
            // lookup, not just that single column.
            builder.Append("rgen_absoluto20 AS [Articulos.Margen_absoluto20], \r\n            T.Tarifa11 AS Ar");
            builder.Append("ticulos_Tarifa11, \r\n            T.Tarifa12 AS Articulos_Tarifa12, \r\n            ");
            builder.Append("T.Tarifa13 AS Articulos_Tarifa13, \r\n            T.Tarifa14 AS Articulos_Tarifa14");
            builder.Append(", \r\n            T.Tarifa15 AS Articulos_Tarifa15, \r\n            T.Tarifa16 AS Ar");
            builder.Append("ticulos_Tarifa16, \r\n            T.Tarifa17 AS Articulos_Tarifa17, \r\n            ");
            builder.Append("T.Tarifa18 AS Articulos_Tarifa18, \r\n            T.Tarifa19 AS Articulos_Tarifa19");
            builder.Append(", \r\n            T.Tarifa20 AS Articulos_Tarifa20, \r\n            T.disponible_est");
            builder.Append("_repre AS [Articulos.disponible_est_repre], \r\n            T.Pedidos_tienda_onlin");
            builder.Append("e AS [Articulos.Pedidos_tienda_online], \r\n            T.Codigo_muestra_bascula A");
            builder.Append("S [Articulos.Codigo_muestra_bascula], \r\n            T.Formato_fruta_seca AS [Art");
            builder.Append("iculos.Formato_fruta_seca], \r\n            T.Fk_art_agrup_calc_primas AS [Articul");
            builder.Append("os.Fk_art_agrup_calc_primas], \r\n            T.no_calcular_rend_copage AS [Articu");
            builder.Append("los.no_calcular_rend_copage], \r\n            T.Fk_grupo_comisiones_ventas AS [Art");
            builder.Append("iculos.Fk_grupo_comisiones_ventas], \r\n            T.Fk_grupo_comisiones_compras ");
            builder.Append("AS [Articulos.Fk_grupo_comisiones_compras], \r\n            T.Unidades_optimas_pro");
            builder.Append("duccion AS [Articulos.Unidades_optimas_produccion], \r\n            T.Asignar_prec");
            builder.Append("io_cosecha_segun_plant_precio AS [Articulos.Asignar_precio_cosecha_segun_plant_p");
            builder.Append("recio], \r\n            T.No_incluir_alb_fac_compra_OE AS [Articulos.No_incluir_al");
            builder.Append("b_fac_compra_OE], \r\n            T.Emcs_epigrafe AS [Articulos.Emcs_epigrafe], \r\n");
            builder.Append("            T.Emcs_codigo_nc AS [Articulos.Emcs_codigo_nc], \r\n            T.Emcs");
            builder.Append("_desc_comercial AS [Articulos.Emcs_desc_comercial], \r\n            T.Emcs_categor");
            builder.Append("ia_vino AS [Articulos.Emcs_categoria_vino], \r\n            T.Emcs_emp_externo_tip");
            builder.Append("o_emb AS [Articulos.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_interno");
            builder.Append("_tipo_emb AS [Articulos.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_ext");
            builder.Append("erno_tipo_emb_exp AS [Articulos.Emcs_emp_externo_tipo_emb_exp], \r\n            T.");
            builder.Append("Emcs_codigo_fiscal_producto_exp AS [Articulos.Emcs_codigo_fiscal_producto_exp], ");
            builder.Append("\r\n            T.Emcs_codigo_nc_exp AS [Articulos.Emcs_codigo_nc_exp], \r\n        ");
            builder.Append("    T.Emcs_zona_vinicola AS [Articulos.Emcs_zona_vinicola], \r\n            T.Emcs");
            builder.Append("_operacion_vino_1 AS [Articulos.Emcs_operacion_vino_1], \r\n            T.No_envia");
            builder.Append("r_rvc AS [Articulos.No_enviar_rvc], \r\n            T.Fk_seccion_obligada AS [Arti");
            builder.Append("culos.Fk_seccion_obligada], \r\n            T.No_imprimir_cant_precios_componentes");
            builder.Append(" AS [Articulos.No_imprimir_cant_precios_componentes], \r\n            T.No_imprimi");
            builder.Append("r_componentes AS [Articulos.No_imprimir_componentes], \r\n            T.Tipo_palet");
            // WebPuestasDisposicion has no underscore, so it gets the plain alias
            // Articulos_WebPuestasDisposicion, while its neighbours, such as Tipo_palet_edi, get
            // the bracketed style.
            builder.Append("_edi AS [Articulos.Tipo_palet_edi], \r\n            T.WebPuestasDisposicion AS Art");
            builder.Append("iculos_WebPuestasDisposicion, \r\n            T.No_incluir_en_calculo_horas_crm AS");
            builder.Append(" [Articulos.No_incluir_en_calculo_horas_crm], \r\n            T.Es_articulo_merma ");
            builder.Append("AS [Articulos.Es_articulo_merma], \r\n            T.Reto_formulado AS [Articulos.R");
            builder.Append("eto_formulado], \r\n            T.Reto_fecha_cancelacion AS [Articulos.Reto_fecha_");
            builder.Append("cancelacion], \r\n            T.Reto_fecha_limite_venta AS [Articulos.Reto_fecha_l");
            builder.Append("imite_venta], \r\n            T.Reto_fecha_limite_almacenamiento AS [Articulos.Ret");
            builder.Append("o_fecha_limite_almacenamiento], \r\n            T.Reto_nombre_oficial AS [Articulo");
            builder.Append("s.Reto_nombre_oficial], \r\n            T.Reto_titular AS [Articulos.Reto_titular]");
            builder.Append(", \r\n            T.Cerrar_op_sin_lote AS [Articulos.Cerrar_op_sin_lote], \r\n      ");
            builder.Append("      T.Habilitado_cuaderno_carga AS [Articulos.Habilitado_cuaderno_carga], \r\n  ");
            builder.Append("          T.Marcador_emcs_obligatorio AS [Articulos.Marcador_emcs_obligatorio], ");
            builder.Append("\r\n            T.No_anotar_en_libros AS [Articulos.No_anotar_en_libros], \r\n      ");
            builder.Append("      T.Fk_cliente_habitual AS [Articulos.Fk_cliente_habitual], \r\n            T.");
            // The same bracket escaping used for the source property ñ names also applies to
            // No_mostrar_añada_en_docs. The alias on the right is bracketed anyway, because it
            // contains a dot.
            builder.Append("[No_mostrar_añada_en_docs] AS [Articulos.No_mostrar_añada_en_docs], \r\n          ");
            builder.Append("  T.Dias_bloqueo_utilizacion AS [Articulos.Dias_bloqueo_utilizacion], \r\n        ");
            builder.Append("    T.Fk_serie_copage_desde_cosechas AS [Articulos.Fk_serie_copage_desde_cosecha");
            builder.Append("s], \r\n            T.Tipo_mosto AS [Articulos.Tipo_mosto], \r\n            T.Clasif");
            builder.Append("_calidad AS [Articulos.Clasif_calidad], \r\n            T.No_act_tarifas_fenrinex");
            builder.Append(" AS [Articulos.No_act_tarifas_fenrinex], \r\n            T.Tarifa1_anterior AS [A");
            builder.Append("rticulos.Tarifa1_anterior], \r\n            T.Tarifa2_anterior AS [Articulos.Tarif");
            builder.Append("a2_anterior], \r\n            T.Tarifa3_anterior AS [Articulos.Tarifa3_anterior], ");
            builder.Append("\r\n            T.Tarifa4_anterior AS [Articulos.Tarifa4_anterior], \r\n            ");
            builder.Append("T.Tarifa5_anterior AS [Articulos.Tarifa5_anterior], \r\n            T.Tarifa6_ante");
            builder.Append("rior AS [Articulos.Tarifa6_anterior], \r\n            T.Tarifa7_anterior AS [Artic");
            builder.Append("ulos.Tarifa7_anterior], \r\n            T.Tarifa8_anterior AS [Articulos.Tarifa8_a");
            builder.Append("nterior], \r\n            T.Tarifa9_anterior AS [Articulos.Tarifa9_anterior], \r\n  ");
            builder.Append("          T.Tarifa10_anterior AS [Articulos.Tarifa10_anterior], \r\n            T.");
            builder.Append("Tarifa11_anterior AS [Articulos.Tarifa11_anterior], \r\n            T.Tarifa12_ant");
            builder.Append("erior AS [Articulos.Tarifa12_anterior], \r\n            T.Tarifa13_anterior AS [Ar");
            builder.Append("ticulos.Tarifa13_anterior], \r\n            T.Tarifa14_anterior AS [Articulos.Tari");
            // The run Tarifa1_anterior through Tarifa20_anterior maps one-to-one onto the
            // Tarifa1_anterior through Tarifa20_anterior arguments in the outer list. Any gap in
            // the numbering on one side would leave an outer reference without a matching alias.
            builder.Append("fa14_anterior], \r\n            T.Tarifa15_anterior AS [Articulos.Tarifa15_anterio");
            builder.Append("r], \r\n            T.Tarifa16_anterior AS [Articulos.Tarifa16_anterior], \r\n      ");
            builder.Append("      T.Tarifa17_anterior AS [Articulos.Tarifa17_anterior], \r\n            T.Tari");
            builder.Append("fa18_anterior AS [Articulos.Tarifa18_anterior], \r\n            T.Tarifa19_anterio");
            builder.Append("r AS [Articulos.Tarifa19_anterior], \r\n            T.Tarifa20_anterior AS [Articu");
            builder.Append("los.Tarifa20_anterior], \r\n            T.Tarifa1_compra_anterior AS [Articulos.Ta");
            builder.Append("rifa1_compra_anterior], \r\n            T.Tarifa2_compra_anterior AS [Articulos.Ta");
            builder.Append("rifa2_compra_anterior], \r\n            T.Reto_denominacion_comun AS [Articulos.Re");
            builder.Append("to_denominacion_comun], \r\n            T.Fk_serie_ped_venta AS [Articulos.Fk_seri");
            builder.Append("e_ped_venta], \r\n            T.Porcent_desviacion_prod AS [Articulos.Porcent_desv");
            builder.Append("iacion_prod], \r\n            T.[Control_añada_variedad_compras] AS [Articulos.Con");
            builder.Append("trol_añada_variedad_compras], \r\n            T.Ruta_hc AS [Articulos.Ruta_hc], \r\n");
            builder.Append("            T.No_incluir_packing_list AS [Articulos.No_incluir_packing_list], \r\n");
            // Nombre_etiqueta_caja and Nombre_etiqueta_palet are the last two constructor
            // arguments in the outer list. Adding a store property after them would mean extending
            // both lists and keeping the outer position in step with the store type.
            builder.Append("            T.Nombre_etiqueta_caja AS [Articulos.Nombre_etiqueta_caja], \r\n      ");
            builder.Append("      T.Nombre_etiqueta_palet AS [Articulos.Nombre_etiqueta_palet], \r\n          ");
            // The subquery reads Entities.Articulos with no WHERE, GROUP BY or join, so it yields
            // one row for each entity in the set. An empty set gives an empty result rather than
            // an error. The closing ") AS T1" names the subquery that every outer argument refers
            // to.
            builder.Append("  True AS _from0\r\n        FROM Entities.Articulos AS T\r\n    ) AS T1");
            // ToString builds the final text once, after all pieces are appended. The key is the
            // store container name and the set name joined by a dot. It has to match the names in
            // the store model exactly, or this text will not be tied to that extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos", builder.ToString());
        }
    }
}
