/*
 * Supplies Entity SQL view definitions to the EntityViewContainer base, one per method, each as a
 * pair of an extent name and the query text for that extent. GetView1409 and GetView1411 read
 * store sets into conceptual types, while GetView1410 and GetView1412 go the other way and read
 * conceptual sets into store types. Every view text has the same two-level shape: an inner SELECT
 * projects each source column under a dotted alias, and an outer SELECT VALUE passes those aliases
 * to the target type's constructor. The methods share no state, and each builds and returns its
 * own string, so the order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_OfertasLineas, built by reading
        /// the store set SolrelorModelStoreContainer.V_OfertasLineas. The key must name the set
        /// exactly as the model's container and set names, or the view cannot be matched to its
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1409()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows, and if it is shorter, the extra space goes unused, so a wrong
            // value changes allocation but never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3299);
            // The view text starts with a line break. This only affects layout, since Entity SQL
            // treats line breaks as whitespace.
            builder.Append("\r\n");
            // The text after the double dash is an Entity SQL comment that runs to the end of the
            // line. The trailing line break closes it, and without that break the constructor call
            // on the next line would become part of the comment and the view would have no body.
            builder.Append("    SELECT VALUE -- Constructing V_OfertasLineas\r\n");
            // Constructor arguments are positional and must follow the property order declared on
            // SolrelorModel.V_OfertasLineas. Reordering the list here without the type assigns
            // values to the wrong properties, or fails view validation if the types differ.
            builder.Append("        [SolrelorModel.V_OfertasLineas](T1.[V_OfertasLineas.Serie], T1.[V_OfertasLineas.Desc_serie], T1.[V_OfertasLineas.Numero], T1.[V_OfertasLineas.Fecha_propuesta], T1.[V_OfertasLineas.Fecha_inicio_validez], T1.[V_OfertasLineas.Fecha_fin_validez], T1.[V_OfertasLineas.Articulo_principal], T1.[V_OfertasLineas.Desc_art_principal], T1.[V_OfertasLineas.Fk_cliente], T1.[V_OfertasLineas.NombreCompleto], T1.[V_OfertasLineas.Orden], T1.[V_OfertasLineas.Grupo], T1.[V_OfertasLineas.Desc_grupo], T1.[V_OfertasLineas.Fk_articulo_linea], T1.[V_OfertasLineas.Articulo_descripcion], T1.[V_OfertasLineas.Cantidad], T1.[V_OfertasLineas.Desc_unidad], T1.[V_OfertasLineas.Pmp], T1.[V_OfertasLineas.Precio_ultima_entrada], T1.[V_OfertasLineas.Precio_oferta], T1.[V_OfertasLineas.Pc_incremento], T1.[V_OfertasLineas.Pc_merma], T1.[V_OfertasLineas.Importe], T1.[V_OfertasLineas.Fecha_modificacion], T1.[V_OfertasLineas.Usuario_modificacion], T1.[V_OfertasLineas.Id], T1.[V_OfertasLineas.Fk_id_cabecera], T1.[V_OfertasLineas.Fk_empresa], T1.[V_OfertasLineas.Desc_empresa], T1.[V_OfertasLineas.Precio_base], T1.[V_OfertasLineas.Observaciones])\r\n");
            // The parenthesized inner query must keep the alias T1 given after its closing
            // parenthesis, because every constructor argument above is written as T1.[...].
            // Renaming one without the other leaves those references unresolved.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias is bracketed because it contains a dot, which Entity SQL would otherwise
            // read as member access. The alias must be spelled exactly as the matching T1.[...]
            // argument in the constructor, since the outer query looks columns up by name and not
            // by position.
            builder.Append("            T.Serie AS [V_OfertasLineas.Serie], \r\n");
            builder.Append("            T.Desc_serie AS [V_OfertasLineas.Desc_serie], \r\n");
            builder.Append("            T.Numero AS [V_OfertasLineas.Numero], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_OfertasLineas.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_inicio_validez AS [V_OfertasLineas.Fecha_inicio_validez], \r\n");
            builder.Append("            T.Fecha_fin_validez AS [V_OfertasLineas.Fecha_fin_validez], \r\n");
            builder.Append("            T.Articulo_principal AS [V_OfertasLineas.Articulo_principal], \r\n");
            builder.Append("            T.Desc_art_principal AS [V_OfertasLineas.Desc_art_principal], \r\n");
            builder.Append("            T.Fk_cliente AS [V_OfertasLineas.Fk_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS [V_OfertasLineas.NombreCompleto], \r\n");
            builder.Append("            T.Orden AS [V_OfertasLineas.Orden], \r\n");
            builder.Append("            T.Grupo AS [V_OfertasLineas.Grupo], \r\n");
            builder.Append("            T.Desc_grupo AS [V_OfertasLineas.Desc_grupo], \r\n");
            builder.Append("            T.Fk_articulo_linea AS [V_OfertasLineas.Fk_articulo_linea], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_OfertasLineas.Articulo_descripcion], \r\n");
            builder.Append("            T.Cantidad AS [V_OfertasLineas.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], \r\n");
            builder.Append("            T.Pmp AS [V_OfertasLineas.Pmp], \r\n");
            builder.Append("            T.Precio_ultima_entrada AS [V_OfertasLineas.Precio_ultima_entrada], \r\n");
            builder.Append("            T.Precio_oferta AS [V_OfertasLineas.Precio_oferta], \r\n");
            builder.Append("            T.Pc_incremento AS [V_OfertasLineas.Pc_incremento], \r\n");
            builder.Append("            T.Pc_merma AS [V_OfertasLineas.Pc_merma], \r\n");
            builder.Append("            T.Importe AS [V_OfertasLineas.Importe], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_OfertasLineas.Fecha_modificacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_OfertasLineas.Usuario_modificacion], \r\n");
            builder.Append("            T.Id AS [V_OfertasLineas.Id], \r\n");
            builder.Append("            T.Fk_id_cabecera AS [V_OfertasLineas.Fk_id_cabecera], \r\n");
            builder.Append("            T.Fk_empresa AS [V_OfertasLineas.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_OfertasLineas.Desc_empresa], \r\n");
            builder.Append("            T.Precio_base AS [V_OfertasLineas.Precio_base], \r\n");
            builder.Append("            T.Observaciones AS [V_OfertasLineas.Observaciones], \r\n");
            // This adds a constant true column named _from0 to every row of the inner query. The
            // outer constructor does not read it.
            builder.Append("            True AS _from0\r\n");
            // T is the alias of the store set being read, and each column expression above reads
            // the store column through it. Because the source is a store set and the target is the
            // conceptual type SolrelorModel.V_OfertasLineas, this text is a query view rather than
            // an update view.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OfertasLineas AS T\r\n");
            // The text ends right after the T1 alias with no trailing line break. This is harmless
            // because nothing is appended after it.
            builder.Append("    ) AS T1");
            // builder.ToString() produces the finished view text once, after all parts have been
            // appended, and the builder is not used again.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OfertasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the update view for the store set SolrelorModelStoreContainer.V_Op_pendientes,
        /// built from the conceptual set Entities.V_Op_pendientes. Its direction is the reverse of
        /// GetView1411, and the two must stay consistent with each other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1410()
        {
            // This capacity is larger than GetView1411's by 13, which matches the difference in
            // text length. The FROM set name here, Entities, is 19 characters shorter than
            // SolrelorModelStoreContainer, and the constructor type here is 6 characters longer
            // because of "Store.". That gives a total of 19 − 6 = 13 characters.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6966);
            builder.Append("\r\n");
            // As in the other views, the line break at the end of this line closes the double-dash
            // comment, so the constructor on the next line stays live.
            builder.Append("    SELECT VALUE -- Constructing V_Op_pendientes\r\n");
            // Here Cantidad_prevista_prod is the last argument, following the property order of
            // the store type SolrelorModel.Store.V_Op_pendientes. In GetView1411 the same column
            // sits after Usuario_cierre_planificacion because the conceptual type orders it there.
            // Each list follows its own type, so the two lists are not interchangeable.
            builder.Append("        [SolrelorModel.Store.V_Op_pendientes](T1.[V_Op_pendientes.Id], T1.[V_Op_pendientes.Fk_serie], T1.[V_Op_pendientes.Numero], T1.[V_Op_pendientes.Fk_articulo], T1.[V_Op_pendientes.Cantidad], T1.[V_Op_pendientes.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op_pendientes.Fecha_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes.Fecha_caducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.Hora_fin], T1.[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_fin], T1.[V_Op_pendientes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_pendientes.Importe], T1.[V_Op_pendientes.Observaciones], T1.[V_Op_pendientes.Bloqueo], T1.[V_Op_pendientes.Fk_centro], T1.[V_Op_pendientes.Fk_almacen], T1.[V_Op_pendientes.Fecha_inicio_real], T1.[V_Op_pendientes.Fecha_fin_real], T1.[V_Op_pendientes.Tiempo_invertido], T1.[V_Op_pendientes.Prioridad], T1.[V_Op_pendientes.Usuario_propuesta], T1.[V_Op_pendientes.Usuario_lanzada], T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_Op_pendientes.Fecha_propuesta], T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pendientes.Fecha_cerrada], T1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.Fk_ficha_tecnica], T1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_venta_linea], T1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T1.[V_Op_pendientes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendientes.Fecha_consumo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendientes.Ped_venta_serie], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pendientes.Ped_venta_linea], T1.[V_Op_pendientes.Control_materiales], T1.[V_Op_pendientes.Lote_granel], T1.[V_Op_pendientes.Codigo_articulo_tipo_palet], T1.[V_Op_pendientes.Campo_filtro], T1.[V_Op_pendientes.Ultimo_cierre_parcial], T1.[V_Op_pendientes.Pdte_supervision], T1.[V_Op_pendientes.Dato_referencia], T1.[V_Op_pendientes.Ref_numerica], T1.[V_Op_pendientes.Grado_enologico], T1.[V_Op_pendientes.Grado_etiqueta], T1.[V_Op_pendientes.Cierre_planificacion], T1.[V_Op_pendientes.Usuario_cierre_planificacion], T1.[V_Op_pendientes.Notas_planificacion], T1.[V_Op_pendientes.Cantidad_proxima_produccion], T1.[V_Op_pendientes.Orden], T1.[V_Op_pendientes.Usuario_modificacion], T1.[V_Op_pendientes.Fecha_modificacion], T1.[V_Op_pendientes.Situacion_anterior], T1.[V_Op_pendientes.Fk_operario], T1.[V_Op_pendientes.Visible_etiquetas], T1.[V_Op_pendientes.Km0], T1.[V_Op_pendientes.Cantidad_prevista_prod])\r\n");
            // The inner query opened here is aliased T1 when it closes, which is the name the
            // constructor arguments use.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // In the update direction, T is an instance of the conceptual entity, so T.Id reads an
            // entity property, not a table column. The alias still carries the set name
            // V_Op_pendientes, the same as in the query view.
            builder.Append("            T.Id AS [V_Op_pendientes.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op_pendientes.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op_pendientes.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n");
            builder.Append("            T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r\n");
            builder.Append("            T.Fecha AS [V_Op_pendientes.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op_pendientes.Fecha_entrega], \r\n");
            builder.Append("            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad], \r\n");
            builder.Append("            T.Hora_inicio AS [V_Op_pendientes.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op_pendientes.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op_pendientes.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n");
            builder.Append("            T.Estado AS [V_Op_pendientes.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op_pendientes.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op_pendientes.Importe], \r\n");
            builder.Append("            T.Observaciones AS [V_Op_pendientes.Observaciones], \r\n");
            builder.Append("            T.Bloqueo AS [V_Op_pendientes.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op_pendientes.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op_pendientes.Fecha_inicio_real], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op_pendientes.Fecha_fin_real], \r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op_pendientes.Tiempo_invertido], \r\n");
            builder.Append("            T.Prioridad AS [V_Op_pendientes.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propuesta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], \r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_Op_pendientes.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op_pendientes.Fecha_lanzada], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op_pendientes.Fecha_cerrada], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op_pendientes.Lote_etiqueta], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_linea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op_pendientes.Fk_calidad], \r\n");
            // This column name is written as an escaped identifier in brackets, just like its
            // alias, while most other source names are left bare. The constructor refers to it
            // through the alias spelled exactly as V_Op_pendientes.Añada, so the alias must keep
            // that exact spelling.
            builder.Append("            T.[Añada] AS [V_Op_pendientes.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op_pendientes.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op_pendientes.Fk_maquina], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op_pendientes.Fecha_consumo_preferente], \r\n");
            builder.Append("            T.Tipo_op AS [V_Op_pendientes.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op_pendientes.Ped_venta_serie], \r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_numero], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], \r\n");
            builder.Append("            T.Control_materiales AS [V_Op_pendientes.Control_materiales], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n");
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op_pendientes.Codigo_articulo_tipo_palet], \r\n");
            builder.Append("            T.Campo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op_pendientes.Ultimo_cierre_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op_pendientes.Pdte_supervision], \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op_pendientes.Dato_referencia], \r\n");
            builder.Append("            T.Ref_numerica AS [V_Op_pendientes.Ref_numerica], \r\n");
            builder.Append("            T.Grado_enologico AS [V_Op_pendientes.Grado_enologico], \r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r\n");
            builder.Append("            T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planificacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuario_cierre_planificacion], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op_pendientes.Notas_planificacion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Cantidad_proxima_produccion], \r\n");
            builder.Append("            T.Orden AS [V_Op_pendientes.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificacion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op_pendientes.Situacion_anterior], \r\n");
            builder.Append("            T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n");
            builder.Append("            T.Visible_etiquetas AS [V_Op_pendientes.Visible_etiquetas], \r\n");
            builder.Append("            T.Km0 AS [V_Op_pendientes.Km0], \r\n");
            // In this inner SELECT, Cantidad_prevista_prod comes last, while GetView1411 lists it
            // after Usuario_cierre_planificacion. Only the constructor list has to follow the
            // type's property order. The inner list only needs each alias to exist, because the
            // constructor picks its arguments by alias name.
            builder.Append("            T.Cantidad_prevista_prod AS [V_Op_pendientes.Cantidad_prevista_prod], \r\n");
            // This is the same constant _from0 column as in the other views. The constructor does
            // not take it.
            builder.Append("            True AS _from0\r\n");
            // Reading from the conceptual set Entities.V_Op_pendientes is what makes this an
            // update view. Its output rows are built as the store type, so they describe the
            // values the store side is expected to hold.
            builder.Append("        FROM Entities.V_Op_pendientes AS T\r\n");
            builder.Append("    ) AS T1");
            // The store set here and the conceptual set in GetView1411 share the name
            // V_Op_pendientes and differ only in their container prefix. That prefix alone tells
            // the two views for this name apart.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Op_pendientes", builder.ToString());
        }
        
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_Op_pendientes by reading the
        /// store set SolrelorModelStoreContainer.V_Op_pendientes and building each row as
        /// SolrelorModel.V_Op_pendientes. It is the reverse of GetView1410, so adding, removing or
        /// renaming a column means changing both methods, both in the inner aliases and in each
        /// constructor list, which follows its own type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1411()
        {
            // The starting capacity is only a size hint for the builder. The text still comes out
            // correct if it is exceeded, and it is 13 larger than GetView1410's for the reasons
            // traced there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6979);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_Op_pendientes\r\n");
            // Arguments are positional against SolrelorModel.V_Op_pendientes. Here
            // Cantidad_prevista_prod sits between Usuario_cierre_planificacion and
            // Notas_planificacion, and moving it would pass its value to a different property, or
            // fail validation if the types differ.
            builder.Append("        [SolrelorModel.V_Op_pendientes](T1.[V_Op_pendientes.Id], T1.[V_Op_pendientes.Fk_serie], T1.[V_Op_pendientes.Numero], T1.[V_Op_pendientes.Fk_articulo], T1.[V_Op_pendientes.Cantidad], T1.[V_Op_pendientes.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op_pendientes.Fecha_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes.Fecha_caducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.Hora_fin], T1.[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_fin], T1.[V_Op_pendientes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_pendientes.Importe], T1.[V_Op_pendientes.Observaciones], T1.[V_Op_pendientes.Bloqueo], T1.[V_Op_pendientes.Fk_centro], T1.[V_Op_pendientes.Fk_almacen], T1.[V_Op_pendientes.Fecha_inicio_real], T1.[V_Op_pendientes.Fecha_fin_real], T1.[V_Op_pendientes.Tiempo_invertido], T1.[V_Op_pendientes.Prioridad], T1.[V_Op_pendientes.Usuario_propuesta], T1.[V_Op_pendientes.Usuario_lanzada], T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_Op_pendientes.Fecha_propuesta], T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pendientes.Fecha_cerrada], T1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.Fk_ficha_tecnica], T1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_venta_linea], T1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T1.[V_Op_pendientes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendientes.Fecha_consumo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendientes.Ped_venta_serie], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pendientes.Ped_venta_linea], T1.[V_Op_pendientes.Control_materiales], T1.[V_Op_pendientes.Lote_granel], T1.[V_Op_pendientes.Codigo_articulo_tipo_palet], T1.[V_Op_pendientes.Campo_filtro], T1.[V_Op_pendientes.Ultimo_cierre_parcial], T1.[V_Op_pendientes.Pdte_supervision], T1.[V_Op_pendientes.Dato_referencia], T1.[V_Op_pendientes.Ref_numerica], T1.[V_Op_pendientes.Grado_enologico], T1.[V_Op_pendientes.Grado_etiqueta], T1.[V_Op_pendientes.Cierre_planificacion], T1.[V_Op_pendientes.Usuario_cierre_planificacion], T1.[V_Op_pendientes.Cantidad_prevista_prod], T1.[V_Op_pendientes.Notas_planificacion], T1.[V_Op_pendientes.Cantidad_proxima_produccion], T1.[V_Op_pendientes.Orden], T1.[V_Op_pendientes.Usuario_modificacion], T1.[V_Op_pendientes.Fecha_modificacion], T1.[V_Op_pendientes.Situacion_anterior], T1.[V_Op_pendientes.Fk_operario], T1.[V_Op_pendientes.Visible_etiquetas], T1.[V_Op_pendientes.Km0])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The alias spelling V_Op_pendientes.Id is the same as in GetView1410, even though the
            // source here is the store set, so the constructor argument names line up within each
            // method.
            builder.Append("            T.Id AS [V_Op_pendientes.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op_pendientes.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op_pendientes.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n");
            builder.Append("            T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r\n");
            builder.Append("            T.Fecha AS [V_Op_pendientes.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op_pendientes.Fecha_entrega], \r\n");
            builder.Append("            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad], \r\n");
            builder.Append("            T.Hora_inicio AS [V_Op_pendientes.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op_pendientes.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op_pendientes.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n");
            builder.Append("            T.Estado AS [V_Op_pendientes.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op_pendientes.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op_pendientes.Importe], \r\n");
            builder.Append("            T.Observaciones AS [V_Op_pendientes.Observaciones], \r\n");
            builder.Append("            T.Bloqueo AS [V_Op_pendientes.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op_pendientes.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op_pendientes.Fecha_inicio_real], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op_pendientes.Fecha_fin_real], \r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op_pendientes.Tiempo_invertido], \r\n");
            builder.Append("            T.Prioridad AS [V_Op_pendientes.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propuesta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], \r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_Op_pendientes.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op_pendientes.Fecha_lanzada], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op_pendientes.Fecha_cerrada], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op_pendientes.Lote_etiqueta], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_linea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op_pendientes.Fk_calidad], \r\n");
            // The source column is escaped with brackets, and its alias is spelled exactly as the
            // T1.[V_Op_pendientes.Añada] argument above. Changing the spelling on only one side
            // breaks the lookup by name.
            builder.Append("            T.[Añada] AS [V_Op_pendientes.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op_pendientes.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op_pendientes.Fk_maquina], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op_pendientes.Fecha_consumo_preferente], \r\n");
            builder.Append("            T.Tipo_op AS [V_Op_pendientes.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op_pendientes.Ped_venta_serie], \r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_numero], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], \r\n");
            builder.Append("            T.Control_materiales AS [V_Op_pendientes.Control_materiales], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n");
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op_pendientes.Codigo_articulo_tipo_palet], \r\n");
            builder.Append("            T.Campo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op_pendientes.Ultimo_cierre_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op_pendientes.Pdte_supervision], \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op_pendientes.Dato_referencia], \r\n");
            builder.Append("            T.Ref_numerica AS [V_Op_pendientes.Ref_numerica], \r\n");
            builder.Append("            T.Grado_enologico AS [V_Op_pendientes.Grado_enologico], \r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r\n");
            builder.Append("            T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planificacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuario_cierre_planificacion], \r\n");
            // This inner column follows the conceptual order, but only the aliases matter to the
            // outer constructor. Moving this line does not change the result, while moving the
            // matching constructor argument does.
            builder.Append("            T.Cantidad_prevista_prod AS [V_Op_pendientes.Cantidad_prevista_prod], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op_pendientes.Notas_planificacion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Cantidad_proxima_produccion], \r\n");
            builder.Append("            T.Orden AS [V_Op_pendientes.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificacion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op_pendientes.Situacion_anterior], \r\n");
            builder.Append("            T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n");
            builder.Append("            T.Visible_etiquetas AS [V_Op_pendientes.Visible_etiquetas], \r\n");
            builder.Append("            T.Km0 AS [V_Op_pendientes.Km0], \r\n");
            // This constant true column _from0 is not passed to the constructor and does not
            // affect the entity built from each row.
            builder.Append("            True AS _from0\r\n");
            // Reading from the store set is what makes this a query view. Each row that comes back
            // from the store is turned into a SolrelorModel.V_Op_pendientes by the constructor
            // above.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Op_pendientes AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set, the same set name as GetView1410's key but with the
            // Entities prefix instead of the store container prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Op_pendientes", builder.ToString());
        }

        /// <summary>
        /// Returns the update view for the store set SolrelorModelStoreContainer.V_PersonasMensajes
        /// from the conceptual set. The text is a single literal, not built in parts, so there is
        /// no buffer sizing to keep in step with it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1412()
        {
            // This has the same two-level shape as the other views: the inner query reads
            // Entities.V_PersonasMensajes through T and aliases each property, and the outer
            // constructor builds SolrelorModel.Store.V_PersonasMensajes from T1 by those aliases
            // in the store type's property order. Column names such as Usuario_desativado must be
            // spelled exactly as the types declare them, the same in the source, the alias and the
            // constructor argument. The double-dash comment inside the literal is again closed by
            // its line break.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasMensajes", "\r\n    SELECT VALUE -- Constructing V_PersonasMensajes\r\n        [SolrelorModel.Store.V_PersonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], T1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V_PersonasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_PersonasMensajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasMensajes.Fecha_desactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_PersonasMensajes.Series_tipo_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PersonasMensajes.Id], \r\n            T.Fk_persona AS [V_PersonasMensajes.Fk_persona], \r\n            T.NombreCompleto AS [V_PersonasMensajes.NombreCompleto], \r\n            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje], \r\n            T.Descripcion_corta AS [V_PersonasMensajes.Descripcion_corta], \r\n            T.Descripcion AS [V_PersonasMensajes.Descripcion], \r\n            T.Fecha_desde AS [V_PersonasMensajes.Fecha_desde], \r\n            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta], \r\n            T.Fecha_desactivado AS [V_PersonasMensajes.Fecha_desactivado], \r\n            T.Usuario_desativado AS [V_PersonasMensajes.Usuario_desativado], \r\n            T.Series_tipo_doc AS [V_PersonasMensajes.Series_tipo_doc], \r\n            T.Mensaje_impeditivo AS [V_PersonasMensajes.Mensaje_impeditivo], \r\n            True AS _from0\r\n        FROM Entities.V_PersonasMensajes AS T\r\n    ) AS T1");
        }
    }
}
