/*
 * Supplies Entity Framework mapping views, each returned as a pair of an extent name and the
 * Entity SQL text that computes that extent from the other side of the mapping. A pair keyed by an
 * Entities. name is a query view: it reads a model entity set out of a SolrelorModelStoreContainer
 * table. A pair keyed by a SolrelorModelStoreContainer. name is an update view: it rebuilds store
 * rows from the matching model entity set. Every view here has the same shape: an inner SELECT
 * renames each source column to a Type.Property alias, and an outer SELECT VALUE passes those
 * aliases, in order, to the target type's constructor. The methods share no state and have no side
 * effects, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the model set Entities.Cierres_inventario. The key is the
        /// extent that the text defines, not the table it reads. The value is the Entity SQL that
        /// builds SolrelorModel.Cierres_inventario instances from the store table.
        /// </summary>
        private KeyValuePair<string, string> GetView939()
        {
            // The three columns pass straight from the store table into the model type with no
            // filter, join or conversion, so every stored row becomes one entity and an empty
            // table yields an empty set. The constructor arguments must follow the property order
            // of SolrelorModel.Cierres_inventario; adding a column to the model means adding it
            // both to the inner SELECT and to the constructor call.
            return new KeyValuePair<string, string>("Entities.Cierres_inventario", @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cierres_inventario AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the update view for the store set Tipos_movimientos. It runs in the opposite
        /// direction to GetView941: its FROM names the model set Entities.Tipos_movimientos, and it
        /// constructs the store type SolrelorModel.Store.Tipos_movimientos. The two texts describe
        /// one mapping seen from both ends. Renaming, adding or dropping a column therefore means
        /// editing both methods, or reads and writes will no longer carry the same values.
        /// </summary>
        private KeyValuePair<string, string> GetView940()
        {
            // Each inner column is renamed to Tipos_movimientos.Property so the outer constructor
            // can pick it up as T1.[...]. The constructor matches its four arguments by position,
            // not by alias: Codigo, Descripcion, Ultimo_numero, Bloqueado. The True AS _from0
            // column is projected, but the outer SELECT VALUE never reads it. With one source and
            // no WHERE clause, each model entity yields exactly one store row.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_movimientos", @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Store.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM Entities.Tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for the model set Entities.Tipos_movimientos, and the inverse of GetView940.
        /// It reads SolrelorModelStoreContainer.Tipos_movimientos and constructs
        /// SolrelorModel.Tipos_movimientos. It passes the same four values in the same order as the
        /// update view, so a round trip through both texts leaves each property in its own slot.
        /// </summary>
        private KeyValuePair<string, string> GetView941()
        {
            // The query has no filter or join. An empty store table therefore gives an empty
            // entity set, and no row is left out, whatever its Bloqueado or Ultimo_numero value.
            // Any duplicate Codigo values in the table would reach the model as separate rows;
            // this text does nothing to merge them.
            return new KeyValuePair<string, string>("Entities.Tipos_movimientos", @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for the store set V_IncidenciasDescripciones, built from the model set
        /// Entities.V_IncidenciasDescripciones. Unlike the shorter views, it assembles its text in
        /// a StringBuilder. There is a single Append followed by ToString, so the returned text is
        /// exactly the literal below, with nothing inserted or changed.
        /// </summary>
        private KeyValuePair<string, string> GetView942()
        {
            // The capacity is only an initial size. If an edit pushes the text past 8523
            // characters, StringBuilder enlarges itself. A stale number costs an extra allocation
            // and never truncates the view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8523);
            // The constructor here is the store type. Its argument list starts with Tipo_registro
            // and Desc_tipo_Registro, and it places Fk_usuario2 before Nombre_usuario2 and
            // No_mostrar_en_calendario. GetView943 passes the same columns in a different order,
            // because the model type declares its properties in a different sequence. Each list
            // follows its own target type, so an argument order copied from one view into the
            // other would put values into the wrong properties.
            builder.Append(@"
    SELECT VALUE -- Constructing V_IncidenciasDescripciones
        [SolrelorModel.Store.V_IncidenciasDescripciones](T1.[V_IncidenciasDescripciones.Tipo_registro], T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], T1.[V_IncidenciasDescripciones.Id], T1.[V_IncidenciasDescripciones.Fk_cliente], T1.[V_IncidenciasDescripciones.Municipio], T1.[V_IncidenciasDescripciones.Fecha_inicio], T1.[V_IncidenciasDescripciones.Fecha_fin], T1.[V_IncidenciasDescripciones.Fk_usuario], T1.[V_IncidenciasDescripciones.Fk_proyecto], T1.[V_IncidenciasDescripciones.Fk_tipo_incidencia], T1.[V_IncidenciasDescripciones.Visita], T1.[V_IncidenciasDescripciones.Fecha_aviso], T1.[V_IncidenciasDescripciones.Nota], T1.[V_IncidenciasDescripciones.Nota_interna], T1.[V_IncidenciasDescripciones.Tiempo_facturado], T1.[V_IncidenciasDescripciones.Tags], T1.[V_IncidenciasDescripciones.Importe], T1.[V_IncidenciasDescripciones.ProyectoDescripcion], T1.[V_IncidenciasDescripciones.TipoIncidenciaDescripcion], T1.[V_IncidenciasDescripciones.Username], T1.[V_IncidenciasDescripciones.NombreCompleto], T1.[V_IncidenciasDescripciones.Tiempo_actividad], T1.[V_IncidenciasDescripciones.Tiempo_visita], T1.[V_IncidenciasDescripciones.Facturado], T1.[V_IncidenciasDescripciones.Tiempo_hotline], T1.[V_IncidenciasDescripciones.Fk_codigo_reparto], T1.[V_IncidenciasDescripciones.Cerrado], T1.[V_IncidenciasDescripciones.Documento], T1.[V_IncidenciasDescripciones.Fecha_cierre], T1.[V_IncidenciasDescripciones.Kilometros], T1.[V_IncidenciasDescripciones.Dietas], T1.[V_IncidenciasDescripciones.Peajes], T1.[V_IncidenciasDescripciones.Fecha_control], T1.[V_IncidenciasDescripciones.Notificar], T1.[V_IncidenciasDescripciones.Persona_contacto], T1.[V_IncidenciasDescripciones.RepartoDescripcion], T1.[V_IncidenciasDescripciones.Fk_cliente2], T1.[V_IncidenciasDescripciones.NombreCompleto2], T1.[V_IncidenciasDescripciones.Fk_usuario2], T1.[V_IncidenciasDescripciones.Nombre_usuario2], T1.[V_IncidenciasDescripciones.No_mostrar_en_calendario], T1.[V_IncidenciasDescripciones.SerieTipoDoc], T1.[V_IncidenciasDescripciones.Tipo_doc], T1.[V_IncidenciasDescripciones.Numero_doc], T1.[V_IncidenciasDescripciones.Resolucion], T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], T1.[V_IncidenciasDescripciones.Desc_tipo_resolucion], T1.[V_IncidenciasDescripciones.Cantidad], T1.[V_IncidenciasDescripciones.Bultos], T1.[V_IncidenciasDescripciones.Usuario_creacion], T1.[V_IncidenciasDescripciones.Usuario_modificacion], T1.[V_IncidenciasDescripciones.Fecha_creacion], T1.[V_IncidenciasDescripciones.Fecha_ultima_modificacion], T1.[V_IncidenciasDescripciones.Fk_articulo], T1.[V_IncidenciasDescripciones.Desc_articulo], T1.[V_IncidenciasDescripciones.Fk_maquina], T1.[V_IncidenciasDescripciones.Desc_maquina], T1.[V_IncidenciasDescripciones.Fk_operacion], T1.[V_IncidenciasDescripciones.Desc_operacion], T1.[V_IncidenciasDescripciones.Desc_prioridad], T1.[V_IncidenciasDescripciones.Fk_centro], T1.[V_IncidenciasDescripciones.Desc_Centro], T1.[V_IncidenciasDescripciones.Interna], T1.[V_IncidenciasDescripciones.Fk_proceso_tiquet], T1.[V_IncidenciasDescripciones.Desc_proceso_tiquet], T1.[V_IncidenciasDescripciones.Eliminada], T1.[V_IncidenciasDescripciones.Remesa], T1.[V_IncidenciasDescripciones.Fk_incidencia])
    FROM (
        SELECT 
            T.Tipo_registro AS [V_IncidenciasDescripciones.Tipo_registro], 
            T.Desc_tipo_Registro AS [V_IncidenciasDescripciones.Desc_tipo_Registro], 
            T.Id AS [V_IncidenciasDescripciones.Id], 
            T.Fk_cliente AS [V_IncidenciasDescripciones.Fk_cliente], 
            T.Municipio AS [V_IncidenciasDescripciones.Municipio], 
            T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], 
            T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], 
            T.Fk_usuario AS [V_IncidenciasDescripciones.Fk_usuario], 
            T.Fk_proyecto AS [V_IncidenciasDescripciones.Fk_proyecto], 
            T.Fk_tipo_incidencia AS [V_IncidenciasDescripciones.Fk_tipo_incidencia], 
            T.Visita AS [V_IncidenciasDescripciones.Visita], 
            T.Fecha_aviso AS [V_IncidenciasDescripciones.Fecha_aviso], 
            T.Nota AS [V_IncidenciasDescripciones.Nota], 
            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_interna], 
            T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_facturado], 
            T.Tags AS [V_IncidenciasDescripciones.Tags], 
            T.Importe AS [V_IncidenciasDescripciones.Importe], 
            T.ProyectoDescripcion AS [V_IncidenciasDescripciones.ProyectoDescripcion], 
            T.TipoIncidenciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcion], 
            T.Username AS [V_IncidenciasDescripciones.Username], 
            T.NombreCompleto AS [V_IncidenciasDescripciones.NombreCompleto], 
            T.Tiempo_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], 
            T.Tiempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], 
            T.Facturado AS [V_IncidenciasDescripciones.Facturado], 
            T.Tiempo_hotline AS [V_IncidenciasDescripciones.Tiempo_hotline], 
            T.Fk_codigo_reparto AS [V_IncidenciasDescripciones.Fk_codigo_reparto], 
            T.Cerrado AS [V_IncidenciasDescripciones.Cerrado], 
            T.Documento AS [V_IncidenciasDescripciones.Documento], 
            T.Fecha_cierre AS [V_IncidenciasDescripciones.Fecha_cierre], 
            T.Kilometros AS [V_IncidenciasDescripciones.Kilometros], 
            T.Dietas AS [V_IncidenciasDescripciones.Dietas], 
            T.Peajes AS [V_IncidenciasDescripciones.Peajes], 
            T.Fecha_control AS [V_IncidenciasDescripciones.Fecha_control], 
            T.Notificar AS [V_IncidenciasDescripciones.Notificar], 
            T.Persona_contacto AS [V_IncidenciasDescripciones.Persona_contacto], 
            T.RepartoDescripcion AS [V_IncidenciasDescripciones.RepartoDescripcion], 
            T.Fk_cliente2 AS [V_IncidenciasDescripciones.Fk_cliente2], 
            T.NombreCompleto2 AS [V_IncidenciasDescripciones.NombreCompleto2], 
            T.Fk_usuario2 AS [V_IncidenciasDescripciones.Fk_usuario2], 
            T.Nombre_usuario2 AS [V_IncidenciasDescripciones.Nombre_usuario2], 
            T.No_mostrar_en_calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], 
            T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], 
            T.Tipo_doc AS [V_IncidenciasDescripciones.Tipo_doc], 
            T.Numero_doc AS [V_IncidenciasDescripciones.Numero_doc], 
            T.Resolucion AS [V_IncidenciasDescripciones.Resolucion], 
            T.Fk_tipo_resolucion AS [V_IncidenciasDescripciones.Fk_tipo_resolucion], 
            T.Desc_tipo_resolucion AS [V_IncidenciasDescripciones.Desc_tipo_resolucion], 
            T.Cantidad AS [V_IncidenciasDescripciones.Cantidad], 
            T.Bultos AS [V_IncidenciasDescripciones.Bultos], 
            T.Usuario_creacion AS [V_IncidenciasDescripciones.Usuario_creacion], 
            T.Usuario_modificacion AS [V_IncidenciasDescripciones.Usuario_modificacion], 
            T.Fecha_creacion AS [V_IncidenciasDescripciones.Fecha_creacion], 
            T.Fecha_ultima_modificacion AS [V_IncidenciasDescripciones.Fecha_ultima_modificacion], 
            T.Fk_articulo AS [V_IncidenciasDescripciones.Fk_articulo], 
            T.Desc_articulo AS [V_IncidenciasDescripciones.Desc_articulo], 
            T.Fk_maquina AS [V_IncidenciasDescripciones.Fk_maquina], 
            T.Desc_maquina AS [V_IncidenciasDescripciones.Desc_maquina], 
            T.Fk_operacion AS [V_IncidenciasDescripciones.Fk_operacion], 
            T.Desc_operacion AS [V_IncidenciasDescripciones.Desc_operacion], 
            T.Desc_prioridad AS [V_IncidenciasDescripciones.Desc_prioridad], 
            T.Fk_centro AS [V_IncidenciasDescripciones.Fk_centro], 
            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_Centro], 
            T.Interna AS [V_IncidenciasDescripciones.Interna], 
            T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], 
            T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_tiquet], 
            T.Eliminada AS [V_IncidenciasDescripciones.Eliminada], 
            T.Remesa AS [V_IncidenciasDescripciones.Remesa], 
            T.Fk_incidencia AS [V_IncidenciasDescripciones.Fk_incidencia], 
            True AS _from0
        FROM Entities.V_IncidenciasDescripciones AS T
    ) AS T1");
            // The key is the store extent, so this text describes how model entities become store
            // rows. The reverse text, keyed by Entities.V_IncidenciasDescripciones, is GetView943.
            // The two keys must stay distinct, or one view would stand in for the other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_IncidenciasDescripciones", builder.ToString());
        }
        /// <summary>
        /// Query view that reads V_IncidenciasDescripciones rows from the store container and
        /// constructs SolrelorModel.V_IncidenciasDescripciones entities, one per row. It has no
        /// WHERE clause, so rows with Eliminada or Cerrado set are returned like any other, and an
        /// empty store set yields an empty entity set.
        /// </summary>
        private KeyValuePair<string, string> GetView943()
        {
            // Initial size hint, as in the update view. It is larger by a few characters because
            // this text names the longer container SolrelorModelStoreContainer in its FROM clause
            // and the shorter type name SolrelorModel.V_IncidenciasDescripciones.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8536);
            // Here Tipo_registro and Desc_tipo_Registro come after Fk_usuario2, and Fk_usuario2
            // follows No_mostrar_en_calendario. The inner SELECT repeats that order, but only the
            // outer constructor list depends on it, because the outer SELECT finds inner columns
            // by alias name. To add a column to this view, add it to the inner SELECT and the
            // constructor here, and to both lists in GetView942.
            builder.Append(@"
    SELECT VALUE -- Constructing V_IncidenciasDescripciones
        [SolrelorModel.V_IncidenciasDescripciones](T1.[V_IncidenciasDescripciones.Id], T1.[V_IncidenciasDescripciones.Fk_cliente], T1.[V_IncidenciasDescripciones.Municipio], T1.[V_IncidenciasDescripciones.Fecha_inicio], T1.[V_IncidenciasDescripciones.Fecha_fin], T1.[V_IncidenciasDescripciones.Fk_usuario], T1.[V_IncidenciasDescripciones.Fk_proyecto], T1.[V_IncidenciasDescripciones.Fk_tipo_incidencia], T1.[V_IncidenciasDescripciones.Visita], T1.[V_IncidenciasDescripciones.Fecha_aviso], T1.[V_IncidenciasDescripciones.Nota], T1.[V_IncidenciasDescripciones.Nota_interna], T1.[V_IncidenciasDescripciones.Tiempo_facturado], T1.[V_IncidenciasDescripciones.Tags], T1.[V_IncidenciasDescripciones.Importe], T1.[V_IncidenciasDescripciones.ProyectoDescripcion], T1.[V_IncidenciasDescripciones.TipoIncidenciaDescripcion], T1.[V_IncidenciasDescripciones.Username], T1.[V_IncidenciasDescripciones.NombreCompleto], T1.[V_IncidenciasDescripciones.Tiempo_actividad], T1.[V_IncidenciasDescripciones.Tiempo_visita], T1.[V_IncidenciasDescripciones.Facturado], T1.[V_IncidenciasDescripciones.Tiempo_hotline], T1.[V_IncidenciasDescripciones.Fk_codigo_reparto], T1.[V_IncidenciasDescripciones.Cerrado], T1.[V_IncidenciasDescripciones.Documento], T1.[V_IncidenciasDescripciones.Fecha_cierre], T1.[V_IncidenciasDescripciones.Kilometros], T1.[V_IncidenciasDescripciones.Dietas], T1.[V_IncidenciasDescripciones.Peajes], T1.[V_IncidenciasDescripciones.Fecha_control], T1.[V_IncidenciasDescripciones.Notificar], T1.[V_IncidenciasDescripciones.Persona_contacto], T1.[V_IncidenciasDescripciones.RepartoDescripcion], T1.[V_IncidenciasDescripciones.Fk_cliente2], T1.[V_IncidenciasDescripciones.NombreCompleto2], T1.[V_IncidenciasDescripciones.Nombre_usuario2], T1.[V_IncidenciasDescripciones.No_mostrar_en_calendario], T1.[V_IncidenciasDescripciones.Fk_usuario2], T1.[V_IncidenciasDescripciones.Tipo_registro], T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], T1.[V_IncidenciasDescripciones.SerieTipoDoc], T1.[V_IncidenciasDescripciones.Tipo_doc], T1.[V_IncidenciasDescripciones.Numero_doc], T1.[V_IncidenciasDescripciones.Resolucion], T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], T1.[V_IncidenciasDescripciones.Desc_tipo_resolucion], T1.[V_IncidenciasDescripciones.Cantidad], T1.[V_IncidenciasDescripciones.Bultos], T1.[V_IncidenciasDescripciones.Usuario_creacion], T1.[V_IncidenciasDescripciones.Usuario_modificacion], T1.[V_IncidenciasDescripciones.Fecha_creacion], T1.[V_IncidenciasDescripciones.Fecha_ultima_modificacion], T1.[V_IncidenciasDescripciones.Fk_articulo], T1.[V_IncidenciasDescripciones.Desc_articulo], T1.[V_IncidenciasDescripciones.Fk_maquina], T1.[V_IncidenciasDescripciones.Desc_maquina], T1.[V_IncidenciasDescripciones.Fk_operacion], T1.[V_IncidenciasDescripciones.Desc_operacion], T1.[V_IncidenciasDescripciones.Desc_prioridad], T1.[V_IncidenciasDescripciones.Fk_centro], T1.[V_IncidenciasDescripciones.Desc_Centro], T1.[V_IncidenciasDescripciones.Interna], T1.[V_IncidenciasDescripciones.Fk_proceso_tiquet], T1.[V_IncidenciasDescripciones.Desc_proceso_tiquet], T1.[V_IncidenciasDescripciones.Eliminada], T1.[V_IncidenciasDescripciones.Remesa], T1.[V_IncidenciasDescripciones.Fk_incidencia])
    FROM (
        SELECT 
            T.Id AS [V_IncidenciasDescripciones.Id], 
            T.Fk_cliente AS [V_IncidenciasDescripciones.Fk_cliente], 
            T.Municipio AS [V_IncidenciasDescripciones.Municipio], 
            T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], 
            T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], 
            T.Fk_usuario AS [V_IncidenciasDescripciones.Fk_usuario], 
            T.Fk_proyecto AS [V_IncidenciasDescripciones.Fk_proyecto], 
            T.Fk_tipo_incidencia AS [V_IncidenciasDescripciones.Fk_tipo_incidencia], 
            T.Visita AS [V_IncidenciasDescripciones.Visita], 
            T.Fecha_aviso AS [V_IncidenciasDescripciones.Fecha_aviso], 
            T.Nota AS [V_IncidenciasDescripciones.Nota], 
            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_interna], 
            T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_facturado], 
            T.Tags AS [V_IncidenciasDescripciones.Tags], 
            T.Importe AS [V_IncidenciasDescripciones.Importe], 
            T.ProyectoDescripcion AS [V_IncidenciasDescripciones.ProyectoDescripcion], 
            T.TipoIncidenciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcion], 
            T.Username AS [V_IncidenciasDescripciones.Username], 
            T.NombreCompleto AS [V_IncidenciasDescripciones.NombreCompleto], 
            T.Tiempo_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], 
            T.Tiempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], 
            T.Facturado AS [V_IncidenciasDescripciones.Facturado], 
            T.Tiempo_hotline AS [V_IncidenciasDescripciones.Tiempo_hotline], 
            T.Fk_codigo_reparto AS [V_IncidenciasDescripciones.Fk_codigo_reparto], 
            T.Cerrado AS [V_IncidenciasDescripciones.Cerrado], 
            T.Documento AS [V_IncidenciasDescripciones.Documento], 
            T.Fecha_cierre AS [V_IncidenciasDescripciones.Fecha_cierre], 
            T.Kilometros AS [V_IncidenciasDescripciones.Kilometros], 
            T.Dietas AS [V_IncidenciasDescripciones.Dietas], 
            T.Peajes AS [V_IncidenciasDescripciones.Peajes], 
            T.Fecha_control AS [V_IncidenciasDescripciones.Fecha_control], 
            T.Notificar AS [V_IncidenciasDescripciones.Notificar], 
            T.Persona_contacto AS [V_IncidenciasDescripciones.Persona_contacto], 
            T.RepartoDescripcion AS [V_IncidenciasDescripciones.RepartoDescripcion], 
            T.Fk_cliente2 AS [V_IncidenciasDescripciones.Fk_cliente2], 
            T.NombreCompleto2 AS [V_IncidenciasDescripciones.NombreCompleto2], 
            T.Nombre_usuario2 AS [V_IncidenciasDescripciones.Nombre_usuario2], 
            T.No_mostrar_en_calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], 
            T.Fk_usuario2 AS [V_IncidenciasDescripciones.Fk_usuario2], 
            T.Tipo_registro AS [V_IncidenciasDescripciones.Tipo_registro], 
            T.Desc_tipo_Registro AS [V_IncidenciasDescripciones.Desc_tipo_Registro], 
            T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], 
            T.Tipo_doc AS [V_IncidenciasDescripciones.Tipo_doc], 
            T.Numero_doc AS [V_IncidenciasDescripciones.Numero_doc], 
            T.Resolucion AS [V_IncidenciasDescripciones.Resolucion], 
            T.Fk_tipo_resolucion AS [V_IncidenciasDescripciones.Fk_tipo_resolucion], 
            T.Desc_tipo_resolucion AS [V_IncidenciasDescripciones.Desc_tipo_resolucion], 
            T.Cantidad AS [V_IncidenciasDescripciones.Cantidad], 
            T.Bultos AS [V_IncidenciasDescripciones.Bultos], 
            T.Usuario_creacion AS [V_IncidenciasDescripciones.Usuario_creacion], 
            T.Usuario_modificacion AS [V_IncidenciasDescripciones.Usuario_modificacion], 
            T.Fecha_creacion AS [V_IncidenciasDescripciones.Fecha_creacion], 
            T.Fecha_ultima_modificacion AS [V_IncidenciasDescripciones.Fecha_ultima_modificacion], 
            T.Fk_articulo AS [V_IncidenciasDescripciones.Fk_articulo], 
            T.Desc_articulo AS [V_IncidenciasDescripciones.Desc_articulo], 
            T.Fk_maquina AS [V_IncidenciasDescripciones.Fk_maquina], 
            T.Desc_maquina AS [V_IncidenciasDescripciones.Desc_maquina], 
            T.Fk_operacion AS [V_IncidenciasDescripciones.Fk_operacion], 
            T.Desc_operacion AS [V_IncidenciasDescripciones.Desc_operacion], 
            T.Desc_prioridad AS [V_IncidenciasDescripciones.Desc_prioridad], 
            T.Fk_centro AS [V_IncidenciasDescripciones.Fk_centro], 
            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_Centro], 
            T.Interna AS [V_IncidenciasDescripciones.Interna], 
            T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], 
            T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_tiquet], 
            T.Eliminada AS [V_IncidenciasDescripciones.Eliminada], 
            T.Remesa AS [V_IncidenciasDescripciones.Remesa], 
            T.Fk_incidencia AS [V_IncidenciasDescripciones.Fk_incidencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_IncidenciasDescripciones AS T
    ) AS T1");
            // The key names the extent this text produces, Entities.V_IncidenciasDescripciones,
            // not the container that its FROM clause reads. The builder is local and has received
            // only one Append, so ToString returns the whole view.
            return new KeyValuePair<string, string>("Entities.V_IncidenciasDescripciones", builder.ToString());
        }
    }
}
