/*
 * Holds two Entity SQL views that carry the V_ActivosRepartos set between the store container
 * SolrelorModelStoreContainer and the conceptual container Entities, for Entity Framework's
 * pre-generated view base class EntityViewContainer. GetView1366 reads the conceptual set and
 * builds store rows of type SolrelorModel.Store.V_ActivosRepartos. GetView1367 reads the store set
 * and builds SolrelorModel.V_ActivosRepartos entities. Each method fills a new StringBuilder with
 * one fixed query text and returns it paired with the name of the set that text produces. The
 * methods share no state, so they can be called in any order. C# sees the query only as a string,
 * so a typo in it shows up only when the text is parsed at run time.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    /// <summary>
    /// Implements a set of EntityMapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds each store-side row from a conceptual entity in two steps. First, the inner
        /// SELECT reads each property of Entities.V_ActivosRepartos and renames it to a bracketed
        /// alias such as [V_ActivosRepartos.Fecha_alta]. The brackets make the dotted text a single
        /// identifier, not a member access. Then the outer SELECT VALUE passes those aliases by
        /// position to the store type's constructor, in store column order. The 66 asset columns
        /// from Codigo to Fecha_modificacion come first, followed by the 13 distribution columns
        /// from id to Codigo_alralia. For example, T.Codigo_alralia becomes
        /// T1.[V_ActivosRepartos.Codigo_alralia] and is passed as argument 79, the last one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1366() {
            // The capacity is only the buffer's starting size. If the query text is edited to be
            // longer than 9069 characters, the builder grows on its own and the result is the
            // same, at the cost of one more reallocation. It is not a limit, and it does not need
            // to match the text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9069);
            // The plus signs join string constants into one constant expression, so this is a
            // single append of a fixed text with no run-time concatenation. The leading line break
            // and indentation are whitespace to the Entity SQL parser. The "-- Constructing"
            // remark is an Entity SQL line comment that runs to the next "\r\n". Removing that
            // line break would turn the whole constructor call into comment text and break the
            // query. The two campaña columns are the only source columns written as bracketed
            // names, T.[Fk_campaña] and T.[Desc_campaña].
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ActivosRepartos\r\n        [SolrelorModel.Store.V_ActivosRepartos](" +
                    "T1.[V_ActivosRepartos.Codigo], T1.[V_ActivosRepartos.Descripcion], T1.[V_ActivosRepartos.Tipo_activo], " +
                    "T1.[V_ActivosRepartos.Fk_familia], T1.[V_ActivosRepartos.Desc_familia], T1.[V_ActivosRepartos.Serie_doc], " +
                    "T1.[V_ActivosRepartos.Num_doc], T1.[V_ActivosRepartos.Fecha_doc], T1.[V_ActivosRepartos.Fecha_compra], " +
                    "T1.[V_ActivosRepartos.Fecha_alta], T1.[V_ActivosRepartos.Fecha_baja], T1.[V_ActivosRepartos.Valor_compra], " +
                    "T1.[V_ActivosRepartos.Valor_regularizado], T1.[V_ActivosRepartos.Tipo_amortizacion], " +
                    "T1.[V_ActivosRepartos.Cuenta_activo], T1.[V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Cuenta_dotacion_amort], T1.[V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Vida_util], T1.[V_ActivosRepartos.Horas_turno], T1.[V_ActivosRepartos.Turnos], " +
                    "T1.[V_ActivosRepartos.Tasa_minima], T1.[V_ActivosRepartos.Tasa_maxima], T1.[V_ActivosRepartos.Tasa_actual], " +
                    "T1.[V_ActivosRepartos.En_curso], T1.[V_ActivosRepartos.Observaciones], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_mobiliario], T1.[V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Codigo_isin], T1.[V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "T1.[V_ActivosRepartos.Fecha_vencimiento], T1.[V_ActivosRepartos.Tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_divisa_origen], T1.[V_ActivosRepartos.Precio_compra], " +
                    "T1.[V_ActivosRepartos.Precio_nominal], T1.[V_ActivosRepartos.Cantidad], T1.[V_ActivosRepartos.Valor_nominal], " +
                    "T1.[V_ActivosRepartos.Fk_persona], T1.[V_ActivosRepartos.Numero_vencimientos], " +
                    "T1.[V_ActivosRepartos.Fk_centro], T1.[V_ActivosRepartos.Fk_empresa], T1.[V_ActivosRepartos.Fk_serie_libro], " +
                    "T1.[V_ActivosRepartos.Fk_numero_libro], T1.[V_ActivosRepartos.NombreCompleto], " +
                    "T1.[V_ActivosRepartos.Desc_cc_activo], T1.[V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], T1.[V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo], T1.[V_ActivosRepartos.Desc_divisa], " +
                    "T1.[V_ActivosRepartos.Desc_empresa], T1.[V_ActivosRepartos.Desc_centro], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_mobiliario], T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_calculo], T1.[V_ActivosRepartos.Fk_activo_relacionado], " +
                    "T1.[V_ActivosRepartos.Importe_maximo_subvencionable], T1.[V_ActivosRepartos.porcentaje_subvencion], " +
                    "T1.[V_ActivosRepartos.Id_activo_destino_subvencion], T1.[V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "T1.[V_ActivosRepartos.Entidad_ordenante_subvencion], T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "T1.[V_ActivosRepartos.Usuario_creacion], T1.[V_ActivosRepartos.Usuario_modificacion], " +
                    "T1.[V_ActivosRepartos.Fecha_creacion], T1.[V_ActivosRepartos.Fecha_modificacion], " +
                    "T1.[V_ActivosRepartos.id], T1.[V_ActivosRepartos.fk_codigo_reparto], T1.[V_ActivosRepartos.fk_activo], " +
                    "T1.[V_ActivosRepartos.Porcentaje], T1.[V_ActivosRepartos.importe], T1.[V_ActivosRepartos.Desc_reparto], " +
                    "T1.[V_ActivosRepartos.fk_tipo_reparto], T1.[V_ActivosRepartos.Desc_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Fk_seccion], T1.[V_ActivosRepartos.Desc_seccion], " +
                    "T1.[V_ActivosRepartos.Fk_campaña], T1.[V_ActivosRepartos.Desc_campaña], " +
                    "T1.[V_ActivosRepartos.Codigo_alralia])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS [V_ActivosRepartos.Codigo], \r\n" +
                    "            T.Descripcion AS [V_ActivosRepartos.Descripcion], \r\n" +
                    "            T.Tipo_activo AS [V_ActivosRepartos.Tipo_activo], \r\n" +
                    "            T.Fk_familia AS [V_ActivosRepartos.Fk_familia], \r\n" +
                    "            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], \r\n" +
                    "            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], \r\n" +
                    "            T.Num_doc AS [V_ActivosRepartos.Num_doc], \r\n" +
                    "            T.Fecha_doc AS [V_ActivosRepartos.Fecha_doc], \r\n" +
                    "            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra], \r\n" +
                    "            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], \r\n" +
                    "            T.Fecha_baja AS [V_ActivosRepartos.Fecha_baja], \r\n" +
                    "            T.Valor_compra AS [V_ActivosRepartos.Valor_compra], \r\n" +
                    "            T.Valor_regularizado AS [V_ActivosRepartos.Valor_regularizado], \r\n" +
                    "            T.Tipo_amortizacion AS [V_ActivosRepartos.Tipo_amortizacion], \r\n" +
                    "            T.Cuenta_activo AS [V_ActivosRepartos.Cuenta_activo], \r\n" +
                    "            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuenta_amort_acumulada], \r\n" +
                    "            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.Cuenta_dotacion_amort], \r\n" +
                    "            T.Cuenta_beneficio_amort AS [V_ActivosRepartos.Cuenta_beneficio_amort], \r\n" +
                    "            T.Vida_util AS [V_ActivosRepartos.Vida_util], \r\n" +
                    "            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], \r\n" +
                    "            T.Turnos AS [V_ActivosRepartos.Turnos], \r\n" +
                    "            T.Tasa_minima AS [V_ActivosRepartos.Tasa_minima], \r\n" +
                    "            T.Tasa_maxima AS [V_ActivosRepartos.Tasa_maxima], \r\n" +
                    "            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], \r\n" +
                    "            T.En_curso AS [V_ActivosRepartos.En_curso], \r\n" +
                    "            T.Observaciones AS [V_ActivosRepartos.Observaciones], \r\n" +
                    "            T.Tipo_activo_mobiliario AS [V_ActivosRepartos.Tipo_activo_mobiliario], \r\n" +
                    "            T.Tipo_activo_inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], \r\n" +
                    "            T.Codigo_isin AS [V_ActivosRepartos.Codigo_isin], \r\n" +
                    "            T.Periodo_liquidacion_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], \r\n" +
                    "            T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], \r\n" +
                    "            T.Tipo_calculo AS [V_ActivosRepartos.Tipo_calculo], \r\n" +
                    "            T.Fk_divisa_origen AS [V_ActivosRepartos.Fk_divisa_origen], \r\n" +
                    "            T.Precio_compra AS [V_ActivosRepartos.Precio_compra], \r\n" +
                    "            T.Precio_nominal AS [V_ActivosRepartos.Precio_nominal], \r\n" +
                    "            T.Cantidad AS [V_ActivosRepartos.Cantidad], \r\n" +
                    "            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], \r\n" +
                    "            T.Fk_persona AS [V_ActivosRepartos.Fk_persona], \r\n" +
                    "            T.Numero_vencimientos AS [V_ActivosRepartos.Numero_vencimientos], \r\n" +
                    "            T.Fk_centro AS [V_ActivosRepartos.Fk_centro], \r\n" +
                    "            T.Fk_empresa AS [V_ActivosRepartos.Fk_empresa], \r\n" +
                    "            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], \r\n" +
                    "            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], \r\n" +
                    "            T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], \r\n" +
                    "            T.Desc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], \r\n" +
                    "            T.Desc_cc_amort_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], \r\n" +
                    "            T.Desc_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], \r\n" +
                    "            T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], \r\n" +
                    "            T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], \r\n" +
                    "            T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], \r\n" +
                    "            T.Desc_empresa AS [V_ActivosRepartos.Desc_empresa], \r\n" +
                    "            T.Desc_centro AS [V_ActivosRepartos.Desc_centro], \r\n" +
                    "            T.Desc_tipo_activo_mobiliario AS [V_ActivosRepartos.Desc_tipo_activo_mobiliario], \r\n" +
                    "            T.Desc_tipo_activo_inmobiliario AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], \r\n" +
                    "            T.Desc_tipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], \r\n" +
                    "            T.Fk_activo_relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], \r\n" +
                    "            T.Importe_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], \r\n" +
                    "            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion], \r\n" +
                    "            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_destino_subvencion], \r\n" +
                    "            T.DescActivoDestinoSubvencion AS [V_ActivosRepartos.DescActivoDestinoSubvencion], \r\n" +
                    "            T.Entidad_ordenante_subvencion AS [V_ActivosRepartos.Entidad_ordenante_subvencion], \r\n" +
                    "            T.DescEntidadOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], \r\n" +
                    "            T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], \r\n" +
                    "            T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], \r\n" +
                    "            T.id AS [V_ActivosRepartos.id], \r\n" +
                    "            T.fk_codigo_reparto AS [V_ActivosRepartos.fk_codigo_reparto], \r\n" +
                    "            T.fk_activo AS [V_ActivosRepartos.fk_activo], \r\n" +
                    "            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], \r\n" +
                    "            T.importe AS [V_ActivosRepartos.importe], \r\n" +
                    "            T.Desc_reparto AS [V_ActivosRepartos.Desc_reparto], \r\n" +
                    "            T.fk_tipo_reparto AS [V_ActivosRepartos.fk_tipo_reparto], \r\n" +
                    "            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_tipo_reparto], \r\n" +
                    "            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], \r\n" +
                    "            T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], \r\n" +
                    "            T.[Fk_campaña] AS [V_ActivosRepartos.Fk_campaña], \r\n" +
                    "            T.[Desc_campaña] AS [V_ActivosRepartos.Desc_campaña], \r\n" +
                    "            T.Codigo_alralia AS [V_ActivosRepartos.Codigo_alralia], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_ActivosRepartos AS T\r\n" +
                    "    ) AS T1");
            // The key is the store-side set SolrelorModelStoreContainer.V_ActivosRepartos, and the
            // text builds it from the conceptual set Entities.V_ActivosRepartos. This is the
            // reverse direction of GetView1367, which gives the mapping in each direction. Both
            // must name the same 79 columns. A column that appears in only one direction does not
            // round-trip between the stored view and the business model.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ActivosRepartos", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view that builds every SolrelorModel.V_ActivosRepartos entity from a row of
        /// the store set. The projection has no WHERE, join or computed column, so each store row
        /// yields exactly one entity carrying the same values under the same names. An empty store
        /// set gives an empty entity set. Nulls pass through unchanged, since nothing here filters
        /// or replaces them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1367() {
            // As in GetView1366, 9082 is a starting capacity, not a bound, so adding or reordering
            // columns needs no change here. Only the outer constructor call is positional. It
            // finds each subquery column by its bracketed alias name, so the order of columns
            // inside the subquery does not decide which property receives which value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9082);
            // The constructor arguments are positional, so they follow the property order of the
            // model type SolrelorModel.V_ActivosRepartos, not the store column order used in
            // GetView1366. In the model type the thirteen distribution fields come first, from id
            // through Codigo_alralia, and the asset fields follow. For example, id is argument 1
            // here but argument 67 of 79 on the store side, and Codigo is argument 14 here but
            // argument 1 there. Moving or dropping one argument shifts every later value onto the
            // wrong property, or fails when the types do not line up. Any reorder must match the
            // property order of the model type exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ActivosRepartos\r\n        [SolrelorModel.V_ActivosRepartos](" +
                    "T1.[V_ActivosRepartos.id], T1.[V_ActivosRepartos.fk_codigo_reparto], T1.[V_ActivosRepartos.fk_activo], " +
                    "T1.[V_ActivosRepartos.Porcentaje], T1.[V_ActivosRepartos.importe], T1.[V_ActivosRepartos.Desc_reparto], " +
                    "T1.[V_ActivosRepartos.fk_tipo_reparto], T1.[V_ActivosRepartos.Desc_tipo_reparto], " +
                    "T1.[V_ActivosRepartos.Fk_seccion], T1.[V_ActivosRepartos.Desc_seccion], " +
                    "T1.[V_ActivosRepartos.Fk_campaña], T1.[V_ActivosRepartos.Desc_campaña], " +
                    "T1.[V_ActivosRepartos.Codigo_alralia], " +
                    "T1.[V_ActivosRepartos.Codigo], T1.[V_ActivosRepartos.Descripcion], T1.[V_ActivosRepartos.Tipo_activo], " +
                    "T1.[V_ActivosRepartos.Fk_familia], T1.[V_ActivosRepartos.Desc_familia], T1.[V_ActivosRepartos.Serie_doc], " +
                    "T1.[V_ActivosRepartos.Num_doc], T1.[V_ActivosRepartos.Fecha_doc], T1.[V_ActivosRepartos.Fecha_compra], " +
                    "T1.[V_ActivosRepartos.Fecha_alta], T1.[V_ActivosRepartos.Fecha_baja], T1.[V_ActivosRepartos.Valor_compra], " +
                    "T1.[V_ActivosRepartos.Valor_regularizado], T1.[V_ActivosRepartos.Tipo_amortizacion], " +
                    "T1.[V_ActivosRepartos.Cuenta_activo], T1.[V_ActivosRepartos.Cuenta_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Cuenta_dotacion_amort], T1.[V_ActivosRepartos.Cuenta_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Vida_util], T1.[V_ActivosRepartos.Horas_turno], T1.[V_ActivosRepartos.Turnos], " +
                    "T1.[V_ActivosRepartos.Tasa_minima], T1.[V_ActivosRepartos.Tasa_maxima], T1.[V_ActivosRepartos.Tasa_actual], " +
                    "T1.[V_ActivosRepartos.En_curso], T1.[V_ActivosRepartos.Observaciones], " +
                    "T1.[V_ActivosRepartos.Tipo_activo_mobiliario], T1.[V_ActivosRepartos.Tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Codigo_isin], T1.[V_ActivosRepartos.Periodo_liquidacion_intereses], " +
                    "T1.[V_ActivosRepartos.Fecha_vencimiento], T1.[V_ActivosRepartos.Tipo_calculo], " +
                    "T1.[V_ActivosRepartos.Fk_divisa_origen], T1.[V_ActivosRepartos.Precio_compra], " +
                    "T1.[V_ActivosRepartos.Precio_nominal], T1.[V_ActivosRepartos.Cantidad], T1.[V_ActivosRepartos.Valor_nominal], " +
                    "T1.[V_ActivosRepartos.Fk_persona], T1.[V_ActivosRepartos.Numero_vencimientos], " +
                    "T1.[V_ActivosRepartos.Fk_centro], T1.[V_ActivosRepartos.Fk_empresa], T1.[V_ActivosRepartos.Fk_serie_libro], " +
                    "T1.[V_ActivosRepartos.Fk_numero_libro], T1.[V_ActivosRepartos.NombreCompleto], " +
                    "T1.[V_ActivosRepartos.Desc_cc_activo], T1.[V_ActivosRepartos.Desc_cc_amort_acumulada], " +
                    "T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], T1.[V_ActivosRepartos.Desc_cc_beneficio_amort], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo], T1.[V_ActivosRepartos.Desc_divisa], " +
                    "T1.[V_ActivosRepartos.Desc_empresa], T1.[V_ActivosRepartos.Desc_centro], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_activo_mobiliario], T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], " +
                    "T1.[V_ActivosRepartos.Desc_tipo_calculo], T1.[V_ActivosRepartos.Fk_activo_relacionado], " +
                    "T1.[V_ActivosRepartos.Importe_maximo_subvencionable], T1.[V_ActivosRepartos.porcentaje_subvencion], " +
                    "T1.[V_ActivosRepartos.Id_activo_destino_subvencion], T1.[V_ActivosRepartos.DescActivoDestinoSubvencion], " +
                    "T1.[V_ActivosRepartos.Entidad_ordenante_subvencion], T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], " +
                    "T1.[V_ActivosRepartos.Usuario_creacion], T1.[V_ActivosRepartos.Usuario_modificacion], " +
                    "T1.[V_ActivosRepartos.Fecha_creacion], T1.[V_ActivosRepartos.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.id AS [V_ActivosRepartos.id], \r\n" +
                    "            T.fk_codigo_reparto AS [V_ActivosRepartos.fk_codigo_reparto], \r\n" +
                    "            T.fk_activo AS [V_ActivosRepartos.fk_activo], \r\n" +
                    "            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], \r\n" +
                    "            T.importe AS [V_ActivosRepartos.importe], \r\n" +
                    "            T.Desc_reparto AS [V_ActivosRepartos.Desc_reparto], \r\n" +
                    "            T.fk_tipo_reparto AS [V_ActivosRepartos.fk_tipo_reparto], \r\n" +
                    "            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_tipo_reparto], \r\n" +
                    "            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], \r\n" +
                    "            T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], \r\n" +
                    "            T.[Fk_campaña] AS [V_ActivosRepartos.Fk_campaña], \r\n" +
                    "            T.[Desc_campaña] AS [V_ActivosRepartos.Desc_campaña], \r\n" +
                    "            T.Codigo_alralia AS [V_ActivosRepartos.Codigo_alralia], \r\n" +
                    "            T.Codigo AS [V_ActivosRepartos.Codigo], \r\n" +
                    "            T.Descripcion AS [V_ActivosRepartos.Descripcion], \r\n" +
                    "            T.Tipo_activo AS [V_ActivosRepartos.Tipo_activo], \r\n" +
                    "            T.Fk_familia AS [V_ActivosRepartos.Fk_familia], \r\n" +
                    "            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], \r\n" +
                    "            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], \r\n" +
                    "            T.Num_doc AS [V_ActivosRepartos.Num_doc], \r\n" +
                    "            T.Fecha_doc AS [V_ActivosRepartos.Fecha_doc], \r\n" +
                    "            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra], \r\n" +
                    "            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], \r\n" +
                    "            T.Fecha_baja AS [V_ActivosRepartos.Fecha_baja], \r\n" +
                    "            T.Valor_compra AS [V_ActivosRepartos.Valor_compra], \r\n" +
                    "            T.Valor_regularizado AS [V_ActivosRepartos.Valor_regularizado], \r\n" +
                    "            T.Tipo_amortizacion AS [V_ActivosRepartos.Tipo_amortizacion], \r\n" +
                    "            T.Cuenta_activo AS [V_ActivosRepartos.Cuenta_activo], \r\n" +
                    "            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuenta_amort_acumulada], \r\n" +
                    "            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.Cuenta_dotacion_amort], \r\n" +
                    "            T.Cuenta_beneficio_amort AS [V_ActivosRepartos.Cuenta_beneficio_amort], \r\n" +
                    "            T.Vida_util AS [V_ActivosRepartos.Vida_util], \r\n" +
                    "            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], \r\n" +
                    "            T.Turnos AS [V_ActivosRepartos.Turnos], \r\n" +
                    "            T.Tasa_minima AS [V_ActivosRepartos.Tasa_minima], \r\n" +
                    "            T.Tasa_maxima AS [V_ActivosRepartos.Tasa_maxima], \r\n" +
                    "            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], \r\n" +
                    "            T.En_curso AS [V_ActivosRepartos.En_curso], \r\n" +
                    "            T.Observaciones AS [V_ActivosRepartos.Observaciones], \r\n" +
                    "            T.Tipo_activo_mobiliario AS [V_ActivosRepartos.Tipo_activo_mobiliario], \r\n" +
                    "            T.Tipo_activo_inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], \r\n" +
                    "            T.Codigo_isin AS [V_ActivosRepartos.Codigo_isin], \r\n" +
                    "            T.Periodo_liquidacion_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], \r\n" +
                    "            T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], \r\n" +
                    "            T.Tipo_calculo AS [V_ActivosRepartos.Tipo_calculo], \r\n" +
                    "            T.Fk_divisa_origen AS [V_ActivosRepartos.Fk_divisa_origen], \r\n" +
                    "            T.Precio_compra AS [V_ActivosRepartos.Precio_compra], \r\n" +
                    "            T.Precio_nominal AS [V_ActivosRepartos.Precio_nominal], \r\n" +
                    "            T.Cantidad AS [V_ActivosRepartos.Cantidad], \r\n" +
                    "            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], \r\n" +
                    "            T.Fk_persona AS [V_ActivosRepartos.Fk_persona], \r\n" +
                    "            T.Numero_vencimientos AS [V_ActivosRepartos.Numero_vencimientos], \r\n" +
                    "            T.Fk_centro AS [V_ActivosRepartos.Fk_centro], \r\n" +
                    "            T.Fk_empresa AS [V_ActivosRepartos.Fk_empresa], \r\n" +
                    "            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], \r\n" +
                    "            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], \r\n" +
                    "            T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], \r\n" +
                    "            T.Desc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], \r\n" +
                    "            T.Desc_cc_amort_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], \r\n" +
                    "            T.Desc_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], \r\n" +
                    "            T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], \r\n" +
                    "            T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], \r\n" +
                    "            T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], \r\n" +
                    "            T.Desc_empresa AS [V_ActivosRepartos.Desc_empresa], \r\n" +
                    "            T.Desc_centro AS [V_ActivosRepartos.Desc_centro], \r\n" +
                    "            T.Desc_tipo_activo_mobiliario AS [V_ActivosRepartos.Desc_tipo_activo_mobiliario], \r\n" +
                    "            T.Desc_tipo_activo_inmobiliario AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], \r\n" +
                    "            T.Desc_tipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], \r\n" +
                    "            T.Fk_activo_relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], \r\n" +
                    "            T.Importe_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], \r\n" +
                    "            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion], \r\n" +
                    "            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_destino_subvencion], \r\n" +
                    "            T.DescActivoDestinoSubvencion AS [V_ActivosRepartos.DescActivoDestinoSubvencion], \r\n" +
                    "            T.Entidad_ordenante_subvencion AS [V_ActivosRepartos.Entidad_ordenante_subvencion], \r\n" +
                    "            T.DescEntidadOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], \r\n" +
                    "            T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], \r\n" +
                    "            T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_ActivosRepartos AS T\r\n" +
                    "    ) AS T1");
            // The key names the set this text produces, Entities.V_ActivosRepartos, while the FROM
            // clause reads SolrelorModelStoreContainer.V_ActivosRepartos. GetView1366 uses the
            // same two names with the roles swapped: its key is this method's FROM set, and its
            // FROM set is this method's key. Renaming either container therefore means changing a
            // key in one method and a FROM clause in the other. The key is a container-qualified
            // set name, with the container and the set joined by one dot, and only the value half
            // of the pair carries the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ActivosRepartos", builder.ToString());
        }
    }
}
