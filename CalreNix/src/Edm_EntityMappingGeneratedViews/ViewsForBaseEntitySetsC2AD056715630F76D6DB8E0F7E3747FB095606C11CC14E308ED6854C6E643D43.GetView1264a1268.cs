/*
 * Supplies Entity SQL view text that maps between sets in the Entities container and sets in
 * SolrelorModelStoreContainer for V_CalendariosOperarios, V_OP_control_pesos_cabecera and
 * V_PedidosVentaEstadoProduccion. Each method fills its own StringBuilder with one view and
 * returns it paired with the name of the set that view produces. A view keyed on a
 * SolrelorModelStoreContainer set reads the matching Entities set and constructs
 * SolrelorModel.Store types, and a view keyed on an Entities set reads the store set and
 * constructs SolrelorModel types. The methods share no state, so they can be called in any order.
 * Every view copies each column unchanged through an inner projection with no filter or join, so
 * one source row yields exactly one target row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implements a compiled view container by overridning the base EntityViewContainer class.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for SolrelorModelStoreContainer.V_CalendariosOperarios by reading the
        /// conceptual set Entities.V_CalendariosOperarios and constructing
        /// SolrelorModel.Store.V_CalendariosOperarios rows. This is the opposite direction from
        /// GetView1265. Both views carry the same 18 columns, so a property added to one side must
        /// be added to the constructor and the inner projection in both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1264()
        {
            // The capacity only presizes the buffer, and a longer text still fits because
            // StringBuilder grows as needed. The 13-character gap to GetView1265's 2552 matches
            // the name differences between the two texts: ".Store" adds 6 characters here,
            // "Entities." is 19 characters shorter than "SolrelorModelStoreContainer.", and 19 − 6
            // = 13.
            var stringBuilder = new System.Text.StringBuilder(2539);
            // The arguments to the store type constructor must follow the property order declared
            // for SolrelorModel.Store.V_CalendariosOperarios. The constructor is positional, so a
            // reordered argument would bind a value to the wrong column even when the types happen
            // to match.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_CalendariosOperarios
        [SolrelorModel.Store.V_CalendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_CalendariosOperarios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOperarios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T1.[V_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha_modificacion], T1.[V_CalendariosOperarios.Horas_laborables_teoricas], T1.[V_CalendariosOperarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOperarios.Nombre], T1.[V_CalendariosOperarios.Horas_efectivas], T1.[V_CalendariosOperarios.FechaFiltrar], T1.[V_CalendariosOperarios.Laborable_ordinario_horas_cal], T1.[V_CalendariosOperarios.Festivo_no_lab_horas_cal], T1.[V_CalendariosOperarios.Festivo_trabajado_horas_cal], T1.[V_CalendariosOperarios.Vacaciones_horas_cal], T1.[V_CalendariosOperarios.Horas_laborables_cal], T1.[V_CalendariosOperarios.Horas_compensar_cal])
    FROM (
        SELECT 
            T.Id AS [V_CalendariosOperarios.Id], 
            T.Fk_operario AS [V_CalendariosOperarios.Fk_operario], 
            T.Anyo AS [V_CalendariosOperarios.Anyo], 
            T.Usuario_creacion AS [V_CalendariosOperarios.Usuario_creacion], 
            T.Usuario_modificacion AS [V_CalendariosOperarios.Usuario_modificacion], 
            T.Fecha_creacion AS [V_CalendariosOperarios.Fecha_creacion], 
            T.Fecha_modificacion AS [V_CalendariosOperarios.Fecha_modificacion], 
            T.Horas_laborables_teoricas AS [V_CalendariosOperarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [V_CalendariosOperarios.Horas_vacaciones_teoricas], 
            T.Nombre AS [V_CalendariosOperarios.Nombre], 
            T.Horas_efectivas AS [V_CalendariosOperarios.Horas_efectivas], 
            T.FechaFiltrar AS [V_CalendariosOperarios.FechaFiltrar], 
            T.Laborable_ordinario_horas_cal AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], 
            T.Festivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas_cal], 
            T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Festivo_trabajado_horas_cal], 
            T.Vacaciones_horas_cal AS [V_CalendariosOperarios.Vacaciones_horas_cal], 
            T.Horas_laborables_cal AS [V_CalendariosOperarios.Horas_laborables_cal], 
            T.Horas_compensar_cal AS [V_CalendariosOperarios.Horas_compensar_cal], 
            True AS _from0
        FROM Entities.V_CalendariosOperarios AS T
    ) AS T1");

            // The key names the set this text fills, which is the store container set, while the
            // FROM clause reads the Entities set. Swapping this key with GetView1265's would
            // attach each view to the set it reads from instead of the set it builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalendariosOperarios", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the query view for the conceptual set. It reads the store set and builds
        /// SolrelorModel.V_CalendariosOperarios entities, so it is the direction used when querying.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1265()
        {
            // Uses the same presizing as GetView1264. It is 13 characters larger because this text
            // names the longer SolrelorModelStoreContainer source and the shorter SolrelorModel
            // type without ".Store".
            var stringBuilder = new System.Text.StringBuilder(2552);
            // This constructor lists Horas_efectivas and Nombre before Horas_laborables_teoricas,
            // while the store constructor in GetView1264 lists them after. Each constructor
            // follows the property order of its own type, so argument lists must not be copied
            // from one view to the other. The order of the inner SELECT does not affect binding,
            // because T1 columns are picked by alias. The aliases need square brackets because
            // they contain a dot, which Entity SQL would otherwise read as member access.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_CalendariosOperarios
        [SolrelorModel.V_CalendariosOperarios](T1.[V_CalendariosOperarios.Id], T1.[V_CalendariosOperarios.Fk_operario], T1.[V_CalendariosOperarios.Anyo], T1.[V_CalendariosOperarios.Usuario_creacion], T1.[V_CalendariosOperarios.Usuario_modificacion], T1.[V_CalendariosOperarios.Fecha_creacion], T1.[V_CalendariosOperarios.Fecha_modificacion], T1.[V_CalendariosOperarios.Horas_efectivas], T1.[V_CalendariosOperarios.Nombre], T1.[V_CalendariosOperarios.Horas_laborables_teoricas], T1.[V_CalendariosOperarios.Horas_vacaciones_teoricas], T1.[V_CalendariosOperarios.FechaFiltrar], T1.[V_CalendariosOperarios.Laborable_ordinario_horas_cal], T1.[V_CalendariosOperarios.Festivo_no_lab_horas_cal], T1.[V_CalendariosOperarios.Festivo_trabajado_horas_cal], T1.[V_CalendariosOperarios.Vacaciones_horas_cal], T1.[V_CalendariosOperarios.Horas_laborables_cal], T1.[V_CalendariosOperarios.Horas_compensar_cal])
    FROM (
        SELECT 
            T.Id AS [V_CalendariosOperarios.Id], 
            T.Fk_operario AS [V_CalendariosOperarios.Fk_operario], 
            T.Anyo AS [V_CalendariosOperarios.Anyo], 
            T.Usuario_creacion AS [V_CalendariosOperarios.Usuario_creacion], 
            T.Usuario_modificacion AS [V_CalendariosOperarios.Usuario_modificacion], 
            T.Fecha_creacion AS [V_CalendariosOperarios.Fecha_creacion], 
            T.Fecha_modificacion AS [V_CalendariosOperarios.Fecha_modificacion], 
            T.Horas_efectivas AS [V_CalendariosOperarios.Horas_efectivas], 
            T.Nombre AS [V_CalendariosOperarios.Nombre], 
            T.Horas_laborables_teoricas AS [V_CalendariosOperarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [V_CalendariosOperarios.Horas_vacaciones_teoricas], 
            T.FechaFiltrar AS [V_CalendariosOperarios.FechaFiltrar], 
            T.Laborable_ordinario_horas_cal AS [V_CalendariosOperarios.Laborable_ordinario_horas_cal], 
            T.Festivo_no_lab_horas_cal AS [V_CalendariosOperarios.Festivo_no_lab_horas_cal], 
            T.Festivo_trabajado_horas_cal AS [V_CalendariosOperarios.Festivo_trabajado_horas_cal], 
            T.Vacaciones_horas_cal AS [V_CalendariosOperarios.Vacaciones_horas_cal], 
            T.Horas_laborables_cal AS [V_CalendariosOperarios.Horas_laborables_cal], 
            T.Horas_compensar_cal AS [V_CalendariosOperarios.Horas_compensar_cal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CalendariosOperarios AS T
    ) AS T1");

            // The key is the conceptual set Entities.V_CalendariosOperarios, the set this query
            // view produces from the store set named in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CalendariosOperarios", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the view for SolrelorModelStoreContainer.V_OP_control_pesos_cabecera from the
        /// same-named set in Entities. It is the counterpart of the query view in GetView1267. All
        /// 38 columns are copied one to one with no condition, so the store set mirrors the
        /// conceptual set row for row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1266()
        {
            // The capacity is only an initial size. The gap of 13 to GetView1267's 4889 comes from
            // the same name-length difference traced in GetView1264: the extra 6 characters of
            // ".Store" against the 19 saved by reading from "Entities." instead of
            // "SolrelorModelStoreContainer.".
            var stringBuilder = new System.Text.StringBuilder(4876);
            // The "--" text is an Entity SQL comment that runs to the end of its line, so the type
            // constructor must start on the following line or it would be swallowed by the
            // comment. In this store constructor, Terminal_creacion sits right after
            // Fecha_creacion, following the property order of
            // SolrelorModel.Store.V_OP_control_pesos_cabecera.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera
        [SolrelorModel.Store.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.Id], T1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk_articulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_cabecera.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control], T1.[V_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecera.Numero], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos_cabecera.Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_cabecera.Num_certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios], T1.[V_OP_control_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabecera.Peso_teorico], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control_pesos_cabecera.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V_OP_control_pesos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.Fecha_creacion], T1.[V_OP_control_pesos_cabecera.Terminal_creacion], T1.[V_OP_control_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera.Bruto_sd], T1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cabecera.Bruto_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_cabecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pesos_cabecera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Desc_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Tara_media_directo], T1.[V_OP_control_pesos_cabecera.Limite_inferior], T1.[V_OP_control_pesos_cabecera.Limite_superior], T1.[V_OP_control_pesos_cabecera.Tara_media], T1.[V_OP_control_pesos_cabecera.OpsAsociadas])
    FROM (
        SELECT 
            T.Id AS [V_OP_control_pesos_cabecera.Id], 
            T.OP AS [V_OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_articulo], 
            T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], 
            T.DescripcionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo], 
            T.Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], 
            T.Fk_serie AS [V_OP_control_pesos_cabecera.Fk_serie], 
            T.Numero AS [V_OP_control_pesos_cabecera.Numero], 
            T.Fecha_OP AS [V_OP_control_pesos_cabecera.Fecha_OP], 
            T.Cerrada AS [V_OP_control_pesos_cabecera.Cerrada], 
            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], 
            T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.Num_certificado_ENAC], 
            T.Comentarios AS [V_OP_control_pesos_cabecera.Comentarios], 
            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], 
            T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], 
            T.Descripcion AS [V_OP_control_pesos_cabecera.Descripcion], 
            T.Correcta AS [V_OP_control_pesos_cabecera.Correcta], 
            T.Usuario_creacion AS [V_OP_control_pesos_cabecera.Usuario_creacion], 
            T.Fecha_creacion AS [V_OP_control_pesos_cabecera.Fecha_creacion], 
            T.Terminal_creacion AS [V_OP_control_pesos_cabecera.Terminal_creacion], 
            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio], 
            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], 
            T.Bruto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], 
            T.Bruto_Min AS [V_OP_control_pesos_cabecera.Bruto_Min], 
            T.Neto_Medio AS [V_OP_control_pesos_cabecera.Neto_Medio], 
            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], 
            T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], 
            T.Neto_Min AS [V_OP_control_pesos_cabecera.Neto_Min], 
            T.Pesadas AS [V_OP_control_pesos_cabecera.Pesadas], 
            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], 
            T.Desc_maquina_envasadora AS [V_OP_control_pesos_cabecera.Desc_maquina_envasadora], 
            T.Tara_media_directo AS [V_OP_control_pesos_cabecera.Tara_media_directo], 
            T.Limite_inferior AS [V_OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [V_OP_control_pesos_cabecera.Limite_superior], 
            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_media], 
            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], 
            True AS _from0
        FROM Entities.V_OP_control_pesos_cabecera AS T
    ) AS T1");

            // The key is the store container set this text produces. Its FROM clause reads
            // Entities.V_OP_control_pesos_cabecera, the reverse of the pair GetView1267 returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OP_control_pesos_cabecera", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the query view that builds SolrelorModel.V_OP_control_pesos_cabecera entities
        /// from the store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1267()
        {
            // The buffer is presized a little larger than in GetView1266 for the same name-length
            // reasons. A wrong estimate only affects reallocation, not the text produced.
            var stringBuilder = new System.Text.StringBuilder(4889);
            // The conceptual constructor ends with Terminal_creacion, unlike the store constructor
            // in GetView1266, because SolrelorModel.V_OP_control_pesos_cabecera declares that
            // property last. All 38 arguments must line up with that type's properties by position
            // and type; a missing or extra argument gives the constructor the wrong number of
            // values. The inner projection also places Terminal_creacion last, but that order is
            // irrelevant, since the outer query refers to each column through its bracketed alias.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera
        [SolrelorModel.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.Id], T1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk_articulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_cabecera.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control], T1.[V_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecera.Numero], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos_cabecera.Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_cabecera.Num_certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios], T1.[V_OP_control_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabecera.Peso_teorico], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control_pesos_cabecera.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V_OP_control_pesos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.Fecha_creacion], T1.[V_OP_control_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera.Bruto_sd], T1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cabecera.Bruto_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_cabecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pesos_cabecera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Desc_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Tara_media_directo], T1.[V_OP_control_pesos_cabecera.Limite_inferior], T1.[V_OP_control_pesos_cabecera.Limite_superior], T1.[V_OP_control_pesos_cabecera.Tara_media], T1.[V_OP_control_pesos_cabecera.OpsAsociadas], T1.[V_OP_control_pesos_cabecera.Terminal_creacion])
    FROM (
        SELECT 
            T.Id AS [V_OP_control_pesos_cabecera.Id], 
            T.OP AS [V_OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_articulo], 
            T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], 
            T.DescripcionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo], 
            T.Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], 
            T.Fk_serie AS [V_OP_control_pesos_cabecera.Fk_serie], 
            T.Numero AS [V_OP_control_pesos_cabecera.Numero], 
            T.Fecha_OP AS [V_OP_control_pesos_cabecera.Fecha_OP], 
            T.Cerrada AS [V_OP_control_pesos_cabecera.Cerrada], 
            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], 
            T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.Num_certificado_ENAC], 
            T.Comentarios AS [V_OP_control_pesos_cabecera.Comentarios], 
            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], 
            T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], 
            T.Descripcion AS [V_OP_control_pesos_cabecera.Descripcion], 
            T.Correcta AS [V_OP_control_pesos_cabecera.Correcta], 
            T.Usuario_creacion AS [V_OP_control_pesos_cabecera.Usuario_creacion], 
            T.Fecha_creacion AS [V_OP_control_pesos_cabecera.Fecha_creacion], 
            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio], 
            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], 
            T.Bruto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], 
            T.Bruto_Min AS [V_OP_control_pesos_cabecera.Bruto_Min], 
            T.Neto_Medio AS [V_OP_control_pesos_cabecera.Neto_Medio], 
            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], 
            T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], 
            T.Neto_Min AS [V_OP_control_pesos_cabecera.Neto_Min], 
            T.Pesadas AS [V_OP_control_pesos_cabecera.Pesadas], 
            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], 
            T.Desc_maquina_envasadora AS [V_OP_control_pesos_cabecera.Desc_maquina_envasadora], 
            T.Tara_media_directo AS [V_OP_control_pesos_cabecera.Tara_media_directo], 
            T.Limite_inferior AS [V_OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [V_OP_control_pesos_cabecera.Limite_superior], 
            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_media], 
            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], 
            T.Terminal_creacion AS [V_OP_control_pesos_cabecera.Terminal_creacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OP_control_pesos_cabecera AS T
    ) AS T1");

            // The key is Entities.V_OP_control_pesos_cabecera, the conceptual set this query view
            // builds from the store set named in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OP_control_pesos_cabecera", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the view for SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion by
        /// reading Entities.V_PedidosVentaEstadoProduccion and constructing
        /// SolrelorModel.Store.V_PedidosVentaEstadoProduccion rows. Its 23 columns are copied
        /// unchanged, with no filter, join or computed value, so each conceptual row yields exactly
        /// one store row with identical values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1268()
        {
            // The capacity presizes the buffer for the view text and does not limit it, because
            // StringBuilder grows if the appended text is longer.
            var stringBuilder = new System.Text.StringBuilder(3313);
            // Here the constructor arguments and the inner projection list the 23 columns in the
            // same order, but only the constructor order is binding. It must match the declared
            // property order of the store type, while the projection order could change without
            // effect because T1 columns are selected by alias. Each alias keeps the
            // "V_PedidosVentaEstadoProduccion." prefix inside square brackets, so the dot is part
            // of the name rather than a member access.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion
        [SolrelorModel.Store.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduccion.Id], T1.[V_PedidosVentaEstadoProduccion.Fk_centro], T1.[V_PedidosVentaEstadoProduccion.Desc_centro], T1.[V_PedidosVentaEstadoProduccion.Serie], T1.[V_PedidosVentaEstadoProduccion.Numero], T1.[V_PedidosVentaEstadoProduccion.Fecha], T1.[V_PedidosVentaEstadoProduccion.Codigo_cliente], T1.[V_PedidosVentaEstadoProduccion.NombreCompleto], T1.[V_PedidosVentaEstadoProduccion.Fk_articulo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_servida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccion.Op_relacionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProduccion.Cantidad_producida], T1.[V_PedidosVentaEstadoProduccion.Representante1], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_inicio_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_fin_op])
    FROM (
        SELECT 
            T.Id AS [V_PedidosVentaEstadoProduccion.Id], 
            T.Fk_centro AS [V_PedidosVentaEstadoProduccion.Fk_centro], 
            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_centro], 
            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], 
            T.Numero AS [V_PedidosVentaEstadoProduccion.Numero], 
            T.Fecha AS [V_PedidosVentaEstadoProduccion.Fecha], 
            T.Codigo_cliente AS [V_PedidosVentaEstadoProduccion.Codigo_cliente], 
            T.NombreCompleto AS [V_PedidosVentaEstadoProduccion.NombreCompleto], 
            T.Fk_articulo AS [V_PedidosVentaEstadoProduccion.Fk_articulo], 
            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.Articulo_descripcion], 
            T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], 
            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pedido], 
            T.Cantidad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], 
            T.Cantidad_anulada AS [V_PedidosVentaEstadoProduccion.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente], 
            T.Op_relacionada AS [V_PedidosVentaEstadoProduccion.Op_relacionada], 
            T.Num_ops AS [V_PedidosVentaEstadoProduccion.Num_ops], 
            T.Cantidad_op_propuesta AS [V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], 
            T.Cantidad_producida AS [V_PedidosVentaEstadoProduccion.Cantidad_producida], 
            T.Representante1 AS [V_PedidosVentaEstadoProduccion.Representante1], 
            T.Cantidad_pendiente_op AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], 
            T.Fecha_inicio_op AS [V_PedidosVentaEstadoProduccion.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.Fecha_fin_op], 
            True AS _from0
        FROM Entities.V_PedidosVentaEstadoProduccion AS T
    ) AS T1");

            // The key is the store container set that this view fills, not the Entities set it
            // reads. The pair's key and the view's FROM clause therefore always name opposite
            // containers.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion", stringBuilder.ToString());
        }
    }
}
