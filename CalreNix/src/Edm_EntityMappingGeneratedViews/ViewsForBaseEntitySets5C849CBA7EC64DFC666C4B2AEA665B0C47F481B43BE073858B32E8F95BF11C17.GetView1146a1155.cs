/*
 * Supplies Entity Framework mapping views as Entity SQL text for five entity sets, two views per
 * set. One view builds the store-side extent in AgrocoopModelStoreContainer from the conceptual
 * set in Entities, and its partner builds the conceptual set back from that store extent. Each
 * private method returns a KeyValuePair whose key is the extent name and whose value is a SELECT
 * VALUE query. That query constructs the target type from an inner subquery aliased T1. The
 * methods share no state, take no arguments and can run in any order. The V_OpControlMermas pair
 * builds its text through a StringBuilder, and the others return a verbatim literal directly.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Store-side view of V_Declaracio_resum_collita_entitats. The key names the extent in
        /// AgrocoopModelStoreContainer, and the query reads the conceptual set
        /// Entities.V_Declaracio_resum_collita_entitats, so data flows from conceptual to store.
        /// GetView1147 is its mirror, running store to conceptual. A column added to one side needs
        /// a matching projection and constructor argument in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1146()
        {
            // The inner SELECT renames each T.X to the bracketed alias
            // [V_Declaracio_resum_collita_entitats.X]. The brackets keep the dot inside one
            // identifier instead of reading it as member access on T1. The outer constructor then
            // takes those aliases positionally, so its argument order, not the inner order,
            // decides which value fills which member. Here Data is the fifth argument and
            // NombreCompleto the eighth.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Declaracio_resum_collita_entitats", @"
    SELECT VALUE -- Constructing V_Declaracio_resum_collita_entitats
        [AgrocoopModel.Store.V_Declaracio_resum_collita_entitats](T1.[V_Declaracio_resum_collita_entitats.Id], T1.[V_Declaracio_resum_collita_entitats.Entitat], T1.[V_Declaracio_resum_collita_entitats.Quantitat], T1.[V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], T1.[V_Declaracio_resum_collita_entitats.Data], T1.[V_Declaracio_resum_collita_entitats.Seccio], T1.[V_Declaracio_resum_collita_entitats.Nom_entitat], T1.[V_Declaracio_resum_collita_entitats.NombreCompleto])
    FROM (
        SELECT 
            T.Id AS [V_Declaracio_resum_collita_entitats.Id], 
            T.Entitat AS [V_Declaracio_resum_collita_entitats.Entitat], 
            T.Quantitat AS [V_Declaracio_resum_collita_entitats.Quantitat], 
            T.Declaracio_resum_collita AS [V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], 
            T.Data AS [V_Declaracio_resum_collita_entitats.Data], 
            T.Seccio AS [V_Declaracio_resum_collita_entitats.Seccio], 
            T.Nom_entitat AS [V_Declaracio_resum_collita_entitats.Nom_entitat], 
            T.NombreCompleto AS [V_Declaracio_resum_collita_entitats.NombreCompleto], 
            True AS _from0
        FROM Entities.V_Declaracio_resum_collita_entitats AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view that rebuilds AgrocoopModel.V_Declaracio_resum_collita_entitats
        /// from the store extent. It uses the same eight columns as GetView1146, but NombreCompleto
        /// moves from eighth to fifth argument. An Entity SQL type constructor binds its arguments
        /// to the type's members in declared order, so the conceptual and store types list their
        /// members differently. Reordering the arguments without reordering the type's members
        /// would put values into the wrong properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1147()
        {
            // Traced for one row: T.NombreCompleto becomes the alias
            // [V_Declaracio_resum_collita_entitats.NombreCompleto], which the constructor passes
            // fifth. Data, Seccio and Nom_entitat shift to sixth, seventh and eighth. The source
            // here is the store extent
            // AgrocoopModelStoreContainer.V_Declaracio_resum_collita_entitats, the key that
            // GetView1146 returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Declaracio_resum_collita_entitats", @"
    SELECT VALUE -- Constructing V_Declaracio_resum_collita_entitats
        [AgrocoopModel.V_Declaracio_resum_collita_entitats](T1.[V_Declaracio_resum_collita_entitats.Id], T1.[V_Declaracio_resum_collita_entitats.Entitat], T1.[V_Declaracio_resum_collita_entitats.Quantitat], T1.[V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], T1.[V_Declaracio_resum_collita_entitats.NombreCompleto], T1.[V_Declaracio_resum_collita_entitats.Data], T1.[V_Declaracio_resum_collita_entitats.Seccio], T1.[V_Declaracio_resum_collita_entitats.Nom_entitat])
    FROM (
        SELECT 
            T.Id AS [V_Declaracio_resum_collita_entitats.Id], 
            T.Entitat AS [V_Declaracio_resum_collita_entitats.Entitat], 
            T.Quantitat AS [V_Declaracio_resum_collita_entitats.Quantitat], 
            T.Declaracio_resum_collita AS [V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], 
            T.NombreCompleto AS [V_Declaracio_resum_collita_entitats.NombreCompleto], 
            T.Data AS [V_Declaracio_resum_collita_entitats.Data], 
            T.Seccio AS [V_Declaracio_resum_collita_entitats.Seccio], 
            T.Nom_entitat AS [V_Declaracio_resum_collita_entitats.Nom_entitat], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Declaracio_resum_collita_entitats AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view of V_estoc_sellos with seventeen columns, read from
        /// Entities.V_estoc_sellos. The constructor follows the store type's member order.
        /// Lote_etiqueta is sixth, Fecha_hora twelfth, Id fourteenth, and the three Eti/eti columns
        /// close the list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1148()
        {
            // T.[Añada] is bracketed as an escaped identifier, like the aliases. Its alias keeps
            // the exact spelling, so the constructor reference T1.[V_estoc_sellos.Añada] resolves
            // to the same name. Renaming it on one side only would leave the constructor pointing
            // at an alias the subquery no longer produces.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_estoc_sellos", @"
    SELECT VALUE -- Constructing V_estoc_sellos
        [AgrocoopModel.Store.V_estoc_sellos](T1.[V_estoc_sellos.Articulo], T1.[V_estoc_sellos.Almacen], T1.[V_estoc_sellos.Lote], T1.[V_estoc_sellos.Centro], T1.[V_estoc_sellos.Cantidad], T1.[V_estoc_sellos.Lote_etiqueta], T1.[V_estoc_sellos.Añada], T1.[V_estoc_sellos.Grado], T1.[V_estoc_sellos.Fecha_lote], T1.[V_estoc_sellos.Fecha_caducidad], T1.[V_estoc_sellos.Fecha_consumo_preferente], T1.[V_estoc_sellos.Fecha_hora], T1.[V_estoc_sellos.Fecha_ultimo_mov], T1.[V_estoc_sellos.Id], T1.[V_estoc_sellos.Eti_disp_desde], T1.[V_estoc_sellos.eti_origen_desde], T1.[V_estoc_sellos.eti_origen_hasta])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_sellos.Articulo], 
            T.Almacen AS [V_estoc_sellos.Almacen], 
            T.Lote AS [V_estoc_sellos.Lote], 
            T.Centro AS [V_estoc_sellos.Centro], 
            T.Cantidad AS [V_estoc_sellos.Cantidad], 
            T.Lote_etiqueta AS [V_estoc_sellos.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_sellos.Añada], 
            T.Grado AS [V_estoc_sellos.Grado], 
            T.Fecha_lote AS [V_estoc_sellos.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_sellos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_sellos.Fecha_consumo_preferente], 
            T.Fecha_hora AS [V_estoc_sellos.Fecha_hora], 
            T.Fecha_ultimo_mov AS [V_estoc_sellos.Fecha_ultimo_mov], 
            T.Id AS [V_estoc_sellos.Id], 
            T.Eti_disp_desde AS [V_estoc_sellos.Eti_disp_desde], 
            T.eti_origen_desde AS [V_estoc_sellos.eti_origen_desde], 
            T.eti_origen_hasta AS [V_estoc_sellos.eti_origen_hasta], 
            True AS _from0
        FROM Entities.V_estoc_sellos AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1148, built from
        /// AgrocoopModelStoreContainer.V_estoc_sellos. The seventeen columns are the same, but the
        /// conceptual type's order differs: Fecha_hora moves from twelfth to sixth, Fecha_lote from
        /// ninth to fourteenth, and Id from fourteenth to last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1149()
        {
            // The inner projection lists columns in the same order as the constructor, though only
            // the constructor order matters for binding. Keeping both in step makes a missing or
            // misplaced column easy to spot when comparing against GetView1148.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_sellos", @"
    SELECT VALUE -- Constructing V_estoc_sellos
        [AgrocoopModel.V_estoc_sellos](T1.[V_estoc_sellos.Articulo], T1.[V_estoc_sellos.Almacen], T1.[V_estoc_sellos.Lote], T1.[V_estoc_sellos.Centro], T1.[V_estoc_sellos.Cantidad], T1.[V_estoc_sellos.Fecha_hora], T1.[V_estoc_sellos.Lote_etiqueta], T1.[V_estoc_sellos.Añada], T1.[V_estoc_sellos.Fecha_ultimo_mov], T1.[V_estoc_sellos.Grado], T1.[V_estoc_sellos.Eti_disp_desde], T1.[V_estoc_sellos.eti_origen_desde], T1.[V_estoc_sellos.eti_origen_hasta], T1.[V_estoc_sellos.Fecha_lote], T1.[V_estoc_sellos.Fecha_caducidad], T1.[V_estoc_sellos.Fecha_consumo_preferente], T1.[V_estoc_sellos.Id])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_sellos.Articulo], 
            T.Almacen AS [V_estoc_sellos.Almacen], 
            T.Lote AS [V_estoc_sellos.Lote], 
            T.Centro AS [V_estoc_sellos.Centro], 
            T.Cantidad AS [V_estoc_sellos.Cantidad], 
            T.Fecha_hora AS [V_estoc_sellos.Fecha_hora], 
            T.Lote_etiqueta AS [V_estoc_sellos.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_sellos.Añada], 
            T.Fecha_ultimo_mov AS [V_estoc_sellos.Fecha_ultimo_mov], 
            T.Grado AS [V_estoc_sellos.Grado], 
            T.Eti_disp_desde AS [V_estoc_sellos.Eti_disp_desde], 
            T.eti_origen_desde AS [V_estoc_sellos.eti_origen_desde], 
            T.eti_origen_hasta AS [V_estoc_sellos.eti_origen_hasta], 
            T.Fecha_lote AS [V_estoc_sellos.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_sellos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_sellos.Fecha_consumo_preferente], 
            T.Id AS [V_estoc_sellos.Id], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_estoc_sellos AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view of Declaracio_resum_collita_ES with thirteen columns, read from
        /// Entities.Declaracio_resum_collita_ES. Unlike the pairs above, the store and conceptual
        /// types here declare their members in the same order. The constructor argument lists of
        /// this method and GetView1151 therefore match one for one, from Id through
        /// Existencies_fi_mes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1150()
        {
            // Lot sits between Existencies_inici_mes and Existencies_fi_mes in the constructor.
            // Its position follows the type's member order, not the grouping of the other names,
            // so it must stay twelfth for the values to land in the right members.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Declaracio_resum_collita_ES", @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_ES
        [AgrocoopModel.Store.Declaracio_resum_collita_ES](T1.[Declaracio_resum_collita_ES.Id], T1.[Declaracio_resum_collita_ES.Declaracio_resum_collita], T1.[Declaracio_resum_collita_ES.Mes], T1.[Declaracio_resum_collita_ES.Entrada_socis], T1.[Declaracio_resum_collita_ES.Entrada_altres], T1.[Declaracio_resum_collita_ES.Sortida_cisternes], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_aux], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_DOP], T1.[Declaracio_resum_collita_ES.Sortida_comerc], T1.[Declaracio_resum_collita_ES.Sortida_altres], T1.[Declaracio_resum_collita_ES.Existencies_inici_mes], T1.[Declaracio_resum_collita_ES.Lot], T1.[Declaracio_resum_collita_ES.Existencies_fi_mes])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_ES.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_ES.Declaracio_resum_collita], 
            T.Mes AS [Declaracio_resum_collita_ES.Mes], 
            T.Entrada_socis AS [Declaracio_resum_collita_ES.Entrada_socis], 
            T.Entrada_altres AS [Declaracio_resum_collita_ES.Entrada_altres], 
            T.Sortida_cisternes AS [Declaracio_resum_collita_ES.Sortida_cisternes], 
            T.Sortida_cisternes_aux AS [Declaracio_resum_collita_ES.Sortida_cisternes_aux], 
            T.Sortida_cisternes_DOP AS [Declaracio_resum_collita_ES.Sortida_cisternes_DOP], 
            T.Sortida_comerc AS [Declaracio_resum_collita_ES.Sortida_comerc], 
            T.Sortida_altres AS [Declaracio_resum_collita_ES.Sortida_altres], 
            T.Existencies_inici_mes AS [Declaracio_resum_collita_ES.Existencies_inici_mes], 
            T.Lot AS [Declaracio_resum_collita_ES.Lot], 
            T.Existencies_fi_mes AS [Declaracio_resum_collita_ES.Existencies_fi_mes], 
            True AS _from0
        FROM Entities.Declaracio_resum_collita_ES AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1150, constructing
        /// AgrocoopModel.Declaracio_resum_collita_ES from the store extent. Apart from the key, the
        /// type name and the FROM source, the query text is identical to its partner.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1151()
        {
            // The FROM source here is AgrocoopModelStoreContainer.Declaracio_resum_collita_ES, the
            // same name GetView1150 returns as its key. This is what ties the two views of the
            // pair together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Declaracio_resum_collita_ES", @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_ES
        [AgrocoopModel.Declaracio_resum_collita_ES](T1.[Declaracio_resum_collita_ES.Id], T1.[Declaracio_resum_collita_ES.Declaracio_resum_collita], T1.[Declaracio_resum_collita_ES.Mes], T1.[Declaracio_resum_collita_ES.Entrada_socis], T1.[Declaracio_resum_collita_ES.Entrada_altres], T1.[Declaracio_resum_collita_ES.Sortida_cisternes], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_aux], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_DOP], T1.[Declaracio_resum_collita_ES.Sortida_comerc], T1.[Declaracio_resum_collita_ES.Sortida_altres], T1.[Declaracio_resum_collita_ES.Existencies_inici_mes], T1.[Declaracio_resum_collita_ES.Lot], T1.[Declaracio_resum_collita_ES.Existencies_fi_mes])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_ES.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_ES.Declaracio_resum_collita], 
            T.Mes AS [Declaracio_resum_collita_ES.Mes], 
            T.Entrada_socis AS [Declaracio_resum_collita_ES.Entrada_socis], 
            T.Entrada_altres AS [Declaracio_resum_collita_ES.Entrada_altres], 
            T.Sortida_cisternes AS [Declaracio_resum_collita_ES.Sortida_cisternes], 
            T.Sortida_cisternes_aux AS [Declaracio_resum_collita_ES.Sortida_cisternes_aux], 
            T.Sortida_cisternes_DOP AS [Declaracio_resum_collita_ES.Sortida_cisternes_DOP], 
            T.Sortida_comerc AS [Declaracio_resum_collita_ES.Sortida_comerc], 
            T.Sortida_altres AS [Declaracio_resum_collita_ES.Sortida_altres], 
            T.Existencies_inici_mes AS [Declaracio_resum_collita_ES.Existencies_inici_mes], 
            T.Lot AS [Declaracio_resum_collita_ES.Lot], 
            T.Existencies_fi_mes AS [Declaracio_resum_collita_ES.Existencies_fi_mes], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Declaracio_resum_collita_ES AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view of V_OpControlMermas with twenty-five columns, read from
        /// Entities.V_OpControlMermas. The result is the same as returning the literal directly.
        /// The text is appended once to a presized StringBuilder and then converted to a string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1152()
        {
            // The capacity is only an initial size. If the appended text grows past 2756
            // characters the builder expands, so editing the query does not require changing this
            // number for correctness. It differs from GetView1153's 2769 by 13, matching the
            // length difference of the two texts. "Entities" is 19 characters shorter than
            // "AgrocoopModelStoreContainer", and "AgrocoopModel.Store." is 6 characters longer
            // than "AgrocoopModel.", giving 19 − 6 = 13.
            System.Text.StringBuilder temp128 = new System.Text.StringBuilder(2756);
            // In store member order, Desc_tipo_articulo is the twentieth constructor argument,
            // followed by Desc_componente, Kilos_componente, Kilos_art_principal, Dif_kilos and
            // Pc_dif_kilos in positions 21 to 25.
            temp128.Append(@"
    SELECT VALUE -- Constructing V_OpControlMermas
        [AgrocoopModel.Store.V_OpControlMermas](T1.[V_OpControlMermas.Fk_op], T1.[V_OpControlMermas.Fk_cierre], T1.[V_OpControlMermas.Fk_articulo_componente], T1.[V_OpControlMermas.Fk_serie], T1.[V_OpControlMermas.Numero], T1.[V_OpControlMermas.Fk_articulo_op], T1.[V_OpControlMermas.Cantidad_teorica], T1.[V_OpControlMermas.Cantidad_cierre], T1.[V_OpControlMermas.Desc_serie], T1.[V_OpControlMermas.Desc_articulo_op], T1.[V_OpControlMermas.Fk_centro], T1.[V_OpControlMermas.Desc_centro], T1.[V_OpControlMermas.Fecha], T1.[V_OpControlMermas.Cantidad], T1.[V_OpControlMermas.Merma], T1.[V_OpControlMermas.Porcentaje_merma], T1.[V_OpControlMermas.Precio], T1.[V_OpControlMermas.Importe], T1.[V_OpControlMermas.Cantidad_op], T1.[V_OpControlMermas.Desc_tipo_articulo], T1.[V_OpControlMermas.Desc_componente], T1.[V_OpControlMermas.Kilos_componente], T1.[V_OpControlMermas.Kilos_art_principal], T1.[V_OpControlMermas.Dif_kilos], T1.[V_OpControlMermas.Pc_dif_kilos])
    FROM (
        SELECT 
            T.Fk_op AS [V_OpControlMermas.Fk_op], 
            T.Fk_cierre AS [V_OpControlMermas.Fk_cierre], 
            T.Fk_articulo_componente AS [V_OpControlMermas.Fk_articulo_componente], 
            T.Fk_serie AS [V_OpControlMermas.Fk_serie], 
            T.Numero AS [V_OpControlMermas.Numero], 
            T.Fk_articulo_op AS [V_OpControlMermas.Fk_articulo_op], 
            T.Cantidad_teorica AS [V_OpControlMermas.Cantidad_teorica], 
            T.Cantidad_cierre AS [V_OpControlMermas.Cantidad_cierre], 
            T.Desc_serie AS [V_OpControlMermas.Desc_serie], 
            T.Desc_articulo_op AS [V_OpControlMermas.Desc_articulo_op], 
            T.Fk_centro AS [V_OpControlMermas.Fk_centro], 
            T.Desc_centro AS [V_OpControlMermas.Desc_centro], 
            T.Fecha AS [V_OpControlMermas.Fecha], 
            T.Cantidad AS [V_OpControlMermas.Cantidad], 
            T.Merma AS [V_OpControlMermas.Merma], 
            T.Porcentaje_merma AS [V_OpControlMermas.Porcentaje_merma], 
            T.Precio AS [V_OpControlMermas.Precio], 
            T.Importe AS [V_OpControlMermas.Importe], 
            T.Cantidad_op AS [V_OpControlMermas.Cantidad_op], 
            T.Desc_tipo_articulo AS [V_OpControlMermas.Desc_tipo_articulo], 
            T.Desc_componente AS [V_OpControlMermas.Desc_componente], 
            T.Kilos_componente AS [V_OpControlMermas.Kilos_componente], 
            T.Kilos_art_principal AS [V_OpControlMermas.Kilos_art_principal], 
            T.Dif_kilos AS [V_OpControlMermas.Dif_kilos], 
            T.Pc_dif_kilos AS [V_OpControlMermas.Pc_dif_kilos], 
            True AS _from0
        FROM Entities.V_OpControlMermas AS T
    ) AS T1");
            // The key is the store extent, and ToString yields the single appended literal
            // unchanged, including its leading line break.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_OpControlMermas", temp128.ToString());
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1152, built from
        /// AgrocoopModelStoreContainer.V_OpControlMermas with the same StringBuilder pattern. The
        /// last six arguments are reordered to the conceptual type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1153()
        {
            // The capacity is 2769 because this text is 13 characters longer than its partner's.
            // The builder still grows if the text exceeds it.
            System.Text.StringBuilder temp129 = new System.Text.StringBuilder(2769);
            // Traced against GetView1152: Desc_tipo_articulo moves from twentieth to twenty-fifth,
            // and Pc_dif_kilos from twenty-fifth to twenty-third. Dif_kilos stays twenty-fourth,
            // and the first nineteen arguments keep their positions.
            temp129.Append(@"
    SELECT VALUE -- Constructing V_OpControlMermas
        [AgrocoopModel.V_OpControlMermas](T1.[V_OpControlMermas.Fk_op], T1.[V_OpControlMermas.Fk_cierre], T1.[V_OpControlMermas.Fk_articulo_componente], T1.[V_OpControlMermas.Fk_serie], T1.[V_OpControlMermas.Numero], T1.[V_OpControlMermas.Fk_articulo_op], T1.[V_OpControlMermas.Cantidad_teorica], T1.[V_OpControlMermas.Cantidad_cierre], T1.[V_OpControlMermas.Desc_serie], T1.[V_OpControlMermas.Desc_articulo_op], T1.[V_OpControlMermas.Fk_centro], T1.[V_OpControlMermas.Desc_centro], T1.[V_OpControlMermas.Fecha], T1.[V_OpControlMermas.Cantidad], T1.[V_OpControlMermas.Merma], T1.[V_OpControlMermas.Porcentaje_merma], T1.[V_OpControlMermas.Precio], T1.[V_OpControlMermas.Importe], T1.[V_OpControlMermas.Cantidad_op], T1.[V_OpControlMermas.Desc_componente], T1.[V_OpControlMermas.Kilos_componente], T1.[V_OpControlMermas.Kilos_art_principal], T1.[V_OpControlMermas.Pc_dif_kilos], T1.[V_OpControlMermas.Dif_kilos], T1.[V_OpControlMermas.Desc_tipo_articulo])
    FROM (
        SELECT 
            T.Fk_op AS [V_OpControlMermas.Fk_op], 
            T.Fk_cierre AS [V_OpControlMermas.Fk_cierre], 
            T.Fk_articulo_componente AS [V_OpControlMermas.Fk_articulo_componente], 
            T.Fk_serie AS [V_OpControlMermas.Fk_serie], 
            T.Numero AS [V_OpControlMermas.Numero], 
            T.Fk_articulo_op AS [V_OpControlMermas.Fk_articulo_op], 
            T.Cantidad_teorica AS [V_OpControlMermas.Cantidad_teorica], 
            T.Cantidad_cierre AS [V_OpControlMermas.Cantidad_cierre], 
            T.Desc_serie AS [V_OpControlMermas.Desc_serie], 
            T.Desc_articulo_op AS [V_OpControlMermas.Desc_articulo_op], 
            T.Fk_centro AS [V_OpControlMermas.Fk_centro], 
            T.Desc_centro AS [V_OpControlMermas.Desc_centro], 
            T.Fecha AS [V_OpControlMermas.Fecha], 
            T.Cantidad AS [V_OpControlMermas.Cantidad], 
            T.Merma AS [V_OpControlMermas.Merma], 
            T.Porcentaje_merma AS [V_OpControlMermas.Porcentaje_merma], 
            T.Precio AS [V_OpControlMermas.Precio], 
            T.Importe AS [V_OpControlMermas.Importe], 
            T.Cantidad_op AS [V_OpControlMermas.Cantidad_op], 
            T.Desc_componente AS [V_OpControlMermas.Desc_componente], 
            T.Kilos_componente AS [V_OpControlMermas.Kilos_componente], 
            T.Kilos_art_principal AS [V_OpControlMermas.Kilos_art_principal], 
            T.Pc_dif_kilos AS [V_OpControlMermas.Pc_dif_kilos], 
            T.Dif_kilos AS [V_OpControlMermas.Dif_kilos], 
            T.Desc_tipo_articulo AS [V_OpControlMermas.Desc_tipo_articulo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_OpControlMermas AS T
    ) AS T1");
            // The key is the conceptual set Entities.V_OpControlMermas, the same name GetView1152
            // reads in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpControlMermas", temp129.ToString());
        }

        /// <summary>
        /// Store-side view of V_ParametrosAnalisis with thirteen columns, read from
        /// Entities.V_ParametrosAnalisis. As with Declaracio_resum_collita_ES, both types share one
        /// member order, so the constructor lists here and in GetView1155 are identical.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1154()
        {
            // Valor_max is fifth and Valor_min sixth. Because binding is positional, swapping
            // these two arguments would still parse but would store each value in the other
            // member.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ParametrosAnalisis", @"
    SELECT VALUE -- Constructing V_ParametrosAnalisis
        [AgrocoopModel.Store.V_ParametrosAnalisis](T1.[V_ParametrosAnalisis.Codigo], T1.[V_ParametrosAnalisis.Descripcion], T1.[V_ParametrosAnalisis.Tipo_valor], T1.[V_ParametrosAnalisis.Observaciones], T1.[V_ParametrosAnalisis.Valor_max], T1.[V_ParametrosAnalisis.Valor_min], T1.[V_ParametrosAnalisis.Bloqueado], T1.[V_ParametrosAnalisis.Bloqueo], T1.[V_ParametrosAnalisis.Fk_unidad], T1.[V_ParametrosAnalisis.Desc_unidad], T1.[V_ParametrosAnalisis.Desc_breve_unidad], T1.[V_ParametrosAnalisis.Num_decimales], T1.[V_ParametrosAnalisis.Valor_por_defecto])
    FROM (
        SELECT 
            T.Codigo AS [V_ParametrosAnalisis.Codigo], 
            T.Descripcion AS [V_ParametrosAnalisis.Descripcion], 
            T.Tipo_valor AS [V_ParametrosAnalisis.Tipo_valor], 
            T.Observaciones AS [V_ParametrosAnalisis.Observaciones], 
            T.Valor_max AS [V_ParametrosAnalisis.Valor_max], 
            T.Valor_min AS [V_ParametrosAnalisis.Valor_min], 
            T.Bloqueado AS [V_ParametrosAnalisis.Bloqueado], 
            T.Bloqueo AS [V_ParametrosAnalisis.Bloqueo], 
            T.Fk_unidad AS [V_ParametrosAnalisis.Fk_unidad], 
            T.Desc_unidad AS [V_ParametrosAnalisis.Desc_unidad], 
            T.Desc_breve_unidad AS [V_ParametrosAnalisis.Desc_breve_unidad], 
            T.Num_decimales AS [V_ParametrosAnalisis.Num_decimales], 
            T.Valor_por_defecto AS [V_ParametrosAnalisis.Valor_por_defecto], 
            True AS _from0
        FROM Entities.V_ParametrosAnalisis AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side mirror of GetView1154, constructing AgrocoopModel.V_ParametrosAnalisis
        /// from the store extent. It keeps the same thirteen columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1155()
        {
            // The key Entities.V_ParametrosAnalisis is the set that GetView1154 reads. The FROM
            // clause here reads the store extent that GetView1154 returns as its key, closing the
            // pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ParametrosAnalisis", @"
    SELECT VALUE -- Constructing V_ParametrosAnalisis
        [AgrocoopModel.V_ParametrosAnalisis](T1.[V_ParametrosAnalisis.Codigo], T1.[V_ParametrosAnalisis.Descripcion], T1.[V_ParametrosAnalisis.Tipo_valor], T1.[V_ParametrosAnalisis.Observaciones], T1.[V_ParametrosAnalisis.Valor_max], T1.[V_ParametrosAnalisis.Valor_min], T1.[V_ParametrosAnalisis.Bloqueado], T1.[V_ParametrosAnalisis.Bloqueo], T1.[V_ParametrosAnalisis.Fk_unidad], T1.[V_ParametrosAnalisis.Desc_unidad], T1.[V_ParametrosAnalisis.Desc_breve_unidad], T1.[V_ParametrosAnalisis.Num_decimales], T1.[V_ParametrosAnalisis.Valor_por_defecto])
    FROM (
        SELECT 
            T.Codigo AS [V_ParametrosAnalisis.Codigo], 
            T.Descripcion AS [V_ParametrosAnalisis.Descripcion], 
            T.Tipo_valor AS [V_ParametrosAnalisis.Tipo_valor], 
            T.Observaciones AS [V_ParametrosAnalisis.Observaciones], 
            T.Valor_max AS [V_ParametrosAnalisis.Valor_max], 
            T.Valor_min AS [V_ParametrosAnalisis.Valor_min], 
            T.Bloqueado AS [V_ParametrosAnalisis.Bloqueado], 
            T.Bloqueo AS [V_ParametrosAnalisis.Bloqueo], 
            T.Fk_unidad AS [V_ParametrosAnalisis.Fk_unidad], 
            T.Desc_unidad AS [V_ParametrosAnalisis.Desc_unidad], 
            T.Desc_breve_unidad AS [V_ParametrosAnalisis.Desc_breve_unidad], 
            T.Num_decimales AS [V_ParametrosAnalisis.Num_decimales], 
            T.Valor_por_defecto AS [V_ParametrosAnalisis.Valor_por_defecto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ParametrosAnalisis AS T
    ) AS T1");
        }
    }
}
