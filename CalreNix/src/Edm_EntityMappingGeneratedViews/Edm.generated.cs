/*
 * Supplies pregenerated Entity Framework mapping views as pairs of an extent name and an Entity
 * SQL query, in a partial class derived from EntityViewContainer from System.Data.Mapping. Most
 * views come in pairs for one entity set. A store-side view names a SolrelorModelStoreContainer
 * extent and builds the SolrelorModel.Store type from the Entities set. A query view names an
 * Entities extent and builds the SolrelorModel type from the store container set. Every query is a
 * plain column-for-column projection with no joins, filters or conversions, so the two views of a
 * pair carry the same columns and differ only in the order their constructors receive them. The
 * methods share no state and can be called in any order, each returning a new pair built from
 * constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #pragma warning disable 1591

    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Query view for Entities.V_AlbCompraEstados: it reads every row of the store set
        /// SolrelorModelStoreContainer.V_AlbCompraEstados and constructs one
        /// SolrelorModel.V_AlbCompraEstados per row. It uses the purchase-side column set, which
        /// has Codigo_persona where the sales views have Codigo_cliente and has no
        /// Importe_total_pendiente, giving 14 constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView955()
        {
            // The key is the conceptual extent the query defines, and the value is the Entity SQL
            // text. SELECT VALUE yields the constructed entity objects themselves rather than rows
            // wrapping them. The inner SELECT renames each store column to a dotted alias, and the
            // outer constructor call refers to those aliases by name, so renaming a column means
            // changing both the alias and its T1 reference.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "Entities.V_AlbCompraEstados", @"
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
        /// Store-side view for V_AlbVentaEstados. This pair is the only one here that carries
        /// Importe_total_pendiente, so each of its two views passes 15 constructor arguments
        /// instead of 14.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView956()
        {
            // This is a store-side view: it builds the store type
            // SolrelorModel.Store.V_AlbVentaEstados from the conceptual set
            // Entities.V_AlbVentaEstados, the reverse direction of GetView957. The two views must
            // stay consistent with each other, so any column added to or removed from one must be
            // added to or removed from the other.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "SolrelorModelStoreContainer.V_AlbVentaEstados", @"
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
        /// This is the conceptual view for sales delivery notes. It is a plain one-to-one
        /// projection of the store view with no joins or conditions, so each row is exactly one row
        /// of SolrelorModelStoreContainer.V_AlbVentaEstados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView957()
        {
            // The arguments to the SolrelorModel.V_AlbVentaEstados constructor are positional and
            // follow the conceptual type's property order. In that order Su_referencia comes last,
            // while the store type in GetView956 has it third. Putting a column in the wrong
            // position maps its value onto the wrong property, and this goes unnoticed whenever
            // the two properties share a type.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "Entities.V_AlbVentaEstados", @"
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
        /// Store-side view for V_PedCompraEstados, built from the Entities.V_PedCompraEstados
        /// conceptual set and paired with the query view in GetView959. Its constructor arguments
        /// follow the store type's order, in which Su_referencia comes third and Pendiente and
        /// AsociadoParcial come before the quantity columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView958()
        {
            // Worked example of the ordering rule: here Pendiente is the eighth argument, but in
            // GetView959 it is the twelfth. If the argument list from GetView959 were pasted here,
            // the eighth slot would receive Cantidad_anulada instead of Pendiente, and the
            // fourteenth slot would pass Su_referencia into NombreCompleto.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "SolrelorModelStoreContainer.V_PedCompraEstados", @"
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
        /// Query view for Entities.V_PedCompraEstados, the reverse of GetView958: it reads
        /// SolrelorModelStoreContainer.V_PedCompraEstados and builds
        /// SolrelorModel.V_PedCompraEstados from the same 14 columns. Apart from the entity name,
        /// its column list and argument order match GetView955 exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView959()
        {
            // No WHERE clause or join is applied, so the result has exactly as many entities as
            // the store set has rows, and an empty store set yields an empty entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "Entities.V_PedCompraEstados", @"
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
        /// Store-side view for V_PresVentaEstados, paired with GetView961. It is a sales-side view
        /// and uses Codigo_cliente, but it has no Importe_total_pendiente. Its 14 columns therefore
        /// line up name for name with the purchase views, except that Codigo_cliente stands where
        /// they have Codigo_persona.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView960()
        {
            // The source here is the conceptual set Entities.V_PresVentaEstados, not the store
            // container, which makes this the store-side direction. The key string names the store
            // extent that this query defines.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "SolrelorModelStoreContainer.V_PresVentaEstados", @"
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
        /// Query view for Entities.V_PresVentaEstados. It reads
        /// SolrelorModelStoreContainer.V_PresVentaEstados and produces
        /// SolrelorModel.V_PresVentaEstados in conceptual property order. Compared with GetView960,
        /// Pendiente, AsociadoParcial and Su_referencia are moved to the end of the argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView961()
        {
            // Each value is copied across unchanged and the query applies no CAST, so each
            // conceptual property must accept the type of the store column of the same name as it
            // is.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            "Entities.V_PresVentaEstados", @"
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
    #pragma warning restore 1591
}
