/*
 * Supplies one pregenerated mapping view: the entity set name paired with an Entity SQL query that
 * builds Param_analisis_opciones entities from the matching store table.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        private KeyValuePair<string, string> GetView814()
        {
            // The inner query gives each store column a dotted alias. The outer SELECT VALUE
            // passes these aliases to the type constructor by position, so their order must match
            // the entity's constructor parameters.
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
