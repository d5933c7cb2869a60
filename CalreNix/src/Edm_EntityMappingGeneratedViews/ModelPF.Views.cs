    /*
     * Supplies fixed Entity SQL view text for three extents of an Entity Framework mapping: each
     * private method fills a StringBuilder with one query and pairs it with the
     * container-qualified name of the extent that query defines. GetView1252 and GetView1254 build
     * store types (SolrelorModel.Store.*) from the conceptual Entities sets and are keyed under
     * SolrelorModelStoreContainer. GetView1253 goes the other way, building the conceptual
     * SolrelorModel.V_Activos type from the store extent, keyed under Entities. The methods share
     * no state, so they can run in any order, and each call builds a new string. Warning 1591, for
     * missing XML doc comments on visible members, is off until the restore at the end, and #line
     * hidden keeps the following lines out of debugger stepping.
     */
    #pragma warning disable 1591

    namespace Edm_EntityMappingGeneratedViews
    {
        using System.Data.Mapping;
        using System.Collections.Generic;
		
        #line hidden
        public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
        {
            /// <summary>
            /// Builds the view keyed to the store extent SolrelorModelStoreContainer.V_Activos. It
            /// reads every row of the conceptual set Entities.V_Activos and rebuilds each one as an
            /// instance of the store type SolrelorModel.Store.V_Activos. No row is filtered and no
            /// column is computed, so the mapping is a one-to-one copy of all 72 columns.
            /// GetView1253 holds the matching reverse query, so the two methods must list the same
            /// columns in the same order.
            /// </summary>
            private KeyValuePair<string, string> GetView1252()
            {
                // The builder gets a single Append of one verbatim literal and is read once by
                // ToString at the return. The capacity therefore never changes the text that comes
                // out, and editing the query needs no matching edit here to stay correct.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(7249);
                // The inner SELECT renames each column of T to a bracketed, dotted alias such as
                // [V_Activos.Codigo]. The outer SELECT VALUE passes those aliases to the type
                // constructor by position, not by name. As a trace, T.Codigo becomes
                // [V_Activos.Codigo], which is the first constructor argument and so fills the
                // first property of the type. Reordering, adding or dropping an alias in only one
                // of the two lists would shift or break every later argument. The "--
                // Constructing" text is an Entity SQL line comment and does not affect the query.
                builder.Append(@"
    SELECT VALUE -- Constructing V_Activos
        [SolrelorModel.Store.V_Activos](T1.[V_Activos.Codigo], T1.[V_Activos.Descripcion], T1.[V_Activos.Tipo_activo], T1.[V_Activos.Fk_familia], T1.[V_Activos.Desc_familia], T1.[V_Activos.Serie_doc], T1.[V_Activos.Num_doc], T1.[V_Activos.Fecha_doc], T1.[V_Activos.Fecha_compra], T1.[V_Activos.Fecha_alta], T1.[V_Activos.Fecha_baja], T1.[V_Activos.Valor_compra], T1.[V_Activos.Valor_regularizado], T1.[V_Activos.Tipo_amortizacion], T1.[V_Activos.Cuenta_activo], T1.[V_Activos.Cuenta_amort_acumulada], T1.[V_Activos.Cuenta_dotacion_amort], T1.[V_Activos.Cuenta_beneficio_amort], T1.[V_Activos.Vida_util], T1.[V_Activos.Horas_turno], T1.[V_Activos.Turnos], T1.[V_Activos.Tasa_minima], T1.[V_Activos.Tasa_maxima], T1.[V_Activos.Tasa_actual], T1.[V_Activos.En_curso], T1.[V_Activos.Observaciones], T1.[V_Activos.Tags], T1.[V_Activos.Bloqueo], T1.[V_Activos.Tipo_activo_mobiliario], T1.[V_Activos.Tipo_activo_inmobiliario], T1.[V_Activos.Codigo_isin], T1.[V_Activos.Periodo_liquidacion_intereses], T1.[V_Activos.Fecha_vencimiento], T1.[V_Activos.Tipo_calculo], T1.[V_Activos.Fk_divisa_origen], T1.[V_Activos.Precio_compra], T1.[V_Activos.Precio_nominal], T1.[V_Activos.Cantidad], T1.[V_Activos.Valor_nominal], T1.[V_Activos.Importe_amortizado], T1.[V_Activos.Importe_pendiente], T1.[V_Activos.F_ultima_amortizacion], T1.[V_Activos.F_primera_amortizacion], T1.[V_Activos.Fk_persona], T1.[V_Activos.Numero_vencimientos], T1.[V_Activos.Fk_centro], T1.[V_Activos.Fk_empresa], T1.[V_Activos.Fk_serie_libro], T1.[V_Activos.Fk_numero_libro], T1.[V_Activos.NombreCompleto], T1.[V_Activos.Desc_cc_activo], T1.[V_Activos.Desc_cc_amort_acumulada], T1.[V_Activos.Desc_cc_dotacion_amort], T1.[V_Activos.Desc_cc_beneficio_amort], T1.[V_Activos.Desc_tipo_activo], T1.[V_Activos.Desc_divisa], T1.[V_Activos.Desc_empresa], T1.[V_Activos.Desc_centro], T1.[V_Activos.Desc_tipo_activo_mobiliario], T1.[V_Activos.Desc_tipo_activo_inmobiliario], T1.[V_Activos.Desc_tipo_calculo], T1.[V_Activos.Fk_activo_relacionado], T1.[V_Activos.Importe_maximo_subvencionable], T1.[V_Activos.porcentaje_subvencion], T1.[V_Activos.Id_activo_destino_subvencion], T1.[V_Activos.DescActivoDestinoSubvencion], T1.[V_Activos.Entidad_ordenante_subvencion], T1.[V_Activos.DescEntidadOrdenanteSubvencion], T1.[V_Activos.Usuario_creacion], T1.[V_Activos.Usuario_modificacion], T1.[V_Activos.Fecha_creacion], T1.[V_Activos.Fecha_modificacion])
    FROM (
        SELECT 
            T.Codigo AS [V_Activos.Codigo], 
            T.Descripcion AS [V_Activos.Descripcion], 
            T.Tipo_activo AS [V_Activos.Tipo_activo], 
            T.Fk_familia AS [V_Activos.Fk_familia], 
            T.Desc_familia AS [V_Activos.Desc_familia], 
            T.Serie_doc AS [V_Activos.Serie_doc], 
            T.Num_doc AS [V_Activos.Num_doc], 
            T.Fecha_doc AS [V_Activos.Fecha_doc], 
            T.Fecha_compra AS [V_Activos.Fecha_compra], 
            T.Fecha_alta AS [V_Activos.Fecha_alta], 
            T.Fecha_baja AS [V_Activos.Fecha_baja], 
            T.Valor_compra AS [V_Activos.Valor_compra], 
            T.Valor_regularizado AS [V_Activos.Valor_regularizado], 
            T.Tipo_amortizacion AS [V_Activos.Tipo_amortizacion], 
            T.Cuenta_activo AS [V_Activos.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [V_Activos.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [V_Activos.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [V_Activos.Cuenta_beneficio_amort], 
            T.Vida_util AS [V_Activos.Vida_util], 
            T.Horas_turno AS [V_Activos.Horas_turno], 
            T.Turnos AS [V_Activos.Turnos], 
            T.Tasa_minima AS [V_Activos.Tasa_minima], 
            T.Tasa_maxima AS [V_Activos.Tasa_maxima], 
            T.Tasa_actual AS [V_Activos.Tasa_actual], 
            T.En_curso AS [V_Activos.En_curso], 
            T.Observaciones AS [V_Activos.Observaciones], 
            T.Tags AS [V_Activos.Tags], 
            T.Bloqueo AS [V_Activos.Bloqueo], 
            T.Tipo_activo_mobiliario AS [V_Activos.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [V_Activos.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [V_Activos.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [V_Activos.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [V_Activos.Fecha_vencimiento], 
            T.Tipo_calculo AS [V_Activos.Tipo_calculo], 
            T.Fk_divisa_origen AS [V_Activos.Fk_divisa_origen], 
            T.Precio_compra AS [V_Activos.Precio_compra], 
            T.Precio_nominal AS [V_Activos.Precio_nominal], 
            T.Cantidad AS [V_Activos.Cantidad], 
            T.Valor_nominal AS [V_Activos.Valor_nominal], 
            T.Importe_amortizado AS [V_Activos.Importe_amortizado], 
            T.Importe_pendiente AS [V_Activos.Importe_pendiente], 
            T.F_ultima_amortizacion AS [V_Activos.F_ultima_amortizacion], 
            T.F_primera_amortizacion AS [V_Activos.F_primera_amortizacion], 
            T.Fk_persona AS [V_Activos.Fk_persona], 
            T.Numero_vencimientos AS [V_Activos.Numero_vencimientos], 
            T.Fk_centro AS [V_Activos.Fk_centro], 
            T.Fk_empresa AS [V_Activos.Fk_empresa], 
            T.Fk_serie_libro AS [V_Activos.Fk_serie_libro], 
            T.Fk_numero_libro AS [V_Activos.Fk_numero_libro], 
            T.NombreCompleto AS [V_Activos.NombreCompleto], 
            T.Desc_cc_activo AS [V_Activos.Desc_cc_activo], 
            T.Desc_cc_amort_acumulada AS [V_Activos.Desc_cc_amort_acumulada], 
            T.Desc_cc_dotacion_amort AS [V_Activos.Desc_cc_dotacion_amort], 
            T.Desc_cc_beneficio_amort AS [V_Activos.Desc_cc_beneficio_amort], 
            T.Desc_tipo_activo AS [V_Activos.Desc_tipo_activo], 
            T.Desc_divisa AS [V_Activos.Desc_divisa], 
            T.Desc_empresa AS [V_Activos.Desc_empresa], 
            T.Desc_centro AS [V_Activos.Desc_centro], 
            T.Desc_tipo_activo_mobiliario AS [V_Activos.Desc_tipo_activo_mobiliario], 
            T.Desc_tipo_activo_inmobiliario AS [V_Activos.Desc_tipo_activo_inmobiliario], 
            T.Desc_tipo_calculo AS [V_Activos.Desc_tipo_calculo], 
            T.Fk_activo_relacionado AS [V_Activos.Fk_activo_relacionado], 
            T.Importe_maximo_subvencionable AS [V_Activos.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [V_Activos.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [V_Activos.Id_activo_destino_subvencion], 
            T.DescActivoDestinoSubvencion AS [V_Activos.DescActivoDestinoSubvencion], 
            T.Entidad_ordenante_subvencion AS [V_Activos.Entidad_ordenante_subvencion], 
            T.DescEntidadOrdenanteSubvencion AS [V_Activos.DescEntidadOrdenanteSubvencion], 
            T.Usuario_creacion AS [V_Activos.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Activos.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Activos.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Activos.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Activos AS T
    ) AS T1");
                // The key is the container-qualified name of the extent this query defines, and
                // the value is the query text itself. The key names the store side,
                // SolrelorModelStoreContainer, while the query reads from Entities. Renaming
                // either container or the V_Activos extent means this string, the FROM clause in
                // GetView1252 and both names in GetView1253 must all be changed together.
                return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Activos", builder.ToString());
            }
            
            /// <summary>
            /// Builds the reverse of GetView1252. It reads the store extent
            /// SolrelorModelStoreContainer.V_Activos and constructs the conceptual type
            /// SolrelorModel.V_Activos, and its result is keyed to Entities.V_Activos. The result
            /// is the query by which rows of the conceptual set are produced from the store.
            /// </summary>
            private KeyValuePair<string, string> GetView1253()
            {
                // This capacity is larger than the 7249 in GetView1252. The source container name
                // SolrelorModelStoreContainer is 18 characters longer than Entities, while the
                // target type loses the 6 characters of "Store.". As in the other views, the
                // number is only an initial size.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(7262);
                // This uses the same 72 aliases in the same order as GetView1252. Only the
                // constructed type, which lacks "Store.", and the source extent in the FROM clause
                // differ. A property added to V_Activos must therefore appear in both the inner
                // select and the constructor list of both methods, at matching positions.
                builder.Append(@"
    SELECT VALUE -- Constructing V_Activos
        [SolrelorModel.V_Activos](T1.[V_Activos.Codigo], T1.[V_Activos.Descripcion], T1.[V_Activos.Tipo_activo], T1.[V_Activos.Fk_familia], T1.[V_Activos.Desc_familia], T1.[V_Activos.Serie_doc], T1.[V_Activos.Num_doc], T1.[V_Activos.Fecha_doc], T1.[V_Activos.Fecha_compra], T1.[V_Activos.Fecha_alta], T1.[V_Activos.Fecha_baja], T1.[V_Activos.Valor_compra], T1.[V_Activos.Valor_regularizado], T1.[V_Activos.Tipo_amortizacion], T1.[V_Activos.Cuenta_activo], T1.[V_Activos.Cuenta_amort_acumulada], T1.[V_Activos.Cuenta_dotacion_amort], T1.[V_Activos.Cuenta_beneficio_amort], T1.[V_Activos.Vida_util], T1.[V_Activos.Horas_turno], T1.[V_Activos.Turnos], T1.[V_Activos.Tasa_minima], T1.[V_Activos.Tasa_maxima], T1.[V_Activos.Tasa_actual], T1.[V_Activos.En_curso], T1.[V_Activos.Observaciones], T1.[V_Activos.Tags], T1.[V_Activos.Bloqueo], T1.[V_Activos.Tipo_activo_mobiliario], T1.[V_Activos.Tipo_activo_inmobiliario], T1.[V_Activos.Codigo_isin], T1.[V_Activos.Periodo_liquidacion_intereses], T1.[V_Activos.Fecha_vencimiento], T1.[V_Activos.Tipo_calculo], T1.[V_Activos.Fk_divisa_origen], T1.[V_Activos.Precio_compra], T1.[V_Activos.Precio_nominal], T1.[V_Activos.Cantidad], T1.[V_Activos.Valor_nominal], T1.[V_Activos.Importe_amortizado], T1.[V_Activos.Importe_pendiente], T1.[V_Activos.F_ultima_amortizacion], T1.[V_Activos.F_primera_amortizacion], T1.[V_Activos.Fk_persona], T1.[V_Activos.Numero_vencimientos], T1.[V_Activos.Fk_centro], T1.[V_Activos.Fk_empresa], T1.[V_Activos.Fk_serie_libro], T1.[V_Activos.Fk_numero_libro], T1.[V_Activos.NombreCompleto], T1.[V_Activos.Desc_cc_activo], T1.[V_Activos.Desc_cc_amort_acumulada], T1.[V_Activos.Desc_cc_dotacion_amort], T1.[V_Activos.Desc_cc_beneficio_amort], T1.[V_Activos.Desc_tipo_activo], T1.[V_Activos.Desc_divisa], T1.[V_Activos.Desc_empresa], T1.[V_Activos.Desc_centro], T1.[V_Activos.Desc_tipo_activo_mobiliario], T1.[V_Activos.Desc_tipo_activo_inmobiliario], T1.[V_Activos.Desc_tipo_calculo], T1.[V_Activos.Fk_activo_relacionado], T1.[V_Activos.Importe_maximo_subvencionable], T1.[V_Activos.porcentaje_subvencion], T1.[V_Activos.Id_activo_destino_subvencion], T1.[V_Activos.DescActivoDestinoSubvencion], T1.[V_Activos.Entidad_ordenante_subvencion], T1.[V_Activos.DescEntidadOrdenanteSubvencion], T1.[V_Activos.Usuario_creacion], T1.[V_Activos.Usuario_modificacion], T1.[V_Activos.Fecha_creacion], T1.[V_Activos.Fecha_modificacion])
    FROM (
        SELECT 
            T.Codigo AS [V_Activos.Codigo], 
            T.Descripcion AS [V_Activos.Descripcion], 
            T.Tipo_activo AS [V_Activos.Tipo_activo], 
            T.Fk_familia AS [V_Activos.Fk_familia], 
            T.Desc_familia AS [V_Activos.Desc_familia], 
            T.Serie_doc AS [V_Activos.Serie_doc], 
            T.Num_doc AS [V_Activos.Num_doc], 
            T.Fecha_doc AS [V_Activos.Fecha_doc], 
            T.Fecha_compra AS [V_Activos.Fecha_compra], 
            T.Fecha_alta AS [V_Activos.Fecha_alta], 
            T.Fecha_baja AS [V_Activos.Fecha_baja], 
            T.Valor_compra AS [V_Activos.Valor_compra], 
            T.Valor_regularizado AS [V_Activos.Valor_regularizado], 
            T.Tipo_amortizacion AS [V_Activos.Tipo_amortizacion], 
            T.Cuenta_activo AS [V_Activos.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [V_Activos.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [V_Activos.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [V_Activos.Cuenta_beneficio_amort], 
            T.Vida_util AS [V_Activos.Vida_util], 
            T.Horas_turno AS [V_Activos.Horas_turno], 
            T.Turnos AS [V_Activos.Turnos], 
            T.Tasa_minima AS [V_Activos.Tasa_minima], 
            T.Tasa_maxima AS [V_Activos.Tasa_maxima], 
            T.Tasa_actual AS [V_Activos.Tasa_actual], 
            T.En_curso AS [V_Activos.En_curso], 
            T.Observaciones AS [V_Activos.Observaciones], 
            T.Tags AS [V_Activos.Tags], 
            T.Bloqueo AS [V_Activos.Bloqueo], 
            T.Tipo_activo_mobiliario AS [V_Activos.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [V_Activos.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [V_Activos.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [V_Activos.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [V_Activos.Fecha_vencimiento], 
            T.Tipo_calculo AS [V_Activos.Tipo_calculo], 
            T.Fk_divisa_origen AS [V_Activos.Fk_divisa_origen], 
            T.Precio_compra AS [V_Activos.Precio_compra], 
            T.Precio_nominal AS [V_Activos.Precio_nominal], 
            T.Cantidad AS [V_Activos.Cantidad], 
            T.Valor_nominal AS [V_Activos.Valor_nominal], 
            T.Importe_amortizado AS [V_Activos.Importe_amortizado], 
            T.Importe_pendiente AS [V_Activos.Importe_pendiente], 
            T.F_ultima_amortizacion AS [V_Activos.F_ultima_amortizacion], 
            T.F_primera_amortizacion AS [V_Activos.F_primera_amortizacion], 
            T.Fk_persona AS [V_Activos.Fk_persona], 
            T.Numero_vencimientos AS [V_Activos.Numero_vencimientos], 
            T.Fk_centro AS [V_Activos.Fk_centro], 
            T.Fk_empresa AS [V_Activos.Fk_empresa], 
            T.Fk_serie_libro AS [V_Activos.Fk_serie_libro], 
            T.Fk_numero_libro AS [V_Activos.Fk_numero_libro], 
            T.NombreCompleto AS [V_Activos.NombreCompleto], 
            T.Desc_cc_activo AS [V_Activos.Desc_cc_activo], 
            T.Desc_cc_amort_acumulada AS [V_Activos.Desc_cc_amort_acumulada], 
            T.Desc_cc_dotacion_amort AS [V_Activos.Desc_cc_dotacion_amort], 
            T.Desc_cc_beneficio_amort AS [V_Activos.Desc_cc_beneficio_amort], 
            T.Desc_tipo_activo AS [V_Activos.Desc_tipo_activo], 
            T.Desc_divisa AS [V_Activos.Desc_divisa], 
            T.Desc_empresa AS [V_Activos.Desc_empresa], 
            T.Desc_centro AS [V_Activos.Desc_centro], 
            T.Desc_tipo_activo_mobiliario AS [V_Activos.Desc_tipo_activo_mobiliario], 
            T.Desc_tipo_activo_inmobiliario AS [V_Activos.Desc_tipo_activo_inmobiliario], 
            T.Desc_tipo_calculo AS [V_Activos.Desc_tipo_calculo], 
            T.Fk_activo_relacionado AS [V_Activos.Fk_activo_relacionado], 
            T.Importe_maximo_subvencionable AS [V_Activos.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [V_Activos.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [V_Activos.Id_activo_destino_subvencion], 
            T.DescActivoDestinoSubvencion AS [V_Activos.DescActivoDestinoSubvencion], 
            T.Entidad_ordenante_subvencion AS [V_Activos.Entidad_ordenante_subvencion], 
            T.DescEntidadOrdenanteSubvencion AS [V_Activos.DescEntidadOrdenanteSubvencion], 
            T.Usuario_creacion AS [V_Activos.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Activos.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Activos.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Activos.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Activos AS T
    ) AS T1");
                // The key here is the conceptual extent, Entities.V_Activos, which mirrors the
                // store-side key returned by GetView1252. The value is the text built above, with
                // the leading newline and indentation of the verbatim literal, which are plain
                // whitespace to the query.
                return new KeyValuePair<string, string>("Entities.V_Activos", builder.ToString());
            }
            
            /// <summary>
            /// Builds the store-side view for V_MovsInmovilizadoRepartos in the same shape as
            /// GetView1252. It reads every row of Entities.V_MovsInmovilizadoRepartos and
            /// constructs SolrelorModel.Store.V_MovsInmovilizadoRepartos from 39 columns, again
            /// with no filter and no computed value. Its result is keyed under
            /// SolrelorModelStoreContainer.
            /// </summary>
            private KeyValuePair<string, string> GetView1254()
            {
                // The capacity is smaller than in the V_Activos views because this query lists 39
                // columns instead of 72. As there, the builder takes one Append and one ToString.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4997);
                // The column names containing "ñ" are written in square brackets both where they
                // are read, T.[Fk_campaña], and in their aliases. Keep the brackets if these names
                // are edited. Mixed casing such as fk_codigo_reparto and Fk_empresa is kept
                // exactly as written, because each alias must match its constructor argument
                // character for character.
                builder.Append(@"
    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos
        [SolrelorModel.Store.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.E_S], T1.[V_MovsInmovilizadoRepartos.Fk_empresa], T1.[V_MovsInmovilizadoRepartos.Desc_empresa], T1.[V_MovsInmovilizadoRepartos.Fk_centro], T1.[V_MovsInmovilizadoRepartos.Desc_centro], T1.[V_MovsInmovilizadoRepartos.SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Desc_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Numero], T1.[V_MovsInmovilizadoRepartos.Fecha_hora], T1.[V_MovsInmovilizadoRepartos.Fecha_hora_real], T1.[V_MovsInmovilizadoRepartos.Fk_activo], T1.[V_MovsInmovilizadoRepartos.Desc_activo], T1.[V_MovsInmovilizadoRepartos.Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos.Desc_cc_activo], T1.[V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Importe], T1.[V_MovsInmovilizadoRepartos.Fecha_integracion], T1.[V_MovsInmovilizadoRepartos.Codigo_alralia], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_MovsInmovilizadoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_seccion], T1.[V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRepartos.Fk_campaña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmovilizadoRepartos.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V_MovsInmovilizadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcentaje], T1.[V_MovsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepartos.Id_reparto], T1.[V_MovsInmovilizadoRepartos.ImporteRepartoConSigno], T1.[V_MovsInmovilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compra])
    FROM (
        SELECT 
            T.Id AS [V_MovsInmovilizadoRepartos.Id], 
            T.Id_mov AS [V_MovsInmovilizadoRepartos.Id_mov], 
            T.E_S AS [V_MovsInmovilizadoRepartos.E_S], 
            T.Fk_empresa AS [V_MovsInmovilizadoRepartos.Fk_empresa], 
            T.Desc_empresa AS [V_MovsInmovilizadoRepartos.Desc_empresa], 
            T.Fk_centro AS [V_MovsInmovilizadoRepartos.Fk_centro], 
            T.Desc_centro AS [V_MovsInmovilizadoRepartos.Desc_centro], 
            T.SerieTipoDoc AS [V_MovsInmovilizadoRepartos.SerieTipoDoc], 
            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.Fk_tipo_mov], 
            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_tipo_mov], 
            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], 
            T.Fecha_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], 
            T.Fecha_hora_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], 
            T.Fk_activo AS [V_MovsInmovilizadoRepartos.Fk_activo], 
            T.Desc_activo AS [V_MovsInmovilizadoRepartos.Desc_activo], 
            T.Fk_cc_activo AS [V_MovsInmovilizadoRepartos.Fk_cc_activo], 
            T.Desc_cc_activo AS [V_MovsInmovilizadoRepartos.Desc_cc_activo], 
            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], 
            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], 
            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc_dotacion_amort], 
            T.Importe AS [V_MovsInmovilizadoRepartos.Importe], 
            T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integracion], 
            T.Codigo_alralia AS [V_MovsInmovilizadoRepartos.Codigo_alralia], 
            T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteConSigno], 
            T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_SerieTipoDoc], 
            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_seccion], 
            T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], 
            T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], 
            T.[Desc_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], 
            T.Linea AS [V_MovsInmovilizadoRepartos.Linea], 
            T.fk_codigo_reparto AS [V_MovsInmovilizadoRepartos.fk_codigo_reparto], 
            T.Desc_reparto AS [V_MovsInmovilizadoRepartos.Desc_reparto], 
            T.Porcentaje AS [V_MovsInmovilizadoRepartos.Porcentaje], 
            T.Importe_reparto AS [V_MovsInmovilizadoRepartos.Importe_reparto], 
            T.Id_reparto AS [V_MovsInmovilizadoRepartos.Id_reparto], 
            T.ImporteRepartoConSigno AS [V_MovsInmovilizadoRepartos.ImporteRepartoConSigno], 
            T.Fecha_alta AS [V_MovsInmovilizadoRepartos.Fecha_alta], 
            T.Fecha_compra AS [V_MovsInmovilizadoRepartos.Fecha_compra], 
            True AS _from0
        FROM Entities.V_MovsInmovilizadoRepartos AS T
    ) AS T1");
                // The key names the store extent
                // SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos, while the FROM clause
                // reads the conceptual set. This matches the direction of GetView1252 and is the
                // opposite of GetView1253.
                return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos", builder.ToString());
            }
        }
    }
    #pragma warning restore 1591
