/*
 * Supplies Entity Framework with prebuilt mapping views as pairs of an entity set name and the
 * Entity SQL text that produces that set's rows. The views come in pairs, one per direction. The
 * first method of each pair fills a store-side set in SolrelorModelStoreContainer from the
 * conceptual set of the same name in the Entities container. The second fills the conceptual set
 * from the store set. The methods share no state and may be called in any order, since each builds
 * a fresh string and returns it.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set SolrelorModelStoreContainer.V_OpOperacionesEstado. It
        /// reads each property of the conceptual set Entities.V_OpOperacionesEstado and passes it,
        /// in order, to the store type's constructor. The key of the returned pair names the set
        /// the view populates, and the value is the Entity SQL text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1052()
        {
            // The initial capacity is sized for the text appended below, so the appends should not
            // need to regrow the buffer. If the query text is lengthened, StringBuilder still
            // grows on its own, so a larger text stays correct and only pays for a reallocation.
            var builder = new System.Text.StringBuilder(3709);
            // SELECT VALUE with a bracketed type name builds one store-type instance per source
            // row instead of returning a row of loose columns. The text is cut at fixed widths, so
            // a single identifier can straddle two Append calls, as the type name does here. Edit
            // the joined text, not the fragments on their own.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n        [SolrelorModel");
            // Constructor arguments are matched by position, not by name. This list has to follow
            // the property order of the store type V_OpOperacionesEstado. Swapping two entries of
            // the same type would silently put values into the wrong properties, and swapping
            // entries of different types would fail when the view is parsed.
            builder.Append(".Store.V_OpOperacionesEstado](T1.[V_OpOperacionesEstado.SerieTipoDoc], T1.[V_OpO");
            builder.Append("peracionesEstado.Serie], T1.[V_OpOperacionesEstado.Numero], T1.[V_OpOperacionesE");
            builder.Append("stado.Fk_op], T1.[V_OpOperacionesEstado.Articulo], T1.[V_OpOperacionesEstado.Des");
            builder.Append("c_articulo], T1.[V_OpOperacionesEstado.Fk_operacion], T1.[V_OpOperacionesEstado.");
            builder.Append("Desc_operacion], T1.[V_OpOperacionesEstado.Tiempo_teorico], T1.[V_OpOperacionesE");
            builder.Append("stado.Orden], T1.[V_OpOperacionesEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.");
            builder.Append("Desc_escandallo_operacion], T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOp");
            builder.Append("eracionesEstado.Cantidad], T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V");
            builder.Append("_OpOperacionesEstado.Cantidad_pendiente], T1.[V_OpOperacionesEstado.Fecha], T1.[");
            builder.Append("V_OpOperacionesEstado.Fk_centro], T1.[V_OpOperacionesEstado.Desc_centro], T1.[V_");
            builder.Append("OpOperacionesEstado.Estado_operacion], T1.[V_OpOperacionesEstado.EnCurso], T1.[V");
            builder.Append("_OpOperacionesEstado.Id_op_operaciones], T1.[V_OpOperacionesEstado.Prioridad_op]");
            builder.Append(", T1.[V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_auxiliar], ");
            builder.Append("T1.[V_OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesEstado.Tiempo_rea");
            builder.Append("l_minutos], T1.[V_OpOperacionesEstado.ObservacionesOP], T1.[V_OpOperacionesEstad");
            builder.Append("o.Fecha_cerrada], T1.[V_OpOperacionesEstado.EsOperacionDeIncidencia], T1.[V_OpOp");
            // The inner SELECT renames every source column to a bracketed alias of the form
            // V_OpOperacionesEstado.Column. The dot is then part of the alias, so the outer query
            // refers to it as T1.[V_OpOperacionesEstado.Column] rather than as a member access.
            // Each alias used in the constructor above must exist exactly once here.
            builder.Append("eracionesEstado.Coste_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.Se");
            builder.Append("rieTipoDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n            T.Serie AS [V_");
            builder.Append("OpOperacionesEstado.Serie], \r\n            T.Numero AS [V_OpOperacionesEstado.Num");
            builder.Append("ero], \r\n            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n            T.Ar");
            builder.Append("ticulo AS [V_OpOperacionesEstado.Articulo], \r\n            T.Desc_articulo AS [V_");
            builder.Append("OpOperacionesEstado.Desc_articulo], \r\n            T.Fk_operacion AS [V_OpOperaci");
            builder.Append("onesEstado.Fk_operacion], \r\n            T.Desc_operacion AS [V_OpOperacionesEsta");
            builder.Append("do.Desc_operacion], \r\n            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tie");
            builder.Append("mpo_teorico], \r\n            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n        ");
            builder.Append("    T.Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n            T.Desc_e");
            builder.Append("scandallo_operacion AS [V_OpOperacionesEstado.Desc_escandallo_operacion], \r\n    ");
            builder.Append("        T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n            ");
            builder.Append("T.Cantidad AS [V_OpOperacionesEstado.Cantidad], \r\n            T.Cantidad_complet");
            builder.Append("ada AS [V_OpOperacionesEstado.Cantidad_completada], \r\n            T.Cantidad_pen");
            builder.Append("diente AS [V_OpOperacionesEstado.Cantidad_pendiente], \r\n            T.Fecha AS [");
            builder.Append("V_OpOperacionesEstado.Fecha], \r\n            T.Fk_centro AS [V_OpOperacionesEstad");
            builder.Append("o.Fk_centro], \r\n            T.Desc_centro AS [V_OpOperacionesEstado.Desc_centro]");
            builder.Append(", \r\n            T.Estado_operacion AS [V_OpOperacionesEstado.Estado_operacion], ");
            builder.Append("\r\n            T.EnCurso AS [V_OpOperacionesEstado.EnCurso], \r\n            T.Id_o");
            builder.Append("p_operaciones AS [V_OpOperacionesEstado.Id_op_operaciones], \r\n            T.Prio");
            builder.Append("ridad_op AS [V_OpOperacionesEstado.Prioridad_op], \r\n            T.Estado_op AS [");
            builder.Append("V_OpOperacionesEstado.Estado_op], \r\n            T.Id_auxiliar AS [V_OpOperacione");
            builder.Append("sEstado.Id_auxiliar], \r\n            T.Numero_marcajes AS [V_OpOperacionesEstado.");
            builder.Append("Numero_marcajes], \r\n            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.");
            builder.Append("Tiempo_real_minutos], \r\n            T.ObservacionesOP AS [V_OpOperacionesEstado.");
            builder.Append("ObservacionesOP], \r\n            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_");
            builder.Append("cerrada], \r\n            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOp");
            builder.Append("eracionDeIncidencia], \r\n            T.Coste_operacion AS [V_OpOperacionesEstado.");
            // _from0 is a constant true marker column computed in the inner query. The outer
            // constructor never reads it, so it does not change which rows or values the view
            // yields. It only has to stay consistent as a name inside this subquery.
            builder.Append("Coste_operacion], \r\n            True AS _from0\r\n        FROM Entities.V_OpOperac");
            // The whole inner projection is aliased T1, which is the prefix every constructor
            // argument above uses. Renaming this alias means renaming every T1 reference in the
            // same string.
            builder.Append("ionesEstado AS T\r\n    ) AS T1");
            // The key must match the store entity set's name exactly, including the container
            // prefix. The value is built once per call, so each call allocates a new string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesEstado", builder.ToString());
        }
        /// <summary>
        /// Returns the reverse view for Entities.V_OpOperacionesEstado, which rebuilds conceptual
        /// instances from the store set SolrelorModelStoreContainer.V_OpOperacionesEstado. The
        /// column set is the same as in GetView1052. Only the constructed type, the source
        /// container and the argument order differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1053()
        {
            // This capacity is 13 more than GetView1052's. That matches the text difference traced
            // through both strings. The type name loses ".Store", which is 6 characters. The FROM
            // source changes from "Entities." (9 characters) to "SolrelorModelStoreContainer." (28
            // characters), which adds 19. The net change is 19 − 6 = 13.
            var builder = new System.Text.StringBuilder(3722);
            // The target here is the conceptual type SolrelorModel.V_OpOperacionesEstado rather
            // than the Store type. Its constructor therefore follows the conceptual type's
            // property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n        [SolrelorModel");
            builder.Append(".V_OpOperacionesEstado](T1.[V_OpOperacionesEstado.SerieTipoDoc], T1.[V_OpOperaci");
            builder.Append("onesEstado.Serie], T1.[V_OpOperacionesEstado.Numero], T1.[V_OpOperacionesEstado.");
            builder.Append("Fk_op], T1.[V_OpOperacionesEstado.Articulo], T1.[V_OpOperacionesEstado.Desc_arti");
            builder.Append("culo], T1.[V_OpOperacionesEstado.Fk_operacion], T1.[V_OpOperacionesEstado.Desc_o");
            builder.Append("peracion], T1.[V_OpOperacionesEstado.Tiempo_teorico], T1.[V_OpOperacionesEstado.");
            builder.Append("Orden], T1.[V_OpOperacionesEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.Desc_e");
            builder.Append("scandallo_operacion], T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOperacio");
            builder.Append("nesEstado.Cantidad], T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V_OpOpe");
            // EnCurso, Id_op_operaciones and Prioridad_op come right after Cantidad_pendiente
            // here, while GetView1052 places them after Estado_operacion. The two types declare
            // their properties in different orders, and each view must follow its own target type.
            // The two lists cannot be copied between methods without reordering.
            builder.Append("racionesEstado.Cantidad_pendiente], T1.[V_OpOperacionesEstado.EnCurso], T1.[V_Op");
            builder.Append("OperacionesEstado.Id_op_operaciones], T1.[V_OpOperacionesEstado.Prioridad_op], T");
            builder.Append("1.[V_OpOperacionesEstado.Fecha], T1.[V_OpOperacionesEstado.Fk_centro], T1.[V_OpO");
            builder.Append("peracionesEstado.Desc_centro], T1.[V_OpOperacionesEstado.Estado_operacion], T1.[");
            builder.Append("V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_auxiliar], T1.[V_");
            builder.Append("OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesEstado.Tiempo_real_minu");
            builder.Append("tos], T1.[V_OpOperacionesEstado.ObservacionesOP], T1.[V_OpOperacionesEstado.Fech");
            builder.Append("a_cerrada], T1.[V_OpOperacionesEstado.EsOperacionDeIncidencia], T1.[V_OpOperacio");
            // The inner SELECT lists the columns in the same order as the constructor. The order
            // of inner aliases does not affect the result, though, because the outer query picks
            // each value by alias name, not by position.
            builder.Append("nesEstado.Coste_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.SerieTip");
            builder.Append("oDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n            T.Serie AS [V_OpOper");
            builder.Append("acionesEstado.Serie], \r\n            T.Numero AS [V_OpOperacionesEstado.Numero], ");
            builder.Append("\r\n            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n            T.Articulo");
            builder.Append(" AS [V_OpOperacionesEstado.Articulo], \r\n            T.Desc_articulo AS [V_OpOper");
            builder.Append("acionesEstado.Desc_articulo], \r\n            T.Fk_operacion AS [V_OpOperacionesEs");
            builder.Append("tado.Fk_operacion], \r\n            T.Desc_operacion AS [V_OpOperacionesEstado.Des");
            builder.Append("c_operacion], \r\n            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tiempo_te");
            builder.Append("orico], \r\n            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n            T.");
            builder.Append("Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n            T.Desc_escanda");
            builder.Append("llo_operacion AS [V_OpOperacionesEstado.Desc_escandallo_operacion], \r\n          ");
            builder.Append("  T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n            T.Cant");
            builder.Append("idad AS [V_OpOperacionesEstado.Cantidad], \r\n            T.Cantidad_completada AS");
            builder.Append(" [V_OpOperacionesEstado.Cantidad_completada], \r\n            T.Cantidad_pendiente");
            builder.Append(" AS [V_OpOperacionesEstado.Cantidad_pendiente], \r\n            T.EnCurso AS [V_Op");
            builder.Append("OperacionesEstado.EnCurso], \r\n            T.Id_op_operaciones AS [V_OpOperacione");
            builder.Append("sEstado.Id_op_operaciones], \r\n            T.Prioridad_op AS [V_OpOperacionesEsta");
            builder.Append("do.Prioridad_op], \r\n            T.Fecha AS [V_OpOperacionesEstado.Fecha], \r\n    ");
            builder.Append("        T.Fk_centro AS [V_OpOperacionesEstado.Fk_centro], \r\n            T.Desc_c");
            builder.Append("entro AS [V_OpOperacionesEstado.Desc_centro], \r\n            T.Estado_operacion A");
            builder.Append("S [V_OpOperacionesEstado.Estado_operacion], \r\n            T.Estado_op AS [V_OpOp");
            builder.Append("eracionesEstado.Estado_op], \r\n            T.Id_auxiliar AS [V_OpOperacionesEstad");
            builder.Append("o.Id_auxiliar], \r\n            T.Numero_marcajes AS [V_OpOperacionesEstado.Numero");
            builder.Append("_marcajes], \r\n            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.Tiempo");
            builder.Append("_real_minutos], \r\n            T.ObservacionesOP AS [V_OpOperacionesEstado.Observ");
            builder.Append("acionesOP], \r\n            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_cerrad");
            builder.Append("a], \r\n            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOperacio");
            builder.Append("nDeIncidencia], \r\n            T.Coste_operacion AS [V_OpOperacionesEstado.Coste_");
            // Reading from the store container here, rather than from Entities as GetView1052
            // does, is what makes this the store-to-conceptual direction of the pair.
            builder.Append("operacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContain");
            builder.Append("er.V_OpOperacionesEstado AS T\r\n    ) AS T1");
            // The key names the conceptual set. The pair of keys, one from each method, lets each
            // side of the mapping be looked up separately.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesEstado", builder.ToString());
        }
        /// <summary>
        /// Returns the store-side view for V_OpOperacionesOperariosEstado, built from the
        /// conceptual set of the same name. This set carries per-worker columns such as
        /// Fk_operario, Nombre_operario, Orden_operario and Fecha_inicio, and has no Fk_op column.
        /// It follows the same pattern as GetView1052: an inner aliased projection of the source
        /// set, then a positional constructor over T1.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1054()
        {
            // The same 13-character gap separates this capacity from GetView1055's 4424. Again,
            // ".Store" is dropped from the type name and the FROM source changes from Entities to
            // the store container. The two capacities move together whenever either view's text
            // changes.
            var builder = new System.Text.StringBuilder(4411);
            // The constructed type belongs to a model namespace whose name differs from the
            // SolrelorModel prefix used by the other views. The type is resolved from that name as
            // written, so it must match the namespace in which the store type is defined.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n        [Agro");
            builder.Append("coopModel.Store.V_OpOperacionesOperariosEstado](T1.[V_OpOperacionesOperariosEsta");
            builder.Append("do.SerieTipoDoc], T1.[V_OpOperacionesOperariosEstado.Serie], T1.[V_OpOperaciones");
            builder.Append("OperariosEstado.Numero], T1.[V_OpOperacionesOperariosEstado.Articulo], T1.[V_OpO");
            builder.Append("peracionesOperariosEstado.Desc_articulo], T1.[V_OpOperacionesOperariosEstado.Fk_");
            builder.Append("operacion], T1.[V_OpOperacionesOperariosEstado.Desc_operacion], T1.[V_OpOperacio");
            builder.Append("nesOperariosEstado.Tiempo_teorico], T1.[V_OpOperacionesOperariosEstado.Orden], T");
            builder.Append("1.[V_OpOperacionesOperariosEstado.Tipo_tiempo], T1.[V_OpOperacionesOperariosEsta");
            builder.Append("do.Desc_escandallo_operacion], T1.[V_OpOperacionesOperariosEstado.Observaciones]");
            builder.Append(", T1.[V_OpOperacionesOperariosEstado.Cantidad], T1.[V_OpOperacionesOperariosEsta");
            builder.Append("do.Cantidad_completada], T1.[V_OpOperacionesOperariosEstado.Cantidad_pendiente],");
            builder.Append(" T1.[V_OpOperacionesOperariosEstado.Fk_operario], T1.[V_OpOperacionesOperariosEs");
            // In this store-side order, Orden_operario and Fecha_inicio sit directly after
            // Fk_operario. In GetView1055 they come after Estado instead, because each constructor
            // follows its own type's property order.
            builder.Append("tado.Orden_operario], T1.[V_OpOperacionesOperariosEstado.Fecha_inicio], T1.[V_Op");
            builder.Append("OperacionesOperariosEstado.EnCurso], T1.[V_OpOperacionesOperariosEstado.Id_op_op");
            builder.Append("eraciones], T1.[V_OpOperacionesOperariosEstado.Nombre_operario], T1.[V_OpOperaci");
            builder.Append("onesOperariosEstado.Prioridad_op], T1.[V_OpOperacionesOperariosEstado.Fecha_cerr");
            builder.Append("ada], T1.[V_OpOperacionesOperariosEstado.Estado], T1.[V_OpOperacionesOperariosEs");
            builder.Append("tado.Op_id_auxiliar], T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_OpOperaci");
            builder.Append("onesOperariosEstado.Fk_centro], T1.[V_OpOperacionesOperariosEstado.Observaciones");
            // Productiva, Exclusiva and Control_materiales close the argument list. Any property
            // added to the store type has to be inserted at its matching position, and also
            // aliased in the inner SELECT.
            builder.Append("Op], T1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], T1.[V_OpOperac");
            builder.Append("ionesOperariosEstado.Productiva], T1.[V_OpOperacionesOperariosEstado.Exclusiva],");
            builder.Append(" T1.[V_OpOperacionesOperariosEstado.Control_materiales])\r\n    FROM (\r\n        SE");
            builder.Append("LECT \r\n            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDo");
            builder.Append("c], \r\n            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n         ");
            builder.Append("   T.Numero AS [V_OpOperacionesOperariosEstado.Numero], \r\n            T.Articulo");
            builder.Append(" AS [V_OpOperacionesOperariosEstado.Articulo], \r\n            T.Desc_articulo AS ");
            builder.Append("[V_OpOperacionesOperariosEstado.Desc_articulo], \r\n            T.Fk_operacion AS ");
            builder.Append("[V_OpOperacionesOperariosEstado.Fk_operacion], \r\n            T.Desc_operacion AS");
            builder.Append(" [V_OpOperacionesOperariosEstado.Desc_operacion], \r\n            T.Tiempo_teorico");
            builder.Append(" AS [V_OpOperacionesOperariosEstado.Tiempo_teorico], \r\n            T.Orden AS [V");
            builder.Append("_OpOperacionesOperariosEstado.Orden], \r\n            T.Tipo_tiempo AS [V_OpOperac");
            builder.Append("ionesOperariosEstado.Tipo_tiempo], \r\n            T.Desc_escandallo_operacion AS ");
            builder.Append("[V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], \r\n            T.Obse");
            builder.Append("rvaciones AS [V_OpOperacionesOperariosEstado.Observaciones], \r\n            T.Can");
            builder.Append("tidad AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n            T.Cantidad_com");
            builder.Append("pletada AS [V_OpOperacionesOperariosEstado.Cantidad_completada], \r\n            T");
            builder.Append(".Cantidad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_pendiente], \r\n  ");
            builder.Append("          T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r\n     ");
            builder.Append("       T.Orden_operario AS [V_OpOperacionesOperariosEstado.Orden_operario], \r\n  ");
            builder.Append("          T.Fecha_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio], \r\n   ");
            builder.Append("         T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n            T.");
            builder.Append("Id_op_operaciones AS [V_OpOperacionesOperariosEstado.Id_op_operaciones], \r\n     ");
            builder.Append("       T.Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_operario], \r\n");
            builder.Append("            T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], \r\n ");
            builder.Append("           T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada], \r\n");
            builder.Append("            T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n            T");
            builder.Append(".Op_id_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxiliar], \r\n          ");
            builder.Append("  T.Fecha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n            T.Fk_centro A");
            // The alias keeps the spelling ObservacionesOp used by this view's types. It is a
            // separate name from ObservacionesOP in the V_OpOperacionesEstado views, and each must
            // match its own type.
            builder.Append("S [V_OpOperacionesOperariosEstado.Fk_centro], \r\n            T.ObservacionesOp AS");
            builder.Append(" [V_OpOperacionesOperariosEstado.ObservacionesOp], \r\n            T.EsOperacionDe");
            builder.Append("Incidencia AS [V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], \r\n      ");
            builder.Append("      T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n           ");
            builder.Append(" T.Exclusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n            T.Cont");
            builder.Append("rol_materiales AS [V_OpOperacionesOperariosEstado.Control_materiales], \r\n       ");
            // The source set is Entities.V_OpOperacionesOperariosEstado, so this view maps
            // conceptual data down to the store shape.
            builder.Append("     True AS _from0\r\n        FROM Entities.V_OpOperacionesOperariosEstado AS T\r\n");
            builder.Append("    ) AS T1");
            // The key pairs this view with the store set in SolrelorModelStoreContainer.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        /// <summary>
        /// Returns the conceptual-side view for Entities.V_OpOperacionesOperariosEstado, reading
        /// from the store container. Its column set matches GetView1054, but its argument order
        /// follows the conceptual type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1055()
        {
            var builder = new System.Text.StringBuilder(4424);
            // The constructed type here is the conceptual counterpart in the same model namespace
            // as GetView1054, without the ".Store" segment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n        [Agro");
            builder.Append("coopModel.V_OpOperacionesOperariosEstado](T1.[V_OpOperacionesOperariosEstado.Ser");
            builder.Append("ieTipoDoc], T1.[V_OpOperacionesOperariosEstado.Serie], T1.[V_OpOperacionesOperar");
            builder.Append("iosEstado.Numero], T1.[V_OpOperacionesOperariosEstado.Articulo], T1.[V_OpOperaci");
            builder.Append("onesOperariosEstado.Desc_articulo], T1.[V_OpOperacionesOperariosEstado.Fk_operac");
            builder.Append("ion], T1.[V_OpOperacionesOperariosEstado.Desc_operacion], T1.[V_OpOperacionesOpe");
            builder.Append("rariosEstado.Tiempo_teorico], T1.[V_OpOperacionesOperariosEstado.Orden], T1.[V_O");
            builder.Append("pOperacionesOperariosEstado.Tipo_tiempo], T1.[V_OpOperacionesOperariosEstado.Des");
            builder.Append("c_escandallo_operacion], T1.[V_OpOperacionesOperariosEstado.Observaciones], T1.[");
            builder.Append("V_OpOperacionesOperariosEstado.Cantidad], T1.[V_OpOperacionesOperariosEstado.Can");
            builder.Append("tidad_completada], T1.[V_OpOperacionesOperariosEstado.Cantidad_pendiente], T1.[V");
            builder.Append("_OpOperacionesOperariosEstado.Fk_operario], T1.[V_OpOperacionesOperariosEstado.E");
            builder.Append("nCurso], T1.[V_OpOperacionesOperariosEstado.Id_op_operaciones], T1.[V_OpOperacio");
            builder.Append("nesOperariosEstado.Nombre_operario], T1.[V_OpOperacionesOperariosEstado.Priorida");
            builder.Append("d_op], T1.[V_OpOperacionesOperariosEstado.Fecha_cerrada], T1.[V_OpOperacionesOpe");
            // Estado, Orden_operario and Fecha_inicio appear here in the conceptual type's order.
            // This is where the sequence diverges from GetView1054.
            builder.Append("rariosEstado.Estado], T1.[V_OpOperacionesOperariosEstado.Orden_operario], T1.[V_");
            builder.Append("OpOperacionesOperariosEstado.Fecha_inicio], T1.[V_OpOperacionesOperariosEstado.O");
            builder.Append("p_id_auxiliar], T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_OpOperacionesOp");
            builder.Append("erariosEstado.Fk_centro], T1.[V_OpOperacionesOperariosEstado.ObservacionesOp], T");
            builder.Append("1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], T1.[V_OpOperacionesO");
            builder.Append("perariosEstado.Productiva], T1.[V_OpOperacionesOperariosEstado.Exclusiva], T1.[V");
            // From this point the inner SELECT repeats the alias pattern. Each alias must be
            // spelled exactly as the outer constructor refers to it, or the view fails to resolve
            // when it is parsed.
            builder.Append("_OpOperacionesOperariosEstado.Control_materiales])\r\n    FROM (\r\n        SELECT \r");
            builder.Append("\n            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n            T.N");
            builder.Append("umero AS [V_OpOperacionesOperariosEstado.Numero], \r\n            T.Articulo AS [V");
            builder.Append("_OpOperacionesOperariosEstado.Articulo], \r\n            T.Desc_articulo AS [V_OpO");
            builder.Append("peracionesOperariosEstado.Desc_articulo], \r\n            T.Fk_operacion AS [V_OpO");
            builder.Append("peracionesOperariosEstado.Fk_operacion], \r\n            T.Desc_operacion AS [V_Op");
            builder.Append("OperacionesOperariosEstado.Desc_operacion], \r\n            T.Tiempo_teorico AS [V");
            builder.Append("_OpOperacionesOperariosEstado.Tiempo_teorico], \r\n            T.Orden AS [V_OpOpe");
            builder.Append("racionesOperariosEstado.Orden], \r\n            T.Tipo_tiempo AS [V_OpOperacionesO");
            builder.Append("perariosEstado.Tipo_tiempo], \r\n            T.Desc_escandallo_operacion AS [V_OpO");
            builder.Append("peracionesOperariosEstado.Desc_escandallo_operacion], \r\n            T.Observacio");
            builder.Append("nes AS [V_OpOperacionesOperariosEstado.Observaciones], \r\n            T.Cantidad ");
            builder.Append("AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n            T.Cantidad_completad");
            builder.Append("a AS [V_OpOperacionesOperariosEstado.Cantidad_completada], \r\n            T.Canti");
            builder.Append("dad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_pendiente], \r\n        ");
            builder.Append("    T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r\n           ");
            builder.Append(" T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n            T.Id_op_op");
            builder.Append("eraciones AS [V_OpOperacionesOperariosEstado.Id_op_operaciones], \r\n            T");
            builder.Append(".Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_operario], \r\n        ");
            builder.Append("    T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], \r\n         ");
            builder.Append("   T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada], \r\n        ");
            builder.Append("    T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n            T.Orden_o");
            builder.Append("perario AS [V_OpOperacionesOperariosEstado.Orden_operario], \r\n            T.Fech");
            builder.Append("a_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio], \r\n            T.Op_id");
            builder.Append("_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxiliar], \r\n            T.Fe");
            builder.Append("cha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n            T.Fk_centro AS [V_O");
            builder.Append("pOperacionesOperariosEstado.Fk_centro], \r\n            T.ObservacionesOp AS [V_Op");
            builder.Append("OperacionesOperariosEstado.ObservacionesOp], \r\n            T.EsOperacionDeIncide");
            builder.Append("ncia AS [V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], \r\n            ");
            builder.Append("T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n            T.Exc");
            builder.Append("lusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n            T.Control_ma");
            builder.Append("teriales AS [V_OpOperacionesOperariosEstado.Control_materiales], \r\n            T");
            // The view reads from the store container rather than from Entities, which makes it
            // the store-to-conceptual direction.
            builder.Append("rue AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OpOperacionesOperarios");
            builder.Append("Estado AS T\r\n    ) AS T1");
            // The conceptual set name is the key. It must match the entity set declared in the
            // Entities container.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        /// <summary>
        /// Returns the store-side view for Portal_WebLog, built from Entities.Portal_WebLog. The
        /// text is short, so it is passed as one literal with no StringBuilder. The result is the
        /// same kind of name and query pair as the longer views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1056()
        {
            // The constructor takes Id, Usuario, Fecha_inicio, Fecha_fin, IP and Origen in that
            // order, each read from the T1 alias of the same name. The unused _from0 marker
            // follows the same pattern as the views above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Portal_WebLog", "\r\n    SELECT VALUE -- Constructing Portal_WebLog\r\n        [SolrelorModel.Store.Portal_WebLog](T1.[Portal_WebLog.Id], T1.[Portal_WebLog.Usuario], T1.[Portal_WebLog.Fecha_inicio], T1.[Portal_WebLog.Fecha_fin], T1.[Portal_WebLog.IP], T1.[Portal_WebLog.Origen])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Portal_WebLog.Id], \r\n            T.Usuario AS [Portal_WebLog.Usuario], \r\n            T.Fecha_inicio AS [Portal_WebLog.Fecha_inicio], \r\n            T.Fecha_fin AS [Portal_WebLog.Fecha_fin], \r\n            T.IP AS [Portal_WebLog.IP], \r\n            T.Origen AS [Portal_WebLog.Origen], \r\n            True AS _from0\r\n        FROM Entities.Portal_WebLog AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the reverse view for Entities.Portal_WebLog, which rebuilds conceptual instances
        /// from the store set. It has the same six columns and the same order as GetView1056, so
        /// the two argument lists can be compared line for line.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1057()
        {
            // Only the target type, which drops ".Store", and the FROM container differ from
            // GetView1056. Changing a column means editing both methods so that the two directions
            // stay symmetric.
            return new KeyValuePair<string, string>("Entities.Portal_WebLog", "\r\n    SELECT VALUE -- Constructing Portal_WebLog\r\n        [SolrelorModel.Portal_WebLog](T1.[Portal_WebLog.Id], T1.[Portal_WebLog.Usuario], T1.[Portal_WebLog.Fecha_inicio], T1.[Portal_WebLog.Fecha_fin], T1.[Portal_WebLog.IP], T1.[Portal_WebLog.Origen])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Portal_WebLog.Id], \r\n            T.Usuario AS [Portal_WebLog.Usuario], \r\n            T.Fecha_inicio AS [Portal_WebLog.Fecha_inicio], \r\n            T.Fecha_fin AS [Portal_WebLog.Fecha_fin], \r\n            T.IP AS [Portal_WebLog.IP], \r\n            T.Origen AS [Portal_WebLog.Origen], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Portal_WebLog AS T\r\n    ) AS T1");
        }
    }
}
