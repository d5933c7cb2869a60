/*
 * Builds Entity SQL view definitions for two views, V_EscandallosCabecerasLineas and V_Marcajes,
 * with one method for each direction of each view. Each method returns a pair: the key is the
 * extent the view defines and the value is the query text. The store-side view reads the
 * conceptual set Entities.X and constructs SolrelorModel.Store.X. The conceptual-side view reads
 * SolrelorModelStoreContainer.X and constructs SolrelorModel.X. Every method fills a new local
 * StringBuilder and touches no field, so the four calls share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Defines Entity Framework mapping views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Defines the store extent SolrelorModelStoreContainer.V_EscandallosCabecerasLineas in
        /// terms of the conceptual set Entities.V_EscandallosCabecerasLineas. This is the
        /// conceptual-to-store direction. GetView1123 is its mirror, and the two must carry the
        /// same 28 columns. If the view gains or loses a column, both methods must change together.
        /// </summary>
        private KeyValuePair<string, string> GetView1122()
        {
            // The capacity of 4119 is only an initial size, and StringBuilder grows past it if the
            // text is longer. After an edit, a stale number costs an extra allocation but never
            // cuts the view short. The mirror uses 4132, which is 13 more. Its FROM says
            // SolrelorModelStoreContainer instead of Entities, which adds 19 characters. Its
            // constructor drops ".Store", which removes 6. So 19 - 6 = 13.
            StringBuilder builder = new StringBuilder(4119);
            // SELECT VALUE makes each row yield one constructed object rather than a row of named
            // columns. The "--" starts an Entity SQL comment that runs to the end of its line.
            // That is why the literal breaks the line before the constructor, which the next
            // append writes.
            builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas
        ");
            // Constructor arguments are positional: the n-th argument fills the n-th property of
            // SolrelorModel.Store.V_EscandallosCabecerasLineas. Here Tipo and Grado come 2nd and
            // 3rd, right after IdCabecera. In GetView1123 they come 21st and 22nd, so each list
            // follows the order of its own type. Reordering one list to look like the other would
            // put values into the wrong properties. The inner SELECT gives each T.Column a
            // bracketed dotted alias, and the outer list reads those aliases through T1. A renamed
            // alias must therefore change in both places.
            builder.Append(@"[SolrelorModel.Store.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdCabecera], T1.[V_EscandallosCabecerasLineas.Tipo], T1.[V_EscandallosCabecerasLineas.Grado], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabecerasLineas.Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_EscandallosCabecerasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observaciones], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_EscandallosCabecerasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Cantidad], T1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.Observaciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_do_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])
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
            // The key is written as Container.Set and is the same string that GetView1123 reads in
            // its FROM clause. This ties the two directions to one extent name, so renaming the
            // store set means changing both strings. The pair is created fresh on each call, and
            // nothing here caches it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecerasLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the reverse view: it reads rows of the store extent and constructs
        /// SolrelorModel.V_EscandallosCabecerasLineas from the same 28 columns. It differs from
        /// GetView1122 in four places only: the constructed type, the FROM source, the returned
        /// key, and where Tipo and Grado appear in both column lists. Any new column must be added
        /// here and in GetView1122, each time in the position its own type declares.
        /// </summary>
        private KeyValuePair<string, string> GetView1123()
        {
            // The capacity is 13 more than in GetView1122, which matches the name changes worked
            // out there. Like that one, it only sizes the first buffer, so it does not limit the
            // query length.
            StringBuilder builder = new StringBuilder(4132);
            // The "Constructing" comment line is the same in both directions, so it does not tell
            // them apart. The type name on the next append and the FROM source decide the
            // direction.
            builder.Append(@"
    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas
        ");
            // Builds the conceptual type, which has no ".Store" segment. Tipo and Grado are 21st
            // and 22nd here, between Desc_ficha_tecnica and Ult_precio_compra_alb. For example,
            // the second argument is IdLinea, while in GetView1122 it is Tipo. The inner SELECT
            // lists the columns in the same order for readability only. The outer list picks each
            // value by its alias, so only the order of the outer list reaches the constructor.
            builder.Append(@"[SolrelorModel.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdCabecera], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabecerasLineas.Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_EscandallosCabecerasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observaciones], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_EscandallosCabecerasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Cantidad], T1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.Observaciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_EscandallosCabecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_do_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Tipo], T1.[V_EscandallosCabecerasLineas.Grado], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])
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
            // The key names the conceptual set, while the FROM reads SolrelorModelStoreContainer.
            // The direction is store to conceptual.
            return new KeyValuePair<string, string>("Entities.V_EscandallosCabecerasLineas", builder.ToString());
        }
        /// <summary>
        /// Defines the store extent SolrelorModelStoreContainer.V_Marcajes from the conceptual set
        /// Entities.V_Marcajes. Both this method and its mirror GetView1125 carry 54 columns, and a
        /// column change in the view must be applied to both.
        /// </summary>
        private KeyValuePair<string, string> GetView1124()
        {
            // The capacity of 5383 differs from the 5396 in GetView1125 by the same 13 characters
            // as the other pair. The mirror makes the same two changes: Entities becomes
            // SolrelorModelStoreContainer (+19), and SolrelorModel.Store. becomes SolrelorModel.
            // (-6).
            StringBuilder builder = new StringBuilder(5383);
            // This header is the same in both V_Marcajes directions. The type named on the next
            // append decides which side gets built.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Marcajes
        ");
            // The 54 arguments are positional for SolrelorModel.Store.V_Marcajes. In this order,
            // Observaciones_internas and Control_materiales are 45th and 46th, ahead of Fk_motivo
            // and Desc_motivo at 47th and 48th. GetView1125 puts the motivo pair first. Every
            // other argument keeps the same place in both lists. A new column has to go at its own
            // type's position in each list, and its alias has to be added to the inner SELECT as
            // well.
            builder.Append(@"[SolrelorModel.Store.V_Marcajes](T1.[V_Marcajes.Id], T1.[V_Marcajes.Fk_operario], T1.[V_Marcajes.Nombre_operario], T1.[V_Marcajes.Fk_operacion], T1.[V_Marcajes.Desc_operacion], T1.[V_Marcajes.Estado_operacion], T1.[V_Marcajes.Fecha_desde], T1.[V_Marcajes.Hora_desde], T1.[V_Marcajes.Fecha_hasta], T1.[V_Marcajes.Hora_hasta], T1.[V_Marcajes.SerieTipoDoc], T1.[V_Marcajes.Serie], T1.[V_Marcajes.Numero], T1.[V_Marcajes.Fk_op_operaciones], T1.[V_Marcajes.Fk_op_operaciones_registro], T1.[V_Marcajes.Minutos], T1.[V_Marcajes.TiempoTeoricoMarcaje], T1.[V_Marcajes.Articulo], T1.[V_Marcajes.TiempoExcedido], T1.[V_Marcajes.Desc_articulo], T1.[V_Marcajes.Orden], T1.[V_Marcajes.Cantidad], T1.[V_Marcajes.Cantidad_op], T1.[V_Marcajes.Cantidad_completada], T1.[V_Marcajes.Cantidad_pendiente], T1.[V_Marcajes.Id_auxiliar], T1.[V_Marcajes.Orden_operario], T1.[V_Marcajes.Fecha_prevista_inicio], T1.[V_Marcajes.Fk_op], T1.[V_Marcajes.Desc_escandallo_operacion], T1.[V_Marcajes.Tiempo_teorico], T1.[V_Marcajes.ObservacionesOperarioMarcaje], T1.[V_Marcajes.ObservacionesOP], T1.[V_Marcajes.Tipo_tiempo], T1.[V_Marcajes.EsOperacionDeIncidencia], T1.[V_Marcajes.Inicio_conjunto], T1.[V_Marcajes.Fk_centro], T1.[V_Marcajes.Desc_centro], T1.[V_Marcajes.Cantidad_completada_hist], T1.[V_Marcajes.cantidad_pendiente_hist], T1.[V_Marcajes.Inicida_automaticamente], T1.[V_Marcajes.Productiva], T1.[V_Marcajes.Coste_operacion], T1.[V_Marcajes.Observaciones_operacion], T1.[V_Marcajes.Observaciones_internas], T1.[V_Marcajes.Control_materiales], T1.[V_Marcajes.Fk_motivo], T1.[V_Marcajes.Desc_motivo], T1.[V_Marcajes.CodigoCliente], T1.[V_Marcajes.NombreCliente], T1.[V_Marcajes.Usuario_creacion], T1.[V_Marcajes.Usuario_modificacion], T1.[V_Marcajes.Fecha_creacion], T1.[V_Marcajes.Fecha_modificacion])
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
            // The key names the store extent in Container.Set form. This is the same string that
            // GetView1125 reads in its FROM clause, so renaming the set means editing both
            // literals. Each call returns a new pair built from this method's local builder only.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Marcajes", builder.ToString());
        }
        /// <summary>
        /// Builds the reverse view for V_Marcajes: it reads the store extent and constructs
        /// SolrelorModel.V_Marcajes objects from the 54 columns. It differs from GetView1124 in the
        /// constructed type, the FROM source, the key, and the position of the Fk_motivo and
        /// Desc_motivo pair against Observaciones_internas and Control_materiales.
        /// </summary>
        private KeyValuePair<string, string> GetView1125()
        {
            // The capacity is 13 larger than GetView1124's 5383 because of the longer FROM name
            // and the shorter type name. It is only an initial size, so a query that grows after
            // an edit still builds in full.
            StringBuilder builder = new StringBuilder(5396);
            // The header opens a SELECT VALUE query, so each store row becomes one
            // SolrelorModel.V_Marcajes object rather than a flat row.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Marcajes
        ");
            // Fk_motivo and Desc_motivo are 45th and 46th here, and Observaciones_internas and
            // Control_materiales move to 47th and 48th. This follows the property order of the
            // conceptual type, not the store type. The inner SELECT lists the columns in the same
            // order, but the constructor matches values by the T1 aliases. That means each alias
            // spelled here, including the lowercase cantidad_pendiente_hist, has to match its
            // inner alias character for character.
            builder.Append(@"[SolrelorModel.V_Marcajes](T1.[V_Marcajes.Id], T1.[V_Marcajes.Fk_operario], T1.[V_Marcajes.Nombre_operario], T1.[V_Marcajes.Fk_operacion], T1.[V_Marcajes.Desc_operacion], T1.[V_Marcajes.Estado_operacion], T1.[V_Marcajes.Fecha_desde], T1.[V_Marcajes.Hora_desde], T1.[V_Marcajes.Fecha_hasta], T1.[V_Marcajes.Hora_hasta], T1.[V_Marcajes.SerieTipoDoc], T1.[V_Marcajes.Serie], T1.[V_Marcajes.Numero], T1.[V_Marcajes.Fk_op_operaciones], T1.[V_Marcajes.Fk_op_operaciones_registro], T1.[V_Marcajes.Minutos], T1.[V_Marcajes.TiempoTeoricoMarcaje], T1.[V_Marcajes.Articulo], T1.[V_Marcajes.TiempoExcedido], T1.[V_Marcajes.Desc_articulo], T1.[V_Marcajes.Orden], T1.[V_Marcajes.Cantidad], T1.[V_Marcajes.Cantidad_op], T1.[V_Marcajes.Cantidad_completada], T1.[V_Marcajes.Cantidad_pendiente], T1.[V_Marcajes.Id_auxiliar], T1.[V_Marcajes.Orden_operario], T1.[V_Marcajes.Fecha_prevista_inicio], T1.[V_Marcajes.Fk_op], T1.[V_Marcajes.Desc_escandallo_operacion], T1.[V_Marcajes.Tiempo_teorico], T1.[V_Marcajes.ObservacionesOperarioMarcaje], T1.[V_Marcajes.ObservacionesOP], T1.[V_Marcajes.Tipo_tiempo], T1.[V_Marcajes.EsOperacionDeIncidencia], T1.[V_Marcajes.Inicio_conjunto], T1.[V_Marcajes.Fk_centro], T1.[V_Marcajes.Desc_centro], T1.[V_Marcajes.Cantidad_completada_hist], T1.[V_Marcajes.cantidad_pendiente_hist], T1.[V_Marcajes.Inicida_automaticamente], T1.[V_Marcajes.Productiva], T1.[V_Marcajes.Coste_operacion], T1.[V_Marcajes.Observaciones_operacion], T1.[V_Marcajes.Fk_motivo], T1.[V_Marcajes.Desc_motivo], T1.[V_Marcajes.Observaciones_internas], T1.[V_Marcajes.Control_materiales], T1.[V_Marcajes.CodigoCliente], T1.[V_Marcajes.NombreCliente], T1.[V_Marcajes.Usuario_creacion], T1.[V_Marcajes.Usuario_modificacion], T1.[V_Marcajes.Fecha_creacion], T1.[V_Marcajes.Fecha_modificacion])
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
            // The key is the conceptual set and the FROM reads
            // SolrelorModelStoreContainer.V_Marcajes. The key and source must stay on opposite
            // sides, as in the other three methods.
            return new KeyValuePair<string, string>("Entities.V_Marcajes", builder.ToString());
        }
    }
}
