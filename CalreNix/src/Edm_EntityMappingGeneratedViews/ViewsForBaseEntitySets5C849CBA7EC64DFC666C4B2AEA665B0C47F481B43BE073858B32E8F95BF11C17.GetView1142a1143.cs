/*
 * Supplies precompiled Entity SQL mapping views for one table, held in a sealed partial class
 * derived from EntityViewContainer. Each method returns a pair whose key names an entity set and
 * whose value is the query that builds that set. GetView1142 builds the store-side set in
 * SolrelorModelStoreContainer from the conceptual set Entities, and GetView1143 does the reverse.
 * Both copy the same five properties one-to-one, so the mapping is a plain identity between the
 * two sets.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    #region Context Views
    
    /// <summary>
    /// Class for storing precompiled views for EntityFramework.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions.
        /// </summary>
        private KeyValuePair<string, string> GetView1142()
        {
            // The key is the store extent, and the query reads the conceptual Entities set to
            // build it. The inner SELECT renames each column to an entity-qualified alias. The
            // outer SELECT VALUE then passes those columns by position to the SolrelorModel.Store
            // type constructor. The argument order (Id, Declaracio_resum_collita, Data, Quilos,
            // Recepcio_enviament) must therefore match that type's property order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions", @"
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
        /// Gets the view for Entities.Declaracio_resum_collita_enviaments_recepcions.
        /// </summary>
        private KeyValuePair<string, string> GetView1143()
        {
            // This mirrors GetView1142 in the other direction: the key is the conceptual set, and
            // the rows come from the store container. Adding or reordering a property means
            // changing both queries and both constructor argument lists together.
            return new KeyValuePair<string, string>("Entities.Declaracio_resum_collita_enviaments_recepcions", @"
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
    }
    #endregion
}
