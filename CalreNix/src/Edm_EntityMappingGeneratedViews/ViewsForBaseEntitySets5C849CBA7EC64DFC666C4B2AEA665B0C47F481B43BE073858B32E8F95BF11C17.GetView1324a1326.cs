/*
 * Builds Entity SQL view definitions as text for an EntityViewContainer. Each private method
 * assembles one query in a StringBuilder and returns it paired with the name of the entity set
 * that the query defines. GetView1324 and GetView1325 are a matched pair for
 * ContratosVentaLineasDiario: one builds the store set from the conceptual set, and the other
 * builds the conceptual set back from the store set. GetView1326 builds the store set
 * V_PersonasCuentas from Entities.V_PersonasCuentas. The methods share no fields and keep no
 * state, so they can run in any order and as often as needed.
 */
using System.Data.Mapping;
using System.Text;

#region CSDL Views
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent
        /// SolrelorModelStoreContainer.ContratosVentaLineasDiario, written as a query over the
        /// conceptual set Entities.ContratosVentaLineasDiarios. The query has two levels. An inner
        /// SELECT reads each entity of the source set as T and gives every column an alias. An
        /// outer SELECT VALUE reads those rows as T1 and passes the aliases to the store type's
        /// constructor, producing one store row per source entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1324()
        {
            // This is only the starting capacity. If the appended text turns out longer, the
            // builder grows; if shorter, the space is left over. The returned string is the same
            // either way.
            StringBuilder builder = new StringBuilder(9008);
            // The "--" starts an Entity SQL line comment that runs to the next "\r\n". That line
            // break must stay right after "Constructing ContratosVentaLineasDiario", or the type
            // constructor after it is commented out and the view no longer parses. The fragments
            // are cut at a fixed width, not at token boundaries: "[Solrelor" here and
            // "Model.Store.ContratosVentaLineasDiario]" on the next line join into one type name.
            // Any edit has to keep the joined text intact, not each piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasDiario\r\n        [Solrelor");
            // The constructor arguments are positional. The 71 values, from ctdContrato to
            // Su_referencia, must follow the declaration order of the properties of
            // SolrelorModel.Store.ContratosVentaLineasDiario. Moving one, even with its name
            // unchanged, puts its value in another column, or fails where the types differ.
            builder.Append("Model.Store.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrat");
            // Each T1.X here refers by name to an alias that the inner SELECT below defines with
            // "AS X". An argument and its alias must be spelled the same, character for character,
            // across the fragment cuts. For example, T1.ContratosVentaLineasDiario_ctdPedido only
            // resolves because the inner query has "T.ctdPedido AS
            // ContratosVentaLineasDiario_ctdPedido". Renaming one side without the other makes the
            // view fail to compile.
            builder.Append("o, T1.ContratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlb");
            builder.Append("aran, T1.ContratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPen");
            // Two alias styles are mixed: ContratosVentaLineasDiario_Fecha and
            // [ContratosVentaLineasDiario.Codigo_persona]. The brackets are required because the
            // second style has a dot in it. Unbracketed,
            // T1.ContratosVentaLineasDiario.Codigo_persona would parse as member access on a
            // column that does not exist. The opening bracket is in this fragment and "rsona]"
            // closes it in the next one.
            builder.Append("d, T1.ContratosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_pe");
            builder.Append("rsona], T1.ContratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDia");
            builder.Append("rio_Id, T1.ContratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numer");
            builder.Append("o, T1.ContratosVentaLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articu");
            builder.Append("lo], T1.[ContratosVentaLineasDiario.Articulo_descripcion], T1.[ContratosVentaLin");
            builder.Append("easDiario.No_inventariable], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1");
            builder.Append(".[ContratosVentaLineasDiario.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_c");
            builder.Append("oste_articulo], T1.[ContratosVentaLineasDiario.Precio_bruto], T1.[ContratosVenta");
            builder.Append("LineasDiario.Precio_neto], T1.ContratosVentaLineasDiario_Bultos, T1.ContratosVen");
            builder.Append("taLineasDiario_Cantidad, T1.[ContratosVentaLineasDiario.Importe_bruto], T1.[Cont");
            // The comma after Imp_dto_esp] ends this fragment, and the space and next argument
            // start the following one. Separators cross fragment cuts the same way identifiers do,
            // so removing or reordering a fragment can merge or split arguments.
            builder.Append("ratosVentaLineasDiario.Imp_dto_pp], T1.[ContratosVentaLineasDiario.Imp_dto_esp],");
            builder.Append(" T1.[ContratosVentaLineasDiario.Tipo_calculo_dto1], T1.[ContratosVentaLineasDiar");
            builder.Append("io.Valor_dto1], T1.[ContratosVentaLineasDiario.Importe_dto1], T1.[ContratosVenta");
            builder.Append("LineasDiario.Tipo_calculo_dto2], T1.[ContratosVentaLineasDiario.Aplicacion_dto2]");
            builder.Append(", T1.[ContratosVentaLineasDiario.Valor_dto2], T1.[ContratosVentaLineasDiario.Imp");
            builder.Append("orte_dto2], T1.[ContratosVentaLineasDiario.Tipo_calculo_comisiones], T1.[Contrat");
            builder.Append("osVentaLineasDiario.Valor_comision1], T1.[ContratosVentaLineasDiario.Importe_com");
            builder.Append("ision1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1.[ContratosVentaLine");
            builder.Append("asDiario.Importe_comision2], T1.[ContratosVentaLineasDiario.Importe_base], T1.[C");
            builder.Append("ontratosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Importe_iva");
            builder.Append("], T1.[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasDiario");
            builder.Append(".Importe_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVent");
            builder.Append("aLineasDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impues");
            builder.Append("tos], T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLin");
            builder.Append("easDiario.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2],");
            builder.Append(" T1.[ContratosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Apli");
            builder.Append("cacion_irpf], T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVe");
            builder.Append("ntaLineasDiario.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_a");
            builder.Append("sociado], T1.[ContratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLin");
            builder.Append("easDiario.Cantidad_anulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1");
            // Observaciones, Orden, Promocion and PVP return to the underscore alias style after a
            // long run of bracketed ones. Each column uses one style consistently, here and in the
            // inner SELECT, and any change of style has to be made in both places.
            builder.Append(".ContratosVentaLineasDiario_Observaciones, T1.ContratosVentaLineasDiario_Orden, ");
            builder.Append("T1.ContratosVentaLineasDiario_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[");
            builder.Append("ContratosVentaLineasDiario.Importe_impuestos_incluidos], T1.[ContratosVentaLinea");
            builder.Append("sDiario.Importe_neto], T1.[ContratosVentaLineasDiario.Tarifa_iva_incluido], T1.[");
            builder.Append("ContratosVentaLineasDiario.Precio_tarifa], T1.[ContratosVentaLineasDiario.Precio");
            builder.Append("_con_dtos_linea], T1.[ContratosVentaLineasDiario.Aux_codigo], T1.[ContratosVenta");
            builder.Append("LineasDiario.Fk_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Desc_articu");
            builder.Append("lo_agrupacion], T1.[ContratosVentaLineasDiario.Fecha_inicio], T1.[ContratosVenta");
            // The ")" closes the constructor's argument list, and the outer query then reads from
            // a parenthesised subquery. The keyword FROM is itself cut between "FRO" here and "M
            // (" in the next fragment.
            builder.Append("LineasDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_referencia])\r\n    FRO");
            // The inner SELECT has no WHERE, GROUP BY or join. It yields exactly one row for each
            // entity in Entities.ContratosVentaLineasDiarios, so the view maps entities to store
            // rows one to one.
            builder.Append("M (\r\n        SELECT \r\n            T.ctdContrato AS ContratosVentaLineasDiario_ct");
            // Each line of the inner list has the form "T.column AS alias". T.column names a
            // property of the source set's entity type, and the alias is the name the outer
            // constructor uses. The list follows the same order as the constructor arguments, but
            // the outer query finds each alias by its name.
            builder.Append("dContrato, \r\n            T.ctdPedido AS ContratosVentaLineasDiario_ctdPedido, \r\n");
            builder.Append("            T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, \r\n           ");
            builder.Append(" T.ctdCom AS ContratosVentaLineasDiario_ctdCom, \r\n            T.ctdPend AS Contr");
            builder.Append("atosVentaLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosVentaLineasDiar");
            // Where the alias is in bracketed form, the AS clause must use the same brackets. "AS
            // [ContratosVentaLineasDiario.Codigo_persona]" is how the dotted name becomes a single
            // field of the row that T1 refers to.
            builder.Append("io_Fecha, \r\n            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_p");
            builder.Append("ersona], \r\n            T.NombreCompleto AS ContratosVentaLineasDiario_NombreComp");
            builder.Append("leto, \r\n            T.Id AS ContratosVentaLineasDiario_Id, \r\n            T.Serie");
            builder.Append(" AS ContratosVentaLineasDiario_Serie, \r\n            T.Numero AS ContratosVentaLi");
            builder.Append("neasDiario_Numero, \r\n            T.Linea AS ContratosVentaLineasDiario_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], \r\n       ");
            builder.Append("     T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion]");
            builder.Append(", \r\n            T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariab");
            builder.Append("le], \r\n            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_");
            builder.Append("kit], \r\n            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], \r\n   ");
            builder.Append("         T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_art");
            builder.Append("iculo], \r\n            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto");
            builder.Append("], \r\n            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], \r\n  ");
            builder.Append("          T.Bultos AS ContratosVentaLineasDiario_Bultos, \r\n            T.Cantida");
            builder.Append("d AS ContratosVentaLineasDiario_Cantidad, \r\n            T.Importe_bruto AS [Cont");
            builder.Append("ratosVentaLineasDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosV");
            builder.Append("entaLineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLine");
            builder.Append("asDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLinea");
            builder.Append("sDiario.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [ContratosVentaLineasD");
            builder.Append("iario.Valor_dto1], \r\n            T.Importe_dto1 AS [ContratosVentaLineasDiario.I");
            builder.Append("mporte_dto1], \r\n            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.T");
            builder.Append("ipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [ContratosVentaLineasDiari");
            builder.Append("o.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [ContratosVentaLineasDiario.Va");
            builder.Append("lor_dto2], \r\n            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_d");
            builder.Append("to2], \r\n            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tip");
            builder.Append("o_calculo_comisiones], \r\n            T.Valor_comision1 AS [ContratosVentaLineasD");
            builder.Append("iario.Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosVentaLine");
            builder.Append("asDiario.Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosVentaL");
            builder.Append("ineasDiario.Valor_comision2], \r\n            T.Importe_comision2 AS [ContratosVen");
            builder.Append("taLineasDiario.Importe_comision2], \r\n            T.Importe_base AS [ContratosVen");
            builder.Append("taLineasDiario.Importe_base], \r\n            T.Valor_iva AS [ContratosVentaLineas");
            builder.Append("Diario.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasDiario.Im");
            builder.Append("porte_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_r");
            builder.Append("ecargo], \r\n            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_");
            builder.Append("recargo], \r\n            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf],");
            builder.Append(" \r\n            T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], \r\n  ");
            builder.Append("          T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros");
            builder.Append("_impuestos], \r\n            T.Importe_total_linea AS [ContratosVentaLineasDiario.");
            builder.Append("Importe_total_linea], \r\n            T.Centro_analitico1 AS [ContratosVentaLineas");
            builder.Append("Diario.Centro_analitico1], \r\n            T.Centro_analitico2 AS [ContratosVentaL");
            builder.Append("ineasDiario.Centro_analitico2], \r\n            T.Codigo_iva AS [ContratosVentaLin");
            builder.Append("easDiario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasD");
            builder.Append("iario.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosVentaLine");
            builder.Append("asDiario.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [ContratosVen");
            builder.Append("taLineasDiario.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Cont");
            builder.Append("ratosVentaLineasDiario.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS ");
            builder.Append("[ContratosVentaLineasDiario.Id_doc_asociado], \r\n            T.Cantidad_anulada A");
            builder.Append("S [ContratosVentaLineasDiario.Cantidad_anulada], \r\n            T.Anular_restante");
            builder.Append(" AS [ContratosVentaLineasDiario.Anular_restante], \r\n            T.Observaciones ");
            builder.Append("AS ContratosVentaLineasDiario_Observaciones, \r\n            T.Orden AS ContratosV");
            builder.Append("entaLineasDiario_Orden, \r\n            T.Promocion AS ContratosVentaLineasDiario_");
            builder.Append("Promocion, \r\n            T.PVP AS ContratosVentaLineasDiario_PVP, \r\n            ");
            builder.Append("T.Importe_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_i");
            builder.Append("ncluidos], \r\n            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_n");
            builder.Append("eto], \r\n            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_");
            builder.Append("iva_incluido], \r\n            T.Precio_tarifa AS [ContratosVentaLineasDiario.Prec");
            builder.Append("io_tarifa], \r\n            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario");
            builder.Append(".Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [ContratosVentaLineasDiar");
            builder.Append("io.Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS [ContratosVentaLineasD");
            builder.Append("iario.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Cont");
            builder.Append("ratosVentaLineasDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_inicio A");
            builder.Append("S [ContratosVentaLineasDiario.Fecha_inicio], \r\n            T.Fecha_fin AS [Contr");
            builder.Append("atosVentaLineasDiario.Fecha_fin], \r\n            T.Su_referencia AS [ContratosVen");
            // Every row also gets a constant Boolean column _from0, always True. It comes after
            // the last data column and is not one of the constructor's arguments, so it does not
            // reach the constructed store row. The source set name is split, "Entiti" here and
            // "es.ContratosVentaLineasDiarios" in the next fragment.
            builder.Append("taLineasDiario.Su_referencia], \r\n            True AS _from0\r\n        FROM Entiti");
            // Closes the subquery and names it T1, the alias that every constructor argument above
            // starts with. The text ends here with no trailing line break or terminator.
            builder.Append("es.ContratosVentaLineasDiarios AS T\r\n    ) AS T1");
            // The key is the extent that this view defines, and the FROM clause names the extent
            // it reads. Here the key is the store set and the constructed type is the store type
            // SolrelorModel.Store.ContratosVentaLineasDiario, so the two agree on the store side
            // of the mapping.
            return new System.Collections.
                Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.ContratosVentaLineasDiario", builder.ToString());
        }
        /// <summary>
        /// Returns the view in the opposite direction: conceptual entities built from the store
        /// extent. The argument list and the inner alias list match GetView1324 entry for entry.
        /// Adding, removing or reordering a property therefore means editing both methods the same
        /// way, or the round trip through the two views stops lining up.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1325()
        {
            // 9021 is 13 more than the 9008 in GetView1324, and that is the net length change of
            // the only names that differ. The comment gains 1 for the plural set name. The type
            // name loses 5: "SolrelorModel." against "SolrelorModel.Store.". The source gains 17: 53
            // characters for the store extent against 36 for
            // "Entities.ContratosVentaLineasDiarios". Only the initial buffer depends on it, so a
            // wrong figure costs a reallocation, not correctness.
            StringBuilder builder = new StringBuilder(9021);
            // The type named here, SolrelorModel.ContratosVentaLineasDiario, has to be the entity
            // type of Entities.ContratosVentaLineasDiarios as the conceptual model declares it.
            // Its arguments follow that type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasDiarios\r\n        [Solrelor");
            // Joined with "[Solrelor" from the fragment before, this gives
            // SolrelorModel.ContratosVentaLineasDiario, which has no Store segment. That type name
            // is the only change to the constructor part compared with GetView1324.
            builder.Append("Model.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrato, T1");
            builder.Append(".ContratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlbaran,");
            builder.Append(" T1.ContratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPend, T1");
            // The first bracketed alias, [ContratosVentaLineasDiario.Codigo_persona], sits whole
            // inside this fragment. In GetView1324 the same alias is split. The fixed-width cuts
            // fall at other places because the text before them has a different length, so the two
            // methods cannot be compared fragment by fragment.
            builder.Append(".ContratosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_persona");
            builder.Append("], T1.ContratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDiario_I");
            builder.Append("d, T1.ContratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numero, T1");
            builder.Append(".ContratosVentaLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articulo], ");
            builder.Append("T1.[ContratosVentaLineasDiario.Articulo_descripcion], T1.[ContratosVentaLineasDi");
            builder.Append("ario.No_inventariable], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1.[Con");
            builder.Append("tratosVentaLineasDiario.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_coste_");
            builder.Append("articulo], T1.[ContratosVentaLineasDiario.Precio_bruto], T1.[ContratosVentaLinea");
            builder.Append("sDiario.Precio_neto], T1.ContratosVentaLineasDiario_Bultos, T1.ContratosVentaLin");
            builder.Append("easDiario_Cantidad, T1.[ContratosVentaLineasDiario.Importe_bruto], T1.[Contratos");
            builder.Append("VentaLineasDiario.Imp_dto_pp], T1.[ContratosVentaLineasDiario.Imp_dto_esp], T1.[");
            builder.Append("ContratosVentaLineasDiario.Tipo_calculo_dto1], T1.[ContratosVentaLineasDiario.Va");
            builder.Append("lor_dto1], T1.[ContratosVentaLineasDiario.Importe_dto1], T1.[ContratosVentaLinea");
            builder.Append("sDiario.Tipo_calculo_dto2], T1.[ContratosVentaLineasDiario.Aplicacion_dto2], T1.");
            builder.Append("[ContratosVentaLineasDiario.Valor_dto2], T1.[ContratosVentaLineasDiario.Importe_");
            builder.Append("dto2], T1.[ContratosVentaLineasDiario.Tipo_calculo_comisiones], T1.[ContratosVen");
            builder.Append("taLineasDiario.Valor_comision1], T1.[ContratosVentaLineasDiario.Importe_comision");
            builder.Append("1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1.[ContratosVentaLineasDia");
            builder.Append("rio.Importe_comision2], T1.[ContratosVentaLineasDiario.Importe_base], T1.[Contra");
            builder.Append("tosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Importe_iva], T1");
            builder.Append(".[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasDiario.Impo");
            builder.Append("rte_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVentaLine");
            builder.Append("asDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impuestos],");
            builder.Append(" T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLineasDi");
            builder.Append("ario.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2], T1.[");
            builder.Append("ContratosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Aplicacio");
            builder.Append("n_irpf], T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVentaLi");
            builder.Append("neasDiario.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_asocia");
            builder.Append("do], T1.[ContratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLineasDi");
            builder.Append("ario.Cantidad_anulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1.Cont");
            builder.Append("ratosVentaLineasDiario_Observaciones, T1.ContratosVentaLineasDiario_Orden, T1.Co");
            builder.Append("ntratosVentaLineasDiario_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[Contr");
            builder.Append("atosVentaLineasDiario.Importe_impuestos_incluidos], T1.[ContratosVentaLineasDiar");
            builder.Append("io.Importe_neto], T1.[ContratosVentaLineasDiario.Tarifa_iva_incluido], T1.[Contr");
            builder.Append("atosVentaLineasDiario.Precio_tarifa], T1.[ContratosVentaLineasDiario.Precio_con_");
            builder.Append("dtos_linea], T1.[ContratosVentaLineasDiario.Aux_codigo], T1.[ContratosVentaLinea");
            builder.Append("sDiario.Fk_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Desc_articulo_ag");
            builder.Append("rupacion], T1.[ContratosVentaLineasDiario.Fecha_inicio], T1.[ContratosVentaLinea");
            // This fragment closes the argument list and contains all of "FROM (". The subquery
            // that follows is read as T1, as in GetView1324.
            builder.Append("sDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_referencia])\r\n    FROM (\r\n");
            // The inner SELECT projects the same 71 store columns under the same aliases as
            // GetView1324, again with no filter. Each row of the store extent therefore yields one
            // conceptual entity.
            builder.Append("        SELECT \r\n            T.ctdContrato AS ContratosVentaLineasDiario_ctdCont");
            builder.Append("rato, \r\n            T.ctdPedido AS ContratosVentaLineasDiario_ctdPedido, \r\n     ");
            builder.Append("       T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, \r\n            T.ct");
            builder.Append("dCom AS ContratosVentaLineasDiario_ctdCom, \r\n            T.ctdPend AS ContratosV");
            builder.Append("entaLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosVentaLineasDiario_Fe");
            builder.Append("cha, \r\n            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_person");
            builder.Append("a], \r\n            T.NombreCompleto AS ContratosVentaLineasDiario_NombreCompleto,");
            builder.Append(" \r\n            T.Id AS ContratosVentaLineasDiario_Id, \r\n            T.Serie AS C");
            builder.Append("ontratosVentaLineasDiario_Serie, \r\n            T.Numero AS ContratosVentaLineasD");
            builder.Append("iario_Numero, \r\n            T.Linea AS ContratosVentaLineasDiario_Linea, \r\n     ");
            builder.Append("       T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], \r\n            ");
            builder.Append("T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion], \r\n ");
            builder.Append("           T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariable], ");
            builder.Append("\r\n            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_kit],");
            builder.Append(" \r\n            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], \r\n        ");
            builder.Append("    T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_articulo");
            builder.Append("], \r\n            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], \r\n       ");
            builder.Append("     T.Bultos AS ContratosVentaLineasDiario_Bultos, \r\n            T.Cantidad AS ");
            builder.Append("ContratosVentaLineasDiario_Cantidad, \r\n            T.Importe_bruto AS [Contratos");
            builder.Append("VentaLineasDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosVentaL");
            builder.Append("ineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLineasDia");
            builder.Append("rio.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLineasDiar");
            builder.Append("io.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [ContratosVentaLineasDiario");
            builder.Append(".Valor_dto1], \r\n            T.Importe_dto1 AS [ContratosVentaLineasDiario.Import");
            builder.Append("e_dto1], \r\n            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.Tipo_c");
            builder.Append("alculo_dto2], \r\n            T.Aplicacion_dto2 AS [ContratosVentaLineasDiario.Apl");
            builder.Append("icacion_dto2], \r\n            T.Valor_dto2 AS [ContratosVentaLineasDiario.Valor_d");
            builder.Append("to2], \r\n            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_dto2],");
            builder.Append(" \r\n            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tipo_cal");
            builder.Append("culo_comisiones], \r\n            T.Valor_comision1 AS [ContratosVentaLineasDiario");
            builder.Append(".Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosVentaLineasDia");
            builder.Append("rio.Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosVentaLineas");
            builder.Append("Diario.Valor_comision2], \r\n            T.Importe_comision2 AS [ContratosVentaLin");
            builder.Append("easDiario.Importe_comision2], \r\n            T.Importe_base AS [ContratosVentaLin");
            builder.Append("easDiario.Importe_base], \r\n            T.Valor_iva AS [ContratosVentaLineasDiari");
            builder.Append("o.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasDiario.Importe");
            builder.Append("_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_recarg");
            builder.Append("o], \r\n            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_recar");
            builder.Append("go], \r\n            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf], \r\n  ");
            builder.Append("          T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], \r\n       ");
            builder.Append("     T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros_impu");
            builder.Append("estos], \r\n            T.Importe_total_linea AS [ContratosVentaLineasDiario.Impor");
            builder.Append("te_total_linea], \r\n            T.Centro_analitico1 AS [ContratosVentaLineasDiari");
            builder.Append("o.Centro_analitico1], \r\n            T.Centro_analitico2 AS [ContratosVentaLineas");
            builder.Append("Diario.Centro_analitico2], \r\n            T.Codigo_iva AS [ContratosVentaLineasDi");
            builder.Append("ario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasDiario");
            builder.Append(".Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosVentaLineasDia");
            builder.Append("rio.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [ContratosVentaLin");
            builder.Append("easDiario.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Contratos");
            builder.Append("VentaLineasDiario.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Cont");
            builder.Append("ratosVentaLineasDiario.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Co");
            builder.Append("ntratosVentaLineasDiario.Cantidad_anulada], \r\n            T.Anular_restante AS [");
            builder.Append("ContratosVentaLineasDiario.Anular_restante], \r\n            T.Observaciones AS Co");
            builder.Append("ntratosVentaLineasDiario_Observaciones, \r\n            T.Orden AS ContratosVentaL");
            builder.Append("ineasDiario_Orden, \r\n            T.Promocion AS ContratosVentaLineasDiario_Promo");
            builder.Append("cion, \r\n            T.PVP AS ContratosVentaLineasDiario_PVP, \r\n            T.Imp");
            builder.Append("orte_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_inclui");
            builder.Append("dos], \r\n            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_neto],");
            builder.Append(" \r\n            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_iva_i");
            builder.Append("ncluido], \r\n            T.Precio_tarifa AS [ContratosVentaLineasDiario.Precio_ta");
            builder.Append("rifa], \r\n            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario.Prec");
            builder.Append("io_con_dtos_linea], \r\n            T.Aux_codigo AS [ContratosVentaLineasDiario.Au");
            builder.Append("x_codigo], \r\n            T.Fk_articulo_agrupacion AS [ContratosVentaLineasDiario");
            builder.Append(".Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Contratos");
            builder.Append("VentaLineasDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_inicio AS [Co");
            builder.Append("ntratosVentaLineasDiario.Fecha_inicio], \r\n            T.Fecha_fin AS [ContratosV");
            builder.Append("entaLineasDiario.Fecha_fin], \r\n            T.Su_referencia AS [ContratosVentaLin");
            // The source is the store extent, named in the same container-qualified form that
            // GetView1324 uses as its key. The name is cut between "SolrelorMod" and
            // "elStoreContainer". _from0 is added here too and is not passed to the constructor.
            builder.Append("easDiario.Su_referencia], \r\n            True AS _from0\r\n        FROM SolrelorMod");
            // Closes the subquery as T1. As in GetView1324, the text ends without a trailing
            // newline.
            builder.Append("elStoreContainer.ContratosVentaLineasDiario AS T\r\n    ) AS T1");
            // The two views point at each other. This key, Entities.ContratosVentaLineasDiarios,
            // is the FROM source of GetView1324. GetView1324's key,
            // SolrelorModelStoreContainer.ContratosVentaLineasDiario, is the FROM source here.
            // Renaming either set means changing the key in one method and the FROM text in the
            // other together.
            return new System.Collections.
                Generic.KeyValuePair<string,string>("Entities.ContratosVentaLineasDiarios", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store extent SolrelorModelStoreContainer.V_PersonasCuentas,
        /// built from the conceptual set Entities.V_PersonasCuentas. It has the same two-level
        /// shape as the views above, with 26 columns. In the code shown, no method builds the
        /// reverse direction for this set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1326()
        {
            // The starting capacity is much smaller than 9008 because this view has far fewer and
            // shorter names. As above, it only sizes the first buffer.
            StringBuilder builder = new StringBuilder(2763);
            // The same line comment rule applies: the "\r\n" after "Constructing
            // V_PersonasCuentas" must stay. "[SolrelorModel.Sto" and "re.V_PersonasCuentas]" join
            // into one type name. Every alias in this view carries the dotted "V_PersonasCuentas."
            // prefix, so every one is bracketed. The 26 arguments run in property order from Id to
            // Tercero.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasCuentas\r\n        [SolrelorModel.Sto");
            // Each argument is T1.[V_PersonasCuentas.X], where X is the same name as the source
            // column T.X in the inner SELECT. Removing the brackets from any one of them splits
            // the name at the dot and breaks that reference.
            builder.Append("re.V_PersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_PersonasCuentas.Codigo_pe");
            builder.Append("rsona], T1.[V_PersonasCuentas.NombreCompleto], T1.[V_PersonasCuentas.Codigo], T1");
            builder.Append(".[V_PersonasCuentas.Entidad], T1.[V_PersonasCuentas.Desc_entidad], T1.[V_Persona");
            builder.Append("sCuentas.Descripcion], T1.[V_PersonasCuentas.Iban], T1.[V_PersonasCuentas.Bic], ");
            builder.Append("T1.[V_PersonasCuentas.S_credito], T1.[V_PersonasCuentas.Cuenta], T1.[V_PersonasC");
            builder.Append("uentas.Predeterminada], T1.[V_PersonasCuentas.GruposPersona], T1.[V_PersonasCuen");
            builder.Append("tas.NombresGruposPersona], T1.[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.");
            builder.Append("Telefono1], T1.[V_PersonasCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidenc");
            builder.Append("ial], T1.[V_PersonasCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], ");
            builder.Append("T1.[V_PersonasCuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_Pe");
            builder.Append("rsonasCuentas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1");
            // The ")" ends the 26-argument constructor call, and "FROM (" opens the subquery. The
            // SELECT keyword that begins it is in the next fragment, after one leading space.
            builder.Append(".[V_PersonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])\r\n    FROM (\r\n       ");
            // The inner SELECT reads every entity of Entities.V_PersonasCuentas as T with no
            // filter and gives each column its bracketed alias. Every entity therefore becomes
            // exactly one V_PersonasCuentas store row.
            builder.Append(" SELECT \r\n            T.Id AS [V_PersonasCuentas.Id], \r\n            T.Codigo_per");
            builder.Append("sona AS [V_PersonasCuentas.Codigo_persona], \r\n            T.NombreCompleto AS [V");
            builder.Append("_PersonasCuentas.NombreCompleto], \r\n            T.Codigo AS [V_PersonasCuentas.C");
            builder.Append("odigo], \r\n            T.Entidad AS [V_PersonasCuentas.Entidad], \r\n            T.");
            builder.Append("Desc_entidad AS [V_PersonasCuentas.Desc_entidad], \r\n            T.Descripcion AS");
            builder.Append(" [V_PersonasCuentas.Descripcion], \r\n            T.Iban AS [V_PersonasCuentas.Iba");
            builder.Append("n], \r\n            T.Bic AS [V_PersonasCuentas.Bic], \r\n            T.S_credito AS");
            builder.Append(" [V_PersonasCuentas.S_credito], \r\n            T.Cuenta AS [V_PersonasCuentas.Cue");
            builder.Append("nta], \r\n            T.Predeterminada AS [V_PersonasCuentas.Predeterminada], \r\n  ");
            builder.Append("          T.GruposPersona AS [V_PersonasCuentas.GruposPersona], \r\n            T.");
            // Where a source column name starts at the end of one fragment, here "T." before
            // NombresGruposPersona, the rest of it must follow directly at the start of the next
            // fragment, with no space or line break added.
            builder.Append("NombresGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], \r\n            ");
            builder.Append("T.Email1 AS [V_PersonasCuentas.Email1], \r\n            T.Telefono1 AS [V_Personas");
            builder.Append("Cuentas.Telefono1], \r\n            T.Telefono2 AS [V_PersonasCuentas.Telefono2], ");
            builder.Append("\r\n            T.No_confidencial AS [V_PersonasCuentas.No_confidencial], \r\n      ");
            builder.Append("      T.Fk_representante1 AS [V_PersonasCuentas.Fk_representante1], \r\n          ");
            builder.Append("  T.Cliente AS [V_PersonasCuentas.Cliente], \r\n            T.Proveedor AS [V_Pers");
            builder.Append("onasCuentas.Proveedor], \r\n            T.Transportista AS [V_PersonasCuentas.Tran");
            builder.Append("sportista], \r\n            T.Representante AS [V_PersonasCuentas.Representante], ");
            builder.Append("\r\n            T.Cliente_seccion_credito AS [V_PersonasCuentas.Cliente_seccion_cr");
            builder.Append("edito], \r\n            T.Socio AS [V_PersonasCuentas.Socio], \r\n            T.Terc");
            // Tercero is the last column, matching the last constructor argument. _from0 follows
            // with the value True and is not passed on. The source name is cut between "E" and
            // "ntities".
            builder.Append("ero AS [V_PersonasCuentas.Tercero], \r\n            True AS _from0\r\n        FROM E");
            // The set name V_PersonasCuentas is the same on both sides, but the containers differ.
            // The FROM clause reads the conceptual container Entities, while the key below names
            // the store container. The container prefix alone tells the two extents apart.
            builder.Append("ntities.V_PersonasCuentas AS T\r\n    ) AS T1");
            // The key names the store extent defined by this view. Its constructed type,
            // SolrelorModel.Store.V_PersonasCuentas, is the store type, matching the key the same
            // way GetView1324 does.
            return new System.Collections.
                Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_PersonasCuentas", builder.ToString());
        }
    }
}
#endregion
