/*
 * Builds the Entity Framework query views for four store entity sets, one private method per set,
 * inside a partial class derived from EntityViewContainer. Each method appends fixed Entity SQL
 * text to a new StringBuilder and returns a pair whose key is the store set name, qualified by
 * SolrelorModelStoreContainer, and whose value is the view text. Every view has the same two
 * levels. An inner SELECT reads each property of a set under Entities and renames it with a
 * bracketed alias of the form [Set.Column]. An outer SELECT VALUE then passes those aliases to the
 * constructor of the matching SolrelorModel.Store type. No method reads or writes shared state, so
 * they can be called in any order, and each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set Alb_compra_lineas. The inner select copies each
        /// column of Entities.Alb_compra_lineas under an alias such as [Alb_compra_lineas.Serie],
        /// and the outer constructor reads those aliases back, so each store column takes the value
        /// of the conceptual property with the same name. The query has no WHERE clause, so it
        /// yields one store row for every conceptual row.
        /// </summary>
        private KeyValuePair<string, string> GetView303()
        {
            // 7854 is only the starting capacity of the builder. If the joined text grows past it,
            // the builder enlarges itself, so an edit that lengthens the view still builds.
            // Keeping the number at least as large as the final length only spares a reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7854);
            // The pieces are cut at fixed widths, often inside a name, as in "SolrelorModel.Sto"
            // followed by "re.Alb_compra_lineas". Only the joined string matters, so edit the text
            // as a whole and check that every name is unbroken once joined. SELECT VALUE returns
            // the constructed store entity itself rather than a row that wraps it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas\r\n        [SolrelorModel.Sto");
            // The constructor arguments are positional: the first fills the store type's first
            // declared property, Id, the second fills Serie, and so on. Adding, removing or
            // reordering an argument therefore moves every later value into a different store
            // column, unless the store type's properties change in the same way.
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
            // The constructor call closes here and the inner query opens. Every T1.[...] reference
            // in the list above must name an alias that the inner select below produces. A
            // reference with no matching alias leaves the view text invalid.
            builder.Append("Alb_compra_lineas.Margen_fac_venta])\r\n    FROM (\r\n        SELECT \r\n            T");
            // Each inner column is written as T.Name AS [Alb_compra_lineas.Name]. The brackets
            // make the dotted alias a single escaped identifier, which is why the outer list can
            // refer to T1.[Alb_compra_lineas.Name] as one column rather than a member access on a
            // column named Alb_compra_lineas.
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
            // This last piece holds the rest of the inner select, from Valor_iva onward, as one
            // long literal rather than fixed-width cuts, and the joined text comes out the same.
            // It ends with the constant column True AS _from0, which the outer constructor does
            // not read, then the source set Entities.Alb_compra_lineas and the alias T1 that the
            // outer references use.
            builder.Append("     T.Valor_iva AS [Alb_compra_lineas.Valor_iva], \r\n            T.Importe_iva AS [Alb_compra_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Alb_compra_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Alb_compra_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Alb_compra_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Alb_compra_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Alb_compra_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Alb_compra_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alb_compra_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Alb_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Alb_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Alb_compra_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Alb_compra_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Alb_compra_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Alb_compra_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Alb_compra_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Alb_compra_lineas.Anular_restante], \r\n            T.Observaciones AS [Alb_compra_lineas.Observaciones], \r\n            T.Orden AS [Alb_compra_lineas.Orden], \r\n            T.Fk_cuenta_contable AS [Alb_compra_lineas.Fk_cuenta_contable], \r\n            T.Fk_do AS [Alb_compra_lineas.Fk_do], \r\n            T.Num_eti_desde AS [Alb_compra_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Alb_compra_lineas.Num_eti_hasta], \r\n            T.Promocion AS [Alb_compra_lineas.Promocion], \r\n            T.PVP AS [Alb_compra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Alb_compra_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Alb_compra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Alb_compra_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Alb_compra_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Alb_compra_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad2 AS [Alb_compra_lineas.Cantidad2], \r\n            T.Precio2 AS [Alb_compra_lineas.Precio2], \r\n            T.Fk_persona_tercero AS [Alb_compra_lineas.Fk_persona_tercero], \r\n            T.Cantidad_con_Tara AS [Alb_compra_lineas.Cantidad_con_Tara], \r\n            T.Cantidad_tara AS [Alb_compra_lineas.Cantidad_tara], \r\n            T.Observaciones_internas AS [Alb_compra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Alb_compra_lineas.Fk_articulo2], \r\n            T.Anexo_x_listado AS [Alb_compra_lineas.Anexo_x_listado], \r\n            T.Precio_fac_venta AS [Alb_compra_lineas.Precio_fac_venta], \r\n            T.Margen_fac_venta AS [Alb_compra_lineas.Margen_fac_venta], \r\n            True AS _from0\r\n        FROM Entities.Alb_compra_lineas AS T\r\n    ) AS T1");
            // The key and the view use two different names. The key is the container-qualified set
            // name, SolrelorModelStoreContainer.Alb_compra_lineas, while the text constructs the
            // type SolrelorModel.Store.Alb_compra_lineas. Editing one does not change the other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_impuestos in the same two-level shape. As a traced
        /// case, the inner line T.Cantidad AS [Alb_compra_lineas_impuestos.Cantidad] feeds the
        /// fourth constructor argument, which fills the fourth property of the store type. The
        /// outer list and the inner select each hold sixteen columns, from Id to Importe_total. The
        /// inner select also holds the _from0 constant, which the outer list leaves out.
        /// </summary>
        private KeyValuePair<string, string> GetView304()
        {
            // As in the other methods, 2179 only sizes the first buffer. Longer text still builds.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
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
            // The outer list closes after Importe_total, its sixteenth argument, and the inner
            // query begins. A column added to one list has to be added to the other at the same
            // position, or later values shift into the wrong properties.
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
            // The source set name is cut across two pieces here, between
            // Entities.Alb_compra_lineas_impuesto and s. A plain text search of this source for
            // the full name Entities.Alb_compra_lineas_impuestos does not find it, so search for a
            // shorter prefix or read the joined text.
            builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.Alb_compra_lineas_impuesto");
            builder.Append("s AS T\r\n    ) AS T1");
            // The key follows the same pattern as in GetView303: the store container name, a dot,
            // then the same set name that the view reads after FROM Entities.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_lotes. Again every conceptual row gives one store
        /// row, with each property carried across under its own name. The sixteen outer arguments
        /// run from Id to Obs_lote, and the inner select supplies the same sixteen aliases in the
        /// same order, followed by the _from0 constant.
        /// </summary>
        private KeyValuePair<string, string> GetView305()
        {
            // 4995 is the starting capacity. It does not limit the view's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4995);
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_lotes\r\n        [Solrelor");
            builder.Append("Model.Store.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_c");
            builder.Append("ompra_lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_c");
            builder.Append("ompra_lineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_co");
            builder.Append("mpra_lineas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.");
            // Añada contains a non-ASCII letter. In the outer list it sits inside an alias that is
            // already bracketed, so it needs no extra escaping there.
            builder.Append("[Alb_compra_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra");
            builder.Append("_lineas_lotes.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_linea");
            builder.Append("s_lotes.Fecha_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], ");
            builder.Append("T1.[Alb_compra_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial]");
            builder.Append(", T1.[Alb_compra_lineas_lotes.Obs_lote])\r\n    FROM (\r\n        SELECT \r\n            T");
            builder.Append(".Id AS [Alb_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Alb_compr");
            builder.Append("a_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Alb_compra_lineas_lote");
            builder.Append("s.Almacen], \r\n            T.Lote AS [Alb_compra_lineas_lotes.Lote], \r\n         ");
            builder.Append("   T.Lote_etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta], \r\n            T.P");
            builder.Append("recio_coste_lote AS [Alb_compra_lineas_lotes.Precio_coste_lote], \r\n            T");
            builder.Append(".Cantidad AS [Alb_compra_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Alb_comp");
            // The source column is written T.[Añada], escaped in brackets. It is the only
            // bracketed source column in these four views; every other source column is bare. Keep
            // the brackets when editing this line, and save the file in an encoding that keeps the
            // ñ intact, or the name will no longer match the conceptual property.
            builder.Append("ra_lineas_lotes.Pmp], \r\n            T.[Añada] AS [Alb_compra_lineas_lotes.Añada");
            builder.Append("], \r\n            T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote], \r\n          ");
            builder.Append("  T.Grado AS [Alb_compra_lineas_lotes.Grado], \r\n            T.Fecha_caducidad ");
            builder.Append("AS [Alb_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consumo_pre");
            builder.Append("ferente AS [Alb_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T.Fec");
            builder.Append("ha_lote AS [Alb_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial ");
            builder.Append("AS [Alb_compra_lineas_lotes.Grado_oficial], \r\n            T.Obs_lote AS [Alb_com");
            // Here too the FROM clause is cut, between Entities. and the set name on the next
            // piece.
            builder.Append("pra_lineas_lotes.Obs_lote], \r\n            True AS _from0\r\n        FROM Entities.");
            builder.Append("Alb_compra_lineas_lotes AS T\r\n    ) AS T1");
            // The key names the set Alb_compra_lineas_lotes in the store container. The text
            // builds the type SolrelorModel.Store.Alb_compra_lineas_lotes.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_lotes", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Etiquetas_palets, the one set here whose name does not start with
        /// Alb_compra_lineas. The shape matches the other views. The inner select copies every
        /// column of Entities.Etiquetas_palets under an [Etiquetas_palets.Name] alias, and the
        /// outer constructor reads them back by position into SolrelorModel.Store.Etiquetas_palets.
        /// </summary>
        private KeyValuePair<string, string> GetView306()
        {
            // 6068 only sets the first allocation of the builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6068);
            // The store type name is cut into SolrelorModel.Stor and e.Etiquetas_palets. The whole
            // name appears only once the pieces are joined, so a search for it in this source
            // fails.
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
            // Fecha_creacion and Fecha are separate arguments in adjacent positions. Swapping them
            // would put each value in the other's store column without any error from the text
            // itself.
            builder.Append("n], T1.[Etiquetas_palets.Fecha_creacion], T1.[Etiquetas_palets.Fecha], T1.[Etiqu");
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
            builder.Append("a], T1.[Etiquetas_palets.Peso_neto], T1.[Etiquetas_palets.Logistica], T1.[Etique");
            // The outer list ends with Sin_logo and the inner query opens. The first inner column,
            // Id, corresponds to the first constructor argument, and so on down to Sin_logo.
            // Values land in the right store columns only while both lists keep this order.
            builder.Append("tas_palets.Sin_logo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Etiquet");
            builder.Append("as_palets.Id], \r\n            T.Codigo_centro AS [Etiquetas_palets.Codigo_centro]");
            builder.Append(", \r\n            T.Desde_sscc AS [Etiquetas_palets.Desde_sscc], \r\n            T.H");
            builder.Append("asta_sscc AS [Etiquetas_palets.Hasta_sscc], \r\n            T.Tipo_doc AS [Etiquet");
            builder.Append("as_palets.Tipo_doc], \r\n            T.Serie_doc AS [Etiquetas_palets.Serie_doc], ");
            builder.Append("\r\n            T.Numero_doc AS [Etiquetas_palets.Numero_doc], \r\n            T.Num");
            builder.Append("ero_lin_doc AS [Etiquetas_palets.Numero_lin_doc], \r\n            T.Cantidad_doc A");
            builder.Append("S [Etiquetas_palets.Cantidad_doc], \r\n            T.Tipo_etiqueta AS [Etiquetas_p");
            builder.Append("alets.Tipo_etiqueta], \r\n            T.Codigo_articulo AS [Etiquetas_palets.Codig");
            builder.Append("o_articulo], \r\n            T.Lote AS [Etiquetas_palets.Lote], \r\n            T.Co");
            builder.Append("digo_ean AS [Etiquetas_palets.Codigo_ean], \r\n            T.Fecha_fab AS [Etiquet");
            builder.Append("as_palets.Fecha_fab], \r\n            T.Fecha_cad AS [Etiquetas_palets.Fecha_cad],");
            builder.Append(" \r\n            T.Numero_palets AS [Etiquetas_palets.Numero_palets], \r\n          ");
            builder.Append("  T.Cajas_palet AS [Etiquetas_palets.Cajas_palet], \r\n            T.Cantidad_caja");
            builder.Append(" AS [Etiquetas_palets.Cantidad_caja], \r\n            T.Num_etiquetas_palets AS [E");
            builder.Append("tiquetas_palets.Num_etiquetas_palets], \r\n            T.Unidades_medida AS [Etiqu");
            builder.Append("etas_palets.Unidades_medida], \r\n            T.Usuario_creacion AS [Etiquetas_pal");
            builder.Append("ets.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Etiquetas_palets");
            builder.Append(".Usuario_modificacion], \r\n            T.Fecha_creacion AS [Etiquetas_palets.Fech");
            builder.Append("a_creacion], \r\n            T.Fecha AS [Etiquetas_palets.Fecha], \r\n            T.");
            // palet_caja_otros keeps its lowercase start in the source column, the alias and the
            // outer reference. All three spellings appear as they stand, so an edit to one should
            // be matched in the others.
            builder.Append("palet_caja_otros AS [Etiquetas_palets.palet_caja_otros], \r\n            T.Numero_");
            builder.Append("cajas AS [Etiquetas_palets.Numero_cajas], \r\n            T.Desc_Articulo2 AS [Eti");
            builder.Append("quetas_palets.Desc_Articulo2], \r\n            T.Peso_teorico AS [Etiquetas_palets");
            builder.Append(".Peso_teorico], \r\n            T.Referencia_cliente AS [Etiquetas_palets.Referenc");
            builder.Append("ia_cliente], \r\n            T.Descripcion_etiqueta AS [Etiquetas_palets.Descripci");
            builder.Append("on_etiqueta], \r\n            T.Codigo_cliente AS [Etiquetas_palets.Codigo_cliente");
            builder.Append("], \r\n            T.Codigo_empresa AS [Etiquetas_palets.Codigo_empresa], \r\n      ");
            builder.Append("      T.Descripcion_empresa AS [Etiquetas_palets.Descripcion_empresa], \r\n       ");
            builder.Append("     T.Descripcion_articulo AS [Etiquetas_palets.Descripcion_articulo], \r\n      ");
            builder.Append("      T.Descripcion_cliente AS [Etiquetas_palets.Descripcion_cliente], \r\n       ");
            builder.Append("     T.Gtin14 AS [Etiquetas_palets.Gtin14], \r\n            T.Dir_descripcion1 AS ");
            builder.Append("[Etiquetas_palets.Dir_descripcion1], \r\n            T.Dir_descripcion2 AS [Etique");
            builder.Append("tas_palets.Dir_descripcion2], \r\n            T.Dir_direccion AS [Etiquetas_palets");
            builder.Append(".Dir_direccion], \r\n            T.Dir_codigo_postal AS [Etiquetas_palets.Dir_codi");
            builder.Append("go_postal], \r\n            T.Dir_municipio AS [Etiquetas_palets.Dir_municipio], \r");
            builder.Append("\n            T.Dir_provincia AS [Etiquetas_palets.Dir_provincia], \r\n            ");
            builder.Append("T.Dir_emp_direccion AS [Etiquetas_palets.Dir_emp_direccion], \r\n            T.Dir");
            builder.Append("_emp_codigo_postal AS [Etiquetas_palets.Dir_emp_codigo_postal], \r\n            T.");
            builder.Append("Dir_emp_municipio AS [Etiquetas_palets.Dir_emp_municipio], \r\n            T.Numer");
            builder.Append("acion_SSCC_externa AS [Etiquetas_palets.Numeracion_SSCC_externa], \r\n            ");
            builder.Append("T.Hora_fab AS [Etiquetas_palets.Hora_fab], \r\n            T.Codigo_GS1 AS [Etique");
            builder.Append("tas_palets.Codigo_GS1], \r\n            T.Peso_bruto AS [Etiquetas_palets.Peso_bru");
            builder.Append("to], \r\n            T.Dir_pais AS [Etiquetas_palets.Dir_pais], \r\n            T.Al");
            builder.Append("macen_destino AS [Etiquetas_palets.Almacen_destino], \r\n            T.Fk_transpor");
            builder.Append("tista AS [Etiquetas_palets.Fk_transportista], \r\n            T.Nombre_transportis");
            builder.Append("ta AS [Etiquetas_palets.Nombre_transportista], \r\n            T.Peso_neto AS [Eti");
            builder.Append("quetas_palets.Peso_neto], \r\n            T.Logistica AS [Etiquetas_palets.Logisti");
            builder.Append("ca], \r\n            T.Sin_logo AS [Etiquetas_palets.Sin_logo], \r\n            True");
            // As in every view here, the inner select ends with the constant True AS _from0, reads
            // from the conceptual set and names its result T1 for the outer references. Removing
            // the closing alias T1 would leave every T1.[...] reference above without a source.
            builder.Append(" AS _from0\r\n        FROM Entities.Etiquetas_palets AS T\r\n    ) AS T1");
            // The returned key is SolrelorModelStoreContainer.Etiquetas_palets. Each call builds a
            // new string, and this method keeps no copy of the pair it returns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Etiquetas_palets", builder.ToString());
        }
    }
}
