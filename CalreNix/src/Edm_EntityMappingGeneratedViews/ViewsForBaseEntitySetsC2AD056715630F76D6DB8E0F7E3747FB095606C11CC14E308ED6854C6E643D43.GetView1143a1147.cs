/*
 * Supplies Entity Framework mapping views as pairs of an extent name and an Entity SQL query that
 * builds that extent's rows from the other side of the mapping. Each method builds one fixed
 * string and returns it with its key. They share no state and can be called in any order. Keys
 * starting with Entities name conceptual sets and get views that read store rows. Keys starting
 * with SolrelorModelStoreContainer name store sets and get views built from conceptual rows.
 * V_EscandallosLineas and V_EntidadesAsociadas appear in both directions here, V_Marcajes only in
 * the read direction, and all methods are private, reachable only from this partial class.
 */
namespace Edm_EntityMappingGeneratedViews    {
    
        
        public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
        {
            /// <summary>
            /// Returns a mapping between an extent and a view over that extent.
            /// </summary>
            /// <returns>
            /// The mapping for the specified extent.
            /// </returns>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1143()
            {
                // The capacity is only the starting size of the buffer. The single Append below
                // copies the whole literal, and if the text outgrew 5396 characters the builder
                // would enlarge itself rather than fail. Editing the query therefore needs no
                // change to this number, and ToString yields the same text either way. No other
                // Append follows, so the view is exactly the literal, including its leading line
                // break and indentation, which Entity SQL treats as whitespace.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(5396);
                // The inner SELECT renames each store column T.X to the alias [V_Marcajes.X]. The
                // brackets make the dotted name a single identifier, which the outer query reads
                // back as T1.[V_Marcajes.X]. SELECT VALUE then passes those aliases by position to
                // the type constructor [SolrelorModel.V_Marcajes], yielding one entity per store
                // row with no filter or join. Adding or renaming a property means editing the
                // inner alias and the outer argument at the position the entity type expects. The
                // text after -- on the first line is an Entity SQL comment, not part of the query.
                builder.Append(@"
    SELECT VALUE -- Constructing V_Marcajes
        [SolrelorModel.V_Marcajes](T1.[V_Marcajes.Id], T1.[V_Marcajes.Fk_operario], T1.[V_Marcajes.Nombre_operario], T1.[V_Marcajes.Fk_operacion], T1.[V_Marcajes.Desc_operacion], T1.[V_Marcajes.Estado_operacion], T1.[V_Marcajes.Fecha_desde], T1.[V_Marcajes.Hora_desde], T1.[V_Marcajes.Fecha_hasta], T1.[V_Marcajes.Hora_hasta], T1.[V_Marcajes.SerieTipoDoc], T1.[V_Marcajes.Serie], T1.[V_Marcajes.Numero], T1.[V_Marcajes.Fk_op_operaciones], T1.[V_Marcajes.Fk_op_operaciones_registro], T1.[V_Marcajes.Minutos], T1.[V_Marcajes.TiempoTeoricoMarcaje], T1.[V_Marcajes.Articulo], T1.[V_Marcajes.TiempoExcedido], T1.[V_Marcajes.Desc_articulo], T1.[V_Marcajes.Orden], T1.[V_Marcajes.Cantidad], T1.[V_Marcajes.Cantidad_op], T1.[V_Marcajes.Cantidad_completada], T1.[V_Marcajes.Cantidad_pendiente], T1.[V_Marcajes.Id_auxiliar], T1.[V_Marcajes.Orden_operario], T1.[V_Marcajes.Fecha_prevista_inicio], T1.[V_Marcajes.Fk_op], T1.[V_Marcajes.Desc_escandallo_operacion], T1.[V_Marcajes.Tiempo_teorico], T1.[V_Marcajes.ObservacionesOperarioMarcaje], T1.[V_Marcajes.ObservacionesOP], T1.[V_Marcajes.Tipo_tiempo], T1.[V_Marcajes.EsOperacionDeIncidencia], T1.[V_Marcajes.Inicio_conjunto], T1.[V_Marcajes.Fk_centro], T1.[V_Marcajes.Desc_centro], T1.[V_Marcajes.Cantidad_completada_hist], T1.[V_Marcajes.cantidad_pendiente_hist], T1.[V_Marcajes.Inicida_automaticamente], T1.[V_Marcajes.Productiva], T1.[V_Marcajes.Coste_operacion], T1.[V_Marcajes.Observaciones_operacion], T1.[V_Marcajes.Fk_motivo], T1.[V_Marcajes.Desc_motivo], T1.[V_Marcajes.Observaciones_internas], T1.[V_Marcajes.Control_materiales], T1.[V_Marcajes.CodigoCliente], T1.[V_Marcajes.NombreCliente], T1.[V_Marcajes.Usuario_creacion], T1.[V_Marcajes.Usuario_modificacion], T1.[V_Marcajes.Fecha_creacion], T1.[V_Marcajes.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Marcajes.Id], 
            T.Fk_operario AS [V_Marcajes.Fk_operario], 
            T.Nombre_operario AS [V_Marcajes.Nombre_operario], 
            T.Fk_operacion AS [V_Marcajes.Fk_operacion], 
            T.Desc_operacion AS [V_Marcajes.Desc_operacion], 
            T.Estado_operacion AS [V_Marcajes.Estado_operacion], 
            T.Fecha_desde AS [V_Marcajes.Fecha_desde], 
            T.Hora_desde AS [V_Marcajes.Hora_desde], 
            T.Fecha_hasta AS [V_Marcajes.Fecha_hasta], 
            T.Hora_hasta AS [V_Marcajes.Hora_hasta], 
            T.SerieTipoDoc AS [V_Marcajes.SerieTipoDoc], 
            T.Serie AS [V_Marcajes.Serie], 
            T.Numero AS [V_Marcajes.Numero], 
            T.Fk_op_operaciones AS [V_Marcajes.Fk_op_operaciones], 
            T.Fk_op_operaciones_registro AS [V_Marcajes.Fk_op_operaciones_registro], 
            T.Minutos AS [V_Marcajes.Minutos], 
            T.TiempoTeoricoMarcaje AS [V_Marcajes.TiempoTeoricoMarcaje], 
            T.Articulo AS [V_Marcajes.Articulo], 
            T.TiempoExcedido AS [V_Marcajes.TiempoExcedido], 
            T.Desc_articulo AS [V_Marcajes.Desc_articulo], 
            T.Orden AS [V_Marcajes.Orden], 
            T.Cantidad AS [V_Marcajes.Cantidad], 
            T.Cantidad_op AS [V_Marcajes.Cantidad_op], 
            T.Cantidad_completada AS [V_Marcajes.Cantidad_completada], 
            T.Cantidad_pendiente AS [V_Marcajes.Cantidad_pendiente], 
            T.Id_auxiliar AS [V_Marcajes.Id_auxiliar], 
            T.Orden_operario AS [V_Marcajes.Orden_operario], 
            T.Fecha_prevista_inicio AS [V_Marcajes.Fecha_prevista_inicio], 
            T.Fk_op AS [V_Marcajes.Fk_op], 
            T.Desc_escandallo_operacion AS [V_Marcajes.Desc_escandallo_operacion], 
            T.Tiempo_teorico AS [V_Marcajes.Tiempo_teorico], 
            T.ObservacionesOperarioMarcaje AS [V_Marcajes.ObservacionesOperarioMarcaje], 
            T.ObservacionesOP AS [V_Marcajes.ObservacionesOP], 
            T.Tipo_tiempo AS [V_Marcajes.Tipo_tiempo], 
            T.EsOperacionDeIncidencia AS [V_Marcajes.EsOperacionDeIncidencia], 
            T.Inicio_conjunto AS [V_Marcajes.Inicio_conjunto], 
            T.Fk_centro AS [V_Marcajes.Fk_centro], 
            T.Desc_centro AS [V_Marcajes.Desc_centro], 
            T.Cantidad_completada_hist AS [V_Marcajes.Cantidad_completada_hist], 
            T.cantidad_pendiente_hist AS [V_Marcajes.cantidad_pendiente_hist], 
            T.Inicida_automaticamente AS [V_Marcajes.Inicida_automaticamente], 
            T.Productiva AS [V_Marcajes.Productiva], 
            T.Coste_operacion AS [V_Marcajes.Coste_operacion], 
            T.Observaciones_operacion AS [V_Marcajes.Observaciones_operacion], 
            T.Fk_motivo AS [V_Marcajes.Fk_motivo], 
            T.Desc_motivo AS [V_Marcajes.Desc_motivo], 
            T.Observaciones_internas AS [V_Marcajes.Observaciones_internas], 
            T.Control_materiales AS [V_Marcajes.Control_materiales], 
            T.CodigoCliente AS [V_Marcajes.CodigoCliente], 
            T.NombreCliente AS [V_Marcajes.NombreCliente], 
            T.Usuario_creacion AS [V_Marcajes.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Marcajes.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Marcajes.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Marcajes.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Marcajes AS T
    ) AS T1");
                // The key names the conceptual set Entities.V_Marcajes, while the query reads
                // SolrelorModelStoreContainer.V_Marcajes and constructs SolrelorModel.V_Marcajes,
                // so this pair is the read direction, from store rows to entities. The key is the
                // only thing tying this text to an extent, so it must match the container and set
                // names exactly as the model spells them. ToString is called once, after the
                // single Append, so the returned string is the complete query.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Marcajes", builder.ToString());
            }
            
            /// <summary>
            /// Returns a mapping between an extent and a view over that extent.
            /// </summary>
            /// <returns>
            /// The mapping for the specified extent.
            /// </returns>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1144()
            {
                // Same build pattern as the V_Marcajes view: one literal appended to a builder
                // sized up front, then ToString. Here the source in the FROM clause is the
                // conceptual set Entities.V_EscandallosLineas, and the value built is the store
                // type. The capacity affects only allocation, not the returned text. It can stay
                // as is when columns are added or removed.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4769);
                // Entity SQL type constructors bind their arguments by position, so this list
                // follows the store type's member order, not the conceptual one. For example,
                // Cantidad is the 26th argument here but the 4th in the conceptual view, and Tipo
                // is 1st here but 37th there. Both lists carry the same 38 members. A new column
                // must be placed at the store type's position in this list and at the entity's
                // position in the other view, and each argument must read the alias that the inner
                // SELECT gives it.
                builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosLineas
        [SolrelorModel.Store.V_EscandallosLineas](T1.[V_EscandallosLineas.Tipo], T1.[V_EscandallosLineas.Id], T1.[V_EscandallosLineas.Fk_escandallo_cabecera], T1.[V_EscandallosLineas.Fk_articulo_inferior], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Observaciones_linea], T1.[V_EscandallosLineas.E_S], T1.[V_EscandallosLineas.DescripcionArticulo], T1.[V_EscandallosLineas.Fk_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_do], T1.[V_EscandallosLineas.Desc_unidad], T1.[V_EscandallosLineas.Producto_supervisor], T1.[V_EscandallosLineas.Fk_articulo_tipo], T1.[V_EscandallosLineas.Desc_tipo_articulo], T1.[V_EscandallosLineas.Fk_articulo_principal], T1.[V_EscandallosLineas.Fk_ficha_tecnica], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia], T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_produccion], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Fk_centro_habitual], T1.[V_EscandallosLineas.Desc_tipo_valor], T1.[V_EscandallosLineas.Grado], T1.[V_EscandallosLineas.Cantidad], T1.[V_EscandallosLineas.Pmp], T1.[V_EscandallosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_EscandallosLineas.ImporteCondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSumSinRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[V_EscandallosLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_precio_entrada], T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosLineas.Peso_bruto])
    FROM (
        SELECT 
            T.Tipo AS [V_EscandallosLineas.Tipo], 
            T.Id AS [V_EscandallosLineas.Id], 
            T.Fk_escandallo_cabecera AS [V_EscandallosLineas.Fk_escandallo_cabecera], 
            T.Fk_articulo_inferior AS [V_EscandallosLineas.Fk_articulo_inferior], 
            T.Orden AS [V_EscandallosLineas.Orden], 
            T.Observaciones_linea AS [V_EscandallosLineas.Observaciones_linea], 
            T.E_S AS [V_EscandallosLineas.E_S], 
            T.DescripcionArticulo AS [V_EscandallosLineas.DescripcionArticulo], 
            T.Fk_articulo_agrupacion AS [V_EscandallosLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_EscandallosLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_EscandallosLineas.Desc_do], 
            T.Desc_unidad AS [V_EscandallosLineas.Desc_unidad], 
            T.Producto_supervisor AS [V_EscandallosLineas.Producto_supervisor], 
            T.Fk_articulo_tipo AS [V_EscandallosLineas.Fk_articulo_tipo], 
            T.Desc_tipo_articulo AS [V_EscandallosLineas.Desc_tipo_articulo], 
            T.Fk_articulo_principal AS [V_EscandallosLineas.Fk_articulo_principal], 
            T.Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_ficha_tecnica], 
            T.Importe AS [V_EscandallosLineas.Importe], 
            T.Tipologia AS [V_EscandallosLineas.Tipologia], 
            T.Desc_tipologia AS [V_EscandallosLineas.Desc_tipologia], 
            T.Coste_produccion AS [V_EscandallosLineas.Coste_produccion], 
            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], 
            T.Fk_centro_habitual AS [V_EscandallosLineas.Fk_centro_habitual], 
            T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], 
            T.Grado AS [V_EscandallosLineas.Grado], 
            T.Cantidad AS [V_EscandallosLineas.Cantidad], 
            T.Pmp AS [V_EscandallosLineas.Pmp], 
            T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunEscandalloRefCoste], 
            T.ImporteSegunProdSinArtsRefCoste AS [V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], 
            T.ImporteSegunRefCoste AS [V_EscandallosLineas.ImporteSegunRefCoste], 
            T.ImporteCondicionalParaSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], 
            T.ImporteParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], 
            T.Ult_precio_compra_alb AS [V_EscandallosLineas.Ult_precio_compra_alb], 
            T.Ult_precio_compra_alb_fecha AS [V_EscandallosLineas.Ult_precio_compra_alb_fecha], 
            T.Ult_precio_entrada AS [V_EscandallosLineas.Ult_precio_entrada], 
            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosLineas.Ult_precio_entrada_tipo_doc], 
            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosLineas.Ult_precio_entrada_fecha_doc], 
            T.Peso_bruto AS [V_EscandallosLineas.Peso_bruto], 
            True AS _from0
        FROM Entities.V_EscandallosLineas AS T
    ) AS T1");
                // The key names the store-side extent, so this is the view used to write to the
                // store: it rebuilds store rows of SolrelorModel.Store.V_EscandallosLineas from the
                // conceptual set Entities.V_EscandallosLineas, the reverse direction of
                // GetView1145.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosLineas", builder.ToString());
            }
            
            /// <summary>
            /// Returns a mapping between an extent and a view over that extent.
            /// </summary>
            /// <returns>
            /// The mapping for the specified extent.
            /// </returns>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1145()
            {
                // Builds the read-direction counterpart of the previous method with the same
                // single-append pattern. The capacity 4782 differs from the write view's 4769, but
                // it is only a buffer-size hint and has no effect on the returned query.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4782);
                // The constructor arguments follow the conceptual type
                // SolrelorModel.V_EscandallosLineas in its own member order, which differs from
                // the store order. Id comes first, Cantidad is 4th, and E_S, Tipo and Peso_bruto
                // close the list as 36th, 37th and 38th. Each inner alias copies its store column
                // unchanged, with no computation, cast or filter. Every store row therefore yields
                // one entity whose property values equal the columns of the same name. Reordering
                // these arguments without matching the type would bind values to the wrong
                // properties.
                builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosLineas
        [SolrelorModel.V_EscandallosLineas](T1.[V_EscandallosLineas.Id], T1.[V_EscandallosLineas.Fk_escandallo_cabecera], T1.[V_EscandallosLineas.Fk_articulo_inferior], T1.[V_EscandallosLineas.Cantidad], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Observaciones_linea], T1.[V_EscandallosLineas.DescripcionArticulo], T1.[V_EscandallosLineas.Fk_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_do], T1.[V_EscandallosLineas.Desc_unidad], T1.[V_EscandallosLineas.Producto_supervisor], T1.[V_EscandallosLineas.Fk_articulo_tipo], T1.[V_EscandallosLineas.Desc_tipo_articulo], T1.[V_EscandallosLineas.Fk_articulo_principal], T1.[V_EscandallosLineas.Fk_ficha_tecnica], T1.[V_EscandallosLineas.Pmp], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia], T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_produccion], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Desc_tipo_valor], T1.[V_EscandallosLineas.Grado], T1.[V_EscandallosLineas.Fk_centro_habitual], T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_EscandallosLineas.ImporteCondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSumSinRefCoste], T1.[V_EscandallosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[V_EscandallosLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_precio_entrada], T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosLineas.E_S], T1.[V_EscandallosLineas.Tipo], T1.[V_EscandallosLineas.Peso_bruto])
    FROM (
        SELECT 
            T.Id AS [V_EscandallosLineas.Id], 
            T.Fk_escandallo_cabecera AS [V_EscandallosLineas.Fk_escandallo_cabecera], 
            T.Fk_articulo_inferior AS [V_EscandallosLineas.Fk_articulo_inferior], 
            T.Cantidad AS [V_EscandallosLineas.Cantidad], 
            T.Orden AS [V_EscandallosLineas.Orden], 
            T.Observaciones_linea AS [V_EscandallosLineas.Observaciones_linea], 
            T.DescripcionArticulo AS [V_EscandallosLineas.DescripcionArticulo], 
            T.Fk_articulo_agrupacion AS [V_EscandallosLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_EscandallosLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_EscandallosLineas.Desc_do], 
            T.Desc_unidad AS [V_EscandallosLineas.Desc_unidad], 
            T.Producto_supervisor AS [V_EscandallosLineas.Producto_supervisor], 
            T.Fk_articulo_tipo AS [V_EscandallosLineas.Fk_articulo_tipo], 
            T.Desc_tipo_articulo AS [V_EscandallosLineas.Desc_tipo_articulo], 
            T.Fk_articulo_principal AS [V_EscandallosLineas.Fk_articulo_principal], 
            T.Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_ficha_tecnica], 
            T.Pmp AS [V_EscandallosLineas.Pmp], 
            T.Importe AS [V_EscandallosLineas.Importe], 
            T.Tipologia AS [V_EscandallosLineas.Tipologia], 
            T.Desc_tipologia AS [V_EscandallosLineas.Desc_tipologia], 
            T.Coste_produccion AS [V_EscandallosLineas.Coste_produccion], 
            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], 
            T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], 
            T.Grado AS [V_EscandallosLineas.Grado], 
            T.Fk_centro_habitual AS [V_EscandallosLineas.Fk_centro_habitual], 
            T.ImporteSegunRefCoste AS [V_EscandallosLineas.ImporteSegunRefCoste], 
            T.ImporteCondicionalParaSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], 
            T.ImporteParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], 
            T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunEscandalloRefCoste], 
            T.ImporteSegunProdSinArtsRefCoste AS [V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], 
            T.Ult_precio_compra_alb AS [V_EscandallosLineas.Ult_precio_compra_alb], 
            T.Ult_precio_compra_alb_fecha AS [V_EscandallosLineas.Ult_precio_compra_alb_fecha], 
            T.Ult_precio_entrada AS [V_EscandallosLineas.Ult_precio_entrada], 
            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosLineas.Ult_precio_entrada_tipo_doc], 
            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosLineas.Ult_precio_entrada_fecha_doc], 
            T.E_S AS [V_EscandallosLineas.E_S], 
            T.Tipo AS [V_EscandallosLineas.Tipo], 
            T.Peso_bruto AS [V_EscandallosLineas.Peso_bruto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_EscandallosLineas AS T
    ) AS T1");
                // The key names the conceptual set, so this is the read view paired with the write
                // view that returns the store container's key. The two views map the same 38 names
                // one to one, each a plain copy. A value read through this view and written back
                // through the other therefore lands in the column of the same name. Any column
                // added to one view must be added to the other to keep that round trip intact.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosLineas", builder.ToString());
            }
            
            /// <summary>
            /// Returns a mapping between an extent and a view over that extent.
            /// </summary>
            /// <returns>
            /// The mapping for the specified extent.
            /// </returns>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1146()
            {
                // This is the write direction for V_EntidadesAsociadas: it builds the store type
                // SolrelorModel.Store.V_EntidadesAsociadas from the conceptual set. It is returned
                // under the store container's extent name.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EntidadesAsociadas", @"
    SELECT VALUE -- Constructing V_EntidadesAsociadas
        [SolrelorModel.Store.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])
    FROM (
        SELECT 
            T.Id AS [V_EntidadesAsociadas.Id], 
            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], 
            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], 
            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], 
            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], 
            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], 
            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], 
            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], 
            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], 
            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], 
            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], 
            T.Notas AS [V_EntidadesAsociadas.Notas], 
            T.Motivo AS [V_EntidadesAsociadas.Motivo], 
            True AS _from0
        FROM Entities.V_EntidadesAsociadas AS T
    ) AS T1");
            }
            
            /// <summary>
            /// Returns a mapping between an extent and a view over that extent.
            /// </summary>
            /// <returns>
            /// The mapping for the specified extent.
            /// </returns>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1147()
            {
                // The literal is passed straight into the pair without a StringBuilder, which
                // gives the same kind of result as the builder-based methods. The query reads
                // SolrelorModelStoreContainer.V_EntidadesAsociadas and constructs
                // SolrelorModel.V_EntidadesAsociadas, so this is the read direction for the
                // conceptual set named in the key. Unlike V_EscandallosLineas, the 13 members
                // appear in the same order here and in the write view, from Id to Motivo. A column
                // change must be made in both methods at the same position, in both the inner
                // alias list and the constructor arguments.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EntidadesAsociadas", @"
    SELECT VALUE -- Constructing V_EntidadesAsociadas
        [SolrelorModel.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])
    FROM (
        SELECT 
            T.Id AS [V_EntidadesAsociadas.Id], 
            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], 
            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], 
            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], 
            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], 
            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], 
            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], 
            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], 
            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], 
            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], 
            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], 
            T.Notas AS [V_EntidadesAsociadas.Notas], 
            T.Motivo AS [V_EntidadesAsociadas.Motivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_EntidadesAsociadas AS T
    ) AS T1");
            }
        }
    }
