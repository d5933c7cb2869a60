/*
 * Supplies Entity SQL mapping views as key/value pairs. The key is a set name qualified by its
 * container, and the value is the view text that the entity mapping layer parses. Each private
 * GetView method builds one fixed string, either from appended chunks or as a single literal, and
 * the methods share no state, so their call order does not matter. Every view has two layers. An
 * inner SELECT renames each source column T.X to a bracketed alias, and an outer SELECT VALUE
 * passes those aliases, in order, to the target type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implements a class derived from EntityViewContainer which provides mapping views
    /// for a given (C-S) mapping between the conceptual model and the store model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for V_IncidenciasDescripciones and returns it under the key
        /// Entities.V_IncidenciasDescripciones. The method takes no input, so every call returns
        /// the same text. Rows of the store set
        /// SolrelorModelStoreContainer.V_IncidenciasDescripciones are read with no filter or join,
        /// so each store row yields exactly one SolrelorModel.V_IncidenciasDescripciones entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView921()
        {
            // 8197 is only the starting capacity of the buffer. If the appended text is longer the
            // builder grows, and if it is shorter the spare room goes unused. The number affects
            // allocation but never the returned string, so editing the chunks does not require
            // changing it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8197);
            // The chunks are cut at a fixed width, regardless of tokens, so names are split across
            // appends. For example, "[Solrelor" here and "Model.V_IncidenciasDescripciones]" on the
            // next line form one type name. Edit only with the joined text in view: a character
            // lost or added at a seam changes an identifier, and the view then fails to parse or
            // resolve when it is loaded.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_IncidenciasDescripciones\r\n        [Solrelor");
            // Entity SQL type constructor arguments are positional. The first one,
            // T1.[V_IncidenciasDescripciones.Id], fills the type's first member, the next fills
            // the second, and so on. Inserting, dropping or reordering one argument here moves
            // every later value onto a different member, so this list must follow the member order
            // of SolrelorModel.V_IncidenciasDescripciones exactly.
            builder.Append("Model.V_IncidenciasDescripciones](T1.[V_IncidenciasDescripciones.Id], T1.[V_Inci");
            builder.Append("denciasDescripciones.Fk_cliente], T1.[V_IncidenciasDescripciones.Municipio], T1.");
            builder.Append("[V_IncidenciasDescripciones.Fecha_inicio], T1.[V_IncidenciasDescripciones.Fecha_");
            builder.Append("fin], T1.[V_IncidenciasDescripciones.Fk_usuario], T1.[V_IncidenciasDescripciones");
            builder.Append(".Fk_proyecto], T1.[V_IncidenciasDescripciones.Fk_tipo_incidencia], T1.[V_Inciden");
            builder.Append("ciasDescripciones.Visita], T1.[V_IncidenciasDescripciones.Fecha_aviso], T1.[V_In");
            builder.Append("cidenciasDescripciones.Nota], T1.[V_IncidenciasDescripciones.Nota_interna], T1.[");
            builder.Append("V_IncidenciasDescripciones.Tiempo_facturado], T1.[V_IncidenciasDescripciones.Tag");
            builder.Append("s], T1.[V_IncidenciasDescripciones.Importe], T1.[V_IncidenciasDescripciones.Proy");
            builder.Append("ectoDescripcion], T1.[V_IncidenciasDescripciones.TipoIncidenciaDescripcion], T1.");
            builder.Append("[V_IncidenciasDescripciones.Username], T1.[V_IncidenciasDescripciones.NombreComp");
            builder.Append("leto], T1.[V_IncidenciasDescripciones.Tiempo_actividad], T1.[V_IncidenciasDescri");
            builder.Append("pciones.Tiempo_visita], T1.[V_IncidenciasDescripciones.Facturado], T1.[V_Inciden");
            builder.Append("ciasDescripciones.Tiempo_hotline], T1.[V_IncidenciasDescripciones.Fk_codigo_repa");
            builder.Append("rto], T1.[V_IncidenciasDescripciones.Cerrado], T1.[V_IncidenciasDescripciones.Do");
            builder.Append("cumento], T1.[V_IncidenciasDescripciones.Fecha_cierre], T1.[V_IncidenciasDescrip");
            builder.Append("ciones.Kilometros], T1.[V_IncidenciasDescripciones.Dietas], T1.[V_IncidenciasDes");
            builder.Append("cripciones.Peajes], T1.[V_IncidenciasDescripciones.Fecha_control], T1.[V_Inciden");
            builder.Append("ciasDescripciones.Notificar], T1.[V_IncidenciasDescripciones.Persona_contacto], ");
            builder.Append("T1.[V_IncidenciasDescripciones.RepartoDescripcion], T1.[V_IncidenciasDescripcion");
            builder.Append("es.Fk_cliente2], T1.[V_IncidenciasDescripciones.NombreCompleto2], T1.[V_Incidenc");
            builder.Append("iasDescripciones.Nombre_usuario2], T1.[V_IncidenciasDescripciones.No_mostrar_en_");
            builder.Append("calendario], T1.[V_IncidenciasDescripciones.Fk_usuario2], T1.[V_IncidenciasDescr");
            builder.Append("ipciones.Tipo_registro], T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], T1.");
            builder.Append("[V_IncidenciasDescripciones.SerieTipoDoc], T1.[V_IncidenciasDescripciones.Tipo_d");
            builder.Append("oc], T1.[V_IncidenciasDescripciones.Numero_doc], T1.[V_IncidenciasDescripciones.");
            builder.Append("Resolucion], T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], T1.[V_Incidenci");
            builder.Append("asDescripciones.Desc_tipo_resolucion], T1.[V_IncidenciasDescripciones.Cantidad],");
            builder.Append(" T1.[V_IncidenciasDescripciones.Bultos], T1.[V_IncidenciasDescripciones.Usuario_");
            builder.Append("creacion], T1.[V_IncidenciasDescripciones.Usuario_modificacion], T1.[V_Incidenci");
            builder.Append("asDescripciones.Fecha_creacion], T1.[V_IncidenciasDescripciones.Fecha_ultima_mod");
            builder.Append("ificacion], T1.[V_IncidenciasDescripciones.Fk_articulo], T1.[V_IncidenciasDescri");
            builder.Append("pciones.Desc_articulo], T1.[V_IncidenciasDescripciones.Fk_maquina], T1.[V_Incide");
            builder.Append("nciasDescripciones.Desc_maquina], T1.[V_IncidenciasDescripciones.Fk_operacion], ");
            builder.Append("T1.[V_IncidenciasDescripciones.Desc_operacion], T1.[V_IncidenciasDescripciones.D");
            builder.Append("esc_prioridad], T1.[V_IncidenciasDescripciones.Fk_centro], T1.[V_IncidenciasDesc");
            builder.Append("ripciones.Desc_Centro], T1.[V_IncidenciasDescripciones.Interna], T1.[V_Incidenci");
            builder.Append("asDescripciones.Fk_proceso_tiquet], T1.[V_IncidenciasDescripciones.Desc_proceso_");
            // This chunk closes the constructor list with the final parenthesis and opens the
            // inner query. The \r\n sequences are plain line breaks in the view text, with one
            // exception. The one right after "-- Constructing V_IncidenciasDescripciones" in the
            // first chunk ends that Entity SQL line comment, and without it the whole constructor
            // line would be commented out.
            builder.Append("tiquet])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_IncidenciasDescrip");
            // Each alias such as [V_IncidenciasDescripciones.Id] is one bracketed identifier that
            // happens to contain a dot; it is not a member access. The outer list reads it back as
            // T1.[V_IncidenciasDescripciones.Id] by exact name, so an alias renamed here must be
            // renamed there with the same characters.
            builder.Append("ciones.Id], \r\n            T.Fk_cliente AS [V_IncidenciasDescripciones.Fk_cliente");
            builder.Append("], \r\n            T.Municipio AS [V_IncidenciasDescripciones.Municipio], \r\n      ");
            builder.Append("      T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], \r\n           ");
            builder.Append(" T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], \r\n            T.Fk_usuar");
            builder.Append("io AS [V_IncidenciasDescripciones.Fk_usuario], \r\n            T.Fk_proyecto AS [V");
            builder.Append("_IncidenciasDescripciones.Fk_proyecto], \r\n            T.Fk_tipo_incidencia AS [V");
            builder.Append("_IncidenciasDescripciones.Fk_tipo_incidencia], \r\n            T.Visita AS [V_Inci");
            builder.Append("denciasDescripciones.Visita], \r\n            T.Fecha_aviso AS [V_IncidenciasDescr");
            builder.Append("ipciones.Fecha_aviso], \r\n            T.Nota AS [V_IncidenciasDescripciones.Nota]");
            builder.Append(", \r\n            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_interna], \r\n ");
            builder.Append("           T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_facturado], ");
            builder.Append("\r\n            T.Tags AS [V_IncidenciasDescripciones.Tags], \r\n            T.Impor");
            builder.Append("te AS [V_IncidenciasDescripciones.Importe], \r\n            T.ProyectoDescripcion ");
            builder.Append("AS [V_IncidenciasDescripciones.ProyectoDescripcion], \r\n            T.TipoInciden");
            builder.Append("ciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcion], \r\n    ");
            builder.Append("        T.Username AS [V_IncidenciasDescripciones.Username], \r\n            T.Nom");
            builder.Append("breCompleto AS [V_IncidenciasDescripciones.NombreCompleto], \r\n            T.Tiem");
            builder.Append("po_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], \r\n            T.T");
            builder.Append("iempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], \r\n            T.Fact");
            builder.Append("urado AS [V_IncidenciasDescripciones.Facturado], \r\n            T.Tiempo_hotline ");
            builder.Append("AS [V_IncidenciasDescripciones.Tiempo_hotline], \r\n            T.Fk_codigo_repart");
            builder.Append("o AS [V_IncidenciasDescripciones.Fk_codigo_reparto], \r\n            T.Cerrado AS ");
            builder.Append("[V_IncidenciasDescripciones.Cerrado], \r\n            T.Documento AS [V_Incidencia");
            builder.Append("sDescripciones.Documento], \r\n            T.Fecha_cierre AS [V_IncidenciasDescrip");
            builder.Append("ciones.Fecha_cierre], \r\n            T.Kilometros AS [V_IncidenciasDescripciones.");
            builder.Append("Kilometros], \r\n            T.Dietas AS [V_IncidenciasDescripciones.Dietas], \r\n  ");
            builder.Append("          T.Peajes AS [V_IncidenciasDescripciones.Peajes], \r\n            T.Fecha");
            builder.Append("_control AS [V_IncidenciasDescripciones.Fecha_control], \r\n            T.Notifica");
            builder.Append("r AS [V_IncidenciasDescripciones.Notificar], \r\n            T.Persona_contacto AS");
            builder.Append(" [V_IncidenciasDescripciones.Persona_contacto], \r\n            T.RepartoDescripci");
            builder.Append("on AS [V_IncidenciasDescripciones.RepartoDescripcion], \r\n            T.Fk_client");
            builder.Append("e2 AS [V_IncidenciasDescripciones.Fk_cliente2], \r\n            T.NombreCompleto2 ");
            builder.Append("AS [V_IncidenciasDescripciones.NombreCompleto2], \r\n            T.Nombre_usuario2");
            builder.Append(" AS [V_IncidenciasDescripciones.Nombre_usuario2], \r\n            T.No_mostrar_en_");
            builder.Append("calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], \r\n         ");
            builder.Append("   T.Fk_usuario2 AS [V_IncidenciasDescripciones.Fk_usuario2], \r\n            T.Ti");
            builder.Append("po_registro AS [V_IncidenciasDescripciones.Tipo_registro], \r\n            T.Desc_");
            builder.Append("tipo_Registro AS [V_IncidenciasDescripciones.Desc_tipo_Registro], \r\n            ");
            builder.Append("T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], \r\n            T.Tip");
            builder.Append("o_doc AS [V_IncidenciasDescripciones.Tipo_doc], \r\n            T.Numero_doc AS [V");
            builder.Append("_IncidenciasDescripciones.Numero_doc], \r\n            T.Resolucion AS [V_Incidenc");
            builder.Append("iasDescripciones.Resolucion], \r\n            T.Fk_tipo_resolucion AS [V_Incidenci");
            builder.Append("asDescripciones.Fk_tipo_resolucion], \r\n            T.Desc_tipo_resolucion AS [V_");
            builder.Append("IncidenciasDescripciones.Desc_tipo_resolucion], \r\n            T.Cantidad AS [V_I");
            builder.Append("ncidenciasDescripciones.Cantidad], \r\n            T.Bultos AS [V_IncidenciasDescr");
            builder.Append("ipciones.Bultos], \r\n            T.Usuario_creacion AS [V_IncidenciasDescripcione");
            builder.Append("s.Usuario_creacion], \r\n            T.Usuario_modificacion AS [V_IncidenciasDescr");
            builder.Append("ipciones.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_Incidencias");
            builder.Append("Descripciones.Fecha_creacion], \r\n            T.Fecha_ultima_modificacion AS [V_I");
            builder.Append("ncidenciasDescripciones.Fecha_ultima_modificacion], \r\n            T.Fk_articulo ");
            builder.Append("AS [V_IncidenciasDescripciones.Fk_articulo], \r\n            T.Desc_articulo AS [V");
            builder.Append("_IncidenciasDescripciones.Desc_articulo], \r\n            T.Fk_maquina AS [V_Incid");
            builder.Append("enciasDescripciones.Fk_maquina], \r\n            T.Desc_maquina AS [V_IncidenciasD");
            builder.Append("escripciones.Desc_maquina], \r\n            T.Fk_operacion AS [V_IncidenciasDescri");
            builder.Append("pciones.Fk_operacion], \r\n            T.Desc_operacion AS [V_IncidenciasDescripci");
            builder.Append("ones.Desc_operacion], \r\n            T.Desc_prioridad AS [V_IncidenciasDescripcio");
            builder.Append("nes.Desc_prioridad], \r\n            T.Fk_centro AS [V_IncidenciasDescripciones.Fk");
            builder.Append("_centro], \r\n            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_Centro");
            builder.Append("], \r\n            T.Interna AS [V_IncidenciasDescripciones.Interna], \r\n          ");
            builder.Append("  T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], \r\n     ");
            builder.Append("       T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_tiquet]");
            // Besides the renamed columns, the inner SELECT adds a constant True AS _from0 to
            // every row. The closing text names the derived table T1, the name that every
            // constructor argument above refers to.
            builder.Append(", \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Incid");
            builder.Append("enciasDescripciones AS T\r\n    ) AS T1");
            // The key names the conceptual set. It matches the constructor's type,
            // SolrelorModel.V_IncidenciasDescripciones (without the Store segment), and the
            // store-side source in the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_IncidenciasDescripciones", builder.ToString());
        }
        
        /// <summary>
        /// Returns the update view for V_estoc_lote as a single literal rather than appended
        /// chunks; the result is the same kind of text either way. It reads 14 columns from
        /// Entities.V_estoc_lote and constructs SolrelorModel.Store.V_estoc_lote rows. Its
        /// arguments follow that type's member order: Lote_etiqueta is 6th, Fecha_hora 12th,
        /// Fecha_ultimo_mov 13th and Id 14th.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView922()
        {
            // The key and the FROM clause run in opposite directions. A key naming a
            // SolrelorModelStoreContainer set holds the update view, which rebuilds store rows from
            // the entity set (FROM Entities...). A key naming an Entities set holds the query
            // view, which rebuilds entities from the store set. Each set appears once in each
            // direction, as in this pair and the next.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_lote", "\r\n    SELECT VALUE -- Constructing V_estoc_lote\r\n        [SolrelorModel.Store.V_estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[V_estoc_lote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_estoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc_lote.Grado], T1.[V_estoc_lote.Fecha_lote], T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fecha_consumo_preferente], T1.[V_estoc_lote.Fecha_hora], T1.[V_estoc_lote.Fecha_ultimo_mov], T1.[V_estoc_lote.Id])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote.Articulo], \r\n            T.Almacen AS [V_estoc_lote.Almacen], \r\n            T.Lote AS [V_estoc_lote.Lote], \r\n            T.Centro AS [V_estoc_lote.Centro], \r\n            T.Cantidad AS [V_estoc_lote.Cantidad], \r\n            T.Lote_etiqueta AS [V_estoc_lote.Lote_etiqueta], \r\n            T.[Añada] AS [V_estoc_lote.Añada], \r\n            T.Grado AS [V_estoc_lote.Grado], \r\n            T.Fecha_lote AS [V_estoc_lote.Fecha_lote], \r\n            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], \r\n            T.Fecha_hora AS [V_estoc_lote.Fecha_hora], \r\n            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ultimo_mov], \r\n            T.Id AS [V_estoc_lote.Id], \r\n            True AS _from0\r\n        FROM Entities.V_estoc_lote AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for V_estoc_lote. It reads the same 14 columns from
        /// SolrelorModelStoreContainer.V_estoc_lote and constructs SolrelorModel.V_estoc_lote.
        /// Because constructor arguments are positional, the order here follows the conceptual
        /// type, not the store type. Fecha_hora is the 6th argument here but the 12th in the update
        /// view, and Fecha_ultimo_mov is 9th here but 13th there. A column list copied from one
        /// view into the other would therefore assign values to the wrong members.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView923()
        {
            // The column Añada appears as T.[Añada] on the source side and inside the alias
            // [V_estoc_lote.Añada], and the alias is matched by exact name in
            // T1.[V_estoc_lote.Añada]. The ñ must therefore survive any edit or change of this
            // file's encoding, or the reference no longer matches its alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_lote", "\r\n    SELECT VALUE -- Constructing V_estoc_lote\r\n        [SolrelorModel.V_estoc_lote](T1.[V_estoc_lote.Articulo], T1.[V_estoc_lote.Almacen], T1.[V_estoc_lote.Lote], T1.[V_estoc_lote.Centro], T1.[V_estoc_lote.Cantidad], T1.[V_estoc_lote.Fecha_hora], T1.[V_estoc_lote.Lote_etiqueta], T1.[V_estoc_lote.Añada], T1.[V_estoc_lote.Fecha_ultimo_mov], T1.[V_estoc_lote.Grado], T1.[V_estoc_lote.Fecha_lote], T1.[V_estoc_lote.Fecha_caducidad], T1.[V_estoc_lote.Fecha_consumo_preferente], T1.[V_estoc_lote.Id])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote.Articulo], \r\n            T.Almacen AS [V_estoc_lote.Almacen], \r\n            T.Lote AS [V_estoc_lote.Lote], \r\n            T.Centro AS [V_estoc_lote.Centro], \r\n            T.Cantidad AS [V_estoc_lote.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote.Fecha_hora], \r\n            T.Lote_etiqueta AS [V_estoc_lote.Lote_etiqueta], \r\n            T.[Añada] AS [V_estoc_lote.Añada], \r\n            T.Fecha_ultimo_mov AS [V_estoc_lote.Fecha_ultimo_mov], \r\n            T.Grado AS [V_estoc_lote.Grado], \r\n            T.Fecha_lote AS [V_estoc_lote.Fecha_lote], \r\n            T.Fecha_caducidad AS [V_estoc_lote.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [V_estoc_lote.Fecha_consumo_preferente], \r\n            T.Id AS [V_estoc_lote.Id], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_estoc_lote AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for V_estoc_lote_temporal. It reads six columns from
        /// Entities.V_estoc_lote_temporal and constructs SolrelorModel.Store.V_estoc_lote_temporal
        /// rows, with Lote_etiqueta as the 4th argument. Unlike V_estoc_lote, this set has no Id
        /// column in either direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView924()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_lote_temporal", "\r\n    SELECT VALUE -- Constructing V_estoc_lote_temporal\r\n        [SolrelorModel.Store.V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_lote_temporal.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_temporal.Lote_etiqueta], T1.[V_estoc_lote_temporal.Cantidad], T1.[V_estoc_lote_temporal.Fecha_hora])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote_temporal.Articulo], \r\n            T.Almacen AS [V_estoc_lote_temporal.Almacen], \r\n            T.Lote AS [V_estoc_lote_temporal.Lote], \r\n            T.Lote_etiqueta AS [V_estoc_lote_temporal.Lote_etiqueta], \r\n            T.Cantidad AS [V_estoc_lote_temporal.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha_hora], \r\n            True AS _from0\r\n        FROM Entities.V_estoc_lote_temporal AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for V_estoc_lote_temporal, the reverse of the method above. Here Cantidad and
        /// Fecha_hora move up to 4th and 5th, and Lote_etiqueta moves to 6th and last. For example,
        /// the value the store type receives in 4th position (Lote_etiqueta) arrives here as the
        /// 6th argument, matching the conceptual type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView925()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_lote_temporal", "\r\n    SELECT VALUE -- Constructing V_estoc_lote_temporal\r\n        [SolrelorModel.V_estoc_lote_temporal](T1.[V_estoc_lote_temporal.Articulo], T1.[V_estoc_lote_temporal.Almacen], T1.[V_estoc_lote_temporal.Lote], T1.[V_estoc_lote_temporal.Cantidad], T1.[V_estoc_lote_temporal.Fecha_hora], T1.[V_estoc_lote_temporal.Lote_etiqueta])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_lote_temporal.Articulo], \r\n            T.Almacen AS [V_estoc_lote_temporal.Almacen], \r\n            T.Lote AS [V_estoc_lote_temporal.Lote], \r\n            T.Cantidad AS [V_estoc_lote_temporal.Cantidad], \r\n            T.Fecha_hora AS [V_estoc_lote_temporal.Fecha_hora], \r\n            T.Lote_etiqueta AS [V_estoc_lote_temporal.Lote_etiqueta], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_estoc_lote_temporal AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for V_Movimientos_estoc, built from appended chunks. It reads 28 columns
        /// from Entities.V_Movimientos_estoc and constructs SolrelorModel.Store.V_Movimientos_estoc
        /// rows. The chunks are cut at a fixed width, as in the first method, so seams fall inside
        /// names: "[SolrelorModel.S" here plus "tore.V_Movimientos_estoc]" on the next line form
        /// one type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView926()
        {
            // As in the first method, 3210 only sets the builder's initial capacity. The appended
            // chunks alone decide the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3210);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc\r\n        [SolrelorModel.S");
            builder.Append("tore.V_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos_estoc.F");
            builder.Append("echa_hora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_estoc.Se");
            builder.Append("rieTipoDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc.Nu");
            builder.Append("m_movimiento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo]");
            builder.Append(", T1.[V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimie");
            builder.Append("ntos_estoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_");
            builder.Append("Movimientos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V");
            builder.Append("_Movimientos_estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_");
            builder.Append("Movimientos_estoc.Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[");
            builder.Append("V_Movimientos_estoc.Pmp], T1.[V_Movimientos_estoc.Pmp_lote], T1.[V_Movimientos_e");
            builder.Append("stoc.Codigo_persona], T1.[V_Movimientos_estoc.Fk_centro], T1.[V_Movimientos_esto");
            builder.Append("c.FechaMaxId], T1.[V_Movimientos_estoc.Fecha_consolidacion_inventario], T1.[V_Mo");
            builder.Append("vimientos_estoc.Fecha_cierre_inv], T1.[V_Movimientos_estoc.SerieTipoDocDesc], T1");
            // The constructor list ends here. In the store type's order, Pmp_lote is the 20th
            // argument and Fecha_consolidacion_inventario the 24th; the query view below puts them
            // 26th and 27th.
            builder.Append(".[V_Movimientos_estoc.E_S_N], T1.[V_Movimientos_estoc.Fecha_modificacion])\r\n    ");
            builder.Append("FROM (\r\n        SELECT \r\n            T.Id AS [V_Movimientos_estoc.Id], \r\n       ");
            builder.Append("     T.Fecha_hora AS [V_Movimientos_estoc.Fecha_hora], \r\n            T.Fecha_hor");
            builder.Append("a_real AS [V_Movimientos_estoc.Fecha_hora_real], \r\n            T.SerieTipoDoc AS");
            builder.Append(" [V_Movimientos_estoc.SerieTipoDoc], \r\n            T.Serie_tipo_mov AS [V_Movimi");
            builder.Append("entos_estoc.Serie_tipo_mov], \r\n            T.Num_movimiento AS [V_Movimientos_es");
            builder.Append("toc.Num_movimiento], \r\n            T.Linea AS [V_Movimientos_estoc.Linea], \r\n   ");
            builder.Append("         T.Articulo AS [V_Movimientos_estoc.Articulo], \r\n            T.Almacen A");
            builder.Append("S [V_Movimientos_estoc.Almacen], \r\n            T.Lote AS [V_Movimientos_estoc.Lo");
            builder.Append("te], \r\n            T.Lote_etiqueta AS [V_Movimientos_estoc.Lote_etiqueta], \r\n   ");
            builder.Append("         T.Articulo_descripcion AS [V_Movimientos_estoc.Articulo_descripcion], \r");
            // A line break is split across two chunks here, with \r ending the previous literal
            // and \n starting this one. Each escape sequence sits whole inside its own literal, so
            // the join only places two characters side by side; if either chunk loses its half,
            // the view text gets a lone carriage return or line feed.
            builder.Append("\n            T.Precio_coste_articulo AS [V_Movimientos_estoc.Precio_coste_articu");
            builder.Append("lo], \r\n            T.Precio AS [V_Movimientos_estoc.Precio], \r\n            T.Pre");
            builder.Append("cio_coste_lote AS [V_Movimientos_estoc.Precio_coste_lote], \r\n            T.Canti");
            builder.Append("dad AS [V_Movimientos_estoc.Cantidad], \r\n            T.Importe_base AS [V_Movimi");
            builder.Append("entos_estoc.Importe_base], \r\n            T.No_inventariable AS [V_Movimientos_es");
            builder.Append("toc.No_inventariable], \r\n            T.Pmp AS [V_Movimientos_estoc.Pmp], \r\n     ");
            builder.Append("       T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], \r\n            T.Codigo_pers");
            builder.Append("ona AS [V_Movimientos_estoc.Codigo_persona], \r\n            T.Fk_centro AS [V_Mov");
            builder.Append("imientos_estoc.Fk_centro], \r\n            T.FechaMaxId AS [V_Movimientos_estoc.Fe");
            builder.Append("chaMaxId], \r\n            T.Fecha_consolidacion_inventario AS [V_Movimientos_esto");
            builder.Append("c.Fecha_consolidacion_inventario], \r\n            T.Fecha_cierre_inv AS [V_Movimi");
            builder.Append("entos_estoc.Fecha_cierre_inv], \r\n            T.SerieTipoDocDesc AS [V_Movimiento");
            builder.Append("s_estoc.SerieTipoDocDesc], \r\n            T.E_S_N AS [V_Movimientos_estoc.E_S_N],");
            builder.Append(" \r\n            T.Fecha_modificacion AS [V_Movimientos_estoc.Fecha_modificacion],");
            // The inner query reads from the entity set Entities.V_Movimientos_estoc, which makes
            // this the update direction. The last chunk closes the derived table as T1, the name
            // the constructor arguments refer to.
            builder.Append(" \r\n            True AS _from0\r\n        FROM Entities.V_Movimientos_estoc AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key names the store set, matching the SolrelorModel.Store type built in the
            // constructor rather than the source named in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Movimientos_estoc", builder.ToString());
        }
        
        /// <summary>
        /// Query view for V_Movimientos_estoc. The same 28 columns are read from
        /// SolrelorModelStoreContainer.V_Movimientos_estoc and passed to the
        /// SolrelorModel.V_Movimientos_estoc constructor, in that type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView927()
        {
            // The initial capacity, 3223, again affects only allocation. The result depends solely
            // on the appended chunks.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3223);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc\r\n        [SolrelorModel.V");
            builder.Append("_Movimientos_estoc](T1.[V_Movimientos_estoc.Id], T1.[V_Movimientos_estoc.Fecha_h");
            builder.Append("ora], T1.[V_Movimientos_estoc.Fecha_hora_real], T1.[V_Movimientos_estoc.SerieTip");
            builder.Append("oDoc], T1.[V_Movimientos_estoc.Serie_tipo_mov], T1.[V_Movimientos_estoc.Num_movi");
            builder.Append("miento], T1.[V_Movimientos_estoc.Linea], T1.[V_Movimientos_estoc.Articulo], T1.[");
            builder.Append("V_Movimientos_estoc.Almacen], T1.[V_Movimientos_estoc.Lote], T1.[V_Movimientos_e");
            builder.Append("stoc.Lote_etiqueta], T1.[V_Movimientos_estoc.Articulo_descripcion], T1.[V_Movimi");
            builder.Append("entos_estoc.Precio_coste_articulo], T1.[V_Movimientos_estoc.Precio], T1.[V_Movim");
            builder.Append("ientos_estoc.Precio_coste_lote], T1.[V_Movimientos_estoc.Cantidad], T1.[V_Movimi");
            builder.Append("entos_estoc.Importe_base], T1.[V_Movimientos_estoc.No_inventariable], T1.[V_Movi");
            // From this point the order departs from the update view. Codigo_persona is the 20th
            // argument here but the 21st there, because Pmp_lote comes later here, 26th after
            // E_S_N, with Fecha_consolidacion_inventario following at 27th.
            builder.Append("mientos_estoc.Pmp], T1.[V_Movimientos_estoc.Codigo_persona], T1.[V_Movimientos_e");
            builder.Append("stoc.Fk_centro], T1.[V_Movimientos_estoc.FechaMaxId], T1.[V_Movimientos_estoc.Fe");
            builder.Append("cha_cierre_inv], T1.[V_Movimientos_estoc.SerieTipoDocDesc], T1.[V_Movimientos_es");
            builder.Append("toc.E_S_N], T1.[V_Movimientos_estoc.Pmp_lote], T1.[V_Movimientos_estoc.Fecha_con");
            builder.Append("solidacion_inventario], T1.[V_Movimientos_estoc.Fecha_modificacion])\r\n    FROM (");
            // Here the inner SELECT lists its columns in the same order as the constructor. The
            // outer list reads each column by its alias, though, so only the order of the
            // constructor arguments decides which member receives which value.
            builder.Append("\r\n        SELECT \r\n            T.Id AS [V_Movimientos_estoc.Id], \r\n            T");
            builder.Append(".Fecha_hora AS [V_Movimientos_estoc.Fecha_hora], \r\n            T.Fecha_hora_real");
            builder.Append(" AS [V_Movimientos_estoc.Fecha_hora_real], \r\n            T.SerieTipoDoc AS [V_Mo");
            builder.Append("vimientos_estoc.SerieTipoDoc], \r\n            T.Serie_tipo_mov AS [V_Movimientos_");
            builder.Append("estoc.Serie_tipo_mov], \r\n            T.Num_movimiento AS [V_Movimientos_estoc.Nu");
            builder.Append("m_movimiento], \r\n            T.Linea AS [V_Movimientos_estoc.Linea], \r\n         ");
            builder.Append("   T.Articulo AS [V_Movimientos_estoc.Articulo], \r\n            T.Almacen AS [V_M");
            builder.Append("ovimientos_estoc.Almacen], \r\n            T.Lote AS [V_Movimientos_estoc.Lote], \r");
            builder.Append("\n            T.Lote_etiqueta AS [V_Movimientos_estoc.Lote_etiqueta], \r\n         ");
            builder.Append("   T.Articulo_descripcion AS [V_Movimientos_estoc.Articulo_descripcion], \r\n     ");
            builder.Append("       T.Precio_coste_articulo AS [V_Movimientos_estoc.Precio_coste_articulo], \r");
            builder.Append("\n            T.Precio AS [V_Movimientos_estoc.Precio], \r\n            T.Precio_co");
            builder.Append("ste_lote AS [V_Movimientos_estoc.Precio_coste_lote], \r\n            T.Cantidad AS");
            builder.Append(" [V_Movimientos_estoc.Cantidad], \r\n            T.Importe_base AS [V_Movimientos_");
            builder.Append("estoc.Importe_base], \r\n            T.No_inventariable AS [V_Movimientos_estoc.No");
            builder.Append("_inventariable], \r\n            T.Pmp AS [V_Movimientos_estoc.Pmp], \r\n           ");
            builder.Append(" T.Codigo_persona AS [V_Movimientos_estoc.Codigo_persona], \r\n            T.Fk_ce");
            builder.Append("ntro AS [V_Movimientos_estoc.Fk_centro], \r\n            T.FechaMaxId AS [V_Movimi");
            builder.Append("entos_estoc.FechaMaxId], \r\n            T.Fecha_cierre_inv AS [V_Movimientos_esto");
            builder.Append("c.Fecha_cierre_inv], \r\n            T.SerieTipoDocDesc AS [V_Movimientos_estoc.Se");
            builder.Append("rieTipoDocDesc], \r\n            T.E_S_N AS [V_Movimientos_estoc.E_S_N], \r\n       ");
            builder.Append("     T.Pmp_lote AS [V_Movimientos_estoc.Pmp_lote], \r\n            T.Fecha_consoli");
            builder.Append("dacion_inventario AS [V_Movimientos_estoc.Fecha_consolidacion_inventario], \r\n   ");
            builder.Append("         T.Fecha_modificacion AS [V_Movimientos_estoc.Fecha_modificacion], \r\n   ");
            // The source here is the store set, the opposite of the update view above. The derived
            // table is again closed as T1 so that the T1.[...] references in the constructor list
            // resolve.
            builder.Append("         True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Movimientos_");
            builder.Append("estoc AS T\r\n    ) AS T1");
            // The key names the conceptual set, matching the SolrelorModel type built above and the
            // store-side source in the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Movimientos_estoc", builder.ToString());
        }
    }
}
