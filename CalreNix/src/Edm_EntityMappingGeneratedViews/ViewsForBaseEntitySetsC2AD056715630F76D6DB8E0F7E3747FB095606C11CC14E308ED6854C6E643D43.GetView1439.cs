/*
 * Supplies the Entity SQL text for one entity set; the query reads every row of a store view and
 * turns each row into a typed entity. The one method builds the query in a StringBuilder and
 * returns it paired with the entity set's qualified name, so the text can be looked up by that
 * key. The query runs in two stages: an inner select renames each store column to an alias of the
 * form [V_ArticulosNombre.Column], and the outer SELECT VALUE passes those aliases to the entity
 * type's constructor. The method reads and writes no fields and takes no arguments.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    /// <summary>
    /// Implements a map from an extent in the conceptual model to a store expression. Used at runtime in lieu of three-part QueryView mapping block.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the whole view in one Append and returns it as the pair's value. Each property is
        /// named twice, once in the constructor list and once as an alias in the inner select, and
        /// the two spellings must match exactly, or the outer reference to T1.[V_ArticulosNombre.X]
        /// cannot be resolved. There is no WHERE clause, so every row of the store view yields one
        /// entity, and an empty store view yields an empty result. Two source columns whose names
        /// contain ñ are written as bracketed identifiers in the inner select. The other source
        /// columns are written unbracketed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1439()
        {
            // The argument is only the starting capacity. StringBuilder grows its buffer when the
            // appended text is longer, so columns can be added or removed without changing this
            // number for the result to stay correct. A capacity too small costs extra
            // reallocations while the text is copied, and one too large reserves memory that goes
            // unused. The \r\n sequences and leading spaces in the appended text only lay out the
            // query for reading.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35680);
            // The constructor arguments are positional. Their order must match the property order
            // of SolrelorModel.V_ArticulosNombre one for one. A column added, dropped or moved in
            // the entity type without the same change here binds values to the wrong properties or
            // fails to match the type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosNombre\r\n        [SolrelorModel.V_ArticulosNombre](" +
                    "T1.[V_ArticulosNombre.Codigo], T1.[V_ArticulosNombre.Descripcion], T1.[V_ArticulosNombre.Descripcion_abreviada], " +
                    "T1.[V_ArticulosNombre.Tipo_seccion], T1.[V_ArticulosNombre.Desc_tipo_seccion], T1.[V_ArticulosNombre.Estado_inventario], " +
                    "T1.[V_ArticulosNombre.Estado], T1.[V_ArticulosNombre.Estado_tpv], T1.[V_ArticulosNombre.Safata], " +
                    "T1.[V_ArticulosNombre.Fecha_alta], T1.[V_ArticulosNombre.Fecha_baja], T1.[V_ArticulosNombre.Peso_neto], " +
                    "T1.[V_ArticulosNombre.Peso_bruto], T1.[V_ArticulosNombre.Fk_articulo_tipo], T1.[V_ArticulosNombre.Desc_tipo_articulo], " +
                    "T1.[V_ArticulosNombre.Fk_envase], T1.[V_ArticulosNombre.Desc_envase], T1.[V_ArticulosNombre.Capacidad], " +
                    "T1.[V_ArticulosNombre.Seleccion_lotes], T1.[V_ArticulosNombre.Opciones_fifo], T1.[V_ArticulosNombre.Tags], " +
                    "T1.[V_ArticulosNombre.Cantidad_por_bulto], T1.[V_ArticulosNombre.Altura], T1.[V_ArticulosNombre.Longitud], " +
                    "T1.[V_ArticulosNombre.Anchura], T1.[V_ArticulosNombre.Diametro], T1.[V_ArticulosNombre.Grupo_iva_emitido], " +
                    "T1.[V_ArticulosNombre.Grupo_iva_recibido], T1.[V_ArticulosNombre.Peso_minimo], T1.[V_ArticulosNombre.Tara_teorica], " +
                    "T1.[V_ArticulosNombre.Peso_teorico], T1.[V_ArticulosNombre.Fk_proveedor_habitual], T1.[V_ArticulosNombre.NomProveedorHabitual], " +
                    "T1.[V_ArticulosNombre.Fk_cliente_habitual], T1.[V_ArticulosNombre.NomClienteHabitual], T1.[V_ArticulosNombre.Provisionamiento_habitual], " +
                    "T1.[V_ArticulosNombre.Fk_grupo_dto_ventas], T1.[V_ArticulosNombre.Fk_grupo_dto_compras], T1.[V_ArticulosNombre.Desc_grupo_dto_ventas], " +
                    "T1.[V_ArticulosNombre.Desc_grupo_dto_compras], T1.[V_ArticulosNombre.Fk_grupo_comisiones_ventas], T1.[V_ArticulosNombre.Fk_grupo_comisiones_compras], " +
                    "T1.[V_ArticulosNombre.Unidades_optimas_produccion], T1.[V_ArticulosNombre.Dias_bloqueo_utilizacion], T1.[V_ArticulosNombre.Fito_categoria], " +
                    "T1.[V_ArticulosNombre.Desc_cat_fitosanitaria], T1.[V_ArticulosNombre.Fito_registro], T1.[V_ArticulosNombre.Fk_cuenta_compras], " +
                    "T1.[V_ArticulosNombre.Fk_cuenta_ventas], T1.[V_ArticulosNombre.Seleccion_lotes_compras], T1.[V_ArticulosNombre.Lote_por_defecto_compras], " +
                    "T1.[V_ArticulosNombre.Fk_almacen_entradas], T1.[V_ArticulosNombre.Fk_almacen_salidas], T1.[V_ArticulosNombre.Tipo_recuperacion_precio], " +
                    "T1.[V_ArticulosNombre.Tipo_recuperacion_precio_ventas], T1.[V_ArticulosNombre.Articulo_deposito], T1.[V_ArticulosNombre.Sistema_Control_Lotes], " +
                    "T1.[V_ArticulosNombre.Fk_codigo_arancelario], T1.[V_ArticulosNombre.Tipologia], T1.[V_ArticulosNombre.Articulo_cosecha], " +
                    "T1.[V_ArticulosNombre.Articulo_libros], T1.[V_ArticulosNombre.Perm_modif_desc_docs], T1.[V_ArticulosNombre.Desc_unidad], " +
                    "T1.[V_ArticulosNombre.Desc_unidad_breve], T1.[V_ArticulosNombre.Clasificacion_coste], T1.[V_ArticulosNombre.Cte_transformacion], " +
                    "T1.[V_ArticulosNombre.Tipo_articulo_libros], T1.[V_ArticulosNombre.Tipo_formato], T1.[V_ArticulosNombre.Fk_articulo_agrupacion], " +
                    "T1.[V_ArticulosNombre.Desc_articulo_agrupacion], T1.[V_ArticulosNombre.Fk_do], T1.[V_ArticulosNombre.Desc_do], " +
                    "T1.[V_ArticulosNombre.Aux_codigo], T1.[V_ArticulosNombre.Fk_color], T1.[V_ArticulosNombre.Grado_alcoholico], " +
                    "T1.[V_ArticulosNombre.Fk_unidad_salida], T1.[V_ArticulosNombre.Codigo_secundario], T1.[V_ArticulosNombre.Tarifa1], " +
                    "T1.[V_ArticulosNombre.Tarifa2], T1.[V_ArticulosNombre.Tarifa3], T1.[V_ArticulosNombre.Tarifa4], " +
                    "T1.[V_ArticulosNombre.Tarifa5], T1.[V_ArticulosNombre.Tarifa6], T1.[V_ArticulosNombre.Tarifa7], " +
                    "T1.[V_ArticulosNombre.Tarifa8], T1.[V_ArticulosNombre.Tarifa9], T1.[V_ArticulosNombre.Tarifa10], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa1], T1.[V_ArticulosNombre.Fecha_act_tarifa2], T1.[V_ArticulosNombre.Fecha_act_tarifa3], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa4], T1.[V_ArticulosNombre.Fecha_act_tarifa5], T1.[V_ArticulosNombre.Fecha_act_tarifa6], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa7], T1.[V_ArticulosNombre.Fecha_act_tarifa8], T1.[V_ArticulosNombre.Fecha_act_tarifa9], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa10], T1.[V_ArticulosNombre.No_cantidad_en_estadisticas], T1.[V_ArticulosNombre.Opciones_fifo_prod], " +
                    "T1.[V_ArticulosNombre.Seleccion_lotes_prod], T1.[V_ArticulosNombre.Desc_color], T1.[V_ArticulosNombre.Usuario], " +
                    "T1.[V_ArticulosNombre.Fecha_modificacion], T1.[V_ArticulosNombre.Codigo_CN], T1.[V_ArticulosNombre.Epigrafe_IIEE], " +
                    "T1.[V_ArticulosNombre.Subepigrafe_clave_IIEE], T1.[V_ArticulosNombre.Dias_caducidad], T1.[V_ArticulosNombre.Dias_consumo_preferente], " +
                    "T1.[V_ArticulosNombre.Clasificacion_ECO], T1.[V_ArticulosNombre.Fk_marca], T1.[V_ArticulosNombre.Desc_marca], " +
                    "T1.[V_ArticulosNombre.Producto_supervisor], T1.[V_ArticulosNombre.Variedad_cava], T1.[V_ArticulosNombre.Art_sello_do], " +
                    "T1.[V_ArticulosNombre.Estoc_maximo], T1.[V_ArticulosNombre.Estoc_minimo], T1.[V_ArticulosNombre.No_sumar_cantidades_en_copages], " +
                    "T1.[V_ArticulosNombre.Pc_mermas_ops], T1.[V_ArticulosNombre.Cajas_por_palet], T1.[V_ArticulosNombre.No_imprimir_caducidad_docs], " +
                    "T1.[V_ArticulosNombre.No_mostrar_añada_en_docs], T1.[V_ArticulosNombre.No_incluir_pesos_listados], T1.[V_ArticulosNombre.Coste_minimo], " +
                    "T1.[V_ArticulosNombre.Coste_maximo], T1.[V_ArticulosNombre.Fk_categoria_libro_habitual], T1.[V_ArticulosNombre.Desc_categoria_libro_habitual], " +
                    "T1.[V_ArticulosNombre.Fk_libro_habitual], T1.[V_ArticulosNombre.Desc_libro_habitual], T1.[V_ArticulosNombre.Seleccion_lotes_tpv], " +
                    "T1.[V_ArticulosNombre.Opciones_fifo_tpv], T1.[V_ArticulosNombre.Pedidos_web], T1.[V_ArticulosNombre.Redondeo], " +
                    "T1.[V_ArticulosNombre.Notas_internas], T1.[V_ArticulosNombre.Notas], T1.[V_ArticulosNombre.Fk_art_agrup_autoconsumo], " +
                    "T1.[V_ArticulosNombre.Fk_grupo_iva_autoconsumo], T1.[V_ArticulosNombre.Codigo_grupo_habitual], T1.[V_ArticulosNombre.Desc_grupo_habitual], " +
                    "T1.[V_ArticulosNombre.Ult_precio_compra_alb], T1.[V_ArticulosNombre.Ult_precio_compra_alb_fecha], T1.[V_ArticulosNombre.No_incluir_en_cuadro_necesidades], " +
                    "T1.[V_ArticulosNombre.Fk_centro_habitual], T1.[V_ArticulosNombre.Decimales_pvp], T1.[V_ArticulosNombre.Descripcion_caja], " +
                    "T1.[V_ArticulosNombre.Coste_produccion], T1.[V_ArticulosNombre.Precio_suma_desglose], T1.[V_ArticulosNombre.Precio_kit_es_desglose_fijo], " +
                    "T1.[V_ArticulosNombre.Articulo_kit], T1.[V_ArticulosNombre.Desc_tipologia], T1.[V_ArticulosNombre.Tipo_control_pesos_generar], " +
                    "T1.[V_ArticulosNombre.Imprimir_lote_fac_simpl], T1.[V_ArticulosNombre.Fk_articulo_referencia_coste], T1.[V_ArticulosNombre.Silicie_clave_producto], " +
                    "T1.[V_ArticulosNombre.Silicie_epigrafe_producto], T1.[V_ArticulosNombre.Precio_autoconsumo_1], T1.[V_ArticulosNombre.Precio_autoconsumo_excedido_1], " +
                    "T1.[V_ArticulosNombre.Precio_autoconsumo_2], T1.[V_ArticulosNombre.Precio_autoconsumo_excedido_2], T1.[V_ArticulosNombre.Regularizacion_maxima], " +
                    "T1.[V_ArticulosNombre.Fk_unidad_c_neta_corregida], T1.[V_ArticulosNombre.Desc_unidad_c_neta_corregida], T1.[V_ArticulosNombre.Desc_centro_habitual], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa1], T1.[V_ArticulosNombre.Margen_compra_tarifa2], T1.[V_ArticulosNombre.Margen_compra_tarifa3], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa4], T1.[V_ArticulosNombre.Formato_fruta_seca], T1.[V_ArticulosNombre.Margen_compra_tarifa5], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa6], T1.[V_ArticulosNombre.Margen_compra_tarifa7], T1.[V_ArticulosNombre.Margen_compra_tarifa8], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa9], T1.[V_ArticulosNombre.Margen_compra_tarifa10], T1.[V_ArticulosNombre.Margen_absoluto1], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto2], T1.[V_ArticulosNombre.Margen_absoluto3], T1.[V_ArticulosNombre.Margen_absoluto4], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto5], T1.[V_ArticulosNombre.Margen_absoluto6], T1.[V_ArticulosNombre.Margen_absoluto7], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto8], T1.[V_ArticulosNombre.Margen_absoluto9], T1.[V_ArticulosNombre.Margen_absoluto10], " +
                    "T1.[V_ArticulosNombre.No_imprimir_cant_precios_componentes], T1.[V_ArticulosNombre.No_imprimir_componentes], T1.[V_ArticulosNombre.Tarifa11], " +
                    "T1.[V_ArticulosNombre.Tarifa12], T1.[V_ArticulosNombre.Tarifa13], T1.[V_ArticulosNombre.Tarifa14], " +
                    "T1.[V_ArticulosNombre.Tarifa15], T1.[V_ArticulosNombre.Tarifa16], T1.[V_ArticulosNombre.Tarifa17], " +
                    "T1.[V_ArticulosNombre.Tarifa18], T1.[V_ArticulosNombre.Tarifa19], T1.[V_ArticulosNombre.Tarifa20], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa11], T1.[V_ArticulosNombre.Fecha_act_tarifa12], T1.[V_ArticulosNombre.Fecha_act_tarifa13], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa14], T1.[V_ArticulosNombre.Fecha_act_tarifa15], T1.[V_ArticulosNombre.Fecha_act_tarifa16], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa17], T1.[V_ArticulosNombre.Fecha_act_tarifa18], T1.[V_ArticulosNombre.Fecha_act_tarifa19], " +
                    "T1.[V_ArticulosNombre.Fecha_act_tarifa20], T1.[V_ArticulosNombre.Margen_compra_tarifa11], T1.[V_ArticulosNombre.Margen_compra_tarifa12], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa13], T1.[V_ArticulosNombre.Margen_compra_tarifa14], T1.[V_ArticulosNombre.Margen_compra_tarifa15], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa16], T1.[V_ArticulosNombre.Margen_compra_tarifa17], T1.[V_ArticulosNombre.Margen_compra_tarifa18], " +
                    "T1.[V_ArticulosNombre.Margen_compra_tarifa19], T1.[V_ArticulosNombre.Margen_compra_tarifa20], T1.[V_ArticulosNombre.Margen_absoluto11], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto12], T1.[V_ArticulosNombre.Margen_absoluto13], T1.[V_ArticulosNombre.Margen_absoluto14], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto15], T1.[V_ArticulosNombre.Margen_absoluto16], T1.[V_ArticulosNombre.Margen_absoluto17], " +
                    "T1.[V_ArticulosNombre.Margen_absoluto18], T1.[V_ArticulosNombre.Margen_absoluto19], T1.[V_ArticulosNombre.Margen_absoluto20], " +
                    "T1.[V_ArticulosNombre.Fk_cc_existencias], T1.[V_ArticulosNombre.Tarifa1_anterior], T1.[V_ArticulosNombre.Tarifa2_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa3_anterior], T1.[V_ArticulosNombre.Tarifa4_anterior], T1.[V_ArticulosNombre.Tarifa5_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa6_anterior], T1.[V_ArticulosNombre.Tarifa7_anterior], T1.[V_ArticulosNombre.Tarifa8_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa9_anterior], T1.[V_ArticulosNombre.Tarifa10_anterior], T1.[V_ArticulosNombre.Tarifa11_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa12_anterior], T1.[V_ArticulosNombre.Tarifa13_anterior], T1.[V_ArticulosNombre.Tarifa14_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa15_anterior], T1.[V_ArticulosNombre.Tarifa16_anterior], T1.[V_ArticulosNombre.Tarifa17_anterior], " +
                    "T1.[V_ArticulosNombre.Tarifa18_anterior], T1.[V_ArticulosNombre.Tarifa19_anterior], T1.[V_ArticulosNombre.Tarifa20_anterior], " +
                    "T1.[V_ArticulosNombre.Entrada_web], T1.[V_ArticulosNombre.Fk_seccion_obligada], T1.[V_ArticulosNombre.Marcador_emcs_obligatorio], " +
                    "T1.[V_ArticulosNombre.GruposArticulo], T1.[V_ArticulosNombre.NombresGruposArticulos], T1.[V_ArticulosNombre.Dias_cobertura_estoc_max], " +
                    "T1.[V_ArticulosNombre.Desc_clasificacion_Eco], T1.[V_ArticulosNombre.disponible_est_repre], T1.[V_ArticulosNombre.Emcs_epigrafe], " +
                    "T1.[V_ArticulosNombre.Emcs_codigo_nc], T1.[V_ArticulosNombre.Emcs_desc_comercial], T1.[V_ArticulosNombre.Emcs_categoria_vino], " +
                    "T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_interno_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], " +
                    "T1.[V_ArticulosNombre.Emcs_codigo_fiscal_producto_exp], T1.[V_ArticulosNombre.Emcs_codigo_nc_exp], T1.[V_ArticulosNombre.Emcs_zona_vinicola], " +
                    "T1.[V_ArticulosNombre.Emcs_operacion_vino_1], T1.[V_ArticulosNombre.WebPuestasDisposicion], T1.[V_ArticulosNombre.Es_articulo_merma], " +
                    "T1.[V_ArticulosNombre.Reto_formulado], T1.[V_ArticulosNombre.Reto_fecha_cancelacion], T1.[V_ArticulosNombre.Reto_fecha_limite_venta], " +
                    "T1.[V_ArticulosNombre.Reto_denominacion_comun], T1.[V_ArticulosNombre.Reto_fecha_limite_almacenamiento], T1.[V_ArticulosNombre.Reto_nombre_oficial], " +
                    "T1.[V_ArticulosNombre.Reto_titular], T1.[V_ArticulosNombre.Cerrar_op_sin_lote], T1.[V_ArticulosNombre.No_anotar_en_libros], " +
                    "T1.[V_ArticulosNombre.Fk_serie_copage_desde_cosechas], T1.[V_ArticulosNombre.Asignar_precio_cosecha_segun_plant_precio], T1.[V_ArticulosNombre.Tipo_mosto], " +
                    "T1.[V_ArticulosNombre.Clasif_calidad], T1.[V_ArticulosNombre.Fk_serie_ped_venta], T1.[V_ArticulosNombre.Control_añada_variedad_compras], " +
                    "T1.[V_ArticulosNombre.Ruta_hc], T1.[V_ArticulosNombre.No_incluir_packing_list], T1.[V_ArticulosNombre.Recoger_peso_bascula], " +
                    "T1.[V_ArticulosNombre.Desc_tipo_prod_etiq_caja], T1.[V_ArticulosNombre.Ocultar_carga_componentes_intranet], T1.[V_ArticulosNombre.Tarifa1_compra], " +
                    "T1.[V_ArticulosNombre.Tarifa2_compra], T1.[V_ArticulosNombre.Tipo_pistacho], T1.[V_ArticulosNombre.Especie], " +
                    "T1.[V_ArticulosNombre.Impuestos], T1.[V_ArticulosNombre.Texto_alb_fac], T1.[V_ArticulosNombre.Estadistica_powerbi], " +
                    "T1.[V_ArticulosNombre.Ref_articulo_proveedor], T1.[V_ArticulosNombre.Desc_ref_articulo_proveedor], T1.[V_ArticulosNombre.Km0], " +
                    "T1.[V_ArticulosNombre.Desglose_salida_copage_con_entrada])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Codigo AS [V_ArticulosNombre.Codigo], \r\n" +
                    "            T.Descripcion AS [V_ArticulosNombre.Descripcion], \r\n" +
                    "            T.Descripcion_abreviada AS [V_ArticulosNombre.Descripcion_abreviada], \r\n" +
                    "            T.Tipo_seccion AS [V_ArticulosNombre.Tipo_seccion], \r\n" +
                    "            T.Desc_tipo_seccion AS [V_ArticulosNombre.Desc_tipo_seccion], \r\n" +
                    "            T.Estado_inventario AS [V_ArticulosNombre.Estado_inventario], \r\n" +
                    "            T.Estado AS [V_ArticulosNombre.Estado], \r\n" +
                    "            T.Estado_tpv AS [V_ArticulosNombre.Estado_tpv], \r\n" +
                    "            T.Safata AS [V_ArticulosNombre.Safata], \r\n" +
                    "            T.Fecha_alta AS [V_ArticulosNombre.Fecha_alta], \r\n" +
                    "            T.Fecha_baja AS [V_ArticulosNombre.Fecha_baja], \r\n" +
                    "            T.Peso_neto AS [V_ArticulosNombre.Peso_neto], \r\n" +
                    "            T.Peso_bruto AS [V_ArticulosNombre.Peso_bruto], \r\n" +
                    "            T.Fk_articulo_tipo AS [V_ArticulosNombre.Fk_articulo_tipo], \r\n" +
                    "            T.Desc_tipo_articulo AS [V_ArticulosNombre.Desc_tipo_articulo], \r\n" +
                    "            T.Fk_envase AS [V_ArticulosNombre.Fk_envase], \r\n" +
                    "            T.Desc_envase AS [V_ArticulosNombre.Desc_envase], \r\n" +
                    "            T.Capacidad AS [V_ArticulosNombre.Capacidad], \r\n" +
                    "            T.Seleccion_lotes AS [V_ArticulosNombre.Seleccion_lotes], \r\n" +
                    "            T.Opciones_fifo AS [V_ArticulosNombre.Opciones_fifo], \r\n" +
                    "            T.Tags AS [V_ArticulosNombre.Tags], \r\n" +
                    "            T.Cantidad_por_bulto AS [V_ArticulosNombre.Cantidad_por_bulto], \r\n" +
                    "            T.Altura AS [V_ArticulosNombre.Altura], \r\n" +
                    "            T.Longitud AS [V_ArticulosNombre.Longitud], \r\n" +
                    "            T.Anchura AS [V_ArticulosNombre.Anchura], \r\n" +
                    "            T.Diametro AS [V_ArticulosNombre.Diametro], \r\n" +
                    "            T.Grupo_iva_emitido AS [V_ArticulosNombre.Grupo_iva_emitido], \r\n" +
                    "            T.Grupo_iva_recibido AS [V_ArticulosNombre.Grupo_iva_recibido], \r\n" +
                    "            T.Peso_minimo AS [V_ArticulosNombre.Peso_minimo], \r\n" +
                    "            T.Tara_teorica AS [V_ArticulosNombre.Tara_teorica], \r\n" +
                    "            T.Peso_teorico AS [V_ArticulosNombre.Peso_teorico], \r\n" +
                    "            T.Fk_proveedor_habitual AS [V_ArticulosNombre.Fk_proveedor_habitual], \r\n" +
                    "            T.NomProveedorHabitual AS [V_ArticulosNombre.NomProveedorHabitual], \r\n" +
                    "            T.Fk_cliente_habitual AS [V_ArticulosNombre.Fk_cliente_habitual], \r\n" +
                    "            T.NomClienteHabitual AS [V_ArticulosNombre.NomClienteHabitual], \r\n" +
                    "            T.Provisionamiento_habitual AS [V_ArticulosNombre.Provisionamiento_habitual], \r\n" +
                    "            T.Fk_grupo_dto_ventas AS [V_ArticulosNombre.Fk_grupo_dto_ventas], \r\n" +
                    "            T.Fk_grupo_dto_compras AS [V_ArticulosNombre.Fk_grupo_dto_compras], \r\n" +
                    "            T.Desc_grupo_dto_ventas AS [V_ArticulosNombre.Desc_grupo_dto_ventas], \r\n" +
                    "            T.Desc_grupo_dto_compras AS [V_ArticulosNombre.Desc_grupo_dto_compras], \r\n" +
                    "            T.Fk_grupo_comisiones_ventas AS [V_ArticulosNombre.Fk_grupo_comisiones_ventas], \r\n" +
                    "            T.Fk_grupo_comisiones_compras AS [V_ArticulosNombre.Fk_grupo_comisiones_compras], \r\n" +
                    "            T.Unidades_optimas_produccion AS [V_ArticulosNombre.Unidades_optimas_produccion], \r\n" +
                    "            T.Dias_bloqueo_utilizacion AS [V_ArticulosNombre.Dias_bloqueo_utilizacion], \r\n" +
                    "            T.Fito_categoria AS [V_ArticulosNombre.Fito_categoria], \r\n" +
                    "            T.Desc_cat_fitosanitaria AS [V_ArticulosNombre.Desc_cat_fitosanitaria], \r\n" +
                    "            T.Fito_registro AS [V_ArticulosNombre.Fito_registro], \r\n" +
                    "            T.Fk_cuenta_compras AS [V_ArticulosNombre.Fk_cuenta_compras], \r\n" +
                    "            T.Fk_cuenta_ventas AS [V_ArticulosNombre.Fk_cuenta_ventas], \r\n" +
                    "            T.Seleccion_lotes_compras AS [V_ArticulosNombre.Seleccion_lotes_compras], \r\n" +
                    "            T.Lote_por_defecto_compras AS [V_ArticulosNombre.Lote_por_defecto_compras], \r\n" +
                    "            T.Fk_almacen_entradas AS [V_ArticulosNombre.Fk_almacen_entradas], \r\n" +
                    "            T.Fk_almacen_salidas AS [V_ArticulosNombre.Fk_almacen_salidas], \r\n" +
                    "            T.Tipo_recuperacion_precio AS [V_ArticulosNombre.Tipo_recuperacion_precio], \r\n" +
                    "            T.Tipo_recuperacion_precio_ventas AS [V_ArticulosNombre.Tipo_recuperacion_precio_ventas], \r\n" +
                    "            T.Articulo_deposito AS [V_ArticulosNombre.Articulo_deposito], \r\n" +
                    "            T.Sistema_Control_Lotes AS [V_ArticulosNombre.Sistema_Control_Lotes], \r\n" +
                    "            T.Fk_codigo_arancelario AS [V_ArticulosNombre.Fk_codigo_arancelario], \r\n" +
                    "            T.Tipologia AS [V_ArticulosNombre.Tipologia], \r\n" +
                    "            T.Articulo_cosecha AS [V_ArticulosNombre.Articulo_cosecha], \r\n" +
                    "            T.Articulo_libros AS [V_ArticulosNombre.Articulo_libros], \r\n" +
                    "            T.Perm_modif_desc_docs AS [V_ArticulosNombre.Perm_modif_desc_docs], \r\n" +
                    "            T.Desc_unidad AS [V_ArticulosNombre.Desc_unidad], \r\n" +
                    "            T.Desc_unidad_breve AS [V_ArticulosNombre.Desc_unidad_breve], \r\n" +
                    "            T.Clasificacion_coste AS [V_ArticulosNombre.Clasificacion_coste], \r\n" +
                    "            T.Cte_transformacion AS [V_ArticulosNombre.Cte_transformacion], \r\n" +
                    "            T.Tipo_articulo_libros AS [V_ArticulosNombre.Tipo_articulo_libros], \r\n" +
                    "            T.Tipo_formato AS [V_ArticulosNombre.Tipo_formato], \r\n" +
                    "            T.Fk_articulo_agrupacion AS [V_ArticulosNombre.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_agrupacion AS [V_ArticulosNombre.Desc_articulo_agrupacion], \r\n" +
                    "            T.Fk_do AS [V_ArticulosNombre.Fk_do], \r\n" +
                    "            T.Desc_do AS [V_ArticulosNombre.Desc_do], \r\n" +
                    "            T.Aux_codigo AS [V_ArticulosNombre.Aux_codigo], \r\n" +
                    "            T.Fk_color AS [V_ArticulosNombre.Fk_color], \r\n" +
                    "            T.Grado_alcoholico AS [V_ArticulosNombre.Grado_alcoholico], \r\n" +
                    "            T.Fk_unidad_salida AS [V_ArticulosNombre.Fk_unidad_salida], \r\n" +
                    "            T.Codigo_secundario AS [V_ArticulosNombre.Codigo_secundario], \r\n" +
                    "            T.Tarifa1 AS [V_ArticulosNombre.Tarifa1], \r\n" +
                    "            T.Tarifa2 AS [V_ArticulosNombre.Tarifa2], \r\n" +
                    "            T.Tarifa3 AS [V_ArticulosNombre.Tarifa3], \r\n" +
                    "            T.Tarifa4 AS [V_ArticulosNombre.Tarifa4], \r\n" +
                    "            T.Tarifa5 AS [V_ArticulosNombre.Tarifa5], \r\n" +
                    "            T.Tarifa6 AS [V_ArticulosNombre.Tarifa6], \r\n" +
                    "            T.Tarifa7 AS [V_ArticulosNombre.Tarifa7], \r\n" +
                    "            T.Tarifa8 AS [V_ArticulosNombre.Tarifa8], \r\n" +
                    "            T.Tarifa9 AS [V_ArticulosNombre.Tarifa9], \r\n" +
                    "            T.Tarifa10 AS [V_ArticulosNombre.Tarifa10], \r\n" +
                    "            T.Fecha_act_tarifa1 AS [V_ArticulosNombre.Fecha_act_tarifa1], \r\n" +
                    "            T.Fecha_act_tarifa2 AS [V_ArticulosNombre.Fecha_act_tarifa2], \r\n" +
                    "            T.Fecha_act_tarifa3 AS [V_ArticulosNombre.Fecha_act_tarifa3], \r\n" +
                    "            T.Fecha_act_tarifa4 AS [V_ArticulosNombre.Fecha_act_tarifa4], \r\n" +
                    "            T.Fecha_act_tarifa5 AS [V_ArticulosNombre.Fecha_act_tarifa5], \r\n" +
                    "            T.Fecha_act_tarifa6 AS [V_ArticulosNombre.Fecha_act_tarifa6], \r\n" +
                    "            T.Fecha_act_tarifa7 AS [V_ArticulosNombre.Fecha_act_tarifa7], \r\n" +
                    "            T.Fecha_act_tarifa8 AS [V_ArticulosNombre.Fecha_act_tarifa8], \r\n" +
                    "            T.Fecha_act_tarifa9 AS [V_ArticulosNombre.Fecha_act_tarifa9], \r\n" +
                    "            T.Fecha_act_tarifa10 AS [V_ArticulosNombre.Fecha_act_tarifa10], \r\n" +
                    "            T.No_cantidad_en_estadisticas AS [V_ArticulosNombre.No_cantidad_en_estadisticas], \r\n" +
                    "            T.Opciones_fifo_prod AS [V_ArticulosNombre.Opciones_fifo_prod], \r\n" +
                    "            T.Seleccion_lotes_prod AS [V_ArticulosNombre.Seleccion_lotes_prod], \r\n" +
                    "            T.Desc_color AS [V_ArticulosNombre.Desc_color], \r\n" +
                    "            T.Usuario AS [V_ArticulosNombre.Usuario], \r\n" +
                    "            T.Fecha_modificacion AS [V_ArticulosNombre.Fecha_modificacion], \r\n" +
                    "            T.Codigo_CN AS [V_ArticulosNombre.Codigo_CN], \r\n" +
                    "            T.Epigrafe_IIEE AS [V_ArticulosNombre.Epigrafe_IIEE], \r\n" +
                    "            T.Subepigrafe_clave_IIEE AS [V_ArticulosNombre.Subepigrafe_clave_IIEE], \r\n" +
                    "            T.Dias_caducidad AS [V_ArticulosNombre.Dias_caducidad], \r\n" +
                    "            T.Dias_consumo_preferente AS [V_ArticulosNombre.Dias_consumo_preferente], \r\n" +
                    "            T.Clasificacion_ECO AS [V_ArticulosNombre.Clasificacion_ECO], \r\n" +
                    "            T.Fk_marca AS [V_ArticulosNombre.Fk_marca], \r\n" +
                    "            T.Desc_marca AS [V_ArticulosNombre.Desc_marca], \r\n" +
                    "            T.Producto_supervisor AS [V_ArticulosNombre.Producto_supervisor], \r\n" +
                    "            T.Variedad_cava AS [V_ArticulosNombre.Variedad_cava], \r\n" +
                    "            T.Art_sello_do AS [V_ArticulosNombre.Art_sello_do], \r\n" +
                    "            T.Estoc_maximo AS [V_ArticulosNombre.Estoc_maximo], \r\n" +
                    "            T.Estoc_minimo AS [V_ArticulosNombre.Estoc_minimo], \r\n" +
                    "            T.No_sumar_cantidades_en_copages AS [V_ArticulosNombre.No_sumar_cantidades_en_copages], \r\n" +
                    "            T.Pc_mermas_ops AS [V_ArticulosNombre.Pc_mermas_ops], \r\n" +
                    "            T.Cajas_por_palet AS [V_ArticulosNombre.Cajas_por_palet], \r\n" +
                    "            T.No_imprimir_caducidad_docs AS [V_ArticulosNombre.No_imprimir_caducidad_docs], \r\n" +
                    "            T.[No_mostrar_añada_en_docs] AS [V_ArticulosNombre.No_mostrar_añada_en_docs], \r\n" +
                    "            T.No_incluir_pesos_listados AS [V_ArticulosNombre.No_incluir_pesos_listados], \r\n" +
                    "            T.Coste_minimo AS [V_ArticulosNombre.Coste_minimo], \r\n" +
                    "            T.Coste_maximo AS [V_ArticulosNombre.Coste_maximo], \r\n" +
                    "            T.Fk_categoria_libro_habitual AS [V_ArticulosNombre.Fk_categoria_libro_habitual], \r\n" +
                    "            T.Desc_categoria_libro_habitual AS [V_ArticulosNombre.Desc_categoria_libro_habitual], \r\n" +
                    "            T.Fk_libro_habitual AS [V_ArticulosNombre.Fk_libro_habitual], \r\n" +
                    "            T.Desc_libro_habitual AS [V_ArticulosNombre.Desc_libro_habitual], \r\n" +
                    "            T.Seleccion_lotes_tpv AS [V_ArticulosNombre.Seleccion_lotes_tpv], \r\n" +
                    "            T.Opciones_fifo_tpv AS [V_ArticulosNombre.Opciones_fifo_tpv], \r\n" +
                    "            T.Pedidos_web AS [V_ArticulosNombre.Pedidos_web], \r\n" +
                    "            T.Redondeo AS [V_ArticulosNombre.Redondeo], \r\n" +
                    "            T.Notas_internas AS [V_ArticulosNombre.Notas_internas], \r\n" +
                    "            T.Notas AS [V_ArticulosNombre.Notas], \r\n" +
                    "            T.Fk_art_agrup_autoconsumo AS [V_ArticulosNombre.Fk_art_agrup_autoconsumo], \r\n" +
                    "            T.Fk_grupo_iva_autoconsumo AS [V_ArticulosNombre.Fk_grupo_iva_autoconsumo], \r\n" +
                    "            T.Codigo_grupo_habitual AS [V_ArticulosNombre.Codigo_grupo_habitual], \r\n" +
                    "            T.Desc_grupo_habitual AS [V_ArticulosNombre.Desc_grupo_habitual], \r\n" +
                    "            T.Ult_precio_compra_alb AS [V_ArticulosNombre.Ult_precio_compra_alb], \r\n" +
                    "            T.Ult_precio_compra_alb_fecha AS [V_ArticulosNombre.Ult_precio_compra_alb_fecha], \r\n" +
                    "            T.No_incluir_en_cuadro_necesidades AS [V_ArticulosNombre.No_incluir_en_cuadro_necesidades], \r\n" +
                    "            T.Fk_centro_habitual AS [V_ArticulosNombre.Fk_centro_habitual], \r\n" +
                    "            T.Decimales_pvp AS [V_ArticulosNombre.Decimales_pvp], \r\n" +
                    "            T.Descripcion_caja AS [V_ArticulosNombre.Descripcion_caja], \r\n" +
                    "            T.Coste_produccion AS [V_ArticulosNombre.Coste_produccion], \r\n" +
                    "            T.Precio_suma_desglose AS [V_ArticulosNombre.Precio_suma_desglose], \r\n" +
                    "            T.Precio_kit_es_desglose_fijo AS [V_ArticulosNombre.Precio_kit_es_desglose_fijo], \r\n" +
                    "            T.Articulo_kit AS [V_ArticulosNombre.Articulo_kit], \r\n" +
                    "            T.Desc_tipologia AS [V_ArticulosNombre.Desc_tipologia], \r\n" +
                    "            T.Tipo_control_pesos_generar AS [V_ArticulosNombre.Tipo_control_pesos_generar], \r\n" +
                    "            T.Imprimir_lote_fac_simpl AS [V_ArticulosNombre.Imprimir_lote_fac_simpl], \r\n" +
                    "            T.Fk_articulo_referencia_coste AS [V_ArticulosNombre.Fk_articulo_referencia_coste], \r\n" +
                    "            T.Silicie_clave_producto AS [V_ArticulosNombre.Silicie_clave_producto], \r\n" +
                    "            T.Silicie_epigrafe_producto AS [V_ArticulosNombre.Silicie_epigrafe_producto], \r\n" +
                    "            T.Precio_autoconsumo_1 AS [V_ArticulosNombre.Precio_autoconsumo_1], \r\n" +
                    "            T.Precio_autoconsumo_excedido_1 AS [V_ArticulosNombre.Precio_autoconsumo_excedido_1], \r\n" +
                    "            T.Precio_autoconsumo_2 AS [V_ArticulosNombre.Precio_autoconsumo_2], \r\n" +
                    "            T.Precio_autoconsumo_excedido_2 AS [V_ArticulosNombre.Precio_autoconsumo_excedido_2], \r\n" +
                    "            T.Regularizacion_maxima AS [V_ArticulosNombre.Regularizacion_maxima], \r\n" +
                    "            T.Fk_unidad_c_neta_corregida AS [V_ArticulosNombre.Fk_unidad_c_neta_corregida], \r\n" +
                    "            T.Desc_unidad_c_neta_corregida AS [V_ArticulosNombre.Desc_unidad_c_neta_corregida], \r\n" +
                    "            T.Desc_centro_habitual AS [V_ArticulosNombre.Desc_centro_habitual], \r\n" +
                    "            T.Margen_compra_tarifa1 AS [V_ArticulosNombre.Margen_compra_tarifa1], \r\n" +
                    "            T.Margen_compra_tarifa2 AS [V_ArticulosNombre.Margen_compra_tarifa2], \r\n" +
                    "            T.Margen_compra_tarifa3 AS [V_ArticulosNombre.Margen_compra_tarifa3], \r\n" +
                    "            T.Margen_compra_tarifa4 AS [V_ArticulosNombre.Margen_compra_tarifa4], \r\n" +
                    "            T.Formato_fruta_seca AS [V_ArticulosNombre.Formato_fruta_seca], \r\n" +
                    "            T.Margen_compra_tarifa5 AS [V_ArticulosNombre.Margen_compra_tarifa5], \r\n" +
                    "            T.Margen_compra_tarifa6 AS [V_ArticulosNombre.Margen_compra_tarifa6], \r\n" +
                    "            T.Margen_compra_tarifa7 AS [V_ArticulosNombre.Margen_compra_tarifa7], \r\n" +
                    "            T.Margen_compra_tarifa8 AS [V_ArticulosNombre.Margen_compra_tarifa8], \r\n" +
                    "            T.Margen_compra_tarifa9 AS [V_ArticulosNombre.Margen_compra_tarifa9], \r\n" +
                    "            T.Margen_compra_tarifa10 AS [V_ArticulosNombre.Margen_compra_tarifa10], \r\n" +
                    "            T.Margen_absoluto1 AS [V_ArticulosNombre.Margen_absoluto1], \r\n" +
                    "            T.Margen_absoluto2 AS [V_ArticulosNombre.Margen_absoluto2], \r\n" +
                    "            T.Margen_absoluto3 AS [V_ArticulosNombre.Margen_absoluto3], \r\n" +
                    "            T.Margen_absoluto4 AS [V_ArticulosNombre.Margen_absoluto4], \r\n" +
                    "            T.Margen_absoluto5 AS [V_ArticulosNombre.Margen_absoluto5], \r\n" +
                    "            T.Margen_absoluto6 AS [V_ArticulosNombre.Margen_absoluto6], \r\n" +
                    "            T.Margen_absoluto7 AS [V_ArticulosNombre.Margen_absoluto7], \r\n" +
                    "            T.Margen_absoluto8 AS [V_ArticulosNombre.Margen_absoluto8], \r\n" +
                    "            T.Margen_absoluto9 AS [V_ArticulosNombre.Margen_absoluto9], \r\n" +
                    "            T.Margen_absoluto10 AS [V_ArticulosNombre.Margen_absoluto10], \r\n" +
                    "            T.No_imprimir_cant_precios_componentes AS [V_ArticulosNombre.No_imprimir_cant_precios_componentes], \r\n" +
                    "            T.No_imprimir_componentes AS [V_ArticulosNombre.No_imprimir_componentes], \r\n" +
                    "            T.Tarifa11 AS [V_ArticulosNombre.Tarifa11], \r\n" +
                    "            T.Tarifa12 AS [V_ArticulosNombre.Tarifa12], \r\n" +
                    "            T.Tarifa13 AS [V_ArticulosNombre.Tarifa13], \r\n" +
                    "            T.Tarifa14 AS [V_ArticulosNombre.Tarifa14], \r\n" +
                    "            T.Tarifa15 AS [V_ArticulosNombre.Tarifa15], \r\n" +
                    "            T.Tarifa16 AS [V_ArticulosNombre.Tarifa16], \r\n" +
                    "            T.Tarifa17 AS [V_ArticulosNombre.Tarifa17], \r\n" +
                    "            T.Tarifa18 AS [V_ArticulosNombre.Tarifa18], \r\n" +
                    "            T.Tarifa19 AS [V_ArticulosNombre.Tarifa19], \r\n" +
                    "            T.Tarifa20 AS [V_ArticulosNombre.Tarifa20], \r\n" +
                    "            T.Fecha_act_tarifa11 AS [V_ArticulosNombre.Fecha_act_tarifa11], \r\n" +
                    "            T.Fecha_act_tarifa12 AS [V_ArticulosNombre.Fecha_act_tarifa12], \r\n" +
                    "            T.Fecha_act_tarifa13 AS [V_ArticulosNombre.Fecha_act_tarifa13], \r\n" +
                    "            T.Fecha_act_tarifa14 AS [V_ArticulosNombre.Fecha_act_tarifa14], \r\n" +
                    "            T.Fecha_act_tarifa15 AS [V_ArticulosNombre.Fecha_act_tarifa15], \r\n" +
                    "            T.Fecha_act_tarifa16 AS [V_ArticulosNombre.Fecha_act_tarifa16], \r\n" +
                    "            T.Fecha_act_tarifa17 AS [V_ArticulosNombre.Fecha_act_tarifa17], \r\n" +
                    "            T.Fecha_act_tarifa18 AS [V_ArticulosNombre.Fecha_act_tarifa18], \r\n" +
                    "            T.Fecha_act_tarifa19 AS [V_ArticulosNombre.Fecha_act_tarifa19], \r\n" +
                    "            T.Fecha_act_tarifa20 AS [V_ArticulosNombre.Fecha_act_tarifa20], \r\n" +
                    "            T.Margen_compra_tarifa11 AS [V_ArticulosNombre.Margen_compra_tarifa11], \r\n" +
                    "            T.Margen_compra_tarifa12 AS [V_ArticulosNombre.Margen_compra_tarifa12], \r\n" +
                    "            T.Margen_compra_tarifa13 AS [V_ArticulosNombre.Margen_compra_tarifa13], \r\n" +
                    "            T.Margen_compra_tarifa14 AS [V_ArticulosNombre.Margen_compra_tarifa14], \r\n" +
                    "            T.Margen_compra_tarifa15 AS [V_ArticulosNombre.Margen_compra_tarifa15], \r\n" +
                    "            T.Margen_compra_tarifa16 AS [V_ArticulosNombre.Margen_compra_tarifa16], \r\n" +
                    "            T.Margen_compra_tarifa17 AS [V_ArticulosNombre.Margen_compra_tarifa17], \r\n" +
                    "            T.Margen_compra_tarifa18 AS [V_ArticulosNombre.Margen_compra_tarifa18], \r\n" +
                    "            T.Margen_compra_tarifa19 AS [V_ArticulosNombre.Margen_compra_tarifa19], \r\n" +
                    "            T.Margen_compra_tarifa20 AS [V_ArticulosNombre.Margen_compra_tarifa20], \r\n" +
                    "            T.Margen_absoluto11 AS [V_ArticulosNombre.Margen_absoluto11], \r\n" +
                    "            T.Margen_absoluto12 AS [V_ArticulosNombre.Margen_absoluto12], \r\n" +
                    "            T.Margen_absoluto13 AS [V_ArticulosNombre.Margen_absoluto13], \r\n" +
                    "            T.Margen_absoluto14 AS [V_ArticulosNombre.Margen_absoluto14], \r\n" +
                    "            T.Margen_absoluto15 AS [V_ArticulosNombre.Margen_absoluto15], \r\n" +
                    "            T.Margen_absoluto16 AS [V_ArticulosNombre.Margen_absoluto16], \r\n" +
                    "            T.Margen_absoluto17 AS [V_ArticulosNombre.Margen_absoluto17], \r\n" +
                    "            T.Margen_absoluto18 AS [V_ArticulosNombre.Margen_absoluto18], \r\n" +
                    "            T.Margen_absoluto19 AS [V_ArticulosNombre.Margen_absoluto19], \r\n" +
                    "            T.Margen_absoluto20 AS [V_ArticulosNombre.Margen_absoluto20], \r\n" +
                    "            T.Fk_cc_existencias AS [V_ArticulosNombre.Fk_cc_existencias], \r\n" +
                    "            T.Tarifa1_anterior AS [V_ArticulosNombre.Tarifa1_anterior], \r\n" +
                    "            T.Tarifa2_anterior AS [V_ArticulosNombre.Tarifa2_anterior], \r\n" +
                    "            T.Tarifa3_anterior AS [V_ArticulosNombre.Tarifa3_anterior], \r\n" +
                    "            T.Tarifa4_anterior AS [V_ArticulosNombre.Tarifa4_anterior], \r\n" +
                    "            T.Tarifa5_anterior AS [V_ArticulosNombre.Tarifa5_anterior], \r\n" +
                    "            T.Tarifa6_anterior AS [V_ArticulosNombre.Tarifa6_anterior], \r\n" +
                    "            T.Tarifa7_anterior AS [V_ArticulosNombre.Tarifa7_anterior], \r\n" +
                    "            T.Tarifa8_anterior AS [V_ArticulosNombre.Tarifa8_anterior], \r\n" +
                    "            T.Tarifa9_anterior AS [V_ArticulosNombre.Tarifa9_anterior], \r\n" +
                    "            T.Tarifa10_anterior AS [V_ArticulosNombre.Tarifa10_anterior], \r\n" +
                    "            T.Tarifa11_anterior AS [V_ArticulosNombre.Tarifa11_anterior], \r\n" +
                    "            T.Tarifa12_anterior AS [V_ArticulosNombre.Tarifa12_anterior], \r\n" +
                    "            T.Tarifa13_anterior AS [V_ArticulosNombre.Tarifa13_anterior], \r\n" +
                    "            T.Tarifa14_anterior AS [V_ArticulosNombre.Tarifa14_anterior], \r\n" +
                    "            T.Tarifa15_anterior AS [V_ArticulosNombre.Tarifa15_anterior], \r\n" +
                    "            T.Tarifa16_anterior AS [V_ArticulosNombre.Tarifa16_anterior], \r\n" +
                    "            T.Tarifa17_anterior AS [V_ArticulosNombre.Tarifa17_anterior], \r\n" +
                    "            T.Tarifa18_anterior AS [V_ArticulosNombre.Tarifa18_anterior], \r\n" +
                    "            T.Tarifa19_anterior AS [V_ArticulosNombre.Tarifa19_anterior], \r\n" +
                    "            T.Tarifa20_anterior AS [V_ArticulosNombre.Tarifa20_anterior], \r\n" +
                    "            T.Entrada_web AS [V_ArticulosNombre.Entrada_web], \r\n" +
                    "            T.Fk_seccion_obligada AS [V_ArticulosNombre.Fk_seccion_obligada], \r\n" +
                    "            T.Marcador_emcs_obligatorio AS [V_ArticulosNombre.Marcador_emcs_obligatorio], \r\n" +
                    "            T.GruposArticulo AS [V_ArticulosNombre.GruposArticulo], \r\n" +
                    "            T.NombresGruposArticulos AS [V_ArticulosNombre.NombresGruposArticulos], \r\n" +
                    "            T.Dias_cobertura_estoc_max AS [V_ArticulosNombre.Dias_cobertura_estoc_max], \r\n" +
                    "            T.Desc_clasificacion_Eco AS [V_ArticulosNombre.Desc_clasificacion_Eco], \r\n" +
                    "            T.disponible_est_repre AS [V_ArticulosNombre.disponible_est_repre], \r\n" +
                    "            T.Emcs_epigrafe AS [V_ArticulosNombre.Emcs_epigrafe], \r\n" +
                    "            T.Emcs_codigo_nc AS [V_ArticulosNombre.Emcs_codigo_nc], \r\n" +
                    "            T.Emcs_desc_comercial AS [V_ArticulosNombre.Emcs_desc_comercial], \r\n" +
                    "            T.Emcs_categoria_vino AS [V_ArticulosNombre.Emcs_categoria_vino], \r\n" +
                    "            T.Emcs_emp_externo_tipo_emb AS [V_ArticulosNombre.Emcs_emp_externo_tipo_emb], \r\n" +
                    "            T.Emcs_emp_interno_tipo_emb AS [V_ArticulosNombre.Emcs_emp_interno_tipo_emb], \r\n" +
                    "            T.Emcs_emp_externo_tipo_emb_exp AS [V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], \r\n" +
                    "            T.Emcs_codigo_fiscal_producto_exp AS [V_ArticulosNombre.Emcs_codigo_fiscal_producto_exp], \r\n" +
                    "            T.Emcs_codigo_nc_exp AS [V_ArticulosNombre.Emcs_codigo_nc_exp], \r\n" +
                    "            T.Emcs_zona_vinicola AS [V_ArticulosNombre.Emcs_zona_vinicola], \r\n" +
                    "            T.Emcs_operacion_vino_1 AS [V_ArticulosNombre.Emcs_operacion_vino_1], \r\n" +
                    "            T.WebPuestasDisposicion AS [V_ArticulosNombre.WebPuestasDisposicion], \r\n" +
                    "            T.Es_articulo_merma AS [V_ArticulosNombre.Es_articulo_merma], \r\n" +
                    "            T.Reto_formulado AS [V_ArticulosNombre.Reto_formulado], \r\n" +
                    "            T.Reto_fecha_cancelacion AS [V_ArticulosNombre.Reto_fecha_cancelacion], \r\n" +
                    "            T.Reto_fecha_limite_venta AS [V_ArticulosNombre.Reto_fecha_limite_venta], \r\n" +
                    "            T.Reto_denominacion_comun AS [V_ArticulosNombre.Reto_denominacion_comun], \r\n" +
                    "            T.Reto_fecha_limite_almacenamiento AS [V_ArticulosNombre.Reto_fecha_limite_almacenamiento], \r\n" +
                    "            T.Reto_nombre_oficial AS [V_ArticulosNombre.Reto_nombre_oficial], \r\n" +
                    "            T.Reto_titular AS [V_ArticulosNombre.Reto_titular], \r\n" +
                    "            T.Cerrar_op_sin_lote AS [V_ArticulosNombre.Cerrar_op_sin_lote], \r\n" +
                    "            T.No_anotar_en_libros AS [V_ArticulosNombre.No_anotar_en_libros], \r\n" +
                    "            T.Fk_serie_copage_desde_cosechas AS [V_ArticulosNombre.Fk_serie_copage_desde_cosechas], \r\n" +
                    "            T.Asignar_precio_cosecha_segun_plant_precio AS [V_ArticulosNombre.Asignar_precio_cosecha_segun_plant_precio], \r\n" +
                    "            T.Tipo_mosto AS [V_ArticulosNombre.Tipo_mosto], \r\n" +
                    "            T.Clasif_calidad AS [V_ArticulosNombre.Clasif_calidad], \r\n" +
                    "            T.Fk_serie_ped_venta AS [V_ArticulosNombre.Fk_serie_ped_venta], \r\n" +
                    "            T.[Control_añada_variedad_compras] AS [V_ArticulosNombre.Control_añada_variedad_compras], \r\n" +
                    "            T.Ruta_hc AS [V_ArticulosNombre.Ruta_hc], \r\n" +
                    "            T.No_incluir_packing_list AS [V_ArticulosNombre.No_incluir_packing_list], \r\n" +
                    "            T.Recoger_peso_bascula AS [V_ArticulosNombre.Recoger_peso_bascula], \r\n" +
                    "            T.Desc_tipo_prod_etiq_caja AS [V_ArticulosNombre.Desc_tipo_prod_etiq_caja], \r\n" +
                    "            T.Ocultar_carga_componentes_intranet AS [V_ArticulosNombre.Ocultar_carga_componentes_intranet], \r\n" +
                    "            T.Tarifa1_compra AS [V_ArticulosNombre.Tarifa1_compra], \r\n" +
                    "            T.Tarifa2_compra AS [V_ArticulosNombre.Tarifa2_compra], \r\n" +
                    "            T.Tipo_pistacho AS [V_ArticulosNombre.Tipo_pistacho], \r\n" +
                    "            T.Especie AS [V_ArticulosNombre.Especie], \r\n" +
                    "            T.Impuestos AS [V_ArticulosNombre.Impuestos], \r\n" +
                    "            T.Texto_alb_fac AS [V_ArticulosNombre.Texto_alb_fac], \r\n" +
                    "            T.Estadistica_powerbi AS [V_ArticulosNombre.Estadistica_powerbi], \r\n" +
                    "            T.Ref_articulo_proveedor AS [V_ArticulosNombre.Ref_articulo_proveedor], \r\n" +
                    "            T.Desc_ref_articulo_proveedor AS [V_ArticulosNombre.Desc_ref_articulo_proveedor], \r\n" +
                    "            T.Km0 AS [V_ArticulosNombre.Km0], \r\n" +
                    "            T.Desglose_salida_copage_con_entrada AS [V_ArticulosNombre.Desglose_salida_copage_con_entrada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_ArticulosNombre AS T\r\n" +
                    "    ) AS T1");
            // The key combines a container name and the set name V_ArticulosNombre, while the
            // query text reads from SolrelorModelStoreContainer.V_ArticulosNombre and constructs
            // SolrelorModel.V_ArticulosNombre. Renaming any of these names in the model means
            // updating the matching string here, because nothing in this method checks them
            // against each other. ToString creates a new string from the builder on each call.
            // Each call therefore rebuilds the full query text rather than reusing an earlier
            // result.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosNombre", builder.ToString());
        }
    }
}

#pragma warning restore 1591
