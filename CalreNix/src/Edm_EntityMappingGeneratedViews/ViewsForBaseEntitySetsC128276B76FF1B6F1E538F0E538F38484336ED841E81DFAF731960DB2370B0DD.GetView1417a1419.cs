/*
 * Supplies three Entity SQL view texts for a class derived from EntityViewContainer in
 * System.Data.Mapping. Each method takes no input, fills a new StringBuilder with one fixed query
 * and returns it paired with the container-qualified name of the set it serves. The methods share
 * no state and need no call order, so each call gives the same pair. GetView1417 and GetView1419
 * read store rows into the model types SolrelorModel.V_Fichajes and SolrelorModel.V_AlbLiqLinMin.
 * GetView1418 goes the other way, building the store type SolrelorModel.Store.V_AlbLiqLinMin from
 * the model set.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the model set Entities.V_Fichajes. It is an Entity SQL text that
        /// builds each V_Fichajes entity from one row of the store set
        /// SolrelorModelStoreContainer.V_Fichajes. The key names the set the view serves, and the
        /// value holds the text. Both must stay in step with the model and store definitions, or
        /// the view no longer matches the set it is registered for.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1417()
        {
            // The number only sets the builder's starting capacity. If the appended text turns out
            // longer, StringBuilder grows itself, so editing the query never requires changing
            // this value; at worst it causes one extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5306);
            // The Append calls split the query at fixed widths, not at token borders. The text
            // must be read across calls: here "[SolrelorModel.V_Fichaje" joins the "s](" at the
            // start of the next call to form the type name "[SolrelorModel.V_Fichajes](". An edit
            // at a seam has to keep both halves intact. The leading "\r\n" and the spaces only lay
            // out the query text and carry no meaning.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Fichajes\r\n        [SolrelorModel.V_Fichaje");
            // The constructor takes its arguments by position. Their order must follow the
            // property order of SolrelorModel.V_Fichajes, not the order of the inner SELECT. Moving
            // one argument hands its value to a different property or breaks type checking.
            builder.Append("s](T1.[V_Fichajes.id], T1.[V_Fichajes.FechaFiltro], T1.[V_Fichajes.Fk_operario"); 
            // Example of a seam inside a column reference: the previous call ends with
            // "T1.[V_Fichajes.Fk_operario" and this one starts with "]", closing that escaped
            // name. Dropping the bracket from either side leaves the identifier unterminated and
            // the whole view fails to parse.
            builder.Append("], T1.[V_Fichajes.Año], T1.[V_Fichajes.Mes], T1.[V_Fichajes.Dia], T1.[V_Fichaj"); 
            builder.Append("es.DiaNombre], T1.[V_Fichajes.MesNombre], T1.[V_Fichajes.SemanaNumero], T1.[V_"); 
            builder.Append("Fichajes.Fecha_hora_entrada], T1.[V_Fichajes.Fecha_hora_salida], T1.[V_Fichajes"); 
            builder.Append(".Fecha_hora_entrada_ofi], T1.[V_Fichajes.Fecha_hora_salida_ofi], T1.[V_Fichajes"); 
            builder.Append(".Salida_obligada], T1.[V_Fichajes.Fk_centro], T1.[V_Fichajes.Observaciones], T1."); 
            builder.Append("[V_Fichajes.Incidencia], T1.[V_Fichajes.Tipo_incidencia], T1.[V_Fichajes.Origen"); 
            builder.Append("_huella], T1.[V_Fichajes.Fk_concepto], T1.[V_Fichajes.Nombre], T1.[V_Fichajes.D"); 
            builder.Append("esc_concepto], T1.[V_Fichajes.Desc_centro], T1.[V_Fichajes.Fecha_entrada], T1.["); 
            builder.Append("V_Fichajes.Hora_entrada], T1.[V_Fichajes.Fecha_salida], T1.[V_Fichajes.Hora_sal"); 
            builder.Append("ida], T1.[V_Fichajes.Minutos], T1.[V_Fichajes.Horas], T1.[V_Fichajes.Minutos_of"); 
            builder.Append("i], T1.[V_Fichajes.Horas_ofi], T1.[V_Fichajes.Minutos_efectivos], T1.[V_Fichajes"); 
            builder.Append(".Horas_efectivas], T1.[V_Fichajes.Minutos_ofi_efectivos], T1.[V_Fichajes.Horas_o"); 
            builder.Append("fi_efectivas], T1.[V_Fichajes.Fecha_entrada_ofi], T1.[V_Fichajes.Hora_entrada_of"); 
            builder.Append("i], T1.[V_Fichajes.Fecha_salida_ofi], T1.[V_Fichajes.Hora_salida_ofi], T1.[V_Fic"); 
            builder.Append("hajes.Supervisado], T1.[V_Fichajes.Identificacion_operario], T1.[V_Fichajes.Inci"); 
            builder.Append("dencia_historica], T1.[V_Fichajes.Usuario_creacion], T1.[V_Fichajes.Fecha_creaci"); 
            builder.Append("on], T1.[V_Fichajes.Usuario_modificacion], T1.[V_Fichajes.Fecha_modificacion], T1"); 
            builder.Append(".[V_Fichajes.Fk_perfil_calculo], T1.[V_Fichajes.Cerrado], T1.[V_Fichajes.Origen],"); 
            builder.Append(" T1.[V_Fichajes.Metodo_fichaje], T1.[V_Fichajes.Origen_s], T1.[V_Fichajes.Metodo_"); 
            builder.Append("fichaje_s], T1.[V_Fichajes.Maquina_e], T1.[V_Fichajes.Maquina_s], T1.[V_Fichajes"); 
            // The ")" ends the constructor argument list, which holds 56 references from id to
            // Horas_efectivas_txt. The same call opens the FROM subquery whose result is named T1
            // at the end of the text. Every T1.[...] above refers to a column that this subquery
            // defines.
            builder.Append(".Horas_txt], T1.[V_Fichajes.Horas_efectivas_txt])\r\n    FROM (\r\n        SELECT \r\n            T.i");
            // Each inner line takes a store column from T and renames it to a dotted name such as
            // [V_Fichajes.id]. The brackets are required because the alias itself contains a dot,
            // and an unbracketed dot would be read as member access. The outer reference
            // T1.[V_Fichajes.id] must match this alias character for character. Renaming one side
            // alone leaves the other pointing at nothing.
            builder.Append("d AS [V_Fichajes.id], \r\n            T.FechaFiltro AS [V_Fichajes.FechaFiltro], \r\n            T.Fk_operario AS [V_Fichajes.F");
            // The store column Año is written in escaped form as T.[Año], while neighbours such as
            // T.Mes are plain. The alias keeps the same spelling, so the escaped column name and
            // the T1.[V_Fichajes.Año] reference must change together.
            builder.Append("k_operario], \r\n            T.[Año] AS [V_Fichajes.Año], \r\n            T.Mes AS [V_Fichajes.Mes], \r\n            T.Dia AS");
            builder.Append(" [V_Fichajes.Dia], \r\n            T.DiaNombre AS [V_Fichajes.DiaNombre], \r\n            T.MesNombre AS [V_Fichajes.M");
            builder.Append("esNombre], \r\n            T.SemanaNumero AS [V_Fichajes.SemanaNumero], \r\n            T.Fecha_hora_entrada AS [V_Fic");
            builder.Append("hajes.Fecha_hora_entrada], \r\n            T.Fecha_hora_salida AS [V_Fichajes.Fecha_hora_salida], \r\n            T.Fecha_hora_en");
            builder.Append("trada_ofi AS [V_Fichajes.Fecha_hora_entrada_ofi], \r\n            T.Fecha_hora_salida_ofi AS [V_Fichajes.Fecha_hora_salida_ofi], ");
            // This call holds several inner columns at once. The subquery lists columns in the
            // same sequence as the constructor, but that is not required. The outer query finds
            // them by alias, so only matching names matter here.
            builder.Append("\r\n            T.Salida_obligada AS [V_Fichajes.Salida_obligada], \r\n            T.Fk_centro AS [V_Fichajes.Fk_centro], \r\n            T.Observaciones AS [V_Fichajes.Observaciones], \r\n            T.Incidencia AS [V_Fichajes.Incidencia], \r\n            T.Tipo_incid");
            builder.Append("encia AS [V_Fichajes.Tipo_incidencia], \r\n            T.Origen_huella AS [V_Fichajes.Origen_huella], \r\n            T.Fk_concepto AS [V_Fichajes.Fk_concepto], \r\n   ");
            builder.Append("         T.Nombre AS [V_Fichajes.Nombre], \r\n            T.Desc_concepto AS [V_Fichajes.Desc_concepto], \r\n            T.Desc_centro AS [V_Fichajes.D");
            builder.Append("esc_centro], \r\n            T.Fecha_entrada AS [V_Fichajes.Fecha_entrada], \r\n            T.Hora_entrada AS [V_Fichajes.Hora_entrada], \r\n     ");
            builder.Append("       T.Fecha_salida AS [V_Fichajes.Fecha_salida], \r\n            T.Hora_salida AS [V_Fichajes.Hora_salida], \r\n           ");
            builder.Append(" T.Minutos AS [V_Fichajes.Minutos], \r\n            T.Horas AS [V_Fichajes.Horas], \r\n            T.Minutos_ofi AS [V_Fichajes.M");
            builder.Append("inutos_ofi], \r\n            T.Horas_ofi AS [V_Fichajes.Horas_ofi], \r\n            T.Minutos_efectivos AS [V_Fichajes.Minuto");
            builder.Append("s_efectivos], \r\n            T.Horas_efectivas AS [V_Fichajes.Horas_efectivas], \r\n            T.Minutos_ofi_efectivos AS [V_F");
            builder.Append("ichajes.Minutos_ofi_efectivos], \r\n            T.Horas_ofi_efectivas AS [V_Fichajes.Horas_ofi_efectivas], \r\n            T.Fecha_en");
            builder.Append("trada_ofi AS [V_Fichajes.Fecha_entrada_ofi], \r\n            T.Hora_entrada_ofi AS [V_Fichajes.Hora_entrada_ofi], \r\n            T.Fe");
            builder.Append("cha_salida_ofi AS [V_Fichajes.Fecha_salida_ofi], \r\n            T.Hora_salida_ofi AS [V_Fichajes.Hora_salida_ofi], \r\n            T");
            builder.Append(".Supervisado AS [V_Fichajes.Supervisado], \r\n            T.Identificacion_operario AS [V_Fichajes.Identificacion_operario], \r\n   ");
            builder.Append("         T.Incidencia_historica AS [V_Fichajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [V_Fichajes.Us");
            builder.Append("uario_creacion], \r\n            T.Fecha_creacion AS [V_Fichajes.Fecha_creacion], \r\n            T.Usuario_modificacion AS [V");
            builder.Append("_Fichajes.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [V_Fichajes.Fecha_modificacion], \r\n            T.Fk_perf");
            builder.Append("il_calculo AS [V_Fichajes.Fk_perfil_calculo], \r\n            T.Cerrado AS [V_Fichajes.Cerrado], \r\n            T.Origen AS [V_Fichaje");
            builder.Append("s.Origen], \r\n            T.Metodo_fichaje AS [V_Fichajes.Metodo_fichaje], \r\n            T.Origen_s AS [V_Fichajes.Origen_s], \r");
            builder.Append("\n            T.Metodo_fichaje_s AS [V_Fichajes.Metodo_fichaje_s], \r\n            T.Maquina_e AS [V_Fichajes.Maquina_e], \r\n        ");
            builder.Append("    T.Maquina_s AS [V_Fichajes.Maquina_s], \r\n            T.Horas_txt AS [V_Fichajes.Horas_txt], \r\n            T.Horas_efectivas_txt AS [V_Fich");
            // The source is the store set SolrelorModelStoreContainer.V_Fichajes. No WHERE clause
            // appears, so every row becomes exactly one V_Fichajes entity; for example, three
            // store rows give three entities with the same field values. The final ") AS T1" gives
            // the subquery the name that every outer reference uses.
            builder.Append("ajes.Horas_efectivas_txt], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Fichajes AS T\r\n    ) AS T1");
            // ToString joins all fragments into the single query text. The key pairs it with the
            // model set Entities.V_Fichajes, the same set that the constructor's type and the FROM
            // clause refer to in store form.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Fichajes", builder.ToString());
        }
        /// <summary>
        /// Covers the opposite direction to the reading view in GetView1419. This view builds the
        /// store row type SolrelorModel.Store.V_AlbLiqLinMin from the model set
        /// Entities.V_AlbLiqLinMin. A column added to one view usually has to be added to the other
        /// as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1418()
        {
            // This is the same capacity pattern as GetView1417. The value 4151 is a sizing hint
            // only and does not need to match the final text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4151);
            // Unlike the other two methods, the type built here is the store type
            // SolrelorModel.Store.V_AlbLiqLinMin. The resulting rows therefore describe the store
            // side, while the data comes from the model set named at the end of the text.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinMin\r\n        [SolrelorModel.Store.V_AlbL");
            // The store type's constructor takes 39 arguments in this order. A reference added or
            // removed here changes the position of every later argument and shifts values onto the
            // wrong store columns.
            builder.Append("iqLinMin](T1.[V_AlbLiqLinMin.Fk_centro], T1.[V_AlbLiqLinMin.Desc_centro], T1.["); 
            builder.Append("V_AlbLiqLinMin.Serie], T1.[V_AlbLiqLinMin.Desc_serie], T1.[V_AlbLiqLinMin.Numero"); 
            builder.Append("], T1.[V_AlbLiqLinMin.Linea], T1.[V_AlbLiqLinMin.Fecha], T1.[V_AlbLiqLinMin.Fk_s"); 
            builder.Append("eccion], T1.[V_AlbLiqLinMin.Desc_seccion], T1.[V_AlbLiqLinMin.Fk_campaña], T1.[V"); 
            builder.Append("_AlbLiqLinMin.Desc_campaña], T1.[V_AlbLiqLinMin.Fecha_validacion], T1.[V_AlbLiqL"); 
            builder.Append("inMin.Usuario_validacion], T1.[V_AlbLiqLinMin.Cantidad_bruta], T1.[V_AlbLiqLinMi"); 
            builder.Append("n.Cantidad_neta], T1.[V_AlbLiqLinMin.Serie_doc_origen], T1.[V_AlbLiqLinMin.Doc_o"); 
            builder.Append("rigen], T1.[V_AlbLiqLinMin.Socio_doc_origen], T1.[V_AlbLiqLinMin.Replica_serie],"); 
            builder.Append(" T1.[V_AlbLiqLinMin.Replica_numero], T1.[V_AlbLiqLinMin.Replicado_desglosado], T1"); 
            builder.Append(".[V_AlbLiqLinMin.Fk_serie_padre], T1.[V_AlbLiqLinMin.Fk_numero_padre], T1.[V_AlbLi"); 
            builder.Append("qLinMin.CodigosPersona], T1.[V_AlbLiqLinMin.NombresPersona], T1.[V_AlbLiqLinMin.R"); 
            // Here Estimacion_rendimiento_industrial is the 28th argument, directly after Humedad.
            // In GetView1419 the model constructor takes it last, as the 39th. The two lists must
            // not be copied into each other, because each follows its own type's member order.
            builder.Append("endimiento], T1.[V_AlbLiqLinMin.Humedad], T1.[V_AlbLiqLinMin.Estimacion_rendimien"); 
            builder.Append("to_industrial], T1.[V_AlbLiqLinMin.Articulo], T1.[V_AlbLiqLinMin.Desc_articulo], "); 
            builder.Append("T1.[V_AlbLiqLinMin.Lote], T1.[V_AlbLiqLinMin.CuentaAlbsHijos], T1.[V_AlbLiqLinMin."); 
            builder.Append("Rendimiento_anterior], T1.[V_AlbLiqLinMin.Fecha_cambio_rendimiento], T1.[V_AlbLiq"); 
            builder.Append("LinMin.Pa_serie_copage], T1.[V_AlbLiqLinMin.Pa_numero_copage], T1.[V_AlbLiqLinMin"); 
            builder.Append(".Pa_rend_copage], T1.[V_AlbLiqLinMin.Pa_rend_salidas_copage], T1.[V_AlbLiqLinMin.P"); 
            // The subquery aliases use the same dotted [V_AlbLiqLinMin.X] form as GetView1419. In
            // this method, though, T is a model set, so each T.X reads an entity property rather
            // than a store column.
            builder.Append("a_estimacion_ri])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbLiqLinMin.Fk"); 
            builder.Append("_centro], \r\n            T.Desc_centro AS [V_AlbLiqLinMin.Desc_centro], \r\n            T.Serie AS [V_AlbLiqLinMin.Serie]");
            builder.Append(", \r\n            T.Desc_serie AS [V_AlbLiqLinMin.Desc_serie], \r\n            T.Numero AS [V_AlbLiqLinMin.Numero], \r\n            T.");
            builder.Append("Linea AS [V_AlbLiqLinMin.Linea], \r\n            T.Fecha AS [V_AlbLiqLinMin.Fecha], \r\n            T.Fk_seccion AS [V_AlbLiqLinMin.Fk_s");
            // Fk_campaña is written in escaped form as T.[Fk_campaña], and Desc_campaña is handled
            // the same way on the next line. GetView1419 spells these two names identically, so a
            // rename must reach the inner column, the alias and the T1 reference in both views.
            builder.Append("eccion], \r\n            T.Desc_seccion AS [V_AlbLiqLinMin.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiqLinMin.Fk_ca");
            builder.Append("mpaña], \r\n            T.[Desc_campaña] AS [V_AlbLiqLinMin.Desc_campaña], \r\n            T.Fecha_validacion AS [V_AlbLiqLinM");
            builder.Append("in.Fecha_validacion], \r\n            T.Usuario_validacion AS [V_AlbLiqLinMin.Usuario_validacion], \r\n            T.Cantidad_");
            builder.Append("bruta AS [V_AlbLiqLinMin.Cantidad_bruta], \r\n            T.Cantidad_neta AS [V_AlbLiqLinMin.Cantidad_neta], \r\n            T.Se");
            builder.Append("rie_doc_origen AS [V_AlbLiqLinMin.Serie_doc_origen], \r\n            T.Doc_origen AS [V_AlbLiqLinMin.Doc_origen], \r\n            ");
            builder.Append("T.Socio_doc_origen AS [V_AlbLiqLinMin.Socio_doc_origen], \r\n            T.Replica_serie AS [V_AlbLiqLinMin.Replica_serie], \r\n  ");
            builder.Append("          T.Replica_numero AS [V_AlbLiqLinMin.Replica_numero], \r\n            T.Replicado_desglosado AS [V_AlbLiqLinMin.Replicad");
            builder.Append("o_desglosado], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinMin.Fk_serie_padre], \r\n            T.Fk_numero_padre AS [V_Alb");
            builder.Append("LiqLinMin.Fk_numero_padre], \r\n            T.CodigosPersona AS [V_AlbLiqLinMin.CodigosPersona], \r\n            T.NombresPersona AS [");
            builder.Append("V_AlbLiqLinMin.NombresPersona], \r\n            T.Rendimiento AS [V_AlbLiqLinMin.Rendimiento], \r\n            T.Humedad AS [V_AlbLiqL");
            // In this subquery, Estimacion_rendimiento_industrial sits between Humedad and
            // Articulo. That matches its position in this view's constructor, though the outer
            // query looks it up by alias anyway.
            builder.Append("inMin.Humedad], \r\n            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinMin.Estimacion_rendimiento_industrial], \r\n      ");
            builder.Append("      T.Articulo AS [V_AlbLiqLinMin.Articulo], \r\n            T.Desc_articulo AS [V_AlbLiqLinMin.Desc_articulo], \r\n            T.Lote A");
            builder.Append("S [V_AlbLiqLinMin.Lote], \r\n            T.CuentaAlbsHijos AS [V_AlbLiqLinMin.CuentaAlbsHijos], \r\n            T.Rendimiento_anteri");
            builder.Append("or AS [V_AlbLiqLinMin.Rendimiento_anterior], \r\n            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinMin.Fecha_cambio_rendimien");
            builder.Append("to], \r\n            T.Pa_serie_copage AS [V_AlbLiqLinMin.Pa_serie_copage], \r\n            T.Pa_numero_copage AS [V_AlbLiqLinMin.Pa_numero_cop");
            builder.Append("age], \r\n            T.Pa_rend_copage AS [V_AlbLiqLinMin.Pa_rend_copage], \r\n            T.Pa_rend_salidas_copage AS [V_AlbLiqLinMin.Pa_ren");
            // Pa_estimacion_ri is the last column of the subquery and also the last constructor
            // argument in this view. Text after it must keep the closing ", " separator and the
            // FROM clause that the next call completes.
            builder.Append("d_salidas_copage], \r\n            T.Pa_estimacion_ri AS [V_AlbLiqLinMin.Pa_estimacion_ri], \r\n            True AS _from0\r\n        FRO");
            // The seam completes "FROM Entities.V_AlbLiqLinMin AS T", which makes the model set
            // the source. GetView1419 uses SolrelorModelStoreContainer.V_AlbLiqLinMin instead.
            // Swapping the two FROM clauses would turn each view into the reverse of what its key
            // declares.
            builder.Append("M Entities.V_AlbLiqLinMin AS T\r\n    ) AS T1");
            // The key names the store-side set SolrelorModelStoreContainer.V_AlbLiqLinMin,
            // matching the store type that the query constructs. The model-side key for the same
            // data is returned by GetView1419.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinMin", builder.ToString());
        }
        /// <summary>
        /// Builds each SolrelorModel.V_AlbLiqLinMin entity from one row of the store set
        /// SolrelorModelStoreContainer.V_AlbLiqLinMin, with no filtering. Each of the 39 store
        /// columns is renamed to a dotted alias and then passed by position to the model type. It
        /// shares its column names with GetView1418, so a column change usually touches both
        /// methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1419()
        {
            // This is a starting capacity only, like the other two builders. Appending past 4164
            // characters simply grows the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4164);
            // The constructor argument order here follows SolrelorModel.V_AlbLiqLinMin, not the
            // store type built in GetView1418.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinMin\r\n        [SolrelorModel.V_AlbLiqLinMin]");
            // The fragments of this method are longer than those of GetView1418 but follow the
            // same rule: seams such as "T1.[V_AlbLiqLinMin.De" followed by "sc_serie]" split
            // identifiers and must be edited as one joined name.
            builder.Append("(T1.[V_AlbLiqLinMin.Fk_centro], T1.[V_AlbLiqLinMin.Desc_centro], T1.[V_AlbLiqLinMin.Serie], T1.[V_AlbLiqLinMin.De");
            builder.Append("sc_serie], T1.[V_AlbLiqLinMin.Numero], T1.[V_AlbLiqLinMin.Linea], T1.[V_AlbLiqLinMin.Fecha], T1.[V_AlbLiqLinMin.F");
            builder.Append("k_seccion], T1.[V_AlbLiqLinMin.Desc_seccion], T1.[V_AlbLiqLinMin.Fk_campaña], T1.[V_AlbLiqLinMin.Desc_campaña], T1");
            builder.Append(".[V_AlbLiqLinMin.Fecha_validacion], T1.[V_AlbLiqLinMin.Usuario_validacion], T1.[V_AlbLiqLinMin.Cantidad_bruta], T1");
            builder.Append(".[V_AlbLiqLinMin.Cantidad_neta], T1.[V_AlbLiqLinMin.Serie_doc_origen], T1.[V_AlbLiqLinMin.Doc_origen], T1.[V_AlbLiq");
            builder.Append("LinMin.Socio_doc_origen], T1.[V_AlbLiqLinMin.Replica_serie], T1.[V_AlbLiqLinMin.Replica_numero], T1.[V_AlbLiqLinMin");
            builder.Append(".Replicado_desglosado], T1.[V_AlbLiqLinMin.Fk_serie_padre], T1.[V_AlbLiqLinMin.Fk_numero_padre], T1.[V_AlbLiqLinMin.");
            builder.Append("CodigosPersona], T1.[V_AlbLiqLinMin.NombresPersona], T1.[V_AlbLiqLinMin.Rendimiento], T1.[V_AlbLiqLinMin.Humedad], ");
            builder.Append("T1.[V_AlbLiqLinMin.Articulo], T1.[V_AlbLiqLinMin.Desc_articulo], T1.[V_AlbLiqLinMin.Lote], T1.[V_AlbLiqLinMin.Cuenta");
            builder.Append("AlbsHijos], T1.[V_AlbLiqLinMin.Rendimiento_anterior], T1.[V_AlbLiqLinMin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLinMin");
            builder.Append(".Pa_serie_copage], T1.[V_AlbLiqLinMin.Pa_numero_copage], T1.[V_AlbLiqLinMin.Pa_rend_copage], T1.[V_AlbLiqLinMin.Pa_ren");
            // The argument list ends with Estimacion_rendimiento_industrial, and the ")" closes
            // it. The same call starts the word FROM, which is finished as "ROM" at the start of
            // the next call. Any text inserted at this seam must not split that keyword further or
            // drop its letters.
            builder.Append("d_salidas_copage], T1.[V_AlbLiqLinMin.Pa_estimacion_ri], T1.[V_AlbLiqLinMin.Estimacion_rendimiento_industrial])\r\n    F");
            builder.Append("ROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbLiqLinMin.Fk_centro], \r\n            T.Desc_centro AS [V_AlbLiqLinMin.De");
            builder.Append("sc_centro], \r\n            T.Serie AS [V_AlbLiqLinMin.Serie], \r\n            T.Desc_serie AS [V_AlbLiqLinMin.Desc_serie], \r\n            T.Numero A");
            builder.Append("S [V_AlbLiqLinMin.Numero], \r\n            T.Linea AS [V_AlbLiqLinMin.Linea], \r\n            T.Fecha AS [V_AlbLiqLinMin.Fecha], \r\n            T.Fk_seccio");
            builder.Append("n AS [V_AlbLiqLinMin.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiqLinMin.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiqLinMin");
            builder.Append(".Fk_campaña], \r\n            T.[Desc_campaña] AS [V_AlbLiqLinMin.Desc_campaña], \r\n            T.Fecha_validacion AS [V_AlbLiqLinMin.Fecha_v");
            builder.Append("alidacion], \r\n            T.Usuario_validacion AS [V_AlbLiqLinMin.Usuario_validacion], \r\n            T.Cantidad_bruta AS [V_AlbLiqLinMin.Ca");
            builder.Append("ntidad_bruta], \r\n            T.Cantidad_neta AS [V_AlbLiqLinMin.Cantidad_neta], \r\n            T.Serie_doc_origen AS [V_AlbLiqLinMin.Se");
            builder.Append("rie_doc_origen], \r\n            T.Doc_origen AS [V_AlbLiqLinMin.Doc_origen], \r\n            T.Socio_doc_origen AS [V_AlbLiqLinMin.Socio_doc_or");
            builder.Append("igen], \r\n            T.Replica_serie AS [V_AlbLiqLinMin.Replica_serie], \r\n            T.Replica_numero AS [V_AlbLiqLinMin.Replica_numero], \r");
            builder.Append("\n            T.Replicado_desglosado AS [V_AlbLiqLinMin.Replicado_desglosado], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinMin.Fk_serie_padre], ");
            builder.Append("\r\n            T.Fk_numero_padre AS [V_AlbLiqLinMin.Fk_numero_padre], \r\n            T.CodigosPersona AS [V_AlbLiqLinMin.CodigosPersona], \r\n       ");
            builder.Append("     T.NombresPersona AS [V_AlbLiqLinMin.NombresPersona], \r\n            T.Rendimiento AS [V_AlbLiqLinMin.Rendimiento], \r\n            T.H");
            builder.Append("umedad AS [V_AlbLiqLinMin.Humedad], \r\n            T.Articulo AS [V_AlbLiqLinMin.Articulo], \r\n            T.Desc_articulo AS [V_AlbLiqL");
            builder.Append("inMin.Desc_articulo], \r\n            T.Lote AS [V_AlbLiqLinMin.Lote], \r\n            T.CuentaAlbsHijos AS [V_AlbLiqLinMin.CuentaAlbs");
            builder.Append("Hijos], \r\n            T.Rendimiento_anterior AS [V_AlbLiqLinMin.Rendimiento_anterior], \r\n            T.Fecha_cambio_rendimiento AS ");
            builder.Append("[V_AlbLiqLinMin.Fecha_cambio_rendimiento], \r\n            T.Pa_serie_copage AS [V_AlbLiqLinMin.Pa_serie_copage], \r\n            T.Pa_numero_copage AS [V_Al");
            builder.Append("bLiqLinMin.Pa_numero_copage], \r\n            T.Pa_rend_copage AS [V_AlbLiqLinMin.Pa_rend_copage], \r\n            T.Pa_rend_salidas_copage ");
            builder.Append("AS [V_AlbLiqLinMin.Pa_rend_salidas_copage], \r\n            T.Pa_estimacion_ri AS [V_AlbLiqLinMin.Pa_estimacion_ri], \r\n            T.Esti");
            // As in the other views, Estimacion_rendimiento_industrial is matched to its
            // constructor slot by alias, not by position. This call also begins "FROM Sol", and
            // the next call completes it as SolrelorModelStoreContainer.
            builder.Append("macion_rendimiento_industrial AS [V_AlbLiqLinMin.Estimacion_rendimiento_industrial], \r\n            True AS _from0\r\n        FROM Sol");
            // Store set SolrelorModelStoreContainer.V_AlbLiqLinMin is the source, named T. The
            // subquery closes as T1, the name the constructor arguments read from.
            builder.Append("relorModelStoreContainer.V_AlbLiqLinMin AS T\r\n    ) AS T1");
            // The key Entities.V_AlbLiqLinMin names the model set that this reading view fills. It
            // differs from the store container key in GetView1418 even though both cover the same
            // 39 columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinMin", builder.ToString());
        }
    }
}
