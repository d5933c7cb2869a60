/*
 * Supplies two Entity SQL mapping views for a single entity set, each as a key/value pair whose
 * key names the extent the view defines and whose value is the query that builds it. The two views
 * mirror each other: one builds the store table from the conceptual set, and the other builds the
 * conceptual set from the store table. Both copy the same five columns one to one, with no
 * filtering or conversion.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store container's table extent. It reads every row of the
        /// conceptual set Entities.Declaracio_resum_collita_enviaments_recepcions and constructs
        /// store-typed rows from them.
        /// </summary>
        private KeyValuePair<string, string> GetView1160()
        {
            // The inner select aliases each column as type-name.column, and the outer constructor
            // reads those aliases back by position. Renaming a column means changing both the
            // alias and the constructor argument that reads it.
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
        /// Builds the reverse view from GetView1160, so the conceptual set is rebuilt from the
        /// store table. A change to either view's column list needs the same change in the other.
        /// </summary>
        private KeyValuePair<string, string> GetView1161()
        {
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
}
