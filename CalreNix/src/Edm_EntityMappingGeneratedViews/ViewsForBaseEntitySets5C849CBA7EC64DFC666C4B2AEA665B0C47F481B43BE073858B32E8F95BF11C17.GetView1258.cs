/*
 * Produces the Entity SQL text that expresses the store entity set AlbaranesCompraLineasRepartos
 * in terms of the conceptual set Entities.AlbaranesCompraLineasRepartos, and hands it back as a
 * name/query pair. GetView1258 is a private member of a partial class that derives from
 * EntityViewContainer, so other parts of the same class reach it. The method shares no state with
 * them: each call builds a fresh string from one fixed literal. The query is a plain one-to-one
 * projection, with no filter, join or computed column. Every conceptual column is renamed in an
 * inner SELECT and then passed, in order, to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// <para>Holds the generated mapping view for the storage EntitySet SolrelorModelStoreContainer.AlbaranesCompraLineasRepartos.</para>
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// <para>Gets the Entity SQL view definition for the SolrelorModelStoreContainer.AlbaranesCompraLineasRepartos EntitySet.</para>
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1258()
        {
            // The StringBuilder gets an initial capacity so the single large Append below fits
            // without the buffer growing. The number is only a capacity hint. If the literal is
            // edited to be longer, the builder grows on its own, and the returned text is the same
            // either way.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(14249);
            // The inner SELECT gives each column of T an alias, and the outer SELECT VALUE passes
            // those aliases to the SolrelorModel.Store.AlbaranesCompraLineasRepartos constructor.
            // Entity SQL matches constructor arguments to the type's members by position, not by
            // name. Adding, removing or reordering a column therefore needs the same change in
            // both lists, in the store type's member order. Aliases come in two spellings, X_Name
            // and [X.Name], and each one must be written exactly the same in both places. The
            // constant _from0 column is produced but never passed to the constructor. Because the
            // query has no WHERE clause, every row of the conceptual set appears in the view.
            builder.Append(@"
    SELECT VALUE -- Constructing AlbaranesCompraLineasRepartos
        [SolrelorModel.Store.AlbaranesCompraLineasRepartos](T1.AlbaranesCompraLineasRepartos_Fecha, T1.[AlbaranesCompraLineasRepartos.Fecha_alb_proveedor], T1.[AlbaranesCompraLineasRepartos.Codigo_persona], T1.AlbaranesCompraLineasRepartos_NombreCompleto, T1.[AlbaranesCompraLineasRepartos.Su_referencia], T1.AlbaranesCompraLineasRepartos_Bascula, T1.[AlbaranesCompraLineasRepartos.Doc_Asociado], T1.AlbaranesCompraLineasRepartos_Id, T1.[AlbaranesCompraLineasRepartos.Fk_centro], T1.[AlbaranesCompraLineasRepartos.Desc_centro], T1.AlbaranesCompraLineasRepartos_Serie, T1.AlbaranesCompraLineasRepartos_Numero, T1.AlbaranesCompraLineasRepartos_Linea, T1.[AlbaranesCompraLineasRepartos.Fk_articulo], T1.[AlbaranesCompraLineasRepartos.Articulo_descripcion], T1.[AlbaranesCompraLineasRepartos.No_inventariable], T1.[AlbaranesCompraLineasRepartos.Fk_articulo_kit], T1.[AlbaranesCompraLineasRepartos.Linea_kit], T1.[AlbaranesCompraLineasRepartos.Precio_coste_articulo], T1.[AlbaranesCompraLineasRepartos.Precio_bruto], T1.[AlbaranesCompraLineasRepartos.Precio_neto], T1.AlbaranesCompraLineasRepartos_Bultos, T1.AlbaranesCompraLineasRepartos_Cantidad, T1.[AlbaranesCompraLineasRepartos.Importe_bruto], T1.[AlbaranesCompraLineasRepartos.Imp_dto_pp], T1.[AlbaranesCompraLineasRepartos.Imp_dto_esp], T1.[AlbaranesCompraLineasRepartos.Tipo_calculo_dto1], T1.[AlbaranesCompraLineasRepartos.Valor_dto1], T1.[AlbaranesCompraLineasRepartos.Importe_dto1], T1.[AlbaranesCompraLineasRepartos.Tipo_calculo_dto2], T1.[AlbaranesCompraLineasRepartos.Aplicacion_dto2], T1.[AlbaranesCompraLineasRepartos.Valor_dto2], T1.[AlbaranesCompraLineasRepartos.Importe_dto2], T1.[AlbaranesCompraLineasRepartos.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineasRepartos.Valor_comision1], T1.[AlbaranesCompraLineasRepartos.Importe_comision1], T1.[AlbaranesCompraLineasRepartos.Valor_comision2], T1.[AlbaranesCompraLineasRepartos.Importe_comision2], T1.[AlbaranesCompraLineasRepartos.Importe_base], T1.[AlbaranesCompraLineasRepartos.Valor_iva], T1.[AlbaranesCompraLineasRepartos.Importe_iva], T1.[AlbaranesCompraLineasRepartos.Valor_recargo], T1.[AlbaranesCompraLineasRepartos.Importe_recargo], T1.[AlbaranesCompraLineasRepartos.Valor_irpf], T1.[AlbaranesCompraLineasRepartos.Importe_irpf], T1.[AlbaranesCompraLineasRepartos.Importe_otros_impuestos], T1.[AlbaranesCompraLineasRepartos.Importe_total_linea], T1.[AlbaranesCompraLineasRepartos.Centro_analitico1], T1.[AlbaranesCompraLineasRepartos.Centro_analitico2], T1.[AlbaranesCompraLineasRepartos.Codigo_iva], T1.[AlbaranesCompraLineasRepartos.Aplicacion_irpf], T1.[AlbaranesCompraLineasRepartos.Tipo_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Serie_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Numero_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Id_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Cantidad_anulada], T1.[AlbaranesCompraLineasRepartos.Anular_restante], T1.AlbaranesCompraLineasRepartos_Observaciones, T1.[AlbaranesCompraLineasRepartos.Observaciones_internas], T1.AlbaranesCompraLineasRepartos_Orden, T1.[AlbaranesCompraLineasRepartos.Fk_cuenta_contable], T1.[AlbaranesCompraLineasRepartos.Fk_do], T1.[AlbaranesCompraLineasRepartos.Desc_do], T1.[AlbaranesCompraLineasRepartos.Num_eti_desde], T1.[AlbaranesCompraLineasRepartos.Num_eti_hasta], T1.AlbaranesCompraLineasRepartos_Promocion, T1.AlbaranesCompraLineasRepartos_PVP, T1.[AlbaranesCompraLineasRepartos.Importe_impuestos_incluidos], T1.[AlbaranesCompraLineasRepartos.Importe_neto], T1.[AlbaranesCompraLineasRepartos.Tarifa_iva_incluido], T1.[AlbaranesCompraLineasRepartos.Precio_tarifa], T1.[AlbaranesCompraLineasRepartos.Precio_con_dtos_linea], T1.[AlbaranesCompraLineasRepartos.Aux_codigo], T1.[AlbaranesCompraLineasRepartos.Su_referencia_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Fk_articulo_agrupacion], T1.[AlbaranesCompraLineasRepartos.Desc_articulo_agrupacion], T1.[AlbaranesCompraLineasRepartos.Cliente_interno], T1.[AlbaranesCompraLineasRepartos.Articulo_peso_neto], T1.[AlbaranesCompraLineasRepartos.Tipo_articulo_libros], T1.[AlbaranesCompraLineasRepartos.Tipo_formato], T1.[AlbaranesCompraLineasRepartos.Cantidad_Kg], T1.AlbaranesCompraLineasRepartos_FechaMaxId, T1.[AlbaranesCompraLineasRepartos.Libro_tipo_mov], T1.[AlbaranesCompraLineasRepartos.Libro_num_mov], T1.[AlbaranesCompraLineasRepartos.Libro_linea_mov], T1.[AlbaranesCompraLineasRepartos.Libro_Id], T1.[AlbaranesCompraLineasRepartos.Desc_articulo_original], T1.[AlbaranesCompraLineasRepartos.No_incluir_pesos_listados], T1.AlbaranesCompraLineasRepartos_Capacidad, T1.[AlbaranesCompraLineasRepartos.Fk_persona_tercero], T1.AlbaranesCompraLineasRepartos_Cantidad2, T1.AlbaranesCompraLineasRepartos_Precio2, T1.[AlbaranesCompraLineasRepartos.Fk_articulo2], T1.[AlbaranesCompraLineasRepartos.Desc_articulo2], T1.[AlbaranesCompraLineasRepartos.Clasificacion_ECO], T1.[AlbaranesCompraLineasRepartos.Desc_clasificacion_Eco], T1.[AlbaranesCompraLineasRepartos.Precio_fac_venta], T1.[AlbaranesCompraLineasRepartos.Margen_fac_venta], T1.[AlbaranesCompraLineasRepartos.Asociacion_cosecha], T1.[AlbaranesCompraLineasRepartos.Estado_asociado], T1.[AlbaranesCompraLineasRepartos.Fk_codigo_reparto], T1.AlbaranesCompraLineasRepartos_ImporteReparto, T1.[AlbaranesCompraLineasRepartos.Desc_reparto], T1.[AlbaranesCompraLineasRepartos.Fk_tipo_reparto], T1.[AlbaranesCompraLineasRepartos.Desc_tipo_reparto], T1.[AlbaranesCompraLineasRepartos.Codigo_alralia])
    FROM (
        SELECT 
            T.Fecha AS AlbaranesCompraLineasRepartos_Fecha, 
            T.Fecha_alb_proveedor AS [AlbaranesCompraLineasRepartos.Fecha_alb_proveedor], 
            T.Codigo_persona AS [AlbaranesCompraLineasRepartos.Codigo_persona], 
            T.NombreCompleto AS AlbaranesCompraLineasRepartos_NombreCompleto, 
            T.Su_referencia AS [AlbaranesCompraLineasRepartos.Su_referencia], 
            T.Bascula AS AlbaranesCompraLineasRepartos_Bascula, 
            T.Doc_Asociado AS [AlbaranesCompraLineasRepartos.Doc_Asociado], 
            T.Id AS AlbaranesCompraLineasRepartos_Id, 
            T.Fk_centro AS [AlbaranesCompraLineasRepartos.Fk_centro], 
            T.Desc_centro AS [AlbaranesCompraLineasRepartos.Desc_centro], 
            T.Serie AS AlbaranesCompraLineasRepartos_Serie, 
            T.Numero AS AlbaranesCompraLineasRepartos_Numero, 
            T.Linea AS AlbaranesCompraLineasRepartos_Linea, 
            T.Fk_articulo AS [AlbaranesCompraLineasRepartos.Fk_articulo], 
            T.Articulo_descripcion AS [AlbaranesCompraLineasRepartos.Articulo_descripcion], 
            T.No_inventariable AS [AlbaranesCompraLineasRepartos.No_inventariable], 
            T.Fk_articulo_kit AS [AlbaranesCompraLineasRepartos.Fk_articulo_kit], 
            T.Linea_kit AS [AlbaranesCompraLineasRepartos.Linea_kit], 
            T.Precio_coste_articulo AS [AlbaranesCompraLineasRepartos.Precio_coste_articulo], 
            T.Precio_bruto AS [AlbaranesCompraLineasRepartos.Precio_bruto], 
            T.Precio_neto AS [AlbaranesCompraLineasRepartos.Precio_neto], 
            T.Bultos AS AlbaranesCompraLineasRepartos_Bultos, 
            T.Cantidad AS AlbaranesCompraLineasRepartos_Cantidad, 
            T.Importe_bruto AS [AlbaranesCompraLineasRepartos.Importe_bruto], 
            T.Imp_dto_pp AS [AlbaranesCompraLineasRepartos.Imp_dto_pp], 
            T.Imp_dto_esp AS [AlbaranesCompraLineasRepartos.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [AlbaranesCompraLineasRepartos.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [AlbaranesCompraLineasRepartos.Valor_dto1], 
            T.Importe_dto1 AS [AlbaranesCompraLineasRepartos.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [AlbaranesCompraLineasRepartos.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [AlbaranesCompraLineasRepartos.Aplicacion_dto2], 
            T.Valor_dto2 AS [AlbaranesCompraLineasRepartos.Valor_dto2], 
            T.Importe_dto2 AS [AlbaranesCompraLineasRepartos.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [AlbaranesCompraLineasRepartos.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [AlbaranesCompraLineasRepartos.Valor_comision1], 
            T.Importe_comision1 AS [AlbaranesCompraLineasRepartos.Importe_comision1], 
            T.Valor_comision2 AS [AlbaranesCompraLineasRepartos.Valor_comision2], 
            T.Importe_comision2 AS [AlbaranesCompraLineasRepartos.Importe_comision2], 
            T.Importe_base AS [AlbaranesCompraLineasRepartos.Importe_base], 
            T.Valor_iva AS [AlbaranesCompraLineasRepartos.Valor_iva], 
            T.Importe_iva AS [AlbaranesCompraLineasRepartos.Importe_iva], 
            T.Valor_recargo AS [AlbaranesCompraLineasRepartos.Valor_recargo], 
            T.Importe_recargo AS [AlbaranesCompraLineasRepartos.Importe_recargo], 
            T.Valor_irpf AS [AlbaranesCompraLineasRepartos.Valor_irpf], 
            T.Importe_irpf AS [AlbaranesCompraLineasRepartos.Importe_irpf], 
            T.Importe_otros_impuestos AS [AlbaranesCompraLineasRepartos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [AlbaranesCompraLineasRepartos.Importe_total_linea], 
            T.Centro_analitico1 AS [AlbaranesCompraLineasRepartos.Centro_analitico1], 
            T.Centro_analitico2 AS [AlbaranesCompraLineasRepartos.Centro_analitico2], 
            T.Codigo_iva AS [AlbaranesCompraLineasRepartos.Codigo_iva], 
            T.Aplicacion_irpf AS [AlbaranesCompraLineasRepartos.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [AlbaranesCompraLineasRepartos.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [AlbaranesCompraLineasRepartos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [AlbaranesCompraLineasRepartos.Numero_doc_asociado], 
            T.Id_doc_asociado AS [AlbaranesCompraLineasRepartos.Id_doc_asociado], 
            T.Cantidad_anulada AS [AlbaranesCompraLineasRepartos.Cantidad_anulada], 
            T.Anular_restante AS [AlbaranesCompraLineasRepartos.Anular_restante], 
            T.Observaciones AS AlbaranesCompraLineasRepartos_Observaciones, 
            T.Observaciones_internas AS [AlbaranesCompraLineasRepartos.Observaciones_internas], 
            T.Orden AS AlbaranesCompraLineasRepartos_Orden, 
            T.Fk_cuenta_contable AS [AlbaranesCompraLineasRepartos.Fk_cuenta_contable], 
            T.Fk_do AS [AlbaranesCompraLineasRepartos.Fk_do], 
            T.Desc_do AS [AlbaranesCompraLineasRepartos.Desc_do], 
            T.Num_eti_desde AS [AlbaranesCompraLineasRepartos.Num_eti_desde], 
            T.Num_eti_hasta AS [AlbaranesCompraLineasRepartos.Num_eti_hasta], 
            T.Promocion AS AlbaranesCompraLineasRepartos_Promocion, 
            T.PVP AS AlbaranesCompraLineasRepartos_PVP, 
            T.Importe_impuestos_incluidos AS [AlbaranesCompraLineasRepartos.Importe_impuestos_incluidos], 
            T.Importe_neto AS [AlbaranesCompraLineasRepartos.Importe_neto], 
            T.Tarifa_iva_incluido AS [AlbaranesCompraLineasRepartos.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [AlbaranesCompraLineasRepartos.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [AlbaranesCompraLineasRepartos.Precio_con_dtos_linea], 
            T.Aux_codigo AS [AlbaranesCompraLineasRepartos.Aux_codigo], 
            T.Su_referencia_doc_asociado AS [AlbaranesCompraLineasRepartos.Su_referencia_doc_asociado], 
            T.Fk_articulo_agrupacion AS [AlbaranesCompraLineasRepartos.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [AlbaranesCompraLineasRepartos.Desc_articulo_agrupacion], 
            T.Cliente_interno AS [AlbaranesCompraLineasRepartos.Cliente_interno], 
            T.Articulo_peso_neto AS [AlbaranesCompraLineasRepartos.Articulo_peso_neto], 
            T.Tipo_articulo_libros AS [AlbaranesCompraLineasRepartos.Tipo_articulo_libros], 
            T.Tipo_formato AS [AlbaranesCompraLineasRepartos.Tipo_formato], 
            T.Cantidad_Kg AS [AlbaranesCompraLineasRepartos.Cantidad_Kg], 
            T.FechaMaxId AS AlbaranesCompraLineasRepartos_FechaMaxId, 
            T.Libro_tipo_mov AS [AlbaranesCompraLineasRepartos.Libro_tipo_mov], 
            T.Libro_num_mov AS [AlbaranesCompraLineasRepartos.Libro_num_mov], 
            T.Libro_linea_mov AS [AlbaranesCompraLineasRepartos.Libro_linea_mov], 
            T.Libro_Id AS [AlbaranesCompraLineasRepartos.Libro_Id], 
            T.Desc_articulo_original AS [AlbaranesCompraLineasRepartos.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [AlbaranesCompraLineasRepartos.No_incluir_pesos_listados], 
            T.Capacidad AS AlbaranesCompraLineasRepartos_Capacidad, 
            T.Fk_persona_tercero AS [AlbaranesCompraLineasRepartos.Fk_persona_tercero], 
            T.Cantidad2 AS AlbaranesCompraLineasRepartos_Cantidad2, 
            T.Precio2 AS AlbaranesCompraLineasRepartos_Precio2, 
            T.Fk_articulo2 AS [AlbaranesCompraLineasRepartos.Fk_articulo2], 
            T.Desc_articulo2 AS [AlbaranesCompraLineasRepartos.Desc_articulo2], 
            T.Clasificacion_ECO AS [AlbaranesCompraLineasRepartos.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineasRepartos.Desc_clasificacion_Eco], 
            T.Precio_fac_venta AS [AlbaranesCompraLineasRepartos.Precio_fac_venta], 
            T.Margen_fac_venta AS [AlbaranesCompraLineasRepartos.Margen_fac_venta], 
            T.Asociacion_cosecha AS [AlbaranesCompraLineasRepartos.Asociacion_cosecha], 
            T.Estado_asociado AS [AlbaranesCompraLineasRepartos.Estado_asociado], 
            T.Fk_codigo_reparto AS [AlbaranesCompraLineasRepartos.Fk_codigo_reparto], 
            T.ImporteReparto AS AlbaranesCompraLineasRepartos_ImporteReparto, 
            T.Desc_reparto AS [AlbaranesCompraLineasRepartos.Desc_reparto], 
            T.Fk_tipo_reparto AS [AlbaranesCompraLineasRepartos.Fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [AlbaranesCompraLineasRepartos.Desc_tipo_reparto], 
            T.Codigo_alralia AS [AlbaranesCompraLineasRepartos.Codigo_alralia], 
            True AS _from0
        FROM Entities.AlbaranesCompraLineasRepartos AS T
    ) AS T1");
            // The key is the container-qualified name of the store entity set, and it must name
            // the same set whose type the query builds. The value is the complete Entity SQL text
            // assembled above. The method produces no other output and has no side effects, so
            // calling it repeatedly gives equal pairs.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesCompraLineasRepartos", builder.ToString());
        }
    }
}
