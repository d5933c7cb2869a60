/*
 * Supplies the Entity SQL view that turns rows of the store-side set
 * SolrelorModelStoreContainer.V_Declaracio_resum_collita into entities of the conceptual type
 * SolrelorModel.V_Declaracio_resum_collita. GetView1163 joins fixed text fragments into one query
 * and returns it paired with the entity set name Entities.V_Declaracio_resum_collita. The query
 * has two layers. An inner SELECT copies each store column under a dotted alias, and an outer
 * SELECT VALUE passes those aliases by position to the entity type's constructor. Nothing is read
 * from parameters or instance state, so every call yields the same pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view text by appending literals in a fixed sequence and returns it with the
        /// set name. The method takes no arguments and touches no fields, so calls are independent
        /// and return equal strings. It checks nothing about the query it assembles. A typo in any
        /// fragment still produces a string, and the mistake shows up only where that string is
        /// parsed. Because fragments are joined verbatim, an edit is correct only if the joined
        /// text is correct, whatever the fragment borders look like.
        /// </summary>
        private KeyValuePair<string, string> GetView1163()
        {
            // This number is only the builder's initial capacity. If the appended text is longer,
            // StringBuilder grows its buffer on its own; if it is shorter, the spare room never
            // reaches the result. The returned string is the same either way, so adding or
            // removing columns needs no change to this value for correctness. It only affects how
            // often the buffer may be enlarged while the fragments below are appended.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(35959);
            // The query opens with a line break and indentation, then SELECT VALUE, which yields
            // the constructed entity values themselves rather than rows that wrap them. The text
            // after the double dash is an Entity SQL line comment and runs to the next line break.
            // The \r\n just before the opening bracket of the type name is what ends that comment.
            // Without it, the whole constructor call would be swallowed by the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Declaracio_resum_collita\r\n        [Solrelor");
            // Fragments are cut at a fixed width with no regard for tokens, so identifiers often
            // straddle two Append calls. Here "[Solrelor" from the previous call and
            // "Model.V_Declaracio_resum_collita]" join into the bracketed type name
            // [SolrelorModel.V_Declaracio_resum_collita], and "(" then opens its argument list.
            // Likewise "NomEntitat_no_e" continues as "labora_ven" in the next call. When renaming
            // or searching, read the joined text: a match split across calls is easy to miss or
            // edit only halfway.
            builder.Append("Model.V_Declaracio_resum_collita](T1.[V_Declaracio_resum_collita.NomEntitat_no_e");
            // Each constructor argument reads T1.[V_Declaracio_resum_collita.Name]. The alias
            // contains a dot, so the brackets are required. Without them, the parser would take
            // V_Declaracio_resum_collita as a member of T1 and Name as a member of that, neither
            // of which exists. Every one of these references must match, character for character,
            // an alias defined in the inner SELECT further down. An argument whose alias is absent
            // there makes the query fail to resolve.
            builder.Append("labora_ven], T1.[V_Declaracio_resum_collita.NomEntitat_reb], T1.[V_Declaracio_re");
            // Arguments to a named type constructor in Entity SQL are matched by position, not by
            // name, so this list must keep the exact order of the properties of
            // SolrelorModel.V_Declaracio_resum_collita. The list starts with
            // NomEntitat_no_elabora_ven, NomEntitat_reb, Desc_campanya, NomEntitat and
            // NomAltra_entitat, and only then Id. That is neither alphabetical nor key-first.
            // Reordering it to look tidier would hand values to the wrong properties, or fail
            // outright where their types differ.
            builder.Append("sum_collita.Desc_campanya], T1.[V_Declaracio_resum_collita.NomEntitat], T1.[V_De");
            builder.Append("claracio_resum_collita.NomAltra_entitat], T1.[V_Declaracio_resum_collita.Id], T1");
            // The ñ in Campaña is part of the identifier in the argument, the alias and the store
            // column. The source file must therefore keep its encoding intact: if that character
            // were altered on save, the three would stop matching one another. In the inner SELECT
            // the store column is written bracketed as T.[Campaña]. Brackets are a valid escape
            // for any identifier, so the bracketed form can stay as it is.
            builder.Append(".[V_Declaracio_resum_collita.Entitat], T1.[V_Declaracio_resum_collita.Campaña], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Data], T1.[V_Declaracio_resum_collita.Total_kg_en");
            builder.Append("trats_moli], T1.[V_Declaracio_resum_collita.Produccio_total_oli], T1.[V_Declarac");
            builder.Append("io_resum_collita.Produccio_total_primera_declaracio], T1.[V_Declaracio_resum_col");
            builder.Append("lita.Motu_diferencia_primera], T1.[V_Declaracio_resum_collita.Produccio_total_ol");
            builder.Append("i_certificada], T1.[V_Declaracio_resum_collita.Oli_maquina], T1.[V_Declaracio_re");
            builder.Append("sum_collita.Oli_premsa], T1.[V_Declaracio_resum_collita.Oli_bassetes], T1.[V_Dec");
            builder.Append("laracio_resum_collita.Acidesa_mitja_maquina], T1.[V_Declaracio_resum_collita.Aci");
            builder.Append("desa_mitja_premsa], T1.[V_Declaracio_resum_collita.Venut_dojo], T1.[V_Declaracio");
            // From Venut_dojo onward the arguments run through the Venut_envasat_* columns up to
            // Venut_envasat_total. Venut_envasat_3l, Venut_envasat_250ml and
            // Venut_envasat_altres_format are not in this run; they appear much later, after the
            // address fields. A new column of this family has to go where its property sits in the
            // entity type, not beside its siblings by name.
            builder.Append("_resum_collita.Venut_envasat_productors], T1.[V_Declaracio_resum_collita.Venut_e");
            builder.Append("nvasat_clients], T1.[V_Declaracio_resum_collita.Venut_envasat_5l], T1.[V_Declara");
            builder.Append("cio_resum_collita.Venut_envasat_2l], T1.[V_Declaracio_resum_collita.Venut_envasa");
            builder.Append("t_1l], T1.[V_Declaracio_resum_collita.Venut_envasat_750ml], T1.[V_Declaracio_res");
            builder.Append("um_collita.Venut_envasat_750ml_DOP], T1.[V_Declaracio_resum_collita.Venut_envasa");
            builder.Append("t_500ml], T1.[V_Declaracio_resum_collita.Venut_envasat_altres], T1.[V_Declaracio");
            // Venut_envasat_total is read from its own store column, like every argument here.
            // Nothing in either layer adds up the size columns before it. So whatever relation
            // holds between this total and the separate Venut_envasat_* values is exactly what the
            // store row contains; the view neither computes nor checks it.
            builder.Append("_resum_collita.Venut_envasat_total], T1.[V_Declaracio_resum_collita.Existencies_");
            builder.Append("oli], T1.[V_Declaracio_resum_collita.Segells_utilitzats], T1.[V_Declaracio_resum");
            builder.Append("_collita.Segells_pendents], T1.[V_Declaracio_resum_collita.Total_olives_entregad");
            builder.Append("es], T1.[V_Declaracio_resum_collita.Total_olives_rebudes], T1.[V_Declaracio_resu");
            builder.Append("m_collita.Total_oli_entregat_envasat], T1.[V_Declaracio_resum_collita.Total_oli_");
            builder.Append("rebut], T1.[V_Declaracio_resum_collita.Entitat_reb], T1.[V_Declaracio_resum_coll");
            // Commas between arguments fall wherever the cut lands. Here one call ends with the
            // closing bracket of Entitat_no_elabora_ven, and the next call begins with ", " before
            // Quantitat_no_elavora_pero_ven. When deleting an argument, remove exactly one
            // separating comma from the joined text. Otherwise the list gains an empty slot or two
            // arguments run together.
            builder.Append("ita.No_elabora_pero_ven], T1.[V_Declaracio_resum_collita.Entitat_no_elabora_ven]");
            builder.Append(", T1.[V_Declaracio_resum_collita.Quantitat_no_elavora_pero_ven], T1.[V_Declaraci");
            builder.Append("o_resum_collita.Inclou_oli_altra_entitat], T1.[V_Declaracio_resum_collita.Quanti");
            builder.Append("tat_altra_entitat], T1.[V_Declaracio_resum_collita.Altra_entitat], T1.[V_Declara");
            // Starting with DE, arguments mostly come in groups of four that share a prefix:
            // PREFIX_VE_com, PREFIX_aux1_com, PREFIX_aux2_com and PREFIX_total. So DE yields
            // DE_VE_com, DE_aux1_com, DE_aux2_com and DE_total, and then AT begins the next group.
            // The inner SELECT repeats the same prefixes in the same sequence, so the two layers
            // can be compared group by group.
            builder.Append("cio_resum_collita.DE_VE_com], T1.[V_Declaracio_resum_collita.DE_aux1_com], T1.[V");
            // DE_total, like every _total here, is taken from its own store column T.DE_total. It
            // is not summed from DE_VE_com, DE_aux1_com and DE_aux2_com. A change to one of the
            // parts in the store therefore shows up in this view without any change to the total,
            // unless the store itself keeps them in step.
            builder.Append("_Declaracio_resum_collita.DE_aux2_com], T1.[V_Declaracio_resum_collita.DE_total]");
            builder.Append(", T1.[V_Declaracio_resum_collita.AT_VE_com], T1.[V_Declaracio_resum_collita.AT_a");
            builder.Append("ux1_com], T1.[V_Declaracio_resum_collita.AT_aux2_com], T1.[V_Declaracio_resum_co");
            builder.Append("llita.AT_total], T1.[V_Declaracio_resum_collita.BE_VE_com], T1.[V_Declaracio_res");
            builder.Append("um_collita.BE_aux1_com], T1.[V_Declaracio_resum_collita.BE_aux2_com], T1.[V_Decl");
            builder.Append("aracio_resum_collita.BE_total], T1.[V_Declaracio_resum_collita.DK_VE_com], T1.[V");
            builder.Append("_Declaracio_resum_collita.DK_aux1_com], T1.[V_Declaracio_resum_collita.DK_aux2_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.DK_total], T1.[V_Declaracio_resum_collita.FI");
            builder.Append("_VE_com], T1.[V_Declaracio_resum_collita.FI_aux1_com], T1.[V_Declaracio_resum_co");
            builder.Append("llita.FI_aux2_com], T1.[V_Declaracio_resum_collita.FI_total], T1.[V_Declaracio_r");
            builder.Append("esum_collita.FR_VE_com], T1.[V_Declaracio_resum_collita.FR_aux1_com], T1.[V_Decl");
            builder.Append("aracio_resum_collita.FR_aux2_com], T1.[V_Declaracio_resum_collita.FR_total], T1.");
            builder.Append("[V_Declaracio_resum_collita.GR_VE_com], T1.[V_Declaracio_resum_collita.GR_aux1_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.GR_aux2_com], T1.[V_Declaracio_resum_collita");
            builder.Append(".GR_total], T1.[V_Declaracio_resum_collita.NL_VE_com], T1.[V_Declaracio_resum_co");
            builder.Append("llita.NL_aux1_com], T1.[V_Declaracio_resum_collita.NL_aux2_com], T1.[V_Declaraci");
            builder.Append("o_resum_collita.NL_total], T1.[V_Declaracio_resum_collita.IE_VE_com], T1.[V_Decl");
            builder.Append("aracio_resum_collita.IE_aux1_com], T1.[V_Declaracio_resum_collita.IE_aux2_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.IE_total], T1.[V_Declaracio_resum_collita.IT_VE_c");
            builder.Append("om], T1.[V_Declaracio_resum_collita.IT_aux1_com], T1.[V_Declaracio_resum_collita");
            builder.Append(".IT_aux2_com], T1.[V_Declaracio_resum_collita.IT_total], T1.[V_Declaracio_resum_");
            builder.Append("collita.LU_VE_com], T1.[V_Declaracio_resum_collita.LU_aux1_com], T1.[V_Declaraci");
            builder.Append("o_resum_collita.LU_aux2_com], T1.[V_Declaracio_resum_collita.LU_total], T1.[V_De");
            builder.Append("claracio_resum_collita.PT_VE_com], T1.[V_Declaracio_resum_collita.PT_aux1_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.PT_aux2_com], T1.[V_Declaracio_resum_collita.PT_t");
            builder.Append("otal], T1.[V_Declaracio_resum_collita.GB_VE_com], T1.[V_Declaracio_resum_collita");
            builder.Append(".GB_aux1_com], T1.[V_Declaracio_resum_collita.GB_aux2_com], T1.[V_Declaracio_res");
            builder.Append("um_collita.GB_total], T1.[V_Declaracio_resum_collita.SE_VE_com], T1.[V_Declaraci");
            builder.Append("o_resum_collita.SE_aux1_com], T1.[V_Declaracio_resum_collita.SE_aux2_com], T1.[V");
            builder.Append("_Declaracio_resum_collita.SE_total], T1.[V_Declaracio_resum_collita.UE_VE_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.UE_aux1_com], T1.[V_Declaracio_resum_collita.UE_a");
            builder.Append("ux2_com], T1.[V_Declaracio_resum_collita.UE_total], T1.[V_Declaracio_resum_colli");
            builder.Append("ta.NO_VE_com], T1.[V_Declaracio_resum_collita.NO_aux1_com], T1.[V_Declaracio_res");
            builder.Append("um_collita.NO_aux2_com], T1.[V_Declaracio_resum_collita.NO_total], T1.[V_Declara");
            builder.Append("cio_resum_collita.CH_VE_com], T1.[V_Declaracio_resum_collita.CH_aux1_com], T1.[V");
            builder.Append("_Declaracio_resum_collita.CH_aux2_com], T1.[V_Declaracio_resum_collita.CH_total]");
            builder.Append(", T1.[V_Declaracio_resum_collita.RU_VE_com], T1.[V_Declaracio_resum_collita.RU_a");
            builder.Append("ux1_com], T1.[V_Declaracio_resum_collita.RU_aux2_com], T1.[V_Declaracio_resum_co");
            // Prefixes are not always two letters. Resta_UE, and later Resta_America, Resta_Asia,
            // Resta_Oceania, Altres and Altres_UE, take the same four-name shape with a longer
            // prefix. A text search for UE_VE_com also hits Resta_UE_VE_com and Altres_UE_VE_com,
            // so check the whole name before editing a match.
            builder.Append("llita.RU_total], T1.[V_Declaracio_resum_collita.Resta_UE_VE_com], T1.[V_Declarac");
            builder.Append("io_resum_collita.Resta_UE_aux1_com], T1.[V_Declaracio_resum_collita.Resta_UE_aux");
            builder.Append("2_com], T1.[V_Declaracio_resum_collita.Resta_UE_total], T1.[V_Declaracio_resum_c");
            builder.Append("ollita.AR_VE_com], T1.[V_Declaracio_resum_collita.AR_aux1_com], T1.[V_Declaracio");
            builder.Append("_resum_collita.AR_aux2_com], T1.[V_Declaracio_resum_collita.AR_total], T1.[V_Dec");
            builder.Append("laracio_resum_collita.BR_VE_com], T1.[V_Declaracio_resum_collita.BR_aux1_com], T");
            builder.Append("1.[V_Declaracio_resum_collita.BR_aux2_com], T1.[V_Declaracio_resum_collita.BR_to");
            // The CA prefix has three arguments, CA_VE_com, CA_aux1_com and CA_aux2_com, before MX
            // begins, and the inner SELECT lists the same three. Counting four names per prefix
            // therefore comes up one short here. That count alone does not mean the two layers
            // disagree. What must hold is that each name here has an alias below and that the
            // order matches the entity type.
            builder.Append("tal], T1.[V_Declaracio_resum_collita.CA_VE_com], T1.[V_Declaracio_resum_collita.");
            builder.Append("CA_aux1_com], T1.[V_Declaracio_resum_collita.CA_aux2_com], T1.[V_Declaracio_resu");
            builder.Append("m_collita.MX_VE_com], T1.[V_Declaracio_resum_collita.MX_aux1_com], T1.[V_Declara");
            builder.Append("cio_resum_collita.MX_aux2_com], T1.[V_Declaracio_resum_collita.MX_total], T1.[V_");
            builder.Append("Declaracio_resum_collita.Resta_America_VE_com], T1.[V_Declaracio_resum_collita.R");
            builder.Append("esta_America_aux1_com], T1.[V_Declaracio_resum_collita.Resta_America_aux2_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Resta_America_total], T1.[V_Declaracio_resum_coll");
            builder.Append("ita.TW_VE_com], T1.[V_Declaracio_resum_collita.TW_aux1_com], T1.[V_Declaracio_re");
            builder.Append("sum_collita.TW_aux2_com], T1.[V_Declaracio_resum_collita.TW_total], T1.[V_Declar");
            builder.Append("acio_resum_collita.CN_VE_com], T1.[V_Declaracio_resum_collita.CN_aux1_com], T1.[");
            builder.Append("V_Declaracio_resum_collita.CN_aux2_com], T1.[V_Declaracio_resum_collita.CN_total");
            builder.Append("], T1.[V_Declaracio_resum_collita.Resta_Asia_VE_com], T1.[V_Declaracio_resum_col");
            builder.Append("lita.Resta_Asia_aux1_com], T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Resta_Asia_total], T1.[V_Declaracio_resum_collita");
            builder.Append(".AU_VE_com], T1.[V_Declaracio_resum_collita.AU_aux1_com], T1.[V_Declaracio_resum");
            builder.Append("_collita.AU_aux2_com], T1.[V_Declaracio_resum_collita.AU_total], T1.[V_Declaraci");
            builder.Append("o_resum_collita.Resta_Oceania_VE_com], T1.[V_Declaracio_resum_collita.Resta_Ocea");
            builder.Append("nia_aux1_com], T1.[V_Declaracio_resum_collita.Resta_Oceania_aux2_com], T1.[V_Dec");
            builder.Append("laracio_resum_collita.Resta_Oceania_total], T1.[V_Declaracio_resum_collita.Altre");
            builder.Append("s_VE_com], T1.[V_Declaracio_resum_collita.Altres_aux1_com], T1.[V_Declaracio_res");
            builder.Append("um_collita.Altres_aux2_com], T1.[V_Declaracio_resum_collita.Altres_total], T1.[V");
            // A second block begins here with the _preu names. Each prefix has three of them:
            // PREFIX_VE_preu, PREFIX_aux1_preu and PREFIX_aux2_preu, with no total. DE thus
            // contributes DE_VE_preu, DE_aux1_preu and DE_aux2_preu before AT starts. The block
            // uses the same prefix sequence as the _com block, from DE to Altres, but not the same
            // shape. Copy entries by name rather than by analogy with the block above.
            builder.Append("_Declaracio_resum_collita.DE_VE_preu], T1.[V_Declaracio_resum_collita.DE_aux1_pr");
            builder.Append("eu], T1.[V_Declaracio_resum_collita.DE_aux2_preu], T1.[V_Declaracio_resum_collit");
            builder.Append("a.AT_VE_preu], T1.[V_Declaracio_resum_collita.AT_aux1_preu], T1.[V_Declaracio_re");
            builder.Append("sum_collita.AT_aux2_preu], T1.[V_Declaracio_resum_collita.BE_VE_preu], T1.[V_Dec");
            builder.Append("laracio_resum_collita.BE_aux1_preu], T1.[V_Declaracio_resum_collita.BE_aux2_preu");
            builder.Append("], T1.[V_Declaracio_resum_collita.DK_VE_preu], T1.[V_Declaracio_resum_collita.DK");
            builder.Append("_aux1_preu], T1.[V_Declaracio_resum_collita.DK_aux2_preu], T1.[V_Declaracio_resu");
            builder.Append("m_collita.FI_VE_preu], T1.[V_Declaracio_resum_collita.FI_aux1_preu], T1.[V_Decla");
            builder.Append("racio_resum_collita.FI_aux2_preu], T1.[V_Declaracio_resum_collita.FR_VE_preu], T");
            builder.Append("1.[V_Declaracio_resum_collita.FR_aux1_preu], T1.[V_Declaracio_resum_collita.FR_a");
            builder.Append("ux2_preu], T1.[V_Declaracio_resum_collita.GR_VE_preu], T1.[V_Declaracio_resum_co");
            builder.Append("llita.GR_aux1_preu], T1.[V_Declaracio_resum_collita.GR_aux2_preu], T1.[V_Declara");
            builder.Append("cio_resum_collita.NL_VE_preu], T1.[V_Declaracio_resum_collita.NL_aux1_preu], T1.");
            builder.Append("[V_Declaracio_resum_collita.NL_aux2_preu], T1.[V_Declaracio_resum_collita.IE_VE_");
            builder.Append("preu], T1.[V_Declaracio_resum_collita.IE_aux1_preu], T1.[V_Declaracio_resum_coll");
            builder.Append("ita.IE_aux2_preu], T1.[V_Declaracio_resum_collita.IT_VE_preu], T1.[V_Declaracio_");
            builder.Append("resum_collita.IT_aux1_preu], T1.[V_Declaracio_resum_collita.IT_aux2_preu], T1.[V");
            builder.Append("_Declaracio_resum_collita.LU_VE_preu], T1.[V_Declaracio_resum_collita.LU_aux1_pr");
            builder.Append("eu], T1.[V_Declaracio_resum_collita.LU_aux2_preu], T1.[V_Declaracio_resum_collit");
            builder.Append("a.PT_VE_preu], T1.[V_Declaracio_resum_collita.PT_aux1_preu], T1.[V_Declaracio_re");
            builder.Append("sum_collita.PT_aux2_preu], T1.[V_Declaracio_resum_collita.GB_VE_preu], T1.[V_Dec");
            builder.Append("laracio_resum_collita.GB_aux1_preu], T1.[V_Declaracio_resum_collita.GB_aux2_preu");
            builder.Append("], T1.[V_Declaracio_resum_collita.SE_VE_preu], T1.[V_Declaracio_resum_collita.SE");
            builder.Append("_aux1_preu], T1.[V_Declaracio_resum_collita.SE_aux2_preu], T1.[V_Declaracio_resu");
            builder.Append("m_collita.UE_VE_preu], T1.[V_Declaracio_resum_collita.UE_aux1_preu], T1.[V_Decla");
            builder.Append("racio_resum_collita.UE_aux2_preu], T1.[V_Declaracio_resum_collita.NO_VE_preu], T");
            builder.Append("1.[V_Declaracio_resum_collita.NO_aux1_preu], T1.[V_Declaracio_resum_collita.NO_a");
            builder.Append("ux2_preu], T1.[V_Declaracio_resum_collita.CH_VE_preu], T1.[V_Declaracio_resum_co");
            builder.Append("llita.CH_aux1_preu], T1.[V_Declaracio_resum_collita.CH_aux2_preu], T1.[V_Declara");
            builder.Append("cio_resum_collita.RU_VE_preu], T1.[V_Declaracio_resum_collita.RU_aux1_preu], T1.");
            builder.Append("[V_Declaracio_resum_collita.RU_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_");
            builder.Append("UE_VE_preu], T1.[V_Declaracio_resum_collita.Resta_UE_aux1_preu], T1.[V_Declaraci");
            builder.Append("o_resum_collita.Resta_UE_aux2_preu], T1.[V_Declaracio_resum_collita.AR_VE_preu],");
            builder.Append(" T1.[V_Declaracio_resum_collita.AR_aux1_preu], T1.[V_Declaracio_resum_collita.AR");
            builder.Append("_aux2_preu], T1.[V_Declaracio_resum_collita.BR_VE_preu], T1.[V_Declaracio_resum_");
            builder.Append("collita.BR_aux1_preu], T1.[V_Declaracio_resum_collita.BR_aux2_preu], T1.[V_Decla");
            builder.Append("racio_resum_collita.CA_VE_preu], T1.[V_Declaracio_resum_collita.CA_aux1_preu], T");
            builder.Append("1.[V_Declaracio_resum_collita.CA_aux2_preu], T1.[V_Declaracio_resum_collita.MX_V");
            builder.Append("E_preu], T1.[V_Declaracio_resum_collita.MX_aux1_preu], T1.[V_Declaracio_resum_co");
            builder.Append("llita.MX_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_America_VE_preu], T1.[");
            builder.Append("V_Declaracio_resum_collita.Resta_America_aux1_preu], T1.[V_Declaracio_resum_coll");
            // Resta_America_aux2_preu is followed directly by TW_VE_preu. The price block keeps
            // the _com sequence here too: TW and CN come before Resta_Asia, and AU comes before
            // Resta_Oceania. Inserting a new prefix means choosing one position in the _com run
            // and the matching position in this run, both dictated by the entity type's property
            // order.
            builder.Append("ita.Resta_America_aux2_preu], T1.[V_Declaracio_resum_collita.TW_VE_preu], T1.[V_");
            builder.Append("Declaracio_resum_collita.TW_aux1_preu], T1.[V_Declaracio_resum_collita.TW_aux2_p");
            builder.Append("reu], T1.[V_Declaracio_resum_collita.CN_VE_preu], T1.[V_Declaracio_resum_collita");
            builder.Append(".CN_aux1_preu], T1.[V_Declaracio_resum_collita.CN_aux2_preu], T1.[V_Declaracio_r");
            builder.Append("esum_collita.Resta_Asia_VE_preu], T1.[V_Declaracio_resum_collita.Resta_Asia_aux1");
            builder.Append("_preu], T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_preu], T1.[V_Declaracio_r");
            builder.Append("esum_collita.AU_VE_preu], T1.[V_Declaracio_resum_collita.AU_aux1_preu], T1.[V_De");
            builder.Append("claracio_resum_collita.AU_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_Ocean");
            builder.Append("ia_VE_preu], T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_preu], T1.[V_Decl");
            builder.Append("aracio_resum_collita.Resta_Oceania_aux2_preu], T1.[V_Declaracio_resum_collita.Al");
            builder.Append("tres_VE_preu], T1.[V_Declaracio_resum_collita.Altres_aux1_preu], T1.[V_Declaraci");
            // The JP entries come after the whole _preu block and hold both kinds together:
            // JP_VE_com, JP_aux1_com and JP_aux2_com, then JP_VE_preu, JP_aux1_preu and
            // JP_aux2_preu, with no JP_total. Since arguments are positional, moving them into the
            // prefix runs above, next to the other codes, would shift every later argument by
            // several slots.
            builder.Append("o_resum_collita.Altres_aux2_preu], T1.[V_Declaracio_resum_collita.JP_VE_com], T1");
            builder.Append(".[V_Declaracio_resum_collita.JP_aux1_com], T1.[V_Declaracio_resum_collita.JP_aux");
            builder.Append("2_com], T1.[V_Declaracio_resum_collita.JP_VE_preu], T1.[V_Declaracio_resum_colli");
            builder.Append("ta.JP_aux1_preu], T1.[V_Declaracio_resum_collita.JP_aux2_preu], T1.[V_Declaracio");
            // Data_validacio and the fields after it (Direccion, Descripcion, Codigo_postal,
            // Municipio, Numero) sit between the JP group and the remaining Venut_envasat_*
            // columns. Like every argument, they are bare column references: neither layer applies
            // a function, cast or default. Each property receives whatever the store column holds
            // for that row.
            builder.Append("_resum_collita.Data_validacio], T1.[V_Declaracio_resum_collita.Direccion], T1.[V");
            builder.Append("_Declaracio_resum_collita.Descripcion], T1.[V_Declaracio_resum_collita.Codigo_po");
            builder.Append("stal], T1.[V_Declaracio_resum_collita.Municipio], T1.[V_Declaracio_resum_collita");
            builder.Append(".Numero], T1.[V_Declaracio_resum_collita.Venut_envasat_altres_format], T1.[V_Dec");
            builder.Append("laracio_resum_collita.Venut_envasat_3l], T1.[V_Declaracio_resum_collita.Venut_en");
            builder.Append("vasat_250ml], T1.[V_Declaracio_resum_collita.Comerciat_No_UE], T1.[V_Declaracio_");
            builder.Append("resum_collita.Comerciat_UE], T1.[V_Declaracio_resum_collita.Pregunta_15], T1.[V_");
            // Pregunta_15 to Pregunta_21 run in numeric order. The cut inside Pregunta_17, with
            // "Pregunta_1" ending one call and "7]" starting the next, is another spot where an
            // edit must span two Append calls.
            builder.Append("Declaracio_resum_collita.Pregunta_16], T1.[V_Declaracio_resum_collita.Pregunta_1");
            builder.Append("7], T1.[V_Declaracio_resum_collita.Pregunta_18], T1.[V_Declaracio_resum_collita.");
            builder.Append("Pregunta_19], T1.[V_Declaracio_resum_collita.Pregunta_20], T1.[V_Declaracio_resu");
            builder.Append("m_collita.Pregunta_21], T1.[V_Declaracio_resum_collita.Total_oli_entregat_no_ins");
            builder.Append("crita], T1.[V_Declaracio_resum_collita.Total_olives_entregades_no_inscrita], T1.");
            builder.Append("[V_Declaracio_resum_collita.comentaris], T1.[V_Declaracio_resum_collita.Provisio");
            // The Altres_UE group holds both kinds of name in one place: four _com names including
            // Altres_UE_total, then three _preu names. It is the last argument group. Its final
            // entry, Altres_UE_aux2_preu, is followed by the closing parenthesis of the
            // constructor, so a property added after it would go before that parenthesis with a
            // leading comma.
            builder.Append("nal], T1.[V_Declaracio_resum_collita.Altres_UE_VE_com], T1.[V_Declaracio_resum_c");
            builder.Append("ollita.Altres_UE_aux1_com], T1.[V_Declaracio_resum_collita.Altres_UE_aux2_com], ");
            builder.Append("T1.[V_Declaracio_resum_collita.Altres_UE_total], T1.[V_Declaracio_resum_collita.");
            builder.Append("Altres_UE_VE_preu], T1.[V_Declaracio_resum_collita.Altres_UE_aux1_preu], T1.[V_D");
            // Here the constructor call closes, and FROM opens a parenthesized subquery whose
            // result is named T1 at the very end of the text; the outer arguments read from that
            // name. The inner SELECT is not SELECT VALUE, so it yields rows with named columns,
            // which is what allows T1.[alias] access. The \r\n and spaces around FROM and SELECT
            // are cosmetic, but at least one whitespace character must remain between keywords and
            // names.
            builder.Append("eclaracio_resum_collita.Altres_UE_aux2_preu])\r\n    FROM (\r\n        SELECT \r\n    ");
            // Each inner item has the form T.column AS [V_Declaracio_resum_collita.column], and in
            // this list the alias suffix repeats the store column name. The outer layer picks
            // columns by alias name, so the order of this inner list does not affect the result;
            // only the outer argument order does. For a new property, add one item here and one
            // argument above, with identical alias text in both.
            builder.Append("        T.NomEntitat_no_elabora_ven AS [V_Declaracio_resum_collita.NomEntitat_no");
            builder.Append("_elabora_ven], \r\n            T.NomEntitat_reb AS [V_Declaracio_resum_collita.Nom");
            builder.Append("Entitat_reb], \r\n            T.Desc_campanya AS [V_Declaracio_resum_collita.Desc_");
            builder.Append("campanya], \r\n            T.NomEntitat AS [V_Declaracio_resum_collita.NomEntitat]");
            builder.Append(", \r\n            T.NomAltra_entitat AS [V_Declaracio_resum_collita.NomAltra_entit");
            builder.Append("at], \r\n            T.Id AS [V_Declaracio_resum_collita.Id], \r\n            T.Enti");
            builder.Append("tat AS [V_Declaracio_resum_collita.Entitat], \r\n            T.[Campaña] AS [V_Dec");
            builder.Append("laracio_resum_collita.Campaña], \r\n            T.Data AS [V_Declaracio_resum_coll");
            builder.Append("ita.Data], \r\n            T.Total_kg_entrats_moli AS [V_Declaracio_resum_collita.");
            builder.Append("Total_kg_entrats_moli], \r\n            T.Produccio_total_oli AS [V_Declaracio_res");
            builder.Append("um_collita.Produccio_total_oli], \r\n            T.Produccio_total_primera_declara");
            builder.Append("cio AS [V_Declaracio_resum_collita.Produccio_total_primera_declaracio], \r\n      ");
            builder.Append("      T.Motu_diferencia_primera AS [V_Declaracio_resum_collita.Motu_diferencia_p");
            builder.Append("rimera], \r\n            T.Produccio_total_oli_certificada AS [V_Declaracio_resum_");
            builder.Append("collita.Produccio_total_oli_certificada], \r\n            T.Oli_maquina AS [V_Decl");
            builder.Append("aracio_resum_collita.Oli_maquina], \r\n            T.Oli_premsa AS [V_Declaracio_r");
            builder.Append("esum_collita.Oli_premsa], \r\n            T.Oli_bassetes AS [V_Declaracio_resum_co");
            builder.Append("llita.Oli_bassetes], \r\n            T.Acidesa_mitja_maquina AS [V_Declaracio_resu");
            builder.Append("m_collita.Acidesa_mitja_maquina], \r\n            T.Acidesa_mitja_premsa AS [V_Dec");
            builder.Append("laracio_resum_collita.Acidesa_mitja_premsa], \r\n            T.Venut_dojo AS [V_De");
            builder.Append("claracio_resum_collita.Venut_dojo], \r\n            T.Venut_envasat_productors AS ");
            builder.Append("[V_Declaracio_resum_collita.Venut_envasat_productors], \r\n            T.Venut_env");
            builder.Append("asat_clients AS [V_Declaracio_resum_collita.Venut_envasat_clients], \r\n          ");
            builder.Append("  T.Venut_envasat_5l AS [V_Declaracio_resum_collita.Venut_envasat_5l], \r\n       ");
            builder.Append("     T.Venut_envasat_2l AS [V_Declaracio_resum_collita.Venut_envasat_2l], \r\n    ");
            builder.Append("        T.Venut_envasat_1l AS [V_Declaracio_resum_collita.Venut_envasat_1l], \r\n ");
            builder.Append("           T.Venut_envasat_750ml AS [V_Declaracio_resum_collita.Venut_envasat_75");
            builder.Append("0ml], \r\n            T.Venut_envasat_750ml_DOP AS [V_Declaracio_resum_collita.Ven");
            builder.Append("ut_envasat_750ml_DOP], \r\n            T.Venut_envasat_500ml AS [V_Declaracio_resu");
            builder.Append("m_collita.Venut_envasat_500ml], \r\n            T.Venut_envasat_altres AS [V_Decla");
            builder.Append("racio_resum_collita.Venut_envasat_altres], \r\n            T.Venut_envasat_total A");
            builder.Append("S [V_Declaracio_resum_collita.Venut_envasat_total], \r\n            T.Existencies_");
            builder.Append("oli AS [V_Declaracio_resum_collita.Existencies_oli], \r\n            T.Segells_uti");
            builder.Append("litzats AS [V_Declaracio_resum_collita.Segells_utilitzats], \r\n            T.Sege");
            builder.Append("lls_pendents AS [V_Declaracio_resum_collita.Segells_pendents], \r\n            T.T");
            builder.Append("otal_olives_entregades AS [V_Declaracio_resum_collita.Total_olives_entregades], ");
            builder.Append("\r\n            T.Total_olives_rebudes AS [V_Declaracio_resum_collita.Total_olives");
            builder.Append("_rebudes], \r\n            T.Total_oli_entregat_envasat AS [V_Declaracio_resum_col");
            builder.Append("lita.Total_oli_entregat_envasat], \r\n            T.Total_oli_rebut AS [V_Declarac");
            builder.Append("io_resum_collita.Total_oli_rebut], \r\n            T.Entitat_reb AS [V_Declaracio_");
            builder.Append("resum_collita.Entitat_reb], \r\n            T.No_elabora_pero_ven AS [V_Declaracio");
            // A store column name appears in three places, all of which must agree. For example,
            // Entitat_no_elabora_ven is read as T.Entitat_no_elabora_ven, exposed here as
            // [V_Declaracio_resum_collita.Entitat_no_elabora_ven], and consumed above as
            // T1.[V_Declaracio_resum_collita.Entitat_no_elabora_ven]. Renaming the store column
            // means editing the first; renaming the alias means editing the second and third
            // together.
            builder.Append("_resum_collita.No_elabora_pero_ven], \r\n            T.Entitat_no_elabora_ven AS [");
            builder.Append("V_Declaracio_resum_collita.Entitat_no_elabora_ven], \r\n            T.Quantitat_no");
            builder.Append("_elavora_pero_ven AS [V_Declaracio_resum_collita.Quantitat_no_elavora_pero_ven],");
            builder.Append(" \r\n            T.Inclou_oli_altra_entitat AS [V_Declaracio_resum_collita.Inclou_");
            builder.Append("oli_altra_entitat], \r\n            T.Quantitat_altra_entitat AS [V_Declaracio_res");
            builder.Append("um_collita.Quantitat_altra_entitat], \r\n            T.Altra_entitat AS [V_Declara");
            // The inner list repeats the outer prefix groups in the same sequence. Here it lists
            // DE_VE_com, DE_aux1_com, DE_aux2_com and DE_total, then the AT group. This makes it
            // practical to compare the two layers group by group, even though only the outer order
            // is binding.
            builder.Append("cio_resum_collita.Altra_entitat], \r\n            T.DE_VE_com AS [V_Declaracio_res");
            builder.Append("um_collita.DE_VE_com], \r\n            T.DE_aux1_com AS [V_Declaracio_resum_collit");
            builder.Append("a.DE_aux1_com], \r\n            T.DE_aux2_com AS [V_Declaracio_resum_collita.DE_au");
            builder.Append("x2_com], \r\n            T.DE_total AS [V_Declaracio_resum_collita.DE_total], \r\n  ");
            builder.Append("          T.AT_VE_com AS [V_Declaracio_resum_collita.AT_VE_com], \r\n            T");
            builder.Append(".AT_aux1_com AS [V_Declaracio_resum_collita.AT_aux1_com], \r\n            T.AT_aux");
            builder.Append("2_com AS [V_Declaracio_resum_collita.AT_aux2_com], \r\n            T.AT_total AS [");
            builder.Append("V_Declaracio_resum_collita.AT_total], \r\n            T.BE_VE_com AS [V_Declaracio");
            builder.Append("_resum_collita.BE_VE_com], \r\n            T.BE_aux1_com AS [V_Declaracio_resum_co");
            builder.Append("llita.BE_aux1_com], \r\n            T.BE_aux2_com AS [V_Declaracio_resum_collita.B");
            builder.Append("E_aux2_com], \r\n            T.BE_total AS [V_Declaracio_resum_collita.BE_total], ");
            builder.Append("\r\n            T.DK_VE_com AS [V_Declaracio_resum_collita.DK_VE_com], \r\n         ");
            builder.Append("   T.DK_aux1_com AS [V_Declaracio_resum_collita.DK_aux1_com], \r\n            T.DK");
            builder.Append("_aux2_com AS [V_Declaracio_resum_collita.DK_aux2_com], \r\n            T.DK_total ");
            builder.Append("AS [V_Declaracio_resum_collita.DK_total], \r\n            T.FI_VE_com AS [V_Declar");
            builder.Append("acio_resum_collita.FI_VE_com], \r\n            T.FI_aux1_com AS [V_Declaracio_resu");
            builder.Append("m_collita.FI_aux1_com], \r\n            T.FI_aux2_com AS [V_Declaracio_resum_colli");
            builder.Append("ta.FI_aux2_com], \r\n            T.FI_total AS [V_Declaracio_resum_collita.FI_tota");
            builder.Append("l], \r\n            T.FR_VE_com AS [V_Declaracio_resum_collita.FR_VE_com], \r\n     ");
            builder.Append("       T.FR_aux1_com AS [V_Declaracio_resum_collita.FR_aux1_com], \r\n            ");
            builder.Append("T.FR_aux2_com AS [V_Declaracio_resum_collita.FR_aux2_com], \r\n            T.FR_to");
            builder.Append("tal AS [V_Declaracio_resum_collita.FR_total], \r\n            T.GR_VE_com AS [V_De");
            builder.Append("claracio_resum_collita.GR_VE_com], \r\n            T.GR_aux1_com AS [V_Declaracio_");
            builder.Append("resum_collita.GR_aux1_com], \r\n            T.GR_aux2_com AS [V_Declaracio_resum_c");
            builder.Append("ollita.GR_aux2_com], \r\n            T.GR_total AS [V_Declaracio_resum_collita.GR_");
            builder.Append("total], \r\n            T.NL_VE_com AS [V_Declaracio_resum_collita.NL_VE_com], \r\n ");
            builder.Append("           T.NL_aux1_com AS [V_Declaracio_resum_collita.NL_aux1_com], \r\n        ");
            builder.Append("    T.NL_aux2_com AS [V_Declaracio_resum_collita.NL_aux2_com], \r\n            T.N");
            builder.Append("L_total AS [V_Declaracio_resum_collita.NL_total], \r\n            T.IE_VE_com AS [");
            builder.Append("V_Declaracio_resum_collita.IE_VE_com], \r\n            T.IE_aux1_com AS [V_Declara");
            builder.Append("cio_resum_collita.IE_aux1_com], \r\n            T.IE_aux2_com AS [V_Declaracio_res");
            builder.Append("um_collita.IE_aux2_com], \r\n            T.IE_total AS [V_Declaracio_resum_collita");
            builder.Append(".IE_total], \r\n            T.IT_VE_com AS [V_Declaracio_resum_collita.IT_VE_com],");
            builder.Append(" \r\n            T.IT_aux1_com AS [V_Declaracio_resum_collita.IT_aux1_com], \r\n    ");
            builder.Append("        T.IT_aux2_com AS [V_Declaracio_resum_collita.IT_aux2_com], \r\n           ");
            builder.Append(" T.IT_total AS [V_Declaracio_resum_collita.IT_total], \r\n            T.LU_VE_com ");
            builder.Append("AS [V_Declaracio_resum_collita.LU_VE_com], \r\n            T.LU_aux1_com AS [V_Dec");
            builder.Append("laracio_resum_collita.LU_aux1_com], \r\n            T.LU_aux2_com AS [V_Declaracio");
            builder.Append("_resum_collita.LU_aux2_com], \r\n            T.LU_total AS [V_Declaracio_resum_col");
            builder.Append("lita.LU_total], \r\n            T.PT_VE_com AS [V_Declaracio_resum_collita.PT_VE_c");
            builder.Append("om], \r\n            T.PT_aux1_com AS [V_Declaracio_resum_collita.PT_aux1_com], \r\n");
            builder.Append("            T.PT_aux2_com AS [V_Declaracio_resum_collita.PT_aux2_com], \r\n       ");
            builder.Append("     T.PT_total AS [V_Declaracio_resum_collita.PT_total], \r\n            T.GB_VE_");
            builder.Append("com AS [V_Declaracio_resum_collita.GB_VE_com], \r\n            T.GB_aux1_com AS [V");
            builder.Append("_Declaracio_resum_collita.GB_aux1_com], \r\n            T.GB_aux2_com AS [V_Declar");
            builder.Append("acio_resum_collita.GB_aux2_com], \r\n            T.GB_total AS [V_Declaracio_resum");
            builder.Append("_collita.GB_total], \r\n            T.SE_VE_com AS [V_Declaracio_resum_collita.SE_");
            builder.Append("VE_com], \r\n            T.SE_aux1_com AS [V_Declaracio_resum_collita.SE_aux1_com]");
            builder.Append(", \r\n            T.SE_aux2_com AS [V_Declaracio_resum_collita.SE_aux2_com], \r\n   ");
            builder.Append("         T.SE_total AS [V_Declaracio_resum_collita.SE_total], \r\n            T.UE");
            builder.Append("_VE_com AS [V_Declaracio_resum_collita.UE_VE_com], \r\n            T.UE_aux1_com A");
            builder.Append("S [V_Declaracio_resum_collita.UE_aux1_com], \r\n            T.UE_aux2_com AS [V_De");
            builder.Append("claracio_resum_collita.UE_aux2_com], \r\n            T.UE_total AS [V_Declaracio_r");
            builder.Append("esum_collita.UE_total], \r\n            T.NO_VE_com AS [V_Declaracio_resum_collita");
            builder.Append(".NO_VE_com], \r\n            T.NO_aux1_com AS [V_Declaracio_resum_collita.NO_aux1_");
            builder.Append("com], \r\n            T.NO_aux2_com AS [V_Declaracio_resum_collita.NO_aux2_com], \r");
            // Here "\r" ends one Append and "\n" starts the next. Each literal holds a complete
            // escape, one carriage return and one line feed character, so the joined string still
            // contains an ordinary CRLF pair. A cut between a backslash and its letter would not
            // compile, because a lone backslash before the closing quote escapes the quote
            // instead.
            builder.Append("\n            T.NO_total AS [V_Declaracio_resum_collita.NO_total], \r\n            ");
            builder.Append("T.CH_VE_com AS [V_Declaracio_resum_collita.CH_VE_com], \r\n            T.CH_aux1_c");
            builder.Append("om AS [V_Declaracio_resum_collita.CH_aux1_com], \r\n            T.CH_aux2_com AS [");
            builder.Append("V_Declaracio_resum_collita.CH_aux2_com], \r\n            T.CH_total AS [V_Declarac");
            builder.Append("io_resum_collita.CH_total], \r\n            T.RU_VE_com AS [V_Declaracio_resum_col");
            builder.Append("lita.RU_VE_com], \r\n            T.RU_aux1_com AS [V_Declaracio_resum_collita.RU_a");
            builder.Append("ux1_com], \r\n            T.RU_aux2_com AS [V_Declaracio_resum_collita.RU_aux2_com");
            builder.Append("], \r\n            T.RU_total AS [V_Declaracio_resum_collita.RU_total], \r\n        ");
            builder.Append("    T.Resta_UE_VE_com AS [V_Declaracio_resum_collita.Resta_UE_VE_com], \r\n       ");
            builder.Append("     T.Resta_UE_aux1_com AS [V_Declaracio_resum_collita.Resta_UE_aux1_com], \r\n  ");
            builder.Append("          T.Resta_UE_aux2_com AS [V_Declaracio_resum_collita.Resta_UE_aux2_com],");
            builder.Append(" \r\n            T.Resta_UE_total AS [V_Declaracio_resum_collita.Resta_UE_total], ");
            builder.Append("\r\n            T.AR_VE_com AS [V_Declaracio_resum_collita.AR_VE_com], \r\n         ");
            builder.Append("   T.AR_aux1_com AS [V_Declaracio_resum_collita.AR_aux1_com], \r\n            T.AR");
            builder.Append("_aux2_com AS [V_Declaracio_resum_collita.AR_aux2_com], \r\n            T.AR_total ");
            builder.Append("AS [V_Declaracio_resum_collita.AR_total], \r\n            T.BR_VE_com AS [V_Declar");
            builder.Append("acio_resum_collita.BR_VE_com], \r\n            T.BR_aux1_com AS [V_Declaracio_resu");
            builder.Append("m_collita.BR_aux1_com], \r\n            T.BR_aux2_com AS [V_Declaracio_resum_colli");
            builder.Append("ta.BR_aux2_com], \r\n            T.BR_total AS [V_Declaracio_resum_collita.BR_tota");
            builder.Append("l], \r\n            T.CA_VE_com AS [V_Declaracio_resum_collita.CA_VE_com], \r\n     ");
            builder.Append("       T.CA_aux1_com AS [V_Declaracio_resum_collita.CA_aux1_com], \r\n            ");
            builder.Append("T.CA_aux2_com AS [V_Declaracio_resum_collita.CA_aux2_com], \r\n            T.MX_VE");
            builder.Append("_com AS [V_Declaracio_resum_collita.MX_VE_com], \r\n            T.MX_aux1_com AS [");
            builder.Append("V_Declaracio_resum_collita.MX_aux1_com], \r\n            T.MX_aux2_com AS [V_Decla");
            builder.Append("racio_resum_collita.MX_aux2_com], \r\n            T.MX_total AS [V_Declaracio_resu");
            builder.Append("m_collita.MX_total], \r\n            T.Resta_America_VE_com AS [V_Declaracio_resum");
            builder.Append("_collita.Resta_America_VE_com], \r\n            T.Resta_America_aux1_com AS [V_Dec");
            builder.Append("laracio_resum_collita.Resta_America_aux1_com], \r\n            T.Resta_America_aux");
            builder.Append("2_com AS [V_Declaracio_resum_collita.Resta_America_aux2_com], \r\n            T.Re");
            builder.Append("sta_America_total AS [V_Declaracio_resum_collita.Resta_America_total], \r\n       ");
            builder.Append("     T.TW_VE_com AS [V_Declaracio_resum_collita.TW_VE_com], \r\n            T.TW_a");
            builder.Append("ux1_com AS [V_Declaracio_resum_collita.TW_aux1_com], \r\n            T.TW_aux2_com");
            builder.Append(" AS [V_Declaracio_resum_collita.TW_aux2_com], \r\n            T.TW_total AS [V_Dec");
            builder.Append("laracio_resum_collita.TW_total], \r\n            T.CN_VE_com AS [V_Declaracio_resu");
            builder.Append("m_collita.CN_VE_com], \r\n            T.CN_aux1_com AS [V_Declaracio_resum_collita");
            builder.Append(".CN_aux1_com], \r\n            T.CN_aux2_com AS [V_Declaracio_resum_collita.CN_aux");
            builder.Append("2_com], \r\n            T.CN_total AS [V_Declaracio_resum_collita.CN_total], \r\n   ");
            builder.Append("         T.Resta_Asia_VE_com AS [V_Declaracio_resum_collita.Resta_Asia_VE_com], ");
            builder.Append("\r\n            T.Resta_Asia_aux1_com AS [V_Declaracio_resum_collita.Resta_Asia_au");
            builder.Append("x1_com], \r\n            T.Resta_Asia_aux2_com AS [V_Declaracio_resum_collita.Rest");
            builder.Append("a_Asia_aux2_com], \r\n            T.Resta_Asia_total AS [V_Declaracio_resum_collit");
            builder.Append("a.Resta_Asia_total], \r\n            T.AU_VE_com AS [V_Declaracio_resum_collita.AU");
            builder.Append("_VE_com], \r\n            T.AU_aux1_com AS [V_Declaracio_resum_collita.AU_aux1_com");
            builder.Append("], \r\n            T.AU_aux2_com AS [V_Declaracio_resum_collita.AU_aux2_com], \r\n  ");
            builder.Append("          T.AU_total AS [V_Declaracio_resum_collita.AU_total], \r\n            T.R");
            builder.Append("esta_Oceania_VE_com AS [V_Declaracio_resum_collita.Resta_Oceania_VE_com], \r\n    ");
            builder.Append("        T.Resta_Oceania_aux1_com AS [V_Declaracio_resum_collita.Resta_Oceania_au");
            builder.Append("x1_com], \r\n            T.Resta_Oceania_aux2_com AS [V_Declaracio_resum_collita.R");
            builder.Append("esta_Oceania_aux2_com], \r\n            T.Resta_Oceania_total AS [V_Declaracio_res");
            builder.Append("um_collita.Resta_Oceania_total], \r\n            T.Altres_VE_com AS [V_Declaracio_");
            builder.Append("resum_collita.Altres_VE_com], \r\n            T.Altres_aux1_com AS [V_Declaracio_r");
            builder.Append("esum_collita.Altres_aux1_com], \r\n            T.Altres_aux2_com AS [V_Declaracio_");
            builder.Append("resum_collita.Altres_aux2_com], \r\n            T.Altres_total AS [V_Declaracio_re");
            // The inner _preu items start here with the same three-per-prefix shape as the outer
            // price block. No _preu prefix has a _total alias, and none is referenced above, so
            // the two layers agree on this block's size. Check both when adding a price column.
            builder.Append("sum_collita.Altres_total], \r\n            T.DE_VE_preu AS [V_Declaracio_resum_col");
            builder.Append("lita.DE_VE_preu], \r\n            T.DE_aux1_preu AS [V_Declaracio_resum_collita.DE");
            builder.Append("_aux1_preu], \r\n            T.DE_aux2_preu AS [V_Declaracio_resum_collita.DE_aux2");
            builder.Append("_preu], \r\n            T.AT_VE_preu AS [V_Declaracio_resum_collita.AT_VE_preu], \r");
            builder.Append("\n            T.AT_aux1_preu AS [V_Declaracio_resum_collita.AT_aux1_preu], \r\n    ");
            builder.Append("        T.AT_aux2_preu AS [V_Declaracio_resum_collita.AT_aux2_preu], \r\n         ");
            builder.Append("   T.BE_VE_preu AS [V_Declaracio_resum_collita.BE_VE_preu], \r\n            T.BE_a");
            builder.Append("ux1_preu AS [V_Declaracio_resum_collita.BE_aux1_preu], \r\n            T.BE_aux2_p");
            builder.Append("reu AS [V_Declaracio_resum_collita.BE_aux2_preu], \r\n            T.DK_VE_preu AS ");
            builder.Append("[V_Declaracio_resum_collita.DK_VE_preu], \r\n            T.DK_aux1_preu AS [V_Decl");
            builder.Append("aracio_resum_collita.DK_aux1_preu], \r\n            T.DK_aux2_preu AS [V_Declaraci");
            builder.Append("o_resum_collita.DK_aux2_preu], \r\n            T.FI_VE_preu AS [V_Declaracio_resum");
            builder.Append("_collita.FI_VE_preu], \r\n            T.FI_aux1_preu AS [V_Declaracio_resum_collit");
            builder.Append("a.FI_aux1_preu], \r\n            T.FI_aux2_preu AS [V_Declaracio_resum_collita.FI_");
            builder.Append("aux2_preu], \r\n            T.FR_VE_preu AS [V_Declaracio_resum_collita.FR_VE_preu");
            builder.Append("], \r\n            T.FR_aux1_preu AS [V_Declaracio_resum_collita.FR_aux1_preu], \r\n");
            builder.Append("            T.FR_aux2_preu AS [V_Declaracio_resum_collita.FR_aux2_preu], \r\n     ");
            builder.Append("       T.GR_VE_preu AS [V_Declaracio_resum_collita.GR_VE_preu], \r\n            T.");
            builder.Append("GR_aux1_preu AS [V_Declaracio_resum_collita.GR_aux1_preu], \r\n            T.GR_au");
            builder.Append("x2_preu AS [V_Declaracio_resum_collita.GR_aux2_preu], \r\n            T.NL_VE_preu");
            builder.Append(" AS [V_Declaracio_resum_collita.NL_VE_preu], \r\n            T.NL_aux1_preu AS [V_");
            builder.Append("Declaracio_resum_collita.NL_aux1_preu], \r\n            T.NL_aux2_preu AS [V_Decla");
            builder.Append("racio_resum_collita.NL_aux2_preu], \r\n            T.IE_VE_preu AS [V_Declaracio_r");
            builder.Append("esum_collita.IE_VE_preu], \r\n            T.IE_aux1_preu AS [V_Declaracio_resum_co");
            builder.Append("llita.IE_aux1_preu], \r\n            T.IE_aux2_preu AS [V_Declaracio_resum_collita");
            builder.Append(".IE_aux2_preu], \r\n            T.IT_VE_preu AS [V_Declaracio_resum_collita.IT_VE_");
            builder.Append("preu], \r\n            T.IT_aux1_preu AS [V_Declaracio_resum_collita.IT_aux1_preu]");
            builder.Append(", \r\n            T.IT_aux2_preu AS [V_Declaracio_resum_collita.IT_aux2_preu], \r\n ");
            builder.Append("           T.LU_VE_preu AS [V_Declaracio_resum_collita.LU_VE_preu], \r\n          ");
            builder.Append("  T.LU_aux1_preu AS [V_Declaracio_resum_collita.LU_aux1_preu], \r\n            T.L");
            builder.Append("U_aux2_preu AS [V_Declaracio_resum_collita.LU_aux2_preu], \r\n            T.PT_VE_");
            builder.Append("preu AS [V_Declaracio_resum_collita.PT_VE_preu], \r\n            T.PT_aux1_preu AS");
            builder.Append(" [V_Declaracio_resum_collita.PT_aux1_preu], \r\n            T.PT_aux2_preu AS [V_D");
            builder.Append("eclaracio_resum_collita.PT_aux2_preu], \r\n            T.GB_VE_preu AS [V_Declarac");
            builder.Append("io_resum_collita.GB_VE_preu], \r\n            T.GB_aux1_preu AS [V_Declaracio_resu");
            builder.Append("m_collita.GB_aux1_preu], \r\n            T.GB_aux2_preu AS [V_Declaracio_resum_col");
            builder.Append("lita.GB_aux2_preu], \r\n            T.SE_VE_preu AS [V_Declaracio_resum_collita.SE");
            builder.Append("_VE_preu], \r\n            T.SE_aux1_preu AS [V_Declaracio_resum_collita.SE_aux1_p");
            builder.Append("reu], \r\n            T.SE_aux2_preu AS [V_Declaracio_resum_collita.SE_aux2_preu],");
            builder.Append(" \r\n            T.UE_VE_preu AS [V_Declaracio_resum_collita.UE_VE_preu], \r\n      ");
            builder.Append("      T.UE_aux1_preu AS [V_Declaracio_resum_collita.UE_aux1_preu], \r\n           ");
            builder.Append(" T.UE_aux2_preu AS [V_Declaracio_resum_collita.UE_aux2_preu], \r\n            T.NO");
            builder.Append("_VE_preu AS [V_Declaracio_resum_collita.NO_VE_preu], \r\n            T.NO_aux1_pre");
            builder.Append("u AS [V_Declaracio_resum_collita.NO_aux1_preu], \r\n            T.NO_aux2_preu AS ");
            builder.Append("[V_Declaracio_resum_collita.NO_aux2_preu], \r\n            T.CH_VE_preu AS [V_Decl");
            builder.Append("aracio_resum_collita.CH_VE_preu], \r\n            T.CH_aux1_preu AS [V_Declaracio_");
            builder.Append("resum_collita.CH_aux1_preu], \r\n            T.CH_aux2_preu AS [V_Declaracio_resum");
            builder.Append("_collita.CH_aux2_preu], \r\n            T.RU_VE_preu AS [V_Declaracio_resum_collit");
            builder.Append("a.RU_VE_preu], \r\n            T.RU_aux1_preu AS [V_Declaracio_resum_collita.RU_au");
            builder.Append("x1_preu], \r\n            T.RU_aux2_preu AS [V_Declaracio_resum_collita.RU_aux2_pr");
            builder.Append("eu], \r\n            T.Resta_UE_VE_preu AS [V_Declaracio_resum_collita.Resta_UE_VE");
            builder.Append("_preu], \r\n            T.Resta_UE_aux1_preu AS [V_Declaracio_resum_collita.Resta_");
            builder.Append("UE_aux1_preu], \r\n            T.Resta_UE_aux2_preu AS [V_Declaracio_resum_collita");
            builder.Append(".Resta_UE_aux2_preu], \r\n            T.AR_VE_preu AS [V_Declaracio_resum_collita.");
            builder.Append("AR_VE_preu], \r\n            T.AR_aux1_preu AS [V_Declaracio_resum_collita.AR_aux1");
            builder.Append("_preu], \r\n            T.AR_aux2_preu AS [V_Declaracio_resum_collita.AR_aux2_preu");
            builder.Append("], \r\n            T.BR_VE_preu AS [V_Declaracio_resum_collita.BR_VE_preu], \r\n    ");
            builder.Append("        T.BR_aux1_preu AS [V_Declaracio_resum_collita.BR_aux1_preu], \r\n         ");
            builder.Append("   T.BR_aux2_preu AS [V_Declaracio_resum_collita.BR_aux2_preu], \r\n            T.");
            builder.Append("CA_VE_preu AS [V_Declaracio_resum_collita.CA_VE_preu], \r\n            T.CA_aux1_p");
            builder.Append("reu AS [V_Declaracio_resum_collita.CA_aux1_preu], \r\n            T.CA_aux2_preu A");
            builder.Append("S [V_Declaracio_resum_collita.CA_aux2_preu], \r\n            T.MX_VE_preu AS [V_De");
            builder.Append("claracio_resum_collita.MX_VE_preu], \r\n            T.MX_aux1_preu AS [V_Declaraci");
            builder.Append("o_resum_collita.MX_aux1_preu], \r\n            T.MX_aux2_preu AS [V_Declaracio_res");
            builder.Append("um_collita.MX_aux2_preu], \r\n            T.Resta_America_VE_preu AS [V_Declaracio");
            builder.Append("_resum_collita.Resta_America_VE_preu], \r\n            T.Resta_America_aux1_preu A");
            builder.Append("S [V_Declaracio_resum_collita.Resta_America_aux1_preu], \r\n            T.Resta_Am");
            builder.Append("erica_aux2_preu AS [V_Declaracio_resum_collita.Resta_America_aux2_preu], \r\n     ");
            builder.Append("       T.TW_VE_preu AS [V_Declaracio_resum_collita.TW_VE_preu], \r\n            T.");
            builder.Append("TW_aux1_preu AS [V_Declaracio_resum_collita.TW_aux1_preu], \r\n            T.TW_au");
            builder.Append("x2_preu AS [V_Declaracio_resum_collita.TW_aux2_preu], \r\n            T.CN_VE_preu");
            builder.Append(" AS [V_Declaracio_resum_collita.CN_VE_preu], \r\n            T.CN_aux1_preu AS [V_");
            builder.Append("Declaracio_resum_collita.CN_aux1_preu], \r\n            T.CN_aux2_preu AS [V_Decla");
            builder.Append("racio_resum_collita.CN_aux2_preu], \r\n            T.Resta_Asia_VE_preu AS [V_Decl");
            builder.Append("aracio_resum_collita.Resta_Asia_VE_preu], \r\n            T.Resta_Asia_aux1_preu A");
            builder.Append("S [V_Declaracio_resum_collita.Resta_Asia_aux1_preu], \r\n            T.Resta_Asia_");
            builder.Append("aux2_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux2_preu], \r\n            T.");
            builder.Append("AU_VE_preu AS [V_Declaracio_resum_collita.AU_VE_preu], \r\n            T.AU_aux1_p");
            builder.Append("reu AS [V_Declaracio_resum_collita.AU_aux1_preu], \r\n            T.AU_aux2_preu A");
            builder.Append("S [V_Declaracio_resum_collita.AU_aux2_preu], \r\n            T.Resta_Oceania_VE_pr");
            builder.Append("eu AS [V_Declaracio_resum_collita.Resta_Oceania_VE_preu], \r\n            T.Resta_");
            builder.Append("Oceania_aux1_preu AS [V_Declaracio_resum_collita.Resta_Oceania_aux1_preu], \r\n   ");
            builder.Append("         T.Resta_Oceania_aux2_preu AS [V_Declaracio_resum_collita.Resta_Oceania_");
            builder.Append("aux2_preu], \r\n            T.Altres_VE_preu AS [V_Declaracio_resum_collita.Altres");
            builder.Append("_VE_preu], \r\n            T.Altres_aux1_preu AS [V_Declaracio_resum_collita.Altre");
            builder.Append("s_aux1_preu], \r\n            T.Altres_aux2_preu AS [V_Declaracio_resum_collita.Al");
            // The inner JP items sit after the _preu block, just as the outer JP arguments do,
            // with three _com and three _preu aliases and no JP_total. Their inner position has no
            // effect on the result. It simply mirrors the outer list, which keeps a side-by-side
            // check of the two layers straightforward.
            builder.Append("tres_aux2_preu], \r\n            T.JP_VE_com AS [V_Declaracio_resum_collita.JP_VE_");
            builder.Append("com], \r\n            T.JP_aux1_com AS [V_Declaracio_resum_collita.JP_aux1_com], \r");
            builder.Append("\n            T.JP_aux2_com AS [V_Declaracio_resum_collita.JP_aux2_com], \r\n      ");
            builder.Append("      T.JP_VE_preu AS [V_Declaracio_resum_collita.JP_VE_preu], \r\n            T.J");
            builder.Append("P_aux1_preu AS [V_Declaracio_resum_collita.JP_aux1_preu], \r\n            T.JP_aux");
            builder.Append("2_preu AS [V_Declaracio_resum_collita.JP_aux2_preu], \r\n            T.Data_valida");
            builder.Append("cio AS [V_Declaracio_resum_collita.Data_validacio], \r\n            T.Direccion AS");
            builder.Append(" [V_Declaracio_resum_collita.Direccion], \r\n            T.Descripcion AS [V_Decla");
            builder.Append("racio_resum_collita.Descripcion], \r\n            T.Codigo_postal AS [V_Declaracio");
            builder.Append("_resum_collita.Codigo_postal], \r\n            T.Municipio AS [V_Declaracio_resum_");
            builder.Append("collita.Municipio], \r\n            T.Numero AS [V_Declaracio_resum_collita.Numero");
            // Venut_envasat_altres_format, Venut_envasat_3l and Venut_envasat_250ml are aliased
            // here, far from the other Venut_envasat_* items near the top of the inner list. A
            // search confined to that earlier run would miss them when a change concerns the whole
            // family.
            builder.Append("], \r\n            T.Venut_envasat_altres_format AS [V_Declaracio_resum_collita.Ve");
            builder.Append("nut_envasat_altres_format], \r\n            T.Venut_envasat_3l AS [V_Declaracio_re");
            builder.Append("sum_collita.Venut_envasat_3l], \r\n            T.Venut_envasat_250ml AS [V_Declara");
            builder.Append("cio_resum_collita.Venut_envasat_250ml], \r\n            T.Comerciat_No_UE AS [V_De");
            builder.Append("claracio_resum_collita.Comerciat_No_UE], \r\n            T.Comerciat_UE AS [V_Decl");
            builder.Append("aracio_resum_collita.Comerciat_UE], \r\n            T.Pregunta_15 AS [V_Declaracio");
            builder.Append("_resum_collita.Pregunta_15], \r\n            T.Pregunta_16 AS [V_Declaracio_resum_");
            builder.Append("collita.Pregunta_16], \r\n            T.Pregunta_17 AS [V_Declaracio_resum_collita");
            builder.Append(".Pregunta_17], \r\n            T.Pregunta_18 AS [V_Declaracio_resum_collita.Pregun");
            builder.Append("ta_18], \r\n            T.Pregunta_19 AS [V_Declaracio_resum_collita.Pregunta_19],");
            builder.Append(" \r\n            T.Pregunta_20 AS [V_Declaracio_resum_collita.Pregunta_20], \r\n    ");
            builder.Append("        T.Pregunta_21 AS [V_Declaracio_resum_collita.Pregunta_21], \r\n           ");
            builder.Append(" T.Total_oli_entregat_no_inscrita AS [V_Declaracio_resum_collita.Total_oli_entre");
            builder.Append("gat_no_inscrita], \r\n            T.Total_olives_entregades_no_inscrita AS [V_Decl");
            builder.Append("aracio_resum_collita.Total_olives_entregades_no_inscrita], \r\n            T.comen");
            builder.Append("taris AS [V_Declaracio_resum_collita.comentaris], \r\n            T.Provisional AS");
            // The inner Altres_UE items close the list of real columns, matching the outer group
            // of four _com and three _preu names. After them comes only the constant item that
            // ends the SELECT.
            builder.Append(" [V_Declaracio_resum_collita.Provisional], \r\n            T.Altres_UE_VE_com AS [");
            builder.Append("V_Declaracio_resum_collita.Altres_UE_VE_com], \r\n            T.Altres_UE_aux1_com");
            builder.Append(" AS [V_Declaracio_resum_collita.Altres_UE_aux1_com], \r\n            T.Altres_UE_a");
            builder.Append("ux2_com AS [V_Declaracio_resum_collita.Altres_UE_aux2_com], \r\n            T.Altr");
            builder.Append("es_UE_total AS [V_Declaracio_resum_collita.Altres_UE_total], \r\n            T.Alt");
            builder.Append("res_UE_VE_preu AS [V_Declaracio_resum_collita.Altres_UE_VE_preu], \r\n            ");
            builder.Append("T.Altres_UE_aux1_preu AS [V_Declaracio_resum_collita.Altres_UE_aux1_preu], \r\n   ");
            builder.Append("         T.Altres_UE_aux2_preu AS [V_Declaracio_resum_collita.Altres_UE_aux2_pre");
            // _from0 is a literal True added to every row of the subquery. As the final item
            // before FROM, it has no trailing comma, so a column added after it needs a comma
            // inserted first. The \r\n and indentation between _from0 and FROM keep the alias
            // apart from the keyword. If all of that whitespace were removed, the text would read
            // _from0FROM.
            builder.Append("u], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Dec");
            // The subquery reads SolrelorModelStoreContainer.V_Declaracio_resum_collita, the
            // store-side set, under the name T used by every inner item. The closing parenthesis
            // names the result T1 for the outer arguments. Neither layer has a WHERE, join or
            // ORDER BY, so each store row yields exactly one entity and no row order is promised.
            // An empty store set yields no entities rather than an error.
            builder.Append("laracio_resum_collita AS T\r\n    ) AS T1");
            // The key Entities.V_Declaracio_resum_collita names the conceptual entity set in
            // container.set form, and the value is the whole query built above. ToString copies
            // the builder's contents into a new string, and the builder goes out of scope when the
            // method returns. Each call therefore builds and returns a fresh pair whose text
            // equals the previous call's.
            return new KeyValuePair<string, string>("Entities.V_Declaracio_resum_collita", builder.ToString());
        }
    }
}
