/*
 * Supplies Entity Framework with ready-made mapping views written as Entity SQL, so they need not
 * be built from the mapping at run time. Each private method builds one query text in its own
 * StringBuilder and returns it paired with the container-qualified name of the entity set that
 * query defines. Each query has two levels: an inner SELECT renames every source column to a
 * dotted, bracketed alias, and an outer SELECT VALUE passes those aliases to a type constructor.
 * V_OP_control_pesos_cabecera and V_PedidosVentaEstadoProduccion each get two methods: one keyed
 * under Entities that builds conceptual instances from a store extent, and one keyed under
 * SolrelorModelStoreContainer that builds store-model instances from the Entities set. The methods
 * share no state, can be called in any order, and build a new string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the set Entities.V_CalendariosOperarios. The query reads the store
        /// extent SolrelorModelStoreContainer.V_CalendariosOperarios and turns each row into a
        /// SolrelorModel.V_CalendariosOperarios instance. The key string is what links this text to
        /// a set, so renaming the set or its container means changing this string as well as the
        /// query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1247()
        {
            // 2552 only sets the starting size of the buffer. If the appended text is longer, the
            // builder grows; if it is shorter, the spare room goes unused. The resulting query is
            // the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2552);
            // The query is split into pieces that often break inside an identifier, for example
            // "[SolrelorModel.V_C" followed by "alendariosOperarios]". Append adds no separator,
            // so the pieces join back into whole names, and any edit must keep each split exact.
            // The leading "\r\n" and the indentation are layout only, and "-- Constructing ..." is
            // an Entity SQL line comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalendariosOperarios\r\n        [SolrelorModel.V_C");
            // The T1.[...] references are passed to the type constructor by position, so their
            // order must follow the property order of the constructed type, not the column order
            // of the inner select. Here there are 18 of them, from Id through Horas_compensar_cal.
            builder.Append("alendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_CalendariosOpera");
            builder.Append("rios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOpera");
            builder.Append("rios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T");
            builder.Append("1.[V_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha");
            builder.Append("_modificacion], T1.[V_CalendariosOperarios.Horas_efectivas], T1.[V_Calendari");
            builder.Append("osOperarios.Nombre], T1.[V_CalendariosOperarios.Horas_laborables_teoricas],");
            builder.Append(" T1.[V_CalendariosOperarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOpe");
            builder.Append("rarios.FechaFiltrar], T1.[V_CalendariosOperarios.Laborable_ordinario_horas_c");
            builder.Append("al], T1.[V_CalendariosOperarios.Festivo_no_lab_horas_cal], T1.[V_Calendarios");
            builder.Append("Operarios.Festivo_trabajado_horas_cal], T1.[V_CalendariosOperarios.Vacacione");
            builder.Append("s_horas_cal], T1.[V_CalendariosOperarios.Horas_laborables_cal], T1.[V_Calend");
            // The derived table starts here. Each store column T.X is renamed to a bracketed alias
            // such as [V_CalendariosOperarios.Id]. Because of the brackets, the dot is part of one
            // identifier, so the outer query reads it as a single column of T1 rather than as a
            // member access.
            builder.Append("ariosOperarios.Horas_compensar_cal])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Every T1 reference in the constructor must match one of these aliases character for
            // character. A reference with no matching alias cannot be resolved, and the whole view
            // is then unusable.
            builder.Append("  T.Id AS [V_CalendariosOperarios.Id], \r\n            T.Fk_operario AS [V_Cal");
            builder.Append("endariosOperarios.Fk_operario], \r\n            T.Anyo AS [V_CalendariosOperar");
            builder.Append("ios.Anyo], \r\n            T.Usuario_creacion AS [V_CalendariosOperarios.Usua");
            builder.Append("rio_creacion], \r\n            T.Usuario_modificacion AS [V_CalendariosOperar");
            builder.Append("ios.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_CalendariosO");
            builder.Append("perarios.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_Calendario");
            builder.Append("sOperarios.Fecha_modificacion], \r\n            T.Horas_efectivas AS [V_Calenda");
            builder.Append("riosOperarios.Horas_efectivas], \r\n            T.Nombre AS [V_CalendariosOperari");
            builder.Append("os.Nombre], \r\n            T.Horas_laborables_teoricas AS [V_CalendariosOperarios.");
            builder.Append("Horas_laborables_teoricas], \r\n            T.Horas_vacaciones_teoricas AS [V_Cale");
            builder.Append("ndariosOperarios.Horas_vacaciones_teoricas], \r\n            T.FechaFiltrar AS [V");
            builder.Append("_CalendariosOperarios.FechaFiltrar], \r\n            T.Laborable_ordinario_horas_c");
            builder.Append("al AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], \r\n            T.Fes");
            builder.Append("tivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas_cal], \r\n   ");
            builder.Append("         T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Festivo_tr");
            builder.Append("abajado_horas_cal], \r\n            T.Vacaciones_horas_cal AS [V_CalendariosOpera");
            builder.Append("rios.Vacaciones_horas_cal], \r\n            T.Horas_laborables_cal AS [V_Calendarios");
            builder.Append("Operarios.Horas_laborables_cal], \r\n            T.Horas_compensar_cal AS [V_Cale");
            // The constant column True AS _from0 is projected but never passed to the constructor.
            // With no WHERE clause, every row of the source extent yields exactly one instance.
            builder.Append("ndariosOperarios.Horas_compensar_cal], \r\n            True AS _from0\r\n        F");
            // T is the row alias inside the derived table, and T1 names the derived table for the
            // outer SELECT VALUE.
            builder.Append("ROM SolrelorModelStoreContainer.V_CalendariosOperarios AS T\r\n    ) AS T1");
            // The key is the set this view defines, and the value is the full query text produced
            // by joining the pieces.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_CalendariosOperarios", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store-side set
        /// SolrelorModelStoreContainer.V_OP_control_pesos_cabecera. It runs in the opposite
        /// direction to GetView1249: it reads the conceptual set
        /// Entities.V_OP_control_pesos_cabecera and builds
        /// AgrocoopModel.Store.V_OP_control_pesos_cabecera values from it. The two methods together
        /// map the same columns both ways, so a column added to one usually needs adding to the
        /// other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1248()
        {
            // 4876 is only a starting capacity; the builder grows if the text needs more room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4876);
            // The type name is split across pieces here as well: "[Agrocoo" plus
            // "pModel.Store.V_OP_control_pesos_cabecera]" gives the full constructor name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera\r\n        [Agrocoo");
            // The arguments are positional. Terminal_creacion comes right after Fecha_creacion in
            // this list, while GetView1249 passes it last. Each list follows the property order of
            // its own target type, so the two lists must not be made to match each other.
            builder.Append("pModel.Store.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.I");
            builder.Append("d], T1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk");
            builder.Append("_articulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_");
            builder.Append("cabecera.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control");
            builder.Append("], T1.[V_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecer");
            builder.Append("a.Numero], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos");
            builder.Append("_cabecera.Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_contro");
            builder.Append("l_pesos_cabecera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_ca");
            builder.Append("becera.Num_certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios],");
            builder.Append(" T1.[V_OP_control_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabece");
            builder.Append("ra.Peso_teorico], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control");
            builder.Append("_pesos_cabecera.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V");
            builder.Append("_OP_control_pesos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.");
            builder.Append("Fecha_creacion], T1.[V_OP_control_pesos_cabecera.Terminal_creacion], T1.[V_OP_co");
            builder.Append("ntrol_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera.Bruto_sd], T");
            builder.Append("1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cabecera.Brut");
            builder.Append("o_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_cab");
            builder.Append("ecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pe");
            builder.Append("sos_cabecera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_cont");
            builder.Append("rol_pesos_cabecera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.");
            builder.Append("Desc_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Tara_media_directo], ");
            builder.Append("T1.[V_OP_control_pesos_cabecera.Limite_inferior], T1.[V_OP_control_pesos_cabece");
            builder.Append("ra.Limite_superior], T1.[V_OP_control_pesos_cabecera.Tara_media], T1.[V_OP_contr");
            // The inner select renames each column of the conceptual set to a dotted alias. In
            // this direction, T.X is an entity property rather than a store column.
            builder.Append("ol_pesos_cabecera.OpsAsociadas])\r\n    FROM (\r\n        SELECT \r\n            T.Id ");
            builder.Append("AS [V_OP_control_pesos_cabecera.Id], \r\n            T.OP AS [V_OP_control_pesos");
            builder.Append("_cabecera.OP], \r\n            T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_a");
            builder.Append("rticulo], \r\n            T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], \r\n     ");
            builder.Append("       T.DescripcionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo");
            builder.Append("], \r\n            T.Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], ");
            builder.Append("\r\n            T.Fk_serie AS [V_OP_control_pesos_cabecera.Fk_serie], \r\n          ");
            builder.Append("  T.Numero AS [V_OP_control_pesos_cabecera.Numero], \r\n            T.Fecha_OP AS [V_OP_con");
            builder.Append("trol_pesos_cabecera.Fecha_OP], \r\n            T.Cerrada AS [V_OP_control_pesos_cabecera.");
            builder.Append("Cerrada], \r\n            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], \r\n        ");
            builder.Append("    T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_ver");
            builder.Append("if_periodica], \r\n            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.");
            builder.Append("Num_certificado_ENAC], \r\n            T.Comentarios AS [V_OP_control_pesos_cabecera.Comen");
            builder.Append("tarios], \r\n            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], ");
            builder.Append("\r\n            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], \r\n       ");
            builder.Append("     T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], \r\n            T.Descripci");
            builder.Append("on AS [V_OP_control_pesos_cabecera.Descripcion], \r\n            T.Correcta AS [V_OP_con");
            builder.Append("trol_pesos_cabecera.Correcta], \r\n            T.Usuario_creacion AS [V_OP_control_pesos_c");
            builder.Append("abecera.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_OP_control_pesos_cabec");
            builder.Append("era.Fecha_creacion], \r\n            T.Terminal_creacion AS [V_OP_control_pesos_cabecer");
            builder.Append("a.Terminal_creacion], \r\n            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio],");
            builder.Append(" \r\n            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], \r\n            T.Br");
            builder.Append("uto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], \r\n            T.Bruto_Min AS [V_OP");
            builder.Append("_control_pesos_cabecera.Bruto_Min], \r\n            T.Neto_Medio AS [V_OP_control_pesos_c");
            builder.Append("abecera.Neto_Medio], \r\n            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], \r\n  ");
            builder.Append("          T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], \r\n            T.Neto_Min AS ");
            builder.Append("[V_OP_control_pesos_cabecera.Neto_Min], \r\n            T.Pesadas AS [V_OP_control_pesos_ca");
            builder.Append("becera.Pesadas], \r\n            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cab");
            builder.Append("ecera.Codigo_maquina_envasadora], \r\n            T.Desc_maquina_envasadora AS [V_OP_control");
            builder.Append("_pesos_cabecera.Desc_maquina_envasadora], \r\n            T.Tara_media_directo AS [V_OP_c");
            builder.Append("ontrol_pesos_cabecera.Tara_media_directo], \r\n            T.Limite_inferior AS [V_OP_con");
            builder.Append("trol_pesos_cabecera.Limite_inferior], \r\n            T.Limite_superior AS [V_OP_control_pesos");
            builder.Append("_cabecera.Limite_superior], \r\n            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_m");
            builder.Append("edia], \r\n            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], \r\n        ");
            // The source here is the Entities set, which makes this the store-side view. A
            // constant True column sits in the projection but is not read by the constructor.
            builder.Append("    True AS _from0\r\n        FROM Entities.V_OP_control_pesos_cabecera AS T\r\n    ) AS T1");
            // The key names the store container's set, even though the query reads from Entities.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_OP_control_pesos_cabecera", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_OP_control_pesos_cabecera. It reads
        /// the store extent SolrelorModelStoreContainer.V_OP_control_pesos_cabecera and builds
        /// AgrocoopModel.V_OP_control_pesos_cabecera instances. Its column list matches
        /// GetView1248, but Terminal_creacion is passed last, following the conceptual type's own
        /// property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1249()
        {
            // 4889 presizes the buffer; the text is the same whatever capacity is given.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4889);
            // Apart from the missing ".Store" segment in the type name, the opening text is the
            // same as GetView1248. That segment is what makes this query build a conceptual type
            // rather than a store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera\r\n        [Agrocoo");
            builder.Append("pModel.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.Id], T");
            builder.Append("1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk_artic");
            builder.Append("ulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_cabecer");
            builder.Append("a.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control], T1.[V");
            builder.Append("_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecera.Numero");
            builder.Append("], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos_cabecera");
            builder.Append(".Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_control_pesos_ca");
            builder.Append("becera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_cabecera.Num_");
            builder.Append("certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios], T1.[V_OP_con");
            builder.Append("trol_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabecera.Peso_teori");
            builder.Append("co], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control_pesos_cabecer");
            builder.Append("a.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V_OP_control_pe");
            builder.Append("sos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.Fecha_creacion");
            builder.Append("], T1.[V_OP_control_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera");
            builder.Append(".Bruto_sd], T1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cab");
            builder.Append("ecera.Bruto_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_");
            builder.Append("cabecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pesos_ca");
            builder.Append("becera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_control_pesos_cabe");
            builder.Append("cera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Desc_maquina_envasadora], ");
            builder.Append("T1.[V_OP_control_pesos_cabecera.Tara_media_directo], T1.[V_OP_control_pesos_cabecera.Limite_");
            builder.Append("inferior], T1.[V_OP_control_pesos_cabecera.Limite_superior], T1.[V_OP_control_pesos_cabecera");
            builder.Append(".Tara_media], T1.[V_OP_control_pesos_cabecera.OpsAsociadas], T1.[V_OP_control_pesos_cabecera");
            // The constructor list closes with Terminal_creacion, and the derived table follows.
            // Each alias below must match a T1 reference above exactly.
            builder.Append(".Terminal_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_OP_contro");
            builder.Append("l_pesos_cabecera.Id], \r\n            T.OP AS [V_OP_control_pesos_cabecera.OP], \r\n   ");
            builder.Append("         T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_articulo], \r\n      ");
            builder.Append("      T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], \r\n            T.Descripc");
            builder.Append("ionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo], \r\n            T");
            builder.Append(".Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], \r\n            T.Fk");
            builder.Append("_serie AS [V_OP_control_pesos_cabecera.Fk_serie], \r\n            T.Numero AS");
            // This single long Append carries the rest of the inner select list. Piece size has no
            // effect on the result, because only the joined text matters. Terminal_creacion is
            // also last among the aliases, but that order is not required, since the outer query
            // looks aliases up by name.
            builder.Append(" [V_OP_control_pesos_cabecera.Numero], \r\n            T.Fecha_OP AS [V_OP_control_pesos_cabecera.Fecha_OP], \r\n            T.Cerrada AS [V_OP_control_pesos_cabecera.Cerrada], \r\n            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], \r\n            T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], \r\n            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.Num_certificado_ENAC], \r\n            T.Comentarios AS [V_OP_control_pesos_cabecera.Comentarios], \r\n            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], \r\n            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], \r\n            T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], \r\n            T.Descripcion AS [V_OP_control_pesos_cabecera.Descripcion], \r\n            T.Correcta AS [V_OP_control_pesos_cabecera.Correcta], \r\n            T.Usuario_creacion AS [V_OP_control_pesos_cabecera.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_OP_control_pesos_cabecera.Fecha_creacion], \r\n            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio], \r\n            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], \r\n            T.Bruto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], \r\n            T.Bruto_Min AS [V_OP_control_pesos_cabecera.Bruto_Min], \r\n            T.Neto_Medio AS [V_OP_control_pesos_cabecera.Neto_Medio], \r\n            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], \r\n            T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], \r\n            T.Neto_Min AS [V_OP_control_pesos_cabecera.Neto_Min], \r\n            T.Pesadas AS [V_OP_control_pesos_cabecera.Pesadas], \r\n            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], \r\n            T.Desc_maquina_envasadora AS [V_OP_control_pesos_cabecera.Desc_maquina_envasadora], \r\n            T.Tara_media_directo AS [V_OP_control_pesos_cabecera.Tara_media_directo], \r\n            T.Limite_inferior AS [V_OP_control_pesos_cabecera.Limite_inferior], \r\n            T.Limite_superior AS [V_OP_control_pesos_cabecera.Limite_superior], \r\n            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_media], \r\n            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], \r\n            T.Terminal_creacion AS [V_OP_control_pesos_cabecera.Terminal_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OP_control_pesos_cabecera AS T\r\n    ) AS T1");
            // The view is keyed under Entities, so it defines the conceptual set that the
            // application queries.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_OP_control_pesos_cabecera", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store-side set
        /// SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion. It reads the conceptual set
        /// Entities.V_PedidosVentaEstadoProduccion and builds
        /// AgrocoopModel.Store.V_PedidosVentaEstadoProduccion values. GetView1251 is its
        /// counterpart in the other direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1250()
        {
            // 3313 is only a starting capacity for the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3313);
            // "[Agro" and "coopModel.Store..." on the next line join into a single type name,
            // because Append adds nothing between pieces.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion\r\n        [Agro");
            // The arguments are positional and start with Id, followed by Fk_centro, and end with
            // Fecha_fin_op. This order has to match the property order of the store type being
            // built.
            builder.Append("coopModel.Store.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduc");
            builder.Append("cion.Id], T1.[V_PedidosVentaEstadoProduccion.Fk_centro], T1.[V_PedidosVentaEs");
            builder.Append("tadoProduccion.Desc_centro], T1.[V_PedidosVentaEstadoProduccion.Serie], T1.[");
            builder.Append("V_PedidosVentaEstadoProduccion.Numero], T1.[V_PedidosVentaEstadoProduccion.F");
            builder.Append("echa], T1.[V_PedidosVentaEstadoProduccion.Codigo_cliente], T1.[V_PedidosVent");
            builder.Append("aEstadoProduccion.NombreCompleto], T1.[V_PedidosVentaEstadoProduccion.Fk_arti");
            builder.Append("culo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V_Pedido");
            builder.Append("sVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEstadoProdu");
            builder.Append("ccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_servida]");
            builder.Append(", T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_PedidosVentaEs");
            builder.Append("tadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccion.Op_rel");
            builder.Append("acionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_PedidosVentaEs");
            builder.Append("tadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProduccion.Can");
            builder.Append("tidad_producida], T1.[V_PedidosVentaEstadoProduccion.Representante1], T1.[V_");
            builder.Append("PedidosVentaEstadoProduccion.Cantidad_pendiente_op], T1.[V_PedidosVentaEstado");
            builder.Append("Produccion.Fecha_inicio_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_fin_op]");
            // The derived table starts here, renaming each property of the Entities set to a
            // dotted alias that the outer constructor reads as T1.[...].
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PedidosVentaEstadoPr");
            builder.Append("oduccion.Id], \r\n            T.Fk_centro AS [V_PedidosVentaEstadoProduccion.");
            builder.Append("Fk_centro], \r\n            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_cent");
            builder.Append("ro], \r\n            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], \r\n            T");
            builder.Append(".Numero AS [V_PedidosVentaEstadoProduccion.Numero], \r\n            T.Fecha AS [V_Pedido");
            builder.Append("sVentaEstadoProduccion.Fecha], \r\n            T.Codigo_cliente AS [V_PedidosVentaEstad");
            builder.Append("oProduccion.Codigo_cliente], \r\n            T.NombreCompleto AS [V_PedidosVentaEstadoPr");
            builder.Append("oduccion.NombreCompleto], \r\n            T.Fk_articulo AS [V_PedidosVentaEstadoProduccio");
            builder.Append("n.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.A");
            builder.Append("rticulo_descripcion], \r\n            T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.");
            builder.Append("Fecha_prevista_entrega], \r\n            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pe");
            builder.Append("dido], \r\n            T.Cantidad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], \r\n            T");
            builder.Append(".Cantidad_anulada AS [V_PedidosVentaEstadoProduccion.Cantidad_anulada], \r\n            T.Cantid");
            builder.Append("ad_pendiente AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente], \r\n            T.Op_relacionada A");
            builder.Append("S [V_PedidosVentaEstadoProduccion.Op_relacionada], \r\n            T.Num_ops AS [V_PedidosVentaEstadoP");
            builder.Append("roduccion.Num_ops], \r\n            T.Cantidad_op_propuesta AS [V_PedidosVentaEstadoProduccion.Ca");
            builder.Append("ntidad_op_propuesta], \r\n            T.Cantidad_producida AS [V_PedidosVentaEstadoProduccion.Cantida");
            builder.Append("d_producida], \r\n            T.Representante1 AS [V_PedidosVentaEstadoProduccion.Representante1],");
            builder.Append(" \r\n            T.Cantidad_pendiente_op AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op],");
            builder.Append(" \r\n            T.Fecha_inicio_op AS [V_PedidosVentaEstadoProduccion.Fecha_inicio_op]");
            builder.Append(", \r\n            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.Fecha_fin_op], \r\n        ");
            // The source is the conceptual set. The alias list ends with the constant _from0
            // column, which the constructor does not use.
            builder.Append("    True AS _from0\r\n        FROM Entities.V_PedidosVentaEstadoProduccion AS T\r\n    ) AS");
            // The space before T1 matters. The previous piece ends in "AS", so without this space
            // the two pieces would join into the single token "AST1" and break the alias.
            builder.Append(" T1");
            // The key names the store container's set that this query defines.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_PedidosVentaEstadoProduccion. It
        /// reads the store extent AgrocoopModelStoreContainer.V_PedidosVentaEstadoProduccion and
        /// builds AgrocoopModel.V_PedidosVentaEstadoProduccion instances. Its field set is the same
        /// as GetView1250, but in a different order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1251()
        {
            // 3326 presizes the buffer; it does not limit the length of the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3326);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion\r\n        [Agro");
            // This list starts with Fk_centro and puts Codigo_cliente, NombreCompleto, Id and
            // Representante1 at the end, while GetView1250 starts with Id. Since arguments bind by
            // position, this order must follow the conceptual type's property order and cannot be
            // copied from the store-side view.
            builder.Append("coopModel.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduccion");
            builder.Append(".Fk_centro], T1.[V_PedidosVentaEstadoProduccion.Desc_centro], T1.[V_Pedidos");
            builder.Append("VentaEstadoProduccion.Serie], T1.[V_PedidosVentaEstadoProduccion.Numero], T1");
            builder.Append(".[V_PedidosVentaEstadoProduccion.Fecha], T1.[V_PedidosVentaEstadoProduccion.F");
            builder.Append("k_articulo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V");
            builder.Append("_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEsta");
            builder.Append("doProduccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_s");
            builder.Append("ervida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_Pedidos");
            builder.Append("VentaEstadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccio");
            builder.Append("n.Op_relacionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_Pedidos");
            builder.Append("VentaEstadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProducc");
            builder.Append("ion.Cantidad_producida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendient");
            builder.Append("e_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_inicio_op], T1.[V_PedidosVent");
            builder.Append("aEstadoProduccion.Fecha_fin_op], T1.[V_PedidosVentaEstadoProduccion.Codigo_cl");
            builder.Append("iente], T1.[V_PedidosVentaEstadoProduccion.NombreCompleto], T1.[V_PedidosVent");
            builder.Append("aEstadoProduccion.Id], T1.[V_PedidosVentaEstadoProduccion.Representante1])\r\n");
            // The inner aliases follow the same order as the constructor list here. That order is
            // for readability only, because the outer query finds aliases by name.
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_PedidosVentaEstadoProdu");
            builder.Append("ccion.Fk_centro], \r\n            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_");
            builder.Append("centro], \r\n            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], \r\n            T.Num");
            builder.Append("ero AS [V_PedidosVentaEstadoProduccion.Numero], \r\n            T.Fecha AS [V_PedidosVentaEstado");
            builder.Append("Produccion.Fecha], \r\n            T.Fk_articulo AS [V_PedidosVentaEstadoProduccion.Fk_articulo],");
            builder.Append(" \r\n            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.Articulo_descripcion], \r\n  ");
            builder.Append("          T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega");
            builder.Append("], \r\n            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pedido], \r\n            T.Cantid");
            builder.Append("ad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], \r\n            T.Cantidad_anulada AS [V_Pedidos");
            builder.Append("VentaEstadoProduccion.Cantidad_anulada], \r\n            T.Cantidad_pendiente AS [V_PedidosVentaEstadoProduccion");
            builder.Append(".Cantidad_pendiente], \r\n            T.Op_relacionada AS [V_PedidosVentaEstadoProduccion.Op_relacionada], \r\n  ");
            builder.Append("          T.Num_ops AS [V_PedidosVentaEstadoProduccion.Num_ops], \r\n            T.Cantidad_op");
            builder.Append("_propuesta AS [V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], \r\n            T.Cantidad_producida A");
            builder.Append("S [V_PedidosVentaEstadoProduccion.Cantidad_producida], \r\n            T.Cantidad_pendiente_op AS [V");
            builder.Append("_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], \r\n            T.Fecha_inicio_op AS [V_PedidosVenta");
            builder.Append("EstadoProduccion.Fecha_inicio_op], \r\n            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.F");
            builder.Append("echa_fin_op], \r\n            T.Codigo_cliente AS [V_PedidosVentaEstadoProduccion.Codigo_cliente],");
            builder.Append(" \r\n            T.NombreCompleto AS [V_PedidosVentaEstadoProduccion.NombreCompleto], \r\n    ");
            builder.Append("        T.Id AS [V_PedidosVentaEstadoProduccion.Id], \r\n            T.Representante1 AS ");
            // As in the other views, the constant True column is projected but ignored, and there
            // is no filter, so each source row yields one entity.
            builder.Append("[V_PedidosVentaEstadoProduccion.Representante1], \r\n            True AS _from0\r\n        FROM A");
            // The source extent is AgrocoopModelStoreContainer.V_PedidosVentaEstadoProduccion. If
            // that container or extent is renamed, this text has to be changed to match.
            builder.Append("grocoopModelStoreContainer.V_PedidosVentaEstadoProduccion AS T\r\n    ) AS T1");
            // The key is Entities.V_PedidosVentaEstadoProduccion, paired with the query text
            // produced by joining all the pieces above.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_PedidosVentaEstadoProduccion", builder.ToString());
        }
    }
}
