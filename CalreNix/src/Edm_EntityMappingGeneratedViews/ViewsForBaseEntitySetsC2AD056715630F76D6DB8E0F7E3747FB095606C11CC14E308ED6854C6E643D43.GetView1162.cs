/*
 * Supplies one pre-built Entity SQL view for the EntityViewContainer partial class: GetView1162
 * builds a query that rebuilds each row of the store type
 * SolrelorModel.Store.V_Declaracio_resum_collita from the conceptual set
 * Entities.V_Declaracio_resum_collita, and returns it keyed by the store extent name. The query
 * has two layers. An inner SELECT reads each property of T and gives it a dotted alias. The outer
 * SELECT VALUE then passes those aliases, in order, to the store type's constructor. The method
 * reads no fields and shares no state, so it can be called in any order and each call yields the
 * same text.
 */
using System.Data.Mapping;
using System.Data.Metadata.Edm;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Mapping Views for Container: SolrelorModelStoreContainer
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the fixed extent name in the return statement and whose
        /// value is the full Entity SQL text appended below. It takes no input and touches no
        /// fields, so it has no null, empty or duplicate cases. Each call allocates a new builder
        /// and produces an equal string. Changing the text changes how the framework maps this
        /// extent, so the column list must stay in step with the store type and the conceptual
        /// entity.
        /// </summary>
        private KeyValuePair<string,string> GetView1162()
        {
            // The capacity argument only presizes the buffer for the long literal appended next.
            // If the text is edited to be longer or shorter, StringBuilder grows as needed, so the
            // number affects allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35946);
            // The literal is split with + at arbitrary points, often mid-identifier: "Solrelor" +
            // "Model" forms SolrelorModel, so edits must keep every name whole across the joins.
            // The \r\n and spaces only format the text. Arguments to the type constructor are
            // positional, so each T1 column must sit at the slot of the matching store property.
            // For example, T.Id is aliased [V_Declaracio_resum_collita.Id] inner and passed sixth,
            // after NomEntitat_no_elabora_ven, NomEntitat_reb, Desc_campanya, NomEntitat and
            // NomAltra_entitat. Adding a column means adding it in both layers, in the same
            // position. Campaña is bracketed in the inner select, T.[Campaña], because of its
            // non-ASCII letter.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Declaracio_resum_collita\r\n        [Solrelor" +
                            "Model.Store.V_Declaracio_resum_collita](T1.[V_Declaracio_resum_collita.NomEntita" +
                            "t_no_elabora_ven], T1.[V_Declaracio_resum_collita.NomEntitat_reb], T1.[V_Declara" +
                            "cio_resum_collita.Desc_campanya], T1.[V_Declaracio_resum_collita.NomEntitat], T1" +
                            ".[V_Declaracio_resum_collita.NomAltra_entitat], T1.[V_Declaracio_resum_collita.I" +
                            "d], T1.[V_Declaracio_resum_collita.Entitat], T1.[V_Declaracio_resum_collita.Preg" +
                            "unta_15], T1.[V_Declaracio_resum_collita.Pregunta_16], T1.[V_Declaracio_resum_co" +
                            "llita.Pregunta_17], T1.[V_Declaracio_resum_collita.Pregunta_18], T1.[V_Declaraci" +
                            "o_resum_collita.Pregunta_19], T1.[V_Declaracio_resum_collita.Pregunta_20], T1.[V" +
                            "_Declaracio_resum_collita.Pregunta_21], T1.[V_Declaracio_resum_collita.comentari" +
                            "s], T1.[V_Declaracio_resum_collita.Provisional], T1.[V_Declaracio_resum_collita." +
                            "Altres_UE_VE_com], T1.[V_Declaracio_resum_collita.Altres_UE_aux1_com], T1.[V_Dec" +
                            "laracio_resum_collita.Altres_UE_aux2_com], T1.[V_Declaracio_resum_collita.Altres" +
                            "_UE_total], T1.[V_Declaracio_resum_collita.Altres_UE_VE_preu], T1.[V_Declaracio_" +
                            "resum_collita.Altres_UE_aux1_preu], T1.[V_Declaracio_resum_collita.Altres_UE_aux" +
                            "2_preu], T1.[V_Declaracio_resum_collita.Total_oli_entregat_no_inscrita], T1.[V_D" +
                            "eclaracio_resum_collita.Total_olives_entregades_no_inscrita], T1.[V_Declaracio_r" +
                            "esum_collita.Comerciat_No_UE], T1.[V_Declaracio_resum_collita.Comerciat_UE], T1." +
                            "[V_Declaracio_resum_collita.Venut_envasat_3l], T1.[V_Declaracio_resum_collita.Ve" +
                            "nut_envasat_250ml], T1.[V_Declaracio_resum_collita.Campaña], T1.[V_Declaracio_re" +
                            "sum_collita.Venut_envasat_altres_format], T1.[V_Declaracio_resum_collita.Data], " +
                            "T1.[V_Declaracio_resum_collita.Total_kg_entrats_moli], T1.[V_Declaracio_resum_co" +
                            "llita.Produccio_total_oli], T1.[V_Declaracio_resum_collita.Produccio_total_prime" +
                            "ra_declaracio], T1.[V_Declaracio_resum_collita.Motu_diferencia_primera], T1.[V_D" +
                            "eclaracio_resum_collita.Produccio_total_oli_certificada], T1.[V_Declaracio_resum" +
                            "_collita.Oli_maquina], T1.[V_Declaracio_resum_collita.Oli_premsa], T1.[V_Declara" +
                            "cio_resum_collita.Oli_bassetes], T1.[V_Declaracio_resum_collita.Acidesa_mitja_ma" +
                            "quina], T1.[V_Declaracio_resum_collita.Acidesa_mitja_premsa], T1.[V_Declaracio_r" +
                            "esum_collita.Venut_dojo], T1.[V_Declaracio_resum_collita.Venut_envasat_productor" +
                            "s], T1.[V_Declaracio_resum_collita.Venut_envasat_clients], T1.[V_Declaracio_resu" +
                            "m_collita.Venut_envasat_5l], T1.[V_Declaracio_resum_collita.Venut_envasat_2l], T" +
                            "1.[V_Declaracio_resum_collita.Venut_envasat_1l], T1.[V_Declaracio_resum_collita." +
                            "Venut_envasat_750ml], T1.[V_Declaracio_resum_collita.Venut_envasat_750ml_DOP], T" +
                            "1.[V_Declaracio_resum_collita.Venut_envasat_500ml], T1.[V_Declaracio_resum_colli" +
                            "ta.Venut_envasat_altres], T1.[V_Declaracio_resum_collita.Venut_envasat_total], T" +
                            "1.[V_Declaracio_resum_collita.Existencies_oli], T1.[V_Declaracio_resum_collita.S" +
                            "egells_utilitzats], T1.[V_Declaracio_resum_collita.Segells_pendents], T1.[V_Decl" +
                            "aracio_resum_collita.Total_olives_entregades], T1.[V_Declaracio_resum_collita.To" +
                            "tal_olives_rebudes], T1.[V_Declaracio_resum_collita.Total_oli_entregat_envasat]," +
                            " T1.[V_Declaracio_resum_collita.Total_oli_rebut], T1.[V_Declaracio_resum_collita" +
                            ".Entitat_reb], T1.[V_Declaracio_resum_collita.No_elabora_pero_ven], T1.[V_Declar" +
                            "acio_resum_collita.Entitat_no_elabora_ven], T1.[V_Declaracio_resum_collita.Quant" +
                            "itat_no_elavora_pero_ven], T1.[V_Declaracio_resum_collita.Inclou_oli_altra_entit" +
                            "at], T1.[V_Declaracio_resum_collita.Quantitat_altra_entitat], T1.[V_Declaracio_r" +
                            "esum_collita.Altra_entitat], T1.[V_Declaracio_resum_collita.DE_VE_com], T1.[V_De" +
                            "claracio_resum_collita.DE_aux1_com], T1.[V_Declaracio_resum_collita.DE_aux2_com]" +
                            ", T1.[V_Declaracio_resum_collita.DE_total], T1.[V_Declaracio_resum_collita.AT_VE" +
                            "_com], T1.[V_Declaracio_resum_collita.AT_aux1_com], T1.[V_Declaracio_resum_colli" +
                            "ta.AT_aux2_com], T1.[V_Declaracio_resum_collita.AT_total], T1.[V_Declaracio_resu" +
                            "m_collita.BE_VE_com], T1.[V_Declaracio_resum_collita.BE_aux1_com], T1.[V_Declara" +
                            "cio_resum_collita.BE_aux2_com], T1.[V_Declaracio_resum_collita.BE_total], T1.[V_" +
                            "Declaracio_resum_collita.DK_VE_com], T1.[V_Declaracio_resum_collita.DK_aux1_com]" +
                            ", T1.[V_Declaracio_resum_collita.DK_aux2_com], T1.[V_Declaracio_resum_collita.DK" +
                            "_total], T1.[V_Declaracio_resum_collita.FI_VE_com], T1.[V_Declaracio_resum_colli" +
                            "ta.FI_aux1_com], T1.[V_Declaracio_resum_collita.FI_aux2_com], T1.[V_Declaracio_r" +
                            "esum_collita.FI_total], T1.[V_Declaracio_resum_collita.FR_VE_com], T1.[V_Declara" +
                            "cio_resum_collita.FR_aux1_com], T1.[V_Declaracio_resum_collita.FR_aux2_com], T1." +
                            "[V_Declaracio_resum_collita.FR_total], T1.[V_Declaracio_resum_collita.GR_VE_com]" +
                            ", T1.[V_Declaracio_resum_collita.GR_aux1_com], T1.[V_Declaracio_resum_collita.GR" +
                            "_aux2_com], T1.[V_Declaracio_resum_collita.GR_total], T1.[V_Declaracio_resum_col" +
                            "lita.NL_VE_com], T1.[V_Declaracio_resum_collita.NL_aux1_com], T1.[V_Declaracio_r" +
                            "esum_collita.NL_aux2_com], T1.[V_Declaracio_resum_collita.NL_total], T1.[V_Decla" +
                            "racio_resum_collita.IE_VE_com], T1.[V_Declaracio_resum_collita.IE_aux1_com], T1." +
                            "[V_Declaracio_resum_collita.IE_aux2_com], T1.[V_Declaracio_resum_collita.IE_tota" +
                            "l], T1.[V_Declaracio_resum_collita.IT_VE_com], T1.[V_Declaracio_resum_collita.IT" +
                            "_aux1_com], T1.[V_Declaracio_resum_collita.IT_aux2_com], T1.[V_Declaracio_resum_" +
                            "collita.IT_total], T1.[V_Declaracio_resum_collita.LU_VE_com], T1.[V_Declaracio_r" +
                            "esum_collita.LU_aux1_com], T1.[V_Declaracio_resum_collita.LU_aux2_com], T1.[V_De" +
                            "claracio_resum_collita.LU_total], T1.[V_Declaracio_resum_collita.PT_VE_com], T1." +
                            "[V_Declaracio_resum_collita.PT_aux1_com], T1.[V_Declaracio_resum_collita.PT_aux2" +
                            "_com], T1.[V_Declaracio_resum_collita.PT_total], T1.[V_Declaracio_resum_collita." +
                            "GB_VE_com], T1.[V_Declaracio_resum_collita.GB_aux1_com], T1.[V_Declaracio_resum_" +
                            "collita.GB_aux2_com], T1.[V_Declaracio_resum_collita.GB_total], T1.[V_Declaracio" +
                            "_resum_collita.SE_VE_com], T1.[V_Declaracio_resum_collita.SE_aux1_com], T1.[V_De" +
                            "claracio_resum_collita.SE_aux2_com], T1.[V_Declaracio_resum_collita.SE_total], T" +
                            "1.[V_Declaracio_resum_collita.UE_VE_com], T1.[V_Declaracio_resum_collita.UE_aux1" +
                            "_com], T1.[V_Declaracio_resum_collita.UE_aux2_com], T1.[V_Declaracio_resum_colli" +
                            "ta.UE_total], T1.[V_Declaracio_resum_collita.NO_VE_com], T1.[V_Declaracio_resum_" +
                            "collita.NO_aux1_com], T1.[V_Declaracio_resum_collita.NO_aux2_com], T1.[V_Declara" +
                            "cio_resum_collita.NO_total], T1.[V_Declaracio_resum_collita.CH_VE_com], T1.[V_De" +
                            "claracio_resum_collita.CH_aux1_com], T1.[V_Declaracio_resum_collita.CH_aux2_com]" +
                            ", T1.[V_Declaracio_resum_collita.CH_total], T1.[V_Declaracio_resum_collita.RU_VE" +
                            "_com], T1.[V_Declaracio_resum_collita.RU_aux1_com], T1.[V_Declaracio_resum_colli" +
                            "ta.RU_aux2_com], T1.[V_Declaracio_resum_collita.RU_total], T1.[V_Declaracio_resu" +
                            "m_collita.Resta_UE_VE_com], T1.[V_Declaracio_resum_collita.Resta_UE_aux1_com], T" +
                            "1.[V_Declaracio_resum_collita.Resta_UE_aux2_com], T1.[V_Declaracio_resum_collita" +
                            ".Resta_UE_total], T1.[V_Declaracio_resum_collita.AR_VE_com], T1.[V_Declaracio_re" +
                            "sum_collita.AR_aux1_com], T1.[V_Declaracio_resum_collita.AR_aux2_com], T1.[V_Dec" +
                            "laracio_resum_collita.AR_total], T1.[V_Declaracio_resum_collita.BR_VE_com], T1.[" +
                            "V_Declaracio_resum_collita.BR_aux1_com], T1.[V_Declaracio_resum_collita.BR_aux2_" +
                            "com], T1.[V_Declaracio_resum_collita.BR_total], T1.[V_Declaracio_resum_collita.C" +
                            "A_VE_com], T1.[V_Declaracio_resum_collita.CA_aux1_com], T1.[V_Declaracio_resum_c" +
                            "ollita.CA_aux2_com], T1.[V_Declaracio_resum_collita.MX_VE_com], T1.[V_Declaracio" +
                            "_resum_collita.MX_aux1_com], T1.[V_Declaracio_resum_collita.MX_aux2_com], T1.[V_" +
                            "Declaracio_resum_collita.MX_total], T1.[V_Declaracio_resum_collita.Resta_America" +
                            "_VE_com], T1.[V_Declaracio_resum_collita.Resta_America_aux1_com], T1.[V_Declarac" +
                            "io_resum_collita.Resta_America_aux2_com], T1.[V_Declaracio_resum_collita.Resta_A" +
                            "merica_total], T1.[V_Declaracio_resum_collita.TW_VE_com], T1.[V_Declaracio_resum" +
                            "_collita.TW_aux1_com], T1.[V_Declaracio_resum_collita.TW_aux2_com], T1.[V_Declar" +
                            "acio_resum_collita.TW_total], T1.[V_Declaracio_resum_collita.CN_VE_com], T1.[V_D" +
                            "eclaracio_resum_collita.CN_aux1_com], T1.[V_Declaracio_resum_collita.CN_aux2_com" +
                            "], T1.[V_Declaracio_resum_collita.CN_total], T1.[V_Declaracio_resum_collita.Rest" +
                            "a_Asia_VE_com], T1.[V_Declaracio_resum_collita.Resta_Asia_aux1_com], T1.[V_Decla" +
                            "racio_resum_collita.Resta_Asia_aux2_com], T1.[V_Declaracio_resum_collita.Resta_A" +
                            "sia_total], T1.[V_Declaracio_resum_collita.AU_VE_com], T1.[V_Declaracio_resum_co" +
                            "llita.AU_aux1_com], T1.[V_Declaracio_resum_collita.AU_aux2_com], T1.[V_Declaraci" +
                            "o_resum_collita.AU_total], T1.[V_Declaracio_resum_collita.Resta_Oceania_VE_com]," +
                            " T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_com], T1.[V_Declaracio_resum_" +
                            "collita.Resta_Oceania_aux2_com], T1.[V_Declaracio_resum_collita.Resta_Oceania_to" +
                            "tal], T1.[V_Declaracio_resum_collita.Altres_VE_com], T1.[V_Declaracio_resum_coll" +
                            "ita.Altres_aux1_com], T1.[V_Declaracio_resum_collita.Altres_aux2_com], T1.[V_Dec" +
                            "laracio_resum_collita.Altres_total], T1.[V_Declaracio_resum_collita.DE_VE_preu]," +
                            " T1.[V_Declaracio_resum_collita.DE_aux1_preu], T1.[V_Declaracio_resum_collita.DE" +
                            "_aux2_preu], T1.[V_Declaracio_resum_collita.AT_VE_preu], T1.[V_Declaracio_resum_" +
                            "collita.AT_aux1_preu], T1.[V_Declaracio_resum_collita.AT_aux2_preu], T1.[V_Decla" +
                            "racio_resum_collita.BE_VE_preu], T1.[V_Declaracio_resum_collita.BE_aux1_preu], T" +
                            "1.[V_Declaracio_resum_collita.BE_aux2_preu], T1.[V_Declaracio_resum_collita.DK_V" +
                            "E_preu], T1.[V_Declaracio_resum_collita.DK_aux1_preu], T1.[V_Declaracio_resum_co" +
                            "llita.DK_aux2_preu], T1.[V_Declaracio_resum_collita.FI_VE_preu], T1.[V_Declaraci" +
                            "o_resum_collita.FI_aux1_preu], T1.[V_Declaracio_resum_collita.FI_aux2_preu], T1." +
                            "[V_Declaracio_resum_collita.FR_VE_preu], T1.[V_Declaracio_resum_collita.FR_aux1_" +
                            "preu], T1.[V_Declaracio_resum_collita.FR_aux2_preu], T1.[V_Declaracio_resum_coll" +
                            "ita.GR_VE_preu], T1.[V_Declaracio_resum_collita.GR_aux1_preu], T1.[V_Declaracio_" +
                            "resum_collita.GR_aux2_preu], T1.[V_Declaracio_resum_collita.NL_VE_preu], T1.[V_D" +
                            "eclaracio_resum_collita.NL_aux1_preu], T1.[V_Declaracio_resum_collita.NL_aux2_pr" +
                            "eu], T1.[V_Declaracio_resum_collita.IE_VE_preu], T1.[V_Declaracio_resum_collita." +
                            "IE_aux1_preu], T1.[V_Declaracio_resum_collita.IE_aux2_preu], T1.[V_Declaracio_re" +
                            "sum_collita.IT_VE_preu], T1.[V_Declaracio_resum_collita.IT_aux1_preu], T1.[V_Dec" +
                            "laracio_resum_collita.IT_aux2_preu], T1.[V_Declaracio_resum_collita.LU_VE_preu]," +
                            " T1.[V_Declaracio_resum_collita.LU_aux1_preu], T1.[V_Declaracio_resum_collita.LU" +
                            "_aux2_preu], T1.[V_Declaracio_resum_collita.PT_VE_preu], T1.[V_Declaracio_resum_" +
                            "collita.PT_aux1_preu], T1.[V_Declaracio_resum_collita.PT_aux2_preu], T1.[V_Decla" +
                            "racio_resum_collita.GB_VE_preu], T1.[V_Declaracio_resum_collita.GB_aux1_preu], T" +
                            "1.[V_Declaracio_resum_collita.GB_aux2_preu], T1.[V_Declaracio_resum_collita.SE_V" +
                            "E_preu], T1.[V_Declaracio_resum_collita.SE_aux1_preu], T1.[V_Declaracio_resum_co" +
                            "llita.SE_aux2_preu], T1.[V_Declaracio_resum_collita.UE_VE_preu], T1.[V_Declaraci" +
                            "o_resum_collita.UE_aux1_preu], T1.[V_Declaracio_resum_collita.UE_aux2_preu], T1." +
                            "[V_Declaracio_resum_collita.NO_VE_preu], T1.[V_Declaracio_resum_collita.NO_aux1_" +
                            "preu], T1.[V_Declaracio_resum_collita.NO_aux2_preu], T1.[V_Declaracio_resum_coll" +
                            "ita.CH_VE_preu], T1.[V_Declaracio_resum_collita.CH_aux1_preu], T1.[V_Declaracio_" +
                            "resum_collita.CH_aux2_preu], T1.[V_Declaracio_resum_collita.RU_VE_preu], T1.[V_D" +
                            "eclaracio_resum_collita.RU_aux1_preu], T1.[V_Declaracio_resum_collita.RU_aux2_pr" +
                            "eu], T1.[V_Declaracio_resum_collita.Resta_UE_VE_preu], T1.[V_Declaracio_resum_co" +
                            "llita.Resta_UE_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_UE_aux2_preu], T" +
                            "1.[V_Declaracio_resum_collita.AR_VE_preu], T1.[V_Declaracio_resum_collita.AR_aux" +
                            "1_preu], T1.[V_Declaracio_resum_collita.AR_aux2_preu], T1.[V_Declaracio_resum_co" +
                            "llita.BR_VE_preu], T1.[V_Declaracio_resum_collita.BR_aux1_preu], T1.[V_Declaraci" +
                            "o_resum_collita.BR_aux2_preu], T1.[V_Declaracio_resum_collita.CA_VE_preu], T1.[V" +
                            "_Declaracio_resum_collita.CA_aux1_preu], T1.[V_Declaracio_resum_collita.CA_aux2_" +
                            "preu], T1.[V_Declaracio_resum_collita.MX_VE_preu], T1.[V_Declaracio_resum_collit" +
                            "a.MX_aux1_preu], T1.[V_Declaracio_resum_collita.MX_aux2_preu], T1.[V_Declaracio_" +
                            "resum_collita.Resta_America_VE_preu], T1.[V_Declaracio_resum_collita.Resta_Ameri" +
                            "ca_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_America_aux2_preu], T1.[V_De" +
                            "claracio_resum_collita.TW_VE_preu], T1.[V_Declaracio_resum_collita.TW_aux1_preu]" +
                            ", T1.[V_Declaracio_resum_collita.TW_aux2_preu], T1.[V_Declaracio_resum_collita.C" +
                            "N_VE_preu], T1.[V_Declaracio_resum_collita.CN_aux1_preu], T1.[V_Declaracio_resum" +
                            "_collita.CN_aux2_preu], T1.[V_Declaracio_resum_collita.Resta_Asia_VE_preu], T1.[" +
                            "V_Declaracio_resum_collita.Resta_Asia_aux1_preu], T1.[V_Declaracio_resum_collita" +
                            ".Resta_Asia_aux2_preu], T1.[V_Declaracio_resum_collita.AU_VE_preu], T1.[V_Declar" +
                            "acio_resum_collita.AU_aux1_preu], T1.[V_Declaracio_resum_collita.AU_aux2_preu], " +
                            "T1.[V_Declaracio_resum_collita.Resta_Oceania_VE_preu], T1.[V_Declaracio_resum_co" +
                            "llita.Resta_Oceania_aux1_preu], T1.[V_Declaracio_resum_collita.Resta_Oceania_aux" +
                            "2_preu], T1.[V_Declaracio_resum_collita.Altres_VE_preu], T1.[V_Declaracio_resum_" +
                            "collita.Altres_aux1_preu], T1.[V_Declaracio_resum_collita.Altres_aux2_preu], T1." +
                            "[V_Declaracio_resum_collita.JP_VE_com], T1.[V_Declaracio_resum_collita.JP_aux1_c" +
                            "om], T1.[V_Declaracio_resum_collita.JP_aux2_com], T1.[V_Declaracio_resum_collita" +
                            ".JP_VE_preu], T1.[V_Declaracio_resum_collita.JP_aux1_preu], T1.[V_Declaracio_res" +
                            "um_collita.JP_aux2_preu], T1.[V_Declaracio_resum_collita.Data_validacio], T1.[V_" +
                            "Declaracio_resum_collita.Direccion], T1.[V_Declaracio_resum_collita.Descripcion]" +
                            ", T1.[V_Declaracio_resum_collita.Codigo_postal], T1.[V_Declaracio_resum_collita." +
                            "Municipio], T1.[V_Declaracio_resum_collita.Numero])\r\n    FROM (\r\n        SELECT " +
                            "\r\n            T.NomEntitat_no_elabora_ven AS [V_Declaracio_resum_collita.NomEnti" +
                            "tat_no_elabora_ven], \r\n            T.NomEntitat_reb AS [V_Declaracio_resum_colli" +
                            "ta.NomEntitat_reb], \r\n            T.Desc_campanya AS [V_Declaracio_resum_collita" +
                            ".Desc_campanya], \r\n            T.NomEntitat AS [V_Declaracio_resum_collita.NomEn" +
                            "titat], \r\n            T.NomAltra_entitat AS [V_Declaracio_resum_collita.NomAltra" +
                            "_entitat], \r\n            T.Id AS [V_Declaracio_resum_collita.Id], \r\n            " +
                            "T.Entitat AS [V_Declaracio_resum_collita.Entitat], \r\n            T.Pregunta_15 A" +
                            "S [V_Declaracio_resum_collita.Pregunta_15], \r\n            T.Pregunta_16 AS [V_De" +
                            "claracio_resum_collita.Pregunta_16], \r\n            T.Pregunta_17 AS [V_Declaraci" +
                            "o_resum_collita.Pregunta_17], \r\n            T.Pregunta_18 AS [V_Declaracio_resum" +
                            "_collita.Pregunta_18], \r\n            T.Pregunta_19 AS [V_Declaracio_resum_collit" +
                            "a.Pregunta_19], \r\n            T.Pregunta_20 AS [V_Declaracio_resum_collita.Pregu" +
                            "nta_20], \r\n            T.Pregunta_21 AS [V_Declaracio_resum_collita.Pregunta_21]" +
                            ", \r\n            T.comentaris AS [V_Declaracio_resum_collita.comentaris], \r\n     " +
                            "       T.Provisional AS [V_Declaracio_resum_collita.Provisional], \r\n            " +
                            "T.Altres_UE_VE_com AS [V_Declaracio_resum_collita.Altres_UE_VE_com], \r\n         " +
                            "   T.Altres_UE_aux1_com AS [V_Declaracio_resum_collita.Altres_UE_aux1_com], \r\n  " +
                            "          T.Altres_UE_aux2_com AS [V_Declaracio_resum_collita.Altres_UE_aux2_com" +
                            "], \r\n            T.Altres_UE_total AS [V_Declaracio_resum_collita.Altres_UE_tota" +
                            "l], \r\n            T.Altres_UE_VE_preu AS [V_Declaracio_resum_collita.Altres_UE_V" +
                            "E_preu], \r\n            T.Altres_UE_aux1_preu AS [V_Declaracio_resum_collita.Altr" +
                            "es_UE_aux1_preu], \r\n            T.Altres_UE_aux2_preu AS [V_Declaracio_resum_col" +
                            "lita.Altres_UE_aux2_preu], \r\n            T.Total_oli_entregat_no_inscrita AS [V_" +
                            "Declaracio_resum_collita.Total_oli_entregat_no_inscrita], \r\n            T.Total_" +
                            "olives_entregades_no_inscrita AS [V_Declaracio_resum_collita.Total_olives_entreg" +
                            "ades_no_inscrita], \r\n            T.Comerciat_No_UE AS [V_Declaracio_resum_collit" +
                            "a.Comerciat_No_UE], \r\n            T.Comerciat_UE AS [V_Declaracio_resum_collita." +
                            "Comerciat_UE], \r\n            T.Venut_envasat_3l AS [V_Declaracio_resum_collita.V" +
                            "enut_envasat_3l], \r\n            T.Venut_envasat_250ml AS [V_Declaracio_resum_col" +
                            "lita.Venut_envasat_250ml], \r\n            T.[Campaña] AS [V_Declaracio_resum_coll" +
                            "ita.Campaña], \r\n            T.Venut_envasat_altres_format AS [V_Declaracio_resum" +
                            "_collita.Venut_envasat_altres_format], \r\n            T.Data AS [V_Declaracio_res" +
                            "um_collita.Data], \r\n            T.Total_kg_entrats_moli AS [V_Declaracio_resum_c" +
                            "ollita.Total_kg_entrats_moli], \r\n            T.Produccio_total_oli AS [V_Declara" +
                            "cio_resum_collita.Produccio_total_oli], \r\n            T.Produccio_total_primera_" +
                            "declaracio AS [V_Declaracio_resum_collita.Produccio_total_primera_declaracio], \r" +
                            "\n            T.Motu_diferencia_primera AS [V_Declaracio_resum_collita.Motu_difer" +
                            "encia_primera], \r\n            T.Produccio_total_oli_certificada AS [V_Declaracio" +
                            "_resum_collita.Produccio_total_oli_certificada], \r\n            T.Oli_maquina AS " +
                            "[V_Declaracio_resum_collita.Oli_maquina], \r\n            T.Oli_premsa AS [V_Decla" +
                            "racio_resum_collita.Oli_premsa], \r\n            T.Oli_bassetes AS [V_Declaracio_r" +
                            "esum_collita.Oli_bassetes], \r\n            T.Acidesa_mitja_maquina AS [V_Declarac" +
                            "io_resum_collita.Acidesa_mitja_maquina], \r\n            T.Acidesa_mitja_premsa AS" +
                            " [V_Declaracio_resum_collita.Acidesa_mitja_premsa], \r\n            T.Venut_dojo A" +
                            "S [V_Declaracio_resum_collita.Venut_dojo], \r\n            T.Venut_envasat_product" +
                            "ors AS [V_Declaracio_resum_collita.Venut_envasat_productors], \r\n            T.Ve" +
                            "nut_envasat_clients AS [V_Declaracio_resum_collita.Venut_envasat_clients], \r\n   " +
                            "         T.Venut_envasat_5l AS [V_Declaracio_resum_collita.Venut_envasat_5l], \r\n" +
                            "            T.Venut_envasat_2l AS [V_Declaracio_resum_collita.Venut_envasat_2l]," +
                            " \r\n            T.Venut_envasat_1l AS [V_Declaracio_resum_collita.Venut_envasat_1" +
                            "l], \r\n            T.Venut_envasat_750ml AS [V_Declaracio_resum_collita.Venut_env" +
                            "asat_750ml], \r\n            T.Venut_envasat_750ml_DOP AS [V_Declaracio_resum_coll" +
                            "ita.Venut_envasat_750ml_DOP], \r\n            T.Venut_envasat_500ml AS [V_Declarac" +
                            "io_resum_collita.Venut_envasat_500ml], \r\n            T.Venut_envasat_altres AS [" +
                            "V_Declaracio_resum_collita.Venut_envasat_altres], \r\n            T.Venut_envasat_" +
                            "total AS [V_Declaracio_resum_collita.Venut_envasat_total], \r\n            T.Exist" +
                            "encies_oli AS [V_Declaracio_resum_collita.Existencies_oli], \r\n            T.Sege" +
                            "lls_utilitzats AS [V_Declaracio_resum_collita.Segells_utilitzats], \r\n           " +
                            " T.Segells_pendents AS [V_Declaracio_resum_collita.Segells_pendents], \r\n        " +
                            "    T.Total_olives_entregades AS [V_Declaracio_resum_collita.Total_olives_entreg" +
                            "ades], \r\n            T.Total_olives_rebudes AS [V_Declaracio_resum_collita.Total" +
                            "_olives_rebudes], \r\n            T.Total_oli_entregat_envasat AS [V_Declaracio_re" +
                            "sum_collita.Total_oli_entregat_envasat], \r\n            T.Total_oli_rebut AS [V_D" +
                            "eclaracio_resum_collita.Total_oli_rebut], \r\n            T.Entitat_reb AS [V_Decl" +
                            "aracio_resum_collita.Entitat_reb], \r\n            T.No_elabora_pero_ven AS [V_Dec" +
                            "laracio_resum_collita.No_elabora_pero_ven], \r\n            T.Entitat_no_elabora_v" +
                            "en AS [V_Declaracio_resum_collita.Entitat_no_elabora_ven], \r\n            T.Quant" +
                            "itat_no_elavora_pero_ven AS [V_Declaracio_resum_collita.Quantitat_no_elavora_per" +
                            "o_ven], \r\n            T.Inclou_oli_altra_entitat AS [V_Declaracio_resum_collita." +
                            "Inclou_oli_altra_entitat], \r\n            T.Quantitat_altra_entitat AS [V_Declara" +
                            "cio_resum_collita.Quantitat_altra_entitat], \r\n            T.Altra_entitat AS [V_" +
                            "Declaracio_resum_collita.Altra_entitat], \r\n            T.DE_VE_com AS [V_Declara" +
                            "cio_resum_collita.DE_VE_com], \r\n            T.DE_aux1_com AS [V_Declaracio_resum" +
                            "_collita.DE_aux1_com], \r\n            T.DE_aux2_com AS [V_Declaracio_resum_collit" +
                            "a.DE_aux2_com], \r\n            T.DE_total AS [V_Declaracio_resum_collita.DE_total" +
                            "], \r\n            T.AT_VE_com AS [V_Declaracio_resum_collita.AT_VE_com], \r\n      " +
                            "      T.AT_aux1_com AS [V_Declaracio_resum_collita.AT_aux1_com], \r\n            T" +
                            ".AT_aux2_com AS [V_Declaracio_resum_collita.AT_aux2_com], \r\n            T.AT_tot" +
                            "al AS [V_Declaracio_resum_collita.AT_total], \r\n            T.BE_VE_com AS [V_Dec" +
                            "laracio_resum_collita.BE_VE_com], \r\n            T.BE_aux1_com AS [V_Declaracio_r" +
                            "esum_collita.BE_aux1_com], \r\n            T.BE_aux2_com AS [V_Declaracio_resum_co" +
                            "llita.BE_aux2_com], \r\n            T.BE_total AS [V_Declaracio_resum_collita.BE_t" +
                            "otal], \r\n            T.DK_VE_com AS [V_Declaracio_resum_collita.DK_VE_com], \r\n  " +
                            "          T.DK_aux1_com AS [V_Declaracio_resum_collita.DK_aux1_com], \r\n         " +
                            "   T.DK_aux2_com AS [V_Declaracio_resum_collita.DK_aux2_com], \r\n            T.DK" +
                            "_total AS [V_Declaracio_resum_collita.DK_total], \r\n            T.FI_VE_com AS [V" +
                            "_Declaracio_resum_collita.FI_VE_com], \r\n            T.FI_aux1_com AS [V_Declarac" +
                            "io_resum_collita.FI_aux1_com], \r\n            T.FI_aux2_com AS [V_Declaracio_resu" +
                            "m_collita.FI_aux2_com], \r\n            T.FI_total AS [V_Declaracio_resum_collita." +
                            "FI_total], \r\n            T.FR_VE_com AS [V_Declaracio_resum_collita.FR_VE_com], " +
                            "\r\n            T.FR_aux1_com AS [V_Declaracio_resum_collita.FR_aux1_com], \r\n     " +
                            "       T.FR_aux2_com AS [V_Declaracio_resum_collita.FR_aux2_com], \r\n            " +
                            "T.FR_total AS [V_Declaracio_resum_collita.FR_total], \r\n            T.GR_VE_com A" +
                            "S [V_Declaracio_resum_collita.GR_VE_com], \r\n            T.GR_aux1_com AS [V_Decl" +
                            "aracio_resum_collita.GR_aux1_com], \r\n            T.GR_aux2_com AS [V_Declaracio_" +
                            "resum_collita.GR_aux2_com], \r\n            T.GR_total AS [V_Declaracio_resum_coll" +
                            "ita.GR_total], \r\n            T.NL_VE_com AS [V_Declaracio_resum_collita.NL_VE_co" +
                            "m], \r\n            T.NL_aux1_com AS [V_Declaracio_resum_collita.NL_aux1_com], \r\n " +
                            "           T.NL_aux2_com AS [V_Declaracio_resum_collita.NL_aux2_com], \r\n        " +
                            "    T.NL_total AS [V_Declaracio_resum_collita.NL_total], \r\n            T.IE_VE_c" +
                            "om AS [V_Declaracio_resum_collita.IE_VE_com], \r\n            T.IE_aux1_com AS [V_" +
                            "Declaracio_resum_collita.IE_aux1_com], \r\n            T.IE_aux2_com AS [V_Declara" +
                            "cio_resum_collita.IE_aux2_com], \r\n            T.IE_total AS [V_Declaracio_resum_" +
                            "collita.IE_total], \r\n            T.IT_VE_com AS [V_Declaracio_resum_collita.IT_V" +
                            "E_com], \r\n            T.IT_aux1_com AS [V_Declaracio_resum_collita.IT_aux1_com]," +
                            " \r\n            T.IT_aux2_com AS [V_Declaracio_resum_collita.IT_aux2_com], \r\n    " +
                            "        T.IT_total AS [V_Declaracio_resum_collita.IT_total], \r\n            T.LU_" +
                            "VE_com AS [V_Declaracio_resum_collita.LU_VE_com], \r\n            T.LU_aux1_com AS" +
                            " [V_Declaracio_resum_collita.LU_aux1_com], \r\n            T.LU_aux2_com AS [V_Dec" +
                            "laracio_resum_collita.LU_aux2_com], \r\n            T.LU_total AS [V_Declaracio_re" +
                            "sum_collita.LU_total], \r\n            T.PT_VE_com AS [V_Declaracio_resum_collita." +
                            "PT_VE_com], \r\n            T.PT_aux1_com AS [V_Declaracio_resum_collita.PT_aux1_c" +
                            "om], \r\n            T.PT_aux2_com AS [V_Declaracio_resum_collita.PT_aux2_com], \r\n" +
                            "            T.PT_total AS [V_Declaracio_resum_collita.PT_total], \r\n            T" +
                            ".GB_VE_com AS [V_Declaracio_resum_collita.GB_VE_com], \r\n            T.GB_aux1_co" +
                            "m AS [V_Declaracio_resum_collita.GB_aux1_com], \r\n            T.GB_aux2_com AS [V" +
                            "_Declaracio_resum_collita.GB_aux2_com], \r\n            T.GB_total AS [V_Declaraci" +
                            "o_resum_collita.GB_total], \r\n            T.SE_VE_com AS [V_Declaracio_resum_coll" +
                            "ita.SE_VE_com], \r\n            T.SE_aux1_com AS [V_Declaracio_resum_collita.SE_au" +
                            "x1_com], \r\n            T.SE_aux2_com AS [V_Declaracio_resum_collita.SE_aux2_com]" +
                            ", \r\n            T.SE_total AS [V_Declaracio_resum_collita.SE_total], \r\n         " +
                            "   T.UE_VE_com AS [V_Declaracio_resum_collita.UE_VE_com], \r\n            T.UE_aux" +
                            "1_com AS [V_Declaracio_resum_collita.UE_aux1_com], \r\n            T.UE_aux2_com A" +
                            "S [V_Declaracio_resum_collita.UE_aux2_com], \r\n            T.UE_total AS [V_Decla" +
                            "racio_resum_collita.UE_total], \r\n            T.NO_VE_com AS [V_Declaracio_resum_" +
                            "collita.NO_VE_com], \r\n            T.NO_aux1_com AS [V_Declaracio_resum_collita.N" +
                            "O_aux1_com], \r\n            T.NO_aux2_com AS [V_Declaracio_resum_collita.NO_aux2_" +
                            "com], \r\n            T.NO_total AS [V_Declaracio_resum_collita.NO_total], \r\n     " +
                            "       T.CH_VE_com AS [V_Declaracio_resum_collita.CH_VE_com], \r\n            T.CH" +
                            "_aux1_com AS [V_Declaracio_resum_collita.CH_aux1_com], \r\n            T.CH_aux2_c" +
                            "om AS [V_Declaracio_resum_collita.CH_aux2_com], \r\n            T.CH_total AS [V_D" +
                            "eclaracio_resum_collita.CH_total], \r\n            T.RU_VE_com AS [V_Declaracio_re" +
                            "sum_collita.RU_VE_com], \r\n            T.RU_aux1_com AS [V_Declaracio_resum_colli" +
                            "ta.RU_aux1_com], \r\n            T.RU_aux2_com AS [V_Declaracio_resum_collita.RU_a" +
                            "ux2_com], \r\n            T.RU_total AS [V_Declaracio_resum_collita.RU_total], \r\n " +
                            "           T.Resta_UE_VE_com AS [V_Declaracio_resum_collita.Resta_UE_VE_com], \r\n" +
                            "            T.Resta_UE_aux1_com AS [V_Declaracio_resum_collita.Resta_UE_aux1_com" +
                            "], \r\n            T.Resta_UE_aux2_com AS [V_Declaracio_resum_collita.Resta_UE_aux" +
                            "2_com], \r\n            T.Resta_UE_total AS [V_Declaracio_resum_collita.Resta_UE_t" +
                            "otal], \r\n            T.AR_VE_com AS [V_Declaracio_resum_collita.AR_VE_com], \r\n  " +
                            "          T.AR_aux1_com AS [V_Declaracio_resum_collita.AR_aux1_com], \r\n         " +
                            "   T.AR_aux2_com AS [V_Declaracio_resum_collita.AR_aux2_com], \r\n            T.AR" +
                            "_total AS [V_Declaracio_resum_collita.AR_total], \r\n            T.BR_VE_com AS [V" +
                            "_Declaracio_resum_collita.BR_VE_com], \r\n            T.BR_aux1_com AS [V_Declarac" +
                            "io_resum_collita.BR_aux1_com], \r\n            T.BR_aux2_com AS [V_Declaracio_resu" +
                            "m_collita.BR_aux2_com], \r\n            T.BR_total AS [V_Declaracio_resum_collita." +
                            "BR_total], \r\n            T.CA_VE_com AS [V_Declaracio_resum_collita.CA_VE_com], " +
                            "\r\n            T.CA_aux1_com AS [V_Declaracio_resum_collita.CA_aux1_com], \r\n     " +
                            "       T.CA_aux2_com AS [V_Declaracio_resum_collita.CA_aux2_com], \r\n            " +
                            "T.MX_VE_com AS [V_Declaracio_resum_collita.MX_VE_com], \r\n            T.MX_aux1_c" +
                            "om AS [V_Declaracio_resum_collita.MX_aux1_com], \r\n            T.MX_aux2_com AS [" +
                            "V_Declaracio_resum_collita.MX_aux2_com], \r\n            T.MX_total AS [V_Declarac" +
                            "io_resum_collita.MX_total], \r\n            T.Resta_America_VE_com AS [V_Declaraci" +
                            "o_resum_collita.Resta_America_VE_com], \r\n            T.Resta_America_aux1_com AS" +
                            " [V_Declaracio_resum_collita.Resta_America_aux1_com], \r\n            T.Resta_Amer" +
                            "ica_aux2_com AS [V_Declaracio_resum_collita.Resta_America_aux2_com], \r\n         " +
                            "   T.Resta_America_total AS [V_Declaracio_resum_collita.Resta_America_total], \r\n" +
                            "            T.TW_VE_com AS [V_Declaracio_resum_collita.TW_VE_com], \r\n           " +
                            " T.TW_aux1_com AS [V_Declaracio_resum_collita.TW_aux1_com], \r\n            T.TW_a" +
                            "ux2_com AS [V_Declaracio_resum_collita.TW_aux2_com], \r\n            T.TW_total AS" +
                            " [V_Declaracio_resum_collita.TW_total], \r\n            T.CN_VE_com AS [V_Declarac" +
                            "io_resum_collita.CN_VE_com], \r\n            T.CN_aux1_com AS [V_Declaracio_resum_" +
                            "collita.CN_aux1_com], \r\n            T.CN_aux2_com AS [V_Declaracio_resum_collita" +
                            ".CN_aux2_com], \r\n            T.CN_total AS [V_Declaracio_resum_collita.CN_total]" +
                            ", \r\n            T.Resta_Asia_VE_com AS [V_Declaracio_resum_collita.Resta_Asia_VE" +
                            "_com], \r\n            T.Resta_Asia_aux1_com AS [V_Declaracio_resum_collita.Resta_" +
                            "Asia_aux1_com], \r\n            T.Resta_Asia_aux2_com AS [V_Declaracio_resum_colli" +
                            "ta.Resta_Asia_aux2_com], \r\n            T.Resta_Asia_total AS [V_Declaracio_resum" +
                            "_collita.Resta_Asia_total], \r\n            T.AU_VE_com AS [V_Declaracio_resum_col" +
                            "lita.AU_VE_com], \r\n            T.AU_aux1_com AS [V_Declaracio_resum_collita.AU_a" +
                            "ux1_com], \r\n            T.AU_aux2_com AS [V_Declaracio_resum_collita.AU_aux2_com" +
                            "], \r\n            T.AU_total AS [V_Declaracio_resum_collita.AU_total], \r\n        " +
                            "    T.Resta_Oceania_VE_com AS [V_Declaracio_resum_collita.Resta_Oceania_VE_com]," +
                            " \r\n            T.Resta_Oceania_aux1_com AS [V_Declaracio_resum_collita.Resta_Oce" +
                            "ania_aux1_com], \r\n            T.Resta_Oceania_aux2_com AS [V_Declaracio_resum_co" +
                            "llita.Resta_Oceania_aux2_com], \r\n            T.Resta_Oceania_total AS [V_Declara" +
                            "cio_resum_collita.Resta_Oceania_total], \r\n            T.Altres_VE_com AS [V_Decl" +
                            "aracio_resum_collita.Altres_VE_com], \r\n            T.Altres_aux1_com AS [V_Decla" +
                            "racio_resum_collita.Altres_aux1_com], \r\n            T.Altres_aux2_com AS [V_Decl" +
                            "aracio_resum_collita.Altres_aux2_com], \r\n            T.Altres_total AS [V_Declar" +
                            "acio_resum_collita.Altres_total], \r\n            T.DE_VE_preu AS [V_Declaracio_re" +
                            "sum_collita.DE_VE_preu], \r\n            T.DE_aux1_preu AS [V_Declaracio_resum_col" +
                            "lita.DE_aux1_preu], \r\n            T.DE_aux2_preu AS [V_Declaracio_resum_collita." +
                            "DE_aux2_preu], \r\n            T.AT_VE_preu AS [V_Declaracio_resum_collita.AT_VE_p" +
                            "reu], \r\n            T.AT_aux1_preu AS [V_Declaracio_resum_collita.AT_aux1_preu]," +
                            " \r\n            T.AT_aux2_preu AS [V_Declaracio_resum_collita.AT_aux2_preu], \r\n  " +
                            "          T.BE_VE_preu AS [V_Declaracio_resum_collita.BE_VE_preu], \r\n           " +
                            " T.BE_aux1_preu AS [V_Declaracio_resum_collita.BE_aux1_preu], \r\n            T.BE" +
                            "_aux2_preu AS [V_Declaracio_resum_collita.BE_aux2_preu], \r\n            T.DK_VE_p" +
                            "reu AS [V_Declaracio_resum_collita.DK_VE_preu], \r\n            T.DK_aux1_preu AS " +
                            "[V_Declaracio_resum_collita.DK_aux1_preu], \r\n            T.DK_aux2_preu AS [V_De" +
                            "claracio_resum_collita.DK_aux2_preu], \r\n            T.FI_VE_preu AS [V_Declaraci" +
                            "o_resum_collita.FI_VE_preu], \r\n            T.FI_aux1_preu AS [V_Declaracio_resum" +
                            "_collita.FI_aux1_preu], \r\n            T.FI_aux2_preu AS [V_Declaracio_resum_coll" +
                            "ita.FI_aux2_preu], \r\n            T.FR_VE_preu AS [V_Declaracio_resum_collita.FR_" +
                            "VE_preu], \r\n            T.FR_aux1_preu AS [V_Declaracio_resum_collita.FR_aux1_pr" +
                            "eu], \r\n            T.FR_aux2_preu AS [V_Declaracio_resum_collita.FR_aux2_preu], " +
                            "\r\n            T.GR_VE_preu AS [V_Declaracio_resum_collita.GR_VE_preu], \r\n       " +
                            "     T.GR_aux1_preu AS [V_Declaracio_resum_collita.GR_aux1_preu], \r\n            " +
                            "T.GR_aux2_preu AS [V_Declaracio_resum_collita.GR_aux2_preu], \r\n            T.NL_" +
                            "VE_preu AS [V_Declaracio_resum_collita.NL_VE_preu], \r\n            T.NL_aux1_preu" +
                            " AS [V_Declaracio_resum_collita.NL_aux1_preu], \r\n            T.NL_aux2_preu AS [" +
                            "V_Declaracio_resum_collita.NL_aux2_preu], \r\n            T.IE_VE_preu AS [V_Decla" +
                            "racio_resum_collita.IE_VE_preu], \r\n            T.IE_aux1_preu AS [V_Declaracio_r" +
                            "esum_collita.IE_aux1_preu], \r\n            T.IE_aux2_preu AS [V_Declaracio_resum_" +
                            "collita.IE_aux2_preu], \r\n            T.IT_VE_preu AS [V_Declaracio_resum_collita" +
                            ".IT_VE_preu], \r\n            T.IT_aux1_preu AS [V_Declaracio_resum_collita.IT_aux" +
                            "1_preu], \r\n            T.IT_aux2_preu AS [V_Declaracio_resum_collita.IT_aux2_pre" +
                            "u], \r\n            T.LU_VE_preu AS [V_Declaracio_resum_collita.LU_VE_preu], \r\n   " +
                            "         T.LU_aux1_preu AS [V_Declaracio_resum_collita.LU_aux1_preu], \r\n        " +
                            "    T.LU_aux2_preu AS [V_Declaracio_resum_collita.LU_aux2_preu], \r\n            T" +
                            ".PT_VE_preu AS [V_Declaracio_resum_collita.PT_VE_preu], \r\n            T.PT_aux1_" +
                            "preu AS [V_Declaracio_resum_collita.PT_aux1_preu], \r\n            T.PT_aux2_preu " +
                            "AS [V_Declaracio_resum_collita.PT_aux2_preu], \r\n            T.GB_VE_preu AS [V_D" +
                            "eclaracio_resum_collita.GB_VE_preu], \r\n            T.GB_aux1_preu AS [V_Declarac" +
                            "io_resum_collita.GB_aux1_preu], \r\n            T.GB_aux2_preu AS [V_Declaracio_re" +
                            "sum_collita.GB_aux2_preu], \r\n            T.SE_VE_preu AS [V_Declaracio_resum_col" +
                            "lita.SE_VE_preu], \r\n            T.SE_aux1_preu AS [V_Declaracio_resum_collita.SE" +
                            "_aux1_preu], \r\n            T.SE_aux2_preu AS [V_Declaracio_resum_collita.SE_aux2" +
                            "_preu], \r\n            T.UE_VE_preu AS [V_Declaracio_resum_collita.UE_VE_preu], \r" +
                            "\n            T.UE_aux1_preu AS [V_Declaracio_resum_collita.UE_aux1_preu], \r\n    " +
                            "        T.UE_aux2_preu AS [V_Declaracio_resum_collita.UE_aux2_preu], \r\n         " +
                            "   T.NO_VE_preu AS [V_Declaracio_resum_collita.NO_VE_preu], \r\n            T.NO_a" +
                            "ux1_preu AS [V_Declaracio_resum_collita.NO_aux1_preu], \r\n            T.NO_aux2_p" +
                            "reu AS [V_Declaracio_resum_collita.NO_aux2_preu], \r\n            T.CH_VE_preu AS " +
                            "[V_Declaracio_resum_collita.CH_VE_preu], \r\n            T.CH_aux1_preu AS [V_Decl" +
                            "aracio_resum_collita.CH_aux1_preu], \r\n            T.CH_aux2_preu AS [V_Declaraci" +
                            "o_resum_collita.CH_aux2_preu], \r\n            T.RU_VE_preu AS [V_Declaracio_resum" +
                            "_collita.RU_VE_preu], \r\n            T.RU_aux1_preu AS [V_Declaracio_resum_collit" +
                            "a.RU_aux1_preu], \r\n            T.RU_aux2_preu AS [V_Declaracio_resum_collita.RU_" +
                            "aux2_preu], \r\n            T.Resta_UE_VE_preu AS [V_Declaracio_resum_collita.Rest" +
                            "a_UE_VE_preu], \r\n            T.Resta_UE_aux1_preu AS [V_Declaracio_resum_collita" +
                            ".Resta_UE_aux1_preu], \r\n            T.Resta_UE_aux2_preu AS [V_Declaracio_resum_" +
                            "collita.Resta_UE_aux2_preu], \r\n            T.AR_VE_preu AS [V_Declaracio_resum_c" +
                            "ollita.AR_VE_preu], \r\n            T.AR_aux1_preu AS [V_Declaracio_resum_collita." +
                            "AR_aux1_preu], \r\n            T.AR_aux2_preu AS [V_Declaracio_resum_collita.AR_au" +
                            "x2_preu], \r\n            T.BR_VE_preu AS [V_Declaracio_resum_collita.BR_VE_preu]," +
                            " \r\n            T.BR_aux1_preu AS [V_Declaracio_resum_collita.BR_aux1_preu], \r\n  " +
                            "          T.BR_aux2_preu AS [V_Declaracio_resum_collita.BR_aux2_preu], \r\n       " +
                            "     T.CA_VE_preu AS [V_Declaracio_resum_collita.CA_VE_preu], \r\n            T.CA" +
                            "_aux1_preu AS [V_Declaracio_resum_collita.CA_aux1_preu], \r\n            T.CA_aux2" +
                            "_preu AS [V_Declaracio_resum_collita.CA_aux2_preu], \r\n            T.MX_VE_preu A" +
                            "S [V_Declaracio_resum_collita.MX_VE_preu], \r\n            T.MX_aux1_preu AS [V_De" +
                            "claracio_resum_collita.MX_aux1_preu], \r\n            T.MX_aux2_preu AS [V_Declara" +
                            "cio_resum_collita.MX_aux2_preu], \r\n            T.Resta_America_VE_preu AS [V_Dec" +
                            "laracio_resum_collita.Resta_America_VE_preu], \r\n            T.Resta_America_aux1" +
                            "_preu AS [V_Declaracio_resum_collita.Resta_America_aux1_preu], \r\n            T.R" +
                            "esta_America_aux2_preu AS [V_Declaracio_resum_collita.Resta_America_aux2_preu], " +
                            "\r\n            T.TW_VE_preu AS [V_Declaracio_resum_collita.TW_VE_preu], \r\n       " +
                            "     T.TW_aux1_preu AS [V_Declaracio_resum_collita.TW_aux1_preu], \r\n            " +
                            "T.TW_aux2_preu AS [V_Declaracio_resum_collita.TW_aux2_preu], \r\n            T.CN_" +
                            "VE_preu AS [V_Declaracio_resum_collita.CN_VE_preu], \r\n            T.CN_aux1_preu" +
                            " AS [V_Declaracio_resum_collita.CN_aux1_preu], \r\n            T.CN_aux2_preu AS [" +
                            "V_Declaracio_resum_collita.CN_aux2_preu], \r\n            T.Resta_Asia_VE_preu AS " +
                            "[V_Declaracio_resum_collita.Resta_Asia_VE_preu], \r\n            T.Resta_Asia_aux1" +
                            "_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux1_preu], \r\n            T.Rest" +
                            "a_Asia_aux2_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux2_preu], \r\n       " +
                            "     T.AU_VE_preu AS [V_Declaracio_resum_collita.AU_VE_preu], \r\n            T.AU" +
                            "_aux1_preu AS [V_Declaracio_resum_collita.AU_aux1_preu], \r\n            T.AU_aux2" +
                            "_preu AS [V_Declaracio_resum_collita.AU_aux2_preu], \r\n            T.Resta_Oceani" +
                            "a_VE_preu AS [V_Declaracio_resum_collita.Resta_Oceania_VE_preu], \r\n            T" +
                            ".Resta_Oceania_aux1_preu AS [V_Declaracio_resum_collita.Resta_Oceania_aux1_preu]" +
                            ", \r\n            T.Resta_Oceania_aux2_preu AS [V_Declaracio_resum_collita.Resta_O" +
                            "ceania_aux2_preu], \r\n            T.Altres_VE_preu AS [V_Declaracio_resum_collita" +
                            ".Altres_VE_preu], \r\n            T.Altres_aux1_preu AS [V_Declaracio_resum_collit" +
                            "a.Altres_aux1_preu], \r\n            T.Altres_aux2_preu AS [V_Declaracio_resum_col" +
                            "lita.Altres_aux2_preu], \r\n            T.JP_VE_com AS [V_Declaracio_resum_collita" +
                            ".JP_VE_com], \r\n            T.JP_aux1_com AS [V_Declaracio_resum_collita.JP_aux1_" +
                            "com], \r\n            T.JP_aux2_com AS [V_Declaracio_resum_collita.JP_aux2_com], \r" +
                            "\n            T.JP_VE_preu AS [V_Declaracio_resum_collita.JP_VE_preu], \r\n        " +
                            "    T.JP_aux1_preu AS [V_Declaracio_resum_collita.JP_aux1_preu], \r\n            T" +
                            ".JP_aux2_preu AS [V_Declaracio_resum_collita.JP_aux2_preu], \r\n            T.Data" +
                            "_validacio AS [V_Declaracio_resum_collita.Data_validacio], \r\n            T.Direc" +
                            "cion AS [V_Declaracio_resum_collita.Direccion], \r\n            T.Descripcion AS [" +
                            "V_Declaracio_resum_collita.Descripcion], \r\n            T.Codigo_postal AS [V_Dec" +
                            "laracio_resum_collita.Codigo_postal], \r\n            T.Municipio AS [V_Declaracio" +
                            "_resum_collita.Municipio], \r\n            T.Numero AS [V_Declaracio_resum_collita" +
                            ".Numero], \r\n            True AS _from0\r\n        FROM Entities.V_Declaracio_resum" +
                            "_collita AS T\r\n    ) AS T1");
            // The key names the store extent as container.extent, here
            // SolrelorModelStoreContainer.V_Declaracio_resum_collita. It must match the store
            // container and set names in the mapping exactly. The value is the view text assembled
            // above.
            return new KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Declaracio_resum_collita", builder.ToString());
        }
    }
}
