/*
 * Builds the Entity SQL text that tells the entity mapping layer how to read the
 * PedidosCompraLineas entity set from its store table, and returns it paired with the set's name.
 * The query has two levels: an inner SELECT reads each column of the store table under an alias,
 * and an outer SELECT VALUE passes those aliases, in order, to the
 * SolrelorModel.PedidosCompraLinea constructor. The view text is rebuilt on every call, since
 * nothing is cached in this method. The only state is the local StringBuilder, so each call is
 * independent.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the qualified entity set name and whose value is the whole
        /// view query. Being private, it is reached only from inside this partial class. Its result
        /// depends on nothing but the literals below, so two calls give equal strings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1071()
        {
            // 8657 is only the starting capacity: if later edits make the text longer, the builder
            // grows on its own, so the number need not be updated for the query to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8657);
            // The text starts with a line break, and each later piece ends with "\r\n", so the
            // finished query reads one clause per line.
            builder.Append("\r\n");
            // SELECT VALUE makes each row a single PedidosCompraLinea instance instead of a row of
            // loose columns. Text after "--" is an Entity SQL comment, so the label on this line
            // has no effect on the result.
            builder.Append("    SELECT VALUE -- Constructing PedidosCompraLineas\r\n");
            // The constructor arguments are positional: their order must follow the property order
            // of SolrelorModel.PedidosCompraLinea in the conceptual model. Reordering, adding or
            // dropping an argument here without matching the entity shifts values into the wrong
            // properties or makes view validation fail. Each T1 reference must also match an alias
            // produced in the inner SELECT, character for character.
            builder.Append("        [SolrelorModel.PedidosCompraLinea](T1.PedidosCompraLinea_Fecha, T1.[" +
                    "PedidosCompraLinea.Codigo_persona], T1.PedidosCompraLinea_NombreCompleto, T1.Pedi" +
                    "dosCompraLinea_Id, T1.PedidosCompraLinea_Serie, T1.PedidosCompraLinea_Numero, T1." +
                    "PedidosCompraLinea_Linea, T1.[PedidosCompraLinea.Fk_articulo], T1.[PedidosCompraLi" +
                    "nea.Articulo_descripcion], T1.[PedidosCompraLinea.No_inventariable], T1.[PedidosCo" +
                    "mpraLinea.Fk_articulo_kit], T1.[PedidosCompraLinea.Linea_kit], T1.[PedidosCompraLi" +
                    "nea.Precio_coste_articulo], T1.[PedidosCompraLinea.Precio_bruto], T1.[PedidosCompra" +
                    "Linea.Precio_neto], T1.PedidosCompraLinea_Bultos, T1.PedidosCompraLinea_Cantidad, T" +
                    "1.[PedidosCompraLinea.Importe_bruto], T1.[PedidosCompraLinea.Imp_dto_pp], T1.[Pedid" +
                    "osCompraLinea.Imp_dto_esp], T1.[PedidosCompraLinea.Tipo_calculo_dto1], T1.[Pedido" +
                    "sCompraLinea.Valor_dto1], T1.[PedidosCompraLinea.Importe_dto1], T1.[PedidosCompraLi" +
                    "nea.Tipo_calculo_dto2], T1.[PedidosCompraLinea.Aplicacion_dto2], T1.[PedidosCompraL" +
                    "inea.Valor_dto2], T1.[PedidosCompraLinea.Importe_dto2], T1.[PedidosCompraLinea.Tipo" +
                    "_calculo_comisiones], T1.[PedidosCompraLinea.Valor_comision1], T1.[PedidosCompraLine" +
                    "a.Importe_comision1], T1.[PedidosCompraLinea.Valor_comision2], T1.[PedidosCompraLine" +
                    "a.Importe_comision2], T1.[PedidosCompraLinea.Importe_base], T1.[PedidosCompraLinea.V" +
                    "alor_iva], T1.[PedidosCompraLinea.Importe_iva], T1.[PedidosCompraLinea.Valor_recargo" +
                    "], T1.[PedidosCompraLinea.Importe_recargo], T1.[PedidosCompraLinea.Valor_irpf], T1.[" +
                    "PedidosCompraLinea.Importe_irpf], T1.[PedidosCompraLinea.Importe_otros_impuestos], T1" +
                    ".[PedidosCompraLinea.Importe_total_linea], T1.[PedidosCompraLinea.Centro_analitico1]" +
                    ", T1.[PedidosCompraLinea.Centro_analitico2], T1.[PedidosCompraLinea.Codigo_iva], T1.[P" +
                    "edidosCompraLinea.Aplicacion_irpf], T1.[PedidosCompraLinea.Tipo_doc_asociado], T1.[Pe" +
                    "didosCompraLinea.Serie_doc_asociado], T1.[PedidosCompraLinea.Numero_doc_asociado], T1" +
                    ".[PedidosCompraLinea.Id_doc_asociado], T1.[PedidosCompraLinea.Cantidad_anulada], T1.[" +
                    "PedidosCompraLinea.Anular_restante], T1.PedidosCompraLinea_Observaciones, T1.PedidosC" +
                    "ompraLinea_Orden, T1.PedidosCompraLinea_Promocion, T1.PedidosCompraLinea_PVP, T1.[Ped" +
                    "idosCompraLinea.Importe_impuestos_incluidos], T1.[PedidosCompraLinea.Importe_neto], T" +
                    "1.[PedidosCompraLinea.Tarifa_iva_incluido], T1.[PedidosCompraLinea.Precio_tarifa], T1" +
                    ".[PedidosCompraLinea.Precio_con_dtos_linea], T1.[PedidosCompraLinea.Aux_codigo], T1.[" +
                    "PedidosCompraLinea.Fk_articulo_agrupacion], T1.[PedidosCompraLinea.Desc_articulo_agru" +
                    "pacion], T1.PedidosCompraLinea_Grado, T1.[PedidosCompraLinea_Añada], T1.[PedidosCompr" +
                    "aLinea.Grado_oficial], T1.[PedidosCompraLinea.Estado_asociado], T1.[PedidosCompraLine" +
                    "a.Obs_cabecera], T1.[PedidosCompraLinea.Fecha_prevista_entrega], T1.[PedidosCompraLin" +
                    "ea.Observaciones_internas], T1.[PedidosCompraLinea.Fk_articulo2], T1.[PedidosCompraLin" +
                    "ea.Desc_articulo2], T1.[PedidosCompraLinea.Fecha_entrega], T1.[PedidosCompraLinea.Hor" +
                    "a_entrega], T1.[PedidosCompraLinea.Fecha_confirmacion], T1.[PedidosCompraLinea.Hora_c" +
                    "onfirmacion], T1.[PedidosCompraLinea.Cantidad_por_bulto])\r\n");
            // The outer query reads from a derived table. It is aliased T1 at the end of the text,
            // and that alias is the one the constructor arguments above refer to.
            builder.Append("    FROM (\r\n");
            // The inner projection renames the raw columns of alias T so the outer constructor can
            // pick each one by a unique name. It projects 77 table columns plus one constant.
            builder.Append("        SELECT \r\n");
            // Trace of one value: column T.Fecha leaves here as PedidosCompraLinea_Fecha and is
            // read above as T1.PedidosCompraLinea_Fecha, the first constructor argument. Renaming
            // either side alone breaks the link.
            builder.Append("            T.Fecha AS PedidosCompraLinea_Fecha, \r\n");
            // Aliases containing a dot, like this one, must stay in square brackets on both sides.
            // Without brackets, "PedidosCompraLinea.Codigo_persona" would be read as member access
            // on PedidosCompraLinea, not as one name.
            builder.Append("            T.Codigo_persona AS [PedidosCompraLinea.Codigo_persona], \r\n");
            builder.Append("            T.NombreCompleto AS PedidosCompraLinea_NombreCompleto, \r\n");
            // Aliases come in two forms, underscore-joined such as PedidosCompraLinea_Id and
            // bracketed dotted such as [PedidosCompraLinea.Fk_articulo]. A reference in the
            // constructor list must use the same form as its alias here.
            builder.Append("            T.Id AS PedidosCompraLinea_Id, \r\n");
            builder.Append("            T.Serie AS PedidosCompraLinea_Serie, \r\n");
            builder.Append("            T.Numero AS PedidosCompraLinea_Numero, \r\n");
            builder.Append("            T.Linea AS PedidosCompraLinea_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [PedidosCompraLinea.Fk_articulo], \r\n");
            // This string, like many above, is split inside a word ("Articulo_descr" + "ipcion").
            // The pieces are joined into one string, so an edit must keep the joined text right,
            // not each fragment.
            builder.Append("            T.Articulo_descripcion AS [PedidosCompraLinea.Articulo_descr" +
                    "ipcion], \r\n");
            builder.Append("            T.No_inventariable AS [PedidosCompraLinea.No_inventariable]" +
                    ", \r\n");
            builder.Append("            T.Fk_articulo_kit AS [PedidosCompraLinea.Fk_articulo_kit], \r" +
                    "\n");
            builder.Append("            T.Linea_kit AS [PedidosCompraLinea.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [PedidosCompraLinea.Precio_coste_" +
                    "articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [PedidosCompraLinea.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [PedidosCompraLinea.Precio_neto], \r\n");
            // Plain aliases such as this one need no brackets because they have no dot or other
            // character that must be escaped.
            builder.Append("            T.Bultos AS PedidosCompraLinea_Bultos, \r\n");
            builder.Append("            T.Cantidad AS PedidosCompraLinea_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [PedidosCompraLinea.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [PedidosCompraLinea.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [PedidosCompraLinea.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [PedidosCompraLinea.Tipo_calculo_dto1" +
                    "], \r\n");
            builder.Append("            T.Valor_dto1 AS [PedidosCompraLinea.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [PedidosCompraLinea.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [PedidosCompraLinea.Tipo_calculo_dto2" +
                    "], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [PedidosCompraLinea.Aplicacion_dto2], \r" +
                    "\n");
            builder.Append("            T.Valor_dto2 AS [PedidosCompraLinea.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [PedidosCompraLinea.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [PedidosCompraLinea.Tipo_calcul" +
                    "o_comisiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [PedidosCompraLinea.Valor_comision1], \r" +
                    "\n");
            builder.Append("            T.Importe_comision1 AS [PedidosCompraLinea.Importe_comision1" +
                    "], \r\n");
            builder.Append("            T.Valor_comision2 AS [PedidosCompraLinea.Valor_comision2], \r" +
                    "\n");
            builder.Append("            T.Importe_comision2 AS [PedidosCompraLinea.Importe_comision2" +
                    "], \r\n");
            builder.Append("            T.Importe_base AS [PedidosCompraLinea.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [PedidosCompraLinea.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [PedidosCompraLinea.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [PedidosCompraLinea.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [PedidosCompraLinea.Importe_recargo], \r" +
                    "\n");
            builder.Append("            T.Valor_irpf AS [PedidosCompraLinea.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [PedidosCompraLinea.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [PedidosCompraLinea.Importe_otr" +
                    "os_impuestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [PedidosCompraLinea.Importe_total_li" +
                    "nea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [PedidosCompraLinea.Centro_analitico1" +
                    "], \r\n");
            builder.Append("            T.Centro_analitico2 AS [PedidosCompraLinea.Centro_analitico2" +
                    "], \r\n");
            // Column names on the left of AS must match the store table's columns exactly. A
            // misspelled source column makes the view fail to resolve against
            // SolrelorModelStoreContainer.PedidosCompraLineas.
            builder.Append("            T.Codigo_iva AS [PedidosCompraLinea.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [PedidosCompraLinea.Aplicacion_irpf], \r\n" +
                    "");
            builder.Append("            T.Tipo_doc_asociado AS [PedidosCompraLinea.Tipo_doc_asociado" +
                    "], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [PedidosCompraLinea.Serie_doc_asociad" +
                    "o], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [PedidosCompraLinea.Numero_doc_asoci" +
                    "ado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [PedidosCompraLinea.Id_doc_asociado], \r\n" +
                    "");
            builder.Append("            T.Cantidad_anulada AS [PedidosCompraLinea.Cantidad_anulada], " +
                    "\r\n");
            builder.Append("            T.Anular_restante AS [PedidosCompraLinea.Anular_restante], \r" +
                    "\n");
            // Observaciones and Observaciones_internas (further down) are separate columns with
            // separate aliases. Matching each constructor argument to the right alias depends on
            // the exact name, not on a prefix.
            builder.Append("            T.Observaciones AS PedidosCompraLinea_Observaciones, \r\n");
            builder.Append("            T.Orden AS PedidosCompraLinea_Orden, \r\n");
            builder.Append("            T.Promocion AS PedidosCompraLinea_Promocion, \r\n");
            builder.Append("            T.PVP AS PedidosCompraLinea_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [PedidosCompraLinea.Importe" +
                    "_impuestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [PedidosCompraLinea.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [PedidosCompraLinea.Tarifa_iva_inclu" +
                    "ido], \r\n");
            builder.Append("            T.Precio_tarifa AS [PedidosCompraLinea.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [PedidosCompraLinea.Precio_con_dto" +
                    "s_linea], \r\n");
            builder.Append("            T.Aux_codigo AS [PedidosCompraLinea.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [PedidosCompraLinea.Fk_articulo_a" +
                    "grupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [PedidosCompraLinea.Desc_articu" +
                    "lo_agrupacion], \r\n");
            builder.Append("            T.Grado AS PedidosCompraLinea_Grado, \r\n");
            // Both the column and its alias are written in brackets here. The outer list refers to
            // this value as T1.[PedidosCompraLinea_Añada], so the non-ASCII letter must be the
            // same in all three places.
            builder.Append("            T.[Añada] AS [PedidosCompraLinea_Añada], \r\n");
            builder.Append("            T.Grado_oficial AS [PedidosCompraLinea.Grado_oficial], \r\n");
            builder.Append("            T.Estado_asociado AS [PedidosCompraLinea.Estado_asociado], \r" +
                    "\n");
            builder.Append("            T.Obs_cabecera AS [PedidosCompraLinea.Obs_cabecera], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [PedidosCompraLinea.Fecha_previst" +
                    "a_entrega], \r\n");
            builder.Append("            T.Observaciones_internas AS [PedidosCompraLinea.Observaciones" +
                    "_internas], \r\n");
            builder.Append("            T.Fk_articulo2 AS [PedidosCompraLinea.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [PedidosCompraLinea.Desc_articulo2], \r\n");
            builder.Append("            T.Fecha_entrega AS [PedidosCompraLinea.Fecha_entrega], \r\n");
            builder.Append("            T.Hora_entrega AS [PedidosCompraLinea.Hora_entrega], \r\n");
            builder.Append("            T.Fecha_confirmacion AS [PedidosCompraLinea.Fecha_confirmacio" +
                    "n], \r\n");
            builder.Append("            T.Hora_confirmacion AS [PedidosCompraLinea.Hora_confirmacion]" +
                    ", \r\n");
            // This is the last table column, so its line still ends with a comma that leads into
            // the constant below. Adding a column means inserting a comma-terminated line above
            // the constant and a matching argument in the constructor list.
            builder.Append("            T.Cantidad_por_bulto AS [PedidosCompraLinea.Cantidad_por_bult" +
                    "o], \r\n");
            // The constant is the last projected item and carries no trailing comma. Anything
            // appended after it needs a comma added to this line first, or the SELECT list no
            // longer parses.
            builder.Append("            True AS _from0\r\n");
            // SolrelorModelStoreContainer is the store model's container name. If the SSDL
            // container or table is renamed, this reference must change along with it.
            builder.Append("        FROM SolrelorModelStoreContainer.PedidosCompraLineas AS T\r\n");
            // The closing piece has no trailing line break, so the returned text ends right after
            // the alias T1.
            builder.Append("    ) AS T1");
            // The key "Entities.PedidosCompraLineas" joins the container name and the entity set
            // name with a dot, and the value is the finished query from ToString(). If the key
            // does not match the conceptual model's container and set names, this view is not
            // paired with that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraLineas", builder.ToString());
        }
    }
}
