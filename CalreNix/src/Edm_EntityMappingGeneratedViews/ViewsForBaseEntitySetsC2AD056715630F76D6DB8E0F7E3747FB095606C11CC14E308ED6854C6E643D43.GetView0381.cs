/*
 * Produces the Entity SQL text of one mapping view and returns it paired with the key
 * "SolrelorModelStoreContainer.Articulos". GetView381 fills one local StringBuilder through a long
 * run of Append calls and converts it to a string once at the end. No state outlives the call, and
 * because it takes no input, repeated calls return equal text. The text is a nested query. An
 * inner SELECT reads Entities.Articulos under the alias T and gives each property an alias. An
 * outer SELECT VALUE then passes those aliases, by position, to the constructor of
 * SolrelorModel.Store.Articulos. GetView381 is private, so only members of this partial class can
 * call it.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
  public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
  {
      /// <summary>
      /// Builds the mapping view for the store entity set "SolrelorModelStoreContainer.Articulos" as
      /// Entity SQL text and returns it paired with that set name. The pair is how the view
      /// container hands a prebuilt view to Entity Framework, so the mapping is not generated from
      /// the model at runtime. The key string must match the store container and entity set names
      /// exactly, or this view will not be matched to the set.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView381()
      {
          // The capacity is only an initial buffer size. If the appended text is longer,
          // StringBuilder grows its buffer on its own. A capacity that is too small therefore
          // costs extra copying and never truncates the view, and a larger one only reserves
          // memory that ToString does not return. Nothing else in the method reads this number, so
          // editing the Append chunks does not require changing it.
          System.Text.StringBuilder builder = new System.Text.StringBuilder(33368);
  // The Append calls form one continuous Entity SQL string. Each chunk is cut at a fixed width,
  // often in the middle of an identifier such as "Artic" + "ulos", so chunks must never be
  // reordered, trimmed or padded. An added or missing character at a chunk boundary corrupts a
  // column name, and the view fails to parse. The outer SELECT VALUE calls the store type's
  // constructor with positional arguments. Their order must follow the property order of
  // SolrelorModel.Store.Articulos one for one, because a swapped pair of same-typed columns would
  // still parse but would put each value in the other's column.
  builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [SolrelorModel.Store.Artic");
  // The aliases read here come in two spellings, and each must be copied exactly from the inner
  // SELECT. A plain name such as Articulos_Codigo needs no escaping. A dotted name such as
  // [Articulos.Tipo_seccion] must keep its brackets, because without them Entity SQL would read
  // the dot as member access on something called Articulos and fail to resolve it. Trace: T.Codigo
  // becomes Articulos_Codigo, the first argument. T.Descripcion becomes Articulos_Descripcion, the
  // second. T.Tipo_seccion becomes [Articulos.Tipo_seccion], the third.
  builder.Append("ulos](T1.Articulos_Codigo, T1.Articulos_Descripcion, T1.[Articulos.Tipo_seccion]");
  builder.Append(", T1.[Articulos.Grupo_iva_recibido], T1.[Articulos.Grupo_iva_emitido], T1.Articu");
  // This chunk ends with a bare "T" whose "1." starts the next chunk, so the reference
  // T1.Articulos_Tarifa1 exists only in the joined text. Editing one side of such a cut without
  // the other produces a broken reference such as "T1.1.Articulos_Tarifa1" or
  // "T.Articulos_Tarifa1". Any change to a chunk should be checked against its neighbours, not on
  // its own.
  builder.Append("los_Bloqueo, T1.[Articulos.Articulo_kit], T1.[Articulos.Precio_suma_desglose], T");
  // Sale prices Tarifa1 through Tarifa10 appear here in the plain underscore form. Tarifa11
  // through Tarifa20 come much further down, after the later date and margin columns. Their
  // argument positions are therefore not contiguous, and Tarifa11 does not directly follow
  // Tarifa10 in the constructor call. A new numbered column has to go at the position its property
  // holds in the store type, not simply after the highest existing number.
  builder.Append("1.Articulos_Tarifa1, T1.Articulos_Tarifa2, T1.Articulos_Tarifa3, T1.Articulos_Ta");
  builder.Append("rifa4, T1.Articulos_Tarifa5, T1.Articulos_Tarifa6, T1.Articulos_Tarifa7, T1.Arti");
  builder.Append("culos_Tarifa8, T1.Articulos_Tarifa9, T1.Articulos_Tarifa10, T1.[Articulos.Selecc");
  builder.Append("ion_lotes], T1.[Articulos.Opciones_fifo], T1.[Articulos.Descripcion_abreviada], ");
  // The Fk_ columns are passed as ordinary scalar arguments, like every other column in this list.
  // The query joins no other set and checks no value against one, so whatever value such a
  // property holds is projected unchanged into the matching store column. Any rule about those
  // values has to be enforced outside this view.
  builder.Append("T1.[Articulos.Fk_cuenta_compras], T1.[Articulos.Fk_cuenta_ventas], T1.[Articulos");
  builder.Append(".Fk_almacen_entradas], T1.[Articulos.Fk_almacen_salidas], T1.[Articulos.Fk_unida");
  builder.Append("d_entrada], T1.[Articulos.Fk_unidad_salida], T1.[Articulos.Factor_conversion_ent");
  builder.Append("rada], T1.[Articulos.Factor_conversion_salida], T1.[Articulos.Estado_inventario]");
  // Each argument is a bare column reference with no cast or conversion. The property read through
  // T must therefore already have a type the store property at the same position accepts. If a
  // property is inserted into or removed from the middle of the store type, every argument after
  // that point shifts by one place. The list here must then change at that point too, not only at
  // its end.
  builder.Append(", T1.[Articulos.Fito_categoria], T1.[Articulos.Fito_registro], T1.Articulos_Esta");
  builder.Append("do, T1.[Articulos.Estado_tpv], T1.[Articulos.Fecha_alta], T1.[Articulos.Fecha_ba");
  // Fecha_act_tarifa1 to Fecha_act_tarifa10 follow Fecha_alta and Fecha_baja here.
  // Fecha_act_tarifa11 to Fecha_act_tarifa20 appear only after Margen_absoluto10. The numbered
  // families are split in the same way as the Tarifa columns, because the list follows the store
  // type's property order rather than numeric order.
  builder.Append("ja], T1.[Articulos.Fecha_act_tarifa1], T1.[Articulos.Fecha_act_tarifa2], T1.[Art");
  builder.Append("iculos.Fecha_act_tarifa3], T1.[Articulos.Fecha_act_tarifa4], T1.[Articulos.Fecha");
  builder.Append("_act_tarifa5], T1.[Articulos.Fecha_act_tarifa6], T1.[Articulos.Fecha_act_tarifa7");
  builder.Append("], T1.[Articulos.Fecha_act_tarifa8], T1.[Articulos.Fecha_act_tarifa9], T1.[Artic");
  // The chunk above cuts "[Artic" from "ulos.Fecha_act_tarifa10]", so the full alias never appears
  // as one piece of source text. A search of this file for a complete alias can miss it when a cut
  // falls inside it. Locate columns by searching for a shorter fragment, or by reading the joined
  // string, before changing anything.
  builder.Append("ulos.Fecha_act_tarifa10], T1.Articulos_Tags, T1.[Articulos.Aux_codigo], T1.[Arti");
  builder.Append("culos.Cantidad_por_bulto], T1.[Articulos.Peso_teorico], T1.[Articulos.Porcent_to");
  builder.Append("lerancia_min_inferior], T1.[Articulos.Tara_teorica], T1.[Articulos.Peso_minimo],");
  // Altura, Longitud, Anchura and Diametro use the plain alias form, while Peso_neto and
  // Peso_bruto next to them use brackets. The form is fixed per column by the alias the inner
  // SELECT assigns, not by what the column holds. A new outer reference must be written in
  // whichever form its inner alias was given.
  builder.Append(" T1.[Articulos.Fk_articulo_tipo], T1.Articulos_Altura, T1.Articulos_Longitud, T1");
  builder.Append(".Articulos_Anchura, T1.Articulos_Diametro, T1.[Articulos.Peso_neto], T1.[Articul");
  // Fk_envase and Capacidad show both forms side by side. T1.[Articulos.Fk_envase] resolves only
  // because the inner SELECT says AS [Articulos.Fk_envase]. T1.Articulos_Capacidad resolves only
  // because the inner SELECT says AS Articulos_Capacidad. Swapping the forms between the two would
  // leave both references pointing at aliases that do not exist.
  builder.Append("os.Peso_bruto], T1.[Articulos.Fk_envase], T1.Articulos_Capacidad, T1.[Articulos.");
  builder.Append("Art_sello_do], T1.[Articulos.Fk_do], T1.[Articulos.Seleccion_lotes_prod], T1.[Ar");
  builder.Append("ticulos.Opciones_fifo_prod], T1.Articulos_Tipologia, T1.[Articulos.Coste_producc");
  builder.Append("ion], T1.[Articulos.Fk_grupo_calibre], T1.[Articulos.Articulo_cosecha], T1.[Arti");
  builder.Append("culos.Cte_transformacion], T1.[Articulos.Seleccion_lotes_tpv], T1.[Articulos.Opc");
  // Estoc_minimo and Estoc_maximo are two neighbouring arguments that the query never compares. A
  // minimum above the maximum reaches the store row exactly as it was read. The same holds for
  // Coste_minimo and Coste_maximo and for Peso_bruto_minimo and Peso_bruto_maximo further on.
  builder.Append("iones_fifo_tpv], T1.[Articulos.Estoc_minimo], T1.[Articulos.Estoc_maximo], T1.[A");
  builder.Append("rticulos.Fk_proveedor_habitual], T1.[Articulos.Provisionamiento_habitual], T1.[A");
  builder.Append("rticulos.Fk_centro_habitual], T1.[Articulos.Fk_grupo_dto_ventas], T1.[Articulos.");
  builder.Append("Fk_grupo_dto_compras], T1.Articulos_Sansa, T1.Articulos_Notas, T1.[Articulos.Not");
  // Tarifa1_compra and Tarifa2_compra use the bracketed form, although Tarifa1 uses the plain
  // form, and this difference must be kept. T1.[Articulos.Tarifa1_compra] resolves only because
  // the inner SELECT ends that line with AS [Articulos.Tarifa1_compra]. Writing
  // T1.Articulos_Tarifa1_compra instead would name an alias that does not exist, and the view
  // would fail to parse.
  builder.Append("as_internas], T1.Articulos_Redondeo, T1.[Articulos.Tarifa1_compra], T1.[Articulo");
  builder.Append("s.Tarifa2_compra], T1.[Articulos.Fk_articulo_agrupacion], T1.[Articulos.Tipo_art");
  builder.Append("iculo_libros], T1.[Articulos.Perm_modif_desc_docs], T1.[Articulos.Articulo_libro");
  builder.Append("s], T1.[Articulos.Codigo_secundario], T1.[Articulos.Seleccion_lotes_compras], T1");
  builder.Append(".[Articulos.Lote_por_defecto_compras], T1.[Articulos.Tipo_recuperacion_precio], ");
  builder.Append("T1.[Articulos.Fk_cc_existencias], T1.[Articulos.Fk_cc_var_existencias], T1.[Arti");
  builder.Append("culos.Fk_cc_activo], T1.[Articulos.Fk_cc_amort_acumulada], T1.[Articulos.Fk_cc_d");
  builder.Append("eterioro], T1.[Articulos.Fk_denom_origen_variedad], T1.[Articulos.Articulo_depos");
  builder.Append("ito], T1.[Articulos.Grado_alcoholico], T1.[Articulos.Fk_color], T1.[Articulos.Di");
  builder.Append("as_cobertura_estoc_max], T1.[Articulos.Sistema_Control_Lotes], T1.[Articulos.Tip");
  builder.Append("o_estoc], T1.[Articulos.Fk_unidad_dosis], T1.Articulos_Dosis, T1.[Articulos.Fk_c");
  builder.Append("odigo_arancelario], T1.[Articulos.Clasificacion_coste], T1.[Articulos.Entrada_we");
  builder.Append("b], T1.[Articulos.Color_referencia], T1.[Articulos.Tipo_formato], T1.[Articulos.");
  builder.Append("No_cantidad_en_estadisticas], T1.[Articulos.Numero_decimales], T1.[Articulos.Fec");
  builder.Append("ha_ultimo_precio], T1.[Articulos.Ultimo_precio], T1.Articulos_Usuario, T1.[Artic");
  builder.Append("ulos.Fecha_modificacion], T1.[Articulos.Cajas_por_palet], T1.[Articulos.Tipo_rec");
  // Codigo_CN, Epigrafe_IIEE and Subepigrafe_clave_IIEE mix upper and lower case inside the
  // brackets. Each is reproduced exactly as the inner alias spells it, so the two sides stay
  // textually identical. Keeping them identical avoids depending on how the parser compares case.
  builder.Append("uperacion_precio_ventas], T1.[Articulos.Codigo_CN], T1.[Articulos.Epigrafe_IIEE]");
  builder.Append(", T1.[Articulos.Subepigrafe_clave_IIEE], T1.[Articulos.Dias_caducidad], T1.[Arti");
  builder.Append("culos.Dias_consumo_preferente], T1.[Articulos.No_reservar_lotes_ped], T1.[Articu");
  builder.Append("los.Clasificacion_ECO], T1.[Articulos.Control_pesos], T1.[Articulos.Fk_marca], T");
  // T1.[Articulos.Control_añada_entrada_obligatoria] contains a non-ASCII letter. It works because
  // the name sits inside brackets and matches the inner alias character for character. The literal
  // is only correct if the source file's encoding represents ñ. If the file were saved in an
  // encoding that cannot, the string would hold a different character, the alias would stop
  // matching, and the view would fail.
  builder.Append("1.[Articulos.Control_añada_entrada_obligatoria], T1.[Articulos.Desviacion_estand");
  builder.Append("ard_control_pesos], T1.[Articulos.Peso_bruto_minimo], T1.[Articulos.Peso_bruto_m");
  builder.Append("aximo], T1.[Articulos.Producto_supervisor], T1.[Articulos.Variedad_cava], T1.[Ar");
  builder.Append("ticulos.Fk_libro_entrada_compras], T1.[Articulos.Fk_libro_salida_en_ventas], T1.");
  builder.Append("[Articulos.No_sumar_cantidades_en_copages], T1.[Articulos.Pc_mermas_ops], T1.[Ar");
  builder.Append("ticulos.No_imprimir_caducidad_docs], T1.[Articulos.Pedidos_web], T1.[Articulos.N");
  builder.Append("o_incluir_pesos_listados], T1.[Articulos.Coste_minimo], T1.[Articulos.Coste_maxi");
  builder.Append("mo], T1.[Articulos.Articulo_tiene_composicion], T1.[Articulos.Fk_libro_habitual]");
  builder.Append(", T1.[Articulos.Fk_categoria_libro_habitual], T1.[Articulos.Fk_art_agrup_autocon");
  builder.Append("sumo], T1.[Articulos.Fk_grupo_iva_autoconsumo], T1.[Articulos.Tipo_recuperacion_");
  builder.Append("precio_inv], T1.[Articulos.No_incluir_en_cuadro_necesidades], T1.[Articulos.Fk_u");
  builder.Append("nidad_c_neta_corregida], T1.[Articulos.Precio_autoconsumo_1], T1.[Articulos.Prec");
  builder.Append("io_autoconsumo_excedido_1], T1.[Articulos.Precio_autoconsumo_2], T1.[Articulos.P");
  builder.Append("recio_autoconsumo_excedido_2], T1.[Articulos.Precio_kit_es_desglose_fijo], T1.[A");
  builder.Append("rticulos.Descripcion_caja], T1.[Articulos.Regularizacion_maxima], T1.[Articulos.");
  builder.Append("Decimales_pvp], T1.[Articulos.Tipo_control_pesos_generar], T1.[Articulos.Imprimi");
  builder.Append("r_lote_fac_simpl], T1.Articulos_Safata, T1.[Articulos.Safata_no_control_e], T1.[");
  builder.Append("Articulos.Fk_articulo_referencia_coste], T1.[Articulos.Silicie_clave_producto], ");
  builder.Append("T1.[Articulos.Silicie_epigrafe_producto], T1.[Articulos.Margen_compra_tarifa1], ");
  // Margen_compra_tarifa1 to 10 and Margen_absoluto1 to 10 form long runs of near-identical names.
  // A skipped number leaves the constructor one argument short. A doubled number keeps the count
  // right but repeats one value and drops another, and that can still parse. The inner SELECT
  // lists the same aliases in the same sequence, so comparing the two lists is the quickest check.
  builder.Append("T1.[Articulos.Margen_compra_tarifa2], T1.[Articulos.Margen_compra_tarifa3], T1.[");
  builder.Append("Articulos.Margen_compra_tarifa4], T1.[Articulos.Margen_compra_tarifa5], T1.[Arti");
  builder.Append("culos.Margen_compra_tarifa6], T1.[Articulos.Margen_compra_tarifa7], T1.[Articulo");
  builder.Append("s.Margen_compra_tarifa8], T1.[Articulos.Margen_compra_tarifa9], T1.[Articulos.Ma");
  builder.Append("rgen_compra_tarifa10], T1.[Articulos.Margen_absoluto1], T1.[Articulos.Margen_abs");
  builder.Append("oluto2], T1.[Articulos.Margen_absoluto3], T1.[Articulos.Margen_absoluto4], T1.[A");
  builder.Append("rticulos.Margen_absoluto5], T1.[Articulos.Margen_absoluto6], T1.[Articulos.Marge");
  builder.Append("n_absoluto7], T1.[Articulos.Margen_absoluto8], T1.[Articulos.Margen_absoluto9], ");
  // The second half of each numbered family starts here. Fecha_act_tarifa11 to 20 come first, then
  // Margen_compra_tarifa11 to 20, then Margen_absoluto11 to 20, then Tarifa11 to 20. All of them
  // use the bracketed form except the Tarifa columns, which keep the plain form used by Tarifa1 to
  // 10.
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
  builder.Append("o18], T1.[Articulos.Margen_absoluto19], T1.[Articulos.Margen_absoluto20], T1.Art");
  // Articulos_Tarifa11 to Articulos_Tarifa20 follow the plain pattern of Tarifa1 to Tarifa10.
  // T1.Articulos_Tarifa15 therefore matches the inner line T.Tarifa15 AS Articulos_Tarifa15.
  builder.Append("iculos_Tarifa11, T1.Articulos_Tarifa12, T1.Articulos_Tarifa13, T1.Articulos_Tari");
  builder.Append("fa14, T1.Articulos_Tarifa15, T1.Articulos_Tarifa16, T1.Articulos_Tarifa17, T1.Ar");
  // The chunk ends inside "[Articulos.di" and the next begins with "sponible_est_repre]". This
  // column and no_calcular_rend_copage start with a lower-case letter. They are copied exactly as
  // the inner aliases spell them.
  builder.Append("ticulos_Tarifa18, T1.Articulos_Tarifa19, T1.Articulos_Tarifa20, T1.[Articulos.di");
  builder.Append("sponible_est_repre], T1.[Articulos.Pedidos_tienda_online], T1.[Articulos.Codigo_");
  builder.Append("muestra_bascula], T1.[Articulos.Formato_fruta_seca], T1.[Articulos.Fk_art_agrup_");
  builder.Append("calc_primas], T1.[Articulos.no_calcular_rend_copage], T1.[Articulos.Fk_grupo_com");
  builder.Append("isiones_ventas], T1.[Articulos.Fk_grupo_comisiones_compras], T1.[Articulos.Unida");
  builder.Append("des_optimas_produccion], T1.[Articulos.Asignar_precio_cosecha_segun_plant_precio");
  // The Emcs_ columns that follow form another run of similar names, several differing only by a
  // suffix such as _exp. Emcs_codigo_nc and Emcs_codigo_nc_exp are separate arguments, as are
  // Emcs_emp_externo_tipo_emb and Emcs_emp_externo_tipo_emb_exp. Each suffixed name must keep its
  // own place in the sequence.
  builder.Append("], T1.[Articulos.No_incluir_alb_fac_compra_OE], T1.[Articulos.Emcs_epigrafe], T1");
  builder.Append(".[Articulos.Emcs_codigo_nc], T1.[Articulos.Emcs_desc_comercial], T1.[Articulos.E");
  builder.Append("mcs_categoria_vino], T1.[Articulos.Emcs_emp_externo_tipo_emb], T1.[Articulos.Emc");
  builder.Append("s_emp_interno_tipo_emb], T1.[Articulos.Emcs_emp_externo_tipo_emb_exp], T1.[Artic");
  builder.Append("ulos.Emcs_codigo_fiscal_producto_exp], T1.[Articulos.Emcs_codigo_nc_exp], T1.[Ar");
  builder.Append("ticulos.Emcs_zona_vinicola], T1.[Articulos.Emcs_operacion_vino_1], T1.[Articulos");
  builder.Append(".No_enviar_rvc], T1.[Articulos.Fk_seccion_obligada], T1.[Articulos.No_imprimir_c");
  builder.Append("ant_precios_componentes], T1.[Articulos.No_imprimir_componentes], T1.[Articulos.");
  builder.Append("Tipo_palet_edi], T1.Articulos_WebPuestasDisposicion, T1.[Articulos.No_incluir_en");
  // The Reto_ columns are spread over two places in this list. Reto_formulado to Reto_titular
  // appear together here, but Reto_denominacion_comun comes much later, after
  // Tarifa2_compra_anterior. A change to this family has to be checked at both places.
  builder.Append("_calculo_horas_crm], T1.[Articulos.Es_articulo_merma], T1.[Articulos.Reto_formul");
  builder.Append("ado], T1.[Articulos.Reto_fecha_cancelacion], T1.[Articulos.Reto_fecha_limite_ven");
  builder.Append("ta], T1.[Articulos.Reto_fecha_limite_almacenamiento], T1.[Articulos.Reto_nombre_");
  builder.Append("oficial], T1.[Articulos.Reto_titular], T1.[Articulos.Cerrar_op_sin_lote], T1.[Ar");
  builder.Append("ticulos.Habilitado_cuaderno_carga], T1.[Articulos.Marcador_emcs_obligatorio], T1");
  builder.Append(".[Articulos.No_anotar_en_libros], T1.[Articulos.Fk_cliente_habitual], T1.[Articu");
  // T1.[Articulos.No_mostrar_añada_en_docs] is another bracketed alias with ñ. It depends on the
  // source encoding in the same way as Control_añada_entrada_obligatoria above and
  // Control_añada_variedad_compras below.
  builder.Append("los.No_mostrar_añada_en_docs], T1.[Articulos.Dias_bloqueo_utilizacion], T1.[Arti");
  builder.Append("culos.Fk_serie_copage_desde_cosechas], T1.[Articulos.Tipo_mosto], T1.[Articulos.");
  // Tarifa1_anterior to Tarifa20_anterior run in order, followed by Tarifa1_compra_anterior and
  // Tarifa2_compra_anterior, all in the bracketed form. Unlike the current prices, this family is
  // not split in two, so its twenty arguments are contiguous.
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
  builder.Append("rticulos.Nombre_etiqueta_caja], T1.[Articulos.Nombre_etiqueta_palet], T1.[Articu");
  builder.Append("los.Recoger_peso_bascula], T1.[Articulos.Nombre_etiqueta_caja_clarisoft], T1.[Ar");
  builder.Append("ticulos.Nombre_etiqueta_palet_clarisoft], T1.[Articulos.Desc_tipo_prod_etiq_caja");
  builder.Append("], T1.[Articulos.Ocultar_carga_componentes_intranet], T1.[Articulos.Tipo_pistach");
  builder.Append("o], T1.Articulos_Especie, T1.Articulos_Categoria, T1.[Articulos.rpt_etiqueta_pal");
  builder.Append("et], T1.[Articulos.Articulo_cosecha_ugapp], T1.[Articulos.Estadistica_powerbi], ");
  builder.Append("T1.[Articulos.Peso_bruto_desde_escandallo_recalculado], T1.[Articulos.Texto_alb_");
  // The closing parenthesis after the last alias ends the constructor's argument list. The last
  // argument has no trailing comma, so a column added at the end needs a comma inserted before it.
  // The line break and spaces after the parenthesis are layout only, since Entity SQL ignores
  // whitespace between tokens.
  builder.Append("fac], T1.Articulos_Km0, T1.[Articulos.Desglose_salida_copage_con_entrada])\r\n    ");
  // The inner query is a plain SELECT, not SELECT VALUE, so its results are named columns that the
  // outer query reaches as T1.<alias>. Each line has the shape T.<property> AS <alias>. The left
  // side reads a property of the set through T, and the right side names what the outer
  // constructor reads. Because the outer list refers to aliases by name, the order of these lines
  // does not change the result. It still mirrors the outer list, which makes a side-by-side check
  // practical.
  builder.Append("FROM (\r\n        SELECT \r\n            T.Codigo AS Articulos_Codigo, \r\n           ");
  builder.Append(" T.Descripcion AS Articulos_Descripcion, \r\n            T.Tipo_seccion AS [Articu");
  builder.Append("los.Tipo_seccion], \r\n            T.Grupo_iva_recibido AS [Articulos.Grupo_iva_re");
  builder.Append("cibido], \r\n            T.Grupo_iva_emitido AS [Articulos.Grupo_iva_emitido], \r\n ");
  builder.Append("           T.Bloqueo AS Articulos_Bloqueo, \r\n            T.Articulo_kit AS [Arti");
  builder.Append("culos.Articulo_kit], \r\n            T.Precio_suma_desglose AS [Articulos.Precio_s");
  // Tarifa1 to Tarifa10 get plain aliases because Articulos_Tarifa1 contains no dot and needs no
  // brackets. The bracketed form elsewhere is only needed because those aliases contain a dot.
  builder.Append("uma_desglose], \r\n            T.Tarifa1 AS Articulos_Tarifa1, \r\n            T.Tar");
  builder.Append("ifa2 AS Articulos_Tarifa2, \r\n            T.Tarifa3 AS Articulos_Tarifa3, \r\n     ");
  builder.Append("       T.Tarifa4 AS Articulos_Tarifa4, \r\n            T.Tarifa5 AS Articulos_Tari");
  builder.Append("fa5, \r\n            T.Tarifa6 AS Articulos_Tarifa6, \r\n            T.Tarifa7 AS Ar");
  builder.Append("ticulos_Tarifa7, \r\n            T.Tarifa8 AS Articulos_Tarifa8, \r\n            T.T");
  builder.Append("arifa9 AS Articulos_Tarifa9, \r\n            T.Tarifa10 AS Articulos_Tarifa10, \r\n ");
  builder.Append("           T.Seleccion_lotes AS [Articulos.Seleccion_lotes], \r\n            T.Opc");
  builder.Append("iones_fifo AS [Articulos.Opciones_fifo], \r\n            T.Descripcion_abreviada A");
  builder.Append("S [Articulos.Descripcion_abreviada], \r\n            T.Fk_cuenta_compras AS [Artic");
  builder.Append("ulos.Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Articulos.Fk_cuent");
  builder.Append("a_ventas], \r\n            T.Fk_almacen_entradas AS [Articulos.Fk_almacen_entradas");
  builder.Append("], \r\n            T.Fk_almacen_salidas AS [Articulos.Fk_almacen_salidas], \r\n     ");
  builder.Append("       T.Fk_unidad_entrada AS [Articulos.Fk_unidad_entrada], \r\n            T.Fk_");
  builder.Append("unidad_salida AS [Articulos.Fk_unidad_salida], \r\n            T.Factor_conversion");
  builder.Append("_entrada AS [Articulos.Factor_conversion_entrada], \r\n            T.Factor_conver");
  builder.Append("sion_salida AS [Articulos.Factor_conversion_salida], \r\n            T.Estado_inve");
  builder.Append("ntario AS [Articulos.Estado_inventario], \r\n            T.Fito_categoria AS [Arti");
  builder.Append("culos.Fito_categoria], \r\n            T.Fito_registro AS [Articulos.Fito_registro");
  builder.Append("], \r\n            T.Estado AS Articulos_Estado, \r\n            T.Estado_tpv AS [Ar");
  builder.Append("ticulos.Estado_tpv], \r\n            T.Fecha_alta AS [Articulos.Fecha_alta], \r\n   ");
  builder.Append("         T.Fecha_baja AS [Articulos.Fecha_baja], \r\n            T.Fecha_act_tarif");
  builder.Append("a1 AS [Articulos.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 AS [Artic");
  builder.Append("ulos.Fecha_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [Articulos.Fecha_a");
  builder.Append("ct_tarifa3], \r\n            T.Fecha_act_tarifa4 AS [Articulos.Fecha_act_tarifa4],");
  builder.Append(" \r\n            T.Fecha_act_tarifa5 AS [Articulos.Fecha_act_tarifa5], \r\n         ");
  builder.Append("   T.Fecha_act_tarifa6 AS [Articulos.Fecha_act_tarifa6], \r\n            T.Fecha_a");
  builder.Append("ct_tarifa7 AS [Articulos.Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 A");
  builder.Append("S [Articulos.Fecha_act_tarifa8], \r\n            T.Fecha_act_tarifa9 AS [Articulos");
  builder.Append(".Fecha_act_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [Articulos.Fecha_act_");
  builder.Append("tarifa10], \r\n            T.Tags AS Articulos_Tags, \r\n            T.Aux_codigo AS");
  builder.Append(" [Articulos.Aux_codigo], \r\n            T.Cantidad_por_bulto AS [Articulos.Cantid");
  builder.Append("ad_por_bulto], \r\n            T.Peso_teorico AS [Articulos.Peso_teorico], \r\n     ");
  builder.Append("       T.Porcent_tolerancia_min_inferior AS [Articulos.Porcent_tolerancia_min_in");
  builder.Append("ferior], \r\n            T.Tara_teorica AS [Articulos.Tara_teorica], \r\n           ");
  builder.Append(" T.Peso_minimo AS [Articulos.Peso_minimo], \r\n            T.Fk_articulo_tipo AS [");
  builder.Append("Articulos.Fk_articulo_tipo], \r\n            T.Altura AS Articulos_Altura, \r\n     ");
  builder.Append("       T.Longitud AS Articulos_Longitud, \r\n            T.Anchura AS Articulos_An");
  builder.Append("chura, \r\n            T.Diametro AS Articulos_Diametro, \r\n            T.Peso_neto");
  builder.Append(" AS [Articulos.Peso_neto], \r\n            T.Peso_bruto AS [Articulos.Peso_bruto],");
  builder.Append(" \r\n            T.Fk_envase AS [Articulos.Fk_envase], \r\n            T.Capacidad A");
  builder.Append("S Articulos_Capacidad, \r\n            T.Art_sello_do AS [Articulos.Art_sello_do],");
  builder.Append(" \r\n            T.Fk_do AS [Articulos.Fk_do], \r\n            T.Seleccion_lotes_pro");
  builder.Append("d AS [Articulos.Seleccion_lotes_prod], \r\n            T.Opciones_fifo_prod AS [Ar");
  builder.Append("ticulos.Opciones_fifo_prod], \r\n            T.Tipologia AS Articulos_Tipologia, \r");
  // The previous chunk ends with "\r" and this one begins with "\n", so the CR LF pair is split
  // across two literals. This is valid because each literal holds a complete escape sequence. A
  // chunk must never end in a lone backslash, since C# would read it together with the closing
  // quote as an escaped quote and the code would not compile.
  builder.Append("\n            T.Coste_produccion AS [Articulos.Coste_produccion], \r\n            T");
  builder.Append(".Fk_grupo_calibre AS [Articulos.Fk_grupo_calibre], \r\n            T.Articulo_cose");
  builder.Append("cha AS [Articulos.Articulo_cosecha], \r\n            T.Cte_transformacion AS [Arti");
  builder.Append("culos.Cte_transformacion], \r\n            T.Seleccion_lotes_tpv AS [Articulos.Sel");
  builder.Append("eccion_lotes_tpv], \r\n            T.Opciones_fifo_tpv AS [Articulos.Opciones_fifo");
  builder.Append("_tpv], \r\n            T.Estoc_minimo AS [Articulos.Estoc_minimo], \r\n            T");
  builder.Append(".Estoc_maximo AS [Articulos.Estoc_maximo], \r\n            T.Fk_proveedor_habitual");
  builder.Append(" AS [Articulos.Fk_proveedor_habitual], \r\n            T.Provisionamiento_habitual");
  builder.Append(" AS [Articulos.Provisionamiento_habitual], \r\n            T.Fk_centro_habitual AS");
  builder.Append(" [Articulos.Fk_centro_habitual], \r\n            T.Fk_grupo_dto_ventas AS [Articul");
  builder.Append("os.Fk_grupo_dto_ventas], \r\n            T.Fk_grupo_dto_compras AS [Articulos.Fk_g");
  builder.Append("rupo_dto_compras], \r\n            T.Sansa AS Articulos_Sansa, \r\n            T.Not");
  builder.Append("as AS Articulos_Notas, \r\n            T.Notas_internas AS [Articulos.Notas_intern");
  builder.Append("as], \r\n            T.Redondeo AS Articulos_Redondeo, \r\n            T.Tarifa1_com");
  builder.Append("pra AS [Articulos.Tarifa1_compra], \r\n            T.Tarifa2_compra AS [Articulos.");
  builder.Append("Tarifa2_compra], \r\n            T.Fk_articulo_agrupacion AS [Articulos.Fk_articul");
  builder.Append("o_agrupacion], \r\n            T.Tipo_articulo_libros AS [Articulos.Tipo_articulo_");
  builder.Append("libros], \r\n            T.Perm_modif_desc_docs AS [Articulos.Perm_modif_desc_docs");
  builder.Append("], \r\n            T.Articulo_libros AS [Articulos.Articulo_libros], \r\n           ");
  builder.Append(" T.Codigo_secundario AS [Articulos.Codigo_secundario], \r\n            T.Seleccion");
  builder.Append("_lotes_compras AS [Articulos.Seleccion_lotes_compras], \r\n            T.Lote_por_");
  builder.Append("defecto_compras AS [Articulos.Lote_por_defecto_compras], \r\n            T.Tipo_re");
  builder.Append("cuperacion_precio AS [Articulos.Tipo_recuperacion_precio], \r\n            T.Fk_cc");
  builder.Append("_existencias AS [Articulos.Fk_cc_existencias], \r\n            T.Fk_cc_var_existen");
  builder.Append("cias AS [Articulos.Fk_cc_var_existencias], \r\n            T.Fk_cc_activo AS [Arti");
  builder.Append("culos.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [Articulos.Fk_cc_a");
  builder.Append("mort_acumulada], \r\n            T.Fk_cc_deterioro AS [Articulos.Fk_cc_deterioro],");
  builder.Append(" \r\n            T.Fk_denom_origen_variedad AS [Articulos.Fk_denom_origen_variedad");
  builder.Append("], \r\n            T.Articulo_deposito AS [Articulos.Articulo_deposito], \r\n       ");
  builder.Append("     T.Grado_alcoholico AS [Articulos.Grado_alcoholico], \r\n            T.Fk_colo");
  builder.Append("r AS [Articulos.Fk_color], \r\n            T.Dias_cobertura_estoc_max AS [Articulo");
  builder.Append("s.Dias_cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes AS [Articulos");
  builder.Append(".Sistema_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulos.Tipo_estoc], \r");
  builder.Append("\n            T.Fk_unidad_dosis AS [Articulos.Fk_unidad_dosis], \r\n            T.D");
  builder.Append("osis AS Articulos_Dosis, \r\n            T.Fk_codigo_arancelario AS [Articulos.Fk_");
  builder.Append("codigo_arancelario], \r\n            T.Clasificacion_coste AS [Articulos.Clasifica");
  builder.Append("cion_coste], \r\n            T.Entrada_web AS [Articulos.Entrada_web], \r\n         ");
  builder.Append("   T.Color_referencia AS [Articulos.Color_referencia], \r\n            T.Tipo_form");
  builder.Append("ato AS [Articulos.Tipo_formato], \r\n            T.No_cantidad_en_estadisticas AS ");
  builder.Append("[Articulos.No_cantidad_en_estadisticas], \r\n            T.Numero_decimales AS [Ar");
  builder.Append("ticulos.Numero_decimales], \r\n            T.Fecha_ultimo_precio AS [Articulos.Fec");
  builder.Append("ha_ultimo_precio], \r\n            T.Ultimo_precio AS [Articulos.Ultimo_precio], \r");
  builder.Append("\n            T.Usuario AS Articulos_Usuario, \r\n            T.Fecha_modificacion ");
  builder.Append("AS [Articulos.Fecha_modificacion], \r\n            T.Cajas_por_palet AS [Articulos");
  builder.Append(".Cajas_por_palet], \r\n            T.Tipo_recuperacion_precio_ventas AS [Articulos");
  builder.Append(".Tipo_recuperacion_precio_ventas], \r\n            T.Codigo_CN AS [Articulos.Codig");
  builder.Append("o_CN], \r\n            T.Epigrafe_IIEE AS [Articulos.Epigrafe_IIEE], \r\n           ");
  builder.Append(" T.Subepigrafe_clave_IIEE AS [Articulos.Subepigrafe_clave_IIEE], \r\n            T");
  builder.Append(".Dias_caducidad AS [Articulos.Dias_caducidad], \r\n            T.Dias_consumo_pref");
  builder.Append("erente AS [Articulos.Dias_consumo_preferente], \r\n            T.No_reservar_lotes");
  builder.Append("_ped AS [Articulos.No_reservar_lotes_ped], \r\n            T.Clasificacion_ECO AS ");
  builder.Append("[Articulos.Clasificacion_ECO], \r\n            T.Control_pesos AS [Articulos.Contr");
  // The source property is bracketed here as well, T.[Control_añada_entrada_obligatoria], as it is
  // for the other añada columns below. Other source properties in this list are written without
  // brackets. These bracketed names should be kept as written and must stay character-identical to
  // the property name.
  builder.Append("ol_pesos], \r\n            T.Fk_marca AS [Articulos.Fk_marca], \r\n            T.[Co");
  builder.Append("ntrol_añada_entrada_obligatoria] AS [Articulos.Control_añada_entrada_obligatoria");
  builder.Append("], \r\n            T.Desviacion_estandard_control_pesos AS [Articulos.Desviacion_e");
  builder.Append("standard_control_pesos], \r\n            T.Peso_bruto_minimo AS [Articulos.Peso_br");
  builder.Append("uto_minimo], \r\n            T.Peso_bruto_maximo AS [Articulos.Peso_bruto_maximo],");
  builder.Append(" \r\n            T.Producto_supervisor AS [Articulos.Producto_supervisor], \r\n     ");
  builder.Append("       T.Variedad_cava AS [Articulos.Variedad_cava], \r\n            T.Fk_libro_en");
  builder.Append("trada_compras AS [Articulos.Fk_libro_entrada_compras], \r\n            T.Fk_libro_");
  builder.Append("salida_en_ventas AS [Articulos.Fk_libro_salida_en_ventas], \r\n            T.No_su");
  builder.Append("mar_cantidades_en_copages AS [Articulos.No_sumar_cantidades_en_copages], \r\n     ");
  builder.Append("       T.Pc_mermas_ops AS [Articulos.Pc_mermas_ops], \r\n            T.No_imprimir");
  builder.Append("_caducidad_docs AS [Articulos.No_imprimir_caducidad_docs], \r\n            T.Pedid");
  builder.Append("os_web AS [Articulos.Pedidos_web], \r\n            T.No_incluir_pesos_listados AS ");
  builder.Append("[Articulos.No_incluir_pesos_listados], \r\n            T.Coste_minimo AS [Articulo");
  builder.Append("s.Coste_minimo], \r\n            T.Coste_maximo AS [Articulos.Coste_maximo], \r\n   ");
  builder.Append("         T.Articulo_tiene_composicion AS [Articulos.Articulo_tiene_composicion],");
  builder.Append(" \r\n            T.Fk_libro_habitual AS [Articulos.Fk_libro_habitual], \r\n         ");
  builder.Append("   T.Fk_categoria_libro_habitual AS [Articulos.Fk_categoria_libro_habitual], \r\n ");
  builder.Append("           T.Fk_art_agrup_autoconsumo AS [Articulos.Fk_art_agrup_autoconsumo], \r");
  builder.Append("\n            T.Fk_grupo_iva_autoconsumo AS [Articulos.Fk_grupo_iva_autoconsumo],");
  builder.Append(" \r\n            T.Tipo_recuperacion_precio_inv AS [Articulos.Tipo_recuperacion_pr");
  builder.Append("ecio_inv], \r\n            T.No_incluir_en_cuadro_necesidades AS [Articulos.No_inc");
  builder.Append("luir_en_cuadro_necesidades], \r\n            T.Fk_unidad_c_neta_corregida AS [Arti");
  builder.Append("culos.Fk_unidad_c_neta_corregida], \r\n            T.Precio_autoconsumo_1 AS [Arti");
  builder.Append("culos.Precio_autoconsumo_1], \r\n            T.Precio_autoconsumo_excedido_1 AS [A");
  builder.Append("rticulos.Precio_autoconsumo_excedido_1], \r\n            T.Precio_autoconsumo_2 AS");
  builder.Append(" [Articulos.Precio_autoconsumo_2], \r\n            T.Precio_autoconsumo_excedido_2");
  builder.Append(" AS [Articulos.Precio_autoconsumo_excedido_2], \r\n            T.Precio_kit_es_des");
  builder.Append("glose_fijo AS [Articulos.Precio_kit_es_desglose_fijo], \r\n            T.Descripci");
  builder.Append("on_caja AS [Articulos.Descripcion_caja], \r\n            T.Regularizacion_maxima A");
  builder.Append("S [Articulos.Regularizacion_maxima], \r\n            T.Decimales_pvp AS [Articulos");
  builder.Append(".Decimales_pvp], \r\n            T.Tipo_control_pesos_generar AS [Articulos.Tipo_c");
  builder.Append("ontrol_pesos_generar], \r\n            T.Imprimir_lote_fac_simpl AS [Articulos.Imp");
  builder.Append("rimir_lote_fac_simpl], \r\n            T.Safata AS Articulos_Safata, \r\n           ");
  builder.Append(" T.Safata_no_control_e AS [Articulos.Safata_no_control_e], \r\n            T.Fk_ar");
  builder.Append("ticulo_referencia_coste AS [Articulos.Fk_articulo_referencia_coste], \r\n         ");
  builder.Append("   T.Silicie_clave_producto AS [Articulos.Silicie_clave_producto], \r\n           ");
  builder.Append(" T.Silicie_epigrafe_producto AS [Articulos.Silicie_epigrafe_producto], \r\n       ");
  builder.Append("     T.Margen_compra_tarifa1 AS [Articulos.Margen_compra_tarifa1], \r\n           ");
  builder.Append(" T.Margen_compra_tarifa2 AS [Articulos.Margen_compra_tarifa2], \r\n            T.M");
  builder.Append("argen_compra_tarifa3 AS [Articulos.Margen_compra_tarifa3], \r\n            T.Marge");
  builder.Append("n_compra_tarifa4 AS [Articulos.Margen_compra_tarifa4], \r\n            T.Margen_co");
  builder.Append("mpra_tarifa5 AS [Articulos.Margen_compra_tarifa5], \r\n            T.Margen_compra");
  builder.Append("_tarifa6 AS [Articulos.Margen_compra_tarifa6], \r\n            T.Margen_compra_tar");
  builder.Append("ifa7 AS [Articulos.Margen_compra_tarifa7], \r\n            T.Margen_compra_tarifa8");
  builder.Append(" AS [Articulos.Margen_compra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS ");
  builder.Append("[Articulos.Margen_compra_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [Ar");
  builder.Append("ticulos.Margen_compra_tarifa10], \r\n            T.Margen_absoluto1 AS [Articulos.");
  builder.Append("Margen_absoluto1], \r\n            T.Margen_absoluto2 AS [Articulos.Margen_absolut");
  builder.Append("o2], \r\n            T.Margen_absoluto3 AS [Articulos.Margen_absoluto3], \r\n       ");
  builder.Append("     T.Margen_absoluto4 AS [Articulos.Margen_absoluto4], \r\n            T.Margen_");
  builder.Append("absoluto5 AS [Articulos.Margen_absoluto5], \r\n            T.Margen_absoluto6 AS [");
  builder.Append("Articulos.Margen_absoluto6], \r\n            T.Margen_absoluto7 AS [Articulos.Marg");
  builder.Append("en_absoluto7], \r\n            T.Margen_absoluto8 AS [Articulos.Margen_absoluto8],");
  builder.Append(" \r\n            T.Margen_absoluto9 AS [Articulos.Margen_absoluto9], \r\n           ");
  builder.Append(" T.Margen_absoluto10 AS [Articulos.Margen_absoluto10], \r\n            T.Fecha_act");
  builder.Append("_tarifa11 AS [Articulos.Fecha_act_tarifa11], \r\n            T.Fecha_act_tarifa12 ");
  builder.Append("AS [Articulos.Fecha_act_tarifa12], \r\n            T.Fecha_act_tarifa13 AS [Articu");
  builder.Append("los.Fecha_act_tarifa13], \r\n            T.Fecha_act_tarifa14 AS [Articulos.Fecha_");
  builder.Append("act_tarifa14], \r\n            T.Fecha_act_tarifa15 AS [Articulos.Fecha_act_tarifa");
  builder.Append("15], \r\n            T.Fecha_act_tarifa16 AS [Articulos.Fecha_act_tarifa16], \r\n   ");
  builder.Append("         T.Fecha_act_tarifa17 AS [Articulos.Fecha_act_tarifa17], \r\n            T");
  builder.Append(".Fecha_act_tarifa18 AS [Articulos.Fecha_act_tarifa18], \r\n            T.Fecha_act");
  builder.Append("_tarifa19 AS [Articulos.Fecha_act_tarifa19], \r\n            T.Fecha_act_tarifa20 ");
  builder.Append("AS [Articulos.Fecha_act_tarifa20], \r\n            T.Margen_compra_tarifa11 AS [Ar");
  builder.Append("ticulos.Margen_compra_tarifa11], \r\n            T.Margen_compra_tarifa12 AS [Arti");
  builder.Append("culos.Margen_compra_tarifa12], \r\n            T.Margen_compra_tarifa13 AS [Articu");
  builder.Append("los.Margen_compra_tarifa13], \r\n            T.Margen_compra_tarifa14 AS [Articulo");
  builder.Append("s.Margen_compra_tarifa14], \r\n            T.Margen_compra_tarifa15 AS [Articulos.");
  builder.Append("Margen_compra_tarifa15], \r\n            T.Margen_compra_tarifa16 AS [Articulos.Ma");
  builder.Append("rgen_compra_tarifa16], \r\n            T.Margen_compra_tarifa17 AS [Articulos.Marg");
  builder.Append("en_compra_tarifa17], \r\n            T.Margen_compra_tarifa18 AS [Articulos.Margen");
  builder.Append("_compra_tarifa18], \r\n            T.Margen_compra_tarifa19 AS [Articulos.Margen_c");
  builder.Append("ompra_tarifa19], \r\n            T.Margen_compra_tarifa20 AS [Articulos.Margen_com");
  builder.Append("pra_tarifa20], \r\n            T.Margen_absoluto11 AS [Articulos.Margen_absoluto11");
  builder.Append("], \r\n            T.Margen_absoluto12 AS [Articulos.Margen_absoluto12], \r\n       ");
  builder.Append("     T.Margen_absoluto13 AS [Articulos.Margen_absoluto13], \r\n            T.Marge");
  builder.Append("n_absoluto14 AS [Articulos.Margen_absoluto14], \r\n            T.Margen_absoluto15");
  builder.Append(" AS [Articulos.Margen_absoluto15], \r\n            T.Margen_absoluto16 AS [Articul");
  builder.Append("os.Margen_absoluto16], \r\n            T.Margen_absoluto17 AS [Articulos.Margen_ab");
  builder.Append("soluto17], \r\n            T.Margen_absoluto18 AS [Articulos.Margen_absoluto18], \r");
  builder.Append("\n            T.Margen_absoluto19 AS [Articulos.Margen_absoluto19], \r\n           ");
  // T.Tarifa11 to T.Tarifa20 use the same plain-alias pattern as the first ten. They come after
  // Margen_absoluto20, which matches where the outer list reads them.
  builder.Append(" T.Margen_absoluto20 AS [Articulos.Margen_absoluto20], \r\n            T.Tarifa11 ");
  builder.Append("AS Articulos_Tarifa11, \r\n            T.Tarifa12 AS Articulos_Tarifa12, \r\n       ");
  builder.Append("     T.Tarifa13 AS Articulos_Tarifa13, \r\n            T.Tarifa14 AS Articulos_Tar");
  builder.Append("ifa14, \r\n            T.Tarifa15 AS Articulos_Tarifa15, \r\n            T.Tarifa16 ");
  builder.Append("AS Articulos_Tarifa16, \r\n            T.Tarifa17 AS Articulos_Tarifa17, \r\n       ");
  builder.Append("     T.Tarifa18 AS Articulos_Tarifa18, \r\n            T.Tarifa19 AS Articulos_Tar");
  builder.Append("ifa19, \r\n            T.Tarifa20 AS Articulos_Tarifa20, \r\n            T.disponibl");
  builder.Append("e_est_repre AS [Articulos.disponible_est_repre], \r\n            T.Pedidos_tienda_");
  builder.Append("online AS [Articulos.Pedidos_tienda_online], \r\n            T.Codigo_muestra_basc");
  builder.Append("ula AS [Articulos.Codigo_muestra_bascula], \r\n            T.Formato_fruta_seca AS");
  builder.Append(" [Articulos.Formato_fruta_seca], \r\n            T.Fk_art_agrup_calc_primas AS [Ar");
  builder.Append("ticulos.Fk_art_agrup_calc_primas], \r\n            T.no_calcular_rend_copage AS [A");
  builder.Append("rticulos.no_calcular_rend_copage], \r\n            T.Fk_grupo_comisiones_ventas AS");
  builder.Append(" [Articulos.Fk_grupo_comisiones_ventas], \r\n            T.Fk_grupo_comisiones_com");
  builder.Append("pras AS [Articulos.Fk_grupo_comisiones_compras], \r\n            T.Unidades_optima");
  builder.Append("s_produccion AS [Articulos.Unidades_optimas_produccion], \r\n            T.Asignar");
  builder.Append("_precio_cosecha_segun_plant_precio AS [Articulos.Asignar_precio_cosecha_segun_pl");
  builder.Append("ant_precio], \r\n            T.No_incluir_alb_fac_compra_OE AS [Articulos.No_inclu");
  builder.Append("ir_alb_fac_compra_OE], \r\n            T.Emcs_epigrafe AS [Articulos.Emcs_epigrafe");
  builder.Append("], \r\n            T.Emcs_codigo_nc AS [Articulos.Emcs_codigo_nc], \r\n            T");
  builder.Append(".Emcs_desc_comercial AS [Articulos.Emcs_desc_comercial], \r\n            T.Emcs_ca");
  builder.Append("tegoria_vino AS [Articulos.Emcs_categoria_vino], \r\n            T.Emcs_emp_extern");
  builder.Append("o_tipo_emb AS [Articulos.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_in");
  builder.Append("terno_tipo_emb AS [Articulos.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_em");
  builder.Append("p_externo_tipo_emb_exp AS [Articulos.Emcs_emp_externo_tipo_emb_exp], \r\n         ");
  builder.Append("   T.Emcs_codigo_fiscal_producto_exp AS [Articulos.Emcs_codigo_fiscal_producto_e");
  builder.Append("xp], \r\n            T.Emcs_codigo_nc_exp AS [Articulos.Emcs_codigo_nc_exp], \r\n   ");
  builder.Append("         T.Emcs_zona_vinicola AS [Articulos.Emcs_zona_vinicola], \r\n            T");
  builder.Append(".Emcs_operacion_vino_1 AS [Articulos.Emcs_operacion_vino_1], \r\n            T.No_");
  builder.Append("enviar_rvc AS [Articulos.No_enviar_rvc], \r\n            T.Fk_seccion_obligada AS ");
  builder.Append("[Articulos.Fk_seccion_obligada], \r\n            T.No_imprimir_cant_precios_compon");
  builder.Append("entes AS [Articulos.No_imprimir_cant_precios_componentes], \r\n            T.No_im");
  builder.Append("primir_componentes AS [Articulos.No_imprimir_componentes], \r\n            T.Tipo_");
  builder.Append("palet_edi AS [Articulos.Tipo_palet_edi], \r\n            T.WebPuestasDisposicion A");
  builder.Append("S Articulos_WebPuestasDisposicion, \r\n            T.No_incluir_en_calculo_horas_c");
  builder.Append("rm AS [Articulos.No_incluir_en_calculo_horas_crm], \r\n            T.Es_articulo_m");
  builder.Append("erma AS [Articulos.Es_articulo_merma], \r\n            T.Reto_formulado AS [Articu");
  builder.Append("los.Reto_formulado], \r\n            T.Reto_fecha_cancelacion AS [Articulos.Reto_f");
  builder.Append("echa_cancelacion], \r\n            T.Reto_fecha_limite_venta AS [Articulos.Reto_fe");
  builder.Append("cha_limite_venta], \r\n            T.Reto_fecha_limite_almacenamiento AS [Articulo");
  builder.Append("s.Reto_fecha_limite_almacenamiento], \r\n            T.Reto_nombre_oficial AS [Art");
  builder.Append("iculos.Reto_nombre_oficial], \r\n            T.Reto_titular AS [Articulos.Reto_tit");
  builder.Append("ular], \r\n            T.Cerrar_op_sin_lote AS [Articulos.Cerrar_op_sin_lote], \r\n ");
  builder.Append("           T.Habilitado_cuaderno_carga AS [Articulos.Habilitado_cuaderno_carga],");
  builder.Append(" \r\n            T.Marcador_emcs_obligatorio AS [Articulos.Marcador_emcs_obligator");
  builder.Append("io], \r\n            T.No_anotar_en_libros AS [Articulos.No_anotar_en_libros], \r\n ");
  builder.Append("           T.Fk_cliente_habitual AS [Articulos.Fk_cliente_habitual], \r\n         ");
  builder.Append("   T.[No_mostrar_añada_en_docs] AS [Articulos.No_mostrar_añada_en_docs], \r\n     ");
  builder.Append("       T.Dias_bloqueo_utilizacion AS [Articulos.Dias_bloqueo_utilizacion], \r\n   ");
  builder.Append("         T.Fk_serie_copage_desde_cosechas AS [Articulos.Fk_serie_copage_desde_co");
  builder.Append("sechas], \r\n            T.Tipo_mosto AS [Articulos.Tipo_mosto], \r\n            T.C");
  builder.Append("lasif_calidad AS [Articulos.Clasif_calidad], \r\n            T.No_act_tarifas_coal");
  builder.Append("iment AS [Articulos.No_act_tarifas_fenrinex], \r\n            T.Tarifa1_anterior ");
  // Each Tarifa<n>_anterior line copies the property under the identical bracketed name.
  // T.Tarifa3_anterior becomes [Articulos.Tarifa3_anterior], and the outer list reads that alias
  // in its twenty-one-argument run with the others of this family. The chunk cut after
  // "Tarifa3_anteri" again means a full-name search of the source can miss it.
  builder.Append("AS [Articulos.Tarifa1_anterior], \r\n            T.Tarifa2_anterior AS [Articulos.");
  builder.Append("Tarifa2_anterior], \r\n            T.Tarifa3_anterior AS [Articulos.Tarifa3_anteri");
  builder.Append("or], \r\n            T.Tarifa4_anterior AS [Articulos.Tarifa4_anterior], \r\n       ");
  builder.Append("     T.Tarifa5_anterior AS [Articulos.Tarifa5_anterior], \r\n            T.Tarifa6");
  builder.Append("_anterior AS [Articulos.Tarifa6_anterior], \r\n            T.Tarifa7_anterior AS [");
  builder.Append("Articulos.Tarifa7_anterior], \r\n            T.Tarifa8_anterior AS [Articulos.Tari");
  builder.Append("fa8_anterior], \r\n            T.Tarifa9_anterior AS [Articulos.Tarifa9_anterior],");
  builder.Append(" \r\n            T.Tarifa10_anterior AS [Articulos.Tarifa10_anterior], \r\n         ");
  builder.Append("   T.Tarifa11_anterior AS [Articulos.Tarifa11_anterior], \r\n            T.Tarifa1");
  builder.Append("2_anterior AS [Articulos.Tarifa12_anterior], \r\n            T.Tarifa13_anterior A");
  builder.Append("S [Articulos.Tarifa13_anterior], \r\n            T.Tarifa14_anterior AS [Articulos");
  builder.Append(".Tarifa14_anterior], \r\n            T.Tarifa15_anterior AS [Articulos.Tarifa15_an");
  builder.Append("terior], \r\n            T.Tarifa16_anterior AS [Articulos.Tarifa16_anterior], \r\n ");
  builder.Append("           T.Tarifa17_anterior AS [Articulos.Tarifa17_anterior], \r\n            T");
  builder.Append(".Tarifa18_anterior AS [Articulos.Tarifa18_anterior], \r\n            T.Tarifa19_an");
  builder.Append("terior AS [Articulos.Tarifa19_anterior], \r\n            T.Tarifa20_anterior AS [A");
  builder.Append("rticulos.Tarifa20_anterior], \r\n            T.Tarifa1_compra_anterior AS [Articul");
  builder.Append("os.Tarifa1_compra_anterior], \r\n            T.Tarifa2_compra_anterior AS [Articul");
  builder.Append("os.Tarifa2_compra_anterior], \r\n            T.Reto_denominacion_comun AS [Articul");
  builder.Append("os.Reto_denominacion_comun], \r\n            T.Fk_serie_ped_venta AS [Articulos.Fk");
  builder.Append("_serie_ped_venta], \r\n            T.Porcent_desviacion_prod AS [Articulos.Porcent");
  // This is the third ñ property read with brackets on both sides. The alias
  // [Articulos.Control_añada_variedad_compras] must match the outer reference exactly, including
  // the non-ASCII letter.
  builder.Append("_desviacion_prod], \r\n            T.[Control_añada_variedad_compras] AS [Articulo");
  builder.Append("s.Control_añada_variedad_compras], \r\n            T.Ruta_hc AS [Articulos.Ruta_hc");
  builder.Append("], \r\n            T.No_incluir_packing_list AS [Articulos.No_incluir_packing_list");
  builder.Append("], \r\n            T.Nombre_etiqueta_caja AS [Articulos.Nombre_etiqueta_caja], \r\n ");
  builder.Append("           T.Nombre_etiqueta_palet AS [Articulos.Nombre_etiqueta_palet], \r\n     ");
  builder.Append("       T.Recoger_peso_bascula AS [Articulos.Recoger_peso_bascula], \r\n           ");
  builder.Append(" T.Nombre_etiqueta_caja_clarisoft AS [Articulos.Nombre_etiqueta_caja_clarisoft],");
  builder.Append(" \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Articulos.Nombre_etiqueta_p");
  builder.Append("alet_clarisoft], \r\n            T.Desc_tipo_prod_etiq_caja AS [Articulos.Desc_tip");
  builder.Append("o_prod_etiq_caja], \r\n            T.Ocultar_carga_componentes_intranet AS [Articu");
  builder.Append("los.Ocultar_carga_componentes_intranet], \r\n            T.Tipo_pistacho AS [Artic");
  builder.Append("ulos.Tipo_pistacho], \r\n            T.Especie AS Articulos_Especie, \r\n           ");
  builder.Append(" T.Categoria AS Articulos_Categoria, \r\n            T.rpt_etiqueta_palet AS [Arti");
  builder.Append("culos.rpt_etiqueta_palet], \r\n            T.Articulo_cosecha_ugapp AS [Articulos.");
  builder.Append("Articulo_cosecha_ugapp], \r\n            T.Estadistica_powerbi AS [Articulos.Estad");
  builder.Append("istica_powerbi], \r\n            T.Peso_bruto_desde_escandallo_recalculado AS [Art");
  builder.Append("iculos.Peso_bruto_desde_escandallo_recalculado], \r\n            T.Texto_alb_fac A");
  // T.Km0 AS Articulos_Km0 is a plain alias that contains a digit. Digits inside an identifier
  // need no escaping, so no brackets are needed here either.
  builder.Append("S [Articulos.Texto_alb_fac], \r\n            T.Km0 AS Articulos_Km0, \r\n           ");
  builder.Append(" T.Desglose_salida_copage_con_entrada AS [Articulos.Desglose_salida_copage_con_e");
  // Entities.Articulos is the only source of the query, with no join and no WHERE clause. Each
  // member of that set therefore yields exactly one constructed store value, and an empty set
  // yields an empty view result. The alias T is visible only inside this inner query.
  builder.Append("ntrada], \r\n            True AS _from0\r\n        FROM Entities.Articulos AS T\r\n   ");
  // The subquery is named T1 here, and that name prefixes every argument of the outer constructor.
  // Renaming it means editing every T1 reference in the outer list, including those split across
  // chunk boundaries such as "T" followed by "1.".
  builder.Append(" ) AS T1");
  // ToString is called once, after every chunk has been appended, and the builder is then
  // discarded. The view text itself never mentions SolrelorModelStoreContainer, so this key
  // literal is the only link between the text and the set it maps. The value begins with a line
  // break and spaces, which the parser ignores.
  return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos", builder.ToString());
      }
  }
}
