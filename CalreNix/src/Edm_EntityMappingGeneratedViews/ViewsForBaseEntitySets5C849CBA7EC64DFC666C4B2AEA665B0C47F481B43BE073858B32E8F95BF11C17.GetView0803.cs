/*
 * Supplies the Entity SQL view that builds the entity set Entities.Param_analisis_opciones from
 * the store table of the same name.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the pair with the entity set name as the key and the query text as the value.
        /// </summary>
        private KeyValuePair<string, string> GetView803()
        {
            // Each store row's Fk_parametro, Codigo_opcion and Descripcion feed the constructor in
            // that order, and the constant _from0 column goes unused by the outer select.
            return new KeyValuePair<string, string>("Entities.Param_analisis_opciones", @"
    SELECT VALUE -- Constructing Param_analisis_opciones
        [SolrelorModel.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])
    FROM (
        SELECT 
            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], 
            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], 
            T.Descripcion AS [Param_analisis_opciones.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisis_opciones AS T
    ) AS T1");
        }
    }
}
