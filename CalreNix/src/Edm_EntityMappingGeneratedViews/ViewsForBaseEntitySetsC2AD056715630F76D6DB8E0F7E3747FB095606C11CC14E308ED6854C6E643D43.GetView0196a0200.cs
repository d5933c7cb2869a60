/*
 * Supplies prebuilt Entity SQL view text for five store entity sets. Each view comes as a pair:
 * the container-qualified set name and the query that rebuilds one row of that store type. Every
 * view has the same two-level shape. An inner SELECT reads each property of the matching Entities
 * set under a dotted, bracketed alias and adds a constant True column named _from0. An outer
 * SELECT VALUE then passes those aliases to the store type's constructor. The two long views are
 * assembled in a StringBuilder and the three short ones are single constant strings; no method
 * reads or writes shared state, so calls can come in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set Ped_venta_lineas as a pair. The key is the
        /// container-qualified set name and the value is the Entity SQL text. The data layer
        /// matches views by that key, so the key must stay exactly
        /// "SolrelorModelStoreContainer.Ped_venta_lineas". These views must stay in step with the
        /// mapping. Any column added, removed or renamed in the model needs this text regenerated,
        /// not hand-edited in only one place.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // Capacity 7855 is only a sizing hint for the appends below. If the text grows past
            // it, the builder reallocates, so a stale number costs a copy and never truncates the
            // view. Each Append adds one part in query order, so reordering the calls would
            // scramble the query text.
            global::System.Text.StringBuilder builder0 = new global::System.Text.StringBuilder(7855);
            // The line break after the -- comment is required. Entity SQL treats -- as a comment
            // running to the end of the line, so without the \r\n the type name and its opening
            // parenthesis would fall inside the comment and the query would not parse.
            builder0.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n        [SolrelorModel.Store.Ped_venta_lineas](");
            // Seventy-two arguments, one per column of the store row, running from Id to
            // Importe_base_incrementado. The constructor takes its arguments by position, so this
            // list must follow the store type's property order and match the aliases projected
            // below one for one. Dropping or moving one entry shifts every later value into the
            // wrong property or makes the call fail. The final parenthesis closes the constructor
            // call.
            builder0.Append("T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], " +
                "T1.[Ped_venta_lineas.Fk_articulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inventariable], " +
                "T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_kit], T1.[Ped_venta_lineas.Precio_coste_articulo], " +
                "T1.[Ped_venta_lineas.Precio_bruto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], " +
                "T1.[Ped_venta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.Imp_dto_pp], " +
                "T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_dto1], T1.[Ped_venta_lineas.Valor_dto1], " +
                "T1.[Ped_venta_lineas.Importe_dto1], T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], " +
                "T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_venta_lineas.Tipo_calculo_comisiones], " +
                "T1.[Ped_venta_lineas.Valor_comision1], T1.[Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], " +
                "T1.[Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped_venta_lineas.Valor_iva], " +
                "T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_lineas.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], " +
                "T1.[Ped_venta_lineas.Valor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otros_impuestos], " +
                "T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Centro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], " +
                "T1.[Ped_venta_lineas.Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_doc_asociado], " +
                "T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], " +
                "T1.[Ped_venta_lineas.Cantidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones], " +
                "T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas.Peso_neto], " +
                "T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], " +
                "T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], " +
                "T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_lineas.Numero_expediente], " +
                "T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], " +
                "T1.[Ped_venta_lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_con_dtos_linea], " +
                "T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[Ped_venta_lineas.Observaciones_internas], " +
                "T1.[Ped_venta_lineas.Automatica], T1.[Ped_venta_lineas.Importe_base_incrementado])");
            // Opens the derived table that the constructor arguments above read from; the closing
            // parenthesis and the T1 alias come in the final append.
            builder0.Append("\r\n    FROM (\r\n        SELECT ");
            // Projects each column of Entities.Ped_venta_lineas under an alias of the form
            // [Ped_venta_lineas.Name]. The brackets are required because an unbracketed dot would
            // be read as member access. Every alias must match exactly one reference in the
            // constructor list. For example, T.Cantidad becomes [Ped_venta_lineas.Cantidad], which
            // the constructor reads as its fourteenth argument. The last entry ends with a comma
            // because the next append continues the same SELECT list.
            builder0.Append("\r\n            T.Id AS [Ped_venta_lineas.Id], " +
                "\r\n            T.Serie AS [Ped_venta_lineas.Serie], " +
                "\r\n            T.Numero AS [Ped_venta_lineas.Numero], " +
                "\r\n            T.Linea AS [Ped_venta_lineas.Linea], " +
                "\r\n            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], " +
                "\r\n            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], " +
                "\r\n            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], " +
                "\r\n            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], " +
                "\r\n            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], " +
                "\r\n            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], " +
                "\r\n            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], " +
                "\r\n            T.Precio_neto AS [Ped_venta_lineas.Precio_neto], " +
                "\r\n            T.Bultos AS [Ped_venta_lineas.Bultos], " +
                "\r\n            T.Cantidad AS [Ped_venta_lineas.Cantidad], " +
                "\r\n            T.Importe_bruto AS [Ped_venta_lineas.Importe_bruto], " +
                "\r\n            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], " +
                "\r\n            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], " +
                "\r\n            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], " +
                "\r\n            T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], " +
                "\r\n            T.Importe_dto1 AS [Ped_venta_lineas.Importe_dto1], " +
                "\r\n            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2], " +
                "\r\n            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], " +
                "\r\n            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], " +
                "\r\n            T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], " +
                "\r\n            T.Tipo_calculo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], " +
                "\r\n            T.Valor_comision1 AS [Ped_venta_lineas.Valor_comision1], " +
                "\r\n            T.Importe_comision1 AS [Ped_venta_lineas.Importe_comision1], " +
                "\r\n            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comision2], " +
                "\r\n            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], " +
                "\r\n            T.Importe_base AS [Ped_venta_lineas.Importe_base], " +
                "\r\n            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], " +
                "\r\n            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [Ped_venta_lineas.Importe_irpf], " +
                "\r\n            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_impuestos], " +
                "\r\n            T.Importe_total_linea AS [Ped_venta_lineas.Importe_total_linea], " +
                "\r\n            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analitico1], " +
                "\r\n            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2], " +
                "\r\n            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], " +
                "\r\n            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], " +
                "\r\n            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], " +
                "\r\n            T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], " +
                "\r\n            T.Numero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], " +
                "\r\n            T.Id_doc_asociado AS [Ped_venta_lineas.Id_doc_asociado], " +
                "\r\n            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], " +
                "\r\n            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], " +
                "\r\n            T.Observaciones AS [Ped_venta_lineas.Observaciones], " +
                "\r\n            T.Orden AS [Ped_venta_lineas.Orden], " +
                "\r\n            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], " +
                "\r\n            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], " +
                "\r\n            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], " +
                "\r\n            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], " +
                "\r\n            T.Promocion AS [Ped_venta_lineas.Promocion], " +
                "\r\n            T.PVP AS [Ped_venta_lineas.PVP], " +
                "\r\n            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuestos_incluidos], " +
                "\r\n            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], " +
                "\r\n            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], " +
                "\r\n            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente], " +
                "\r\n            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], " +
                "\r\n            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], " +
                "\r\n            T.Num_pales AS [Ped_venta_lineas.Num_pales], " +
                "\r\n            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], " +
                "\r\n            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], " +
                "\r\n            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], " +
                "\r\n            T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], " +
                "\r\n            T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], " +
                "\r\n            T.Referencia AS [Ped_venta_lineas.Referencia], " +
                "\r\n            T.Observaciones_internas AS [Ped_venta_lineas.Observaciones_internas], " +
                "\r\n            T.Automatica AS [Ped_venta_lineas.Automatica], " +
                "\r\n            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado], ");
            // Adds the constant column _from0 after the projected columns. It is not among the
            // constructor arguments, so it never reaches the built row. This append also closes
            // the inner query over Entities.Ped_venta_lineas and names it T1, the qualifier that
            // every argument of the outer constructor uses.
            builder0.Append("\r\n            True AS _from0\r\n        FROM Entities.Ped_venta_lineas AS T\r\n    ) AS T1");
            // The key is a literal kept apart from the view text, so renaming the set means
            // changing it here as well as in the query's FROM clause and type name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_lineas", builder0.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store set Pres_venta_lineas with the same two-level shape as the
        /// Ped_venta_lineas view, and returns it keyed by
        /// SolrelorModelStoreContainer.Pres_venta_lineas.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // Capacity 6876 is only an initial size for this shorter view; text longer than that
            // makes the builder grow, not fail.
            global::System.Text.StringBuilder builder0 = new global::System.Text.StringBuilder(6876);
            // As in the Ped_venta_lineas view, the \r\n after the -- comment keeps the type
            // constructor out of the comment, so it must stay.
            builder0.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n        [SolrelorModel.Store.Pres_venta_lineas](");
            // Sixty-two arguments, ten fewer than Ped_venta_lineas. This type has no
            // Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado, Id_doc_asociado,
            // Anular_restante, Num_pales, Num_pisos_pale, Referencia, Automatica or
            // Importe_base_incrementado. The order also differs: Peso_bruto and Peso_neto come
            // after Tarifa_iva_incluido, and Fk_ficha_tecnica comes after Precio_con_dtos_linea.
            // Text copied from the other view therefore cannot be pasted in, because the
            // positional order must match this type's own properties.
            builder0.Append("T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], " +
                "T1.[Pres_venta_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lineas.No_inventariable], " +
                "T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_kit], T1.[Pres_venta_lineas.Precio_coste_articulo], " +
                "T1.[Pres_venta_lineas.Precio_bruto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], " +
                "T1.[Pres_venta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp_dto_pp], " +
                "T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1], T1.[Pres_venta_lineas.Valor_dto1], " +
                "T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], " +
                "T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lineas.Tipo_calculo_comisiones], " +
                "T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], T1.[Pres_venta_lineas.Valor_comision2], " +
                "T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], " +
                "T1.[Pres_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_lineas.Importe_recargo], " +
                "T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], " +
                "T1.[Pres_venta_lineas.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas.Centro_analitico2], " +
                "T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], " +
                "T1.[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_dto1], " +
                "T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], " +
                "T1.[Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_expediente], " +
                "T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tarifa_iva_incluido], " +
                "T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio_tarifa], " +
                "T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto], " +
                "T1.[Pres_venta_lineas.Observaciones_internas])");
            // Opens the derived table; it is closed and named T1 in the last append of this
            // method.
            builder0.Append("\r\n    FROM (\r\n        SELECT ");
            // Sixty-two aliased projections, one for each constructor argument above and in the
            // same order. For example, T.Peso_bruto becomes [Pres_venta_lineas.Peso_bruto], the
            // fifty-sixth argument. The trailing comma on the last entry is needed because the
            // _from0 column follows in the next append, and removing it would join two select
            // items into invalid text.
            builder0.Append("\r\n            T.Id AS [Pres_venta_lineas.Id], " +
                "\r\n            T.Serie AS [Pres_venta_lineas.Serie], " +
                "\r\n            T.Numero AS [Pres_venta_lineas.Numero], " +
                "\r\n            T.Linea AS [Pres_venta_lineas.Linea], " +
                "\r\n            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], " +
                "\r\n            T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], " +
                "\r\n            T.No_inventariable AS [Pres_venta_lineas.No_inventariable], " +
                "\r\n            T.Fk_articulo_kit AS [Pres_venta_lineas.Fk_articulo_kit], " +
                "\r\n            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], " +
                "\r\n            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], " +
                "\r\n            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], " +
                "\r\n            T.Precio_neto AS [Pres_venta_lineas.Precio_neto], " +
                "\r\n            T.Bultos AS [Pres_venta_lineas.Bultos], " +
                "\r\n            T.Cantidad AS [Pres_venta_lineas.Cantidad], " +
                "\r\n            T.Importe_bruto AS [Pres_venta_lineas.Importe_bruto], " +
                "\r\n            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], " +
                "\r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], " +
                "\r\n            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], " +
                "\r\n            T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], " +
                "\r\n            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], " +
                "\r\n            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], " +
                "\r\n            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], " +
                "\r\n            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], " +
                "\r\n            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], " +
                "\r\n            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], " +
                "\r\n            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], " +
                "\r\n            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], " +
                "\r\n            T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], " +
                "\r\n            T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], " +
                "\r\n            T.Importe_base AS [Pres_venta_lineas.Importe_base], " +
                "\r\n            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], " +
                "\r\n            T.Importe_iva AS [Pres_venta_lineas.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [Pres_venta_lineas.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], " +
                "\r\n            T.Importe_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], " +
                "\r\n            T.Importe_total_linea AS [Pres_venta_lineas.Importe_total_linea], " +
                "\r\n            T.Centro_analitico1 AS [Pres_venta_lineas.Centro_analitico1], " +
                "\r\n            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], " +
                "\r\n            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], " +
                "\r\n            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], " +
                "\r\n            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], " +
                "\r\n            T.Observaciones AS [Pres_venta_lineas.Observaciones], " +
                "\r\n            T.Orden AS [Pres_venta_lineas.Orden], " +
                "\r\n            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], " +
                "\r\n            T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], " +
                "\r\n            T.Promocion AS [Pres_venta_lineas.Promocion], " +
                "\r\n            T.PVP AS [Pres_venta_lineas.PVP], " +
                "\r\n            T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos], " +
                "\r\n            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], " +
                "\r\n            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], " +
                "\r\n            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], " +
                "\r\n            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], " +
                "\r\n            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], " +
                "\r\n            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], " +
                "\r\n            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], " +
                "\r\n            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], " +
                "\r\n            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], " +
                "\r\n            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], " +
                "\r\n            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], " +
                "\r\n            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], ");
            // Closes the inner query over Entities.Pres_venta_lineas with the constant _from0
            // column and names it T1, the qualifier used by every constructor argument above.
            builder0.Append("\r\n            True AS _from0\r\n        FROM Entities.Pres_venta_lineas AS T\r\n    ) AS T1");
            // The key and the view text are separate literals, so both must name the same set; a
            // mismatch would pair this query with the wrong set name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta_lineas", builder0.ToString());
        }
        
        /// <summary>
        /// Returns the view for Liquidaciones_lineas_repartos, a six-column row from id through
        /// Porcentaje, as one constant string instead of a builder.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // All the + operands are literals, so the language joins them into one constant and
            // nothing is built at run time. The pieces break in the middle of names, as between L
            // and iquidaciones, so a text search for a full name may miss it here. The column
            // names mix lower case (id, fk_codigo_reparto, importe, fk_linea) with capitalised
            // ones (Fk_liquidacion, Porcentaje). Keep each as it stands, since the constructor
            // list and the projection must name the same columns in the same six positions.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Constructing L" +
                "iquidaciones_lineas_repartos\r\n        [SolrelorModel.Store.Liquidaciones_lineas_re" +
                "partos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_" +
                "codigo_reparto], T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_linea" +
                "s_repartos.Fk_liquidacion], T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidac" +
                "iones_lineas_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id" +
                " AS [Liquidaciones_lineas_repartos.id], \r\n            T.fk_codigo_reparto AS [Liquida" +
                "ciones_lineas_repartos.fk_codigo_reparto], \r\n            T.importe AS [Liquidaciones_" +
                "lineas_repartos.importe], \r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_rep" +
                "artos.Fk_liquidacion], \r\n            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_l" +
                "inea], \r\n            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], \r\n    " +
                "        True AS _from0\r\n        FROM Entities.Liquidaciones_lineas_repartos AS T\r\n  " +
                "  ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Libros_grupo_mov, a six-column row from Movimiento through
        /// Fk_centro, as a single constant string.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // Fk_campaña contains a non-ASCII letter. In the inner projection it is the only
            // source column written in brackets, as T.[Fk_campaña], so keep that escaping when
            // editing. Also keep the file in an encoding that preserves the letter; otherwise the
            // column name in this text would no longer match the one the model uses.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_grupo_mov", "\r\n    SELECT VALUE -- Constructing Libr" +
                "os_grupo_mov\r\n        [SolrelorModel.Store.Libros_grupo_mov](T1.[Libros_grupo_mov.Mo" +
                "vimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1." +
                "[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo" +
                "_mov.Fk_centro])\r\n    FROM (\r\n        SELECT \r\n            T.Movimiento AS [Libros" +
                "_grupo_mov.Movimiento], \r\n            T.Fecha AS [Libros_grupo_mov.Fecha], \r\n        " +
                "    T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], \r\n            T.O" +
                "bservaciones AS [Libros_grupo_mov.Observaciones], \r\n            T.[Fk_campaña] AS [Libr" +
                "os_grupo_mov.Fk_campaña], \r\n            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], " +
                "\r\n            True AS _from0\r\n        FROM Entities.Libros_grupo_mov AS T\r\n    ) AS " +
                "T1");
        }
        
        /// <summary>
        /// Returns the view for Representante_visita, an eight-column row from Id through
        /// Es_visita_prevista, as a single constant string.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // As in the other views, each constructor argument names a T1 alias that the inner
            // SELECT must project. Adding a column therefore means changing both lists at the same
            // position, and keeping the trailing comma before True AS _from0. Because the literal
            // is split mid-word, as between R and epresentante_visita, edit it by reading the
            // joined text rather than the individual pieces.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Representante_visita", "\r\n    SELECT VALUE -- Constructing R" +
                "epresentante_visita\r\n        [SolrelorModel.Store.Representante_visita](T1.[Represe" +
                "ntante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_rep" +
                "resentante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realiza" +
                "da], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expe" +
                "diente], T1.[Representante_visita.Es_visita_prevista])\r\n    FROM (\r\n        SELECT" +
                " \r\n            T.Id AS [Representante_visita.Id], \r\n            T.Fecha AS [Repres" +
                "entante_visita.Fecha], \r\n            T.Fk_representante AS [Representante_visita.Fk_" +
                "representante], \r\n            T.Fk_cliente AS [Representante_visita.Fk_cliente], \r\n  " +
                "          T.Realizada AS [Representante_visita.Realizada], \r\n            T.Cliente_no_p" +
                "revisto AS [Representante_visita.Cliente_no_previsto], \r\n            T.Fk_expediente AS [" +
                "Representante_visita.Fk_expediente], \r\n            T.Es_visita_prevista AS [Representan" +
                "te_visita.Es_visita_prevista], \r\n            True AS _from0\r\n        FROM Entities.Rep" +
                "resentante_visita AS T\r\n    ) AS T1");
        }
    }
}
