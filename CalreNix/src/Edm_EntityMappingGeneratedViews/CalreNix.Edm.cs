/*
 * Supplies a pregenerated Entity Framework mapping view as a pair of an entity set name and an
 * Entity SQL query that builds each Portal_WebLog entity from one row of the store table.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// The key names the conceptual entity set and the value is the Entity SQL that populates
        /// it.
        /// </summary>
        private KeyValuePair<string, string> GetView1037()
        {
            // The inner query renames each store column to a prefixed alias, and the outer
            // constructor reads those aliases in the entity's property order; the constant _from0
            // column is not read by the outer projection.
            return new KeyValuePair<string, string>("Entities.Portal_WebLog", @"
    SELECT VALUE -- Constructing Portal_WebLog
        [SolrelorModel.Portal_WebLog](T1.[Portal_WebLog.Id], T1.[Portal_WebLog.Usuario], T1.[Portal_WebLog.Fecha_inicio], T1.[Portal_WebLog.Fecha_fin], T1.[Portal_WebLog.IP], T1.[Portal_WebLog.Origen])
    FROM (
        SELECT 
            T.Id AS [Portal_WebLog.Id], 
            T.Usuario AS [Portal_WebLog.Usuario], 
            T.Fecha_inicio AS [Portal_WebLog.Fecha_inicio], 
            T.Fecha_fin AS [Portal_WebLog.Fecha_fin], 
            T.IP AS [Portal_WebLog.IP], 
            T.Origen AS [Portal_WebLog.Origen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Portal_WebLog AS T
    ) AS T1");
        }
    }
}
