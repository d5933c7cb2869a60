/*
 * Supplies four Entity SQL views that link conceptual entity sets to store extents, each returned
 * as a pair of extent name and query text. The views come in two pairs, one per table. In each
 * pair, one view turns entities into store rows and the other turns store rows back into entities,
 * so the key of one view is the FROM source of the other. For analisi_extern, entity properties
 * named C_x line up with store columns named %x, and the other columns keep the same name on both
 * sides. For V_LotesTratamientos, every column name is the same on both sides. Each method builds
 * its text in its own StringBuilder and shares no state, so the methods can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Update-side view for the analisi_extern table. It rebuilds each store row of
        /// SolrelorModel.Store.analisi_extern from the conceptual set Entities.analisi_extern. It is
        /// the inverse of GetView1043. A column added, dropped or renamed in one must be mirrored
        /// in the other, or the two no longer round-trip.
        /// </summary>
        private KeyValuePair<string, string> GetView1042()
        {
            // The 5720 passed here is only the builder's initial capacity. If the query text grows
            // past it, the StringBuilder grows on its own, so editing the query never requires
            // changing this number. A builder is created on every call, so two calls never share a
            // buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5720);
            // The text begins with an Entity SQL line comment ("-- Constructing ..."), which runs
            // to the next \r\n. That line break must stay, or the whole SELECT would be commented
            // out. The outer SELECT VALUE calls the store type constructor, whose arguments are
            // matched by position, so the T1.[...] list has to follow that type's column order
            // rather than the inner SELECT's order. For example, entity property C_Rendiment is
            // aliased [analisi_extern.%Rendiment] below and passed as the ninth argument, after
            // comptador, Proveidor, numero_albara, Data_albara, Finca, soci, varietat and
            // Quantitat.
            builder.Append("\r\n    SELECT VALUE -- Constructing analisi_extern\r\n        [SolrelorModel.S" +
                    "tore.analisi_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Provei" +
                    "dor], T1.[analisi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[" +
                    "analisi_extern.Finca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat]," +
                    " T1.[analisi_extern.Quantitat], T1.[analisi_extern.%Rendiment], T1.[analisi_ext" +
                    "ern.%Humitat], T1.[analisi_extern.%Podrit], T1.[analisi_extern.%Cascall], T1.[a" +
                    "nalisi_extern.%Fallat], T1.[analisi_extern.%Tamany_petit], T1.[analisi_extern.%" +
                    "Tamany_gran], T1.[analisi_extern.%Impuresa], T1.[analisi_extern.%Mescla], T1.[a" +
                    "nalisi_extern.%Rendiment_c], T1.[analisi_extern.%Humitat_c], T1.[analisi_extern" +
                    ".%Podrit_c], T1.[analisi_extern.%Cascall_c], T1.[analisi_extern.%Fallat_c], T1.[" +
                    "analisi_extern.%Tamany_petit_c], T1.[analisi_extern.%Tamany_gran_c], T1.[analis" +
                    "i_extern.%Impuresa_c], T1.[analisi_extern.%Mescla_c], T1.[analisi_extern.%tros]" +
                    ", T1.[analisi_extern.%b_9], T1.[analisi_extern.%9_10], T1.[analisi_extern.%10_11" +
                    "], T1.[analisi_extern.%11_12], T1.[analisi_extern.%12_13], T1.[analisi_extern.%1" +
                    "3_14], T1.[analisi_extern.%14_15], T1.[analisi_extern.%15_16], T1.[analisi_exter" +
                    "n.%16_17], T1.[analisi_extern.%17_18], T1.[analisi_extern.%s_18], T1.[analisi_ex" +
                    "tern.observacions], T1.[analisi_extern.%HumitatOriginal], T1.[analisi_extern.%ma" +
                    "l_pelades], T1.[analisi_extern.codi_operari], T1.[analisi_extern.data_hora], T1." +
                    "[analisi_extern.%closca], T1.[analisi_extern.%pedres_altres], T1.[analisi_exter" +
                    "n.%cascallot], T1.[analisi_extern.%apolillades], T1.[analisi_extern.%engomades]" +
                    ", T1.[analisi_extern.%rancies], T1.[analisi_extern.%florides], T1.[analisi_exter" +
                    "n.%bessones], T1.[analisi_extern.%danyades], T1.[analisi_extern.%rascades], T1.[" +
                    "analisi_extern.%velles], T1.[analisi_extern.%pelades], T1.[analisi_extern.%migra" +
                    "des], T1.[analisi_extern.%aflatoxines], T1.[analisi_extern.total_podrit], T1.[an" +
                    "alisi_extern.total_mat_estranyes], T1.[analisi_extern.%Altres], T1.[analisi_exte" +
                    "rn.Exportat], T1.[analisi_extern.seccio])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.comptador AS [analisi_extern.comptador], \r\n            T.Proveidor AS [a" +
                    "nalisi_extern.Proveidor], \r\n            T.numero_albara AS [analisi_extern.numero_" +
                    "albara], \r\n            T.Data_albara AS [analisi_extern.Data_albara], \r\n          " +
                    "  T.Finca AS [analisi_extern.Finca], \r\n            T.soci AS [analisi_extern.soc" +
                    "i], \r\n            T.varietat AS [analisi_extern.varietat], \r\n            T.Quant" +
                    "itat AS [analisi_extern.Quantitat], \r\n            T.C_Rendiment AS [analisi_extern" +
                    ".%Rendiment], \r\n            T.C_Humitat AS [analisi_extern.%Humitat], \r\n          " +
                    "  T.C_Podrit AS [analisi_extern.%Podrit], \r\n            T.C_Cascall AS [analisi_exte" +
                    "rn.%Cascall], \r\n            T.C_Fallat AS [analisi_extern.%Fallat], \r\n            T.C" +
                    "_Tamany_petit AS [analisi_extern.%Tamany_petit], \r\n            T.C_Tamany_gran AS [");
            // This chunk starts in the middle of an alias: the previous Append ended with "AS ["
            // and this one goes on with "analisi_extern.%Tamany_gran]". The Appends form a valid
            // query only when they run in this exact order and stay unsplit. The aliases that
            // contain % are kept inside brackets because a bare % would be read as the modulus
            // operator.
            builder.Append("analisi_extern.%Tamany_gran], \r\n            T.C_Impuresa AS [analisi_extern." +
                    "%Impuresa], \r\n            T.C_Mescla AS [analisi_extern.%Mescla], \r\n            T.C_R" +
                    "endiment_c AS [analisi_extern.%Rendiment_c], \r\n            T.C_Humitat_c AS [analis" +
                    "i_extern.%Humitat_c], \r\n            T.C_Podrit_c AS [analisi_extern.%Podrit_c], \r\n   " +
                    "         T.C_Cascall_c AS [analisi_extern.%Cascall_c], \r\n            T.C_Fallat_c AS" +
                    " [analisi_extern.%Fallat_c], \r\n            T.C_Tamany_petit_c AS [analisi_extern.%Ta" +
                    "many_petit_c], \r\n            T.C_Tamany_gran_c AS [analisi_extern.%Tamany_gran_c], " +
                    "\r\n            T.C_Impuresa_c AS [analisi_extern.%Impuresa_c], \r\n            T.C_Mesc" +
                    "la_c AS [analisi_extern.%Mescla_c], \r\n            T.C_tros AS [analisi_extern.%tros]" +
                    ", \r\n            T.C_b_9 AS [analisi_extern.%b_9], \r\n            T.C_9_10 AS [analisi_e" +
                    "xtern.%9_10], \r\n            T.C_10_11 AS [analisi_extern.%10_11], \r\n            T.C_11" +
                    "_12 AS [analisi_extern.%11_12], \r\n            T.C_12_13 AS [analisi_extern.%12_13], ");
            // Each line here pairs an entity property C_name with the alias
            // [analisi_extern.%name]. That alias must match one T1.[...] reference in the
            // constructor list character for character, or the view fails to resolve. For example,
            // T.C_s_18 becomes [analisi_extern.%s_18], the argument that follows %17_18. Columns
            // without the C_ prefix, such as observacions, codi_operari and data_hora, pass
            // through under the same name.
            builder.Append("\r\n            T.C_13_14 AS [analisi_extern.%13_14], \r\n            T.C_14_15 AS " +
                    "[analisi_extern.%14_15], \r\n            T.C_15_16 AS [analisi_extern.%15_16], \r\n         " +
                    "   T.C_16_17 AS [analisi_extern.%16_17], \r\n            T.C_17_18 AS [analisi_extern" +
                    ".%17_18], \r\n            T.C_s_18 AS [analisi_extern.%s_18], \r\n            T.observa" +
                    "cions AS [analisi_extern.observacions], \r\n            T.C_HumitatOriginal AS [anali" +
                    "si_extern.%HumitatOriginal], \r\n            T.C_mal_pelades AS [analisi_extern.%mal_p" +
                    "elades], \r\n            T.codi_operari AS [analisi_extern.codi_operari], \r\n          " +
                    "  T.data_hora AS [analisi_extern.data_hora], \r\n            T.C_closca AS [analisi_ext" +
                    "ern.%closca], \r\n            T.C_pedres_altres AS [analisi_extern.%pedres_altres], \r" +
                    "\n            T.C_cascallot AS [analisi_extern.%cascallot], \r\n            T.C_apolillad" +
                    "es AS [analisi_extern.%apolillades], \r\n            T.C_engomades AS [analisi_extern.%" +
                    "engomades], \r\n            T.C_rancies AS [analisi_extern.%rancies], \r\n            T.C_fl" +
                    "orides AS [analisi_extern.%florides], \r\n            T.C_bessones AS [analisi_extern.%" +
                    "bessones], \r\n            T.C_danyades AS [analisi_extern.%danyades], \r\n            T.C_" +
                    "rascades AS [analisi_extern.%rascades], \r\n            T.C_velles AS [analisi_extern.%" +
                    "velles], \r\n            T.C_pelades AS [analisi_extern.%pelades], \r\n            T.C_mig" +
                    "rades AS [analisi_extern.%migrades], \r\n            T.C_aflatoxines AS [analisi_extern.%" +
                    "aflatoxines], \r\n            T.total_podrit AS [analisi_extern.total_podrit], \r\n        " +
                    "    T.total_mat_estranyes AS [analisi_extern.total_mat_estranyes], \r\n            T.");
            // This chunk finishes the "T." left open by the previous Append, giving T.C_Altres.
            // The constant True AS _from0 adds a column to the inner row, but the constructor
            // above reads only the analisi_extern.* columns, so _from0 never reaches the built
            // store row. The source has no WHERE or JOIN, so each entity in
            // Entities.analisi_extern yields exactly one store row.
            builder.Append("C_Altres AS [analisi_extern.%Altres], \r\n            T.Exportat AS [analisi_extern." +
                    "Exportat], \r\n            T.seccio AS [analisi_extern.seccio], \r\n            True AS" +
                    " _from0\r\n        FROM Entities.analisi_extern AS T\r\n    ) AS T1");
            // The key names the store extent in SolrelorModelStoreContainer that this view builds,
            // and the value is the Entity SQL text. The key has to match that extent name exactly.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.analisi_extern", builder.ToString());
        }
        
        /// <summary>
        /// Query view for the same table in the other direction. It builds
        /// SolrelorModel.analisi_extern entities from the store rows, renaming each %-column to its
        /// C_ property (T.[%Humitat] becomes C_Humitat). Every column GetView1042 writes back is
        /// read here, so the two column lists must stay in step.
        /// </summary>
        private KeyValuePair<string, string> GetView1043()
        {
            // Like the 5720 in GetView1042, 5874 is only the starting capacity. Query text longer
            // than this still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5874);
            // The constructor here is the conceptual type SolrelorModel.analisi_extern, without
            // .Store, and takes the C_ names. Its arguments are positional too, so they must
            // follow that entity type's property order. T1.[analisi_extern.C_Rendiment] is again
            // the ninth argument. This chunk ends with a trailing comma that the next chunk's
            // leading " T1." depends on, so the separator must be kept when the text is edited.
            builder.Append("\r\n    SELECT VALUE -- Constructing analisi_extern\r\n        [SolrelorModel.a" +
                    "nalisi_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Proveidor], T" +
                    "1.[analisi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[analisi_" +
                    "extern.Finca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat], T1.[anal" +
                    "isi_extern.Quantitat], T1.[analisi_extern.C_Rendiment], T1.[analisi_extern.C_Hu" +
                    "mitat], T1.[analisi_extern.C_Podrit], T1.[analisi_extern.C_Cascall], T1.[analis" +
                    "i_extern.C_Fallat], T1.[analisi_extern.C_Tamany_petit], T1.[analisi_extern.C_Ta" +
                    "many_gran], T1.[analisi_extern.C_Impuresa], T1.[analisi_extern.C_Mescla], T1.[an" +
                    "alisi_extern.C_Rendiment_c], T1.[analisi_extern.C_Humitat_c], T1.[analisi_extern" +
                    ".C_Podrit_c], T1.[analisi_extern.C_Cascall_c], T1.[analisi_extern.C_Fallat_c], T" +
                    "1.[analisi_extern.C_Tamany_petit_c], T1.[analisi_extern.C_Tamany_gran_c], T1.[an" +
                    "alisi_extern.C_Impuresa_c], T1.[analisi_extern.C_Mescla_c], T1.[analisi_extern.C" +
                    "_tros], T1.[analisi_extern.C_b_9], T1.[analisi_extern.C_9_10], T1.[analisi_extern" +
                    ".C_10_11], T1.[analisi_extern.C_11_12], T1.[analisi_extern.C_12_13], T1.[analisi_" +
                    "extern.C_13_14], T1.[analisi_extern.C_14_15], T1.[analisi_extern.C_15_16], T1.[a" +
                    "nalisi_extern.C_16_17], T1.[analisi_extern.C_17_18], T1.[analisi_extern.C_s_18],");
            // In the inner SELECT, store columns with a % are read as bracketed identifiers, such
            // as T.[%Humitat], while plain columns like T.comptador stay bare. A trace: store
            // column %Humitat_c is read as T.[%Humitat_c], exposed as
            // [analisi_extern.C_Humitat_c], and then passed to the constructor in the C_Humitat_c
            // position. This is the reverse of GetView1042, which reads T.C_Humitat_c and writes
            // the alias %Humitat_c.
            builder.Append(" T1.[analisi_extern.observacions], T1.[analisi_extern.C_HumitatOriginal], T1" +
                    ".[analisi_extern.C_mal_pelades], T1.[analisi_extern.codi_operari], T1.[analisi_e" +
                    "xtern.data_hora], T1.[analisi_extern.C_closca], T1.[analisi_extern.C_pedres_alt" +
                    "res], T1.[analisi_extern.C_cascallot], T1.[analisi_extern.C_apolillades], T1.[an" +
                    "alisi_extern.C_engomades], T1.[analisi_extern.C_rancies], T1.[analisi_extern.C_f" +
                    "lorides], T1.[analisi_extern.C_bessones], T1.[analisi_extern.C_danyades], T1.[an" +
                    "alisi_extern.C_rascades], T1.[analisi_extern.C_velles], T1.[analisi_extern.C_pel" +
                    "ades], T1.[analisi_extern.C_migrades], T1.[analisi_extern.C_aflatoxines], T1.[an" +
                    "alisi_extern.total_podrit], T1.[analisi_extern.total_mat_estranyes], T1.[analisi" +
                    "_extern.C_Altres], T1.[analisi_extern.Exportat], T1.[analisi_extern.seccio])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.comptador AS [analisi_extern.comptador], " +
                    "\r\n            T.Proveidor AS [analisi_extern.Proveidor], \r\n            T.numero_alb" +
                    "ara AS [analisi_extern.numero_albara], \r\n            T.Data_albara AS [analisi_ext" +
                    "ern.Data_albara], \r\n            T.Finca AS [analisi_extern.Finca], \r\n            T." +
                    "soci AS [analisi_extern.soci], \r\n            T.varietat AS [analisi_extern.varietat" +
                    "], \r\n            T.Quantitat AS [analisi_extern.Quantitat], \r\n            T.[%Rendim" +
                    "ent] AS [analisi_extern.C_Rendiment], \r\n            T.[%Humitat] AS [analisi_extern" +
                    ".C_Humitat], \r\n            T.[%Podrit] AS [analisi_extern.C_Podrit], \r\n            T.[" +
                    "%Cascall] AS [analisi_extern.C_Cascall], \r\n            T.[%Fallat] AS [analisi_extern" +
                    ".C_Fallat], \r\n            T.[%Tamany_petit] AS [analisi_extern.C_Tamany_petit], \r\n       " +
                    "     T.[%Tamany_gran] AS [analisi_extern.C_Tamany_gran], \r\n            T.[%Impuresa] AS" +
                    " [analisi_extern.C_Impuresa], \r\n            T.[%Mescla] AS [analisi_extern.C_Mescla]," +
                    " \r\n            T.[%Rendiment_c] AS [analisi_extern.C_Rendiment_c], \r\n            T.[%Humita" +
                    "t_c] AS [analisi_extern.C_Humitat_c], \r\n            T.[%Podrit_c] AS [analisi_extern.C_Pod" +
                    "rit_c], \r\n            T.[%Cascall_c] AS [analisi_extern.C_Cascall_c], \r\n            T.[" +
                    "%Fallat_c] AS [analisi_extern.C_Fallat_c], \r\n            T.[%Tamany_petit_c] AS [analisi_extern.C_" +
                    "Tamany_petit_c], \r\n            T.[%Tamany_gran_c] AS [analisi_extern.C_Tamany_gran_c], \r\n      " +
                    "      T.[%Impuresa_c] AS [analisi_extern.C_Impuresa_c], \r\n            T.[%Mescla_c] AS [" +
                    "analisi_extern.C_Mescla_c], \r\n            T.[%tros] AS [analisi_extern.C_tros], \r\n       " +
                    "     T.[%b_9] AS [analisi_extern.C_b_9], \r\n            T.[%9_10] AS [analisi_extern.C_9_10], " +
                    "\r\n            T.[%10_11] AS [analisi_extern.C_10_11], \r\n            T.[%11_12] AS [anali" +
                    "si_extern.C_11_12], \r\n            T.[%12_13] AS [analisi_extern.C_12_13], \r\n          " +
                    "  T.[%13_14] AS [analisi_extern.C_13_14], \r\n            T.[%14_15] AS [analisi_extern" +
                    ".C_14_15], \r\n            T.[%15_16] AS [analisi_extern.C_15_16], \r\n            T.[%16_17] A" +
                    "S [analisi_extern.C_16_17], \r\n            T.[%17_18] AS [analisi_extern.C_17_18], \r\n         " +
                    "   T.[%s_18] AS [analisi_extern.C_s_18], \r\n            T.observacions AS [analisi_extern.o" +
                    "bservacions], \r\n            T.[%HumitatOriginal] AS [analisi_extern.C_HumitatOriginal], " +
                    "\r\n            T.[%mal_pelades] AS [analisi_extern.C_mal_pelades], \r\n            T.codi_operari AS ");
            // This chunk completes the "T.codi_operari AS " left open by the previous Append. The
            // source SolrelorModelStoreContainer.analisi_extern is the same extent that
            // GetView1042 returns as its key. Renaming the extent therefore means changing the key
            // in one method and this FROM clause in the other. As before, _from0 is not passed to
            // the constructor.
            builder.Append("[analisi_extern.codi_operari], \r\n            T.data_hora AS [analisi_extern.data_hora]" +
                    ", \r\n            T.[%closca] AS [analisi_extern.C_closca], \r\n            T.[%pedres_altres] A" +
                    "S [analisi_extern.C_pedres_altres], \r\n            T.[%cascallot] AS [analisi_extern.C_cascallo" +
                    "t], \r\n            T.[%apolillades] AS [analisi_extern.C_apolillades], \r\n            T.[%engomades" +
                    "] AS [analisi_extern.C_engomades], \r\n            T.[%rancies] AS [analisi_extern.C_rancies], " +
                    "\r\n            T.[%florides] AS [analisi_extern.C_florides], \r\n            T.[%bessones] AS [a" +
                    "nalisi_extern.C_bessones], \r\n            T.[%danyades] AS [analisi_extern.C_danyades], \r\n       " +
                    "     T.[%rascades] AS [analisi_extern.C_rascades], \r\n            T.[%velles] AS [analisi_extern" +
                    ".C_velles], \r\n            T.[%pelades] AS [analisi_extern.C_pelades], \r\n            T.[%migrades" +
                    "] AS [analisi_extern.C_migrades], \r\n            T.[%aflatoxines] AS [analisi_extern.C_aflatoxines" +
                    "], \r\n            T.total_podrit AS [analisi_extern.total_podrit], \r\n            T.total_mat_est" +
                    "ranyes AS [analisi_extern.total_mat_estranyes], \r\n            T.[%Altres] AS [analisi_extern.C_Al" +
                    "tres], \r\n            T.Exportat AS [analisi_extern.Exportat], \r\n            T.seccio AS [an" +
                    "alisi_extern.seccio], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.analisi_" +
                    "extern AS T\r\n    ) AS T1");
            // The key is the conceptual entity set Entities.analisi_extern, which is also the FROM
            // source in GetView1042. Both strings must name the set identically.
            return new KeyValuePair<string, string>("Entities.analisi_extern", builder.ToString());
        }
        
        /// <summary>
        /// This is the update-side view for V_LotesTratamientos. It builds store rows of
        /// SolrelorModel.Store.V_LotesTratamientos from the conceptual set
        /// Entities.V_LotesTratamientos. Unlike the analisi_extern pair, no column is renamed: each
        /// T.X becomes the alias [V_LotesTratamientos.X] and is passed under that name. GetView1045
        /// reads the same extent in the other direction, so any column added or dropped here must
        /// be mirrored there.
        /// </summary>
        private KeyValuePair<string, string> GetView1044()
        {
            // 3634 is just a capacity hint; the builder grows if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3634);
            // The store type constructor again takes its arguments by position, so they follow the
            // store type's column order. For example, T.Fk_articulo is aliased
            // [V_LotesTratamientos.Fk_articulo] and passed third, after Id and Fecha_hora. The
            // column Añada is written bracketed as T.[Añada] in the inner SELECT, and GetView1045
            // uses the same spelling. Both views must match the column name exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesTratamientos\r\n        [SolrelorMode" +
                    "l.Store.V_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamien" +
                    "tos.Fecha_hora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos." +
                    "Desc_articulo], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_alma" +
                    "cen], T1.[V_LotesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_l" +
                    "ote], T1.[V_LotesTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1" +
                    ".[V_LotesTratamientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V" +
                    "_LotesTratamientos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_Lotes" +
                    "Tratamientos.Fecha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra" +
                    "], T1.[V_LotesTratamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_alma" +
                    "cen_tra], T1.[V_LotesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lo" +
                    "te_tra], T1.[V_LotesTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosi" +
                    "s], T1.[V_LotesTratamientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad" +
                    "], T1.[V_LotesTratamientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_uni" +
                    "dad_cantidad], T1.[V_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos." +
                    "Observaciones], T1.[V_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos" +
                    ".Fk_centro], T1.[V_LotesTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numer" +
                    "o])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_LotesTratamientos.Id], " +
                    "\r\n            T.Fecha_hora AS [V_LotesTratamientos.Fecha_hora], \r\n            T.Fk_" +
                    "articulo AS [V_LotesTratamientos.Fk_articulo], \r\n            T.Desc_articulo AS [V" +
                    "_LotesTratamientos.Desc_articulo], \r\n            T.Lote AS [V_LotesTratamientos.Lot" +
                    "e], \r\n            T.Fk_almacen AS [V_LotesTratamientos.Fk_almacen], \r\n            " +
                    "T.Desc_almacen AS [V_LotesTratamientos.Desc_almacen], \r\n            T.Cantidad_lote A" +
                    "S [V_LotesTratamientos.Cantidad_lote], \r\n            T.Fk_serie AS [V_LotesTratamie" +
                    "ntos.Fk_serie], \r\n            T.Desc_serie AS [V_LotesTratamientos.Desc_serie], \r\n " +
                    "           T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], \r\n            T.Lote_et" +
                    "iqueta AS [V_LotesTratamientos.Lote_etiqueta], \r\n            T.[Añada] AS [V_LotesTrata" +
                    "mientos.Añada], \r\n            T.Fecha_caducidad AS [V_LotesTratamientos.Fecha_caducid" +
                    "ad], \r\n            T.Fecha_consumo_preferente AS [V_LotesTratamientos.Fecha_consumo_pre" +
                    "ferente], \r\n            T.Fk_articulo_tra AS [V_LotesTratamientos.Fk_articulo_tra], " +
                    "\r\n            T.Desc_articulo_tra AS [V_LotesTratamientos.Desc_articulo_tra], \r\n         " +
                    "   T.Fk_almacen_tra AS [V_LotesTratamientos.Fk_almacen_tra], \r\n            T.Desc_almacen_tra" +
                    " AS [V_LotesTratamientos.Desc_almacen_tra], \r\n            T.Lote_tra AS [V_LotesTratamient" +
                    "os.Lote_tra], \r\n            T.Dosis AS [V_LotesTratamientos.Dosis], \r\n            T.Fk_un" +
                    "idad_dosis AS [V_LotesTratamientos.Fk_unidad_dosis], \r\n            T.Desc_unidad_dosis AS [V" +
                    "_LotesTratamientos.Desc_unidad_dosis], \r\n            T.Cantidad AS [V_LotesTratamientos.Canti" +
                    "dad], \r\n            T.Fk_unidad_cantidad AS [V_LotesTratamientos.Fk_unidad_cantidad], \r\n    " +
                    "        T.Desc_unidad_cantidad AS [V_LotesTratamientos.Desc_unidad_cantidad], \r\n            T.Fk_" +
                    "movimiento AS [V_LotesTratamientos.Fk_movimiento], \r\n            T.Observaciones AS [V_Lotes" +
                    "Tratamientos.Observaciones], \r\n            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento" +
                    "], \r\n            T.Fk_centro AS [V_LotesTratamientos.Fk_centro], \r\n            T.Desc_centro AS" +
                    " [V_LotesTratamientos.Desc_centro], \r\n            T.Numero AS [V_LotesTratamientos.Numero], \r\n     ");
            // The final chunk closes the inner SELECT. The inner SELECT adds the constant _from0,
            // which the constructor does not read. It reads from Entities.V_LotesTratamientos with
            // no filter, so each entity maps to one store row.
            builder.Append("       True AS _from0\r\n        FROM Entities.V_LotesTratamientos AS T\r\n    ) AS T1");
            // The key is the store extent that the query above produces, and it is the FROM source
            // of GetView1045.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesTratamientos", builder.ToString());
        }
        
        /// <summary>
        /// Query view that builds SolrelorModel.V_LotesTratamientos entities from the store extent
        /// with the same one-to-one column names. It must list the same columns as GetView1044.
        /// </summary>
        private KeyValuePair<string, string> GetView1045()
        {
            // 3647 is an initial capacity only and does not limit the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3647);
            // Compared with GetView1044, only two things change: the constructor is the conceptual
            // type SolrelorModel.V_LotesTratamientos instead of the .Store type, and the FROM
            // source changes. The column list and aliases are otherwise the same text, in the same
            // positional order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LotesTratamientos\r\n        [SolrelorMode" +
                    "l.V_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamientos.Fec" +
                    "ha_hora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos.Desc_art" +
                    "iculo], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_almacen], T1.[" +
                    "V_LotesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_lote], T1.[V" +
                    "_LotesTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1.[V_LotesTr" +
                    "atamientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V_LotesTrata" +
                    "mientos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_LotesTratamiento" +
                    "s.Fecha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra], T1.[V_Lot" +
                    "esTratamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_almacen_tra], T1.[" +
                    "V_LotesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lote_tra], T1.[V_" +
                    "LotesTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosis], T1.[V_LotesT" +
                    "ratamientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad], T1.[V_LotesTra" +
                    "tamientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_unidad_cantidad], T1.[" +
                    "V_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos.Observaciones], T1.[V" +
                    "_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos.Fk_centro], T1.[V_Lot" +
                    "esTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numero])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Id AS [V_LotesTratamientos.Id], \r\n            T.Fecha_hora " +
                    "AS [V_LotesTratamientos.Fecha_hora], \r\n            T.Fk_articulo AS [V_LotesTratamientos" +
                    ".Fk_articulo], \r\n            T.Desc_articulo AS [V_LotesTratamientos.Desc_articulo], \r\n  " +
                    "          T.Lote AS [V_LotesTratamientos.Lote], \r\n            T.Fk_almacen AS [V_LotesT" +
                    "ratamientos.Fk_almacen], \r\n            T.Desc_almacen AS [V_LotesTratamientos.Desc_almacen" +
                    "], \r\n            T.Cantidad_lote AS [V_LotesTratamientos.Cantidad_lote], \r\n            T.F" +
                    "k_serie AS [V_LotesTratamientos.Fk_serie], \r\n            T.Desc_serie AS [V_LotesTratamien" +
                    "tos.Desc_serie], \r\n            T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], \r\n         " +
                    "   T.Lote_etiqueta AS [V_LotesTratamientos.Lote_etiqueta], \r\n            T.[Añada] AS [V_Lot" +
                    "esTratamientos.Añada], \r\n            T.Fecha_caducidad AS [V_LotesTratamientos.Fecha_caducidad], " +
                    "\r\n            T.Fecha_consumo_preferente AS [V_LotesTratamientos.Fecha_consumo_preferente], \r\n     " +
                    "       T.Fk_articulo_tra AS [V_LotesTratamientos.Fk_articulo_tra], \r\n            T.Desc_articulo" +
                    "_tra AS [V_LotesTratamientos.Desc_articulo_tra], \r\n            T.Fk_almacen_tra AS [V_Lo" +
                    "tesTratamientos.Fk_almacen_tra], \r\n            T.Desc_almacen_tra AS [V_LotesTratamientos.Desc_a" +
                    "lmacen_tra], \r\n            T.Lote_tra AS [V_LotesTratamientos.Lote_tra], \r\n            T.D" +
                    "osis AS [V_LotesTratamientos.Dosis], \r\n            T.Fk_unidad_dosis AS [V_LotesTratamientos." +
                    "Fk_unidad_dosis], \r\n            T.Desc_unidad_dosis AS [V_LotesTratamientos.Desc_unidad_dosis]" +
                    ", \r\n            T.Cantidad AS [V_LotesTratamientos.Cantidad], \r\n            T.Fk_unidad_c" +
                    "antidad AS [V_LotesTratamientos.Fk_unidad_cantidad], \r\n            T.Desc_unidad_cantidad" +
                    " AS [V_LotesTratamientos.Desc_unidad_cantidad], \r\n            T.Fk_movimiento AS [V_LotesTr" +
                    "atamientos.Fk_movimiento], \r\n            T.Observaciones AS [V_LotesTratamientos.Observacion" +
                    "es], \r\n            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento], \r\n        ");
            // This chunk continues the alias list after Num_movimiento, so it depends on the
            // previous Append having ended mid-line. It reads from the store extent that
            // GetView1044 returns as its key.
            builder.Append("    T.Fk_centro AS [V_LotesTratamientos.Fk_centro], \r\n            T.Desc_centro A" +
                    "S [V_LotesTratamientos.Desc_centro], \r\n            T.Numero AS [V_LotesTratamientos.Num" +
                    "ero], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Lotes" +
                    "Tratamientos AS T\r\n    ) AS T1");
            // The key is the conceptual entity set, which is also the FROM source of GetView1044.
            return new KeyValuePair<string, string>("Entities.V_LotesTratamientos", builder.ToString());
        }
    }
}
