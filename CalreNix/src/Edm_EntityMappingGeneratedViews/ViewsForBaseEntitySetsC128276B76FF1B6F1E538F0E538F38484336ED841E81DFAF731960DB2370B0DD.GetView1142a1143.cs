/*
 * Supplies two Entity SQL views, each paired with the name of the extent it defines, that map one
 * table one-to-one between the store container and the Entities container. GetView1142 builds the
 * store set from the Entities set, and GetView1143 builds the Entities set from the store set, so
 * the two form a round trip. Both copy the same five columns by name with no filter or conversion,
 * so a column added on one side must be added to both queries.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    #region View for Entity Set mapping

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer 
    {
        #region View Getter (One)

        /// <summary>
        /// The key names the store extent; the value rebuilds each store row from the matching
        /// Entities row, passing the columns in the order Id, Declaracio_resum_collita, Data,
        /// Quilos, Recepcio_enviament.
        /// </summary>
        private KeyValuePair<string, string> GetView1142()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions",
        @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions
        [SolrelorModel.Store.Declaracio_resum_collita_enviaments_recepcions](T1.[Declaracio_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviaments_recepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos], T1.[Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_enviaments_recepcions.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], 
            T.Data AS [Declaracio_resum_collita_enviaments_recepcions.Data], 
            T.Quilos AS [Declaracio_resum_collita_enviaments_recepcions.Quilos], 
            T.Recepcio_enviament AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], 
            True AS _from0
        FROM Entities.Declaracio_resum_collita_enviaments_recepcions AS T
    ) AS T1");
        }

        /// <summary>
        /// This mirrors GetView1142 with source and target swapped: the key is the Entities extent
        /// and the query reads the store extent.
        /// </summary>
        private KeyValuePair<string, string> GetView1143()
        {
            // The inner query also projects the constant _from0, which the outer constructor does
            // not pass on, so only the five aliased columns reach the new entity.
            return new KeyValuePair<string, string>("Entities.Declaracio_resum_collita_enviaments_recepcions",
        @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions
        [SolrelorModel.Declaracio_resum_collita_enviaments_recepcions](T1.[Declaracio_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviaments_recepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos], T1.[Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_enviaments_recepcions.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], 
            T.Data AS [Declaracio_resum_collita_enviaments_recepcions.Data], 
            T.Quilos AS [Declaracio_resum_collita_enviaments_recepcions.Quilos], 
            T.Recepcio_enviament AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions AS T
    ) AS T1");
        }

        #endregion
    }
    #endregion
}
