/*
 * Builds, as Entity SQL text, the two mapping views that tie the store set
 * SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos to the conceptual set
 * Entities.V_MovsInmovilizadoRepartos, one for each direction. Each method fills a StringBuilder
 * with fixed fragments. It returns a KeyValuePair whose key is the qualified name of the set the
 * view produces and whose value is the query text. GetView1272 reads the conceptual set and
 * constructs store-type rows, and GetView1273 reads the store set and constructs conceptual-type
 * entities. The methods share no state, can be called in any order and build a new string on each
 * call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view that corresponds to the directly mapped subset of the  'SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos' set.
        /// </summary>
        private KeyValuePair<string, string> GetView1272()
        {
            // A capacity at least as large as the final text means the buffer does not need to
            // grow during the appends. A smaller capacity only costs extra copying and never
            // changes the resulting string.
            StringBuilder builder = new StringBuilder(4997);
            // The fragments are joined with nothing in between, so a break can fall anywhere, even
            // inside a name. This line ends with "[Solrelor" and the next starts with
            // "Model.Store.", which gives [SolrelorModel.Store.V_MovsInmovilizadoRepartos]. The
            // "--" starts an Entity SQL comment that runs to the end of its line, so the \r\n
            // right after it keeps the constructor call from being commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos\r\n        [Solrelor");
            // SELECT VALUE calls the store type's constructor with positional arguments. The order
            // of the T1 columns listed here, not their names, decides which property each value
            // lands in: Id first, then Id_mov, then E_S, and so on down to Fecha_compra.
            builder.Append("Model.Store.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[");
            builder.Append("V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.E_S], T1.[V_M");
            builder.Append("ovsInmovilizadoRepartos.Fk_empresa], T1.[V_MovsInmovilizadoRepartos.Desc_empresa");
            builder.Append("], T1.[V_MovsInmovilizadoRepartos.Fk_centro], T1.[V_MovsInmovilizadoRepartos.Des");
            builder.Append("c_centro], T1.[V_MovsInmovilizadoRepartos.SerieTipoDoc], T1.[V_MovsInmovilizadoR");
            builder.Append("epartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Desc_tipo_mov], T1.[V_MovsI");
            builder.Append("nmovilizadoRepartos.Numero], T1.[V_MovsInmovilizadoRepartos.Fecha_hora], T1.[V_M");
            builder.Append("ovsInmovilizadoRepartos.Fecha_hora_real], T1.[V_MovsInmovilizadoRepartos.Fk_acti");
            builder.Append("vo], T1.[V_MovsInmovilizadoRepartos.Desc_activo], T1.[V_MovsInmovilizadoRepartos");
            builder.Append(".Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos.Desc_cc_activo], T1.[V_MovsInmovi");
            builder.Append("lizadoRepartos.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos.Desc_cc_am");
            builder.Append("ort_acumulada], T1.[V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], T1.[V_Movs");
            builder.Append("InmovilizadoRepartos.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Imp");
            builder.Append("orte], T1.[V_MovsInmovilizadoRepartos.Fecha_integracion], T1.[V_MovsInmovilizado");
            builder.Append("Repartos.Codigo_alralia], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_");
            builder.Append("MovsInmovilizadoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_s");
            builder.Append("eccion], T1.[V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRep");
            // The dotted column names must stay in brackets. Without them,
            // T1.V_MovsInmovilizadoRepartos.Fk_campaña would be read as a chain of member accesses
            // instead of one column name.
            builder.Append("artos.Fk_campaña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmov");
            builder.Append("ilizadoRepartos.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V");
            builder.Append("_MovsInmovilizadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcenta");
            builder.Append("je], T1.[V_MovsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepa");
            builder.Append("rtos.Id_reparto], T1.[V_MovsInmovilizadoRepartos.ImporteRepartoConSigno], T1.[V_");
            builder.Append("MovsInmovilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compr");
            // The closing parenthesis ends the constructor's argument list. What follows is the
            // inner query, aliased T1, which exposes each source column under the dotted name the
            // outer call reads. For example, T.Id AS [V_MovsInmovilizadoRepartos.Id] feeds
            // T1.[V_MovsInmovilizadoRepartos.Id].
            builder.Append("a])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizadoReparto");
            builder.Append("s.Id], \r\n            T.Id_mov AS [V_MovsInmovilizadoRepartos.Id_mov], \r\n        ");
            builder.Append("    T.E_S AS [V_MovsInmovilizadoRepartos.E_S], \r\n            T.Fk_empresa AS [V_");
            builder.Append("MovsInmovilizadoRepartos.Fk_empresa], \r\n            T.Desc_empresa AS [V_MovsInm");
            builder.Append("ovilizadoRepartos.Desc_empresa], \r\n            T.Fk_centro AS [V_MovsInmovilizad");
            builder.Append("oRepartos.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmovilizadoRepartos");
            builder.Append(".Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Serie");
            builder.Append("TipoDoc], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.Fk_tipo_mov");
            builder.Append("], \r\n            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_tipo_mov], ");
            builder.Append("\r\n            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], \r\n            T.F");
            builder.Append("echa_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], \r\n            T.Fecha_hora");
            builder.Append("_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], \r\n            T.Fk_activo");
            builder.Append(" AS [V_MovsInmovilizadoRepartos.Fk_activo], \r\n            T.Desc_activo AS [V_Mo");
            builder.Append("vsInmovilizadoRepartos.Desc_activo], \r\n            T.Fk_cc_activo AS [V_MovsInmo");
            builder.Append("vilizadoRepartos.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_MovsInmovil");
            builder.Append("izadoRepartos.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [V_MovsI");
            builder.Append("nmovilizadoRepartos.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_amort_acumul");
            builder.Append("ada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], \r\n            T.Fk_");
            builder.Append("cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], \r\n      ");
            builder.Append("      T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc_dotacion_a");
            builder.Append("mort], \r\n            T.Importe AS [V_MovsInmovilizadoRepartos.Importe], \r\n      ");
            builder.Append("      T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integracion], \r\n ");
            builder.Append("           T.Codigo_alralia AS [V_MovsInmovilizadoRepartos.Codigo_alralia], \r\n    ");
            builder.Append("        T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteConSigno], \r\n   ");
            builder.Append("         T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_SerieTipoDoc], ");
            builder.Append("\r\n            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_seccion], \r\n       ");
            builder.Append("     T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], \r\n            ");
            // In this inner select, only the two campaña source columns are written in brackets.
            // Edits must keep the source name and the alias matching character for character,
            // including the ñ.
            builder.Append("T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], \r\n            T.[Desc");
            builder.Append("_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], \r\n            T.Linea AS");
            builder.Append(" [V_MovsInmovilizadoRepartos.Linea], \r\n            T.fk_codigo_reparto AS [V_Mov");
            builder.Append("sInmovilizadoRepartos.fk_codigo_reparto], \r\n            T.Desc_reparto AS [V_Mov");
            builder.Append("sInmovilizadoRepartos.Desc_reparto], \r\n            T.Porcentaje AS [V_MovsInmovi");
            builder.Append("lizadoRepartos.Porcentaje], \r\n            T.Importe_reparto AS [V_MovsInmoviliza");
            builder.Append("doRepartos.Importe_reparto], \r\n            T.Id_reparto AS [V_MovsInmovilizadoRe");
            builder.Append("partos.Id_reparto], \r\n            T.ImporteRepartoConSigno AS [V_MovsInmovilizad");
            builder.Append("oRepartos.ImporteRepartoConSigno], \r\n            T.Fecha_alta AS [V_MovsInmovili");
            builder.Append("zadoRepartos.Fecha_alta], \r\n            T.Fecha_compra AS [V_MovsInmovilizadoRep");
            // The constant column _from0 is selected along with the data, but it is not among the
            // constructor arguments above, so it does not reach the constructed row. The FROM
            // names the conceptual set Entities.V_MovsInmovilizadoRepartos, and with no WHERE
            // clause each row of that set yields exactly one store-type value.
            builder.Append("artos.Fecha_compra], \r\n            True AS _from0\r\n        FROM Entities.V_MovsI");
            // T1 is the alias the outer constructor call reads from, so renaming it means changing
            // every T1.[...] argument as well.
            builder.Append("nmovilizadoRepartos AS T\r\n    ) AS T1");
            // The key is the store set whose contents this query describes, which is the reverse
            // of the set named in FROM. ToString copies the assembled fragments into one string at
            // the point of return.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view that corresponds to the directly mapped subset of the  'Entities.V_MovsInmovilizadoRepartos' set.
        /// </summary>
        private KeyValuePair<string, string> GetView1273()
        {
            // Works the same way as the method above, with the direction reversed: the query reads
            // the store set and builds conceptual-type entities.
            StringBuilder builder = new StringBuilder(5010);
            // Here the constructor is SolrelorModel.V_MovsInmovilizadoRepartos, without the .Store
            // segment, so the values built are entities of the conceptual set rather than store
            // rows.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos\r\n        [Solrelor");
            builder.Append("Model.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[V_Movs");
            builder.Append("InmovilizadoRepartos.E_S], T1.[V_MovsInmovilizadoRepartos.Fk_empresa], T1.[V_Mov");
            builder.Append("sInmovilizadoRepartos.Desc_empresa], T1.[V_MovsInmovilizadoRepartos.Fk_centro], ");
            builder.Append("T1.[V_MovsInmovilizadoRepartos.Desc_centro], T1.[V_MovsInmovilizadoRepartos.Seri");
            builder.Append("eTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRe");
            builder.Append("partos.Desc_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Numero], T1.[V_MovsInmovil");
            builder.Append("izadoRepartos.Fecha_hora], T1.[V_MovsInmovilizadoRepartos.Fecha_hora_real], T1.[");
            builder.Append("V_MovsInmovilizadoRepartos.Fk_activo], T1.[V_MovsInmovilizadoRepartos.Desc_activ");
            builder.Append("o], T1.[V_MovsInmovilizadoRepartos.Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos");
            builder.Append(".Desc_cc_activo], T1.[V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], T1.[V_M");
            builder.Append("ovsInmovilizadoRepartos.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos");
            builder.Append(".Fk_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Desc_cc_dotacion_amort], ");
            builder.Append("T1.[V_MovsInmovilizadoRepartos.Importe], T1.[V_MovsInmovilizadoRepartos.Fecha_in");
            builder.Append("tegracion], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_MovsInmoviliz");
            builder.Append("adoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_seccion], T1.[");
            builder.Append("V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRepartos.Fk_camp");
            builder.Append("aña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmovilizadoRepart");
            builder.Append("os.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V_MovsInmovili");
            builder.Append("zadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcentaje], T1.[V_Mo");
            builder.Append("vsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepartos.Id_repar");
            // Unlike the store view above, Id_mov and Codigo_alralia come late here. This follows
            // the property order of the conceptual type, not the order of the store type.
            builder.Append("to], T1.[V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.Impo");
            // Codigo_alralia sits between ImporteRepartoConSigno and Fecha_alta here. Because the
            // arguments are positional, moving it in this list without the matching move in the
            // inner select would send values into the wrong properties.
            builder.Append("rteRepartoConSigno], T1.[V_MovsInmovilizadoRepartos.Codigo_alralia], T1.[V_MovsIn");
            builder.Append("movilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compra])\r");
            // Each alias in this inner select repeats a name from the constructor list above. The
            // outer call finds its arguments by these alias names, so a typo on either side breaks
            // the query even when the source column exists.
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizadoRepartos.Id],");
            builder.Append(" \r\n            T.E_S AS [V_MovsInmovilizadoRepartos.E_S], \r\n            T.Fk_emp");
            builder.Append("resa AS [V_MovsInmovilizadoRepartos.Fk_empresa], \r\n            T.Desc_empresa AS");
            builder.Append(" [V_MovsInmovilizadoRepartos.Desc_empresa], \r\n            T.Fk_centro AS [V_Movs");
            builder.Append("InmovilizadoRepartos.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmoviliz");
            builder.Append("adoRepartos.Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizadoRep");
            builder.Append("artos.SerieTipoDoc], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.");
            builder.Append("Fk_tipo_mov], \r\n            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_");
            builder.Append("tipo_mov], \r\n            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], \r\n    ");
            builder.Append("        T.Fecha_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], \r\n            T");
            builder.Append(".Fecha_hora_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], \r\n            ");
            builder.Append("T.Fk_activo AS [V_MovsInmovilizadoRepartos.Fk_activo], \r\n            T.Desc_acti");
            builder.Append("vo AS [V_MovsInmovilizadoRepartos.Desc_activo], \r\n            T.Fk_cc_activo AS ");
            builder.Append("[V_MovsInmovilizadoRepartos.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_");
            builder.Append("MovsInmovilizadoRepartos.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada ");
            builder.Append("AS [V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_a");
            builder.Append("mort_acumulada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], \r\n      ");
            builder.Append("      T.Fk_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort");
            builder.Append("], \r\n            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc");
            builder.Append("_dotacion_amort], \r\n            T.Importe AS [V_MovsInmovilizadoRepartos.Importe");
            builder.Append("], \r\n            T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integr");
            builder.Append("acion], \r\n            T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteCo");
            builder.Append("nSigno], \r\n            T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_S");
            builder.Append("erieTipoDoc], \r\n            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_secci");
            builder.Append("on], \r\n            T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], ");
            builder.Append("\r\n            T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], \r\n     ");
            builder.Append("       T.[Desc_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], \r\n        ");
            builder.Append("    T.Linea AS [V_MovsInmovilizadoRepartos.Linea], \r\n            T.fk_codigo_rep");
            builder.Append("arto AS [V_MovsInmovilizadoRepartos.fk_codigo_reparto], \r\n            T.Desc_rep");
            builder.Append("arto AS [V_MovsInmovilizadoRepartos.Desc_reparto], \r\n            T.Porcentaje AS");
            builder.Append(" [V_MovsInmovilizadoRepartos.Porcentaje], \r\n            T.Importe_reparto AS [V_");
            builder.Append("MovsInmovilizadoRepartos.Importe_reparto], \r\n            T.Id_reparto AS [V_Movs");
            builder.Append("InmovilizadoRepartos.Id_reparto], \r\n            T.Id_mov AS [V_MovsInmovilizadoR");
            builder.Append("epartos.Id_mov], \r\n            T.ImporteRepartoConSigno AS [V_MovsInmovilizadoRe");
            builder.Append("partos.ImporteRepartoConSigno], \r\n            T.Codigo_alralia AS [V_MovsInmovili");
            builder.Append("zadoRepartos.Codigo_alralia], \r\n            T.Fecha_alta AS [V_MovsInmovilizadoRe");
            builder.Append("partos.Fecha_alta], \r\n            T.Fecha_compra AS [V_MovsInmovilizadoRepartos.");
            // The FROM names the store set that GetView1272 produces, so the two views map each
            // other's sets. A column added on one side must be added to both queries, in both
            // their constructor lists and their inner selects.
            builder.Append("Fecha_compra], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
            // The text ends right after the T1 alias, with no trailing newline or terminator.
            // Anything appended after this fragment would become part of the FROM clause.
            builder.Append("ainer.V_MovsInmovilizadoRepartos AS T\r\n    ) AS T1");
            // The key names the conceptual set that this query yields, while GetView1272 keys its
            // result by the store set. The two returned pairs therefore never share a key.
            return new KeyValuePair<string, string>("Entities.V_MovsInmovilizadoRepartos", builder.ToString());
        }
    }
}
