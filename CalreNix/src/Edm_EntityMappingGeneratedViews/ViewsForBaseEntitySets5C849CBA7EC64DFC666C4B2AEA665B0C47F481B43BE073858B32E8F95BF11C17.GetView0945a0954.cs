/*
 * Supplies Entity SQL view texts for Entity Framework mapping, each paired with the qualified name
 * of the entity set it belongs to. Each method returns one KeyValuePair. When the key is in
 * AgrocoopModelStoreContainer, the query reads the same-named set in Entities and constructs the
 * AgrocoopModel.Store type. When the key is in Entities, it reads AgrocoopModelStoreContainer and
 * constructs the AgrocoopModel type. V_Campañas, V_Safata, V_Necesidades and
 * V_CantidadesReservadas each get both directions, while V_DocLinLotesEstadosPedVenta has only its
 * Entities key and V_AlbCompraEstados only its store key. The methods share no state, take no
 * input and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents the view container Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets query view for type AgrocoopModel.V_DocLinLotesEstadosPedVenta IsTypeOf(AgrocoopModel.Store.V_DocLinLotesEstadosPedVenta) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView945()
        {
            // The capacity is only a starting size for the builder. If the view text is edited to
            // grow past it, the builder expands and the returned string is the same, so the number
            // needs no exact upkeep.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2057);
            // The verbatim literal keeps its leading newline and indentation as part of the query,
            // and a double quote inside it would have to be doubled. The inner SELECT gives each
            // source column an alias such as [V_DocLinLotesEstadosPedVenta.Id], where the dot sits
            // inside the brackets and so is part of one name, not member access. The outer SELECT
            // VALUE passes those aliases positionally to the type constructor, so the 15 arguments
            // must stay in the declared order of the type's properties. Bultos is the one column
            // cast to Edm.Int32 before it reaches the constructor, so that property's type and
            // this cast must change together.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta
        [AgrocoopModel.V_DocLinLotesEstadosPedVenta](T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], T1.[V_DocLinLotesEstadosPedVenta.Id], T1.[V_DocLinLotesEstadosPedVenta.Serie], T1.[V_DocLinLotesEstadosPedVenta.Numero], T1.[V_DocLinLotesEstadosPedVenta.Lote], T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], T1.[V_DocLinLotesEstadosPedVenta.Linea], T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinLotesEstadosPedVenta.Bultos], T1.[V_DocLinLotesEstadosPedVenta.Cantidad], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinLotesEstadosPedVenta.Almacen])
    FROM (
        SELECT 
            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], 
            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], 
            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], 
            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], 
            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], 
            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], 
            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], 
            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], 
            CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinLotesEstadosPedVenta.Bultos], 
            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], 
            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], 
            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_DocLinLotesEstadosPedVenta AS T
    ) AS T1");
            // The key names the Entities set while the text reads from
            // AgrocoopModelStoreContainer, so this is the Entities-side direction. ToString turns
            // the builder content into the string stored as the pair's value.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinLotesEstadosPedVenta", queryBuilder.ToString());
            // A new pair is built on each call from constant text, so callers get identical
            // content every time and there is nothing to reset between calls.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.Store.V_Campañas IsTypeOf(AgrocoopModel.V_Campañas) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView946()
        {
            // With a shorter text the literal goes straight into the pair and no builder is used;
            // the returned pair has the same shape as in the builder-based methods. This is the
            // store direction: the key is in AgrocoopModelStoreContainer, the FROM reads
            // Entities.[V_Campañas], and the constructor builds AgrocoopModel.Store.V_Campañas.
            // Names holding ñ, such as V_Campañas, are written in brackets here and must keep that
            // exact spelling in the key, the FROM clause and the aliases.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Campañas", @"
    SELECT VALUE -- Constructing V_Campañas
        [AgrocoopModel.Store.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])
    FROM (
        SELECT 
            T.Codigo AS [V_Campañas.Codigo], 
            T.Descripcion AS [V_Campañas.Descripcion], 
            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], 
            T.Fecha_fin AS [V_Campañas.Fecha_fin], 
            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], 
            T.Cerrada AS [V_Campañas.Cerrada], 
            True AS _from0
        FROM Entities.[V_Campañas] AS T
    ) AS T1");
            // Returns the store-side pair for V_Campañas; the matching Entities-side pair comes
            // from GetView947.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.V_Campañas IsTypeOf(AgrocoopModel.Store.V_Campañas) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView947()
        {
            // Mirror of GetView946: the same seven columns in the same constructor order, with the
            // source set and the constructed type swapped. The key is in Entities, the FROM reads
            // AgrocoopModelStoreContainer.[V_Campañas], and the constructor builds
            // AgrocoopModel.V_Campañas. A column added to one direction needs the same edit in the
            // other so the two types keep the same members.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Campañas", @"
    SELECT VALUE -- Constructing V_Campañas
        [AgrocoopModel.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])
    FROM (
        SELECT 
            T.Codigo AS [V_Campañas.Codigo], 
            T.Descripcion AS [V_Campañas.Descripcion], 
            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], 
            T.Fecha_fin AS [V_Campañas.Fecha_fin], 
            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], 
            T.Cerrada AS [V_Campañas.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.[V_Campañas] AS T
    ) AS T1");
            // Returns the Entities-side pair for V_Campañas.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.Store.V_Safata IsTypeOf(AgrocoopModel.V_Safata) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView948()
        {
            // Starts the store-side view for V_Safata with a larger builder because its
            // constructor takes 45 arguments.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4028);
            // All 45 columns pass through without casts. Each alias in the inner SELECT must match
            // the T1.[...] reference in the constructor exactly, and the constructor list must
            // keep the store type's property order. Fk_campaña and DescCampaña are bracketed in
            // the source column references because of the ñ. Adding a column means adding it to
            // both the inner projection and the constructor at the right position.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_Safata
        [AgrocoopModel.Store.V_Safata](T1.[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V_Safata.Vector], T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Safata.Fk_persona_agrocoop], T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Safata.Seca_rega], T1.[V_Safata.Num_entrada], T1.[V_Safata.Fecha_entrada], T1.[V_Safata.Kgs], T1.[V_Safata.Variedad_safata], T1.[V_Safata.Fk_articulo_agrocoop], T1.[V_Safata.Peso_bruto], T1.[V_Safata.Tara], T1.[V_Safata.Peso_seco], T1.[V_Safata.Fecha_entrada1], T1.[V_Safata.Fecha_entrada2], T1.[V_Safata.Num_entrada1], T1.[V_Safata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], T1.[V_Safata.Num_entrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], T1.[V_Safata.Serie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], T1.[V_Safata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], T1.[V_Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.Observaciones_internas], T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Safata.Usuario_creacion], T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_creacion], T1.[V_Safata.Fecha_modificacion], T1.[V_Safata.DescCampaña], T1.[V_Safata.DescSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])
    FROM (
        SELECT 
            T.Descripcion AS [V_Safata.Descripcion], 
            T.Codigo AS [V_Safata.Codigo], 
            T.Safata AS [V_Safata.Safata], 
            T.Vector AS [V_Safata.Vector], 
            T.Fecha AS [V_Safata.Fecha], 
            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], 
            T.Fk_persona_agrocoop AS [V_Safata.Fk_persona_agrocoop], 
            T.Socio AS [V_Safata.Socio], 
            T.Partida AS [V_Safata.Partida], 
            T.Seca_rega AS [V_Safata.Seca_rega], 
            T.Num_entrada AS [V_Safata.Num_entrada], 
            T.Fecha_entrada AS [V_Safata.Fecha_entrada], 
            T.Kgs AS [V_Safata.Kgs], 
            T.Variedad_safata AS [V_Safata.Variedad_safata], 
            T.Fk_articulo_agrocoop AS [V_Safata.Fk_articulo_agrocoop], 
            T.Peso_bruto AS [V_Safata.Peso_bruto], 
            T.Tara AS [V_Safata.Tara], 
            T.Peso_seco AS [V_Safata.Peso_seco], 
            T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], 
            T.Fecha_entrada2 AS [V_Safata.Fecha_entrada2], 
            T.Num_entrada1 AS [V_Safata.Num_entrada1], 
            T.Num_entrada2 AS [V_Safata.Num_entrada2], 
            T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_coop], 
            T.Num_entrada3 AS [V_Safata.Num_entrada3], 
            T.Num_entrada4 AS [V_Safata.Num_entrada4], 
            T.Num_entrada5 AS [V_Safata.Num_entrada5], 
            T.Serie_albaran AS [V_Safata.Serie_albaran], 
            T.Numero_albaran AS [V_Safata.Numero_albaran], 
            T.Aceite_seco AS [V_Safata.Aceite_seco], 
            T.NombreCompleto AS [V_Safata.NombreCompleto], 
            T.Fk_centro AS [V_Safata.Fk_centro], 
            T.Rendimiento AS [V_Safata.Rendimiento], 
            T.Rendimiento_industrial AS [V_Safata.Rendimiento_industrial], 
            T.Observaciones AS [V_Safata.Observaciones], 
            T.Observaciones_internas AS [V_Safata.Observaciones_internas], 
            T.Serie AS [V_Safata.Serie], 
            T.[Fk_campaña] AS [V_Safata.Fk_campaña], 
            T.Usuario_creacion AS [V_Safata.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Safata.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Safata.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Safata.Fecha_modificacion], 
            T.[DescCampaña] AS [V_Safata.DescCampaña], 
            T.DescSerieSafata AS [V_Safata.DescSerieSafata], 
            T.Humedad AS [V_Safata.Humedad], 
            T.Pc_OOS AS [V_Safata.Pc_OOS], 
            True AS _from0
        FROM Entities.V_Safata AS T
    ) AS T1");
            // The key names the store set while the FROM reads Entities.V_Safata. This pairing is
            // what makes this the store-side direction for V_Safata.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Safata", queryBuilder.ToString());
            // Returns the store-side pair; GetView949 gives the opposite direction over the same
            // 45 columns.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.V_Safata IsTypeOf(AgrocoopModel.Store.V_Safata) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView949()
        {
            // The capacity is 13 more than GetView948's because of how the text differs. Dropping
            // "Store." from the constructed type name saves 6 characters, while the source changes
            // from Entities (8 characters) to AgrocoopModelStoreContainer (27 characters), adding
            // 19. That nets 19 − 6 = 13, and 4041 − 4028 = 13.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4041);
            // Same 45 columns in the same order as GetView948, so both V_Safata types declare
            // their properties identically. Only the constructed type (AgrocoopModel.V_Safata) and
            // the FROM source (AgrocoopModelStoreContainer.V_Safata) differ.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_Safata
        [AgrocoopModel.V_Safata](T1.[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V_Safata.Vector], T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Safata.Fk_persona_agrocoop], T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Safata.Seca_rega], T1.[V_Safata.Num_entrada], T1.[V_Safata.Fecha_entrada], T1.[V_Safata.Kgs], T1.[V_Safata.Variedad_safata], T1.[V_Safata.Fk_articulo_agrocoop], T1.[V_Safata.Peso_bruto], T1.[V_Safata.Tara], T1.[V_Safata.Peso_seco], T1.[V_Safata.Fecha_entrada1], T1.[V_Safata.Fecha_entrada2], T1.[V_Safata.Num_entrada1], T1.[V_Safata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], T1.[V_Safata.Num_entrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], T1.[V_Safata.Serie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], T1.[V_Safata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], T1.[V_Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.Observaciones_internas], T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Safata.Usuario_creacion], T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_creacion], T1.[V_Safata.Fecha_modificacion], T1.[V_Safata.DescCampaña], T1.[V_Safata.DescSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])
    FROM (
        SELECT 
            T.Descripcion AS [V_Safata.Descripcion], 
            T.Codigo AS [V_Safata.Codigo], 
            T.Safata AS [V_Safata.Safata], 
            T.Vector AS [V_Safata.Vector], 
            T.Fecha AS [V_Safata.Fecha], 
            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], 
            T.Fk_persona_agrocoop AS [V_Safata.Fk_persona_agrocoop], 
            T.Socio AS [V_Safata.Socio], 
            T.Partida AS [V_Safata.Partida], 
            T.Seca_rega AS [V_Safata.Seca_rega], 
            T.Num_entrada AS [V_Safata.Num_entrada], 
            T.Fecha_entrada AS [V_Safata.Fecha_entrada], 
            T.Kgs AS [V_Safata.Kgs], 
            T.Variedad_safata AS [V_Safata.Variedad_safata], 
            T.Fk_articulo_agrocoop AS [V_Safata.Fk_articulo_agrocoop], 
            T.Peso_bruto AS [V_Safata.Peso_bruto], 
            T.Tara AS [V_Safata.Tara], 
            T.Peso_seco AS [V_Safata.Peso_seco], 
            T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], 
            T.Fecha_entrada2 AS [V_Safata.Fecha_entrada2], 
            T.Num_entrada1 AS [V_Safata.Num_entrada1], 
            T.Num_entrada2 AS [V_Safata.Num_entrada2], 
            T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_coop], 
            T.Num_entrada3 AS [V_Safata.Num_entrada3], 
            T.Num_entrada4 AS [V_Safata.Num_entrada4], 
            T.Num_entrada5 AS [V_Safata.Num_entrada5], 
            T.Serie_albaran AS [V_Safata.Serie_albaran], 
            T.Numero_albaran AS [V_Safata.Numero_albaran], 
            T.Aceite_seco AS [V_Safata.Aceite_seco], 
            T.NombreCompleto AS [V_Safata.NombreCompleto], 
            T.Fk_centro AS [V_Safata.Fk_centro], 
            T.Rendimiento AS [V_Safata.Rendimiento], 
            T.Rendimiento_industrial AS [V_Safata.Rendimiento_industrial], 
            T.Observaciones AS [V_Safata.Observaciones], 
            T.Observaciones_internas AS [V_Safata.Observaciones_internas], 
            T.Serie AS [V_Safata.Serie], 
            T.[Fk_campaña] AS [V_Safata.Fk_campaña], 
            T.Usuario_creacion AS [V_Safata.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Safata.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Safata.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Safata.Fecha_modificacion], 
            T.[DescCampaña] AS [V_Safata.DescCampaña], 
            T.DescSerieSafata AS [V_Safata.DescSerieSafata], 
            T.Humedad AS [V_Safata.Humedad], 
            T.Pc_OOS AS [V_Safata.Pc_OOS], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Safata AS T
    ) AS T1");
            // The key names the Entities set, so this pair is the Entities-side view for V_Safata.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Safata", queryBuilder.ToString());
            // Returns the Entities-side pair for V_Safata.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.Store.V_Necesidades IsTypeOf(AgrocoopModel.V_Necesidades) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView950()
        {
            // Starts the store-side view for V_Necesidades, which constructs
            // AgrocoopModel.Store.V_Necesidades from Entities.V_Necesidades.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2264);
            // The 20 constructor arguments follow the store type's property order. That order
            // starts with Fk_centro and Desc_centro and ends with Bultos, and it differs from the
            // order GetView951 uses for the conceptual type. Because constructor arguments are
            // positional, each list must follow its own type's declaration and must not be copied
            // across.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_Necesidades
        [AgrocoopModel.Store.V_Necesidades](T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], T1.[V_Necesidades.Articulo], T1.[V_Necesidades.Descripcion], T1.[V_Necesidades.Fk_articulo_agrupacion], T1.[V_Necesidades.Desc_articulo_agrupacion], T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], T1.[V_Necesidades.Provisionamiento_habitual], T1.[V_Necesidades.Cantidad], T1.[V_Necesidades.Cantidad_alm_excluidos], T1.[V_Necesidades.C_reservada_venta], T1.[V_Necesidades.C_pedida_a_prov], T1.[V_Necesidades.C_reservada_produccion], T1.[V_Necesidades.C_prevista_prod], T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], T1.[V_Necesidades.Cantidad_disponible], T1.[V_Necesidades.Cantidad_virtual_futura], T1.[V_Necesidades.Bultos])
    FROM (
        SELECT 
            T.Fk_centro AS [V_Necesidades.Fk_centro], 
            T.Desc_centro AS [V_Necesidades.Desc_centro], 
            T.Articulo AS [V_Necesidades.Articulo], 
            T.Descripcion AS [V_Necesidades.Descripcion], 
            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], 
            T.Fk_do AS [V_Necesidades.Fk_do], 
            T.Desc_do AS [V_Necesidades.Desc_do], 
            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], 
            T.Cantidad AS [V_Necesidades.Cantidad], 
            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], 
            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], 
            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], 
            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], 
            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], 
            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], 
            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], 
            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], 
            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], 
            T.Bultos AS [V_Necesidades.Bultos], 
            True AS _from0
        FROM Entities.V_Necesidades AS T
    ) AS T1");
            // The key names the store set; the text reads from Entities.V_Necesidades.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Necesidades", queryBuilder.ToString());
            // Returns the store-side pair for V_Necesidades.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.V_Necesidades IsTypeOf(AgrocoopModel.Store.V_Necesidades) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView951()
        {
            // The capacity is again 13 more than the store-side builder's (2277 − 2264). That is
            // the same net of +19 for the longer source container name and −6 for dropping
            // "Store." that applies to V_Safata.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2277);
            // The same 20 columns appear in a different order, following the conceptual type's
            // declaration. For example, Articulo is the first argument here but the third in
            // GetView950, and Fk_centro is twelfth here but first there. Reordering either list to
            // match the other would pass values to the wrong properties or fail on type
            // mismatches.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_Necesidades
        [AgrocoopModel.V_Necesidades](T1.[V_Necesidades.Articulo], T1.[V_Necesidades.Descripcion], T1.[V_Necesidades.Cantidad], T1.[V_Necesidades.C_reservada_venta], T1.[V_Necesidades.C_pedida_a_prov], T1.[V_Necesidades.C_reservada_produccion], T1.[V_Necesidades.C_prevista_prod], T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], T1.[V_Necesidades.Cantidad_disponible], T1.[V_Necesidades.Cantidad_virtual_futura], T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], T1.[V_Necesidades.Bultos], T1.[V_Necesidades.Provisionamiento_habitual], T1.[V_Necesidades.Fk_articulo_agrupacion], T1.[V_Necesidades.Desc_articulo_agrupacion], T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], T1.[V_Necesidades.Cantidad_alm_excluidos])
    FROM (
        SELECT 
            T.Articulo AS [V_Necesidades.Articulo], 
            T.Descripcion AS [V_Necesidades.Descripcion], 
            T.Cantidad AS [V_Necesidades.Cantidad], 
            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], 
            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], 
            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], 
            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], 
            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], 
            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], 
            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], 
            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], 
            T.Fk_centro AS [V_Necesidades.Fk_centro], 
            T.Desc_centro AS [V_Necesidades.Desc_centro], 
            T.Bultos AS [V_Necesidades.Bultos], 
            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], 
            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], 
            T.Fk_do AS [V_Necesidades.Fk_do], 
            T.Desc_do AS [V_Necesidades.Desc_do], 
            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Necesidades AS T
    ) AS T1");
            // The key names the Entities set while the FROM reads
            // AgrocoopModelStoreContainer.V_Necesidades, giving the Entities-side direction.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Necesidades", queryBuilder.ToString());
            // Returns the Entities-side pair for V_Necesidades.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.Store.V_CantidadesReservadas IsTypeOf(AgrocoopModel.V_CantidadesReservadas) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView952()
        {
            // The short five-column text goes straight into the pair. Centro, Articulo, Almacen,
            // Lote and Cantidad_reservada are passed in that order to the
            // AgrocoopModel.Store.V_CantidadesReservadas constructor. The key names the store set
            // and the FROM reads Entities.V_CantidadesReservadas.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_CantidadesReservadas", @"
    SELECT VALUE -- Constructing V_CantidadesReservadas
        [AgrocoopModel.Store.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])
    FROM (
        SELECT 
            T.Centro AS [V_CantidadesReservadas.Centro], 
            T.Articulo AS [V_CantidadesReservadas.Articulo], 
            T.Almacen AS [V_CantidadesReservadas.Almacen], 
            T.Lote AS [V_CantidadesReservadas.Lote], 
            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], 
            True AS _from0
        FROM Entities.V_CantidadesReservadas AS T
    ) AS T1");
            // Returns the store-side pair; GetView953 holds the Entities-side pair with the same
            // five columns.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.V_CantidadesReservadas IsTypeOf(AgrocoopModel.Store.V_CantidadesReservadas) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView953()
        {
            // Mirror of GetView952, with the same column order. The key is
            // Entities.V_CantidadesReservadas, the FROM reads
            // AgrocoopModelStoreContainer.V_CantidadesReservadas, and the constructed type is
            // AgrocoopModel.V_CantidadesReservadas.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CantidadesReservadas", @"
    SELECT VALUE -- Constructing V_CantidadesReservadas
        [AgrocoopModel.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])
    FROM (
        SELECT 
            T.Centro AS [V_CantidadesReservadas.Centro], 
            T.Articulo AS [V_CantidadesReservadas.Articulo], 
            T.Almacen AS [V_CantidadesReservadas.Almacen], 
            T.Lote AS [V_CantidadesReservadas.Lote], 
            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_CantidadesReservadas AS T
    ) AS T1");
            // Returns the Entities-side pair for V_CantidadesReservadas.
            return keyValuePair;
        }
        /// <summary>
        /// Gets query view for type AgrocoopModel.Store.V_AlbCompraEstados IsTypeOf(AgrocoopModel.V_AlbCompraEstados) 
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView954()
        {
            // Store-side view for V_AlbCompraEstados: the key is in AgrocoopModelStoreContainer
            // and the FROM reads Entities.V_AlbCompraEstados. The 14 columns, from Serie to
            // NombreCompleto, pass through unchanged and in constructor order, with no casts. Even
            // at this size the literal is passed directly instead of through a builder, which
            // shows the two forms are interchangeable.
            System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbCompraEstados", @"
    SELECT VALUE -- Constructing V_AlbCompraEstados
        [AgrocoopModel.Store.V_AlbCompraEstados](T1.[V_AlbCompraEstados.Serie], T1.[V_AlbCompraEstados.Numero], T1.[V_AlbCompraEstados.Su_referencia], T1.[V_AlbCompraEstados.Fecha_hora], T1.[V_AlbCompraEstados.Codigo_persona], T1.[V_AlbCompraEstados.Total_factura], T1.[V_AlbCompraEstados.Fk_centro], T1.[V_AlbCompraEstados.Pendiente], T1.[V_AlbCompraEstados.AsociadoParcial], T1.[V_AlbCompraEstados.Cantidad], T1.[V_AlbCompraEstados.Cantidad_anulada], T1.[V_AlbCompraEstados.Cantidad_asociada], T1.[V_AlbCompraEstados.Cantidad_pendiente], T1.[V_AlbCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_AlbCompraEstados.Serie], 
            T.Numero AS [V_AlbCompraEstados.Numero], 
            T.Su_referencia AS [V_AlbCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_AlbCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_AlbCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_AlbCompraEstados.Total_factura], 
            T.Fk_centro AS [V_AlbCompraEstados.Fk_centro], 
            T.Pendiente AS [V_AlbCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_AlbCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_AlbCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_AlbCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_AlbCompraEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_AlbCompraEstados AS T
    ) AS T1");
            // Returns the store-side pair for V_AlbCompraEstados.
            return keyValuePair;
        }
    }
}
