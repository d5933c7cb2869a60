/*
 * Builds, as text, the Entity SQL query that defines how the conceptual entity set
 * V_Declaracio_resum_collita is filled from the store-side set of the same name in
 * SolrelorModelStoreContainer. GetView1145 appends fixed string pieces to one StringBuilder in two
 * parts. The first part is a constructor call for SolrelorModel.V_Declaracio_resum_collita whose
 * arguments read aliased columns of a subquery T1. The second part is the inner SELECT that
 * defines T1 by giving each store column a dotted alias. The finished text is paired with the name
 * of the set it serves and returned. No parameters or fields are read, so every call yields the
 * same key and the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Metadata Hash Value: 5c849cba7ec64dfc666c4b2aea665b0c47f481b43be073858b32e8f95bf11c17
    /// </summary>
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and touches no field. It creates a new builder on each call, so calls
        /// share no state and can run in any order or at the same time. The value half of the
        /// returned pair is one complete Entity SQL query: an outer SELECT VALUE that builds one
        /// entity per row of an inner projection. Any edit must keep three lists in step: the
        /// model's properties, the constructor's arguments, and the aliases the inner SELECT
        /// defines. Otherwise the view will not resolve, or values will land in the wrong
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1145()
        {
            // 35959 is only the builder's starting capacity in characters. If the appended text
            // ends up longer, StringBuilder enlarges its buffer and the result is unchanged. If it
            // ends up shorter, the spare room is simply never used. The number affects allocation
            // but never the returned string, so edits to the query text need not touch it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35959);
            // The leading CRLF and the indentation inside the pieces below only lay the query out
            // for a human reader. Entity SQL treats line breaks and runs of spaces as plain
            // whitespace between tokens, so these can be changed without changing what the query
            // means. The one exception is a line break that ends a comment, as in the next piece.
            builder.Append("\r\n");
            // In Entity SQL, two hyphens start a comment that runs to the end of the line, and the
            // trailing CRLF in this piece is what ends it. Without that line break, the
            // constructor text appended next would fall inside the comment. The query would then
            // have no constructor and would fail to parse. Anything added after the hyphens on
            // this same line is ignored by the parser.
            builder.Append("    SELECT VALUE -- Constructing V_Declaracio_resum_collita\r\n");
            // The entity type is built by a constructor call that matches arguments to properties
            // by position, not by name. The order below must therefore follow the order in which
            // the properties are declared on SolrelorModel.V_Declaracio_resum_collita in the
            // conceptual model. Swapping two arguments of compatible types silently loads each
            // column into the other's property. Swapping arguments of incompatible types, or
            // leaving one out, makes the view fail when Entity Framework checks it. Each
            // argument's type must also suit its property, so a type change in the database view
            // needs the model and this text updated together.
            builder.Append("        [SolrelorModel.V_Declaracio_resum_collita](T1.[V_Declaracio_resum_");
            // Names are cut at arbitrary points between string pieces. The alias begun on the
            // previous piece as V_Declaracio_resum_ continues here with
            // collita.NomEntitat_no_elabora_ven, and NomEnti is completed by tat_reb on the next
            // piece. Only the concatenated result matters to the parser. A text search for a whole
            // name such as NomEntitat_reb can miss it. When adding, removing or renaming a column,
            // search for a short fragment, or build the string once and inspect the output.
            builder.Append("collita.NomEntitat_no_elabora_ven], T1.[V_Declaracio_resum_collita.NomEnti");
            builder.Append("tat_reb], T1.[V_Declaracio_resum_collita.Desc_campanya], T1.[V_Declaracio_");
            builder.Append("resum_collita.NomEntitat], T1.[V_Declaracio_resum_collita.NomAltra_entitat]");
            // Each argument reads T1 through the full dotted alias in brackets, for example
            // T1.[V_Declaracio_resum_collita.Id]. The brackets make the dots part of one escaped
            // identifier. The reference therefore means the T1 column whose name is that whole
            // string, not a member Id nested under a member V_Declaracio_resum_collita. Without
            // the brackets, the text would become a member path that T1 does not have, and the
            // view would fail to resolve.
            builder.Append(", T1.[V_Declaracio_resum_collita.Id], T1.[V_Declaracio_resum_collita.Entita");
            builder.Append("t], T1.[V_Declaracio_resum_collita.Campaña], T1.[V_Declaracio_resum_collita");
            // Arguments find their values in T1 by alias name only, so the order of the inner
            // SELECT's columns has no effect here. The two lists happen to be written in the same
            // order, which makes them easy to compare side by side, but only the constructor's
            // order is binding. Every alias used here must be produced by the inner SELECT,
            // spelled identically. An alias that the inner SELECT does not define leaves an
            // unresolved identifier, and the view is rejected.
            builder.Append(".Data], T1.[V_Declaracio_resum_collita.Total_kg_entrats_moli], T1.[V_Declara");
            builder.Append("cio_resum_collita.Produccio_total_oli], T1.[V_Declaracio_resum_collita.Pro");
            builder.Append("duccio_total_primera_declaracio], T1.[V_Declaracio_resum_collita.Motu_difer");
            builder.Append("encia_primera], T1.[V_Declaracio_resum_collita.Produccio_total_oli_certific");
            builder.Append("ada], T1.[V_Declaracio_resum_collita.Oli_maquina], T1.[V_Declaracio_resum_co");
            builder.Append("llita.Oli_premsa], T1.[V_Declaracio_resum_collita.Oli_bassetes], T1.[V_Decla");
            builder.Append("racio_resum_collita.Acidesa_mitja_maquina], T1.[V_Declaracio_resum_collita.A");
            builder.Append("cidesa_mitja_premsa], T1.[V_Declaracio_resum_collita.Venut_dojo], T1.[V_Decl");
            builder.Append("aracio_resum_collita.Venut_envasat_productors], T1.[V_Declaracio_resum_colli");
            // Exactly one comma must separate each pair of arguments. It can sit at the end of one
            // piece, as here, or at the start of the next, as in several pieces further down. When
            // cutting or joining pieces during an edit, check the comma after the change. A
            // missing comma runs two references together, and a doubled comma leaves an empty
            // argument; both are parse errors.
            builder.Append("ta.Venut_envasat_clients], T1.[V_Declaracio_resum_collita.Venut_envasat_5l], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Venut_envasat_2l], T1.[V_Declaracio_resum_col");
            builder.Append("lita.Venut_envasat_1l], T1.[V_Declaracio_resum_collita.Venut_envasat_750ml], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Venut_envasat_750ml_DOP], T1.[V_Declaracio_res");
            builder.Append("um_collita.Venut_envasat_500ml], T1.[V_Declaracio_resum_collita.Venut_envasat");
            builder.Append("_altres], T1.[V_Declaracio_resum_collita.Venut_envasat_total], T1.[V_Declarac");
            builder.Append("io_resum_collita.Existencies_oli], T1.[V_Declaracio_resum_collita.Segells_uti");
            builder.Append("litzats], T1.[V_Declaracio_resum_collita.Segells_pendents], T1.[V_Declaracio_");
            builder.Append("resum_collita.Total_olives_entregades], T1.[V_Declaracio_resum_collita.Total_o");
            builder.Append("lives_rebudes], T1.[V_Declaracio_resum_collita.Total_oli_entregat_envasat], T1");
            builder.Append(".[V_Declaracio_resum_collita.Total_oli_rebut], T1.[V_Declaracio_resum_collita.");
            builder.Append("Entitat_reb], T1.[V_Declaracio_resum_collita.No_elabora_pero_ven], T1.[V_Decla");
            builder.Append("racio_resum_collita.Entitat_no_elabora_ven], T1.[V_Declaracio_resum_collita.Qua");
            builder.Append("ntitat_no_elavora_pero_ven], T1.[V_Declaracio_resum_collita.Inclou_oli_altra_entit");
            builder.Append("at], T1.[V_Declaracio_resum_collita.Quantitat_altra_entitat], T1.[V_Declaracio_r");
            // From DE_VE_com onward, the arguments come in blocks that share a prefix. Each block
            // lists _VE_com, _aux1_com, _aux2_com and _total, in that order. The same four
            // suffixes repeat for each prefix in turn, ending with Altres_total. The order of the
            // prefixes is bound by the same positional rule as every other argument. A block
            // cannot be moved to sit beside a related block without moving its properties in the
            // model too.
            builder.Append("esum_collita.Altra_entitat], T1.[V_Declaracio_resum_collita.DE_VE_com], T1.[V_De");
            builder.Append("claracio_resum_collita.DE_aux1_com], T1.[V_Declaracio_resum_collita.DE_aux2_com],");
            builder.Append(" T1.[V_Declaracio_resum_collita.DE_total], T1.[V_Declaracio_resum_collita.AT_VE_com]");
            builder.Append(", T1.[V_Declaracio_resum_collita.AT_aux1_com], T1.[V_Declaracio_resum_collita.AT_aux2_");
            builder.Append("com], T1.[V_Declaracio_resum_collita.AT_total], T1.[V_Declaracio_resum_collita.BE_VE_co");
            builder.Append("m], T1.[V_Declaracio_resum_collita.BE_aux1_com], T1.[V_Declaracio_resum_collita.BE_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.BE_total], T1.[V_Declaracio_resum_collita.DK_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.DK_aux1_com], T1.[V_Declaracio_resum_collita.DK_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.DK_total], T1.[V_Declaracio_resum_collita.FI_VE");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.FI_aux1_com], T1.[V_Declaracio_resum_collita.FI_a");
            builder.Append("ux2_com], T1.[V_Declaracio_resum_collita.FI_total], T1.[V_Declaracio_resum_collita.FR_V");
            builder.Append("E_com], T1.[V_Declaracio_resum_collita.FR_aux1_com], T1.[V_Declaracio_resum_collita.FR_");
            builder.Append("aux2_com], T1.[V_Declaracio_resum_collita.FR_total], T1.[V_Declaracio_resum_collita.GR_");
            builder.Append("VE_com], T1.[V_Declaracio_resum_collita.GR_aux1_com], T1.[V_Declaracio_resum_collita.GR_");
            builder.Append("aux2_com], T1.[V_Declaracio_resum_collita.GR_total], T1.[V_Declaracio_resum_collita.NL_V");
            builder.Append("E_com], T1.[V_Declaracio_resum_collita.NL_aux1_com], T1.[V_Declaracio_resum_collita.NL_a");
            builder.Append("ux2_com], T1.[V_Declaracio_resum_collita.NL_total], T1.[V_Declaracio_resum_collita.IE_VE");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.IE_aux1_com], T1.[V_Declaracio_resum_collita.IE_au");
            builder.Append("x2_com], T1.[V_Declaracio_resum_collita.IE_total], T1.[V_Declaracio_resum_collita.IT_VE_");
            builder.Append("com], T1.[V_Declaracio_resum_collita.IT_aux1_com], T1.[V_Declaracio_resum_collita.IT_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.IT_total], T1.[V_Declaracio_resum_collita.LU_VE_co");
            builder.Append("m], T1.[V_Declaracio_resum_collita.LU_aux1_com], T1.[V_Declaracio_resum_collita.LU_aux2_");
            builder.Append("com], T1.[V_Declaracio_resum_collita.LU_total], T1.[V_Declaracio_resum_collita.PT_VE_com");
            builder.Append("], T1.[V_Declaracio_resum_collita.PT_aux1_com], T1.[V_Declaracio_resum_collita.PT_aux2_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.PT_total], T1.[V_Declaracio_resum_collita.GB_VE_co");
            builder.Append("m], T1.[V_Declaracio_resum_collita.GB_aux1_com], T1.[V_Declaracio_resum_collita.GB_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.GB_total], T1.[V_Declaracio_resum_collita.SE_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.SE_aux1_com], T1.[V_Declaracio_resum_collita.SE_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.SE_total], T1.[V_Declaracio_resum_collita.UE_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.UE_aux1_com], T1.[V_Declaracio_resum_collita.UE_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.UE_total], T1.[V_Declaracio_resum_collita.NO_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.NO_aux1_com], T1.[V_Declaracio_resum_collita.NO_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.NO_total], T1.[V_Declaracio_resum_collita.CH_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.CH_aux1_com], T1.[V_Declaracio_resum_collita.CH_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.CH_total], T1.[V_Declaracio_resum_collita.RU_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.RU_aux1_com], T1.[V_Declaracio_resum_collita.RU_aux2");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.RU_total], T1.[V_Declaracio_resum_collita.Resta_UE");
            builder.Append("_VE_com], T1.[V_Declaracio_resum_collita.Resta_UE_aux1_com], T1.[V_Declaracio_resum_col");
            builder.Append("lita.Resta_UE_aux2_com], T1.[V_Declaracio_resum_collita.Resta_UE_total], T1.[V_Declarac");
            builder.Append("io_resum_collita.AR_VE_com], T1.[V_Declaracio_resum_collita.AR_aux1_com], T1.[V_Declara");
            builder.Append("cio_resum_collita.AR_aux2_com], T1.[V_Declaracio_resum_collita.AR_total], T1.[V_Declarac");
            builder.Append("io_resum_collita.BR_VE_com], T1.[V_Declaracio_resum_collita.BR_aux1_com], T1.[V_Declara");
            builder.Append("cio_resum_collita.BR_aux2_com], T1.[V_Declaracio_resum_collita.BR_total], T1.[V_Declarac");
            builder.Append("io_resum_collita.CA_VE_com], T1.[V_Declaracio_resum_collita.CA_aux1_com], T1.[V_Declara");
            // The CA block stops after CA_aux2_com: the next argument is MX_VE_com, and there is
            // no CA_total argument. The inner SELECT likewise defines no CA_total alias, so the
            // two lists agree. Adding such a column would need three matching changes: a property
            // in the model at the right position, an argument here at the same position, and a
            // projected alias below.
            builder.Append("cio_resum_collita.CA_aux2_com], T1.[V_Declaracio_resum_collita.MX_VE_com], T1.[V_Declar");
            builder.Append("acio_resum_collita.MX_aux1_com], T1.[V_Declaracio_resum_collita.MX_aux2_com], T1.[V_Dec");
            builder.Append("laracio_resum_collita.MX_total], T1.[V_Declaracio_resum_collita.Resta_America_VE_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Resta_America_aux1_com], T1.[V_Declaracio_resum_collita.");
            builder.Append("Resta_America_aux2_com], T1.[V_Declaracio_resum_collita.Resta_America_total], T1.[V_De");
            builder.Append("claracio_resum_collita.TW_VE_com], T1.[V_Declaracio_resum_collita.TW_aux1_com], T1.[V");
            builder.Append("_Declaracio_resum_collita.TW_aux2_com], T1.[V_Declaracio_resum_collita.TW_total], T1.[");
            builder.Append("V_Declaracio_resum_collita.CN_VE_com], T1.[V_Declaracio_resum_collita.CN_aux1_com], T1");
            builder.Append(".[V_Declaracio_resum_collita.CN_aux2_com], T1.[V_Declaracio_resum_collita.CN_total], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Resta_Asia_VE_com], T1.[V_Declaracio_resum_collita.Rest");
            builder.Append("a_Asia_aux1_com], T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_com], T1.[V_Declaraci");
            builder.Append("o_resum_collita.Resta_Asia_total], T1.[V_Declaracio_resum_collita.AU_VE_com], T1.[V_De");
            builder.Append("claracio_resum_collita.AU_aux1_com], T1.[V_Declaracio_resum_collita.AU_aux2_com], T1.");
            builder.Append("[V_Declaracio_resum_collita.AU_total], T1.[V_Declaracio_resum_collita.Resta_Oceania_VE");
            builder.Append("_com], T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_com], T1.[V_Declaracio_resum_");
            builder.Append("collita.Resta_Oceania_aux2_com], T1.[V_Declaracio_resum_collita.Resta_Oceania_total], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Altres_VE_com], T1.[V_Declaracio_resum_collita.Altres_au");
            builder.Append("x1_com], T1.[V_Declaracio_resum_collita.Altres_aux2_com], T1.[V_Declaracio_resum_colli");
            // The _preu blocks begin here. They repeat the prefixes in the same sequence as the
            // _com blocks, from DE through Altres. Each _preu block has only _VE_preu, _aux1_preu
            // and _aux2_preu, with no _total. Because position decides which property receives
            // which value, a _preu argument for one prefix placed among another prefix's arguments
            // would silently feed that other prefix's property when the types allow it.
            builder.Append("ta.Altres_total], T1.[V_Declaracio_resum_collita.DE_VE_preu], T1.[V_Declaracio_resum_c");
            builder.Append("ollita.DE_aux1_preu], T1.[V_Declaracio_resum_collita.DE_aux2_preu], T1.[V_Declaracio_r");
            builder.Append("esum_collita.AT_VE_preu], T1.[V_Declaracio_resum_collita.AT_aux1_preu], T1.[V_Declarac");
            builder.Append("io_resum_collita.AT_aux2_preu], T1.[V_Declaracio_resum_collita.BE_VE_preu], T1.[V_Decl");
            builder.Append("aracio_resum_collita.BE_aux1_preu], T1.[V_Declaracio_resum_collita.BE_aux2_preu], T1.[V");
            builder.Append("_Declaracio_resum_collita.DK_VE_preu], T1.[V_Declaracio_resum_collita.DK_aux1_preu], T1");
            builder.Append(".[V_Declaracio_resum_collita.DK_aux2_preu], T1.[V_Declaracio_resum_collita.FI_VE_preu],");
            builder.Append(" T1.[V_Declaracio_resum_collita.FI_aux1_preu], T1.[V_Declaracio_resum_collita.FI_aux2_");
            builder.Append("preu], T1.[V_Declaracio_resum_collita.FR_VE_preu], T1.[V_Declaracio_resum_collita.FR_a");
            builder.Append("ux1_preu], T1.[V_Declaracio_resum_collita.FR_aux2_preu], T1.[V_Declaracio_resum_collita.");
            builder.Append("GR_VE_preu], T1.[V_Declaracio_resum_collita.GR_aux1_preu], T1.[V_Declaracio_resum_collita");
            builder.Append(".GR_aux2_preu], T1.[V_Declaracio_resum_collita.NL_VE_preu], T1.[V_Declaracio_resum_colli");
            builder.Append("ta.NL_aux1_preu], T1.[V_Declaracio_resum_collita.NL_aux2_preu], T1.[V_Declaracio_resum_");
            builder.Append("collita.IE_VE_preu], T1.[V_Declaracio_resum_collita.IE_aux1_preu], T1.[V_Declaracio_resu");
            builder.Append("m_collita.IE_aux2_preu], T1.[V_Declaracio_resum_collita.IT_VE_preu], T1.[V_Declaracio_r");
            builder.Append("esum_collita.IT_aux1_preu], T1.[V_Declaracio_resum_collita.IT_aux2_preu], T1.[V_Declarac");
            builder.Append("io_resum_collita.LU_VE_preu], T1.[V_Declaracio_resum_collita.LU_aux1_preu], T1.[V_Declar");
            builder.Append("acio_resum_collita.LU_aux2_preu], T1.[V_Declaracio_resum_collita.PT_VE_preu], T1.[V_Decl");
            builder.Append("aracio_resum_collita.PT_aux1_preu], T1.[V_Declaracio_resum_collita.PT_aux2_preu], T1.[V");
            builder.Append("_Declaracio_resum_collita.GB_VE_preu], T1.[V_Declaracio_resum_collita.GB_aux1_preu], T1");
            builder.Append(".[V_Declaracio_resum_collita.GB_aux2_preu], T1.[V_Declaracio_resum_collita.SE_VE_preu],");
            builder.Append(" T1.[V_Declaracio_resum_collita.SE_aux1_preu], T1.[V_Declaracio_resum_collita.SE_aux2_");
            builder.Append("preu], T1.[V_Declaracio_resum_collita.UE_VE_preu], T1.[V_Declaracio_resum_collita.UE_a");
            builder.Append("ux1_preu], T1.[V_Declaracio_resum_collita.UE_aux2_preu], T1.[V_Declaracio_resum_collita");
            builder.Append(".NO_VE_preu], T1.[V_Declaracio_resum_collita.NO_aux1_preu], T1.[V_Declaracio_resum_colli");
            builder.Append("ta.NO_aux2_preu], T1.[V_Declaracio_resum_collita.CH_VE_preu], T1.[V_Declaracio_resum_co");
            builder.Append("llita.CH_aux1_preu], T1.[V_Declaracio_resum_collita.CH_aux2_preu], T1.[V_Declaracio_resu");
            builder.Append("m_collita.RU_VE_preu], T1.[V_Declaracio_resum_collita.RU_aux1_preu], T1.[V_Declaracio_r");
            builder.Append("esum_collita.RU_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_UE_VE_preu], T1.[V_Dec");
            builder.Append("laracio_resum_collita.Resta_UE_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_UE_aux2");
            builder.Append("_preu], T1.[V_Declaracio_resum_collita.AR_VE_preu], T1.[V_Declaracio_resum_collita.AR_au");
            builder.Append("x1_preu], T1.[V_Declaracio_resum_collita.AR_aux2_preu], T1.[V_Declaracio_resum_collita.B");
            builder.Append("R_VE_preu], T1.[V_Declaracio_resum_collita.BR_aux1_preu], T1.[V_Declaracio_resum_collita");
            // In the _preu run, CA has all three arguments, CA_VE_preu, CA_aux1_preu and
            // CA_aux2_preu, even though the _com run has no CA_total. Blocks with the same prefix
            // do not have to share a shape across the two runs. Check each suffix against the
            // model by name rather than assuming a fixed pattern.
            builder.Append(".BR_aux2_preu], T1.[V_Declaracio_resum_collita.CA_VE_preu], T1.[V_Declaracio_resum_collit");
            builder.Append("a.CA_aux1_preu], T1.[V_Declaracio_resum_collita.CA_aux2_preu], T1.[V_Declaracio_resum_col");
            builder.Append("lita.MX_VE_preu], T1.[V_Declaracio_resum_collita.MX_aux1_preu], T1.[V_Declaracio_resum_co");
            builder.Append("llita.MX_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_America_VE_preu], T1.[V_Decla");
            builder.Append("racio_resum_collita.Resta_America_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_Americ");
            builder.Append("a_aux2_preu], T1.[V_Declaracio_resum_collita.TW_VE_preu], T1.[V_Declaracio_resum_collita");
            builder.Append(".TW_aux1_preu], T1.[V_Declaracio_resum_collita.TW_aux2_preu], T1.[V_Declaracio_resum_col");
            builder.Append("lita.CN_VE_preu], T1.[V_Declaracio_resum_collita.CN_aux1_preu], T1.[V_Declaracio_resum_c");
            builder.Append("ollita.CN_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_Asia_VE_preu], T1.[V_Declara");
            builder.Append("cio_resum_collita.Resta_Asia_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_");
            builder.Append("preu], T1.[V_Declaracio_resum_collita.AU_VE_preu], T1.[V_Declaracio_resum_collita.AU_aux");
            builder.Append("1_preu], T1.[V_Declaracio_resum_collita.AU_aux2_preu], T1.[V_Declaracio_resum_collita.Res");
            builder.Append("ta_Oceania_VE_preu], T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_preu], T1.[V_Declar");
            builder.Append("acio_resum_collita.Resta_Oceania_aux2_preu], T1.[V_Declaracio_resum_collita.Altres_VE_pre");
            builder.Append("u], T1.[V_Declaracio_resum_collita.Altres_aux1_preu], T1.[V_Declaracio_resum_collita.Altre");
            // JP sits outside the prefix sequence used above. Its three _com arguments and three
            // _preu arguments come together, directly after Altres_aux2_preu, and there is no
            // JP_total. This placement is fixed by where the JP properties sit in the entity type.
            // Moving these six arguments next to the other _com or _preu blocks would shift every
            // later argument by position.
            builder.Append("s_aux2_preu], T1.[V_Declaracio_resum_collita.JP_VE_com], T1.[V_Declaracio_resum_collita.JP_");
            builder.Append("aux1_com], T1.[V_Declaracio_resum_collita.JP_aux2_com], T1.[V_Declaracio_resum_collita.JP_VE");
            builder.Append("_preu], T1.[V_Declaracio_resum_collita.JP_aux1_preu], T1.[V_Declaracio_resum_collita.JP_aux2_");
            // After the prefix blocks, the arguments are individual columns, from Data_validacio
            // through the address-style names, extra Venut_envasat sizes, Comerciat_No_UE and
            // Comerciat_UE. Pregunta_15 to Pregunta_21 appear as one consecutive run, and no other
            // Pregunta argument appears in the list. Any new property added in the model between
            // these names needs its argument inserted at the same spot here.
            builder.Append("preu], T1.[V_Declaracio_resum_collita.Data_validacio], T1.[V_Declaracio_resum_collita.Dir");
            builder.Append("eccion], T1.[V_Declaracio_resum_collita.Descripcion], T1.[V_Declaracio_resum_collita.Codig");
            builder.Append("o_postal], T1.[V_Declaracio_resum_collita.Municipio], T1.[V_Declaracio_resum_collita.Numero");
            builder.Append("], T1.[V_Declaracio_resum_collita.Venut_envasat_altres_format], T1.[V_Declaracio_resum_collita");
            builder.Append(".Venut_envasat_3l], T1.[V_Declaracio_resum_collita.Venut_envasat_250ml], T1.[V_Declaracio_r");
            builder.Append("esum_collita.Comerciat_No_UE], T1.[V_Declaracio_resum_collita.Comerciat_UE], T1.[V_Declara");
            builder.Append("cio_resum_collita.Pregunta_15], T1.[V_Declaracio_resum_collita.Pregunta_16], T1.[V_Declaraci");
            builder.Append("o_resum_collita.Pregunta_17], T1.[V_Declaracio_resum_collita.Pregunta_18], T1.[V_Declaracio_re");
            builder.Append("sum_collita.Pregunta_19], T1.[V_Declaracio_resum_collita.Pregunta_20], T1.[V_Declaracio_resum");
            builder.Append("_collita.Pregunta_21], T1.[V_Declaracio_resum_collita.Total_oli_entregat_no_inscrita], T1.[V_");
            builder.Append("Declaracio_resum_collita.Total_olives_entregades_no_inscrita], T1.[V_Declaracio_resum_collita");
            builder.Append(".comentaris], T1.[V_Declaracio_resum_collita.Provisional], T1.[V_Declaracio_resum_collita.Altre");
            // The Altres_UE block is the last run of arguments and uses a layout of its own. All
            // of its columns sit together: _VE_com, _aux1_com, _aux2_com and _total, followed at
            // once by _VE_preu, _aux1_preu and _aux2_preu. The earlier prefixes instead keep their
            // _com and _preu blocks apart in two runs.
            builder.Append("s_UE_VE_com], T1.[V_Declaracio_resum_collita.Altres_UE_aux1_com], T1.[V_Declaracio_resum_coll");
            builder.Append("ita.Altres_UE_aux2_com], T1.[V_Declaracio_resum_collita.Altres_UE_total], T1.[V_Declaracio_re");
            builder.Append("sum_collita.Altres_UE_VE_preu], T1.[V_Declaracio_resum_collita.Altres_UE_aux1_preu], T1.[V_D");
            // Closes the constructor's argument list with a parenthesis straight after the final
            // argument, then ends the line. A comma left before the parenthesis would leave an
            // empty argument and fail to parse. Anything appended after this point belongs to the
            // FROM clause, not to the entity's values.
            builder.Append("eclaracio_resum_collita.Altres_UE_aux2_preu])\r\n");
            // FROM takes a parenthesized subquery that is named T1 at the very end of the text.
            // The outer query reads only from T1, so every value the entity receives passes
            // through one of the aliases defined in this subquery.
            builder.Append("    FROM (\r\n");
            // The inner query is a plain SELECT, not SELECT VALUE. Each row of T1 is therefore a
            // record whose fields are named by the AS clauses, and that is what lets the outer
            // constructor pick fields by alias. The space after SELECT is only layout.
            builder.Append("        SELECT \r\n");
            // Each entry projects one store column, T.X, under the alias
            // [V_Declaracio_resum_collita.X]. The left side must name a column of the store set
            // read in the FROM clause. The alias on the right only has to match the reference in
            // the outer constructor. Which conceptual property finally receives the value is
            // decided by the argument's position there, not by this alias. Renaming the alias
            // therefore means renaming it in both places, and the model is not involved.
            builder.Append("            T.NomEntitat_no_elabora_ven AS [V_Declaracio_resum_collita.NomEnt");
            builder.Append("itat_no_elabora_ven], \r\n");
            // The separating comma ends this piece, and the trailing space and CRLF arrive in the
            // next piece. The comma after each entry is what separates projection items, whichever
            // piece holds it. A missing comma makes the next line read as part of this alias
            // clause and breaks the parse.
            builder.Append("            T.NomEntitat_reb AS [V_Declaracio_resum_collita.NomEntitat_reb],");
            builder.Append(" \r\n");
            builder.Append("            T.Desc_campanya AS [V_Declaracio_resum_collita.Desc_campanya], \r\n");
            builder.Append("            T.NomEntitat AS [V_Declaracio_resum_collita.NomEntitat], \r\n");
            builder.Append("            T.NomAltra_entitat AS [V_Declaracio_resum_collita.NomAltra_entitat],");
            builder.Append(" \r\n");
            // Id is projected exactly like the other columns. Nothing in this text marks it as a
            // key, filters on it or orders by it. Whether it acts as the entity's key is set by
            // the model, not by this query.
            builder.Append("            T.Id AS [V_Declaracio_resum_collita.Id], \r\n");
            builder.Append("            T.Entitat AS [V_Declaracio_resum_collita.Entitat], \r\n");
            // Campaña is the only source column here written in bracketed, escaped form on the
            // left side; all the others are written bare. The brackets make the parser read every
            // character up to the closing bracket as one identifier. Keep the brackets if this
            // entry is edited or copied.
            builder.Append("            T.[Campaña] AS [V_Declaracio_resum_collita.Campaña], \r\n");
            builder.Append("            T.Data AS [V_Declaracio_resum_collita.Data], \r\n");
            builder.Append("            T.Total_kg_entrats_moli AS [V_Declaracio_resum_collita.Total_kg_e");
            builder.Append("ntrats_moli], \r\n");
            builder.Append("            T.Produccio_total_oli AS [V_Declaracio_resum_collita.Produccio_t");
            builder.Append("otal_oli], \r\n");
            builder.Append("            T.Produccio_total_primera_declaracio AS [V_Declaracio_resum_collita.");
            builder.Append("Produccio_total_primera_declaracio], \r\n");
            builder.Append("            T.Motu_diferencia_primera AS [V_Declaracio_resum_collita.Motu_dife");
            builder.Append("rencia_primera], \r\n");
            builder.Append("            T.Produccio_total_oli_certificada AS [V_Declaracio_resum_collit");
            builder.Append("a.Produccio_total_oli_certificada], \r\n");
            builder.Append("            T.Oli_maquina AS [V_Declaracio_resum_collita.Oli_maquina], \r\n");
            builder.Append("            T.Oli_premsa AS [V_Declaracio_resum_collita.Oli_premsa], \r\n");
            builder.Append("            T.Oli_bassetes AS [V_Declaracio_resum_collita.Oli_bassetes], \r\n");
            builder.Append("            T.Acidesa_mitja_maquina AS [V_Declaracio_resum_collita.Acidesa_mitja");
            builder.Append("_maquina], \r\n");
            builder.Append("            T.Acidesa_mitja_premsa AS [V_Declaracio_resum_collita.Acidesa_mitj");
            builder.Append("a_premsa], \r\n");
            builder.Append("            T.Venut_dojo AS [V_Declaracio_resum_collita.Venut_dojo], \r\n");
            builder.Append("            T.Venut_envasat_productors AS [V_Declaracio_resum_collita.Venut_envasa");
            builder.Append("t_productors], \r\n");
            builder.Append("            T.Venut_envasat_clients AS [V_Declaracio_resum_collita.Venut_envasat_cl");
            builder.Append("ients], \r\n");
            // This entry's line break is split across two pieces, with the carriage return ending
            // this one and the line feed forming the next. Concatenation rejoins them into one
            // CRLF. If a piece is dropped while editing, a lone carriage return or line feed only
            // changes whitespace between tokens, so the meaning is unaffected as long as the comma
            // before it is kept.
            builder.Append("            T.Venut_envasat_5l AS [V_Declaracio_resum_collita.Venut_envasat_5l], \r");
            builder.Append("\n");
            builder.Append("            T.Venut_envasat_2l AS [V_Declaracio_resum_collita.Venut_envasat_2l], \r");
            builder.Append("\n");
            builder.Append("            T.Venut_envasat_1l AS [V_Declaracio_resum_collita.Venut_envasat_1l], \r");
            builder.Append("\n");
            builder.Append("            T.Venut_envasat_750ml AS [V_Declaracio_resum_collita.Venut_envasat_750ml");
            builder.Append("], \r\n");
            builder.Append("            T.Venut_envasat_750ml_DOP AS [V_Declaracio_resum_collita.Venut_envasat_7");
            builder.Append("50ml_DOP], \r\n");
            builder.Append("            T.Venut_envasat_500ml AS [V_Declaracio_resum_collita.Venut_envasat_500ml");
            builder.Append("], \r\n");
            builder.Append("            T.Venut_envasat_altres AS [V_Declaracio_resum_collita.Venut_envasat_altres");
            builder.Append("], \r\n");
            builder.Append("            T.Venut_envasat_total AS [V_Declaracio_resum_collita.Venut_envasat_t");
            builder.Append("otal], \r\n");
            builder.Append("            T.Existencies_oli AS [V_Declaracio_resum_collita.Existencies_oli], \r");
            builder.Append("\n");
            builder.Append("            T.Segells_utilitzats AS [V_Declaracio_resum_collita.Segells_utilitzats");
            builder.Append("], \r\n");
            builder.Append("            T.Segells_pendents AS [V_Declaracio_resum_collita.Segells_pendents], \r");
            builder.Append("\n");
            builder.Append("            T.Total_olives_entregades AS [V_Declaracio_resum_collita.Total_olives_e");
            builder.Append("ntregades], \r\n");
            builder.Append("            T.Total_olives_rebudes AS [V_Declaracio_resum_collita.Total_olives_r");
            builder.Append("ebudes], \r\n");
            builder.Append("            T.Total_oli_entregat_envasat AS [V_Declaracio_resum_collita.Total_oli_en");
            builder.Append("tregat_envasat], \r\n");
            builder.Append("            T.Total_oli_rebut AS [V_Declaracio_resum_collita.Total_oli_rebut], \r\n");
            builder.Append("            T.Entitat_reb AS [V_Declaracio_resum_collita.Entitat_reb], \r\n");
            builder.Append("            T.No_elabora_pero_ven AS [V_Declaracio_resum_collita.No_elabora_pero_ven");
            builder.Append("], \r\n");
            builder.Append("            T.Entitat_no_elabora_ven AS [V_Declaracio_resum_collita.Entitat_no_elabor");
            builder.Append("a_ven], \r\n");
            builder.Append("            T.Quantitat_no_elavora_pero_ven AS [V_Declaracio_resum_collita.Quantitat_");
            builder.Append("no_elavora_pero_ven], \r\n");
            builder.Append("            T.Inclou_oli_altra_entitat AS [V_Declaracio_resum_collita.Inclou_oli_");
            builder.Append("altra_entitat], \r\n");
            builder.Append("            T.Quantitat_altra_entitat AS [V_Declaracio_resum_collita.Quantitat_");
            builder.Append("altra_entitat], \r\n");
            builder.Append("            T.Altra_entitat AS [V_Declaracio_resum_collita.Altra_entitat], \r\n");
            // The inner aliases for the _com blocks begin here, in the same prefix order as the
            // constructor. Only the constructor's order binds values to properties. Still, keeping
            // this list in the same order lets a maintainer compare the two lists side by side to
            // spot a missing or extra name.
            builder.Append("            T.DE_VE_com AS [V_Declaracio_resum_collita.DE_VE_com], \r\n");
            builder.Append("            T.DE_aux1_com AS [V_Declaracio_resum_collita.DE_aux1_com], \r\n");
            builder.Append("            T.DE_aux2_com AS [V_Declaracio_resum_collita.DE_aux2_com], \r\n");
            builder.Append("            T.DE_total AS [V_Declaracio_resum_collita.DE_total], \r\n");
            builder.Append("            T.AT_VE_com AS [V_Declaracio_resum_collita.AT_VE_com], \r\n");
            builder.Append("            T.AT_aux1_com AS [V_Declaracio_resum_collita.AT_aux1_com], \r\n");
            builder.Append("            T.AT_aux2_com AS [V_Declaracio_resum_collita.AT_aux2_com], \r\n");
            builder.Append("            T.AT_total AS [V_Declaracio_resum_collita.AT_total], \r\n");
            builder.Append("            T.BE_VE_com AS [V_Declaracio_resum_collita.BE_VE_com], \r\n");
            builder.Append("            T.BE_aux1_com AS [V_Declaracio_resum_collita.BE_aux1_com], \r\n");
            builder.Append("            T.BE_aux2_com AS [V_Declaracio_resum_collita.BE_aux2_com], \r\n");
            builder.Append("            T.BE_total AS [V_Declaracio_resum_collita.BE_total], \r\n");
            builder.Append("            T.DK_VE_com AS [V_Declaracio_resum_collita.DK_VE_com], \r\n");
            builder.Append("            T.DK_aux1_com AS [V_Declaracio_resum_collita.DK_aux1_com], \r\n");
            builder.Append("            T.DK_aux2_com AS [V_Declaracio_resum_collita.DK_aux2_com], \r\n");
            builder.Append("            T.DK_total AS [V_Declaracio_resum_collita.DK_total], \r\n");
            builder.Append("            T.FI_VE_com AS [V_Declaracio_resum_collita.FI_VE_com], \r\n");
            builder.Append("            T.FI_aux1_com AS [V_Declaracio_resum_collita.FI_aux1_com], \r\n");
            builder.Append("            T.FI_aux2_com AS [V_Declaracio_resum_collita.FI_aux2_com], \r\n");
            builder.Append("            T.FI_total AS [V_Declaracio_resum_collita.FI_total], \r\n");
            builder.Append("            T.FR_VE_com AS [V_Declaracio_resum_collita.FR_VE_com], \r\n");
            builder.Append("            T.FR_aux1_com AS [V_Declaracio_resum_collita.FR_aux1_com], \r\n");
            builder.Append("            T.FR_aux2_com AS [V_Declaracio_resum_collita.FR_aux2_com], \r\n");
            builder.Append("            T.FR_total AS [V_Declaracio_resum_collita.FR_total], \r\n");
            builder.Append("            T.GR_VE_com AS [V_Declaracio_resum_collita.GR_VE_com], \r\n");
            builder.Append("            T.GR_aux1_com AS [V_Declaracio_resum_collita.GR_aux1_com], \r\n");
            builder.Append("            T.GR_aux2_com AS [V_Declaracio_resum_collita.GR_aux2_com], \r\n");
            builder.Append("            T.GR_total AS [V_Declaracio_resum_collita.GR_total], \r\n");
            builder.Append("            T.NL_VE_com AS [V_Declaracio_resum_collita.NL_VE_com], \r\n");
            builder.Append("            T.NL_aux1_com AS [V_Declaracio_resum_collita.NL_aux1_com], \r\n");
            builder.Append("            T.NL_aux2_com AS [V_Declaracio_resum_collita.NL_aux2_com], \r\n");
            builder.Append("            T.NL_total AS [V_Declaracio_resum_collita.NL_total], \r\n");
            builder.Append("            T.IE_VE_com AS [V_Declaracio_resum_collita.IE_VE_com], \r\n");
            builder.Append("            T.IE_aux1_com AS [V_Declaracio_resum_collita.IE_aux1_com], \r\n");
            builder.Append("            T.IE_aux2_com AS [V_Declaracio_resum_collita.IE_aux2_com], \r\n");
            builder.Append("            T.IE_total AS [V_Declaracio_resum_collita.IE_total], \r\n");
            builder.Append("            T.IT_VE_com AS [V_Declaracio_resum_collita.IT_VE_com], \r\n");
            builder.Append("            T.IT_aux1_com AS [V_Declaracio_resum_collita.IT_aux1_com], \r\n");
            builder.Append("            T.IT_aux2_com AS [V_Declaracio_resum_collita.IT_aux2_com], \r\n");
            builder.Append("            T.IT_total AS [V_Declaracio_resum_collita.IT_total], \r\n");
            builder.Append("            T.LU_VE_com AS [V_Declaracio_resum_collita.LU_VE_com], \r\n");
            builder.Append("            T.LU_aux1_com AS [V_Declaracio_resum_collita.LU_aux1_com], \r\n");
            builder.Append("            T.LU_aux2_com AS [V_Declaracio_resum_collita.LU_aux2_com], \r\n");
            builder.Append("            T.LU_total AS [V_Declaracio_resum_collita.LU_total], \r\n");
            builder.Append("            T.PT_VE_com AS [V_Declaracio_resum_collita.PT_VE_com], \r\n");
            builder.Append("            T.PT_aux1_com AS [V_Declaracio_resum_collita.PT_aux1_com], \r\n");
            builder.Append("            T.PT_aux2_com AS [V_Declaracio_resum_collita.PT_aux2_com], \r\n");
            builder.Append("            T.PT_total AS [V_Declaracio_resum_collita.PT_total], \r\n");
            builder.Append("            T.GB_VE_com AS [V_Declaracio_resum_collita.GB_VE_com], \r\n");
            builder.Append("            T.GB_aux1_com AS [V_Declaracio_resum_collita.GB_aux1_com], \r\n");
            builder.Append("            T.GB_aux2_com AS [V_Declaracio_resum_collita.GB_aux2_com], \r\n");
            builder.Append("            T.GB_total AS [V_Declaracio_resum_collita.GB_total], \r\n");
            builder.Append("            T.SE_VE_com AS [V_Declaracio_resum_collita.SE_VE_com], \r\n");
            builder.Append("            T.SE_aux1_com AS [V_Declaracio_resum_collita.SE_aux1_com], \r\n");
            builder.Append("            T.SE_aux2_com AS [V_Declaracio_resum_collita.SE_aux2_com], \r\n");
            builder.Append("            T.SE_total AS [V_Declaracio_resum_collita.SE_total], \r\n");
            builder.Append("            T.UE_VE_com AS [V_Declaracio_resum_collita.UE_VE_com], \r\n");
            builder.Append("            T.UE_aux1_com AS [V_Declaracio_resum_collita.UE_aux1_com], \r\n");
            builder.Append("            T.UE_aux2_com AS [V_Declaracio_resum_collita.UE_aux2_com], \r\n");
            builder.Append("            T.UE_total AS [V_Declaracio_resum_collita.UE_total], \r\n");
            builder.Append("            T.NO_VE_com AS [V_Declaracio_resum_collita.NO_VE_com], \r\n");
            builder.Append("            T.NO_aux1_com AS [V_Declaracio_resum_collita.NO_aux1_com], \r\n");
            builder.Append("            T.NO_aux2_com AS [V_Declaracio_resum_collita.NO_aux2_com], \r\n");
            builder.Append("            T.NO_total AS [V_Declaracio_resum_collita.NO_total], \r\n");
            builder.Append("            T.CH_VE_com AS [V_Declaracio_resum_collita.CH_VE_com], \r\n");
            builder.Append("            T.CH_aux1_com AS [V_Declaracio_resum_collita.CH_aux1_com], \r\n");
            builder.Append("            T.CH_aux2_com AS [V_Declaracio_resum_collita.CH_aux2_com], \r\n");
            builder.Append("            T.CH_total AS [V_Declaracio_resum_collita.CH_total], \r\n");
            builder.Append("            T.RU_VE_com AS [V_Declaracio_resum_collita.RU_VE_com], \r\n");
            builder.Append("            T.RU_aux1_com AS [V_Declaracio_resum_collita.RU_aux1_com], \r\n");
            builder.Append("            T.RU_aux2_com AS [V_Declaracio_resum_collita.RU_aux2_com], \r\n");
            builder.Append("            T.RU_total AS [V_Declaracio_resum_collita.RU_total], \r\n");
            builder.Append("            T.Resta_UE_VE_com AS [V_Declaracio_resum_collita.Resta_UE_VE_com], \r\n");
            builder.Append("            T.Resta_UE_aux1_com AS [V_Declaracio_resum_collita.Resta_UE_aux1_com]");
            builder.Append(", \r\n");
            builder.Append("            T.Resta_UE_aux2_com AS [V_Declaracio_resum_collita.Resta_UE_aux2_com],");
            builder.Append(" \r\n");
            builder.Append("            T.Resta_UE_total AS [V_Declaracio_resum_collita.Resta_UE_total], \r\n");
            builder.Append("            T.AR_VE_com AS [V_Declaracio_resum_collita.AR_VE_com], \r\n");
            builder.Append("            T.AR_aux1_com AS [V_Declaracio_resum_collita.AR_aux1_com], \r\n");
            builder.Append("            T.AR_aux2_com AS [V_Declaracio_resum_collita.AR_aux2_com], \r\n");
            builder.Append("            T.AR_total AS [V_Declaracio_resum_collita.AR_total], \r\n");
            builder.Append("            T.BR_VE_com AS [V_Declaracio_resum_collita.BR_VE_com], \r\n");
            builder.Append("            T.BR_aux1_com AS [V_Declaracio_resum_collita.BR_aux1_com], \r\n");
            builder.Append("            T.BR_aux2_com AS [V_Declaracio_resum_collita.BR_aux2_com], \r\n");
            builder.Append("            T.BR_total AS [V_Declaracio_resum_collita.BR_total], \r\n");
            builder.Append("            T.CA_VE_com AS [V_Declaracio_resum_collita.CA_VE_com], \r\n");
            builder.Append("            T.CA_aux1_com AS [V_Declaracio_resum_collita.CA_aux1_com], \r\n");
            // As in the constructor, CA_aux2_com is followed directly by MX_VE_com, with no
            // CA_total entry. The store set's columns for this block are therefore read only as
            // far as the three _com values. A CA_total column in the database would be ignored by
            // this view until an entry is added here and in the constructor.
            builder.Append("            T.CA_aux2_com AS [V_Declaracio_resum_collita.CA_aux2_com], \r\n");
            builder.Append("            T.MX_VE_com AS [V_Declaracio_resum_collita.MX_VE_com], \r\n");
            builder.Append("            T.MX_aux1_com AS [V_Declaracio_resum_collita.MX_aux1_com], \r\n");
            builder.Append("            T.MX_aux2_com AS [V_Declaracio_resum_collita.MX_aux2_com], \r\n");
            builder.Append("            T.MX_total AS [V_Declaracio_resum_collita.MX_total], \r\n");
            builder.Append("            T.Resta_America_VE_com AS [V_Declaracio_resum_collita.Resta_America_V");
            builder.Append("E_com], \r\n");
            builder.Append("            T.Resta_America_aux1_com AS [V_Declaracio_resum_collita.Resta_America_a");
            builder.Append("ux1_com], \r\n");
            builder.Append("            T.Resta_America_aux2_com AS [V_Declaracio_resum_collita.Resta_America_au");
            builder.Append("x2_com], \r\n");
            builder.Append("            T.Resta_America_total AS [V_Declaracio_resum_collita.Resta_America_");
            builder.Append("total], \r\n");
            builder.Append("            T.TW_VE_com AS [V_Declaracio_resum_collita.TW_VE_com], \r\n");
            builder.Append("            T.TW_aux1_com AS [V_Declaracio_resum_collita.TW_aux1_com], \r\n");
            builder.Append("            T.TW_aux2_com AS [V_Declaracio_resum_collita.TW_aux2_com], \r\n");
            builder.Append("            T.TW_total AS [V_Declaracio_resum_collita.TW_total], \r\n");
            builder.Append("            T.CN_VE_com AS [V_Declaracio_resum_collita.CN_VE_com], \r\n");
            builder.Append("            T.CN_aux1_com AS [V_Declaracio_resum_collita.CN_aux1_com], \r\n");
            builder.Append("            T.CN_aux2_com AS [V_Declaracio_resum_collita.CN_aux2_com], \r\n");
            builder.Append("            T.CN_total AS [V_Declaracio_resum_collita.CN_total], \r\n");
            builder.Append("            T.Resta_Asia_VE_com AS [V_Declaracio_resum_collita.Resta_Asia_VE_com]");
            builder.Append(", \r\n");
            builder.Append("            T.Resta_Asia_aux1_com AS [V_Declaracio_resum_collita.Resta_Asia_aux1_");
            builder.Append("com], \r\n");
            builder.Append("            T.Resta_Asia_aux2_com AS [V_Declaracio_resum_collita.Resta_Asia_aux2_");
            builder.Append("com], \r\n");
            builder.Append("            T.Resta_Asia_total AS [V_Declaracio_resum_collita.Resta_Asia_total],");
            builder.Append(" \r\n");
            builder.Append("            T.AU_VE_com AS [V_Declaracio_resum_collita.AU_VE_com], \r\n");
            builder.Append("            T.AU_aux1_com AS [V_Declaracio_resum_collita.AU_aux1_com], \r\n");
            builder.Append("            T.AU_aux2_com AS [V_Declaracio_resum_collita.AU_aux2_com], \r\n");
            builder.Append("            T.AU_total AS [V_Declaracio_resum_collita.AU_total], \r\n");
            builder.Append("            T.Resta_Oceania_VE_com AS [V_Declaracio_resum_collita.Resta_Oceania_VE_com");
            builder.Append("], \r\n");
            builder.Append("            T.Resta_Oceania_aux1_com AS [V_Declaracio_resum_collita.Resta_Oceania_aux1");
            builder.Append("_com], \r\n");
            builder.Append("            T.Resta_Oceania_aux2_com AS [V_Declaracio_resum_collita.Resta_Oceania_aux");
            builder.Append("2_com], \r\n");
            builder.Append("            T.Resta_Oceania_total AS [V_Declaracio_resum_collita.Resta_Oceania_t");
            builder.Append("otal], \r\n");
            builder.Append("            T.Altres_VE_com AS [V_Declaracio_resum_collita.Altres_VE_com], \r\n");
            builder.Append("            T.Altres_aux1_com AS [V_Declaracio_resum_collita.Altres_aux1_com], ");
            builder.Append("\r\n");
            builder.Append("            T.Altres_aux2_com AS [V_Declaracio_resum_collita.Altres_aux2_com], \r");
            builder.Append("\n");
            builder.Append("            T.Altres_total AS [V_Declaracio_resum_collita.Altres_total], \r\n");
            // The _preu aliases start here, mirroring the constructor's _preu run: three entries
            // per prefix and no totals. Each alias must be spelled exactly as in the constructor,
            // including the full dotted prefix V_Declaracio_resum_collita. Otherwise the outer
            // reference fails to resolve, even when the store column itself is correct.
            builder.Append("            T.DE_VE_preu AS [V_Declaracio_resum_collita.DE_VE_preu], \r\n");
            builder.Append("            T.DE_aux1_preu AS [V_Declaracio_resum_collita.DE_aux1_preu], \r\n");
            builder.Append("            T.DE_aux2_preu AS [V_Declaracio_resum_collita.DE_aux2_preu], \r\n");
            builder.Append("            T.AT_VE_preu AS [V_Declaracio_resum_collita.AT_VE_preu], \r\n");
            builder.Append("            T.AT_aux1_preu AS [V_Declaracio_resum_collita.AT_aux1_preu], \r\n");
            builder.Append("            T.AT_aux2_preu AS [V_Declaracio_resum_collita.AT_aux2_preu], \r\n");
            builder.Append("            T.BE_VE_preu AS [V_Declaracio_resum_collita.BE_VE_preu], \r\n");
            builder.Append("            T.BE_aux1_preu AS [V_Declaracio_resum_collita.BE_aux1_preu], \r\n");
            builder.Append("            T.BE_aux2_preu AS [V_Declaracio_resum_collita.BE_aux2_preu], \r\n");
            builder.Append("            T.DK_VE_preu AS [V_Declaracio_resum_collita.DK_VE_preu], \r\n");
            builder.Append("            T.DK_aux1_preu AS [V_Declaracio_resum_collita.DK_aux1_preu], \r\n");
            builder.Append("            T.DK_aux2_preu AS [V_Declaracio_resum_collita.DK_aux2_preu], \r\n");
            builder.Append("            T.FI_VE_preu AS [V_Declaracio_resum_collita.FI_VE_preu], \r\n");
            builder.Append("            T.FI_aux1_preu AS [V_Declaracio_resum_collita.FI_aux1_preu], \r\n");
            builder.Append("            T.FI_aux2_preu AS [V_Declaracio_resum_collita.FI_aux2_preu], \r\n");
            builder.Append("            T.FR_VE_preu AS [V_Declaracio_resum_collita.FR_VE_preu], \r\n");
            builder.Append("            T.FR_aux1_preu AS [V_Declaracio_resum_collita.FR_aux1_preu], \r\n");
            builder.Append("            T.FR_aux2_preu AS [V_Declaracio_resum_collita.FR_aux2_preu], \r\n");
            builder.Append("            T.GR_VE_preu AS [V_Declaracio_resum_collita.GR_VE_preu], \r\n");
            builder.Append("            T.GR_aux1_preu AS [V_Declaracio_resum_collita.GR_aux1_preu], \r\n");
            builder.Append("            T.GR_aux2_preu AS [V_Declaracio_resum_collita.GR_aux2_preu], \r\n");
            builder.Append("            T.NL_VE_preu AS [V_Declaracio_resum_collita.NL_VE_preu], \r\n");
            builder.Append("            T.NL_aux1_preu AS [V_Declaracio_resum_collita.NL_aux1_preu], \r\n");
            builder.Append("            T.NL_aux2_preu AS [V_Declaracio_resum_collita.NL_aux2_preu], \r\n");
            builder.Append("            T.IE_VE_preu AS [V_Declaracio_resum_collita.IE_VE_preu], \r\n");
            builder.Append("            T.IE_aux1_preu AS [V_Declaracio_resum_collita.IE_aux1_preu], \r\n");
            builder.Append("            T.IE_aux2_preu AS [V_Declaracio_resum_collita.IE_aux2_preu], \r\n");
            builder.Append("            T.IT_VE_preu AS [V_Declaracio_resum_collita.IT_VE_preu], \r\n");
            builder.Append("            T.IT_aux1_preu AS [V_Declaracio_resum_collita.IT_aux1_preu], \r\n");
            builder.Append("            T.IT_aux2_preu AS [V_Declaracio_resum_collita.IT_aux2_preu], \r\n");
            builder.Append("            T.LU_VE_preu AS [V_Declaracio_resum_collita.LU_VE_preu], \r\n");
            builder.Append("            T.LU_aux1_preu AS [V_Declaracio_resum_collita.LU_aux1_preu], \r\n");
            builder.Append("            T.LU_aux2_preu AS [V_Declaracio_resum_collita.LU_aux2_preu], \r\n");
            builder.Append("            T.PT_VE_preu AS [V_Declaracio_resum_collita.PT_VE_preu], \r\n");
            builder.Append("            T.PT_aux1_preu AS [V_Declaracio_resum_collita.PT_aux1_preu], \r\n");
            builder.Append("            T.PT_aux2_preu AS [V_Declaracio_resum_collita.PT_aux2_preu], \r\n");
            builder.Append("            T.GB_VE_preu AS [V_Declaracio_resum_collita.GB_VE_preu], \r\n");
            builder.Append("            T.GB_aux1_preu AS [V_Declaracio_resum_collita.GB_aux1_preu], \r\n");
            builder.Append("            T.GB_aux2_preu AS [V_Declaracio_resum_collita.GB_aux2_preu], \r\n");
            builder.Append("            T.SE_VE_preu AS [V_Declaracio_resum_collita.SE_VE_preu], \r\n");
            builder.Append("            T.SE_aux1_preu AS [V_Declaracio_resum_collita.SE_aux1_preu], \r\n");
            builder.Append("            T.SE_aux2_preu AS [V_Declaracio_resum_collita.SE_aux2_preu], \r\n");
            builder.Append("            T.UE_VE_preu AS [V_Declaracio_resum_collita.UE_VE_preu], \r\n");
            builder.Append("            T.UE_aux1_preu AS [V_Declaracio_resum_collita.UE_aux1_preu], \r\n");
            builder.Append("            T.UE_aux2_preu AS [V_Declaracio_resum_collita.UE_aux2_preu], \r\n");
            builder.Append("            T.NO_VE_preu AS [V_Declaracio_resum_collita.NO_VE_preu], \r\n");
            builder.Append("            T.NO_aux1_preu AS [V_Declaracio_resum_collita.NO_aux1_preu], \r\n");
            builder.Append("            T.NO_aux2_preu AS [V_Declaracio_resum_collita.NO_aux2_preu], \r\n");
            builder.Append("            T.CH_VE_preu AS [V_Declaracio_resum_collita.CH_VE_preu], \r\n");
            builder.Append("            T.CH_aux1_preu AS [V_Declaracio_resum_collita.CH_aux1_preu], \r\n");
            builder.Append("            T.CH_aux2_preu AS [V_Declaracio_resum_collita.CH_aux2_preu], \r\n");
            builder.Append("            T.RU_VE_preu AS [V_Declaracio_resum_collita.RU_VE_preu], \r\n");
            builder.Append("            T.RU_aux1_preu AS [V_Declaracio_resum_collita.RU_aux1_preu], \r\n");
            builder.Append("            T.RU_aux2_preu AS [V_Declaracio_resum_collita.RU_aux2_preu], \r\n");
            builder.Append("            T.Resta_UE_VE_preu AS [V_Declaracio_resum_collita.Resta_UE_VE_preu], \r");
            builder.Append("\n");
            builder.Append("            T.Resta_UE_aux1_preu AS [V_Declaracio_resum_collita.Resta_UE_aux1_preu],");
            builder.Append(" \r\n");
            builder.Append("            T.Resta_UE_aux2_preu AS [V_Declaracio_resum_collita.Resta_UE_aux2_pre");
            builder.Append("u], \r\n");
            builder.Append("            T.AR_VE_preu AS [V_Declaracio_resum_collita.AR_VE_preu], \r\n");
            builder.Append("            T.AR_aux1_preu AS [V_Declaracio_resum_collita.AR_aux1_preu], \r\n");
            builder.Append("            T.AR_aux2_preu AS [V_Declaracio_resum_collita.AR_aux2_preu], \r\n");
            builder.Append("            T.BR_VE_preu AS [V_Declaracio_resum_collita.BR_VE_preu], \r\n");
            builder.Append("            T.BR_aux1_preu AS [V_Declaracio_resum_collita.BR_aux1_preu], \r\n");
            builder.Append("            T.BR_aux2_preu AS [V_Declaracio_resum_collita.BR_aux2_preu], \r\n");
            builder.Append("            T.CA_VE_preu AS [V_Declaracio_resum_collita.CA_VE_preu], \r\n");
            builder.Append("            T.CA_aux1_preu AS [V_Declaracio_resum_collita.CA_aux1_preu], \r\n");
            builder.Append("            T.CA_aux2_preu AS [V_Declaracio_resum_collita.CA_aux2_preu], \r\n");
            builder.Append("            T.MX_VE_preu AS [V_Declaracio_resum_collita.MX_VE_preu], \r\n");
            builder.Append("            T.MX_aux1_preu AS [V_Declaracio_resum_collita.MX_aux1_preu], \r\n");
            builder.Append("            T.MX_aux2_preu AS [V_Declaracio_resum_collita.MX_aux2_preu], \r\n");
            builder.Append("            T.Resta_America_VE_preu AS [V_Declaracio_resum_collita.Resta_America_");
            builder.Append("VE_preu], \r\n");
            builder.Append("            T.Resta_America_aux1_preu AS [V_Declaracio_resum_collita.Resta_Americ");
            builder.Append("a_aux1_preu], \r\n");
            builder.Append("            T.Resta_America_aux2_preu AS [V_Declaracio_resum_collita.Resta_Americ");
            builder.Append("a_aux2_preu], \r\n");
            builder.Append("            T.TW_VE_preu AS [V_Declaracio_resum_collita.TW_VE_preu], \r\n");
            builder.Append("            T.TW_aux1_preu AS [V_Declaracio_resum_collita.TW_aux1_preu], \r\n");
            builder.Append("            T.TW_aux2_preu AS [V_Declaracio_resum_collita.TW_aux2_preu], \r\n");
            builder.Append("            T.CN_VE_preu AS [V_Declaracio_resum_collita.CN_VE_preu], \r\n");
            builder.Append("            T.CN_aux1_preu AS [V_Declaracio_resum_collita.CN_aux1_preu], \r\n");
            builder.Append("            T.CN_aux2_preu AS [V_Declaracio_resum_collita.CN_aux2_preu], \r\n");
            builder.Append("            T.Resta_Asia_VE_preu AS [V_Declaracio_resum_collita.Resta_Asia_VE_preu");
            builder.Append("], \r\n");
            builder.Append("            T.Resta_Asia_aux1_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux1_");
            builder.Append("preu], \r\n");
            builder.Append("            T.Resta_Asia_aux2_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux2");
            builder.Append("_preu], \r\n");
            builder.Append("            T.AU_VE_preu AS [V_Declaracio_resum_collita.AU_VE_preu], \r\n");
            builder.Append("            T.AU_aux1_preu AS [V_Declaracio_resum_collita.AU_aux1_preu], \r\n");
            builder.Append("            T.AU_aux2_preu AS [V_Declaracio_resum_collita.AU_aux2_preu], \r\n");
            builder.Append("            T.Resta_Oceania_VE_preu AS [V_Declaracio_resum_collita.Resta_Oceania_");
            builder.Append("VE_preu], \r\n");
            builder.Append("            T.Resta_Oceania_aux1_preu AS [V_Declaracio_resum_collita.Resta_Ocea");
            builder.Append("nia_aux1_preu], \r\n");
            builder.Append("            T.Resta_Oceania_aux2_preu AS [V_Declaracio_resum_collita.Resta_Oceani");
            builder.Append("a_aux2_preu], \r\n");
            builder.Append("            T.Altres_VE_preu AS [V_Declaracio_resum_collita.Altres_VE_preu], \r\n");
            builder.Append("            T.Altres_aux1_preu AS [V_Declaracio_resum_collita.Altres_aux1_preu], \r");
            builder.Append("\n");
            builder.Append("            T.Altres_aux2_preu AS [V_Declaracio_resum_collita.Altres_aux2_preu], \r");
            builder.Append("\n");
            // The JP entries sit after the Altres _preu entries, matching their place in the
            // constructor. Because the outer query reads these values by alias, their position
            // within this SELECT could change without effect. Their position in the constructor
            // could not.
            builder.Append("            T.JP_VE_com AS [V_Declaracio_resum_collita.JP_VE_com], \r\n");
            builder.Append("            T.JP_aux1_com AS [V_Declaracio_resum_collita.JP_aux1_com], \r\n");
            builder.Append("            T.JP_aux2_com AS [V_Declaracio_resum_collita.JP_aux2_com], \r\n");
            builder.Append("            T.JP_VE_preu AS [V_Declaracio_resum_collita.JP_VE_preu], \r\n");
            builder.Append("            T.JP_aux1_preu AS [V_Declaracio_resum_collita.JP_aux1_preu], \r\n");
            builder.Append("            T.JP_aux2_preu AS [V_Declaracio_resum_collita.JP_aux2_preu], \r\n");
            builder.Append("            T.Data_validacio AS [V_Declaracio_resum_collita.Data_validacio], \r\n");
            builder.Append("            T.Direccion AS [V_Declaracio_resum_collita.Direccion], \r\n");
            builder.Append("            T.Descripcion AS [V_Declaracio_resum_collita.Descripcion], \r\n");
            builder.Append("            T.Codigo_postal AS [V_Declaracio_resum_collita.Codigo_postal], \r\n");
            builder.Append("            T.Municipio AS [V_Declaracio_resum_collita.Municipio], \r\n");
            builder.Append("            T.Numero AS [V_Declaracio_resum_collita.Numero], \r\n");
            builder.Append("            T.Venut_envasat_altres_format AS [V_Declaracio_resum_collita.Venut");
            builder.Append("_envasat_altres_format], \r\n");
            builder.Append("            T.Venut_envasat_3l AS [V_Declaracio_resum_collita.Venut_envasat_3l");
            builder.Append("], \r\n");
            builder.Append("            T.Venut_envasat_250ml AS [V_Declaracio_resum_collita.Venut_envasat_25");
            builder.Append("0ml], \r\n");
            builder.Append("            T.Comerciat_No_UE AS [V_Declaracio_resum_collita.Comerciat_No_UE], \r\n");
            builder.Append("            T.Comerciat_UE AS [V_Declaracio_resum_collita.Comerciat_UE], \r\n");
            // Pregunta_15 through Pregunta_21 are projected one per line with identical patterns.
            // A new Pregunta column needs an entry here and a matching argument in the
            // constructor, placed at the position of its property in the model.
            builder.Append("            T.Pregunta_15 AS [V_Declaracio_resum_collita.Pregunta_15], \r\n");
            builder.Append("            T.Pregunta_16 AS [V_Declaracio_resum_collita.Pregunta_16], \r\n");
            builder.Append("            T.Pregunta_17 AS [V_Declaracio_resum_collita.Pregunta_17], \r\n");
            builder.Append("            T.Pregunta_18 AS [V_Declaracio_resum_collita.Pregunta_18], \r\n");
            builder.Append("            T.Pregunta_19 AS [V_Declaracio_resum_collita.Pregunta_19], \r\n");
            builder.Append("            T.Pregunta_20 AS [V_Declaracio_resum_collita.Pregunta_20], \r\n");
            builder.Append("            T.Pregunta_21 AS [V_Declaracio_resum_collita.Pregunta_21], \r\n");
            builder.Append("            T.Total_oli_entregat_no_inscrita AS [V_Declaracio_resum_collita.Total_oli");
            builder.Append("_entregat_no_inscrita], \r\n");
            builder.Append("            T.Total_olives_entregades_no_inscrita AS [V_Declaracio_resum_collita.");
            builder.Append("Total_olives_entregades_no_inscrita], \r\n");
            builder.Append("            T.comentaris AS [V_Declaracio_resum_collita.comentaris], \r\n");
            builder.Append("            T.Provisional AS [V_Declaracio_resum_collita.Provisional], \r\n");
            // The Altres_UE entries close the list of real columns. Each still ends with a comma,
            // because the constant column after them is the projection's final item.
            builder.Append("            T.Altres_UE_VE_com AS [V_Declaracio_resum_collita.Altres_UE_VE_com]");
            builder.Append(", \r\n");
            builder.Append("            T.Altres_UE_aux1_com AS [V_Declaracio_resum_collita.Altres_UE_aux1_");
            builder.Append("com], \r\n");
            builder.Append("            T.Altres_UE_aux2_com AS [V_Declaracio_resum_collita.Altres_UE_aux2_c");
            builder.Append("om], \r\n");
            builder.Append("            T.Altres_UE_total AS [V_Declaracio_resum_collita.Altres_UE_total],");
            builder.Append(" \r\n");
            builder.Append("            T.Altres_UE_VE_preu AS [V_Declaracio_resum_collita.Altres_UE_VE_pre");
            builder.Append("u], \r\n");
            builder.Append("            T.Altres_UE_aux1_preu AS [V_Declaracio_resum_collita.Altres_UE_aux1_pre");
            builder.Append("u], \r\n");
            builder.Append("            T.Altres_UE_aux2_preu AS [V_Declaracio_resum_collita.Altres_UE_aux2_pre");
            builder.Append("u], \r\n");
            // Adds a Boolean column named _from0 that is True on every row. It is not one of the
            // constructor's arguments, so it sets no property and removes no rows. It is also the
            // last projection item, which is why it has no trailing comma. A column added after it
            // would need a comma placed here first.
            builder.Append("            True AS _from0\r\n");
            // Reads from the store-side entity set V_Declaracio_resum_collita in
            // SolrelorModelStoreContainer, aliased as T. There is no WHERE, JOIN or GROUP BY, so
            // each row of that set yields exactly one row of T1 and, through the constructor, one
            // entity. An empty store set yields no entities. The names and types of the columns
            // come from the store model, so a left-hand name above that the store set lacks makes
            // the view fail to compile.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Declaracio_resum_collita AS T\r\n");
            // Closes the subquery and names it T1, the name that every constructor argument reads
            // through. The text ends here with no trailing line break or semicolon. ToString in
            // the return statement then turns the whole builder content into the value half of the
            // pair.
            builder.Append("    ) AS T1");
            // The key must equal the conceptual model's entity container name and entity set name,
            // because Entity Framework looks this view up by that name. The container here is
            // named Entities, while the type lives in the SolrelorModel namespace. These are
            // different names and cannot be swapped for each other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Declaracio_resum_collita", builder.ToString());
        }
    }
}
