/*
 * Builds the Entity SQL text for one store-side entity set and returns it paired with that set's
 * name, as a partial-class method of a container derived from EntityViewContainer. GetView1438
 * appends fixed fragments to one local StringBuilder from top to bottom. It then returns the
 * entity set name together with the finished query. The query is an outer SELECT VALUE that calls
 * a store type constructor, wrapped around an inner SELECT that reads every column of
 * Entities.V_ArticulosNombre under a dotted alias. The method reads no parameters or fields, so
 * each call yields the same pair. Each fragment continues the text of the one before, so the
 * appends only make sense in the order written.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Collections.Generic;

    #pragma warning disable 675
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Entity SQL that fills the SolrelorModelStoreContainer.V_ArticulosNombre entity
        /// set. The query has two parts. The inner SELECT renames each column of
        /// Entities.V_ArticulosNombre to a dotted alias. The outer SELECT VALUE passes those
        /// aliases, by position, to the store type constructor. Both lists must cover the same
        /// columns, and each alias must be spelled the same in both places.
        /// </summary>
        private KeyValuePair<string, string> GetView1438()
        {
            // One builder collects every fragment, so the query is exactly the appends below
            // joined in order. The number passed here is only an initial capacity. StringBuilder
            // grows by itself when the text is longer and leaves spare room when it is shorter, so
            // editing the query never requires touching this value for the result to be correct.
            var stringBuilder = new System.Text.StringBuilder(35667);

            // SELECT VALUE builds one SolrelorModel.Store.V_ArticulosNombre instance for each row.
            // Its constructor takes its arguments by position, not by name. The order of the T1
            // references below must therefore match the property order of that store type exactly.
            // Swapping two references of the same type would give no error and would silently load
            // values into the wrong properties.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosNombre\r\n        [SolrelorModel.Store.V_ArticulosNombre](");
            // The previous append ends its header with an Entity SQL line comment, started by the
            // double dash, and then \r\n. That line break ends the comment, so the constructor
            // name, its opening parenthesis and this argument list are read as query text. Without
            // it, they would be swallowed into the comment. From here on, each append adds four
            // arguments and ends with a comma and a space, so the next append carries on the same
            // list.
            stringBuilder.Append("T1.[V_ArticulosNombre.Codigo], T1.[V_ArticulosNombre.Descripcion], T1.[V_ArticulosNombre.Descripcion_abreviada], T1.[V_ArticulosNombre.Tipo_seccion], ");
            // Each T1 reference names a field of the inner SELECT, not a source column directly.
            // For example, T1.[V_ArticulosNombre.Codigo] in the previous append resolves to the
            // alias given to T.Codigo. So the first constructor argument receives the Codigo value
            // of the current row of Entities.V_ArticulosNombre.
            stringBuilder.Append("T1.[V_ArticulosNombre.Desc_tipo_seccion], T1.[V_ArticulosNombre.Estado_inventario], T1.[V_ArticulosNombre.Estado], T1.[V_ArticulosNombre.Estado_tpv], ");
            // The square brackets are needed because every alias contains a dot. Written bare,
            // V_ArticulosNombre.Fecha_alta would be read as a member Fecha_alta of something named
            // V_ArticulosNombre. Bracketed, the whole text is one identifier, which is how the
            // inner SELECT defines it with AS.
            stringBuilder.Append("T1.[V_ArticulosNombre.Safata], T1.[V_ArticulosNombre.Fecha_alta], T1.[V_ArticulosNombre.Fecha_baja], T1.[V_ArticulosNombre.Peso_neto], ");
            // Code and description values such as Fk_articulo_tipo and Desc_tipo_articulo arrive
            // as two separate arguments. The query does no lookup or join, so any link between
            // such a pair comes from the columns of Entities.V_ArticulosNombre as they are read.
            stringBuilder.Append("T1.[V_ArticulosNombre.Peso_bruto], T1.[V_ArticulosNombre.Fk_articulo_tipo], T1.[V_ArticulosNombre.Desc_tipo_articulo], T1.[V_ArticulosNombre.Fk_envase], ");
            // Seleccion_lotes and Opciones_fifo are the plain forms of names that come back later
            // with suffixes such as _compras, _prod and _tpv. Each suffixed name is its own
            // argument at its own position. When editing, search for the exact full name rather
            // than the stem, or the wrong entry may be changed.
            stringBuilder.Append("T1.[V_ArticulosNombre.Desc_envase], T1.[V_ArticulosNombre.Capacidad], T1.[V_ArticulosNombre.Seleccion_lotes], T1.[V_ArticulosNombre.Opciones_fifo], ");
            // Values are passed through untouched. Neither list applies a CAST, a function or a
            // default, so a null or unusual value in the source reaches its constructor argument
            // as it is. The type of each source column therefore has to fit the property it lands
            // in.
            stringBuilder.Append("T1.[V_ArticulosNombre.Tags], T1.[V_ArticulosNombre.Cantidad_por_bulto], T1.[V_ArticulosNombre.Altura], T1.[V_ArticulosNombre.Longitud], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Anchura], T1.[V_ArticulosNombre.Diametro], T1.[V_ArticulosNombre.Grupo_iva_emitido], T1.[V_ArticulosNombre.Grupo_iva_recibido], ");
            // To add an argument, place it at the position its property holds in
            // SolrelorModel.Store.V_ArticulosNombre. Do not append it at the end or slot it in by
            // alphabetical order. The neighbouring names give no reliable hint of that position.
            stringBuilder.Append("T1.[V_ArticulosNombre.Peso_minimo], T1.[V_ArticulosNombre.Tara_teorica], T1.[V_ArticulosNombre.Peso_teorico], T1.[V_ArticulosNombre.Fk_proveedor_habitual], ");
            // The usual-supplier and usual-customer arguments alternate between an Fk form and a
            // Nom form instead of being grouped by kind. That alternation is part of the
            // positional order and has to be kept.
            stringBuilder.Append("T1.[V_ArticulosNombre.NomProveedorHabitual], T1.[V_ArticulosNombre.Fk_cliente_habitual], T1.[V_ArticulosNombre.NomClienteHabitual], T1.[V_ArticulosNombre.Provisionamiento_habitual], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_grupo_dto_ventas], T1.[V_ArticulosNombre.Fk_grupo_dto_compras], T1.[V_ArticulosNombre.Desc_grupo_dto_ventas], T1.[V_ArticulosNombre.Desc_grupo_dto_compras], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_grupo_comisiones_ventas], T1.[V_ArticulosNombre.Fk_grupo_comisiones_compras], T1.[V_ArticulosNombre.Unidades_optimas_produccion], T1.[V_ArticulosNombre.Dias_bloqueo_utilizacion], ");
            // None of these fragments contains \r\n, so the whole argument list comes out as one
            // long line in the finished text. That has no effect on meaning, because Entity SQL
            // ignores layout whitespace between tokens.
            stringBuilder.Append("T1.[V_ArticulosNombre.Fito_categoria], T1.[V_ArticulosNombre.Desc_cat_fitosanitaria], T1.[V_ArticulosNombre.Fito_registro], T1.[V_ArticulosNombre.Fk_cuenta_compras], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_cuenta_ventas], T1.[V_ArticulosNombre.Seleccion_lotes_compras], T1.[V_ArticulosNombre.Lote_por_defecto_compras], T1.[V_ArticulosNombre.Fk_almacen_entradas], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_almacen_salidas], T1.[V_ArticulosNombre.Tipo_recuperacion_precio], T1.[V_ArticulosNombre.Tipo_recuperacion_precio_ventas], T1.[V_ArticulosNombre.Articulo_deposito], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Sistema_Control_Lotes], T1.[V_ArticulosNombre.Fk_codigo_arancelario], T1.[V_ArticulosNombre.Tipologia], T1.[V_ArticulosNombre.Articulo_cosecha], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Articulo_libros], T1.[V_ArticulosNombre.Perm_modif_desc_docs], T1.[V_ArticulosNombre.Desc_unidad], T1.[V_ArticulosNombre.Desc_unidad_breve], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Clasificacion_coste], T1.[V_ArticulosNombre.Cte_transformacion], T1.[V_ArticulosNombre.Tipo_articulo_libros], T1.[V_ArticulosNombre.Tipo_formato], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_articulo_agrupacion], T1.[V_ArticulosNombre.Desc_articulo_agrupacion], T1.[V_ArticulosNombre.Fk_do], T1.[V_ArticulosNombre.Desc_do], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Aux_codigo], T1.[V_ArticulosNombre.Fk_color], T1.[V_ArticulosNombre.Grado_alcoholico], T1.[V_ArticulosNombre.Fk_unidad_salida], ");
            // The numbered tariff arguments are split in two. Tarifa1 to Tarifa10 sit here, while
            // Tarifa11 to Tarifa20 come much later, after No_imprimir_componentes.
            // Fecha_act_tarifa, Margen_compra_tarifa and Margen_absoluto are split the same way.
            // Pulling the numbers together into one block would shift every argument that lies
            // between the two halves.
            stringBuilder.Append("T1.[V_ArticulosNombre.Codigo_secundario], T1.[V_ArticulosNombre.Tarifa1], T1.[V_ArticulosNombre.Tarifa2], T1.[V_ArticulosNombre.Tarifa3], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa4], T1.[V_ArticulosNombre.Tarifa5], T1.[V_ArticulosNombre.Tarifa6], T1.[V_ArticulosNombre.Tarifa7], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa8], T1.[V_ArticulosNombre.Tarifa9], T1.[V_ArticulosNombre.Tarifa10], T1.[V_ArticulosNombre.Fecha_act_tarifa1], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa2], T1.[V_ArticulosNombre.Fecha_act_tarifa3], T1.[V_ArticulosNombre.Fecha_act_tarifa4], T1.[V_ArticulosNombre.Fecha_act_tarifa5], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa6], T1.[V_ArticulosNombre.Fecha_act_tarifa7], T1.[V_ArticulosNombre.Fecha_act_tarifa8], T1.[V_ArticulosNombre.Fecha_act_tarifa9], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa10], T1.[V_ArticulosNombre.No_cantidad_en_estadisticas], T1.[V_ArticulosNombre.Opciones_fifo_prod], T1.[V_ArticulosNombre.Seleccion_lotes_prod], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Desc_color], T1.[V_ArticulosNombre.Usuario], T1.[V_ArticulosNombre.Fecha_modificacion], T1.[V_ArticulosNombre.Codigo_CN], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Epigrafe_IIEE], T1.[V_ArticulosNombre.Subepigrafe_clave_IIEE], T1.[V_ArticulosNombre.Dias_caducidad], T1.[V_ArticulosNombre.Dias_consumo_preferente], ");
            // Clasificacion_ECO here and Desc_clasificacion_Eco further on are two distinct
            // arguments. Their names differ in prefix and letter case, and each keeps its own
            // position.
            stringBuilder.Append("T1.[V_ArticulosNombre.Clasificacion_ECO], T1.[V_ArticulosNombre.Fk_marca], T1.[V_ArticulosNombre.Desc_marca], T1.[V_ArticulosNombre.Producto_supervisor], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Variedad_cava], T1.[V_ArticulosNombre.Art_sello_do], T1.[V_ArticulosNombre.Estoc_maximo], T1.[V_ArticulosNombre.Estoc_minimo], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.No_sumar_cantidades_en_copages], T1.[V_ArticulosNombre.Pc_mermas_ops], T1.[V_ArticulosNombre.Cajas_por_palet], T1.[V_ArticulosNombre.No_imprimir_caducidad_docs], ");
            // No_mostrar_añada_en_docs contains a non-ASCII letter inside the bracketed alias.
            // Brackets accept it as part of the identifier. The same character must appear in the
            // matching inner alias, or this reference finds no field.
            stringBuilder.Append("T1.[V_ArticulosNombre.No_mostrar_añada_en_docs], T1.[V_ArticulosNombre.No_incluir_pesos_listados], T1.[V_ArticulosNombre.Coste_minimo], T1.[V_ArticulosNombre.Coste_maximo], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fk_categoria_libro_habitual], T1.[V_ArticulosNombre.Desc_categoria_libro_habitual], T1.[V_ArticulosNombre.Fk_libro_habitual], T1.[V_ArticulosNombre.Desc_libro_habitual], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Seleccion_lotes_tpv], T1.[V_ArticulosNombre.Opciones_fifo_tpv], T1.[V_ArticulosNombre.Pedidos_web], T1.[V_ArticulosNombre.Redondeo], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Notas_internas], T1.[V_ArticulosNombre.Notas], T1.[V_ArticulosNombre.Fk_art_agrup_autoconsumo], T1.[V_ArticulosNombre.Fk_grupo_iva_autoconsumo], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Codigo_grupo_habitual], T1.[V_ArticulosNombre.Desc_grupo_habitual], T1.[V_ArticulosNombre.Ult_precio_compra_alb], T1.[V_ArticulosNombre.Ult_precio_compra_alb_fecha], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.No_incluir_en_cuadro_necesidades], T1.[V_ArticulosNombre.Fk_centro_habitual], T1.[V_ArticulosNombre.Decimales_pvp], T1.[V_ArticulosNombre.Descripcion_caja], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Coste_produccion], T1.[V_ArticulosNombre.Precio_suma_desglose], T1.[V_ArticulosNombre.Precio_kit_es_desglose_fijo], T1.[V_ArticulosNombre.Articulo_kit], ");
            // Desc_tipologia sits far from Tipologia, which appears much earlier. A description
            // argument is not always placed next to the code it describes, so check its position
            // against the store type rather than guessing it from the names nearby.
            stringBuilder.Append("T1.[V_ArticulosNombre.Desc_tipologia], T1.[V_ArticulosNombre.Tipo_control_pesos_generar], T1.[V_ArticulosNombre.Imprimir_lote_fac_simpl], T1.[V_ArticulosNombre.Fk_articulo_referencia_coste], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Silicie_clave_producto], T1.[V_ArticulosNombre.Silicie_epigrafe_producto], T1.[V_ArticulosNombre.Precio_autoconsumo_1], T1.[V_ArticulosNombre.Precio_autoconsumo_excedido_1], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Precio_autoconsumo_2], T1.[V_ArticulosNombre.Precio_autoconsumo_excedido_2], T1.[V_ArticulosNombre.Regularizacion_maxima], T1.[V_ArticulosNombre.Fk_unidad_c_neta_corregida], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Desc_unidad_c_neta_corregida], T1.[V_ArticulosNombre.Desc_centro_habitual], T1.[V_ArticulosNombre.Margen_compra_tarifa1], T1.[V_ArticulosNombre.Margen_compra_tarifa2], ");
            // Formato_fruta_seca is placed between Margen_compra_tarifa4 and
            // Margen_compra_tarifa5, breaking that numbered run. It has to stay there. Moving it
            // after Margen_compra_tarifa10 would move five margin arguments one place each.
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_compra_tarifa3], T1.[V_ArticulosNombre.Margen_compra_tarifa4], T1.[V_ArticulosNombre.Formato_fruta_seca], T1.[V_ArticulosNombre.Margen_compra_tarifa5], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_compra_tarifa6], T1.[V_ArticulosNombre.Margen_compra_tarifa7], T1.[V_ArticulosNombre.Margen_compra_tarifa8], T1.[V_ArticulosNombre.Margen_compra_tarifa9], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_compra_tarifa10], T1.[V_ArticulosNombre.Margen_absoluto1], T1.[V_ArticulosNombre.Margen_absoluto2], T1.[V_ArticulosNombre.Margen_absoluto3], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_absoluto4], T1.[V_ArticulosNombre.Margen_absoluto5], T1.[V_ArticulosNombre.Margen_absoluto6], T1.[V_ArticulosNombre.Margen_absoluto7], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_absoluto8], T1.[V_ArticulosNombre.Margen_absoluto9], T1.[V_ArticulosNombre.Margen_absoluto10], T1.[V_ArticulosNombre.No_imprimir_cant_precios_componentes], ");
            // The second half of the tariff run starts here: Tarifa11 onward, followed by
            // Fecha_act_tarifa11 to 20, then Margen_compra_tarifa11 to 20 and Margen_absoluto11 to
            // 20. Within this half the numbers run in order.
            stringBuilder.Append("T1.[V_ArticulosNombre.No_imprimir_componentes], T1.[V_ArticulosNombre.Tarifa11], T1.[V_ArticulosNombre.Tarifa12], T1.[V_ArticulosNombre.Tarifa13], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa14], T1.[V_ArticulosNombre.Tarifa15], T1.[V_ArticulosNombre.Tarifa16], T1.[V_ArticulosNombre.Tarifa17], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa18], T1.[V_ArticulosNombre.Tarifa19], T1.[V_ArticulosNombre.Tarifa20], T1.[V_ArticulosNombre.Fecha_act_tarifa11], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa12], T1.[V_ArticulosNombre.Fecha_act_tarifa13], T1.[V_ArticulosNombre.Fecha_act_tarifa14], T1.[V_ArticulosNombre.Fecha_act_tarifa15], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa16], T1.[V_ArticulosNombre.Fecha_act_tarifa17], T1.[V_ArticulosNombre.Fecha_act_tarifa18], T1.[V_ArticulosNombre.Fecha_act_tarifa19], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Fecha_act_tarifa20], T1.[V_ArticulosNombre.Margen_compra_tarifa11], T1.[V_ArticulosNombre.Margen_compra_tarifa12], T1.[V_ArticulosNombre.Margen_compra_tarifa13], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_compra_tarifa14], T1.[V_ArticulosNombre.Margen_compra_tarifa15], T1.[V_ArticulosNombre.Margen_compra_tarifa16], T1.[V_ArticulosNombre.Margen_compra_tarifa17], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_compra_tarifa18], T1.[V_ArticulosNombre.Margen_compra_tarifa19], T1.[V_ArticulosNombre.Margen_compra_tarifa20], T1.[V_ArticulosNombre.Margen_absoluto11], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_absoluto12], T1.[V_ArticulosNombre.Margen_absoluto13], T1.[V_ArticulosNombre.Margen_absoluto14], T1.[V_ArticulosNombre.Margen_absoluto15], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_absoluto16], T1.[V_ArticulosNombre.Margen_absoluto17], T1.[V_ArticulosNombre.Margen_absoluto18], T1.[V_ArticulosNombre.Margen_absoluto19], ");
            // Tarifa1_anterior to Tarifa20_anterior form one continuous block of twenty, unlike
            // the current tariffs, which are split. It begins right after Fk_cc_existencias.
            stringBuilder.Append("T1.[V_ArticulosNombre.Margen_absoluto20], T1.[V_ArticulosNombre.Fk_cc_existencias], T1.[V_ArticulosNombre.Tarifa1_anterior], T1.[V_ArticulosNombre.Tarifa2_anterior], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa3_anterior], T1.[V_ArticulosNombre.Tarifa4_anterior], T1.[V_ArticulosNombre.Tarifa5_anterior], T1.[V_ArticulosNombre.Tarifa6_anterior], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa7_anterior], T1.[V_ArticulosNombre.Tarifa8_anterior], T1.[V_ArticulosNombre.Tarifa9_anterior], T1.[V_ArticulosNombre.Tarifa10_anterior], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa11_anterior], T1.[V_ArticulosNombre.Tarifa12_anterior], T1.[V_ArticulosNombre.Tarifa13_anterior], T1.[V_ArticulosNombre.Tarifa14_anterior], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa15_anterior], T1.[V_ArticulosNombre.Tarifa16_anterior], T1.[V_ArticulosNombre.Tarifa17_anterior], T1.[V_ArticulosNombre.Tarifa18_anterior], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa19_anterior], T1.[V_ArticulosNombre.Tarifa20_anterior], T1.[V_ArticulosNombre.Entrada_web], T1.[V_ArticulosNombre.Fk_seccion_obligada], ");
            // GruposArticulo and NombresGruposArticulos differ in more than a prefix: one name is
            // singular and the other plural. Both must keep these exact forms in both lists.
            stringBuilder.Append("T1.[V_ArticulosNombre.Marcador_emcs_obligatorio], T1.[V_ArticulosNombre.GruposArticulo], T1.[V_ArticulosNombre.NombresGruposArticulos], T1.[V_ArticulosNombre.Impuestos], ");
            // disponible_est_repre is the one name here that starts with a lower-case letter. It
            // is written the same way in the inner SELECT, and both spellings should be kept
            // exactly as they are.
            stringBuilder.Append("T1.[V_ArticulosNombre.Dias_cobertura_estoc_max], T1.[V_ArticulosNombre.Desc_clasificacion_Eco], T1.[V_ArticulosNombre.disponible_est_repre], T1.[V_ArticulosNombre.Emcs_epigrafe], ");
            // The Emcs arguments form one run, but each _exp variant is not next to its base name.
            // For example, Emcs_codigo_nc_exp comes several places after Emcs_codigo_nc.
            // Marcador_emcs_obligatorio sits outside the run, in the previous group.
            stringBuilder.Append("T1.[V_ArticulosNombre.Emcs_codigo_nc], T1.[V_ArticulosNombre.Emcs_desc_comercial], T1.[V_ArticulosNombre.Emcs_categoria_vino], T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Emcs_emp_interno_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], T1.[V_ArticulosNombre.Emcs_codigo_fiscal_producto_exp], T1.[V_ArticulosNombre.Emcs_codigo_nc_exp], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Emcs_zona_vinicola], T1.[V_ArticulosNombre.Emcs_operacion_vino_1], T1.[V_ArticulosNombre.WebPuestasDisposicion], T1.[V_ArticulosNombre.Es_articulo_merma], ");
            // The Reto arguments form a continuous run that mixes dates and names. Its internal
            // order, not any grouping by meaning, is what fixes each value's position.
            stringBuilder.Append("T1.[V_ArticulosNombre.Reto_formulado], T1.[V_ArticulosNombre.Reto_fecha_cancelacion], T1.[V_ArticulosNombre.Reto_fecha_limite_venta], T1.[V_ArticulosNombre.Reto_denominacion_comun], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Reto_fecha_limite_almacenamiento], T1.[V_ArticulosNombre.Reto_nombre_oficial], T1.[V_ArticulosNombre.Reto_titular], T1.[V_ArticulosNombre.Cerrar_op_sin_lote], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.No_anotar_en_libros], T1.[V_ArticulosNombre.Fk_serie_copage_desde_cosechas], T1.[V_ArticulosNombre.Asignar_precio_cosecha_segun_plant_precio], T1.[V_ArticulosNombre.Tipo_mosto], ");
            // Control_añada_variedad_compras is the second alias with a non-ASCII letter. It must
            // match the inner alias character for character, just like No_mostrar_añada_en_docs.
            stringBuilder.Append("T1.[V_ArticulosNombre.Clasif_calidad], T1.[V_ArticulosNombre.Fk_serie_ped_venta], T1.[V_ArticulosNombre.Control_añada_variedad_compras], T1.[V_ArticulosNombre.Ruta_hc], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.No_incluir_packing_list], T1.[V_ArticulosNombre.Recoger_peso_bascula], T1.[V_ArticulosNombre.Desc_tipo_prod_etiq_caja], T1.[V_ArticulosNombre.Ocultar_carga_componentes_intranet], ");
            // Tarifa1_compra and Tarifa2_compra are a third tariff family, separate from Tarifa1
            // and from Tarifa1_anterior. Only two of them exist, and they sit near the end of the
            // list.
            stringBuilder.Append("T1.[V_ArticulosNombre.Tarifa1_compra], T1.[V_ArticulosNombre.Tarifa2_compra], T1.[V_ArticulosNombre.Tipo_pistacho], T1.[V_ArticulosNombre.Especie], ");
            stringBuilder.Append("T1.[V_ArticulosNombre.Texto_alb_fac], T1.[V_ArticulosNombre.Estadistica_powerbi], T1.[V_ArticulosNombre.Ref_articulo_proveedor], T1.[V_ArticulosNombre.Desc_ref_articulo_proveedor], ");
            // The last argument is the only one with no trailing separator before the closing
            // parenthesis. Adding a new final argument means putting a comma after
            // Desglose_salida_copage_con_entrada. After the parenthesis, FROM ( opens the derived
            // table that the T1 references read, and SELECT starts its column list on the next
            // line.
            stringBuilder.Append("T1.[V_ArticulosNombre.Km0], T1.[V_ArticulosNombre.Desglose_salida_copage_con_entrada])\r\n    FROM (\r\n        SELECT \r\n");
            // The inner SELECT turns each source column into a field named by the dotted alias
            // that the outer list asks for. The outer references look up fields by name, so the
            // order of these lines does not decide which value reaches which argument. They follow
            // the outer order, so comparing the two lists side by side shows at once a missing or
            // extra entry.
            stringBuilder.Append("            T.Codigo AS [V_ArticulosNombre.Codigo], \r\n");
            // Worked case: for each row, the Descripcion column of Entities.V_ArticulosNombre
            // becomes field [V_ArticulosNombre.Descripcion] of T1. The outer list passes that
            // field as the second constructor argument, right after Codigo.
            stringBuilder.Append("            T.Descripcion AS [V_ArticulosNombre.Descripcion], \r\n");
            stringBuilder.Append("            T.Descripcion_abreviada AS [V_ArticulosNombre.Descripcion_abreviada], \r\n");
            // The part before AS must name a real column of the source, and the part after AS only
            // has to match an outer reference. If the source column is renamed, only the T. part
            // changes; the alias and the outer reference can stay as they are.
            stringBuilder.Append("            T.Tipo_seccion AS [V_ArticulosNombre.Tipo_seccion], \r\n");
            stringBuilder.Append("            T.Desc_tipo_seccion AS [V_ArticulosNombre.Desc_tipo_seccion], \r\n");
            stringBuilder.Append("            T.Estado_inventario AS [V_ArticulosNombre.Estado_inventario], \r\n");
            stringBuilder.Append("            T.Estado AS [V_ArticulosNombre.Estado], \r\n");
            // Each fragment ends with a comma, a space and \r\n. The comma separates this column
            // from the next. The line break and the leading spaces only lay out the text and carry
            // no meaning to the parser.
            stringBuilder.Append("            T.Estado_tpv AS [V_ArticulosNombre.Estado_tpv], \r\n");
            stringBuilder.Append("            T.Safata AS [V_ArticulosNombre.Safata], \r\n");
            stringBuilder.Append("            T.Fecha_alta AS [V_ArticulosNombre.Fecha_alta], \r\n");
            stringBuilder.Append("            T.Fecha_baja AS [V_ArticulosNombre.Fecha_baja], \r\n");
            // T is declared at the end of the subquery, in FROM Entities.V_ArticulosNombre AS T.
            // The select list can still use it even though it appears first in the text. Every T.
            // prefix depends on that alias keeping its name.
            stringBuilder.Append("            T.Peso_neto AS [V_ArticulosNombre.Peso_neto], \r\n");
            stringBuilder.Append("            T.Peso_bruto AS [V_ArticulosNombre.Peso_bruto], \r\n");
            stringBuilder.Append("            T.Fk_articulo_tipo AS [V_ArticulosNombre.Fk_articulo_tipo], \r\n");
            stringBuilder.Append("            T.Desc_tipo_articulo AS [V_ArticulosNombre.Desc_tipo_articulo], \r\n");
            stringBuilder.Append("            T.Fk_envase AS [V_ArticulosNombre.Fk_envase], \r\n");
            stringBuilder.Append("            T.Desc_envase AS [V_ArticulosNombre.Desc_envase], \r\n");
            // An inner line with no matching outer reference is still read from the source but
            // never passed to the constructor. An outer reference with no inner line names a field
            // that does not exist, and the query will not resolve.
            stringBuilder.Append("            T.Capacidad AS [V_ArticulosNombre.Capacidad], \r\n");
            stringBuilder.Append("            T.Seleccion_lotes AS [V_ArticulosNombre.Seleccion_lotes], \r\n");
            stringBuilder.Append("            T.Opciones_fifo AS [V_ArticulosNombre.Opciones_fifo], \r\n");
            stringBuilder.Append("            T.Tags AS [V_ArticulosNombre.Tags], \r\n");
            stringBuilder.Append("            T.Cantidad_por_bulto AS [V_ArticulosNombre.Cantidad_por_bulto], \r\n");
            stringBuilder.Append("            T.Altura AS [V_ArticulosNombre.Altura], \r\n");
            stringBuilder.Append("            T.Longitud AS [V_ArticulosNombre.Longitud], \r\n");
            stringBuilder.Append("            T.Anchura AS [V_ArticulosNombre.Anchura], \r\n");
            stringBuilder.Append("            T.Diametro AS [V_ArticulosNombre.Diametro], \r\n");
            stringBuilder.Append("            T.Grupo_iva_emitido AS [V_ArticulosNombre.Grupo_iva_emitido], \r\n");
            stringBuilder.Append("            T.Grupo_iva_recibido AS [V_ArticulosNombre.Grupo_iva_recibido], \r\n");
            stringBuilder.Append("            T.Peso_minimo AS [V_ArticulosNombre.Peso_minimo], \r\n");
            stringBuilder.Append("            T.Tara_teorica AS [V_ArticulosNombre.Tara_teorica], \r\n");
            stringBuilder.Append("            T.Peso_teorico AS [V_ArticulosNombre.Peso_teorico], \r\n");
            stringBuilder.Append("            T.Fk_proveedor_habitual AS [V_ArticulosNombre.Fk_proveedor_habitual], \r\n");
            // NomProveedorHabitual and NomClienteHabitual use joined words without underscores,
            // unlike most names here. The T. part must match the source column exactly as spelled.
            stringBuilder.Append("            T.NomProveedorHabitual AS [V_ArticulosNombre.NomProveedorHabitual], \r\n");
            stringBuilder.Append("            T.Fk_cliente_habitual AS [V_ArticulosNombre.Fk_cliente_habitual], \r\n");
            stringBuilder.Append("            T.NomClienteHabitual AS [V_ArticulosNombre.NomClienteHabitual], \r\n");
            stringBuilder.Append("            T.Provisionamiento_habitual AS [V_ArticulosNombre.Provisionamiento_habitual], \r\n");
            stringBuilder.Append("            T.Fk_grupo_dto_ventas AS [V_ArticulosNombre.Fk_grupo_dto_ventas], \r\n");
            stringBuilder.Append("            T.Fk_grupo_dto_compras AS [V_ArticulosNombre.Fk_grupo_dto_compras], \r\n");
            stringBuilder.Append("            T.Desc_grupo_dto_ventas AS [V_ArticulosNombre.Desc_grupo_dto_ventas], \r\n");
            stringBuilder.Append("            T.Desc_grupo_dto_compras AS [V_ArticulosNombre.Desc_grupo_dto_compras], \r\n");
            stringBuilder.Append("            T.Fk_grupo_comisiones_ventas AS [V_ArticulosNombre.Fk_grupo_comisiones_ventas], \r\n");
            stringBuilder.Append("            T.Fk_grupo_comisiones_compras AS [V_ArticulosNombre.Fk_grupo_comisiones_compras], \r\n");
            stringBuilder.Append("            T.Unidades_optimas_produccion AS [V_ArticulosNombre.Unidades_optimas_produccion], \r\n");
            stringBuilder.Append("            T.Dias_bloqueo_utilizacion AS [V_ArticulosNombre.Dias_bloqueo_utilizacion], \r\n");
            stringBuilder.Append("            T.Fito_categoria AS [V_ArticulosNombre.Fito_categoria], \r\n");
            stringBuilder.Append("            T.Desc_cat_fitosanitaria AS [V_ArticulosNombre.Desc_cat_fitosanitaria], \r\n");
            stringBuilder.Append("            T.Fito_registro AS [V_ArticulosNombre.Fito_registro], \r\n");
            stringBuilder.Append("            T.Fk_cuenta_compras AS [V_ArticulosNombre.Fk_cuenta_compras], \r\n");
            stringBuilder.Append("            T.Fk_cuenta_ventas AS [V_ArticulosNombre.Fk_cuenta_ventas], \r\n");
            stringBuilder.Append("            T.Seleccion_lotes_compras AS [V_ArticulosNombre.Seleccion_lotes_compras], \r\n");
            stringBuilder.Append("            T.Lote_por_defecto_compras AS [V_ArticulosNombre.Lote_por_defecto_compras], \r\n");
            stringBuilder.Append("            T.Fk_almacen_entradas AS [V_ArticulosNombre.Fk_almacen_entradas], \r\n");
            stringBuilder.Append("            T.Fk_almacen_salidas AS [V_ArticulosNombre.Fk_almacen_salidas], \r\n");
            stringBuilder.Append("            T.Tipo_recuperacion_precio AS [V_ArticulosNombre.Tipo_recuperacion_precio], \r\n");
            stringBuilder.Append("            T.Tipo_recuperacion_precio_ventas AS [V_ArticulosNombre.Tipo_recuperacion_precio_ventas], \r\n");
            // Removing a column means deleting both this kind of inner line and its outer
            // reference. The store type must also lose the matching property, or the positional
            // arguments no longer line up with its properties.
            stringBuilder.Append("            T.Articulo_deposito AS [V_ArticulosNombre.Articulo_deposito], \r\n");
            stringBuilder.Append("            T.Sistema_Control_Lotes AS [V_ArticulosNombre.Sistema_Control_Lotes], \r\n");
            stringBuilder.Append("            T.Fk_codigo_arancelario AS [V_ArticulosNombre.Fk_codigo_arancelario], \r\n");
            stringBuilder.Append("            T.Tipologia AS [V_ArticulosNombre.Tipologia], \r\n");
            stringBuilder.Append("            T.Articulo_cosecha AS [V_ArticulosNombre.Articulo_cosecha], \r\n");
            stringBuilder.Append("            T.Articulo_libros AS [V_ArticulosNombre.Articulo_libros], \r\n");
            stringBuilder.Append("            T.Perm_modif_desc_docs AS [V_ArticulosNombre.Perm_modif_desc_docs], \r\n");
            stringBuilder.Append("            T.Desc_unidad AS [V_ArticulosNombre.Desc_unidad], \r\n");
            stringBuilder.Append("            T.Desc_unidad_breve AS [V_ArticulosNombre.Desc_unidad_breve], \r\n");
            stringBuilder.Append("            T.Clasificacion_coste AS [V_ArticulosNombre.Clasificacion_coste], \r\n");
            stringBuilder.Append("            T.Cte_transformacion AS [V_ArticulosNombre.Cte_transformacion], \r\n");
            stringBuilder.Append("            T.Tipo_articulo_libros AS [V_ArticulosNombre.Tipo_articulo_libros], \r\n");
            stringBuilder.Append("            T.Tipo_formato AS [V_ArticulosNombre.Tipo_formato], \r\n");
            stringBuilder.Append("            T.Fk_articulo_agrupacion AS [V_ArticulosNombre.Fk_articulo_agrupacion], \r\n");
            stringBuilder.Append("            T.Desc_articulo_agrupacion AS [V_ArticulosNombre.Desc_articulo_agrupacion], \r\n");
            stringBuilder.Append("            T.Fk_do AS [V_ArticulosNombre.Fk_do], \r\n");
            stringBuilder.Append("            T.Desc_do AS [V_ArticulosNombre.Desc_do], \r\n");
            stringBuilder.Append("            T.Aux_codigo AS [V_ArticulosNombre.Aux_codigo], \r\n");
            stringBuilder.Append("            T.Fk_color AS [V_ArticulosNombre.Fk_color], \r\n");
            stringBuilder.Append("            T.Grado_alcoholico AS [V_ArticulosNombre.Grado_alcoholico], \r\n");
            stringBuilder.Append("            T.Fk_unidad_salida AS [V_ArticulosNombre.Fk_unidad_salida], \r\n");
            stringBuilder.Append("            T.Codigo_secundario AS [V_ArticulosNombre.Codigo_secundario], \r\n");
            // This starts the first ten tariff columns. Their numbered siblings 11 to 20 are
            // selected further down, mirroring the split in the outer list, even though the inner
            // order has no effect on the result.
            stringBuilder.Append("            T.Tarifa1 AS [V_ArticulosNombre.Tarifa1], \r\n");
            stringBuilder.Append("            T.Tarifa2 AS [V_ArticulosNombre.Tarifa2], \r\n");
            stringBuilder.Append("            T.Tarifa3 AS [V_ArticulosNombre.Tarifa3], \r\n");
            stringBuilder.Append("            T.Tarifa4 AS [V_ArticulosNombre.Tarifa4], \r\n");
            stringBuilder.Append("            T.Tarifa5 AS [V_ArticulosNombre.Tarifa5], \r\n");
            stringBuilder.Append("            T.Tarifa6 AS [V_ArticulosNombre.Tarifa6], \r\n");
            stringBuilder.Append("            T.Tarifa7 AS [V_ArticulosNombre.Tarifa7], \r\n");
            stringBuilder.Append("            T.Tarifa8 AS [V_ArticulosNombre.Tarifa8], \r\n");
            stringBuilder.Append("            T.Tarifa9 AS [V_ArticulosNombre.Tarifa9], \r\n");
            stringBuilder.Append("            T.Tarifa10 AS [V_ArticulosNombre.Tarifa10], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa1 AS [V_ArticulosNombre.Fecha_act_tarifa1], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa2 AS [V_ArticulosNombre.Fecha_act_tarifa2], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa3 AS [V_ArticulosNombre.Fecha_act_tarifa3], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa4 AS [V_ArticulosNombre.Fecha_act_tarifa4], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa5 AS [V_ArticulosNombre.Fecha_act_tarifa5], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa6 AS [V_ArticulosNombre.Fecha_act_tarifa6], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa7 AS [V_ArticulosNombre.Fecha_act_tarifa7], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa8 AS [V_ArticulosNombre.Fecha_act_tarifa8], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa9 AS [V_ArticulosNombre.Fecha_act_tarifa9], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa10 AS [V_ArticulosNombre.Fecha_act_tarifa10], \r\n");
            stringBuilder.Append("            T.No_cantidad_en_estadisticas AS [V_ArticulosNombre.No_cantidad_en_estadisticas], \r\n");
            stringBuilder.Append("            T.Opciones_fifo_prod AS [V_ArticulosNombre.Opciones_fifo_prod], \r\n");
            stringBuilder.Append("            T.Seleccion_lotes_prod AS [V_ArticulosNombre.Seleccion_lotes_prod], \r\n");
            stringBuilder.Append("            T.Desc_color AS [V_ArticulosNombre.Desc_color], \r\n");
            stringBuilder.Append("            T.Usuario AS [V_ArticulosNombre.Usuario], \r\n");
            stringBuilder.Append("            T.Fecha_modificacion AS [V_ArticulosNombre.Fecha_modificacion], \r\n");
            stringBuilder.Append("            T.Codigo_CN AS [V_ArticulosNombre.Codigo_CN], \r\n");
            stringBuilder.Append("            T.Epigrafe_IIEE AS [V_ArticulosNombre.Epigrafe_IIEE], \r\n");
            stringBuilder.Append("            T.Subepigrafe_clave_IIEE AS [V_ArticulosNombre.Subepigrafe_clave_IIEE], \r\n");
            stringBuilder.Append("            T.Dias_caducidad AS [V_ArticulosNombre.Dias_caducidad], \r\n");
            stringBuilder.Append("            T.Dias_consumo_preferente AS [V_ArticulosNombre.Dias_consumo_preferente], \r\n");
            // The source column Clasificacion_ECO is selected here, and Desc_clasificacion_Eco is
            // selected further down. They are two different columns, each with its own alias.
            stringBuilder.Append("            T.Clasificacion_ECO AS [V_ArticulosNombre.Clasificacion_ECO], \r\n");
            stringBuilder.Append("            T.Fk_marca AS [V_ArticulosNombre.Fk_marca], \r\n");
            stringBuilder.Append("            T.Desc_marca AS [V_ArticulosNombre.Desc_marca], \r\n");
            stringBuilder.Append("            T.Producto_supervisor AS [V_ArticulosNombre.Producto_supervisor], \r\n");
            stringBuilder.Append("            T.Variedad_cava AS [V_ArticulosNombre.Variedad_cava], \r\n");
            stringBuilder.Append("            T.Art_sello_do AS [V_ArticulosNombre.Art_sello_do], \r\n");
            stringBuilder.Append("            T.Estoc_maximo AS [V_ArticulosNombre.Estoc_maximo], \r\n");
            stringBuilder.Append("            T.Estoc_minimo AS [V_ArticulosNombre.Estoc_minimo], \r\n");
            stringBuilder.Append("            T.No_sumar_cantidades_en_copages AS [V_ArticulosNombre.No_sumar_cantidades_en_copages], \r\n");
            stringBuilder.Append("            T.Pc_mermas_ops AS [V_ArticulosNombre.Pc_mermas_ops], \r\n");
            stringBuilder.Append("            T.Cajas_por_palet AS [V_ArticulosNombre.Cajas_por_palet], \r\n");
            stringBuilder.Append("            T.No_imprimir_caducidad_docs AS [V_ArticulosNombre.No_imprimir_caducidad_docs], \r\n");
            // Unlike most source names, this one is written in square brackets. The bracketed form
            // is an escaped identifier, read as exactly the characters inside, including the ñ.
            // Keep the brackets and the character unchanged so that it still names the same column
            // of Entities.V_ArticulosNombre.
            stringBuilder.Append("            T.[No_mostrar_añada_en_docs] AS [V_ArticulosNombre.No_mostrar_añada_en_docs], \r\n");
            stringBuilder.Append("            T.No_incluir_pesos_listados AS [V_ArticulosNombre.No_incluir_pesos_listados], \r\n");
            stringBuilder.Append("            T.Coste_minimo AS [V_ArticulosNombre.Coste_minimo], \r\n");
            stringBuilder.Append("            T.Coste_maximo AS [V_ArticulosNombre.Coste_maximo], \r\n");
            stringBuilder.Append("            T.Fk_categoria_libro_habitual AS [V_ArticulosNombre.Fk_categoria_libro_habitual], \r\n");
            stringBuilder.Append("            T.Desc_categoria_libro_habitual AS [V_ArticulosNombre.Desc_categoria_libro_habitual], \r\n");
            stringBuilder.Append("            T.Fk_libro_habitual AS [V_ArticulosNombre.Fk_libro_habitual], \r\n");
            stringBuilder.Append("            T.Desc_libro_habitual AS [V_ArticulosNombre.Desc_libro_habitual], \r\n");
            stringBuilder.Append("            T.Seleccion_lotes_tpv AS [V_ArticulosNombre.Seleccion_lotes_tpv], \r\n");
            stringBuilder.Append("            T.Opciones_fifo_tpv AS [V_ArticulosNombre.Opciones_fifo_tpv], \r\n");
            stringBuilder.Append("            T.Pedidos_web AS [V_ArticulosNombre.Pedidos_web], \r\n");
            stringBuilder.Append("            T.Redondeo AS [V_ArticulosNombre.Redondeo], \r\n");
            stringBuilder.Append("            T.Notas_internas AS [V_ArticulosNombre.Notas_internas], \r\n");
            stringBuilder.Append("            T.Notas AS [V_ArticulosNombre.Notas], \r\n");
            stringBuilder.Append("            T.Fk_art_agrup_autoconsumo AS [V_ArticulosNombre.Fk_art_agrup_autoconsumo], \r\n");
            stringBuilder.Append("            T.Fk_grupo_iva_autoconsumo AS [V_ArticulosNombre.Fk_grupo_iva_autoconsumo], \r\n");
            stringBuilder.Append("            T.Codigo_grupo_habitual AS [V_ArticulosNombre.Codigo_grupo_habitual], \r\n");
            stringBuilder.Append("            T.Desc_grupo_habitual AS [V_ArticulosNombre.Desc_grupo_habitual], \r\n");
            stringBuilder.Append("            T.Ult_precio_compra_alb AS [V_ArticulosNombre.Ult_precio_compra_alb], \r\n");
            stringBuilder.Append("            T.Ult_precio_compra_alb_fecha AS [V_ArticulosNombre.Ult_precio_compra_alb_fecha], \r\n");
            stringBuilder.Append("            T.No_incluir_en_cuadro_necesidades AS [V_ArticulosNombre.No_incluir_en_cuadro_necesidades], \r\n");
            stringBuilder.Append("            T.Fk_centro_habitual AS [V_ArticulosNombre.Fk_centro_habitual], \r\n");
            stringBuilder.Append("            T.Decimales_pvp AS [V_ArticulosNombre.Decimales_pvp], \r\n");
            stringBuilder.Append("            T.Descripcion_caja AS [V_ArticulosNombre.Descripcion_caja], \r\n");
            stringBuilder.Append("            T.Coste_produccion AS [V_ArticulosNombre.Coste_produccion], \r\n");
            stringBuilder.Append("            T.Precio_suma_desglose AS [V_ArticulosNombre.Precio_suma_desglose], \r\n");
            stringBuilder.Append("            T.Precio_kit_es_desglose_fijo AS [V_ArticulosNombre.Precio_kit_es_desglose_fijo], \r\n");
            stringBuilder.Append("            T.Articulo_kit AS [V_ArticulosNombre.Articulo_kit], \r\n");
            stringBuilder.Append("            T.Desc_tipologia AS [V_ArticulosNombre.Desc_tipologia], \r\n");
            stringBuilder.Append("            T.Tipo_control_pesos_generar AS [V_ArticulosNombre.Tipo_control_pesos_generar], \r\n");
            stringBuilder.Append("            T.Imprimir_lote_fac_simpl AS [V_ArticulosNombre.Imprimir_lote_fac_simpl], \r\n");
            stringBuilder.Append("            T.Fk_articulo_referencia_coste AS [V_ArticulosNombre.Fk_articulo_referencia_coste], \r\n");
            stringBuilder.Append("            T.Silicie_clave_producto AS [V_ArticulosNombre.Silicie_clave_producto], \r\n");
            stringBuilder.Append("            T.Silicie_epigrafe_producto AS [V_ArticulosNombre.Silicie_epigrafe_producto], \r\n");
            // The self-consumption prices alternate between a base and an excedido form for sets 1
            // and 2, rather than listing both bases first. The outer list keeps the same
            // alternation.
            stringBuilder.Append("            T.Precio_autoconsumo_1 AS [V_ArticulosNombre.Precio_autoconsumo_1], \r\n");
            stringBuilder.Append("            T.Precio_autoconsumo_excedido_1 AS [V_ArticulosNombre.Precio_autoconsumo_excedido_1], \r\n");
            stringBuilder.Append("            T.Precio_autoconsumo_2 AS [V_ArticulosNombre.Precio_autoconsumo_2], \r\n");
            stringBuilder.Append("            T.Precio_autoconsumo_excedido_2 AS [V_ArticulosNombre.Precio_autoconsumo_excedido_2], \r\n");
            stringBuilder.Append("            T.Regularizacion_maxima AS [V_ArticulosNombre.Regularizacion_maxima], \r\n");
            stringBuilder.Append("            T.Fk_unidad_c_neta_corregida AS [V_ArticulosNombre.Fk_unidad_c_neta_corregida], \r\n");
            stringBuilder.Append("            T.Desc_unidad_c_neta_corregida AS [V_ArticulosNombre.Desc_unidad_c_neta_corregida], \r\n");
            stringBuilder.Append("            T.Desc_centro_habitual AS [V_ArticulosNombre.Desc_centro_habitual], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa1 AS [V_ArticulosNombre.Margen_compra_tarifa1], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa2 AS [V_ArticulosNombre.Margen_compra_tarifa2], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa3 AS [V_ArticulosNombre.Margen_compra_tarifa3], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa4 AS [V_ArticulosNombre.Margen_compra_tarifa4], \r\n");
            // Formato_fruta_seca is selected between Margen_compra_tarifa4 and
            // Margen_compra_tarifa5, the same place it holds in the outer list. Here its position
            // is only for matching the two lists by eye.
            stringBuilder.Append("            T.Formato_fruta_seca AS [V_ArticulosNombre.Formato_fruta_seca], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa5 AS [V_ArticulosNombre.Margen_compra_tarifa5], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa6 AS [V_ArticulosNombre.Margen_compra_tarifa6], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa7 AS [V_ArticulosNombre.Margen_compra_tarifa7], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa8 AS [V_ArticulosNombre.Margen_compra_tarifa8], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa9 AS [V_ArticulosNombre.Margen_compra_tarifa9], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa10 AS [V_ArticulosNombre.Margen_compra_tarifa10], \r\n");
            stringBuilder.Append("            T.Margen_absoluto1 AS [V_ArticulosNombre.Margen_absoluto1], \r\n");
            stringBuilder.Append("            T.Margen_absoluto2 AS [V_ArticulosNombre.Margen_absoluto2], \r\n");
            stringBuilder.Append("            T.Margen_absoluto3 AS [V_ArticulosNombre.Margen_absoluto3], \r\n");
            stringBuilder.Append("            T.Margen_absoluto4 AS [V_ArticulosNombre.Margen_absoluto4], \r\n");
            stringBuilder.Append("            T.Margen_absoluto5 AS [V_ArticulosNombre.Margen_absoluto5], \r\n");
            stringBuilder.Append("            T.Margen_absoluto6 AS [V_ArticulosNombre.Margen_absoluto6], \r\n");
            stringBuilder.Append("            T.Margen_absoluto7 AS [V_ArticulosNombre.Margen_absoluto7], \r\n");
            stringBuilder.Append("            T.Margen_absoluto8 AS [V_ArticulosNombre.Margen_absoluto8], \r\n");
            stringBuilder.Append("            T.Margen_absoluto9 AS [V_ArticulosNombre.Margen_absoluto9], \r\n");
            stringBuilder.Append("            T.Margen_absoluto10 AS [V_ArticulosNombre.Margen_absoluto10], \r\n");
            stringBuilder.Append("            T.No_imprimir_cant_precios_componentes AS [V_ArticulosNombre.No_imprimir_cant_precios_componentes], \r\n");
            stringBuilder.Append("            T.No_imprimir_componentes AS [V_ArticulosNombre.No_imprimir_componentes], \r\n");
            // The second tariff half starts here, right after No_imprimir_componentes, as it does
            // in the outer list. The Fecha_act_tarifa, Margen_compra_tarifa and Margen_absoluto
            // columns for 11 to 20 follow in that order.
            stringBuilder.Append("            T.Tarifa11 AS [V_ArticulosNombre.Tarifa11], \r\n");
            stringBuilder.Append("            T.Tarifa12 AS [V_ArticulosNombre.Tarifa12], \r\n");
            stringBuilder.Append("            T.Tarifa13 AS [V_ArticulosNombre.Tarifa13], \r\n");
            stringBuilder.Append("            T.Tarifa14 AS [V_ArticulosNombre.Tarifa14], \r\n");
            stringBuilder.Append("            T.Tarifa15 AS [V_ArticulosNombre.Tarifa15], \r\n");
            stringBuilder.Append("            T.Tarifa16 AS [V_ArticulosNombre.Tarifa16], \r\n");
            stringBuilder.Append("            T.Tarifa17 AS [V_ArticulosNombre.Tarifa17], \r\n");
            stringBuilder.Append("            T.Tarifa18 AS [V_ArticulosNombre.Tarifa18], \r\n");
            stringBuilder.Append("            T.Tarifa19 AS [V_ArticulosNombre.Tarifa19], \r\n");
            stringBuilder.Append("            T.Tarifa20 AS [V_ArticulosNombre.Tarifa20], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa11 AS [V_ArticulosNombre.Fecha_act_tarifa11], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa12 AS [V_ArticulosNombre.Fecha_act_tarifa12], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa13 AS [V_ArticulosNombre.Fecha_act_tarifa13], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa14 AS [V_ArticulosNombre.Fecha_act_tarifa14], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa15 AS [V_ArticulosNombre.Fecha_act_tarifa15], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa16 AS [V_ArticulosNombre.Fecha_act_tarifa16], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa17 AS [V_ArticulosNombre.Fecha_act_tarifa17], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa18 AS [V_ArticulosNombre.Fecha_act_tarifa18], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa19 AS [V_ArticulosNombre.Fecha_act_tarifa19], \r\n");
            stringBuilder.Append("            T.Fecha_act_tarifa20 AS [V_ArticulosNombre.Fecha_act_tarifa20], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa11 AS [V_ArticulosNombre.Margen_compra_tarifa11], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa12 AS [V_ArticulosNombre.Margen_compra_tarifa12], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa13 AS [V_ArticulosNombre.Margen_compra_tarifa13], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa14 AS [V_ArticulosNombre.Margen_compra_tarifa14], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa15 AS [V_ArticulosNombre.Margen_compra_tarifa15], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa16 AS [V_ArticulosNombre.Margen_compra_tarifa16], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa17 AS [V_ArticulosNombre.Margen_compra_tarifa17], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa18 AS [V_ArticulosNombre.Margen_compra_tarifa18], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa19 AS [V_ArticulosNombre.Margen_compra_tarifa19], \r\n");
            stringBuilder.Append("            T.Margen_compra_tarifa20 AS [V_ArticulosNombre.Margen_compra_tarifa20], \r\n");
            stringBuilder.Append("            T.Margen_absoluto11 AS [V_ArticulosNombre.Margen_absoluto11], \r\n");
            stringBuilder.Append("            T.Margen_absoluto12 AS [V_ArticulosNombre.Margen_absoluto12], \r\n");
            stringBuilder.Append("            T.Margen_absoluto13 AS [V_ArticulosNombre.Margen_absoluto13], \r\n");
            stringBuilder.Append("            T.Margen_absoluto14 AS [V_ArticulosNombre.Margen_absoluto14], \r\n");
            stringBuilder.Append("            T.Margen_absoluto15 AS [V_ArticulosNombre.Margen_absoluto15], \r\n");
            stringBuilder.Append("            T.Margen_absoluto16 AS [V_ArticulosNombre.Margen_absoluto16], \r\n");
            stringBuilder.Append("            T.Margen_absoluto17 AS [V_ArticulosNombre.Margen_absoluto17], \r\n");
            stringBuilder.Append("            T.Margen_absoluto18 AS [V_ArticulosNombre.Margen_absoluto18], \r\n");
            stringBuilder.Append("            T.Margen_absoluto19 AS [V_ArticulosNombre.Margen_absoluto19], \r\n");
            stringBuilder.Append("            T.Margen_absoluto20 AS [V_ArticulosNombre.Margen_absoluto20], \r\n");
            stringBuilder.Append("            T.Fk_cc_existencias AS [V_ArticulosNombre.Fk_cc_existencias], \r\n");
            // The twenty Tarifa_anterior columns are selected in one continuous run. Each one has
            // its own alias, ending with the same suffix as its source name.
            stringBuilder.Append("            T.Tarifa1_anterior AS [V_ArticulosNombre.Tarifa1_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa2_anterior AS [V_ArticulosNombre.Tarifa2_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa3_anterior AS [V_ArticulosNombre.Tarifa3_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa4_anterior AS [V_ArticulosNombre.Tarifa4_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa5_anterior AS [V_ArticulosNombre.Tarifa5_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa6_anterior AS [V_ArticulosNombre.Tarifa6_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa7_anterior AS [V_ArticulosNombre.Tarifa7_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa8_anterior AS [V_ArticulosNombre.Tarifa8_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa9_anterior AS [V_ArticulosNombre.Tarifa9_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa10_anterior AS [V_ArticulosNombre.Tarifa10_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa11_anterior AS [V_ArticulosNombre.Tarifa11_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa12_anterior AS [V_ArticulosNombre.Tarifa12_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa13_anterior AS [V_ArticulosNombre.Tarifa13_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa14_anterior AS [V_ArticulosNombre.Tarifa14_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa15_anterior AS [V_ArticulosNombre.Tarifa15_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa16_anterior AS [V_ArticulosNombre.Tarifa16_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa17_anterior AS [V_ArticulosNombre.Tarifa17_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa18_anterior AS [V_ArticulosNombre.Tarifa18_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa19_anterior AS [V_ArticulosNombre.Tarifa19_anterior], \r\n");
            stringBuilder.Append("            T.Tarifa20_anterior AS [V_ArticulosNombre.Tarifa20_anterior], \r\n");
            stringBuilder.Append("            T.Entrada_web AS [V_ArticulosNombre.Entrada_web], \r\n");
            stringBuilder.Append("            T.Fk_seccion_obligada AS [V_ArticulosNombre.Fk_seccion_obligada], \r\n");
            // Marcador_emcs_obligatorio writes emcs in lower case and sits apart from the Emcs
            // columns a few entries below. Both the source name and the alias keep that spelling.
            stringBuilder.Append("            T.Marcador_emcs_obligatorio AS [V_ArticulosNombre.Marcador_emcs_obligatorio], \r\n");
            stringBuilder.Append("            T.GruposArticulo AS [V_ArticulosNombre.GruposArticulo], \r\n");
            stringBuilder.Append("            T.NombresGruposArticulos AS [V_ArticulosNombre.NombresGruposArticulos], \r\n");
            stringBuilder.Append("            T.Impuestos AS [V_ArticulosNombre.Impuestos], \r\n");
            stringBuilder.Append("            T.Dias_cobertura_estoc_max AS [V_ArticulosNombre.Dias_cobertura_estoc_max], \r\n");
            stringBuilder.Append("            T.Desc_clasificacion_Eco AS [V_ArticulosNombre.Desc_clasificacion_Eco], \r\n");
            // disponible_est_repre is selected with the same lower-case first letter in both the
            // source name and the alias. That keeps it identical to the outer reference.
            stringBuilder.Append("            T.disponible_est_repre AS [V_ArticulosNombre.disponible_est_repre], \r\n");
            stringBuilder.Append("            T.Emcs_epigrafe AS [V_ArticulosNombre.Emcs_epigrafe], \r\n");
            stringBuilder.Append("            T.Emcs_codigo_nc AS [V_ArticulosNombre.Emcs_codigo_nc], \r\n");
            stringBuilder.Append("            T.Emcs_desc_comercial AS [V_ArticulosNombre.Emcs_desc_comercial], \r\n");
            stringBuilder.Append("            T.Emcs_categoria_vino AS [V_ArticulosNombre.Emcs_categoria_vino], \r\n");
            stringBuilder.Append("            T.Emcs_emp_externo_tipo_emb AS [V_ArticulosNombre.Emcs_emp_externo_tipo_emb], \r\n");
            stringBuilder.Append("            T.Emcs_emp_interno_tipo_emb AS [V_ArticulosNombre.Emcs_emp_interno_tipo_emb], \r\n");
            stringBuilder.Append("            T.Emcs_emp_externo_tipo_emb_exp AS [V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], \r\n");
            stringBuilder.Append("            T.Emcs_codigo_fiscal_producto_exp AS [V_ArticulosNombre.Emcs_codigo_fiscal_producto_exp], \r\n");
            stringBuilder.Append("            T.Emcs_codigo_nc_exp AS [V_ArticulosNombre.Emcs_codigo_nc_exp], \r\n");
            stringBuilder.Append("            T.Emcs_zona_vinicola AS [V_ArticulosNombre.Emcs_zona_vinicola], \r\n");
            stringBuilder.Append("            T.Emcs_operacion_vino_1 AS [V_ArticulosNombre.Emcs_operacion_vino_1], \r\n");
            stringBuilder.Append("            T.WebPuestasDisposicion AS [V_ArticulosNombre.WebPuestasDisposicion], \r\n");
            stringBuilder.Append("            T.Es_articulo_merma AS [V_ArticulosNombre.Es_articulo_merma], \r\n");
            stringBuilder.Append("            T.Reto_formulado AS [V_ArticulosNombre.Reto_formulado], \r\n");
            stringBuilder.Append("            T.Reto_fecha_cancelacion AS [V_ArticulosNombre.Reto_fecha_cancelacion], \r\n");
            stringBuilder.Append("            T.Reto_fecha_limite_venta AS [V_ArticulosNombre.Reto_fecha_limite_venta], \r\n");
            stringBuilder.Append("            T.Reto_denominacion_comun AS [V_ArticulosNombre.Reto_denominacion_comun], \r\n");
            stringBuilder.Append("            T.Reto_fecha_limite_almacenamiento AS [V_ArticulosNombre.Reto_fecha_limite_almacenamiento], \r\n");
            stringBuilder.Append("            T.Reto_nombre_oficial AS [V_ArticulosNombre.Reto_nombre_oficial], \r\n");
            stringBuilder.Append("            T.Reto_titular AS [V_ArticulosNombre.Reto_titular], \r\n");
            stringBuilder.Append("            T.Cerrar_op_sin_lote AS [V_ArticulosNombre.Cerrar_op_sin_lote], \r\n");
            stringBuilder.Append("            T.No_anotar_en_libros AS [V_ArticulosNombre.No_anotar_en_libros], \r\n");
            stringBuilder.Append("            T.Fk_serie_copage_desde_cosechas AS [V_ArticulosNombre.Fk_serie_copage_desde_cosechas], \r\n");
            stringBuilder.Append("            T.Asignar_precio_cosecha_segun_plant_precio AS [V_ArticulosNombre.Asignar_precio_cosecha_segun_plant_precio], \r\n");
            stringBuilder.Append("            T.Tipo_mosto AS [V_ArticulosNombre.Tipo_mosto], \r\n");
            stringBuilder.Append("            T.Clasif_calidad AS [V_ArticulosNombre.Clasif_calidad], \r\n");
            stringBuilder.Append("            T.Fk_serie_ped_venta AS [V_ArticulosNombre.Fk_serie_ped_venta], \r\n");
            // This is the second source name written in brackets. As with
            // No_mostrar_añada_en_docs, keep the brackets and the ñ in both the source name and
            // the alias.
            stringBuilder.Append("            T.[Control_añada_variedad_compras] AS [V_ArticulosNombre.Control_añada_variedad_compras], \r\n");
            stringBuilder.Append("            T.Ruta_hc AS [V_ArticulosNombre.Ruta_hc], \r\n");
            stringBuilder.Append("            T.No_incluir_packing_list AS [V_ArticulosNombre.No_incluir_packing_list], \r\n");
            stringBuilder.Append("            T.Recoger_peso_bascula AS [V_ArticulosNombre.Recoger_peso_bascula], \r\n");
            stringBuilder.Append("            T.Desc_tipo_prod_etiq_caja AS [V_ArticulosNombre.Desc_tipo_prod_etiq_caja], \r\n");
            stringBuilder.Append("            T.Ocultar_carga_componentes_intranet AS [V_ArticulosNombre.Ocultar_carga_componentes_intranet], \r\n");
            // Tarifa1_compra and Tarifa2_compra are separate columns from Tarifa1, Tarifa2 and
            // their _anterior forms. Each one maps only to its own alias.
            stringBuilder.Append("            T.Tarifa1_compra AS [V_ArticulosNombre.Tarifa1_compra], \r\n");
            stringBuilder.Append("            T.Tarifa2_compra AS [V_ArticulosNombre.Tarifa2_compra], \r\n");
            stringBuilder.Append("            T.Tipo_pistacho AS [V_ArticulosNombre.Tipo_pistacho], \r\n");
            stringBuilder.Append("            T.Especie AS [V_ArticulosNombre.Especie], \r\n");
            stringBuilder.Append("            T.Texto_alb_fac AS [V_ArticulosNombre.Texto_alb_fac], \r\n");
            stringBuilder.Append("            T.Estadistica_powerbi AS [V_ArticulosNombre.Estadistica_powerbi], \r\n");
            stringBuilder.Append("            T.Ref_articulo_proveedor AS [V_ArticulosNombre.Ref_articulo_proveedor], \r\n");
            stringBuilder.Append("            T.Desc_ref_articulo_proveedor AS [V_ArticulosNombre.Desc_ref_articulo_proveedor], \r\n");
            stringBuilder.Append("            T.Km0 AS [V_ArticulosNombre.Km0], \r\n");
            // This is the last source column. It keeps its trailing comma because a constant
            // column still follows. A new column added after this one needs the same trailing
            // comma.
            stringBuilder.Append("            T.Desglose_salida_copage_con_entrada AS [V_ArticulosNombre.Desglose_salida_copage_con_entrada], \r\n");
            // The constant column _from0 closes the column list, so the separator left after the
            // previous column is valid. FROM Entities.V_ArticulosNombre AS T names the source that
            // the T prefixes read, and AS T1 names the subquery for the outer references. There is
            // no WHERE clause, so each source row yields one result row, and an empty source
            // yields an empty set.
            stringBuilder.Append("            True AS _from0\r\n        FROM Entities.V_ArticulosNombre AS T\r\n    ) AS T1");

            // The key names the entity set this view belongs to: a container name and a set name
            // joined by a dot. The value is the finished query from the builder. The builder is
            // local, so nothing from it outlives the call except the returned string.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_ArticulosNombre", stringBuilder.ToString());
        }
    }
}
