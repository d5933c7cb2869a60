/*
 * Supplies Entity Framework mapping views for a sealed partial class deriving from
 * EntityViewContainer, each method returning a new pair of extent name and Entity SQL text. The
 * methods come in pairs per entity set. The even-numbered method keys on a
 * SolrelorModelStoreContainer extent and builds store rows from the Entities set, and the next one
 * keys on the matching Entities extent and builds conceptual objects from the store set. Every
 * view has the same shape: an inner SELECT renames each column to a dotted alias and adds a
 * constant _from0, and an outer SELECT VALUE calls the type's constructor with those aliases by
 * position. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a mapping and views container for mapping set 'SolrelorModelStoreContainer' to storage schema 'SolrelorModel.Store', conceptual schema 'Entities'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view corresponding to the extent '[SolrelorModelStoreContainer].[V_estoc_lote]'.
        /// </summary>
        private KeyValuePair<string, string> GetView944()
        {
            // This method returns the update view for the store extent
            // SolrelorModelStoreContainer.V_estoc_lote. The key is the container-qualified extent
            // name, and the value is the Entity SQL that builds each store row from the conceptual
            // Entities.V_estoc_lote set. The 16 constructor arguments follow the store type's
            // property order. The inner SELECT only renames columns; the _from0 flag it adds is
            // not passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_estoc_lote", @"
    SELECT VALUE -- Constructing V_estoc_lote
        [SolrelorModel.Store.V_estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[V_estoc_lote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_estoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc_lote.Grado], T1.[V_estoc_lote.Fecha_lote], T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fecha_consumo_preferente], T1.[V_estoc_lote.Fecha_hora], T1.[V_estoc_lote.Fecha_ultimo_mov], T1.[V_estoc_lote.Id], T1.[V_estoc_lote.Km0], T1.[V_estoc_lote.Id_lote])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_lote.Articulo], 
            T.Almacen AS [V_estoc_lote.Almacen], 
            T.Lote AS [V_estoc_lote.Lote], 
            T.Centro AS [V_estoc_lote.Centro], 
            T.Cantidad AS [V_estoc_lote.Cantidad], 
            T.Lote_etiqueta AS [V_estoc_lote.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_lote.Añada], 
            T.Grado AS [V_estoc_lote.Grado], 
            T.Fecha_lote AS [V_estoc_lote.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], 
            T.Fecha_hora AS [V_estoc_lote.Fecha_hora], 
            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ultimo_mov], 
            T.Id AS [V_estoc_lote.Id], 
            T.Km0 AS [V_estoc_lote.Km0], 
            T.Id_lote AS [V_estoc_lote.Id_lote], 
            True AS _from0
        FROM Entities.V_estoc_lote AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[Entities].[V_estoc_lote]'.
        /// </summary>
        private KeyValuePair<string, string> GetView945()
        {
            // Query view for the conceptual extent Entities.V_estoc_lote, read from
            // SolrelorModelStoreContainer.V_estoc_lote, building SolrelorModel.V_estoc_lote from
            // 16 positional arguments. Its order differs from GetView944. Here Fecha_hora is the
            // 6th argument, right after Cantidad, and Fecha_ultimo_mov is the 9th, right after
            // Añada. In the store constructor they are 12th and 13th. A column added or moved has
            // to be placed separately in each view, at the position its own type declares. The
            // aliases are bracketed because they contain a dot, so T1.[V_estoc_lote.Articulo]
            // names one column of T1 rather than a member path.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_estoc_lote", @"
    SELECT VALUE -- Constructing V_estoc_lote
        [SolrelorModel.V_estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[V_estoc_lote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_estoc_lote.Fecha_hora], T1.[V_estoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc_lote.Fecha_ultimo_mov], T1.[V_estoc_lote.Grado], T1.[V_estoc_lote.Fecha_lote], T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fecha_consumo_preferente], T1.[V_estoc_lote.Id], T1.[V_estoc_lote.Km0], T1.[V_estoc_lote.Id_lote])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_lote.Articulo], 
            T.Almacen AS [V_estoc_lote.Almacen], 
            T.Lote AS [V_estoc_lote.Lote], 
            T.Centro AS [V_estoc_lote.Centro], 
            T.Cantidad AS [V_estoc_lote.Cantidad], 
            T.Fecha_hora AS [V_estoc_lote.Fecha_hora], 
            T.Lote_etiqueta AS [V_estoc_lote.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_lote.Añada], 
            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ultimo_mov], 
            T.Grado AS [V_estoc_lote.Grado], 
            T.Fecha_lote AS [V_estoc_lote.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], 
            T.Id AS [V_estoc_lote.Id], 
            T.Km0 AS [V_estoc_lote.Km0], 
            T.Id_lote AS [V_estoc_lote.Id_lote], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_estoc_lote AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[SolrelorModelStoreContainer].[V_estoc_lote_temporal]'.
        /// </summary>
        private KeyValuePair<string, string> GetView946()
        {
            // Update view for the store extent SolrelorModelStoreContainer.V_estoc_lote_temporal,
            // built from the conceptual Entities.V_estoc_lote_temporal set with six constructor
            // arguments in store order. Here Lote_etiqueta is the 4th argument, between Lote and
            // Cantidad. The column list is its own, with six columns and none of Centro, Añada,
            // Grado, Id, Km0, Id_lote or the extra date columns that V_estoc_lote carries. Lines
            // copied from GetView944 would therefore name properties this type lacks.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_estoc_lote_temporal", @"
    SELECT VALUE -- Constructing V_estoc_lote_temporal
        [SolrelorModel.Store.V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_lote_temporal.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_temporal.Lote_etiqueta], T1.[V_estoc_lote_temporal.Cantidad], T1.[V_estoc_lote_temporal.Fecha_hora])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_lote_temporal.Articulo], 
            T.Almacen AS [V_estoc_lote_temporal.Almacen], 
            T.Lote AS [V_estoc_lote_temporal.Lote], 
            T.Lote_etiqueta AS [V_estoc_lote_temporal.Lote_etiqueta], 
            T.Cantidad AS [V_estoc_lote_temporal.Cantidad], 
            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha_hora], 
            True AS _from0
        FROM Entities.V_estoc_lote_temporal AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[Entities].[V_estoc_lote_temporal]'.
        /// </summary>
        private KeyValuePair<string, string> GetView947()
        {
            // Query view for the conceptual extent Entities.V_estoc_lote_temporal, read from the
            // store set of the same name. The six columns match GetView946, but Lote_etiqueta
            // moves to the last position, after Fecha_hora. So the 4th argument is Cantidad here,
            // while in GetView946 the 4th is Lote_etiqueta. Reusing the store order would hand
            // each value from the 4th argument on to the wrong property, or make the view fail if
            // the property types differ. The inner SELECT lists the columns in the same order as
            // the constructor. That keeps the two lists easy to compare, though only the
            // constructor order affects which property gets which value.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_estoc_lote_temporal", @"
    SELECT VALUE -- Constructing V_estoc_lote_temporal
        [SolrelorModel.V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_lote_temporal.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_temporal.Cantidad], T1.[V_estoc_lote_temporal.Fecha_hora], T1.[V_estoc_lote_temporal.Lote_etiqueta])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_lote_temporal.Articulo], 
            T.Almacen AS [V_estoc_lote_temporal.Almacen], 
            T.Lote AS [V_estoc_lote_temporal.Lote], 
            T.Cantidad AS [V_estoc_lote_temporal.Cantidad], 
            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha_hora], 
            T.Lote_etiqueta AS [V_estoc_lote_temporal.Lote_etiqueta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_estoc_lote_temporal AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[SolrelorModelStoreContainer].[V_Movimientos_estoc]'.
        /// </summary>
        private KeyValuePair<string, string> GetView948()
        {
            // This method builds the update view for the store extent, reading the conceptual
            // Entities.V_Movimientos_estoc set and constructing the store type
            // SolrelorModel.Store.V_Movimientos_estoc. It has 28 properties. The constructor
            // arguments are positional, so their order must follow the declared property order of
            // the store type, not the order of the SELECT list. In this type Pmp_lote comes right
            // after Pmp, and Fecha_consolidacion_inventario comes before Fecha_cierre_inv.
            string viewText =
@"
    SELECT VALUE -- Constructing V_Movimientos_estoc
        [SolrelorModel.Store.V_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos_estoc.Fecha_hora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_estoc.SerieTipoDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc.Num_movimiento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo], T1.[V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimientos_estoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_Movimientos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V_Movimientos_estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_Movimientos_estoc.Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[V_Movimientos_estoc.Pmp], T1.[V_Movimientos_estoc.Pmp_lote], T1.[V_Movimientos_estoc.Codigo_persona], T1.[V_Movimientos_estoc.Fk_centro], T1.[V_Movimientos_estoc.FechaMaxId], T1.[V_Movimientos_estoc.Fecha_consolidacion_inventario], T1.[V_Movimientos_estoc.Fecha_cierre_inv], T1.[V_Movimientos_estoc.SerieTipoDocDesc], T1.[V_Movimientos_estoc.E_S_N], T1.[V_Movimientos_estoc.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc.Linea], 
            T.Articulo AS [V_Movimientos_estoc.Articulo], 
            T.Almacen AS [V_Movimientos_estoc.Almacen], 
            T.Lote AS [V_Movimientos_estoc.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc.Importe_base], 
            T.No_inventariable AS [V_Movimientos_estoc.No_inventariable], 
            T.Pmp AS [V_Movimientos_estoc.Pmp], 
            T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], 
            T.Codigo_persona AS [V_Movimientos_estoc.Codigo_persona], 
            T.Fk_centro AS [V_Movimientos_estoc.Fk_centro], 
            T.FechaMaxId AS [V_Movimientos_estoc.FechaMaxId], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc.Fecha_cierre_inv], 
            T.SerieTipoDocDesc AS [V_Movimientos_estoc.SerieTipoDocDesc], 
            T.E_S_N AS [V_Movimientos_estoc.E_S_N], 
            T.Fecha_modificacion AS [V_Movimientos_estoc.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Movimientos_estoc AS T
    ) AS T1";

            // The key names the store extent this view belongs to. It must match an extent of the
            // SolrelorModelStoreContainer set, or the view will not be attached to that extent.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Movimientos_estoc", viewText);
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[Entities].[V_Movimientos_estoc]'.
        /// </summary>
        private KeyValuePair<string, string> GetView949()
        {
            // This is the query view for the conceptual extent, built from
            // SolrelorModelStoreContainer.V_Movimientos_estoc. It holds the same 28 columns as the
            // store-side view but in a different positional order. Pmp_lote and
            // Fecha_consolidacion_inventario move near the end, after E_S_N, because the
            // conceptual type declares them there. If the arguments are matched to the store
            // order, values land in the wrong properties, or the types clash and the view fails to
            // load.
            string viewText =
@"
    SELECT VALUE -- Constructing V_Movimientos_estoc
        [SolrelorModel.V_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos_estoc.Fecha_hora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_estoc.SerieTipoDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc.Num_movimiento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo], T1.[V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimientos_estoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_Movimientos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V_Movimientos_estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_Movimientos_estoc.Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[V_Movimientos_estoc.Pmp], T1.[V_Movimientos_estoc.Codigo_persona], T1.[V_Movimientos_estoc.Fk_centro], T1.[V_Movimientos_estoc.FechaMaxId], T1.[V_Movimientos_estoc.Fecha_cierre_inv], T1.[V_Movimientos_estoc.SerieTipoDocDesc], T1.[V_Movimientos_estoc.E_S_N], T1.[V_Movimientos_estoc.Pmp_lote], T1.[V_Movimientos_estoc.Fecha_consolidacion_inventario], T1.[V_Movimientos_estoc.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc.Linea], 
            T.Articulo AS [V_Movimientos_estoc.Articulo], 
            T.Almacen AS [V_Movimientos_estoc.Almacen], 
            T.Lote AS [V_Movimientos_estoc.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc.Importe_base], 
            T.No_inventariable AS [V_Movimientos_estoc.No_inventariable], 
            T.Pmp AS [V_Movimientos_estoc.Pmp], 
            T.Codigo_persona AS [V_Movimientos_estoc.Codigo_persona], 
            T.Fk_centro AS [V_Movimientos_estoc.Fk_centro], 
            T.FechaMaxId AS [V_Movimientos_estoc.FechaMaxId], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc.Fecha_cierre_inv], 
            T.SerieTipoDocDesc AS [V_Movimientos_estoc.SerieTipoDocDesc], 
            T.E_S_N AS [V_Movimientos_estoc.E_S_N], 
            T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc.Fecha_consolidacion_inventario], 
            T.Fecha_modificacion AS [V_Movimientos_estoc.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Movimientos_estoc AS T
    ) AS T1";

            // Keyed by the conceptual extent, while GetView948 keys the store extent of the same
            // entity name. The two views carry the same 28 columns, so a column added to one needs
            // adding to the other, each at its own position. For example, Pmp_lote is argument 20
            // in GetView948 but 26 here, and Fecha_consolidacion_inventario is 24 there but 27
            // here. Fecha_modificacion stays 28th in both.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Movimientos_estoc", viewText);
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[SolrelorModelStoreContainer].[V_Movimientos_estoc_temporal]'.
        /// </summary>
        private KeyValuePair<string, string> GetView950()
        {
            // Update view for the store extent V_Movimientos_estoc_temporal, built from the
            // conceptual set with 24 positional arguments. It lacks FechaMaxId, SerieTipoDocDesc,
            // E_S_N and Fecha_modificacion, which V_Movimientos_estoc has. It also spells two
            // names differently: No_Inventariable with a capital I, and fk_centro in lower case.
            // As in GetView948, Pmp_lote follows Pmp as the 20th argument, and
            // Fecha_consolidacion_inventario (23rd) comes before Fecha_cierre_inv (24th). The
            // names must stay as written here. Copying lines from GetView948 would bring in the
            // other spellings and the four columns this type does not have.
            string viewText =
@"
    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal
        [SolrelorModel.Store.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id], T1.[V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal.Fecha_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimientos_estoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimiento], T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal.Articulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_temporal.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimientos_estoc_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_coste_articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_estoc_temporal.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[V_Movimientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_Inventariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_temporal.Pmp_lote], T1.[V_Movimientos_estoc_temporal.Codigo_persona], T1.[V_Movimientos_estoc_temporal.fk_centro], T1.[V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], T1.[V_Movimientos_estoc_temporal.Fecha_cierre_inv])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc_temporal.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc_temporal.Linea], 
            T.Articulo AS [V_Movimientos_estoc_temporal.Articulo], 
            T.Almacen AS [V_Movimientos_estoc_temporal.Almacen], 
            T.Lote AS [V_Movimientos_estoc_temporal.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc_temporal.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc_temporal.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc_temporal.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc_temporal.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc_temporal.Importe_base], 
            T.No_Inventariable AS [V_Movimientos_estoc_temporal.No_Inventariable], 
            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp], 
            T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], 
            T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], 
            T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal.Fecha_cierre_inv], 
            True AS _from0
        FROM Entities.V_Movimientos_estoc_temporal AS T
    ) AS T1";

            // The key names the store extent under the SolrelorModelStoreContainer prefix. The
            // same entity name keys GetView951 under the Entities prefix, so the prefix alone
            // decides which extent this view is registered for.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Movimientos_estoc_temporal", viewText);
        }

        /// <summary>
        /// Gets the view corresponding to the extent '[Entities].[V_Movimientos_estoc_temporal]'.
        /// </summary>
        private KeyValuePair<string, string> GetView951()
        {
            // Query view for the conceptual extent V_Movimientos_estoc_temporal, read from the
            // store set with the same 24 columns and spellings as GetView950. Two columns change
            // place. Pmp_lote and Fecha_consolidacion_inventario move to the 23rd and 24th
            // positions, after Fecha_cierre_inv. Traced by position: argument 20 is Codigo_persona
            // here but Pmp_lote in GetView950, and argument 22 is Fecha_cierre_inv here but
            // fk_centro there. Placing a column by the store order would therefore shift every
            // argument from the 20th on into the wrong property.
            string viewText =
@"
    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal
        [SolrelorModel.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id], T1.[V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal.Fecha_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimientos_estoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimiento], T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal.Articulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_temporal.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimientos_estoc_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_coste_articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_estoc_temporal.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[V_Movimientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_Inventariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_temporal.Codigo_persona], T1.[V_Movimientos_estoc_temporal.fk_centro], T1.[V_Movimientos_estoc_temporal.Fecha_cierre_inv], T1.[V_Movimientos_estoc_temporal.Pmp_lote], T1.[V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc_temporal.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc_temporal.Linea], 
            T.Articulo AS [V_Movimientos_estoc_temporal.Articulo], 
            T.Almacen AS [V_Movimientos_estoc_temporal.Almacen], 
            T.Lote AS [V_Movimientos_estoc_temporal.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc_temporal.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc_temporal.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc_temporal.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc_temporal.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc_temporal.Importe_base], 
            T.No_Inventariable AS [V_Movimientos_estoc_temporal.No_Inventariable], 
            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp], 
            T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], 
            T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Movimientos_estoc_temporal AS T
    ) AS T1";

            // The key names the conceptual extent under the Entities prefix, paired with
            // GetView950 under the store container prefix. The entity name is the same in both
            // keys, so the prefix must stay exactly as written for the view to attach to the
            // intended side.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Movimientos_estoc_temporal", viewText);
        }
    }
}
