/*
 * Builds the Entity SQL view that tells the mapping layer how to make entities of the
 * PedidosCompraLineas set from rows of the store table of the same name. One private method
 * appends the query text piece by piece to a StringBuilder and returns it paired with the set's
 * qualified name. The query has two levels. An inner SELECT reads each store column and renames it
 * to an alias, and an outer SELECT VALUE passes those aliases to the entity type constructor.
 * Nothing is filtered, so every table row yields one entity.
 */
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    /// <summary>
    /// Represents a mapping between a set of entity types and tables.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// The key is the container-qualified entity set name and the value is the query text, in
        /// the KeyValuePair&lt;string, string&gt; shape. The method takes no input and reads no
        /// fields, so each call rebuilds the same string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1053()
        {
            // The 8657 passed here is only the builder's initial capacity. If the appended text is
            // longer the builder grows, and if it is shorter the extra space goes unused, so
            // editing the query does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8657);
            // SELECT VALUE with the type constructor yields entity instances rather than rows. Its
            // arguments are matched by position to the properties of
            // SolrelorModel.PedidosCompraLinea in their declared order, not by name. Inserting,
            // removing or reordering a model property without changing this list in the same way
            // assigns values to the wrong members or fails to build the view.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraLineas\r\n        [SolrelorModel.P");
            // The Append calls split the text at fixed widths, often in the middle of an
            // identifier, such as "[SolrelorModel.P" followed by "edidosCompraLinea]". Only the
            // joined result matters. When editing, a name cut across two calls must be changed in
            // both pieces.
            builder.Append("edidosCompraLinea](T1.PedidosCompraLinea_Fecha, T1.[PedidosCompraLinea.Codigo_pe");
            // Two alias forms appear: plain names joined with an underscore, such as
            // PedidosCompraLinea_Fecha, and dotted names in square brackets, such as
            // [PedidosCompraLinea.Codigo_persona]. The brackets make the dot part of one
            // identifier rather than a member access on T1, so dropping them changes how the
            // reference is parsed.
            builder.Append("rsona], T1.PedidosCompraLinea_NombreCompleto, T1.PedidosCompraLinea_Id, T1.Pedid");
            builder.Append("osCompraLinea_Serie, T1.PedidosCompraLinea_Numero, T1.PedidosCompraLinea_Linea, ");
            builder.Append("T1.[PedidosCompraLinea.Fk_articulo], T1.[PedidosCompraLinea.Articulo_descripcion");
            builder.Append("], T1.[PedidosCompraLinea.No_inventariable], T1.[PedidosCompraLinea.Fk_articulo_");
            builder.Append("kit], T1.[PedidosCompraLinea.Linea_kit], T1.[PedidosCompraLinea.Precio_coste_art");
            builder.Append("iculo], T1.[PedidosCompraLinea.Precio_bruto], T1.[PedidosCompraLinea.Precio_neto");
            builder.Append("], T1.PedidosCompraLinea_Bultos, T1.PedidosCompraLinea_Cantidad, T1.[PedidosComp");
            builder.Append("raLinea.Importe_bruto], T1.[PedidosCompraLinea.Imp_dto_pp], T1.[PedidosCompraLin");
            builder.Append("ea.Imp_dto_esp], T1.[PedidosCompraLinea.Tipo_calculo_dto1], T1.[PedidosCompraLin");
            builder.Append("ea.Valor_dto1], T1.[PedidosCompraLinea.Importe_dto1], T1.[PedidosCompraLinea.Tip");
            builder.Append("o_calculo_dto2], T1.[PedidosCompraLinea.Aplicacion_dto2], T1.[PedidosCompraLinea");
            builder.Append(".Valor_dto2], T1.[PedidosCompraLinea.Importe_dto2], T1.[PedidosCompraLinea.Tipo_");
            builder.Append("calculo_comisiones], T1.[PedidosCompraLinea.Valor_comision1], T1.[PedidosCompraL");
            builder.Append("inea.Importe_comision1], T1.[PedidosCompraLinea.Valor_comision2], T1.[PedidosCom");
            builder.Append("praLinea.Importe_comision2], T1.[PedidosCompraLinea.Importe_base], T1.[PedidosCo");
            builder.Append("mpraLinea.Valor_iva], T1.[PedidosCompraLinea.Importe_iva], T1.[PedidosCompraLine");
            builder.Append("a.Valor_recargo], T1.[PedidosCompraLinea.Importe_recargo], T1.[PedidosCompraLine");
            builder.Append("a.Valor_irpf], T1.[PedidosCompraLinea.Importe_irpf], T1.[PedidosCompraLinea.Impo");
            builder.Append("rte_otros_impuestos], T1.[PedidosCompraLinea.Importe_total_linea], T1.[PedidosCo");
            builder.Append("mpraLinea.Centro_analitico1], T1.[PedidosCompraLinea.Centro_analitico2], T1.[Ped");
            builder.Append("idosCompraLinea.Codigo_iva], T1.[PedidosCompraLinea.Aplicacion_irpf], T1.[Pedido");
            builder.Append("sCompraLinea.Tipo_doc_asociado], T1.[PedidosCompraLinea.Serie_doc_asociado], T1.");
            builder.Append("[PedidosCompraLinea.Numero_doc_asociado], T1.[PedidosCompraLinea.Id_doc_asociado");
            builder.Append("], T1.[PedidosCompraLinea.Cantidad_anulada], T1.[PedidosCompraLinea.Anular_resta");
            builder.Append("nte], T1.PedidosCompraLinea_Observaciones, T1.PedidosCompraLinea_Orden, T1.Pedid");
            builder.Append("osCompraLinea_Promocion, T1.PedidosCompraLinea_PVP, T1.[PedidosCompraLinea.Impor");
            builder.Append("te_impuestos_incluidos], T1.[PedidosCompraLinea.Importe_neto], T1.[PedidosCompra");
            builder.Append("Linea.Tarifa_iva_incluido], T1.[PedidosCompraLinea.Precio_tarifa], T1.[PedidosCo");
            builder.Append("mpraLinea.Precio_con_dtos_linea], T1.[PedidosCompraLinea.Aux_codigo], T1.[Pedido");
            builder.Append("sCompraLinea.Fk_articulo_agrupacion], T1.[PedidosCompraLinea.Desc_articulo_agrup");
            // [PedidosCompraLinea_Añada] is bracketed here and where the inner query defines it.
            // Each outer reference must spell its alias exactly as the inner SELECT declares it,
            // or the view cannot resolve the name.
            builder.Append("acion], T1.PedidosCompraLinea_Grado, T1.[PedidosCompraLinea_Añada], T1.[PedidosC");
            builder.Append("ompraLinea.Grado_oficial], T1.[PedidosCompraLinea.Estado_asociado], T1.[PedidosC");
            builder.Append("ompraLinea.Obs_cabecera], T1.[PedidosCompraLinea.Fecha_prevista_entrega], T1.[Pe");
            builder.Append("didosCompraLinea.Observaciones_internas], T1.[PedidosCompraLinea.Fk_articulo2], ");
            builder.Append("T1.[PedidosCompraLinea.Desc_articulo2], T1.[PedidosCompraLinea.Fecha_entrega], T");
            builder.Append("1.[PedidosCompraLinea.Hora_entrega], T1.[PedidosCompraLinea.Fecha_confirmacion],");
            builder.Append(" T1.[PedidosCompraLinea.Hora_confirmacion], T1.[PedidosCompraLinea.Cantidad_por_");
            // The constructor list closes here, and FROM opens a subquery aliased T1 whose columns
            // supply every argument above. Each inner line has the form T.column AS alias. The
            // column must exist in the store table, and the alias must match a reference in the
            // outer list.
            builder.Append("bulto])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS PedidosCompraLinea_");
            // T.Codigo_persona is renamed to [PedidosCompraLinea.Codigo_persona], which the outer
            // list reads as its second argument. The store column's value therefore reaches the
            // constructor's second property.
            builder.Append("Fecha, \r\n            T.Codigo_persona AS [PedidosCompraLinea.Codigo_persona], \r\n");
            // The inner list follows the same order as the outer arguments, but only the alias
            // names link the two. Reordering inner lines alone leaves the result unchanged, while
            // reordering outer arguments moves values between properties.
            builder.Append("            T.NombreCompleto AS PedidosCompraLinea_NombreCompleto, \r\n           ");
            builder.Append(" T.Id AS PedidosCompraLinea_Id, \r\n            T.Serie AS PedidosCompraLinea_Seri");
            builder.Append("e, \r\n            T.Numero AS PedidosCompraLinea_Numero, \r\n            T.Linea AS");
            builder.Append(" PedidosCompraLinea_Linea, \r\n            T.Fk_articulo AS [PedidosCompraLinea.Fk");
            builder.Append("_articulo], \r\n            T.Articulo_descripcion AS [PedidosCompraLinea.Articulo");
            builder.Append("_descripcion], \r\n            T.No_inventariable AS [PedidosCompraLinea.No_invent");
            builder.Append("ariable], \r\n            T.Fk_articulo_kit AS [PedidosCompraLinea.Fk_articulo_kit");
            builder.Append("], \r\n            T.Linea_kit AS [PedidosCompraLinea.Linea_kit], \r\n            T.");
            builder.Append("Precio_coste_articulo AS [PedidosCompraLinea.Precio_coste_articulo], \r\n         ");
            builder.Append("   T.Precio_bruto AS [PedidosCompraLinea.Precio_bruto], \r\n            T.Precio_n");
            builder.Append("eto AS [PedidosCompraLinea.Precio_neto], \r\n            T.Bultos AS PedidosCompra");
            builder.Append("Linea_Bultos, \r\n            T.Cantidad AS PedidosCompraLinea_Cantidad, \r\n       ");
            builder.Append("     T.Importe_bruto AS [PedidosCompraLinea.Importe_bruto], \r\n            T.Imp_");
            builder.Append("dto_pp AS [PedidosCompraLinea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Pedid");
            builder.Append("osCompraLinea.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraL");
            builder.Append("inea.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraLinea.Valor");
            builder.Append("_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraLinea.Importe_dto1], \r\n   ");
            builder.Append("         T.Tipo_calculo_dto2 AS [PedidosCompraLinea.Tipo_calculo_dto2], \r\n      ");
            builder.Append("      T.Aplicacion_dto2 AS [PedidosCompraLinea.Aplicacion_dto2], \r\n            T");
            builder.Append(".Valor_dto2 AS [PedidosCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS ");
            builder.Append("[PedidosCompraLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [P");
            builder.Append("edidosCompraLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [");
            builder.Append("PedidosCompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [Pedid");
            builder.Append("osCompraLinea.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosCom");
            builder.Append("praLinea.Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosCompraLi");
            builder.Append("nea.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompraLinea.Impo");
            builder.Append("rte_base], \r\n            T.Valor_iva AS [PedidosCompraLinea.Valor_iva], \r\n      ");
            builder.Append("      T.Importe_iva AS [PedidosCompraLinea.Importe_iva], \r\n            T.Valor_r");
            builder.Append("ecargo AS [PedidosCompraLinea.Valor_recargo], \r\n            T.Importe_recargo AS");
            builder.Append(" [PedidosCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosCom");
            builder.Append("praLinea.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosCompraLinea.Import");
            builder.Append("e_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosCompraLinea.Importe_");
            builder.Append("otros_impuestos], \r\n            T.Importe_total_linea AS [PedidosCompraLinea.Imp");
            builder.Append("orte_total_linea], \r\n            T.Centro_analitico1 AS [PedidosCompraLinea.Cent");
            builder.Append("ro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosCompraLinea.Centro_");
            builder.Append("analitico2], \r\n            T.Codigo_iva AS [PedidosCompraLinea.Codigo_iva], \r\n  ");
            builder.Append("          T.Aplicacion_irpf AS [PedidosCompraLinea.Aplicacion_irpf], \r\n         ");
            builder.Append("   T.Tipo_doc_asociado AS [PedidosCompraLinea.Tipo_doc_asociado], \r\n            ");
            builder.Append("T.Serie_doc_asociado AS [PedidosCompraLinea.Serie_doc_asociado], \r\n            T");
            builder.Append(".Numero_doc_asociado AS [PedidosCompraLinea.Numero_doc_asociado], \r\n            ");
            builder.Append("T.Id_doc_asociado AS [PedidosCompraLinea.Id_doc_asociado], \r\n            T.Canti");
            builder.Append("dad_anulada AS [PedidosCompraLinea.Cantidad_anulada], \r\n            T.Anular_res");
            builder.Append("tante AS [PedidosCompraLinea.Anular_restante], \r\n            T.Observaciones AS ");
            builder.Append("PedidosCompraLinea_Observaciones, \r\n            T.Orden AS PedidosCompraLinea_Or");
            builder.Append("den, \r\n            T.Promocion AS PedidosCompraLinea_Promocion, \r\n            T.");
            builder.Append("PVP AS PedidosCompraLinea_PVP, \r\n            T.Importe_impuestos_incluidos AS [P");
            builder.Append("edidosCompraLinea.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS ");
            builder.Append("[PedidosCompraLinea.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Pedid");
            builder.Append("osCompraLinea.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [PedidosCom");
            builder.Append("praLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [PedidosCompra");
            builder.Append("Linea.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [PedidosCompraLinea.");
            builder.Append("Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS [PedidosCompraLinea.Fk_ar");
            builder.Append("ticulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [PedidosCompraLi");
            builder.Append("nea.Desc_articulo_agrupacion], \r\n            T.Grado AS PedidosCompraLinea_Grado");
            // The store column Añada is also written in brackets as T.[Añada] and renamed to the
            // underscore alias the outer list expects.
            builder.Append(", \r\n            T.[Añada] AS [PedidosCompraLinea_Añada], \r\n            T.Grado_o");
            builder.Append("ficial AS [PedidosCompraLinea.Grado_oficial], \r\n            T.Estado_asociado AS");
            builder.Append(" [PedidosCompraLinea.Estado_asociado], \r\n            T.Obs_cabecera AS [PedidosC");
            builder.Append("ompraLinea.Obs_cabecera], \r\n            T.Fecha_prevista_entrega AS [PedidosComp");
            builder.Append("raLinea.Fecha_prevista_entrega], \r\n            T.Observaciones_internas AS [Pedi");
            builder.Append("dosCompraLinea.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Pedidos");
            builder.Append("CompraLinea.Fk_articulo2], \r\n            T.Desc_articulo2 AS [PedidosCompraLinea");
            builder.Append(".Desc_articulo2], \r\n            T.Fecha_entrega AS [PedidosCompraLinea.Fecha_ent");
            builder.Append("rega], \r\n            T.Hora_entrega AS [PedidosCompraLinea.Hora_entrega], \r\n    ");
            builder.Append("        T.Fecha_confirmacion AS [PedidosCompraLinea.Fecha_confirmacion], \r\n     ");
            builder.Append("       T.Hora_confirmacion AS [PedidosCompraLinea.Hora_confirmacion], \r\n        ");
            builder.Append("    T.Cantidad_por_bulto AS [PedidosCompraLinea.Cantidad_por_bulto], \r\n         ");
            // True AS _from0 adds a constant column to every row, and the outer SELECT VALUE does
            // not pass it to the constructor. The inner query reads
            // SolrelorModelStoreContainer.PedidosCompraLineas with no WHERE, JOIN or ORDER BY. The
            // view therefore returns one entity per table row, in no defined order.
            builder.Append("   True AS _from0\r\n        FROM SolrelorModelStoreContainer.PedidosCompraLineas ");
            // The subquery's name T1 must match the T1 prefix on each outer argument. The string
            // ends here with no trailing line break.
            builder.Append("AS T\r\n    ) AS T1");
            // The key names the entity set this view serves, qualified by the container name
            // Entities. It differs from the store-side name
            // SolrelorModelStoreContainer.PedidosCompraLineas read in the FROM clause, since each
            // side of the mapping uses its own container.
            return new KeyValuePair<string, string>("Entities.PedidosCompraLineas", builder.ToString());
        }
    }
}
