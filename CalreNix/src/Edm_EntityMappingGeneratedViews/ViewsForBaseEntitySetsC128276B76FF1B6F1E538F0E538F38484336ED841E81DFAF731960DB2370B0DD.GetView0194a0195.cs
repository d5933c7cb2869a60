/*
 * Builds the Entity SQL text for two store entity sets, Fac_compra_lineas and Ped_compra_lineas,
 * one private method each. Each method returns the set's name in SolrelorModelStoreContainer
 * paired with its query. Both queries have two layers. An inner SELECT reads every property of a
 * row of the matching Entities set and gives it a bracketed, dotted alias. An outer SELECT VALUE
 * passes those aliases by position to the SolrelorModel.Store type constructor. The methods share
 * no state: each creates its own StringBuilder, appends fixed fragments in order and converts the
 * result once at the end.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for SolrelorModelStoreContainer.Fac_compra_lineas. Every store row is
        /// built from exactly one Entities.Fac_compra_lineas row, with no filter, join or grouping,
        /// so the query yields one store row per source row. No instance state is read or written,
        /// so repeated calls, in any order, give the same key and text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            // The capacity only sizes the first buffer, and StringBuilder grows past it if the
            // text is longer. Editing the query therefore cannot truncate it: a wrong number costs
            // extra copying, not a wrong result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7518);
            // The text opens with CR LF and indentation, which Entity SQL reads as whitespace. The
            // double dash starts an Entity SQL line comment that runs to the next CR LF. The
            // constructor therefore has to stay after that line break, or it would become part of
            // the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_lineas\r\n        [SolrelorModel.Sto");
            // The arguments of the store type constructor are matched by position to the members
            // of SolrelorModel.Store.Fac_compra_lineas, so this list must keep that type's member
            // order. Swapping two entries of the same type would still bind, writing each value to
            // the other column. The invoice line has 68 members. The first 50, Id through Orden,
            // are in the same order as in the order line view, and the remaining 18 differ in both
            // set and order. The Append calls split in the middle of names; only the joined text
            // matters.
            builder.Append("re.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T");
            builder.Append("1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_linea");
            builder.Append("s.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_line");
            builder.Append("as.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lin");
            builder.Append("eas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lin");
            builder.Append("eas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bul");
            // Member names carry no type here; a value's type comes only from the Entities
            // property read under the same alias in the inner query below.
            builder.Append("tos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.");
            builder.Append("[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_comp");
            builder.Append("ra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_");
            builder.Append("lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_l");
            builder.Append("ineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas");
            builder.Append(".Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_compra_l");
            builder.Append("ineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac_compra");
            builder.Append("_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[Fac_comp");
            builder.Append("ra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra_lineas");
            builder.Append(".Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_lineas.Impor");
            builder.Append("te_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Importe_ir");
            builder.Append("pf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_lineas.Impor");
            builder.Append("te_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra_lineas");
            builder.Append(".Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lineas.Ap");
            builder.Append("licacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_lineas.");
            builder.Append("Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_compra_");
            builder.Append("lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_compra");
            builder.Append("_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra_l");
            // Fk_do is the first member past the part this view shares with the Ped_compra_lineas
            // view. From here on, fragments cannot be copied between the two views without
            // breaking the argument count or order.
            builder.Append("ineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde]");
            builder.Append(", T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable");
            builder.Append("], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_");
            builder.Append("lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fa");
            builder.Append("c_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[");
            builder.Append("Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_terce");
            builder.Append("ro], T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_c");
            builder.Append("ompra_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[F");
            // The parenthesis after Margen_fac_venta closes the constructor's argument list. The
            // number of T1 references before it must equal the store type's member count, which is
            // 68 here.
            builder.Append("ac_compra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta])\r\n  ");
            // The inner query renames each source property T.X to [Fac_compra_lineas.X]. The
            // brackets are needed because the alias contains a dot, which in a bare identifier
            // would read as member access. The outer list reaches these columns only through the
            // same bracketed names on T1, so renaming an alias here means renaming its T1
            // reference too.
            builder.Append("  FROM (\r\n        SELECT \r\n            T.Id AS [Fac_compra_lineas.Id], \r\n       ");
            builder.Append("     T.Serie AS [Fac_compra_lineas.Serie], \r\n            T.Numero AS [Fac_compra");
            builder.Append("_lineas.Numero], \r\n            T.Linea AS [Fac_compra_lineas.Linea], \r\n         ");
            builder.Append("   T.Fk_articulo AS [Fac_compra_lineas.Fk_articulo], \r\n            T.Articulo_de");
            builder.Append("scripcion AS [Fac_compra_lineas.Articulo_descripcion], \r\n            T.No_invent");
            builder.Append("ariable AS [Fac_compra_lineas.No_inventariable], \r\n            T.Fk_articulo_kit");
            builder.Append(" AS [Fac_compra_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Fac_compr");
            builder.Append("a_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Fac_compra_lineas");
            builder.Append(".Precio_coste_articulo], \r\n            T.Precio_bruto AS [Fac_compra_lineas.Prec");
            builder.Append("io_bruto], \r\n            T.Precio_neto AS [Fac_compra_lineas.Precio_neto], \r\n   ");
            builder.Append("         T.Bultos AS [Fac_compra_lineas.Bultos], \r\n            T.Cantidad AS [Fa");
            builder.Append("c_compra_lineas.Cantidad], \r\n            T.Importe_bruto AS [Fac_compra_lineas.I");
            builder.Append("mporte_bruto], \r\n            T.Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], \r\n ");
            builder.Append("           T.Imp_dto_esp AS [Fac_compra_lineas.Imp_dto_esp], \r\n            T.Tip");
            builder.Append("o_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo_dto1], \r\n            T.Valor_d");
            builder.Append("to1 AS [Fac_compra_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Fac_comp");
            builder.Append("ra_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Fac_compra_lineas");
            builder.Append(".Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Fac_compra_lineas.Aplic");
            builder.Append("acion_dto2], \r\n            T.Valor_dto2 AS [Fac_compra_lineas.Valor_dto2], \r\n   ");
            builder.Append("         T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2], \r\n            T.Tip");
            builder.Append("o_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisiones], \r\n         ");
            builder.Append("   T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], \r\n            T.Imp");
            builder.Append("orte_comision1 AS [Fac_compra_lineas.Importe_comision1], \r\n            T.Valor_c");
            builder.Append("omision2 AS [Fac_compra_lineas.Valor_comision2], \r\n            T.Importe_comisio");
            builder.Append("n2 AS [Fac_compra_lineas.Importe_comision2], \r\n            T.Importe_base AS [Fa");
            builder.Append("c_compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Fac_compra_lineas.V");
            builder.Append("alor_iva], \r\n            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], \r\n   ");
            builder.Append("         T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], \r\n            T.I");
            builder.Append("mporte_recargo AS [Fac_compra_lineas.Importe_recargo], \r\n            T.Valor_irp");
            builder.Append("f AS [Fac_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Fac_compra");
            builder.Append("_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Fac_compra_li");
            builder.Append("neas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Fac_compr");
            builder.Append("a_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Fac_compra_");
            builder.Append("lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Fac_compra_line");
            builder.Append("as.Centro_analitico2], \r\n            T.Codigo_iva AS [Fac_compra_lineas.Codigo_i");
            builder.Append("va], \r\n            T.Aplicacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], \r\n ");
            builder.Append("           T.Tipo_doc_asociado AS [Fac_compra_lineas.Tipo_doc_asociado], \r\n     ");
            builder.Append("       T.Serie_doc_asociado AS [Fac_compra_lineas.Serie_doc_asociado], \r\n       ");
            builder.Append("     T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_doc_asociado], \r\n       ");
            builder.Append("     T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], \r\n            T.C");
            builder.Append("antidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], \r\n            T.Anular_");
            builder.Append("restante AS [Fac_compra_lineas.Anular_restante], \r\n            T.Observaciones A");
            builder.Append("S [Fac_compra_lineas.Observaciones], \r\n            T.Orden AS [Fac_compra_lineas");
            // From Fk_do on, the inner list carries the members the other view lacks, in the
            // constructor's order. Adding a member means adding both an alias line here and a T1
            // argument above, or the name will not resolve or the constructor count will be off.
            builder.Append(".Orden], \r\n            T.Fk_do AS [Fac_compra_lineas.Fk_do], \r\n            T.Num");
            builder.Append("_eti_desde AS [Fac_compra_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta A");
            builder.Append("S [Fac_compra_lineas.Num_eti_hasta], \r\n            T.Fk_cuenta_contable AS [Fac_");
            builder.Append("compra_lineas.Fk_cuenta_contable], \r\n            T.Promocion AS [Fac_compra_line");
            builder.Append("as.Promocion], \r\n            T.PVP AS [Fac_compra_lineas.PVP], \r\n            T.I");
            builder.Append("mporte_impuestos_incluidos AS [Fac_compra_lineas.Importe_impuestos_incluidos], \r");
            builder.Append("\n            T.Importe_neto AS [Fac_compra_lineas.Importe_neto], \r\n            T");
            builder.Append(".Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], \r\n            T");
            builder.Append(".Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], \r\n            T.Precio_con_");
            builder.Append("dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], \r\n            T.Fk_pers");
            builder.Append("ona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], \r\n            T.Cantidad2");
            builder.Append(" AS [Fac_compra_lineas.Cantidad2], \r\n            T.Precio2 AS [Fac_compra_lineas");
            builder.Append(".Precio2], \r\n            T.Observaciones_internas AS [Fac_compra_lineas.Observac");
            builder.Append("iones_internas], \r\n            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2");
            builder.Append("], \r\n            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], \r\n ");
            builder.Append("           T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], \r\n       ");
            // The source is Entities.Fac_compra_lineas, the conceptual entity set, not a store
            // table. The subquery must stay aliased T1 because every constructor argument is
            // qualified with that name. True AS _from0 adds a constant column to each inner row
            // alongside the 68 properties.
            builder.Append("     True AS _from0\r\n        FROM Entities.Fac_compra_lineas AS T\r\n    ) AS T1");
            // The key must match the store set's qualified name in SolrelorModelStoreContainer
            // exactly. The value is the whole query joined from the fragments above in append
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fac_compra_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for SolrelorModelStoreContainer.Ped_compra_lineas. It is built like the
        /// Fac_compra_lineas view: one store row per Entities.Ped_compra_lineas row, no filter, and
        /// the same two-layer query. Here the constructor takes 66 positional arguments instead of
        /// 68.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            // As in the other method, this number is only a starting capacity. A query longer than
            // 7290 characters still builds correctly, with extra buffer growth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7290);
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas\r\n        [SolrelorModel.Sto");
            // The constructor binds its arguments by position to the members of
            // SolrelorModel.Store.Ped_compra_lineas, so this list must follow that type's member
            // order. Two same-typed entries swapped would still bind, each landing in the other's
            // column.
            builder.Append("re.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Serie], T");
            builder.Append("1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra_linea");
            builder.Append("s.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra_line");
            builder.Append("as.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra_lin");
            builder.Append("eas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra_lin");
            builder.Append("eas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas.Bul");
            builder.Append("tos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T1.");
            builder.Append("[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_comp");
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
            // After Orden this list skips Fk_do, Num_eti_desde, Num_eti_hasta and
            // Fk_cuenta_contable and goes straight to Promocion. Promocion through
            // Precio_con_dtos_linea then run in the same order as in the other view.
            builder.Append("ineas.Orden], T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[");
            builder.Append("Ped_compra_lineas.Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_ne");
            builder.Append("to], T1.[Ped_compra_lineas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_ta");
            builder.Append("rifa], T1.[Ped_compra_lineas.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado");
            // Grado, Añada and Grado_oficial appear only in this view. Inside a bracketed alias
            // the ñ needs no further escaping.
            builder.Append("], T1.[Ped_compra_lineas.Añada], T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_c");
            builder.Append("ompra_lineas.Observaciones_internas], T1.[Ped_compra_lineas.Fk_articulo2], T1.[P");
            builder.Append("ed_compra_lineas.Fecha_entrega], T1.[Ped_compra_lineas.Hora_entrega], T1.[Ped_co");
            // The parenthesis after Hora_confirmacion closes the 66 constructor arguments. The
            // text continues straight into FROM on the next fragment, after a CR LF and spaces.
            builder.Append("mpra_lineas.Fecha_confirmacion], T1.[Ped_compra_lineas.Hora_confirmacion])\r\n    ");
            // The inner SELECT lists the same 66 properties. The outer list finds them by alias,
            // not by position, so only the aliases have to agree. The matching order simply makes
            // the two lists easy to compare.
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
            // Promocion follows Orden directly here too, so the inner list mirrors the shorter
            // member set of this store type.
            builder.Append("rden], \r\n            T.Promocion AS [Ped_compra_lineas.Promocion], \r\n           ");
            builder.Append(" T.PVP AS [Ped_compra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos A");
            builder.Append("S [Ped_compra_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto ");
            builder.Append("AS [Ped_compra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Ped");
            builder.Append("_compra_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Ped_compr");
            builder.Append("a_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Ped_compra_li");
            builder.Append("neas.Precio_con_dtos_linea], \r\n            T.Grado AS [Ped_compra_lineas.Grado],");
            // Of all the source properties read in both views, only Añada is written in brackets
            // on the T side, while the others are bare names. Keep that form when editing this
            // line.
            builder.Append(" \r\n            T.[Añada] AS [Ped_compra_lineas.Añada], \r\n            T.Grado_ofi");
            builder.Append("cial AS [Ped_compra_lineas.Grado_oficial], \r\n            T.Observaciones_interna");
            builder.Append("s AS [Ped_compra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS");
            builder.Append(" [Ped_compra_lineas.Fk_articulo2], \r\n            T.Fecha_entrega AS [Ped_compra_");
            builder.Append("lineas.Fecha_entrega], \r\n            T.Hora_entrega AS [Ped_compra_lineas.Hora_e");
            builder.Append("ntrega], \r\n            T.Fecha_confirmacion AS [Ped_compra_lineas.Fecha_confirma");
            builder.Append("cion], \r\n            T.Hora_confirmacion AS [Ped_compra_lineas.Hora_confirmacion");
            // FROM Entities.Ped_compra_lineas AS T reads from the conceptual set. The ) AS T1
            // closing on the next fragment names the subquery that every constructor argument is
            // qualified with, so the two fragments must stay adjacent and in this order.
            builder.Append("], \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_lineas AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key names the store set this view belongs to and must match it exactly. The
            // value is the full query assembled from the fragments above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_lineas", builder.ToString());
        }
    }
    
    #pragma warning restore 1591
}
