/*
 * Supplies Entity SQL mapping views for an Entity Framework EntityViewContainer, each returned as
 * a pair of extent name and query text. GetView1322 and GetView1324 are keyed by a store extent
 * and build store rows from the matching conceptual entity set. GetView1323 goes the other way: it
 * is keyed by the conceptual set and reads the store extent. GetView1322 and GetView1323 are
 * inverses over the same column list, so the key of one is the FROM source of the other, and both
 * must change together. No method shares state with another; each builds its text in its own new
 * StringBuilder and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents the view generation cache for Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent
        /// SolrelorModelStoreContainer.ContratosVentaLineasDiario, built from the conceptual set
        /// Entities.ContratosVentaLineasDiarios. There is no WHERE clause, so every entity in the
        /// set yields exactly one SolrelorModel.Store.ContratosVentaLineasDiario value, with
        /// nothing filtered and nothing joined. An empty set therefore yields an empty view rather
        /// than an error. The same entity and store types appear again, swapped, in GetView1323.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1322()
        {
            // The capacity only sizes the starting buffer. If the appended text is longer, the
            // builder grows, and if it is shorter, the spare room goes unused. Editing the query
            // never truncates it, and this number does not have to track the query length.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(9008);
            // The inner SELECT renames each column of T to an alias, and the outer SELECT VALUE
            // passes those aliases to the type constructor by position. The constructor list must
            // therefore follow the type's property order, not the alias names. For example,
            // T.Codigo_persona becomes [ContratosVentaLineasDiario.Codigo_persona] and is read
            // back as the seventh constructor argument, after the five ctd columns and Fecha.
            // Aliases that contain a dot must stay in brackets, or Entity SQL would read the dot
            // as member access. The -- text is a comment running to the end of its line, so the
            // constructor must stay on the next line.
            builder1.Append(@"
    SELECT VALUE -- Constructing ContratosVentaLineasDiario
        [SolrelorModel.Store.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrato, T1.ContratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlbaran, T1.ContratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPend, T1.ContratosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_persona], T1.ContratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDiario_Id, T1.ContratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numero, T1.ContratosVentaLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articulo], T1.[ContratosVentaLineasDiario.Articulo_descripcion], T1.[ContratosVentaLineasDiario.No_inventariable], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1.[ContratosVentaLineasDiario.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_coste_articulo], T1.[ContratosVentaLineasDiario.Precio_bruto], T1.[ContratosVentaLineasDiario.Precio_neto], T1.ContratosVentaLineasDiario_Bultos, T1.ContratosVentaLineasDiario_Cantidad, T1.[ContratosVentaLineasDiario.Importe_bruto], T1.[ContratosVentaLineasDiario.Imp_dto_pp], T1.[ContratosVentaLineasDiario.Imp_dto_esp], T1.[ContratosVentaLineasDiario.Tipo_calculo_dto1], T1.[ContratosVentaLineasDiario.Valor_dto1], T1.[ContratosVentaLineasDiario.Importe_dto1], T1.[ContratosVentaLineasDiario.Tipo_calculo_dto2], T1.[ContratosVentaLineasDiario.Aplicacion_dto2], T1.[ContratosVentaLineasDiario.Valor_dto2], T1.[ContratosVentaLineasDiario.Importe_dto2], T1.[ContratosVentaLineasDiario.Tipo_calculo_comisiones], T1.[ContratosVentaLineasDiario.Valor_comision1], T1.[ContratosVentaLineasDiario.Importe_comision1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1.[ContratosVentaLineasDiario.Importe_comision2], T1.[ContratosVentaLineasDiario.Importe_base], T1.[ContratosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Importe_iva], T1.[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasDiario.Importe_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVentaLineasDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impuestos], T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLineasDiario.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2], T1.[ContratosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Aplicacion_irpf], T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVentaLineasDiario.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_asociado], T1.[ContratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLineasDiario.Cantidad_anulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1.ContratosVentaLineasDiario_Observaciones, T1.ContratosVentaLineasDiario_Orden, T1.ContratosVentaLineasDiario_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[ContratosVentaLineasDiario.Importe_impuestos_incluidos], T1.[ContratosVentaLineasDiario.Importe_neto], T1.[ContratosVentaLineasDiario.Tarifa_iva_incluido], T1.[ContratosVentaLineasDiario.Precio_tarifa], T1.[ContratosVentaLineasDiario.Precio_con_dtos_linea], T1.[ContratosVentaLineasDiario.Aux_codigo], T1.[ContratosVentaLineasDiario.Fk_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Desc_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Fecha_inicio], T1.[ContratosVentaLineasDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_referencia])
    FROM (
        SELECT 
            T.ctdContrato AS ContratosVentaLineasDiario_ctdContrato, 
            T.ctdPedido AS ContratosVentaLineasDiario_ctdPedido, 
            T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, 
            T.ctdCom AS ContratosVentaLineasDiario_ctdCom, 
            T.ctdPend AS ContratosVentaLineasDiario_ctdPend, 
            T.Fecha AS ContratosVentaLineasDiario_Fecha, 
            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_persona], 
            T.NombreCompleto AS ContratosVentaLineasDiario_NombreCompleto, 
            T.Id AS ContratosVentaLineasDiario_Id, 
            T.Serie AS ContratosVentaLineasDiario_Serie, 
            T.Numero AS ContratosVentaLineasDiario_Numero, 
            T.Linea AS ContratosVentaLineasDiario_Linea, 
            T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion], 
            T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto], 
            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], 
            T.Bultos AS ContratosVentaLineasDiario_Bultos, 
            T.Cantidad AS ContratosVentaLineasDiario_Cantidad, 
            T.Importe_bruto AS [ContratosVentaLineasDiario.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosVentaLineasDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosVentaLineasDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosVentaLineasDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosVentaLineasDiario.Valor_dto1], 
            T.Importe_dto1 AS [ContratosVentaLineasDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosVentaLineasDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosVentaLineasDiario.Valor_dto2], 
            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosVentaLineasDiario.Valor_comision1], 
            T.Importe_comision1 AS [ContratosVentaLineasDiario.Importe_comision1], 
            T.Valor_comision2 AS [ContratosVentaLineasDiario.Valor_comision2], 
            T.Importe_comision2 AS [ContratosVentaLineasDiario.Importe_comision2], 
            T.Importe_base AS [ContratosVentaLineasDiario.Importe_base], 
            T.Valor_iva AS [ContratosVentaLineasDiario.Valor_iva], 
            T.Importe_iva AS [ContratosVentaLineasDiario.Importe_iva], 
            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_recargo], 
            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_recargo], 
            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf], 
            T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosVentaLineasDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosVentaLineasDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosVentaLineasDiario.Centro_analitico2], 
            T.Codigo_iva AS [ContratosVentaLineasDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosVentaLineasDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosVentaLineasDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosVentaLineasDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosVentaLineasDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosVentaLineasDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosVentaLineasDiario.Cantidad_anulada], 
            T.Anular_restante AS [ContratosVentaLineasDiario.Anular_restante], 
            T.Observaciones AS ContratosVentaLineasDiario_Observaciones, 
            T.Orden AS ContratosVentaLineasDiario_Orden, 
            T.Promocion AS ContratosVentaLineasDiario_Promocion, 
            T.PVP AS ContratosVentaLineasDiario_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosVentaLineasDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosVentaLineasDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosVentaLineasDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosVentaLineasDiario.Desc_articulo_agrupacion], 
            T.Fecha_inicio AS [ContratosVentaLineasDiario.Fecha_inicio], 
            T.Fecha_fin AS [ContratosVentaLineasDiario.Fecha_fin], 
            T.Su_referencia AS [ContratosVentaLineasDiario.Su_referencia], 
            True AS _from0
        FROM Entities.ContratosVentaLineasDiarios AS T
    ) AS T1");
            // The key names the store extent in container.set form. The same text is the FROM
            // source in GetView1323, so renaming the extent means editing both strings. ToString
            // produces the finished query only after the single Append above, so the pair holds
            // the complete view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineasDiario", builder1.ToString());
        }
        /// <summary>
        /// Builds the inverse of GetView1322. It is keyed by the conceptual set
        /// Entities.ContratosVentaLineasDiarios, reads the store extent, and constructs
        /// SolrelorModel.ContratosVentaLineasDiario values. The column list and its order match
        /// GetView1322 exactly. A column added to or removed from one view must change at the same
        /// position in the other, or the two directions would disagree about which value fills
        /// which property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1323()
        {
            // As in GetView1322, the capacity is only a starting size and does not limit how long
            // the query text may grow.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(9021);
            // This text differs from GetView1322's in only two places. The constructor names the
            // conceptual type, without the Store segment, and rows come from the store extent
            // rather than the entity set. With no WHERE clause, each store row yields one entity.
            // For example, a row whose Id column holds 42 and whose Cantidad holds 3 comes back as
            // an entity with Id 42 and Cantidad 3, each value passed through its alias. Because
            // this is a verbatim string, the leading newline and indentation become part of the
            // query, which Entity SQL ignores. Any double quote added to the text must be written
            // twice.
            builder1.Append(@"
    SELECT VALUE -- Constructing ContratosVentaLineasDiarios
        [SolrelorModel.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrato, T1.ContratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlbaran, T1.ContratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPend, T1.ContratosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_persona], T1.ContratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDiario_Id, T1.ContratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numero, T1.ContratosVentaLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articulo], T1.[ContratosVentaLineasDiario.Articulo_descripcion], T1.[ContratosVentaLineasDiario.No_inventariable], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1.[ContratosVentaLineasDiario.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_coste_articulo], T1.[ContratosVentaLineasDiario.Precio_bruto], T1.[ContratosVentaLineasDiario.Precio_neto], T1.ContratosVentaLineasDiario_Bultos, T1.ContratosVentaLineasDiario_Cantidad, T1.[ContratosVentaLineasDiario.Importe_bruto], T1.[ContratosVentaLineasDiario.Imp_dto_pp], T1.[ContratosVentaLineasDiario.Imp_dto_esp], T1.[ContratosVentaLineasDiario.Tipo_calculo_dto1], T1.[ContratosVentaLineasDiario.Valor_dto1], T1.[ContratosVentaLineasDiario.Importe_dto1], T1.[ContratosVentaLineasDiario.Tipo_calculo_dto2], T1.[ContratosVentaLineasDiario.Aplicacion_dto2], T1.[ContratosVentaLineasDiario.Valor_dto2], T1.[ContratosVentaLineasDiario.Importe_dto2], T1.[ContratosVentaLineasDiario.Tipo_calculo_comisiones], T1.[ContratosVentaLineasDiario.Valor_comision1], T1.[ContratosVentaLineasDiario.Importe_comision1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1.[ContratosVentaLineasDiario.Importe_comision2], T1.[ContratosVentaLineasDiario.Importe_base], T1.[ContratosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Importe_iva], T1.[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasDiario.Importe_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVentaLineasDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impuestos], T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLineasDiario.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2], T1.[ContratosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Aplicacion_irpf], T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVentaLineasDiario.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_asociado], T1.[ContratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLineasDiario.Cantidad_anulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1.ContratosVentaLineasDiario_Observaciones, T1.ContratosVentaLineasDiario_Orden, T1.ContratosVentaLineasDiario_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[ContratosVentaLineasDiario.Importe_impuestos_incluidos], T1.[ContratosVentaLineasDiario.Importe_neto], T1.[ContratosVentaLineasDiario.Tarifa_iva_incluido], T1.[ContratosVentaLineasDiario.Precio_tarifa], T1.[ContratosVentaLineasDiario.Precio_con_dtos_linea], T1.[ContratosVentaLineasDiario.Aux_codigo], T1.[ContratosVentaLineasDiario.Fk_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Desc_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Fecha_inicio], T1.[ContratosVentaLineasDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_referencia])
    FROM (
        SELECT 
            T.ctdContrato AS ContratosVentaLineasDiario_ctdContrato, 
            T.ctdPedido AS ContratosVentaLineasDiario_ctdPedido, 
            T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, 
            T.ctdCom AS ContratosVentaLineasDiario_ctdCom, 
            T.ctdPend AS ContratosVentaLineasDiario_ctdPend, 
            T.Fecha AS ContratosVentaLineasDiario_Fecha, 
            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_persona], 
            T.NombreCompleto AS ContratosVentaLineasDiario_NombreCompleto, 
            T.Id AS ContratosVentaLineasDiario_Id, 
            T.Serie AS ContratosVentaLineasDiario_Serie, 
            T.Numero AS ContratosVentaLineasDiario_Numero, 
            T.Linea AS ContratosVentaLineasDiario_Linea, 
            T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion], 
            T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto], 
            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], 
            T.Bultos AS ContratosVentaLineasDiario_Bultos, 
            T.Cantidad AS ContratosVentaLineasDiario_Cantidad, 
            T.Importe_bruto AS [ContratosVentaLineasDiario.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosVentaLineasDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosVentaLineasDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosVentaLineasDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosVentaLineasDiario.Valor_dto1], 
            T.Importe_dto1 AS [ContratosVentaLineasDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosVentaLineasDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosVentaLineasDiario.Valor_dto2], 
            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosVentaLineasDiario.Valor_comision1], 
            T.Importe_comision1 AS [ContratosVentaLineasDiario.Importe_comision1], 
            T.Valor_comision2 AS [ContratosVentaLineasDiario.Valor_comision2], 
            T.Importe_comision2 AS [ContratosVentaLineasDiario.Importe_comision2], 
            T.Importe_base AS [ContratosVentaLineasDiario.Importe_base], 
            T.Valor_iva AS [ContratosVentaLineasDiario.Valor_iva], 
            T.Importe_iva AS [ContratosVentaLineasDiario.Importe_iva], 
            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_recargo], 
            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_recargo], 
            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf], 
            T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosVentaLineasDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosVentaLineasDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosVentaLineasDiario.Centro_analitico2], 
            T.Codigo_iva AS [ContratosVentaLineasDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosVentaLineasDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosVentaLineasDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosVentaLineasDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosVentaLineasDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosVentaLineasDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosVentaLineasDiario.Cantidad_anulada], 
            T.Anular_restante AS [ContratosVentaLineasDiario.Anular_restante], 
            T.Observaciones AS ContratosVentaLineasDiario_Observaciones, 
            T.Orden AS ContratosVentaLineasDiario_Orden, 
            T.Promocion AS ContratosVentaLineasDiario_Promocion, 
            T.PVP AS ContratosVentaLineasDiario_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosVentaLineasDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosVentaLineasDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosVentaLineasDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosVentaLineasDiario.Desc_articulo_agrupacion], 
            T.Fecha_inicio AS [ContratosVentaLineasDiario.Fecha_inicio], 
            T.Fecha_fin AS [ContratosVentaLineasDiario.Fecha_fin], 
            T.Su_referencia AS [ContratosVentaLineasDiario.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosVentaLineasDiario AS T
    ) AS T1");
            // The key here is the conceptual set, which is GetView1322's FROM source, and
            // GetView1322's key is this method's FROM source. The two methods stay consistent only
            // while these names mirror each other exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentaLineasDiarios", builder1.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_PersonasCuentas from the conceptual set
        /// Entities.V_PersonasCuentas, one store row per entity, with no filter or join. Every
        /// alias here uses the bracketed dotted form [V_PersonasCuentas.X], unlike the
        /// contract-line views, which mix that form with underscore names. The constructor receives
        /// the aliases in the declared order starting with Id, and that order must match the store
        /// type's properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1324()
        {
            // The same rule holds as for the other builders: the capacity only sets the starting
            // buffer, and a longer query is still appended in full.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2763);
            // Each bracketed alias must be spelled the same in the inner SELECT and in the outer
            // constructor list. If, for instance, [V_PersonasCuentas.Iban] were spelled
            // differently in one place, the name would fail to resolve and the query would be
            // rejected, instead of producing a null column. The -- Constructing note is an Entity
            // SQL comment that ends at the line break, which is why the constructor starts on its
            // own line. Since no column is computed, each store value equals the entity property
            // of the same name.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_PersonasCuentas
        [SolrelorModel.Store.V_PersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_PersonasCuentas.Codigo_persona], T1.[V_PersonasCuentas.NombreCompleto], T1.[V_PersonasCuentas.Codigo], T1.[V_PersonasCuentas.Entidad], T1.[V_PersonasCuentas.Desc_entidad], T1.[V_PersonasCuentas.Descripcion], T1.[V_PersonasCuentas.Iban], T1.[V_PersonasCuentas.Bic], T1.[V_PersonasCuentas.S_credito], T1.[V_PersonasCuentas.Cuenta], T1.[V_PersonasCuentas.Predeterminada], T1.[V_PersonasCuentas.GruposPersona], T1.[V_PersonasCuentas.NombresGruposPersona], T1.[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.Telefono1], T1.[V_PersonasCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidencial], T1.[V_PersonasCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], T1.[V_PersonasCuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_PersonasCuentas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1.[V_PersonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])
    FROM (
        SELECT 
            T.Id AS [V_PersonasCuentas.Id], 
            T.Codigo_persona AS [V_PersonasCuentas.Codigo_persona], 
            T.NombreCompleto AS [V_PersonasCuentas.NombreCompleto], 
            T.Codigo AS [V_PersonasCuentas.Codigo], 
            T.Entidad AS [V_PersonasCuentas.Entidad], 
            T.Desc_entidad AS [V_PersonasCuentas.Desc_entidad], 
            T.Descripcion AS [V_PersonasCuentas.Descripcion], 
            T.Iban AS [V_PersonasCuentas.Iban], 
            T.Bic AS [V_PersonasCuentas.Bic], 
            T.S_credito AS [V_PersonasCuentas.S_credito], 
            T.Cuenta AS [V_PersonasCuentas.Cuenta], 
            T.Predeterminada AS [V_PersonasCuentas.Predeterminada], 
            T.GruposPersona AS [V_PersonasCuentas.GruposPersona], 
            T.NombresGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], 
            T.Email1 AS [V_PersonasCuentas.Email1], 
            T.Telefono1 AS [V_PersonasCuentas.Telefono1], 
            T.Telefono2 AS [V_PersonasCuentas.Telefono2], 
            T.No_confidencial AS [V_PersonasCuentas.No_confidencial], 
            T.Fk_representante1 AS [V_PersonasCuentas.Fk_representante1], 
            T.Cliente AS [V_PersonasCuentas.Cliente], 
            T.Proveedor AS [V_PersonasCuentas.Proveedor], 
            T.Transportista AS [V_PersonasCuentas.Transportista], 
            T.Representante AS [V_PersonasCuentas.Representante], 
            T.Cliente_seccion_credito AS [V_PersonasCuentas.Cliente_seccion_credito], 
            T.Socio AS [V_PersonasCuentas.Socio], 
            T.Tercero AS [V_PersonasCuentas.Tercero], 
            True AS _from0
        FROM Entities.V_PersonasCuentas AS T
    ) AS T1");
            // The key is the store extent SolrelorModelStoreContainer.V_PersonasCuentas, and the
            // body reads the conceptual set Entities.V_PersonasCuentas. This is the same direction
            // as GetView1322.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasCuentas", builder1.ToString());
        }
    }
}
