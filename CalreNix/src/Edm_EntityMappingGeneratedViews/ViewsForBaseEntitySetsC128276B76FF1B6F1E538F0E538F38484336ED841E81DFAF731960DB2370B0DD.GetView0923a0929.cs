/*
 * Supplies Entity Framework mapping views as Entity SQL text, one private method per view, and
 * each method returns a pair made of an extent name and the query that fills that extent. Views
 * run in two directions. A query view is keyed by an Entities set, reads
 * SolrelorModelStoreContainer and builds a SolrelorModel type. An update view is keyed by a
 * SolrelorModelStoreContainer set, reads Entities and builds a SolrelorModel.Store type. Among the
 * methods here, GetView923 to GetView929, the odd-numbered ones are query views and the
 * even-numbered ones are update views. Every view wraps a flat inner SELECT, aliased T1, and the
 * outer constructor reads its dotted aliases by name.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_IncidenciasDescripciones, built from the
        /// store set of the same name in SolrelorModelStoreContainer. The constructor
        /// [SolrelorModel.V_IncidenciasDescripciones] takes 65 arguments, from Id through
        /// Desc_proceso_tiquet. Type constructor arguments in Entity SQL are positional, so this
        /// list must follow the property declaration order of that conceptual type. The inner
        /// SELECT only decides which aliases exist for T1 to reference. A property added to the
        /// type therefore needs both a new aliased column below and an argument at its declared
        /// position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView923()
        {
            // 8197 is only the starting capacity of the builder. If the appended text were longer,
            // StringBuilder would grow on its own, so a number left stale after the query is
            // edited changes allocation, not the result. The builder receives a single Append, so
            // ToString returns exactly the text passed below.
            var builder = new System.Text.StringBuilder(8197);
            // The pieces joined with + are all constants, so C# folds them into one string at
            // compile time, and where a piece breaks has no effect; only the joined text counts.
            // The leading "-- Constructing ..." is an Entity SQL line comment that runs to the
            // next \r\n, and that line break keeps the constructor call out of the comment. Each
            // inner column T.X is renamed to [V_IncidenciasDescripciones.X]. The matching outer
            // T1.[...] reference must use the identical dotted name, or the view fails to resolve.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_IncidenciasDescripciones\r\n        " +
                    "[SolrelorModel.V_IncidenciasDescripciones](" +
                    "T1.[V_IncidenciasDescripciones.Id], " +
                    "T1.[V_IncidenciasDescripciones.Fk_cliente], " +
                    "T1.[V_IncidenciasDescripciones.Municipio], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_inicio], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_fin], " +
                    "T1.[V_IncidenciasDescripciones.Fk_usuario], " +
                    "T1.[V_IncidenciasDescripciones.Fk_proyecto], " +
                    "T1.[V_IncidenciasDescripciones.Fk_tipo_incidencia], " +
                    "T1.[V_IncidenciasDescripciones.Visita], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_aviso], " +
                    "T1.[V_IncidenciasDescripciones.Nota], " +
                    "T1.[V_IncidenciasDescripciones.Nota_interna], " +
                    "T1.[V_IncidenciasDescripciones.Tiempo_facturado], " +
                    "T1.[V_IncidenciasDescripciones.Tags], " +
                    "T1.[V_IncidenciasDescripciones.Importe], " +
                    "T1.[V_IncidenciasDescripciones.ProyectoDescripcion], " +
                    "T1.[V_IncidenciasDescripciones.TipoIncidenciaDescripcion], " +
                    "T1.[V_IncidenciasDescripciones.Username], " +
                    "T1.[V_IncidenciasDescripciones.NombreCompleto], " +
                    "T1.[V_IncidenciasDescripciones.Tiempo_actividad], " +
                    "T1.[V_IncidenciasDescripciones.Tiempo_visita], " +
                    "T1.[V_IncidenciasDescripciones.Facturado], " +
                    "T1.[V_IncidenciasDescripciones.Tiempo_hotline], " +
                    "T1.[V_IncidenciasDescripciones.Fk_codigo_reparto], " +
                    "T1.[V_IncidenciasDescripciones.Cerrado], " +
                    "T1.[V_IncidenciasDescripciones.Documento], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_cierre], " +
                    "T1.[V_IncidenciasDescripciones.Kilometros], " +
                    "T1.[V_IncidenciasDescripciones.Dietas], " +
                    "T1.[V_IncidenciasDescripciones.Peajes], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_control], " +
                    "T1.[V_IncidenciasDescripciones.Notificar], " +
                    "T1.[V_IncidenciasDescripciones.Persona_contacto], " +
                    "T1.[V_IncidenciasDescripciones.RepartoDescripcion], " +
                    "T1.[V_IncidenciasDescripciones.Fk_cliente2], " +
                    "T1.[V_IncidenciasDescripciones.NombreCompleto2], " +
                    "T1.[V_IncidenciasDescripciones.Nombre_usuario2], " +
                    "T1.[V_IncidenciasDescripciones.No_mostrar_en_calendario], " +
                    "T1.[V_IncidenciasDescripciones.Fk_usuario2], " +
                    "T1.[V_IncidenciasDescripciones.Tipo_registro], " +
                    "T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], " +
                    "T1.[V_IncidenciasDescripciones.SerieTipoDoc], " +
                    "T1.[V_IncidenciasDescripciones.Tipo_doc], " +
                    "T1.[V_IncidenciasDescripciones.Numero_doc], " +
                    "T1.[V_IncidenciasDescripciones.Resolucion], " +
                    "T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], " +
                    "T1.[V_IncidenciasDescripciones.Desc_tipo_resolucion], " +
                    "T1.[V_IncidenciasDescripciones.Cantidad], " +
                    "T1.[V_IncidenciasDescripciones.Bultos], " +
                    "T1.[V_IncidenciasDescripciones.Usuario_creacion], " +
                    "T1.[V_IncidenciasDescripciones.Usuario_modificacion], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_creacion], " +
                    "T1.[V_IncidenciasDescripciones.Fecha_ultima_modificacion], " +
                    "T1.[V_IncidenciasDescripciones.Fk_articulo], " +
                    "T1.[V_IncidenciasDescripciones.Desc_articulo], " +
                    "T1.[V_IncidenciasDescripciones.Fk_maquina], " +
                    "T1.[V_IncidenciasDescripciones.Desc_maquina], " +
                    "T1.[V_IncidenciasDescripciones.Fk_operacion], " +
                    "T1.[V_IncidenciasDescripciones.Desc_operacion], " +
                    "T1.[V_IncidenciasDescripciones.Desc_prioridad], " +
                    "T1.[V_IncidenciasDescripciones.Fk_centro], " +
                    "T1.[V_IncidenciasDescripciones.Desc_Centro], " +
                    "T1.[V_IncidenciasDescripciones.Interna], " +
                    "T1.[V_IncidenciasDescripciones.Fk_proceso_tiquet], " +
                    "T1.[V_IncidenciasDescripciones.Desc_proceso_tiquet])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [V_IncidenciasDescripciones.Id], \r\n" +
                    "            T.Fk_cliente AS [V_IncidenciasDescripciones.Fk_cliente], \r\n" +
                    "            T.Municipio AS [V_IncidenciasDescripciones.Municipio], \r\n" +
                    "            T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], \r\n" +
                    "            T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], \r\n" +
                    "            T.Fk_usuario AS [V_IncidenciasDescripciones.Fk_usuario], \r\n" +
                    "            T.Fk_proyecto AS [V_IncidenciasDescripciones.Fk_proyecto], \r\n" +
                    "            T.Fk_tipo_incidencia AS [V_IncidenciasDescripciones.Fk_tipo_incidencia], \r\n" +
                    "            T.Visita AS [V_IncidenciasDescripciones.Visita], \r\n" +
                    "            T.Fecha_aviso AS [V_IncidenciasDescripciones.Fecha_aviso], \r\n" +
                    "            T.Nota AS [V_IncidenciasDescripciones.Nota], \r\n" +
                    "            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_interna], \r\n" +
                    "            T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_facturado], \r\n" +
                    "            T.Tags AS [V_IncidenciasDescripciones.Tags], \r\n" +
                    "            T.Importe AS [V_IncidenciasDescripciones.Importe], \r\n" +
                    "            T.ProyectoDescripcion AS [V_IncidenciasDescripciones.ProyectoDescripcion], \r\n" +
                    "            T.TipoIncidenciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcion], \r\n" +
                    "            T.Username AS [V_IncidenciasDescripciones.Username], \r\n" +
                    "            T.NombreCompleto AS [V_IncidenciasDescripciones.NombreCompleto], \r\n" +
                    "            T.Tiempo_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], \r\n" +
                    "            T.Tiempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], \r\n" +
                    "            T.Facturado AS [V_IncidenciasDescripciones.Facturado], \r\n" +
                    "            T.Tiempo_hotline AS [V_IncidenciasDescripciones.Tiempo_hotline], \r\n" +
                    "            T.Fk_codigo_reparto AS [V_IncidenciasDescripciones.Fk_codigo_reparto], \r\n" +
                    "            T.Cerrado AS [V_IncidenciasDescripciones.Cerrado], \r\n" +
                    "            T.Documento AS [V_IncidenciasDescripciones.Documento], \r\n" +
                    "            T.Fecha_cierre AS [V_IncidenciasDescripciones.Fecha_cierre], \r\n" +
                    "            T.Kilometros AS [V_IncidenciasDescripciones.Kilometros], \r\n" +
                    "            T.Dietas AS [V_IncidenciasDescripciones.Dietas], \r\n" +
                    "            T.Peajes AS [V_IncidenciasDescripciones.Peajes], \r\n" +
                    "            T.Fecha_control AS [V_IncidenciasDescripciones.Fecha_control], \r\n" +
                    "            T.Notificar AS [V_IncidenciasDescripciones.Notificar], \r\n" +
                    "            T.Persona_contacto AS [V_IncidenciasDescripciones.Persona_contacto], \r\n" +
                    "            T.RepartoDescripcion AS [V_IncidenciasDescripciones.RepartoDescripcion], \r\n" +
                    "            T.Fk_cliente2 AS [V_IncidenciasDescripciones.Fk_cliente2], \r\n" +
                    "            T.NombreCompleto2 AS [V_IncidenciasDescripciones.NombreCompleto2], \r\n" +
                    "            T.Nombre_usuario2 AS [V_IncidenciasDescripciones.Nombre_usuario2], \r\n" +
                    "            T.No_mostrar_en_calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], \r\n" +
                    "            T.Fk_usuario2 AS [V_IncidenciasDescripciones.Fk_usuario2], \r\n" +
                    "            T.Tipo_registro AS [V_IncidenciasDescripciones.Tipo_registro], \r\n" +
                    "            T.Desc_tipo_Registro AS [V_IncidenciasDescripciones.Desc_tipo_Registro], \r\n" +
                    "            T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], \r\n" +
                    "            T.Tipo_doc AS [V_IncidenciasDescripciones.Tipo_doc], \r\n" +
                    "            T.Numero_doc AS [V_IncidenciasDescripciones.Numero_doc], \r\n" +
                    "            T.Resolucion AS [V_IncidenciasDescripciones.Resolucion], \r\n" +
                    "            T.Fk_tipo_resolucion AS [V_IncidenciasDescripciones.Fk_tipo_resolucion], \r\n" +
                    "            T.Desc_tipo_resolucion AS [V_IncidenciasDescripciones.Desc_tipo_resolucion], \r\n" +
                    "            T.Cantidad AS [V_IncidenciasDescripciones.Cantidad], \r\n" +
                    "            T.Bultos AS [V_IncidenciasDescripciones.Bultos], \r\n" +
                    "            T.Usuario_creacion AS [V_IncidenciasDescripciones.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [V_IncidenciasDescripciones.Usuario_modificacion], \r\n" +
                    "            T.Fecha_creacion AS [V_IncidenciasDescripciones.Fecha_creacion], \r\n" +
                    "            T.Fecha_ultima_modificacion AS [V_IncidenciasDescripciones.Fecha_ultima_modificacion], \r\n" +
                    "            T.Fk_articulo AS [V_IncidenciasDescripciones.Fk_articulo], \r\n" +
                    "            T.Desc_articulo AS [V_IncidenciasDescripciones.Desc_articulo], \r\n" +
                    "            T.Fk_maquina AS [V_IncidenciasDescripciones.Fk_maquina], \r\n" +
                    "            T.Desc_maquina AS [V_IncidenciasDescripciones.Desc_maquina], \r\n" +
                    "            T.Fk_operacion AS [V_IncidenciasDescripciones.Fk_operacion], \r\n" +
                    "            T.Desc_operacion AS [V_IncidenciasDescripciones.Desc_operacion], \r\n" +
                    "            T.Desc_prioridad AS [V_IncidenciasDescripciones.Desc_prioridad], \r\n" +
                    "            T.Fk_centro AS [V_IncidenciasDescripciones.Fk_centro], \r\n" +
                    "            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_Centro], \r\n" +
                    "            T.Interna AS [V_IncidenciasDescripciones.Interna], \r\n" +
                    "            T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], \r\n" +
                    "            T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_tiquet], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_IncidenciasDescripciones AS T\r\n" +
                    "    ) AS T1");
            // The key is the full extent name, container then set, that this view populates. Here
            // it is in the conceptual container Entities, while FROM reads the store container,
            // which is the query-view pairing. Keying this text to the store extent instead would
            // attach a query that builds a conceptual type to a store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_IncidenciasDescripciones", builder.ToString());
        }

        /// <summary>
        /// Store-side views such as this one are the update views. Each row of the conceptual set
        /// Entities.V_estoc_lote is rebuilt as a row of the store type
        /// SolrelorModel.Store.V_estoc_lote. Its arguments follow the property order of the store
        /// type, not the order of the conceptual type. In GetView925, for example, Fecha_hora sits
        /// sixth in the conceptual order but twelfth here. If the order is changed to match the
        /// other view, values land in the wrong columns, or construction fails where the types
        /// differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView924()
        {
            // The fourteen arguments, Articulo through Id, are read from T1 through their dotted
            // aliases. In the inner SELECT, Añada is the one source column written in escaped
            // form, T.[Añada]. Its alias and its constructor reference both keep the ñ, so the
            // file's encoding must preserve that character or the names no longer match. The
            // constant True column _from0 is carried in each T1 row but is not passed to the
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_lote", "\r\n    SELECT VALUE -- Constructing V_estoc_lote\r\n        [SolrelorModel.S" +
                    "tore.V_estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[" +
                    "V_estoc_lote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_e" +
                    "stoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc_lote.Grado], T1.[" +
                    "V_estoc_lote.Fecha_lote], T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fe" +
                    "cha_consumo_preferente], T1.[V_estoc_lote.Fecha_hora], T1.[V_estoc_lote.Fecha_ult" +
                    "imo_mov], T1.[V_estoc_lote.Id])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS" +
                    " [V_estoc_lote.Articulo], \r\n            T.Almacen AS [V_estoc_lote.Almacen], \r\n  " +
                    "          T.Lote AS [V_estoc_lote.Lote], \r\n            T.Centro AS [V_estoc_lote.C" +
                    "entro], \r\n            T.Cantidad AS [V_estoc_lote.Cantidad], \r\n            T.Lote_etiq" +
                    "ueta AS [V_estoc_lote.Lote_etiqueta], \r\n            T.[Añada] AS [V_estoc_lote.Añada], \r\n  " +
                    "          T.Grado AS [V_estoc_lote.Grado], \r\n            T.Fecha_lote AS [V_estoc_l" +
                    "ote.Fecha_lote], \r\n            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], \r\n            " +
                    "T.Fecha_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], \r\n            T.Fecha_hora " +
                    "AS [V_estoc_lote.Fecha_hora], \r\n            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ulti" +
                    "mo_mov], \r\n            T.Id AS [V_estoc_lote.Id], \r\n            True AS _from0\r\n        FRO" +
                    "M Entities.V_estoc_lote AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the query view for the conceptual set Entities.V_estoc_lote, read from the store
        /// set. The constructor takes fourteen arguments in the declaration order of
        /// SolrelorModel.V_estoc_lote. The order is Articulo, Almacen, Lote, Centro, Cantidad,
        /// Fecha_hora, Lote_etiqueta, Añada, Fecha_ultimo_mov, Grado, then the dates and Id.
        /// Reordering the inner SELECT has no effect on its own, because the outer constructor
        /// picks columns by alias, not by position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView925()
        {
            // The key and the FROM clause point in opposite directions. The key names the
            // conceptual set being built, while FROM reads
            // SolrelorModelStoreContainer.V_estoc_lote. Swapping either one turns the query view
            // into an update view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_lote", "\r\n    SELECT VALUE -- Constructing V_estoc_lote\r\n        [SolrelorModel.V_" +
                    "estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[V_estoc_l" +
                    "ote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_estoc_lote" +
                    ".Fecha_hora], T1.[V_estoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc" +
                    "_lote.Fecha_ultimo_mov], T1.[V_estoc_lote.Grado], T1.[V_estoc_lote.Fecha_lote], " +
                    "T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fecha_consumo_preferente], T1.[V_est" +
                    "oc_lote.Id])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote.Ar" +
                    "ticulo], \r\n            T.Almacen AS [V_estoc_lote.Almacen], \r\n            T.Lote AS [" +
                    "V_estoc_lote.Lote], \r\n            T.Centro AS [V_estoc_lote.Centro], \r\n            T.Can" +
                    "tidad AS [V_estoc_lote.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote.Fecha_hora], \r\n   " +
                    "         T.Lote_etiqueta AS [V_estoc_lote.Lote_etiqueta], \r\n            T.[Añada] AS [V_estoc_lote." +
                    "Añada], \r\n            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ultimo_mov], \r\n       " +
                    "     T.Grado AS [V_estoc_lote.Grado], \r\n            T.Fecha_lote AS [V_estoc_lote.Fec" +
                    "ha_lote], \r\n            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], \r\n            T.Fecha" +
                    "_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], \r\n            T.Id AS [V_esto" +
                    "c_lote.Id], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_estoc" +
                    "_lote AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Update view for the six-column set V_estoc_lote_temporal. It reads
        /// Entities.V_estoc_lote_temporal and rebuilds each row as
        /// SolrelorModel.Store.V_estoc_lote_temporal, keyed by the store extent. Its arguments
        /// follow the store type's order: Articulo, Almacen, Lote, Lote_etiqueta, Cantidad,
        /// Fecha_hora.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView926()
        {
            // This method returns the concatenated constant directly, without a StringBuilder, and
            // still yields the same kind of pair as GetView923. Lote_etiqueta sits fourth here but
            // sixth in GetView927. If that method's constructor list were copied here, values
            // would shift by position, and Cantidad would fill the fourth slot, which belongs to
            // Lote_etiqueta. The inner SELECT names every column, so its order may differ from the
            // constructor's, but it must produce each alias that T1 references.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_lote_temporal", "\r\n    SELECT VALUE -- Constructing V_estoc_lote_temporal\r\n        [SolrelorModel" +
                    ".Store.V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_" +
                    "lote_temporal.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_tempora" +
                    "l.Lote_etiqueta], T1.[V_estoc_lote_temporal.Cantidad], T1.[V_estoc_lote_temporal" +
                    ".Fecha_hora])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote" +
                    "_temporal.Articulo], \r\n            T.Almacen AS [V_estoc_lote_temporal.Almacen], " +
                    "\r\n            T.Lote AS [V_estoc_lote_temporal.Lote], \r\n            T.Lote_etique" +
                    "ta AS [V_estoc_lote_temporal.Lote_etiqueta], \r\n            T.Cantidad AS [V_estoc_l" +
                    "ote_temporal.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha" +
                    "_hora], \r\n            True AS _from0\r\n        FROM Entities.V_estoc_lote_temporal" +
                    " AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Query view for Entities.V_estoc_lote_temporal and the reverse of GetView926. It reads
        /// the store set SolrelorModelStoreContainer.V_estoc_lote_temporal and builds
        /// SolrelorModel.V_estoc_lote_temporal in conceptual order: Articulo, Almacen, Lote,
        /// Cantidad, Fecha_hora, Lote_etiqueta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView927()
        {
            // Here the inner SELECT lists its columns in the same order as the constructor, though
            // T1 only relies on the aliases. As with the other views, a property added to the
            // conceptual type needs an entry in both places: a column with its dotted alias in the
            // inner SELECT, and a constructor argument at the position the type declares.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_lote_temporal", "\r\n    SELECT VALUE -- Constructing V_estoc_lote_temporal\r\n        [SolrelorModel" +
                    ".V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_lote_tem" +
                    "poral.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_temporal.Cantid" +
                    "ad], T1.[V_estoc_lote_temporal.Fecha_hora], T1.[V_estoc_lote_temporal.Lote_etique" +
                    "ta])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote_temporal.A" +
                    "rticulo], \r\n            T.Almacen AS [V_estoc_lote_temporal.Almacen], \r\n         " +
                    "   T.Lote AS [V_estoc_lote_temporal.Lote], \r\n            T.Cantidad AS [V_estoc_lote_temp" +
                    "oral.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha_hora], \r\n      " +
                    "      T.Lote_etiqueta AS [V_estoc_lote_temporal.Lote_etiqueta], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.V_estoc_lote_temporal AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Update view for V_Movimientos_estoc. It maps the conceptual set back to the store type
        /// with 28 arguments in store order. That order differs from GetView929 in two places:
        /// Pmp_lote is 20th here and 26th there, and Fecha_consolidacion_inventario is 24th here
        /// and 27th there. The first 19 arguments, Id through Pmp, line up in both views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView928()
        {
            // 3210 is the builder's starting capacity. The builder grows if the text is longer, so
            // this value only affects allocation. The single Append that follows holds the whole
            // view text.
            var builder = new System.Text.StringBuilder(3210);
            // This FROM reads the conceptual set Entities.V_Movimientos_estoc, while the
            // constructor builds the store type SolrelorModel.Store.V_Movimientos_estoc. That
            // pairing is what makes this the update direction.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc\r\n        [SolrelorModel" +
                    ".Store.V_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos_estoc" +
                    ".Fecha_hora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_estoc.S" +
                    "erieTipoDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc.Nu" +
                    "m_movimiento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo], " +
                    "T1.[V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimientos_" +
                    "estoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_Movimien" +
                    "tos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V_Movim" +
                    "ientos_estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_Movi" +
                    "mientos_estoc.Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[V_Movi" +
                    "mientos_estoc.Pmp], T1.[V_Movimientos_estoc.Pmp_lote], T1.[V_Movimientos_estoc.Cod" +
                    "igo_persona], T1.[V_Movimientos_estoc.Fk_centro], T1.[V_Movimientos_estoc.Fecha" +
                    "MaxId], T1.[V_Movimientos_estoc.Fecha_consolidacion_inventario], T1.[V_Movimientos" +
                    "_estoc.Fecha_cierre_inv], T1.[V_Movimientos_estoc.SerieTipoDocDesc], T1.[V_Movi" +
                    "mientos_estoc.E_S_N], T1.[V_Movimientos_estoc.Fecha_modificacion])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.Id AS [V_Movimientos_estoc.Id], \r\n            " +
                    "T.Fecha_hora AS [V_Movimientos_estoc.Fecha_hora], \r\n            T.Fecha_hora_r" +
                    "eal AS [V_Movimientos_estoc.Fecha_hora_real], \r\n            T.SerieTipoDoc AS [V" +
                    "_Movimientos_estoc.SerieTipoDoc], \r\n            T.Serie_tipo_mov AS [V_Movimientos_e" +
                    "stoc.Serie_tipo_mov], \r\n            T.Num_movimiento AS [V_Movimientos_estoc.Num_m" +
                    "ovimiento], \r\n            T.Linea AS [V_Movimientos_estoc.Linea], \r\n            " +
                    "T.Articulo AS [V_Movimientos_estoc.Articulo], \r\n            T.Almacen AS [V_Movim" +
                    "ientos_estoc.Almacen], \r\n            T.Lote AS [V_Movimientos_estoc.Lote], \r\n    " +
                    "        T.Lote_etiqueta AS [V_Movimientos_estoc.Lote_etiqueta], \r\n            T.Ar" +
                    "ticulo_descripcion AS [V_Movimientos_estoc.Articulo_descripcion], \r\n            T.Precio_c" +
                    "oste_articulo AS [V_Movimientos_estoc.Precio_coste_articulo], \r\n            T.Precio AS" +
                    " [V_Movimientos_estoc.Precio], \r\n            T.Precio_coste_lote AS [V_Movimientos_estoc.Pr" +
                    "ecio_coste_lote], \r\n            T.Cantidad AS [V_Movimientos_estoc.Cantidad], \r\n    " +
                    "        T.Importe_base AS [V_Movimientos_estoc.Importe_base], \r\n            T.No_in" +
                    "ventariable AS [V_Movimientos_estoc.No_inventariable], \r\n            T.Pmp AS [V_Mov" +
                    "imientos_estoc.Pmp], \r\n            T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], " +
                    "\r\n            T.Codigo_persona AS [V_Movimientos_estoc.Codigo_persona], \r\n          " +
                    "  T.Fk_centro AS [V_Movimientos_estoc.Fk_centro], \r\n            T.FechaMaxId AS [V_" +
                    "Movimientos_estoc.FechaMaxId], \r\n            T.Fecha_consolidacion_inventario AS [V" +
                    "_Movimientos_estoc.Fecha_consolidacion_inventario], \r\n            T.Fecha_cierre_inv A" +
                    "S [V_Movimientos_estoc.Fecha_cierre_inv], \r\n            T.SerieTipoDocDesc AS [V_M" +
                    "ovimientos_estoc.SerieTipoDocDesc], \r\n            T.E_S_N AS [V_Movimientos_estoc.E_" +
                    "S_N], \r\n            T.Fecha_modificacion AS [V_Movimientos_estoc.Fecha_modificacion]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.V_Movimientos_estoc AS T\r\n    " +
                    ") AS T1");
            // The key is the store extent SolrelorModelStoreContainer.V_Movimientos_estoc, which
            // matches the SolrelorModel.Store type being built. The key and the constructed type
            // name the same side, store here, while FROM names the other side, Entities. The value
            // is the builder's complete text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Movimientos_estoc", builder.ToString());
        }

        /// <summary>
        /// Query view for Entities.V_Movimientos_estoc. It reads the store set and builds
        /// SolrelorModel.V_Movimientos_estoc with 28 arguments in conceptual order. In that order,
        /// Pmp_lote and Fecha_consolidacion_inventario follow E_S_N near the end. In the store
        /// order they sit after Pmp and after FechaMaxId, as GetView928 shows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView929()
        {
            // 3223 only sets the builder's first buffer size, and the text may be longer or
            // shorter without changing the result. The inner SELECT follows the same conceptual
            // order as the constructor, so Pmp_lote and Fecha_consolidacion_inventario come late
            // in both lists. Because T1 is read by alias, that matching order is not required for
            // correctness.
            var builder = new System.Text.StringBuilder(3223);
            // This FROM reads SolrelorModelStoreContainer.V_Movimientos_estoc and builds
            // SolrelorModel.V_Movimientos_estoc. Each alias keeps the dotted property name, so the
            // outer constructor resolves columns by name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc\r\n        [Solrelor" +
                    "Model.V_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos" +
                    "_estoc.Fecha_hora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_es" +
                    "toc.SerieTipoDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc" +
                    ".Num_movimiento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo], " +
                    "T1.[V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimien" +
                    "tos_estoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_Movimi" +
                    "entos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V_Movimientos_" +
                    "estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_Movimientos_estoc" +
                    ".Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[V_Movimientos_estoc" +
                    ".Pmp], T1.[V_Movimientos_estoc.Codigo_persona], T1.[V_Movimientos_estoc.Fk_centro], T1" +
                    ".[V_Movimientos_estoc.FechaMaxId], T1.[V_Movimientos_estoc.Fecha_cierre_inv], T1.[V_Mov" +
                    "imientos_estoc.SerieTipoDocDesc], T1.[V_Movimientos_estoc.E_S_N], T1.[V_Movimien" +
                    "tos_estoc.Pmp_lote], T1.[V_Movimientos_estoc.Fecha_consolidacion_inventario], T1.[V_Movim" +
                    "ientos_estoc.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [V_Movimientos_estoc.Id], \r\n            T.Fecha_hora AS [V_Movimientos_estoc." +
                    "Fecha_hora], \r\n            T.Fecha_hora_real AS [V_Movimientos_estoc.Fecha_hora_r" +
                    "eal], \r\n            T.SerieTipoDoc AS [V_Movimientos_estoc.SerieTipoDoc], \r\n         " +
                    "   T.Serie_tipo_mov AS [V_Movimientos_estoc.Serie_tipo_mov], \r\n            T.Num_mo" +
                    "vimiento AS [V_Movimientos_estoc.Num_movimiento], \r\n            T.Linea AS [V_Movimie" +
                    "ntos_estoc.Linea], \r\n            T.Articulo AS [V_Movimientos_estoc.Articulo], " +
                    "\r\n            T.Almacen AS [V_Movimientos_estoc.Almacen], \r\n            T.Lote AS" +
                    " [V_Movimientos_estoc.Lote], \r\n            T.Lote_etiqueta AS [V_Movimientos_estoc.Lote" +
                    "_etiqueta], \r\n            T.Articulo_descripcion AS [V_Movimientos_estoc.Articulo_descripci" +
                    "on], \r\n            T.Precio_coste_articulo AS [V_Movimientos_estoc.Precio_coste_articulo], \r" +
                    "\n            T.Precio AS [V_Movimientos_estoc.Precio], \r\n            T.Precio_coste_lo" +
                    "te AS [V_Movimientos_estoc.Precio_coste_lote], \r\n            T.Cantidad AS [V_Movim" +
                    "ientos_estoc.Cantidad], \r\n            T.Importe_base AS [V_Movimientos_estoc.Importe_bas" +
                    "e], \r\n            T.No_inventariable AS [V_Movimientos_estoc.No_inventariable], \r\n       " +
                    "     T.Pmp AS [V_Movimientos_estoc.Pmp], \r\n            T.Codigo_persona AS [V_Movimi" +
                    "entos_estoc.Codigo_persona], \r\n            T.Fk_centro AS [V_Movimientos_estoc.Fk_cent" +
                    "ro], \r\n            T.FechaMaxId AS [V_Movimientos_estoc.FechaMaxId], \r\n            T.Fecha_" +
                    "cierre_inv AS [V_Movimientos_estoc.Fecha_cierre_inv], \r\n            T.SerieTipoDocDesc AS [V" +
                    "_Movimientos_estoc.SerieTipoDocDesc], \r\n            T.E_S_N AS [V_Movimientos_estoc.E_S_N], \r\n  " +
                    "          T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], \r\n            T.Fecha_consolidacion_in" +
                    "ventario AS [V_Movimientos_estoc.Fecha_consolidacion_inventario], \r\n            T.Fecha_modificacion " +
                    "AS [V_Movimientos_estoc.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.V_Movimientos_estoc AS T\r\n    ) AS T1");
            // The key Entities.V_Movimientos_estoc names the conceptual extent this text fills. It
            // is the counterpart of the store key returned by GetView928. Together the two methods
            // give the set both directions: this view builds SolrelorModel.V_Movimientos_estoc
            // rows for queries, and the other maps changes back to the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Movimientos_estoc", builder.ToString());
        }
    }
}
