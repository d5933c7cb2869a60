/*
 * Supplies Entity Framework with a mapping view for the AlbaranesVentaLineas entity set as a pair
 * of set name and Entity SQL text. GetView1049 builds one query. Its inner SELECT reads every row
 * of the store set AgrocoopModelStoreContainer.AlbaranesVentaLineas and renames each column to an
 * alias. Its outer SELECT VALUE passes those aliases to the AgrocoopModel.AlbaranesVentaLinea
 * constructor. The method reads and writes no fields of the partial class, so each call builds the
 * same string from scratch, and calls need no particular order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD :
        EntityViewContainer
    {

        /// <summary>
        /// Returns the key "Entities.AlbaranesVentaLineas" paired with the full Entity SQL view
        /// text. The method is private, so it is reached only from inside this partial class. It
        /// takes no input and has no branches, so it cannot fail on data; errors in the query text
        /// only appear when Entity Framework parses the view. To add a mapped column, change three
        /// things together: add an inner alias, add a constructor argument at the matching
        /// position, and add the property on the entity type. Changing only one of them leaves the
        /// view out of step with the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1049()
        {
            // 16256 is only the starting capacity of the builder. StringBuilder grows its buffer
            // if the appended text is longer, so editing the query does not require changing this
            // number. With a single Append below, the builder simply holds the literal until
            // ToString is called.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(16256);
            // The verbatim string keeps its line breaks, and that matters here. "-- Constructing
            // AlbaranesVentaLineas" is an Entity SQL comment, which runs to the end of its line,
            // so the constructor call must stay on the next line or it would be commented out.
            // Type constructor arguments are positional: they must follow the entity's property
            // order. For example, T.Bultos becomes AlbaranesVentaLinea_Bultos and is passed as the
            // eighteenth argument. Dotted aliases need square brackets because a bare dot would be
            // read as member access. There is no WHERE clause, so each store row yields exactly
            // one entity, and an empty table yields an empty set.
            builder.Append(@"
    SELECT VALUE -- Constructing AlbaranesVentaLineas
        [AgrocoopModel.AlbaranesVentaLinea](T1.AlbaranesVentaLinea_Id, T1.AlbaranesVentaLinea_Serie, T1.AlbaranesVentaLinea_Numero, T1.AlbaranesVentaLinea_Fecha, T1.[AlbaranesVentaLinea.Codigo_cliente], T1.AlbaranesVentaLinea_NombreCompleto, T1.AlbaranesVentaLinea_Linea, T1.[AlbaranesVentaLinea.Fk_articulo], T1.[AlbaranesVentaLinea.Articulo_descripcion], T1.[AlbaranesVentaLinea.Precio_tarifa], T1.[AlbaranesVentaLinea.Precio_con_dtos_linea], T1.[AlbaranesVentaLinea.No_inventariable], T1.[AlbaranesVentaLinea.Fk_articulo_kit], T1.[AlbaranesVentaLinea.Linea_kit], T1.[AlbaranesVentaLinea.Precio_coste_articulo], T1.[AlbaranesVentaLinea.Precio_bruto], T1.[AlbaranesVentaLinea.Precio_neto], T1.AlbaranesVentaLinea_Bultos, T1.AlbaranesVentaLinea_Cantidad, T1.[AlbaranesVentaLinea.Importe_bruto], T1.[AlbaranesVentaLinea.Imp_dto_pp], T1.[AlbaranesVentaLinea.Imp_dto_esp], T1.[AlbaranesVentaLinea.Tipo_calculo_dto1], T1.[AlbaranesVentaLinea.Valor_dto1], T1.[AlbaranesVentaLinea.Importe_dto1], T1.[AlbaranesVentaLinea.Tipo_calculo_dto2], T1.[AlbaranesVentaLinea.Aplicacion_dto2], T1.[AlbaranesVentaLinea.Valor_dto2], T1.[AlbaranesVentaLinea.Importe_dto2], T1.[AlbaranesVentaLinea.Tipo_calculo_comisiones], T1.[AlbaranesVentaLinea.Valor_comision1], T1.[AlbaranesVentaLinea.Importe_comision1], T1.[AlbaranesVentaLinea.Valor_comision2], T1.[AlbaranesVentaLinea.Importe_comision2], T1.[AlbaranesVentaLinea.Importe_base], T1.[AlbaranesVentaLinea.Valor_iva], T1.[AlbaranesVentaLinea.Importe_iva], T1.[AlbaranesVentaLinea.Valor_recargo], T1.[AlbaranesVentaLinea.Importe_recargo], T1.[AlbaranesVentaLinea.Valor_irpf], T1.[AlbaranesVentaLinea.Importe_irpf], T1.[AlbaranesVentaLinea.Importe_otros_impuestos], T1.[AlbaranesVentaLinea.Importe_total_linea], T1.[AlbaranesVentaLinea.Centro_analitico1], T1.[AlbaranesVentaLinea.Centro_analitico2], T1.[AlbaranesVentaLinea.Codigo_iva], T1.[AlbaranesVentaLinea.Aplicacion_irpf], T1.[AlbaranesVentaLinea.Tipo_doc_asociado], T1.[AlbaranesVentaLinea.Serie_doc_asociado], T1.[AlbaranesVentaLinea.Numero_doc_asociado], T1.[AlbaranesVentaLinea.Id_doc_asociado], T1.[AlbaranesVentaLinea.Cantidad_anulada], T1.[AlbaranesVentaLinea.Anular_restante], T1.AlbaranesVentaLinea_Observaciones, T1.AlbaranesVentaLinea_Orden, T1.[AlbaranesVentaLinea.Fk_cuenta_contable], T1.[AlbaranesVentaLinea.Peso_bruto], T1.[AlbaranesVentaLinea.Peso_neto], T1.[AlbaranesVentaLinea.Descripcion_dto1], T1.[AlbaranesVentaLinea.Descripcion_dto2], T1.AlbaranesVentaLinea_Promocion, T1.AlbaranesVentaLinea_PVP, T1.[AlbaranesVentaLinea.Importe_impuestos_incluidos], T1.[AlbaranesVentaLinea.Importe_neto], T1.[AlbaranesVentaLinea.Fk_expediente], T1.[AlbaranesVentaLinea.Serie_expediente], T1.[AlbaranesVentaLinea.Tipo_articulo_libros], T1.[AlbaranesVentaLinea.Numero_expediente], T1.[AlbaranesVentaLinea.Tarifa_iva_incluido], T1.[AlbaranesVentaLinea.Aux_codigo], T1.[AlbaranesVentaLinea.Fk_articulo_tipo], T1.[AlbaranesVentaLinea.Fk_articulo_agrupacion], T1.AlbaranesVentaLinea_Capacidad, T1.[AlbaranesVentaLinea.Desc_art_agrupacion], T1.[AlbaranesVentaLinea.Su_referencia_doc_asociado], T1.[AlbaranesVentaLinea.Fecha_doc_asociado], T1.[AlbaranesVentaLinea.Fito_categoria], T1.[AlbaranesVentaLinea.Fito_registro], T1.[AlbaranesVentaLinea.Fk_codigo_arancelario], T1.[AlbaranesVentaLinea.Desc_codigo_arancelario], T1.[AlbaranesVentaLinea.Fk_color], T1.[AlbaranesVentaLinea.Desc_color], T1.[AlbaranesVentaLinea.Grado_alcoholico], T1.[AlbaranesVentaLinea.Desc_articulo_traduccion], T1.[AlbaranesVentaLinea.Ref_articulo_persona], T1.[AlbaranesVentaLinea.Desc_ref_articulo_persona], T1.[AlbaranesVentaLinea.Desc_unidad_breve], T1.AlbaranesVentaLinea_EsFitosanitario, T1.[AlbaranesVentaLinea.Desc_do], T1.[AlbaranesVentaLinea.fk_do], T1.[AlbaranesVentaLinea.Articulo_peso_neto], T1.[AlbaranesVentaLinea.Tags_articulo], T1.[AlbaranesVentaLinea.Cliente_interno], T1.[AlbaranesVentaLinea.Tipo_formato], T1.[AlbaranesVentaLinea.Cantidad_Kg], T1.[AlbaranesVentaLinea.Fk_centro], T1.[AlbaranesVentaLinea.Desc_centro], T1.[AlbaranesVentaLinea.Cantidad_por_bulto], T1.[AlbaranesVentaLinea.No_imprimir_caducidad_docs], T1.[AlbaranesVentaLinea.Libro_tipo_mov], T1.[AlbaranesVentaLinea.Libro_num_mov], T1.[AlbaranesVentaLinea.Libro_linea_mov], T1.[AlbaranesVentaLinea.Libro_Id], T1.AlbaranesVentaLinea_Cantidad2, T1.AlbaranesVentaLinea_Precio2, T1.AlbaranesVentaLinea_Tpv, T1.AlbaranesVentaLinea_Representante1, T1.AlbaranesVentaLinea_Representante2, T1.[AlbaranesVentaLinea.Forma_pago], T1.[AlbaranesVentaLinea.Desc_articulo_original], T1.[AlbaranesVentaLinea.No_incluir_pesos_listados], T1.[AlbaranesVentaLinea.Remesa_gasoil], T1.[AlbaranesVentaLinea.Su_ref_cabecera], T1.[AlbaranesVentaLinea.Estado_asociado], T1.AlbaranesVentaLinea_Hora, T1.AlbaranesVentaLinea_Autoconsumo, T1.[AlbaranesVentaLinea.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea.Cantidad_litros], T1.[AlbaranesVentaLinea.Remesado_bbva], T1.[AlbaranesVentaLinea.Fecha_control], T1.[AlbaranesVentaLinea.Codigo_chep], T1.AlbaranesVentaLinea_Bascula, T1.[AlbaranesVentaLinea.Clasificacion_ECO], T1.[AlbaranesVentaLinea.Desc_clasificacion_Eco], T1.[AlbaranesVentaLinea.Observaciones_internas], T1.[AlbaranesVentaLinea.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLinea.No_imprimir_componentes], T1.AlbaranesVentaLinea_Matricula, T1.[AlbaranesVentaLinea.Codigo_transportista], T1.[AlbaranesVentaLinea.Nombre_transportista], T1.AlbaranesVentaLinea_PaisEnv, T1.AlbaranesVentaLinea_Pais, T1.AlbaranesVentaLinea_GTIN13, T1.AlbaranesVentaLinea_GTIN14, T1.[AlbaranesVentaLinea.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLinea.Importe_base_incrementado], T1.[AlbaranesVentaLinea.Dias_pedido_albaran], T1.[AlbaranesVentaLinea.No_incluir_packing_list], T1.[AlbaranesVentaLinea.Dif_precio_tarifa], T1.AlbaranesVentaLinea_ContenidoNeto)
    FROM (
        SELECT 
            T.Id AS AlbaranesVentaLinea_Id, 
            T.Serie AS AlbaranesVentaLinea_Serie, 
            T.Numero AS AlbaranesVentaLinea_Numero, 
            T.Fecha AS AlbaranesVentaLinea_Fecha, 
            T.Codigo_cliente AS [AlbaranesVentaLinea.Codigo_cliente], 
            T.NombreCompleto AS AlbaranesVentaLinea_NombreCompleto, 
            T.Linea AS AlbaranesVentaLinea_Linea, 
            T.Fk_articulo AS [AlbaranesVentaLinea.Fk_articulo], 
            T.Articulo_descripcion AS [AlbaranesVentaLinea.Articulo_descripcion], 
            T.Precio_tarifa AS [AlbaranesVentaLinea.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [AlbaranesVentaLinea.Precio_con_dtos_linea], 
            T.No_inventariable AS [AlbaranesVentaLinea.No_inventariable], 
            T.Fk_articulo_kit AS [AlbaranesVentaLinea.Fk_articulo_kit], 
            T.Linea_kit AS [AlbaranesVentaLinea.Linea_kit], 
            T.Precio_coste_articulo AS [AlbaranesVentaLinea.Precio_coste_articulo], 
            T.Precio_bruto AS [AlbaranesVentaLinea.Precio_bruto], 
            T.Precio_neto AS [AlbaranesVentaLinea.Precio_neto], 
            T.Bultos AS AlbaranesVentaLinea_Bultos, 
            T.Cantidad AS AlbaranesVentaLinea_Cantidad, 
            T.Importe_bruto AS [AlbaranesVentaLinea.Importe_bruto], 
            T.Imp_dto_pp AS [AlbaranesVentaLinea.Imp_dto_pp], 
            T.Imp_dto_esp AS [AlbaranesVentaLinea.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [AlbaranesVentaLinea.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [AlbaranesVentaLinea.Valor_dto1], 
            T.Importe_dto1 AS [AlbaranesVentaLinea.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [AlbaranesVentaLinea.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [AlbaranesVentaLinea.Aplicacion_dto2], 
            T.Valor_dto2 AS [AlbaranesVentaLinea.Valor_dto2], 
            T.Importe_dto2 AS [AlbaranesVentaLinea.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [AlbaranesVentaLinea.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [AlbaranesVentaLinea.Valor_comision1], 
            T.Importe_comision1 AS [AlbaranesVentaLinea.Importe_comision1], 
            T.Valor_comision2 AS [AlbaranesVentaLinea.Valor_comision2], 
            T.Importe_comision2 AS [AlbaranesVentaLinea.Importe_comision2], 
            T.Importe_base AS [AlbaranesVentaLinea.Importe_base], 
            T.Valor_iva AS [AlbaranesVentaLinea.Valor_iva], 
            T.Importe_iva AS [AlbaranesVentaLinea.Importe_iva], 
            T.Valor_recargo AS [AlbaranesVentaLinea.Valor_recargo], 
            T.Importe_recargo AS [AlbaranesVentaLinea.Importe_recargo], 
            T.Valor_irpf AS [AlbaranesVentaLinea.Valor_irpf], 
            T.Importe_irpf AS [AlbaranesVentaLinea.Importe_irpf], 
            T.Importe_otros_impuestos AS [AlbaranesVentaLinea.Importe_otros_impuestos], 
            T.Importe_total_linea AS [AlbaranesVentaLinea.Importe_total_linea], 
            T.Centro_analitico1 AS [AlbaranesVentaLinea.Centro_analitico1], 
            T.Centro_analitico2 AS [AlbaranesVentaLinea.Centro_analitico2], 
            T.Codigo_iva AS [AlbaranesVentaLinea.Codigo_iva], 
            T.Aplicacion_irpf AS [AlbaranesVentaLinea.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [AlbaranesVentaLinea.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [AlbaranesVentaLinea.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [AlbaranesVentaLinea.Numero_doc_asociado], 
            T.Id_doc_asociado AS [AlbaranesVentaLinea.Id_doc_asociado], 
            T.Cantidad_anulada AS [AlbaranesVentaLinea.Cantidad_anulada], 
            T.Anular_restante AS [AlbaranesVentaLinea.Anular_restante], 
            T.Observaciones AS AlbaranesVentaLinea_Observaciones, 
            T.Orden AS AlbaranesVentaLinea_Orden, 
            T.Fk_cuenta_contable AS [AlbaranesVentaLinea.Fk_cuenta_contable], 
            T.Peso_bruto AS [AlbaranesVentaLinea.Peso_bruto], 
            T.Peso_neto AS [AlbaranesVentaLinea.Peso_neto], 
            T.Descripcion_dto1 AS [AlbaranesVentaLinea.Descripcion_dto1], 
            T.Descripcion_dto2 AS [AlbaranesVentaLinea.Descripcion_dto2], 
            T.Promocion AS AlbaranesVentaLinea_Promocion, 
            T.PVP AS AlbaranesVentaLinea_PVP, 
            T.Importe_impuestos_incluidos AS [AlbaranesVentaLinea.Importe_impuestos_incluidos], 
            T.Importe_neto AS [AlbaranesVentaLinea.Importe_neto], 
            T.Fk_expediente AS [AlbaranesVentaLinea.Fk_expediente], 
            T.Serie_expediente AS [AlbaranesVentaLinea.Serie_expediente], 
            T.Tipo_articulo_libros AS [AlbaranesVentaLinea.Tipo_articulo_libros], 
            T.Numero_expediente AS [AlbaranesVentaLinea.Numero_expediente], 
            T.Tarifa_iva_incluido AS [AlbaranesVentaLinea.Tarifa_iva_incluido], 
            T.Aux_codigo AS [AlbaranesVentaLinea.Aux_codigo], 
            T.Fk_articulo_tipo AS [AlbaranesVentaLinea.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [AlbaranesVentaLinea.Fk_articulo_agrupacion], 
            T.Capacidad AS AlbaranesVentaLinea_Capacidad, 
            T.Desc_art_agrupacion AS [AlbaranesVentaLinea.Desc_art_agrupacion], 
            T.Su_referencia_doc_asociado AS [AlbaranesVentaLinea.Su_referencia_doc_asociado], 
            T.Fecha_doc_asociado AS [AlbaranesVentaLinea.Fecha_doc_asociado], 
            T.Fito_categoria AS [AlbaranesVentaLinea.Fito_categoria], 
            T.Fito_registro AS [AlbaranesVentaLinea.Fito_registro], 
            T.Fk_codigo_arancelario AS [AlbaranesVentaLinea.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [AlbaranesVentaLinea.Desc_codigo_arancelario], 
            T.Fk_color AS [AlbaranesVentaLinea.Fk_color], 
            T.Desc_color AS [AlbaranesVentaLinea.Desc_color], 
            T.Grado_alcoholico AS [AlbaranesVentaLinea.Grado_alcoholico], 
            T.Desc_articulo_traduccion AS [AlbaranesVentaLinea.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [AlbaranesVentaLinea.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [AlbaranesVentaLinea.Desc_ref_articulo_persona], 
            T.Desc_unidad_breve AS [AlbaranesVentaLinea.Desc_unidad_breve], 
            T.EsFitosanitario AS AlbaranesVentaLinea_EsFitosanitario, 
            T.Desc_do AS [AlbaranesVentaLinea.Desc_do], 
            T.fk_do AS [AlbaranesVentaLinea.fk_do], 
            T.Articulo_peso_neto AS [AlbaranesVentaLinea.Articulo_peso_neto], 
            T.Tags_articulo AS [AlbaranesVentaLinea.Tags_articulo], 
            T.Cliente_interno AS [AlbaranesVentaLinea.Cliente_interno], 
            T.Tipo_formato AS [AlbaranesVentaLinea.Tipo_formato], 
            T.Cantidad_Kg AS [AlbaranesVentaLinea.Cantidad_Kg], 
            T.Fk_centro AS [AlbaranesVentaLinea.Fk_centro], 
            T.Desc_centro AS [AlbaranesVentaLinea.Desc_centro], 
            T.Cantidad_por_bulto AS [AlbaranesVentaLinea.Cantidad_por_bulto], 
            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLinea.No_imprimir_caducidad_docs], 
            T.Libro_tipo_mov AS [AlbaranesVentaLinea.Libro_tipo_mov], 
            T.Libro_num_mov AS [AlbaranesVentaLinea.Libro_num_mov], 
            T.Libro_linea_mov AS [AlbaranesVentaLinea.Libro_linea_mov], 
            T.Libro_Id AS [AlbaranesVentaLinea.Libro_Id], 
            T.Cantidad2 AS AlbaranesVentaLinea_Cantidad2, 
            T.Precio2 AS AlbaranesVentaLinea_Precio2, 
            T.Tpv AS AlbaranesVentaLinea_Tpv, 
            T.Representante1 AS AlbaranesVentaLinea_Representante1, 
            T.Representante2 AS AlbaranesVentaLinea_Representante2, 
            T.Forma_pago AS [AlbaranesVentaLinea.Forma_pago], 
            T.Desc_articulo_original AS [AlbaranesVentaLinea.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [AlbaranesVentaLinea.No_incluir_pesos_listados], 
            T.Remesa_gasoil AS [AlbaranesVentaLinea.Remesa_gasoil], 
            T.Su_ref_cabecera AS [AlbaranesVentaLinea.Su_ref_cabecera], 
            T.Estado_asociado AS [AlbaranesVentaLinea.Estado_asociado], 
            T.Hora AS AlbaranesVentaLinea_Hora, 
            T.Autoconsumo AS AlbaranesVentaLinea_Autoconsumo, 
            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLinea.Fk_art_agrup_autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLinea.Desc_art_agrup_autoconsumo], 
            T.Cantidad_litros AS [AlbaranesVentaLinea.Cantidad_litros], 
            T.Remesado_bbva AS [AlbaranesVentaLinea.Remesado_bbva], 
            T.Fecha_control AS [AlbaranesVentaLinea.Fecha_control], 
            T.Codigo_chep AS [AlbaranesVentaLinea.Codigo_chep], 
            T.Bascula AS AlbaranesVentaLinea_Bascula, 
            T.Clasificacion_ECO AS [AlbaranesVentaLinea.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [AlbaranesVentaLinea.Desc_clasificacion_Eco], 
            T.Observaciones_internas AS [AlbaranesVentaLinea.Observaciones_internas], 
            T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLinea.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [AlbaranesVentaLinea.No_imprimir_componentes], 
            T.Matricula AS AlbaranesVentaLinea_Matricula, 
            T.Codigo_transportista AS [AlbaranesVentaLinea.Codigo_transportista], 
            T.Nombre_transportista AS [AlbaranesVentaLinea.Nombre_transportista], 
            T.PaisEnv AS AlbaranesVentaLinea_PaisEnv, 
            T.Pais AS AlbaranesVentaLinea_Pais, 
            T.GTIN13 AS AlbaranesVentaLinea_GTIN13, 
            T.GTIN14 AS AlbaranesVentaLinea_GTIN14, 
            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLinea.No_mostrar_añada_en_docs], 
            T.Importe_base_incrementado AS [AlbaranesVentaLinea.Importe_base_incrementado], 
            T.Dias_pedido_albaran AS [AlbaranesVentaLinea.Dias_pedido_albaran], 
            T.No_incluir_packing_list AS [AlbaranesVentaLinea.No_incluir_packing_list], 
            T.Dif_precio_tarifa AS [AlbaranesVentaLinea.Dif_precio_tarifa], 
            T.ContenidoNeto AS AlbaranesVentaLinea_ContenidoNeto, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.AlbaranesVentaLineas AS T
    ) AS T1");

            // The key names the set the view belongs to, in container.set form, and the value is
            // the whole query text. If the key does not match the conceptual model's container and
            // set names, the view cannot be matched to that set. ToString copies the builder's
            // contents into a new string, and that string is all the caller receives.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesVentaLineas", builder.ToString());
 
        }
        
    }
}
