/*
 * Supplies fixed Entity SQL mapping views for two order-line entity sets, each built as text by a
 * private method on a sealed partial class derived from EntityViewContainer in
 * System.Data.Mapping. Each method appends fragments to a StringBuilder in a set order. Together
 * the fragments read as one query: an outer SELECT VALUE calls the entity type constructor with
 * columns from an inner SELECT over one store table. The returned pair holds the entity set name
 * as key and that query as value. The methods share no state, can be called in any order, and each
 * call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Metadata Artifact Class containing all Mapping Views for BaseEntitySets declared in all Namespaces
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Entity SQL view that turns each row of the store table Ped_compra_lineas into
        /// a SolrelorModel.Ped_compra_lineas entity. It is a plain projection with no filter, join
        /// or computed column, so every stored row becomes exactly one entity and null column
        /// values pass through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView616()
        {
            // The capacity is only a starting size for the buffer. If the appended text grows past
            // it, the StringBuilder enlarges itself, so editing the query never requires changing
            // this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7303);
            // A leading line break before the query. Entity SQL treats it as whitespace, so it
            // only affects how the text reads.
            builder.Append("\r\n");
            // The -- marker opens a comment that runs to the end of the line, so the trailing \r\n
            // here is required. Without it, the constructor in the next fragment would become part
            // of the comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing Ped_compra_lineas\r\n");
            // The type constructor takes its arguments by position, matched to the order of the
            // properties declared on SolrelorModel.Ped_compra_lineas, not by alias name. Adding,
            // removing or reordering a property means changing this list at the same spot. Each
            // argument reads a T1 column through its dotted alias, which needs brackets because a
            // bare dot would be read as member access. The fragment ends with a comma so the list
            // runs on into the next Append.
            builder.Append("        [SolrelorModel.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lin" +
                    "eas.Serie], T1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_" +
                    "compra_lineas.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_" +
                    "compra_lineas.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_" +
                    "compra_lineas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_c" +
                    "ompra_lineas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_li" +
                    "neas.Bultos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_brut" +
                    "o], T1.[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Pe" +
                    "d_compra_lineas.Tipo_calculo_dto1], T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_co" +
                    "mpra_lineas.Importe_dto1], T1.[Ped_compra_lineas.Tipo_calculo_dto2], T1.[Ped_comp" +
                    "ra_lineas.Aplicacion_dto2], T1.[Ped_compra_lineas.Valor_dto2], T1.[Ped_compra_lin" +
                    "eas.Importe_dto2], T1.[Ped_compra_lineas.Tipo_calculo_comisiones], T1.[Ped_compra" +
                    "_lineas.Valor_comision1], T1.[Ped_compra_lineas.Importe_comision1], T1.[Ped_compr" +
                    "a_lineas.Valor_comision2], T1.[Ped_compra_lineas.Importe_comision2], T1.[Ped_comp" +
                    "ra_lineas.Importe_base], T1.[Ped_compra_lineas.Valor_iva], T1.[Ped_compra_lineas." +
                    "Importe_iva], T1.[Ped_compra_lineas.Valor_recargo], T1.[Ped_compra_lineas.Importe" +
                    "_recargo], T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_compra_lineas.Importe_irpf]" +
                    ", T1.[Ped_compra_lineas.Importe_otros_impuestos], T1.[Ped_compra_lineas.Importe_to" +
                    "tal_linea], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_compra_lineas.Centro" +
                    "_analitico2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_lineas.Aplicacion" +
                    "_irpf], T1.[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lineas.Serie_doc" +
                    "_asociado], T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_lineas.Id_" +
                    "doc_asociado], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra_lineas.Anul" +
                    "ar_restante], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_lineas.Orden],");
            // Continues the same argument list. The leading space follows the comma left by the
            // previous fragment, and the closing parenthesis ends the constructor call. Splitting
            // the list across two calls leaves the query unchanged, since the fragments are joined
            // in order.
            builder.Append(" T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[Ped_compra_l" +
                    "ineas.Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_neto], T1.[Ped_" +
                    "compra_lineas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_tarifa], T1.[Ped" +
                    "_compra_lineas.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado], T1.[Ped_comp" +
                    "ra_lineas.Añada], T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_compra_lineas.Obs" +
                    "ervaciones_internas], T1.[Ped_compra_lineas.Fk_articulo2], T1.[Ped_compra_lineas." +
                    "Fecha_entrega], T1.[Ped_compra_lineas.Hora_entrega], T1.[Ped_compra_lineas.Fecha_c" +
                    "onfirmacion], T1.[Ped_compra_lineas.Hora_confirmacion])\r\n");
            // Opens the derived table that the outer query names T1. Its column aliases are the
            // only names the constructor above can read.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each store column is copied under a Ped_compra_lineas.<column> alias with no cast or
            // default. The outer query finds values by alias, so the order of this select list
            // does not decide which value lands in which property; the constructor's argument
            // order does. Example: T.Cantidad becomes T1.[Ped_compra_lineas.Cantidad], which the
            // constructor passes as its fourteenth argument.
            builder.Append("            T.Id AS [Ped_compra_lineas.Id], \r\n");
            builder.Append("            T.Serie AS [Ped_compra_lineas.Serie], \r\n");
            builder.Append("            T.Numero AS [Ped_compra_lineas.Numero], \r\n");
            builder.Append("            T.Linea AS [Ped_compra_lineas.Linea], \r\n");
            builder.Append("            T.Fk_articulo AS [Ped_compra_lineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [Ped_compra_lineas.Articulo_descripcion], \r\n");
            builder.Append("            T.No_inventariable AS [Ped_compra_lineas.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [Ped_compra_lineas.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [Ped_compra_lineas.Linea_kit], \r\n");
            // The + joins two constant pieces into one literal, and the break falls mid-text, so a
            // rename here must cover both halves.
            builder.Append("            T.Precio_coste_articulo AS [Ped_compra_lineas.Precio_coste_articulo], " +
                    "\r\n");
            builder.Append("            T.Precio_bruto AS [Ped_compra_lineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [Ped_compra_lineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS [Ped_compra_lineas.Bultos], \r\n");
            builder.Append("            T.Cantidad AS [Ped_compra_lineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [Ped_compra_lineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [Ped_compra_lineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [Ped_compra_lineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [Ped_compra_lineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [Ped_compra_lineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [Ped_compra_lineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [Ped_compra_lineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [Ped_compra_lineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [Ped_compra_lineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisio" +
                    "nes], \r\n");
            builder.Append("            T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [Ped_compra_lineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [Ped_compra_lineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [Ped_compra_lineas.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [Ped_compra_lineas.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [Ped_compra_lineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [Ped_compra_lineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [Ped_compra_lineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [Ped_compra_lineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [Ped_compra_lineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [Ped_compra_lineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [Ped_compra_lineas.Importe_otros_impues" +
                    "tos], \r\n");
            builder.Append("            T.Importe_total_linea AS [Ped_compra_lineas.Importe_total_linea], \r" +
                    "\n");
            builder.Append("            T.Centro_analitico1 AS [Ped_compra_lineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [Ped_compra_lineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [Ped_compra_lineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [Ped_compra_lineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [Ped_compra_lineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [Ped_compra_lineas.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [Ped_compra_lineas.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [Ped_compra_lineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [Ped_compra_lineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [Ped_compra_lineas.Anular_restante], \r\n");
            builder.Append("            T.Observaciones AS [Ped_compra_lineas.Observaciones], \r\n");
            // Orden is the fiftieth argument and the last one both views hold at the same
            // position. After it, this list continues with Promocion, while GetView617 continues
            // with Peso_bruto.
            builder.Append("            T.Orden AS [Ped_compra_lineas.Orden], \r\n");
            builder.Append("            T.Promocion AS [Ped_compra_lineas.Promocion], \r\n");
            builder.Append("            T.PVP AS [Ped_compra_lineas.PVP], \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [Ped_compra_lineas.Importe_impuesto" +
                    "s_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [Ped_compra_lineas.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Ped_compra_lineas.Tarifa_iva_incluido], \r" +
                    "\n");
            builder.Append("            T.Precio_tarifa AS [Ped_compra_lineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [Ped_compra_lineas.Precio_con_dtos_linea]" +
                    ", \r\n");
            builder.Append("            T.Grado AS [Ped_compra_lineas.Grado], \r\n");
            // Añada appears as a bracketed identifier both as the source column and inside its
            // alias. The alias must match the name the constructor reads character for character,
            // including the ñ.
            builder.Append("            T.[Añada] AS [Ped_compra_lineas.Añada], \r\n");
            builder.Append("            T.Grado_oficial AS [Ped_compra_lineas.Grado_oficial], \r\n");
            builder.Append("            T.Observaciones_internas AS [Ped_compra_lineas.Observaciones_interna" +
                    "s], \r\n");
            // Fk_articulo2 through Hora_confirmacion, along with Grado, Añada and Grado_oficial
            // above, are columns this view maps and GetView617 does not.
            builder.Append("            T.Fk_articulo2 AS [Ped_compra_lineas.Fk_articulo2], \r\n");
            builder.Append("            T.Fecha_entrega AS [Ped_compra_lineas.Fecha_entrega], \r\n");
            builder.Append("            T.Hora_entrega AS [Ped_compra_lineas.Hora_entrega], \r\n");
            builder.Append("            T.Fecha_confirmacion AS [Ped_compra_lineas.Fecha_confirmacion], \r\n");
            builder.Append("            T.Hora_confirmacion AS [Ped_compra_lineas.Hora_confirmacion], \r\n");
            // Adds a constant true column to every inner row. No constructor argument refers to
            // it, so it carries no data into the entity. As the last item of the select list, it
            // takes no trailing comma, while every alias line above needs one.
            builder.Append("            True AS _from0\r\n");
            // Reads the store-side set Ped_compra_lineas from the SolrelorModelStoreContainer
            // container under the alias T, which the select list uses for every column. There is
            // no WHERE, so an empty table gives an empty view, and each stored row yields one
            // inner row.
            builder.Append("        FROM SolrelorModelStoreContainer.Ped_compra_lineas AS T\r\n");
            // Closes the derived table and names it T1, the alias used by every constructor
            // argument. No line break follows because the query text ends here.
            builder.Append("    ) AS T1");
            // The key is the entity set written as container name plus set name, and the value is
            // the whole query assembled above. ToString runs once per call, so every call returns
            // a newly built string.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Ped_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the Entity SQL view for SolrelorModel.Ped_venta_lineas from the store table of
        /// the same name, in the same way as GetView616: a straight column-for-column projection
        /// with no filter, join or computed value. It adds Peso_bruto, Peso_neto, Descripcion_dto1
        /// and Descripcion_dto2, Fk_expediente, Serie_expediente, Numero_expediente, Num_pales,
        /// Num_pisos_pale, Fk_ficha_tecnica, Cantidad_por_bulto, Referencia, Automatica and
        /// Importe_base_incrementado. It has no Grado, Añada, Grado_oficial, Fk_articulo2, entrega
        /// or confirmacion columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView617()
        {
            // Like the other capacity, this is a starting size only; a longer or shorter query
            // still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7868);
            builder.Append("\r\n");
            // As in GetView616, the line break ending this fragment closes the -- comment;
            // removing it would comment out the constructor.
            builder.Append("    SELECT VALUE -- Constructing Ped_venta_lineas\r\n");
            // Arguments are positional and must follow the declared property order of
            // SolrelorModel.Ped_venta_lineas. The first fifty, Id through Orden, appear in the
            // same order as in GetView616 and diverge from the fifty-first. This fragment stops
            // after Tipo_doc_asociado with a trailing comma.
            builder.Append("        [SolrelorModel.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_vent" +
                    "a_lineas.Serie], T1.[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[P" +
                    "ed_venta_lineas.Fk_articulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped" +
                    "_venta_lineas.No_inventariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_v" +
                    "enta_lineas.Linea_kit], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta" +
                    "_lineas.Precio_bruto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bu" +
                    "ltos], T1.[Ped_venta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[P" +
                    "ed_venta_lineas.Imp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_line" +
                    "as.Tipo_calculo_dto1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Impo" +
                    "rte_dto1], T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion" +
                    "_dto2], T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[" +
                    "Ped_venta_lineas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], " +
                    "T1.[Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1" +
                    ".[Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped" +
                    "_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_lineas." +
                    "Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Valor_" +
                    "irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otros_impu" +
                    "estos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Centro_ana" +
                    "litico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.Codigo_iva" +
                    "], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_doc_asociado],");
            // Resumes right after that comma. From Peso_bruto onward the order differs from the
            // purchase list. For example, Promocion is the fifty-fifth argument here but the
            // fifty-first in GetView616, so positions cannot be copied between the two lists.
            builder.Append(" T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero_doc_asoc" +
                    "iado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Cantidad_anulad" +
                    "a], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones], T1" +
                    ".[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas." +
                    "Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcio" +
                    "n_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_" +
                    "lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], T1.[Ped_v" +
                    "enta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_l" +
                    "ineas.Numero_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta" +
                    "_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_lineas.Fk_" +
                    "ficha_tecnica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_c" +
                    "on_dtos_linea], T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Ref" +
                    "erencia], T1.[Ped_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Automa" +
                    "tica], T1.[Ped_venta_lineas.Importe_base_incrementado])\r\n");
            // Opens the derived table T1, whose aliases are the only names the constructor above
            // can read.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Same renaming as in GetView616: each store column becomes Ped_venta_lineas.<column>
            // with no cast or default. Every alias must be spelled exactly as the constructor
            // reads it, or the outer query will not resolve.
            builder.Append("            T.Id AS [Ped_venta_lineas.Id], \r\n");
            builder.Append("            T.Serie AS [Ped_venta_lineas.Serie], \r\n");
            builder.Append("            T.Numero AS [Ped_venta_lineas.Numero], \r\n");
            builder.Append("            T.Linea AS [Ped_venta_lineas.Linea], \r\n");
            builder.Append("            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], \r" +
                    "\n");
            builder.Append("            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], " +
                    "\r\n");
            builder.Append("            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [Ped_venta_lineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS [Ped_venta_lineas.Bultos], \r\n");
            builder.Append("            T.Cantidad AS [Ped_venta_lineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [Ped_venta_lineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [Ped_venta_lineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comision" +
                    "es], \r\n");
            builder.Append("            T.Valor_comision1 AS [Ped_venta_lineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [Ped_venta_lineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [Ped_venta_lineas.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [Ped_venta_lineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_impues" +
                    "tos], \r\n");
            builder.Append("            T.Importe_total_linea AS [Ped_venta_lineas.Importe_total_linea], \r" +
                    "\n");
            builder.Append("            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], \r" +
                    "\n");
            builder.Append("            T.Id_doc_asociado AS [Ped_venta_lineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], \r\n");
            builder.Append("            T.Observaciones AS [Ped_venta_lineas.Observaciones], \r\n");
            builder.Append("            T.Orden AS [Ped_venta_lineas.Orden], \r\n");
            // From here, the select list mixes columns that only this view maps with shared ones
            // such as Promocion, PVP and Precio_tarifa. Only the alias names decide which value
            // goes to which constructor argument.
            builder.Append("            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], \r\n");
            builder.Append("            T.Promocion AS [Ped_venta_lineas.Promocion], \r\n");
            builder.Append("            T.PVP AS [Ped_venta_lineas.PVP], \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuestos" +
                    "_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], \r\n");
            // Fk_expediente, Serie_expediente and Numero_expediente are selected as three separate
            // plain columns; this query does not join them to any other table.
            builder.Append("            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente], \r\n");
            builder.Append("            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], \r" +
                    "\n");
            builder.Append("            T.Num_pales AS [Ped_venta_lineas.Num_pales], \r\n");
            builder.Append("            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea]," +
                    " \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Referencia AS [Ped_venta_lineas.Referencia], \r\n");
            builder.Append("            T.Observaciones_internas AS [Ped_venta_lineas.Observaciones_interna" +
                    "s], \r\n");
            builder.Append("            T.Automatica AS [Ped_venta_lineas.Automatica], \r\n");
            builder.Append("            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_increm" +
                    "entado], \r\n");
            // The same constant true column as in GetView616. It is kept last, so every alias line
            // above ends with a comma and this one does not.
            builder.Append("            True AS _from0\r\n");
            // Reads the store set Ped_venta_lineas in SolrelorModelStoreContainer with no WHERE.
            // Every stored row, and only those rows, becomes an entity.
            builder.Append("        FROM SolrelorModelStoreContainer.Ped_venta_lineas AS T\r\n");
            builder.Append("    ) AS T1");
            // Keyed by Entities.Ped_venta_lineas, which differs from GetView616's key, so the two
            // returned pairs never share a key.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Ped_venta_lineas", builder.ToString());
        }
    }
}
