namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    /// <summary>
    /// Provides Entity Framework views to improve model and mapping loading performance.
    /// Entity Framework will reference this class by name using Reflection.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns one precomputed view as a pair: the key names the store entity set and the value
        /// is the Entity SQL query. The container looks views up by that key, so it must match the
        /// set name in the model's store container exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView382()
        {
            // The constant True column _from0 marks rows that come from
            // Entities.Param_analisis_opciones. Each row copies Fk_parametro, Codigo_opcion and
            // Descripcion unchanged into the store type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opciones", @"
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
