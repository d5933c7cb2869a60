namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Implements a type that contains views to be used by an instance of EntityContainer on which a QueryView has been defined.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Implements a method that returns the query view identified by the extent and type name provided.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView804()
        {
            // The key names the conceptual entity set; the value is the Entity SQL query view that
            // builds each Param_analisis_opciones from the store table's Fk_parametro,
            // Codigo_opcion and Descripcion columns, in constructor argument order. The constant
            // _from0 column carries no data into the entity.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Param_analisis_opciones", "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n        [SolrelorModel.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], \r\n            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], \r\n            T.Descripcion AS [Param_analisis_opciones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Param_analisis_opciones AS T\r\n    ) AS T1");
        }
    }
}
