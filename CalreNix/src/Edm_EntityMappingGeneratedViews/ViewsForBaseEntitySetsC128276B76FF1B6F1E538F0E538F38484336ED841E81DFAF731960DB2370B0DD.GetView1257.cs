/*
 * Builds the Entity SQL query view that fills the Entities.AlbaranesCompraLineas entity set from
 * the store table SolrelorModelStoreContainer.AlbaranesCompraLineas, and returns it paired with
 * that set name. GetView1257 appends a short header and one large literal to a local
 * StringBuilder, and reads no fields or arguments. The query has two levels: an inner SELECT reads
 * every column of the store table under the alias T and renames it, and the outer SELECT VALUE
 * passes those renamed columns to the SolrelorModel.AlbaranesCompraLinea constructor. Renamed
 * columns take one of two forms, AlbaranesCompraLinea_X or [AlbaranesCompraLinea.X], and the
 * brackets are needed because an unbracketed dot would be read as member access; for example,
 * T.Codigo_persona becomes [AlbaranesCompraLinea.Codigo_persona] and is read back as
 * T1.[AlbaranesCompraLinea.Codigo_persona], the second constructor argument. There is no WHERE
 * clause, so each store row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// gets view for Entities.AlbaranesCompraLineas
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1257()
        {
            
            // The capacity passed here only sets the size of the first buffer. StringBuilder grows
            // on its own when the appended text exceeds it, so editing the query never requires
            // changing this number for the result to be right; a value that is too small costs at
            // most extra reallocations, and one that is too large wastes memory. The builder is
            // local, so each call starts empty, shares no state with other calls, and returns a
            // freshly built string.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(11755);
            // Line breaks in the query come from two sources: the explicit "\r\n" sequences in
            // these first two appends, and the raw line breaks inside the verbatim literal that
            // follows, which take whatever line endings and indentation this source file has.
            // Entity SQL treats all of them as whitespace, so reformatting or re-indenting that
            // literal changes the layout of the text but not what the view returns. The one place
            // where a line break matters is the end of the next append.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed entities themselves, rather than rows with a
            // single column that holds each entity. The text after "--" is an Entity SQL line
            // comment that runs to the end of its line, so the trailing "\r\n" in this literal is
            // required. Without it the comment would also swallow the constructor call appended
            // next, leaving SELECT VALUE with no expression and making the whole view fail to
            // parse. Any new text appended after this line must likewise begin on a fresh line.
            builder.Append("    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n");
            // The constructor arguments are positional. They must follow the property order of
            // SolrelorModel.AlbaranesCompraLinea exactly, and every name must match an alias in the
            // inner SELECT. Swapping two arguments of the same type would compile and run, but it
            // would silently load one column into the other property. Adding a property to the
            // entity therefore means adding both an alias below and an argument here, in the
            // matching slot.
            builder.Append(@"        [SolrelorModel.AlbaranesCompraLinea](T1.AlbaranesCompraLinea_Fecha, T1.[AlbaranesCompraLinea.Codigo_persona], T1.AlbaranesCompraLinea_NombreCompleto, T1.[AlbaranesCompraLinea.Su_referencia], T1.AlbaranesCompraLinea_Bascula, T1.[AlbaranesCompraLinea.Doc_Asociado], T1.AlbaranesCompraLinea_Id, T1.[AlbaranesCompraLinea.Fk_centro], T1.[AlbaranesCompraLinea.Desc_centro], T1.AlbaranesCompraLinea_Serie, T1.AlbaranesCompraLinea_Numero, T1.AlbaranesCompraLinea_Linea, T1.[AlbaranesCompraLinea.Fk_articulo], T1.[AlbaranesCompraLinea.Articulo_descripcion], T1.[AlbaranesCompraLinea.No_inventariable], T1.[AlbaranesCompraLinea.Fk_articulo_kit], T1.[AlbaranesCompraLinea.Linea_kit], T1.[AlbaranesCompraLinea.Precio_coste_articulo], T1.[AlbaranesCompraLinea.Precio_bruto], T1.[AlbaranesCompraLinea.Precio_neto], T1.AlbaranesCompraLinea_Bultos, T1.AlbaranesCompraLinea_Cantidad, T1.[AlbaranesCompraLinea.Importe_bruto], T1.[AlbaranesCompraLinea.Imp_dto_pp], T1.[AlbaranesCompraLinea.Imp_dto_esp], T1.[AlbaranesCompraLinea.Tipo_calculo_dto1], T1.[AlbaranesCompraLinea.Valor_dto1], T1.[AlbaranesCompraLinea.Importe_dto1], T1.[AlbaranesCompraLinea.Tipo_calculo_dto2], T1.[AlbaranesCompraLinea.Aplicacion_dto2], T1.[AlbaranesCompraLinea.Valor_dto2], T1.[AlbaranesCompraLinea.Importe_dto2], T1.[AlbaranesCompraLinea.Tipo_calculo_comisiones], T1.[AlbaranesCompraLinea.Valor_comision1], T1.[AlbaranesCompraLinea.Importe_comision1], T1.[AlbaranesCompraLinea.Valor_comision2], T1.[AlbaranesCompraLinea.Importe_comision2], T1.[AlbaranesCompraLinea.Importe_base], T1.[AlbaranesCompraLinea.Valor_iva], T1.[AlbaranesCompraLinea.Importe_iva], T1.[AlbaranesCompraLinea.Valor_recargo], T1.[AlbaranesCompraLinea.Importe_recargo], T1.[AlbaranesCompraLinea.Valor_irpf], T1.[AlbaranesCompraLinea.Importe_irpf], T1.[AlbaranesCompraLinea.Importe_otros_impuestos], T1.[AlbaranesCompraLinea.Importe_total_linea], T1.[AlbaranesCompraLinea.Centro_analitico1], T1.[AlbaranesCompraLinea.Centro_analitico2], T1.[AlbaranesCompraLinea.Codigo_iva], T1.[AlbaranesCompraLinea.Aplicacion_irpf], T1.[AlbaranesCompraLinea.Tipo_doc_asociado], T1.[AlbaranesCompraLinea.Serie_doc_asociado], T1.[AlbaranesCompraLinea.Numero_doc_asociado], T1.[AlbaranesCompraLinea.Id_doc_asociado], T1.[AlbaranesCompraLinea.Cantidad_anulada], T1.[AlbaranesCompraLinea.Anular_restante], T1.AlbaranesCompraLinea_Observaciones, T1.AlbaranesCompraLinea_Orden, T1.[AlbaranesCompraLinea.Fk_cuenta_contable], T1.[AlbaranesCompraLinea.Fk_do], T1.[AlbaranesCompraLinea.Desc_do], T1.[AlbaranesCompraLinea.Num_eti_desde], T1.[AlbaranesCompraLinea.Num_eti_hasta], T1.AlbaranesCompraLinea_Promocion, T1.AlbaranesCompraLinea_PVP, T1.[AlbaranesCompraLinea.Importe_impuestos_incluidos], T1.[AlbaranesCompraLinea.Importe_neto], T1.[AlbaranesCompraLinea.Tarifa_iva_incluido], T1.[AlbaranesCompraLinea.Precio_tarifa], T1.[AlbaranesCompraLinea.Precio_con_dtos_linea], T1.[AlbaranesCompraLinea.Aux_codigo], T1.[AlbaranesCompraLinea.Su_referencia_doc_asociado], T1.[AlbaranesCompraLinea.Fk_articulo_agrupacion], T1.[AlbaranesCompraLinea.Desc_articulo_agrupacion], T1.[AlbaranesCompraLinea.Cliente_interno], T1.[AlbaranesCompraLinea.Articulo_peso_neto], T1.[AlbaranesCompraLinea.Tipo_articulo_libros], T1.[AlbaranesCompraLinea.Tipo_formato], T1.[AlbaranesCompraLinea.Cantidad_Kg], T1.AlbaranesCompraLinea_FechaMaxId, T1.[AlbaranesCompraLinea.Libro_tipo_mov], T1.[AlbaranesCompraLinea.Libro_num_mov], T1.[AlbaranesCompraLinea.Libro_linea_mov], T1.[AlbaranesCompraLinea.Libro_Id], T1.[AlbaranesCompraLinea.Desc_articulo_original], T1.[AlbaranesCompraLinea.No_incluir_pesos_listados], T1.AlbaranesCompraLinea_Capacidad, T1.[AlbaranesCompraLinea.Fk_persona_tercero], T1.AlbaranesCompraLinea_Cantidad2, T1.AlbaranesCompraLinea_Precio2, T1.[AlbaranesCompraLinea.Clasificacion_ECO], T1.[AlbaranesCompraLinea.Desc_clasificacion_Eco], T1.[AlbaranesCompraLinea.Estado_asociado], T1.[AlbaranesCompraLinea.Observaciones_internas], T1.[AlbaranesCompraLinea.Fk_articulo2], T1.[AlbaranesCompraLinea.Desc_articulo2], T1.[AlbaranesCompraLinea.Fecha_alb_proveedor], T1.[AlbaranesCompraLinea.Precio_fac_venta], T1.[AlbaranesCompraLinea.Margen_fac_venta], T1.[AlbaranesCompraLinea.Asociacion_cosecha], T1.[AlbaranesCompraLinea.Dif_precio_tarifa])
    FROM (
        SELECT 
            T.Fecha AS AlbaranesCompraLinea_Fecha, 
            T.Codigo_persona AS [AlbaranesCompraLinea.Codigo_persona], 
            T.NombreCompleto AS AlbaranesCompraLinea_NombreCompleto, 
            T.Su_referencia AS [AlbaranesCompraLinea.Su_referencia], 
            T.Bascula AS AlbaranesCompraLinea_Bascula, 
            T.Doc_Asociado AS [AlbaranesCompraLinea.Doc_Asociado], 
            T.Id AS AlbaranesCompraLinea_Id, 
            T.Fk_centro AS [AlbaranesCompraLinea.Fk_centro], 
            T.Desc_centro AS [AlbaranesCompraLinea.Desc_centro], 
            T.Serie AS AlbaranesCompraLinea_Serie, 
            T.Numero AS AlbaranesCompraLinea_Numero, 
            T.Linea AS AlbaranesCompraLinea_Linea, 
            T.Fk_articulo AS [AlbaranesCompraLinea.Fk_articulo], 
            T.Articulo_descripcion AS [AlbaranesCompraLinea.Articulo_descripcion], 
            T.No_inventariable AS [AlbaranesCompraLinea.No_inventariable], 
            T.Fk_articulo_kit AS [AlbaranesCompraLinea.Fk_articulo_kit], 
            T.Linea_kit AS [AlbaranesCompraLinea.Linea_kit], 
            T.Precio_coste_articulo AS [AlbaranesCompraLinea.Precio_coste_articulo], 
            T.Precio_bruto AS [AlbaranesCompraLinea.Precio_bruto], 
            T.Precio_neto AS [AlbaranesCompraLinea.Precio_neto], 
            T.Bultos AS AlbaranesCompraLinea_Bultos, 
            T.Cantidad AS AlbaranesCompraLinea_Cantidad, 
            T.Importe_bruto AS [AlbaranesCompraLinea.Importe_bruto], 
            T.Imp_dto_pp AS [AlbaranesCompraLinea.Imp_dto_pp], 
            T.Imp_dto_esp AS [AlbaranesCompraLinea.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [AlbaranesCompraLinea.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [AlbaranesCompraLinea.Valor_dto1], 
            T.Importe_dto1 AS [AlbaranesCompraLinea.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [AlbaranesCompraLinea.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [AlbaranesCompraLinea.Aplicacion_dto2], 
            T.Valor_dto2 AS [AlbaranesCompraLinea.Valor_dto2], 
            T.Importe_dto2 AS [AlbaranesCompraLinea.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [AlbaranesCompraLinea.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [AlbaranesCompraLinea.Valor_comision1], 
            T.Importe_comision1 AS [AlbaranesCompraLinea.Importe_comision1], 
            T.Valor_comision2 AS [AlbaranesCompraLinea.Valor_comision2], 
            T.Importe_comision2 AS [AlbaranesCompraLinea.Importe_comision2], 
            T.Importe_base AS [AlbaranesCompraLinea.Importe_base], 
            T.Valor_iva AS [AlbaranesCompraLinea.Valor_iva], 
            T.Importe_iva AS [AlbaranesCompraLinea.Importe_iva], 
            T.Valor_recargo AS [AlbaranesCompraLinea.Valor_recargo], 
            T.Importe_recargo AS [AlbaranesCompraLinea.Importe_recargo], 
            T.Valor_irpf AS [AlbaranesCompraLinea.Valor_irpf], 
            T.Importe_irpf AS [AlbaranesCompraLinea.Importe_irpf], 
            T.Importe_otros_impuestos AS [AlbaranesCompraLinea.Importe_otros_impuestos], 
            T.Importe_total_linea AS [AlbaranesCompraLinea.Importe_total_linea], 
            T.Centro_analitico1 AS [AlbaranesCompraLinea.Centro_analitico1], 
            T.Centro_analitico2 AS [AlbaranesCompraLinea.Centro_analitico2], 
            T.Codigo_iva AS [AlbaranesCompraLinea.Codigo_iva], 
            T.Aplicacion_irpf AS [AlbaranesCompraLinea.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [AlbaranesCompraLinea.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [AlbaranesCompraLinea.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [AlbaranesCompraLinea.Numero_doc_asociado], 
            T.Id_doc_asociado AS [AlbaranesCompraLinea.Id_doc_asociado], 
            T.Cantidad_anulada AS [AlbaranesCompraLinea.Cantidad_anulada], 
            T.Anular_restante AS [AlbaranesCompraLinea.Anular_restante], 
            T.Observaciones AS AlbaranesCompraLinea_Observaciones, 
            T.Orden AS AlbaranesCompraLinea_Orden, 
            T.Fk_cuenta_contable AS [AlbaranesCompraLinea.Fk_cuenta_contable], 
            T.Fk_do AS [AlbaranesCompraLinea.Fk_do], 
            T.Desc_do AS [AlbaranesCompraLinea.Desc_do], 
            T.Num_eti_desde AS [AlbaranesCompraLinea.Num_eti_desde], 
            T.Num_eti_hasta AS [AlbaranesCompraLinea.Num_eti_hasta], 
            T.Promocion AS AlbaranesCompraLinea_Promocion, 
            T.PVP AS AlbaranesCompraLinea_PVP, 
            T.Importe_impuestos_incluidos AS [AlbaranesCompraLinea.Importe_impuestos_incluidos], 
            T.Importe_neto AS [AlbaranesCompraLinea.Importe_neto], 
            T.Tarifa_iva_incluido AS [AlbaranesCompraLinea.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [AlbaranesCompraLinea.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [AlbaranesCompraLinea.Precio_con_dtos_linea], 
            T.Aux_codigo AS [AlbaranesCompraLinea.Aux_codigo], 
            T.Su_referencia_doc_asociado AS [AlbaranesCompraLinea.Su_referencia_doc_asociado], 
            T.Fk_articulo_agrupacion AS [AlbaranesCompraLinea.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [AlbaranesCompraLinea.Desc_articulo_agrupacion], 
            T.Cliente_interno AS [AlbaranesCompraLinea.Cliente_interno], 
            T.Articulo_peso_neto AS [AlbaranesCompraLinea.Articulo_peso_neto], 
            T.Tipo_articulo_libros AS [AlbaranesCompraLinea.Tipo_articulo_libros], 
            T.Tipo_formato AS [AlbaranesCompraLinea.Tipo_formato], 
            T.Cantidad_Kg AS [AlbaranesCompraLinea.Cantidad_Kg], 
            T.FechaMaxId AS AlbaranesCompraLinea_FechaMaxId, 
            T.Libro_tipo_mov AS [AlbaranesCompraLinea.Libro_tipo_mov], 
            T.Libro_num_mov AS [AlbaranesCompraLinea.Libro_num_mov], 
            T.Libro_linea_mov AS [AlbaranesCompraLinea.Libro_linea_mov], 
            T.Libro_Id AS [AlbaranesCompraLinea.Libro_Id], 
            T.Desc_articulo_original AS [AlbaranesCompraLinea.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [AlbaranesCompraLinea.No_incluir_pesos_listados], 
            T.Capacidad AS AlbaranesCompraLinea_Capacidad, 
            T.Fk_persona_tercero AS [AlbaranesCompraLinea.Fk_persona_tercero], 
            T.Cantidad2 AS AlbaranesCompraLinea_Cantidad2, 
            T.Precio2 AS AlbaranesCompraLinea_Precio2, 
            T.Clasificacion_ECO AS [AlbaranesCompraLinea.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [AlbaranesCompraLinea.Desc_clasificacion_Eco], 
            T.Estado_asociado AS [AlbaranesCompraLinea.Estado_asociado], 
            T.Observaciones_internas AS [AlbaranesCompraLinea.Observaciones_internas], 
            T.Fk_articulo2 AS [AlbaranesCompraLinea.Fk_articulo2], 
            T.Desc_articulo2 AS [AlbaranesCompraLinea.Desc_articulo2], 
            T.Fecha_alb_proveedor AS [AlbaranesCompraLinea.Fecha_alb_proveedor], 
            T.Precio_fac_venta AS [AlbaranesCompraLinea.Precio_fac_venta], 
            T.Margen_fac_venta AS [AlbaranesCompraLinea.Margen_fac_venta], 
            T.Asociacion_cosecha AS [AlbaranesCompraLinea.Asociacion_cosecha], 
            T.Dif_precio_tarifa AS [AlbaranesCompraLinea.Dif_precio_tarifa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.AlbaranesCompraLineas AS T
    ) AS T1");
            // The key "Entities.AlbaranesCompraLineas" is the entity-set name this text is a view
            // for, with the container name before the dot and the set name after it; the store
            // side in the inner FROM uses the same set name under SolrelorModelStoreContainer.
            // Renaming the entity set therefore means changing this key as well as the query. The
            // value is the whole query assembled above, and ToString returns it as a new string,
            // so later calls never see text left over from an earlier call.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
