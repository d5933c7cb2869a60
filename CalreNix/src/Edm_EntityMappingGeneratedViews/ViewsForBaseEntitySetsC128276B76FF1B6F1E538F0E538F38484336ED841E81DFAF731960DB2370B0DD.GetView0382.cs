namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    /// <summary>
    ///  Provides a pre-generated set of mapping views for an entity framework model. Each mapping view exposes the mapping between a set of entities and the underlying database tables. 
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the store-side view for the Param_analisis_opciones table as a pair of extent
        /// name and Entity SQL text. The key must match the store container's entity set name, or
        /// the view is not matched to that set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView382()
        {
            // The store row is built from the conceptual Entities set, with the same three columns
            // in constructor order. The _from0 flag is always True because only one entity type
            // feeds this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opciones", @"
    SELECT VALUE -- Constructing Param_analisis_opciones
        [SolrelorModel.Store.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])
    FROM (
        SELECT 
            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], 
            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], 
            T.Descripcion AS [Param_analisis_opciones.Descripcion], 
            True AS _from0
        FROM Entities.Param_analisis_opciones AS T
    ) AS T1");
        }
    }
}
