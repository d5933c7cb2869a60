/*
 * Supplies Entity Framework with pre-generated Entity SQL mapping views for two entity sets,
 * V_EscandallosCabecerasLineas and V_Marcajes. Each view is a pair of an extent name and the query
 * text for that extent. For each set, one method builds store-side rows from the conceptual
 * Entities extent, and its partner builds SolrelorModel entities back from the
 * SolrelorModelStoreContainer extent. Each pair must therefore stay exact inverse projections of
 * one another. Every method sizes a StringBuilder, appends one verbatim query and returns the
 * pair. The methods share no state, need no call order and build a new string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_EscandallosCabecerasLineas.
        /// Each row of the conceptual Entities extent becomes one SolrelorModel.Store row. There is
        /// no WHERE or join, so source and result rows match one to one. GetView1123 maps the same
        /// properties in the other direction. A property added, removed or renamed in one of the
        /// two queries must be changed in the other as well.
        /// </summary>
        private KeyValuePair<string, string> GetView1122()
        {
            // The capacity only sizes the buffer. If the text outgrows it, StringBuilder
            // reallocates, so a wrong value costs an allocation, not correctness. It is 13 below
            // GetView1123's 4132, and the two texts differ by that much: that query names
            // SolrelorModelStoreContainer instead of Entities (+19) and drops ".Store" from the
            // type name (−6).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4119);
            // The inner SELECT renames each property to a qualified alias, and the outer SELECT
            // VALUE passes those aliases to the type constructor by position. Here the arguments
            // follow the store type's order, with Tipo and Grado straight after IdCabecera. Moving
            // an argument would hand its value to a different property. The line break after the
            // "--" comment matters, because an Entity SQL line comment runs to the end of its
            // line. The _from0 flag is projected but never passed to the constructor, so it does
            // not reach the built row.
            builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas
        [SolrelorModel.Store.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdCabecera], T1.[V_EscandallosCabecerasLineas.Tipo], T1.[V_EscandallosCabecerasLineas.Grado], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabecerasLineas.Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_EscandallosCabecerasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observaciones], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_EscandallosCabecerasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Cantidad], T1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.Observaciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_do_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])
    FROM (
        SELECT 
            T.IdCabecera AS [V_EscandallosCabecerasLineas.IdCabecera], 
            T.Tipo AS [V_EscandallosCabecerasLineas.Tipo], 
            T.Grado AS [V_EscandallosCabecerasLineas.Grado], 
            T.IdLinea AS [V_EscandallosCabecerasLineas.IdLinea], 
            T.Articulo AS [V_EscandallosCabecerasLineas.Articulo], 
            T.Descripcion AS [V_EscandallosCabecerasLineas.Descripcion], 
            T.DescArticuloCabecera AS [V_EscandallosCabecerasLineas.DescArticuloCabecera], 
            T.Observaciones AS [V_EscandallosCabecerasLineas.Observaciones], 
            T.ArticuloComponente AS [V_EscandallosCabecerasLineas.ArticuloComponente], 
            T.DescArticuloComponente AS [V_EscandallosCabecerasLineas.DescArticuloComponente], 
            T.Cantidad AS [V_EscandallosCabecerasLineas.Cantidad], 
            T.Orden AS [V_EscandallosCabecerasLineas.Orden], 
            T.Observaciones_linea AS [V_EscandallosCabecerasLineas.Observaciones_linea], 
            T.Redondeo AS [V_EscandallosCabecerasLineas.Redondeo], 
            T.Fk_articulo_agrupacion AS [V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_EscandallosCabecerasLineas.Desc_do], 
            T.Fk_articulo_agrupacion_componente AS [V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], 
            T.Desc_articulo_agrupacion_componente AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], 
            T.Desc_do_componente AS [V_EscandallosCabecerasLineas.Desc_do_componente], 
            T.Fk_ficha_tecnica AS [V_EscandallosCabecerasLineas.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_EscandallosCabecerasLineas.Desc_ficha_tecnica], 
            T.Ult_precio_compra_alb AS [V_EscandallosCabecerasLineas.Ult_precio_compra_alb], 
            T.Ult_precio_compra_alb_fecha AS [V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], 
            T.Ult_precio_entrada AS [V_EscandallosCabecerasLineas.Ult_precio_entrada], 
            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], 
            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], 
            T.Ruta_hc AS [V_EscandallosCabecerasLineas.Ruta_hc], 
            True AS _from0
        FROM Entities.V_EscandallosCabecerasLineas AS T
    ) AS T1");
            // The key names the store extent that this query constructs, qualified by its
            // container. It must agree with the SolrelorModel.Store type built in the query text,
            // while the FROM clause reads the opposite container.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecerasLineas", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual set. It reads the store extent and builds
        /// SolrelorModel.V_EscandallosCabecerasLineas entities. It mirrors GetView1122 with no
        /// filter, so both directions carry the same 28 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1123()
        {
            // As in GetView1122, this is only a sizing hint. The 13 extra characters come from the
            // longer FROM container name and the shorter conceptual type name.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4132);
            // The conceptual type lists Tipo and Grado after Desc_ficha_tecnica, so here they come
            // near the end of the constructor arguments, not second and third as in GetView1122.
            // The inner SELECT keeps the same order, although the aliases alone would allow any
            // order. What must match the conceptual type's property order is the outer argument
            // list.
            builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas
        [SolrelorModel.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdCabecera], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabecerasLineas.Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_EscandallosCabecerasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observaciones], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_EscandallosCabecerasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Cantidad], T1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.Observaciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_do_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Tipo], T1.[V_EscandallosCabecerasLineas.Grado], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])
    FROM (
        SELECT 
            T.IdCabecera AS [V_EscandallosCabecerasLineas.IdCabecera], 
            T.IdLinea AS [V_EscandallosCabecerasLineas.IdLinea], 
            T.Articulo AS [V_EscandallosCabecerasLineas.Articulo], 
            T.Descripcion AS [V_EscandallosCabecerasLineas.Descripcion], 
            T.DescArticuloCabecera AS [V_EscandallosCabecerasLineas.DescArticuloCabecera], 
            T.Observaciones AS [V_EscandallosCabecerasLineas.Observaciones], 
            T.ArticuloComponente AS [V_EscandallosCabecerasLineas.ArticuloComponente], 
            T.DescArticuloComponente AS [V_EscandallosCabecerasLineas.DescArticuloComponente], 
            T.Cantidad AS [V_EscandallosCabecerasLineas.Cantidad], 
            T.Orden AS [V_EscandallosCabecerasLineas.Orden], 
            T.Observaciones_linea AS [V_EscandallosCabecerasLineas.Observaciones_linea], 
            T.Redondeo AS [V_EscandallosCabecerasLineas.Redondeo], 
            T.Fk_articulo_agrupacion AS [V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_EscandallosCabecerasLineas.Desc_do], 
            T.Fk_articulo_agrupacion_componente AS [V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], 
            T.Desc_articulo_agrupacion_componente AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], 
            T.Desc_do_componente AS [V_EscandallosCabecerasLineas.Desc_do_componente], 
            T.Fk_ficha_tecnica AS [V_EscandallosCabecerasLineas.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_EscandallosCabecerasLineas.Desc_ficha_tecnica], 
            T.Tipo AS [V_EscandallosCabecerasLineas.Tipo], 
            T.Grado AS [V_EscandallosCabecerasLineas.Grado], 
            T.Ult_precio_compra_alb AS [V_EscandallosCabecerasLineas.Ult_precio_compra_alb], 
            T.Ult_precio_compra_alb_fecha AS [V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], 
            T.Ult_precio_entrada AS [V_EscandallosCabecerasLineas.Ult_precio_entrada], 
            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], 
            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], 
            T.Ruta_hc AS [V_EscandallosCabecerasLineas.Ruta_hc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_EscandallosCabecerasLineas AS T
    ) AS T1");
            // This key uses the conceptual container name Entities, not
            // SolrelorModelStoreContainer. Swapping the keys of a pair would attach each query to
            // the wrong extent.
            return new KeyValuePair<string, string>("Entities.V_EscandallosCabecerasLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_Marcajes from the
        /// conceptual Entities.V_Marcajes extent. It has 54 properties and no filter, so each
        /// conceptual row yields exactly one store row. GetView1125 is its inverse and must name
        /// the same 54 properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1124()
        {
            // A sizing hint for the roughly five-thousand-character query. It is 13 below
            // GetView1125's 5396 for the same reason as the GetView1122 and GetView1123 pair: the
            // container name in FROM is shorter and the type name has the extra ".Store".
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5383);
            // The store type's order places Observaciones_internas and Control_materiales before
            // Fk_motivo and Desc_motivo, and the constructor arguments follow that order. The
            // names cantidad_pendiente_hist and Inicida_automaticamente are spelled exactly as the
            // model's properties, so rewriting them here alone would break the match.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Marcajes
        [SolrelorModel.Store.V_Marcajes](T1.[V_Marcajes.Id], T1.[V_Marcajes.Fk_operario], T1.[V_Marcajes.Nombre_operario], T1.[V_Marcajes.Fk_operacion], T1.[V_Marcajes.Desc_operacion], T1.[V_Marcajes.Estado_operacion], T1.[V_Marcajes.Fecha_desde], T1.[V_Marcajes.Hora_desde], T1.[V_Marcajes.Fecha_hasta], T1.[V_Marcajes.Hora_hasta], T1.[V_Marcajes.SerieTipoDoc], T1.[V_Marcajes.Serie], T1.[V_Marcajes.Numero], T1.[V_Marcajes.Fk_op_operaciones], T1.[V_Marcajes.Fk_op_operaciones_registro], T1.[V_Marcajes.Minutos], T1.[V_Marcajes.TiempoTeoricoMarcaje], T1.[V_Marcajes.Articulo], T1.[V_Marcajes.TiempoExcedido], T1.[V_Marcajes.Desc_articulo], T1.[V_Marcajes.Orden], T1.[V_Marcajes.Cantidad], T1.[V_Marcajes.Cantidad_op], T1.[V_Marcajes.Cantidad_completada], T1.[V_Marcajes.Cantidad_pendiente], T1.[V_Marcajes.Id_auxiliar], T1.[V_Marcajes.Orden_operario], T1.[V_Marcajes.Fecha_prevista_inicio], T1.[V_Marcajes.Fk_op], T1.[V_Marcajes.Desc_escandallo_operacion], T1.[V_Marcajes.Tiempo_teorico], T1.[V_Marcajes.ObservacionesOperarioMarcaje], T1.[V_Marcajes.ObservacionesOP], T1.[V_Marcajes.Tipo_tiempo], T1.[V_Marcajes.EsOperacionDeIncidencia], T1.[V_Marcajes.Inicio_conjunto], T1.[V_Marcajes.Fk_centro], T1.[V_Marcajes.Desc_centro], T1.[V_Marcajes.Cantidad_completada_hist], T1.[V_Marcajes.cantidad_pendiente_hist], T1.[V_Marcajes.Inicida_automaticamente], T1.[V_Marcajes.Productiva], T1.[V_Marcajes.Coste_operacion], T1.[V_Marcajes.Observaciones_operacion], T1.[V_Marcajes.Observaciones_internas], T1.[V_Marcajes.Control_materiales], T1.[V_Marcajes.Fk_motivo], T1.[V_Marcajes.Desc_motivo], T1.[V_Marcajes.CodigoCliente], T1.[V_Marcajes.NombreCliente], T1.[V_Marcajes.Usuario_creacion], T1.[V_Marcajes.Usuario_modificacion], T1.[V_Marcajes.Fecha_creacion], T1.[V_Marcajes.Fecha_modificacion])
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
            T.Observaciones_internas AS [V_Marcajes.Observaciones_internas], 
            T.Control_materiales AS [V_Marcajes.Control_materiales], 
            T.Fk_motivo AS [V_Marcajes.Fk_motivo], 
            T.Desc_motivo AS [V_Marcajes.Desc_motivo], 
            T.CodigoCliente AS [V_Marcajes.CodigoCliente], 
            T.NombreCliente AS [V_Marcajes.NombreCliente], 
            T.Usuario_creacion AS [V_Marcajes.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Marcajes.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Marcajes.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Marcajes.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Marcajes AS T
    ) AS T1");
            // Keyed by the store container, matching the SolrelorModel.Store.V_Marcajes type that
            // the query constructs from the Entities extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Marcajes", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual V_Marcajes set. It reads the SolrelorModelStoreContainer
        /// extent and builds SolrelorModel.V_Marcajes entities with the same 54 properties as
        /// GetView1124. There is no filter, so materialised entities match store rows one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1125()
        {
            // A sizing hint 13 above GetView1124's 5383. The FROM clause names
            // SolrelorModelStoreContainer instead of Entities (+19) and the type drops ".Store"
            // (−6).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5396);
            // In the conceptual type's order, Fk_motivo and Desc_motivo come right after
            // Observaciones_operacion, ahead of Observaciones_internas and Control_materiales.
            // That is the reverse of GetView1124's order, and the constructor arguments must keep
            // it because they bind by position. The inner aliases follow the same order, and
            // _from0 is again left out of the constructed value.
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
            // Keyed by the conceptual container, matching SolrelorModel.V_Marcajes built above.
            return new KeyValuePair<string, string>("Entities.V_Marcajes", builder.ToString());
        }
    }
}
