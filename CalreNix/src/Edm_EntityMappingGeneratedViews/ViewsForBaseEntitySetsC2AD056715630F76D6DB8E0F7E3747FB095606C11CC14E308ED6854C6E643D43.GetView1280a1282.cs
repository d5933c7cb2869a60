/*
 * Builds Entity SQL view text for two entity types of SolrelorModel and returns each view as a
 * pair of extent name and text. GetView1280 and GetView1281 form a round trip for
 * PedidosCompraDiario. The first describes the store set
 * SolrelorModelStoreContainer.PedidosCompraDiario in terms of the conceptual set
 * Entities.PedidosCompraDiarios, and the second reads that store set back into the conceptual
 * type. GetView1282 describes the store set SolrelorModelStoreContainer.V_ControlFechasRecepcion
 * in terms of Entities.V_ControlFechasRecepcion. No method keeps state: each builds its text in
 * its own StringBuilder, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the store set SolrelorModelStoreContainer.PedidosCompraDiario. The
        /// text nests two queries. An inner SELECT reads each row of Entities.PedidosCompraDiarios
        /// as T and renames its columns to aliases. The outer SELECT VALUE passes those aliases by
        /// position to the constructor of SolrelorModel.Store.PedidosCompraDiario. A column added
        /// to the type therefore needs an entry in both halves, at the matching place in the
        /// constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1280()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows; if it is shorter, the spare room goes unused. Editing the query
            // never requires changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7796);
            // The leading "-- Constructing ..." is an Entity SQL line comment that runs to the
            // next line break. The \r\n right after it ends the comment; without it, the
            // constructor call that follows would be commented out. The other line breaks and
            // indenting spaces only lay out the text.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraDiario\r\n        [SolrelorModel.");
            // The pieces are appended with nothing between them, so a name split across two calls
            // is rejoined exactly. For example, "PedidosCompraDiar" at the end of this piece plus
            // "io_ctdAlbaran" at the start of the next gives PedidosCompraDiario_ctdAlbaran.
            // Inserting a space or line break at a piece boundary would cut such a name in two.
            builder.Append("Store.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiar");
            builder.Append("io_ctdAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.");
            // Two alias styles appear. Source columns with no underscore in their names, such as
            // NombreCompleto, become PedidosCompraDiario_NombreCompleto. Columns whose names
            // contain an underscore, such as Codigo_persona, become
            // PedidosCompraDiario.Codigo_persona. The dotted form is written in square brackets so
            // Entity SQL reads it as one identifier rather than a member access on T1.
            builder.Append("[PedidosCompraDiario.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.");
            builder.Append("PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Num");
            builder.Append("ero, T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[Ped");
            builder.Append("idosCompraDiario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable");
            builder.Append("], T1.[PedidosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit],");
            // Arguments are matched to the type's properties by position, not by alias name.
            // Swapping two neighbours of the same kind, such as Precio_bruto and Precio_neto,
            // would fill each property with the other column's value.
            builder.Append(" T1.[PedidosCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_");
            builder.Append("bruto], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.");
            builder.Append("PedidosCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[Pedido");
            builder.Append("sCompraDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosComp");
            builder.Append("raDiario.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCom");
            builder.Append("praDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[Pedidos");
            builder.Append("CompraDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[PedidosC");
            builder.Append("ompraDiario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.");
            builder.Append("[PedidosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comision1");
            builder.Append("], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe_com");
            builder.Append("ision2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Valor_iv");
            // Valor_iva and Importe_iva, and the recargo and irpf pairs after them, are separate
            // columns passed as separate arguments. The view only copies them and derives neither
            // member of a pair from the other.
            builder.Append("a], T1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_recargo]");
            builder.Append(", T1.[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf],");
            builder.Append(" T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_otros_im");
            builder.Append("puestos], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosCompraDiario.");
            builder.Append("Centro_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[PedidosCompr");
            builder.Append("aDiario.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompra");
            builder.Append("Diario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociado], T1.[Pedi");
            builder.Append("dosCompraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_doc_asociado], ");
            builder.Append("T1.[PedidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario.Anular_restan");
            builder.Append("te], T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.Pedi");
            builder.Append("dosCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[PedidosCompraDiario.I");
            builder.Append("mporte_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_neto], T1.[PedidosC");
            builder.Append("ompraDiario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Precio_tarifa], T1.[Pe");
            builder.Append("didosCompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T");
            builder.Append("1.[PedidosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraDiario.Desc_art");
            builder.Append("iculo_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1.[PedidosCompraDiario.");
            // The closing parenthesis ends the constructor's argument list. FROM then opens the
            // inner query, whose result is named T1 in the last piece. Every T1 reference above
            // must resolve to an alias defined in this inner query.
            builder.Append("Fk_centro], T1.[PedidosCompraDiario.Desc_centro])\r\n    FROM (\r\n        SELECT \r\n");
            // Each line of the inner query takes one column of T and renames it. The alias after
            // AS must match the T1 reference in the constructor, bracket style included. An alias
            // spelled differently leaves the constructor referring to a column T1 does not have.
            builder.Append("            T.ctdPedido AS PedidosCompraDiario_ctdPedido, \r\n            T.ctdAlb");
            builder.Append("aran AS PedidosCompraDiario_ctdAlbaran, \r\n            T.ctdPend AS PedidosCompra");
            builder.Append("Diario_ctdPend, \r\n            T.Fecha AS PedidosCompraDiario_Fecha, \r\n          ");
            builder.Append("  T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], \r\n            T.Nomb");
            builder.Append("reCompleto AS PedidosCompraDiario_NombreCompleto, \r\n            T.Id AS PedidosC");
            builder.Append("ompraDiario_Id, \r\n            T.Serie AS PedidosCompraDiario_Serie, \r\n          ");
            builder.Append("  T.Numero AS PedidosCompraDiario_Numero, \r\n            T.Linea AS PedidosCompra");
            // Fk_articulo contains an underscore, so its alias takes the bracketed dotted form,
            // matching T1.[PedidosCompraDiario.Fk_articulo] in the constructor.
            builder.Append("Diario_Linea, \r\n            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], ");
            builder.Append("\r\n            T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcio");
            builder.Append("n], \r\n            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], ");
            builder.Append("\r\n            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n    ");
            builder.Append("        T.Linea_kit AS [PedidosCompraDiario.Linea_kit], \r\n            T.Precio_c");
            builder.Append("oste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n            T.Pr");
            builder.Append("ecio_bruto AS [PedidosCompraDiario.Precio_bruto], \r\n            T.Precio_neto AS");
            // Bultos and Cantidad have no underscore, so these two use the PedidosCompraDiario_
            // form, unlike the bracketed price columns around them.
            builder.Append(" [PedidosCompraDiario.Precio_neto], \r\n            T.Bultos AS PedidosCompraDiari");
            builder.Append("o_Bultos, \r\n            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n          ");
            builder.Append("  T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], \r\n            T.Imp_dt");
            builder.Append("o_pp AS [PedidosCompraDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Pedido");
            builder.Append("sCompraDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraD");
            builder.Append("iario.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraDiario.Val");
            builder.Append("or_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n  ");
            builder.Append("          T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n        ");
            builder.Append("    T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n            T.Importe_dt");
            builder.Append("o2 AS [PedidosCompraDiario.Importe_dto2], \r\n            T.Tipo_calculo_comisione");
            builder.Append("s AS [PedidosCompraDiario.Tipo_calculo_comisiones], \r\n            T.Valor_comisi");
            builder.Append("on1 AS [PedidosCompraDiario.Valor_comision1], \r\n            T.Importe_comision1 ");
            builder.Append("AS [PedidosCompraDiario.Importe_comision1], \r\n            T.Valor_comision2 AS [");
            builder.Append("PedidosCompraDiario.Valor_comision2], \r\n            T.Importe_comision2 AS [Pedi");
            builder.Append("dosCompraDiario.Importe_comision2], \r\n            T.Importe_base AS [PedidosComp");
            builder.Append("raDiario.Importe_base], \r\n            T.Valor_iva AS [PedidosCompraDiario.Valor_");
            builder.Append("iva], \r\n            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], \r\n      ");
            builder.Append("      T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], \r\n            T.Im");
            builder.Append("porte_recargo AS [PedidosCompraDiario.Importe_recargo], \r\n            T.Valor_ir");
            builder.Append("pf AS [PedidosCompraDiario.Valor_irpf], \r\n            T.Importe_irpf AS [Pedidos");
            builder.Append("CompraDiario.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosC");
            builder.Append("ompraDiario.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pe");
            builder.Append("didosCompraDiario.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Pe");
            builder.Append("didosCompraDiario.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Pedi");
            builder.Append("dosCompraDiario.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosCompra");
            builder.Append("Diario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PedidosCompraDiario.Apli");
            builder.Append("cacion_irpf], \r\n            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc");
            builder.Append("_asociado], \r\n            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc");
            builder.Append("_asociado], \r\n            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_d");
            builder.Append("oc_asociado], \r\n            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_aso");
            builder.Append("ciado], \r\n            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulad");
            builder.Append("a], \r\n            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], \r\n");
            // Observaciones, Orden, Promocion and PVP return to the underscore form for the same
            // reason: none of those column names contains an underscore.
            builder.Append("            T.Observaciones AS PedidosCompraDiario_Observaciones, \r\n            ");
            builder.Append("T.Orden AS PedidosCompraDiario_Orden, \r\n            T.Promocion AS PedidosCompra");
            builder.Append("Diario_Promocion, \r\n            T.PVP AS PedidosCompraDiario_PVP, \r\n            ");
            // The alias for Importe_impuestos_incluidos is split across this piece and the next,
            // which supplies the closing "s]".
            builder.Append("T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluido");
            builder.Append("s], \r\n            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n      ");
            builder.Append("      T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], \r\n    ");
            builder.Append("        T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n            T.");
            builder.Append("Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n        ");
            builder.Append("    T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], \r\n            T.Fk_articul");
            builder.Append("o_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n            T.De");
            builder.Append("sc_articulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], \r\n    ");
            builder.Append("        T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n            T.Fk_cen");
            builder.Append("tro AS [PedidosCompraDiario.Fk_centro], \r\n            T.Desc_centro AS [PedidosC");
            // The source is the conceptual set Entities.PedidosCompraDiarios, which is the key
            // GetView1281 returns. The two views therefore name each other's extents: this one
            // reads the conceptual set to describe the store set, and GetView1281 does the
            // reverse.
            builder.Append("ompraDiario.Desc_centro], \r\n            True AS _from0\r\n        FROM Entities.Pe");
            // The inner query's result is named T1 here, the name every constructor argument uses.
            // Renaming one without the other breaks all the arguments.
            builder.Append("didosCompraDiarios AS T\r\n    ) AS T1");
            // The key is the store set this view describes, written as container name, a dot, then
            // set name. ToString joins all the pieces into the final view text, and since the
            // builder is local, each call yields a new string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraDiario", builder.ToString());
        }

        /// <summary>
        /// Builds the query view for the conceptual set Entities.PedidosCompraDiarios, reading from
        /// the store extent produced by GetView1280. The constructor arguments here follow the
        /// property order of the conceptual type SolrelorModel.PedidosCompraDiario. The aliases are
        /// the same as those in GetView1280 so the two views stay symmetric.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1281()
        {
            // Starting capacity only. A wrong value changes how often the builder grows, never the
            // text it produces.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7809);
            // The constructed type is the conceptual SolrelorModel.PedidosCompraDiario, not the
            // ".Store" type. Swapping the two would produce store rows where the context expects
            // entities.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraDiarios\r\n        [SolrelorModel.");
            // The argument list repeats GetView1280's aliases in the same order. The pieces are
            // cut at different places than in GetView1280, so the two texts can only be compared
            // after joining, not piece by piece.
            builder.Append("PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiario_ct");
            builder.Append("dAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[Pedi");
            builder.Append("dosCompraDiario.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.Pedid");
            builder.Append("osCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Numero, ");
            builder.Append("T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[PedidosC");
            builder.Append("ompraDiario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable], T1");
            builder.Append(".[PedidosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[");
            builder.Append("PedidosCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_bruto");
            builder.Append("], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.Pedid");
            builder.Append("osCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[PedidosComp");
            builder.Append("raDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraDia");
            builder.Append("rio.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCompraDi");
            builder.Append("ario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[PedidosCompr");
            builder.Append("aDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[PedidosCompra");
            builder.Append("Diario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.[Pedi");
            builder.Append("dosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comision1], T1");
            builder.Append(".[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe_comision");
            builder.Append("2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Valor_iva], T");
            builder.Append("1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_recargo], T1.");
            builder.Append("[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf], T1.[");
            builder.Append("PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_otros_impuest");
            builder.Append("os], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosCompraDiario.Centr");
            builder.Append("o_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[PedidosCompraDiar");
            builder.Append("io.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompraDiari");
            builder.Append("o.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociado], T1.[PedidosCo");
            builder.Append("mpraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_doc_asociado], T1.[P");
            builder.Append("edidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario.Anular_restante], ");
            builder.Append("T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.PedidosCo");
            builder.Append("mpraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[PedidosCompraDiario.Import");
            builder.Append("e_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_neto], T1.[PedidosCompra");
            builder.Append("Diario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Precio_tarifa], T1.[Pedidos");
            builder.Append("CompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[Pe");
            builder.Append("didosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraDiario.Desc_articulo");
            builder.Append("_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1.[PedidosCompraDiario.Fk_ce");
            // This ends the constructor and starts the inner query, laid out as in GetView1280.
            builder.Append("ntro], T1.[PedidosCompraDiario.Desc_centro])\r\n    FROM (\r\n        SELECT \r\n     ");
            // T.ctdPedido is read here from the store set, while GetView1280 reads a column of the
            // same name from the conceptual set. Both directions rely on the two sets using the
            // same column names.
            builder.Append("       T.ctdPedido AS PedidosCompraDiario_ctdPedido, \r\n            T.ctdAlbaran ");
            builder.Append("AS PedidosCompraDiario_ctdAlbaran, \r\n            T.ctdPend AS PedidosCompraDiari");
            builder.Append("o_ctdPend, \r\n            T.Fecha AS PedidosCompraDiario_Fecha, \r\n            T.C");
            builder.Append("odigo_persona AS [PedidosCompraDiario.Codigo_persona], \r\n            T.NombreCom");
            builder.Append("pleto AS PedidosCompraDiario_NombreCompleto, \r\n            T.Id AS PedidosCompra");
            builder.Append("Diario_Id, \r\n            T.Serie AS PedidosCompraDiario_Serie, \r\n            T.N");
            builder.Append("umero AS PedidosCompraDiario_Numero, \r\n            T.Linea AS PedidosCompraDiari");
            builder.Append("o_Linea, \r\n            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], \r\n   ");
            // The \r at the end of this piece and the \n at the start of the next together form
            // one line break in the joined text.
            builder.Append("         T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], \r");
            builder.Append("\n            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], \r\n   ");
            builder.Append("         T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n         ");
            builder.Append("   T.Linea_kit AS [PedidosCompraDiario.Linea_kit], \r\n            T.Precio_coste_");
            builder.Append("articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n            T.Precio_");
            builder.Append("bruto AS [PedidosCompraDiario.Precio_bruto], \r\n            T.Precio_neto AS [Ped");
            builder.Append("idosCompraDiario.Precio_neto], \r\n            T.Bultos AS PedidosCompraDiario_Bul");
            builder.Append("tos, \r\n            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n            T.I");
            builder.Append("mporte_bruto AS [PedidosCompraDiario.Importe_bruto], \r\n            T.Imp_dto_pp ");
            builder.Append("AS [PedidosCompraDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PedidosComp");
            builder.Append("raDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraDiario");
            builder.Append(".Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dt");
            builder.Append("o1], \r\n            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], \r\n     ");
            builder.Append("       T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n       ");
            builder.Append("     T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n            T");
            builder.Append(".Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n            T.Importe_dto2 AS");
            builder.Append(" [PedidosCompraDiario.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS ");
            builder.Append("[PedidosCompraDiario.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 A");
            builder.Append("S [PedidosCompraDiario.Valor_comision1], \r\n            T.Importe_comision1 AS [P");
            builder.Append("edidosCompraDiario.Importe_comision1], \r\n            T.Valor_comision2 AS [Pedid");
            builder.Append("osCompraDiario.Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosCo");
            builder.Append("mpraDiario.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompraDia");
            builder.Append("rio.Importe_base], \r\n            T.Valor_iva AS [PedidosCompraDiario.Valor_iva],");
            builder.Append(" \r\n            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], \r\n           ");
            builder.Append(" T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], \r\n            T.Importe");
            builder.Append("_recargo AS [PedidosCompraDiario.Importe_recargo], \r\n            T.Valor_irpf AS");
            builder.Append(" [PedidosCompraDiario.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosCompr");
            builder.Append("aDiario.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosCompra");
            builder.Append("Diario.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pedidos");
            builder.Append("CompraDiario.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Pedidos");
            builder.Append("CompraDiario.Centro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosCo");
            builder.Append("mpraDiario.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosCompraDiari");
            builder.Append("o.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacio");
            builder.Append("n_irpf], \r\n            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asoc");
            builder.Append("iado], \r\n            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asoc");
            builder.Append("iado], \r\n            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_as");
            builder.Append("ociado], \r\n            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_asociado");
            builder.Append("], \r\n            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], \r");
            builder.Append("\n            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], \r\n     ");
            builder.Append("       T.Observaciones AS PedidosCompraDiario_Observaciones, \r\n            T.Ord");
            builder.Append("en AS PedidosCompraDiario_Orden, \r\n            T.Promocion AS PedidosCompraDiari");
            builder.Append("o_Promocion, \r\n            T.PVP AS PedidosCompraDiario_PVP, \r\n            T.Imp");
            builder.Append("orte_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], \r");
            builder.Append("\n            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n           ");
            builder.Append(" T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], \r\n         ");
            builder.Append("   T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n            T.Preci");
            builder.Append("o_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n            T");
            builder.Append(".Aux_codigo AS [PedidosCompraDiario.Aux_codigo], \r\n            T.Fk_articulo_agr");
            builder.Append("upacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n            T.Desc_ar");
            builder.Append("ticulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], \r\n         ");
            builder.Append("   T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n            T.Fk_centro A");
            builder.Append("S [PedidosCompraDiario.Fk_centro], \r\n            T.Desc_centro AS [PedidosCompraD");
            // The source is the store set SolrelorModelStoreContainer.PedidosCompraDiario, the key
            // GetView1280 returns. This piece ends with a bare \r that the next piece completes.
            builder.Append("iario.Desc_centro], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.PedidosCompraDiario AS T\r");
            // Names the inner query T1, the name the constructor's arguments refer to.
            builder.Append("\n    ) AS T1");
            // Keyed by the conceptual set Entities.PedidosCompraDiarios, the same set GetView1280
            // reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraDiarios", builder.ToString());
        }

        /// <summary>
        /// Produces the view for the store set
        /// SolrelorModelStoreContainer.V_ControlFechasRecepcion, with the same two-level shape. The
        /// inner query renames each column of Entities.V_ControlFechasRecepcion, and the outer
        /// SELECT VALUE builds SolrelorModel.Store.V_ControlFechasRecepcion from the aliases. Here
        /// the conceptual set has the same name as the type, unlike Entities.PedidosCompraDiarios.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1282()
        {
            // Starting capacity only. The query is shorter than the two above because this type
            // has 18 columns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2644);
            // Every alias on this type contains a dot and is bracketed. The positional constructor
            // arguments must follow the property order declared on
            // SolrelorModel.Store.V_ControlFechasRecepcion.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n        [SolrelorMo");
            // Id has no underscore yet is still bracketed here. The underscore form that
            // PedidosCompraDiario uses for Id does not carry over to this type.
            builder.Append("del.Store.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_Cont");
            builder.Append("rolFechasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto]");
            builder.Append(", T1.[V_ControlFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numer");
            builder.Append("o_pedido], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRec");
            builder.Append("epcion.Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_Contr");
            builder.Append("olFechasRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo],");
            builder.Append(" T1.[V_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion");
            builder.Append(".Fecha_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.");
            builder.Append("[V_ControlFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fech");
            builder.Append("a_realizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada");
            builder.Append("], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFec");
            // This ends the 18-argument constructor and starts the inner query.
            builder.Append("hasRecepcion.Dias_dif_recepcion_alb_proveedor])\r\n    FROM (\r\n        SELECT \r\n  ");
            // The 18 columns of T are renamed in the same order as the constructor's arguments.
            // Comparing the two lists line by line is a direct way to spot a missing or extra
            // entry after an edit.
            builder.Append("          T.Id AS [V_ControlFechasRecepcion.Id], \r\n            T.Codigo_persona ");
            builder.Append("AS [V_ControlFechasRecepcion.Codigo_persona], \r\n            T.NombreCompleto AS ");
            builder.Append("[V_ControlFechasRecepcion.NombreCompleto], \r\n            T.Serie_pedido AS [V_Co");
            builder.Append("ntrolFechasRecepcion.Serie_pedido], \r\n            T.Numero_pedido AS [V_ControlF");
            builder.Append("echasRecepcion.Numero_pedido], \r\n            T.Estado_asociado AS [V_ControlFech");
            builder.Append("asRecepcion.Estado_asociado], \r\n            T.Serie_albaran AS [V_ControlFechasR");
            builder.Append("ecepcion.Serie_albaran], \r\n            T.Numero_albaran AS [V_ControlFechasRecep");
            builder.Append("cion.Numero_albaran], \r\n            T.Codigo_articulo AS [V_ControlFechasRecepci");
            builder.Append("on.Codigo_articulo], \r\n            T.Desc_articulo AS [V_ControlFechasRecepcion.");
            builder.Append("Desc_articulo], \r\n            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion");
            builder.Append(".Fecha_recepcion_Alb], \r\n            T.Fecha_alb_proveedor AS [V_ControlFechasRe");
            builder.Append("cepcion.Fecha_alb_proveedor], \r\n            T.Fecha_prevista_entrega AS [V_Contr");
            builder.Append("olFechasRecepcion.Fecha_prevista_entrega], \r\n            T.Fecha_confirm_prov AS");
            builder.Append(" [V_ControlFechasRecepcion.Fecha_confirm_prov], \r\n            T.Fecha_realizacio");
            builder.Append("n_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n            T");
            // The three Dias_dif columns are read from T like the rest. This query computes no
            // values of its own; it only renames columns.
            builder.Append(".Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_con");
            builder.Append("firmada], \r\n            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecep");
            builder.Append("cion.Dias_dif_recepcion_confirmada], \r\n            T.Dias_dif_recepcion_alb_prov");
            builder.Append("eedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], \r\n        ");
            // The source is the conceptual set Entities.V_ControlFechasRecepcion. This piece ends
            // partway through a keyword with ") A", and the next piece supplies "S T1".
            builder.Append("    True AS _from0\r\n        FROM Entities.V_ControlFechasRecepcion AS T\r\n    ) A");
            builder.Append("S T1");
            // Keyed by the store set this view describes, in the same container-dot-set form as
            // GetView1280's key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ControlFechasRecepcion", builder.ToString());
        }
    }
}
