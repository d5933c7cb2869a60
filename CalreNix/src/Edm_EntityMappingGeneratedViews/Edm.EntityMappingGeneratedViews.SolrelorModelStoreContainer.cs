/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the name of the
 * entity set that the query defines. The views come in pairs, one pair per set. The view keyed
 * under SolrelorModelStoreContainer builds SolrelorModel.Store rows from the conceptual Entities
 * set. The view keyed under Entities builds SolrelorModel objects from the store container set.
 * The methods share no state, and each call returns a new pair. Both halves of a pair must stay in
 * step with each other and with the two entity types, so a column added, removed or renamed on one
 * side must be matched on the other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
 
    /// <summary>View containing the members involved in a given EntitySet</summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Store-side view of V_LibrosEstocActual. The key names the store set it defines, and the
        /// query reads the Entities set of the same name, copying all seventeen columns one to one
        /// without filtering or converting them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView996()
        {
            // The inner SELECT renames each column to a Type.Property alias, and the outer type
            // constructor takes those aliases by position. Their order must therefore match the
            // declared property order of SolrelorModel.Store.V_LibrosEstocActual, where Fk_libro
            // is the fourth argument and Cantidad_estoc the last. The constant _from0 column marks
            // rows from the single source and is not passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosEstocActual", @"
    SELECT VALUE -- Constructing V_LibrosEstocActual
        [SolrelorModel.Store.V_LibrosEstocActual](T1.[V_LibrosEstocActual.Id], T1.[V_LibrosEstocActual.Fk_centro], T1.[V_LibrosEstocActual.Desc_centro], T1.[V_LibrosEstocActual.Fk_libro], T1.[V_LibrosEstocActual.Desc_libro], T1.[V_LibrosEstocActual.Fk_denom_origen], T1.[V_LibrosEstocActual.Desc_denom_origen], T1.[V_LibrosEstocActual.Fk_color], T1.[V_LibrosEstocActual.Desc_color], T1.[V_LibrosEstocActual.Anyada], T1.[V_LibrosEstocActual.Fk_variedad], T1.[V_LibrosEstocActual.Desc_variedad], T1.[V_LibrosEstocActual.Fk_tipo_producto], T1.[V_LibrosEstocActual.Desc_tipo_producto], T1.[V_LibrosEstocActual.Fk_almacen], T1.[V_LibrosEstocActual.Desc_almacen], T1.[V_LibrosEstocActual.Cantidad_estoc])
    FROM (
        SELECT 
            T.Id AS [V_LibrosEstocActual.Id], 
            T.Fk_centro AS [V_LibrosEstocActual.Fk_centro], 
            T.Desc_centro AS [V_LibrosEstocActual.Desc_centro], 
            T.Fk_libro AS [V_LibrosEstocActual.Fk_libro], 
            T.Desc_libro AS [V_LibrosEstocActual.Desc_libro], 
            T.Fk_denom_origen AS [V_LibrosEstocActual.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosEstocActual.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosEstocActual.Fk_color], 
            T.Desc_color AS [V_LibrosEstocActual.Desc_color], 
            T.Anyada AS [V_LibrosEstocActual.Anyada], 
            T.Fk_variedad AS [V_LibrosEstocActual.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosEstocActual.Desc_variedad], 
            T.Fk_tipo_producto AS [V_LibrosEstocActual.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosEstocActual.Desc_tipo_producto], 
            T.Fk_almacen AS [V_LibrosEstocActual.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosEstocActual.Desc_almacen], 
            T.Cantidad_estoc AS [V_LibrosEstocActual.Cantidad_estoc], 
            True AS _from0
        FROM Entities.V_LibrosEstocActual AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view of V_LibrosEstocActual and the reverse of GetView996. It reads the
        /// store set and builds SolrelorModel.V_LibrosEstocActual objects from the same seventeen
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView997()
        {
            // The argument order differs from GetView996 because it follows the conceptual type,
            // where Cantidad_estoc is the thirteenth argument, ahead of Fk_libro, Desc_libro,
            // Fk_almacen and Desc_almacen. Copying the store view's order here would bind values
            // to the wrong properties, for example putting the stock quantity into Fk_libro.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LibrosEstocActual", @"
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
        /// Store-side view of V_ExpedientesTareasEstado. It is built through a StringBuilder, but
        /// the query is a single appended verbatim string, so the text equals the literal itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView998()
        {
            // The capacity is only the initial buffer size, and a longer query makes the builder
            // grow, so editing the query needs no change to this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2410);
            // Eighteen columns are copied one to one from the Entities set. Fk_expediente is the
            // third constructor argument here, which matches the store type's property order.
            builder.Append(@"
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
            // The key names the store extent this query defines, not the Entities set that the
            // query reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesTareasEstado", builder.ToString());
        }

        /// <summary>
        /// Conceptual-side view of V_ExpedientesTareasEstado. It reads the store container set and
        /// builds SolrelorModel.V_ExpedientesTareasEstado objects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView999()
        {
            // As in GetView998, this capacity is only a starting size and does not limit the query
            // length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2423);
            // Fk_expediente moves to the last argument and alias here, after Descripcion, because
            // the conceptual type declares it last. The other seventeen columns keep the relative
            // order they have in the store view.
            builder.Append(@"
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
            // The pair holds the builder's finished text, and nothing from this call is kept for
            // the next one.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpedientesTareasEstado", builder.ToString());
        }

        /// <summary>
        /// Store-side view of V_ArticulosSoloNombre. Unlike the two earlier pairs, its five columns
        /// appear in the same order on both sides.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1000()
        {
            // Codigo, Descripcion, Descripcion_abreviada, Tipo_seccion and Desc_tipo_seccion pass
            // straight through with no filter, so each row of the Entities set yields one store
            // row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosSoloNombre", @"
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
        /// Conceptual-side view of V_ArticulosSoloNombre, read from SolrelorModelStoreContainer. A
        /// renamed store column must be changed here and in GetView1000 together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1001()
        {
            // The column list and its order match GetView1000 exactly. Only the constructed type,
            // SolrelorModel.V_ArticulosSoloNombre, and the source container change.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosSoloNombre", @"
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
        /// Store-side view of Consolidacion_inventario, a three-column set of Id, Observaciones and
        /// Fecha_consolidacion_inventario copied from Entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1002()
        {
            // The constructor arguments Id, Observaciones and Fecha_consolidacion_inventario are
            // positional and must follow the store type's property order. The _from0 flag plays no
            // part in the constructed value.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Consolidacion_inventario", @"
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
        /// Conceptual-side counterpart of GetView1002, reading
        /// SolrelorModelStoreContainer.Consolidacion_inventario and building
        /// SolrelorModel.Consolidacion_inventario objects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1003()
        {
            // Both sides list the three columns in the same order. A new column therefore has to
            // be placed at its matching position in this query, in GetView1002 and in both entity
            // types.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Consolidacion_inventario", @"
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
