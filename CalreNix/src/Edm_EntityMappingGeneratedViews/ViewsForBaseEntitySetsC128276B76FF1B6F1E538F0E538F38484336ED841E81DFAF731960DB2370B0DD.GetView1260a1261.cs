/*
 * Supplies the two Entity Framework mapping views that tie the ContratosCompraLineasDiario store
 * table to the Entities.ContratosCompraLineasDiarios entity set, one view for each direction. Each
 * method returns a pair whose key names the extent being described and whose value is Entity SQL
 * text that builds that extent's rows from the other side. The store-side view reads the
 * conceptual set, and the conceptual-side view reads the store set, with the same column list in
 * the same order, so each is the mirror image of the other. Neither query filters, joins or
 * computes anything: each source row yields exactly one target row, with every property copied
 * through unchanged.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Entity Views
    using System; // Guid
    using System.Reflection; // Assembly
    using System.Data.Metadata.Edm; // EdmType, etc.
    using System.CodeDom.Compiler; // GeneratedCodeAttribute
    using edmItemCollection = System.Data.Metadata.Edm.ItemCollection;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the store extent
        /// AgrocoopModelStoreContainer.ContratosCompraLineasDiario. Its Entity SQL reads entities
        /// from the conceptual set Entities.ContratosCompraLineasDiarios and constructs
        /// AgrocoopModel.Store.ContratosCompraLineasDiario rows from them, so it describes the
        /// table in terms of the entity set. This is the direction Entity Framework uses to turn
        /// entity changes into table changes. The key string must match the store extent's name in
        /// the mapping metadata exactly, including container prefix and casing, or this view cannot
        /// be matched to its extent. GetView1261 holds the reverse mapping and must describe the
        /// same columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1260()
        {
            // The inner SELECT gives each source property an alias, and the outer SELECT VALUE
            // passes those aliases positionally to the store type's constructor, so argument order
            // must follow the store type's declared property order. For example, T.Codigo_persona
            // is aliased as [ContratosCompraLineasDiario.Codigo_persona] and then passed as the
            // seventh argument, after ctdContrato, ctdPedido, ctdAlbaran, ctdCom, ctdPend and
            // Fecha, so it fills the seventh store property. Some aliases use underscores and
            // others use bracketed dotted names. Both are only labels, but each T1 reference must
            // spell its alias exactly as defined, brackets included.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.ContratosCompraLineasDiario", @"
    SELECT VALUE -- Constructing ContratosCompraLineasDiario
        [AgrocoopModel.Store.ContratosCompraLineasDiario](T1.ContratosCompraLineasDiario_ctdContrato, T1.ContratosCompraLineasDiario_ctdPedido, T1.ContratosCompraLineasDiario_ctdAlbaran, T1.ContratosCompraLineasDiario_ctdCom, T1.ContratosCompraLineasDiario_ctdPend, T1.ContratosCompraLineasDiario_Fecha, T1.[ContratosCompraLineasDiario.Codigo_persona], T1.ContratosCompraLineasDiario_NombreCompleto, T1.ContratosCompraLineasDiario_Id, T1.ContratosCompraLineasDiario_Serie, T1.ContratosCompraLineasDiario_Numero, T1.ContratosCompraLineasDiario_Linea, T1.[ContratosCompraLineasDiario.Fk_articulo], T1.[ContratosCompraLineasDiario.Articulo_descripcion], T1.[ContratosCompraLineasDiario.No_inventariable], T1.[ContratosCompraLineasDiario.Fk_articulo_kit], T1.[ContratosCompraLineasDiario.Linea_kit], T1.[ContratosCompraLineasDiario.Precio_coste_articulo], T1.[ContratosCompraLineasDiario.Precio_bruto], T1.[ContratosCompraLineasDiario.Precio_neto], T1.ContratosCompraLineasDiario_Bultos, T1.ContratosCompraLineasDiario_Cantidad, T1.[ContratosCompraLineasDiario.Importe_bruto], T1.[ContratosCompraLineasDiario.Imp_dto_pp], T1.[ContratosCompraLineasDiario.Imp_dto_esp], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto1], T1.[ContratosCompraLineasDiario.Valor_dto1], T1.[ContratosCompraLineasDiario.Importe_dto1], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto2], T1.[ContratosCompraLineasDiario.Aplicacion_dto2], T1.[ContratosCompraLineasDiario.Valor_dto2], T1.[ContratosCompraLineasDiario.Importe_dto2], T1.[ContratosCompraLineasDiario.Tipo_calculo_comisiones], T1.[ContratosCompraLineasDiario.Valor_comision1], T1.[ContratosCompraLineasDiario.Importe_comision1], T1.[ContratosCompraLineasDiario.Valor_comision2], T1.[ContratosCompraLineasDiario.Importe_comision2], T1.[ContratosCompraLineasDiario.Importe_base], T1.[ContratosCompraLineasDiario.Valor_iva], T1.[ContratosCompraLineasDiario.Importe_iva], T1.[ContratosCompraLineasDiario.Valor_recargo], T1.[ContratosCompraLineasDiario.Importe_recargo], T1.[ContratosCompraLineasDiario.Valor_irpf], T1.[ContratosCompraLineasDiario.Importe_irpf], T1.[ContratosCompraLineasDiario.Importe_otros_impuestos], T1.[ContratosCompraLineasDiario.Importe_total_linea], T1.[ContratosCompraLineasDiario.Centro_analitico1], T1.[ContratosCompraLineasDiario.Centro_analitico2], T1.[ContratosCompraLineasDiario.Codigo_iva], T1.[ContratosCompraLineasDiario.Aplicacion_irpf], T1.[ContratosCompraLineasDiario.Tipo_doc_asociado], T1.[ContratosCompraLineasDiario.Serie_doc_asociado], T1.[ContratosCompraLineasDiario.Numero_doc_asociado], T1.[ContratosCompraLineasDiario.Id_doc_asociado], T1.[ContratosCompraLineasDiario.Cantidad_anulada], T1.[ContratosCompraLineasDiario.Anular_restante], T1.ContratosCompraLineasDiario_Observaciones, T1.ContratosCompraLineasDiario_Orden, T1.ContratosCompraLineasDiario_Promocion, T1.ContratosCompraLineasDiario_PVP, T1.[ContratosCompraLineasDiario.Importe_impuestos_incluidos], T1.[ContratosCompraLineasDiario.Importe_neto], T1.[ContratosCompraLineasDiario.Tarifa_iva_incluido], T1.[ContratosCompraLineasDiario.Precio_tarifa], T1.[ContratosCompraLineasDiario.Precio_con_dtos_linea], T1.[ContratosCompraLineasDiario.Aux_codigo], T1.[ContratosCompraLineasDiario.Fk_articulo_agrupacion], T1.[ContratosCompraLineasDiario.Desc_articulo_agrupacion], T1.[ContratosCompraLineasDiario.Fecha_inicio], T1.[ContratosCompraLineasDiario.Fecha_fin], T1.[ContratosCompraLineasDiario.Su_referencia])
    FROM (
        SELECT 
            T.ctdContrato AS ContratosCompraLineasDiario_ctdContrato, 
            T.ctdPedido AS ContratosCompraLineasDiario_ctdPedido, 
            T.ctdAlbaran AS ContratosCompraLineasDiario_ctdAlbaran, 
            T.ctdCom AS ContratosCompraLineasDiario_ctdCom, 
            T.ctdPend AS ContratosCompraLineasDiario_ctdPend, 
            T.Fecha AS ContratosCompraLineasDiario_Fecha, 
            T.Codigo_persona AS [ContratosCompraLineasDiario.Codigo_persona], 
            T.NombreCompleto AS ContratosCompraLineasDiario_NombreCompleto, 
            T.Id AS ContratosCompraLineasDiario_Id, 
            T.Serie AS ContratosCompraLineasDiario_Serie, 
            T.Numero AS ContratosCompraLineasDiario_Numero, 
            T.Linea AS ContratosCompraLineasDiario_Linea, 
            T.Fk_articulo AS [ContratosCompraLineasDiario.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosCompraLineasDiario.Articulo_descripcion], 
            T.No_inventariable AS [ContratosCompraLineasDiario.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosCompraLineasDiario.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosCompraLineasDiario.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosCompraLineasDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosCompraLineasDiario.Precio_bruto], 
            T.Precio_neto AS [ContratosCompraLineasDiario.Precio_neto], 
            T.Bultos AS ContratosCompraLineasDiario_Bultos, 
            T.Cantidad AS ContratosCompraLineasDiario_Cantidad, 
            T.Importe_bruto AS [ContratosCompraLineasDiario.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosCompraLineasDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosCompraLineasDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosCompraLineasDiario.Valor_dto1], 
            T.Importe_dto1 AS [ContratosCompraLineasDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosCompraLineasDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosCompraLineasDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosCompraLineasDiario.Valor_dto2], 
            T.Importe_dto2 AS [ContratosCompraLineasDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosCompraLineasDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosCompraLineasDiario.Valor_comision1], 
            T.Importe_comision1 AS [ContratosCompraLineasDiario.Importe_comision1], 
            T.Valor_comision2 AS [ContratosCompraLineasDiario.Valor_comision2], 
            T.Importe_comision2 AS [ContratosCompraLineasDiario.Importe_comision2], 
            T.Importe_base AS [ContratosCompraLineasDiario.Importe_base], 
            T.Valor_iva AS [ContratosCompraLineasDiario.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasDiario.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasDiario.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasDiario.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasDiario.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosCompraLineasDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosCompraLineasDiario.Centro_analitico2], 
            T.Codigo_iva AS [ContratosCompraLineasDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosCompraLineasDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosCompraLineasDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosCompraLineasDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosCompraLineasDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosCompraLineasDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosCompraLineasDiario.Cantidad_anulada], 
            T.Anular_restante AS [ContratosCompraLineasDiario.Anular_restante], 
            T.Observaciones AS ContratosCompraLineasDiario_Observaciones, 
            T.Orden AS ContratosCompraLineasDiario_Orden, 
            T.Promocion AS ContratosCompraLineasDiario_Promocion, 
            T.PVP AS ContratosCompraLineasDiario_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosCompraLineasDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosCompraLineasDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosCompraLineasDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosCompraLineasDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosCompraLineasDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosCompraLineasDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosCompraLineasDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosCompraLineasDiario.Desc_articulo_agrupacion], 
            T.Fecha_inicio AS [ContratosCompraLineasDiario.Fecha_inicio], 
            T.Fecha_fin AS [ContratosCompraLineasDiario.Fecha_fin], 
            T.Su_referencia AS [ContratosCompraLineasDiario.Su_referencia], 
            True AS _from0
        FROM Entities.ContratosCompraLineasDiarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Produces the view for the conceptual extent Entities.ContratosCompraLineasDiarios. It
        /// runs the reverse of GetView1260: it reads rows from the store set
        /// AgrocoopModelStoreContainer.ContratosCompraLineasDiario and constructs
        /// AgrocoopModel.ContratosCompraLineasDiario entities, which is how queries against the
        /// entity set are answered from the table. Because the two views are inverses, a row
        /// written through the store view and read back through this one comes back with identical
        /// property values. Any property added to, removed from or reordered in the model has to
        /// change here and in GetView1260 in the same way, or the two directions disagree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1261()
        {
            // The structure matches GetView1260 except for the constructed type (the conceptual
            // AgrocoopModel.ContratosCompraLineasDiario) and the FROM clause (the store set). The
            // constructor again takes its arguments by position, in the entity type's declared
            // property order. For example, T.Cantidad becomes ContratosCompraLineasDiario_Cantidad
            // and lands in the Cantidad property because it sits in the same slot in both lists.
            // There is no WHERE clause, so an empty table yields an empty entity set, and every
            // stored row appears as exactly one entity. Column types are not converted here, so
            // store and conceptual property types must already be compatible.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasDiarios", @"
    SELECT VALUE -- Constructing ContratosCompraLineasDiarios
        [AgrocoopModel.ContratosCompraLineasDiario](T1.ContratosCompraLineasDiario_ctdContrato, T1.ContratosCompraLineasDiario_ctdPedido, T1.ContratosCompraLineasDiario_ctdAlbaran, T1.ContratosCompraLineasDiario_ctdCom, T1.ContratosCompraLineasDiario_ctdPend, T1.ContratosCompraLineasDiario_Fecha, T1.[ContratosCompraLineasDiario.Codigo_persona], T1.ContratosCompraLineasDiario_NombreCompleto, T1.ContratosCompraLineasDiario_Id, T1.ContratosCompraLineasDiario_Serie, T1.ContratosCompraLineasDiario_Numero, T1.ContratosCompraLineasDiario_Linea, T1.[ContratosCompraLineasDiario.Fk_articulo], T1.[ContratosCompraLineasDiario.Articulo_descripcion], T1.[ContratosCompraLineasDiario.No_inventariable], T1.[ContratosCompraLineasDiario.Fk_articulo_kit], T1.[ContratosCompraLineasDiario.Linea_kit], T1.[ContratosCompraLineasDiario.Precio_coste_articulo], T1.[ContratosCompraLineasDiario.Precio_bruto], T1.[ContratosCompraLineasDiario.Precio_neto], T1.ContratosCompraLineasDiario_Bultos, T1.ContratosCompraLineasDiario_Cantidad, T1.[ContratosCompraLineasDiario.Importe_bruto], T1.[ContratosCompraLineasDiario.Imp_dto_pp], T1.[ContratosCompraLineasDiario.Imp_dto_esp], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto1], T1.[ContratosCompraLineasDiario.Valor_dto1], T1.[ContratosCompraLineasDiario.Importe_dto1], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto2], T1.[ContratosCompraLineasDiario.Aplicacion_dto2], T1.[ContratosCompraLineasDiario.Valor_dto2], T1.[ContratosCompraLineasDiario.Importe_dto2], T1.[ContratosCompraLineasDiario.Tipo_calculo_comisiones], T1.[ContratosCompraLineasDiario.Valor_comision1], T1.[ContratosCompraLineasDiario.Importe_comision1], T1.[ContratosCompraLineasDiario.Valor_comision2], T1.[ContratosCompraLineasDiario.Importe_comision2], T1.[ContratosCompraLineasDiario.Importe_base], T1.[ContratosCompraLineasDiario.Valor_iva], T1.[ContratosCompraLineasDiario.Importe_iva], T1.[ContratosCompraLineasDiario.Valor_recargo], T1.[ContratosCompraLineasDiario.Importe_recargo], T1.[ContratosCompraLineasDiario.Valor_irpf], T1.[ContratosCompraLineasDiario.Importe_irpf], T1.[ContratosCompraLineasDiario.Importe_otros_impuestos], T1.[ContratosCompraLineasDiario.Importe_total_linea], T1.[ContratosCompraLineasDiario.Centro_analitico1], T1.[ContratosCompraLineasDiario.Centro_analitico2], T1.[ContratosCompraLineasDiario.Codigo_iva], T1.[ContratosCompraLineasDiario.Aplicacion_irpf], T1.[ContratosCompraLineasDiario.Tipo_doc_asociado], T1.[ContratosCompraLineasDiario.Serie_doc_asociado], T1.[ContratosCompraLineasDiario.Numero_doc_asociado], T1.[ContratosCompraLineasDiario.Id_doc_asociado], T1.[ContratosCompraLineasDiario.Cantidad_anulada], T1.[ContratosCompraLineasDiario.Anular_restante], T1.ContratosCompraLineasDiario_Observaciones, T1.ContratosCompraLineasDiario_Orden, T1.ContratosCompraLineasDiario_Promocion, T1.ContratosCompraLineasDiario_PVP, T1.[ContratosCompraLineasDiario.Importe_impuestos_incluidos], T1.[ContratosCompraLineasDiario.Importe_neto], T1.[ContratosCompraLineasDiario.Tarifa_iva_incluido], T1.[ContratosCompraLineasDiario.Precio_tarifa], T1.[ContratosCompraLineasDiario.Precio_con_dtos_linea], T1.[ContratosCompraLineasDiario.Aux_codigo], T1.[ContratosCompraLineasDiario.Fk_articulo_agrupacion], T1.[ContratosCompraLineasDiario.Desc_articulo_agrupacion], T1.[ContratosCompraLineasDiario.Fecha_inicio], T1.[ContratosCompraLineasDiario.Fecha_fin], T1.[ContratosCompraLineasDiario.Su_referencia])
    FROM (
        SELECT 
            T.ctdContrato AS ContratosCompraLineasDiario_ctdContrato, 
            T.ctdPedido AS ContratosCompraLineasDiario_ctdPedido, 
            T.ctdAlbaran AS ContratosCompraLineasDiario_ctdAlbaran, 
            T.ctdCom AS ContratosCompraLineasDiario_ctdCom, 
            T.ctdPend AS ContratosCompraLineasDiario_ctdPend, 
            T.Fecha AS ContratosCompraLineasDiario_Fecha, 
            T.Codigo_persona AS [ContratosCompraLineasDiario.Codigo_persona], 
            T.NombreCompleto AS ContratosCompraLineasDiario_NombreCompleto, 
            T.Id AS ContratosCompraLineasDiario_Id, 
            T.Serie AS ContratosCompraLineasDiario_Serie, 
            T.Numero AS ContratosCompraLineasDiario_Numero, 
            T.Linea AS ContratosCompraLineasDiario_Linea, 
            T.Fk_articulo AS [ContratosCompraLineasDiario.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosCompraLineasDiario.Articulo_descripcion], 
            T.No_inventariable AS [ContratosCompraLineasDiario.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosCompraLineasDiario.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosCompraLineasDiario.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosCompraLineasDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosCompraLineasDiario.Precio_bruto], 
            T.Precio_neto AS [ContratosCompraLineasDiario.Precio_neto], 
            T.Bultos AS ContratosCompraLineasDiario_Bultos, 
            T.Cantidad AS ContratosCompraLineasDiario_Cantidad, 
            T.Importe_bruto AS [ContratosCompraLineasDiario.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosCompraLineasDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosCompraLineasDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosCompraLineasDiario.Valor_dto1], 
            T.Importe_dto1 AS [ContratosCompraLineasDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosCompraLineasDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosCompraLineasDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosCompraLineasDiario.Valor_dto2], 
            T.Importe_dto2 AS [ContratosCompraLineasDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosCompraLineasDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosCompraLineasDiario.Valor_comision1], 
            T.Importe_comision1 AS [ContratosCompraLineasDiario.Importe_comision1], 
            T.Valor_comision2 AS [ContratosCompraLineasDiario.Valor_comision2], 
            T.Importe_comision2 AS [ContratosCompraLineasDiario.Importe_comision2], 
            T.Importe_base AS [ContratosCompraLineasDiario.Importe_base], 
            T.Valor_iva AS [ContratosCompraLineasDiario.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasDiario.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasDiario.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasDiario.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasDiario.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosCompraLineasDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosCompraLineasDiario.Centro_analitico2], 
            T.Codigo_iva AS [ContratosCompraLineasDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosCompraLineasDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosCompraLineasDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosCompraLineasDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosCompraLineasDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosCompraLineasDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosCompraLineasDiario.Cantidad_anulada], 
            T.Anular_restante AS [ContratosCompraLineasDiario.Anular_restante], 
            T.Observaciones AS ContratosCompraLineasDiario_Observaciones, 
            T.Orden AS ContratosCompraLineasDiario_Orden, 
            T.Promocion AS ContratosCompraLineasDiario_Promocion, 
            T.PVP AS ContratosCompraLineasDiario_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosCompraLineasDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosCompraLineasDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosCompraLineasDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosCompraLineasDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosCompraLineasDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosCompraLineasDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosCompraLineasDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosCompraLineasDiario.Desc_articulo_agrupacion], 
            T.Fecha_inicio AS [ContratosCompraLineasDiario.Fecha_inicio], 
            T.Fecha_fin AS [ContratosCompraLineasDiario.Fecha_fin], 
            T.Su_referencia AS [ContratosCompraLineasDiario.Su_referencia], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.ContratosCompraLineasDiario AS T
    ) AS T1");
        }
    }
    #endregion
}
