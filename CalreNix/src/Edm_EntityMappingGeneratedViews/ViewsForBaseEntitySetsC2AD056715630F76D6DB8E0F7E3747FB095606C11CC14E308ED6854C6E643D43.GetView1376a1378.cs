/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each method returns a pair: the key
 * is the full name of an entity set, and the value is a query that rebuilds that set's rows from
 * the set on the other side of the mapping. GetView1376 and GetView1377 are a matched pair for
 * Rvc_parcelas_excel, one filling the store set from Entities.Rvc_parcelas_excel and the other
 * going the reverse way. GetView1378 fills the store set for V_ActivosRepartos from
 * Entities.V_ActivosRepartos. The methods keep no fields and share no state, so they can be called
 * in any order and repeatedly with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Describes the store set SolrelorModelStoreContainer.Rvc_parcelas_excel as a query over
        /// the conceptual set Entities.Rvc_parcelas_excel. The query has two levels. An inner
        /// SELECT renames every source column to a dotted alias. An outer SELECT VALUE hands those
        /// aliases, in order, to the constructor of the store type, so each row of the source set
        /// becomes one instance of the target type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1376()
        {
            // The number is only the starting capacity of the builder. If the appended text is
            // longer, the StringBuilder grows on its own, and the returned string is the same, so
            // a wrong figure costs extra copying but never changes the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2795);
            // The "-- Constructing" part is an Entity SQL line comment that runs to the end of the
            // line, so the \r\n right after it is required; without it the type constructor and
            // the rest of the query would be commented out. The pieces are cut at fixed widths,
            // even mid-identifier ("Sto" continues as "re." on the next line), so edits must keep
            // the joined text intact rather than the chunk boundaries.
            builder.Append("\r\n    SELECT VALUE -- Constructing Rvc_parcelas_excel\r\n        [SolrelorModel.Sto");
            builder.Append("re.Rvc_parcelas_excel](T1.[Rvc_parcelas_excel.Codigo_pv], T1.[Rvc_parcelas_exce");
            builder.Append("l.Fk_productor], T1.[Rvc_parcelas_excel.Nif_productor], T1.[Rvc_parcelas_excel.N");
            builder.Append("ombre_productor], T1.[Rvc_parcelas_excel.Pc_productor], T1.[Rvc_parcelas_excel.C");
            builder.Append("odigo_ine], T1.[Rvc_parcelas_excel.Nombre_municipio], T1.[Rvc_parcelas_excel.Pol");
            builder.Append("igono], T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_parcelas_excel.Sup_grafica], T1");
            builder.Append(".[Rvc_parcelas_excel.Sup_vit_registrada], T1.[Rvc_parcelas_excel.Variedad_rvc], ");
            // Año_plantacion, like Formación further on, appears here only inside a bracketed
            // alias, so its non-ASCII character needs no extra quoting in the constructor list.
            // The inner SELECT is where the bare column names carry their own brackets.
            builder.Append("T1.[Rvc_parcelas_excel.Año_plantacion], T1.[Rvc_parcelas_excel.Porta_empelt], T1");
            builder.Append(".[Rvc_parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Marc_V], T1.[Rvc_parcelas_e");
            builder.Append("xcel.Formación], T1.[Rvc_parcelas_excel.Numero_cepas], T1.[Rvc_parcelas_excel.Ti");
            builder.Append("po_riego], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parcelas_excel.Do_texto], ");
            builder.Append("T1.[Rvc_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], T1.[Rvc_parcelas_exc");
            // The constructor arguments are positional. Their order has to follow the property
            // order of the store type SolrelorModel.Store.Rvc_parcelas_excel, so reordering or
            // dropping one of these 25 columns shifts every later value into the wrong property.
            builder.Append("el.Do_3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_excel.Productores])\r\n");
            // The inner query renames each column of T to "Rvc_parcelas_excel.<column>". The dot
            // inside the alias is why every alias is wrapped in square brackets, the Entity SQL
            // escape for identifiers. For example, T.Codigo_pv becomes
            // [Rvc_parcelas_excel.Codigo_pv], which the outer query reads as
            // T1.[Rvc_parcelas_excel.Codigo_pv] and passes as the first constructor argument. Each
            // alias must be spelled identically in both halves.
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Codigo_pv AS [Rvc_parcelas_excel.Codi");
            builder.Append("go_pv], \r\n            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], \r\n   ");
            builder.Append("         T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], \r\n            T.");
            builder.Append("Nombre_productor AS [Rvc_parcelas_excel.Nombre_productor], \r\n            T.Pc_pr");
            builder.Append("oductor AS [Rvc_parcelas_excel.Pc_productor], \r\n            T.Codigo_ine AS [Rvc");
            builder.Append("_parcelas_excel.Codigo_ine], \r\n            T.Nombre_municipio AS [Rvc_parcelas_e");
            builder.Append("xcel.Nombre_municipio], \r\n            T.Poligono AS [Rvc_parcelas_excel.Poligono");
            builder.Append("], \r\n            T.Parcela AS [Rvc_parcelas_excel.Parcela], \r\n            T.Sup_");
            builder.Append("grafica AS [Rvc_parcelas_excel.Sup_grafica], \r\n            T.Sup_vit_registrada ");
            builder.Append("AS [Rvc_parcelas_excel.Sup_vit_registrada], \r\n            T.Variedad_rvc AS [Rvc");
            // Only the source columns whose names hold ñ or ó are written in brackets, here
            // T.[Año_plantacion] and later T.[Formación]. The plain ASCII names are left bare.
            // When renaming or adding such a column, keep the same bracket form on the source
            // side.
            builder.Append("_parcelas_excel.Variedad_rvc], \r\n            T.[Año_plantacion] AS [Rvc_parcelas");
            builder.Append("_excel.Año_plantacion], \r\n            T.Porta_empelt AS [Rvc_parcelas_excel.Port");
            builder.Append("a_empelt], \r\n            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], \r\n            ");
            builder.Append("T.Marc_V AS [Rvc_parcelas_excel.Marc_V], \r\n            T.[Formación] AS [Rvc_par");
            builder.Append("celas_excel.Formación], \r\n            T.Numero_cepas AS [Rvc_parcelas_excel.Nume");
            builder.Append("ro_cepas], \r\n            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], \r\n    ");
            builder.Append("        T.Titulares AS [Rvc_parcelas_excel.Titulares], \r\n            T.Do_texto ");
            builder.Append("AS [Rvc_parcelas_excel.Do_texto], \r\n            T.Do_1 AS [Rvc_parcelas_excel.Do");
            builder.Append("_1], \r\n            T.Do_2 AS [Rvc_parcelas_excel.Do_2], \r\n            T.Do_3 AS ");
            builder.Append("[Rvc_parcelas_excel.Do_3], \r\n            T.Estado AS [Rvc_parcelas_excel.Estado]");
            builder.Append(", \r\n            T.Productores AS [Rvc_parcelas_excel.Productores], \r\n           ");
            // The constant column _from0 is projected with every row next to the 25 data columns,
            // while the outer constructor names only the 25 data columns. AS T1 gives the subquery
            // the name that every constructor argument is qualified with, so renaming it means
            // changing all of those references too.
            builder.Append(" True AS _from0\r\n        FROM Entities.Rvc_parcelas_excel AS T\r\n    ) AS T1");
            // The key names the set being described (the store side), and the value is the query
            // that produces it. Read the pair as "this set equals this query", with the FROM
            // clause naming the opposite side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Rvc_parcelas_excel", builder.ToString());
        }
        
        /// <summary>
        /// Returns the mirror of GetView1376: the conceptual set Entities.Rvc_parcelas_excel is
        /// built from the store set SolrelorModelStoreContainer.Rvc_parcelas_excel. Both views must
        /// list the same 25 properties. If a column is added to only one of them, the round trip
        /// between the model and the table no longer matches, and Entity Framework rejects the
        /// views when it validates them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1377()
        {
            // This capacity is 13 above GetView1376's 2795, which matches the difference in text.
            // The constructed type loses "Store." (6 characters), and the FROM set gains 19
            // characters by naming SolrelorModelStoreContainer instead of Entities: 2795 − 6 + 19
            // = 2808.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2808);
            // Here the constructed type is the conceptual SolrelorModel.Rvc_parcelas_excel and not
            // the Store type, which is the only structural difference from the previous view apart
            // from the source set in the FROM clause.
            builder.Append("\r\n    SELECT VALUE -- Constructing Rvc_parcelas_excel\r\n        [SolrelorModel.Rv");
            builder.Append("c_parcelas_excel](T1.[Rvc_parcelas_excel.Codigo_pv], T1.[Rvc_parcelas_excel.Fk_p");
            builder.Append("roductor], T1.[Rvc_parcelas_excel.Nif_productor], T1.[Rvc_parcelas_excel.Nombre_");
            builder.Append("productor], T1.[Rvc_parcelas_excel.Pc_productor], T1.[Rvc_parcelas_excel.Codigo_");
            builder.Append("ine], T1.[Rvc_parcelas_excel.Nombre_municipio], T1.[Rvc_parcelas_excel.Poligono]");
            builder.Append(", T1.[Rvc_parcelas_excel.Parcela], T1.[Rvc_parcelas_excel.Sup_grafica], T1.[Rvc_");
            builder.Append("parcelas_excel.Sup_vit_registrada], T1.[Rvc_parcelas_excel.Variedad_rvc], T1.[Rv");
            builder.Append("c_parcelas_excel.Año_plantacion], T1.[Rvc_parcelas_excel.Porta_empelt], T1.[Rvc_");
            builder.Append("parcelas_excel.Marc_H], T1.[Rvc_parcelas_excel.Marc_V], T1.[Rvc_parcelas_excel.F");
            builder.Append("ormación], T1.[Rvc_parcelas_excel.Numero_cepas], T1.[Rvc_parcelas_excel.Tipo_rie");
            builder.Append("go], T1.[Rvc_parcelas_excel.Titulares], T1.[Rvc_parcelas_excel.Do_texto], T1.[Rv");
            builder.Append("c_parcelas_excel.Do_1], T1.[Rvc_parcelas_excel.Do_2], T1.[Rvc_parcelas_excel.Do_");
            builder.Append("3], T1.[Rvc_parcelas_excel.Estado], T1.[Rvc_parcelas_excel.Productores])\r\n    FR");
            // The inner SELECT uses exactly the same dotted aliases as GetView1376. The only
            // change in this half is the source set in the FROM clause, so a column edit in one
            // view can be copied line for line into the other.
            builder.Append("OM (\r\n        SELECT \r\n            T.Codigo_pv AS [Rvc_parcelas_excel.Codigo_pv]");
            builder.Append(", \r\n            T.Fk_productor AS [Rvc_parcelas_excel.Fk_productor], \r\n         ");
            builder.Append("   T.Nif_productor AS [Rvc_parcelas_excel.Nif_productor], \r\n            T.Nombre");
            builder.Append("_productor AS [Rvc_parcelas_excel.Nombre_productor], \r\n            T.Pc_producto");
            builder.Append("r AS [Rvc_parcelas_excel.Pc_productor], \r\n            T.Codigo_ine AS [Rvc_parce");
            builder.Append("las_excel.Codigo_ine], \r\n            T.Nombre_municipio AS [Rvc_parcelas_excel.N");
            builder.Append("ombre_municipio], \r\n            T.Poligono AS [Rvc_parcelas_excel.Poligono], \r\n ");
            builder.Append("           T.Parcela AS [Rvc_parcelas_excel.Parcela], \r\n            T.Sup_grafic");
            builder.Append("a AS [Rvc_parcelas_excel.Sup_grafica], \r\n            T.Sup_vit_registrada AS [Rv");
            builder.Append("c_parcelas_excel.Sup_vit_registrada], \r\n            T.Variedad_rvc AS [Rvc_parce");
            builder.Append("las_excel.Variedad_rvc], \r\n            T.[Año_plantacion] AS [Rvc_parcelas_excel");
            builder.Append(".Año_plantacion], \r\n            T.Porta_empelt AS [Rvc_parcelas_excel.Porta_empe");
            builder.Append("lt], \r\n            T.Marc_H AS [Rvc_parcelas_excel.Marc_H], \r\n            T.Marc");
            builder.Append("_V AS [Rvc_parcelas_excel.Marc_V], \r\n            T.[Formación] AS [Rvc_parcelas_");
            builder.Append("excel.Formación], \r\n            T.Numero_cepas AS [Rvc_parcelas_excel.Numero_cep");
            builder.Append("as], \r\n            T.Tipo_riego AS [Rvc_parcelas_excel.Tipo_riego], \r\n          ");
            builder.Append("  T.Titulares AS [Rvc_parcelas_excel.Titulares], \r\n            T.Do_texto AS [Rv");
            builder.Append("c_parcelas_excel.Do_texto], \r\n            T.Do_1 AS [Rvc_parcelas_excel.Do_1], \r");
            builder.Append("\n            T.Do_2 AS [Rvc_parcelas_excel.Do_2], \r\n            T.Do_3 AS [Rvc_p");
            builder.Append("arcelas_excel.Do_3], \r\n            T.Estado AS [Rvc_parcelas_excel.Estado], \r\n  ");
            builder.Append("          T.Productores AS [Rvc_parcelas_excel.Productores], \r\n            True ");
            // Reading from the store set is what makes this the store-to-conceptual direction. T
            // is the alias of the store table, and each T.<column> must exist as a property of the
            // store type.
            builder.Append("AS _from0\r\n        FROM SolrelorModelStoreContainer.Rvc_parcelas_excel AS T\r\n   ");
            // The query text ends at the subquery alias with no trailing line break or semicolon.
            // The returned string is the whole view and is not combined with anything else here.
            builder.Append(" ) AS T1");
            // The key is the conceptual set that this query rebuilds. Pairing it with GetView1376,
            // whose key is the store set, gives one view in each direction for Rvc_parcelas_excel.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Rvc_parcelas_excel", builder.ToString());
        }
        
        /// <summary>
        /// Describes the store set SolrelorModelStoreContainer.V_ActivosRepartos as a query over
        /// Entities.V_ActivosRepartos, with the same two-level shape as GetView1376. An inner
        /// SELECT renames each column to "V_ActivosRepartos.&lt;column&gt;", and an outer SELECT
        /// VALUE passes those aliases positionally to the SolrelorModel.Store.V_ActivosRepartos
        /// constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1378()
        {
            // The starting capacity is far larger than for Rvc_parcelas_excel because this view
            // carries many more columns. As with the other methods, it only sizes the builder and
            // does not limit the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9069);
            // As in GetView1376, the line comment after "--" must end at the \r\n, or the
            // constructor and everything after it would be lost to the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ActivosRepartos\r\n        [SolrelorModel.Sto");
            builder.Append("re.V_ActivosRepartos](T1.[V_ActivosRepartos.Codigo], T1.[V_ActivosRepartos.Descr");
            builder.Append("ipcion], T1.[V_ActivosRepartos.Tipo_activo], T1.[V_ActivosRepartos.Fk_familia], ");
            builder.Append("T1.[V_ActivosRepartos.Desc_familia], T1.[V_ActivosRepartos.Serie_doc], T1.[V_Act");
            builder.Append("ivosRepartos.Num_doc], T1.[V_ActivosRepartos.Fecha_doc], T1.[V_ActivosRepartos.F");
            builder.Append("echa_compra], T1.[V_ActivosRepartos.Fecha_alta], T1.[V_ActivosRepartos.Fecha_baj");
            builder.Append("a], T1.[V_ActivosRepartos.Valor_compra], T1.[V_ActivosRepartos.Valor_regularizad");
            builder.Append("o], T1.[V_ActivosRepartos.Tipo_amortizacion], T1.[V_ActivosRepartos.Cuenta_activ");
            builder.Append("o], T1.[V_ActivosRepartos.Cuenta_amort_acumulada], T1.[V_ActivosRepartos.Cuenta_");
            builder.Append("dotacion_amort], T1.[V_ActivosRepartos.Cuenta_beneficio_amort], T1.[V_ActivosRep");
            builder.Append("artos.Vida_util], T1.[V_ActivosRepartos.Horas_turno], T1.[V_ActivosRepartos.Turn");
            builder.Append("os], T1.[V_ActivosRepartos.Tasa_minima], T1.[V_ActivosRepartos.Tasa_maxima], T1.");
            builder.Append("[V_ActivosRepartos.Tasa_actual], T1.[V_ActivosRepartos.En_curso], T1.[V_ActivosR");
            builder.Append("epartos.Observaciones], T1.[V_ActivosRepartos.Tipo_activo_mobiliario], T1.[V_Act");
            builder.Append("ivosRepartos.Tipo_activo_inmobiliario], T1.[V_ActivosRepartos.Codigo_isin], T1.[");
            builder.Append("V_ActivosRepartos.Periodo_liquidacion_intereses], T1.[V_ActivosRepartos.Fecha_ve");
            builder.Append("ncimiento], T1.[V_ActivosRepartos.Tipo_calculo], T1.[V_ActivosRepartos.Fk_divisa");
            builder.Append("_origen], T1.[V_ActivosRepartos.Precio_compra], T1.[V_ActivosRepartos.Precio_nom");
            builder.Append("inal], T1.[V_ActivosRepartos.Cantidad], T1.[V_ActivosRepartos.Valor_nominal], T1");
            builder.Append(".[V_ActivosRepartos.Fk_persona], T1.[V_ActivosRepartos.Numero_vencimientos], T1.");
            builder.Append("[V_ActivosRepartos.Fk_centro], T1.[V_ActivosRepartos.Fk_empresa], T1.[V_ActivosR");
            builder.Append("epartos.Fk_serie_libro], T1.[V_ActivosRepartos.Fk_numero_libro], T1.[V_ActivosRe");
            builder.Append("partos.NombreCompleto], T1.[V_ActivosRepartos.Desc_cc_activo], T1.[V_ActivosRepa");
            builder.Append("rtos.Desc_cc_amort_acumulada], T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], T1");
            builder.Append(".[V_ActivosRepartos.Desc_cc_beneficio_amort], T1.[V_ActivosRepartos.Desc_tipo_ac");
            builder.Append("tivo], T1.[V_ActivosRepartos.Desc_divisa], T1.[V_ActivosRepartos.Desc_empresa], ");
            builder.Append("T1.[V_ActivosRepartos.Desc_centro], T1.[V_ActivosRepartos.Desc_tipo_activo_mobil");
            builder.Append("iario], T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], T1.[V_ActivosRepar");
            builder.Append("tos.Desc_tipo_calculo], T1.[V_ActivosRepartos.Fk_activo_relacionado], T1.[V_Acti");
            builder.Append("vosRepartos.Importe_maximo_subvencionable], T1.[V_ActivosRepartos.porcentaje_sub");
            builder.Append("vencion], T1.[V_ActivosRepartos.Id_activo_destino_subvencion], T1.[V_ActivosRepa");
            builder.Append("rtos.DescActivoDestinoSubvencion], T1.[V_ActivosRepartos.Entidad_ordenante_subve");
            builder.Append("ncion], T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], T1.[V_ActivosRepa");
            builder.Append("rtos.Usuario_creacion], T1.[V_ActivosRepartos.Usuario_modificacion], T1.[V_Activ");
            builder.Append("osRepartos.Fecha_creacion], T1.[V_ActivosRepartos.Fecha_modificacion], T1.[V_Act");
            builder.Append("ivosRepartos.id], T1.[V_ActivosRepartos.fk_codigo_reparto], T1.[V_ActivosReparto");
            builder.Append("s.fk_activo], T1.[V_ActivosRepartos.Porcentaje], T1.[V_ActivosRepartos.importe],");
            builder.Append(" T1.[V_ActivosRepartos.Desc_reparto], T1.[V_ActivosRepartos.fk_tipo_reparto], T1");
            builder.Append(".[V_ActivosRepartos.Desc_tipo_reparto], T1.[V_ActivosRepartos.Fk_seccion], T1.[V");
            // Fk_campaña and Desc_campaña contain ñ. In the constructor list they sit inside the
            // bracketed dotted alias, and on the source side they are written in brackets, as
            // T.[Fk_campaña] and T.[Desc_campaña].
            builder.Append("_ActivosRepartos.Desc_seccion], T1.[V_ActivosRepartos.Fk_campaña], T1.[V_Activos");
            // This is the last of the positional constructor arguments. Their order must match the
            // property order of SolrelorModel.Store.V_ActivosRepartos, from Codigo through
            // Codigo_alralia.
            builder.Append("Repartos.Desc_campaña], T1.[V_ActivosRepartos.Codigo_alralia])\r\n    FROM (\r\n     ");
            // Each source column is renamed to a bracketed dotted alias that the outer constructor
            // reads back through T1. Every alias here must match its constructor reference
            // exactly, and the columns must appear in both lists, because the outer query can only
            // reference names this inner SELECT produces.
            builder.Append("   SELECT \r\n            T.Codigo AS [V_ActivosRepartos.Codigo], \r\n            T.");
            builder.Append("Descripcion AS [V_ActivosRepartos.Descripcion], \r\n            T.Tipo_activo AS [");
            builder.Append("V_ActivosRepartos.Tipo_activo], \r\n            T.Fk_familia AS [V_ActivosRepartos");
            builder.Append(".Fk_familia], \r\n            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], ");
            builder.Append("\r\n            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], \r\n            T.Num_");
            builder.Append("doc AS [V_ActivosRepartos.Num_doc], \r\n            T.Fecha_doc AS [V_ActivosRepar");
            builder.Append("tos.Fecha_doc], \r\n            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra]");
            builder.Append(", \r\n            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], \r\n            T.");
            builder.Append("Fecha_baja AS [V_ActivosRepartos.Fecha_baja], \r\n            T.Valor_compra AS [V");
            builder.Append("_ActivosRepartos.Valor_compra], \r\n            T.Valor_regularizado AS [V_Activos");
            builder.Append("Repartos.Valor_regularizado], \r\n            T.Tipo_amortizacion AS [V_ActivosRep");
            builder.Append("artos.Tipo_amortizacion], \r\n            T.Cuenta_activo AS [V_ActivosRepartos.Cu");
            builder.Append("enta_activo], \r\n            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuent");
            builder.Append("a_amort_acumulada], \r\n            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.");
            builder.Append("Cuenta_dotacion_amort], \r\n            T.Cuenta_beneficio_amort AS [V_ActivosRepa");
            builder.Append("rtos.Cuenta_beneficio_amort], \r\n            T.Vida_util AS [V_ActivosRepartos.Vi");
            builder.Append("da_util], \r\n            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], \r\n    ");
            builder.Append("        T.Turnos AS [V_ActivosRepartos.Turnos], \r\n            T.Tasa_minima AS [");
            builder.Append("V_ActivosRepartos.Tasa_minima], \r\n            T.Tasa_maxima AS [V_ActivosReparto");
            builder.Append("s.Tasa_maxima], \r\n            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], ");
            builder.Append("\r\n            T.En_curso AS [V_ActivosRepartos.En_curso], \r\n            T.Observ");
            builder.Append("aciones AS [V_ActivosRepartos.Observaciones], \r\n            T.Tipo_activo_mobili");
            builder.Append("ario AS [V_ActivosRepartos.Tipo_activo_mobiliario], \r\n            T.Tipo_activo_");
            builder.Append("inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], \r\n            T.Co");
            builder.Append("digo_isin AS [V_ActivosRepartos.Codigo_isin], \r\n            T.Periodo_liquidacio");
            builder.Append("n_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], \r\n            ");
            builder.Append("T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], \r\n            T.Ti");
            builder.Append("po_calculo AS [V_ActivosRepartos.Tipo_calculo], \r\n            T.Fk_divisa_origen");
            builder.Append(" AS [V_ActivosRepartos.Fk_divisa_origen], \r\n            T.Precio_compra AS [V_Ac");
            builder.Append("tivosRepartos.Precio_compra], \r\n            T.Precio_nominal AS [V_ActivosRepart");
            builder.Append("os.Precio_nominal], \r\n            T.Cantidad AS [V_ActivosRepartos.Cantidad], \r\n");
            builder.Append("            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], \r\n            ");
            builder.Append("T.Fk_persona AS [V_ActivosRepartos.Fk_persona], \r\n            T.Numero_vencimien");
            builder.Append("tos AS [V_ActivosRepartos.Numero_vencimientos], \r\n            T.Fk_centro AS [V_");
            builder.Append("ActivosRepartos.Fk_centro], \r\n            T.Fk_empresa AS [V_ActivosRepartos.Fk_");
            builder.Append("empresa], \r\n            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], ");
            builder.Append("\r\n            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], \r\n      ");
            builder.Append("      T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], \r\n            T.De");
            builder.Append("sc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], \r\n            T.Desc_cc_amor");
            builder.Append("t_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], \r\n            T.Desc");
            builder.Append("_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], \r\n            ");
            builder.Append("T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], \r\n    ");
            builder.Append("        T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], \r\n          ");
            builder.Append("  T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], \r\n            T.Desc_empresa");
            builder.Append(" AS [V_ActivosRepartos.Desc_empresa], \r\n            T.Desc_centro AS [V_ActivosR");
            builder.Append("epartos.Desc_centro], \r\n            T.Desc_tipo_activo_mobiliario AS [V_ActivosR");
            builder.Append("epartos.Desc_tipo_activo_mobiliario], \r\n            T.Desc_tipo_activo_inmobilia");
            builder.Append("rio AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], \r\n            T.Desc_t");
            builder.Append("ipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], \r\n            T.Fk_activo_");
            builder.Append("relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], \r\n            T.Import");
            builder.Append("e_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], \r\n");
            // Names are used exactly as they appear on both sides, including the lower-case ones
            // such as porcentaje_subvencion, id, fk_activo and importe. Each alias then matches
            // its constructor reference character for character.
            builder.Append("            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion]");
            builder.Append(", \r\n            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_d");
            builder.Append("estino_subvencion], \r\n            T.DescActivoDestinoSubvencion AS [V_ActivosRep");
            builder.Append("artos.DescActivoDestinoSubvencion], \r\n            T.Entidad_ordenante_subvencion");
            builder.Append(" AS [V_ActivosRepartos.Entidad_ordenante_subvencion], \r\n            T.DescEntida");
            builder.Append("dOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], \r\n  ");
            builder.Append("          T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], \r\n        ");
            builder.Append("    T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], \r\n      ");
            builder.Append("      T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], \r\n            T.Fe");
            builder.Append("cha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], \r\n            T.id A");
            builder.Append("S [V_ActivosRepartos.id], \r\n            T.fk_codigo_reparto AS [V_ActivosReparto");
            builder.Append("s.fk_codigo_reparto], \r\n            T.fk_activo AS [V_ActivosRepartos.fk_activo]");
            builder.Append(", \r\n            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], \r\n            T.");
            builder.Append("importe AS [V_ActivosRepartos.importe], \r\n            T.Desc_reparto AS [V_Activ");
            builder.Append("osRepartos.Desc_reparto], \r\n            T.fk_tipo_reparto AS [V_ActivosRepartos.");
            builder.Append("fk_tipo_reparto], \r\n            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_t");
            builder.Append("ipo_reparto], \r\n            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], \r\n  ");
            // This is the only point in this view where source columns are bracketed: the two
            // columns that contain ñ. The remaining source columns are plain ASCII names and are
            // written bare.
            builder.Append("          T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], \r\n            T.[F");
            builder.Append("k_campaña] AS [V_ActivosRepartos.Fk_campaña], \r\n            T.[Desc_campaña] AS ");
            builder.Append("[V_ActivosRepartos.Desc_campaña], \r\n            T.Codigo_alralia AS [V_ActivosRep");
            // As in the other views, the constant _from0 is projected with each row but is not
            // among the constructor arguments. The subquery reads the conceptual set
            // Entities.V_ActivosRepartos under the alias T.
            builder.Append("artos.Codigo_alralia], \r\n            True AS _from0\r\n        FROM Entities.V_Acti");
            builder.Append("vosRepartos AS T\r\n    ) AS T1");
            // The key is the store set that this query fills. Unlike Rvc_parcelas_excel, this
            // method supplies only the store-side view for V_ActivosRepartos, built from the
            // conceptual set named in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ActivosRepartos", builder.ToString());
        }
    }
}
