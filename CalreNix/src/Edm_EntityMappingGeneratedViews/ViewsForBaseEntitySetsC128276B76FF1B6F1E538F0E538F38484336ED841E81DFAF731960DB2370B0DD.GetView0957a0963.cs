/*
 * Holds Entity SQL views that map the conceptual entity sets in the Entities container to the
 * store sets in SolrelorModelStoreContainer, and back. Each private method returns one pair. Its
 * key names the target extent, and its value is a SELECT VALUE query that builds that extent's
 * type from the other side. Methods keyed by a store set read from Entities and serve as update
 * views. Methods keyed by an Entities set read from the store and serve as query views. Every view
 * copies each column one to one, with no filter, join or computed value, so each source row yields
 * exactly one target row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    
    /// <summary>
    /// Contiene una definición de la asignación de entidades a la base de datos.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for Entities.V_AlbCompraEstados from the store set of the same
        /// name. It passes 14 arguments, with Codigo_persona where the sales views use
        /// Codigo_cliente. The inner select renames each column to
        /// "V_AlbCompraEstados.&lt;column&gt;" so the outer constructor can address it through T1.
        /// Any alias renamed here must change in both places, because the outer list refers to the
        /// inner aliases by exact name. An empty store set gives an empty entity set, since no
        /// WHERE clause drops or adds rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView957()
        {
            // The arguments to the type constructor are positional and follow the property order
            // of SolrelorModel.V_AlbCompraEstados, not the column order of the store type. Here
            // Pendiente, AsociadoParcial and Su_referencia come last, while the store type lists
            // Su_referencia third. Reordering these arguments would put values into the wrong
            // properties, or fail when their types differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraEstados", @"
    SELECT VALUE -- Constructing V_AlbCompraEstados
        [SolrelorModel.V_AlbCompraEstados](T1.[V_AlbCompraEstados.Serie], T1.[V_AlbCompraEstados.Numero], T1.[V_AlbCompraEstados.Fecha_hora], T1.[V_AlbCompraEstados.Codigo_persona], T1.[V_AlbCompraEstados.Total_factura], T1.[V_AlbCompraEstados.Fk_centro], T1.[V_AlbCompraEstados.Cantidad], T1.[V_AlbCompraEstados.Cantidad_anulada], T1.[V_AlbCompraEstados.Cantidad_asociada], T1.[V_AlbCompraEstados.Cantidad_pendiente], T1.[V_AlbCompraEstados.NombreCompleto], T1.[V_AlbCompraEstados.Pendiente], T1.[V_AlbCompraEstados.AsociadoParcial], T1.[V_AlbCompraEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_AlbCompraEstados.Serie], 
            T.Numero AS [V_AlbCompraEstados.Numero], 
            T.Fecha_hora AS [V_AlbCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_AlbCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_AlbCompraEstados.Total_factura], 
            T.Fk_centro AS [V_AlbCompraEstados.Fk_centro], 
            T.Cantidad AS [V_AlbCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_AlbCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_AlbCompraEstados.NombreCompleto], 
            T.Pendiente AS [V_AlbCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_AlbCompraEstados.AsociadoParcial], 
            T.Su_referencia AS [V_AlbCompraEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraEstados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Works in the opposite direction to the query views. The key is the store set, and the
        /// FROM clause reads Entities.V_AlbVentaEstados, so store rows are described in terms of
        /// entities. It pairs with GetView959. Both list the same 15 columns, including
        /// Importe_total_pendiente, which the other types in this class do not carry. A column
        /// added to or dropped from one of the pair has to be changed in the other too, or the two
        /// directions no longer describe the same data.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView958()
        {
            // The constant column _from0 marks that each row comes from the single source set. The
            // outer projection never reads it, so any value here would yield the same result. The
            // argument order matches SolrelorModel.Store.V_AlbVentaEstados, where Su_referencia
            // follows Numero and Pendiente and AsociadoParcial precede the quantities.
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
        /// Builds the query view for Entities.V_AlbVentaEstados from the store set, the reverse of
        /// GetView958. The 15 columns are the same, but the constructor follows the conceptual
        /// property order. For example, Su_referencia is the third argument in GetView958 and the
        /// fifteenth here. Pendiente moves from eighth to thirteenth, because the conceptual type
        /// lists all the quantities, Importe_total_pendiente and NombreCompleto first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView959()
        {
            // The key must match the extent name exactly, because it names the view's target. The
            // value is a verbatim C# string, so its line breaks and indentation become part of the
            // query text, and a double quote inside it would have to be doubled. The text after
            // "--" on the SELECT VALUE line is an Entity SQL comment that runs to the end of that
            // line, so nothing placed after it on that line is parsed.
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
        /// Builds the update view for the store set V_PedCompraEstados from
        /// Entities.V_PedCompraEstados. It pairs with GetView961 and carries 14 columns:
        /// Codigo_persona instead of Codigo_cliente, and no Importe_total_pendiente. Each alias
        /// defined in the inner select appears exactly once in the outer constructor list, so the
        /// view neither drops a column nor writes one twice.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView960()
        {
            // The argument order follows SolrelorModel.Store.V_PedCompraEstados. Serie and Numero
            // come first in both directions, and the other columns differ in order between the
            // store and conceptual types.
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
        /// Reads the store set and constructs the conceptual V_PedCompraEstados, the reverse of
        /// GetView960. The same 14 values move to new positions. For example, Su_referencia is
        /// third in GetView960 and fourteenth here, and Pendiente goes from eighth there to twelfth
        /// here. Serie and Numero keep the first two positions in both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView961()
        {
            // The constructor arguments must list every property of
            // SolrelorModel.V_PedCompraEstados exactly once. A missing or extra property makes
            // Entity Framework reject the view when it loads.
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
        /// Builds the update view for the store set V_PresVentaEstados from
        /// Entities.V_PresVentaEstados. It pairs with GetView963. Its shape is the same as
        /// GetView960, 14 columns in the same store order, except that the fifth argument is
        /// Codigo_cliente instead of Codigo_persona. Like the other update views, it has no filter,
        /// so every entity in the set is written as one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView962()
        {
            // T names the source rows and T1 the aliased subquery, and both are scoped to this one
            // Entity SQL expression. They do not clash with the same aliases in the other methods,
            // because each string is a separate query. The FROM clause reads the conceptual set,
            // while the constructor names the store type, so source and target sit on opposite
            // sides from those in GetView963.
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
        /// Reads the store set SolrelorModelStoreContainer.V_PresVentaEstados and constructs the
        /// conceptual type, the reverse of GetView962. The same 14 values change position. For
        /// example, Codigo_cliente is fifth in GetView962 and fourth here, because Su_referencia
        /// moves from third place to the end. Pendiente and AsociadoParcial move from eighth and
        /// ninth to twelfth and thirteenth.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView963()
        {
            // The argument order follows SolrelorModel.V_PresVentaEstados, with the quantities
            // before NombreCompleto and Su_referencia last. This matches the conceptual order used
            // by the purchase order query view.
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
