/*
 * Supplies the Entity SQL query view that the Entity Framework's EntityViewContainer mapping uses
 * for the V_ArticulosNombre entity set. The one method builds a single long query string in a
 * StringBuilder and returns it paired with the name Entities.V_ArticulosNombre. The query reads
 * every row of the store set AgrocoopModelStoreContainer.V_ArticulosNombre. An inner projection
 * renames each column to a bracketed dotted alias. An outer SELECT VALUE then passes those
 * aliases, by position, to the AgrocoopModel.V_ArticulosNombre type constructor. No field or cache
 * is involved, so each call rebuilds the same text from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns one entity set's view as a pair: the key names the set and the value is the
        /// complete Entity SQL text. It is private, so only members of this partial class can reach
        /// it. It takes no parameters and reads or writes no fields, so every call produces an
        /// equal string and concurrent calls cannot interfere. Each call allocates a fresh builder
        /// and a fresh result string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1319()
        {
            // The capacity argument only presizes the builder's buffer, so the long run of appends
            // below need not keep regrowing it. It never changes the text produced. If edits make
            // the query longer than this figure, StringBuilder enlarges itself; if shorter, the
            // spare room simply goes unused. Adding or removing columns therefore needs no change
            // here to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(33983);
            // Opens the outer query. SELECT VALUE yields each constructed object itself rather
            // than a one-field row wrapping it. The text after -- is an Entity SQL line comment
            // that runs to the end of the line, so the \r\n right after it matters: without it,
            // the type constructor and everything that follows would become part of the comment
            // and the query would not parse. The leading \r\n and the indentation are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosNombre\r\n        [AgrocoopModel.V_A");
            // Appends split the text at arbitrary points, even inside identifiers:
            // [AgrocoopModel.V_A from the previous piece and rticulosNombre] here join into one
            // bracketed type name. Edit against the concatenated string and check both
            // neighbouring pieces. The opening parenthesis starts the constructor's argument list,
            // and T1.[V_ArticulosNombre.Codigo] is the value the type receives for its first
            // member.
            builder.Append("rticulosNombre](T1.[V_ArticulosNombre.Codigo], T1.[V_ArticulosNombre.Descripcion");
            // Each argument reads a field of the derived table T1 through its full bracketed
            // alias. Because the alias contains a dot, the brackets make it one escaped name
            // rather than a member access. The inner projection defines exactly these aliases, so
            // each name must be spelled identically on both sides; a mismatch leaves the reference
            // unresolved and the view fails to compile.
            builder.Append("], T1.[V_ArticulosNombre.Descripcion_abreviada], T1.[V_ArticulosNombre.Tipo_secc");
            builder.Append("ion], T1.[V_ArticulosNombre.Desc_tipo_seccion], T1.[V_ArticulosNombre.Estado_inv");
            builder.Append("entario], T1.[V_ArticulosNombre.Estado], T1.[V_ArticulosNombre.Estado_tpv], T1.[");
            // Arguments bind to the type's members by position, not by name, so this sequence must
            // follow the member order of AgrocoopModel.V_ArticulosNombre. Swapping two arguments
            // that happen to share a type is not rejected: each property would silently receive
            // the other's value on every row.
            builder.Append("V_ArticulosNombre.Safata], T1.[V_ArticulosNombre.Fecha_alta], T1.[V_ArticulosNom");
            // Dropping one argument shifts every later value up by one position. For example,
            // removing Peso_neto here would hand Peso_bruto's value to the Peso_neto member, the
            // next value to Peso_bruto, and so on to the end. The result is then either a type
            // error or wrong data throughout, so argument removals must be matched by a change to
            // the type.
            builder.Append("bre.Fecha_baja], T1.[V_ArticulosNombre.Peso_neto], T1.[V_ArticulosNombre.Peso_br");
            builder.Append("uto], T1.[V_ArticulosNombre.Fk_articulo_tipo], T1.[V_ArticulosNombre.Desc_tipo_a");
            // Fk_ arguments and their Desc_ companions, such as Fk_envase and Desc_envase, are
            // separate flat members here. The view builds no navigation or join; any related text
            // arrives as a column of the same store row.
            builder.Append("rticulo], T1.[V_ArticulosNombre.Fk_envase], T1.[V_ArticulosNombre.Desc_envase], ");
            builder.Append("T1.[V_ArticulosNombre.Capacidad], T1.[V_ArticulosNombre.Seleccion_lotes], T1.[V_");
            builder.Append("ArticulosNombre.Opciones_fifo], T1.[V_ArticulosNombre.Tags], T1.[V_ArticulosNomb");
            // Altura, Longitud, Anchura and Diametro pass straight through from the store with no
            // arithmetic. The view applies no conversion, so any scale or unit is whatever the
            // source column holds.
            builder.Append("re.Cantidad_por_bulto], T1.[V_ArticulosNombre.Altura], T1.[V_ArticulosNombre.Lon");
            builder.Append("gitud], T1.[V_ArticulosNombre.Anchura], T1.[V_ArticulosNombre.Diametro], T1.[V_A");
            builder.Append("rticulosNombre.Grupo_iva_emitido], T1.[V_ArticulosNombre.Grupo_iva_recibido], T1");
            builder.Append(".[V_ArticulosNombre.Peso_minimo], T1.[V_ArticulosNombre.Tara_teorica], T1.[V_Art");
            builder.Append("iculosNombre.Peso_teorico], T1.[V_ArticulosNombre.Fk_proveedor_habitual], T1.[V_");
            // Provisionamiento_habitual sits between NomProveedorHabitual and the discount-group
            // keys. Like every argument, its position is fixed by the type's member order, not by
            // any grouping of related names.
            builder.Append("ArticulosNombre.NomProveedorHabitual], T1.[V_ArticulosNombre.Provisionamiento_ha");
            builder.Append("bitual], T1.[V_ArticulosNombre.Fk_grupo_dto_ventas], T1.[V_ArticulosNombre.Fk_gr");
            builder.Append("upo_dto_compras], T1.[V_ArticulosNombre.Desc_grupo_dto_ventas], T1.[V_ArticulosN");
            builder.Append("ombre.Desc_grupo_dto_compras], T1.[V_ArticulosNombre.Fito_categoria], T1.[V_Arti");
            builder.Append("culosNombre.Desc_cat_fitosanitaria], T1.[V_ArticulosNombre.Fito_registro], T1.[V");
            builder.Append("_ArticulosNombre.Fk_cuenta_compras], T1.[V_ArticulosNombre.Fk_cuenta_ventas], T1");
            // Seleccion_lotes_compras and Lote_por_defecto_compras appear far from Seleccion_lotes
            // and Opciones_fifo earlier in the list. Regrouping similar names here without the
            // same change in the type would misbind values.
            builder.Append(".[V_ArticulosNombre.Seleccion_lotes_compras], T1.[V_ArticulosNombre.Lote_por_def");
            builder.Append("ecto_compras], T1.[V_ArticulosNombre.Fk_almacen_entradas], T1.[V_ArticulosNombre");
            builder.Append(".Fk_almacen_salidas], T1.[V_ArticulosNombre.Tipo_recuperacion_precio], T1.[V_Art");
            builder.Append("iculosNombre.Tipo_recuperacion_precio_ventas], T1.[V_ArticulosNombre.Articulo_de");
            // Sistema_Control_Lotes keeps its mixed casing in both the argument and the alias.
            // Keeping each name exactly as written on both sides is what lets the reference
            // resolve against the inner projection.
            builder.Append("posito], T1.[V_ArticulosNombre.Sistema_Control_Lotes], T1.[V_ArticulosNombre.Fk_");
            builder.Append("codigo_arancelario], T1.[V_ArticulosNombre.Tipologia], T1.[V_ArticulosNombre.Art");
            builder.Append("iculo_cosecha], T1.[V_ArticulosNombre.Articulo_libros], T1.[V_ArticulosNombre.Pe");
            builder.Append("rm_modif_desc_docs], T1.[V_ArticulosNombre.Desc_unidad], T1.[V_ArticulosNombre.D");
            builder.Append("esc_unidad_breve], T1.[V_ArticulosNombre.Clasificacion_coste], T1.[V_ArticulosNo");
            builder.Append("mbre.Cte_transformacion], T1.[V_ArticulosNombre.Tipo_articulo_libros], T1.[V_Art");
            builder.Append("iculosNombre.Tipo_formato], T1.[V_ArticulosNombre.Fk_articulo_agrupacion], T1.[V");
            builder.Append("_ArticulosNombre.Desc_articulo_agrupacion], T1.[V_ArticulosNombre.Fk_do], T1.[V_");
            builder.Append("ArticulosNombre.Desc_do], T1.[V_ArticulosNombre.Aux_codigo], T1.[V_ArticulosNomb");
            builder.Append("re.Fk_color], T1.[V_ArticulosNombre.Grado_alcoholico], T1.[V_ArticulosNombre.Fk_");
            builder.Append("unidad_salida], T1.[V_ArticulosNombre.Codigo_secundario], T1.[V_ArticulosNombre.");
            // Tarifa1 to Tarifa10 are ten separate arguments, each read by its own alias; the
            // query has no array or repetition construct. Adding another Tarifa column means
            // adding one argument here and one aliased item in the inner projection, each at its
            // proper place.
            builder.Append("Tarifa1], T1.[V_ArticulosNombre.Tarifa2], T1.[V_ArticulosNombre.Tarifa3], T1.[V_");
            builder.Append("ArticulosNombre.Tarifa4], T1.[V_ArticulosNombre.Tarifa5], T1.[V_ArticulosNombre.");
            builder.Append("Tarifa6], T1.[V_ArticulosNombre.Tarifa7], T1.[V_ArticulosNombre.Tarifa8], T1.[V_");
            builder.Append("ArticulosNombre.Tarifa9], T1.[V_ArticulosNombre.Tarifa10], T1.[V_ArticulosNombre");
            // Fecha_act_tarifa1 to Fecha_act_tarifa10 follow directly after Tarifa10. The numbered
            // pairs are positional neighbours only within the type's declared order, not linked by
            // anything in the query.
            builder.Append(".Fecha_act_tarifa1], T1.[V_ArticulosNombre.Fecha_act_tarifa2], T1.[V_ArticulosNo");
            builder.Append("mbre.Fecha_act_tarifa3], T1.[V_ArticulosNombre.Fecha_act_tarifa4], T1.[V_Articul");
            builder.Append("osNombre.Fecha_act_tarifa5], T1.[V_ArticulosNombre.Fecha_act_tarifa6], T1.[V_Art");
            builder.Append("iculosNombre.Fecha_act_tarifa7], T1.[V_ArticulosNombre.Fecha_act_tarifa8], T1.[V");
            builder.Append("_ArticulosNombre.Fecha_act_tarifa9], T1.[V_ArticulosNombre.Fecha_act_tarifa10], ");
            // No_cantidad_en_estadisticas through Seleccion_lotes_prod continue the member order
            // after the tariff dates. Opciones_fifo_prod and Seleccion_lotes_prod again sit apart
            // from their earlier counterparts, showing that the list follows the type's members
            // rather than name similarity.
            builder.Append("T1.[V_ArticulosNombre.No_cantidad_en_estadisticas], T1.[V_ArticulosNombre.Opcion");
            builder.Append("es_fifo_prod], T1.[V_ArticulosNombre.Seleccion_lotes_prod], T1.[V_ArticulosNombr");
            builder.Append("e.Desc_color], T1.[V_ArticulosNombre.Usuario], T1.[V_ArticulosNombre.Fecha_modif");
            // Codigo_CN, Epigrafe_IIEE and Subepigrafe_clave_IIEE are written with the same casing
            // here and in the inner aliases. Keeping the two spellings identical avoids depending
            // on how identifier casing is compared.
            builder.Append("icacion], T1.[V_ArticulosNombre.Codigo_CN], T1.[V_ArticulosNombre.Epigrafe_IIEE]");
            builder.Append(", T1.[V_ArticulosNombre.Subepigrafe_clave_IIEE], T1.[V_ArticulosNombre.Dias_cadu");
            builder.Append("cidad], T1.[V_ArticulosNombre.Dias_consumo_preferente], T1.[V_ArticulosNombre.Cl");
            builder.Append("asificacion_ECO], T1.[V_ArticulosNombre.Fk_marca], T1.[V_ArticulosNombre.Desc_ma");
            builder.Append("rca], T1.[V_ArticulosNombre.Producto_supervisor], T1.[V_ArticulosNombre.Variedad");
            // Estoc_maximo and Estoc_minimo are adjacent arguments. If they share a type, a swap
            // between them would not be reported, so reordering here needs extra care.
            builder.Append("_cava], T1.[V_ArticulosNombre.Art_sello_do], T1.[V_ArticulosNombre.Estoc_maximo]");
            builder.Append(", T1.[V_ArticulosNombre.Estoc_minimo], T1.[V_ArticulosNombre.No_sumar_cantidades");
            builder.Append("_en_copages], T1.[V_ArticulosNombre.Pc_mermas_ops], T1.[V_ArticulosNombre.Cajas_");
            builder.Append("por_palet], T1.[V_ArticulosNombre.No_imprimir_caducidad_docs], T1.[V_ArticulosNo");
            builder.Append("mbre.No_incluir_pesos_listados], T1.[V_ArticulosNombre.Coste_minimo], T1.[V_Arti");
            // Coste_minimo and Coste_maximo reach the entity unchecked. The view does not compare
            // them, so a row where the minimum exceeds the maximum still loads as stored.
            builder.Append("culosNombre.Coste_maximo], T1.[V_ArticulosNombre.Fk_categoria_libro_habitual], T");
            builder.Append("1.[V_ArticulosNombre.Desc_categoria_libro_habitual], T1.[V_ArticulosNombre.Fk_li");
            builder.Append("bro_habitual], T1.[V_ArticulosNombre.Desc_libro_habitual], T1.[V_ArticulosNombre");
            builder.Append(".Seleccion_lotes_tpv], T1.[V_ArticulosNombre.Opciones_fifo_tpv], T1.[V_Articulos");
            // Notas_internas and Notas are plain text members copied as is. Length or content
            // limits are not enforced by this query.
            builder.Append("Nombre.Pedidos_web], T1.[V_ArticulosNombre.Redondeo], T1.[V_ArticulosNombre.Nota");
            builder.Append("s_internas], T1.[V_ArticulosNombre.Notas], T1.[V_ArticulosNombre.Fk_art_agrup_au");
            builder.Append("toconsumo], T1.[V_ArticulosNombre.Fk_grupo_iva_autoconsumo], T1.[V_ArticulosNomb");
            builder.Append("re.Codigo_grupo_habitual], T1.[V_ArticulosNombre.Desc_grupo_habitual], T1.[V_Art");
            builder.Append("iculosNombre.Ult_precio_compra_alb], T1.[V_ArticulosNombre.Ult_precio_compra_alb");
            builder.Append("_fecha], T1.[V_ArticulosNombre.No_incluir_en_cuadro_necesidades], T1.[V_Articulo");
            // Fk_centro_habitual is listed here, but its Desc_centro_habitual companion only
            // appears much later, after Fk_unidad_c_neta_corregida. Pairs are not kept together in
            // this list.
            builder.Append("sNombre.Fk_centro_habitual], T1.[V_ArticulosNombre.Decimales_pvp], T1.[V_Articul");
            builder.Append("osNombre.Descripcion_caja], T1.[V_ArticulosNombre.Coste_produccion], T1.[V_Artic");
            builder.Append("ulosNombre.Precio_suma_desglose], T1.[V_ArticulosNombre.Precio_kit_es_desglose_f");
            builder.Append("ijo], T1.[V_ArticulosNombre.Articulo_kit], T1.[V_ArticulosNombre.Desc_tipologia]");
            builder.Append(", T1.[V_ArticulosNombre.Tipo_control_pesos_generar], T1.[V_ArticulosNombre.Impri");
            builder.Append("mir_lote_fac_simpl], T1.[V_ArticulosNombre.Fk_articulo_referencia_coste], T1.[V_");
            builder.Append("ArticulosNombre.Silicie_clave_producto], T1.[V_ArticulosNombre.Silicie_epigrafe_");
            // Precio_autoconsumo_1, Precio_autoconsumo_excedido_1, Precio_autoconsumo_2 and
            // Precio_autoconsumo_excedido_2 alternate base and excedido values. Their interleaved
            // order must be kept exactly, or the base and excedido prices would be exchanged.
            builder.Append("producto], T1.[V_ArticulosNombre.Precio_autoconsumo_1], T1.[V_ArticulosNombre.Pr");
            builder.Append("ecio_autoconsumo_excedido_1], T1.[V_ArticulosNombre.Precio_autoconsumo_2], T1.[V");
            builder.Append("_ArticulosNombre.Precio_autoconsumo_excedido_2], T1.[V_ArticulosNombre.Regulariz");
            builder.Append("acion_maxima], T1.[V_ArticulosNombre.Fk_unidad_c_neta_corregida], T1.[V_Articulo");
            builder.Append("sNombre.Desc_unidad_c_neta_corregida], T1.[V_ArticulosNombre.Desc_centro_habitua");
            // Margen_compra_tarifa1 to Margen_compra_tarifa10 come next, then Margen_absoluto1 to
            // Margen_absoluto10. Each number is its own argument, and nothing in the query ties
            // Margen_compra_tarifa1 to Tarifa1.
            builder.Append("l], T1.[V_ArticulosNombre.Margen_compra_tarifa1], T1.[V_ArticulosNombre.Margen_c");
            builder.Append("ompra_tarifa2], T1.[V_ArticulosNombre.Margen_compra_tarifa3], T1.[V_ArticulosNom");
            builder.Append("bre.Margen_compra_tarifa4], T1.[V_ArticulosNombre.Margen_compra_tarifa5], T1.[V_");
            builder.Append("ArticulosNombre.Margen_compra_tarifa6], T1.[V_ArticulosNombre.Margen_compra_tari");
            builder.Append("fa7], T1.[V_ArticulosNombre.Margen_compra_tarifa8], T1.[V_ArticulosNombre.Margen");
            builder.Append("_compra_tarifa9], T1.[V_ArticulosNombre.Margen_compra_tarifa10], T1.[V_Articulos");
            builder.Append("Nombre.Margen_absoluto1], T1.[V_ArticulosNombre.Margen_absoluto2], T1.[V_Articul");
            builder.Append("osNombre.Margen_absoluto3], T1.[V_ArticulosNombre.Margen_absoluto4], T1.[V_Artic");
            builder.Append("ulosNombre.Margen_absoluto5], T1.[V_ArticulosNombre.Margen_absoluto6], T1.[V_Art");
            builder.Append("iculosNombre.Margen_absoluto7], T1.[V_ArticulosNombre.Margen_absoluto8], T1.[V_A");
            builder.Append("rticulosNombre.Margen_absoluto9], T1.[V_ArticulosNombre.Margen_absoluto10], T1.[");
            // Tarifa11 to Tarifa20 start here, after Margen_absoluto10 rather than after Tarifa10.
            // Since arguments are positional, this split reflects the order the type expects.
            // Moving Tarifa11 next to Tarifa10 here without reordering the type would push each
            // Margen value ten places later and misbind them.
            builder.Append("V_ArticulosNombre.Tarifa11], T1.[V_ArticulosNombre.Tarifa12], T1.[V_ArticulosNom");
            builder.Append("bre.Tarifa13], T1.[V_ArticulosNombre.Tarifa14], T1.[V_ArticulosNombre.Tarifa15],");
            builder.Append(" T1.[V_ArticulosNombre.Tarifa16], T1.[V_ArticulosNombre.Tarifa17], T1.[V_Articul");
            builder.Append("osNombre.Tarifa18], T1.[V_ArticulosNombre.Tarifa19], T1.[V_ArticulosNombre.Tarif");
            // Fecha_act_tarifa11 to Fecha_act_tarifa20 repeat the shape of the first block one
            // layer later. The second ten of each numbered family form their own block, in the
            // same family order as the first ten.
            builder.Append("a20], T1.[V_ArticulosNombre.Fecha_act_tarifa11], T1.[V_ArticulosNombre.Fecha_act");
            builder.Append("_tarifa12], T1.[V_ArticulosNombre.Fecha_act_tarifa13], T1.[V_ArticulosNombre.Fec");
            builder.Append("ha_act_tarifa14], T1.[V_ArticulosNombre.Fecha_act_tarifa15], T1.[V_ArticulosNomb");
            builder.Append("re.Fecha_act_tarifa16], T1.[V_ArticulosNombre.Fecha_act_tarifa17], T1.[V_Articul");
            builder.Append("osNombre.Fecha_act_tarifa18], T1.[V_ArticulosNombre.Fecha_act_tarifa19], T1.[V_A");
            // Margen_compra_tarifa11 to Margen_compra_tarifa20 follow the second date block. This
            // keeps the family sequence of tariffs, dates, purchase margins and absolute margins
            // used for 1 to 10.
            builder.Append("rticulosNombre.Fecha_act_tarifa20], T1.[V_ArticulosNombre.Margen_compra_tarifa11");
            builder.Append("], T1.[V_ArticulosNombre.Margen_compra_tarifa12], T1.[V_ArticulosNombre.Margen_c");
            builder.Append("ompra_tarifa13], T1.[V_ArticulosNombre.Margen_compra_tarifa14], T1.[V_ArticulosN");
            builder.Append("ombre.Margen_compra_tarifa15], T1.[V_ArticulosNombre.Margen_compra_tarifa16], T1");
            builder.Append(".[V_ArticulosNombre.Margen_compra_tarifa17], T1.[V_ArticulosNombre.Margen_compra");
            builder.Append("_tarifa18], T1.[V_ArticulosNombre.Margen_compra_tarifa19], T1.[V_ArticulosNombre");
            // Margen_absoluto11 to Margen_absoluto20 close the second numbered block. The argument
            // after Margen_absoluto20 is Entrada_web, not a further numbered member.
            builder.Append(".Margen_compra_tarifa20], T1.[V_ArticulosNombre.Margen_absoluto11], T1.[V_Articu");
            builder.Append("losNombre.Margen_absoluto12], T1.[V_ArticulosNombre.Margen_absoluto13], T1.[V_Ar");
            builder.Append("ticulosNombre.Margen_absoluto14], T1.[V_ArticulosNombre.Margen_absoluto15], T1.[");
            builder.Append("V_ArticulosNombre.Margen_absoluto16], T1.[V_ArticulosNombre.Margen_absoluto17], ");
            builder.Append("T1.[V_ArticulosNombre.Margen_absoluto18], T1.[V_ArticulosNombre.Margen_absoluto1");
            builder.Append("9], T1.[V_ArticulosNombre.Margen_absoluto20], T1.[V_ArticulosNombre.Entrada_web]");
            // GruposArticulo and NombresGruposArticulos are single members, each read from one
            // store column. Whatever list format they hold is preserved as a single value; the
            // view does not split it.
            builder.Append(", T1.[V_ArticulosNombre.GruposArticulo], T1.[V_ArticulosNombre.NombresGruposArti");
            builder.Append("culos], T1.[V_ArticulosNombre.Dias_cobertura_estoc_max], T1.[V_ArticulosNombre.D");
            // disponible_est_repre is the one name in this list that starts with a lower-case
            // letter. It is carried as written, matching its inner alias and its store column.
            builder.Append("esc_clasificacion_Eco], T1.[V_ArticulosNombre.disponible_est_repre], T1.[V_Artic");
            builder.Append("ulosNombre.Formato_fruta_seca], T1.[V_ArticulosNombre.Fk_cc_existencias], T1.[V_");
            builder.Append("ArticulosNombre.Fk_grupo_comisiones_ventas], T1.[V_ArticulosNombre.Fk_grupo_comi");
            builder.Append("siones_compras], T1.[V_ArticulosNombre.Unidades_optimas_produccion], T1.[V_Artic");
            // The Emcs_ arguments run as one contiguous block, from Emcs_epigrafe to
            // Emcs_operacion_vino_1. Among them, Emcs_emp_externo_tipo_emb_exp,
            // Emcs_codigo_fiscal_producto_exp and Emcs_codigo_nc_exp follow the emb entries rather
            // than sitting beside their non-_exp counterparts.
            builder.Append("ulosNombre.Emcs_epigrafe], T1.[V_ArticulosNombre.Emcs_codigo_nc], T1.[V_Articulo");
            builder.Append("sNombre.Emcs_desc_comercial], T1.[V_ArticulosNombre.Emcs_categoria_vino], T1.[V_");
            builder.Append("ArticulosNombre.Emcs_emp_externo_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_inter");
            builder.Append("no_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], T1.[V_Articu");
            builder.Append("losNombre.Emcs_codigo_fiscal_producto_exp], T1.[V_ArticulosNombre.Emcs_codigo_nc");
            builder.Append("_exp], T1.[V_ArticulosNombre.Emcs_zona_vinicola], T1.[V_ArticulosNombre.Emcs_ope");
            builder.Append("racion_vino_1], T1.[V_ArticulosNombre.Fk_seccion_obligada], T1.[V_ArticulosNombr");
            builder.Append("e.No_imprimir_cant_precios_componentes], T1.[V_ArticulosNombre.No_imprimir_compo");
            builder.Append("nentes], T1.[V_ArticulosNombre.WebPuestasDisposicion], T1.[V_ArticulosNombre.Es_");
            // The Reto_ arguments form a run from Reto_formulado to Reto_titular.
            // Reto_denominacion_comun, however, is placed near the very end of the list, after
            // Tarifa20_anterior, as the member order requires.
            builder.Append("articulo_merma], T1.[V_ArticulosNombre.Reto_formulado], T1.[V_ArticulosNombre.Re");
            builder.Append("to_fecha_cancelacion], T1.[V_ArticulosNombre.Reto_fecha_limite_venta], T1.[V_Art");
            builder.Append("iculosNombre.Reto_fecha_limite_almacenamiento], T1.[V_ArticulosNombre.Reto_nombr");
            builder.Append("e_oficial], T1.[V_ArticulosNombre.Reto_titular], T1.[V_ArticulosNombre.Cerrar_op");
            builder.Append("_sin_lote], T1.[V_ArticulosNombre.Marcador_emcs_obligatorio], T1.[V_ArticulosNom");
            builder.Append("bre.No_anotar_en_libros], T1.[V_ArticulosNombre.Fk_cliente_habitual], T1.[V_Arti");
            // No_mostrar_añada_en_docs contains a non-ASCII letter. Here it sits inside the
            // bracketed alias like every other argument, so it needs no further quoting, unlike
            // the source column of the same name in the inner projection.
            builder.Append("culosNombre.NomClienteHabitual], T1.[V_ArticulosNombre.No_mostrar_añada_en_docs]");
            builder.Append(", T1.[V_ArticulosNombre.Dias_bloqueo_utilizacion], T1.[V_ArticulosNombre.Fk_seri");
            builder.Append("e_copage_desde_cosechas], T1.[V_ArticulosNombre.Asignar_precio_cosecha_segun_pla");
            builder.Append("nt_precio], T1.[V_ArticulosNombre.Tipo_mosto], T1.[V_ArticulosNombre.Clasif_cali");
            // Tarifa1_anterior to Tarifa20_anterior form one continuous run of twenty arguments.
            // Unlike the current tariffs, these are not split into two groups of ten.
            builder.Append("dad], T1.[V_ArticulosNombre.Tarifa1_anterior], T1.[V_ArticulosNombre.Tarifa2_ant");
            builder.Append("erior], T1.[V_ArticulosNombre.Tarifa3_anterior], T1.[V_ArticulosNombre.Tarifa4_a");
            builder.Append("nterior], T1.[V_ArticulosNombre.Tarifa5_anterior], T1.[V_ArticulosNombre.Tarifa6");
            builder.Append("_anterior], T1.[V_ArticulosNombre.Tarifa7_anterior], T1.[V_ArticulosNombre.Tarif");
            builder.Append("a8_anterior], T1.[V_ArticulosNombre.Tarifa9_anterior], T1.[V_ArticulosNombre.Tar");
            builder.Append("ifa10_anterior], T1.[V_ArticulosNombre.Tarifa11_anterior], T1.[V_ArticulosNombre");
            builder.Append(".Tarifa12_anterior], T1.[V_ArticulosNombre.Tarifa13_anterior], T1.[V_ArticulosNo");
            builder.Append("mbre.Tarifa14_anterior], T1.[V_ArticulosNombre.Tarifa15_anterior], T1.[V_Articul");
            builder.Append("osNombre.Tarifa16_anterior], T1.[V_ArticulosNombre.Tarifa17_anterior], T1.[V_Art");
            builder.Append("iculosNombre.Tarifa18_anterior], T1.[V_ArticulosNombre.Tarifa19_anterior], T1.[V");
            builder.Append("_ArticulosNombre.Tarifa20_anterior], T1.[V_ArticulosNombre.Reto_denominacion_com");
            // Control_añada_variedad_compras is the second name containing ñ. Like
            // No_mostrar_añada_en_docs, it needs brackets on the source side only.
            builder.Append("un], T1.[V_ArticulosNombre.Fk_serie_ped_venta], T1.[V_ArticulosNombre.Control_añ");
            builder.Append("ada_variedad_compras], T1.[V_ArticulosNombre.Ruta_hc], T1.[V_ArticulosNombre.No_");
            // The argument list closes after No_incluir_packing_list, the last member the type
            // receives. FROM opens the parenthesised subquery that becomes T1. The outer query has
            // no WHERE, GROUP BY or ORDER BY, so it makes exactly one entity per subquery row, in
            // whatever order the store returns them. SELECT then starts the inner projection.
            builder.Append("incluir_packing_list])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_");
            // Each store column T.X is renamed to [V_ArticulosNombre.X] with the same base name
            // and no expression, cast or default. A traced row: a store value in Codigo becomes
            // field [V_ArticulosNombre.Codigo] of T1, which is the outer query's first argument
            // and so fills the entity's first member. A null column reaches the constructor as
            // null.
            builder.Append("ArticulosNombre.Codigo], \r\n            T.Descripcion AS [V_ArticulosNombre.Descr");
            builder.Append("ipcion], \r\n            T.Descripcion_abreviada AS [V_ArticulosNombre.Descripcion");
            // The outer query reads these fields by alias, so the order of items in this inner
            // list does not decide which value reaches which property; only the outer argument
            // order does. This list follows the same sequence anyway, which lets the two halves be
            // checked against each other line by line.
            builder.Append("_abreviada], \r\n            T.Tipo_seccion AS [V_ArticulosNombre.Tipo_seccion], \r");
            builder.Append("\n            T.Desc_tipo_seccion AS [V_ArticulosNombre.Desc_tipo_seccion], \r\n   ");
            builder.Append("         T.Estado_inventario AS [V_ArticulosNombre.Estado_inventario], \r\n       ");
            builder.Append("     T.Estado AS [V_ArticulosNombre.Estado], \r\n            T.Estado_tpv AS [V_Ar");
            builder.Append("ticulosNombre.Estado_tpv], \r\n            T.Safata AS [V_ArticulosNombre.Safata],");
            // Each item ends with a comma followed by \r\n and indentation. Only the comma matters
            // to the parser. A missing comma between two items would run them together and the
            // query would no longer parse.
            builder.Append(" \r\n            T.Fecha_alta AS [V_ArticulosNombre.Fecha_alta], \r\n            T.F");
            builder.Append("echa_baja AS [V_ArticulosNombre.Fecha_baja], \r\n            T.Peso_neto AS [V_Art");
            builder.Append("iculosNombre.Peso_neto], \r\n            T.Peso_bruto AS [V_ArticulosNombre.Peso_b");
            builder.Append("ruto], \r\n            T.Fk_articulo_tipo AS [V_ArticulosNombre.Fk_articulo_tipo],");
            builder.Append(" \r\n            T.Desc_tipo_articulo AS [V_ArticulosNombre.Desc_tipo_articulo], \r");
            builder.Append("\n            T.Fk_envase AS [V_ArticulosNombre.Fk_envase], \r\n            T.Desc_");
            builder.Append("envase AS [V_ArticulosNombre.Desc_envase], \r\n            T.Capacidad AS [V_Artic");
            builder.Append("ulosNombre.Capacidad], \r\n            T.Seleccion_lotes AS [V_ArticulosNombre.Sel");
            builder.Append("eccion_lotes], \r\n            T.Opciones_fifo AS [V_ArticulosNombre.Opciones_fifo");
            builder.Append("], \r\n            T.Tags AS [V_ArticulosNombre.Tags], \r\n            T.Cantidad_po");
            builder.Append("r_bulto AS [V_ArticulosNombre.Cantidad_por_bulto], \r\n            T.Altura AS [V_");
            builder.Append("ArticulosNombre.Altura], \r\n            T.Longitud AS [V_ArticulosNombre.Longitud");
            builder.Append("], \r\n            T.Anchura AS [V_ArticulosNombre.Anchura], \r\n            T.Diame");
            builder.Append("tro AS [V_ArticulosNombre.Diametro], \r\n            T.Grupo_iva_emitido AS [V_Art");
            builder.Append("iculosNombre.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [V_Articu");
            builder.Append("losNombre.Grupo_iva_recibido], \r\n            T.Peso_minimo AS [V_ArticulosNombre");
            builder.Append(".Peso_minimo], \r\n            T.Tara_teorica AS [V_ArticulosNombre.Tara_teorica],");
            builder.Append(" \r\n            T.Peso_teorico AS [V_ArticulosNombre.Peso_teorico], \r\n           ");
            builder.Append(" T.Fk_proveedor_habitual AS [V_ArticulosNombre.Fk_proveedor_habitual], \r\n       ");
            // NomProveedorHabitual is one of the few source columns in PascalCase. Column names
            // are taken as written, so the projection depends on the store set exposing exactly
            // this name.
            builder.Append("     T.NomProveedorHabitual AS [V_ArticulosNombre.NomProveedorHabitual], \r\n     ");
            builder.Append("       T.Provisionamiento_habitual AS [V_ArticulosNombre.Provisionamiento_habitu");
            builder.Append("al], \r\n            T.Fk_grupo_dto_ventas AS [V_ArticulosNombre.Fk_grupo_dto_vent");
            builder.Append("as], \r\n            T.Fk_grupo_dto_compras AS [V_ArticulosNombre.Fk_grupo_dto_com");
            builder.Append("pras], \r\n            T.Desc_grupo_dto_ventas AS [V_ArticulosNombre.Desc_grupo_dt");
            builder.Append("o_ventas], \r\n            T.Desc_grupo_dto_compras AS [V_ArticulosNombre.Desc_gru");
            builder.Append("po_dto_compras], \r\n            T.Fito_categoria AS [V_ArticulosNombre.Fito_categ");
            builder.Append("oria], \r\n            T.Desc_cat_fitosanitaria AS [V_ArticulosNombre.Desc_cat_fit");
            builder.Append("osanitaria], \r\n            T.Fito_registro AS [V_ArticulosNombre.Fito_registro],");
            builder.Append(" \r\n            T.Fk_cuenta_compras AS [V_ArticulosNombre.Fk_cuenta_compras], \r\n ");
            builder.Append("           T.Fk_cuenta_ventas AS [V_ArticulosNombre.Fk_cuenta_ventas], \r\n       ");
            builder.Append("     T.Seleccion_lotes_compras AS [V_ArticulosNombre.Seleccion_lotes_compras], \r");
            builder.Append("\n            T.Lote_por_defecto_compras AS [V_ArticulosNombre.Lote_por_defecto_c");
            builder.Append("ompras], \r\n            T.Fk_almacen_entradas AS [V_ArticulosNombre.Fk_almacen_en");
            builder.Append("tradas], \r\n            T.Fk_almacen_salidas AS [V_ArticulosNombre.Fk_almacen_sal");
            builder.Append("idas], \r\n            T.Tipo_recuperacion_precio AS [V_ArticulosNombre.Tipo_recup");
            builder.Append("eracion_precio], \r\n            T.Tipo_recuperacion_precio_ventas AS [V_Articulos");
            builder.Append("Nombre.Tipo_recuperacion_precio_ventas], \r\n            T.Articulo_deposito AS [V");
            builder.Append("_ArticulosNombre.Articulo_deposito], \r\n            T.Sistema_Control_Lotes AS [V");
            builder.Append("_ArticulosNombre.Sistema_Control_Lotes], \r\n            T.Fk_codigo_arancelario A");
            builder.Append("S [V_ArticulosNombre.Fk_codigo_arancelario], \r\n            T.Tipologia AS [V_Art");
            builder.Append("iculosNombre.Tipologia], \r\n            T.Articulo_cosecha AS [V_ArticulosNombre.");
            builder.Append("Articulo_cosecha], \r\n            T.Articulo_libros AS [V_ArticulosNombre.Articul");
            builder.Append("o_libros], \r\n            T.Perm_modif_desc_docs AS [V_ArticulosNombre.Perm_modif");
            builder.Append("_desc_docs], \r\n            T.Desc_unidad AS [V_ArticulosNombre.Desc_unidad], \r\n ");
            builder.Append("           T.Desc_unidad_breve AS [V_ArticulosNombre.Desc_unidad_breve], \r\n     ");
            builder.Append("       T.Clasificacion_coste AS [V_ArticulosNombre.Clasificacion_coste], \r\n     ");
            builder.Append("       T.Cte_transformacion AS [V_ArticulosNombre.Cte_transformacion], \r\n       ");
            builder.Append("     T.Tipo_articulo_libros AS [V_ArticulosNombre.Tipo_articulo_libros], \r\n     ");
            builder.Append("       T.Tipo_formato AS [V_ArticulosNombre.Tipo_formato], \r\n            T.Fk_ar");
            builder.Append("ticulo_agrupacion AS [V_ArticulosNombre.Fk_articulo_agrupacion], \r\n            T");
            builder.Append(".Desc_articulo_agrupacion AS [V_ArticulosNombre.Desc_articulo_agrupacion], \r\n   ");
            builder.Append("         T.Fk_do AS [V_ArticulosNombre.Fk_do], \r\n            T.Desc_do AS [V_Art");
            builder.Append("iculosNombre.Desc_do], \r\n            T.Aux_codigo AS [V_ArticulosNombre.Aux_codi");
            builder.Append("go], \r\n            T.Fk_color AS [V_ArticulosNombre.Fk_color], \r\n            T.G");
            builder.Append("rado_alcoholico AS [V_ArticulosNombre.Grado_alcoholico], \r\n            T.Fk_unid");
            builder.Append("ad_salida AS [V_ArticulosNombre.Fk_unidad_salida], \r\n            T.Codigo_secund");
            // The tariff source columns Tarifa1 to Tarifa10 are listed one per item, matching the
            // ten separate outer arguments. A column present in the store but absent here is
            // simply not loaded into the entity.
            builder.Append("ario AS [V_ArticulosNombre.Codigo_secundario], \r\n            T.Tarifa1 AS [V_Art");
            builder.Append("iculosNombre.Tarifa1], \r\n            T.Tarifa2 AS [V_ArticulosNombre.Tarifa2], \r");
            builder.Append("\n            T.Tarifa3 AS [V_ArticulosNombre.Tarifa3], \r\n            T.Tarifa4 A");
            builder.Append("S [V_ArticulosNombre.Tarifa4], \r\n            T.Tarifa5 AS [V_ArticulosNombre.Tar");
            builder.Append("ifa5], \r\n            T.Tarifa6 AS [V_ArticulosNombre.Tarifa6], \r\n            T.T");
            builder.Append("arifa7 AS [V_ArticulosNombre.Tarifa7], \r\n            T.Tarifa8 AS [V_ArticulosNo");
            builder.Append("mbre.Tarifa8], \r\n            T.Tarifa9 AS [V_ArticulosNombre.Tarifa9], \r\n       ");
            // Fecha_act_tarifa1 to Fecha_act_tarifa10 are copied without conversion. Any date or
            // time semantics are those of the store column and of the matching member type.
            builder.Append("     T.Tarifa10 AS [V_ArticulosNombre.Tarifa10], \r\n            T.Fecha_act_tarif");
            builder.Append("a1 AS [V_ArticulosNombre.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 A");
            builder.Append("S [V_ArticulosNombre.Fecha_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [V");
            builder.Append("_ArticulosNombre.Fecha_act_tarifa3], \r\n            T.Fecha_act_tarifa4 AS [V_Art");
            builder.Append("iculosNombre.Fecha_act_tarifa4], \r\n            T.Fecha_act_tarifa5 AS [V_Articul");
            builder.Append("osNombre.Fecha_act_tarifa5], \r\n            T.Fecha_act_tarifa6 AS [V_ArticulosNo");
            builder.Append("mbre.Fecha_act_tarifa6], \r\n            T.Fecha_act_tarifa7 AS [V_ArticulosNombre");
            builder.Append(".Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [V_ArticulosNombre.Fec");
            builder.Append("ha_act_tarifa8], \r\n            T.Fecha_act_tarifa9 AS [V_ArticulosNombre.Fecha_a");
            builder.Append("ct_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [V_ArticulosNombre.Fecha_act_");
            builder.Append("tarifa10], \r\n            T.No_cantidad_en_estadisticas AS [V_ArticulosNombre.No_");
            builder.Append("cantidad_en_estadisticas], \r\n            T.Opciones_fifo_prod AS [V_ArticulosNom");
            builder.Append("bre.Opciones_fifo_prod], \r\n            T.Seleccion_lotes_prod AS [V_ArticulosNom");
            builder.Append("bre.Seleccion_lotes_prod], \r\n            T.Desc_color AS [V_ArticulosNombre.Desc");
            builder.Append("_color], \r\n            T.Usuario AS [V_ArticulosNombre.Usuario], \r\n            T");
            builder.Append(".Fecha_modificacion AS [V_ArticulosNombre.Fecha_modificacion], \r\n            T.C");
            builder.Append("odigo_CN AS [V_ArticulosNombre.Codigo_CN], \r\n            T.Epigrafe_IIEE AS [V_A");
            builder.Append("rticulosNombre.Epigrafe_IIEE], \r\n            T.Subepigrafe_clave_IIEE AS [V_Arti");
            builder.Append("culosNombre.Subepigrafe_clave_IIEE], \r\n            T.Dias_caducidad AS [V_Articu");
            builder.Append("losNombre.Dias_caducidad], \r\n            T.Dias_consumo_preferente AS [V_Articul");
            builder.Append("osNombre.Dias_consumo_preferente], \r\n            T.Clasificacion_ECO AS [V_Artic");
            builder.Append("ulosNombre.Clasificacion_ECO], \r\n            T.Fk_marca AS [V_ArticulosNombre.Fk");
            builder.Append("_marca], \r\n            T.Desc_marca AS [V_ArticulosNombre.Desc_marca], \r\n       ");
            builder.Append("     T.Producto_supervisor AS [V_ArticulosNombre.Producto_supervisor], \r\n       ");
            builder.Append("     T.Variedad_cava AS [V_ArticulosNombre.Variedad_cava], \r\n            T.Art_s");
            builder.Append("ello_do AS [V_ArticulosNombre.Art_sello_do], \r\n            T.Estoc_maximo AS [V_");
            builder.Append("ArticulosNombre.Estoc_maximo], \r\n            T.Estoc_minimo AS [V_ArticulosNombr");
            builder.Append("e.Estoc_minimo], \r\n            T.No_sumar_cantidades_en_copages AS [V_ArticulosN");
            builder.Append("ombre.No_sumar_cantidades_en_copages], \r\n            T.Pc_mermas_ops AS [V_Artic");
            builder.Append("ulosNombre.Pc_mermas_ops], \r\n            T.Cajas_por_palet AS [V_ArticulosNombre");
            builder.Append(".Cajas_por_palet], \r\n            T.No_imprimir_caducidad_docs AS [V_ArticulosNom");
            builder.Append("bre.No_imprimir_caducidad_docs], \r\n            T.No_incluir_pesos_listados AS [V");
            builder.Append("_ArticulosNombre.No_incluir_pesos_listados], \r\n            T.Coste_minimo AS [V_");
            builder.Append("ArticulosNombre.Coste_minimo], \r\n            T.Coste_maximo AS [V_ArticulosNombr");
            builder.Append("e.Coste_maximo], \r\n            T.Fk_categoria_libro_habitual AS [V_ArticulosNomb");
            builder.Append("re.Fk_categoria_libro_habitual], \r\n            T.Desc_categoria_libro_habitual A");
            builder.Append("S [V_ArticulosNombre.Desc_categoria_libro_habitual], \r\n            T.Fk_libro_ha");
            builder.Append("bitual AS [V_ArticulosNombre.Fk_libro_habitual], \r\n            T.Desc_libro_habi");
            builder.Append("tual AS [V_ArticulosNombre.Desc_libro_habitual], \r\n            T.Seleccion_lotes");
            builder.Append("_tpv AS [V_ArticulosNombre.Seleccion_lotes_tpv], \r\n            T.Opciones_fifo_t");
            builder.Append("pv AS [V_ArticulosNombre.Opciones_fifo_tpv], \r\n            T.Pedidos_web AS [V_A");
            builder.Append("rticulosNombre.Pedidos_web], \r\n            T.Redondeo AS [V_ArticulosNombre.Redo");
            builder.Append("ndeo], \r\n            T.Notas_internas AS [V_ArticulosNombre.Notas_internas], \r\n ");
            builder.Append("           T.Notas AS [V_ArticulosNombre.Notas], \r\n            T.Fk_art_agrup_au");
            builder.Append("toconsumo AS [V_ArticulosNombre.Fk_art_agrup_autoconsumo], \r\n            T.Fk_gr");
            builder.Append("upo_iva_autoconsumo AS [V_ArticulosNombre.Fk_grupo_iva_autoconsumo], \r\n         ");
            builder.Append("   T.Codigo_grupo_habitual AS [V_ArticulosNombre.Codigo_grupo_habitual], \r\n     ");
            builder.Append("       T.Desc_grupo_habitual AS [V_ArticulosNombre.Desc_grupo_habitual], \r\n     ");
            builder.Append("       T.Ult_precio_compra_alb AS [V_ArticulosNombre.Ult_precio_compra_alb], \r\n ");
            builder.Append("           T.Ult_precio_compra_alb_fecha AS [V_ArticulosNombre.Ult_precio_compra");
            builder.Append("_alb_fecha], \r\n            T.No_incluir_en_cuadro_necesidades AS [V_ArticulosNom");
            builder.Append("bre.No_incluir_en_cuadro_necesidades], \r\n            T.Fk_centro_habitual AS [V_");
            builder.Append("ArticulosNombre.Fk_centro_habitual], \r\n            T.Decimales_pvp AS [V_Articul");
            builder.Append("osNombre.Decimales_pvp], \r\n            T.Descripcion_caja AS [V_ArticulosNombre.");
            builder.Append("Descripcion_caja], \r\n            T.Coste_produccion AS [V_ArticulosNombre.Coste_");
            builder.Append("produccion], \r\n            T.Precio_suma_desglose AS [V_ArticulosNombre.Precio_s");
            builder.Append("uma_desglose], \r\n            T.Precio_kit_es_desglose_fijo AS [V_ArticulosNombre");
            builder.Append(".Precio_kit_es_desglose_fijo], \r\n            T.Articulo_kit AS [V_ArticulosNombr");
            builder.Append("e.Articulo_kit], \r\n            T.Desc_tipologia AS [V_ArticulosNombre.Desc_tipol");
            builder.Append("ogia], \r\n            T.Tipo_control_pesos_generar AS [V_ArticulosNombre.Tipo_con");
            builder.Append("trol_pesos_generar], \r\n            T.Imprimir_lote_fac_simpl AS [V_ArticulosNomb");
            builder.Append("re.Imprimir_lote_fac_simpl], \r\n            T.Fk_articulo_referencia_coste AS [V_");
            builder.Append("ArticulosNombre.Fk_articulo_referencia_coste], \r\n            T.Silicie_clave_pro");
            builder.Append("ducto AS [V_ArticulosNombre.Silicie_clave_producto], \r\n            T.Silicie_epi");
            builder.Append("grafe_producto AS [V_ArticulosNombre.Silicie_epigrafe_producto], \r\n            T");
            builder.Append(".Precio_autoconsumo_1 AS [V_ArticulosNombre.Precio_autoconsumo_1], \r\n           ");
            // Precio_autoconsumo_excedido_1 is projected under its own alias between the two base
            // autoconsumo prices. This interleaving mirrors the outer list.
            builder.Append(" T.Precio_autoconsumo_excedido_1 AS [V_ArticulosNombre.Precio_autoconsumo_excedi");
            builder.Append("do_1], \r\n            T.Precio_autoconsumo_2 AS [V_ArticulosNombre.Precio_autocon");
            builder.Append("sumo_2], \r\n            T.Precio_autoconsumo_excedido_2 AS [V_ArticulosNombre.Pre");
            builder.Append("cio_autoconsumo_excedido_2], \r\n            T.Regularizacion_maxima AS [V_Articul");
            builder.Append("osNombre.Regularizacion_maxima], \r\n            T.Fk_unidad_c_neta_corregida AS [");
            builder.Append("V_ArticulosNombre.Fk_unidad_c_neta_corregida], \r\n            T.Desc_unidad_c_net");
            builder.Append("a_corregida AS [V_ArticulosNombre.Desc_unidad_c_neta_corregida], \r\n            T");
            builder.Append(".Desc_centro_habitual AS [V_ArticulosNombre.Desc_centro_habitual], \r\n           ");
            // Margen_compra_tarifa1 to Margen_compra_tarifa10 are read as stored. The view does
            // not compute any margin from Tarifa or cost columns; each one is an independent store
            // value.
            builder.Append(" T.Margen_compra_tarifa1 AS [V_ArticulosNombre.Margen_compra_tarifa1], \r\n       ");
            builder.Append("     T.Margen_compra_tarifa2 AS [V_ArticulosNombre.Margen_compra_tarifa2], \r\n   ");
            builder.Append("         T.Margen_compra_tarifa3 AS [V_ArticulosNombre.Margen_compra_tarifa3], \r");
            builder.Append("\n            T.Margen_compra_tarifa4 AS [V_ArticulosNombre.Margen_compra_tarifa4");
            builder.Append("], \r\n            T.Margen_compra_tarifa5 AS [V_ArticulosNombre.Margen_compra_tar");
            builder.Append("ifa5], \r\n            T.Margen_compra_tarifa6 AS [V_ArticulosNombre.Margen_compra");
            builder.Append("_tarifa6], \r\n            T.Margen_compra_tarifa7 AS [V_ArticulosNombre.Margen_co");
            builder.Append("mpra_tarifa7], \r\n            T.Margen_compra_tarifa8 AS [V_ArticulosNombre.Marge");
            builder.Append("n_compra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS [V_ArticulosNombre.M");
            builder.Append("argen_compra_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [V_ArticulosNom");
            // Margen_absoluto1 to Margen_absoluto10 follow the same pattern: one store column per
            // alias. Each value is whatever the source holds, including null.
            builder.Append("bre.Margen_compra_tarifa10], \r\n            T.Margen_absoluto1 AS [V_ArticulosNom");
            builder.Append("bre.Margen_absoluto1], \r\n            T.Margen_absoluto2 AS [V_ArticulosNombre.Ma");
            builder.Append("rgen_absoluto2], \r\n            T.Margen_absoluto3 AS [V_ArticulosNombre.Margen_a");
            builder.Append("bsoluto3], \r\n            T.Margen_absoluto4 AS [V_ArticulosNombre.Margen_absolut");
            builder.Append("o4], \r\n            T.Margen_absoluto5 AS [V_ArticulosNombre.Margen_absoluto5], \r");
            builder.Append("\n            T.Margen_absoluto6 AS [V_ArticulosNombre.Margen_absoluto6], \r\n     ");
            builder.Append("       T.Margen_absoluto7 AS [V_ArticulosNombre.Margen_absoluto7], \r\n           ");
            builder.Append(" T.Margen_absoluto8 AS [V_ArticulosNombre.Margen_absoluto8], \r\n            T.Mar");
            builder.Append("gen_absoluto9 AS [V_ArticulosNombre.Margen_absoluto9], \r\n            T.Margen_ab");
            // Tarifa11 to Tarifa20 begin here in the inner list, after Margen_absoluto10, in the
            // same place the outer list puts them.
            builder.Append("soluto10 AS [V_ArticulosNombre.Margen_absoluto10], \r\n            T.Tarifa11 AS [");
            builder.Append("V_ArticulosNombre.Tarifa11], \r\n            T.Tarifa12 AS [V_ArticulosNombre.Tari");
            builder.Append("fa12], \r\n            T.Tarifa13 AS [V_ArticulosNombre.Tarifa13], \r\n            T");
            builder.Append(".Tarifa14 AS [V_ArticulosNombre.Tarifa14], \r\n            T.Tarifa15 AS [V_Articu");
            builder.Append("losNombre.Tarifa15], \r\n            T.Tarifa16 AS [V_ArticulosNombre.Tarifa16], \r");
            builder.Append("\n            T.Tarifa17 AS [V_ArticulosNombre.Tarifa17], \r\n            T.Tarifa1");
            builder.Append("8 AS [V_ArticulosNombre.Tarifa18], \r\n            T.Tarifa19 AS [V_ArticulosNombr");
            builder.Append("e.Tarifa19], \r\n            T.Tarifa20 AS [V_ArticulosNombre.Tarifa20], \r\n       ");
            // Fecha_act_tarifa11 to Fecha_act_tarifa20 come next, then the Margen_compra_tarifa
            // and Margen_absoluto entries for 11 to 20, repeating the order of the first block.
            builder.Append("     T.Fecha_act_tarifa11 AS [V_ArticulosNombre.Fecha_act_tarifa11], \r\n         ");
            builder.Append("   T.Fecha_act_tarifa12 AS [V_ArticulosNombre.Fecha_act_tarifa12], \r\n           ");
            builder.Append(" T.Fecha_act_tarifa13 AS [V_ArticulosNombre.Fecha_act_tarifa13], \r\n            T");
            builder.Append(".Fecha_act_tarifa14 AS [V_ArticulosNombre.Fecha_act_tarifa14], \r\n            T.F");
            builder.Append("echa_act_tarifa15 AS [V_ArticulosNombre.Fecha_act_tarifa15], \r\n            T.Fec");
            builder.Append("ha_act_tarifa16 AS [V_ArticulosNombre.Fecha_act_tarifa16], \r\n            T.Fecha");
            builder.Append("_act_tarifa17 AS [V_ArticulosNombre.Fecha_act_tarifa17], \r\n            T.Fecha_a");
            builder.Append("ct_tarifa18 AS [V_ArticulosNombre.Fecha_act_tarifa18], \r\n            T.Fecha_act");
            builder.Append("_tarifa19 AS [V_ArticulosNombre.Fecha_act_tarifa19], \r\n            T.Fecha_act_t");
            builder.Append("arifa20 AS [V_ArticulosNombre.Fecha_act_tarifa20], \r\n            T.Margen_compra");
            builder.Append("_tarifa11 AS [V_ArticulosNombre.Margen_compra_tarifa11], \r\n            T.Margen_");
            builder.Append("compra_tarifa12 AS [V_ArticulosNombre.Margen_compra_tarifa12], \r\n            T.M");
            builder.Append("argen_compra_tarifa13 AS [V_ArticulosNombre.Margen_compra_tarifa13], \r\n         ");
            builder.Append("   T.Margen_compra_tarifa14 AS [V_ArticulosNombre.Margen_compra_tarifa14], \r\n   ");
            builder.Append("         T.Margen_compra_tarifa15 AS [V_ArticulosNombre.Margen_compra_tarifa15],");
            builder.Append(" \r\n            T.Margen_compra_tarifa16 AS [V_ArticulosNombre.Margen_compra_tari");
            builder.Append("fa16], \r\n            T.Margen_compra_tarifa17 AS [V_ArticulosNombre.Margen_compr");
            builder.Append("a_tarifa17], \r\n            T.Margen_compra_tarifa18 AS [V_ArticulosNombre.Margen");
            builder.Append("_compra_tarifa18], \r\n            T.Margen_compra_tarifa19 AS [V_ArticulosNombre.");
            builder.Append("Margen_compra_tarifa19], \r\n            T.Margen_compra_tarifa20 AS [V_ArticulosN");
            builder.Append("ombre.Margen_compra_tarifa20], \r\n            T.Margen_absoluto11 AS [V_Articulos");
            builder.Append("Nombre.Margen_absoluto11], \r\n            T.Margen_absoluto12 AS [V_ArticulosNomb");
            builder.Append("re.Margen_absoluto12], \r\n            T.Margen_absoluto13 AS [V_ArticulosNombre.M");
            builder.Append("argen_absoluto13], \r\n            T.Margen_absoluto14 AS [V_ArticulosNombre.Marge");
            builder.Append("n_absoluto14], \r\n            T.Margen_absoluto15 AS [V_ArticulosNombre.Margen_ab");
            builder.Append("soluto15], \r\n            T.Margen_absoluto16 AS [V_ArticulosNombre.Margen_absolu");
            builder.Append("to16], \r\n            T.Margen_absoluto17 AS [V_ArticulosNombre.Margen_absoluto17");
            builder.Append("], \r\n            T.Margen_absoluto18 AS [V_ArticulosNombre.Margen_absoluto18], \r");
            builder.Append("\n            T.Margen_absoluto19 AS [V_ArticulosNombre.Margen_absoluto19], \r\n   ");
            builder.Append("         T.Margen_absoluto20 AS [V_ArticulosNombre.Margen_absoluto20], \r\n       ");
            builder.Append("     T.Entrada_web AS [V_ArticulosNombre.Entrada_web], \r\n            T.GruposArt");
            builder.Append("iculo AS [V_ArticulosNombre.GruposArticulo], \r\n            T.NombresGruposArticu");
            builder.Append("los AS [V_ArticulosNombre.NombresGruposArticulos], \r\n            T.Dias_cobertur");
            builder.Append("a_estoc_max AS [V_ArticulosNombre.Dias_cobertura_estoc_max], \r\n            T.Des");
            builder.Append("c_clasificacion_Eco AS [V_ArticulosNombre.Desc_clasificacion_Eco], \r\n           ");
            builder.Append(" T.disponible_est_repre AS [V_ArticulosNombre.disponible_est_repre], \r\n         ");
            builder.Append("   T.Formato_fruta_seca AS [V_ArticulosNombre.Formato_fruta_seca], \r\n           ");
            builder.Append(" T.Fk_cc_existencias AS [V_ArticulosNombre.Fk_cc_existencias], \r\n            T.F");
            builder.Append("k_grupo_comisiones_ventas AS [V_ArticulosNombre.Fk_grupo_comisiones_ventas], \r\n ");
            builder.Append("           T.Fk_grupo_comisiones_compras AS [V_ArticulosNombre.Fk_grupo_comision");
            builder.Append("es_compras], \r\n            T.Unidades_optimas_produccion AS [V_ArticulosNombre.U");
            // The Emcs_ source columns appear in the same contiguous run as their outer arguments.
            // Each needs an exact-name counterpart in the store set, or the whole view fails to
            // resolve.
            builder.Append("nidades_optimas_produccion], \r\n            T.Emcs_epigrafe AS [V_ArticulosNombre");
            builder.Append(".Emcs_epigrafe], \r\n            T.Emcs_codigo_nc AS [V_ArticulosNombre.Emcs_codig");
            builder.Append("o_nc], \r\n            T.Emcs_desc_comercial AS [V_ArticulosNombre.Emcs_desc_comer");
            builder.Append("cial], \r\n            T.Emcs_categoria_vino AS [V_ArticulosNombre.Emcs_categoria_");
            builder.Append("vino], \r\n            T.Emcs_emp_externo_tipo_emb AS [V_ArticulosNombre.Emcs_emp_");
            builder.Append("externo_tipo_emb], \r\n            T.Emcs_emp_interno_tipo_emb AS [V_ArticulosNomb");
            builder.Append("re.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_externo_tipo_emb_exp AS ");
            builder.Append("[V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], \r\n            T.Emcs_codigo_f");
            builder.Append("iscal_producto_exp AS [V_ArticulosNombre.Emcs_codigo_fiscal_producto_exp], \r\n   ");
            builder.Append("         T.Emcs_codigo_nc_exp AS [V_ArticulosNombre.Emcs_codigo_nc_exp], \r\n     ");
            builder.Append("       T.Emcs_zona_vinicola AS [V_ArticulosNombre.Emcs_zona_vinicola], \r\n       ");
            builder.Append("     T.Emcs_operacion_vino_1 AS [V_ArticulosNombre.Emcs_operacion_vino_1], \r\n   ");
            builder.Append("         T.Fk_seccion_obligada AS [V_ArticulosNombre.Fk_seccion_obligada], \r\n   ");
            builder.Append("         T.No_imprimir_cant_precios_componentes AS [V_ArticulosNombre.No_imprimi");
            builder.Append("r_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [V_Artic");
            builder.Append("ulosNombre.No_imprimir_componentes], \r\n            T.WebPuestasDisposicion AS [V");
            builder.Append("_ArticulosNombre.WebPuestasDisposicion], \r\n            T.Es_articulo_merma AS [V");
            // The Reto_ source columns from Reto_formulado to Reto_titular are projected here as a
            // run; Reto_denominacion_comun comes later, just as in the outer list.
            builder.Append("_ArticulosNombre.Es_articulo_merma], \r\n            T.Reto_formulado AS [V_Articu");
            builder.Append("losNombre.Reto_formulado], \r\n            T.Reto_fecha_cancelacion AS [V_Articulo");
            builder.Append("sNombre.Reto_fecha_cancelacion], \r\n            T.Reto_fecha_limite_venta AS [V_A");
            builder.Append("rticulosNombre.Reto_fecha_limite_venta], \r\n            T.Reto_fecha_limite_almac");
            builder.Append("enamiento AS [V_ArticulosNombre.Reto_fecha_limite_almacenamiento], \r\n           ");
            builder.Append(" T.Reto_nombre_oficial AS [V_ArticulosNombre.Reto_nombre_oficial], \r\n           ");
            builder.Append(" T.Reto_titular AS [V_ArticulosNombre.Reto_titular], \r\n            T.Cerrar_op_s");
            builder.Append("in_lote AS [V_ArticulosNombre.Cerrar_op_sin_lote], \r\n            T.Marcador_emcs");
            builder.Append("_obligatorio AS [V_ArticulosNombre.Marcador_emcs_obligatorio], \r\n            T.N");
            builder.Append("o_anotar_en_libros AS [V_ArticulosNombre.No_anotar_en_libros], \r\n            T.F");
            builder.Append("k_cliente_habitual AS [V_ArticulosNombre.Fk_cliente_habitual], \r\n            T.N");
            // Unlike its neighbours, this source column is written as
            // T.[No_mostrar_añada_en_docs], so its name, including ñ, is taken verbatim as an
            // escaped identifier. The alias already uses brackets because of its dot.
            builder.Append("omClienteHabitual AS [V_ArticulosNombre.NomClienteHabitual], \r\n            T.[No");
            builder.Append("_mostrar_añada_en_docs] AS [V_ArticulosNombre.No_mostrar_añada_en_docs], \r\n     ");
            builder.Append("       T.Dias_bloqueo_utilizacion AS [V_ArticulosNombre.Dias_bloqueo_utilizacion");
            builder.Append("], \r\n            T.Fk_serie_copage_desde_cosechas AS [V_ArticulosNombre.Fk_serie");
            builder.Append("_copage_desde_cosechas], \r\n            T.Asignar_precio_cosecha_segun_plant_prec");
            builder.Append("io AS [V_ArticulosNombre.Asignar_precio_cosecha_segun_plant_precio], \r\n         ");
            builder.Append("   T.Tipo_mosto AS [V_ArticulosNombre.Tipo_mosto], \r\n            T.Clasif_calida");
            // Tarifa1_anterior to Tarifa20_anterior are projected as one run of twenty items,
            // matching the single outer run.
            builder.Append("d AS [V_ArticulosNombre.Clasif_calidad], \r\n            T.Tarifa1_anterior AS [V_");
            builder.Append("ArticulosNombre.Tarifa1_anterior], \r\n            T.Tarifa2_anterior AS [V_Articu");
            builder.Append("losNombre.Tarifa2_anterior], \r\n            T.Tarifa3_anterior AS [V_ArticulosNom");
            builder.Append("bre.Tarifa3_anterior], \r\n            T.Tarifa4_anterior AS [V_ArticulosNombre.Ta");
            builder.Append("rifa4_anterior], \r\n            T.Tarifa5_anterior AS [V_ArticulosNombre.Tarifa5_");
            builder.Append("anterior], \r\n            T.Tarifa6_anterior AS [V_ArticulosNombre.Tarifa6_anteri");
            builder.Append("or], \r\n            T.Tarifa7_anterior AS [V_ArticulosNombre.Tarifa7_anterior], \r");
            builder.Append("\n            T.Tarifa8_anterior AS [V_ArticulosNombre.Tarifa8_anterior], \r\n     ");
            builder.Append("       T.Tarifa9_anterior AS [V_ArticulosNombre.Tarifa9_anterior], \r\n           ");
            builder.Append(" T.Tarifa10_anterior AS [V_ArticulosNombre.Tarifa10_anterior], \r\n            T.T");
            builder.Append("arifa11_anterior AS [V_ArticulosNombre.Tarifa11_anterior], \r\n            T.Tarif");
            builder.Append("a12_anterior AS [V_ArticulosNombre.Tarifa12_anterior], \r\n            T.Tarifa13_");
            builder.Append("anterior AS [V_ArticulosNombre.Tarifa13_anterior], \r\n            T.Tarifa14_ante");
            builder.Append("rior AS [V_ArticulosNombre.Tarifa14_anterior], \r\n            T.Tarifa15_anterior");
            builder.Append(" AS [V_ArticulosNombre.Tarifa15_anterior], \r\n            T.Tarifa16_anterior AS ");
            builder.Append("[V_ArticulosNombre.Tarifa16_anterior], \r\n            T.Tarifa17_anterior AS [V_A");
            builder.Append("rticulosNombre.Tarifa17_anterior], \r\n            T.Tarifa18_anterior AS [V_Artic");
            builder.Append("ulosNombre.Tarifa18_anterior], \r\n            T.Tarifa19_anterior AS [V_Articulos");
            builder.Append("Nombre.Tarifa19_anterior], \r\n            T.Tarifa20_anterior AS [V_ArticulosNomb");
            builder.Append("re.Tarifa20_anterior], \r\n            T.Reto_denominacion_comun AS [V_ArticulosNo");
            builder.Append("mbre.Reto_denominacion_comun], \r\n            T.Fk_serie_ped_venta AS [V_Articulo");
            // T.[Control_añada_variedad_compras] is the second bracketed source column, written in
            // escaped form like No_mostrar_añada_en_docs.
            builder.Append("sNombre.Fk_serie_ped_venta], \r\n            T.[Control_añada_variedad_compras] AS");
            builder.Append(" [V_ArticulosNombre.Control_añada_variedad_compras], \r\n            T.Ruta_hc AS ");
            builder.Append("[V_ArticulosNombre.Ruta_hc], \r\n            T.No_incluir_packing_list AS [V_Artic");
            // The source is the store-side set V_ArticulosNombre in AgrocoopModelStoreContainer,
            // aliased T. Every T.X above resolves against it, so if a listed column is missing
            // from that store set the whole view fails instead of leaving that member null.
            builder.Append("ulosNombre.No_incluir_packing_list], \r\n            True AS _from0\r\n        FROM ");
            // Closes the subquery and names it T1, the alias that qualifies every constructor
            // argument. The text ends here with no trailing newline or terminator, and Entity SQL
            // needs neither.
            builder.Append("AgrocoopModelStoreContainer.V_ArticulosNombre AS T\r\n    ) AS T1");
            // The key uses the container name Entities with the set name, while the query builds
            // type AgrocoopModel.V_ArticulosNombre from store set
            // AgrocoopModelStoreContainer.V_ArticulosNombre. These are three different qualifiers,
            // so renaming the conceptual container, the model namespace or the store container
            // each affects a different part of this method. ToString copies the builder's contents
            // into the one string the pair carries.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosNombre", builder.ToString());
        }
    }
}
