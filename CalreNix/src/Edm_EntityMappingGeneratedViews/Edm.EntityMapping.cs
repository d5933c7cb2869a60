/*
 * Supplies ready-made Entity SQL views that map two sets, analisi_extern and V_LotesTratamientos,
 * between the conceptual container Entities and the store container SolrelorModelStoreContainer.
 * Each private method builds one view in a StringBuilder and returns it as a pair: the name of the
 * extent that the view defines, and the view text. The methods come in pairs for each set. The
 * even-numbered method defines the store extent by reading from Entities, and the odd-numbered one
 * defines the conceptual extent by reading from the store, so the two in a pair must agree
 * position for position. The methods share no state and can be called in any order, and each call
 * builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        
        /// <summary>
        /// Constructs a query view given the EntitySQL expression and other context information.
        /// </summary>
        private KeyValuePair<string, string> GetView1060()
        {
            // Returns the view that defines the store set
            // SolrelorModelStoreContainer.analisi_extern in terms of the conceptual set
            // Entities.analisi_extern, which is the opposite direction from GetView1061. 5720 is
            // only the builder's starting capacity. StringBuilder grows past it, so a longer text
            // costs a reallocation and is never cut short.
            StringBuilder builder = new StringBuilder(5720);
            // "-- Constructing ..." is an Entity SQL comment that runs to the end of its line. The
            // \r\n straight after it is required: without it the type constructor that follows
            // would be swallowed by the comment. The Append boundaries also cut through
            // identifiers, here "[SolrelorModel.Store." and "analisi_extern]", so the pieces only
            // parse once joined. Never insert text between two Appends.
            builder.Append("\r\n    SELECT VALUE -- Constructing analisi_extern\r\n        [SolrelorModel.Store.");
            // Constructor arguments are positional. They fill the properties of
            // SolrelorModel.Store.analisi_extern in declared order, so this list must match that
            // type in both order and count. If two percentage columns of the same type were
            // swapped, each value would land in the other column with no error.
            builder.Append("analisi_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Proveidor]" +
                    ", T1.[analisi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[analisi_ex" +
                    "tern.Finca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat], T1.[analisi");
            // This piece completes the eighth argument, Quantitat, and goes on into the percentage
            // columns, starting with %Rendiment as the ninth. Store-side names begin with %, so
            // every one of them is written inside brackets. Inside [ ] the % and the dot are
            // ordinary characters of a single name. Outside brackets, % would be read as the
            // modulo operator and the dot as member access.
            builder.Append("_extern.Quantitat], T1.[analisi_extern.%Rendiment], T1.[analisi_extern.%Humitat]" +
                    ", T1.[analisi_extern.%Podrit], T1.[analisi_extern.%Cascall], T1.[analisi_extern.%" +
                    "Fallat], T1.[analisi_extern.%Tamany_petit], T1.[analisi_extern.%Tamany_gran], T" +
                    "1.[analisi_extern.%Impuresa], T1.[analisi_extern.%Mescla], T1.[analisi_extern.%R");
            // The argument list ends with seccio, making 62 arguments from comptador to seccio,
            // and then the inner query opens. Each T1.[...] name that the outer constructor reads
            // must be produced by an identical alias in the inner SELECT below. A typo in either
            // place makes the view refer to a column that T1 does not have.
            builder.Append("endiment_c], T1.[analisi_extern.%Humitat_c], T1.[analisi_extern.%Podrit_c], T1.[" +
                    "analisi_extern.%Cascall_c], T1.[analisi_extern.%Fallat_c], T1.[analisi_extern.%T" +
                    "amany_petit_c], T1.[analisi_extern.%Tamany_gran_c], T1.[analisi_extern.%Impuresa" +
                    "_c], T1.[analisi_extern.%Mescla_c], T1.[analisi_extern.%tros], T1.[analisi_exter" +
                    "n.%b_9], T1.[analisi_extern.%9_10], T1.[analisi_extern.%10_11], T1.[analisi_exte" +
                    "rn.%11_12], T1.[analisi_extern.%12_13], T1.[analisi_extern.%13_14], T1.[analisi_" +
                    "extern.%14_15], T1.[analisi_extern.%15_16], T1.[analisi_extern.%16_17], T1.[anal" +
                    "isi_extern.%17_18], T1.[analisi_extern.%s_18], T1.[analisi_extern.observacions]," +
                    " T1.[analisi_extern.%HumitatOriginal], T1.[analisi_extern.%mal_pelades], T1.[ana" +
                    "lisi_extern.codi_operari], T1.[analisi_extern.data_hora], T1.[analisi_extern.%cl" +
                    "osca], T1.[analisi_extern.%pedres_altres], T1.[analisi_extern.%cascallot], T1.[a" +
                    "nalisi_extern.%apolillades], T1.[analisi_extern.%engomades], T1.[analisi_extern." +
                    "%rancies], T1.[analisi_extern.%florides], T1.[analisi_extern.%bessones], T1.[ana" +
                    "lisi_extern.%danyades], T1.[analisi_extern.%rascades], T1.[analisi_extern.%velle" +
                    "s], T1.[analisi_extern.%pelades], T1.[analisi_extern.%migrades], T1.[analisi_ext" +
                    "ern.%aflatoxines], T1.[analisi_extern.total_podrit], T1.[analisi_extern.total_ma" +
                    "t_estranyes], T1.[analisi_extern.%Altres], T1.[analisi_extern.Exportat], T1.[ana" +
                    "lisi_extern.seccio])\r\n    FROM (\r\n        SELECT \r\n            T.comptador AS [a");
            // The inner query reads each row of Entities.analisi_extern as T and renames every
            // property to the dotted alias the outer constructor expects. T1 is that renamed row.
            // The alias [analisi_extern.comptador] is split between this Append and the previous
            // one, so it only reads correctly once the two are joined.
            builder.Append("nalisi_extern.comptador], \r\n            T.Proveidor AS [analisi_extern.Proveidor");
            // Conceptual names are translated to store names here. A conceptual property such as
            // C_Humitat is a bare identifier, while its alias %Humitat needs brackets. For
            // example, T.C_Humitat becomes the column [analisi_extern.%Humitat], which the outer
            // constructor passes as its tenth argument, the store column %Humitat.
            builder.Append("], \r\n            T.numero_albara AS [analisi_extern.numero_albara], \r\n          " +
                    "  T.Data_albara AS [analisi_extern.Data_albara], \r\n            T.Finca AS [anali" +
                    "si_extern.Finca], \r\n            T.soci AS [analisi_extern.soci], \r\n            T" +
                    ".varietat AS [analisi_extern.varietat], \r\n            T.Quantitat AS [analisi_ex" +
                    "tern.Quantitat], \r\n            T.C_Rendiment AS [analisi_extern.%Rendiment], \r\n " +
                    "           T.C_Humitat AS [analisi_extern.%Humitat], \r\n            T.C_Podrit AS" +
                    " [analisi_extern.%Podrit], \r\n            T.C_Cascall AS [analisi_extern.%Cascall" +
                    "], \r\n            T.C_Fallat AS [analisi_extern.%Fallat], \r\n            T.C_Taman" +
                    "y_petit AS [analisi_extern.%Tamany_petit], \r\n            T.C_Tamany_gran AS [ana" +
                    "lisi_extern.%Tamany_gran], \r\n            T.C_Impuresa AS [analisi_extern.%Impure" +
                    "sa], \r\n            T.C_Mescla AS [analisi_extern.%Mescla], \r\n            T.C_Ren");
            // Each AS line pairs one source property with one alias. The outer constructor picks
            // columns by alias, not by position in this inner list. So reordering these lines
            // changes nothing, while changing an alias changes which argument receives the value.
            builder.Append("diment_c AS [analisi_extern.%Rendiment_c], \r\n            T.C_Humitat_c AS [anali" +
                    "si_extern.%Humitat_c], \r\n            T.C_Podrit_c AS [analisi_extern.%Podrit_c]," +
                    " \r\n            T.C_Cascall_c AS [analisi_extern.%Cascall_c], \r\n            T.C_F");
            // The aliases [analisi_extern.%Tamany_petit_c] and [analisi_extern.%Tamany_gran_c] are
            // each cut at an Append boundary. Editing one half alone leaves a broken alias.
            builder.Append("allat_c AS [analisi_extern.%Fallat_c], \r\n            T.C_Tamany_petit_c AS [anal" +
                    "isi_extern.%Tamany_petit_c], \r\n            T.C_Tamany_gran_c AS [analisi_extern.");
            // The band columns, such as %b_9 and %9_10, keep their brackets on the alias side,
            // just like the other %-names. On the conceptual side they carry a C_ prefix, so
            // T.C_9_10 is a legal bare identifier even though the part after the prefix starts
            // with a digit.
            builder.Append("%Tamany_gran_c], \r\n            T.C_Impuresa_c AS [analisi_extern.%Impuresa_c], \r" +
                    "\n            T.C_Mescla_c AS [analisi_extern.%Mescla_c], \r\n            T.C_tros " +
                    "AS [analisi_extern.%tros], \r\n            T.C_b_9 AS [analisi_extern.%b_9], \r\n   " +
                    "         T.C_9_10 AS [analisi_extern.%9_10], \r\n            T.C_10_11 AS [analisi" +
                    "_extern.%10_11], \r\n            T.C_11_12 AS [analisi_extern.%11_12], \r\n         " +
                    "   T.C_12_13 AS [analisi_extern.%12_13], \r\n            T.C_13_14 AS [analisi_ext" +
                    "ern.%13_14], \r\n            T.C_14_15 AS [analisi_extern.%14_15], \r\n            T");
            // Store names without a %, such as observacions, codi_operari and data_hora, are
            // copied with the same name on both sides. Only the %-names take the C_ prefix on the
            // conceptual side. For example, %HumitatOriginal becomes C_HumitatOriginal.
            builder.Append(".C_15_16 AS [analisi_extern.%15_16], \r\n            T.C_16_17 AS [analisi_extern." +
                    "%16_17], \r\n            T.C_17_18 AS [analisi_extern.%17_18], \r\n            T.C_s" +
                    "_18 AS [analisi_extern.%s_18], \r\n            T.observacions AS [analisi_extern.o" +
                    "bservacions], \r\n            T.C_HumitatOriginal AS [analisi_extern.%HumitatOrigi" +
                    "nal], \r\n            T.C_mal_pelades AS [analisi_extern.%mal_pelades], \r\n        " +
                    "    T.codi_operari AS [analisi_extern.codi_operari], \r\n            T.data_hora A" +
                    "S [analisi_extern.data_hora], \r\n            T.C_closca AS [analisi_extern.%closc" +
                    "a], \r\n            T.C_pedres_altres AS [analisi_extern.%pedres_altres], \r\n      " +
                    "      T.C_cascallot AS [analisi_extern.%cascallot], \r\n            T.C_apolillade" +
                    "s AS [analisi_extern.%apolillades], \r\n            T.C_engomades AS [analisi_exte" +
                    "rn.%engomades], \r\n            T.C_rancies AS [analisi_extern.%rancies], \r\n      " +
                    "      T.C_florides AS [analisi_extern.%florides], \r\n            T.C_bessones AS " +
                    "[analisi_extern.%bessones], \r\n            T.C_danyades AS [analisi_extern.%danya" +
                    "des], \r\n            T.C_rascades AS [analisi_extern.%rascades], \r\n            T.");
            // total_podrit and total_mat_estranyes carry no % in either model, so they map by
            // identical name. C_Altres, split across this Append and the next, maps to %Altres.
            builder.Append("C_velles AS [analisi_extern.%velles], \r\n            T.C_pelades AS [analisi_exte" +
                    "rn.%pelades], \r\n            T.C_migrades AS [analisi_extern.%migrades], \r\n      " +
                    "      T.C_aflatoxines AS [analisi_extern.%aflatoxines], \r\n            T.total_po" +
                    "drit AS [analisi_extern.total_podrit], \r\n            T.total_mat_estranyes AS [a" +
                    "nalisi_extern.total_mat_estranyes], \r\n            T.C_Altres AS [analisi_extern.");
            // Completes the alias [analisi_extern.%Altres] begun in the previous Append, then maps
            // Exportat by the same name on both sides.
            builder.Append("%Altres], \r\n            T.Exportat AS [analisi_extern.Exportat], \r\n            T");
            // The FROM clause reads Entities.analisi_extern with no WHERE and no join, so each
            // conceptual row gives exactly one store row. Next to the data columns, _from0 is
            // projected as the constant True for every row.
            builder.Append(".seccio AS [analisi_extern.seccio], \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.analisi_extern AS T\r\n    ) AS T1");
            // The key is the extent this view defines, which is the container-qualified store set.
            // The value is the whole joined text, which ends at the alias T1 with no trailing
            // separator.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.analisi_extern", builder.ToString());
        }
        
        /// <summary>
        /// Constructs a query view given the EntitySQL expression and other context information.
        /// </summary>
        private KeyValuePair<string, string> GetView1061()
        {
            // Builds the query view for the conceptual set Entities.analisi_extern, reading from
            // the table SolrelorModelStoreContainer.analisi_extern. It mirrors GetView1060 column
            // for column. The 5874 is again only an initial buffer size.
            StringBuilder builder = new StringBuilder(5874);
            // As in GetView1060, the \r\n that ends the "-- Constructing" comment must stay, and
            // the split "[SolrelorModel.analis" + "i_extern]" only makes sense once joined.
            builder.Append("\r\n    SELECT VALUE -- Constructing analisi_extern\r\n        [SolrelorModel.analis");
            // Arguments fill SolrelorModel.analisi_extern's properties in declared order, and each
            // one sits at the same position as its store counterpart in GetView1060. For example,
            // C_Rendiment here lines up with %Rendiment there. A property added to the entity
            // needs an argument at the matching position here and a matching column in
            // GetView1060.
            builder.Append("i_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Proveidor], T1.[anal" +
                    "isi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[analisi_extern.F" +
                    "inca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat], T1.[analisi_exter" +
                    "n.Quantitat], T1.[analisi_extern.C_Rendiment], T1.[analisi_extern.C_Humitat], T1");
            // The constructor's T1 names use the conceptual C_ form, so the names contain no %.
            // They still sit in brackets because of the dot between the set name and the property
            // name. The inner SELECT starts in this same Append and reads each store %-column as
            // T.[%Name]. For example, T.[%Rendiment] is aliased [analisi_extern.C_Rendiment] and
            // becomes the ninth argument, matching the ninth argument in GetView1060.
            builder.Append(".[analisi_extern.C_Podrit], T1.[analisi_extern.C_Cascall], T1.[analisi_extern.C_" +
                    "Fallat], T1.[analisi_extern.C_Tamany_petit], T1.[analisi_extern.C_Tamany_gran], " +
                    "T1.[analisi_extern.C_Impuresa], T1.[analisi_extern.C_Mescla], T1.[analisi_extern" +
                    ".C_Rendiment_c], T1.[analisi_extern.C_Humitat_c], T1.[analisi_extern.C_Podrit_c]" +
                    ", T1.[analisi_extern.C_Cascall_c], T1.[analisi_extern.C_Fallat_c], T1.[analisi_e" +
                    "xtern.C_Tamany_petit_c], T1.[analisi_extern.C_Tamany_gran_c], T1.[analisi_extern" +
                    ".C_Impuresa_c], T1.[analisi_extern.C_Mescla_c], T1.[analisi_extern.C_tros], T1.[" +
                    "analisi_extern.C_b_9], T1.[analisi_extern.C_9_10], T1.[analisi_extern.C_10_11], " +
                    "T1.[analisi_extern.C_11_12], T1.[analisi_extern.C_12_13], T1.[analisi_extern.C_1" +
                    "3_14], T1.[analisi_extern.C_14_15], T1.[analisi_extern.C_15_16], T1.[analisi_ext" +
                    "ern.C_16_17], T1.[analisi_extern.C_17_18], T1.[analisi_extern.C_s_18], T1.[anali" +
                    "si_extern.observacions], T1.[analisi_extern.C_HumitatOriginal], T1.[analisi_exte" +
                    "rn.C_mal_pelades], T1.[analisi_extern.codi_operari], T1.[analisi_extern.data_hor" +
                    "a], T1.[analisi_extern.C_closca], T1.[analisi_extern.C_pedres_altres], T1.[anali" +
                    "si_extern.C_cascallot], T1.[analisi_extern.C_apolillades], T1.[analisi_extern.C_" +
                    "engomades], T1.[analisi_extern.C_rancies], T1.[analisi_extern.C_florides], T1.[a" +
                    "nalisi_extern.C_bessones], T1.[analisi_extern.C_danyades], T1.[analisi_extern.C_" +
                    "rascades], T1.[analisi_extern.C_velles], T1.[analisi_extern.C_pelades], T1.[anal" +
                    "isi_extern.C_migrades], T1.[analisi_extern.C_aflatoxines], T1.[analisi_extern.to" +
                    "tal_podrit], T1.[analisi_extern.total_mat_estranyes], T1.[analisi_extern.C_Altre" +
                    "s], T1.[analisi_extern.Exportat], T1.[analisi_extern.seccio])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.comptador AS [analisi_extern.comptador], \r\n           " +
                    " T.Proveidor AS [analisi_extern.Proveidor], \r\n            T.numero_albara AS [an" +
                    "alisi_extern.numero_albara], \r\n            T.Data_albara AS [analisi_extern.Data" +
                    "_albara], \r\n            T.Finca AS [analisi_extern.Finca], \r\n            T.soci " +
                    "AS [analisi_extern.soci], \r\n            T.varietat AS [analisi_extern.varietat]," +
                    " \r\n            T.Quantitat AS [analisi_extern.Quantitat], \r\n            T.[%Rend" +
                    "iment] AS [analisi_extern.C_Rendiment], \r\n            T.[%Humitat] AS [analisi_e" +
                    "xtern.C_Humitat], \r\n            T.[%Podrit] AS [analisi_extern.C_Podrit], \r\n    " +
                    "        T.[%Cascall] AS [analisi_extern.C_Cascall], \r\n            T.[%Fallat] AS" +
                    " [analisi_extern.C_Fallat], \r\n            T.[%Tamany_petit] AS [analisi_extern.C" +
                    "_Tamany_petit], \r\n            T.[%Tamany_gran] AS [analisi_extern.C_Tamany_gran]" +
                    ", \r\n            T.[%Impuresa] AS [analisi_extern.C_Impuresa], \r\n            T.[%" +
                    "Mescla] AS [analisi_extern.C_Mescla], \r\n            T.[%Rendiment_c] AS [analisi" +
                    "_extern.C_Rendiment_c], \r\n            T.[%Humitat_c] AS [analisi_extern.C_Humita" +
                    "t_c], \r\n            T.[%Podrit_c] AS [analisi_extern.C_Podrit_c], \r\n            ");
            // These lines reverse the _c and band mappings of GetView1060: %Podrit_c becomes
            // C_Podrit_c, and %9_10 becomes C_9_10. If a name pair changes here, the same pair has
            // to change in GetView1060, or the two directions of the mapping would disagree about
            // which column holds which value.
            builder.Append("T.[%Cascall_c] AS [analisi_extern.C_Cascall_c], \r\n            T.[%Fallat_c] AS [" +
                    "analisi_extern.C_Fallat_c], \r\n            T.[%Tamany_petit_c] AS [analisi_extern" +
                    ".C_Tamany_petit_c], \r\n            T.[%Tamany_gran_c] AS [analisi_extern.C_Tamany" +
                    "_gran_c], \r\n            T.[%Impuresa_c] AS [analisi_extern.C_Impuresa_c], \r\n    " +
                    "        T.[%Mescla_c] AS [analisi_extern.C_Mescla_c], \r\n            T.[%tros] AS" +
                    " [analisi_extern.C_tros], \r\n            T.[%b_9] AS [analisi_extern.C_b_9], \r\n  " +
                    "          T.[%9_10] AS [analisi_extern.C_9_10], \r\n            T.[%10_11] AS [ana" +
                    "lisi_extern.C_10_11], \r\n            T.[%11_12] AS [analisi_extern.C_11_12], \r\n  " +
                    "          T.[%12_13] AS [analisi_extern.C_12_13], \r\n            T.[%13_14] AS [a" +
                    "nalisi_extern.C_13_14], \r\n            T.[%14_15] AS [analisi_extern.C_14_15], \r\n");
            // observacions and codi_operari pass through unchanged, while the %-columns in between
            // are bracketed on read. The trailing \r\n only affects the layout of the text. Unlike
            // the one after "-- Constructing", it ends no comment.
            builder.Append("            T.[%15_16] AS [analisi_extern.C_15_16], \r\n            T.[%16_17] AS " +
                    "[analisi_extern.C_16_17], \r\n            T.[%17_18] AS [analisi_extern.C_17_18], " +
                    "\r\n            T.[%s_18] AS [analisi_extern.C_s_18], \r\n            T.observacions" +
                    " AS [analisi_extern.observacions], \r\n            T.[%HumitatOriginal] AS [analis" +
                    "i_extern.C_HumitatOriginal], \r\n            T.[%mal_pelades] AS [analisi_extern.C" +
                    "_mal_pelades], \r\n            T.codi_operari AS [analisi_extern.codi_operari], \r\n");
            // data_hora passes through unchanged. Each bracketed store column from %closca through
            // %aflatoxines becomes the C_ property of the same stem. The alias for %Altres is
            // completed in the next Append.
            builder.Append("            T.data_hora AS [analisi_extern.data_hora], \r\n            T.[%closca]" +
                    " AS [analisi_extern.C_closca], \r\n            T.[%pedres_altres] AS [analisi_exte" +
                    "rn.C_pedres_altres], \r\n            T.[%cascallot] AS [analisi_extern.C_cascallot" +
                    "], \r\n            T.[%apolillades] AS [analisi_extern.C_apolillades], \r\n         " +
                    "   T.[%engomades] AS [analisi_extern.C_engomades], \r\n            T.[%rancies] AS" +
                    " [analisi_extern.C_rancies], \r\n            T.[%florides] AS [analisi_extern.C_fl" +
                    "orides], \r\n            T.[%bessones] AS [analisi_extern.C_bessones], \r\n         " +
                    "   T.[%danyades] AS [analisi_extern.C_danyades], \r\n            T.[%rascades] AS " +
                    "[analisi_extern.C_rascades], \r\n            T.[%velles] AS [analisi_extern.C_vell" +
                    "es], \r\n            T.[%pelades] AS [analisi_extern.C_pelades], \r\n            T.[" +
                    "%migrades] AS [analisi_extern.C_migrades], \r\n            T.[%aflatoxines] AS [an" +
                    "alisi_extern.C_aflatoxines], \r\n            T.total_podrit AS [analisi_extern.tot" +
                    "al_podrit], \r\n            T.total_mat_estranyes AS [analisi_extern.total_mat_est" +
                    "ranyes], \r\n            T.[%Altres] AS [analisi_extern.C_Altres], \r\n            T");
            // Reads the store table SolrelorModelStoreContainer.analisi_extern with no filter, so
            // each stored row becomes one analisi_extern entity. The literal True for _from0 is
            // emitted for every row, as in GetView1060.
            builder.Append(".Exportat AS [analisi_extern.Exportat], \r\n            T.seccio AS [analisi_exter" +
                    "n.seccio], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.analisi_extern AS T\r\n    ) AS T1");
            // The key names the conceptual set this view defines. GetView1060 returns the pair
            // keyed by the store set, and the two keys differ only in their container.
            return new KeyValuePair<string, string>("Entities.analisi_extern", builder.ToString());
        }
        
        /// <summary>
        /// Constructs a query view given the EntitySQL expression and other context information.
        /// </summary>
        private KeyValuePair<string, string> GetView1062()
        {
            // Returns the store-side view for V_LotesTratamientos, defined over
            // Entities.V_LotesTratamientos. It pairs with GetView1063 in the same way GetView1060
            // pairs with GetView1061. Here both sides use the same names, so nothing is renamed:
            // each alias is the set name, a dot and the property name.
            StringBuilder builder = new StringBuilder(3634);
            // The \r\n after the "-- Constructing" comment ends that comment and must not be
            // removed. The type name is split across two Appends ("SolrelorModel.S" +
            // "tore.V_LotesTratamientos").
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesTratamientos\r\n        [SolrelorModel.S");
            // The 32 arguments must follow the declared property order of
            // SolrelorModel.Store.V_LotesTratamientos, from Id through Numero. Inserting or
            // dropping one shifts every value after it into the wrong property.
            builder.Append("tore.V_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamientos.F" +
                    "echa_hora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos.Desc_a" +
                    "rticulo], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_almacen], T1" +
                    ".[V_LotesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_lote], T1." +
                    "[V_LotesTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1.[V_Lotes" +
                    "Tratamientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V_LotesTra" +
                    "tamientos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_LotesTratamien" +
                    "tos.Fecha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra], T1.[V_L" +
                    "otesTratamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_almacen_tra], T1" +
                    ".[V_LotesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lote_tra], T1.[" +
                    "V_LotesTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosis], T1.[V_Lote" +
                    "sTratamientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad], T1.[V_Lotes" +
                    "Tratamientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_unidad_cantidad]," +
                    " T1.[V_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos.Observaciones]," +
                    " T1.[V_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos.Fk_centro], T1" +
                    ".[V_LotesTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numero])\r\n    FROM (");
            // The inner SELECT reads Entities.V_LotesTratamientos as T. Añada is the only source
            // column written in brackets, T.[Añada], and the others appear bare. Keeping the
            // brackets keeps the ñ inside a quoted identifier. As with analisi_extern, aliases and
            // not line order decide which constructor argument gets each value.
            builder.Append("\r\n        SELECT \r\n            T.Id AS [V_LotesTratamientos.Id], \r\n            T" +
                    ".Fecha_hora AS [V_LotesTratamientos.Fecha_hora], \r\n            T.Fk_articulo AS " +
                    "[V_LotesTratamientos.Fk_articulo], \r\n            T.Desc_articulo AS [V_LotesTrat" +
                    "amientos.Desc_articulo], \r\n            T.Lote AS [V_LotesTratamientos.Lote], \r\n " +
                    "           T.Fk_almacen AS [V_LotesTratamientos.Fk_almacen], \r\n            T.Des" +
                    "c_almacen AS [V_LotesTratamientos.Desc_almacen], \r\n            T.Cantidad_lote A" +
                    "S [V_LotesTratamientos.Cantidad_lote], \r\n            T.Fk_serie AS [V_LotesTrata" +
                    "mientos.Fk_serie], \r\n            T.Desc_serie AS [V_LotesTratamientos.Desc_serie" +
                    "], \r\n            T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], \r\n           " +
                    " T.Lote_etiqueta AS [V_LotesTratamientos.Lote_etiqueta], \r\n            T.[Añada]" +
                    " AS [V_LotesTratamientos.Añada], \r\n            T.Fecha_caducidad AS [V_LotesTrat" +
                    "amientos.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [V_LotesT" +
                    "ratamientos.Fecha_consumo_preferente], \r\n            T.Fk_articulo_tra AS [V_Lot" +
                    "esTratamientos.Fk_articulo_tra], \r\n            T.Desc_articulo_tra AS [V_LotesTr" +
                    "atamientos.Desc_articulo_tra], \r\n            T.Fk_almacen_tra AS [V_LotesTratami" +
                    "entos.Fk_almacen_tra], \r\n            T.Desc_almacen_tra AS [V_LotesTratamientos.");
            // Completes the alias [V_LotesTratamientos.Desc_almacen_tra], which is cut at the
            // previous Append. The Fk_ and Desc_ columns, for example Fk_unidad_dosis and
            // Desc_unidad_dosis, are separate properties and each is copied as it stands.
            builder.Append("Desc_almacen_tra], \r\n            T.Lote_tra AS [V_LotesTratamientos.Lote_tra], \r" +
                    "\n            T.Dosis AS [V_LotesTratamientos.Dosis], \r\n            T.Fk_unidad_d" +
                    "osis AS [V_LotesTratamientos.Fk_unidad_dosis], \r\n            T.Desc_unidad_dosis" +
                    " AS [V_LotesTratamientos.Desc_unidad_dosis], \r\n            T.Cantidad AS [V_Lote" +
                    "sTratamientos.Cantidad], \r\n            T.Fk_unidad_cantidad AS [V_LotesTratamien" +
                    "tos.Fk_unidad_cantidad], \r\n            T.Desc_unidad_cantidad AS [V_LotesTratami" +
                    "entos.Desc_unidad_cantidad], \r\n            T.Fk_movimiento AS [V_LotesTratamient" +
                    "os.Fk_movimiento], \r\n            T.Observaciones AS [V_LotesTratamientos.Observa" +
                    "ciones], \r\n            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento]," +
                    " \r\n            T.Fk_centro AS [V_LotesTratamientos.Fk_centro], \r\n            T.D" +
                    "esc_centro AS [V_LotesTratamientos.Desc_centro], \r\n            T.Numero AS [V_Lo" +
                    "tesTratamientos.Numero], \r\n            True AS _from0\r\n        FROM Entities.V_L" +
                    "otesTratamientos AS T\r\n    ) AS T1");
            // The key is the store extent. The FROM clause above reads
            // Entities.V_LotesTratamientos, which is the very name GetView1063 returns as its key.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesTratamientos", builder.ToString());
        }
        
        /// <summary>
        /// Constructs a query view given the EntitySQL expression and other context information.
        /// </summary>
        private KeyValuePair<string, string> GetView1063()
        {
            // Builds the conceptual-side view of V_LotesTratamientos from the store set
            // SolrelorModelStoreContainer.V_LotesTratamientos. The number passed to StringBuilder
            // sets its starting size and has no effect on the text.
            StringBuilder builder = new StringBuilder(3647);
            // Unlike in GetView1062, the constructed type has no Store segment:
            // SolrelorModel.V_LotesTratamientos is the conceptual entity type, split here between
            // "[SolrelorModel.V" and "_LotesTratamientos]".
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesTratamientos\r\n        [SolrelorModel.V");
            // The positions here must line up one for one with GetView1062 and with the declared
            // property order of SolrelorModel.V_LotesTratamientos. A change in one list without the
            // other would map values into the wrong properties.
            builder.Append("_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamientos.Fecha_h" +
                    "ora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos.Desc_articul" +
                    "o], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_almacen], T1.[V_Lo" +
                    "tesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_lote], T1.[V_Lot" +
                    "esTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1.[V_LotesTratam" +
                    "ientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V_LotesTratamien" +
                    "tos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_LotesTratamientos.Fe" +
                    "cha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra], T1.[V_LotesTr" +
                    "atamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_almacen_tra], T1.[V_Lo" +
                    "tesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lote_tra], T1.[V_Lote" +
                    "sTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosis], T1.[V_LotesTrata" +
                    "mientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad], T1.[V_LotesTratam" +
                    "ientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_unidad_cantidad], T1.[V" +
                    "_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos.Observaciones], T1.[V" +
                    "_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos.Fk_centro], T1.[V_Lo" +
                    "tesTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numero])\r\n    FROM (\r\n    ");
            // Property and column names match one for one. So apart from the FROM clause, this
            // inner SELECT has the same text as the one in GetView1062, including the bracketed
            // T.[Añada]. A change in one that is not made in the other alters only one direction
            // of the mapping.
            builder.Append("    SELECT \r\n            T.Id AS [V_LotesTratamientos.Id], \r\n            T.Fecha" +
                    "_hora AS [V_LotesTratamientos.Fecha_hora], \r\n            T.Fk_articulo AS [V_Lot" +
                    "esTratamientos.Fk_articulo], \r\n            T.Desc_articulo AS [V_LotesTratamient" +
                    "os.Desc_articulo], \r\n            T.Lote AS [V_LotesTratamientos.Lote], \r\n       " +
                    "     T.Fk_almacen AS [V_LotesTratamientos.Fk_almacen], \r\n            T.Desc_alma" +
                    "cen AS [V_LotesTratamientos.Desc_almacen], \r\n            T.Cantidad_lote AS [V_L" +
                    "otesTratamientos.Cantidad_lote], \r\n            T.Fk_serie AS [V_LotesTratamiento" +
                    "s.Fk_serie], \r\n            T.Desc_serie AS [V_LotesTratamientos.Desc_serie], \r\n " +
                    "           T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], \r\n            T.Lot" +
                    "e_etiqueta AS [V_LotesTratamientos.Lote_etiqueta], \r\n            T.[Añada] AS [V" +
                    "_LotesTratamientos.Añada], \r\n            T.Fecha_caducidad AS [V_LotesTratamient" +
                    "os.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [V_LotesTratami" +
                    "entos.Fecha_consumo_preferente], \r\n            T.Fk_articulo_tra AS [V_LotesTrat" +
                    "amientos.Fk_articulo_tra], \r\n            T.Desc_articulo_tra AS [V_LotesTratamie" +
                    "ntos.Desc_articulo_tra], \r\n            T.Fk_almacen_tra AS [V_LotesTratamientos.");
            // Completes the alias [V_LotesTratamientos.Fk_almacen_tra], which is cut at the
            // previous Append. Each following column, through Numero, copies a store column to the
            // property of the same name.
            builder.Append("Fk_almacen_tra], \r\n            T.Desc_almacen_tra AS [V_LotesTratamientos.Desc_a" +
                    "lmacen_tra], \r\n            T.Lote_tra AS [V_LotesTratamientos.Lote_tra], \r\n     " +
                    "       T.Dosis AS [V_LotesTratamientos.Dosis], \r\n            T.Fk_unidad_dosis A" +
                    "S [V_LotesTratamientos.Fk_unidad_dosis], \r\n            T.Desc_unidad_dosis AS [V" +
                    "_LotesTratamientos.Desc_unidad_dosis], \r\n            T.Cantidad AS [V_LotesTrata" +
                    "mientos.Cantidad], \r\n            T.Fk_unidad_cantidad AS [V_LotesTratamientos.Fk" +
                    "_unidad_cantidad], \r\n            T.Desc_unidad_cantidad AS [V_LotesTratamientos." +
                    "Desc_unidad_cantidad], \r\n            T.Fk_movimiento AS [V_LotesTratamientos.Fk_" +
                    "movimiento], \r\n            T.Observaciones AS [V_LotesTratamientos.Observaciones" +
                    "], \r\n            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento], \r\n   " +
                    "         T.Fk_centro AS [V_LotesTratamientos.Fk_centro], \r\n            T.Desc_ce" +
                    "ntro AS [V_LotesTratamientos.Desc_centro], \r\n            T.Numero AS [V_LotesTra" +
                    "tamientos.Numero], \r\n            True AS _from0\r\n        FROM SolrelorModelStore" +
                    "Container.V_LotesTratamientos AS T\r\n    ) AS T1");
            // The key names the conceptual set. Together with GetView1062's store-keyed pair, it
            // covers both directions of the V_LotesTratamientos mapping.
            return new KeyValuePair<string, string>("Entities.V_LotesTratamientos", builder.ToString());
        }
    }
}
