/*
 * Supplies Entity SQL view definitions for two entity sets, analisi_extern and
 * V_LotesTratamientos, as pairs of a target extent name and the query text that produces that
 * extent's contents. The views come in opposite pairs for each set. One pair builds store rows of
 * SolrelorModelStoreContainer from the conceptual container Entities. The other builds conceptual
 * objects of SolrelorModel from the store container. Each method fills a new StringBuilder with
 * one fixed verbatim query and returns it under its key, keeping no state, so the methods can be
 * called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Represents mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds store rows of analisi_extern from the conceptual set Entities.analisi_extern in
        /// two steps. The inner select reads each property of T under a dotted, bracketed alias.
        /// The outer SELECT VALUE then passes those aliases in order to the constructor of the
        /// store type. With no WHERE clause, every conceptual entity yields exactly one constructed
        /// store row, and nothing is filtered or combined. For example, an entity whose C_Humitat
        /// holds 12.5 produces a row whose %Humitat is 12.5. Properties without the C_ prefix, such
        /// as soci or seccio, are copied under their own names.
        /// </summary>
        private KeyValuePair<string, string> GetView1040()
        {
            // The constructor argument is only an initial capacity. If the appended text is
            // longer, the builder grows on its own, so editing the query text never requires
            // changing this number; it only affects how many reallocations happen.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(5720);
            // Entity SQL type constructor arguments are positional. Their order follows the
            // property order declared for SolrelorModel.Store.analisi_extern, not the order of the
            // inner select. Each conceptual C_ property feeds the store column of the same name
            // with C_ replaced by a percent sign, so C_Rendiment goes to %Rendiment and C_b_9 goes
            // to %b_9. Inside brackets the percent sign is part of the name; bare, Entity SQL
            // reads it as the modulo operator. The outer list refers to each inner alias by its
            // exact bracketed text, so renaming an alias in one place means renaming it in the
            // other.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing analisi_extern
        [SolrelorModel.Store.analisi_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Proveidor], T1.[analisi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[analisi_extern.Finca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat], T1.[analisi_extern.Quantitat], T1.[analisi_extern.%Rendiment], T1.[analisi_extern.%Humitat], T1.[analisi_extern.%Podrit], T1.[analisi_extern.%Cascall], T1.[analisi_extern.%Fallat], T1.[analisi_extern.%Tamany_petit], T1.[analisi_extern.%Tamany_gran], T1.[analisi_extern.%Impuresa], T1.[analisi_extern.%Mescla], T1.[analisi_extern.%Rendiment_c], T1.[analisi_extern.%Humitat_c], T1.[analisi_extern.%Podrit_c], T1.[analisi_extern.%Cascall_c], T1.[analisi_extern.%Fallat_c], T1.[analisi_extern.%Tamany_petit_c], T1.[analisi_extern.%Tamany_gran_c], T1.[analisi_extern.%Impuresa_c], T1.[analisi_extern.%Mescla_c], T1.[analisi_extern.%tros], T1.[analisi_extern.%b_9], T1.[analisi_extern.%9_10], T1.[analisi_extern.%10_11], T1.[analisi_extern.%11_12], T1.[analisi_extern.%12_13], T1.[analisi_extern.%13_14], T1.[analisi_extern.%14_15], T1.[analisi_extern.%15_16], T1.[analisi_extern.%16_17], T1.[analisi_extern.%17_18], T1.[analisi_extern.%s_18], T1.[analisi_extern.observacions], T1.[analisi_extern.%HumitatOriginal], T1.[analisi_extern.%mal_pelades], T1.[analisi_extern.codi_operari], T1.[analisi_extern.data_hora], T1.[analisi_extern.%closca], T1.[analisi_extern.%pedres_altres], T1.[analisi_extern.%cascallot], T1.[analisi_extern.%apolillades], T1.[analisi_extern.%engomades], T1.[analisi_extern.%rancies], T1.[analisi_extern.%florides], T1.[analisi_extern.%bessones], T1.[analisi_extern.%danyades], T1.[analisi_extern.%rascades], T1.[analisi_extern.%velles], T1.[analisi_extern.%pelades], T1.[analisi_extern.%migrades], T1.[analisi_extern.%aflatoxines], T1.[analisi_extern.total_podrit], T1.[analisi_extern.total_mat_estranyes], T1.[analisi_extern.%Altres], T1.[analisi_extern.Exportat], T1.[analisi_extern.seccio])
    FROM (
        SELECT 
            T.comptador AS [analisi_extern.comptador], 
            T.Proveidor AS [analisi_extern.Proveidor], 
            T.numero_albara AS [analisi_extern.numero_albara], 
            T.Data_albara AS [analisi_extern.Data_albara], 
            T.Finca AS [analisi_extern.Finca], 
            T.soci AS [analisi_extern.soci], 
            T.varietat AS [analisi_extern.varietat], 
            T.Quantitat AS [analisi_extern.Quantitat], 
            T.C_Rendiment AS [analisi_extern.%Rendiment], 
            T.C_Humitat AS [analisi_extern.%Humitat], 
            T.C_Podrit AS [analisi_extern.%Podrit], 
            T.C_Cascall AS [analisi_extern.%Cascall], 
            T.C_Fallat AS [analisi_extern.%Fallat], 
            T.C_Tamany_petit AS [analisi_extern.%Tamany_petit], 
            T.C_Tamany_gran AS [analisi_extern.%Tamany_gran], 
            T.C_Impuresa AS [analisi_extern.%Impuresa], 
            T.C_Mescla AS [analisi_extern.%Mescla], 
            T.C_Rendiment_c AS [analisi_extern.%Rendiment_c], 
            T.C_Humitat_c AS [analisi_extern.%Humitat_c], 
            T.C_Podrit_c AS [analisi_extern.%Podrit_c], 
            T.C_Cascall_c AS [analisi_extern.%Cascall_c], 
            T.C_Fallat_c AS [analisi_extern.%Fallat_c], 
            T.C_Tamany_petit_c AS [analisi_extern.%Tamany_petit_c], 
            T.C_Tamany_gran_c AS [analisi_extern.%Tamany_gran_c], 
            T.C_Impuresa_c AS [analisi_extern.%Impuresa_c], 
            T.C_Mescla_c AS [analisi_extern.%Mescla_c], 
            T.C_tros AS [analisi_extern.%tros], 
            T.C_b_9 AS [analisi_extern.%b_9], 
            T.C_9_10 AS [analisi_extern.%9_10], 
            T.C_10_11 AS [analisi_extern.%10_11], 
            T.C_11_12 AS [analisi_extern.%11_12], 
            T.C_12_13 AS [analisi_extern.%12_13], 
            T.C_13_14 AS [analisi_extern.%13_14], 
            T.C_14_15 AS [analisi_extern.%14_15], 
            T.C_15_16 AS [analisi_extern.%15_16], 
            T.C_16_17 AS [analisi_extern.%16_17], 
            T.C_17_18 AS [analisi_extern.%17_18], 
            T.C_s_18 AS [analisi_extern.%s_18], 
            T.observacions AS [analisi_extern.observacions], 
            T.C_HumitatOriginal AS [analisi_extern.%HumitatOriginal], 
            T.C_mal_pelades AS [analisi_extern.%mal_pelades], 
            T.codi_operari AS [analisi_extern.codi_operari], 
            T.data_hora AS [analisi_extern.data_hora], 
            T.C_closca AS [analisi_extern.%closca], 
            T.C_pedres_altres AS [analisi_extern.%pedres_altres], 
            T.C_cascallot AS [analisi_extern.%cascallot], 
            T.C_apolillades AS [analisi_extern.%apolillades], 
            T.C_engomades AS [analisi_extern.%engomades], 
            T.C_rancies AS [analisi_extern.%rancies], 
            T.C_florides AS [analisi_extern.%florides], 
            T.C_bessones AS [analisi_extern.%bessones], 
            T.C_danyades AS [analisi_extern.%danyades], 
            T.C_rascades AS [analisi_extern.%rascades], 
            T.C_velles AS [analisi_extern.%velles], 
            T.C_pelades AS [analisi_extern.%pelades], 
            T.C_migrades AS [analisi_extern.%migrades], 
            T.C_aflatoxines AS [analisi_extern.%aflatoxines], 
            T.total_podrit AS [analisi_extern.total_podrit], 
            T.total_mat_estranyes AS [analisi_extern.total_mat_estranyes], 
            T.C_Altres AS [analisi_extern.%Altres], 
            T.Exportat AS [analisi_extern.Exportat], 
            T.seccio AS [analisi_extern.seccio], 
            True AS _from0
        FROM Entities.analisi_extern AS T
    ) AS T1");
            // The key names the extent this query defines, written as container and set, here the
            // store side. It is the same text that GetView1041 reads in its FROM clause, just as
            // this query reads Entities.analisi_extern, which is GetView1041's key. Because the
            // key and the query are plain strings, a misspelt container or set name is not caught
            // when the C# is built; it shows up only when the text is used.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.analisi_extern", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the opposite direction to GetView1040: conceptual analisi_extern objects read
        /// from the store set. Every renaming here is the reverse of one there, so a value survives
        /// a round trip unchanged. For example, store column %Podrit becomes property C_Podrit
        /// here, and C_Podrit goes back to %Podrit in GetView1040. A column added to or removed
        /// from one of the two methods needs the matching change in the other, and in the same
        /// position of the constructor list.
        /// </summary>
        private KeyValuePair<string, string> GetView1041()
        {
            // A fresh builder is created on each call, so each call produces a new string and
            // nothing is cached between calls. The capacity is again only a starting size.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(5874);
            // Store columns whose names start with a percent sign are read through brackets, as in
            // T.[%Humitat], because a bare % is an operator in Entity SQL. They come out as C_
            // properties because a CLR property name cannot contain a percent sign. Columns
            // without one, such as comptador, observacions or Exportat, keep their names on both
            // sides. Constructor arguments follow the declared property order of
            // SolrelorModel.analisi_extern.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing analisi_extern
        [SolrelorModel.analisi_extern](T1.[analisi_extern.comptador], T1.[analisi_extern.Proveidor], T1.[analisi_extern.numero_albara], T1.[analisi_extern.Data_albara], T1.[analisi_extern.Finca], T1.[analisi_extern.soci], T1.[analisi_extern.varietat], T1.[analisi_extern.Quantitat], T1.[analisi_extern.C_Rendiment], T1.[analisi_extern.C_Humitat], T1.[analisi_extern.C_Podrit], T1.[analisi_extern.C_Cascall], T1.[analisi_extern.C_Fallat], T1.[analisi_extern.C_Tamany_petit], T1.[analisi_extern.C_Tamany_gran], T1.[analisi_extern.C_Impuresa], T1.[analisi_extern.C_Mescla], T1.[analisi_extern.C_Rendiment_c], T1.[analisi_extern.C_Humitat_c], T1.[analisi_extern.C_Podrit_c], T1.[analisi_extern.C_Cascall_c], T1.[analisi_extern.C_Fallat_c], T1.[analisi_extern.C_Tamany_petit_c], T1.[analisi_extern.C_Tamany_gran_c], T1.[analisi_extern.C_Impuresa_c], T1.[analisi_extern.C_Mescla_c], T1.[analisi_extern.C_tros], T1.[analisi_extern.C_b_9], T1.[analisi_extern.C_9_10], T1.[analisi_extern.C_10_11], T1.[analisi_extern.C_11_12], T1.[analisi_extern.C_12_13], T1.[analisi_extern.C_13_14], T1.[analisi_extern.C_14_15], T1.[analisi_extern.C_15_16], T1.[analisi_extern.C_16_17], T1.[analisi_extern.C_17_18], T1.[analisi_extern.C_s_18], T1.[analisi_extern.observacions], T1.[analisi_extern.C_HumitatOriginal], T1.[analisi_extern.C_mal_pelades], T1.[analisi_extern.codi_operari], T1.[analisi_extern.data_hora], T1.[analisi_extern.C_closca], T1.[analisi_extern.C_pedres_altres], T1.[analisi_extern.C_cascallot], T1.[analisi_extern.C_apolillades], T1.[analisi_extern.C_engomades], T1.[analisi_extern.C_rancies], T1.[analisi_extern.C_florides], T1.[analisi_extern.C_bessones], T1.[analisi_extern.C_danyades], T1.[analisi_extern.C_rascades], T1.[analisi_extern.C_velles], T1.[analisi_extern.C_pelades], T1.[analisi_extern.C_migrades], T1.[analisi_extern.C_aflatoxines], T1.[analisi_extern.total_podrit], T1.[analisi_extern.total_mat_estranyes], T1.[analisi_extern.C_Altres], T1.[analisi_extern.Exportat], T1.[analisi_extern.seccio])
    FROM (
        SELECT 
            T.comptador AS [analisi_extern.comptador], 
            T.Proveidor AS [analisi_extern.Proveidor], 
            T.numero_albara AS [analisi_extern.numero_albara], 
            T.Data_albara AS [analisi_extern.Data_albara], 
            T.Finca AS [analisi_extern.Finca], 
            T.soci AS [analisi_extern.soci], 
            T.varietat AS [analisi_extern.varietat], 
            T.Quantitat AS [analisi_extern.Quantitat], 
            T.[%Rendiment] AS [analisi_extern.C_Rendiment], 
            T.[%Humitat] AS [analisi_extern.C_Humitat], 
            T.[%Podrit] AS [analisi_extern.C_Podrit], 
            T.[%Cascall] AS [analisi_extern.C_Cascall], 
            T.[%Fallat] AS [analisi_extern.C_Fallat], 
            T.[%Tamany_petit] AS [analisi_extern.C_Tamany_petit], 
            T.[%Tamany_gran] AS [analisi_extern.C_Tamany_gran], 
            T.[%Impuresa] AS [analisi_extern.C_Impuresa], 
            T.[%Mescla] AS [analisi_extern.C_Mescla], 
            T.[%Rendiment_c] AS [analisi_extern.C_Rendiment_c], 
            T.[%Humitat_c] AS [analisi_extern.C_Humitat_c], 
            T.[%Podrit_c] AS [analisi_extern.C_Podrit_c], 
            T.[%Cascall_c] AS [analisi_extern.C_Cascall_c], 
            T.[%Fallat_c] AS [analisi_extern.C_Fallat_c], 
            T.[%Tamany_petit_c] AS [analisi_extern.C_Tamany_petit_c], 
            T.[%Tamany_gran_c] AS [analisi_extern.C_Tamany_gran_c], 
            T.[%Impuresa_c] AS [analisi_extern.C_Impuresa_c], 
            T.[%Mescla_c] AS [analisi_extern.C_Mescla_c], 
            T.[%tros] AS [analisi_extern.C_tros], 
            T.[%b_9] AS [analisi_extern.C_b_9], 
            T.[%9_10] AS [analisi_extern.C_9_10], 
            T.[%10_11] AS [analisi_extern.C_10_11], 
            T.[%11_12] AS [analisi_extern.C_11_12], 
            T.[%12_13] AS [analisi_extern.C_12_13], 
            T.[%13_14] AS [analisi_extern.C_13_14], 
            T.[%14_15] AS [analisi_extern.C_14_15], 
            T.[%15_16] AS [analisi_extern.C_15_16], 
            T.[%16_17] AS [analisi_extern.C_16_17], 
            T.[%17_18] AS [analisi_extern.C_17_18], 
            T.[%s_18] AS [analisi_extern.C_s_18], 
            T.observacions AS [analisi_extern.observacions], 
            T.[%HumitatOriginal] AS [analisi_extern.C_HumitatOriginal], 
            T.[%mal_pelades] AS [analisi_extern.C_mal_pelades], 
            T.codi_operari AS [analisi_extern.codi_operari], 
            T.data_hora AS [analisi_extern.data_hora], 
            T.[%closca] AS [analisi_extern.C_closca], 
            T.[%pedres_altres] AS [analisi_extern.C_pedres_altres], 
            T.[%cascallot] AS [analisi_extern.C_cascallot], 
            T.[%apolillades] AS [analisi_extern.C_apolillades], 
            T.[%engomades] AS [analisi_extern.C_engomades], 
            T.[%rancies] AS [analisi_extern.C_rancies], 
            T.[%florides] AS [analisi_extern.C_florides], 
            T.[%bessones] AS [analisi_extern.C_bessones], 
            T.[%danyades] AS [analisi_extern.C_danyades], 
            T.[%rascades] AS [analisi_extern.C_rascades], 
            T.[%velles] AS [analisi_extern.C_velles], 
            T.[%pelades] AS [analisi_extern.C_pelades], 
            T.[%migrades] AS [analisi_extern.C_migrades], 
            T.[%aflatoxines] AS [analisi_extern.C_aflatoxines], 
            T.total_podrit AS [analisi_extern.total_podrit], 
            T.total_mat_estranyes AS [analisi_extern.total_mat_estranyes], 
            T.[%Altres] AS [analisi_extern.C_Altres], 
            T.Exportat AS [analisi_extern.Exportat], 
            T.seccio AS [analisi_extern.seccio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.analisi_extern AS T
    ) AS T1");
            // Key for the conceptual extent Entities.analisi_extern, whose contents this query
            // produces from the store container; it pairs with the key returned by GetView1040.
            return new KeyValuePair<string, string>("Entities.analisi_extern", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds store rows of V_LotesTratamientos from the conceptual set
        /// Entities.V_LotesTratamientos, with the same two-level shape as GetView1040. Unlike
        /// analisi_extern, every column here keeps its name on both sides. Lote_tra is read as
        /// T.Lote_tra and fed to the store constructor at the position of the Lote_tra property. So
        /// a new column needs only its own name added in three places: the inner select, its alias,
        /// and the matching position in the outer list.
        /// </summary>
        private KeyValuePair<string, string> GetView1042()
        {
            // Initial capacity only; the builder grows if the query text is longer.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3634);
            // The aliases contain a dot, as in [V_LotesTratamientos.Fk_almacen], so they must stay
            // in brackets. Without them, Entity SQL would read the dot as member access on a
            // variable named V_LotesTratamientos. Añada is also bracketed on the source side,
            // T.[Añada]. The alias keeps the ñ as written, and since the outer list matches
            // aliases by exact text, changing that spelling in one place and not the other breaks
            // the match. As with analisi_extern, the constructor arguments are positional and must
            // follow the declared property order of the store type, not the order of the inner
            // select.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_LotesTratamientos
        [SolrelorModel.Store.V_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamientos.Fecha_hora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos.Desc_articulo], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_almacen], T1.[V_LotesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_lote], T1.[V_LotesTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1.[V_LotesTratamientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V_LotesTratamientos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_LotesTratamientos.Fecha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra], T1.[V_LotesTratamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_almacen_tra], T1.[V_LotesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lote_tra], T1.[V_LotesTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosis], T1.[V_LotesTratamientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad], T1.[V_LotesTratamientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_unidad_cantidad], T1.[V_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos.Observaciones], T1.[V_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos.Fk_centro], T1.[V_LotesTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numero])
    FROM (
        SELECT 
            T.Id AS [V_LotesTratamientos.Id], 
            T.Fecha_hora AS [V_LotesTratamientos.Fecha_hora], 
            T.Fk_articulo AS [V_LotesTratamientos.Fk_articulo], 
            T.Desc_articulo AS [V_LotesTratamientos.Desc_articulo], 
            T.Lote AS [V_LotesTratamientos.Lote], 
            T.Fk_almacen AS [V_LotesTratamientos.Fk_almacen], 
            T.Desc_almacen AS [V_LotesTratamientos.Desc_almacen], 
            T.Cantidad_lote AS [V_LotesTratamientos.Cantidad_lote], 
            T.Fk_serie AS [V_LotesTratamientos.Fk_serie], 
            T.Desc_serie AS [V_LotesTratamientos.Desc_serie], 
            T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesTratamientos.Lote_etiqueta], 
            T.[Añada] AS [V_LotesTratamientos.Añada], 
            T.Fecha_caducidad AS [V_LotesTratamientos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_LotesTratamientos.Fecha_consumo_preferente], 
            T.Fk_articulo_tra AS [V_LotesTratamientos.Fk_articulo_tra], 
            T.Desc_articulo_tra AS [V_LotesTratamientos.Desc_articulo_tra], 
            T.Fk_almacen_tra AS [V_LotesTratamientos.Fk_almacen_tra], 
            T.Desc_almacen_tra AS [V_LotesTratamientos.Desc_almacen_tra], 
            T.Lote_tra AS [V_LotesTratamientos.Lote_tra], 
            T.Dosis AS [V_LotesTratamientos.Dosis], 
            T.Fk_unidad_dosis AS [V_LotesTratamientos.Fk_unidad_dosis], 
            T.Desc_unidad_dosis AS [V_LotesTratamientos.Desc_unidad_dosis], 
            T.Cantidad AS [V_LotesTratamientos.Cantidad], 
            T.Fk_unidad_cantidad AS [V_LotesTratamientos.Fk_unidad_cantidad], 
            T.Desc_unidad_cantidad AS [V_LotesTratamientos.Desc_unidad_cantidad], 
            T.Fk_movimiento AS [V_LotesTratamientos.Fk_movimiento], 
            T.Observaciones AS [V_LotesTratamientos.Observaciones], 
            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento], 
            T.Fk_centro AS [V_LotesTratamientos.Fk_centro], 
            T.Desc_centro AS [V_LotesTratamientos.Desc_centro], 
            T.Numero AS [V_LotesTratamientos.Numero], 
            True AS _from0
        FROM Entities.V_LotesTratamientos AS T
    ) AS T1");
            // Key for the store extent of V_LotesTratamientos. GetView1043 reads from this same
            // container and set, and this query reads from the set named by GetView1043's key.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesTratamientos", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds conceptual V_LotesTratamientos objects from the store set, one object per store
        /// row, with no filter. Every column is copied under its own name. A store row whose Dosis
        /// is 2 and whose Fk_unidad_dosis is 5 gives an object with Dosis 2 and Fk_unidad_dosis 5.
        /// Because the inner select and the alias names are the same as in GetView1042, a column
        /// added there needs the same line added here. Only the source set and the constructed type
        /// differ between the two methods.
        /// </summary>
        private KeyValuePair<string, string> GetView1043()
        {
            // Fresh builder per call; the capacity is a starting size, not a limit on the query's
            // length.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3647);
            // The constructor builds SolrelorModel.V_LotesTratamientos, the conceptual type, from
            // the store container. GetView1042 has these two the other way round.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_LotesTratamientos
        [SolrelorModel.V_LotesTratamientos](T1.[V_LotesTratamientos.Id], T1.[V_LotesTratamientos.Fecha_hora], T1.[V_LotesTratamientos.Fk_articulo], T1.[V_LotesTratamientos.Desc_articulo], T1.[V_LotesTratamientos.Lote], T1.[V_LotesTratamientos.Fk_almacen], T1.[V_LotesTratamientos.Desc_almacen], T1.[V_LotesTratamientos.Cantidad_lote], T1.[V_LotesTratamientos.Fk_serie], T1.[V_LotesTratamientos.Desc_serie], T1.[V_LotesTratamientos.Fecha_lote], T1.[V_LotesTratamientos.Lote_etiqueta], T1.[V_LotesTratamientos.Añada], T1.[V_LotesTratamientos.Fecha_caducidad], T1.[V_LotesTratamientos.Fecha_consumo_preferente], T1.[V_LotesTratamientos.Fk_articulo_tra], T1.[V_LotesTratamientos.Desc_articulo_tra], T1.[V_LotesTratamientos.Fk_almacen_tra], T1.[V_LotesTratamientos.Desc_almacen_tra], T1.[V_LotesTratamientos.Lote_tra], T1.[V_LotesTratamientos.Dosis], T1.[V_LotesTratamientos.Fk_unidad_dosis], T1.[V_LotesTratamientos.Desc_unidad_dosis], T1.[V_LotesTratamientos.Cantidad], T1.[V_LotesTratamientos.Fk_unidad_cantidad], T1.[V_LotesTratamientos.Desc_unidad_cantidad], T1.[V_LotesTratamientos.Fk_movimiento], T1.[V_LotesTratamientos.Observaciones], T1.[V_LotesTratamientos.Num_movimiento], T1.[V_LotesTratamientos.Fk_centro], T1.[V_LotesTratamientos.Desc_centro], T1.[V_LotesTratamientos.Numero])
    FROM (
        SELECT 
            T.Id AS [V_LotesTratamientos.Id], 
            T.Fecha_hora AS [V_LotesTratamientos.Fecha_hora], 
            T.Fk_articulo AS [V_LotesTratamientos.Fk_articulo], 
            T.Desc_articulo AS [V_LotesTratamientos.Desc_articulo], 
            T.Lote AS [V_LotesTratamientos.Lote], 
            T.Fk_almacen AS [V_LotesTratamientos.Fk_almacen], 
            T.Desc_almacen AS [V_LotesTratamientos.Desc_almacen], 
            T.Cantidad_lote AS [V_LotesTratamientos.Cantidad_lote], 
            T.Fk_serie AS [V_LotesTratamientos.Fk_serie], 
            T.Desc_serie AS [V_LotesTratamientos.Desc_serie], 
            T.Fecha_lote AS [V_LotesTratamientos.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesTratamientos.Lote_etiqueta], 
            T.[Añada] AS [V_LotesTratamientos.Añada], 
            T.Fecha_caducidad AS [V_LotesTratamientos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_LotesTratamientos.Fecha_consumo_preferente], 
            T.Fk_articulo_tra AS [V_LotesTratamientos.Fk_articulo_tra], 
            T.Desc_articulo_tra AS [V_LotesTratamientos.Desc_articulo_tra], 
            T.Fk_almacen_tra AS [V_LotesTratamientos.Fk_almacen_tra], 
            T.Desc_almacen_tra AS [V_LotesTratamientos.Desc_almacen_tra], 
            T.Lote_tra AS [V_LotesTratamientos.Lote_tra], 
            T.Dosis AS [V_LotesTratamientos.Dosis], 
            T.Fk_unidad_dosis AS [V_LotesTratamientos.Fk_unidad_dosis], 
            T.Desc_unidad_dosis AS [V_LotesTratamientos.Desc_unidad_dosis], 
            T.Cantidad AS [V_LotesTratamientos.Cantidad], 
            T.Fk_unidad_cantidad AS [V_LotesTratamientos.Fk_unidad_cantidad], 
            T.Desc_unidad_cantidad AS [V_LotesTratamientos.Desc_unidad_cantidad], 
            T.Fk_movimiento AS [V_LotesTratamientos.Fk_movimiento], 
            T.Observaciones AS [V_LotesTratamientos.Observaciones], 
            T.Num_movimiento AS [V_LotesTratamientos.Num_movimiento], 
            T.Fk_centro AS [V_LotesTratamientos.Fk_centro], 
            T.Desc_centro AS [V_LotesTratamientos.Desc_centro], 
            T.Numero AS [V_LotesTratamientos.Numero], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LotesTratamientos AS T
    ) AS T1");
            // Key for the conceptual extent Entities.V_LotesTratamientos. Together with
            // GetView1042's key, it completes the pair of opposite views for this set, in the same
            // way GetView1040 and GetView1041 do for analisi_extern.
            return new KeyValuePair<string, string>("Entities.V_LotesTratamientos", queryBuilder.ToString());
        }
    }
}
