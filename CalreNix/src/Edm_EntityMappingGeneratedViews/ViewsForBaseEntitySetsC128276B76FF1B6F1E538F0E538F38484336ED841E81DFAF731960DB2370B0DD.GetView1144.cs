/*
 * Builds the Entity SQL text for one store entity set and returns it paired with that set's
 * container-qualified name, as one member of a partial class derived from EntityViewContainer. The
 * query reads every row of Entities.V_Declaracio_resum_collita. An inner SELECT renames each
 * property to an alias qualified with the type name, and an outer SELECT VALUE rebuilds
 * store-typed rows from those aliases. There is no filter, join or computed value, so each source
 * row yields exactly one store row with its values carried across unchanged. No fields or shared
 * state are used; each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Takes no arguments and reads no instance state, so repeated calls return equal pairs.
        /// The query has two layers that must stay in step. Every alias written as T.X AS
        /// [V_Declaracio_resum_collita.X] in the inner SELECT is read back by the outer constructor
        /// as T1.[V_Declaracio_resum_collita.X]. Adding, removing or renaming a column therefore
        /// means editing both lists and keeping the constructor order. The column name containing ñ
        /// is bracketed, as T.[Campaña], on the source side as well. Keep that bracketing if
        /// similar names are added.
        /// </summary>
        private KeyValuePair<string, string> GetView1144()
        {
            // The number passed in is only an initial capacity for the builder. If the appended
            // text is longer, the builder grows on its own, and if it is shorter the extra space
            // goes unused. The query text can therefore be edited without recomputing this value,
            // since correctness does not depend on it. Every piece joined with + in the following
            // Append is a string literal. Together they form one constant string, so the builder
            // receives a single Append, and ToString then returns exactly that text.
            StringBuilder builder = new StringBuilder(35946);
            // The Entity SQL text below builds each store row by passing values to the constructor
            // of SolrelorModel.Store.V_Declaracio_resum_collita by position, not by name. The outer
            // list must therefore keep exactly the order and count of the properties declared on
            // that store type. If two entries are swapped, a value lands in the wrong property, or
            // the view fails to load when the types differ.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Declaracio_resum_collita\r\n" +
                    "        [SolrelorModel.Store.V_Declaracio_resum_collita](" +
                    "T1.[V_Declaracio_resum_collita.NomEntitat_no_elabora_ven], " +
                    "T1.[V_Declaracio_resum_collita.NomEntitat_reb], " +
                    "T1.[V_Declaracio_resum_collita.Desc_campanya], " +
                    "T1.[V_Declaracio_resum_collita.NomEntitat], " +
                    "T1.[V_Declaracio_resum_collita.NomAltra_entitat], " +
                    "T1.[V_Declaracio_resum_collita.Id], " +
                    "T1.[V_Declaracio_resum_collita.Entitat], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_15], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_16], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_17], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_18], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_19], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_20], " +
                    "T1.[V_Declaracio_resum_collita.Pregunta_21], " +
                    "T1.[V_Declaracio_resum_collita.comentaris], " +
                    "T1.[V_Declaracio_resum_collita.Provisional], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_total], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Altres_UE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Total_oli_entregat_no_inscrita], " +
                    "T1.[V_Declaracio_resum_collita.Total_olives_entregades_no_inscrita], " +
                    "T1.[V_Declaracio_resum_collita.Comerciat_No_UE], " +
                    "T1.[V_Declaracio_resum_collita.Comerciat_UE], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_3l], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_250ml], " +
                    "T1.[V_Declaracio_resum_collita.Campaña], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_altres_format], " +
                    "T1.[V_Declaracio_resum_collita.Data], " +
                    "T1.[V_Declaracio_resum_collita.Total_kg_entrats_moli], " +
                    "T1.[V_Declaracio_resum_collita.Produccio_total_oli], " +
                    "T1.[V_Declaracio_resum_collita.Produccio_total_primera_declaracio], " +
                    "T1.[V_Declaracio_resum_collita.Motu_diferencia_primera], " +
                    "T1.[V_Declaracio_resum_collita.Produccio_total_oli_certificada], " +
                    "T1.[V_Declaracio_resum_collita.Oli_maquina], " +
                    "T1.[V_Declaracio_resum_collita.Oli_premsa], " +
                    "T1.[V_Declaracio_resum_collita.Oli_bassetes], " +
                    "T1.[V_Declaracio_resum_collita.Acidesa_mitja_maquina], " +
                    "T1.[V_Declaracio_resum_collita.Acidesa_mitja_premsa], " +
                    "T1.[V_Declaracio_resum_collita.Venut_dojo], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_productors], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_clients], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_5l], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_2l], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_1l], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_750ml], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_750ml_DOP], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_500ml], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_altres], " +
                    "T1.[V_Declaracio_resum_collita.Venut_envasat_total], " +
                    "T1.[V_Declaracio_resum_collita.Existencies_oli], " +
                    "T1.[V_Declaracio_resum_collita.Segells_utilitzats], " +
                    "T1.[V_Declaracio_resum_collita.Segells_pendents], " +
                    "T1.[V_Declaracio_resum_collita.Total_olives_entregades], " +
                    "T1.[V_Declaracio_resum_collita.Total_olives_rebudes], " +
                    "T1.[V_Declaracio_resum_collita.Total_oli_entregat_envasat], " +
                    "T1.[V_Declaracio_resum_collita.Total_oli_rebut], " +
                    "T1.[V_Declaracio_resum_collita.Entitat_reb], " +
                    "T1.[V_Declaracio_resum_collita.No_elabora_pero_ven], " +
                    "T1.[V_Declaracio_resum_collita.Entitat_no_elabora_ven], " +
                    "T1.[V_Declaracio_resum_collita.Quantitat_no_elavora_pero_ven], " +
                    "T1.[V_Declaracio_resum_collita.Inclou_oli_altra_entitat], " +
                    "T1.[V_Declaracio_resum_collita.Quantitat_altra_entitat], " +
                    "T1.[V_Declaracio_resum_collita.Altra_entitat], " +
                    "T1.[V_Declaracio_resum_collita.DE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.DE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.DE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.DE_total], " +
                    "T1.[V_Declaracio_resum_collita.AT_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.AT_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.AT_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.AT_total], " +
                    "T1.[V_Declaracio_resum_collita.BE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.BE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.BE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.BE_total], " +
                    "T1.[V_Declaracio_resum_collita.DK_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.DK_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.DK_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.DK_total], " +
                    "T1.[V_Declaracio_resum_collita.FI_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.FI_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.FI_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.FI_total], " +
                    "T1.[V_Declaracio_resum_collita.FR_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.FR_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.FR_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.FR_total], " +
                    "T1.[V_Declaracio_resum_collita.GR_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.GR_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.GR_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.GR_total], " +
                    "T1.[V_Declaracio_resum_collita.NL_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.NL_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.NL_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.NL_total], " +
                    "T1.[V_Declaracio_resum_collita.IE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.IE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.IE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.IE_total], " +
                    "T1.[V_Declaracio_resum_collita.IT_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.IT_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.IT_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.IT_total], " +
                    "T1.[V_Declaracio_resum_collita.LU_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.LU_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.LU_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.LU_total], " +
                    "T1.[V_Declaracio_resum_collita.PT_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.PT_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.PT_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.PT_total], " +
                    "T1.[V_Declaracio_resum_collita.GB_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.GB_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.GB_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.GB_total], " +
                    "T1.[V_Declaracio_resum_collita.SE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.SE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.SE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.SE_total], " +
                    "T1.[V_Declaracio_resum_collita.UE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.UE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.UE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.UE_total], " +
                    "T1.[V_Declaracio_resum_collita.NO_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.NO_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.NO_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.NO_total], " +
                    "T1.[V_Declaracio_resum_collita.CH_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.CH_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.CH_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.CH_total], " +
                    "T1.[V_Declaracio_resum_collita.RU_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.RU_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.RU_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.RU_total], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_total], " +
                    "T1.[V_Declaracio_resum_collita.AR_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.AR_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.AR_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.AR_total], " +
                    "T1.[V_Declaracio_resum_collita.BR_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.BR_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.BR_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.BR_total], " +
                    "T1.[V_Declaracio_resum_collita.CA_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.CA_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.CA_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.MX_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.MX_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.MX_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.MX_total], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_total], " +
                    "T1.[V_Declaracio_resum_collita.TW_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.TW_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.TW_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.TW_total], " +
                    "T1.[V_Declaracio_resum_collita.CN_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.CN_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.CN_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.CN_total], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_total], " +
                    "T1.[V_Declaracio_resum_collita.AU_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.AU_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.AU_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.AU_total], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_total], " +
                    "T1.[V_Declaracio_resum_collita.Altres_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.Altres_total], " +
                    "T1.[V_Declaracio_resum_collita.DE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.DE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.DE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.AT_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.AT_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.AT_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.BE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.BE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.BE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.DK_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.DK_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.DK_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.FI_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.FI_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.FI_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.FR_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.FR_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.FR_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.GR_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.GR_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.GR_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.NL_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.NL_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.NL_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.IE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.IE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.IE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.IT_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.IT_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.IT_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.LU_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.LU_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.LU_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.PT_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.PT_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.PT_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.GB_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.GB_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.GB_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.SE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.SE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.SE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.UE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.UE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.UE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.NO_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.NO_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.NO_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.CH_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.CH_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.CH_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.RU_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.RU_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.RU_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_UE_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.AR_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.AR_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.AR_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.BR_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.BR_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.BR_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.CA_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.CA_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.CA_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.MX_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.MX_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.MX_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_America_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.TW_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.TW_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.TW_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.CN_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.CN_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.CN_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Asia_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.AU_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.AU_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.AU_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Resta_Oceania_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Altres_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.Altres_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.Altres_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.JP_VE_com], " +
                    "T1.[V_Declaracio_resum_collita.JP_aux1_com], " +
                    "T1.[V_Declaracio_resum_collita.JP_aux2_com], " +
                    "T1.[V_Declaracio_resum_collita.JP_VE_preu], " +
                    "T1.[V_Declaracio_resum_collita.JP_aux1_preu], " +
                    "T1.[V_Declaracio_resum_collita.JP_aux2_preu], " +
                    "T1.[V_Declaracio_resum_collita.Data_validacio], " +
                    "T1.[V_Declaracio_resum_collita.Direccion], " +
                    "T1.[V_Declaracio_resum_collita.Descripcion], " +
                    "T1.[V_Declaracio_resum_collita.Codigo_postal], " +
                    "T1.[V_Declaracio_resum_collita.Municipio], " +
                    "T1.[V_Declaracio_resum_collita.Numero])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.NomEntitat_no_elabora_ven AS [V_Declaracio_resum_collita.NomEntitat_no_elabora_ven], \r\n" +
                    "            T.NomEntitat_reb AS [V_Declaracio_resum_collita.NomEntitat_reb], \r\n" +
                    "            T.Desc_campanya AS [V_Declaracio_resum_collita.Desc_campanya], \r\n" +
                    "            T.NomEntitat AS [V_Declaracio_resum_collita.NomEntitat], \r\n" +
                    "            T.NomAltra_entitat AS [V_Declaracio_resum_collita.NomAltra_entitat], \r\n" +
                    "            T.Id AS [V_Declaracio_resum_collita.Id], \r\n" +
                    "            T.Entitat AS [V_Declaracio_resum_collita.Entitat], \r\n" +
                    "            T.Pregunta_15 AS [V_Declaracio_resum_collita.Pregunta_15], \r\n" +
                    "            T.Pregunta_16 AS [V_Declaracio_resum_collita.Pregunta_16], \r\n" +
                    "            T.Pregunta_17 AS [V_Declaracio_resum_collita.Pregunta_17], \r\n" +
                    "            T.Pregunta_18 AS [V_Declaracio_resum_collita.Pregunta_18], \r\n" +
                    "            T.Pregunta_19 AS [V_Declaracio_resum_collita.Pregunta_19], \r\n" +
                    "            T.Pregunta_20 AS [V_Declaracio_resum_collita.Pregunta_20], \r\n" +
                    "            T.Pregunta_21 AS [V_Declaracio_resum_collita.Pregunta_21], \r\n" +
                    "            T.comentaris AS [V_Declaracio_resum_collita.comentaris], \r\n" +
                    "            T.Provisional AS [V_Declaracio_resum_collita.Provisional], \r\n" +
                    "            T.Altres_UE_VE_com AS [V_Declaracio_resum_collita.Altres_UE_VE_com], \r\n" +
                    "            T.Altres_UE_aux1_com AS [V_Declaracio_resum_collita.Altres_UE_aux1_com], \r\n" +
                    "            T.Altres_UE_aux2_com AS [V_Declaracio_resum_collita.Altres_UE_aux2_com], \r\n" +
                    "            T.Altres_UE_total AS [V_Declaracio_resum_collita.Altres_UE_total], \r\n" +
                    "            T.Altres_UE_VE_preu AS [V_Declaracio_resum_collita.Altres_UE_VE_preu], \r\n" +
                    "            T.Altres_UE_aux1_preu AS [V_Declaracio_resum_collita.Altres_UE_aux1_preu], \r\n" +
                    "            T.Altres_UE_aux2_preu AS [V_Declaracio_resum_collita.Altres_UE_aux2_preu], \r\n" +
                    "            T.Total_oli_entregat_no_inscrita AS [V_Declaracio_resum_collita.Total_oli_entregat_no_inscrita], \r\n" +
                    "            T.Total_olives_entregades_no_inscrita AS [V_Declaracio_resum_collita.Total_olives_entregades_no_inscrita], \r\n" +
                    "            T.Comerciat_No_UE AS [V_Declaracio_resum_collita.Comerciat_No_UE], \r\n" +
                    "            T.Comerciat_UE AS [V_Declaracio_resum_collita.Comerciat_UE], \r\n" +
                    "            T.Venut_envasat_3l AS [V_Declaracio_resum_collita.Venut_envasat_3l], \r\n" +
                    "            T.Venut_envasat_250ml AS [V_Declaracio_resum_collita.Venut_envasat_250ml], \r\n" +
                    "            T.[Campaña] AS [V_Declaracio_resum_collita.Campaña], \r\n" +
                    "            T.Venut_envasat_altres_format AS [V_Declaracio_resum_collita.Venut_envasat_altres_format], \r\n" +
                    "            T.Data AS [V_Declaracio_resum_collita.Data], \r\n" +
                    "            T.Total_kg_entrats_moli AS [V_Declaracio_resum_collita.Total_kg_entrats_moli], \r\n" +
                    "            T.Produccio_total_oli AS [V_Declaracio_resum_collita.Produccio_total_oli], \r\n" +
                    "            T.Produccio_total_primera_declaracio AS [V_Declaracio_resum_collita.Produccio_total_primera_declaracio], \r\n" +
                    "            T.Motu_diferencia_primera AS [V_Declaracio_resum_collita.Motu_diferencia_primera], \r\n" +
                    "            T.Produccio_total_oli_certificada AS [V_Declaracio_resum_collita.Produccio_total_oli_certificada], \r\n" +
                    "            T.Oli_maquina AS [V_Declaracio_resum_collita.Oli_maquina], \r\n" +
                    "            T.Oli_premsa AS [V_Declaracio_resum_collita.Oli_premsa], \r\n" +
                    "            T.Oli_bassetes AS [V_Declaracio_resum_collita.Oli_bassetes], \r\n" +
                    "            T.Acidesa_mitja_maquina AS [V_Declaracio_resum_collita.Acidesa_mitja_maquina], \r\n" +
                    "            T.Acidesa_mitja_premsa AS [V_Declaracio_resum_collita.Acidesa_mitja_premsa], \r\n" +
                    "            T.Venut_dojo AS [V_Declaracio_resum_collita.Venut_dojo], \r\n" +
                    "            T.Venut_envasat_productors AS [V_Declaracio_resum_collita.Venut_envasat_productors], \r\n" +
                    "            T.Venut_envasat_clients AS [V_Declaracio_resum_collita.Venut_envasat_clients], \r\n" +
                    "            T.Venut_envasat_5l AS [V_Declaracio_resum_collita.Venut_envasat_5l], \r\n" +
                    "            T.Venut_envasat_2l AS [V_Declaracio_resum_collita.Venut_envasat_2l], \r\n" +
                    "            T.Venut_envasat_1l AS [V_Declaracio_resum_collita.Venut_envasat_1l], \r\n" +
                    "            T.Venut_envasat_750ml AS [V_Declaracio_resum_collita.Venut_envasat_750ml], \r\n" +
                    "            T.Venut_envasat_750ml_DOP AS [V_Declaracio_resum_collita.Venut_envasat_750ml_DOP], \r\n" +
                    "            T.Venut_envasat_500ml AS [V_Declaracio_resum_collita.Venut_envasat_500ml], \r\n" +
                    "            T.Venut_envasat_altres AS [V_Declaracio_resum_collita.Venut_envasat_altres], \r\n" +
                    "            T.Venut_envasat_total AS [V_Declaracio_resum_collita.Venut_envasat_total], \r\n" +
                    "            T.Existencies_oli AS [V_Declaracio_resum_collita.Existencies_oli], \r\n" +
                    "            T.Segells_utilitzats AS [V_Declaracio_resum_collita.Segells_utilitzats], \r\n" +
                    "            T.Segells_pendents AS [V_Declaracio_resum_collita.Segells_pendents], \r\n" +
                    "            T.Total_olives_entregades AS [V_Declaracio_resum_collita.Total_olives_entregades], \r\n" +
                    "            T.Total_olives_rebudes AS [V_Declaracio_resum_collita.Total_olives_rebudes], \r\n" +
                    "            T.Total_oli_entregat_envasat AS [V_Declaracio_resum_collita.Total_oli_entregat_envasat], \r\n" +
                    "            T.Total_oli_rebut AS [V_Declaracio_resum_collita.Total_oli_rebut], \r\n" +
                    "            T.Entitat_reb AS [V_Declaracio_resum_collita.Entitat_reb], \r\n" +
                    "            T.No_elabora_pero_ven AS [V_Declaracio_resum_collita.No_elabora_pero_ven], \r\n" +
                    "            T.Entitat_no_elabora_ven AS [V_Declaracio_resum_collita.Entitat_no_elabora_ven], \r\n" +
                    "            T.Quantitat_no_elavora_pero_ven AS [V_Declaracio_resum_collita.Quantitat_no_elavora_pero_ven], \r\n" +
                    "            T.Inclou_oli_altra_entitat AS [V_Declaracio_resum_collita.Inclou_oli_altra_entitat], \r\n" +
                    "            T.Quantitat_altra_entitat AS [V_Declaracio_resum_collita.Quantitat_altra_entitat], \r\n" +
                    "            T.Altra_entitat AS [V_Declaracio_resum_collita.Altra_entitat], \r\n" +
                    "            T.DE_VE_com AS [V_Declaracio_resum_collita.DE_VE_com], \r\n" +
                    "            T.DE_aux1_com AS [V_Declaracio_resum_collita.DE_aux1_com], \r\n" +
                    "            T.DE_aux2_com AS [V_Declaracio_resum_collita.DE_aux2_com], \r\n" +
                    "            T.DE_total AS [V_Declaracio_resum_collita.DE_total], \r\n" +
                    "            T.AT_VE_com AS [V_Declaracio_resum_collita.AT_VE_com], \r\n" +
                    "            T.AT_aux1_com AS [V_Declaracio_resum_collita.AT_aux1_com], \r\n" +
                    "            T.AT_aux2_com AS [V_Declaracio_resum_collita.AT_aux2_com], \r\n" +
                    "            T.AT_total AS [V_Declaracio_resum_collita.AT_total], \r\n" +
                    "            T.BE_VE_com AS [V_Declaracio_resum_collita.BE_VE_com], \r\n" +
                    "            T.BE_aux1_com AS [V_Declaracio_resum_collita.BE_aux1_com], \r\n" +
                    "            T.BE_aux2_com AS [V_Declaracio_resum_collita.BE_aux2_com], \r\n" +
                    "            T.BE_total AS [V_Declaracio_resum_collita.BE_total], \r\n" +
                    "            T.DK_VE_com AS [V_Declaracio_resum_collita.DK_VE_com], \r\n" +
                    "            T.DK_aux1_com AS [V_Declaracio_resum_collita.DK_aux1_com], \r\n" +
                    "            T.DK_aux2_com AS [V_Declaracio_resum_collita.DK_aux2_com], \r\n" +
                    "            T.DK_total AS [V_Declaracio_resum_collita.DK_total], \r\n" +
                    "            T.FI_VE_com AS [V_Declaracio_resum_collita.FI_VE_com], \r\n" +
                    "            T.FI_aux1_com AS [V_Declaracio_resum_collita.FI_aux1_com], \r\n" +
                    "            T.FI_aux2_com AS [V_Declaracio_resum_collita.FI_aux2_com], \r\n" +
                    "            T.FI_total AS [V_Declaracio_resum_collita.FI_total], \r\n" +
                    "            T.FR_VE_com AS [V_Declaracio_resum_collita.FR_VE_com], \r\n" +
                    "            T.FR_aux1_com AS [V_Declaracio_resum_collita.FR_aux1_com], \r\n" +
                    "            T.FR_aux2_com AS [V_Declaracio_resum_collita.FR_aux2_com], \r\n" +
                    "            T.FR_total AS [V_Declaracio_resum_collita.FR_total], \r\n" +
                    "            T.GR_VE_com AS [V_Declaracio_resum_collita.GR_VE_com], \r\n" +
                    "            T.GR_aux1_com AS [V_Declaracio_resum_collita.GR_aux1_com], \r\n" +
                    "            T.GR_aux2_com AS [V_Declaracio_resum_collita.GR_aux2_com], \r\n" +
                    "            T.GR_total AS [V_Declaracio_resum_collita.GR_total], \r\n" +
                    "            T.NL_VE_com AS [V_Declaracio_resum_collita.NL_VE_com], \r\n" +
                    "            T.NL_aux1_com AS [V_Declaracio_resum_collita.NL_aux1_com], \r\n" +
                    "            T.NL_aux2_com AS [V_Declaracio_resum_collita.NL_aux2_com], \r\n" +
                    "            T.NL_total AS [V_Declaracio_resum_collita.NL_total], \r\n" +
                    "            T.IE_VE_com AS [V_Declaracio_resum_collita.IE_VE_com], \r\n" +
                    "            T.IE_aux1_com AS [V_Declaracio_resum_collita.IE_aux1_com], \r\n" +
                    "            T.IE_aux2_com AS [V_Declaracio_resum_collita.IE_aux2_com], \r\n" +
                    "            T.IE_total AS [V_Declaracio_resum_collita.IE_total], \r\n" +
                    "            T.IT_VE_com AS [V_Declaracio_resum_collita.IT_VE_com], \r\n" +
                    "            T.IT_aux1_com AS [V_Declaracio_resum_collita.IT_aux1_com], \r\n" +
                    "            T.IT_aux2_com AS [V_Declaracio_resum_collita.IT_aux2_com], \r\n" +
                    "            T.IT_total AS [V_Declaracio_resum_collita.IT_total], \r\n" +
                    "            T.LU_VE_com AS [V_Declaracio_resum_collita.LU_VE_com], \r\n" +
                    "            T.LU_aux1_com AS [V_Declaracio_resum_collita.LU_aux1_com], \r\n" +
                    "            T.LU_aux2_com AS [V_Declaracio_resum_collita.LU_aux2_com], \r\n" +
                    "            T.LU_total AS [V_Declaracio_resum_collita.LU_total], \r\n" +
                    "            T.PT_VE_com AS [V_Declaracio_resum_collita.PT_VE_com], \r\n" +
                    "            T.PT_aux1_com AS [V_Declaracio_resum_collita.PT_aux1_com], \r\n" +
                    "            T.PT_aux2_com AS [V_Declaracio_resum_collita.PT_aux2_com], \r\n" +
                    "            T.PT_total AS [V_Declaracio_resum_collita.PT_total], \r\n" +
                    "            T.GB_VE_com AS [V_Declaracio_resum_collita.GB_VE_com], \r\n" +
                    "            T.GB_aux1_com AS [V_Declaracio_resum_collita.GB_aux1_com], \r\n" +
                    "            T.GB_aux2_com AS [V_Declaracio_resum_collita.GB_aux2_com], \r\n" +
                    "            T.GB_total AS [V_Declaracio_resum_collita.GB_total], \r\n" +
                    "            T.SE_VE_com AS [V_Declaracio_resum_collita.SE_VE_com], \r\n" +
                    "            T.SE_aux1_com AS [V_Declaracio_resum_collita.SE_aux1_com], \r\n" +
                    "            T.SE_aux2_com AS [V_Declaracio_resum_collita.SE_aux2_com], \r\n" +
                    "            T.SE_total AS [V_Declaracio_resum_collita.SE_total], \r\n" +
                    "            T.UE_VE_com AS [V_Declaracio_resum_collita.UE_VE_com], \r\n" +
                    "            T.UE_aux1_com AS [V_Declaracio_resum_collita.UE_aux1_com], \r\n" +
                    "            T.UE_aux2_com AS [V_Declaracio_resum_collita.UE_aux2_com], \r\n" +
                    "            T.UE_total AS [V_Declaracio_resum_collita.UE_total], \r\n" +
                    "            T.NO_VE_com AS [V_Declaracio_resum_collita.NO_VE_com], \r\n" +
                    "            T.NO_aux1_com AS [V_Declaracio_resum_collita.NO_aux1_com], \r\n" +
                    "            T.NO_aux2_com AS [V_Declaracio_resum_collita.NO_aux2_com], \r\n" +
                    "            T.NO_total AS [V_Declaracio_resum_collita.NO_total], \r\n" +
                    "            T.CH_VE_com AS [V_Declaracio_resum_collita.CH_VE_com], \r\n" +
                    "            T.CH_aux1_com AS [V_Declaracio_resum_collita.CH_aux1_com], \r\n" +
                    "            T.CH_aux2_com AS [V_Declaracio_resum_collita.CH_aux2_com], \r\n" +
                    "            T.CH_total AS [V_Declaracio_resum_collita.CH_total], \r\n" +
                    "            T.RU_VE_com AS [V_Declaracio_resum_collita.RU_VE_com], \r\n" +
                    "            T.RU_aux1_com AS [V_Declaracio_resum_collita.RU_aux1_com], \r\n" +
                    "            T.RU_aux2_com AS [V_Declaracio_resum_collita.RU_aux2_com], \r\n" +
                    "            T.RU_total AS [V_Declaracio_resum_collita.RU_total], \r\n" +
                    "            T.Resta_UE_VE_com AS [V_Declaracio_resum_collita.Resta_UE_VE_com], \r\n" +
                    "            T.Resta_UE_aux1_com AS [V_Declaracio_resum_collita.Resta_UE_aux1_com], \r\n" +
                    "            T.Resta_UE_aux2_com AS [V_Declaracio_resum_collita.Resta_UE_aux2_com], \r\n" +
                    "            T.Resta_UE_total AS [V_Declaracio_resum_collita.Resta_UE_total], \r\n" +
                    "            T.AR_VE_com AS [V_Declaracio_resum_collita.AR_VE_com], \r\n" +
                    "            T.AR_aux1_com AS [V_Declaracio_resum_collita.AR_aux1_com], \r\n" +
                    "            T.AR_aux2_com AS [V_Declaracio_resum_collita.AR_aux2_com], \r\n" +
                    "            T.AR_total AS [V_Declaracio_resum_collita.AR_total], \r\n" +
                    "            T.BR_VE_com AS [V_Declaracio_resum_collita.BR_VE_com], \r\n" +
                    "            T.BR_aux1_com AS [V_Declaracio_resum_collita.BR_aux1_com], \r\n" +
                    "            T.BR_aux2_com AS [V_Declaracio_resum_collita.BR_aux2_com], \r\n" +
                    "            T.BR_total AS [V_Declaracio_resum_collita.BR_total], \r\n" +
                    "            T.CA_VE_com AS [V_Declaracio_resum_collita.CA_VE_com], \r\n" +
                    "            T.CA_aux1_com AS [V_Declaracio_resum_collita.CA_aux1_com], \r\n" +
                    "            T.CA_aux2_com AS [V_Declaracio_resum_collita.CA_aux2_com], \r\n" +
                    "            T.MX_VE_com AS [V_Declaracio_resum_collita.MX_VE_com], \r\n" +
                    "            T.MX_aux1_com AS [V_Declaracio_resum_collita.MX_aux1_com], \r\n" +
                    "            T.MX_aux2_com AS [V_Declaracio_resum_collita.MX_aux2_com], \r\n" +
                    "            T.MX_total AS [V_Declaracio_resum_collita.MX_total], \r\n" +
                    "            T.Resta_America_VE_com AS [V_Declaracio_resum_collita.Resta_America_VE_com], \r\n" +
                    "            T.Resta_America_aux1_com AS [V_Declaracio_resum_collita.Resta_America_aux1_com], \r\n" +
                    "            T.Resta_America_aux2_com AS [V_Declaracio_resum_collita.Resta_America_aux2_com], \r\n" +
                    "            T.Resta_America_total AS [V_Declaracio_resum_collita.Resta_America_total], \r\n" +
                    "            T.TW_VE_com AS [V_Declaracio_resum_collita.TW_VE_com], \r\n" +
                    "            T.TW_aux1_com AS [V_Declaracio_resum_collita.TW_aux1_com], \r\n" +
                    "            T.TW_aux2_com AS [V_Declaracio_resum_collita.TW_aux2_com], \r\n" +
                    "            T.TW_total AS [V_Declaracio_resum_collita.TW_total], \r\n" +
                    "            T.CN_VE_com AS [V_Declaracio_resum_collita.CN_VE_com], \r\n" +
                    "            T.CN_aux1_com AS [V_Declaracio_resum_collita.CN_aux1_com], \r\n" +
                    "            T.CN_aux2_com AS [V_Declaracio_resum_collita.CN_aux2_com], \r\n" +
                    "            T.CN_total AS [V_Declaracio_resum_collita.CN_total], \r\n" +
                    "            T.Resta_Asia_VE_com AS [V_Declaracio_resum_collita.Resta_Asia_VE_com], \r\n" +
                    "            T.Resta_Asia_aux1_com AS [V_Declaracio_resum_collita.Resta_Asia_aux1_com], \r\n" +
                    "            T.Resta_Asia_aux2_com AS [V_Declaracio_resum_collita.Resta_Asia_aux2_com], \r\n" +
                    "            T.Resta_Asia_total AS [V_Declaracio_resum_collita.Resta_Asia_total], \r\n" +
                    "            T.AU_VE_com AS [V_Declaracio_resum_collita.AU_VE_com], \r\n" +
                    "            T.AU_aux1_com AS [V_Declaracio_resum_collita.AU_aux1_com], \r\n" +
                    "            T.AU_aux2_com AS [V_Declaracio_resum_collita.AU_aux2_com], \r\n" +
                    "            T.AU_total AS [V_Declaracio_resum_collita.AU_total], \r\n" +
                    "            T.Resta_Oceania_VE_com AS [V_Declaracio_resum_collita.Resta_Oceania_VE_com], \r\n" +
                    "            T.Resta_Oceania_aux1_com AS [V_Declaracio_resum_collita.Resta_Oceania_aux1_com], \r\n" +
                    "            T.Resta_Oceania_aux2_com AS [V_Declaracio_resum_collita.Resta_Oceania_aux2_com], \r\n" +
                    "            T.Resta_Oceania_total AS [V_Declaracio_resum_collita.Resta_Oceania_total], \r\n" +
                    "            T.Altres_VE_com AS [V_Declaracio_resum_collita.Altres_VE_com], \r\n" +
                    "            T.Altres_aux1_com AS [V_Declaracio_resum_collita.Altres_aux1_com], \r\n" +
                    "            T.Altres_aux2_com AS [V_Declaracio_resum_collita.Altres_aux2_com], \r\n" +
                    "            T.Altres_total AS [V_Declaracio_resum_collita.Altres_total], \r\n" +
                    "            T.DE_VE_preu AS [V_Declaracio_resum_collita.DE_VE_preu], \r\n" +
                    "            T.DE_aux1_preu AS [V_Declaracio_resum_collita.DE_aux1_preu], \r\n" +
                    "            T.DE_aux2_preu AS [V_Declaracio_resum_collita.DE_aux2_preu], \r\n" +
                    "            T.AT_VE_preu AS [V_Declaracio_resum_collita.AT_VE_preu], \r\n" +
                    "            T.AT_aux1_preu AS [V_Declaracio_resum_collita.AT_aux1_preu], \r\n" +
                    "            T.AT_aux2_preu AS [V_Declaracio_resum_collita.AT_aux2_preu], \r\n" +
                    "            T.BE_VE_preu AS [V_Declaracio_resum_collita.BE_VE_preu], \r\n" +
                    "            T.BE_aux1_preu AS [V_Declaracio_resum_collita.BE_aux1_preu], \r\n" +
                    "            T.BE_aux2_preu AS [V_Declaracio_resum_collita.BE_aux2_preu], \r\n" +
                    "            T.DK_VE_preu AS [V_Declaracio_resum_collita.DK_VE_preu], \r\n" +
                    "            T.DK_aux1_preu AS [V_Declaracio_resum_collita.DK_aux1_preu], \r\n" +
                    "            T.DK_aux2_preu AS [V_Declaracio_resum_collita.DK_aux2_preu], \r\n" +
                    "            T.FI_VE_preu AS [V_Declaracio_resum_collita.FI_VE_preu], \r\n" +
                    "            T.FI_aux1_preu AS [V_Declaracio_resum_collita.FI_aux1_preu], \r\n" +
                    "            T.FI_aux2_preu AS [V_Declaracio_resum_collita.FI_aux2_preu], \r\n" +
                    "            T.FR_VE_preu AS [V_Declaracio_resum_collita.FR_VE_preu], \r\n" +
                    "            T.FR_aux1_preu AS [V_Declaracio_resum_collita.FR_aux1_preu], \r\n" +
                    "            T.FR_aux2_preu AS [V_Declaracio_resum_collita.FR_aux2_preu], \r\n" +
                    "            T.GR_VE_preu AS [V_Declaracio_resum_collita.GR_VE_preu], \r\n" +
                    "            T.GR_aux1_preu AS [V_Declaracio_resum_collita.GR_aux1_preu], \r\n" +
                    "            T.GR_aux2_preu AS [V_Declaracio_resum_collita.GR_aux2_preu], \r\n" +
                    "            T.NL_VE_preu AS [V_Declaracio_resum_collita.NL_VE_preu], \r\n" +
                    "            T.NL_aux1_preu AS [V_Declaracio_resum_collita.NL_aux1_preu], \r\n" +
                    "            T.NL_aux2_preu AS [V_Declaracio_resum_collita.NL_aux2_preu], \r\n" +
                    "            T.IE_VE_preu AS [V_Declaracio_resum_collita.IE_VE_preu], \r\n" +
                    "            T.IE_aux1_preu AS [V_Declaracio_resum_collita.IE_aux1_preu], \r\n" +
                    "            T.IE_aux2_preu AS [V_Declaracio_resum_collita.IE_aux2_preu], \r\n" +
                    "            T.IT_VE_preu AS [V_Declaracio_resum_collita.IT_VE_preu], \r\n" +
                    "            T.IT_aux1_preu AS [V_Declaracio_resum_collita.IT_aux1_preu], \r\n" +
                    "            T.IT_aux2_preu AS [V_Declaracio_resum_collita.IT_aux2_preu], \r\n" +
                    "            T.LU_VE_preu AS [V_Declaracio_resum_collita.LU_VE_preu], \r\n" +
                    "            T.LU_aux1_preu AS [V_Declaracio_resum_collita.LU_aux1_preu], \r\n" +
                    "            T.LU_aux2_preu AS [V_Declaracio_resum_collita.LU_aux2_preu], \r\n" +
                    "            T.PT_VE_preu AS [V_Declaracio_resum_collita.PT_VE_preu], \r\n" +
                    "            T.PT_aux1_preu AS [V_Declaracio_resum_collita.PT_aux1_preu], \r\n" +
                    "            T.PT_aux2_preu AS [V_Declaracio_resum_collita.PT_aux2_preu], \r\n" +
                    "            T.GB_VE_preu AS [V_Declaracio_resum_collita.GB_VE_preu], \r\n" +
                    "            T.GB_aux1_preu AS [V_Declaracio_resum_collita.GB_aux1_preu], \r\n" +
                    "            T.GB_aux2_preu AS [V_Declaracio_resum_collita.GB_aux2_preu], \r\n" +
                    "            T.SE_VE_preu AS [V_Declaracio_resum_collita.SE_VE_preu], \r\n" +
                    "            T.SE_aux1_preu AS [V_Declaracio_resum_collita.SE_aux1_preu], \r\n" +
                    "            T.SE_aux2_preu AS [V_Declaracio_resum_collita.SE_aux2_preu], \r\n" +
                    "            T.UE_VE_preu AS [V_Declaracio_resum_collita.UE_VE_preu], \r\n" +
                    "            T.UE_aux1_preu AS [V_Declaracio_resum_collita.UE_aux1_preu], \r\n" +
                    "            T.UE_aux2_preu AS [V_Declaracio_resum_collita.UE_aux2_preu], \r\n" +
                    "            T.NO_VE_preu AS [V_Declaracio_resum_collita.NO_VE_preu], \r\n" +
                    "            T.NO_aux1_preu AS [V_Declaracio_resum_collita.NO_aux1_preu], \r\n" +
                    "            T.NO_aux2_preu AS [V_Declaracio_resum_collita.NO_aux2_preu], \r\n" +
                    "            T.CH_VE_preu AS [V_Declaracio_resum_collita.CH_VE_preu], \r\n" +
                    "            T.CH_aux1_preu AS [V_Declaracio_resum_collita.CH_aux1_preu], \r\n" +
                    "            T.CH_aux2_preu AS [V_Declaracio_resum_collita.CH_aux2_preu], \r\n" +
                    "            T.RU_VE_preu AS [V_Declaracio_resum_collita.RU_VE_preu], \r\n" +
                    "            T.RU_aux1_preu AS [V_Declaracio_resum_collita.RU_aux1_preu], \r\n" +
                    "            T.RU_aux2_preu AS [V_Declaracio_resum_collita.RU_aux2_preu], \r\n" +
                    "            T.Resta_UE_VE_preu AS [V_Declaracio_resum_collita.Resta_UE_VE_preu], \r\n" +
                    "            T.Resta_UE_aux1_preu AS [V_Declaracio_resum_collita.Resta_UE_aux1_preu], \r\n" +
                    "            T.Resta_UE_aux2_preu AS [V_Declaracio_resum_collita.Resta_UE_aux2_preu], \r\n" +
                    "            T.AR_VE_preu AS [V_Declaracio_resum_collita.AR_VE_preu], \r\n" +
                    "            T.AR_aux1_preu AS [V_Declaracio_resum_collita.AR_aux1_preu], \r\n" +
                    "            T.AR_aux2_preu AS [V_Declaracio_resum_collita.AR_aux2_preu], \r\n" +
                    "            T.BR_VE_preu AS [V_Declaracio_resum_collita.BR_VE_preu], \r\n" +
                    "            T.BR_aux1_preu AS [V_Declaracio_resum_collita.BR_aux1_preu], \r\n" +
                    "            T.BR_aux2_preu AS [V_Declaracio_resum_collita.BR_aux2_preu], \r\n" +
                    "            T.CA_VE_preu AS [V_Declaracio_resum_collita.CA_VE_preu], \r\n" +
                    "            T.CA_aux1_preu AS [V_Declaracio_resum_collita.CA_aux1_preu], \r\n" +
                    "            T.CA_aux2_preu AS [V_Declaracio_resum_collita.CA_aux2_preu], \r\n" +
                    "            T.MX_VE_preu AS [V_Declaracio_resum_collita.MX_VE_preu], \r\n" +
                    "            T.MX_aux1_preu AS [V_Declaracio_resum_collita.MX_aux1_preu], \r\n" +
                    "            T.MX_aux2_preu AS [V_Declaracio_resum_collita.MX_aux2_preu], \r\n" +
                    "            T.Resta_America_VE_preu AS [V_Declaracio_resum_collita.Resta_America_VE_preu], \r\n" +
                    "            T.Resta_America_aux1_preu AS [V_Declaracio_resum_collita.Resta_America_aux1_preu], \r\n" +
                    "            T.Resta_America_aux2_preu AS [V_Declaracio_resum_collita.Resta_America_aux2_preu], \r\n" +
                    "            T.TW_VE_preu AS [V_Declaracio_resum_collita.TW_VE_preu], \r\n" +
                    "            T.TW_aux1_preu AS [V_Declaracio_resum_collita.TW_aux1_preu], \r\n" +
                    "            T.TW_aux2_preu AS [V_Declaracio_resum_collita.TW_aux2_preu], \r\n" +
                    "            T.CN_VE_preu AS [V_Declaracio_resum_collita.CN_VE_preu], \r\n" +
                    "            T.CN_aux1_preu AS [V_Declaracio_resum_collita.CN_aux1_preu], \r\n" +
                    "            T.CN_aux2_preu AS [V_Declaracio_resum_collita.CN_aux2_preu], \r\n" +
                    "            T.Resta_Asia_VE_preu AS [V_Declaracio_resum_collita.Resta_Asia_VE_preu], \r\n" +
                    "            T.Resta_Asia_aux1_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux1_preu], \r\n" +
                    "            T.Resta_Asia_aux2_preu AS [V_Declaracio_resum_collita.Resta_Asia_aux2_preu], \r\n" +
                    "            T.AU_VE_preu AS [V_Declaracio_resum_collita.AU_VE_preu], \r\n" +
                    "            T.AU_aux1_preu AS [V_Declaracio_resum_collita.AU_aux1_preu], \r\n" +
                    "            T.AU_aux2_preu AS [V_Declaracio_resum_collita.AU_aux2_preu], \r\n" +
                    "            T.Resta_Oceania_VE_preu AS [V_Declaracio_resum_collita.Resta_Oceania_VE_preu], \r\n" +
                    "            T.Resta_Oceania_aux1_preu AS [V_Declaracio_resum_collita.Resta_Oceania_aux1_preu], \r\n" +
                    "            T.Resta_Oceania_aux2_preu AS [V_Declaracio_resum_collita.Resta_Oceania_aux2_preu], \r\n" +
                    "            T.Altres_VE_preu AS [V_Declaracio_resum_collita.Altres_VE_preu], \r\n" +
                    "            T.Altres_aux1_preu AS [V_Declaracio_resum_collita.Altres_aux1_preu], \r\n" +
                    "            T.Altres_aux2_preu AS [V_Declaracio_resum_collita.Altres_aux2_preu], \r\n" +
                    "            T.JP_VE_com AS [V_Declaracio_resum_collita.JP_VE_com], \r\n" +
                    "            T.JP_aux1_com AS [V_Declaracio_resum_collita.JP_aux1_com], \r\n" +
                    "            T.JP_aux2_com AS [V_Declaracio_resum_collita.JP_aux2_com], \r\n" +
                    "            T.JP_VE_preu AS [V_Declaracio_resum_collita.JP_VE_preu], \r\n" +
                    "            T.JP_aux1_preu AS [V_Declaracio_resum_collita.JP_aux1_preu], \r\n" +
                    "            T.JP_aux2_preu AS [V_Declaracio_resum_collita.JP_aux2_preu], \r\n" +
                    "            T.Data_validacio AS [V_Declaracio_resum_collita.Data_validacio], \r\n" +
                    "            T.Direccion AS [V_Declaracio_resum_collita.Direccion], \r\n" +
                    "            T.Descripcion AS [V_Declaracio_resum_collita.Descripcion], \r\n" +
                    "            T.Codigo_postal AS [V_Declaracio_resum_collita.Codigo_postal], \r\n" +
                    "            T.Municipio AS [V_Declaracio_resum_collita.Municipio], \r\n" +
                    "            T.Numero AS [V_Declaracio_resum_collita.Numero], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_Declaracio_resum_collita AS T\r\n" +
                    "    ) AS T1");
            // The key must equal the container-qualified name of the store entity set,
            // SolrelorModelStoreContainer.V_Declaracio_resum_collita. The view is matched to its
            // set by this string. A typo or a renamed container or set leaves the set with no
            // matching view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Declaracio_resum_collita", builder.ToString());
        }
    }
}
