/*
 * Supplies Entity SQL view text for two store entity sets, Ped_compra_lineas and Ped_venta_lineas,
 * inside an EntityViewContainer from Entity Framework's System.Data.Mapping. Each method builds
 * its query in a StringBuilder. It then returns a pair: the first item is the store set name
 * qualified by SolrelorModelStoreContainer, and the second is the query text. Both queries have
 * the same two layers. An inner SELECT reads every property of the matching set in the Entities
 * container under alias T and renames each one to a set-qualified alias. The outer SELECT VALUE
 * passes those aliases to the constructor of the SolrelorModel.Store entity type. The methods
 * share no fields, and their results do not depend on how often or in what order they are called.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for SolrelorModelStoreContainer.Ped_compra_lineas. Each store row is
        /// written as a SolrelorModel.Store.Ped_compra_lineas instance built from one
        /// Entities.Ped_compra_lineas entity. The method reads no state and takes no input, so
        /// every call produces the same text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView195()
        {
            // The 7290 passed to the constructor only sets the builder's starting capacity. If the
            // appended text were longer, the builder would grow, and the resulting string would be
            // the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7290);
            // The text opens with CRLF and indentation, which Entity SQL skips as whitespace. The
            // double dash starts an Entity SQL line comment, and that comment runs to the CRLF
            // inside this same literal. If that CRLF were removed, the constructor call that
            // follows would become part of the comment and the query would fail to parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas\r\n        [SolrelorModel.Stor");
            // The literals are cut at fixed widths, not at token boundaries. Here
            // "[SolrelorModel.Stor" from the previous Append joins with "e.Ped_compra_lineas]" to
            // form the type name. Only the joined string has meaning, so any edit must keep the
            // pieces in order and keep the text across each seam intact.
            builder.Append("e.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Serie], T");
            builder.Append("1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra_linea");
            builder.Append("s.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra_line");
            builder.Append("as.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra_lin");
            builder.Append("eas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra_lin");
            builder.Append("eas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas.Bul");
            builder.Append("tos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T1.");
            builder.Append("[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_comp");
            // The constructor arguments are positional. Each T1 column must stay in the same place
            // as the store type member it fills. Swapping two same-typed arguments such as
            // Valor_dto1 and Importe_dto1 would still parse, but it would silently write each
            // value into the other member.
            builder.Append("ra_lineas.Tipo_calculo_dto1], T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_compra_");
            builder.Append("lineas.Importe_dto1], T1.[Ped_compra_lineas.Tipo_calculo_dto2], T1.[Ped_compra_l");
            builder.Append("ineas.Aplicacion_dto2], T1.[Ped_compra_lineas.Valor_dto2], T1.[Ped_compra_lineas");
            builder.Append(".Importe_dto2], T1.[Ped_compra_lineas.Tipo_calculo_comisiones], T1.[Ped_compra_l");
            builder.Append("ineas.Valor_comision1], T1.[Ped_compra_lineas.Importe_comision1], T1.[Ped_compra");
            builder.Append("_lineas.Valor_comision2], T1.[Ped_compra_lineas.Importe_comision2], T1.[Ped_comp");
            builder.Append("ra_lineas.Importe_base], T1.[Ped_compra_lineas.Valor_iva], T1.[Ped_compra_lineas");
            builder.Append(".Importe_iva], T1.[Ped_compra_lineas.Valor_recargo], T1.[Ped_compra_lineas.Impor");
            builder.Append("te_recargo], T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_compra_lineas.Importe_ir");
            builder.Append("pf], T1.[Ped_compra_lineas.Importe_otros_impuestos], T1.[Ped_compra_lineas.Impor");
            builder.Append("te_total_linea], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_compra_lineas");
            builder.Append(".Centro_analitico2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_lineas.Ap");
            builder.Append("licacion_irpf], T1.[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lineas.");
            builder.Append("Serie_doc_asociado], T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_");
            builder.Append("lineas.Id_doc_asociado], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra");
            builder.Append("_lineas.Anular_restante], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_l");
            builder.Append("ineas.Orden], T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[");
            builder.Append("Ped_compra_lineas.Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_ne");
            builder.Append("to], T1.[Ped_compra_lineas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_ta");
            builder.Append("rifa], T1.[Ped_compra_lineas.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado");
            builder.Append("], T1.[Ped_compra_lineas.Añada], T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_c");
            builder.Append("ompra_lineas.Observaciones_internas], T1.[Ped_compra_lineas.Fk_articulo2], T1.[P");
            builder.Append("ed_compra_lineas.Fecha_entrega], T1.[Ped_compra_lineas.Hora_entrega], T1.[Ped_co");
            // The closing parenthesis after Hora_confirmacion ends the constructor argument list.
            // The SELECT VALUE therefore yields exactly one typed store entity per row of T1, not
            // a row of loose columns.
            builder.Append("mpra_lineas.Fecha_confirmacion], T1.[Ped_compra_lineas.Hora_confirmacion])\r\n    ");
            // The inner query starts here. It gives each property of T the alias
            // [Ped_compra_lineas.Name], and the outer list refers to that alias through T1.
            // Renaming a property requires changing both the source name after T. and every place
            // the alias is used.
            builder.Append("FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_lineas.Id], \r\n         ");
            builder.Append("   T.Serie AS [Ped_compra_lineas.Serie], \r\n            T.Numero AS [Ped_compra_l");
            builder.Append("ineas.Numero], \r\n            T.Linea AS [Ped_compra_lineas.Linea], \r\n           ");
            builder.Append(" T.Fk_articulo AS [Ped_compra_lineas.Fk_articulo], \r\n            T.Articulo_desc");
            builder.Append("ripcion AS [Ped_compra_lineas.Articulo_descripcion], \r\n            T.No_inventar");
            builder.Append("iable AS [Ped_compra_lineas.No_inventariable], \r\n            T.Fk_articulo_kit A");
            builder.Append("S [Ped_compra_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Ped_compra_");
            builder.Append("lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Ped_compra_lineas.P");
            builder.Append("recio_coste_articulo], \r\n            T.Precio_bruto AS [Ped_compra_lineas.Precio");
            builder.Append("_bruto], \r\n            T.Precio_neto AS [Ped_compra_lineas.Precio_neto], \r\n     ");
            builder.Append("       T.Bultos AS [Ped_compra_lineas.Bultos], \r\n            T.Cantidad AS [Ped_");
            builder.Append("compra_lineas.Cantidad], \r\n            T.Importe_bruto AS [Ped_compra_lineas.Imp");
            builder.Append("orte_bruto], \r\n            T.Imp_dto_pp AS [Ped_compra_lineas.Imp_dto_pp], \r\n   ");
            builder.Append("         T.Imp_dto_esp AS [Ped_compra_lineas.Imp_dto_esp], \r\n            T.Tipo_");
            builder.Append("calculo_dto1 AS [Ped_compra_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto");
            builder.Append("1 AS [Ped_compra_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Ped_compra");
            builder.Append("_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Ped_compra_lineas.T");
            builder.Append("ipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Ped_compra_lineas.Aplicac");
            builder.Append("ion_dto2], \r\n            T.Valor_dto2 AS [Ped_compra_lineas.Valor_dto2], \r\n     ");
            builder.Append("       T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], \r\n            T.Tipo_");
            builder.Append("calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisiones], \r\n           ");
            builder.Append(" T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], \r\n            T.Impor");
            builder.Append("te_comision1 AS [Ped_compra_lineas.Importe_comision1], \r\n            T.Valor_com");
            builder.Append("ision2 AS [Ped_compra_lineas.Valor_comision2], \r\n            T.Importe_comision2");
            builder.Append(" AS [Ped_compra_lineas.Importe_comision2], \r\n            T.Importe_base AS [Ped_");
            builder.Append("compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Ped_compra_lineas.Val");
            builder.Append("or_iva], \r\n            T.Importe_iva AS [Ped_compra_lineas.Importe_iva], \r\n     ");
            builder.Append("       T.Valor_recargo AS [Ped_compra_lineas.Valor_recargo], \r\n            T.Imp");
            builder.Append("orte_recargo AS [Ped_compra_lineas.Importe_recargo], \r\n            T.Valor_irpf ");
            builder.Append("AS [Ped_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_compra_l");
            builder.Append("ineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Ped_compra_line");
            builder.Append("as.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Ped_compra_");
            builder.Append("lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Ped_compra_li");
            builder.Append("neas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Ped_compra_lineas");
            builder.Append(".Centro_analitico2], \r\n            T.Codigo_iva AS [Ped_compra_lineas.Codigo_iva");
            builder.Append("], \r\n            T.Aplicacion_irpf AS [Ped_compra_lineas.Aplicacion_irpf], \r\n   ");
            builder.Append("         T.Tipo_doc_asociado AS [Ped_compra_lineas.Tipo_doc_asociado], \r\n       ");
            builder.Append("     T.Serie_doc_asociado AS [Ped_compra_lineas.Serie_doc_asociado], \r\n         ");
            builder.Append("   T.Numero_doc_asociado AS [Ped_compra_lineas.Numero_doc_asociado], \r\n         ");
            builder.Append("   T.Id_doc_asociado AS [Ped_compra_lineas.Id_doc_asociado], \r\n            T.Can");
            builder.Append("tidad_anulada AS [Ped_compra_lineas.Cantidad_anulada], \r\n            T.Anular_re");
            builder.Append("stante AS [Ped_compra_lineas.Anular_restante], \r\n            T.Observaciones AS ");
            builder.Append("[Ped_compra_lineas.Observaciones], \r\n            T.Orden AS [Ped_compra_lineas.O");
            builder.Append("rden], \r\n            T.Promocion AS [Ped_compra_lineas.Promocion], \r\n           ");
            builder.Append(" T.PVP AS [Ped_compra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos A");
            builder.Append("S [Ped_compra_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto ");
            builder.Append("AS [Ped_compra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Ped");
            builder.Append("_compra_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Ped_compr");
            builder.Append("a_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Ped_compra_li");
            builder.Append("neas.Precio_con_dtos_linea], \r\n            T.Grado AS [Ped_compra_lineas.Grado],");
            // Only this source column is written in brackets as T.[Añada]. In Entity SQL, brackets
            // delimit an identifier, so it resolves to the same property as the bare name would.
            // The alias on the right is bracketed in the same way as all the others.
            builder.Append(" \r\n            T.[Añada] AS [Ped_compra_lineas.Añada], \r\n            T.Grado_ofi");
            builder.Append("cial AS [Ped_compra_lineas.Grado_oficial], \r\n            T.Observaciones_interna");
            builder.Append("s AS [Ped_compra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS");
            builder.Append(" [Ped_compra_lineas.Fk_articulo2], \r\n            T.Fecha_entrega AS [Ped_compra_");
            builder.Append("lineas.Fecha_entrega], \r\n            T.Hora_entrega AS [Ped_compra_lineas.Hora_e");
            builder.Append("ntrega], \r\n            T.Fecha_confirmacion AS [Ped_compra_lineas.Fecha_confirma");
            builder.Append("cion], \r\n            T.Hora_confirmacion AS [Ped_compra_lineas.Hora_confirmacion");
            // The inner query reads from Entities.Ped_compra_lineas. In that name, Entities is the
            // container and Ped_compra_lineas is the entity set, aliased as T. The FROM clause has
            // no WHERE or JOIN, so every entity in the set produces one row.
            builder.Append("], \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_lineas AS T\r\n ");
            // The derived table is named T1. Every argument in the outer constructor call is
            // qualified with this name, so it must match the T1. prefix used there.
            builder.Append("   ) AS T1");
            // The key is the store container name and the set name joined by a dot. The value is
            // the finished query text. Because the key identifies which store set this view
            // describes, it has to stay consistent with the SolrelorModel.Store type constructed
            // in the query.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Ped_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for SolrelorModelStoreContainer.Ped_venta_lineas in the same two-layer
        /// form as GetView195. Its source is Entities.Ped_venta_lineas and it constructs
        /// SolrelorModel.Store.Ped_venta_lineas. The two property lists overlap but are not the
        /// same, so neither method's text can be reused for the other set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView196()
        {
            // The starting capacity of 7855 is again only a sizing hint for the builder. Appending
            // more text than this would let the builder grow, and the returned string would not
            // change.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7855);
            // The query follows the same pattern as the previous one. It starts with a leading
            // CRLF, then an Entity SQL line comment that ends at the next CRLF, and then the store
            // type name split across this Append and the next.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n        [SolrelorModel.Stor");
            builder.Append("e.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[P");
            builder.Append("ed_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_ar");
            builder.Append("ticulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inv");
            builder.Append("entariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_k");
            builder.Append("it], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_br");
            builder.Append("uto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_v");
            builder.Append("enta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas");
            builder.Append(".Imp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calcu");
            builder.Append("lo_dto1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], ");
            builder.Append("T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], ");
            builder.Append("T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_ve");
            builder.Append("nta_lineas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[");
            builder.Append("Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1.[");
            builder.Append("Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped");
            builder.Append("_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_linea");
            builder.Append("s.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Va");
            builder.Append("lor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otro");
            builder.Append("s_impuestos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Ce");
            builder.Append("ntro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.");
            builder.Append("Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_do");
            builder.Append("c_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Nume");
            builder.Append("ro_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Ca");
            builder.Append("ntidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Obs");
            // From Peso_bruto onward, this argument list differs from the Ped_compra_lineas list.
            // It adds Peso_bruto, Peso_neto, the Descripcion_dto fields, the expediente fields,
            // the pale fields, Fk_ficha_tecnica, Cantidad_por_bulto, Referencia, Automatica and
            // Importe_base_incrementado. It does not include Grado, Añada, Grado_oficial,
            // Fk_articulo2 or the entrega and confirmacion date and time fields.
            builder.Append("ervaciones], T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[");
            builder.Append("Ped_venta_lineas.Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_ven");
            builder.Append("ta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_line");
            builder.Append("as.PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas");
            builder.Append(".Importe_neto], T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_");
            builder.Append("expediente], T1.[Ped_venta_lineas.Numero_expediente], T1.[Ped_venta_lineas.Tarif");
            builder.Append("a_iva_incluido], T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos");
            builder.Append("_pale], T1.[Ped_venta_lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tari");
            builder.Append("fa], T1.[Ped_venta_lineas.Precio_con_dtos_linea], T1.[Ped_venta_lineas.Cantidad_");
            builder.Append("por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[Ped_venta_lineas.Observaciones");
            builder.Append("_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_venta_lineas.Importe_base_");
            // Importe_base_incrementado is the last constructor argument, and the closing
            // parenthesis comes right after it. The inner SELECT then begins inside the FROM
            // parentheses, aliasing T.Id first, in the same order as the argument list.
            builder.Append("incrementado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_line");
            builder.Append("as.Id], \r\n            T.Serie AS [Ped_venta_lineas.Serie], \r\n            T.Numer");
            builder.Append("o AS [Ped_venta_lineas.Numero], \r\n            T.Linea AS [Ped_venta_lineas.Linea");
            builder.Append("], \r\n            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], \r\n            ");
            builder.Append("T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], \r\n           ");
            builder.Append(" T.No_inventariable AS [Ped_venta_lineas.No_inventariable], \r\n            T.Fk_a");
            builder.Append("rticulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS ");
            builder.Append("[Ped_venta_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Ped_vent");
            builder.Append("a_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Ped_venta_line");
            builder.Append("as.Precio_bruto], \r\n            T.Precio_neto AS [Ped_venta_lineas.Precio_neto],");
            builder.Append(" \r\n            T.Bultos AS [Ped_venta_lineas.Bultos], \r\n            T.Cantidad A");
            builder.Append("S [Ped_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Ped_venta_linea");
            // This literal ends with a carriage return, and the matching line feed opens the next
            // Append. The CRLF line break is split across two calls, so joining, trimming or
            // reordering these two pieces would change the layout of the text.
            builder.Append("s.Importe_bruto], \r\n            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], \r");
            builder.Append("\n            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n            T.Ti");
            builder.Append("po_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_d");
            builder.Append("to1 AS [Ped_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Ped_venta");
            builder.Append("_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Ti");
            builder.Append("po_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacio");
            builder.Append("n_dto2], \r\n            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n        ");
            builder.Append("    T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], \r\n            T.Tipo_calc");
            builder.Append("ulo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Va");
            builder.Append("lor_comision1 AS [Ped_venta_lineas.Valor_comision1], \r\n            T.Importe_com");
            builder.Append("ision1 AS [Ped_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 ");
            builder.Append("AS [Ped_venta_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Ped");
            builder.Append("_venta_lineas.Importe_comision2], \r\n            T.Importe_base AS [Ped_venta_lin");
            // Here the CRLF after the Valor_iva alias is complete at the end of this literal. The
            // next piece therefore starts with indentation only. The split points vary from one
            // line to the next.
            builder.Append("eas.Importe_base], \r\n            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], \r\n            T.Val");
            builder.Append("or_recargo AS [Ped_venta_lineas.Valor_recargo], \r\n            T.Importe_recargo ");
            builder.Append("AS [Ped_venta_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_venta_");
            builder.Append("lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_venta_lineas.Importe_ir");
            builder.Append("pf], \r\n            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_");
            builder.Append("impuestos], \r\n            T.Importe_total_linea AS [Ped_venta_lineas.Importe_tot");
            builder.Append("al_linea], \r\n            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analiti");
            builder.Append("co1], \r\n            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2],");
            builder.Append(" \r\n            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], \r\n            T.Ap");
            builder.Append("licacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_as");
            builder.Append("ociado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asocia");
            builder.Append("do AS [Ped_venta_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado");
            builder.Append(" AS [Ped_venta_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [");
            builder.Append("Ped_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Ped_vent");
            builder.Append("a_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Ped_venta_lineas");
            builder.Append(".Anular_restante], \r\n            T.Observaciones AS [Ped_venta_lineas.Observacio");
            builder.Append("nes], \r\n            T.Orden AS [Ped_venta_lineas.Orden], \r\n            T.Peso_br");
            builder.Append("uto AS [Ped_venta_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Ped_venta_li");
            builder.Append("neas.Peso_neto], \r\n            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripci");
            builder.Append("on_dto1], \r\n            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2");
            builder.Append("], \r\n            T.Promocion AS [Ped_venta_lineas.Promocion], \r\n            T.PV");
            builder.Append("P AS [Ped_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Ped");
            builder.Append("_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Ped");
            builder.Append("_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Ped_venta_lineas.");
            builder.Append("Fk_expediente], \r\n            T.Serie_expediente AS [Ped_venta_lineas.Serie_expe");
            // The three expediente columns in this view are Fk_expediente, Serie_expediente and
            // Numero_expediente. Each one is aliased the same way as the others, under the
            // Ped_venta_lineas prefix, and the outer list reads them back under those same names.
            builder.Append("diente], \r\n            T.Numero_expediente AS [Ped_venta_lineas.Numero_expedient");
            builder.Append("e], \r\n            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido");
            builder.Append("], \r\n            T.Num_pales AS [Ped_venta_lineas.Num_pales], \r\n            T.Nu");
            builder.Append("m_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], \r\n            T.Fk_ficha_tecn");
            builder.Append("ica AS [Ped_venta_lineas.Fk_ficha_tecnica], \r\n            T.Precio_tarifa AS [Pe");
            builder.Append("d_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Ped_ven");
            builder.Append("ta_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad_por_bulto AS [Ped_ven");
            builder.Append("ta_lineas.Cantidad_por_bulto], \r\n            T.Referencia AS [Ped_venta_lineas.R");
            builder.Append("eferencia], \r\n            T.Observaciones_internas AS [Ped_venta_lineas.Observac");
            builder.Append("iones_internas], \r\n            T.Automatica AS [Ped_venta_lineas.Automatica], \r\n");
            builder.Append("            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_increm");
            // The source is Entities.Ped_venta_lineas with alias T. The piece ends with "AS", and
            // the T that completes the alias is the first character of the next Append. The two
            // literals must stay adjacent for the FROM clause to name its alias.
            builder.Append("entado], \r\n            True AS _from0\r\n        FROM Entities.Ped_venta_lineas AS");
            // The derived table is closed and named T1. This matches the T1 prefix used on every
            // argument of the Ped_venta_lineas constructor above, so the query is complete once
            // this piece is added.
            builder.Append(" T\r\n    ) AS T1");
            // The pair is keyed by SolrelorModelStoreContainer.Ped_venta_lineas, mirroring
            // GetView195. The builder is turned into a string only once, after all the pieces have
            // been appended, so the returned text is always the whole query.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Ped_venta_lineas", builder.ToString());
        }
    }
}
