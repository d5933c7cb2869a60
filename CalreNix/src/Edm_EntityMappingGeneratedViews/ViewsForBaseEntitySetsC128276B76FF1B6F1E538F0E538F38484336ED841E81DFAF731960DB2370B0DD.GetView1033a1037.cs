/*
 * Supplies Entity SQL mapping views for three extents, V_Traspasos, V_OpOperacionesEstado and
 * V_OpOperacionesOperariosEstado, as part of a class derived from
 * System.Data.Mapping.EntityViewContainer. Each private GetView method fills a StringBuilder with
 * one query and returns it paired with the name of the extent that query defines. A method keyed
 * in the Entities container reads the matching SolrelorModelStoreContainer set and builds model
 * objects. A method keyed in SolrelorModelStoreContainer reads the Entities set and builds
 * SolrelorModel.Store rows. In each query the inner SELECT renames every column to a Type.Property
 * alias, and the outer SELECT VALUE passes those aliases by position to the type constructor; the
 * methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        #region Views for extent Entities.V_Traspasos

        /// <summary>
        /// Holds the Entity SQL views that link the Entities container to
        /// SolrelorModelStoreContainer. Each GetView method returns one pair of extent name and view
        /// text. The operation views come in pairs: a store-side view built from the model set, and
        /// a model-side view built from the store set. When a column changes, both views of the
        /// pair and the matching types must change together.
        /// </summary>
        private KeyValuePair<string, string> GetView1033()
        {
            // 3035 is only the builder's starting capacity, not a limit. Append grows the buffer
            // if the text is longer, so an edit to the query stays correct even if this number is
            // left alone. The literal below is joined from constant strings with +, which C# folds
            // into one constant, so a single Append adds the whole query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3035);
            // Query view for the model set. It reads the store view
            // SolrelorModelStoreContainer.V_Traspasos and builds one SolrelorModel.V_Traspasos per
            // row. With no WHERE and no type test, every store row becomes one entity and null
            // columns stay null. The inner SELECT only renames columns to Type.Property aliases
            // that the outer constructor refers to. _from0 is a constant True and is not among the
            // constructor arguments.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Traspasos\r\n" +
"        [SolrelorModel.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Fk_serie], T1.[V_Traspasos.Desc_serie], " +
"T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fecha], T1.[V_Traspasos.Fecha_salida], " +
"T1.[V_Traspasos.Fecha_llegada], T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], " +
"T1.[V_Traspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_destino], " +
"T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Id_cabecera], " +
"T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Usuario_envio], " +
"T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion], T1.[V_Traspasos.Hora_recepcion], " +
"T1.[V_Traspasos.Numero_EMCS], T1.[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], " +
"T1.[V_Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_transportista], " +
"T1.[V_Traspasos.Fecha_interna_envio], T1.[V_Traspasos.Fecha_interna_recepcion])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS [V_Traspasos.Id], \r\n" +
"            T.Fk_serie AS [V_Traspasos.Fk_serie], \r\n" +
"            T.Desc_serie AS [V_Traspasos.Desc_serie], \r\n" +
"            T.Numero AS [V_Traspasos.Numero], \r\n" +
"            T.Fecha AS [V_Traspasos.Fecha], \r\n" +
"            T.Fecha_salida AS [V_Traspasos.Fecha_salida], \r\n" +
"            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], \r\n" +
"            T.Observaciones AS [V_Traspasos.Observaciones], \r\n" +
"            T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], \r\n" +
"            T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], \r\n" +
"            T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], \r\n" +
"            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], \r\n" +
"            T.Estado AS [V_Traspasos.Estado], \r\n" +
"            T.Peso_bruto AS [V_Traspasos.Peso_bruto], \r\n" +
"            T.Peso_neto AS [V_Traspasos.Peso_neto], \r\n" +
"            T.Id_cabecera AS [V_Traspasos.Id_cabecera], \r\n" +
"            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], \r\n" +
"            T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], \r\n" +
"            T.Usuario_envio AS [V_Traspasos.Usuario_envio], \r\n" +
"            T.Hora_envio AS [V_Traspasos.Hora_envio], \r\n" +
"            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], \r\n" +
"            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], \r\n" +
"            T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], \r\n" +
"            T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], \r\n" +
"            T.Fk_transportista AS [V_Traspasos.Fk_transportista], \r\n" +
"            T.Matricula1 AS [V_Traspasos.Matricula1], \r\n" +
"            T.Matricula2 AS [V_Traspasos.Matricula2], \r\n" +
"            T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], \r\n" +
"            T.Fecha_interna_envio AS [V_Traspasos.Fecha_interna_envio], \r\n" +
"            T.Fecha_interna_recepcion AS [V_Traspasos.Fecha_interna_recepcion], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.V_Traspasos AS T\r\n" +
"    ) AS T1");
            // The key must name the extent whose objects the SELECT VALUE builds, here the model
            // extent Entities.V_Traspasos. It is not the extent in the FROM clause, which is
            // SolrelorModelStoreContainer.V_Traspasos. The value is the complete query text from
            // the one Append above.
            return new KeyValuePair<string, string>("Entities.V_Traspasos", builder.ToString());
        }
        #endregion

        #region Views for extent SolrelorModelStoreContainer.V_OpOperacionesEstado

        /// <summary>
        /// Returns the store-side view for V_OpOperacionesEstado, keyed by the store extent name.
        /// It pairs with GetView1035, which maps the same columns in the other direction, so both
        /// must keep the same 31 columns: a column dropped from one and kept in the other leaves
        /// the pair out of step.
        /// </summary>
        private KeyValuePair<string, string> GetView1034()
        {
            // Each call creates its own builder and appends one literal, so repeated calls never
            // carry text over from an earlier one.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3709);
            // This view runs in the other direction. It reads the model extent
            // Entities.V_OpOperacionesEstado and constructs SolrelorModel.Store rows, so each store
            // column is filled from the model property of the same name. A column added to the
            // store type needs an alias below and an argument here at its position, or the view no
            // longer matches the type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n" +
"        [SolrelorModel.Store.V_OpOperacionesEstado](T1.[V_OpOperacionesEstado.SerieTipoDoc], " +
"T1.[V_OpOperacionesEstado.Serie], T1.[V_OpOperacionesEstado.Numero], T1.[V_OpOperacionesEstado.Fk_op], " +
"T1.[V_OpOperacionesEstado.Articulo], T1.[V_OpOperacionesEstado.Desc_articulo], " +
"T1.[V_OpOperacionesEstado.Fk_operacion], T1.[V_OpOperacionesEstado.Desc_operacion], " +
"T1.[V_OpOperacionesEstado.Tiempo_teorico], T1.[V_OpOperacionesEstado.Orden], " +
"T1.[V_OpOperacionesEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.Desc_escandallo_operacion], " +
"T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOperacionesEstado.Cantidad], " +
"T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V_OpOperacionesEstado.Cantidad_pendiente], " +
"T1.[V_OpOperacionesEstado.Fecha], T1.[V_OpOperacionesEstado.Fk_centro], T1.[V_OpOperacionesEstado.Desc_centro], " +
"T1.[V_OpOperacionesEstado.Estado_operacion], T1.[V_OpOperacionesEstado.EnCurso], " +
"T1.[V_OpOperacionesEstado.Id_op_operaciones], T1.[V_OpOperacionesEstado.Prioridad_op], " +
"T1.[V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_auxiliar], " +
"T1.[V_OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesEstado.Tiempo_real_minutos], " +
"T1.[V_OpOperacionesEstado.ObservacionesOP], T1.[V_OpOperacionesEstado.Fecha_cerrada], " +
"T1.[V_OpOperacionesEstado.EsOperacionDeIncidencia], T1.[V_OpOperacionesEstado.Coste_operacion])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.SerieTipoDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n" +
"            T.Serie AS [V_OpOperacionesEstado.Serie], \r\n" +
"            T.Numero AS [V_OpOperacionesEstado.Numero], \r\n" +
"            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n" +
"            T.Articulo AS [V_OpOperacionesEstado.Articulo], \r\n" +
"            T.Desc_articulo AS [V_OpOperacionesEstado.Desc_articulo], \r\n" +
"            T.Fk_operacion AS [V_OpOperacionesEstado.Fk_operacion], \r\n" +
"            T.Desc_operacion AS [V_OpOperacionesEstado.Desc_operacion], \r\n" +
"            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tiempo_teorico], \r\n" +
"            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n" +
"            T.Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n" +
"            T.Desc_escandallo_operacion AS [V_OpOperacionesEstado.Desc_escandallo_operacion], \r\n" +
"            T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n" +
"            T.Cantidad AS [V_OpOperacionesEstado.Cantidad], \r\n" +
"            T.Cantidad_completada AS [V_OpOperacionesEstado.Cantidad_completada], \r\n" +
"            T.Cantidad_pendiente AS [V_OpOperacionesEstado.Cantidad_pendiente], \r\n" +
"            T.Fecha AS [V_OpOperacionesEstado.Fecha], \r\n" +
"            T.Fk_centro AS [V_OpOperacionesEstado.Fk_centro], \r\n" +
"            T.Desc_centro AS [V_OpOperacionesEstado.Desc_centro], \r\n" +
"            T.Estado_operacion AS [V_OpOperacionesEstado.Estado_operacion], \r\n" +
"            T.EnCurso AS [V_OpOperacionesEstado.EnCurso], \r\n" +
"            T.Id_op_operaciones AS [V_OpOperacionesEstado.Id_op_operaciones], \r\n" +
"            T.Prioridad_op AS [V_OpOperacionesEstado.Prioridad_op], \r\n" +
"            T.Estado_op AS [V_OpOperacionesEstado.Estado_op], \r\n" +
"            T.Id_auxiliar AS [V_OpOperacionesEstado.Id_auxiliar], \r\n" +
"            T.Numero_marcajes AS [V_OpOperacionesEstado.Numero_marcajes], \r\n" +
"            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.Tiempo_real_minutos], \r\n" +
"            T.ObservacionesOP AS [V_OpOperacionesEstado.ObservacionesOP], \r\n" +
"            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_cerrada], \r\n" +
"            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOperacionDeIncidencia], \r\n" +
"            T.Coste_operacion AS [V_OpOperacionesEstado.Coste_operacion], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_OpOperacionesEstado AS T\r\n" +
"    ) AS T1");
            // The key is the store extent even though the query reads
            // Entities.V_OpOperacionesEstado. In every method here, the key is the extent whose
            // type the SELECT VALUE constructs, and the FROM clause names the other container.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesEstado", builder.ToString());
        }
        #endregion

        #region Views for extent Entities.V_OpOperacionesEstado

        /// <summary>
        /// Returns the model-side view for V_OpOperacionesEstado. It has no filter and no type
        /// test, so each row of the store view becomes exactly one
        /// SolrelorModel.V_OpOperacionesEstado in the Entities.V_OpOperacionesEstado set.
        /// </summary>
        private KeyValuePair<string, string> GetView1035()
        {
            // Worked positions: Fecha is argument 17 in GetView1034 but argument 20 here, because
            // EnCurso, Id_op_operaciones and Prioridad_op take positions 17 to 19. Fk_centro,
            // Desc_centro and Estado_operacion shift by one place each to follow it. The inner
            // SELECT lists its aliases in the same order, but the outer call reads them by alias
            // name. Only the order of the constructor arguments has to match the type.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3722);
            // The constructor arguments are positional and follow the property order of the model
            // type SolrelorModel.V_OpOperacionesEstado. Here EnCurso, Id_op_operaciones and
            // Prioridad_op come before Fecha, while the store-side list in GetView1034 puts Fecha
            // first. Copying the argument list between the two views would bind values to the
            // wrong properties or fail type checks.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n" +
"        [SolrelorModel.V_OpOperacionesEstado](T1.[V_OpOperacionesEstado.SerieTipoDoc], " +
"T1.[V_OpOperacionesEstado.Serie], T1.[V_OpOperacionesEstado.Numero], T1.[V_OpOperacionesEstado.Fk_op], " +
"T1.[V_OpOperacionesEstado.Articulo], T1.[V_OpOperacionesEstado.Desc_articulo], " +
"T1.[V_OpOperacionesEstado.Fk_operacion], T1.[V_OpOperacionesEstado.Desc_operacion], " +
"T1.[V_OpOperacionesEstado.Tiempo_teorico], T1.[V_OpOperacionesEstado.Orden], " +
"T1.[V_OpOperacionesEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.Desc_escandallo_operacion], " +
"T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOperacionesEstado.Cantidad], " +
"T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V_OpOperacionesEstado.Cantidad_pendiente], " +
"T1.[V_OpOperacionesEstado.EnCurso], T1.[V_OpOperacionesEstado.Id_op_operaciones], " +
"T1.[V_OpOperacionesEstado.Prioridad_op], T1.[V_OpOperacionesEstado.Fecha], T1.[V_OpOperacionesEstado.Fk_centro], " +
"T1.[V_OpOperacionesEstado.Desc_centro], T1.[V_OpOperacionesEstado.Estado_operacion], " +
"T1.[V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_auxiliar], " +
"T1.[V_OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesEstado.Tiempo_real_minutos], " +
"T1.[V_OpOperacionesEstado.ObservacionesOP], T1.[V_OpOperacionesEstado.Fecha_cerrada], " +
"T1.[V_OpOperacionesEstado.EsOperacionDeIncidencia], T1.[V_OpOperacionesEstado.Coste_operacion])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.SerieTipoDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n" +
"            T.Serie AS [V_OpOperacionesEstado.Serie], \r\n" +
"            T.Numero AS [V_OpOperacionesEstado.Numero], \r\n" +
"            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n" +
"            T.Articulo AS [V_OpOperacionesEstado.Articulo], \r\n" +
"            T.Desc_articulo AS [V_OpOperacionesEstado.Desc_articulo], \r\n" +
"            T.Fk_operacion AS [V_OpOperacionesEstado.Fk_operacion], \r\n" +
"            T.Desc_operacion AS [V_OpOperacionesEstado.Desc_operacion], \r\n" +
"            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tiempo_teorico], \r\n" +
"            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n" +
"            T.Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n" +
"            T.Desc_escandallo_operacion AS [V_OpOperacionesEstado.Desc_escandallo_operacion], \r\n" +
"            T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n" +
"            T.Cantidad AS [V_OpOperacionesEstado.Cantidad], \r\n" +
"            T.Cantidad_completada AS [V_OpOperacionesEstado.Cantidad_completada], \r\n" +
"            T.Cantidad_pendiente AS [V_OpOperacionesEstado.Cantidad_pendiente], \r\n" +
"            T.EnCurso AS [V_OpOperacionesEstado.EnCurso], \r\n" +
"            T.Id_op_operaciones AS [V_OpOperacionesEstado.Id_op_operaciones], \r\n" +
"            T.Prioridad_op AS [V_OpOperacionesEstado.Prioridad_op], \r\n" +
"            T.Fecha AS [V_OpOperacionesEstado.Fecha], \r\n" +
"            T.Fk_centro AS [V_OpOperacionesEstado.Fk_centro], \r\n" +
"            T.Desc_centro AS [V_OpOperacionesEstado.Desc_centro], \r\n" +
"            T.Estado_operacion AS [V_OpOperacionesEstado.Estado_operacion], \r\n" +
"            T.Estado_op AS [V_OpOperacionesEstado.Estado_op], \r\n" +
"            T.Id_auxiliar AS [V_OpOperacionesEstado.Id_auxiliar], \r\n" +
"            T.Numero_marcajes AS [V_OpOperacionesEstado.Numero_marcajes], \r\n" +
"            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.Tiempo_real_minutos], \r\n" +
"            T.ObservacionesOP AS [V_OpOperacionesEstado.ObservacionesOP], \r\n" +
"            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_cerrada], \r\n" +
"            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOperacionDeIncidencia], \r\n" +
"            T.Coste_operacion AS [V_OpOperacionesEstado.Coste_operacion], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.V_OpOperacionesEstado AS T\r\n" +
"    ) AS T1");
            // C# does not check the text inside the literal. A misspelled alias, property or type
            // name here only shows up once the returned string is parsed as Entity SQL.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesEstado", builder.ToString());
        }
        #endregion

        #region Views for extent SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado

        /// <summary>
        /// Returns the store-side view for V_OpOperacionesOperariosEstado. It reads the Entities
        /// set of that name with no filter, so each entity maps to one SolrelorModel.Store row that
        /// must supply all 32 columns the store type declares. GetView1037 is its counterpart in
        /// the model direction.
        /// </summary>
        private KeyValuePair<string, string> GetView1036()
        {
            // As in the other methods, the capacity is a starting size only. The builder grows if
            // the appended text exceeds it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4411);
            // The 32 constructor arguments follow the store type's column order, which puts
            // Orden_operario and Fecha_inicio straight after Fk_operario, at positions 17 and 18.
            // Unlike the V_OpOperacionesEstado views, this type has no Fk_op, Desc_centro,
            // Estado_op or Coste_operacion, and it spells ObservacionesOp with a lower-case final
            // p, where those views use ObservacionesOP. Check each name before copying a column
            // line between the two families of views.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n" +
"        [SolrelorModel.Store.V_OpOperacionesOperariosEstado](T1.[V_OpOperacionesOperariosEstado.SerieTipoDoc], " +
"T1.[V_OpOperacionesOperariosEstado.Serie], T1.[V_OpOperacionesOperariosEstado.Numero], " +
"T1.[V_OpOperacionesOperariosEstado.Articulo], T1.[V_OpOperacionesOperariosEstado.Desc_articulo], " +
"T1.[V_OpOperacionesOperariosEstado.Fk_operacion], T1.[V_OpOperacionesOperariosEstado.Desc_operacion], " +
"T1.[V_OpOperacionesOperariosEstado.Tiempo_teorico], T1.[V_OpOperacionesOperariosEstado.Orden], " +
"T1.[V_OpOperacionesOperariosEstado.Tipo_tiempo], T1.[V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], " +
"T1.[V_OpOperacionesOperariosEstado.Observaciones], T1.[V_OpOperacionesOperariosEstado.Cantidad], " +
"T1.[V_OpOperacionesOperariosEstado.Cantidad_completada], T1.[V_OpOperacionesOperariosEstado.Cantidad_pendiente], " +
"T1.[V_OpOperacionesOperariosEstado.Fk_operario], T1.[V_OpOperacionesOperariosEstado.Orden_operario], " +
"T1.[V_OpOperacionesOperariosEstado.Fecha_inicio], T1.[V_OpOperacionesOperariosEstado.EnCurso], " +
"T1.[V_OpOperacionesOperariosEstado.Id_op_operaciones], T1.[V_OpOperacionesOperariosEstado.Nombre_operario], " +
"T1.[V_OpOperacionesOperariosEstado.Prioridad_op], T1.[V_OpOperacionesOperariosEstado.Fecha_cerrada], " +
"T1.[V_OpOperacionesOperariosEstado.Estado], T1.[V_OpOperacionesOperariosEstado.Op_id_auxiliar], " +
"T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_OpOperacionesOperariosEstado.Fk_centro], " +
"T1.[V_OpOperacionesOperariosEstado.ObservacionesOp], T1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], " +
"T1.[V_OpOperacionesOperariosEstado.Productiva], T1.[V_OpOperacionesOperariosEstado.Exclusiva], " +
"T1.[V_OpOperacionesOperariosEstado.Control_materiales])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDoc], \r\n" +
"            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n" +
"            T.Numero AS [V_OpOperacionesOperariosEstado.Numero], \r\n" +
"            T.Articulo AS [V_OpOperacionesOperariosEstado.Articulo], \r\n" +
"            T.Desc_articulo AS [V_OpOperacionesOperariosEstado.Desc_articulo], \r\n" +
"            T.Fk_operacion AS [V_OpOperacionesOperariosEstado.Fk_operacion], \r\n" +
"            T.Desc_operacion AS [V_OpOperacionesOperariosEstado.Desc_operacion], \r\n" +
"            T.Tiempo_teorico AS [V_OpOperacionesOperariosEstado.Tiempo_teorico], \r\n" +
"            T.Orden AS [V_OpOperacionesOperariosEstado.Orden], \r\n" +
"            T.Tipo_tiempo AS [V_OpOperacionesOperariosEstado.Tipo_tiempo], \r\n" +
"            T.Desc_escandallo_operacion AS [V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], \r\n" +
"            T.Observaciones AS [V_OpOperacionesOperariosEstado.Observaciones], \r\n" +
"            T.Cantidad AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n" +
"            T.Cantidad_completada AS [V_OpOperacionesOperariosEstado.Cantidad_completada], \r\n" +
"            T.Cantidad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_pendiente], \r\n" +
"            T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r\n" +
"            T.Orden_operario AS [V_OpOperacionesOperariosEstado.Orden_operario], \r\n" +
"            T.Fecha_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio], \r\n" +
"            T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n" +
"            T.Id_op_operaciones AS [V_OpOperacionesOperariosEstado.Id_op_operaciones], \r\n" +
"            T.Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_operario], \r\n" +
"            T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], \r\n" +
"            T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada], \r\n" +
"            T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n" +
"            T.Op_id_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxiliar], \r\n" +
"            T.Fecha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n" +
"            T.Fk_centro AS [V_OpOperacionesOperariosEstado.Fk_centro], \r\n" +
"            T.ObservacionesOp AS [V_OpOperacionesOperariosEstado.ObservacionesOp], \r\n" +
"            T.EsOperacionDeIncidencia AS [V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], \r\n" +
"            T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n" +
"            T.Exclusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n" +
"            T.Control_materiales AS [V_OpOperacionesOperariosEstado.Control_materiales], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_OpOperacionesOperariosEstado AS T\r\n" +
"    ) AS T1");
            // Keyed by the store extent that this query constructs. The text reads only
            // Entities.V_OpOperacionesOperariosEstado, so no other entity set feeds these rows.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        #endregion

        #region Views for extent Entities.V_OpOperacionesOperariosEstado

        /// <summary>
        /// Returns the model-side view for V_OpOperacionesOperariosEstado. It reads the store set
        /// of the same name and builds one model entity per row, with no WHERE clause and no type
        /// test to skip any row.
        /// </summary>
        private KeyValuePair<string, string> GetView1037()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4424);
            // The model type orders its properties differently from the store type. Here
            // Orden_operario and Fecha_inicio come after Estado, at positions 23 and 24, while
            // GetView1036 has them at 17 and 18. That moves EnCurso from 19 there to 17 here, and
            // Estado from 24 there to 22 here. Each argument list must follow its own type's
            // property order. The outer call reads the inner columns by alias, so the order in the
            // constructor call is the one that binds values.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n" +
"        [SolrelorModel.V_OpOperacionesOperariosEstado](T1.[V_OpOperacionesOperariosEstado.SerieTipoDoc], " +
"T1.[V_OpOperacionesOperariosEstado.Serie], T1.[V_OpOperacionesOperariosEstado.Numero], " +
"T1.[V_OpOperacionesOperariosEstado.Articulo], T1.[V_OpOperacionesOperariosEstado.Desc_articulo], " +
"T1.[V_OpOperacionesOperariosEstado.Fk_operacion], T1.[V_OpOperacionesOperariosEstado.Desc_operacion], " +
"T1.[V_OpOperacionesOperariosEstado.Tiempo_teorico], T1.[V_OpOperacionesOperariosEstado.Orden], " +
"T1.[V_OpOperacionesOperariosEstado.Tipo_tiempo], T1.[V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], " +
"T1.[V_OpOperacionesOperariosEstado.Observaciones], T1.[V_OpOperacionesOperariosEstado.Cantidad], " +
"T1.[V_OpOperacionesOperariosEstado.Cantidad_completada], T1.[V_OpOperacionesOperariosEstado.Cantidad_pendiente], " +
"T1.[V_OpOperacionesOperariosEstado.Fk_operario], T1.[V_OpOperacionesOperariosEstado.EnCurso], " +
"T1.[V_OpOperacionesOperariosEstado.Id_op_operaciones], T1.[V_OpOperacionesOperariosEstado.Nombre_operario], " +
"T1.[V_OpOperacionesOperariosEstado.Prioridad_op], T1.[V_OpOperacionesOperariosEstado.Fecha_cerrada], " +
"T1.[V_OpOperacionesOperariosEstado.Estado], T1.[V_OpOperacionesOperariosEstado.Orden_operario], " +
"T1.[V_OpOperacionesOperariosEstado.Fecha_inicio], T1.[V_OpOperacionesOperariosEstado.Op_id_auxiliar], " +
"T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_OpOperacionesOperariosEstado.Fk_centro], " +
"T1.[V_OpOperacionesOperariosEstado.ObservacionesOp], T1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], " +
"T1.[V_OpOperacionesOperariosEstado.Productiva], T1.[V_OpOperacionesOperariosEstado.Exclusiva], " +
"T1.[V_OpOperacionesOperariosEstado.Control_materiales])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDoc], \r\n" +
"            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n" +
"            T.Numero AS [V_OpOperacionesOperariosEstado.Numero], \r\n" +
"            T.Articulo AS [V_OpOperacionesOperariosEstado.Articulo], \r\n" +
"            T.Desc_articulo AS [V_OpOperacionesOperariosEstado.Desc_articulo], \r\n" +
"            T.Fk_operacion AS [V_OpOperacionesOperariosEstado.Fk_operacion], \r\n" +
"            T.Desc_operacion AS [V_OpOperacionesOperariosEstado.Desc_operacion], \r\n" +
"            T.Tiempo_teorico AS [V_OpOperacionesOperariosEstado.Tiempo_teorico], \r\n" +
"            T.Orden AS [V_OpOperacionesOperariosEstado.Orden], \r\n" +
"            T.Tipo_tiempo AS [V_OpOperacionesOperariosEstado.Tipo_tiempo], \r\n" +
"            T.Desc_escandallo_operacion AS [V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], \r\n" +
"            T.Observaciones AS [V_OpOperacionesOperariosEstado.Observaciones], \r\n" +
"            T.Cantidad AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n" +
"            T.Cantidad_completada AS [V_OpOperacionesOperariosEstado.Cantidad_completada], \r\n" +
"            T.Cantidad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_pendiente], \r\n" +
"            T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r\n" +
"            T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n" +
"            T.Id_op_operaciones AS [V_OpOperacionesOperariosEstado.Id_op_operaciones], \r\n" +
"            T.Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_operario], \r\n" +
"            T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], \r\n" +
"            T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada], \r\n" +
"            T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n" +
"            T.Orden_operario AS [V_OpOperacionesOperariosEstado.Orden_operario], \r\n" +
"            T.Fecha_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio], \r\n" +
"            T.Op_id_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxiliar], \r\n" +
"            T.Fecha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n" +
"            T.Fk_centro AS [V_OpOperacionesOperariosEstado.Fk_centro], \r\n" +
"            T.ObservacionesOp AS [V_OpOperacionesOperariosEstado.ObservacionesOp], \r\n" +
"            T.EsOperacionDeIncidencia AS [V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], \r\n" +
"            T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n" +
"            T.Exclusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n" +
"            T.Control_materiales AS [V_OpOperacionesOperariosEstado.Control_materiales], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado AS T\r\n" +
"    ) AS T1");
            // The key Entities.V_OpOperacionesOperariosEstado names the model extent this query
            // fills. Its pair, GetView1036, returns under the store-container name, and the two
            // views together cover both directions of the mapping for this extent.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        #endregion
    }
}
