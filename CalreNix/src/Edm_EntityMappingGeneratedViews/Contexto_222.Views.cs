/*
 * Supplies Entity Framework mapping views as pairs of an extent name and the Entity SQL text that
 * defines it, with one private method per view. Where a key names a store-container extent, the
 * query rebuilds the store row type from the matching conceptual set in Entities; where a key
 * names an Entities set, it rebuilds the entity type from the store extent.
 * V_ExpedientesTareasEstado, V_ArticulosSoloNombre and Consolidacion_inventario each get both
 * directions. Every query copies columns one to one, with no filters, joins or conversions, so
 * each pair of views is a straight inverse. The methods share no state and can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    #region Views for extent 'EntitySet'

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Maps the conceptual set Entities.V_LibrosEstocActual onto the store view of the same
        /// name. The constructor arguments are positional, so their order must match the property
        /// order of SolrelorModel.V_LibrosEstocActual; reordering the list without changing the
        /// entity type shifts values into the wrong properties or fails type checking when the view
        /// is loaded.
        /// </summary>
        private KeyValuePair<string, string> GetView979()
        {
            // The key names the conceptual set this view answers for, and the query reads the
            // store view of the same name. The inner SELECT gives each column an alias of the form
            // V_LibrosEstocActual.<column>, and the outer constructor refers to those aliases by
            // name. That means the inner column order is free, but the order of the 17 constructor
            // arguments, starting with Id, is not.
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

        #region ViewGeneration
        /// <summary>
        /// Store-side view for V_ExpedientesTareasEstado. It defines the store extent in terms of
        /// the conceptual set Entities.V_ExpedientesTareasEstado, which is the direction used to
        /// turn entity values into store rows. Its constructor lists Fk_expediente third, after
        /// Fk_persona, while GetView981 lists it last. Each order follows its own target type, so
        /// neither list should be matched to the other.
        /// </summary>
        private KeyValuePair<string, string> GetView980()
        {
            // All 18 columns are read from the entity set under the same names and passed through
            // unchanged. For example, an entity with Cerrada true and Orden 3 yields a store row
            // with Cerrada true and Orden 3, and no value is computed or filtered on the way.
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
        /// Conceptual view for V_ExpedientesTareasEstado. Fk_expediente is the last constructor
        /// argument because SolrelorModel.V_ExpedientesTareasEstado declares it last. Moving it to
        /// third place to mirror the store view would hand its value to NombreCliente.
        /// </summary>
        private KeyValuePair<string, string> GetView981()
        {
            // Apart from where Fk_expediente sits, the 18 columns match GetView980 one for one. A
            // property added to the type therefore needs both an inner alias and a constructor
            // argument at its declared position, in this view and in GetView980 alike.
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
        /// Store-side view for V_ArticulosSoloNombre, built from Entities.V_ArticulosSoloNombre and
        /// paired with GetView983, which reads in the other direction. Both views pass the five
        /// arguments in the same order: Codigo, Descripcion, Descripcion_abreviada, Tipo_seccion,
        /// Desc_tipo_seccion. Here the store and conceptual types take their values identically.
        /// </summary>
        private KeyValuePair<string, string> GetView982()
        {
            // The key is the store-container extent and the FROM clause names the conceptual set.
            // The query has no WHERE clause, so each entity in the set maps to exactly one store
            // row with the same five values.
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
        /// Conceptual view for V_ArticulosSoloNombre. It reads
        /// SolrelorModelStoreContainer.V_ArticulosSoloNombre and constructs
        /// SolrelorModel.V_ArticulosSoloNombre, the reverse of GetView982.
        /// </summary>
        private KeyValuePair<string, string> GetView983()
        {
            // Every store row becomes one entity, with each of the five values carried across
            // under its own alias. A change to the column list must be made in both this view and
            // GetView982 to keep the pair inverse.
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
        /// Store-side view for Consolidacion_inventario, built from the conceptual set
        /// Entities.Consolidacion_inventario. The three constructor arguments run Id,
        /// Observaciones, Fecha_consolidacion_inventario.
        /// </summary>
        private KeyValuePair<string, string> GetView984()
        {
            // The constructor takes the three aliases by position. If the store type declared its
            // properties in a different order, each value would land in the wrong property or fail
            // type checking when the view is loaded. Keep the argument list in step with that
            // type.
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
        /// Conceptual view for Consolidacion_inventario and the reverse of GetView984. It reads the
        /// store extent and constructs SolrelorModel.Consolidacion_inventario from the same three
        /// columns, in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView985()
        {
            // There is no filter, so every store row yields one entity. For example, a row with Id
            // 5 gives an entity with Id 5 and the same Observaciones and
            // Fecha_consolidacion_inventario.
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
        #endregion

    }
    #endregion

}
