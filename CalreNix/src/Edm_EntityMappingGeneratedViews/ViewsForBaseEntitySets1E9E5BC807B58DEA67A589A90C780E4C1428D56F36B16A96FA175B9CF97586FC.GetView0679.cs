/*
 * Supplies one pre-built Entity Framework mapping view by pairing the entity set
 * Entities.Param_analisis_opciones with the Entity SQL query that reads its rows from the store
 * container.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Entity;
    
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// The inner query copies the Fk_parametro, Codigo_opcion and Descripcion store columns
        /// under dotted aliases, and the outer query passes them in that order to the entity
        /// constructor; the outer query never reads the constant _from0 column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView679() { return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_opciones", "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n        [SolrelorModel.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], " +
                    "T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcio" +
                    "n])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_parametro AS [Param_" +
                    "analisis_opciones.Fk_parametro], \r\n            T.Codigo_opcion AS [Param_anal" +
                    "isis_opciones.Codigo_opcion], \r\n            T.Descripcion AS [Param_analisis_" +
                    "opciones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.Param_analisis_opciones AS T\r\n    ) AS T1"); }
    }
}
