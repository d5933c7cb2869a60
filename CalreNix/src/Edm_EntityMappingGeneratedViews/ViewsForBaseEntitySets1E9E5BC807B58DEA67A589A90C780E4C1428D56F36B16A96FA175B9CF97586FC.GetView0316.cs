/*
 * Supplies one cached mapping view: a key-value pair whose key names the store entity set
 * Param_analisis_opciones and whose value is Entity SQL that rebuilds its rows from the conceptual
 * Entities set.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    /// <summary>Cached views generated for use at runtime</summary>
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer {
        private System.Collections.Generic.KeyValuePair<string, string> GetView316() {
            // The inner query copies the three columns under dotted aliases, and the outer SELECT
            // VALUE passes them in that order to the store type's constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opciones", "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n        [SolrelorModel.Store.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], \r\n            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], \r\n            T.Descripcion AS [Param_analisis_opciones.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Param_analisis_opciones AS T\r\n    ) AS T1");
        }
    }
}
