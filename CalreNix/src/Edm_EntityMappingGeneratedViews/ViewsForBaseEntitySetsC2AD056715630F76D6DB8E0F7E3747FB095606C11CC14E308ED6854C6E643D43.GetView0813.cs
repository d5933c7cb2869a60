/*
 * Builds the Entity SQL query that defines how the Articulos entity set is read from the store,
 * and returns it paired with the set's name. A private method appends the query text piece by
 * piece to a StringBuilder. The query has two layers. An inner SELECT reads each row of the store
 * table and gives every column an alias. An outer SELECT VALUE then passes those aliases, in a
 * fixed order, to the Articulo type constructor, so each store row becomes one entity. The class
 * derives from EntityViewContainer from System.Data.Mapping, and the method keeps nothing between
 * calls: it builds a new string each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a pair. The key is the fixed text "Entities.Articulos" and the value
        /// is the complete query text. The method takes no input and reads no outside value, so
        /// every call yields equal text; its only work is joining string fragments. Nothing here
        /// parses or checks the query, so a typo placed in any fragment is not caught in this
        /// method. It can only surface wherever the returned text is later used.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView813()
        {
            // The capacity of 32740 characters is only a starting buffer size, not a limit. If the
            // fragments add up to more, StringBuilder grows on its own; if they add up to less,
            // the spare room stays unused. Reserving it up front lets the several hundred Append
            // calls below write into one buffer. Without it, the buffer would be reallocated and
            // copied repeatedly as the text grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32740);
            // The leading \r\n and the indentation are cosmetic, because Entity SQL ignores
            // whitespace between tokens. The "-- Constructing Articulos" text, however, is an
            // Entity SQL line comment that runs to the next line break. The \r\n right after it is
            // therefore required: without it, the type name and the whole argument list would be
            // swallowed into the comment. SELECT VALUE yields the constructed objects themselves
            // rather than rows that wrap them, and the bracketed type name is the constructor
            // applied to the list that follows.
            builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [AgrocoopModel.Articulo](T");
            // Constructor arguments are positional, so Entity SQL fills the type's properties in
            // their declared order. The alias names only link each argument to a column of T1.
            // Worked trace: the store column Codigo is renamed Articulo_Codigo in the inner query
            // and read back here as T1.Articulo_Codigo. As the first argument, it fills the type's
            // first property. Swapping two arguments of the same data type raises no error but
            // silently puts each value into the other's property.
            builder.Append("1.Articulo_Codigo, T1.Articulo_Descripcion, T1.[Articulo.Tipo_seccion], T1.[Arti");
            // Aliases that contain a dot must stay inside square brackets.
            // T1.[Articulo.Grupo_iva_recibido] names a single column whose name includes the dot.
            // Without brackets, T1.Articulo.Grupo_iva_recibido would be read as member access:
            // first a member Articulo of T1, then Grupo_iva_recibido on that, neither of which
            // exists. The inner query gives these columns the same bracketed names, and the two
            // spellings must match character for character.
            builder.Append("culo.Grupo_iva_recibido], T1.[Articulo.Grupo_iva_emitido], T1.[Articulo.Articulo");
            builder.Append("_kit], T1.[Articulo.Precio_suma_desglose], T1.Articulo_Tarifa1, T1.Articulo_Tari");
            // Tarifa1 to Tarifa10 use the underscore alias form Articulo_TarifaN, while most
            // neighbouring values use the bracketed dotted form. Both are just names, and each
            // must be written here exactly as the inner query spells its alias. Tarifa11 to
            // Tarifa20 do not follow here; they come much later in the list, after the margin
            // values. That later position, not the number in the name, decides which property they
            // fill.
            builder.Append("fa2, T1.Articulo_Tarifa3, T1.Articulo_Tarifa4, T1.Articulo_Tarifa5, T1.Articulo_");
            builder.Append("Tarifa6, T1.Articulo_Tarifa7, T1.Articulo_Tarifa8, T1.Articulo_Tarifa9, T1.Artic");
            builder.Append("ulo_Tarifa10, T1.[Articulo.Seleccion_lotes], T1.[Articulo.Opciones_fifo], T1.[Ar");
            // The Fk_ columns are passed through like every other value: each reference here is
            // just a column of T1. Nothing in this query joins or looks up another table. Any link
            // such a value makes to other data is outside this text, and the view only copies the
            // stored value into the entity.
            builder.Append("ticulo.Descripcion_abreviada], T1.[Articulo.Fk_cuenta_compras], T1.[Articulo.Fk_");
            builder.Append("cuenta_ventas], T1.[Articulo.Fk_almacen_entradas], T1.[Articulo.Fk_almacen_salid");
            builder.Append("as], T1.[Articulo.Fk_unidad_entrada], T1.[Articulo.Fk_unidad_salida], T1.[Articu");
            builder.Append("lo.Factor_conversion_entrada], T1.[Articulo.Factor_conversion_salida], T1.[Artic");
            builder.Append("ulo.Estado_inventario], T1.[Articulo.Fito_categoria], T1.[Articulo.Fito_registro");
            // Estado and Estado_tpv sit side by side yet use different alias forms:
            // Articulo_Estado versus [Articulo.Estado_tpv]. The form cannot be inferred from the
            // store column name. When touching an argument, find its AS clause in the inner query
            // and copy that alias exactly. A reference to an alias the inner query does not define
            // names a column T1 lacks.
            builder.Append("], T1.Articulo_Estado, T1.[Articulo.Estado_tpv], T1.[Articulo.Fecha_alta], T1.[A");
            builder.Append("rticulo.Fecha_baja], T1.[Articulo.Fecha_act_tarifa1], T1.[Articulo.Fecha_act_tar");
            builder.Append("ifa2], T1.[Articulo.Fecha_act_tarifa3], T1.[Articulo.Fecha_act_tarifa4], T1.[Art");
            builder.Append("iculo.Fecha_act_tarifa5], T1.[Articulo.Fecha_act_tarifa6], T1.[Articulo.Fecha_ac");
            // The text is cut into fragments at arbitrary points, often inside a name. This
            // fragment ends with "T1", and the next one starts with
            // ".[Articulo.Fecha_act_tarifa10]". Only the joined text has meaning, so make edits on
            // the joined query and then split it again. Changing one fragment alone, or removing a
            // line because it looks like half a name, breaks the identifier that spans the two
            // calls.
            builder.Append("t_tarifa7], T1.[Articulo.Fecha_act_tarifa8], T1.[Articulo.Fecha_act_tarifa9], T1");
            builder.Append(".[Articulo.Fecha_act_tarifa10], T1.Articulo_Tags, T1.[Articulo.Aux_codigo], T1.[");
            builder.Append("Articulo.Cantidad_por_bulto], T1.[Articulo.Peso_teorico], T1.[Articulo.Porcent_t");
            builder.Append("olerancia_min_inferior], T1.[Articulo.Tara_teorica], T1.[Articulo.Peso_minimo], ");
            // Altura, Longitud, Anchura and Diametro are read as Articulo_Altura and so on in
            // underscore form, while Peso_neto and Peso_bruto right after them are bracketed.
            // Again, the inner query's AS clause, not the pattern of the neighbours, decides how
            // each reference must be written.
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
            builder.Append("deo, T1.[Articulo.Tarifa1_compra], T1.[Articulo.Tarifa2_compra], T1.[Articulo.Fk");
            builder.Append("_articulo_agrupacion], T1.[Articulo.Tipo_articulo_libros], T1.[Articulo.Perm_mod");
            builder.Append("if_desc_docs], T1.[Articulo.Articulo_libros], T1.[Articulo.Codigo_secundario], T");
            builder.Append("1.[Articulo.Seleccion_lotes_compras], T1.[Articulo.Lote_por_defecto_compras], T1");
            builder.Append(".[Articulo.Tipo_recuperacion_precio], T1.[Articulo.Fk_cc_existencias], T1.[Artic");
            builder.Append("ulo.Fk_cc_var_existencias], T1.[Articulo.Fk_cc_activo], T1.[Articulo.Fk_cc_amort");
            builder.Append("_acumulada], T1.[Articulo.Fk_cc_deterioro], T1.[Articulo.Fk_denom_origen_varieda");
            builder.Append("d], T1.[Articulo.Articulo_deposito], T1.[Articulo.Grado_alcoholico], T1.[Articul");
            // Each argument except the last is followed by a comma and a space. Removing an
            // argument means removing its trailing comma too, and adding one means supplying a
            // comma between it and its neighbour. Otherwise the list no longer parses as a
            // constructor call.
            builder.Append("o.Fk_color], T1.[Articulo.Dias_cobertura_estoc_max], T1.[Articulo.Sistema_Contro");
            builder.Append("l_Lotes], T1.[Articulo.Tipo_estoc], T1.[Articulo.Fk_unidad_dosis], T1.Articulo_D");
            builder.Append("osis, T1.[Articulo.Fk_codigo_arancelario], T1.[Articulo.Clasificacion_coste], T1");
            builder.Append(".[Articulo.Entrada_web], T1.[Articulo.Color_referencia], T1.[Articulo.Tipo_forma");
            builder.Append("to], T1.[Articulo.No_cantidad_en_estadisticas], T1.[Articulo.Numero_decimales], ");
            // Articulo_Usuario is an underscore alias in a stretch of bracketed ones. Its position
            // between [Articulo.Ultimo_precio] and [Articulo.Fecha_modificacion] is what ties it
            // to a property, so moving it even one place shifts it onto a neighbouring property.
            builder.Append("T1.[Articulo.Fecha_ultimo_precio], T1.[Articulo.Ultimo_precio], T1.Articulo_Usua");
            builder.Append("rio, T1.[Articulo.Fecha_modificacion], T1.[Articulo.Cajas_por_palet], T1.[Articu");
            builder.Append("lo.Tipo_recuperacion_precio_ventas], T1.[Articulo.Codigo_CN], T1.[Articulo.Epigr");
            builder.Append("afe_IIEE], T1.[Articulo.Subepigrafe_clave_IIEE], T1.[Articulo.Dias_caducidad], T");
            builder.Append("1.[Articulo.Dias_consumo_preferente], T1.[Articulo.No_reservar_lotes_ped], T1.[A");
            builder.Append("rticulo.Clasificacion_ECO], T1.[Articulo.Control_pesos], T1.[Articulo.Fk_marca],");
            // Names with ñ, such as [Articulo.Control_añada_entrada_obligatoria], are inside
            // brackets here because they contain a dot. On the store side, the same column is also
            // written in brackets: T.[Control_añada_entrada_obligatoria]. Keep the exact
            // characters, including the ñ, in both the inner alias and this reference. A plain n
            // in its place spells a different name, which the inner query does not define.
            builder.Append(" T1.[Articulo.Control_añada_entrada_obligatoria], T1.[Articulo.Desviacion_estand");
            builder.Append("ard_control_pesos], T1.[Articulo.Peso_bruto_minimo], T1.[Articulo.Peso_bruto_max");
            builder.Append("imo], T1.[Articulo.Producto_supervisor], T1.[Articulo.Variedad_cava], T1.[Articu");
            builder.Append("lo.Fk_libro_entrada_compras], T1.[Articulo.Fk_libro_salida_en_ventas], T1.[Artic");
            builder.Append("ulo.No_sumar_cantidades_en_copages], T1.[Articulo.Pc_mermas_ops], T1.[Articulo.N");
            builder.Append("o_imprimir_caducidad_docs], T1.[Articulo.Pedidos_web], T1.[Articulo.No_incluir_p");
            builder.Append("esos_listados], T1.[Articulo.Coste_minimo], T1.[Articulo.Coste_maximo], T1.[Arti");
            builder.Append("culo.Articulo_tiene_composicion], T1.[Articulo.Fk_libro_habitual], T1.[Articulo.");
            // Articulo_Bloqueo is another underscore alias. The
            // [Articulo.Fk_art_agrup_autoconsumo] that follows is itself split between two
            // fragments, with "aut" ending this one and "oconsumo]" starting the next. This is why
            // edits belong on the joined text.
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
            builder.Append("ilicie_epigrafe_producto], T1.[Articulo.Margen_compra_tarifa1], T1.[Articulo.Mar");
            builder.Append("gen_compra_tarifa2], T1.[Articulo.Margen_compra_tarifa3], T1.[Articulo.Margen_co");
            builder.Append("mpra_tarifa4], T1.[Articulo.Margen_compra_tarifa5], T1.[Articulo.Margen_compra_t");
            builder.Append("arifa6], T1.[Articulo.Margen_compra_tarifa7], T1.[Articulo.Margen_compra_tarifa8");
            builder.Append("], T1.[Articulo.Margen_compra_tarifa9], T1.[Articulo.Margen_compra_tarifa10], T1");
            builder.Append(".[Articulo.Margen_absoluto1], T1.[Articulo.Margen_absoluto2], T1.[Articulo.Marge");
            builder.Append("n_absoluto3], T1.[Articulo.Margen_absoluto4], T1.[Articulo.Margen_absoluto5], T1");
            builder.Append(".[Articulo.Margen_absoluto6], T1.[Articulo.Margen_absoluto7], T1.[Articulo.Marge");
            builder.Append("n_absoluto8], T1.[Articulo.Margen_absoluto9], T1.[Articulo.Margen_absoluto10], T");
            // The second block of tariffs starts here. Articulo_Tarifa11 to Articulo_Tarifa20 are
            // followed by Fecha_act_tarifa11 to 20, Margen_compra_tarifa11 to 20 and
            // Margen_absoluto11 to 20. The first ten of each kind appear earlier, in runs spread
            // through the list. Because arguments are positional, a new value must go at the
            // position its property holds in the type, not simply after the last tariff.
            builder.Append("1.Articulo_Tarifa11, T1.Articulo_Tarifa12, T1.Articulo_Tarifa13, T1.Articulo_Tar");
            builder.Append("ifa14, T1.Articulo_Tarifa15, T1.Articulo_Tarifa16, T1.Articulo_Tarifa17, T1.Arti");
            builder.Append("culo_Tarifa18, T1.Articulo_Tarifa19, T1.Articulo_Tarifa20, T1.[Articulo.Fecha_ac");
            builder.Append("t_tarifa11], T1.[Articulo.Fecha_act_tarifa12], T1.[Articulo.Fecha_act_tarifa13],");
            builder.Append(" T1.[Articulo.Fecha_act_tarifa14], T1.[Articulo.Fecha_act_tarifa15], T1.[Articul");
            builder.Append("o.Fecha_act_tarifa16], T1.[Articulo.Fecha_act_tarifa17], T1.[Articulo.Fecha_act_");
            builder.Append("tarifa18], T1.[Articulo.Fecha_act_tarifa19], T1.[Articulo.Fecha_act_tarifa20], T");
            builder.Append("1.[Articulo.Margen_compra_tarifa11], T1.[Articulo.Margen_compra_tarifa12], T1.[A");
            builder.Append("rticulo.Margen_compra_tarifa13], T1.[Articulo.Margen_compra_tarifa14], T1.[Artic");
            builder.Append("ulo.Margen_compra_tarifa15], T1.[Articulo.Margen_compra_tarifa16], T1.[Articulo.");
            builder.Append("Margen_compra_tarifa17], T1.[Articulo.Margen_compra_tarifa18], T1.[Articulo.Marg");
            builder.Append("en_compra_tarifa19], T1.[Articulo.Margen_compra_tarifa20], T1.[Articulo.Margen_a");
            builder.Append("bsoluto11], T1.[Articulo.Margen_absoluto12], T1.[Articulo.Margen_absoluto13], T1");
            builder.Append(".[Articulo.Margen_absoluto14], T1.[Articulo.Margen_absoluto15], T1.[Articulo.Mar");
            builder.Append("gen_absoluto16], T1.[Articulo.Margen_absoluto17], T1.[Articulo.Margen_absoluto18");
            builder.Append("], T1.[Articulo.Margen_absoluto19], T1.[Articulo.Margen_absoluto20], T1.[Articul");
            // Letter case is kept as written. [Articulo.disponible_est_repre] here and
            // [Articulo.no_calcular_rend_copage] just after it begin with a lower-case letter,
            // while their neighbours are capitalised. Copy each alias exactly from the inner query
            // rather than normalising the capitals.
            builder.Append("o.disponible_est_repre], T1.[Articulo.Pedidos_tienda_online], T1.[Articulo.Codig");
            builder.Append("o_muestra_bascula], T1.[Articulo.Formato_fruta_seca], T1.[Articulo.Fk_art_agrup_");
            builder.Append("calc_primas], T1.[Articulo.no_calcular_rend_copage], T1.[Articulo.Fk_grupo_comis");
            builder.Append("iones_ventas], T1.[Articulo.Fk_grupo_comisiones_compras], T1.[Articulo.Unidades_");
            builder.Append("optimas_produccion], T1.[Articulo.Asignar_precio_cosecha_segun_plant_precio], T1");
            builder.Append(".[Articulo.No_incluir_alb_fac_compra_OE], T1.[Articulo.Emcs_epigrafe], T1.[Artic");
            builder.Append("ulo.Emcs_codigo_nc], T1.[Articulo.Emcs_desc_comercial], T1.[Articulo.Emcs_catego");
            builder.Append("ria_vino], T1.[Articulo.Emcs_emp_externo_tipo_emb], T1.[Articulo.Emcs_emp_intern");
            builder.Append("o_tipo_emb], T1.[Articulo.Emcs_emp_externo_tipo_emb_exp], T1.[Articulo.Emcs_codi");
            builder.Append("go_fiscal_producto_exp], T1.[Articulo.Emcs_codigo_nc_exp], T1.[Articulo.Emcs_zon");
            // A group of names sharing the Emcs_ prefix runs from here. Like the rest, they are
            // copied straight from the matching T1 columns. The shared prefix has no effect in the
            // query; each one is tied to its property only by its place in this list.
            builder.Append("a_vinicola], T1.[Articulo.Emcs_operacion_vino_1], T1.[Articulo.No_enviar_rvc], T");
            builder.Append("1.[Articulo.Fk_seccion_obligada], T1.[Articulo.No_imprimir_cant_precios_componen");
            builder.Append("tes], T1.[Articulo.No_imprimir_componentes], T1.[Articulo.Tipo_palet_edi], T1.Ar");
            builder.Append("ticulo_WebPuestasDisposicion, T1.[Articulo.No_incluir_en_calculo_horas_crm], T1.");
            builder.Append("[Articulo.Es_articulo_merma], T1.[Articulo.Reto_formulado], T1.[Articulo.Reto_fe");
            builder.Append("cha_cancelacion], T1.[Articulo.Reto_fecha_limite_venta], T1.[Articulo.Reto_fecha");
            builder.Append("_limite_almacenamiento], T1.[Articulo.Reto_nombre_oficial], T1.[Articulo.Reto_ti");
            builder.Append("tular], T1.[Articulo.Cerrar_op_sin_lote], T1.[Articulo.Habilitado_cuaderno_carga");
            builder.Append("], T1.[Articulo.Marcador_emcs_obligatorio], T1.[Articulo.No_anotar_en_libros], T");
            builder.Append("1.[Articulo.Fk_cliente_habitual], T1.[Articulo.No_mostrar_añada_en_docs], T1.[Ar");
            builder.Append("ticulo.Dias_bloqueo_utilizacion], T1.[Articulo.Fk_serie_copage_desde_cosechas], ");
            builder.Append("T1.[Articulo.Tipo_mosto], T1.[Articulo.Clasif_calidad], T1.[Articulo.No_act_tari");
            builder.Append("fas_fenrinex], T1.[Articulo.Tarifa1_anterior], T1.[Articulo.Tarifa2_anterior], ");
            builder.Append("T1.[Articulo.Tarifa3_anterior], T1.[Articulo.Tarifa4_anterior], T1.[Articulo.Tar");
            builder.Append("ifa5_anterior], T1.[Articulo.Tarifa6_anterior], T1.[Articulo.Tarifa7_anterior], ");
            builder.Append("T1.[Articulo.Tarifa8_anterior], T1.[Articulo.Tarifa9_anterior], T1.[Articulo.Tar");
            builder.Append("ifa10_anterior], T1.[Articulo.Tarifa11_anterior], T1.[Articulo.Tarifa12_anterior");
            builder.Append("], T1.[Articulo.Tarifa13_anterior], T1.[Articulo.Tarifa14_anterior], T1.[Articul");
            builder.Append("o.Tarifa15_anterior], T1.[Articulo.Tarifa16_anterior], T1.[Articulo.Tarifa17_ant");
            builder.Append("erior], T1.[Articulo.Tarifa18_anterior], T1.[Articulo.Tarifa19_anterior], T1.[Ar");
            // Tarifa1_anterior to Tarifa20_anterior, then Tarifa1_compra_anterior and
            // Tarifa2_compra_anterior, form one unbroken run here. They are distinct arguments
            // from the Articulo_TarifaN values earlier in the list, even though the names look
            // alike. A value written into the wrong run fills the wrong property without any
            // error.
            builder.Append("ticulo.Tarifa20_anterior], T1.[Articulo.Tarifa1_compra_anterior], T1.[Articulo.T");
            builder.Append("arifa2_compra_anterior], T1.[Articulo.Reto_denominacion_comun], T1.[Articulo.Fk_");
            builder.Append("serie_ped_venta], T1.[Articulo.Porcent_desviacion_prod], T1.[Articulo.Control_añ");
            builder.Append("ada_variedad_compras], T1.[Articulo.Ruta_hc], T1.[Articulo.No_incluir_packing_li");
            builder.Append("st], T1.[Articulo.Nombre_etiqueta_caja], T1.[Articulo.Nombre_etiqueta_palet], T1");
            builder.Append(".[Articulo.Recoger_peso_bascula], T1.[Articulo.Nombre_etiqueta_caja_clarisoft], ");
            builder.Append("T1.[Articulo.Nombre_etiqueta_palet_clarisoft], T1.[Articulo.Desc_tipo_prod_etiq_");
            builder.Append("caja], T1.[Articulo.Ocultar_carga_componentes_intranet], T1.[Articulo.Tipo_pista");
            builder.Append("cho], T1.Articulo_Especie, T1.Articulo_Categoria, T1.[Articulo.rpt_etiqueta_pale");
            builder.Append("t], T1.[Articulo.Articulo_cosecha_ugapp], T1.[Articulo.Estadistica_powerbi], T1.");
            builder.Append("[Articulo.Peso_bruto_desde_escandallo_recalculado], T1.[Articulo.Texto_alb_fac],");
            // The argument list ends with [Articulo.Desglose_salida_copage_con_entrada] and a
            // closing parenthesis with no comma before it; a trailing comma there would not parse.
            // To add an argument at the end, put a comma after this one and write the new argument
            // before the parenthesis. "FROM (" opens a derived table, so the outer query reads
            // from the result of the nested SELECT below, not from the store table directly.
            builder.Append(" T1.Articulo_Km0, T1.[Articulo.Desglose_salida_copage_con_entrada])\r\n    FROM (\r");
            // The inner SELECT is where store column names meet the aliases the outer list uses.
            // Each line reads one column of the store row T and names it. For example, T.Codigo AS
            // Articulo_Codigo produces a column Articulo_Codigo in T1, which the constructor reads
            // as its first argument. Renaming a store column touches only the T.X side here.
            // Renaming an alias means changing both this AS clause and its T1 reference above.
            builder.Append("\n        SELECT \r\n            T.Codigo AS Articulo_Codigo, \r\n            T.Descr");
            builder.Append("ipcion AS Articulo_Descripcion, \r\n            T.Tipo_seccion AS [Articulo.Tipo_s");
            builder.Append("eccion], \r\n            T.Grupo_iva_recibido AS [Articulo.Grupo_iva_recibido], \r\n");
            builder.Append("            T.Grupo_iva_emitido AS [Articulo.Grupo_iva_emitido], \r\n            T");
            builder.Append(".Articulo_kit AS [Articulo.Articulo_kit], \r\n            T.Precio_suma_desglose A");
            // Tariff columns keep their store names after "T." and gain the Articulo_ prefix in
            // the alias; T.Tarifa1 becomes Articulo_Tarifa1. No expression, CASE or COALESCE is
            // applied to any column in this query. Each value, NULL included, therefore reaches
            // the constructor exactly as stored.
            builder.Append("S [Articulo.Precio_suma_desglose], \r\n            T.Tarifa1 AS Articulo_Tarifa1, ");
            builder.Append("\r\n            T.Tarifa2 AS Articulo_Tarifa2, \r\n            T.Tarifa3 AS Articulo");
            builder.Append("_Tarifa3, \r\n            T.Tarifa4 AS Articulo_Tarifa4, \r\n            T.Tarifa5 A");
            builder.Append("S Articulo_Tarifa5, \r\n            T.Tarifa6 AS Articulo_Tarifa6, \r\n            T");
            builder.Append(".Tarifa7 AS Articulo_Tarifa7, \r\n            T.Tarifa8 AS Articulo_Tarifa8, \r\n   ");
            builder.Append("         T.Tarifa9 AS Articulo_Tarifa9, \r\n            T.Tarifa10 AS Articulo_Tar");
            // The inner columns follow the same order as the outer arguments, which makes the two
            // lists easy to compare side by side. Only the outer order matters, though: the outer
            // query finds columns by alias. Reordering these lines changes nothing, while
            // reordering the arguments above changes which property each value fills.
            builder.Append("ifa10, \r\n            T.Seleccion_lotes AS [Articulo.Seleccion_lotes], \r\n        ");
            builder.Append("    T.Opciones_fifo AS [Articulo.Opciones_fifo], \r\n            T.Descripcion_abr");
            builder.Append("eviada AS [Articulo.Descripcion_abreviada], \r\n            T.Fk_cuenta_compras AS");
            builder.Append(" [Articulo.Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Articulo.Fk_");
            builder.Append("cuenta_ventas], \r\n            T.Fk_almacen_entradas AS [Articulo.Fk_almacen_entr");
            builder.Append("adas], \r\n            T.Fk_almacen_salidas AS [Articulo.Fk_almacen_salidas], \r\n  ");
            builder.Append("          T.Fk_unidad_entrada AS [Articulo.Fk_unidad_entrada], \r\n            T.F");
            builder.Append("k_unidad_salida AS [Articulo.Fk_unidad_salida], \r\n            T.Factor_conversio");
            builder.Append("n_entrada AS [Articulo.Factor_conversion_entrada], \r\n            T.Factor_conver");
            builder.Append("sion_salida AS [Articulo.Factor_conversion_salida], \r\n            T.Estado_inven");
            builder.Append("tario AS [Articulo.Estado_inventario], \r\n            T.Fito_categoria AS [Articu");
            builder.Append("lo.Fito_categoria], \r\n            T.Fito_registro AS [Articulo.Fito_registro], \r");
            // T.Estado AS Articulo_Estado gives the underscore form that the outer list reads as
            // T1.Articulo_Estado. T.Estado_tpv on the same line gets [Articulo.Estado_tpv]. The
            // alias form is set column by column. Any difference between an alias here and its
            // outer reference leaves the outer query naming a column that T1 does not have.
            builder.Append("\n            T.Estado AS Articulo_Estado, \r\n            T.Estado_tpv AS [Articul");
            builder.Append("o.Estado_tpv], \r\n            T.Fecha_alta AS [Articulo.Fecha_alta], \r\n          ");
            builder.Append("  T.Fecha_baja AS [Articulo.Fecha_baja], \r\n            T.Fecha_act_tarifa1 AS [A");
            builder.Append("rticulo.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 AS [Articulo.Fecha");
            builder.Append("_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [Articulo.Fecha_act_tarifa3]");
            builder.Append(", \r\n            T.Fecha_act_tarifa4 AS [Articulo.Fecha_act_tarifa4], \r\n         ");
            builder.Append("   T.Fecha_act_tarifa5 AS [Articulo.Fecha_act_tarifa5], \r\n            T.Fecha_ac");
            builder.Append("t_tarifa6 AS [Articulo.Fecha_act_tarifa6], \r\n            T.Fecha_act_tarifa7 AS ");
            builder.Append("[Articulo.Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [Articulo.Fec");
            builder.Append("ha_act_tarifa8], \r\n            T.Fecha_act_tarifa9 AS [Articulo.Fecha_act_tarifa");
            builder.Append("9], \r\n            T.Fecha_act_tarifa10 AS [Articulo.Fecha_act_tarifa10], \r\n     ");
            // The dot inside [Articulo.Aux_codigo] is part of one column name, not a path. The
            // brackets are what keep the outer reference T1.[Articulo.Aux_codigo] pointing at this
            // column instead of at a member called Aux_codigo of something named Articulo.
            builder.Append("       T.Tags AS Articulo_Tags, \r\n            T.Aux_codigo AS [Articulo.Aux_codi");
            builder.Append("go], \r\n            T.Cantidad_por_bulto AS [Articulo.Cantidad_por_bulto], \r\n    ");
            builder.Append("        T.Peso_teorico AS [Articulo.Peso_teorico], \r\n            T.Porcent_toler");
            builder.Append("ancia_min_inferior AS [Articulo.Porcent_tolerancia_min_inferior], \r\n            ");
            builder.Append("T.Tara_teorica AS [Articulo.Tara_teorica], \r\n            T.Peso_minimo AS [Artic");
            builder.Append("ulo.Peso_minimo], \r\n            T.Fk_articulo_tipo AS [Articulo.Fk_articulo_tipo");
            // Altura, Longitud, Anchura and Diametro get underscore aliases here, matching
            // T1.Articulo_Altura and its neighbours in the outer list. Peso_neto and Peso_bruto, a
            // few lines on, get bracketed dotted aliases.
            builder.Append("], \r\n            T.Altura AS Articulo_Altura, \r\n            T.Longitud AS Articu");
            builder.Append("lo_Longitud, \r\n            T.Anchura AS Articulo_Anchura, \r\n            T.Diamet");
            builder.Append("ro AS Articulo_Diametro, \r\n            T.Peso_neto AS [Articulo.Peso_neto], \r\n  ");
            builder.Append("          T.Peso_bruto AS [Articulo.Peso_bruto], \r\n            T.Fk_envase AS [A");
            builder.Append("rticulo.Fk_envase], \r\n            T.Capacidad AS Articulo_Capacidad, \r\n         ");
            builder.Append("   T.Art_sello_do AS [Articulo.Art_sello_do], \r\n            T.Fk_do AS [Articulo");
            builder.Append(".Fk_do], \r\n            T.Seleccion_lotes_prod AS [Articulo.Seleccion_lotes_prod]");
            builder.Append(", \r\n            T.Opciones_fifo_prod AS [Articulo.Opciones_fifo_prod], \r\n       ");
            builder.Append("     T.Tipologia AS Articulo_Tipologia, \r\n            T.Coste_produccion AS [Art");
            builder.Append("iculo.Coste_produccion], \r\n            T.Fk_grupo_calibre AS [Articulo.Fk_grupo_");
            builder.Append("calibre], \r\n            T.Articulo_cosecha AS [Articulo.Articulo_cosecha], \r\n   ");
            builder.Append("         T.Cte_transformacion AS [Articulo.Cte_transformacion], \r\n            T.");
            builder.Append("Seleccion_lotes_tpv AS [Articulo.Seleccion_lotes_tpv], \r\n            T.Opciones_");
            builder.Append("fifo_tpv AS [Articulo.Opciones_fifo_tpv], \r\n            T.Estoc_minimo AS [Artic");
            builder.Append("ulo.Estoc_minimo], \r\n            T.Estoc_maximo AS [Articulo.Estoc_maximo], \r\n  ");
            builder.Append("          T.Fk_proveedor_habitual AS [Articulo.Fk_proveedor_habitual], \r\n       ");
            builder.Append("     T.Provisionamiento_habitual AS [Articulo.Provisionamiento_habitual], \r\n    ");
            builder.Append("        T.Fk_centro_habitual AS [Articulo.Fk_centro_habitual], \r\n            T.F");
            builder.Append("k_grupo_dto_ventas AS [Articulo.Fk_grupo_dto_ventas], \r\n            T.Fk_grupo_d");
            builder.Append("to_compras AS [Articulo.Fk_grupo_dto_compras], \r\n            T.Sansa AS Articulo");
            builder.Append("_Sansa, \r\n            T.Notas AS Articulo_Notas, \r\n            T.Notas_internas ");
            builder.Append("AS [Articulo.Notas_internas], \r\n            T.Redondeo AS Articulo_Redondeo, \r\n ");
            builder.Append("           T.Tarifa1_compra AS [Articulo.Tarifa1_compra], \r\n            T.Tarifa");
            builder.Append("2_compra AS [Articulo.Tarifa2_compra], \r\n            T.Fk_articulo_agrupacion AS");
            builder.Append(" [Articulo.Fk_articulo_agrupacion], \r\n            T.Tipo_articulo_libros AS [Art");
            builder.Append("iculo.Tipo_articulo_libros], \r\n            T.Perm_modif_desc_docs AS [Articulo.P");
            builder.Append("erm_modif_desc_docs], \r\n            T.Articulo_libros AS [Articulo.Articulo_libr");
            builder.Append("os], \r\n            T.Codigo_secundario AS [Articulo.Codigo_secundario], \r\n      ");
            builder.Append("      T.Seleccion_lotes_compras AS [Articulo.Seleccion_lotes_compras], \r\n       ");
            builder.Append("     T.Lote_por_defecto_compras AS [Articulo.Lote_por_defecto_compras], \r\n      ");
            builder.Append("      T.Tipo_recuperacion_precio AS [Articulo.Tipo_recuperacion_precio], \r\n     ");
            builder.Append("       T.Fk_cc_existencias AS [Articulo.Fk_cc_existencias], \r\n            T.Fk_c");
            builder.Append("c_var_existencias AS [Articulo.Fk_cc_var_existencias], \r\n            T.Fk_cc_act");
            builder.Append("ivo AS [Articulo.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [Articu");
            builder.Append("lo.Fk_cc_amort_acumulada], \r\n            T.Fk_cc_deterioro AS [Articulo.Fk_cc_de");
            builder.Append("terioro], \r\n            T.Fk_denom_origen_variedad AS [Articulo.Fk_denom_origen_");
            // T.Articulo_deposito already starts with Articulo_ in the store, and its alias
            // becomes [Articulo.Articulo_deposito]. The store name is kept whole after the
            // "Articulo." part of the alias, prefix included, as it is for Articulo_kit,
            // Articulo_cosecha and Articulo_libros.
            builder.Append("variedad], \r\n            T.Articulo_deposito AS [Articulo.Articulo_deposito], \r\n");
            builder.Append("            T.Grado_alcoholico AS [Articulo.Grado_alcoholico], \r\n            T.F");
            builder.Append("k_color AS [Articulo.Fk_color], \r\n            T.Dias_cobertura_estoc_max AS [Art");
            builder.Append("iculo.Dias_cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes AS [Artic");
            builder.Append("ulo.Sistema_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulo.Tipo_estoc],");
            builder.Append(" \r\n            T.Fk_unidad_dosis AS [Articulo.Fk_unidad_dosis], \r\n            T.");
            builder.Append("Dosis AS Articulo_Dosis, \r\n            T.Fk_codigo_arancelario AS [Articulo.Fk_c");
            builder.Append("odigo_arancelario], \r\n            T.Clasificacion_coste AS [Articulo.Clasificaci");
            builder.Append("on_coste], \r\n            T.Entrada_web AS [Articulo.Entrada_web], \r\n            ");
            builder.Append("T.Color_referencia AS [Articulo.Color_referencia], \r\n            T.Tipo_formato ");
            builder.Append("AS [Articulo.Tipo_formato], \r\n            T.No_cantidad_en_estadisticas AS [Arti");
            builder.Append("culo.No_cantidad_en_estadisticas], \r\n            T.Numero_decimales AS [Articulo");
            builder.Append(".Numero_decimales], \r\n            T.Fecha_ultimo_precio AS [Articulo.Fecha_ultim");
            builder.Append("o_precio], \r\n            T.Ultimo_precio AS [Articulo.Ultimo_precio], \r\n        ");
            builder.Append("    T.Usuario AS Articulo_Usuario, \r\n            T.Fecha_modificacion AS [Articu");
            builder.Append("lo.Fecha_modificacion], \r\n            T.Cajas_por_palet AS [Articulo.Cajas_por_p");
            builder.Append("alet], \r\n            T.Tipo_recuperacion_precio_ventas AS [Articulo.Tipo_recuper");
            builder.Append("acion_precio_ventas], \r\n            T.Codigo_CN AS [Articulo.Codigo_CN], \r\n     ");
            builder.Append("       T.Epigrafe_IIEE AS [Articulo.Epigrafe_IIEE], \r\n            T.Subepigrafe_");
            builder.Append("clave_IIEE AS [Articulo.Subepigrafe_clave_IIEE], \r\n            T.Dias_caducidad ");
            builder.Append("AS [Articulo.Dias_caducidad], \r\n            T.Dias_consumo_preferente AS [Articu");
            builder.Append("lo.Dias_consumo_preferente], \r\n            T.No_reservar_lotes_ped AS [Articulo.");
            builder.Append("No_reservar_lotes_ped], \r\n            T.Clasificacion_ECO AS [Articulo.Clasifica");
            builder.Append("cion_ECO], \r\n            T.Control_pesos AS [Articulo.Control_pesos], \r\n        ");
            // The store column name is itself bracketed here, as
            // T.[Control_añada_entrada_obligatoria], unlike the plain T.Fk_marca just before it.
            // The same bracketed store form is used for the other ñ columns further down. When
            // adding a store column with such characters, follow this form and keep the alias
            // bracketed too.
            builder.Append("    T.Fk_marca AS [Articulo.Fk_marca], \r\n            T.[Control_añada_entrada_ob");
            builder.Append("ligatoria] AS [Articulo.Control_añada_entrada_obligatoria], \r\n            T.Desv");
            builder.Append("iacion_estandard_control_pesos AS [Articulo.Desviacion_estandard_control_pesos],");
            builder.Append(" \r\n            T.Peso_bruto_minimo AS [Articulo.Peso_bruto_minimo], \r\n          ");
            builder.Append("  T.Peso_bruto_maximo AS [Articulo.Peso_bruto_maximo], \r\n            T.Producto_");
            builder.Append("supervisor AS [Articulo.Producto_supervisor], \r\n            T.Variedad_cava AS [");
            builder.Append("Articulo.Variedad_cava], \r\n            T.Fk_libro_entrada_compras AS [Articulo.F");
            builder.Append("k_libro_entrada_compras], \r\n            T.Fk_libro_salida_en_ventas AS [Articulo");
            builder.Append(".Fk_libro_salida_en_ventas], \r\n            T.No_sumar_cantidades_en_copages AS [");
            builder.Append("Articulo.No_sumar_cantidades_en_copages], \r\n            T.Pc_mermas_ops AS [Arti");
            builder.Append("culo.Pc_mermas_ops], \r\n            T.No_imprimir_caducidad_docs AS [Articulo.No_");
            builder.Append("imprimir_caducidad_docs], \r\n            T.Pedidos_web AS [Articulo.Pedidos_web],");
            builder.Append(" \r\n            T.No_incluir_pesos_listados AS [Articulo.No_incluir_pesos_listado");
            builder.Append("s], \r\n            T.Coste_minimo AS [Articulo.Coste_minimo], \r\n            T.Cos");
            builder.Append("te_maximo AS [Articulo.Coste_maximo], \r\n            T.Articulo_tiene_composicion");
            builder.Append(" AS [Articulo.Articulo_tiene_composicion], \r\n            T.Fk_libro_habitual AS ");
            builder.Append("[Articulo.Fk_libro_habitual], \r\n            T.Fk_categoria_libro_habitual AS [Ar");
            // T.Bloqueo AS Articulo_Bloqueo is another underscore alias, matched by
            // T1.Articulo_Bloqueo in the outer list. The lines around it follow the bracketed
            // [Articulo.X] pattern.
            builder.Append("ticulo.Fk_categoria_libro_habitual], \r\n            T.Bloqueo AS Articulo_Bloqueo");
            builder.Append(", \r\n            T.Fk_art_agrup_autoconsumo AS [Articulo.Fk_art_agrup_autoconsumo");
            builder.Append("], \r\n            T.Fk_grupo_iva_autoconsumo AS [Articulo.Fk_grupo_iva_autoconsum");
            builder.Append("o], \r\n            T.Tipo_recuperacion_precio_inv AS [Articulo.Tipo_recuperacion_");
            builder.Append("precio_inv], \r\n            T.No_incluir_en_cuadro_necesidades AS [Articulo.No_in");
            builder.Append("cluir_en_cuadro_necesidades], \r\n            T.Fk_unidad_c_neta_corregida AS [Art");
            builder.Append("iculo.Fk_unidad_c_neta_corregida], \r\n            T.Precio_autoconsumo_1 AS [Arti");
            builder.Append("culo.Precio_autoconsumo_1], \r\n            T.Precio_autoconsumo_excedido_1 AS [Ar");
            builder.Append("ticulo.Precio_autoconsumo_excedido_1], \r\n            T.Precio_autoconsumo_2 AS [");
            builder.Append("Articulo.Precio_autoconsumo_2], \r\n            T.Precio_autoconsumo_excedido_2 AS");
            builder.Append(" [Articulo.Precio_autoconsumo_excedido_2], \r\n            T.Precio_kit_es_desglos");
            builder.Append("e_fijo AS [Articulo.Precio_kit_es_desglose_fijo], \r\n            T.Descripcion_ca");
            builder.Append("ja AS [Articulo.Descripcion_caja], \r\n            T.Regularizacion_maxima AS [Art");
            builder.Append("iculo.Regularizacion_maxima], \r\n            T.Decimales_pvp AS [Articulo.Decimal");
            builder.Append("es_pvp], \r\n            T.Tipo_control_pesos_generar AS [Articulo.Tipo_control_pe");
            builder.Append("sos_generar], \r\n            T.Imprimir_lote_fac_simpl AS [Articulo.Imprimir_lote");
            // T.Safata AS Articulo_Safata is in underscore form, while T.Safata_no_control_e on
            // the same line gets [Articulo.Safata_no_control_e]. Two columns whose names begin
            // alike thus reach the outer list under different alias forms.
            builder.Append("_fac_simpl], \r\n            T.Safata AS Articulo_Safata, \r\n            T.Safata_n");
            builder.Append("o_control_e AS [Articulo.Safata_no_control_e], \r\n            T.Fk_articulo_refer");
            builder.Append("encia_coste AS [Articulo.Fk_articulo_referencia_coste], \r\n            T.Silicie_");
            builder.Append("clave_producto AS [Articulo.Silicie_clave_producto], \r\n            T.Silicie_epi");
            builder.Append("grafe_producto AS [Articulo.Silicie_epigrafe_producto], \r\n            T.Margen_c");
            builder.Append("ompra_tarifa1 AS [Articulo.Margen_compra_tarifa1], \r\n            T.Margen_compra");
            builder.Append("_tarifa2 AS [Articulo.Margen_compra_tarifa2], \r\n            T.Margen_compra_tari");
            builder.Append("fa3 AS [Articulo.Margen_compra_tarifa3], \r\n            T.Margen_compra_tarifa4 A");
            builder.Append("S [Articulo.Margen_compra_tarifa4], \r\n            T.Margen_compra_tarifa5 AS [Ar");
            builder.Append("ticulo.Margen_compra_tarifa5], \r\n            T.Margen_compra_tarifa6 AS [Articul");
            builder.Append("o.Margen_compra_tarifa6], \r\n            T.Margen_compra_tarifa7 AS [Articulo.Mar");
            builder.Append("gen_compra_tarifa7], \r\n            T.Margen_compra_tarifa8 AS [Articulo.Margen_c");
            builder.Append("ompra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS [Articulo.Margen_compra");
            builder.Append("_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [Articulo.Margen_compra_tar");
            builder.Append("ifa10], \r\n            T.Margen_absoluto1 AS [Articulo.Margen_absoluto1], \r\n     ");
            builder.Append("       T.Margen_absoluto2 AS [Articulo.Margen_absoluto2], \r\n            T.Margen");
            builder.Append("_absoluto3 AS [Articulo.Margen_absoluto3], \r\n            T.Margen_absoluto4 AS [");
            builder.Append("Articulo.Margen_absoluto4], \r\n            T.Margen_absoluto5 AS [Articulo.Margen");
            builder.Append("_absoluto5], \r\n            T.Margen_absoluto6 AS [Articulo.Margen_absoluto6], \r\n");
            builder.Append("            T.Margen_absoluto7 AS [Articulo.Margen_absoluto7], \r\n            T.M");
            builder.Append("argen_absoluto8 AS [Articulo.Margen_absoluto8], \r\n            T.Margen_absoluto9");
            builder.Append(" AS [Articulo.Margen_absoluto9], \r\n            T.Margen_absoluto10 AS [Articulo.");
            // From here, Tarifa11 to Tarifa20 are aliased in the same underscore form as Tarifa1
            // to Tarifa10. The later Fecha_act, Margen_compra and Margen_absoluto columns for 11
            // to 20 follow in bracketed form, in the same order as in the outer list, which keeps
            // the two lists comparable line by line.
            builder.Append("Margen_absoluto10], \r\n            T.Tarifa11 AS Articulo_Tarifa11, \r\n           ");
            builder.Append(" T.Tarifa12 AS Articulo_Tarifa12, \r\n            T.Tarifa13 AS Articulo_Tarifa13,");
            builder.Append(" \r\n            T.Tarifa14 AS Articulo_Tarifa14, \r\n            T.Tarifa15 AS Arti");
            builder.Append("culo_Tarifa15, \r\n            T.Tarifa16 AS Articulo_Tarifa16, \r\n            T.Ta");
            builder.Append("rifa17 AS Articulo_Tarifa17, \r\n            T.Tarifa18 AS Articulo_Tarifa18, \r\n  ");
            builder.Append("          T.Tarifa19 AS Articulo_Tarifa19, \r\n            T.Tarifa20 AS Articulo_");
            builder.Append("Tarifa20, \r\n            T.Fecha_act_tarifa11 AS [Articulo.Fecha_act_tarifa11], \r");
            builder.Append("\n            T.Fecha_act_tarifa12 AS [Articulo.Fecha_act_tarifa12], \r\n          ");
            builder.Append("  T.Fecha_act_tarifa13 AS [Articulo.Fecha_act_tarifa13], \r\n            T.Fecha_a");
            builder.Append("ct_tarifa14 AS [Articulo.Fecha_act_tarifa14], \r\n            T.Fecha_act_tarifa15");
            builder.Append(" AS [Articulo.Fecha_act_tarifa15], \r\n            T.Fecha_act_tarifa16 AS [Articu");
            builder.Append("lo.Fecha_act_tarifa16], \r\n            T.Fecha_act_tarifa17 AS [Articulo.Fecha_ac");
            builder.Append("t_tarifa17], \r\n            T.Fecha_act_tarifa18 AS [Articulo.Fecha_act_tarifa18]");
            builder.Append(", \r\n            T.Fecha_act_tarifa19 AS [Articulo.Fecha_act_tarifa19], \r\n       ");
            builder.Append("     T.Fecha_act_tarifa20 AS [Articulo.Fecha_act_tarifa20], \r\n            T.Marg");
            builder.Append("en_compra_tarifa11 AS [Articulo.Margen_compra_tarifa11], \r\n            T.Margen_");
            builder.Append("compra_tarifa12 AS [Articulo.Margen_compra_tarifa12], \r\n            T.Margen_com");
            builder.Append("pra_tarifa13 AS [Articulo.Margen_compra_tarifa13], \r\n            T.Margen_compra");
            builder.Append("_tarifa14 AS [Articulo.Margen_compra_tarifa14], \r\n            T.Margen_compra_ta");
            builder.Append("rifa15 AS [Articulo.Margen_compra_tarifa15], \r\n            T.Margen_compra_tarif");
            builder.Append("a16 AS [Articulo.Margen_compra_tarifa16], \r\n            T.Margen_compra_tarifa17");
            builder.Append(" AS [Articulo.Margen_compra_tarifa17], \r\n            T.Margen_compra_tarifa18 AS");
            builder.Append(" [Articulo.Margen_compra_tarifa18], \r\n            T.Margen_compra_tarifa19 AS [A");
            builder.Append("rticulo.Margen_compra_tarifa19], \r\n            T.Margen_compra_tarifa20 AS [Arti");
            builder.Append("culo.Margen_compra_tarifa20], \r\n            T.Margen_absoluto11 AS [Articulo.Mar");
            builder.Append("gen_absoluto11], \r\n            T.Margen_absoluto12 AS [Articulo.Margen_absoluto1");
            builder.Append("2], \r\n            T.Margen_absoluto13 AS [Articulo.Margen_absoluto13], \r\n       ");
            builder.Append("     T.Margen_absoluto14 AS [Articulo.Margen_absoluto14], \r\n            T.Margen");
            builder.Append("_absoluto15 AS [Articulo.Margen_absoluto15], \r\n            T.Margen_absoluto16 A");
            builder.Append("S [Articulo.Margen_absoluto16], \r\n            T.Margen_absoluto17 AS [Articulo.M");
            builder.Append("argen_absoluto17], \r\n            T.Margen_absoluto18 AS [Articulo.Margen_absolut");
            builder.Append("o18], \r\n            T.Margen_absoluto19 AS [Articulo.Margen_absoluto19], \r\n     ");
            builder.Append("       T.Margen_absoluto20 AS [Articulo.Margen_absoluto20], \r\n            T.disp");
            builder.Append("onible_est_repre AS [Articulo.disponible_est_repre], \r\n            T.Pedidos_tie");
            builder.Append("nda_online AS [Articulo.Pedidos_tienda_online], \r\n            T.Codigo_muestra_b");
            // The columns from disponible_est_repre to Unidades_optimas_produccion alias their
            // store names one to one under the Articulo. prefix, keeping each store name's own
            // capitals. This includes the lower-case no_calcular_rend_copage, which the outer list
            // reads back with the same spelling.
            builder.Append("ascula AS [Articulo.Codigo_muestra_bascula], \r\n            T.Formato_fruta_seca ");
            builder.Append("AS [Articulo.Formato_fruta_seca], \r\n            T.Fk_art_agrup_calc_primas AS [A");
            builder.Append("rticulo.Fk_art_agrup_calc_primas], \r\n            T.no_calcular_rend_copage AS [A");
            builder.Append("rticulo.no_calcular_rend_copage], \r\n            T.Fk_grupo_comisiones_ventas AS ");
            builder.Append("[Articulo.Fk_grupo_comisiones_ventas], \r\n            T.Fk_grupo_comisiones_compr");
            builder.Append("as AS [Articulo.Fk_grupo_comisiones_compras], \r\n            T.Unidades_optimas_p");
            builder.Append("roduccion AS [Articulo.Unidades_optimas_produccion], \r\n            T.Asignar_pre");
            builder.Append("cio_cosecha_segun_plant_precio AS [Articulo.Asignar_precio_cosecha_segun_plant_p");
            builder.Append("recio], \r\n            T.No_incluir_alb_fac_compra_OE AS [Articulo.No_incluir_alb");
            builder.Append("_fac_compra_OE], \r\n            T.Emcs_epigrafe AS [Articulo.Emcs_epigrafe], \r\n  ");
            builder.Append("          T.Emcs_codigo_nc AS [Articulo.Emcs_codigo_nc], \r\n            T.Emcs_de");
            builder.Append("sc_comercial AS [Articulo.Emcs_desc_comercial], \r\n            T.Emcs_categoria_v");
            builder.Append("ino AS [Articulo.Emcs_categoria_vino], \r\n            T.Emcs_emp_externo_tipo_emb");
            builder.Append(" AS [Articulo.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_interno_tipo_");
            builder.Append("emb AS [Articulo.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_externo_ti");
            builder.Append("po_emb_exp AS [Articulo.Emcs_emp_externo_tipo_emb_exp], \r\n            T.Emcs_cod");
            builder.Append("igo_fiscal_producto_exp AS [Articulo.Emcs_codigo_fiscal_producto_exp], \r\n       ");
            builder.Append("     T.Emcs_codigo_nc_exp AS [Articulo.Emcs_codigo_nc_exp], \r\n            T.Emcs");
            builder.Append("_zona_vinicola AS [Articulo.Emcs_zona_vinicola], \r\n            T.Emcs_operacion_");
            builder.Append("vino_1 AS [Articulo.Emcs_operacion_vino_1], \r\n            T.No_enviar_rvc AS [Ar");
            builder.Append("ticulo.No_enviar_rvc], \r\n            T.Fk_seccion_obligada AS [Articulo.Fk_secci");
            builder.Append("on_obligada], \r\n            T.No_imprimir_cant_precios_componentes AS [Articulo.");
            builder.Append("No_imprimir_cant_precios_componentes], \r\n            T.No_imprimir_componentes A");
            builder.Append("S [Articulo.No_imprimir_componentes], \r\n            T.Tipo_palet_edi AS [Articul");
            // T.WebPuestasDisposicion AS Articulo_WebPuestasDisposicion uses the underscore form
            // with a mixed-case name. The outer reference T1.Articulo_WebPuestasDisposicion must
            // carry the same capitals.
            builder.Append("o.Tipo_palet_edi], \r\n            T.WebPuestasDisposicion AS Articulo_WebPuestasD");
            builder.Append("isposicion, \r\n            T.No_incluir_en_calculo_horas_crm AS [Articulo.No_incl");
            builder.Append("uir_en_calculo_horas_crm], \r\n            T.Es_articulo_merma AS [Articulo.Es_art");
            builder.Append("iculo_merma], \r\n            T.Reto_formulado AS [Articulo.Reto_formulado], \r\n   ");
            builder.Append("         T.Reto_fecha_cancelacion AS [Articulo.Reto_fecha_cancelacion], \r\n      ");
            builder.Append("      T.Reto_fecha_limite_venta AS [Articulo.Reto_fecha_limite_venta], \r\n       ");
            builder.Append("     T.Reto_fecha_limite_almacenamiento AS [Articulo.Reto_fecha_limite_almacenam");
            builder.Append("iento], \r\n            T.Reto_nombre_oficial AS [Articulo.Reto_nombre_oficial], \r");
            builder.Append("\n            T.Reto_titular AS [Articulo.Reto_titular], \r\n            T.Cerrar_o");
            builder.Append("p_sin_lote AS [Articulo.Cerrar_op_sin_lote], \r\n            T.Habilitado_cuaderno");
            builder.Append("_carga AS [Articulo.Habilitado_cuaderno_carga], \r\n            T.Marcador_emcs_ob");
            builder.Append("ligatorio AS [Articulo.Marcador_emcs_obligatorio], \r\n            T.No_anotar_en_");
            builder.Append("libros AS [Articulo.No_anotar_en_libros], \r\n            T.Fk_cliente_habitual AS");
            // T.[No_mostrar_añada_en_docs] is a second store column written in brackets because of
            // the ñ pattern noted above. Its alias [Articulo.No_mostrar_añada_en_docs] must match
            // the outer reference exactly, ñ included.
            builder.Append(" [Articulo.Fk_cliente_habitual], \r\n            T.[No_mostrar_añada_en_docs] AS [");
            builder.Append("Articulo.No_mostrar_añada_en_docs], \r\n            T.Dias_bloqueo_utilizacion AS ");
            builder.Append("[Articulo.Dias_bloqueo_utilizacion], \r\n            T.Fk_serie_copage_desde_cosec");
            builder.Append("has AS [Articulo.Fk_serie_copage_desde_cosechas], \r\n            T.Tipo_mosto AS ");
            builder.Append("[Articulo.Tipo_mosto], \r\n            T.Clasif_calidad AS [Articulo.Clasif_calida");
            builder.Append("d], \r\n            T.No_act_tarifas_fenrinex AS [Articulo.No_act_tarifas_coalime");
            builder.Append("nt], \r\n            T.Tarifa1_anterior AS [Articulo.Tarifa1_anterior], \r\n        ");
            builder.Append("    T.Tarifa2_anterior AS [Articulo.Tarifa2_anterior], \r\n            T.Tarifa3_a");
            builder.Append("nterior AS [Articulo.Tarifa3_anterior], \r\n            T.Tarifa4_anterior AS [Art");
            builder.Append("iculo.Tarifa4_anterior], \r\n            T.Tarifa5_anterior AS [Articulo.Tarifa5_a");
            builder.Append("nterior], \r\n            T.Tarifa6_anterior AS [Articulo.Tarifa6_anterior], \r\n   ");
            builder.Append("         T.Tarifa7_anterior AS [Articulo.Tarifa7_anterior], \r\n            T.Tari");
            builder.Append("fa8_anterior AS [Articulo.Tarifa8_anterior], \r\n            T.Tarifa9_anterior AS");
            builder.Append(" [Articulo.Tarifa9_anterior], \r\n            T.Tarifa10_anterior AS [Articulo.Tar");
            builder.Append("ifa10_anterior], \r\n            T.Tarifa11_anterior AS [Articulo.Tarifa11_anterio");
            builder.Append("r], \r\n            T.Tarifa12_anterior AS [Articulo.Tarifa12_anterior], \r\n       ");
            builder.Append("     T.Tarifa13_anterior AS [Articulo.Tarifa13_anterior], \r\n            T.Tarifa");
            builder.Append("14_anterior AS [Articulo.Tarifa14_anterior], \r\n            T.Tarifa15_anterior A");
            builder.Append("S [Articulo.Tarifa15_anterior], \r\n            T.Tarifa16_anterior AS [Articulo.T");
            // The Tarifa1_anterior to Tarifa20_anterior aliases run in order here. Each alias is
            // the store name under the Articulo. prefix, so T.Tarifa16_anterior becomes
            // [Articulo.Tarifa16_anterior], read above as T1.[Articulo.Tarifa16_anterior].
            builder.Append("arifa16_anterior], \r\n            T.Tarifa17_anterior AS [Articulo.Tarifa17_anter");
            builder.Append("ior], \r\n            T.Tarifa18_anterior AS [Articulo.Tarifa18_anterior], \r\n     ");
            builder.Append("       T.Tarifa19_anterior AS [Articulo.Tarifa19_anterior], \r\n            T.Tari");
            builder.Append("fa20_anterior AS [Articulo.Tarifa20_anterior], \r\n            T.Tarifa1_compra_an");
            builder.Append("terior AS [Articulo.Tarifa1_compra_anterior], \r\n            T.Tarifa2_compra_ant");
            builder.Append("erior AS [Articulo.Tarifa2_compra_anterior], \r\n            T.Reto_denominacion_c");
            builder.Append("omun AS [Articulo.Reto_denominacion_comun], \r\n            T.Fk_serie_ped_venta A");
            builder.Append("S [Articulo.Fk_serie_ped_venta], \r\n            T.Porcent_desviacion_prod AS [Art");
            // T.[Control_añada_variedad_compras] is the third bracketed store column with ñ. It
            // follows the same rule: the store name is in brackets, the alias is in brackets, and
            // the outer reference matches the alias character for character.
            builder.Append("iculo.Porcent_desviacion_prod], \r\n            T.[Control_añada_variedad_compras]");
            builder.Append(" AS [Articulo.Control_añada_variedad_compras], \r\n            T.Ruta_hc AS [Artic");
            builder.Append("ulo.Ruta_hc], \r\n            T.No_incluir_packing_list AS [Articulo.No_incluir_pa");
            builder.Append("cking_list], \r\n            T.Nombre_etiqueta_caja AS [Articulo.Nombre_etiqueta_c");
            builder.Append("aja], \r\n            T.Nombre_etiqueta_palet AS [Articulo.Nombre_etiqueta_palet],");
            builder.Append(" \r\n            T.Recoger_peso_bascula AS [Articulo.Recoger_peso_bascula], \r\n    ");
            builder.Append("        T.Nombre_etiqueta_caja_clarisoft AS [Articulo.Nombre_etiqueta_caja_clari");
            builder.Append("soft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Articulo.Nombre_etiqu");
            builder.Append("eta_palet_clarisoft], \r\n            T.Desc_tipo_prod_etiq_caja AS [Articulo.Desc");
            builder.Append("_tipo_prod_etiq_caja], \r\n            T.Ocultar_carga_componentes_intranet AS [Ar");
            builder.Append("ticulo.Ocultar_carga_componentes_intranet], \r\n            T.Tipo_pistacho AS [Ar");
            // T.Especie and, on the next line, T.Categoria get underscore aliases,
            // Articulo_Especie and Articulo_Categoria. In the outer list they sit between
            // [Articulo.Tipo_pistacho] and [Articulo.rpt_etiqueta_palet], and that position is
            // what assigns them to their properties.
            builder.Append("ticulo.Tipo_pistacho], \r\n            T.Especie AS Articulo_Especie, \r\n          ");
            builder.Append("  T.Categoria AS Articulo_Categoria, \r\n            T.rpt_etiqueta_palet AS [Arti");
            builder.Append("culo.rpt_etiqueta_palet], \r\n            T.Articulo_cosecha_ugapp AS [Articulo.Ar");
            builder.Append("ticulo_cosecha_ugapp], \r\n            T.Estadistica_powerbi AS [Articulo.Estadist");
            builder.Append("ica_powerbi], \r\n            T.Peso_bruto_desde_escandallo_recalculado AS [Articu");
            builder.Append("lo.Peso_bruto_desde_escandallo_recalculado], \r\n            T.Texto_alb_fac AS [A");
            // T.Km0 AS Articulo_Km0 is the last underscore alias. The digit in the name needs no
            // brackets, since the name has no dot. The column after it is the final one passed to
            // the constructor.
            builder.Append("rticulo.Texto_alb_fac], \r\n            T.Km0 AS Articulo_Km0, \r\n            T.Des");
            builder.Append("glose_salida_copage_con_entrada AS [Articulo.Desglose_salida_copage_con_entrada]");
            // "True AS _from0" adds a constant column that is true on every row of T1, whatever
            // the store holds. FROM reads the store container's Articulos set as T. There is no
            // WHERE clause, so each store row yields one T1 row and so one entity. An empty table
            // gives an empty result, not an error.
            builder.Append(", \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Articul");
            // ") AS T1" closes the derived table and names it T1, the name every outer argument is
            // read through. Renaming it here would mean renaming each "T1." prefix above as well.
            // The last fragment has no trailing line break, which does no harm because the query
            // ends here.
            builder.Append("os AS T\r\n    ) AS T1");
            // ToString joins the fragments into one string, and that string is the value of the
            // pair. The key "Entities.Articulos" names the entity set in container-dot-set form.
            // Both key and value are fixed text, so every call returns equal pairs.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos", builder.ToString());
        }
    }
}
