#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {   
        /// <summary>
        /// Takes no input and reads no fields, so every call rebuilds the same string from the
        /// literals below. The returned key and the query must describe the same mapping: the key
        /// names the entity set, the FROM clause names the store table, and the constructor names
        /// the entity type, so changing one without the others pairs a view with the wrong extent
        /// or type. If a property is added to or removed from Articulo, both the constructor
        /// argument list and the inner projection must change with it, or the query no longer lines
        /// up with the entity type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView802()
        {
            // 31069 is only the starting buffer size. If the text ever grows past it,
            // StringBuilder enlarges its buffer on its own. The number therefore affects how much
            // the buffer is copied while appending, never whether the text is complete, and a
            // wrong value can't truncate the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(31069);
            // The outer SELECT VALUE builds each entity with a type constructor whose arguments
            // are matched to Articulo's properties by position, not by name. For example, T.Codigo
            // is renamed Articulo_Codigo and becomes the first argument, while T.Tipo_seccion
            // becomes [Articulo.Tipo_seccion], the third. Reordering either list moves values into
            // the wrong properties. Aliases that contain a dot need brackets, because a bare dot
            // would be read as member access, while underscore aliases need none. Adjacent string
            // literals joined with + are merged by the compiler into one constant, so this long
            // expression is a single string at run time.
            builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [AgrocoopModel.Articulo](T" +
                    "1.Articulo_Codigo, T1.Articulo_Descripcion, T1.[Articulo.Tipo_seccion], T1.[Arti" +
                    "culo.Grupo_iva_recibido], T1.[Articulo.Grupo_iva_emitido], T1.[Articulo.Articulo" +
                    "_kit], T1.[Articulo.Precio_suma_desglose], T1.Articulo_Tarifa1, T1.Articulo_Tari" +
                    "fa2, T1.Articulo_Tarifa3, T1.Articulo_Tarifa4, T1.Articulo_Tarifa5, T1.Articulo_" +
                    "Tarifa6, T1.Articulo_Tarifa7, T1.Articulo_Tarifa8, T1.Articulo_Tarifa9, T1.Artic" +
                    "ulo_Tarifa10, T1.[Articulo.Seleccion_lotes], T1.[Articulo.Opciones_fifo], T1.[Ar" +
                    "ticulo.Descripcion_abreviada], T1.[Articulo.Fk_cuenta_compras], T1.[Articulo.Fk_" +
                    "cuenta_ventas], T1.[Articulo.Fk_almacen_entradas], T1.[Articulo.Fk_almacen_salid" +
                    "as], T1.[Articulo.Fk_unidad_entrada], T1.[Articulo.Fk_unidad_salida], T1.[Articu" +
                    "lo.Factor_conversion_entrada], T1.[Articulo.Factor_conversion_salida], T1.[Artic" +
                    "ulo.Estado_inventario], T1.[Articulo.Fito_categoria], T1.[Articulo.Fito_registro" +
                    "], T1.Articulo_Estado, T1.[Articulo.Estado_tpv], T1.[Articulo.Fecha_alta], T1.[A" +
                    "rticulo.Fecha_baja], T1.[Articulo.Fecha_act_tarifa1], T1.[Articulo.Fecha_act_tar" +
                    "ifa2], T1.[Articulo.Fecha_act_tarifa3], T1.[Articulo.Fecha_act_tarifa4], T1.[Art" +
                    "iculo.Fecha_act_tarifa5], T1.[Articulo.Fecha_act_tarifa6], T1.[Articulo.Fecha_ac" +
                    "t_tarifa7], T1.[Articulo.Fecha_act_tarifa8], T1.[Articulo.Fecha_act_tarifa9], T1" +
                    ".[Articulo.Fecha_act_tarifa10], T1.Articulo_Tags, T1.[Articulo.Aux_codigo], T1.[" +
                    "Articulo.Cantidad_por_bulto], T1.[Articulo.Peso_teorico], T1.[Articulo.Porcent_t" +
                    "olerancia_min_inferior], T1.[Articulo.Tara_teorica], T1.[Articulo.Peso_minimo], " +
                    "T1.[Articulo.Fk_articulo_tipo], T1.Articulo_Altura, T1.Articulo_Longitud, T1.Art" +
                    "iculo_Anchura, T1.Articulo_Diametro, T1.[Articulo.Peso_neto], T1.[Articulo.Peso_" +
                    "bruto], T1.[Articulo.Fk_envase], T1.Articulo_Capacidad, T1.[Articulo.Art_sello_d" +
                    "o], T1.[Articulo.Fk_do], T1.[Articulo.Seleccion_lotes_prod], T1.[Articulo.Opcion" +
                    "es_fifo_prod], T1.Articulo_Tipologia, T1.[Articulo.Coste_produccion], T1.[Articu" +
                    "lo.Fk_grupo_calibre], T1.[Articulo.Articulo_cosecha], T1.[Articulo.Cte_transform" +
                    "acion], T1.[Articulo.Seleccion_lotes_tpv], T1.[Articulo.Opciones_fifo_tpv], T1.[" +
                    "Articulo.Estoc_minimo], T1.[Articulo.Estoc_maximo], T1.[Articulo.Fk_proveedor_ha" +
                    "bitual], T1.[Articulo.Provisionamiento_habitual], T1.[Articulo.Fk_centro_habitua" +
                    "l], T1.[Articulo.Fk_grupo_dto_ventas], T1.[Articulo.Fk_grupo_dto_compras], T1.Ar" +
                    "ticulo_Sansa, T1.Articulo_Notas, T1.[Articulo.Notas_internas], T1.Articulo_Redon" +
                    "deo, T1.[Articulo.Tarifa1_compra], T1.[Articulo.Tarifa2_compra], T1.[Articulo.Fk" +
                    "_articulo_agrupacion], T1.[Articulo.Tipo_articulo_libros], T1.[Articulo.Perm_mod" +
                    "if_desc_docs], T1.[Articulo.Articulo_libros], T1.[Articulo.Codigo_secundario], T" +
                    "1.[Articulo.Seleccion_lotes_compras], T1.[Articulo.Lote_por_defecto_compras], T1" +
                    ".[Articulo.Tipo_recuperacion_precio], T1.[Articulo.Fk_cc_existencias], T1.[Artic" +
                    "ulo.Fk_cc_var_existencias], T1.[Articulo.Fk_cc_activo], T1.[Articulo.Fk_cc_amort" +
                    "_acumulada], T1.[Articulo.Fk_cc_deterioro], T1.[Articulo.Fk_denom_origen_varieda" +
                    "d], T1.[Articulo.Articulo_deposito], T1.[Articulo.Grado_alcoholico], T1.[Articul" +
                    "o.Fk_color], T1.[Articulo.Dias_cobertura_estoc_max], T1.[Articulo.Sistema_Contro" +
                    "l_Lotes], T1.[Articulo.Tipo_estoc], T1.[Articulo.Fk_unidad_dosis], T1.Articulo_D" +
                    "osis, T1.[Articulo.Fk_codigo_arancelario], T1.[Articulo.Clasificacion_coste], T1" +
                    ".[Articulo.Entrada_web], T1.[Articulo.Color_referencia], T1.[Articulo.Tipo_forma" +
                    "to], T1.[Articulo.No_cantidad_en_estadisticas], T1.[Articulo.Numero_decimales], " +
                    "T1.[Articulo.Fecha_ultimo_precio], T1.[Articulo.Ultimo_precio], T1.Articulo_Usua" +
                    "rio, T1.[Articulo.Fecha_modificacion], T1.[Articulo.Cajas_por_palet], T1.[Articu" +
                    "lo.Tipo_recuperacion_precio_ventas], T1.[Articulo.Codigo_CN], T1.[Articulo.Epigr" +
                    "afe_IIEE], T1.[Articulo.Subepigrafe_clave_IIEE], T1.[Articulo.Dias_caducidad], T" +
                    "1.[Articulo.Dias_consumo_preferente], T1.[Articulo.No_reservar_lotes_ped], T1.[A" +
                    "rticulo.Clasificacion_ECO], T1.[Articulo.Control_pesos], T1.[Articulo.Fk_marca]," +
                    " T1.[Articulo.Control_añada_entrada_obligatoria], T1.[Articulo.Desviacion_estand" +
                    "ard_control_pesos], T1.[Articulo.Peso_bruto_minimo], T1.[Articulo.Peso_bruto_max" +
                    "imo], T1.[Articulo.Producto_supervisor], T1.[Articulo.Variedad_cava], T1.[Articu" +
                    "lo.Fk_libro_entrada_compras], T1.[Articulo.Fk_libro_salida_en_ventas], T1.[Artic" +
                    "ulo.No_sumar_cantidades_en_copages], T1.[Articulo.Pc_mermas_ops], T1.[Articulo.N" +
                    "o_imprimir_caducidad_docs], T1.[Articulo.Pedidos_web], T1.[Articulo.No_incluir_p" +
                    "esos_listados], T1.[Articulo.Coste_minimo], T1.[Articulo.Coste_maximo], T1.[Arti" +
                    "culo.Articulo_tiene_composicion], T1.[Articulo.Fk_libro_habitual], T1.[Articulo." +
                    "Fk_categoria_libro_habitual], T1.Articulo_Bloqueo, T1.[Articulo.Fk_art_agrup_aut" +
                    "oconsumo], T1.[Articulo.Fk_grupo_iva_autoconsumo], T1.[Articulo.Tipo_recuperacio" +
                    "n_precio_inv], T1.[Articulo.No_incluir_en_cuadro_necesidades], T1.[Articulo.Fk_u" +
                    "nidad_c_neta_corregida], T1.[Articulo.Precio_autoconsumo_1], T1.[Articulo.Precio" +
                    "_autoconsumo_excedido_1], T1.[Articulo.Precio_autoconsumo_2], T1.[Articulo.Preci" +
                    "o_autoconsumo_excedido_2], T1.[Articulo.Precio_kit_es_desglose_fijo], T1.[Articu" +
                    "lo.Descripcion_caja], T1.[Articulo.Regularizacion_maxima], T1.[Articulo.Decimale" +
                    "s_pvp], T1.[Articulo.Tipo_control_pesos_generar], T1.[Articulo.Imprimir_lote_fac" +
                    "_simpl], T1.Articulo_Safata, T1.[Articulo.Safata_no_control_e], T1.[Articulo.Fk_" +
                    "articulo_referencia_coste], T1.[Articulo.Silicie_clave_producto], T1.[Articulo.S" +
                    "ilicie_epigrafe_producto], T1.[Articulo.Margen_compra_tarifa1], T1.[Articulo.Mar" +
                    "gen_compra_tarifa2], T1.[Articulo.Margen_compra_tarifa3], T1.[Articulo.Margen_co" +
                    "mpra_tarifa4], T1.[Articulo.Margen_compra_tarifa5], T1.[Articulo.Margen_compra_t" +
                    "arifa6], T1.[Articulo.Margen_compra_tarifa7], T1.[Articulo.Margen_compra_tarifa8" +
                    "], T1.[Articulo.Margen_compra_tarifa9], T1.[Articulo.Margen_compra_tarifa10], T1" +
                    ".[Articulo.Margen_absoluto1], T1.[Articulo.Margen_absoluto2], T1.[Articulo.Marge" +
                    "n_absoluto3], T1.[Articulo.Margen_absoluto4], T1.[Articulo.Margen_absoluto5], T1" +
                    ".[Articulo.Margen_absoluto6], T1.[Articulo.Margen_absoluto7], T1.[Articulo.Marge" +
                    "n_absoluto8], T1.[Articulo.Margen_absoluto9], T1.[Articulo.Margen_absoluto10], T" +
                    "1.Articulo_Tarifa11, T1.Articulo_Tarifa12, T1.Articulo_Tarifa13, T1.Articulo_Tar" +
                    "ifa14, T1.Articulo_Tarifa15, T1.Articulo_Tarifa16, T1.Articulo_Tarifa17, T1.Arti" +
                    "culo_Tarifa18, T1.Articulo_Tarifa19, T1.Articulo_Tarifa20, T1.[Articulo.Fecha_ac" +
                    "t_tarifa11], T1.[Articulo.Fecha_act_tarifa12], T1.[Articulo.Fecha_act_tarifa13]," +
                    " T1.[Articulo.Fecha_act_tarifa14], T1.[Articulo.Fecha_act_tarifa15], T1.[Articul" +
                    "o.Fecha_act_tarifa16], T1.[Articulo.Fecha_act_tarifa17], T1.[Articulo.Fecha_act_" +
                    "tarifa18], T1.[Articulo.Fecha_act_tarifa19], T1.[Articulo.Fecha_act_tarifa20], T" +
                    "1.[Articulo.Margen_compra_tarifa11], T1.[Articulo.Margen_compra_tarifa12], T1.[A" +
                    "rticulo.Margen_compra_tarifa13], T1.[Articulo.Margen_compra_tarifa14], T1.[Artic" +
                    "ulo.Margen_compra_tarifa15], T1.[Articulo.Margen_compra_tarifa16], T1.[Articulo." +
                    "Margen_compra_tarifa17], T1.[Articulo.Margen_compra_tarifa18], T1.[Articulo.Marg" +
                    "en_compra_tarifa19], T1.[Articulo.Margen_compra_tarifa20], T1.[Articulo.Margen_a" +
                    "bsoluto11], T1.[Articulo.Margen_absoluto12], T1.[Articulo.Margen_absoluto13], T1" +
                    ".[Articulo.Margen_absoluto14], T1.[Articulo.Margen_absoluto15], T1.[Articulo.Mar" +
                    "gen_absoluto16], T1.[Articulo.Margen_absoluto17], T1.[Articulo.Margen_absoluto18" +
                    "], T1.[Articulo.Margen_absoluto19], T1.[Articulo.Margen_absoluto20], T1.[Articul" +
                    "o.disponible_est_repre], T1.[Articulo.Pedidos_tienda_online], T1.[Articulo.Codig" +
                    "o_muestra_bascula], T1.[Articulo.Formato_fruta_seca], T1.[Articulo.Fk_art_agrup_" +
                    "calc_primas], T1.[Articulo.no_calcular_rend_copage], T1.[Articulo.Fk_grupo_comis" +
                    "iones_ventas], T1.[Articulo.Fk_grupo_comisiones_compras], T1.[Articulo.Unidades_" +
                    "optimas_produccion], T1.[Articulo.Asignar_precio_cosecha_segun_plant_precio], T1" +
                    ".[Articulo.No_incluir_alb_fac_compra_OE], T1.[Articulo.Emcs_epigrafe], T1.[Artic" +
                    "ulo.Emcs_codigo_nc], T1.[Articulo.Emcs_desc_comercial], T1.[Articulo.Emcs_catego" +
                    "ria_vino], T1.[Articulo.Emcs_emp_externo_tipo_emb], T1.[Articulo.Emcs_emp_intern" +
                    "o_tipo_emb], T1.[Articulo.Emcs_emp_externo_tipo_emb_exp], T1.[Articulo.Emcs_codi" +
                    "go_fiscal_producto_exp], T1.[Articulo.Emcs_codigo_nc_exp], T1.[Articulo.Emcs_zon" +
                    "a_vinicola], T1.[Articulo.Emcs_operacion_vino_1], T1.[Articulo.No_enviar_rvc], T" +
                    "1.[Articulo.Fk_seccion_obligada], T1.[Articulo.No_imprimir_cant_precios_componen" +
                    "tes], T1.[Articulo.No_imprimir_componentes], T1.[Articulo.Tipo_palet_edi], T1.Ar" +
                    "ticulo_WebPuestasDisposicion, T1.[Articulo.No_incluir_en_calculo_horas_crm], T1." +
                    "[Articulo.Es_articulo_merma], T1.[Articulo.Reto_formulado], T1.[Articulo.Reto_fe" +
                    "cha_cancelacion], T1.[Articulo.Reto_fecha_limite_venta], T1.[Articulo.Reto_fecha" +
                    "_limite_almacenamiento], T1.[Articulo.Reto_nombre_oficial], T1.[Articulo.Reto_ti" +
                    "tular], T1.[Articulo.Cerrar_op_sin_lote], T1.[Articulo.Habilitado_cuaderno_carga" +
                    "], T1.[Articulo.Marcador_emcs_obligatorio], T1.[Articulo.No_anotar_en_libros], T" +
                    "1.[Articulo.Fk_cliente_habitual], T1.[Articulo.No_mostrar_añada_en_docs], T1.[Ar" +
                    "ticulo.Dias_bloqueo_utilizacion], T1.[Articulo.Fk_serie_copage_desde_cosechas], " +
                    "T1.[Articulo.Tipo_mosto], T1.[Articulo.Clasif_calidad], T1.[Articulo.No_act_tari" +
                    "fas_fenrinex], T1.[Articulo.Tarifa1_anterior], T1.[Articulo.Tarifa2_anterior], " +
                    "T1.[Articulo.Tarifa3_anterior], T1.[Articulo.Tarifa4_anterior], T1.[Articulo.Tar" +
                    "ifa5_anterior], T1.[Articulo.Tarifa6_anterior], T1.[Articulo.Tarifa7_anterior], " +
                    "T1.[Articulo.Tarifa8_anterior], T1.[Articulo.Tarifa9_anterior], T1.[Articulo.Tar" +
                    "ifa10_anterior], T1.[Articulo.Tarifa11_anterior], T1.[Articulo.Tarifa12_anterior" +
                    "], T1.[Articulo.Tarifa13_anterior], T1.[Articulo.Tarifa14_anterior], T1.[Articul" +
                    "o.Tarifa15_anterior], T1.[Articulo.Tarifa16_anterior], T1.[Articulo.Tarifa17_ant" +
                    "erior], T1.[Articulo.Tarifa18_anterior], T1.[Articulo.Tarifa19_anterior], T1.[Ar" +
                    "ticulo.Tarifa20_anterior], T1.[Articulo.Tarifa1_compra_anterior], T1.[Articulo.T" +
                    "arifa2_compra_anterior], T1.[Articulo.Reto_denominacion_comun], T1.[Articulo.Fk_" +
                    "serie_ped_venta], T1.[Articulo.Porcent_desviacion_prod], T1.[Articulo.Control_añ" +
                    "ada_variedad_compras], T1.[Articulo.Ruta_hc], T1.[Articulo.No_incluir_packing_li" +
                    "st], T1.[Articulo.Nombre_etiqueta_caja], T1.[Articulo.Nombre_etiqueta_palet])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Codigo AS Articulo_Codigo, \r\n         " +
                    "   T.Descripcion AS Articulo_Descripcion, \r\n            T.Tipo_seccion AS [Artic" +
                    "ulo.Tipo_seccion], \r\n            T.Grupo_iva_recibido AS [Articulo.Grupo_iva_rec" +
                    "ibido], \r\n            T.Grupo_iva_emitido AS [Articulo.Grupo_iva_emitido], \r\n   " +
                    "         T.Articulo_kit AS [Articulo.Articulo_kit], \r\n            T.Precio_suma_" +
                    "desglose AS [Articulo.Precio_suma_desglose], \r\n            T.Tarifa1 AS Articulo" +
                    "_Tarifa1, \r\n            T.Tarifa2 AS Articulo_Tarifa2, \r\n            T.Tarifa3 A" +
                    "S Articulo_Tarifa3, \r\n            T.Tarifa4 AS Articulo_Tarifa4, \r\n            T" +
                    ".Tarifa5 AS Articulo_Tarifa5, \r\n            T.Tarifa6 AS Articulo_Tarifa6, \r\n   " +
                    "         T.Tarifa7 AS Articulo_Tarifa7, \r\n            T.Tarifa8 AS Articulo_Tari" +
                    "fa8, \r\n            T.Tarifa9 AS Articulo_Tarifa9, \r\n            T.Tarifa10 AS Ar" +
                    "ticulo_Tarifa10, \r\n            T.Seleccion_lotes AS [Articulo.Seleccion_lotes], " +
                    "\r\n            T.Opciones_fifo AS [Articulo.Opciones_fifo], \r\n            T.Descr" +
                    "ipcion_abreviada AS [Articulo.Descripcion_abreviada], \r\n            T.Fk_cuenta_" +
                    "compras AS [Articulo.Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Ar" +
                    "ticulo.Fk_cuenta_ventas], \r\n            T.Fk_almacen_entradas AS [Articulo.Fk_al" +
                    "macen_entradas], \r\n            T.Fk_almacen_salidas AS [Articulo.Fk_almacen_sali" +
                    "das], \r\n            T.Fk_unidad_entrada AS [Articulo.Fk_unidad_entrada], \r\n     " +
                    "       T.Fk_unidad_salida AS [Articulo.Fk_unidad_salida], \r\n            T.Factor" +
                    "_conversion_entrada AS [Articulo.Factor_conversion_entrada], \r\n            T.Fac" +
                    "tor_conversion_salida AS [Articulo.Factor_conversion_salida], \r\n            T.Es" +
                    "tado_inventario AS [Articulo.Estado_inventario], \r\n            T.Fito_categoria " +
                    "AS [Articulo.Fito_categoria], \r\n            T.Fito_registro AS [Articulo.Fito_re" +
                    "gistro], \r\n            T.Estado AS Articulo_Estado, \r\n            T.Estado_tpv A" +
                    "S [Articulo.Estado_tpv], \r\n            T.Fecha_alta AS [Articulo.Fecha_alta], \r\n" +
                    "            T.Fecha_baja AS [Articulo.Fecha_baja], \r\n            T.Fecha_act_tar" +
                    "ifa1 AS [Articulo.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa2 AS [Arti" +
                    "culo.Fecha_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [Articulo.Fecha_ac" +
                    "t_tarifa3], \r\n            T.Fecha_act_tarifa4 AS [Articulo.Fecha_act_tarifa4], \r" +
                    "\n            T.Fecha_act_tarifa5 AS [Articulo.Fecha_act_tarifa5], \r\n            " +
                    "T.Fecha_act_tarifa6 AS [Articulo.Fecha_act_tarifa6], \r\n            T.Fecha_act_t" +
                    "arifa7 AS [Articulo.Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [Ar" +
                    "ticulo.Fecha_act_tarifa8], \r\n            T.Fecha_act_tarifa9 AS [Articulo.Fecha_" +
                    "act_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [Articulo.Fecha_act_tarifa10" +
                    "], \r\n            T.Tags AS Articulo_Tags, \r\n            T.Aux_codigo AS [Articul" +
                    "o.Aux_codigo], \r\n            T.Cantidad_por_bulto AS [Articulo.Cantidad_por_bult" +
                    "o], \r\n            T.Peso_teorico AS [Articulo.Peso_teorico], \r\n            T.Por" +
                    "cent_tolerancia_min_inferior AS [Articulo.Porcent_tolerancia_min_inferior], \r\n  " +
                    "          T.Tara_teorica AS [Articulo.Tara_teorica], \r\n            T.Peso_minimo" +
                    " AS [Articulo.Peso_minimo], \r\n            T.Fk_articulo_tipo AS [Articulo.Fk_art" +
                    "iculo_tipo], \r\n            T.Altura AS Articulo_Altura, \r\n            T.Longitud" +
                    " AS Articulo_Longitud, \r\n            T.Anchura AS Articulo_Anchura, \r\n          " +
                    "  T.Diametro AS Articulo_Diametro, \r\n            T.Peso_neto AS [Articulo.Peso_n" +
                    "eto], \r\n            T.Peso_bruto AS [Articulo.Peso_bruto], \r\n            T.Fk_en" +
                    "vase AS [Articulo.Fk_envase], \r\n            T.Capacidad AS Articulo_Capacidad, \r" +
                    "\n            T.Art_sello_do AS [Articulo.Art_sello_do], \r\n            T.Fk_do AS" +
                    " [Articulo.Fk_do], \r\n            T.Seleccion_lotes_prod AS [Articulo.Seleccion_l" +
                    "otes_prod], \r\n            T.Opciones_fifo_prod AS [Articulo.Opciones_fifo_prod]," +
                    " \r\n            T.Tipologia AS Articulo_Tipologia, \r\n            T.Coste_producci" +
                    "on AS [Articulo.Coste_produccion], \r\n            T.Fk_grupo_calibre AS [Articulo" +
                    ".Fk_grupo_calibre], \r\n            T.Articulo_cosecha AS [Articulo.Articulo_cosec" +
                    "ha], \r\n            T.Cte_transformacion AS [Articulo.Cte_transformacion], \r\n    " +
                    "        T.Seleccion_lotes_tpv AS [Articulo.Seleccion_lotes_tpv], \r\n            T" +
                    ".Opciones_fifo_tpv AS [Articulo.Opciones_fifo_tpv], \r\n            T.Estoc_minimo" +
                    " AS [Articulo.Estoc_minimo], \r\n            T.Estoc_maximo AS [Articulo.Estoc_max" +
                    "imo], \r\n            T.Fk_proveedor_habitual AS [Articulo.Fk_proveedor_habitual]," +
                    " \r\n            T.Provisionamiento_habitual AS [Articulo.Provisionamiento_habitua" +
                    "l], \r\n            T.Fk_centro_habitual AS [Articulo.Fk_centro_habitual], \r\n     " +
                    "       T.Fk_grupo_dto_ventas AS [Articulo.Fk_grupo_dto_ventas], \r\n            T." +
                    "Fk_grupo_dto_compras AS [Articulo.Fk_grupo_dto_compras], \r\n            T.Sansa A" +
                    "S Articulo_Sansa, \r\n            T.Notas AS Articulo_Notas, \r\n            T.Notas" +
                    "_internas AS [Articulo.Notas_internas], \r\n            T.Redondeo AS Articulo_Red" +
                    "ondeo, \r\n            T.Tarifa1_compra AS [Articulo.Tarifa1_compra], \r\n          " +
                    "  T.Tarifa2_compra AS [Articulo.Tarifa2_compra], \r\n            T.Fk_articulo_agr" +
                    "upacion AS [Articulo.Fk_articulo_agrupacion], \r\n            T.Tipo_articulo_libr" +
                    "os AS [Articulo.Tipo_articulo_libros], \r\n            T.Perm_modif_desc_docs AS [" +
                    "Articulo.Perm_modif_desc_docs], \r\n            T.Articulo_libros AS [Articulo.Art" +
                    "iculo_libros], \r\n            T.Codigo_secundario AS [Articulo.Codigo_secundario]" +
                    ", \r\n            T.Seleccion_lotes_compras AS [Articulo.Seleccion_lotes_compras]," +
                    " \r\n            T.Lote_por_defecto_compras AS [Articulo.Lote_por_defecto_compras]" +
                    ", \r\n            T.Tipo_recuperacion_precio AS [Articulo.Tipo_recuperacion_precio" +
                    "], \r\n            T.Fk_cc_existencias AS [Articulo.Fk_cc_existencias], \r\n        " +
                    "    T.Fk_cc_var_existencias AS [Articulo.Fk_cc_var_existencias], \r\n            T" +
                    ".Fk_cc_activo AS [Articulo.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada " +
                    "AS [Articulo.Fk_cc_amort_acumulada], \r\n            T.Fk_cc_deterioro AS [Articul" +
                    "o.Fk_cc_deterioro], \r\n            T.Fk_denom_origen_variedad AS [Articulo.Fk_den" +
                    "om_origen_variedad], \r\n            T.Articulo_deposito AS [Articulo.Articulo_dep" +
                    "osito], \r\n            T.Grado_alcoholico AS [Articulo.Grado_alcoholico], \r\n     " +
                    "       T.Fk_color AS [Articulo.Fk_color], \r\n            T.Dias_cobertura_estoc_m" +
                    "ax AS [Articulo.Dias_cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes" +
                    " AS [Articulo.Sistema_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulo.Ti" +
                    "po_estoc], \r\n            T.Fk_unidad_dosis AS [Articulo.Fk_unidad_dosis], \r\n    " +
                    "        T.Dosis AS Articulo_Dosis, \r\n            T.Fk_codigo_arancelario AS [Art" +
                    "iculo.Fk_codigo_arancelario], \r\n            T.Clasificacion_coste AS [Articulo.C" +
                    "lasificacion_coste], \r\n            T.Entrada_web AS [Articulo.Entrada_web], \r\n  " +
                    "          T.Color_referencia AS [Articulo.Color_referencia], \r\n            T.Tip" +
                    "o_formato AS [Articulo.Tipo_formato], \r\n            T.No_cantidad_en_estadistica" +
                    "s AS [Articulo.No_cantidad_en_estadisticas], \r\n            T.Numero_decimales AS" +
                    " [Articulo.Numero_decimales], \r\n            T.Fecha_ultimo_precio AS [Articulo.F" +
                    "echa_ultimo_precio], \r\n            T.Ultimo_precio AS [Articulo.Ultimo_precio], " +
                    "\r\n            T.Usuario AS Articulo_Usuario, \r\n            T.Fecha_modificacion " +
                    "AS [Articulo.Fecha_modificacion], \r\n            T.Cajas_por_palet AS [Articulo.C" +
                    "ajas_por_palet], \r\n            T.Tipo_recuperacion_precio_ventas AS [Articulo.Ti" +
                    "po_recuperacion_precio_ventas], \r\n            T.Codigo_CN AS [Articulo.Codigo_CN" +
                    "], \r\n            T.Epigrafe_IIEE AS [Articulo.Epigrafe_IIEE], \r\n            T.Su" +
                    "bepigrafe_clave_IIEE AS [Articulo.Subepigrafe_clave_IIEE], \r\n            T.Dias_" +
                    "caducidad AS [Articulo.Dias_caducidad], \r\n            T.Dias_consumo_preferente " +
                    "AS [Articulo.Dias_consumo_preferente], \r\n            T.No_reservar_lotes_ped AS " +
                    "[Articulo.No_reservar_lotes_ped], \r\n            T.Clasificacion_ECO AS [Articulo" +
                    ".Clasificacion_ECO], \r\n            T.Control_pesos AS [Articulo.Control_pesos], " +
                    "\r\n            T.Fk_marca AS [Articulo.Fk_marca], \r\n            T.[Control_añada_" +
                    "entrada_obligatoria] AS [Articulo.Control_añada_entrada_obligatoria], \r\n        " +
                    "    T.Desviacion_estandard_control_pesos AS [Articulo.Desviacion_estandard_contr" +
                    "ol_pesos], \r\n            T.Peso_bruto_minimo AS [Articulo.Peso_bruto_minimo], \r\n" +
                    "            T.Peso_bruto_maximo AS [Articulo.Peso_bruto_maximo], \r\n            T" +
                    ".Producto_supervisor AS [Articulo.Producto_supervisor], \r\n            T.Variedad" +
                    "_cava AS [Articulo.Variedad_cava], \r\n            T.Fk_libro_entrada_compras AS [" +
                    "Articulo.Fk_libro_entrada_compras], \r\n            T.Fk_libro_salida_en_ventas AS" +
                    " [Articulo.Fk_libro_salida_en_ventas], \r\n            T.No_sumar_cantidades_en_co" +
                    "pages AS [Articulo.No_sumar_cantidades_en_copages], \r\n            T.Pc_mermas_op" +
                    "s AS [Articulo.Pc_mermas_ops], \r\n            T.No_imprimir_caducidad_docs AS [Ar" +
                    "ticulo.No_imprimir_ca");
            // This literal begins in the middle of the alias that the previous Append left
            // unfinished, so the two calls must stay adjacent and in this order. Splitting,
            // reordering or editing only one side would corrupt the
            // [Articulo.No_imprimir_caducidad_docs] alias and break the query. The remaining
            // projections, including those of the tarifa, margen and anterior series, follow the
            // same column-to-alias pattern as the first part. The FROM clause reads
            // AgrocoopModelStoreContainer.Articulos as T with no WHERE, so every store row yields
            // exactly one entity. The closing ") AS T1" names the subquery that the constructor
            // arguments above refer to.
            builder.Append("ducidad_docs], \r\n            T.Pedidos_web AS [Articulo.Ped" +
                    "idos_web], \r\n            T.No_incluir_pesos_listados AS [Articulo.No_incluir_pes" +
                    "os_listados], \r\n            T.Coste_minimo AS [Articulo.Coste_minimo], \r\n       " +
                    "     T.Coste_maximo AS [Articulo.Coste_maximo], \r\n            T.Articulo_tiene_c" +
                    "omposicion AS [Articulo.Articulo_tiene_composicion], \r\n            T.Fk_libro_ha" +
                    "bitual AS [Articulo.Fk_libro_habitual], \r\n            T.Fk_categoria_libro_habit" +
                    "ual AS [Articulo.Fk_categoria_libro_habitual], \r\n            T.Bloqueo AS Articu" +
                    "lo_Bloqueo, \r\n            T.Fk_art_agrup_autoconsumo AS [Articulo.Fk_art_agrup_a" +
                    "utoconsumo], \r\n            T.Fk_grupo_iva_autoconsumo AS [Articulo.Fk_grupo_iva_" +
                    "autoconsumo], \r\n            T.Tipo_recuperacion_precio_inv AS [Articulo.Tipo_rec" +
                    "uperacion_precio_inv], \r\n            T.No_incluir_en_cuadro_necesidades AS [Arti" +
                    "culo.No_incluir_en_cuadro_necesidades], \r\n            T.Fk_unidad_c_neta_corregi" +
                    "da AS [Articulo.Fk_unidad_c_neta_corregida], \r\n            T.Precio_autoconsumo_" +
                    "1 AS [Articulo.Precio_autoconsumo_1], \r\n            T.Precio_autoconsumo_excedid" +
                    "o_1 AS [Articulo.Precio_autoconsumo_excedido_1], \r\n            T.Precio_autocons" +
                    "umo_2 AS [Articulo.Precio_autoconsumo_2], \r\n            T.Precio_autoconsumo_exc" +
                    "edido_2 AS [Articulo.Precio_autoconsumo_excedido_2], \r\n            T.Precio_kit_" +
                    "es_desglose_fijo AS [Articulo.Precio_kit_es_desglose_fijo], \r\n            T.Desc" +
                    "ripcion_caja AS [Articulo.Descripcion_caja], \r\n            T.Regularizacion_maxi" +
                    "ma AS [Articulo.Regularizacion_maxima], \r\n            T.Decimales_pvp AS [Articu" +
                    "lo.Decimales_pvp], \r\n            T.Tipo_control_pesos_generar AS [Articulo.Tipo_" +
                    "control_pesos_generar], \r\n            T.Imprimir_lote_fac_simpl AS [Articulo.Imp" +
                    "rimir_lote_fac_simpl], \r\n            T.Safata AS Articulo_Safata, \r\n            " +
                    "T.Safata_no_control_e AS [Articulo.Safata_no_control_e], \r\n            T.Fk_arti" +
                    "culo_referencia_coste AS [Articulo.Fk_articulo_referencia_coste], \r\n            " +
                    "T.Silicie_clave_producto AS [Articulo.Silicie_clave_producto], \r\n            T.S" +
                    "ilicie_epigrafe_producto AS [Articulo.Silicie_epigrafe_producto], \r\n            " +
                    "T.Margen_compra_tarifa1 AS [Articulo.Margen_compra_tarifa1], \r\n            T.Mar" +
                    "gen_compra_tarifa2 AS [Articulo.Margen_compra_tarifa2], \r\n            T.Margen_c" +
                    "ompra_tarifa3 AS [Articulo.Margen_compra_tarifa3], \r\n            T.Margen_compra" +
                    "_tarifa4 AS [Articulo.Margen_compra_tarifa4], \r\n            T.Margen_compra_tari" +
                    "fa5 AS [Articulo.Margen_compra_tarifa5], \r\n            T.Margen_compra_tarifa6 A" +
                    "S [Articulo.Margen_compra_tarifa6], \r\n            T.Margen_compra_tarifa7 AS [Ar" +
                    "ticulo.Margen_compra_tarifa7], \r\n            T.Margen_compra_tarifa8 AS [Articul" +
                    "o.Margen_compra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS [Articulo.Mar" +
                    "gen_compra_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [Articulo.Margen_" +
                    "compra_tarifa10], \r\n            T.Margen_absoluto1 AS [Articulo.Margen_absoluto1" +
                    "], \r\n            T.Margen_absoluto2 AS [Articulo.Margen_absoluto2], \r\n          " +
                    "  T.Margen_absoluto3 AS [Articulo.Margen_absoluto3], \r\n            T.Margen_abso" +
                    "luto4 AS [Articulo.Margen_absoluto4], \r\n            T.Margen_absoluto5 AS [Artic" +
                    "ulo.Margen_absoluto5], \r\n            T.Margen_absoluto6 AS [Articulo.Margen_abso" +
                    "luto6], \r\n            T.Margen_absoluto7 AS [Articulo.Margen_absoluto7], \r\n     " +
                    "       T.Margen_absoluto8 AS [Articulo.Margen_absoluto8], \r\n            T.Margen" +
                    "_absoluto9 AS [Articulo.Margen_absoluto9], \r\n            T.Margen_absoluto10 AS " +
                    "[Articulo.Margen_absoluto10], \r\n            T.Tarifa11 AS Articulo_Tarifa11, \r\n " +
                    "           T.Tarifa12 AS Articulo_Tarifa12, \r\n            T.Tarifa13 AS Articulo" +
                    "_Tarifa13, \r\n            T.Tarifa14 AS Articulo_Tarifa14, \r\n            T.Tarifa" +
                    "15 AS Articulo_Tarifa15, \r\n            T.Tarifa16 AS Articulo_Tarifa16, \r\n      " +
                    "      T.Tarifa17 AS Articulo_Tarifa17, \r\n            T.Tarifa18 AS Articulo_Tari" +
                    "fa18, \r\n            T.Tarifa19 AS Articulo_Tarifa19, \r\n            T.Tarifa20 AS" +
                    " Articulo_Tarifa20, \r\n            T.Fecha_act_tarifa11 AS [Articulo.Fecha_act_ta" +
                    "rifa11], \r\n            T.Fecha_act_tarifa12 AS [Articulo.Fecha_act_tarifa12], \r\n" +
                    "            T.Fecha_act_tarifa13 AS [Articulo.Fecha_act_tarifa13], \r\n           " +
                    " T.Fecha_act_tarifa14 AS [Articulo.Fecha_act_tarifa14], \r\n            T.Fecha_ac" +
                    "t_tarifa15 AS [Articulo.Fecha_act_tarifa15], \r\n            T.Fecha_act_tarifa16 " +
                    "AS [Articulo.Fecha_act_tarifa16], \r\n            T.Fecha_act_tarifa17 AS [Articul" +
                    "o.Fecha_act_tarifa17], \r\n            T.Fecha_act_tarifa18 AS [Articulo.Fecha_act" +
                    "_tarifa18], \r\n            T.Fecha_act_tarifa19 AS [Articulo.Fecha_act_tarifa19]," +
                    " \r\n            T.Fecha_act_tarifa20 AS [Articulo.Fecha_act_tarifa20], \r\n        " +
                    "    T.Margen_compra_tarifa11 AS [Articulo.Margen_compra_tarifa11], \r\n           " +
                    " T.Margen_compra_tarifa12 AS [Articulo.Margen_compra_tarifa12], \r\n            T." +
                    "Margen_compra_tarifa13 AS [Articulo.Margen_compra_tarifa13], \r\n            T.Mar" +
                    "gen_compra_tarifa14 AS [Articulo.Margen_compra_tarifa14], \r\n            T.Margen" +
                    "_compra_tarifa15 AS [Articulo.Margen_compra_tarifa15], \r\n            T.Margen_co" +
                    "mpra_tarifa16 AS [Articulo.Margen_compra_tarifa16], \r\n            T.Margen_compr" +
                    "a_tarifa17 AS [Articulo.Margen_compra_tarifa17], \r\n            T.Margen_compra_t" +
                    "arifa18 AS [Articulo.Margen_compra_tarifa18], \r\n            T.Margen_compra_tari" +
                    "fa19 AS [Articulo.Margen_compra_tarifa19], \r\n            T.Margen_compra_tarifa2" +
                    "0 AS [Articulo.Margen_compra_tarifa20], \r\n            T.Margen_absoluto11 AS [Ar" +
                    "ticulo.Margen_absoluto11], \r\n            T.Margen_absoluto12 AS [Articulo.Margen" +
                    "_absoluto12], \r\n            T.Margen_absoluto13 AS [Articulo.Margen_absoluto13]," +
                    " \r\n            T.Margen_absoluto14 AS [Articulo.Margen_absoluto14], \r\n          " +
                    "  T.Margen_absoluto15 AS [Articulo.Margen_absoluto15], \r\n            T.Margen_ab" +
                    "soluto16 AS [Articulo.Margen_absoluto16], \r\n            T.Margen_absoluto17 AS [" +
                    "Articulo.Margen_absoluto17], \r\n            T.Margen_absoluto18 AS [Articulo.Marg" +
                    "en_absoluto18], \r\n            T.Margen_absoluto19 AS [Articulo.Margen_absoluto19" +
                    "], \r\n            T.Margen_absoluto20 AS [Articulo.Margen_absoluto20], \r\n        " +
                    "    T.disponible_est_repre AS [Articulo.disponible_est_repre], \r\n            T.P" +
                    "edidos_tienda_online AS [Articulo.Pedidos_tienda_online], \r\n            T.Codigo" +
                    "_muestra_bascula AS [Articulo.Codigo_muestra_bascula], \r\n            T.Formato_f" +
                    "ruta_seca AS [Articulo.Formato_fruta_seca], \r\n            T.Fk_art_agrup_calc_pr" +
                    "imas AS [Articulo.Fk_art_agrup_calc_primas], \r\n            T.no_calcular_rend_co" +
                    "page AS [Articulo.no_calcular_rend_copage], \r\n            T.Fk_grupo_comisiones_" +
                    "ventas AS [Articulo.Fk_grupo_comisiones_ventas], \r\n            T.Fk_grupo_comisi" +
                    "ones_compras AS [Articulo.Fk_grupo_comisiones_compras], \r\n            T.Unidades" +
                    "_optimas_produccion AS [Articulo.Unidades_optimas_produccion], \r\n            T.A" +
                    "signar_precio_cosecha_segun_plant_precio AS [Articulo.Asignar_precio_cosecha_seg" +
                    "un_plant_precio], \r\n            T.No_incluir_alb_fac_compra_OE AS [Articulo.No_i" +
                    "ncluir_alb_fac_compra_OE], \r\n            T.Emcs_epigrafe AS [Articulo.Emcs_epigr" +
                    "afe], \r\n            T.Emcs_codigo_nc AS [Articulo.Emcs_codigo_nc], \r\n           " +
                    " T.Emcs_desc_comercial AS [Articulo.Emcs_desc_comercial], \r\n            T.Emcs_c" +
                    "ategoria_vino AS [Articulo.Emcs_categoria_vino], \r\n            T.Emcs_emp_extern" +
                    "o_tipo_emb AS [Articulo.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_int" +
                    "erno_tipo_emb AS [Articulo.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_" +
                    "externo_tipo_emb_exp AS [Articulo.Emcs_emp_externo_tipo_emb_exp], \r\n            " +
                    "T.Emcs_codigo_fiscal_producto_exp AS [Articulo.Emcs_codigo_fiscal_producto_exp]," +
                    " \r\n            T.Emcs_codigo_nc_exp AS [Articulo.Emcs_codigo_nc_exp], \r\n        " +
                    "    T.Emcs_zona_vinicola AS [Articulo.Emcs_zona_vinicola], \r\n            T.Emcs_" +
                    "operacion_vino_1 AS [Articulo.Emcs_operacion_vino_1], \r\n            T.No_enviar_" +
                    "rvc AS [Articulo.No_enviar_rvc], \r\n            T.Fk_seccion_obligada AS [Articul" +
                    "o.Fk_seccion_obligada], \r\n            T.No_imprimir_cant_precios_componentes AS " +
                    "[Articulo.No_imprimir_cant_precios_componentes], \r\n            T.No_imprimir_com" +
                    "ponentes AS [Articulo.No_imprimir_componentes], \r\n            T.Tipo_palet_edi A" +
                    "S [Articulo.Tipo_palet_edi], \r\n            T.WebPuestasDisposicion AS Articulo_W" +
                    "ebPuestasDisposicion, \r\n            T.No_incluir_en_calculo_horas_crm AS [Articu" +
                    "lo.No_incluir_en_calculo_horas_crm], \r\n            T.Es_articulo_merma AS [Artic" +
                    "ulo.Es_articulo_merma], \r\n            T.Reto_formulado AS [Articulo.Reto_formula" +
                    "do], \r\n            T.Reto_fecha_cancelacion AS [Articulo.Reto_fecha_cancelacion]" +
                    ", \r\n            T.Reto_fecha_limite_venta AS [Articulo.Reto_fecha_limite_venta]," +
                    " \r\n            T.Reto_fecha_limite_almacenamiento AS [Articulo.Reto_fecha_limite" +
                    "_almacenamiento], \r\n            T.Reto_nombre_oficial AS [Articulo.Reto_nombre_o" +
                    "ficial], \r\n            T.Reto_titular AS [Articulo.Reto_titular], \r\n            " +
                    "T.Cerrar_op_sin_lote AS [Articulo.Cerrar_op_sin_lote], \r\n            T.Habilitad" +
                    "o_cuaderno_carga AS [Articulo.Habilitado_cuaderno_carga], \r\n            T.Marcad" +
                    "or_emcs_obligatorio AS [Articulo.Marcador_emcs_obligatorio], \r\n            T.No_" +
                    "anotar_en_libros AS [Articulo.No_anotar_en_libros], \r\n            T.Fk_cliente_h" +
                    "abitual AS [Articulo.Fk_cliente_habitual], \r\n            T.[No_mostrar_añada_en_" +
                    "docs] AS [Articulo.No_mostrar_añada_en_docs], \r\n            T.Dias_bloqueo_utili" +
                    "zacion AS [Articulo.Dias_bloqueo_utilizacion], \r\n            T.Fk_serie_copage_d" +
                    "esde_cosechas AS [Articulo.Fk_serie_copage_desde_cosechas], \r\n            T.Tipo" +
                    "_mosto AS [Articulo.Tipo_mosto], \r\n            T.Clasif_calidad AS [Articulo.Cla" +
                    "sif_calidad], \r\n            T.No_act_tarifas_fenrinex AS [Articulo.No_act_tarif" +
                    "as_fenrinex], \r\n            T.Tarifa1_anterior AS [Articulo.Tarifa1_anterior], " +
                    "\r\n            T.Tarifa2_anterior AS [Articulo.Tarifa2_anterior], \r\n            T" +
                    ".Tarifa3_anterior AS [Articulo.Tarifa3_anterior], \r\n            T.Tarifa4_anteri" +
                    "or AS [Articulo.Tarifa4_anterior], \r\n            T.Tarifa5_anterior AS [Articulo" +
                    ".Tarifa5_anterior], \r\n            T.Tarifa6_anterior AS [Articulo.Tarifa6_anteri" +
                    "or], \r\n            T.Tarifa7_anterior AS [Articulo.Tarifa7_anterior], \r\n        " +
                    "    T.Tarifa8_anterior AS [Articulo.Tarifa8_anterior], \r\n            T.Tarifa9_a" +
                    "nterior AS [Articulo.Tarifa9_anterior], \r\n            T.Tarifa10_anterior AS [Ar" +
                    "ticulo.Tarifa10_anterior], \r\n            T.Tarifa11_anterior AS [Articulo.Tarifa" +
                    "11_anterior], \r\n            T.Tarifa12_anterior AS [Articulo.Tarifa12_anterior]," +
                    " \r\n            T.Tarifa13_anterior AS [Articulo.Tarifa13_anterior], \r\n          " +
                    "  T.Tarifa14_anterior AS [Articulo.Tarifa14_anterior], \r\n            T.Tarifa15_" +
                    "anterior AS [Articulo.Tarifa15_anterior], \r\n            T.Tarifa16_anterior AS [" +
                    "Articulo.Tarifa16_anterior], \r\n            T.Tarifa17_anterior AS [Articulo.Tari" +
                    "fa17_anterior], \r\n            T.Tarifa18_anterior AS [Articulo.Tarifa18_anterior" +
                    "], \r\n            T.Tarifa19_anterior AS [Articulo.Tarifa19_anterior], \r\n        " +
                    "    T.Tarifa20_anterior AS [Articulo.Tarifa20_anterior], \r\n            T.Tarifa1" +
                    "_compra_anterior AS [Articulo.Tarifa1_compra_anterior], \r\n            T.Tarifa2_" +
                    "compra_anterior AS [Articulo.Tarifa2_compra_anterior], \r\n            T.Reto_deno" +
                    "minacion_comun AS [Articulo.Reto_denominacion_comun], \r\n            T.Fk_serie_p" +
                    "ed_venta AS [Articulo.Fk_serie_ped_venta], \r\n            T.Porcent_desviacion_pr" +
                    "od AS [Articulo.Porcent_desviacion_prod], \r\n            T.[Control_añada_varieda" +
                    "d_compras] AS [Articulo.Control_añada_variedad_compras], \r\n            T.Ruta_hc" +
                    " AS [Articulo.Ruta_hc], \r\n            T.No_incluir_packing_list AS [Articulo.No_" +
                    "incluir_packing_list], \r\n            T.Nombre_etiqueta_caja AS [Articulo.Nombre_" +
                    "etiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Articulo.Nombre_etique" +
                    "ta_palet], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContaine" +
                    "r.Articulos AS T\r\n    ) AS T1");
            // ToString joins the two appended pieces into the full query. The pair is returned
            // with "Entities.Articulos" as its key, the name of the entity set this view
            // populates, and the Entity SQL text as its value. A caller matching views to sets by
            // this key would get this query only for that exact name, so the key's spelling and
            // case must match the set name in the model.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos", builder.ToString());
        }
    }
}
#pragma warning restore 1591
