/*
 * Supplies Entity Framework with fixed mapping views for five entity sets. Each view is an Entity
 * SQL string, returned in a pair whose key is the name of the extent it defines. Each set has two
 * adjacent methods: one keyed by the store extent AgrocoopModelStoreContainer.X, whose query reads
 * the conceptual set Entities.X and builds store rows, and one keyed by Entities.X, whose query
 * reads the store extent and builds conceptual entities. The class is a sealed partial subclass of
 * EntityViewContainer from System.Data.Mapping. Its ten methods share no state and build a new
 * pair on each call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1146()
        {
            // Store-side view for V_Declaracio_resum_collita_entitats: it rebuilds the store row
            // from the conceptual set Entities.V_Declaracio_resum_collita_entitats, one row per
            // entity, with no filter or join. The inner SELECT gives each column an alias with a
            // dot, such as [V_Declaracio_resum_collita_entitats.Id], and the dot is why every
            // alias is bracketed. The outer constructor must pass its arguments in the property
            // order of AgrocoopModel.Store.V_Declaracio_resum_collita_entitats. Here
            // NombreCompleto is the eighth and last argument, after Nom_entitat. Adding or
            // renaming a column means editing both the inner list and the constructor list.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Declaracio_resum_collita_entitats", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1147()
        {
            // Conceptual-side view for the same set. It reads the store extent
            // AgrocoopModelStoreContainer.V_Declaracio_resum_collita_entitats and builds
            // AgrocoopModel.V_Declaracio_resum_collita_entitats entities with the same eight
            // columns. The argument order differs from the store view. NombreCompleto comes fifth
            // here, right after Declaracio_resum_collita, because the conceptual type declares its
            // properties in that order. Lining this list up with the store method's order would
            // pass values to the wrong properties. For example, the Data value would arrive in the
            // NombreCompleto position. Both views in the pair have to be kept in step when either
            // type changes.
            return new KeyValuePair<string, string>("Entities.V_Declaracio_resum_collita_entitats", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1148()
        {
            // Store-side view for V_estoc_sellos. It copies all 17 columns of
            // Entities.V_estoc_sellos into AgrocoopModel.Store.V_estoc_sellos, with no WHERE
            // clause. The column Añada is read as T.[Añada], in escaped-identifier form, while its
            // alias keeps the dotted bracketed form used for every column. In this store type's
            // argument order, Fecha_hora is twelfth and Id fourteenth. Those positions differ from
            // the conceptual view below, so the two constructor lists cannot be copied from one to
            // the other.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_estoc_sellos", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1149()
        {
            // Conceptual-side view for V_estoc_sellos. It reads
            // AgrocoopModelStoreContainer.V_estoc_sellos and builds AgrocoopModel.V_estoc_sellos
            // with the same 17 columns, ordered to match the conceptual type. Tracing one value:
            // Fecha_hora is twelfth in the store view but sixth here, placed right after Cantidad.
            // Id moves from fourteenth to seventeenth, so it is last. The three label columns,
            // Eti_disp_desde, eti_origen_desde and eti_origen_hasta, move up ahead of the three
            // lot dates. Their names differ in case, and each is carried through exactly as
            // written.
            return new KeyValuePair<string, string>("Entities.V_estoc_sellos", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1150()
        {
            // Store-side view for Declaracio_resum_collita_ES. It projects 13 columns from
            // Entities.Declaracio_resum_collita_ES into
            // AgrocoopModel.Store.Declaracio_resum_collita_ES, one row per entity. Unlike the
            // three sets above, this store type and its conceptual partner declare their
            // properties in the same order. That order is Id, the Declaracio_resum_collita
            // reference, Mes, the two Entrada columns, the five Sortida columns,
            // Existencies_inici_mes, Lot and Existencies_fi_mes. As a result, the constructor
            // lists of both views match position for position.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Declaracio_resum_collita_ES", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1151()
        {
            // Conceptual-side view for Declaracio_resum_collita_ES. It reads
            // AgrocoopModelStoreContainer.Declaracio_resum_collita_ES and builds
            // AgrocoopModel.Declaracio_resum_collita_ES entities with the same 13 columns in the
            // same order as the store view. This query differs from the previous one only in its
            // key, the type in brackets and the source extent. If a column is reordered in just
            // one of the two types, this list must be reordered to follow the conceptual type.
            return new KeyValuePair<string, string>("Entities.Declaracio_resum_collita_ES", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1152()
        {
            // Store-side view for V_OpControlMermas, the widest set here at 25 columns. It reads
            // Entities.V_OpControlMermas and builds AgrocoopModel.Store.V_OpControlMermas. In the
            // store type's order, Desc_tipo_articulo is the twentieth argument, between
            // Cantidad_op and Desc_componente. Dif_kilos comes before Pc_dif_kilos, in
            // twenty-fourth and twenty-fifth place. Each inner alias has to match a name used in
            // the constructor list.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_OpControlMermas", @"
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
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1153()
        {
            // Conceptual-side view for V_OpControlMermas. It reads
            // AgrocoopModelStoreContainer.V_OpControlMermas and builds
            // AgrocoopModel.V_OpControlMermas. The first 19 arguments, through Cantidad_op, have
            // the same positions as in the store view. After that the order changes:
            // Desc_componente moves to twentieth, Pc_dif_kilos now comes before Dif_kilos (23rd
            // and 24th), and Desc_tipo_articulo moves to last (25th). Swapping Pc_dif_kilos and
            // Dif_kilos in only one list would silently exchange the two values if their types are
            // compatible.
            return new KeyValuePair<string, string>("Entities.V_OpControlMermas", @"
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
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1154()
        {
            // Store-side view for V_ParametrosAnalisis. It projects 13 columns from
            // Entities.V_ParametrosAnalisis into AgrocoopModel.Store.V_ParametrosAnalisis, one row
            // per entity. As with Declaracio_resum_collita_ES, the store and conceptual types list
            // their properties in the same order, from Codigo through Valor_por_defecto. So this
            // constructor list and the one in the next method match position for position.
            // Valor_max comes before Valor_min in both.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ParametrosAnalisis", @"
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
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string, string> GetView1155()
        {
            // Conceptual-side view for V_ParametrosAnalisis, the last pair in this class. It reads
            // AgrocoopModelStoreContainer.V_ParametrosAnalisis and builds
            // AgrocoopModel.V_ParametrosAnalisis with the same 13 columns in the same order as the
            // store view. Like every view here, it is a plain projection over a single extent,
            // with no join, grouping or filter. The string returned is the whole Entity SQL text,
            // including the line breaks and the -- Constructing comment inside the verbatim
            // literal.
            return new KeyValuePair<string, string>("Entities.V_ParametrosAnalisis", @"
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
