/*
 * Supplies precompiled Entity SQL mapping views for Portal_WebLog, one in each direction between
 * the conceptual entity set and the store table. Each view is returned as a pair of extent name
 * and query text for an EntityViewContainer. Both views copy the same six columns one to one, with
 * no filtering or conversion.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    #region Views
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds store-side Portal_WebLog rows from the conceptual Entities set. The constructor
        /// arguments follow the type's column order, so reordering them would assign values to the
        /// wrong columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1038()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Portal_WebLog", @"
    SELECT VALUE -- Constructing Portal_WebLog
        [SolrelorModel.Store.Portal_WebLog](T1.[Portal_WebLog.Id], T1.[Portal_WebLog.Usuario], T1.[Portal_WebLog.Fecha_inicio], T1.[Portal_WebLog.Fecha_fin], T1.[Portal_WebLog.IP], T1.[Portal_WebLog.Origen])
    FROM (
        SELECT 
            T.Id AS [Portal_WebLog.Id], 
            T.Usuario AS [Portal_WebLog.Usuario], 
            T.Fecha_inicio AS [Portal_WebLog.Fecha_inicio], 
            T.Fecha_fin AS [Portal_WebLog.Fecha_fin], 
            T.IP AS [Portal_WebLog.IP], 
            T.Origen AS [Portal_WebLog.Origen], 
            True AS _from0
        FROM Entities.Portal_WebLog AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView1039()
        {
            // Reverses GetView1038 by reading the store table into conceptual entities. The
            // constant _from0 column is never passed to the constructor.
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
    #endregion
}
