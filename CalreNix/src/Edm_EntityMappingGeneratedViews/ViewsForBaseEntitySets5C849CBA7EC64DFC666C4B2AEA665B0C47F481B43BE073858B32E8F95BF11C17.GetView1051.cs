/*
 * Builds one Entity SQL string: the query view that turns rows of the store table
 * PedidosCompraLineas into SolrelorModel.PedidosCompraLinea entities. It returns that string
 * paired with the entity set name "Entities.PedidosCompraLineas". The view has two layers: an
 * inner SELECT under alias T1 reads each row of SolrelorModelStoreContainer.PedidosCompraLineas
 * and renames every store column to an alias, and an outer SELECT VALUE passes those aliases to
 * the entity type constructor. The text is appended in short fragments with no separators, so it
 * only makes sense once all of them are joined in order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call rebuilds the same text. It returns a
        /// pair whose key is the entity set the view serves and whose value is the full view text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1051()
        {
            System.Text.StringBuilder viewdef;
            // 8657 is only the builder's starting capacity. If edits make the text longer, the
            // builder grows on its own, and a shorter text just leaves spare room, so this number
            // does not have to match the final length.
            viewdef = new System.Text.StringBuilder(8657);
            // The bracketed type name builds a SolrelorModel.PedidosCompraLinea entity. Entity SQL
            // type constructors take their arguments by position, not by name, so this argument
            // list must stay in the same order as the entity type's declared properties. Swapping
            // two columns of the same type would load values into the wrong properties without any
            // error.
            viewdef.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraLineas\r\n        [SolrelorModel.P");
            // Fragments are joined with nothing between them, which is why names are cut mid-word,
            // as "P" and "edidosCompraLinea" are across the previous fragment and this one.
            // Inserting a space or reordering fragments would break an identifier. The \r\n after
            // "-- Constructing PedidosCompraLineas" also matters: Entity SQL treats -- as a
            // comment running to the end of the line, so without that line break the constructor
            // would be commented out.
            viewdef.Append("edidosCompraLinea](T1.PedidosCompraLinea_Fecha, T1.[PedidosCompraLinea.Codigo_pe");
            viewdef.Append("rsona], T1.PedidosCompraLinea_NombreCompleto, T1.PedidosCompraLinea_Id, T1.Pedid");
            viewdef.Append("osCompraLinea_Serie, T1.PedidosCompraLinea_Numero, T1.PedidosCompraLinea_Linea, ");
            // Two alias styles appear, plain names such as T1.PedidosCompraLinea_Fecha and
            // bracketed dotted names such as T1.[PedidosCompraLinea.Fk_articulo]. The brackets
            // make the dotted text one identifier rather than a member access on T1. Each must be
            // spelled exactly like its AS alias in the inner SELECT, or the reference will not
            // resolve.
            viewdef.Append("T1.[PedidosCompraLinea.Fk_articulo], T1.[PedidosCompraLinea.Articulo_descripcion");
            viewdef.Append("], T1.[PedidosCompraLinea.No_inventariable], T1.[PedidosCompraLinea.Fk_articulo_");
            viewdef.Append("kit], T1.[PedidosCompraLinea.Linea_kit], T1.[PedidosCompraLinea.Precio_coste_art");
            viewdef.Append("iculo], T1.[PedidosCompraLinea.Precio_bruto], T1.[PedidosCompraLinea.Precio_neto");
            viewdef.Append("], T1.PedidosCompraLinea_Bultos, T1.PedidosCompraLinea_Cantidad, T1.[PedidosComp");
            viewdef.Append("raLinea.Importe_bruto], T1.[PedidosCompraLinea.Imp_dto_pp], T1.[PedidosCompraLin");
            viewdef.Append("ea.Imp_dto_esp], T1.[PedidosCompraLinea.Tipo_calculo_dto1], T1.[PedidosCompraLin");
            viewdef.Append("ea.Valor_dto1], T1.[PedidosCompraLinea.Importe_dto1], T1.[PedidosCompraLinea.Tip");
            viewdef.Append("o_calculo_dto2], T1.[PedidosCompraLinea.Aplicacion_dto2], T1.[PedidosCompraLinea");
            viewdef.Append(".Valor_dto2], T1.[PedidosCompraLinea.Importe_dto2], T1.[PedidosCompraLinea.Tipo_");
            viewdef.Append("calculo_comisiones], T1.[PedidosCompraLinea.Valor_comision1], T1.[PedidosCompraL");
            viewdef.Append("inea.Importe_comision1], T1.[PedidosCompraLinea.Valor_comision2], T1.[PedidosCom");
            viewdef.Append("praLinea.Importe_comision2], T1.[PedidosCompraLinea.Importe_base], T1.[PedidosCo");
            viewdef.Append("mpraLinea.Valor_iva], T1.[PedidosCompraLinea.Importe_iva], T1.[PedidosCompraLine");
            viewdef.Append("a.Valor_recargo], T1.[PedidosCompraLinea.Importe_recargo], T1.[PedidosCompraLine");
            viewdef.Append("a.Valor_irpf], T1.[PedidosCompraLinea.Importe_irpf], T1.[PedidosCompraLinea.Impo");
            viewdef.Append("rte_otros_impuestos], T1.[PedidosCompraLinea.Importe_total_linea], T1.[PedidosCo");
            viewdef.Append("mpraLinea.Centro_analitico1], T1.[PedidosCompraLinea.Centro_analitico2], T1.[Ped");
            viewdef.Append("idosCompraLinea.Codigo_iva], T1.[PedidosCompraLinea.Aplicacion_irpf], T1.[Pedido");
            viewdef.Append("sCompraLinea.Tipo_doc_asociado], T1.[PedidosCompraLinea.Serie_doc_asociado], T1.");
            viewdef.Append("[PedidosCompraLinea.Numero_doc_asociado], T1.[PedidosCompraLinea.Id_doc_asociado");
            viewdef.Append("], T1.[PedidosCompraLinea.Cantidad_anulada], T1.[PedidosCompraLinea.Anular_resta");
            viewdef.Append("nte], T1.PedidosCompraLinea_Observaciones, T1.PedidosCompraLinea_Orden, T1.Pedid");
            viewdef.Append("osCompraLinea_Promocion, T1.PedidosCompraLinea_PVP, T1.[PedidosCompraLinea.Impor");
            viewdef.Append("te_impuestos_incluidos], T1.[PedidosCompraLinea.Importe_neto], T1.[PedidosCompra");
            viewdef.Append("Linea.Tarifa_iva_incluido], T1.[PedidosCompraLinea.Precio_tarifa], T1.[PedidosCo");
            viewdef.Append("mpraLinea.Precio_con_dtos_linea], T1.[PedidosCompraLinea.Aux_codigo], T1.[Pedido");
            viewdef.Append("sCompraLinea.Fk_articulo_agrupacion], T1.[PedidosCompraLinea.Desc_articulo_agrup");
            // This alias contains ñ and is written in brackets both here and where it is defined
            // against store column T.[Añada] further down, so any change to its spelling must be
            // made in both places.
            viewdef.Append("acion], T1.PedidosCompraLinea_Grado, T1.[PedidosCompraLinea_Añada], T1.[PedidosC");
            viewdef.Append("ompraLinea.Grado_oficial], T1.[PedidosCompraLinea.Estado_asociado], T1.[PedidosC");
            viewdef.Append("ompraLinea.Obs_cabecera], T1.[PedidosCompraLinea.Fecha_prevista_entrega], T1.[Pe");
            viewdef.Append("didosCompraLinea.Observaciones_internas], T1.[PedidosCompraLinea.Fk_articulo2], ");
            viewdef.Append("T1.[PedidosCompraLinea.Desc_articulo2], T1.[PedidosCompraLinea.Fecha_entrega], T");
            viewdef.Append("1.[PedidosCompraLinea.Hora_entrega], T1.[PedidosCompraLinea.Fecha_confirmacion],");
            viewdef.Append(" T1.[PedidosCompraLinea.Hora_confirmacion], T1.[PedidosCompraLinea.Cantidad_por_");
            // The closing parenthesis ends the constructor's argument list, and the FROM subquery
            // that follows supplies the columns those arguments name. The outer list finds each
            // value by its alias name, so the order of the inner SELECT list does not change which
            // property a value reaches.
            viewdef.Append("bulto])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS PedidosCompraLinea_");
            // Each line maps one column of the store row T to one alias. For example,
            // T.Codigo_persona becomes [PedidosCompraLinea.Codigo_persona] and is read back as
            // T1.[PedidosCompraLinea.Codigo_persona] in the constructor. An alias renamed here
            // must be renamed in the outer list too.
            viewdef.Append("Fecha, \r\n            T.Codigo_persona AS [PedidosCompraLinea.Codigo_persona], \r\n");
            viewdef.Append("            T.NombreCompleto AS PedidosCompraLinea_NombreCompleto, \r\n           ");
            viewdef.Append(" T.Id AS PedidosCompraLinea_Id, \r\n            T.Serie AS PedidosCompraLinea_Seri");
            viewdef.Append("e, \r\n            T.Numero AS PedidosCompraLinea_Numero, \r\n            T.Linea AS");
            viewdef.Append(" PedidosCompraLinea_Linea, \r\n            T.Fk_articulo AS [PedidosCompraLinea.Fk");
            viewdef.Append("_articulo], \r\n            T.Articulo_descripcion AS [PedidosCompraLinea.Articulo");
            viewdef.Append("_descripcion], \r\n            T.No_inventariable AS [PedidosCompraLinea.No_invent");
            viewdef.Append("ariable], \r\n            T.Fk_articulo_kit AS [PedidosCompraLinea.Fk_articulo_kit");
            viewdef.Append("], \r\n            T.Linea_kit AS [PedidosCompraLinea.Linea_kit], \r\n            T.");
            viewdef.Append("Precio_coste_articulo AS [PedidosCompraLinea.Precio_coste_articulo], \r\n         ");
            viewdef.Append("   T.Precio_bruto AS [PedidosCompraLinea.Precio_bruto], \r\n            T.Precio_n");
            viewdef.Append("eto AS [PedidosCompraLinea.Precio_neto], \r\n            T.Bultos AS PedidosCompra");
            viewdef.Append("Linea_Bultos, \r\n            T.Cantidad AS PedidosCompraLinea_Cantidad, \r\n       ");
            viewdef.Append("     T.Importe_bruto AS [PedidosCompraLinea.Importe_bruto], \r\n            T.Imp_");
            viewdef.Append("dto_pp AS [PedidosCompraLinea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Pedid");
            viewdef.Append("osCompraLinea.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraL");
            viewdef.Append("inea.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraLinea.Valor");
            viewdef.Append("_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraLinea.Importe_dto1], \r\n   ");
            viewdef.Append("         T.Tipo_calculo_dto2 AS [PedidosCompraLinea.Tipo_calculo_dto2], \r\n      ");
            viewdef.Append("      T.Aplicacion_dto2 AS [PedidosCompraLinea.Aplicacion_dto2], \r\n            T");
            viewdef.Append(".Valor_dto2 AS [PedidosCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS ");
            viewdef.Append("[PedidosCompraLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [P");
            viewdef.Append("edidosCompraLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [");
            viewdef.Append("PedidosCompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [Pedid");
            viewdef.Append("osCompraLinea.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosCom");
            viewdef.Append("praLinea.Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosCompraLi");
            viewdef.Append("nea.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompraLinea.Impo");
            viewdef.Append("rte_base], \r\n            T.Valor_iva AS [PedidosCompraLinea.Valor_iva], \r\n      ");
            viewdef.Append("      T.Importe_iva AS [PedidosCompraLinea.Importe_iva], \r\n            T.Valor_r");
            viewdef.Append("ecargo AS [PedidosCompraLinea.Valor_recargo], \r\n            T.Importe_recargo AS");
            viewdef.Append(" [PedidosCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosCom");
            viewdef.Append("praLinea.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosCompraLinea.Import");
            viewdef.Append("e_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosCompraLinea.Importe_");
            viewdef.Append("otros_impuestos], \r\n            T.Importe_total_linea AS [PedidosCompraLinea.Imp");
            viewdef.Append("orte_total_linea], \r\n            T.Centro_analitico1 AS [PedidosCompraLinea.Cent");
            viewdef.Append("ro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosCompraLinea.Centro_");
            viewdef.Append("analitico2], \r\n            T.Codigo_iva AS [PedidosCompraLinea.Codigo_iva], \r\n  ");
            viewdef.Append("          T.Aplicacion_irpf AS [PedidosCompraLinea.Aplicacion_irpf], \r\n         ");
            viewdef.Append("   T.Tipo_doc_asociado AS [PedidosCompraLinea.Tipo_doc_asociado], \r\n            ");
            viewdef.Append("T.Serie_doc_asociado AS [PedidosCompraLinea.Serie_doc_asociado], \r\n            T");
            viewdef.Append(".Numero_doc_asociado AS [PedidosCompraLinea.Numero_doc_asociado], \r\n            ");
            viewdef.Append("T.Id_doc_asociado AS [PedidosCompraLinea.Id_doc_asociado], \r\n            T.Canti");
            viewdef.Append("dad_anulada AS [PedidosCompraLinea.Cantidad_anulada], \r\n            T.Anular_res");
            viewdef.Append("tante AS [PedidosCompraLinea.Anular_restante], \r\n            T.Observaciones AS ");
            viewdef.Append("PedidosCompraLinea_Observaciones, \r\n            T.Orden AS PedidosCompraLinea_Or");
            viewdef.Append("den, \r\n            T.Promocion AS PedidosCompraLinea_Promocion, \r\n            T.");
            viewdef.Append("PVP AS PedidosCompraLinea_PVP, \r\n            T.Importe_impuestos_incluidos AS [P");
            viewdef.Append("edidosCompraLinea.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS ");
            viewdef.Append("[PedidosCompraLinea.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Pedid");
            viewdef.Append("osCompraLinea.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [PedidosCom");
            viewdef.Append("praLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [PedidosCompra");
            viewdef.Append("Linea.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [PedidosCompraLinea.");
            viewdef.Append("Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS [PedidosCompraLinea.Fk_ar");
            viewdef.Append("ticulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [PedidosCompraLi");
            viewdef.Append("nea.Desc_articulo_agrupacion], \r\n            T.Grado AS PedidosCompraLinea_Grado");
            // Both the store column name and its alias are bracketed here, matching the bracketed
            // reference T1.[PedidosCompraLinea_Añada] in the constructor.
            viewdef.Append(", \r\n            T.[Añada] AS [PedidosCompraLinea_Añada], \r\n            T.Grado_o");
            viewdef.Append("ficial AS [PedidosCompraLinea.Grado_oficial], \r\n            T.Estado_asociado AS");
            viewdef.Append(" [PedidosCompraLinea.Estado_asociado], \r\n            T.Obs_cabecera AS [PedidosC");
            viewdef.Append("ompraLinea.Obs_cabecera], \r\n            T.Fecha_prevista_entrega AS [PedidosComp");
            viewdef.Append("raLinea.Fecha_prevista_entrega], \r\n            T.Observaciones_internas AS [Pedi");
            viewdef.Append("dosCompraLinea.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Pedidos");
            viewdef.Append("CompraLinea.Fk_articulo2], \r\n            T.Desc_articulo2 AS [PedidosCompraLinea");
            viewdef.Append(".Desc_articulo2], \r\n            T.Fecha_entrega AS [PedidosCompraLinea.Fecha_ent");
            viewdef.Append("rega], \r\n            T.Hora_entrega AS [PedidosCompraLinea.Hora_entrega], \r\n    ");
            viewdef.Append("        T.Fecha_confirmacion AS [PedidosCompraLinea.Fecha_confirmacion], \r\n     ");
            viewdef.Append("       T.Hora_confirmacion AS [PedidosCompraLinea.Hora_confirmacion], \r\n        ");
            viewdef.Append("    T.Cantidad_por_bulto AS [PedidosCompraLinea.Cantidad_por_bulto], \r\n         ");
            // The inner projection ends with a constant True column aliased _from0, which the
            // outer constructor does not read. The FROM clause names the store set inside the
            // SolrelorModelStoreContainer container, and since there is no WHERE clause, every row
            // of that table yields one entity.
            viewdef.Append("   True AS _from0\r\n        FROM SolrelorModelStoreContainer.PedidosCompraLineas ");
            // Naming the subquery T1 is what lets the outer constructor refer to its columns as T1
            // followed by an alias.
            viewdef.Append("AS T\r\n    ) AS T1");
            // ToString joins every fragment into the finished view text. The key pairs that text
            // with the container-qualified entity set name, and it must name the set whose
            // entities the constructor builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraLineas", viewdef.ToString());
        }
    }
}
