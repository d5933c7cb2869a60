/*
 * Builds, as Entity SQL text, the two mapping views that link the store set V_ActivosRepartos in
 * SolrelorModelStoreContainer to the conceptual set Entities.V_ActivosRepartos, one view for each
 * direction. Each method fills a fresh StringBuilder with one query and returns it paired with the
 * full name of the set that the query defines. The store-side view reads the conceptual set and
 * constructs SolrelorModel.Store.V_ActivosRepartos. The conceptual view reads the store set and
 * constructs SolrelorModel.V_ActivosRepartos. Both copy the same 79 columns by name, with no join
 * and no computed value, and neither reads fields or takes input, so they can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class
        ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17
        : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Defines the store-side set SolrelorModelStoreContainer.V_ActivosRepartos in terms of the
        /// conceptual set Entities.V_ActivosRepartos. Each call builds the same string from
        /// constants, so the result never varies between calls. Nothing here parses or checks the
        /// Entity SQL. A misspelled column or alias still compiles as C# and fails only when the
        /// mapping layer compiles the view text.
        /// </summary>
        private KeyValuePair<string, string> GetView1374()
        {
            // The capacity is only a starting size. If the appended text is longer, the builder
            // grows on its own, and if it is shorter, the extra room is simply unused, so editing
            // the column lists does not require changing this number. Only one Append follows, so
            // the builder holds exactly that one string when ToString is called.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(9069);
            // The constructor takes its 79 arguments by position, in the store type's declared
            // order. The 66 asset columns from Codigo to Fecha_modificacion come first, then the
            // 13 distribution columns from id to Codigo_alralia. For example, argument 67 here is
            // T1.[V_ActivosRepartos.id], while in GetView1375 id is argument 1. The outer query
            // reads the inner SELECT by alias, not by position, so only the constructor's order
            // must match the type. A new column must be added to both lists here and to both lists
            // in GetView1375.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_ActivosRepartos\r\n        [SolrelorModel.Store.V_ActivosRepartos](" +
                    "T1.[V_ActivosRepartos.Codigo], " +
                    "T1.[V_ActivosRepartos.Descripcion], " +
                    "T1.[V_ActivosRepartos.Tipo_activo], " +
                    "T1.[V_ActivosRepartos.Fk_familia], " +
                    "T1.[V_ActivosRepartos.Desc_familia], " +
                    "T1.[V_ActivosRepartos.Serie_doc], " +
                    "T1.[V_ActivosRepartos.Num_doc], " +
                    "T1.[V_ActivosRepartos.Fecha_doc], " +
                    "T1.[V_ActivosRepartos.Fecha_compra], " +
                    "T1.[V_ActivosRepartos.Fecha_alta], " +
                    "T1.[V_ActivosRepartos.Fecha_baja], " +
                    "T1.[V_ActivosRepartos.Valor_compra], " +
                    "T1.[V_ActivosRepartos.Valor_regularizado], " +
                    "T1.[V_ActivosRepartos.Tipo_amortizacion], " +
                    "T1.[V_ActivosRepartos.Cuenta_activo], " +
                    "T1.[V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Cuenta_dotacion_amort], " +
                    "T1.[V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Vida_util], " +
                    "T1.[V_ActivosRepartos.Horas_turno], " +
                    "T1.[V_ActivosRepartos.Turnos], " +
                    "T1.[V_ActivosRepartos.Tasa_minima], " +
                    "T1.[V_ActivosRepartos.Tasa_maxima], " +
                    "T1.[V_ActivosRepartos.Tasa_actual], " +
                    "T1.[V_ActivosRepartos.En_curso], " +
                    "T1.[V_ActivosRepartos.Observaciones], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_mobiliario], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Codigo_isin], " +
                    "T1.[V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "T1.[V_ActivosRepartos.Fecha_vencimiento], " +
                    "T1.[V_ActivosRepartos.Tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_divisa_origen], " +
                    "T1.[V_ActivosRepartos.Precio_compra], " +
                    "T1.[V_ActivosRepartos.Precio_nominal], " +
                    "T1.[V_ActivosRepartos.Cantidad], " +
                    "T1.[V_ActivosRepartos.Valor_nominal], " +
                    "T1.[V_ActivosRepartos.Fk_persona], " +
                    "T1.[V_ActivosRepartos.Numero_vencimientos], " +
                    "T1.[V_ActivosRepartos.Fk_centro], " +
                    "T1.[V_ActivosRepartos.Fk_empresa], " +
                    "T1.[V_ActivosRepartos.Fk_serie_libro], " +
                    "T1.[V_ActivosRepartos.Fk_numero_libro], " +
                    "T1.[V_ActivosRepartos.NombreCompleto], " +
                    "T1.[V_ActivosRepartos.Desc_cc_activo], " +
                    "T1.[V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], " +
                    "T1.[V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo], " +
                    "T1.[V_ActivosRepartos.Desc_divisa], " +
                    "T1.[V_ActivosRepartos.Desc_empresa], " +
                    "T1.[V_ActivosRepartos.Desc_centro], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_mobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_activo_relacionado], " +
                    "T1.[V_ActivosRepartos.Importe_maximo_subvencionable], " +
                    "T1.[V_ActivosRepartos.porcentaje_subvencion], " +
                    "T1.[V_ActivosRepartos.Id_activo_destino_subvencion], " +
                    "T1.[V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "T1.[V_ActivosRepartos.Entidad_ordenante_subvencion], " +
                    "T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "T1.[V_ActivosRepartos.Usuario_creacion], " +
                    "T1.[V_ActivosRepartos.Usuario_modificacion], " +
                    "T1.[V_ActivosRepartos.Fecha_creacion], " +
                    "T1.[V_ActivosRepartos.Fecha_modificacion], " +
                    "T1.[V_ActivosRepartos.id], " +
                    "T1.[V_ActivosRepartos.fk_codigo_reparto], " +
                    "T1.[V_ActivosRepartos.fk_activo], " +
                    "T1.[V_ActivosRepartos.Porcentaje], " +
                    "T1.[V_ActivosRepartos.importe], " +
                    "T1.[V_ActivosRepartos.Desc_reparto], " +
                    "T1.[V_ActivosRepartos.fk_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Fk_seccion], " +
                    "T1.[V_ActivosRepartos.Desc_seccion], " +
                    "T1.[V_ActivosRepartos.Fk_campaña], " +
                    "T1.[V_ActivosRepartos.Desc_campaña], " +
                    "T1.[V_ActivosRepartos.Codigo_alralia])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [V_ActivosRepartos.Codigo], " +
                    "\r\n            T.Descripcion AS [V_ActivosRepartos.Descripcion], " +
                    "\r\n            T.Tipo_activo AS [V_ActivosRepartos.Tipo_activo], " +
                    "\r\n            T.Fk_familia AS [V_ActivosRepartos.Fk_familia], " +
                    "\r\n            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], " +
                    "\r\n            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], " +
                    "\r\n            T.Num_doc AS [V_ActivosRepartos.Num_doc], " +
                    "\r\n            T.Fecha_doc AS [V_ActivosRepartos.Fecha_doc], " +
                    "\r\n            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra], " +
                    "\r\n            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], " +
                    "\r\n            T.Fecha_baja AS [V_ActivosRepartos.Fecha_baja], " +
                    "\r\n            T.Valor_compra AS [V_ActivosRepartos.Valor_compra], " +
                    "\r\n            T.Valor_regularizado AS [V_ActivosRepartos.Valor_regularizado], " +
                    "\r\n            T.Tipo_amortizacion AS [V_ActivosRepartos.Tipo_amortizacion], " +
                    "\r\n            T.Cuenta_activo AS [V_ActivosRepartos.Cuenta_activo], " +
                    "\r\n            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "\r\n            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.Cuenta_dotacion_amort], " +
                    "\r\n            T.Cuenta_beneficio_amort AS [V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "\r\n            T.Vida_util AS [V_ActivosRepartos.Vida_util], " +
                    "\r\n            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], " +
                    "\r\n            T.Turnos AS [V_ActivosRepartos.Turnos], " +
                    "\r\n            T.Tasa_minima AS [V_ActivosRepartos.Tasa_minima], " +
                    "\r\n            T.Tasa_maxima AS [V_ActivosRepartos.Tasa_maxima], " +
                    "\r\n            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], " +
                    "\r\n            T.En_curso AS [V_ActivosRepartos.En_curso], " +
                    "\r\n            T.Observaciones AS [V_ActivosRepartos.Observaciones], " +
                    "\r\n            T.Tipo_activo_mobiliario AS [V_ActivosRepartos.Tipo_activo_mobiliario], " +
                    "\r\n            T.Tipo_activo_inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "\r\n            T.Codigo_isin AS [V_ActivosRepartos.Codigo_isin], " +
                    "\r\n            T.Periodo_liquidacion_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "\r\n            T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], " +
                    "\r\n            T.Tipo_calculo AS [V_ActivosRepartos.Tipo_calculo], " +
                    "\r\n            T.Fk_divisa_origen AS [V_ActivosRepartos.Fk_divisa_origen], " +
                    "\r\n            T.Precio_compra AS [V_ActivosRepartos.Precio_compra], " +
                    "\r\n            T.Precio_nominal AS [V_ActivosRepartos.Precio_nominal], " +
                    "\r\n            T.Cantidad AS [V_ActivosRepartos.Cantidad], " +
                    "\r\n            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], " +
                    "\r\n            T.Fk_persona AS [V_ActivosRepartos.Fk_persona], " +
                    "\r\n            T.Numero_vencimientos AS [V_ActivosRepartos.Numero_vencimientos], " +
                    "\r\n            T.Fk_centro AS [V_ActivosRepartos.Fk_centro], " +
                    "\r\n            T.Fk_empresa AS [V_ActivosRepartos.Fk_empresa], " +
                    "\r\n            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], " +
                    "\r\n            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], " +
                    "\r\n            T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], " +
                    "\r\n            T.Desc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], " +
                    "\r\n            T.Desc_cc_amort_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "\r\n            T.Desc_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], " +
                    "\r\n            T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "\r\n            T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], " +
                    "\r\n            T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], " +
                    "\r\n            T.Desc_empresa AS [V_ActivosRepartos.Desc_empresa], " +
                    "\r\n            T.Desc_centro AS [V_ActivosRepartos.Desc_centro], " +
                    "\r\n            T.Desc_tipo_activo_mobiliario AS [V_ActivosRepartos.Desc_tipo_activo_mobiliario], " +
                    "\r\n            T.Desc_tipo_activo_inmobiliario AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "\r\n            T.Desc_tipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], " +
                    "\r\n            T.Fk_activo_relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], " +
                    "\r\n            T.Importe_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], " +
                    "\r\n            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion], " +
                    "\r\n            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_destino_subvencion], " +
                    "\r\n            T.DescActivoDestinoSubvencion AS [V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "\r\n            T.Entidad_ordenante_subvencion AS [V_ActivosRepartos.Entidad_ordenante_subvencion], " +
                    "\r\n            T.DescEntidadOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "\r\n            T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], " +
                    "\r\n            T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], " +
                    "\r\n            T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], " +
                    "\r\n            T.Fecha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], " +
                    "\r\n            T.id AS [V_ActivosRepartos.id], " +
                    "\r\n            T.fk_codigo_reparto AS [V_ActivosRepartos.fk_codigo_reparto], " +
                    "\r\n            T.fk_activo AS [V_ActivosRepartos.fk_activo], " +
                    "\r\n            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], " +
                    "\r\n            T.importe AS [V_ActivosRepartos.importe], " +
                    "\r\n            T.Desc_reparto AS [V_ActivosRepartos.Desc_reparto], " +
                    "\r\n            T.fk_tipo_reparto AS [V_ActivosRepartos.fk_tipo_reparto], " +
                    "\r\n            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_tipo_reparto], " +
                    "\r\n            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], " +
                    "\r\n            T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], " +
                    "\r\n            T.[Fk_campaña] AS [V_ActivosRepartos.Fk_campaña], " +
                    "\r\n            T.[Desc_campaña] AS [V_ActivosRepartos.Desc_campaña], " +
                    "\r\n            T.Codigo_alralia AS [V_ActivosRepartos.Codigo_alralia], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.V_ActivosRepartos AS T" +
                    "\r\n    ) AS T1");
            // The key names the extent this view is for: the V_ActivosRepartos set inside
            // SolrelorModelStoreContainer. The body reads from Entities.V_ActivosRepartos, the
            // conceptual set, so this is the direction that turns application-side values into
            // store-side rows. The key text must match the container and set names used in the
            // mapping for the view to be looked up for this set. A typo here compiles without
            // complaint and shows up only when the mapping is used.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ActivosRepartos", stringBuilder.ToString());
        }

        /// <summary>
        /// Defines the conceptual set Entities.V_ActivosRepartos in terms of the store set, the
        /// reverse of GetView1374. Both methods carry the same 79 column names and inner aliases,
        /// and each alias feeds the property of the same name. Values therefore pass straight
        /// across in both directions, with no conversion written in either query. A column added,
        /// removed or renamed in one view needs the same change in the other, or the two directions
        /// stop covering the same properties.
        /// </summary>
        private KeyValuePair<string, string> GetView1375()
        {
            // As in GetView1374, the capacity is only a sizing hint and need not track the query's
            // exact length. The two methods use different starting sizes, and either would work
            // with any amount of text because the builder grows as needed.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(9082);
            // The same rule applies here: the "\r\n" after the "-- Constructing" comment is what
            // keeps the constructor and FROM clause outside the comment. This constructor builds
            // the conceptual type, so its positional arguments follow that type's declared order.
            // That order begins with the distribution columns (id, fk_codigo_reparto, fk_activo,
            // Porcentaje, importe, the reparto, section and campaign fields, Codigo_alralia). It
            // then continues with the asset columns from Codigo through Fecha_modificacion.
            // Because each list follows its own target type, neither list can be copied from the
            // other or sorted to look alike. Every T1.[...] name must still match an alias in the
            // inner SELECT exactly, including the bracketed Fk_campaña and Desc_campaña. As in the
            // store-side view, there is no filter, so every store row becomes one entity and nulls
            // pass through as read.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing V_ActivosRepartos\r\n        [SolrelorModel.V_ActivosRepartos](" +
                    "T1.[V_ActivosRepartos.id], " +
                    "T1.[V_ActivosRepartos.fk_codigo_reparto], " +
                    "T1.[V_ActivosRepartos.fk_activo], " +
                    "T1.[V_ActivosRepartos.Porcentaje], " +
                    "T1.[V_ActivosRepartos.importe], " +
                    "T1.[V_ActivosRepartos.Desc_reparto], " +
                    "T1.[V_ActivosRepartos.fk_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Fk_seccion], " +
                    "T1.[V_ActivosRepartos.Desc_seccion], " +
                    "T1.[V_ActivosRepartos.Fk_campaña], " +
                    "T1.[V_ActivosRepartos.Desc_campaña], " +
                    "T1.[V_ActivosRepartos.Codigo_alralia], " +
                    "T1.[V_ActivosRepartos.Codigo], " +
                    "T1.[V_ActivosRepartos.Descripcion], " +
                    "T1.[V_ActivosRepartos.Tipo_activo], " +
                    "T1.[V_ActivosRepartos.Fk_familia], " +
                    "T1.[V_ActivosRepartos.Desc_familia], " +
                    "T1.[V_ActivosRepartos.Serie_doc], " +
                    "T1.[V_ActivosRepartos.Num_doc], " +
                    "T1.[V_ActivosRepartos.Fecha_doc], " +
                    "T1.[V_ActivosRepartos.Fecha_compra], " +
                    "T1.[V_ActivosRepartos.Fecha_alta], " +
                    "T1.[V_ActivosRepartos.Fecha_baja], " +
                    "T1.[V_ActivosRepartos.Valor_compra], " +
                    "T1.[V_ActivosRepartos.Valor_regularizado], " +
                    "T1.[V_ActivosRepartos.Tipo_amortizacion], " +
                    "T1.[V_ActivosRepartos.Cuenta_activo], " +
                    "T1.[V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Cuenta_dotacion_amort], " +
                    "T1.[V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Vida_util], " +
                    "T1.[V_ActivosRepartos.Horas_turno], " +
                    "T1.[V_ActivosRepartos.Turnos], " +
                    "T1.[V_ActivosRepartos.Tasa_minima], " +
                    "T1.[V_ActivosRepartos.Tasa_maxima], " +
                    "T1.[V_ActivosRepartos.Tasa_actual], " +
                    "T1.[V_ActivosRepartos.En_curso], " +
                    "T1.[V_ActivosRepartos.Observaciones], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_mobiliario], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Codigo_isin], " +
                    "T1.[V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "T1.[V_ActivosRepartos.Fecha_vencimiento], " +
                    "T1.[V_ActivosRepartos.Tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_divisa_origen], " +
                    "T1.[V_ActivosRepartos.Precio_compra], " +
                    "T1.[V_ActivosRepartos.Precio_nominal], " +
                    "T1.[V_ActivosRepartos.Cantidad], " +
                    "T1.[V_ActivosRepartos.Valor_nominal], " +
                    "T1.[V_ActivosRepartos.Fk_persona], " +
                    "T1.[V_ActivosRepartos.Numero_vencimientos], " +
                    "T1.[V_ActivosRepartos.Fk_centro], " +
                    "T1.[V_ActivosRepartos.Fk_empresa], " +
                    "T1.[V_ActivosRepartos.Fk_serie_libro], " +
                    "T1.[V_ActivosRepartos.Fk_numero_libro], " +
                    "T1.[V_ActivosRepartos.NombreCompleto], " +
                    "T1.[V_ActivosRepartos.Desc_cc_activo], " +
                    "T1.[V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], " +
                    "T1.[V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo], " +
                    "T1.[V_ActivosRepartos.Desc_divisa], " +
                    "T1.[V_ActivosRepartos.Desc_empresa], " +
                    "T1.[V_ActivosRepartos.Desc_centro], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_mobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_activo_relacionado], " +
                    "T1.[V_ActivosRepartos.Importe_maximo_subvencionable], " +
                    "T1.[V_ActivosRepartos.porcentaje_subvencion], " +
                    "T1.[V_ActivosRepartos.Id_activo_destino_subvencion], " +
                    "T1.[V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "T1.[V_ActivosRepartos.Entidad_ordenante_subvencion], " +
                    "T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "T1.[V_ActivosRepartos.Usuario_creacion], " +
                    "T1.[V_ActivosRepartos.Usuario_modificacion], " +
                    "T1.[V_ActivosRepartos.Fecha_creacion], " +
                    "T1.[V_ActivosRepartos.Fecha_modificacion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.id AS [V_ActivosRepartos.id], " +
                    "\r\n            T.fk_codigo_reparto AS [V_ActivosRepartos.fk_codigo_reparto], " +
                    "\r\n            T.fk_activo AS [V_ActivosRepartos.fk_activo], " +
                    "\r\n            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], " +
                    "\r\n            T.importe AS [V_ActivosRepartos.importe], " +
                    "\r\n            T.Desc_reparto AS [V_ActivosRepartos.Desc_reparto], " +
                    "\r\n            T.fk_tipo_reparto AS [V_ActivosRepartos.fk_tipo_reparto], " +
                    "\r\n            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_tipo_reparto], " +
                    "\r\n            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], " +
                    "\r\n            T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], " +
                    "\r\n            T.[Fk_campaña] AS [V_ActivosRepartos.Fk_campaña], " +
                    "\r\n            T.[Desc_campaña] AS [V_ActivosRepartos.Desc_campaña], " +
                    "\r\n            T.Codigo_alralia AS [V_ActivosRepartos.Codigo_alralia], " +
                    "\r\n            T.Codigo AS [V_ActivosRepartos.Codigo], " +
                    "\r\n            T.Descripcion AS [V_ActivosRepartos.Descripcion], " +
                    "\r\n            T.Tipo_activo AS [V_ActivosRepartos.Tipo_activo], " +
                    "\r\n            T.Fk_familia AS [V_ActivosRepartos.Fk_familia], " +
                    "\r\n            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], " +
                    "\r\n            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], " +
                    "\r\n            T.Num_doc AS [V_ActivosRepartos.Num_doc], " +
                    "\r\n            T.Fecha_doc AS [V_ActivosRepartos.Fecha_doc], " +
                    "\r\n            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra], " +
                    "\r\n            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], " +
                    "\r\n            T.Fecha_baja AS [V_ActivosRepartos.Fecha_baja], " +
                    "\r\n            T.Valor_compra AS [V_ActivosRepartos.Valor_compra], " +
                    "\r\n            T.Valor_regularizado AS [V_ActivosRepartos.Valor_regularizado], " +
                    "\r\n            T.Tipo_amortizacion AS [V_ActivosRepartos.Tipo_amortizacion], " +
                    "\r\n            T.Cuenta_activo AS [V_ActivosRepartos.Cuenta_activo], " +
                    "\r\n            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "\r\n            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.Cuenta_dotacion_amort], " +
                    "\r\n            T.Cuenta_beneficio_amort AS [V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "\r\n            T.Vida_util AS [V_ActivosRepartos.Vida_util], " +
                    "\r\n            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], " +
                    "\r\n            T.Turnos AS [V_ActivosRepartos.Turnos], " +
                    "\r\n            T.Tasa_minima AS [V_ActivosRepartos.Tasa_minima], " +
                    "\r\n            T.Tasa_maxima AS [V_ActivosRepartos.Tasa_maxima], " +
                    "\r\n            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], " +
                    "\r\n            T.En_curso AS [V_ActivosRepartos.En_curso], " +
                    "\r\n            T.Observaciones AS [V_ActivosRepartos.Observaciones], " +
                    "\r\n            T.Tipo_activo_mobiliario AS [V_ActivosRepartos.Tipo_activo_mobiliario], " +
                    "\r\n            T.Tipo_activo_inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "\r\n            T.Codigo_isin AS [V_ActivosRepartos.Codigo_isin], " +
                    "\r\n            T.Periodo_liquidacion_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "\r\n            T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], " +
                    "\r\n            T.Tipo_calculo AS [V_ActivosRepartos.Tipo_calculo], " +
                    "\r\n            T.Fk_divisa_origen AS [V_ActivosRepartos.Fk_divisa_origen], " +
                    "\r\n            T.Precio_compra AS [V_ActivosRepartos.Precio_compra], " +
                    "\r\n            T.Precio_nominal AS [V_ActivosRepartos.Precio_nominal], " +
                    "\r\n            T.Cantidad AS [V_ActivosRepartos.Cantidad], " +
                    "\r\n            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], " +
                    "\r\n            T.Fk_persona AS [V_ActivosRepartos.Fk_persona], " +
                    "\r\n            T.Numero_vencimientos AS [V_ActivosRepartos.Numero_vencimientos], " +
                    "\r\n            T.Fk_centro AS [V_ActivosRepartos.Fk_centro], " +
                    "\r\n            T.Fk_empresa AS [V_ActivosRepartos.Fk_empresa], " +
                    "\r\n            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], " +
                    "\r\n            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], " +
                    "\r\n            T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], " +
                    "\r\n            T.Desc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], " +
                    "\r\n            T.Desc_cc_amort_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "\r\n            T.Desc_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], " +
                    "\r\n            T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "\r\n            T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], " +
                    "\r\n            T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], " +
                    "\r\n            T.Desc_empresa AS [V_ActivosRepartos.Desc_empresa], " +
                    "\r\n            T.Desc_centro AS [V_ActivosRepartos.Desc_centro], " +
                    "\r\n            T.Desc_tipo_activo_mobiliario AS [V_ActivosRepartos.Desc_tipo_activo_mobiliario], " +
                    "\r\n            T.Desc_tipo_activo_inmobiliario AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "\r\n            T.Desc_tipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], " +
                    "\r\n            T.Fk_activo_relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], " +
                    "\r\n            T.Importe_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], " +
                    "\r\n            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion], " +
                    "\r\n            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_destino_subvencion], " +
                    "\r\n            T.DescActivoDestinoSubvencion AS [V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "\r\n            T.Entidad_ordenante_subvencion AS [V_ActivosRepartos.Entidad_ordenante_subvencion], " +
                    "\r\n            T.DescEntidadOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "\r\n            T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], " +
                    "\r\n            T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], " +
                    "\r\n            T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], " +
                    "\r\n            T.Fecha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.V_ActivosRepartos AS T" +
                    "\r\n    ) AS T1");
            // The two keys differ only in their container prefix: Entities here and
            // SolrelorModelStoreContainer in GetView1374. The set name V_ActivosRepartos is the
            // same on both sides, so the prefix alone tells which direction a view serves. This
            // key is also the set that GetView1374 reads in its FROM clause, and this query's FROM
            // names the key that GetView1374 returns. Renaming either set therefore means editing
            // a key in one method and a FROM clause in the other, or the views stop pointing at
            // each other.
            return new KeyValuePair<string, string>("Entities.V_ActivosRepartos", stringBuilder.ToString());
        }
    }
}
