/*
 * Supplies Entity Framework with pre-generated mapping views as pairs: the key names an entity
 * set, and the value is Entity SQL that builds that set's rows from the other side of the mapping.
 * Views keyed by SolrelorModelStoreContainer sets read the matching Entities set and construct
 * SolrelorModel.Store row types. Views keyed by Entities sets read the store container and
 * construct SolrelorModel entity types. Each view has the same shape: an inner SELECT renames
 * every source column to a "Set.Property" alias, and an outer SELECT VALUE passes those aliases
 * into the target type's constructor. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Class for storing mapping views for EntitySets &amp; AssociationSets defined in the conceptual model
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual Entities.V_ContratosCompra set. It reads the
        /// seven columns of SolrelorModelStoreContainer.V_ContratosCompra one to one, with no
        /// filter or join, so each store row yields exactly one entity with its values unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView1073()
        {
            // The constructor arguments are positional. They must follow the declared property
            // order of SolrelorModel.V_ContratosCompra, not the order of the inner SELECT, which
            // only supplies named aliases.
            return new KeyValuePair<string, string>("Entities.V_ContratosCompra", @"
    SELECT VALUE -- Constructing V_ContratosCompra
        [SolrelorModel.V_ContratosCompra](T1.[V_ContratosCompra.Serie], T1.[V_ContratosCompra.Numero], T1.[V_ContratosCompra.Fecha_hora], T1.[V_ContratosCompra.Codigo_persona], T1.[V_ContratosCompra.NombreCompleto], T1.[V_ContratosCompra.Cantidad], T1.[V_ContratosCompra.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompra.Serie], 
            T.Numero AS [V_ContratosCompra.Numero], 
            T.Fecha_hora AS [V_ContratosCompra.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosCompra.NombreCompleto], 
            T.Cantidad AS [V_ContratosCompra.Cantidad], 
            T.Total_factura AS [V_ContratosCompra.Total_factura], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ContratosCompra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the store-side SolrelorModelStoreContainer.V_ArticulosEAN set from
        /// the conceptual Entities.V_ArticulosEAN set, so rows flow from entities toward the store
        /// shape. All 27 properties are copied unchanged, and none is computed, filtered or
        /// defaulted.
        /// </summary>
        private KeyValuePair<string, string> GetView1074()
        {
            // The argument order follows SolrelorModel.Store.V_ArticulosEAN, where Entrada_web is
            // the second argument, while GetView1075 places it 26th. In both views the date
            // columns run Fecha_act_tarifa2, 3, 1, 4, 5, 7, 8, 6, 9, 10. Sorting them numerically
            // would hand each date to the wrong constructor slot.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosEAN", @"
    SELECT VALUE -- Constructing V_ArticulosEAN
        [SolrelorModel.Store.V_ArticulosEAN](T1.[V_ArticulosEAN.Codigo], T1.[V_ArticulosEAN.Entrada_web], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN.Tarifa1], T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_ArticulosEAN.Tarifa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_ArticulosEAN.Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T1.[V_ArticulosEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tipo_codigo], T1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], T1.[V_ArticulosEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.[V_ArticulosEAN.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1.[V_ArticulosEAN.Fecha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V_ArticulosEAN.Fecha_act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_ArticulosEAN.Fecha_act_tarifa10], T1.[V_ArticulosEAN.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosEAN.Codigo], 
            T.Entrada_web AS [V_ArticulosEAN.Entrada_web], 
            T.Descripcion AS [V_ArticulosEAN.Descripcion], 
            T.Tarifa1 AS [V_ArticulosEAN.Tarifa1], 
            T.Tarifa2 AS [V_ArticulosEAN.Tarifa2], 
            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], 
            T.Tarifa4 AS [V_ArticulosEAN.Tarifa4], 
            T.Tarifa5 AS [V_ArticulosEAN.Tarifa5], 
            T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], 
            T.Tarifa7 AS [V_ArticulosEAN.Tarifa7], 
            T.Tarifa8 AS [V_ArticulosEAN.Tarifa8], 
            T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], 
            T.Tarifa10 AS [V_ArticulosEAN.Tarifa10], 
            T.Cantidad AS [V_ArticulosEAN.Cantidad], 
            T.Tipo_codigo AS [V_ArticulosEAN.Tipo_codigo], 
            T.CodigoEAN AS [V_ArticulosEAN.CodigoEAN], 
            T.Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_act_tarifa2], 
            T.Fecha_act_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3], 
            T.Fecha_act_tarifa1 AS [V_ArticulosEAN.Fecha_act_tarifa1], 
            T.Fecha_act_tarifa4 AS [V_ArticulosEAN.Fecha_act_tarifa4], 
            T.Fecha_act_tarifa5 AS [V_ArticulosEAN.Fecha_act_tarifa5], 
            T.Fecha_act_tarifa7 AS [V_ArticulosEAN.Fecha_act_tarifa7], 
            T.Fecha_act_tarifa8 AS [V_ArticulosEAN.Fecha_act_tarifa8], 
            T.Fecha_act_tarifa6 AS [V_ArticulosEAN.Fecha_act_tarifa6], 
            T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act_tarifa9], 
            T.Fecha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10], 
            T.Cantidad_por_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], 
            True AS _from0
        FROM Entities.V_ArticulosEAN AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for Entities.V_ArticulosEAN by reading
        /// SolrelorModelStoreContainer.V_ArticulosEAN column by column. It runs in the reverse
        /// direction of GetView1074 over the same 27 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1075()
        {
            // The conceptual type takes Codigo, Descripcion, Tarifa1 to Tarifa10 as arguments 3 to
            // 12, then Cantidad, Tipo_codigo and CodigoEAN. The ten dates follow as 16 to 25, with
            // Entrada_web at 26 and Cantidad_por_bulto at 27. Adding or moving a property means
            // editing this constructor list, the matching alias line and GetView1074 together,
            // because each direction has its own copy of the column set.
            return new KeyValuePair<string, string>("Entities.V_ArticulosEAN", @"
    SELECT VALUE -- Constructing V_ArticulosEAN
        [SolrelorModel.V_ArticulosEAN](T1.[V_ArticulosEAN.Codigo], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN.Tarifa1], T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_ArticulosEAN.Tarifa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_ArticulosEAN.Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T1.[V_ArticulosEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tipo_codigo], T1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], T1.[V_ArticulosEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.[V_ArticulosEAN.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1.[V_ArticulosEAN.Fecha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V_ArticulosEAN.Fecha_act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_ArticulosEAN.Fecha_act_tarifa10], T1.[V_ArticulosEAN.Entrada_web], T1.[V_ArticulosEAN.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosEAN.Codigo], 
            T.Descripcion AS [V_ArticulosEAN.Descripcion], 
            T.Tarifa1 AS [V_ArticulosEAN.Tarifa1], 
            T.Tarifa2 AS [V_ArticulosEAN.Tarifa2], 
            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], 
            T.Tarifa4 AS [V_ArticulosEAN.Tarifa4], 
            T.Tarifa5 AS [V_ArticulosEAN.Tarifa5], 
            T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], 
            T.Tarifa7 AS [V_ArticulosEAN.Tarifa7], 
            T.Tarifa8 AS [V_ArticulosEAN.Tarifa8], 
            T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], 
            T.Tarifa10 AS [V_ArticulosEAN.Tarifa10], 
            T.Cantidad AS [V_ArticulosEAN.Cantidad], 
            T.Tipo_codigo AS [V_ArticulosEAN.Tipo_codigo], 
            T.CodigoEAN AS [V_ArticulosEAN.CodigoEAN], 
            T.Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_act_tarifa2], 
            T.Fecha_act_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3], 
            T.Fecha_act_tarifa1 AS [V_ArticulosEAN.Fecha_act_tarifa1], 
            T.Fecha_act_tarifa4 AS [V_ArticulosEAN.Fecha_act_tarifa4], 
            T.Fecha_act_tarifa5 AS [V_ArticulosEAN.Fecha_act_tarifa5], 
            T.Fecha_act_tarifa7 AS [V_ArticulosEAN.Fecha_act_tarifa7], 
            T.Fecha_act_tarifa8 AS [V_ArticulosEAN.Fecha_act_tarifa8], 
            T.Fecha_act_tarifa6 AS [V_ArticulosEAN.Fecha_act_tarifa6], 
            T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act_tarifa9], 
            T.Fecha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10], 
            T.Entrada_web AS [V_ArticulosEAN.Entrada_web], 
            T.Cantidad_por_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosEAN AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_ContratosCompraEstados from
        /// Entities.V_ContratosCompraEstados, copying 14 columns with no conditions.
        /// </summary>
        private KeyValuePair<string, string> GetView1076()
        {
            // Su_referencia is the third constructor argument of
            // SolrelorModel.Store.V_ContratosCompraEstados, which pushes Fecha_hora to fourth and
            // NombreCompleto to fourteenth. The quantity columns come as Cantidad,
            // Cantidad_anulada, Cantidad_asociada, Cantidad_pendiente. The line views in
            // GetView1078 and GetView1079 put Cantidad_asociada before Cantidad_anulada instead.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [SolrelorModel.Store.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Su_referencia], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_ContratosCompraEstados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for Entities.V_ContratosCompraEstados from the store set of the
        /// same name, the inverse of GetView1076.
        /// </summary>
        private KeyValuePair<string, string> GetView1077()
        {
            // Su_referencia is the 14th argument here but the 3rd in GetView1076, so each Estados
            // view must follow its own type. Copying the store argument list into this one would
            // put Su_referencia's value into the Fecha_hora slot and shift every later column by
            // one.
            return new KeyValuePair<string, string>("Entities.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [SolrelorModel.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto], T1.[V_ContratosCompraEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ContratosCompraEstados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side view for
        /// SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra from
        /// Entities.V_DocLinEstadosContratosCompra, mapping 17 columns one to one.
        /// </summary>
        private KeyValuePair<string, string> GetView1078()
        {
            // Unlike the ArticulosEAN and ContratosCompraEstados pairs, the store and conceptual
            // types here share one property order. This argument list therefore matches
            // GetView1079 entry for entry, and only the type prefix and the source set differ.
            // Pendiente, AsociadoTotal, AsociadoParcial, AnuladoTotal and AsociadoAnuladoTotal are
            // copied from the source like the quantity columns. The view computes none of them
            // from Cantidad or the other amounts.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra
        [SolrelorModel.Store.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosCompra.Fk_centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstadosContratosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEstadosContratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_DocLinEstadosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Articulo_descripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEstadosContratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantidad_anulada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLinEstadosContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosContratosCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosContratosCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosContratosCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosContratosCompra.Id], 
            T.Serie AS [V_DocLinEstadosContratosCompra.Serie], 
            T.Numero AS [V_DocLinEstadosContratosCompra.Numero], 
            T.Linea AS [V_DocLinEstadosContratosCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosContratosCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosContratosCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosContratosCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosContratosCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosContratosCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosContratosCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosContratosCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], 
            True AS _from0
        FROM Entities.V_DocLinEstadosContratosCompra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for Entities.V_DocLinEstadosContratosCompra from the store set,
        /// the inverse of GetView1078.
        /// </summary>
        private KeyValuePair<string, string> GetView1079()
        {
            // The constructor takes Fk_centro first and AsociadoAnuladoTotal 17th. The inner
            // SELECT lists the same 17 columns in the same order, so the two lists can be checked
            // side by side. A column added to the entity type must appear in both, or the
            // constructor call no longer matches the type's property count.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosContratosCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra
        [SolrelorModel.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosCompra.Fk_centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstadosContratosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEstadosContratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_DocLinEstadosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Articulo_descripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEstadosContratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantidad_anulada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLinEstadosContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosContratosCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosContratosCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosContratosCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosContratosCompra.Id], 
            T.Serie AS [V_DocLinEstadosContratosCompra.Serie], 
            T.Numero AS [V_DocLinEstadosContratosCompra.Numero], 
            T.Linea AS [V_DocLinEstadosContratosCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosContratosCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosContratosCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosContratosCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosContratosCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosContratosCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosContratosCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosContratosCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_AsientosCabecera from
        /// Entities.V_AsientosCabecera, copying 23 columns without filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView1080()
        {
            // Property names mix lower case (id, fecha, serie, concepto) with capitalised forms
            // (Fecha_integracion, Saldo, Num_linea). Each name is reused exactly as written in the
            // source reference, the alias and the constructor reference. Renaming one in the model
            // means changing all three places together. fecha_cabecera and fecha are separate
            // columns that stay separate constructor arguments. As in every view here, _from0 is
            // the constant True, because T is the only source and no condition chooses between row
            // types.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AsientosCabecera", @"
    SELECT VALUE -- Constructing V_AsientosCabecera
        [SolrelorModel.Store.V_AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha_cabecera], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ejercicio_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCabecera.codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera.importe_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fecha], T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1.[V_AsientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_AsientosCabecera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCabecera.fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabecera.fk_ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCabecera.Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_AsientosCabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [V_AsientosCabecera.id], 
            T.fecha_cabecera AS [V_AsientosCabecera.fecha_cabecera], 
            T.Fecha_integracion AS [V_AsientosCabecera.Fecha_integracion], 
            T.Ejercicio_origen AS [V_AsientosCabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [V_AsientosCabecera.Numero_asiento_origen], 
            T.codigoCuenta AS [V_AsientosCabecera.codigoCuenta], 
            T.descCuenta AS [V_AsientosCabecera.descCuenta], 
            T.importe_debe AS [V_AsientosCabecera.importe_debe], 
            T.importe_haber AS [V_AsientosCabecera.importe_haber], 
            T.fecha AS [V_AsientosCabecera.fecha], 
            T.concepto AS [V_AsientosCabecera.concepto], 
            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], 
            T.serie AS [V_AsientosCabecera.serie], 
            T.num_documento AS [V_AsientosCabecera.num_documento], 
            T.numero_asiento AS [V_AsientosCabecera.numero_asiento], 
            T.Num_linea AS [V_AsientosCabecera.Num_linea], 
            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecera], 
            T.Saldo AS [V_AsientosCabecera.Saldo], 
            T.fk_ejercicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], 
            T.no_integrar AS [V_AsientosCabecera.no_integrar], 
            T.Usuario_modificacion AS [V_AsientosCabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_AsientosCabecera.Fecha_modificacion], 
            T.Fecha_validar_integracion AS [V_AsientosCabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM Entities.V_AsientosCabecera AS T
    ) AS T1");
        }
    }
}
