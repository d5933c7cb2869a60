/*
 * Supplies the Entity Framework mapping view that builds AgrocoopModel.Articulo entities for the
 * Entities.Articulos entity set from rows of the store-side Articulos table. A single private
 * method assembles an Entity SQL query in a StringBuilder and returns it paired with the entity
 * set name. The query has two levels. An inner SELECT reads every row of
 * AgrocoopModelStoreContainer.Articulos and renames each column. An outer SELECT VALUE passes
 * those renamed columns by position to the Articulo type constructor. No state is kept between
 * calls, and each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing the view container that stores pre-generated views for the conceptual model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
/// <summary>
/// Returns a key/value pair: the key names the entity set, and the value is the Entity SQL query
/// view that fills it. The method takes no parameters and reads no fields, so repeated calls give
/// equal strings. Being private, it is reachable only from code inside this class. The result is
/// every Append below joined in order with nothing between them, so swapping any two Append calls
/// changes the query text and usually makes it invalid.
/// </summary>
private System.Collections.Generic.KeyValuePair<string, string> GetView803()
        {
            // The capacity is only the builder's starting buffer size in characters. If the
            // appended text is longer, StringBuilder grows by itself; if it is shorter, the spare
            // room goes unused. Editing the query never needs this number changed for the output
            // to be correct. It only affects how often the buffer is reallocated while the pieces
            // below are appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(31731);
            // Opens the outer query. SELECT VALUE yields the constructed object itself rather than
            // a row wrapping it, so each result is an AgrocoopModel.Articulo instance. The text is
            // cut into chunks without regard for tokens. This chunk ends with "(T" and the next
            // begins with "1.Articulo_Codigo", which join to "(T1.Articulo_Codigo". An edit near a
            // chunk boundary must keep the split token whole across both pieces. The leading \r\n
            // and spaces are only whitespace to the query parser.
            builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [AgrocoopModel.Articulo](T");
            // Two reference styles appear in the argument list. Plain names such as
            // T1.Articulo_Descripcion are ordinary identifiers. Names containing a dot, such as
            // T1.[Articulo.Tipo_seccion], are wrapped in square brackets so the whole text is read
            // as one escaped column name. Without the brackets, the parser would read the dot as
            // member access on a column called Articulo. Each reference must match, character for
            // character, an alias produced by the inner SELECT below.
            builder.Append("1.Articulo_Codigo, T1.Articulo_Descripcion, T1.[Articulo.Tipo_seccion], T1.[Arti");
            builder.Append("culo.Grupo_iva_recibido], T1.[Articulo.Grupo_iva_emitido], T1.[Articulo.Articulo");
            // Arguments reach the Articulo constructor by position, not by name.
            // T1.Articulo_Tarifa1 is right here only because it sits in the slot the constructor
            // expects for that value. Moving it one place to the right would feed it to the
            // property of the following slot instead, or make the view invalid if the types
            // disagree. The same holds for each argument in this list.
            builder.Append("_kit], T1.[Articulo.Precio_suma_desglose], T1.Articulo_Tarifa1, T1.Articulo_Tari");
            builder.Append("fa2, T1.Articulo_Tarifa3, T1.Articulo_Tarifa4, T1.Articulo_Tarifa5, T1.Articulo_");
            builder.Append("Tarifa6, T1.Articulo_Tarifa7, T1.Articulo_Tarifa8, T1.Articulo_Tarifa9, T1.Artic");
            builder.Append("ulo_Tarifa10, T1.[Articulo.Seleccion_lotes], T1.[Articulo.Opciones_fifo], T1.[Ar");
            builder.Append("ticulo.Descripcion_abreviada], T1.[Articulo.Fk_cuenta_compras], T1.[Articulo.Fk_");
            builder.Append("cuenta_ventas], T1.[Articulo.Fk_almacen_entradas], T1.[Articulo.Fk_almacen_salid");
            builder.Append("as], T1.[Articulo.Fk_unidad_entrada], T1.[Articulo.Fk_unidad_salida], T1.[Articu");
            builder.Append("lo.Factor_conversion_entrada], T1.[Articulo.Factor_conversion_salida], T1.[Artic");
            builder.Append("ulo.Estado_inventario], T1.[Articulo.Fito_categoria], T1.[Articulo.Fito_registro");
            // T1.Articulo_Estado sits between bracketed names. The plain and bracketed forms are
            // interleaved throughout the list. The form of a reference follows the alias chosen in
            // the inner query and has no bearing on argument order.
            builder.Append("], T1.Articulo_Estado, T1.[Articulo.Estado_tpv], T1.[Articulo.Fecha_alta], T1.[A");
            builder.Append("rticulo.Fecha_baja], T1.[Articulo.Fecha_act_tarifa1], T1.[Articulo.Fecha_act_tar");
            builder.Append("ifa2], T1.[Articulo.Fecha_act_tarifa3], T1.[Articulo.Fecha_act_tarifa4], T1.[Art");
            builder.Append("iculo.Fecha_act_tarifa5], T1.[Articulo.Fecha_act_tarifa6], T1.[Articulo.Fecha_ac");
            builder.Append("t_tarifa7], T1.[Articulo.Fecha_act_tarifa8], T1.[Articulo.Fecha_act_tarifa9], T1");
            // This chunk begins with ".[", which completes the "T1" at the end of the previous
            // chunk. It ends with "T1.[", which the next chunk closes. The joined text reads
            // T1.[Articulo.Fecha_act_tarifa10], T1.Articulo_Tags, T1.[Articulo.Aux_codigo],
            // T1.[Articulo.Cantidad_por_bulto].
            builder.Append(".[Articulo.Fecha_act_tarifa10], T1.Articulo_Tags, T1.[Articulo.Aux_codigo], T1.[");
            builder.Append("Articulo.Cantidad_por_bulto], T1.[Articulo.Peso_teorico], T1.[Articulo.Porcent_t");
            // The chunk ends with a comma and a space, so the next chunk starts directly with T1.
            // Removing that trailing space would still leave a valid list, because the comma alone
            // separates arguments.
            builder.Append("olerancia_min_inferior], T1.[Articulo.Tara_teorica], T1.[Articulo.Peso_minimo], ");
            builder.Append("T1.[Articulo.Fk_articulo_tipo], T1.Articulo_Altura, T1.Articulo_Longitud, T1.Art");
            builder.Append("iculo_Anchura, T1.Articulo_Diametro, T1.[Articulo.Peso_neto], T1.[Articulo.Peso_");
            builder.Append("bruto], T1.[Articulo.Fk_envase], T1.Articulo_Capacidad, T1.[Articulo.Art_sello_d");
            builder.Append("o], T1.[Articulo.Fk_do], T1.[Articulo.Seleccion_lotes_prod], T1.[Articulo.Opcion");
            builder.Append("es_fifo_prod], T1.Articulo_Tipologia, T1.[Articulo.Coste_produccion], T1.[Articu");
            builder.Append("lo.Fk_grupo_calibre], T1.[Articulo.Articulo_cosecha], T1.[Articulo.Cte_transform");
            builder.Append("acion], T1.[Articulo.Seleccion_lotes_tpv], T1.[Articulo.Opciones_fifo_tpv], T1.[");
            builder.Append("Articulo.Estoc_minimo], T1.[Articulo.Estoc_maximo], T1.[Articulo.Fk_proveedor_ha");
            builder.Append("bitual], T1.[Articulo.Provisionamiento_habitual], T1.[Articulo.Fk_centro_habitua");
            builder.Append("l], T1.[Articulo.Fk_grupo_dto_ventas], T1.[Articulo.Fk_grupo_dto_compras], T1.Ar");
            builder.Append("ticulo_Sansa, T1.Articulo_Notas, T1.[Articulo.Notas_internas], T1.Articulo_Redon");
            // Another mid-name split: the previous chunk ends with "T1.Articulo_Redon" and this
            // one starts with "deo", giving T1.Articulo_Redondeo. This chunk ends with
            // "T1.[Articulo.Fk", and the next supplies "_articulo_agrupacion]". When searching the
            // source for a column name, such splits mean a plain text search may miss it.
            builder.Append("deo, T1.[Articulo.Tarifa1_compra], T1.[Articulo.Tarifa2_compra], T1.[Articulo.Fk");
            builder.Append("_articulo_agrupacion], T1.[Articulo.Tipo_articulo_libros], T1.[Articulo.Perm_mod");
            builder.Append("if_desc_docs], T1.[Articulo.Articulo_libros], T1.[Articulo.Codigo_secundario], T");
            builder.Append("1.[Articulo.Seleccion_lotes_compras], T1.[Articulo.Lote_por_defecto_compras], T1");
            builder.Append(".[Articulo.Tipo_recuperacion_precio], T1.[Articulo.Fk_cc_existencias], T1.[Artic");
            // The Fk_cc_ references run consecutively: existencias, var_existencias, activo,
            // amort_acumulada, then deterioro. "amort" closes this chunk and "_acumulada]" opens
            // the next, so the reference reads T1.[Articulo.Fk_cc_amort_acumulada] once joined.
            builder.Append("ulo.Fk_cc_var_existencias], T1.[Articulo.Fk_cc_activo], T1.[Articulo.Fk_cc_amort");
            builder.Append("_acumulada], T1.[Articulo.Fk_cc_deterioro], T1.[Articulo.Fk_denom_origen_varieda");
            builder.Append("d], T1.[Articulo.Articulo_deposito], T1.[Articulo.Grado_alcoholico], T1.[Articul");
            builder.Append("o.Fk_color], T1.[Articulo.Dias_cobertura_estoc_max], T1.[Articulo.Sistema_Contro");
            builder.Append("l_Lotes], T1.[Articulo.Tipo_estoc], T1.[Articulo.Fk_unidad_dosis], T1.Articulo_D");
            builder.Append("osis, T1.[Articulo.Fk_codigo_arancelario], T1.[Articulo.Clasificacion_coste], T1");
            builder.Append(".[Articulo.Entrada_web], T1.[Articulo.Color_referencia], T1.[Articulo.Tipo_forma");
            builder.Append("to], T1.[Articulo.No_cantidad_en_estadisticas], T1.[Articulo.Numero_decimales], ");
            builder.Append("T1.[Articulo.Fecha_ultimo_precio], T1.[Articulo.Ultimo_precio], T1.Articulo_Usua");
            builder.Append("rio, T1.[Articulo.Fecha_modificacion], T1.[Articulo.Cajas_por_palet], T1.[Articu");
            builder.Append("lo.Tipo_recuperacion_precio_ventas], T1.[Articulo.Codigo_CN], T1.[Articulo.Epigr");
            builder.Append("afe_IIEE], T1.[Articulo.Subepigrafe_clave_IIEE], T1.[Articulo.Dias_caducidad], T");
            builder.Append("1.[Articulo.Dias_consumo_preferente], T1.[Articulo.No_reservar_lotes_ped], T1.[A");
            builder.Append("rticulo.Clasificacion_ECO], T1.[Articulo.Control_pesos], T1.[Articulo.Fk_marca],");
            // This chunk starts with a space after the previous chunk's trailing comma. It carries
            // a name containing the non-ASCII letter ñ,
            // [Articulo.Control_añada_entrada_obligatoria]. .NET strings hold it as a UTF-16
            // character, so it reaches the parser as written. The reference must still equal the
            // inner alias exactly, including the ñ.
            builder.Append(" T1.[Articulo.Control_añada_entrada_obligatoria], T1.[Articulo.Desviacion_estand");
            builder.Append("ard_control_pesos], T1.[Articulo.Peso_bruto_minimo], T1.[Articulo.Peso_bruto_max");
            builder.Append("imo], T1.[Articulo.Producto_supervisor], T1.[Articulo.Variedad_cava], T1.[Articu");
            builder.Append("lo.Fk_libro_entrada_compras], T1.[Articulo.Fk_libro_salida_en_ventas], T1.[Artic");
            builder.Append("ulo.No_sumar_cantidades_en_copages], T1.[Articulo.Pc_mermas_ops], T1.[Articulo.N");
            builder.Append("o_imprimir_caducidad_docs], T1.[Articulo.Pedidos_web], T1.[Articulo.No_incluir_p");
            builder.Append("esos_listados], T1.[Articulo.Coste_minimo], T1.[Articulo.Coste_maximo], T1.[Arti");
            builder.Append("culo.Articulo_tiene_composicion], T1.[Articulo.Fk_libro_habitual], T1.[Articulo.");
            builder.Append("Fk_categoria_libro_habitual], T1.Articulo_Bloqueo, T1.[Articulo.Fk_art_agrup_aut");
            builder.Append("oconsumo], T1.[Articulo.Fk_grupo_iva_autoconsumo], T1.[Articulo.Tipo_recuperacio");
            builder.Append("n_precio_inv], T1.[Articulo.No_incluir_en_cuadro_necesidades], T1.[Articulo.Fk_u");
            builder.Append("nidad_c_neta_corregida], T1.[Articulo.Precio_autoconsumo_1], T1.[Articulo.Preci");
            builder.Append("o_autoconsumo_excedido_1], T1.[Articulo.Precio_autoconsumo_2], T1.[Articulo.Preci");
            builder.Append("o_autoconsumo_excedido_2], T1.[Articulo.Precio_kit_es_desglose_fijo], T1.[Articu");
            builder.Append("lo.Descripcion_caja], T1.[Articulo.Regularizacion_maxima], T1.[Articulo.Decimale");
            builder.Append("s_pvp], T1.[Articulo.Tipo_control_pesos_generar], T1.[Articulo.Imprimir_lote_fac");
            builder.Append("_simpl], T1.Articulo_Safata, T1.[Articulo.Safata_no_control_e], T1.[Articulo.Fk_");
            builder.Append("articulo_referencia_coste], T1.[Articulo.Silicie_clave_producto], T1.[Articulo.S");
            // The Margen_compra_tarifa1 to Margen_compra_tarifa10 arguments run as one ascending
            // block from the previous chunk onward. They are followed directly by Margen_absoluto1
            // to Margen_absoluto10. Because binding is positional, the block boundaries must stay
            // where they are.
            builder.Append("ilicie_epigrafe_producto], T1.[Articulo.Margen_compra_tarifa1], T1.[Articulo.Mar");
            builder.Append("gen_compra_tarifa2], T1.[Articulo.Margen_compra_tarifa3], T1.[Articulo.Margen_co");
            builder.Append("mpra_tarifa4], T1.[Articulo.Margen_compra_tarifa5], T1.[Articulo.Margen_compra_t");
            builder.Append("arifa6], T1.[Articulo.Margen_compra_tarifa7], T1.[Articulo.Margen_compra_tarifa8");
            builder.Append("], T1.[Articulo.Margen_compra_tarifa9], T1.[Articulo.Margen_compra_tarifa10], T1");
            builder.Append(".[Articulo.Margen_absoluto1], T1.[Articulo.Margen_absoluto2], T1.[Articulo.Marge");
            builder.Append("n_absoluto3], T1.[Articulo.Margen_absoluto4], T1.[Articulo.Margen_absoluto5], T1");
            builder.Append(".[Articulo.Margen_absoluto6], T1.[Articulo.Margen_absoluto7], T1.[Articulo.Marge");
            builder.Append("n_absoluto8], T1.[Articulo.Margen_absoluto9], T1.[Articulo.Margen_absoluto10], T");
            // T1.Articulo_Tarifa11 to T1.Articulo_Tarifa20 appear here, after
            // T1.[Articulo.Margen_absoluto10], not beside Tarifa1 to Tarifa10 near the start.
            // Arguments are bound by position, so this order must be kept as long as the
            // constructor's order is unchanged. Re-sorting by number would shift every later
            // argument and assign values to the wrong properties.
            builder.Append("1.Articulo_Tarifa11, T1.Articulo_Tarifa12, T1.Articulo_Tarifa13, T1.Articulo_Tar");
            builder.Append("ifa14, T1.Articulo_Tarifa15, T1.Articulo_Tarifa16, T1.Articulo_Tarifa17, T1.Arti");
            builder.Append("culo_Tarifa18, T1.Articulo_Tarifa19, T1.Articulo_Tarifa20, T1.[Articulo.Fecha_ac");
            builder.Append("t_tarifa11], T1.[Articulo.Fecha_act_tarifa12], T1.[Articulo.Fecha_act_tarifa13],");
            builder.Append(" T1.[Articulo.Fecha_act_tarifa14], T1.[Articulo.Fecha_act_tarifa15], T1.[Articul");
            builder.Append("o.Fecha_act_tarifa16], T1.[Articulo.Fecha_act_tarifa17], T1.[Articulo.Fecha_act_");
            builder.Append("tarifa18], T1.[Articulo.Fecha_act_tarifa19], T1.[Articulo.Fecha_act_tarifa20], T");
            // The second-decade blocks repeat the first-decade layout. Fecha_act_tarifa11 to 20
            // come first, then Margen_compra_tarifa11 to 20, then Margen_absoluto11 to 20, each in
            // ascending order.
            builder.Append("1.[Articulo.Margen_compra_tarifa11], T1.[Articulo.Margen_compra_tarifa12], T1.[A");
            builder.Append("rticulo.Margen_compra_tarifa13], T1.[Articulo.Margen_compra_tarifa14], T1.[Artic");
            builder.Append("ulo.Margen_compra_tarifa15], T1.[Articulo.Margen_compra_tarifa16], T1.[Articulo.");
            builder.Append("Margen_compra_tarifa17], T1.[Articulo.Margen_compra_tarifa18], T1.[Articulo.Marg");
            builder.Append("en_compra_tarifa19], T1.[Articulo.Margen_compra_tarifa20], T1.[Articulo.Margen_a");
            builder.Append("bsoluto11], T1.[Articulo.Margen_absoluto12], T1.[Articulo.Margen_absoluto13], T1");
            builder.Append(".[Articulo.Margen_absoluto14], T1.[Articulo.Margen_absoluto15], T1.[Articulo.Mar");
            builder.Append("gen_absoluto16], T1.[Articulo.Margen_absoluto17], T1.[Articulo.Margen_absoluto18");
            builder.Append("], T1.[Articulo.Margen_absoluto19], T1.[Articulo.Margen_absoluto20], T1.[Articul");
            // Names such as [Articulo.disponible_est_repre] and, a little later,
            // [Articulo.no_calcular_rend_copage] begin in lower case. They are spelled exactly as
            // the inner aliases spell them, and any edit should keep both sides identical.
            builder.Append("o.disponible_est_repre], T1.[Articulo.Pedidos_tienda_online], T1.[Articulo.Codig");
            builder.Append("o_muestra_bascula], T1.[Articulo.Formato_fruta_seca], T1.[Articulo.Fk_art_agrup_");
            builder.Append("calc_primas], T1.[Articulo.no_calcular_rend_copage], T1.[Articulo.Fk_grupo_comis");
            builder.Append("iones_ventas], T1.[Articulo.Fk_grupo_comisiones_compras], T1.[Articulo.Unidades_");
            builder.Append("optimas_produccion], T1.[Articulo.Asignar_precio_cosecha_segun_plant_precio], T1");
            // The Emcs_ references form a run from [Articulo.Emcs_epigrafe] to
            // [Articulo.Emcs_operacion_vino_1]. This chunk ends with "T1.[Artic" and the next
            // begins with "ulo.Emcs_codigo_nc]", which join to T1.[Articulo.Emcs_codigo_nc].
            builder.Append(".[Articulo.No_incluir_alb_fac_compra_OE], T1.[Articulo.Emcs_epigrafe], T1.[Artic");
            builder.Append("ulo.Emcs_codigo_nc], T1.[Articulo.Emcs_desc_comercial], T1.[Articulo.Emcs_catego");
            builder.Append("ria_vino], T1.[Articulo.Emcs_emp_externo_tipo_emb], T1.[Articulo.Emcs_emp_intern");
            builder.Append("o_tipo_emb], T1.[Articulo.Emcs_emp_externo_tipo_emb_exp], T1.[Articulo.Emcs_codi");
            builder.Append("go_fiscal_producto_exp], T1.[Articulo.Emcs_codigo_nc_exp], T1.[Articulo.Emcs_zon");
            builder.Append("a_vinicola], T1.[Articulo.Emcs_operacion_vino_1], T1.[Articulo.No_enviar_rvc], T");
            builder.Append("1.[Articulo.Fk_seccion_obligada], T1.[Articulo.No_imprimir_cant_precios_componen");
            builder.Append("tes], T1.[Articulo.No_imprimir_componentes], T1.[Articulo.Tipo_palet_edi], T1.Ar");
            builder.Append("ticulo_WebPuestasDisposicion, T1.[Articulo.No_incluir_en_calculo_horas_crm], T1.");
            // The Reto_ references run from [Articulo.Reto_formulado] through the three
            // Reto_fecha_ columns to [Articulo.Reto_titular]. A further Reto_ reference,
            // [Articulo.Reto_denominacion_comun], appears much later after the anterior block. So
            // these properties are not one contiguous run in the constructor's order.
            builder.Append("[Articulo.Es_articulo_merma], T1.[Articulo.Reto_formulado], T1.[Articulo.Reto_fe");
            builder.Append("cha_cancelacion], T1.[Articulo.Reto_fecha_limite_venta], T1.[Articulo.Reto_fecha");
            builder.Append("_limite_almacenamiento], T1.[Articulo.Reto_nombre_oficial], T1.[Articulo.Reto_ti");
            builder.Append("tular], T1.[Articulo.Cerrar_op_sin_lote], T1.[Articulo.Habilitado_cuaderno_carga");
            builder.Append("], T1.[Articulo.Marcador_emcs_obligatorio], T1.[Articulo.No_anotar_en_libros], T");
            builder.Append("1.[Articulo.Fk_cliente_habitual], T1.[Articulo.No_mostrar_añada_en_docs], T1.[Ar");
            builder.Append("ticulo.Dias_bloqueo_utilizacion], T1.[Articulo.Fk_serie_copage_desde_cosechas], ");
            builder.Append("T1.[Articulo.Tipo_mosto], T1.[Articulo.Clasif_calidad], T1.[Articulo.No_act_tari");
            // From the end of the previous chunk, Tarifa1_anterior to Tarifa20_anterior run in
            // ascending order. They are followed by Tarifa1_compra_anterior and
            // Tarifa2_compra_anterior. Each reference again names an inner alias of the same text.
            builder.Append("fas_fenrinex], T1.[Articulo.Tarifa1_anterior], T1.[Articulo.Tarifa2_anterior], ");
            builder.Append("T1.[Articulo.Tarifa3_anterior], T1.[Articulo.Tarifa4_anterior], T1.[Articulo.Tar");
            builder.Append("ifa5_anterior], T1.[Articulo.Tarifa6_anterior], T1.[Articulo.Tarifa7_anterior], ");
            builder.Append("T1.[Articulo.Tarifa8_anterior], T1.[Articulo.Tarifa9_anterior], T1.[Articulo.Tar");
            builder.Append("ifa10_anterior], T1.[Articulo.Tarifa11_anterior], T1.[Articulo.Tarifa12_anterior");
            builder.Append("], T1.[Articulo.Tarifa13_anterior], T1.[Articulo.Tarifa14_anterior], T1.[Articul");
            builder.Append("o.Tarifa15_anterior], T1.[Articulo.Tarifa16_anterior], T1.[Articulo.Tarifa17_ant");
            builder.Append("erior], T1.[Articulo.Tarifa18_anterior], T1.[Articulo.Tarifa19_anterior], T1.[Ar");
            builder.Append("ticulo.Tarifa20_anterior], T1.[Articulo.Tarifa1_compra_anterior], T1.[Articulo.T");
            // The previous chunk ends with "T1.[Articulo.T" and this one continues with
            // "arifa2_compra_anterior]". The split lands after the first letter of the name, so
            // both chunks must change together if that argument is renamed.
            builder.Append("arifa2_compra_anterior], T1.[Articulo.Reto_denominacion_comun], T1.[Articulo.Fk_");
            builder.Append("serie_ped_venta], T1.[Articulo.Porcent_desviacion_prod], T1.[Articulo.Control_añ");
            builder.Append("ada_variedad_compras], T1.[Articulo.Ruta_hc], T1.[Articulo.No_incluir_packing_li");
            builder.Append("st], T1.[Articulo.Nombre_etiqueta_caja], T1.[Articulo.Nombre_etiqueta_palet], T1");
            builder.Append(".[Articulo.Recoger_peso_bascula], T1.[Articulo.Nombre_etiqueta_caja_clarisoft], ");
            builder.Append("T1.[Articulo.Nombre_etiqueta_palet_clarisoft], T1.[Articulo.Desc_tipo_prod_etiq_");
            // Closes the constructor call with ")", ends the outer SELECT, and opens the derived
            // table with "FROM (". The keyword is split into "SE" here and "LECT" in the next
            // chunk. T1.[Articulo.Ocultar_carga_componentes_intranet] is the last argument inside
            // the parentheses. A new Articulo property needs an argument at its position in this
            // list and a matching alias in the inner SELECT.
            builder.Append("caja], T1.[Articulo.Ocultar_carga_componentes_intranet])\r\n    FROM (\r\n        SE");
            // The inner SELECT projects one column per line, each written as T.SourceColumn AS
            // Alias. T is the store table alias declared at the end of the query. The aliases
            // become the column names of T1 that the outer list refers to. For example, T.Codigo
            // AS Articulo_Codigo makes the store column Codigo visible outside as
            // T1.Articulo_Codigo, which is the first constructor argument.
            builder.Append("LECT \r\n            T.Codigo AS Articulo_Codigo, \r\n            T.Descripcion AS A");
            // Bracketed aliases such as [Articulo.Tipo_seccion] are single escaped names that
            // contain a dot. The source side, T.Tipo_seccion, needs no brackets because it has no
            // dot. Renaming an alias here without also renaming its T1 reference above leaves that
            // reference unresolved, and the view becomes invalid.
            builder.Append("rticulo_Descripcion, \r\n            T.Tipo_seccion AS [Articulo.Tipo_seccion], \r\n");
            builder.Append("            T.Grupo_iva_recibido AS [Articulo.Grupo_iva_recibido], \r\n           ");
            builder.Append(" T.Grupo_iva_emitido AS [Articulo.Grupo_iva_emitido], \r\n            T.Articulo_k");
            builder.Append("it AS [Articulo.Articulo_kit], \r\n            T.Precio_suma_desglose AS [Articulo");
            // Here the source and alias differ by more than brackets: T.Tarifa1 becomes
            // Articulo_Tarifa1. A row whose Tarifa1 holds some value v therefore passes v through
            // T1.Articulo_Tarifa1 into that constructor slot. No expression other than the column
            // reference stands between the store column and the constructor.
            builder.Append(".Precio_suma_desglose], \r\n            T.Tarifa1 AS Articulo_Tarifa1, \r\n         ");
            builder.Append("   T.Tarifa2 AS Articulo_Tarifa2, \r\n            T.Tarifa3 AS Articulo_Tarifa3, \r");
            // The \r\n pair is split across two literals: the previous chunk ends with "\r" and
            // this one starts with "\n". Each escape is complete within its own literal, so the
            // joined string still has a carriage return followed by a newline. A cut between a
            // backslash and its letter would change the text instead.
            builder.Append("\n            T.Tarifa4 AS Articulo_Tarifa4, \r\n            T.Tarifa5 AS Articulo_");
            builder.Append("Tarifa5, \r\n            T.Tarifa6 AS Articulo_Tarifa6, \r\n            T.Tarifa7 AS");
            builder.Append(" Articulo_Tarifa7, \r\n            T.Tarifa8 AS Articulo_Tarifa8, \r\n            T.");
            builder.Append("Tarifa9 AS Articulo_Tarifa9, \r\n            T.Tarifa10 AS Articulo_Tarifa10, \r\n  ");
            builder.Append("          T.Seleccion_lotes AS [Articulo.Seleccion_lotes], \r\n            T.Opcio");
            builder.Append("nes_fifo AS [Articulo.Opciones_fifo], \r\n            T.Descripcion_abreviada AS [");
            builder.Append("Articulo.Descripcion_abreviada], \r\n            T.Fk_cuenta_compras AS [Articulo.");
            builder.Append("Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Articulo.Fk_cuenta_vent");
            builder.Append("as], \r\n            T.Fk_almacen_entradas AS [Articulo.Fk_almacen_entradas], \r\n  ");
            builder.Append("          T.Fk_almacen_salidas AS [Articulo.Fk_almacen_salidas], \r\n            T");
            builder.Append(".Fk_unidad_entrada AS [Articulo.Fk_unidad_entrada], \r\n            T.Fk_unidad_sa");
            builder.Append("lida AS [Articulo.Fk_unidad_salida], \r\n            T.Factor_conversion_entrada A");
            builder.Append("S [Articulo.Factor_conversion_entrada], \r\n            T.Factor_conversion_salida");
            builder.Append(" AS [Articulo.Factor_conversion_salida], \r\n            T.Estado_inventario AS [A");
            builder.Append("rticulo.Estado_inventario], \r\n            T.Fito_categoria AS [Articulo.Fito_cat");
            builder.Append("egoria], \r\n            T.Fito_registro AS [Articulo.Fito_registro], \r\n          ");
            // T.Estado takes the plain alias Articulo_Estado. Codigo, Descripcion, the Tarifa
            // columns, Tags and several others also get plain aliases, and the outer list refers
            // to all of these without brackets.
            builder.Append("  T.Estado AS Articulo_Estado, \r\n            T.Estado_tpv AS [Articulo.Estado_tp");
            builder.Append("v], \r\n            T.Fecha_alta AS [Articulo.Fecha_alta], \r\n            T.Fecha_b");
            builder.Append("aja AS [Articulo.Fecha_baja], \r\n            T.Fecha_act_tarifa1 AS [Articulo.Fec");
            builder.Append("ha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 AS [Articulo.Fecha_act_tarifa");
            builder.Append("2], \r\n            T.Fecha_act_tarifa3 AS [Articulo.Fecha_act_tarifa3], \r\n       ");
            builder.Append("     T.Fecha_act_tarifa4 AS [Articulo.Fecha_act_tarifa4], \r\n            T.Fecha_");
            builder.Append("act_tarifa5 AS [Articulo.Fecha_act_tarifa5], \r\n            T.Fecha_act_tarifa6 A");
            builder.Append("S [Articulo.Fecha_act_tarifa6], \r\n            T.Fecha_act_tarifa7 AS [Articulo.F");
            builder.Append("echa_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [Articulo.Fecha_act_tari");
            builder.Append("fa8], \r\n            T.Fecha_act_tarifa9 AS [Articulo.Fecha_act_tarifa9], \r\n     ");
            builder.Append("       T.Fecha_act_tarifa10 AS [Articulo.Fecha_act_tarifa10], \r\n            T.Ta");
            builder.Append("gs AS Articulo_Tags, \r\n            T.Aux_codigo AS [Articulo.Aux_codigo], \r\n    ");
            builder.Append("        T.Cantidad_por_bulto AS [Articulo.Cantidad_por_bulto], \r\n            T.P");
            builder.Append("eso_teorico AS [Articulo.Peso_teorico], \r\n            T.Porcent_tolerancia_min_i");
            builder.Append("nferior AS [Articulo.Porcent_tolerancia_min_inferior], \r\n            T.Tara_teor");
            builder.Append("ica AS [Articulo.Tara_teorica], \r\n            T.Peso_minimo AS [Articulo.Peso_mi");
            builder.Append("nimo], \r\n            T.Fk_articulo_tipo AS [Articulo.Fk_articulo_tipo], \r\n      ");
            builder.Append("      T.Altura AS Articulo_Altura, \r\n            T.Longitud AS Articulo_Longitud");
            builder.Append(", \r\n            T.Anchura AS Articulo_Anchura, \r\n            T.Diametro AS Artic");
            builder.Append("ulo_Diametro, \r\n            T.Peso_neto AS [Articulo.Peso_neto], \r\n            T");
            builder.Append(".Peso_bruto AS [Articulo.Peso_bruto], \r\n            T.Fk_envase AS [Articulo.Fk_");
            builder.Append("envase], \r\n            T.Capacidad AS Articulo_Capacidad, \r\n            T.Art_se");
            builder.Append("llo_do AS [Articulo.Art_sello_do], \r\n            T.Fk_do AS [Articulo.Fk_do], \r\n");
            builder.Append("            T.Seleccion_lotes_prod AS [Articulo.Seleccion_lotes_prod], \r\n       ");
            // Seleccion_lotes_prod and Opciones_fifo_prod are projected here. Their _tpv and
            // _compras relatives appear further down, because this list keeps the same sequence as
            // the outer argument list rather than grouping related names.
            builder.Append("     T.Opciones_fifo_prod AS [Articulo.Opciones_fifo_prod], \r\n            T.Tipo");
            builder.Append("logia AS Articulo_Tipologia, \r\n            T.Coste_produccion AS [Articulo.Coste");
            builder.Append("_produccion], \r\n            T.Fk_grupo_calibre AS [Articulo.Fk_grupo_calibre], \r");
            builder.Append("\n            T.Articulo_cosecha AS [Articulo.Articulo_cosecha], \r\n            T.");
            builder.Append("Cte_transformacion AS [Articulo.Cte_transformacion], \r\n            T.Seleccion_l");
            builder.Append("otes_tpv AS [Articulo.Seleccion_lotes_tpv], \r\n            T.Opciones_fifo_tpv AS");
            builder.Append(" [Articulo.Opciones_fifo_tpv], \r\n            T.Estoc_minimo AS [Articulo.Estoc_m");
            builder.Append("inimo], \r\n            T.Estoc_maximo AS [Articulo.Estoc_maximo], \r\n            T");
            builder.Append(".Fk_proveedor_habitual AS [Articulo.Fk_proveedor_habitual], \r\n            T.Prov");
            builder.Append("isionamiento_habitual AS [Articulo.Provisionamiento_habitual], \r\n            T.F");
            builder.Append("k_centro_habitual AS [Articulo.Fk_centro_habitual], \r\n            T.Fk_grupo_dto");
            builder.Append("_ventas AS [Articulo.Fk_grupo_dto_ventas], \r\n            T.Fk_grupo_dto_compras ");
            builder.Append("AS [Articulo.Fk_grupo_dto_compras], \r\n            T.Sansa AS Articulo_Sansa, \r\n ");
            builder.Append("           T.Notas AS Articulo_Notas, \r\n            T.Notas_internas AS [Articul");
            builder.Append("o.Notas_internas], \r\n            T.Redondeo AS Articulo_Redondeo, \r\n            ");
            builder.Append("T.Tarifa1_compra AS [Articulo.Tarifa1_compra], \r\n            T.Tarifa2_compra AS");
            builder.Append(" [Articulo.Tarifa2_compra], \r\n            T.Fk_articulo_agrupacion AS [Articulo.");
            builder.Append("Fk_articulo_agrupacion], \r\n            T.Tipo_articulo_libros AS [Articulo.Tipo_");
            builder.Append("articulo_libros], \r\n            T.Perm_modif_desc_docs AS [Articulo.Perm_modif_d");
            builder.Append("esc_docs], \r\n            T.Articulo_libros AS [Articulo.Articulo_libros], \r\n    ");
            builder.Append("        T.Codigo_secundario AS [Articulo.Codigo_secundario], \r\n            T.Sel");
            builder.Append("eccion_lotes_compras AS [Articulo.Seleccion_lotes_compras], \r\n            T.Lote");
            builder.Append("_por_defecto_compras AS [Articulo.Lote_por_defecto_compras], \r\n            T.Tip");
            // The Fk_cc_ columns keep their names, gaining only the bracketed Articulo. prefix.
            // For example, T.Fk_cc_existencias becomes [Articulo.Fk_cc_existencias], the exact
            // text referenced as T1.[Articulo.Fk_cc_existencias] in the outer list.
            builder.Append("o_recuperacion_precio AS [Articulo.Tipo_recuperacion_precio], \r\n            T.Fk");
            builder.Append("_cc_existencias AS [Articulo.Fk_cc_existencias], \r\n            T.Fk_cc_var_exist");
            builder.Append("encias AS [Articulo.Fk_cc_var_existencias], \r\n            T.Fk_cc_activo AS [Art");
            builder.Append("iculo.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [Articulo.Fk_cc_am");
            builder.Append("ort_acumulada], \r\n            T.Fk_cc_deterioro AS [Articulo.Fk_cc_deterioro], \r");
            builder.Append("\n            T.Fk_denom_origen_variedad AS [Articulo.Fk_denom_origen_variedad], ");
            builder.Append("\r\n            T.Articulo_deposito AS [Articulo.Articulo_deposito], \r\n           ");
            builder.Append(" T.Grado_alcoholico AS [Articulo.Grado_alcoholico], \r\n            T.Fk_color AS ");
            builder.Append("[Articulo.Fk_color], \r\n            T.Dias_cobertura_estoc_max AS [Articulo.Dias_");
            builder.Append("cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes AS [Articulo.Sistema");
            builder.Append("_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulo.Tipo_estoc], \r\n        ");
            builder.Append("    T.Fk_unidad_dosis AS [Articulo.Fk_unidad_dosis], \r\n            T.Dosis AS Ar");
            builder.Append("ticulo_Dosis, \r\n            T.Fk_codigo_arancelario AS [Articulo.Fk_codigo_aranc");
            builder.Append("elario], \r\n            T.Clasificacion_coste AS [Articulo.Clasificacion_coste], ");
            builder.Append("\r\n            T.Entrada_web AS [Articulo.Entrada_web], \r\n            T.Color_ref");
            builder.Append("erencia AS [Articulo.Color_referencia], \r\n            T.Tipo_formato AS [Articul");
            builder.Append("o.Tipo_formato], \r\n            T.No_cantidad_en_estadisticas AS [Articulo.No_can");
            builder.Append("tidad_en_estadisticas], \r\n            T.Numero_decimales AS [Articulo.Numero_dec");
            builder.Append("imales], \r\n            T.Fecha_ultimo_precio AS [Articulo.Fecha_ultimo_precio], ");
            // The previous chunk ends with "T.Usuar", and this chunk supplies "io AS
            // Articulo_Usuario". The column is one of those with a plain alias, so the outer list
            // uses T1.Articulo_Usuario without brackets.
            builder.Append("\r\n            T.Ultimo_precio AS [Articulo.Ultimo_precio], \r\n            T.Usuar");
            builder.Append("io AS Articulo_Usuario, \r\n            T.Fecha_modificacion AS [Articulo.Fecha_mo");
            builder.Append("dificacion], \r\n            T.Cajas_por_palet AS [Articulo.Cajas_por_palet], \r\n  ");
            builder.Append("          T.Tipo_recuperacion_precio_ventas AS [Articulo.Tipo_recuperacion_preci");
            builder.Append("o_ventas], \r\n            T.Codigo_CN AS [Articulo.Codigo_CN], \r\n            T.Ep");
            builder.Append("igrafe_IIEE AS [Articulo.Epigrafe_IIEE], \r\n            T.Subepigrafe_clave_IIEE ");
            builder.Append("AS [Articulo.Subepigrafe_clave_IIEE], \r\n            T.Dias_caducidad AS [Articul");
            builder.Append("o.Dias_caducidad], \r\n            T.Dias_consumo_preferente AS [Articulo.Dias_con");
            builder.Append("sumo_preferente], \r\n            T.No_reservar_lotes_ped AS [Articulo.No_reservar");
            builder.Append("_lotes_ped], \r\n            T.Clasificacion_ECO AS [Articulo.Clasificacion_ECO], ");
            builder.Append("\r\n            T.Control_pesos AS [Articulo.Control_pesos], \r\n            T.Fk_ma");
            // The source column is itself bracketed here, T.[Control_añada_entrada_obligatoria],
            // while most source columns are bare. T.[No_mostrar_añada_en_docs] and
            // T.[Control_añada_variedad_compras] further down are written the same way. The shown
            // query spells these ñ names only in bracketed form, so edits should keep the
            // brackets.
            builder.Append("rca AS [Articulo.Fk_marca], \r\n            T.[Control_añada_entrada_obligatoria] ");
            builder.Append("AS [Articulo.Control_añada_entrada_obligatoria], \r\n            T.Desviacion_esta");
            builder.Append("ndard_control_pesos AS [Articulo.Desviacion_estandard_control_pesos], \r\n        ");
            builder.Append("    T.Peso_bruto_minimo AS [Articulo.Peso_bruto_minimo], \r\n            T.Peso_br");
            builder.Append("uto_maximo AS [Articulo.Peso_bruto_maximo], \r\n            T.Producto_supervisor ");
            builder.Append("AS [Articulo.Producto_supervisor], \r\n            T.Variedad_cava AS [Articulo.Va");
            builder.Append("riedad_cava], \r\n            T.Fk_libro_entrada_compras AS [Articulo.Fk_libro_ent");
            builder.Append("rada_compras], \r\n            T.Fk_libro_salida_en_ventas AS [Articulo.Fk_libro_s");
            builder.Append("alida_en_ventas], \r\n            T.No_sumar_cantidades_en_copages AS [Articulo.No");
            builder.Append("_sumar_cantidades_en_copages], \r\n            T.Pc_mermas_ops AS [Articulo.Pc_mer");
            builder.Append("mas_ops], \r\n            T.No_imprimir_caducidad_docs AS [Articulo.No_imprimir_ca");
            builder.Append("ducidad_docs], \r\n            T.Pedidos_web AS [Articulo.Pedidos_web], \r\n        ");
            builder.Append("    T.No_incluir_pesos_listados AS [Articulo.No_incluir_pesos_listados], \r\n     ");
            builder.Append("       T.Coste_minimo AS [Articulo.Coste_minimo], \r\n            T.Coste_maximo A");
            builder.Append("S [Articulo.Coste_maximo], \r\n            T.Articulo_tiene_composicion AS [Articu");
            builder.Append("lo.Articulo_tiene_composicion], \r\n            T.Fk_libro_habitual AS [Articulo.F");
            builder.Append("k_libro_habitual], \r\n            T.Fk_categoria_libro_habitual AS [Articulo.Fk_c");
            builder.Append("ategoria_libro_habitual], \r\n            T.Bloqueo AS Articulo_Bloqueo, \r\n       ");
            builder.Append("     T.Fk_art_agrup_autoconsumo AS [Articulo.Fk_art_agrup_autoconsumo], \r\n      ");
            builder.Append("      T.Fk_grupo_iva_autoconsumo AS [Articulo.Fk_grupo_iva_autoconsumo], \r\n     ");
            builder.Append("       T.Tipo_recuperacion_precio_inv AS [Articulo.Tipo_recuperacion_precio_inv]");
            builder.Append(", \r\n            T.No_incluir_en_cuadro_necesidades AS [Articulo.No_incluir_en_cu");
            builder.Append("adro_necesidades], \r\n            T.Fk_unidad_c_neta_corregida AS [Articulo.Fk_un");
            builder.Append("idad_c_neta_corregida], \r\n            T.Precio_autoconsumo_1 AS [Articulo.Precio");
            builder.Append("_autoconsumo_1], \r\n            T.Precio_autoconsumo_excedido_1 AS [Articulo.Prec");
            builder.Append("io_autoconsumo_excedido_1], \r\n            T.Precio_autoconsumo_2 AS [Articulo.Pr");
            builder.Append("ecio_autoconsumo_2], \r\n            T.Precio_autoconsumo_excedido_2 AS [Articulo.");
            builder.Append("Precio_autoconsumo_excedido_2], \r\n            T.Precio_kit_es_desglose_fijo AS [");
            builder.Append("Articulo.Precio_kit_es_desglose_fijo], \r\n            T.Descripcion_caja AS [Arti");
            builder.Append("culo.Descripcion_caja], \r\n            T.Regularizacion_maxima AS [Articulo.Regul");
            builder.Append("arizacion_maxima], \r\n            T.Decimales_pvp AS [Articulo.Decimales_pvp], \r\n");
            builder.Append("            T.Tipo_control_pesos_generar AS [Articulo.Tipo_control_pesos_generar");
            builder.Append("], \r\n            T.Imprimir_lote_fac_simpl AS [Articulo.Imprimir_lote_fac_simpl]");
            builder.Append(", \r\n            T.Safata AS Articulo_Safata, \r\n            T.Safata_no_control_e");
            builder.Append(" AS [Articulo.Safata_no_control_e], \r\n            T.Fk_articulo_referencia_coste");
            builder.Append(" AS [Articulo.Fk_articulo_referencia_coste], \r\n            T.Silicie_clave_produ");
            builder.Append("cto AS [Articulo.Silicie_clave_producto], \r\n            T.Silicie_epigrafe_produ");
            // Margen_compra_tarifa1 to Margen_compra_tarifa10 are aliased one per line from here,
            // and Margen_absoluto1 to Margen_absoluto10 follow. Each alias differs from its source
            // only by the bracketed Articulo. prefix.
            builder.Append("cto AS [Articulo.Silicie_epigrafe_producto], \r\n            T.Margen_compra_tarif");
            builder.Append("a1 AS [Articulo.Margen_compra_tarifa1], \r\n            T.Margen_compra_tarifa2 AS");
            builder.Append(" [Articulo.Margen_compra_tarifa2], \r\n            T.Margen_compra_tarifa3 AS [Art");
            builder.Append("iculo.Margen_compra_tarifa3], \r\n            T.Margen_compra_tarifa4 AS [Articulo");
            builder.Append(".Margen_compra_tarifa4], \r\n            T.Margen_compra_tarifa5 AS [Articulo.Marg");
            builder.Append("en_compra_tarifa5], \r\n            T.Margen_compra_tarifa6 AS [Articulo.Margen_co");
            builder.Append("mpra_tarifa6], \r\n            T.Margen_compra_tarifa7 AS [Articulo.Margen_compra_");
            builder.Append("tarifa7], \r\n            T.Margen_compra_tarifa8 AS [Articulo.Margen_compra_tarif");
            builder.Append("a8], \r\n            T.Margen_compra_tarifa9 AS [Articulo.Margen_compra_tarifa9], ");
            builder.Append("\r\n            T.Margen_compra_tarifa10 AS [Articulo.Margen_compra_tarifa10], \r\n ");
            builder.Append("           T.Margen_absoluto1 AS [Articulo.Margen_absoluto1], \r\n            T.Ma");
            builder.Append("rgen_absoluto2 AS [Articulo.Margen_absoluto2], \r\n            T.Margen_absoluto3 ");
            builder.Append("AS [Articulo.Margen_absoluto3], \r\n            T.Margen_absoluto4 AS [Articulo.Ma");
            builder.Append("rgen_absoluto4], \r\n            T.Margen_absoluto5 AS [Articulo.Margen_absoluto5]");
            builder.Append(", \r\n            T.Margen_absoluto6 AS [Articulo.Margen_absoluto6], \r\n           ");
            builder.Append(" T.Margen_absoluto7 AS [Articulo.Margen_absoluto7], \r\n            T.Margen_absol");
            builder.Append("uto8 AS [Articulo.Margen_absoluto8], \r\n            T.Margen_absoluto9 AS [Articu");
            builder.Append("lo.Margen_absoluto9], \r\n            T.Margen_absoluto10 AS [Articulo.Margen_abso");
            // As in the outer list, Tarifa11 to Tarifa20 come after Margen_absoluto10. The inner
            // order itself binds nothing, because the outer list names columns by alias. Its order
            // is kept parallel to the outer list only so the two can be read side by side.
            builder.Append("luto10], \r\n            T.Tarifa11 AS Articulo_Tarifa11, \r\n            T.Tarifa12");
            builder.Append(" AS Articulo_Tarifa12, \r\n            T.Tarifa13 AS Articulo_Tarifa13, \r\n        ");
            builder.Append("    T.Tarifa14 AS Articulo_Tarifa14, \r\n            T.Tarifa15 AS Articulo_Tarifa");
            builder.Append("15, \r\n            T.Tarifa16 AS Articulo_Tarifa16, \r\n            T.Tarifa17 AS A");
            builder.Append("rticulo_Tarifa17, \r\n            T.Tarifa18 AS Articulo_Tarifa18, \r\n            T");
            builder.Append(".Tarifa19 AS Articulo_Tarifa19, \r\n            T.Tarifa20 AS Articulo_Tarifa20, \r");
            builder.Append("\n            T.Fecha_act_tarifa11 AS [Articulo.Fecha_act_tarifa11], \r\n          ");
            builder.Append("  T.Fecha_act_tarifa12 AS [Articulo.Fecha_act_tarifa12], \r\n            T.Fecha_a");
            builder.Append("ct_tarifa13 AS [Articulo.Fecha_act_tarifa13], \r\n            T.Fecha_act_tarifa14");
            builder.Append(" AS [Articulo.Fecha_act_tarifa14], \r\n            T.Fecha_act_tarifa15 AS [Articu");
            builder.Append("lo.Fecha_act_tarifa15], \r\n            T.Fecha_act_tarifa16 AS [Articulo.Fecha_ac");
            builder.Append("t_tarifa16], \r\n            T.Fecha_act_tarifa17 AS [Articulo.Fecha_act_tarifa17]");
            builder.Append(", \r\n            T.Fecha_act_tarifa18 AS [Articulo.Fecha_act_tarifa18], \r\n       ");
            builder.Append("     T.Fecha_act_tarifa19 AS [Articulo.Fecha_act_tarifa19], \r\n            T.Fech");
            builder.Append("a_act_tarifa20 AS [Articulo.Fecha_act_tarifa20], \r\n            T.Margen_compra_t");
            builder.Append("arifa11 AS [Articulo.Margen_compra_tarifa11], \r\n            T.Margen_compra_tari");
            builder.Append("fa12 AS [Articulo.Margen_compra_tarifa12], \r\n            T.Margen_compra_tarifa1");
            builder.Append("3 AS [Articulo.Margen_compra_tarifa13], \r\n            T.Margen_compra_tarifa14 A");
            builder.Append("S [Articulo.Margen_compra_tarifa14], \r\n            T.Margen_compra_tarifa15 AS [");
            builder.Append("Articulo.Margen_compra_tarifa15], \r\n            T.Margen_compra_tarifa16 AS [Art");
            builder.Append("iculo.Margen_compra_tarifa16], \r\n            T.Margen_compra_tarifa17 AS [Articu");
            builder.Append("lo.Margen_compra_tarifa17], \r\n            T.Margen_compra_tarifa18 AS [Articulo.");
            builder.Append("Margen_compra_tarifa18], \r\n            T.Margen_compra_tarifa19 AS [Articulo.Mar");
            builder.Append("gen_compra_tarifa19], \r\n            T.Margen_compra_tarifa20 AS [Articulo.Margen");
            builder.Append("_compra_tarifa20], \r\n            T.Margen_absoluto11 AS [Articulo.Margen_absolut");
            builder.Append("o11], \r\n            T.Margen_absoluto12 AS [Articulo.Margen_absoluto12], \r\n     ");
            builder.Append("       T.Margen_absoluto13 AS [Articulo.Margen_absoluto13], \r\n            T.Marg");
            builder.Append("en_absoluto14 AS [Articulo.Margen_absoluto14], \r\n            T.Margen_absoluto15");
            builder.Append(" AS [Articulo.Margen_absoluto15], \r\n            T.Margen_absoluto16 AS [Articulo");
            builder.Append(".Margen_absoluto16], \r\n            T.Margen_absoluto17 AS [Articulo.Margen_absol");
            builder.Append("uto17], \r\n            T.Margen_absoluto18 AS [Articulo.Margen_absoluto18], \r\n   ");
            builder.Append("         T.Margen_absoluto19 AS [Articulo.Margen_absoluto19], \r\n            T.Ma");
            builder.Append("rgen_absoluto20 AS [Articulo.Margen_absoluto20], \r\n            T.disponible_est_");
            builder.Append("repre AS [Articulo.disponible_est_repre], \r\n            T.Pedidos_tienda_online ");
            builder.Append("AS [Articulo.Pedidos_tienda_online], \r\n            T.Codigo_muestra_bascula AS [");
            builder.Append("Articulo.Codigo_muestra_bascula], \r\n            T.Formato_fruta_seca AS [Articul");
            builder.Append("o.Formato_fruta_seca], \r\n            T.Fk_art_agrup_calc_primas AS [Articulo.Fk_");
            // The source and alias keep the lower-case start, T.no_calcular_rend_copage AS
            // [Articulo.no_calcular_rend_copage]. It matches the outer reference of the same
            // spelling.
            builder.Append("art_agrup_calc_primas], \r\n            T.no_calcular_rend_copage AS [Articulo.no_");
            builder.Append("calcular_rend_copage], \r\n            T.Fk_grupo_comisiones_ventas AS [Articulo.F");
            builder.Append("k_grupo_comisiones_ventas], \r\n            T.Fk_grupo_comisiones_compras AS [Arti");
            builder.Append("culo.Fk_grupo_comisiones_compras], \r\n            T.Unidades_optimas_produccion A");
            builder.Append("S [Articulo.Unidades_optimas_produccion], \r\n            T.Asignar_precio_cosecha");
            builder.Append("_segun_plant_precio AS [Articulo.Asignar_precio_cosecha_segun_plant_precio], \r\n ");
            builder.Append("           T.No_incluir_alb_fac_compra_OE AS [Articulo.No_incluir_alb_fac_compra");
            // The Emcs_ columns run from Emcs_epigrafe to Emcs_operacion_vino_1, matching the
            // outer run. The previous chunk ends with "T" and this one starts with
            // ".Emcs_codigo_nc", which join to T.Emcs_codigo_nc.
            builder.Append("_OE], \r\n            T.Emcs_epigrafe AS [Articulo.Emcs_epigrafe], \r\n            T");
            builder.Append(".Emcs_codigo_nc AS [Articulo.Emcs_codigo_nc], \r\n            T.Emcs_desc_comercia");
            builder.Append("l AS [Articulo.Emcs_desc_comercial], \r\n            T.Emcs_categoria_vino AS [Art");
            builder.Append("iculo.Emcs_categoria_vino], \r\n            T.Emcs_emp_externo_tipo_emb AS [Articu");
            builder.Append("lo.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_interno_tipo_emb AS [Art");
            builder.Append("iculo.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_externo_tipo_emb_exp ");
            builder.Append("AS [Articulo.Emcs_emp_externo_tipo_emb_exp], \r\n            T.Emcs_codigo_fiscal_");
            builder.Append("producto_exp AS [Articulo.Emcs_codigo_fiscal_producto_exp], \r\n            T.Emcs");
            builder.Append("_codigo_nc_exp AS [Articulo.Emcs_codigo_nc_exp], \r\n            T.Emcs_zona_vinic");
            builder.Append("ola AS [Articulo.Emcs_zona_vinicola], \r\n            T.Emcs_operacion_vino_1 AS [");
            builder.Append("Articulo.Emcs_operacion_vino_1], \r\n            T.No_enviar_rvc AS [Articulo.No_e");
            builder.Append("nviar_rvc], \r\n            T.Fk_seccion_obligada AS [Articulo.Fk_seccion_obligada");
            builder.Append("], \r\n            T.No_imprimir_cant_precios_componentes AS [Articulo.No_imprimir");
            builder.Append("_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [Articulo");
            builder.Append(".No_imprimir_componentes], \r\n            T.Tipo_palet_edi AS [Articulo.Tipo_pale");
            // WebPuestasDisposicion gets the plain alias Articulo_WebPuestasDisposicion. The chunk
            // ends after the comma, and the next chunk starts with the whitespace before the
            // following column.
            builder.Append("t_edi], \r\n            T.WebPuestasDisposicion AS Articulo_WebPuestasDisposicion,");
            builder.Append(" \r\n            T.No_incluir_en_calculo_horas_crm AS [Articulo.No_incluir_en_calc");
            builder.Append("ulo_horas_crm], \r\n            T.Es_articulo_merma AS [Articulo.Es_articulo_merma");
            builder.Append("], \r\n            T.Reto_formulado AS [Articulo.Reto_formulado], \r\n            T.");
            builder.Append("Reto_fecha_cancelacion AS [Articulo.Reto_fecha_cancelacion], \r\n            T.Ret");
            builder.Append("o_fecha_limite_venta AS [Articulo.Reto_fecha_limite_venta], \r\n            T.Reto");
            // The Reto_fecha_ columns are projected consecutively: cancelacion, limite_venta,
            // limite_almacenamiento. This chunk opens mid-name with "o_fecha_limite_venta" after
            // the previous chunk's "T.Ret".
            builder.Append("_fecha_limite_almacenamiento AS [Articulo.Reto_fecha_limite_almacenamiento], \r\n ");
            builder.Append("           T.Reto_nombre_oficial AS [Articulo.Reto_nombre_oficial], \r\n          ");
            builder.Append("  T.Reto_titular AS [Articulo.Reto_titular], \r\n            T.Cerrar_op_sin_lote ");
            builder.Append("AS [Articulo.Cerrar_op_sin_lote], \r\n            T.Habilitado_cuaderno_carga AS [");
            builder.Append("Articulo.Habilitado_cuaderno_carga], \r\n            T.Marcador_emcs_obligatorio A");
            builder.Append("S [Articulo.Marcador_emcs_obligatorio], \r\n            T.No_anotar_en_libros AS [");
            builder.Append("Articulo.No_anotar_en_libros], \r\n            T.Fk_cliente_habitual AS [Articulo.");
            builder.Append("Fk_cliente_habitual], \r\n            T.[No_mostrar_añada_en_docs] AS [Articulo.No");
            builder.Append("_mostrar_añada_en_docs], \r\n            T.Dias_bloqueo_utilizacion AS [Articulo.D");
            builder.Append("ias_bloqueo_utilizacion], \r\n            T.Fk_serie_copage_desde_cosechas AS [Art");
            builder.Append("iculo.Fk_serie_copage_desde_cosechas], \r\n            T.Tipo_mosto AS [Articulo.T");
            builder.Append("ipo_mosto], \r\n            T.Clasif_calidad AS [Articulo.Clasif_calidad], \r\n     ");
            builder.Append("       T.No_act_tarifas_fenrinex AS [Articulo.No_act_tarifas_fenrinex], \r\n    ");
            // Tarifa1_anterior to Tarifa20_anterior are projected in ascending order from here,
            // each keeping its name under the bracketed Articulo. prefix. The two compra_anterior
            // columns follow.
            builder.Append("        T.Tarifa1_anterior AS [Articulo.Tarifa1_anterior], \r\n            T.Tarif");
            builder.Append("a2_anterior AS [Articulo.Tarifa2_anterior], \r\n            T.Tarifa3_anterior AS ");
            builder.Append("[Articulo.Tarifa3_anterior], \r\n            T.Tarifa4_anterior AS [Articulo.Tarif");
            builder.Append("a4_anterior], \r\n            T.Tarifa5_anterior AS [Articulo.Tarifa5_anterior], \r");
            builder.Append("\n            T.Tarifa6_anterior AS [Articulo.Tarifa6_anterior], \r\n            T.");
            builder.Append("Tarifa7_anterior AS [Articulo.Tarifa7_anterior], \r\n            T.Tarifa8_anterio");
            builder.Append("r AS [Articulo.Tarifa8_anterior], \r\n            T.Tarifa9_anterior AS [Articulo.");
            builder.Append("Tarifa9_anterior], \r\n            T.Tarifa10_anterior AS [Articulo.Tarifa10_anter");
            builder.Append("ior], \r\n            T.Tarifa11_anterior AS [Articulo.Tarifa11_anterior], \r\n     ");
            builder.Append("       T.Tarifa12_anterior AS [Articulo.Tarifa12_anterior], \r\n            T.Tari");
            builder.Append("fa13_anterior AS [Articulo.Tarifa13_anterior], \r\n            T.Tarifa14_anterior");
            builder.Append(" AS [Articulo.Tarifa14_anterior], \r\n            T.Tarifa15_anterior AS [Articulo");
            builder.Append(".Tarifa15_anterior], \r\n            T.Tarifa16_anterior AS [Articulo.Tarifa16_ant");
            builder.Append("erior], \r\n            T.Tarifa17_anterior AS [Articulo.Tarifa17_anterior], \r\n   ");
            builder.Append("         T.Tarifa18_anterior AS [Articulo.Tarifa18_anterior], \r\n            T.Ta");
            builder.Append("rifa19_anterior AS [Articulo.Tarifa19_anterior], \r\n            T.Tarifa20_anteri");
            // Tarifa1_compra_anterior and Tarifa2_compra_anterior end the anterior block.
            // Reto_denominacion_comun and Fk_serie_ped_venta follow, in the same sequence as the
            // outer list.
            builder.Append("or AS [Articulo.Tarifa20_anterior], \r\n            T.Tarifa1_compra_anterior AS [");
            builder.Append("Articulo.Tarifa1_compra_anterior], \r\n            T.Tarifa2_compra_anterior AS [A");
            builder.Append("rticulo.Tarifa2_compra_anterior], \r\n            T.Reto_denominacion_comun AS [Ar");
            builder.Append("ticulo.Reto_denominacion_comun], \r\n            T.Fk_serie_ped_venta AS [Articulo");
            builder.Append(".Fk_serie_ped_venta], \r\n            T.Porcent_desviacion_prod AS [Articulo.Porce");
            builder.Append("nt_desviacion_prod], \r\n            T.[Control_añada_variedad_compras] AS [Articu");
            builder.Append("lo.Control_añada_variedad_compras], \r\n            T.Ruta_hc AS [Articulo.Ruta_hc");
            builder.Append("], \r\n            T.No_incluir_packing_list AS [Articulo.No_incluir_packing_list]");
            // The label-name columns alternate between caja and palet, with and without the
            // clarisoft suffix. Recoger_peso_bascula sits between the two pairs, in the same
            // relative position it holds in the outer list.
            builder.Append(", \r\n            T.Nombre_etiqueta_caja AS [Articulo.Nombre_etiqueta_caja], \r\n   ");
            builder.Append("         T.Nombre_etiqueta_palet AS [Articulo.Nombre_etiqueta_palet], \r\n        ");
            builder.Append("    T.Recoger_peso_bascula AS [Articulo.Recoger_peso_bascula], \r\n            T.N");
            builder.Append("ombre_etiqueta_caja_clarisoft AS [Articulo.Nombre_etiqueta_caja_clarisoft], \r\n  ");
            builder.Append("          T.Nombre_etiqueta_palet_clarisoft AS [Articulo.Nombre_etiqueta_palet_c");
            builder.Append("larisoft], \r\n            T.Desc_tipo_prod_etiq_caja AS [Articulo.Desc_tipo_prod_");
            // Any new projected column belongs before the FROM that starts in the next chunk,
            // separated from its neighbours by commas. Otherwise the derived table will not expose
            // the alias that the outer constructor argument needs.
            builder.Append("etiq_caja], \r\n            T.Ocultar_carga_componentes_intranet AS [Articulo.Ocul");
            // The derived table reads AgrocoopModelStoreContainer.Articulos under the alias T,
            // which every source column above uses. The container name is split across this chunk
            // and the next. There is no WHERE, JOIN or GROUP BY, so each store row yields exactly
            // one Articulo, and an empty table yields an empty result.
            builder.Append("tar_carga_componentes_intranet], \r\n            True AS _from0\r\n        FROM Agro");
            // ") AS T1" closes the derived table and names it T1, the alias used by every outer
            // constructor argument. The query text ends here with no trailing whitespace, and
            // nothing after the derived table filters or orders the rows.
            builder.Append("coopModelStoreContainer.Articulos AS T\r\n    ) AS T1");
            // ToString joins everything appended so far into one string. The key,
            // "Entities.Articulos", names the entity set this query view defines, and the value is
            // the query itself. The key must stay in step with the entity set name in the
            // conceptual model, or the view cannot be matched to its set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos", builder.ToString());
        }
    }
}
