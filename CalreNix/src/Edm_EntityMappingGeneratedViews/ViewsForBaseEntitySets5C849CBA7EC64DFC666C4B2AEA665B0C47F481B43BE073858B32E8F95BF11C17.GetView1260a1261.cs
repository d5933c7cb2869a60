/*
 * Builds two Entity SQL mapping views that link one conceptual entity set to one storage table,
 * returned as name/query string pairs for the Entity Framework view container this partial class
 * derives from. GetView1260 describes the storage extent in terms of the conceptual set.
 * GetView1261 describes the conceptual set in terms of the storage extent, so each method's FROM
 * clause names the extent the other returns as its key. Both share one shape: an inner SELECT
 * copies every source column under an alias, and an outer SELECT VALUE passes those aliases by
 * position into a type constructor. Neither method keeps any state, so every call rebuilds its
 * text from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the storage extent
        /// SolrelorModelStoreContainer.ContratosCompraLineasDiario. It reads rows from the
        /// conceptual set Entities.ContratosCompraLineasDiarios and builds a store-side row from
        /// each one. The result pairs that extent name with the finished query text. Because the
        /// query maps column to column with no filter, join or computed value, every entity in the
        /// conceptual set yields exactly one store row with the same field values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1260()
        {
            // The capacity is only a preallocation hint sized near the final text length. If the
            // query grows past it, StringBuilder still expands, so editing the text never requires
            // touching this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9153);
            // The text after "--" is an Entity SQL line comment, ended by the \r\n that follows
            // it. SELECT VALUE makes each result a single constructed instance of the bracketed
            // store type rather than a row of columns. The constructor arguments run from here to
            // the closing parenthesis before FROM.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasDiario\r\n        [Agrocoo");
            // The appended fragments are split at fixed widths, often in the middle of an
            // identifier, as here inside ctdContrato. Only the concatenated text matters. When
            // editing a name, treat adjacent fragments as one string and keep their order, or the
            // query will fail to parse.
            builder.Append("pModel.Store.ContratosCompraLineasDiario](T1.ContratosCompraLineasDiario_ctdCont");
            builder.Append("rato, T1.ContratosCompraLineasDiario_ctdPedido, T1.ContratosCompraLineasDiario_c");
            builder.Append("tdAlbaran, T1.ContratosCompraLineasDiario_ctdCom, T1.ContratosCompraLineasDiario");
            // Two alias styles are mixed here. Plain names such as
            // ContratosCompraLineasDiario_Fecha are ordinary identifiers. Bracketed names such as
            // [ContratosCompraLineasDiario.Codigo_persona] are escaped identifiers, so the dot
            // sits inside one name and is not member access. The inner SELECT must declare each
            // alias with the same spelling and escaping.
            builder.Append("_ctdPend, T1.ContratosCompraLineasDiario_Fecha, T1.[ContratosCompraLineasDiario.");
            builder.Append("Codigo_persona], T1.ContratosCompraLineasDiario_NombreCompleto, T1.ContratosComp");
            builder.Append("raLineasDiario_Id, T1.ContratosCompraLineasDiario_Serie, T1.ContratosCompraLinea");
            builder.Append("sDiario_Numero, T1.ContratosCompraLineasDiario_Linea, T1.[ContratosCompraLineasD");
            builder.Append("iario.Fk_articulo], T1.[ContratosCompraLineasDiario.Articulo_descripcion], T1.[C");
            builder.Append("ontratosCompraLineasDiario.No_inventariable], T1.[ContratosCompraLineasDiario.Fk");
            builder.Append("_articulo_kit], T1.[ContratosCompraLineasDiario.Linea_kit], T1.[ContratosCompraL");
            builder.Append("ineasDiario.Precio_coste_articulo], T1.[ContratosCompraLineasDiario.Precio_bruto");
            builder.Append("], T1.[ContratosCompraLineasDiario.Precio_neto], T1.ContratosCompraLineasDiario_");
            // Constructor arguments are positional. They must appear in the same order as the
            // properties declared on the store type, and there must be exactly as many. Swapping
            // two same-typed columns such as Bultos and Cantidad would still compile but would
            // store each value in the other's field.
            builder.Append("Bultos, T1.ContratosCompraLineasDiario_Cantidad, T1.[ContratosCompraLineasDiario");
            builder.Append(".Importe_bruto], T1.[ContratosCompraLineasDiario.Imp_dto_pp], T1.[ContratosCompr");
            builder.Append("aLineasDiario.Imp_dto_esp], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto1], ");
            builder.Append("T1.[ContratosCompraLineasDiario.Valor_dto1], T1.[ContratosCompraLineasDiario.Imp");
            builder.Append("orte_dto1], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto2], T1.[ContratosCom");
            builder.Append("praLineasDiario.Aplicacion_dto2], T1.[ContratosCompraLineasDiario.Valor_dto2], T");
            builder.Append("1.[ContratosCompraLineasDiario.Importe_dto2], T1.[ContratosCompraLineasDiario.Ti");
            builder.Append("po_calculo_comisiones], T1.[ContratosCompraLineasDiario.Valor_comision1], T1.[Co");
            builder.Append("ntratosCompraLineasDiario.Importe_comision1], T1.[ContratosCompraLineasDiario.Va");
            builder.Append("lor_comision2], T1.[ContratosCompraLineasDiario.Importe_comision2], T1.[Contrato");
            builder.Append("sCompraLineasDiario.Importe_base], T1.[ContratosCompraLineasDiario.Valor_iva], T");
            builder.Append("1.[ContratosCompraLineasDiario.Importe_iva], T1.[ContratosCompraLineasDiario.Val");
            builder.Append("or_recargo], T1.[ContratosCompraLineasDiario.Importe_recargo], T1.[ContratosComp");
            builder.Append("raLineasDiario.Valor_irpf], T1.[ContratosCompraLineasDiario.Importe_irpf], T1.[C");
            builder.Append("ontratosCompraLineasDiario.Importe_otros_impuestos], T1.[ContratosCompraLineasDi");
            builder.Append("ario.Importe_total_linea], T1.[ContratosCompraLineasDiario.Centro_analitico1], T");
            builder.Append("1.[ContratosCompraLineasDiario.Centro_analitico2], T1.[ContratosCompraLineasDiar");
            builder.Append("io.Codigo_iva], T1.[ContratosCompraLineasDiario.Aplicacion_irpf], T1.[ContratosC");
            builder.Append("ompraLineasDiario.Tipo_doc_asociado], T1.[ContratosCompraLineasDiario.Serie_doc_");
            builder.Append("asociado], T1.[ContratosCompraLineasDiario.Numero_doc_asociado], T1.[ContratosCo");
            builder.Append("mpraLineasDiario.Id_doc_asociado], T1.[ContratosCompraLineasDiario.Cantidad_anul");
            builder.Append("ada], T1.[ContratosCompraLineasDiario.Anular_restante], T1.ContratosCompraLineas");
            builder.Append("Diario_Observaciones, T1.ContratosCompraLineasDiario_Orden, T1.ContratosCompraLi");
            builder.Append("neasDiario_Promocion, T1.ContratosCompraLineasDiario_PVP, T1.[ContratosCompraLin");
            builder.Append("easDiario.Importe_impuestos_incluidos], T1.[ContratosCompraLineasDiario.Importe_");
            builder.Append("neto], T1.[ContratosCompraLineasDiario.Tarifa_iva_incluido], T1.[ContratosCompra");
            builder.Append("LineasDiario.Precio_tarifa], T1.[ContratosCompraLineasDiario.Precio_con_dtos_lin");
            builder.Append("ea], T1.[ContratosCompraLineasDiario.Aux_codigo], T1.[ContratosCompraLineasDiari");
            builder.Append("o.Fk_articulo_agrupacion], T1.[ContratosCompraLineasDiario.Desc_articulo_agrupac");
            builder.Append("ion], T1.[ContratosCompraLineasDiario.Fecha_inicio], T1.[ContratosCompraLineasDi");
            // The ")" closes the constructor argument list, and "FROM (" opens the subquery
            // aliased T1 that supplies every T1.* reference above. Any column added to or removed
            // from the store type must change both that argument list and the projection below in
            // matching positions.
            builder.Append("ario.Fecha_fin], T1.[ContratosCompraLineasDiario.Su_referencia])\r\n    FROM (\r\n  ");
            // The inner projection reads each property of the source entity T and renames it to
            // the alias the outer constructor expects. For example, T.ctdContrato becomes
            // ContratosCompraLineasDiario_ctdContrato, which the outer list reads as
            // T1.ContratosCompraLineasDiario_ctdContrato.
            builder.Append("      SELECT \r\n            T.ctdContrato AS ContratosCompraLineasDiario_ctdContr");
            builder.Append("ato, \r\n            T.ctdPedido AS ContratosCompraLineasDiario_ctdPedido, \r\n     ");
            builder.Append("       T.ctdAlbaran AS ContratosCompraLineasDiario_ctdAlbaran, \r\n            T.c");
            builder.Append("tdCom AS ContratosCompraLineasDiario_ctdCom, \r\n            T.ctdPend AS Contrato");
            builder.Append("sCompraLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosCompraLineasDiari");
            // Bracketed aliases pair up by exact text. T.Codigo_persona is exposed as
            // [ContratosCompraLineasDiario.Codigo_persona], and the outer list reads it back as
            // T1.[ContratosCompraLineasDiario.Codigo_persona]. Dropping the brackets in only one
            // place would make the dot act as member access and break name resolution.
            builder.Append("o_Fecha, \r\n            T.Codigo_persona AS [ContratosCompraLineasDiario.Codigo_p");
            builder.Append("ersona], \r\n            T.NombreCompleto AS ContratosCompraLineasDiario_NombreCom");
            builder.Append("pleto, \r\n            T.Id AS ContratosCompraLineasDiario_Id, \r\n            T.Ser");
            builder.Append("ie AS ContratosCompraLineasDiario_Serie, \r\n            T.Numero AS ContratosComp");
            builder.Append("raLineasDiario_Numero, \r\n            T.Linea AS ContratosCompraLineasDiario_Line");
            builder.Append("a, \r\n            T.Fk_articulo AS [ContratosCompraLineasDiario.Fk_articulo], \r\n ");
            builder.Append("           T.Articulo_descripcion AS [ContratosCompraLineasDiario.Articulo_descr");
            builder.Append("ipcion], \r\n            T.No_inventariable AS [ContratosCompraLineasDiario.No_inv");
            builder.Append("entariable], \r\n            T.Fk_articulo_kit AS [ContratosCompraLineasDiario.Fk_");
            builder.Append("articulo_kit], \r\n            T.Linea_kit AS [ContratosCompraLineasDiario.Linea_k");
            builder.Append("it], \r\n            T.Precio_coste_articulo AS [ContratosCompraLineasDiario.Preci");
            builder.Append("o_coste_articulo], \r\n            T.Precio_bruto AS [ContratosCompraLineasDiario.");
            builder.Append("Precio_bruto], \r\n            T.Precio_neto AS [ContratosCompraLineasDiario.Preci");
            builder.Append("o_neto], \r\n            T.Bultos AS ContratosCompraLineasDiario_Bultos, \r\n       ");
            // Values pass through unchanged. Amounts such as Importe_bruto, Importe_iva and
            // Importe_total_linea are copied from the entity rather than computed here, so this
            // view never reconciles them with Cantidad or the prices.
            builder.Append("     T.Cantidad AS ContratosCompraLineasDiario_Cantidad, \r\n            T.Importe");
            builder.Append("_bruto AS [ContratosCompraLineasDiario.Importe_bruto], \r\n            T.Imp_dto_p");
            builder.Append("p AS [ContratosCompraLineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [C");
            builder.Append("ontratosCompraLineasDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [C");
            builder.Append("ontratosCompraLineasDiario.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Co");
            builder.Append("ntratosCompraLineasDiario.Valor_dto1], \r\n            T.Importe_dto1 AS [Contrato");
            builder.Append("sCompraLineasDiario.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Contrat");
            builder.Append("osCompraLineasDiario.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Con");
            builder.Append("tratosCompraLineasDiario.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Contra");
            builder.Append("tosCompraLineasDiario.Valor_dto2], \r\n            T.Importe_dto2 AS [ContratosCom");
            builder.Append("praLineasDiario.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Contr");
            builder.Append("atosCompraLineasDiario.Tipo_calculo_comisiones], \r\n            T.Valor_comision1");
            builder.Append(" AS [ContratosCompraLineasDiario.Valor_comision1], \r\n            T.Importe_comis");
            builder.Append("ion1 AS [ContratosCompraLineasDiario.Importe_comision1], \r\n            T.Valor_c");
            builder.Append("omision2 AS [ContratosCompraLineasDiario.Valor_comision2], \r\n            T.Impor");
            builder.Append("te_comision2 AS [ContratosCompraLineasDiario.Importe_comision2], \r\n            T");
            builder.Append(".Importe_base AS [ContratosCompraLineasDiario.Importe_base], \r\n            T.Val");
            builder.Append("or_iva AS [ContratosCompraLineasDiario.Valor_iva], \r\n            T.Importe_iva A");
            builder.Append("S [ContratosCompraLineasDiario.Importe_iva], \r\n            T.Valor_recargo AS [C");
            builder.Append("ontratosCompraLineasDiario.Valor_recargo], \r\n            T.Importe_recargo AS [C");
            builder.Append("ontratosCompraLineasDiario.Importe_recargo], \r\n            T.Valor_irpf AS [Cont");
            builder.Append("ratosCompraLineasDiario.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosC");
            builder.Append("ompraLineasDiario.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Con");
            builder.Append("tratosCompraLineasDiario.Importe_otros_impuestos], \r\n            T.Importe_total");
            // The remaining aliases follow the same one-to-one rule down to Su_referencia, which
            // is the last argument of the constructor above. Keep that final position aligned if
            // columns are appended.
            builder.Append("_linea AS [ContratosCompraLineasDiario.Importe_total_linea], \r\n            T.Cen");
            builder.Append("tro_analitico1 AS [ContratosCompraLineasDiario.Centro_analitico1], \r\n           ");
            builder.Append(" T.Centro_analitico2 AS [ContratosCompraLineasDiario.Centro_analitico2], \r\n     ");
            builder.Append("       T.Codigo_iva AS [ContratosCompraLineasDiario.Codigo_iva], \r\n            T");
            builder.Append(".Aplicacion_irpf AS [ContratosCompraLineasDiario.Aplicacion_irpf], \r\n           ");
            builder.Append(" T.Tipo_doc_asociado AS [ContratosCompraLineasDiario.Tipo_doc_asociado], \r\n     ");
            builder.Append("       T.Serie_doc_asociado AS [ContratosCompraLineasDiario.Serie_doc_asociado],");
            builder.Append(" \r\n            T.Numero_doc_asociado AS [ContratosCompraLineasDiario.Numero_doc_");
            builder.Append("asociado], \r\n            T.Id_doc_asociado AS [ContratosCompraLineasDiario.Id_do");
            builder.Append("c_asociado], \r\n            T.Cantidad_anulada AS [ContratosCompraLineasDiario.Ca");
            builder.Append("ntidad_anulada], \r\n            T.Anular_restante AS [ContratosCompraLineasDiario");
            builder.Append(".Anular_restante], \r\n            T.Observaciones AS ContratosCompraLineasDiario_");
            builder.Append("Observaciones, \r\n            T.Orden AS ContratosCompraLineasDiario_Orden, \r\n   ");
            builder.Append("         T.Promocion AS ContratosCompraLineasDiario_Promocion, \r\n            T.P");
            builder.Append("VP AS ContratosCompraLineasDiario_PVP, \r\n            T.Importe_impuestos_incluid");
            builder.Append("os AS [ContratosCompraLineasDiario.Importe_impuestos_incluidos], \r\n            T");
            builder.Append(".Importe_neto AS [ContratosCompraLineasDiario.Importe_neto], \r\n            T.Tar");
            builder.Append("ifa_iva_incluido AS [ContratosCompraLineasDiario.Tarifa_iva_incluido], \r\n       ");
            builder.Append("     T.Precio_tarifa AS [ContratosCompraLineasDiario.Precio_tarifa], \r\n         ");
            builder.Append("   T.Precio_con_dtos_linea AS [ContratosCompraLineasDiario.Precio_con_dtos_linea");
            builder.Append("], \r\n            T.Aux_codigo AS [ContratosCompraLineasDiario.Aux_codigo], \r\n   ");
            builder.Append("         T.Fk_articulo_agrupacion AS [ContratosCompraLineasDiario.Fk_articulo_ag");
            builder.Append("rupacion], \r\n            T.Desc_articulo_agrupacion AS [ContratosCompraLineasDia");
            builder.Append("rio.Desc_articulo_agrupacion], \r\n            T.Fecha_inicio AS [ContratosCompraL");
            builder.Append("ineasDiario.Fecha_inicio], \r\n            T.Fecha_fin AS [ContratosCompraLineasDi");
            builder.Append("ario.Fecha_fin], \r\n            T.Su_referencia AS [ContratosCompraLineasDiario.S");
            // The source extent is the conceptual set Entities.ContratosCompraLineasDiarios, the
            // same name GetView1261 returns as its key. The two views therefore form a round trip
            // between the set and the table.
            builder.Append("u_referencia], \r\n            True AS _from0\r\n        FROM Entities.ContratosComp");
            builder.Append("raLineasDiarios AS T\r\n    ) AS T1");
            // The key names the extent this view defines, in container.set form, and the value is
            // the full Entity SQL text. A misspelled key would no longer match the storage extent
            // it is meant to describe.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasDiario", builder.ToString());
        }
        
        /// <summary>
        /// Produces the view for the conceptual set Entities.ContratosCompraLineasDiarios by
        /// reading the storage extent and building one entity per row. Its argument list and
        /// projection repeat GetView1260 almost exactly. The constructed type, the FROM source and
        /// the returned key all differ, so a column change must be made in both methods to keep the
        /// two directions consistent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1261()
        {
            // This capacity is likewise just an initial buffer size. Appending text beyond it
            // still succeeds, because StringBuilder grows on demand.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9166);
            // The bracketed type here is the conceptual entity type, not the store type, so each
            // result row becomes an entity instance. The positional arguments that follow must
            // match that entity type's property order, just as in GetView1260.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasDiarios\r\n        [Agroco");
            builder.Append("opModel.ContratosCompraLineasDiario](T1.ContratosCompraLineasDiario_ctdContrato,");
            builder.Append(" T1.ContratosCompraLineasDiario_ctdPedido, T1.ContratosCompraLineasDiario_ctdAlb");
            builder.Append("aran, T1.ContratosCompraLineasDiario_ctdCom, T1.ContratosCompraLineasDiario_ctdP");
            builder.Append("end, T1.ContratosCompraLineasDiario_Fecha, T1.[ContratosCompraLineasDiario.Codig");
            builder.Append("o_persona], T1.ContratosCompraLineasDiario_NombreCompleto, T1.ContratosCompraLin");
            builder.Append("easDiario_Id, T1.ContratosCompraLineasDiario_Serie, T1.ContratosCompraLineasDiar");
            builder.Append("io_Numero, T1.ContratosCompraLineasDiario_Linea, T1.[ContratosCompraLineasDiario");
            // The fragment boundaries fall at different points than in GetView1260 because the
            // text before them differs in length. Compare the two queries only after joining the
            // fragments, not fragment by fragment.
            builder.Append(".Fk_articulo], T1.[ContratosCompraLineasDiario.Articulo_descripcion], T1.[Contra");
            builder.Append("tosCompraLineasDiario.No_inventariable], T1.[ContratosCompraLineasDiario.Fk_arti");
            builder.Append("culo_kit], T1.[ContratosCompraLineasDiario.Linea_kit], T1.[ContratosCompraLineas");
            builder.Append("Diario.Precio_coste_articulo], T1.[ContratosCompraLineasDiario.Precio_bruto], T1");
            builder.Append(".[ContratosCompraLineasDiario.Precio_neto], T1.ContratosCompraLineasDiario_Bulto");
            builder.Append("s, T1.ContratosCompraLineasDiario_Cantidad, T1.[ContratosCompraLineasDiario.Impo");
            builder.Append("rte_bruto], T1.[ContratosCompraLineasDiario.Imp_dto_pp], T1.[ContratosCompraLine");
            builder.Append("asDiario.Imp_dto_esp], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto1], T1.[C");
            builder.Append("ontratosCompraLineasDiario.Valor_dto1], T1.[ContratosCompraLineasDiario.Importe_");
            builder.Append("dto1], T1.[ContratosCompraLineasDiario.Tipo_calculo_dto2], T1.[ContratosCompraLi");
            builder.Append("neasDiario.Aplicacion_dto2], T1.[ContratosCompraLineasDiario.Valor_dto2], T1.[Co");
            builder.Append("ntratosCompraLineasDiario.Importe_dto2], T1.[ContratosCompraLineasDiario.Tipo_ca");
            builder.Append("lculo_comisiones], T1.[ContratosCompraLineasDiario.Valor_comision1], T1.[Contrat");
            builder.Append("osCompraLineasDiario.Importe_comision1], T1.[ContratosCompraLineasDiario.Valor_c");
            builder.Append("omision2], T1.[ContratosCompraLineasDiario.Importe_comision2], T1.[ContratosComp");
            builder.Append("raLineasDiario.Importe_base], T1.[ContratosCompraLineasDiario.Valor_iva], T1.[Co");
            builder.Append("ntratosCompraLineasDiario.Importe_iva], T1.[ContratosCompraLineasDiario.Valor_re");
            builder.Append("cargo], T1.[ContratosCompraLineasDiario.Importe_recargo], T1.[ContratosCompraLin");
            builder.Append("easDiario.Valor_irpf], T1.[ContratosCompraLineasDiario.Importe_irpf], T1.[Contra");
            builder.Append("tosCompraLineasDiario.Importe_otros_impuestos], T1.[ContratosCompraLineasDiario.");
            builder.Append("Importe_total_linea], T1.[ContratosCompraLineasDiario.Centro_analitico1], T1.[Co");
            builder.Append("ntratosCompraLineasDiario.Centro_analitico2], T1.[ContratosCompraLineasDiario.Co");
            builder.Append("digo_iva], T1.[ContratosCompraLineasDiario.Aplicacion_irpf], T1.[ContratosCompra");
            builder.Append("LineasDiario.Tipo_doc_asociado], T1.[ContratosCompraLineasDiario.Serie_doc_asoci");
            builder.Append("ado], T1.[ContratosCompraLineasDiario.Numero_doc_asociado], T1.[ContratosCompraL");
            builder.Append("ineasDiario.Id_doc_asociado], T1.[ContratosCompraLineasDiario.Cantidad_anulada],");
            builder.Append(" T1.[ContratosCompraLineasDiario.Anular_restante], T1.ContratosCompraLineasDiari");
            builder.Append("o_Observaciones, T1.ContratosCompraLineasDiario_Orden, T1.ContratosCompraLineasD");
            builder.Append("iario_Promocion, T1.ContratosCompraLineasDiario_PVP, T1.[ContratosCompraLineasDi");
            builder.Append("ario.Importe_impuestos_incluidos], T1.[ContratosCompraLineasDiario.Importe_neto]");
            builder.Append(", T1.[ContratosCompraLineasDiario.Tarifa_iva_incluido], T1.[ContratosCompraLinea");
            builder.Append("sDiario.Precio_tarifa], T1.[ContratosCompraLineasDiario.Precio_con_dtos_linea], ");
            builder.Append("T1.[ContratosCompraLineasDiario.Aux_codigo], T1.[ContratosCompraLineasDiario.Fk_");
            builder.Append("articulo_agrupacion], T1.[ContratosCompraLineasDiario.Desc_articulo_agrupacion],");
            builder.Append(" T1.[ContratosCompraLineasDiario.Fecha_inicio], T1.[ContratosCompraLineasDiario.");
            // The constructor arguments end at Su_referencia. "FROM (" then opens the subquery T1
            // that defines every alias those arguments read.
            builder.Append("Fecha_fin], T1.[ContratosCompraLineasDiario.Su_referencia])\r\n    FROM (\r\n       ");
            // Each column of the storage row T is renamed to the same alias used in GetView1260.
            // Because both directions share these alias names, a property added to the model needs
            // an identical line in each projection.
            builder.Append(" SELECT \r\n            T.ctdContrato AS ContratosCompraLineasDiario_ctdContrato, ");
            builder.Append("\r\n            T.ctdPedido AS ContratosCompraLineasDiario_ctdPedido, \r\n          ");
            builder.Append("  T.ctdAlbaran AS ContratosCompraLineasDiario_ctdAlbaran, \r\n            T.ctdCom");
            builder.Append(" AS ContratosCompraLineasDiario_ctdCom, \r\n            T.ctdPend AS ContratosComp");
            builder.Append("raLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosCompraLineasDiario_Fec");
            builder.Append("ha, \r\n            T.Codigo_persona AS [ContratosCompraLineasDiario.Codigo_person");
            builder.Append("a], \r\n            T.NombreCompleto AS ContratosCompraLineasDiario_NombreCompleto");
            builder.Append(", \r\n            T.Id AS ContratosCompraLineasDiario_Id, \r\n            T.Serie AS");
            builder.Append(" ContratosCompraLineasDiario_Serie, \r\n            T.Numero AS ContratosCompraLin");
            builder.Append("easDiario_Numero, \r\n            T.Linea AS ContratosCompraLineasDiario_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [ContratosCompraLineasDiario.Fk_articulo], \r\n      ");
            builder.Append("      T.Articulo_descripcion AS [ContratosCompraLineasDiario.Articulo_descripcio");
            builder.Append("n], \r\n            T.No_inventariable AS [ContratosCompraLineasDiario.No_inventar");
            builder.Append("iable], \r\n            T.Fk_articulo_kit AS [ContratosCompraLineasDiario.Fk_artic");
            builder.Append("ulo_kit], \r\n            T.Linea_kit AS [ContratosCompraLineasDiario.Linea_kit], ");
            builder.Append("\r\n            T.Precio_coste_articulo AS [ContratosCompraLineasDiario.Precio_cos");
            builder.Append("te_articulo], \r\n            T.Precio_bruto AS [ContratosCompraLineasDiario.Preci");
            builder.Append("o_bruto], \r\n            T.Precio_neto AS [ContratosCompraLineasDiario.Precio_net");
            builder.Append("o], \r\n            T.Bultos AS ContratosCompraLineasDiario_Bultos, \r\n            ");
            // Quantities and prices such as Cantidad and Precio_neto move from the table into the
            // entity unchanged. No conversion, default or null handling happens at this layer, so
            // whatever the column holds reaches the entity.
            builder.Append("T.Cantidad AS ContratosCompraLineasDiario_Cantidad, \r\n            T.Importe_brut");
            builder.Append("o AS [ContratosCompraLineasDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS ");
            builder.Append("[ContratosCompraLineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contra");
            builder.Append("tosCompraLineasDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Contra");
            builder.Append("tosCompraLineasDiario.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Contrat");
            builder.Append("osCompraLineasDiario.Valor_dto1], \r\n            T.Importe_dto1 AS [ContratosComp");
            builder.Append("raLineasDiario.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [ContratosCom");
            builder.Append("praLineasDiario.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Contrato");
            builder.Append("sCompraLineasDiario.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [ContratosCo");
            builder.Append("mpraLineasDiario.Valor_dto2], \r\n            T.Importe_dto2 AS [ContratosCompraLi");
            builder.Append("neasDiario.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [ContratosC");
            builder.Append("ompraLineasDiario.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [");
            builder.Append("ContratosCompraLineasDiario.Valor_comision1], \r\n            T.Importe_comision1 ");
            builder.Append("AS [ContratosCompraLineasDiario.Importe_comision1], \r\n            T.Valor_comisi");
            builder.Append("on2 AS [ContratosCompraLineasDiario.Valor_comision2], \r\n            T.Importe_co");
            builder.Append("mision2 AS [ContratosCompraLineasDiario.Importe_comision2], \r\n            T.Impo");
            builder.Append("rte_base AS [ContratosCompraLineasDiario.Importe_base], \r\n            T.Valor_iv");
            builder.Append("a AS [ContratosCompraLineasDiario.Valor_iva], \r\n            T.Importe_iva AS [Co");
            builder.Append("ntratosCompraLineasDiario.Importe_iva], \r\n            T.Valor_recargo AS [Contra");
            builder.Append("tosCompraLineasDiario.Valor_recargo], \r\n            T.Importe_recargo AS [Contra");
            builder.Append("tosCompraLineasDiario.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos");
            builder.Append("CompraLineasDiario.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosCompra");
            builder.Append("LineasDiario.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Contrato");
            builder.Append("sCompraLineasDiario.Importe_otros_impuestos], \r\n            T.Importe_total_line");
            builder.Append("a AS [ContratosCompraLineasDiario.Importe_total_linea], \r\n            T.Centro_a");
            builder.Append("nalitico1 AS [ContratosCompraLineasDiario.Centro_analitico1], \r\n            T.Ce");
            builder.Append("ntro_analitico2 AS [ContratosCompraLineasDiario.Centro_analitico2], \r\n          ");
            builder.Append("  T.Codigo_iva AS [ContratosCompraLineasDiario.Codigo_iva], \r\n            T.Apli");
            builder.Append("cacion_irpf AS [ContratosCompraLineasDiario.Aplicacion_irpf], \r\n            T.Ti");
            builder.Append("po_doc_asociado AS [ContratosCompraLineasDiario.Tipo_doc_asociado], \r\n          ");
            builder.Append("  T.Serie_doc_asociado AS [ContratosCompraLineasDiario.Serie_doc_asociado], \r\n  ");
            builder.Append("          T.Numero_doc_asociado AS [ContratosCompraLineasDiario.Numero_doc_asoci");
            builder.Append("ado], \r\n            T.Id_doc_asociado AS [ContratosCompraLineasDiario.Id_doc_aso");
            builder.Append("ciado], \r\n            T.Cantidad_anulada AS [ContratosCompraLineasDiario.Cantida");
            builder.Append("d_anulada], \r\n            T.Anular_restante AS [ContratosCompraLineasDiario.Anul");
            builder.Append("ar_restante], \r\n            T.Observaciones AS ContratosCompraLineasDiario_Obser");
            builder.Append("vaciones, \r\n            T.Orden AS ContratosCompraLineasDiario_Orden, \r\n        ");
            builder.Append("    T.Promocion AS ContratosCompraLineasDiario_Promocion, \r\n            T.PVP AS");
            builder.Append(" ContratosCompraLineasDiario_PVP, \r\n            T.Importe_impuestos_incluidos AS");
            builder.Append(" [ContratosCompraLineasDiario.Importe_impuestos_incluidos], \r\n            T.Impo");
            builder.Append("rte_neto AS [ContratosCompraLineasDiario.Importe_neto], \r\n            T.Tarifa_i");
            builder.Append("va_incluido AS [ContratosCompraLineasDiario.Tarifa_iva_incluido], \r\n            ");
            builder.Append("T.Precio_tarifa AS [ContratosCompraLineasDiario.Precio_tarifa], \r\n            T.");
            builder.Append("Precio_con_dtos_linea AS [ContratosCompraLineasDiario.Precio_con_dtos_linea], \r\n");
            builder.Append("            T.Aux_codigo AS [ContratosCompraLineasDiario.Aux_codigo], \r\n        ");
            builder.Append("    T.Fk_articulo_agrupacion AS [ContratosCompraLineasDiario.Fk_articulo_agrupac");
            builder.Append("ion], \r\n            T.Desc_articulo_agrupacion AS [ContratosCompraLineasDiario.D");
            builder.Append("esc_articulo_agrupacion], \r\n            T.Fecha_inicio AS [ContratosCompraLineas");
            builder.Append("Diario.Fecha_inicio], \r\n            T.Fecha_fin AS [ContratosCompraLineasDiario.");
            builder.Append("Fecha_fin], \r\n            T.Su_referencia AS [ContratosCompraLineasDiario.Su_ref");
            // Reads from the storage extent
            // SolrelorModelStoreContainer.ContratosCompraLineasDiario, which is the key
            // GetView1260 returns. This closes the round trip: the conceptual set is built from
            // the table that the other view builds from the conceptual set.
            builder.Append("erencia], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer");
            builder.Append(".ContratosCompraLineasDiario AS T\r\n    ) AS T1");
            // Returns the conceptual set name paired with the query text. That name must match the
            // FROM source in GetView1260 exactly for the two views to describe the same pair of
            // extents.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasDiarios", builder.ToString());
        }
        }
}
