/*
 * Each method builds one Entity SQL view and returns it as a pair. The key is the store extent
 * name, "SolrelorModelStoreContainer.<table>", and the value is the query text. Each query reads a
 * set from the Entities container and, in an inner SELECT, renames every column to a dotted
 * "<table>.<column>" alias. The outer SELECT VALUE then passes those aliases by position to the
 * constructor of the matching SolrelorModel.Store type. The methods share no state, need no call
 * order and are private, so only other members of this EntityViewContainer-derived partial class
 * can reach them.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;
using System.Linq;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store table Alb_compra_lineas as a projection of
        /// Entities.Alb_compra_lineas. The text is built from fixed chunks, so every call returns
        /// an equal string. Adding or removing a column means changing three places together: the
        /// constructor argument list, the inner SELECT expression and its alias. Both lists must
        /// keep the same order.
        /// </summary>
        private KeyValuePair<String, String> GetView303()
        {
            // The capacity only presizes the buffer. If the appended text is longer, the builder
            // grows and nothing fails. If it is shorter, the spare space is simply unused.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7854);
            // The chunks are joined with no separator, so a split inside an identifier, such as
            // "Sto" followed by "re.Alb_compra_lineas", still yields the full name. Any edit must
            // keep adjacent chunks touching, because a space or line break at a split would cut an
            // identifier in two. The text after "--" is an Entity SQL line comment that ends at
            // the next line break. Without that break, the constructor call would become part of
            // the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas\r\n        [SolrelorModel.Sto");
            // Arguments to a store type constructor are matched by position, not by name, so this
            // list has to follow the member order of SolrelorModel.Store.Alb_compra_lineas.
            // Swapping two entries of the same type would put each value into the other's column
            // without any error.
            builder.Append("re.Alb_compra_lineas](T1.[Alb_compra_lineas.Id], T1.[Alb_compra_lineas.Serie], T");
            builder.Append("1.[Alb_compra_lineas.Numero], T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_linea");
            builder.Append("s.Fk_articulo], T1.[Alb_compra_lineas.Articulo_descripcion], T1.[Alb_compra_line");
            builder.Append("as.No_inventariable], T1.[Alb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lin");
            builder.Append("eas.Linea_kit], T1.[Alb_compra_lineas.Precio_coste_articulo], T1.[Alb_compra_lin");
            builder.Append("eas.Precio_bruto], T1.[Alb_compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bul");
            builder.Append("tos], T1.[Alb_compra_lineas.Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.");
            builder.Append("[Alb_compra_lineas.Imp_dto_pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_comp");
            builder.Append("ra_lineas.Tipo_calculo_dto1], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_");
            builder.Append("lineas.Importe_dto1], T1.[Alb_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_l");
            builder.Append("ineas.Aplicacion_dto2], T1.[Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas");
            builder.Append(".Importe_dto2], T1.[Alb_compra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_l");
            builder.Append("ineas.Valor_comision1], T1.[Alb_compra_lineas.Importe_comision1], T1.[Alb_compra");
            builder.Append("_lineas.Valor_comision2], T1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_comp");
            builder.Append("ra_lineas.Importe_base], T1.[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas");
            builder.Append(".Importe_iva], T1.[Alb_compra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Impor");
            builder.Append("te_recargo], T1.[Alb_compra_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_ir");
            builder.Append("pf], T1.[Alb_compra_lineas.Importe_otros_impuestos], T1.[Alb_compra_lineas.Impor");
            builder.Append("te_total_linea], T1.[Alb_compra_lineas.Centro_analitico1], T1.[Alb_compra_lineas");
            builder.Append(".Centro_analitico2], T1.[Alb_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Ap");
            builder.Append("licacion_irpf], T1.[Alb_compra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.");
            builder.Append("Serie_doc_asociado], T1.[Alb_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_");
            builder.Append("lineas.Id_doc_asociado], T1.[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra");
            builder.Append("_lineas.Anular_restante], T1.[Alb_compra_lineas.Observaciones], T1.[Alb_compra_l");
            builder.Append("ineas.Orden], T1.[Alb_compra_lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.F");
            builder.Append("k_do], T1.[Alb_compra_lineas.Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta");
            builder.Append("], T1.[Alb_compra_lineas.Promocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_");
            builder.Append("lineas.Importe_impuestos_incluidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Al");
            builder.Append("b_compra_lineas.Tarifa_iva_incluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[");
            builder.Append("Alb_compra_lineas.Precio_con_dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[");
            builder.Append("Alb_compra_lineas.Precio2], T1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_c");
            builder.Append("ompra_lineas.Cantidad_con_Tara], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_c");
            builder.Append("ompra_lineas.Observaciones_internas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[A");
            builder.Append("lb_compra_lineas.Anexo_x_listado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[");
            // The closing parenthesis ends the constructor call. The FROM clause that follows
            // reads a nested query named T1, and every T1 reference above must name one of the
            // aliases defined inside it.
            builder.Append("Alb_compra_lineas.Margen_fac_venta])\r\n    FROM (\r\n        SELECT \r\n            T");
            // Each source column T.<name> is given an alias of the form
            // [Alb_compra_lineas.<name>]. The brackets are needed because the alias contains a
            // dot, which would otherwise be read as member access on T.
            builder.Append(".Id AS [Alb_compra_lineas.Id], \r\n            T.Serie AS [Alb_compra_lineas.Serie");
            builder.Append("], \r\n            T.Numero AS [Alb_compra_lineas.Numero], \r\n            T.Linea A");
            builder.Append("S [Alb_compra_lineas.Linea], \r\n            T.Fk_articulo AS [Alb_compra_lineas.F");
            builder.Append("k_articulo], \r\n            T.Articulo_descripcion AS [Alb_compra_lineas.Articulo");
            builder.Append("_descripcion], \r\n            T.No_inventariable AS [Alb_compra_lineas.No_inventa");
            builder.Append("riable], \r\n            T.Fk_articulo_kit AS [Alb_compra_lineas.Fk_articulo_kit],");
            builder.Append(" \r\n            T.Linea_kit AS [Alb_compra_lineas.Linea_kit], \r\n            T.Pre");
            builder.Append("cio_coste_articulo AS [Alb_compra_lineas.Precio_coste_articulo], \r\n            T");
            builder.Append(".Precio_bruto AS [Alb_compra_lineas.Precio_bruto], \r\n            T.Precio_neto A");
            builder.Append("S [Alb_compra_lineas.Precio_neto], \r\n            T.Bultos AS [Alb_compra_lineas.");
            builder.Append("Bultos], \r\n            T.Cantidad AS [Alb_compra_lineas.Cantidad], \r\n           ");
            builder.Append(" T.Importe_bruto AS [Alb_compra_lineas.Importe_bruto], \r\n            T.Imp_dto_p");
            builder.Append("p AS [Alb_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb_compra_");
            builder.Append("lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Alb_compra_lineas.Tip");
            builder.Append("o_calculo_dto1], \r\n            T.Valor_dto1 AS [Alb_compra_lineas.Valor_dto1], \r");
            builder.Append("\n            T.Importe_dto1 AS [Alb_compra_lineas.Importe_dto1], \r\n            T");
            builder.Append(".Tipo_calculo_dto2 AS [Alb_compra_lineas.Tipo_calculo_dto2], \r\n            T.Apl");
            builder.Append("icacion_dto2 AS [Alb_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 ");
            builder.Append("AS [Alb_compra_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Alb_compra_l");
            builder.Append("ineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Alb_compra_line");
            builder.Append("as.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Alb_compra_line");
            builder.Append("as.Valor_comision1], \r\n            T.Importe_comision1 AS [Alb_compra_lineas.Imp");
            builder.Append("orte_comision1], \r\n            T.Valor_comision2 AS [Alb_compra_lineas.Valor_com");
            builder.Append("ision2], \r\n            T.Importe_comision2 AS [Alb_compra_lineas.Importe_comisio");
            builder.Append("n2], \r\n            T.Importe_base AS [Alb_compra_lineas.Importe_base], \r\n       ");
            builder.Append("     T.Valor_iva AS [Alb_compra_lineas.Valor_iva], \r\n            T.Importe_iva A");
            builder.Append("S [Alb_compra_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Alb_compra_");
            builder.Append("lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Alb_compra_lineas.Imp");
            builder.Append("orte_recargo], \r\n            T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], \r\n ");
            builder.Append("           T.Importe_irpf AS [Alb_compra_lineas.Importe_irpf], \r\n            T.I");
            builder.Append("mporte_otros_impuestos AS [Alb_compra_lineas.Importe_otros_impuestos], \r\n       ");
            builder.Append("     T.Importe_total_linea AS [Alb_compra_lineas.Importe_total_linea], \r\n       ");
            builder.Append("     T.Centro_analitico1 AS [Alb_compra_lineas.Centro_analitico1], \r\n           ");
            builder.Append(" T.Centro_analitico2 AS [Alb_compra_lineas.Centro_analitico2], \r\n            T.C");
            builder.Append("odigo_iva AS [Alb_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS ");
            builder.Append("[Alb_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Alb_c");
            builder.Append("ompra_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Alb_comp");
            builder.Append("ra_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Alb_compr");
            builder.Append("a_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Alb_compra_li");
            builder.Append("neas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Alb_compra_lineas.Ca");
            builder.Append("ntidad_anulada], \r\n            T.Anular_restante AS [Alb_compra_lineas.Anular_re");
            builder.Append("stante], \r\n            T.Observaciones AS [Alb_compra_lineas.Observaciones], \r\n ");
            builder.Append("           T.Orden AS [Alb_compra_lineas.Orden], \r\n            T.Fk_cuenta_conta");
            builder.Append("ble AS [Alb_compra_lineas.Fk_cuenta_contable], \r\n            T.Fk_do AS [Alb_com");
            builder.Append("pra_lineas.Fk_do], \r\n            T.Num_eti_desde AS [Alb_compra_lineas.Num_eti_d");
            builder.Append("esde], \r\n            T.Num_eti_hasta AS [Alb_compra_lineas.Num_eti_hasta], \r\n   ");
            builder.Append("         T.Promocion AS [Alb_compra_lineas.Promocion], \r\n            T.PVP AS [A");
            builder.Append("lb_compra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Alb_compr");
            builder.Append("a_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Alb_comp");
            builder.Append("ra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Alb_compra_line");
            builder.Append("as.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Alb_compra_lineas.Pre");
            builder.Append("cio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Alb_compra_lineas.Precio_");
            builder.Append("con_dtos_linea], \r\n            T.Cantidad2 AS [Alb_compra_lineas.Cantidad2], \r\n ");
            builder.Append("           T.Precio2 AS [Alb_compra_lineas.Precio2], \r\n            T.Fk_persona_");
            builder.Append("tercero AS [Alb_compra_lineas.Fk_persona_tercero], \r\n            T.Cantidad_con_");
            builder.Append("Tara AS [Alb_compra_lineas.Cantidad_con_Tara], \r\n            T.Cantidad_tara AS ");
            builder.Append("[Alb_compra_lineas.Cantidad_tara], \r\n            T.Observaciones_internas AS [Al");
            builder.Append("b_compra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Alb_co");
            builder.Append("mpra_lineas.Fk_articulo2], \r\n            T.Anexo_x_listado AS [Alb_compra_lineas");
            builder.Append(".Anexo_x_listado], \r\n            T.Precio_fac_venta AS [Alb_compra_lineas.Precio");
            builder.Append("_fac_venta], \r\n            T.Margen_fac_venta AS [Alb_compra_lineas.Margen_fac_v");
            // A constant True column named _from0 is projected after the last data column, and the
            // outer constructor does not take it as an argument. The source is
            // Entities.Alb_compra_lineas with no filter or join, so each row of that set yields
            // exactly one row of the view.
            builder.Append("enta], \r\n            True AS _from0\r\n        FROM Entities.Alb_compra_lineas AS ");
            // The nested query closes with the name T1, the one the outer constructor refers to.
            // The text ends here with no terminator.
            builder.Append("T\r\n    ) AS T1");
            // The key has to match the extent name exactly, container prefix included, because it
            // states which store set this text defines. ToString copies the assembled chunks into
            // a new string on each call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_impuestos in the same shape as the line view. It
        /// has sixteen columns, running from Id and fk_Id_linea to Importe_total. Any column change
        /// has to be made in the constructor list, the inner expression and the alias together.
        /// </summary>
        private KeyValuePair<String, String> GetView304()
        {
            // The smaller capacity matches this shorter text, and the same sizing rule holds: a
            // wrong estimate only affects buffer growth, never the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // The "--" comment ends at the embedded line break, as in the line view. The type name
            // SolrelorModel.Store.Alb_compra_lineas_impuestos is split between this chunk and the
            // next at "Solrelo" and "rModel", so both chunks must stay adjacent.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_impuestos\r\n        [Solrelo");
            builder.Append("rModel.Store.Alb_compra_lineas_impuestos](T1.[Alb_compra_lineas_impuestos.Id], T");
            builder.Append("1.[Alb_compra_lineas_impuestos.fk_Id_linea], T1.[Alb_compra_lineas_impuestos.Cod");
            builder.Append("igo_impuesto], T1.[Alb_compra_lineas_impuestos.Cantidad], T1.[Alb_compra_lineas_");
            builder.Append("impuestos.Tipo_valor], T1.[Alb_compra_lineas_impuestos.Valor_impuesto], T1.[Alb_");
            builder.Append("compra_lineas_impuestos.Importe_base], T1.[Alb_compra_lineas_impuestos.Codigo_iv");
            builder.Append("a], T1.[Alb_compra_lineas_impuestos.Valor_iva], T1.[Alb_compra_lineas_impuestos.");
            builder.Append("Importe_iva], T1.[Alb_compra_lineas_impuestos.Valor_recargo], T1.[Alb_compra_lin");
            builder.Append("eas_impuestos.Importe_recargo], T1.[Alb_compra_lineas_impuestos.Valor_irpf], T1.");
            builder.Append("[Alb_compra_lineas_impuestos.Importe_irpf], T1.[Alb_compra_lineas_impuestos.Apli");
            // The constructor argument list ends with Importe_total. The inner SELECT starts right
            // after and must list the same sixteen columns in the same order, or positional
            // binding would pair the wrong values with members.
            builder.Append("cacion_irpf], T1.[Alb_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n     ");
            builder.Append("   SELECT \r\n            T.Id AS [Alb_compra_lineas_impuestos.Id], \r\n            ");
            builder.Append("T.fk_Id_linea AS [Alb_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codi");
            builder.Append("go_impuesto AS [Alb_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Ca");
            builder.Append("ntidad AS [Alb_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS ");
            builder.Append("[Alb_compra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Alb");
            builder.Append("_compra_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Alb_c");
            builder.Append("ompra_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Alb_compra_");
            builder.Append("lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Alb_compra_lineas_im");
            builder.Append("puestos.Valor_iva], \r\n            T.Importe_iva AS [Alb_compra_lineas_impuestos.");
            builder.Append("Importe_iva], \r\n            T.Valor_recargo AS [Alb_compra_lineas_impuestos.Valo");
            builder.Append("r_recargo], \r\n            T.Importe_recargo AS [Alb_compra_lineas_impuestos.Impo");
            builder.Append("rte_recargo], \r\n            T.Valor_irpf AS [Alb_compra_lineas_impuestos.Valor_i");
            builder.Append("rpf], \r\n            T.Importe_irpf AS [Alb_compra_lineas_impuestos.Importe_irpf]");
            builder.Append(", \r\n            T.Aplicacion_irpf AS [Alb_compra_lineas_impuestos.Aplicacion_irp");
            builder.Append("f], \r\n            T.Importe_total AS [Alb_compra_lineas_impuestos.Importe_total]");
            // _from0 follows the last data column here too. The source set name
            // Entities.Alb_compra_lineas_impuestos is split across this chunk and the next at
            // "impuesto" and "s AS T".
            builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.Alb_compra_lineas_impuesto");
            builder.Append("s AS T\r\n    ) AS T1");
            // The key names the extent Alb_compra_lineas_impuestos, which differs from the line
            // table's key, so each returned pair identifies its own extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_lotes as a single string literal rather than with
        /// a StringBuilder. The query has the same structure as the others. Because the literal is
        /// a compile-time constant, every call returns the same interned string instance.
        /// </summary>
        private KeyValuePair<String, String> GetView305()
        {
            // In the inner SELECT, the column T.[Añada] is the only source column written in
            // brackets, delimiting the identifier that contains ñ. Its alias
            // [Alb_compra_lineas_lotes.Añada] must be spelled identically in the constructor list.
            // The source file's encoding must also keep that character, or the name would stop
            // matching the column. The list has sixteen columns, from Id and fk_Id_linea to
            // Obs_lote, in the same order in both places.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_lotes","\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_lotes\r\n        [SolrelorModel.Store.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_lineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lineas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compra_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lotes.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fecha_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compra_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_compra_lineas_lotes.Obs_lote])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Alb_compra_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Alb_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Alb_compra_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Alb_compra_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Alb_compra_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Alb_compra_lineas_lotes.Pmp], \r\n            T.[Añada] AS [Alb_compra_lineas_lotes.Añada], \r\n            T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote], \r\n            T.Grado AS [Alb_compra_lineas_lotes.Grado], \r\n            T.Fecha_caducidad AS [Alb_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Alb_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Alb_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Alb_compra_lineas_lotes.Grado_oficial], \r\n            T.Obs_lote AS [Alb_compra_lineas_lotes.Obs_lote], \r\n            True AS _from0\r\n        FROM Entities.Alb_compra_lineas_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Etiquetas_palets with the same chunked StringBuilder approach as the
        /// first view. The same positional-argument and three-place editing rules apply.
        /// </summary>
        private KeyValuePair<String, String> GetView306()
        {
            // The capacity only presizes the buffer, so text longer or shorter than this still
            // produces a correct result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5979);
            // The line comment after "--" again ends at the embedded line break, and "Stor"
            // continues as "e.Etiquetas_palets" in the next chunk, so the two chunks must stay
            // adjacent.
            builder.Append("\r\n    SELECT VALUE -- Constructing Etiquetas_palets\r\n        [SolrelorModel.Stor");
            builder.Append("e.Etiquetas_palets](T1.[Etiquetas_palets.Id], T1.[Etiquetas_palets.Codigo_centro");
            builder.Append("], T1.[Etiquetas_palets.Desde_sscc], T1.[Etiquetas_palets.Hasta_sscc], T1.[Etiqu");
            builder.Append("etas_palets.Tipo_doc], T1.[Etiquetas_palets.Serie_doc], T1.[Etiquetas_palets.Num");
            builder.Append("ero_doc], T1.[Etiquetas_palets.Numero_lin_doc], T1.[Etiquetas_palets.Cantidad_do");
            builder.Append("c], T1.[Etiquetas_palets.Tipo_etiqueta], T1.[Etiquetas_palets.Codigo_articulo], ");
            builder.Append("T1.[Etiquetas_palets.Lote], T1.[Etiquetas_palets.Codigo_ean], T1.[Etiquetas_pale");
            builder.Append("ts.Fecha_fab], T1.[Etiquetas_palets.Fecha_cad], T1.[Etiquetas_palets.Numero_pale");
            builder.Append("ts], T1.[Etiquetas_palets.Cajas_palet], T1.[Etiquetas_palets.Cantidad_caja], T1.");
            builder.Append("[Etiquetas_palets.Num_etiquetas_palets], T1.[Etiquetas_palets.Unidades_medida], ");
            builder.Append("T1.[Etiquetas_palets.Usuario_creacion], T1.[Etiquetas_palets.Usuario_modificacio");
            builder.Append("n], T1.[Etiquetas_palets.Fecha_creacion], T1.[Etiquetas_palets.Fecha], T1.[Etiqu");
            // Column names such as palet_caja_otros and Desc_Articulo2 are kept exactly as written
            // in all three places they appear. The alias in the inner SELECT has to equal the name
            // used in the constructor list.
            builder.Append("etas_palets.palet_caja_otros], T1.[Etiquetas_palets.Numero_cajas], T1.[Etiquetas");
            builder.Append("_palets.Desc_Articulo2], T1.[Etiquetas_palets.Peso_teorico], T1.[Etiquetas_palet");
            builder.Append("s.Referencia_cliente], T1.[Etiquetas_palets.Descripcion_etiqueta], T1.[Etiquetas");
            builder.Append("_palets.Codigo_cliente], T1.[Etiquetas_palets.Codigo_empresa], T1.[Etiquetas_pal");
            builder.Append("ets.Descripcion_empresa], T1.[Etiquetas_palets.Descripcion_articulo], T1.[Etique");
            builder.Append("tas_palets.Descripcion_cliente], T1.[Etiquetas_palets.Gtin14], T1.[Etiquetas_pal");
            builder.Append("ets.Dir_descripcion1], T1.[Etiquetas_palets.Dir_descripcion2], T1.[Etiquetas_pal");
            builder.Append("ets.Dir_direccion], T1.[Etiquetas_palets.Dir_codigo_postal], T1.[Etiquetas_palet");
            builder.Append("s.Dir_municipio], T1.[Etiquetas_palets.Dir_provincia], T1.[Etiquetas_palets.Dir_");
            builder.Append("emp_direccion], T1.[Etiquetas_palets.Dir_emp_codigo_postal], T1.[Etiquetas_palet");
            builder.Append("s.Dir_emp_municipio], T1.[Etiquetas_palets.Numeracion_SSCC_externa], T1.[Etiquet");
            builder.Append("as_palets.Hora_fab], T1.[Etiquetas_palets.Codigo_GS1], T1.[Etiquetas_palets.Peso");
            builder.Append("_bruto], T1.[Etiquetas_palets.Dir_pais], T1.[Etiquetas_palets.Almacen_destino], ");
            builder.Append("T1.[Etiquetas_palets.Fk_transportista], T1.[Etiquetas_palets.Nombre_transportist");
            // The constructor argument list ends with Logistica, and the nested query opens here.
            // The space at the end of "FROM " is what separates the keyword from the parenthesis
            // in the next chunk.
            builder.Append("a], T1.[Etiquetas_palets.Peso_neto], T1.[Etiquetas_palets.Logistica])\r\n    FROM ");
            builder.Append("(\r\n        SELECT \r\n            T.Id AS [Etiquetas_palets.Id], \r\n            T.C");
            builder.Append("odigo_centro AS [Etiquetas_palets.Codigo_centro], \r\n            T.Desde_sscc AS ");
            builder.Append("[Etiquetas_palets.Desde_sscc], \r\n            T.Hasta_sscc AS [Etiquetas_palets.H");
            builder.Append("asta_sscc], \r\n            T.Tipo_doc AS [Etiquetas_palets.Tipo_doc], \r\n         ");
            builder.Append("   T.Serie_doc AS [Etiquetas_palets.Serie_doc], \r\n            T.Numero_doc AS [E");
            builder.Append("tiquetas_palets.Numero_doc], \r\n            T.Numero_lin_doc AS [Etiquetas_palets");
            builder.Append(".Numero_lin_doc], \r\n            T.Cantidad_doc AS [Etiquetas_palets.Cantidad_doc");
            builder.Append("], \r\n            T.Tipo_etiqueta AS [Etiquetas_palets.Tipo_etiqueta], \r\n        ");
            builder.Append("    T.Codigo_articulo AS [Etiquetas_palets.Codigo_articulo], \r\n            T.Lot");
            builder.Append("e AS [Etiquetas_palets.Lote], \r\n            T.Codigo_ean AS [Etiquetas_palets.Co");
            builder.Append("digo_ean], \r\n            T.Fecha_fab AS [Etiquetas_palets.Fecha_fab], \r\n        ");
            builder.Append("    T.Fecha_cad AS [Etiquetas_palets.Fecha_cad], \r\n            T.Numero_palets A");
            builder.Append("S [Etiquetas_palets.Numero_palets], \r\n            T.Cajas_palet AS [Etiquetas_pa");
            builder.Append("lets.Cajas_palet], \r\n            T.Cantidad_caja AS [Etiquetas_palets.Cantidad_c");
            builder.Append("aja], \r\n            T.Num_etiquetas_palets AS [Etiquetas_palets.Num_etiquetas_pa");
            builder.Append("lets], \r\n            T.Unidades_medida AS [Etiquetas_palets.Unidades_medida], \r\n");
            builder.Append("            T.Usuario_creacion AS [Etiquetas_palets.Usuario_creacion], \r\n       ");
            builder.Append("     T.Usuario_modificacion AS [Etiquetas_palets.Usuario_modificacion], \r\n      ");
            builder.Append("      T.Fecha_creacion AS [Etiquetas_palets.Fecha_creacion], \r\n            T.Fec");
            builder.Append("ha AS [Etiquetas_palets.Fecha], \r\n            T.palet_caja_otros AS [Etiquetas_p");
            builder.Append("alets.palet_caja_otros], \r\n            T.Numero_cajas AS [Etiquetas_palets.Numer");
            builder.Append("o_cajas], \r\n            T.Desc_Articulo2 AS [Etiquetas_palets.Desc_Articulo2], \r");
            builder.Append("\n            T.Peso_teorico AS [Etiquetas_palets.Peso_teorico], \r\n            T.");
            builder.Append("Referencia_cliente AS [Etiquetas_palets.Referencia_cliente], \r\n            T.Des");
            builder.Append("cripcion_etiqueta AS [Etiquetas_palets.Descripcion_etiqueta], \r\n            T.Co");
            builder.Append("digo_cliente AS [Etiquetas_palets.Codigo_cliente], \r\n            T.Codigo_empres");
            builder.Append("a AS [Etiquetas_palets.Codigo_empresa], \r\n            T.Descripcion_empresa AS [");
            builder.Append("Etiquetas_palets.Descripcion_empresa], \r\n            T.Descripcion_articulo AS [");
            builder.Append("Etiquetas_palets.Descripcion_articulo], \r\n            T.Descripcion_cliente AS [");
            builder.Append("Etiquetas_palets.Descripcion_cliente], \r\n            T.Gtin14 AS [Etiquetas_pale");
            builder.Append("ts.Gtin14], \r\n            T.Dir_descripcion1 AS [Etiquetas_palets.Dir_descripcio");
            builder.Append("n1], \r\n            T.Dir_descripcion2 AS [Etiquetas_palets.Dir_descripcion2], \r\n");
            builder.Append("            T.Dir_direccion AS [Etiquetas_palets.Dir_direccion], \r\n            T");
            builder.Append(".Dir_codigo_postal AS [Etiquetas_palets.Dir_codigo_postal], \r\n            T.Dir_");
            builder.Append("municipio AS [Etiquetas_palets.Dir_municipio], \r\n            T.Dir_provincia AS ");
            builder.Append("[Etiquetas_palets.Dir_provincia], \r\n            T.Dir_emp_direccion AS [Etiqueta");
            builder.Append("s_palets.Dir_emp_direccion], \r\n            T.Dir_emp_codigo_postal AS [Etiquetas");
            builder.Append("_palets.Dir_emp_codigo_postal], \r\n            T.Dir_emp_municipio AS [Etiquetas_");
            builder.Append("palets.Dir_emp_municipio], \r\n            T.Numeracion_SSCC_externa AS [Etiquetas");
            builder.Append("_palets.Numeracion_SSCC_externa], \r\n            T.Hora_fab AS [Etiquetas_palets.");
            builder.Append("Hora_fab], \r\n            T.Codigo_GS1 AS [Etiquetas_palets.Codigo_GS1], \r\n      ");
            builder.Append("      T.Peso_bruto AS [Etiquetas_palets.Peso_bruto], \r\n            T.Dir_pais AS");
            builder.Append(" [Etiquetas_palets.Dir_pais], \r\n            T.Almacen_destino AS [Etiquetas_pale");
            builder.Append("ts.Almacen_destino], \r\n            T.Fk_transportista AS [Etiquetas_palets.Fk_tr");
            builder.Append("ansportista], \r\n            T.Nombre_transportista AS [Etiquetas_palets.Nombre_t");
            builder.Append("ransportista], \r\n            T.Peso_neto AS [Etiquetas_palets.Peso_neto], \r\n    ");
            // The constant column name _from0 is split across this chunk and the next at "_from"
            // and "0". Changing these chunk boundaries must keep the name whole.
            builder.Append("        T.Logistica AS [Etiquetas_palets.Logistica], \r\n            True AS _from");
            // The source is Entities.Etiquetas_palets with no filter or join, so each source row
            // becomes one row of the view.
            builder.Append("0\r\n        FROM Entities.Etiquetas_palets AS T\r\n    ) AS T1");
            // The key pairs the extent name SolrelorModelStoreContainer.Etiquetas_palets with the
            // query text, which is materialized from the builder on each call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Etiquetas_palets", builder.ToString());
        }
    }
}
