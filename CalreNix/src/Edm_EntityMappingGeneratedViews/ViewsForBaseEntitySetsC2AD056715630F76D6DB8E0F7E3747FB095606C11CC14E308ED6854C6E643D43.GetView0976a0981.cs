/*
 * Supplies prebuilt Entity SQL mapping views for three sets, each in both directions, as part of a
 * class derived from the Entity Framework's EntityViewContainer. Each method returns a pair whose
 * key names the set being defined and whose value is an Entity SQL query that builds that set's
 * rows from the set of the same name on the other side of the mapping: the conceptual container
 * "Entities" or the store container "SolrelorModelStoreContainer". The methods take no input and
 * touch no fields, so call order does not matter. Each query is a plain column-for-column copy
 * with no filter or join, so a column change on either side must be made in both methods of its
 * pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    #line hidden
    /// <summary>
    /// The mapping metadata for the context 'Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Defines the store set V_AlbVentaEstados by reading the conceptual set. The inner SELECT
        /// renames each of the 15 columns to a dotted, bracketed alias, and the outer SELECT VALUE
        /// reads those aliases back through T1 to call the store type's constructor.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView976()
        {
            // Entity SQL type constructors take their arguments by position, so this list has to
            // line up with the store type's members, which here put Su_referencia right after
            // Numero and Pendiente and AsociadoParcial before the quantities. Swapping two entries
            // would put values into the wrong members rather than fail. With no WHERE clause,
            // every conceptual row becomes exactly one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbVentaEstados", @"
    SELECT VALUE -- Constructing V_AlbVentaEstados
        [SolrelorModel.Store.V_AlbVentaEstados](T1.[V_AlbVentaEstados.Serie], T1.[V_AlbVentaEstados.Numero], T1.[V_AlbVentaEstados.Su_referencia], T1.[V_AlbVentaEstados.Fecha_hora], T1.[V_AlbVentaEstados.Codigo_cliente], T1.[V_AlbVentaEstados.Total_factura], T1.[V_AlbVentaEstados.Fk_centro], T1.[V_AlbVentaEstados.Pendiente], T1.[V_AlbVentaEstados.AsociadoParcial], T1.[V_AlbVentaEstados.Cantidad], T1.[V_AlbVentaEstados.Cantidad_anulada], T1.[V_AlbVentaEstados.Cantidad_asociada], T1.[V_AlbVentaEstados.Cantidad_pendiente], T1.[V_AlbVentaEstados.Importe_total_pendiente], T1.[V_AlbVentaEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_AlbVentaEstados.Serie], 
            T.Numero AS [V_AlbVentaEstados.Numero], 
            T.Su_referencia AS [V_AlbVentaEstados.Su_referencia], 
            T.Fecha_hora AS [V_AlbVentaEstados.Fecha_hora], 
            T.Codigo_cliente AS [V_AlbVentaEstados.Codigo_cliente], 
            T.Total_factura AS [V_AlbVentaEstados.Total_factura], 
            T.Fk_centro AS [V_AlbVentaEstados.Fk_centro], 
            T.Pendiente AS [V_AlbVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_AlbVentaEstados.AsociadoParcial], 
            T.Cantidad AS [V_AlbVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_AlbVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbVentaEstados.Cantidad_pendiente], 
            T.Importe_total_pendiente AS [V_AlbVentaEstados.Importe_total_pendiente], 
            T.NombreCompleto AS [V_AlbVentaEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_AlbVentaEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Reverse of GetView976: builds conceptual V_AlbVentaEstados entities from the store set,
        /// so the two methods must keep the same 15 columns.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView977()
        {
            // The columns match GetView976, but the constructor order differs, with Pendiente,
            // AsociadoParcial and Su_referencia moved to the end to line up with the conceptual
            // type. A store row with a given Serie and Numero yields one entity carrying those
            // same two values and the other 13 unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbVentaEstados", @"
    SELECT VALUE -- Constructing V_AlbVentaEstados
        [SolrelorModel.V_AlbVentaEstados](T1.[V_AlbVentaEstados.Serie], T1.[V_AlbVentaEstados.Numero], T1.[V_AlbVentaEstados.Fecha_hora], T1.[V_AlbVentaEstados.Codigo_cliente], T1.[V_AlbVentaEstados.Total_factura], T1.[V_AlbVentaEstados.Fk_centro], T1.[V_AlbVentaEstados.Cantidad], T1.[V_AlbVentaEstados.Cantidad_anulada], T1.[V_AlbVentaEstados.Cantidad_asociada], T1.[V_AlbVentaEstados.Cantidad_pendiente], T1.[V_AlbVentaEstados.Importe_total_pendiente], T1.[V_AlbVentaEstados.NombreCompleto], T1.[V_AlbVentaEstados.Pendiente], T1.[V_AlbVentaEstados.AsociadoParcial], T1.[V_AlbVentaEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_AlbVentaEstados.Serie], 
            T.Numero AS [V_AlbVentaEstados.Numero], 
            T.Fecha_hora AS [V_AlbVentaEstados.Fecha_hora], 
            T.Codigo_cliente AS [V_AlbVentaEstados.Codigo_cliente], 
            T.Total_factura AS [V_AlbVentaEstados.Total_factura], 
            T.Fk_centro AS [V_AlbVentaEstados.Fk_centro], 
            T.Cantidad AS [V_AlbVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_AlbVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbVentaEstados.Cantidad_pendiente], 
            T.Importe_total_pendiente AS [V_AlbVentaEstados.Importe_total_pendiente], 
            T.NombreCompleto AS [V_AlbVentaEstados.NombreCompleto], 
            T.Pendiente AS [V_AlbVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_AlbVentaEstados.AsociadoParcial], 
            T.Su_referencia AS [V_AlbVentaEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbVentaEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view for V_PedCompraEstados, read from the conceptual set. It carries 14
        /// columns: unlike the V_AlbVentaEstados views it has no Importe_total_pendiente, and its
        /// party column is Codigo_persona instead of Codigo_cliente.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView978()
        {
            // Positional constructor list for the store type, in the same shape as GetView976:
            // Su_referencia third, Pendiente and AsociadoParcial before the four quantity columns,
            // NombreCompleto last. Each inner alias must keep its V_PedCompraEstados prefix,
            // because the outer SELECT refers to it by that full bracketed name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedCompraEstados", @"
    SELECT VALUE -- Constructing V_PedCompraEstados
        [SolrelorModel.Store.V_PedCompraEstados](T1.[V_PedCompraEstados.Serie], T1.[V_PedCompraEstados.Numero], T1.[V_PedCompraEstados.Su_referencia], T1.[V_PedCompraEstados.Fecha_hora], T1.[V_PedCompraEstados.Codigo_persona], T1.[V_PedCompraEstados.Total_factura], T1.[V_PedCompraEstados.Fk_centro], T1.[V_PedCompraEstados.Pendiente], T1.[V_PedCompraEstados.AsociadoParcial], T1.[V_PedCompraEstados.Cantidad], T1.[V_PedCompraEstados.Cantidad_anulada], T1.[V_PedCompraEstados.Cantidad_asociada], T1.[V_PedCompraEstados.Cantidad_pendiente], T1.[V_PedCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_PedCompraEstados.Serie], 
            T.Numero AS [V_PedCompraEstados.Numero], 
            T.Su_referencia AS [V_PedCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_PedCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_PedCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_PedCompraEstados.Total_factura], 
            T.Fk_centro AS [V_PedCompraEstados.Fk_centro], 
            T.Pendiente AS [V_PedCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_PedCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_PedCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_PedCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_PedCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_PedCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_PedCompraEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_PedCompraEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Reverse of GetView978: builds conceptual V_PedCompraEstados entities from the store set,
        /// one entity per store row.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView979()
        {
            // Same 14 columns as GetView978, listed in the conceptual type's order with Pendiente,
            // AsociadoParcial and Su_referencia last. The inner SELECT lists columns in the same
            // order as the constructor, so the two lists can be checked against each other line by
            // line when a column is added.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedCompraEstados", @"
    SELECT VALUE -- Constructing V_PedCompraEstados
        [SolrelorModel.V_PedCompraEstados](T1.[V_PedCompraEstados.Serie], T1.[V_PedCompraEstados.Numero], T1.[V_PedCompraEstados.Fecha_hora], T1.[V_PedCompraEstados.Codigo_persona], T1.[V_PedCompraEstados.Total_factura], T1.[V_PedCompraEstados.Fk_centro], T1.[V_PedCompraEstados.Cantidad], T1.[V_PedCompraEstados.Cantidad_anulada], T1.[V_PedCompraEstados.Cantidad_asociada], T1.[V_PedCompraEstados.Cantidad_pendiente], T1.[V_PedCompraEstados.NombreCompleto], T1.[V_PedCompraEstados.Pendiente], T1.[V_PedCompraEstados.AsociadoParcial], T1.[V_PedCompraEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_PedCompraEstados.Serie], 
            T.Numero AS [V_PedCompraEstados.Numero], 
            T.Fecha_hora AS [V_PedCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_PedCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_PedCompraEstados.Total_factura], 
            T.Fk_centro AS [V_PedCompraEstados.Fk_centro], 
            T.Cantidad AS [V_PedCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_PedCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_PedCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_PedCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_PedCompraEstados.NombreCompleto], 
            T.Pendiente AS [V_PedCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_PedCompraEstados.AsociadoParcial], 
            T.Su_referencia AS [V_PedCompraEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PedCompraEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view for V_PresVentaEstados, read from the conceptual set. It has the same
        /// 14-column layout as the V_PedCompraEstados views, except that the party column is
        /// Codigo_cliente, and it has no Importe_total_pendiente.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView980()
        {
            // The store constructor takes Su_referencia after Numero and NombreCompleto last. The
            // constant True AS _from0 column is built in the inner SELECT, but the outer
            // constructor does not read it, so the entity gets only the 14 named values.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PresVentaEstados", @"
    SELECT VALUE -- Constructing V_PresVentaEstados
        [SolrelorModel.Store.V_PresVentaEstados](T1.[V_PresVentaEstados.Serie], T1.[V_PresVentaEstados.Numero], T1.[V_PresVentaEstados.Su_referencia], T1.[V_PresVentaEstados.Fecha_hora], T1.[V_PresVentaEstados.Codigo_cliente], T1.[V_PresVentaEstados.Total_factura], T1.[V_PresVentaEstados.Fk_centro], T1.[V_PresVentaEstados.Pendiente], T1.[V_PresVentaEstados.AsociadoParcial], T1.[V_PresVentaEstados.Cantidad], T1.[V_PresVentaEstados.Cantidad_anulada], T1.[V_PresVentaEstados.Cantidad_asociada], T1.[V_PresVentaEstados.Cantidad_pendiente], T1.[V_PresVentaEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_PresVentaEstados.Serie], 
            T.Numero AS [V_PresVentaEstados.Numero], 
            T.Su_referencia AS [V_PresVentaEstados.Su_referencia], 
            T.Fecha_hora AS [V_PresVentaEstados.Fecha_hora], 
            T.Codigo_cliente AS [V_PresVentaEstados.Codigo_cliente], 
            T.Total_factura AS [V_PresVentaEstados.Total_factura], 
            T.Fk_centro AS [V_PresVentaEstados.Fk_centro], 
            T.Pendiente AS [V_PresVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_PresVentaEstados.AsociadoParcial], 
            T.Cantidad AS [V_PresVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_PresVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_PresVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_PresVentaEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_PresVentaEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_PresVentaEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Reverse of GetView980: turns each store V_PresVentaEstados row into one conceptual
        /// entity with the same 14 values.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView981()
        {
            // The constructor order matches GetView979's layout for the conceptual type, ending
            // with NombreCompleto, Pendiente, AsociadoParcial and Su_referencia. It must stay in
            // step with GetView980: a column present in one query but missing in the other would
            // leave that member without a value in one direction of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PresVentaEstados", @"
    SELECT VALUE -- Constructing V_PresVentaEstados
        [SolrelorModel.V_PresVentaEstados](T1.[V_PresVentaEstados.Serie], T1.[V_PresVentaEstados.Numero], T1.[V_PresVentaEstados.Fecha_hora], T1.[V_PresVentaEstados.Codigo_cliente], T1.[V_PresVentaEstados.Total_factura], T1.[V_PresVentaEstados.Fk_centro], T1.[V_PresVentaEstados.Cantidad], T1.[V_PresVentaEstados.Cantidad_anulada], T1.[V_PresVentaEstados.Cantidad_asociada], T1.[V_PresVentaEstados.Cantidad_pendiente], T1.[V_PresVentaEstados.NombreCompleto], T1.[V_PresVentaEstados.Pendiente], T1.[V_PresVentaEstados.AsociadoParcial], T1.[V_PresVentaEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_PresVentaEstados.Serie], 
            T.Numero AS [V_PresVentaEstados.Numero], 
            T.Fecha_hora AS [V_PresVentaEstados.Fecha_hora], 
            T.Codigo_cliente AS [V_PresVentaEstados.Codigo_cliente], 
            T.Total_factura AS [V_PresVentaEstados.Total_factura], 
            T.Fk_centro AS [V_PresVentaEstados.Fk_centro], 
            T.Cantidad AS [V_PresVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_PresVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_PresVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_PresVentaEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_PresVentaEstados.NombreCompleto], 
            T.Pendiente AS [V_PresVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_PresVentaEstados.AsociadoParcial], 
            T.Su_referencia AS [V_PresVentaEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PresVentaEstados AS T
    ) AS T1");
        }
    }
}
