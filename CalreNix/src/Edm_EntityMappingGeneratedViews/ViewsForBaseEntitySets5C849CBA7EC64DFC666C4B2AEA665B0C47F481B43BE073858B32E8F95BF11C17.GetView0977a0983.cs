/*
 * Supplies Entity Framework mapping views for part of this container, each as a pair of an extent
 * name and an Entity SQL query. A query view builds conceptual SolrelorModel entities from the
 * matching SolrelorModelStoreContainer extent, and an update view runs the other way, building
 * Store row types from the conceptual Entities set. GetView977 gives only the query view of its
 * set; each of the other three sets gets both directions, update view first. Every view is a
 * straight one-to-one projection: an inner SELECT renames each column to a Type.Property alias,
 * and the outer SELECT VALUE passes those aliases positionally to the type constructor. Nothing is
 * filtered, joined or computed, so both sides of a set must carry the same columns.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a mapping and views container for the conceptual model 'SolrelorModel'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for extent 'Entities.V_LibrosEstocActual'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView977()
        {
            // Query view for Entities.V_LibrosEstocActual, read from the store extent of the same
            // name. The first element of the pair names the extent this view serves, in
            // Container.Set form. The 17 constructor arguments are positional and must follow the
            // property order of SolrelorModel.V_LibrosEstocActual: Id comes first, Anyada eighth
            // and Desc_almacen seventeenth. Each inner alias is passed on unchanged, so one store
            // row yields exactly one entity, and an empty store view yields an empty set.
            return new KeyValuePair<string, string>("Entities.V_LibrosEstocActual", @"
    SELECT VALUE -- Constructing V_LibrosEstocActual
        [SolrelorModel.V_LibrosEstocActual](T1.[V_LibrosEstocActual.Id], T1.[V_LibrosEstocActual.Fk_centro], T1.[V_LibrosEstocActual.Desc_centro], T1.[V_LibrosEstocActual.Fk_denom_origen], T1.[V_LibrosEstocActual.Desc_denom_origen], T1.[V_LibrosEstocActual.Fk_color], T1.[V_LibrosEstocActual.Desc_color], T1.[V_LibrosEstocActual.Anyada], T1.[V_LibrosEstocActual.Fk_variedad], T1.[V_LibrosEstocActual.Desc_variedad], T1.[V_LibrosEstocActual.Fk_tipo_producto], T1.[V_LibrosEstocActual.Desc_tipo_producto], T1.[V_LibrosEstocActual.Cantidad_estoc], T1.[V_LibrosEstocActual.Fk_libro], T1.[V_LibrosEstocActual.Desc_libro], T1.[V_LibrosEstocActual.Fk_almacen], T1.[V_LibrosEstocActual.Desc_almacen])
    FROM (
        SELECT 
            T.Id AS [V_LibrosEstocActual.Id], 
            T.Fk_centro AS [V_LibrosEstocActual.Fk_centro], 
            T.Desc_centro AS [V_LibrosEstocActual.Desc_centro], 
            T.Fk_denom_origen AS [V_LibrosEstocActual.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosEstocActual.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosEstocActual.Fk_color], 
            T.Desc_color AS [V_LibrosEstocActual.Desc_color], 
            T.Anyada AS [V_LibrosEstocActual.Anyada], 
            T.Fk_variedad AS [V_LibrosEstocActual.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosEstocActual.Desc_variedad], 
            T.Fk_tipo_producto AS [V_LibrosEstocActual.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosEstocActual.Desc_tipo_producto], 
            T.Cantidad_estoc AS [V_LibrosEstocActual.Cantidad_estoc], 
            T.Fk_libro AS [V_LibrosEstocActual.Fk_libro], 
            T.Desc_libro AS [V_LibrosEstocActual.Desc_libro], 
            T.Fk_almacen AS [V_LibrosEstocActual.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosEstocActual.Desc_almacen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LibrosEstocActual AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'SolrelorModelStoreContainer.V_ExpedientesTareasEstado'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView978()
        {
            // Update view for the store extent V_ExpedientesTareasEstado, built from the
            // conceptual Entities set so that those entities can be written back as store rows.
            // The 18 arguments follow the order of SolrelorModel.Store.V_ExpedientesTareasEstado.
            // In that order Fk_expediente is third, between Fk_persona and NombreCliente, and Id
            // is ninth. The store type is built from the conceptual properties one to one, so a
            // column added to only one of the two types has no counterpart in this list.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesTareasEstado", @"
    SELECT VALUE -- Constructing V_ExpedientesTareasEstado
        [SolrelorModel.Store.V_ExpedientesTareasEstado](T1.[V_ExpedientesTareasEstado.Id_alternativo], T1.[V_ExpedientesTareasEstado.Fk_persona], T1.[V_ExpedientesTareasEstado.Fk_expediente], T1.[V_ExpedientesTareasEstado.NombreCliente], T1.[V_ExpedientesTareasEstado.Fk_representante1], T1.[V_ExpedientesTareasEstado.NombreTecnico], T1.[V_ExpedientesTareasEstado.Fecha_apertura], T1.[V_ExpedientesTareasEstado.Fecha_finalizacion], T1.[V_ExpedientesTareasEstado.Id], T1.[V_ExpedientesTareasEstado.Cerrada], T1.[V_ExpedientesTareasEstado.Validada], T1.[V_ExpedientesTareasEstado.Orden], T1.[V_ExpedientesTareasEstado.Abierta], T1.[V_ExpedientesTareasEstado.Fecha_apertura_tarea], T1.[V_ExpedientesTareasEstado.Fecha_apertura_sistema], T1.[V_ExpedientesTareasEstado.Fecha_cierre], T1.[V_ExpedientesTareasEstado.Fecha_limite_cierre], T1.[V_ExpedientesTareasEstado.Descripcion])
    FROM (
        SELECT 
            T.Id_alternativo AS [V_ExpedientesTareasEstado.Id_alternativo], 
            T.Fk_persona AS [V_ExpedientesTareasEstado.Fk_persona], 
            T.Fk_expediente AS [V_ExpedientesTareasEstado.Fk_expediente], 
            T.NombreCliente AS [V_ExpedientesTareasEstado.NombreCliente], 
            T.Fk_representante1 AS [V_ExpedientesTareasEstado.Fk_representante1], 
            T.NombreTecnico AS [V_ExpedientesTareasEstado.NombreTecnico], 
            T.Fecha_apertura AS [V_ExpedientesTareasEstado.Fecha_apertura], 
            T.Fecha_finalizacion AS [V_ExpedientesTareasEstado.Fecha_finalizacion], 
            T.Id AS [V_ExpedientesTareasEstado.Id], 
            T.Cerrada AS [V_ExpedientesTareasEstado.Cerrada], 
            T.Validada AS [V_ExpedientesTareasEstado.Validada], 
            T.Orden AS [V_ExpedientesTareasEstado.Orden], 
            T.Abierta AS [V_ExpedientesTareasEstado.Abierta], 
            T.Fecha_apertura_tarea AS [V_ExpedientesTareasEstado.Fecha_apertura_tarea], 
            T.Fecha_apertura_sistema AS [V_ExpedientesTareasEstado.Fecha_apertura_sistema], 
            T.Fecha_cierre AS [V_ExpedientesTareasEstado.Fecha_cierre], 
            T.Fecha_limite_cierre AS [V_ExpedientesTareasEstado.Fecha_limite_cierre], 
            T.Descripcion AS [V_ExpedientesTareasEstado.Descripcion], 
            True AS _from0
        FROM Entities.V_ExpedientesTareasEstado AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'Entities.V_ExpedientesTareasEstado'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView979()
        {
            // Query view for Entities.V_ExpedientesTareasEstado. Constructor arguments are
            // positional, so they follow the property order declared for
            // SolrelorModel.V_ExpedientesTareasEstado. That order puts Fk_expediente last, while
            // the store type puts it third, so the two views of this pair cannot share one
            // argument list. Moving a property in either type means reordering the matching
            // constructor here.
            return new KeyValuePair<string, string>("Entities.V_ExpedientesTareasEstado", @"
    SELECT VALUE -- Constructing V_ExpedientesTareasEstado
        [SolrelorModel.V_ExpedientesTareasEstado](T1.[V_ExpedientesTareasEstado.Id_alternativo], T1.[V_ExpedientesTareasEstado.Fk_persona], T1.[V_ExpedientesTareasEstado.NombreCliente], T1.[V_ExpedientesTareasEstado.Fk_representante1], T1.[V_ExpedientesTareasEstado.NombreTecnico], T1.[V_ExpedientesTareasEstado.Fecha_apertura], T1.[V_ExpedientesTareasEstado.Fecha_finalizacion], T1.[V_ExpedientesTareasEstado.Id], T1.[V_ExpedientesTareasEstado.Cerrada], T1.[V_ExpedientesTareasEstado.Validada], T1.[V_ExpedientesTareasEstado.Orden], T1.[V_ExpedientesTareasEstado.Abierta], T1.[V_ExpedientesTareasEstado.Fecha_apertura_tarea], T1.[V_ExpedientesTareasEstado.Fecha_apertura_sistema], T1.[V_ExpedientesTareasEstado.Fecha_cierre], T1.[V_ExpedientesTareasEstado.Fecha_limite_cierre], T1.[V_ExpedientesTareasEstado.Descripcion], T1.[V_ExpedientesTareasEstado.Fk_expediente])
    FROM (
        SELECT 
            T.Id_alternativo AS [V_ExpedientesTareasEstado.Id_alternativo], 
            T.Fk_persona AS [V_ExpedientesTareasEstado.Fk_persona], 
            T.NombreCliente AS [V_ExpedientesTareasEstado.NombreCliente], 
            T.Fk_representante1 AS [V_ExpedientesTareasEstado.Fk_representante1], 
            T.NombreTecnico AS [V_ExpedientesTareasEstado.NombreTecnico], 
            T.Fecha_apertura AS [V_ExpedientesTareasEstado.Fecha_apertura], 
            T.Fecha_finalizacion AS [V_ExpedientesTareasEstado.Fecha_finalizacion], 
            T.Id AS [V_ExpedientesTareasEstado.Id], 
            T.Cerrada AS [V_ExpedientesTareasEstado.Cerrada], 
            T.Validada AS [V_ExpedientesTareasEstado.Validada], 
            T.Orden AS [V_ExpedientesTareasEstado.Orden], 
            T.Abierta AS [V_ExpedientesTareasEstado.Abierta], 
            T.Fecha_apertura_tarea AS [V_ExpedientesTareasEstado.Fecha_apertura_tarea], 
            T.Fecha_apertura_sistema AS [V_ExpedientesTareasEstado.Fecha_apertura_sistema], 
            T.Fecha_cierre AS [V_ExpedientesTareasEstado.Fecha_cierre], 
            T.Fecha_limite_cierre AS [V_ExpedientesTareasEstado.Fecha_limite_cierre], 
            T.Descripcion AS [V_ExpedientesTareasEstado.Descripcion], 
            T.Fk_expediente AS [V_ExpedientesTareasEstado.Fk_expediente], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesTareasEstado AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'SolrelorModelStoreContainer.V_ArticulosSoloNombre'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView980()
        {
            // Update view for the store extent V_ArticulosSoloNombre, taken from the conceptual
            // set of the same name. Both types list the same five properties in the same order:
            // Codigo, Descripcion, Descripcion_abreviada, Tipo_seccion and Desc_tipo_seccion. As a
            // result, this string and the next differ only in the type being constructed and in
            // the extent named after FROM. If one type alone is reordered, only the view that
            // constructs that type needs its argument list changed.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosSoloNombre", @"
    SELECT VALUE -- Constructing V_ArticulosSoloNombre
        [SolrelorModel.Store.V_ArticulosSoloNombre](T1.[V_ArticulosSoloNombre.Codigo], T1.[V_ArticulosSoloNombre.Descripcion], T1.[V_ArticulosSoloNombre.Descripcion_abreviada], T1.[V_ArticulosSoloNombre.Tipo_seccion], T1.[V_ArticulosSoloNombre.Desc_tipo_seccion])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosSoloNombre.Codigo], 
            T.Descripcion AS [V_ArticulosSoloNombre.Descripcion], 
            T.Descripcion_abreviada AS [V_ArticulosSoloNombre.Descripcion_abreviada], 
            T.Tipo_seccion AS [V_ArticulosSoloNombre.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_ArticulosSoloNombre.Desc_tipo_seccion], 
            True AS _from0
        FROM Entities.V_ArticulosSoloNombre AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'Entities.V_ArticulosSoloNombre'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView981()
        {
            // Query view that rebuilds SolrelorModel.V_ArticulosSoloNombre entities from the store
            // extent. It mirrors the view above column for column; for example, Tipo_seccion is
            // the fourth argument in both. A store row with five columns becomes one entity
            // holding the same five values, with no conversion or default applied.
            return new KeyValuePair<string, string>("Entities.V_ArticulosSoloNombre", @"
    SELECT VALUE -- Constructing V_ArticulosSoloNombre
        [SolrelorModel.V_ArticulosSoloNombre](T1.[V_ArticulosSoloNombre.Codigo], T1.[V_ArticulosSoloNombre.Descripcion], T1.[V_ArticulosSoloNombre.Descripcion_abreviada], T1.[V_ArticulosSoloNombre.Tipo_seccion], T1.[V_ArticulosSoloNombre.Desc_tipo_seccion])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosSoloNombre.Codigo], 
            T.Descripcion AS [V_ArticulosSoloNombre.Descripcion], 
            T.Descripcion_abreviada AS [V_ArticulosSoloNombre.Descripcion_abreviada], 
            T.Tipo_seccion AS [V_ArticulosSoloNombre.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_ArticulosSoloNombre.Desc_tipo_seccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosSoloNombre AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'SolrelorModelStoreContainer.Consolidacion_inventario'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView982()
        {
            // Update view for the store extent Consolidacion_inventario, projected from the
            // conceptual Entities set. Only three columns are carried: Id, Observaciones and
            // Fecha_consolidacion_inventario. They appear in that order because it is the order
            // the store type's constructor expects. The view maps each entity to one row with no
            // condition, so every entity in the conceptual set corresponds to exactly one row of
            // this extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Consolidacion_inventario", @"
    SELECT VALUE -- Constructing Consolidacion_inventario
        [SolrelorModel.Store.Consolidacion_inventario](T1.[Consolidacion_inventario.Id], T1.[Consolidacion_inventario.Observaciones], T1.[Consolidacion_inventario.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [Consolidacion_inventario.Id], 
            T.Observaciones AS [Consolidacion_inventario.Observaciones], 
            T.Fecha_consolidacion_inventario AS [Consolidacion_inventario.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM Entities.Consolidacion_inventario AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Gets the view for extent 'Entities.Consolidacion_inventario'.
        /// </summary>
        /// <returns>View for the specified extent.</returns>
        private KeyValuePair<string, string> GetView983()
        {
            // Query view completing the pair: SolrelorModel.Consolidacion_inventario is built from
            // the store extent with the same three positional arguments as the view above. A store
            // row holding Id, Observaciones and Fecha_consolidacion_inventario becomes one entity
            // with those values in that order. There is no filter, so every row of the store
            // extent appears in the conceptual set.
            return new KeyValuePair<string, string>("Entities.Consolidacion_inventario", @"
    SELECT VALUE -- Constructing Consolidacion_inventario
        [SolrelorModel.Consolidacion_inventario](T1.[Consolidacion_inventario.Id], T1.[Consolidacion_inventario.Observaciones], T1.[Consolidacion_inventario.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [Consolidacion_inventario.Id], 
            T.Observaciones AS [Consolidacion_inventario.Observaciones], 
            T.Fecha_consolidacion_inventario AS [Consolidacion_inventario.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Consolidacion_inventario AS T
    ) AS T1");
        }
    }
}
