/*
 * Supplies Entity SQL view definitions for ten store entity sets as part of a partial class
 * derived from Entity Framework's EntityViewContainer. Each private GetViewNNN method builds one
 * KeyValuePair: the key names a set in SolrelorModelStoreContainer and the value is a query that
 * reads the same-named set from the Entities container and constructs SolrelorModel.Store rows
 * from it. The methods share no state and keep no cache, so they can run in any order and each
 * call builds a new pair. Short queries are single verbatim literals, while the two longest are
 * assembled from StringBuilder chunks that must join back into exactly the same query text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
 
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Maps Sepa_cabecera one-to-one: each of its 18 store columns is read from the conceptual
        /// property of the same name, with no renaming, filtering or computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView237()
        {
            // The value has two layers: the inner SELECT reads Entities.Sepa_cabecera as T and
            // aliases each property as [Sepa_cabecera.Column], and the outer SELECT VALUE passes
            // those aliases to the store type constructor. Entity SQL constructor arguments are
            // positional, so the outer list must follow the store type's member order. Names with
            // non-ASCII letters such as Fk_campaña and Añadir_num_doc_a_concepto are bracketed in
            // the inner query, as T.[Fk_campaña] shows, and bracketed aliases keep the dot inside
            // one identifier.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Sepa_cabecera", @"
    SELECT VALUE -- Constructing Sepa_cabecera
        [SolrelorModel.Store.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])
    FROM (
        SELECT 
            T.Codigo AS [Sepa_cabecera.Codigo], 
            T.Serie AS [Sepa_cabecera.Serie], 
            T.Numero AS [Sepa_cabecera.Numero], 
            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], 
            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], 
            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], 
            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], 
            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], 
            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], 
            T.Estado AS [Sepa_cabecera.Estado], 
            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], 
            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], 
            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], 
            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], 
            T.Descripcion AS [Sepa_cabecera.Descripcion], 
            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], 
            T.Concepto AS [Sepa_cabecera.Concepto], 
            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], 
            True AS _from0
        FROM Entities.Sepa_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the nine Param_analisis_seccion columns one-to-one, from Tipo_seccion through
        /// Obligatorio_en_bascula, with the same two-layer shape as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView238()
        {
            // To add or rename a column, change both layers: the inner query must define the alias
            // and the outer constructor must reference it in the right position. An alias that
            // exists in only one layer leaves a constructor argument unresolved or out of place.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Param_analisis_seccion", @"
    SELECT VALUE -- Constructing Param_analisis_seccion
        [SolrelorModel.Store.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula])
    FROM (
        SELECT 
            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], 
            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], 
            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], 
            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], 
            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], 
            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], 
            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], 
            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], 
            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], 
            True AS _from0
        FROM Entities.Param_analisis_seccion AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Lotes_variedades with four columns: Id, Fk_id_lote, Fk_articulo and Proporcion,
        /// each copied straight from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView239()
        {
            // Both the key and the FROM clause use the name Lotes_variedades, once under
            // SolrelorModelStoreContainer and once under Entities; the two must name matching sets
            // for the view to bind.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Lotes_variedades", @"
    SELECT VALUE -- Constructing Lotes_variedades
        [SolrelorModel.Store.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion])
    FROM (
        SELECT 
            T.Id AS [Lotes_variedades.Id], 
            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], 
            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], 
            T.Proporcion AS [Lotes_variedades.Proporcion], 
            True AS _from0
        FROM Entities.Lotes_variedades AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Alb_liq_lin view, the longest query here, from many short literal chunks
        /// instead of one literal. The finished text has the same shape as the other views: a
        /// constructor over T1 columns followed by an inner SELECT that aliases each T property as
        /// [Alb_liq_lin.Column].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView240()
        {
            // The constructor argument only presizes the builder's buffer. If the appended text
            // runs longer, StringBuilder grows on its own, so edits to the chunks do not need this
            // number changed to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5835);
            // Chunk boundaries fall in the middle of identifiers: this chunk ends with "Alb" and
            // the next one starts with "_liq_lin]", which together form
            // [SolrelorModel.Store.Alb_liq_lin]. Any edit must keep the joined text intact,
            // because a lost or doubled character across a boundary breaks a name.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_liq_lin
        [SolrelorModel.Store.Alb");
            builder.Append(@"_liq_lin](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea");
            builder.Append(@"], T1.[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase]");
            builder.Append(@", T1.[Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.C");
            builder.Append(@"antidad_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], ");
            builder.Append(@"T1.[Alb_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[A");
            builder.Append(@"lb_liq_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[");
            builder.Append(@"Alb_liq_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_g");
            builder.Append(@"uia], T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_li");
            builder.Append(@"q_lin.No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_");
            builder.Append(@"1], T1.[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T");
            builder.Append(@"1.[Alb_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventar");
            builder.Append(@"iable], T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_l");
            builder.Append(@"iq_lin.Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_l");
            builder.Append(@"iq_lin.Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_c");
            builder.Append(@"ambio_rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.");
            builder.Append(@"[Alb_liq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[");
            builder.Append(@"Alb_liq_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], ");
            builder.Append(@"T1.[Alb_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[A");
            builder.Append(@"lb_liq_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin");
            builder.Append(@".Cantidad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_");
            builder.Append(@"x_listado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], ");
            builder.Append(@"T1.[Alb_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_");
            builder.Append(@"liq_lin.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_");
            builder.Append(@"rend_copage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estima");
            // This chunk finishes the last constructor argument, "Pa_estima" from the previous
            // chunk plus "cion_ri", closes the argument list, and opens the FROM subquery. The
            // subquery's first alias, [Alb_liq_lin.Serie], is itself split across this chunk and
            // the next.
            builder.Append(@"cion_ri])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin.Seri");
            builder.Append(@"e], 
            T.Numero AS [Alb_liq_lin.Numero], 
            T.Linea AS [Al");
            builder.Append(@"b_liq_lin.Linea], 
            T.Articulo AS [Alb_liq_lin.Articulo], 
        ");
            // The leading spaces here continue indentation that the previous chunk started, so
            // whitespace is also split across boundaries. Keeping it unchanged keeps the text
            // identical to the other views' layout.
            builder.Append(@"    T.C_postal AS [Alb_liq_lin.C_postal], 
            T.Envase AS [Alb_liq_lin");
            builder.Append(@".Envase], 
            T.Bultos AS [Alb_liq_lin.Bultos], 
            T.Cantid");
            builder.Append(@"ad_con_tara AS [Alb_liq_lin.Cantidad_con_tara], 
            T.Cantidad_tara AS");
            builder.Append(@" [Alb_liq_lin.Cantidad_tara], 
            T.Cantidad_bruta AS [Alb_liq_lin.Can");
            builder.Append(@"tidad_bruta], 
            T.Cantidad_neta AS [Alb_liq_lin.Cantidad_neta], 
  ");
            builder.Append(@"          T.Precio AS [Alb_liq_lin.Precio], 
            T.Finca AS [Alb_liq_li");
            builder.Append(@"n.Finca], 
            T.Parcela AS [Alb_liq_lin.Parcela], 
            T.Alma");
            builder.Append(@"cen AS [Alb_liq_lin.Almacen], 
            T.Lote AS [Alb_liq_lin.Lote], 
    ");
            builder.Append(@"        T.Observaciones AS [Alb_liq_lin.Observaciones], 
            T.Centro_t");
            builder.Append(@"rabajo AS [Alb_liq_lin.Centro_trabajo], 
            T.Destino_uva AS [Alb_liq_");
            builder.Append(@"lin.Destino_uva], 
            T.Doc_guia AS [Alb_liq_lin.Doc_guia], 
        ");
            builder.Append(@"    T.Doc_relacion AS [Alb_liq_lin.Doc_relacion], 
            T.Traspasado_rvc");
            builder.Append(@" AS [Alb_liq_lin.Traspasado_rvc], 
            T.No_traspasar_rvc AS [Alb_liq_l");
            builder.Append(@"in.No_traspasar_rvc], 
            T.Fk_codigo_reparto AS [Alb_liq_lin.Fk_codig");
            builder.Append(@"o_reparto], 
            T.Do_1 AS [Alb_liq_lin.Do_1], 
            T.Do_2 AS ");
            builder.Append(@"[Alb_liq_lin.Do_2], 
            T.Do_3 AS [Alb_liq_lin.Do_3], 
            T.");
            builder.Append(@"Codigo_rvc AS [Alb_liq_lin.Codigo_rvc], 
            T.Pmp AS [Alb_liq_lin.Pmp]");
            builder.Append(@", 
            T.Importe_bruto AS [Alb_liq_lin.Importe_bruto], 
            T.");
            builder.Append(@"No_inventariable AS [Alb_liq_lin.No_inventariable], 
            T.Id AS [Alb_l");
            builder.Append(@"iq_lin.Id], 
            T.Cantidad_bruta_original AS [Alb_liq_lin.Cantidad_bru");
            builder.Append(@"ta_original], 
            T.Cantidad_neta_original AS [Alb_liq_lin.Cantidad_ne");
            builder.Append(@"ta_original], 
            T.Articulo_descripcion AS [Alb_liq_lin.Articulo_desc");
            builder.Append(@"ripcion], 
            T.Pmp_lote AS [Alb_liq_lin.Pmp_lote], 
            T.Re");
            builder.Append(@"ndimiento_anterior AS [Alb_liq_lin.Rendimiento_anterior], 
            T.Fecha_");
            builder.Append(@"cambio_rendimiento AS [Alb_liq_lin.Fecha_cambio_rendimiento], 
            T.Su");
            builder.Append(@"_referencia AS [Alb_liq_lin.Su_referencia], 
            T.Finca2 AS [Alb_liq_l");
            builder.Append(@"in.Finca2], 
            T.Parcela2 AS [Alb_liq_lin.Parcela2], 
            T.");
            builder.Append(@"Finca3 AS [Alb_liq_lin.Finca3], 
            T.Parcela3 AS [Alb_liq_lin.Parcela");
            builder.Append(@"3], 
            T.Finca4 AS [Alb_liq_lin.Finca4], 
            T.Parcela4 AS ");
            builder.Append(@"[Alb_liq_lin.Parcela4], 
            T.Pc_correccion AS [Alb_liq_lin.Pc_correcc");
            builder.Append(@"ion], 
            T.Pc_correccion_importe AS [Alb_liq_lin.Pc_correccion_import");
            builder.Append(@"e], 
            T.Cantidad_finca_1 AS [Alb_liq_lin.Cantidad_finca_1], 
      ");
            builder.Append(@"      T.Cantidad_finca_2 AS [Alb_liq_lin.Cantidad_finca_2], 
            T.Cant");
            builder.Append(@"idad_finca_3 AS [Alb_liq_lin.Cantidad_finca_3], 
            T.Cantidad_finca_4");
            builder.Append(@" AS [Alb_liq_lin.Cantidad_finca_4], 
            T.Fecha_ult_envio_rvc AS [Alb_");
            builder.Append(@"liq_lin.Fecha_ult_envio_rvc], 
            T.Anexo_x_listado AS [Alb_liq_lin.An");
            builder.Append(@"exo_x_listado], 
            T.Cava_guarda_superior AS [Alb_liq_lin.Cava_guarda");
            builder.Append(@"_superior], 
            T.Rvc_estado AS [Alb_liq_lin.Rvc_estado], 
          ");
            builder.Append(@"  T.Rvc_error AS [Alb_liq_lin.Rvc_error], 
            T.Replica_cantidad_origi");
            builder.Append(@"nal AS [Alb_liq_lin.Replica_cantidad_original], 
            T.Pa_serie_copage ");
            builder.Append(@"AS [Alb_liq_lin.Pa_serie_copage], 
            T.Pa_numero_copage AS [Alb_liq_l");
            builder.Append(@"in.Pa_numero_copage], 
            T.Pa_rend_copage AS [Alb_liq_lin.Pa_rend_cop");
            builder.Append(@"age], 
            T.Pa_rend_salidas_copage AS [Alb_liq_lin.Pa_rend_salidas_cop");
            builder.Append(@"age], 
            T.Pa_estimacion_ri AS [Alb_liq_lin.Pa_estimacion_ri], 
    ");
            // Closes the inner projection, names Entities.Alb_liq_lin as the source, and closes
            // T1. After this, the builder holds one complete query.
            builder.Append(@"        True AS _from0
        FROM Entities.Alb_liq_lin AS T
    ) AS T1");
            // ToString runs once, after every chunk has been appended, and the pair is keyed by
            // the store set name, which is written in full here and not split.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Alb_liq_lin", builder.ToString());
        }
        /// <summary>
        /// Maps Alb_liq_lin_part with ten columns, Serie through Cantidad_neta_corregida, each
        /// copied from the conceptual property of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView241()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Alb_liq_lin_part", @"
    SELECT VALUE -- Constructing Alb_liq_lin_part
        [SolrelorModel.Store.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin_part.Serie], 
            T.Numero AS [Alb_liq_lin_part.Numero], 
            T.Linea AS [Alb_liq_lin_part.Linea], 
            T.Persona AS [Alb_liq_lin_part.Persona], 
            T.Particion AS [Alb_liq_lin_part.Particion], 
            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], 
            T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], 
            T.Liquidat AS [Alb_liq_lin_part.Liquidat], 
            T.Cantidad_bruta_corregida AS [Alb_liq_lin_part.Cantidad_bruta_corregida], 
            T.Cantidad_neta_corregida AS [Alb_liq_lin_part.Cantidad_neta_corregida], 
            True AS _from0
        FROM Entities.Alb_liq_lin_part AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the 22 Lotes columns. Unlike the other views, the conceptual and store names do not
        /// all match, and this view uses two alias styles.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView242()
        {
            // Seven columns use underscore aliases such as Lotes_Id, Lotes_Lote and Lotes_Añada
            // instead of the bracketed [Lotes.Column] form, and the outer constructor refers to
            // them in that same form. The store Lote position is filled from conceptual property
            // Lote1 through the alias Lotes_Lote. Changing either layer's alias without the other
            // breaks the reference.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Lotes", @"
    SELECT VALUE -- Constructing Lotes
        [SolrelorModel.Store.Lotes](T1.Lotes_Id, T1.[Lotes.Fk_articulo], T1.Lotes_Lote, T1.[Lotes.Fecha_lote], T1.[Lotes.Lote_etiqueta], T1.[Lotes_Añada], T1.[Lotes.Fecha_caducidad], T1.[Lotes.Fecha_consumo_preferente], T1.Lotes_Grado, T1.[Lotes.Tipo_lote], T1.[Lotes.Grado_oficial], T1.[Lotes.Lote_granel], T1.[Lotes.Fk_persona], T1.[Lotes.Fk_ficha_tecnica], T1.Lotes_Observaciones, T1.[Lotes.Fk_proveedor], T1.Lotes_Bloqueado, T1.[Lotes.Fecha_bloqueo], T1.[Lotes.Usuario_bloqueo], T1.Lotes_Rendimiento, T1.[Lotes.Observaciones_internas], T1.[Lotes.Fk_do_cualificacion])
    FROM (
        SELECT 
            T.Id AS Lotes_Id, 
            T.Fk_articulo AS [Lotes.Fk_articulo], 
            T.Lote1 AS Lotes_Lote, 
            T.Fecha_lote AS [Lotes.Fecha_lote], 
            T.Lote_etiqueta AS [Lotes.Lote_etiqueta], 
            T.[Añada] AS [Lotes_Añada], 
            T.Fecha_caducidad AS [Lotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Lotes.Fecha_consumo_preferente], 
            T.Grado AS Lotes_Grado, 
            T.Tipo_lote AS [Lotes.Tipo_lote], 
            T.Grado_oficial AS [Lotes.Grado_oficial], 
            T.Lote_granel AS [Lotes.Lote_granel], 
            T.Fk_persona AS [Lotes.Fk_persona], 
            T.Fk_ficha_tecnica AS [Lotes.Fk_ficha_tecnica], 
            T.Observaciones AS Lotes_Observaciones, 
            T.Fk_proveedor AS [Lotes.Fk_proveedor], 
            T.Bloqueado AS Lotes_Bloqueado, 
            T.Fecha_bloqueo AS [Lotes.Fecha_bloqueo], 
            T.Usuario_bloqueo AS [Lotes.Usuario_bloqueo], 
            T.Rendimiento AS Lotes_Rendimiento, 
            T.Observaciones_internas AS [Lotes.Observaciones_internas], 
            T.Fk_do_cualificacion AS [Lotes.Fk_do_cualificacion], 
            True AS _from0
        FROM Entities.Lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the eight Amortizaciones_historico columns one-to-one: Id, Fk_tipo_mov, Numero,
        /// Fecha_hora, the two Fecha_alta bounds, Fecha_amortizacion and Activos_filtrados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView243()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Amortizaciones_historico", @"
    SELECT VALUE -- Constructing Amortizaciones_historico
        [SolrelorModel.Store.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])
    FROM (
        SELECT 
            T.Id AS [Amortizaciones_historico.Id], 
            T.Fk_tipo_mov AS [Amortizaciones_historico.Fk_tipo_mov], 
            T.Numero AS [Amortizaciones_historico.Numero], 
            T.Fecha_hora AS [Amortizaciones_historico.Fecha_hora], 
            T.Fecha_alta_inicio AS [Amortizaciones_historico.Fecha_alta_inicio], 
            T.Fecha_alta_fin AS [Amortizaciones_historico.Fecha_alta_fin], 
            T.Fecha_amortizacion AS [Amortizaciones_historico.Fecha_amortizacion], 
            T.Activos_filtrados AS [Amortizaciones_historico.Activos_filtrados], 
            True AS _from0
        FROM Entities.Amortizaciones_historico AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the 21-column Movs_inmovilizado view from StringBuilder chunks, as GetView240
        /// does. The joined text is a plain one-to-one projection from Entities.Movs_inmovilizado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView244()
        {
            // Presizes the buffer only. Longer text still works because the builder grows as
            // needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2437);
            builder.Append(@"
    SELECT VALUE -- Constructing Movs_inmovilizado
        [SolrelorModel.Sto");
            // Continues a store type name split across chunks: "[SolrelorModel.Sto" from the
            // previous chunk joins "re.Movs_inmovilizado]" here, so both pieces must stay exact.
            builder.Append(@"re.Movs_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empres");
            builder.Append(@"a], T1.[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[M");
            builder.Append(@"ovs_inmovilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmov");
            builder.Append(@"ilizado.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizad");
            builder.Append(@"o.Fk_cc_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovili");
            builder.Append(@"zado.Fk_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizad");
            builder.Append(@"o.Fecha_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S],");
            builder.Append(@" T1.[Movs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Mov");
            builder.Append(@"s_inmovilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T");
            builder.Append(@"1.[Movs_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_");
            builder.Append(@"contabilizacion])
    FROM (
        SELECT 
            T.Id AS [Movs_inmovi");
            builder.Append(@"lizado.Id], 
            T.Fk_empresa AS [Movs_inmovilizado.Fk_empresa], 
    ");
            builder.Append(@"        T.Fk_centro AS [Movs_inmovilizado.Fk_centro], 
            T.SerieTipoD");
            builder.Append(@"oc AS [Movs_inmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [Movs_inm");
            builder.Append(@"ovilizado.Fk_tipo_mov], 
            T.Fecha_hora AS [Movs_inmovilizado.Fecha_h");
            builder.Append(@"ora], 
            T.Fecha_hora_real AS [Movs_inmovilizado.Fecha_hora_real], 
");
            builder.Append(@"            T.Fk_activo AS [Movs_inmovilizado.Fk_activo], 
            T.Fk_cc_");
            builder.Append(@"activo AS [Movs_inmovilizado.Fk_cc_activo], 
            T.Fk_cc_amort_acumulad");
            builder.Append(@"a AS [Movs_inmovilizado.Fk_cc_amort_acumulada], 
            T.Fk_cc_dotacion_a");
            builder.Append(@"mort AS [Movs_inmovilizado.Fk_cc_dotacion_amort], 
            T.Importe AS [Mo");
            builder.Append(@"vs_inmovilizado.Importe], 
            T.Fecha_integracion AS [Movs_inmovilizad");
            builder.Append(@"o.Fecha_integracion], 
            T.Numero AS [Movs_inmovilizado.Numero], 
  ");
            builder.Append(@"          T.E_S AS [Movs_inmovilizado.E_S], 
            T.Linea AS [Movs_inmov");
            builder.Append(@"ilizado.Linea], 
            T.Base_amortizacion AS [Movs_inmovilizado.Base_amo");
            builder.Append(@"rtizacion], 
            T.Pc_amortizacion AS [Movs_inmovilizado.Pc_amortizacio");
            builder.Append(@"n], 
            T.Fecha_contabilizacion AS [Movs_inmovilizado.Fecha_contabiliz");
            builder.Append(@"acion], 
            T.Usuario_contabilizacion AS [Movs_inmovilizado.Usuario_co");
            builder.Append(@"ntabilizacion], 
            T.Fk_asiento_contabilizacion AS [Movs_inmovilizado");
            builder.Append(@".Fk_asiento_contabilizacion], 
            True AS _from0
        FROM Entitie");
            // Even the source set name is split: "FROM Entitie" ends the previous chunk and
            // "s.Movs_inmovilizado AS T" starts this one. This is the last chunk appended before
            // ToString.
            builder.Append(@"s.Movs_inmovilizado AS T
    ) AS T1");
            // The key names the same Movs_inmovilizado set as the constructed store type, under
            // SolrelorModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Movs_inmovilizado", builder.ToString());
        }
        /// <summary>
        /// Maps Movs_inmovilizado_repartos with five columns. Four of them are lowercase (id,
        /// fk_codigo_reparto, importe, fk_mov_inmovilizado) and Porcentaje is capitalized; the
        /// query text keeps each name's case exactly as written.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView245()
        {
            // The aliases repeat each column's own casing, for example
            // [Movs_inmovilizado_repartos.fk_codigo_reparto], so the outer constructor and the
            // inner projection spell every name the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Movs_inmovilizado_repartos", @"
    SELECT VALUE -- Constructing Movs_inmovilizado_repartos
        [SolrelorModel.Store.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Movs_inmovilizado_repartos.id], 
            T.fk_codigo_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], 
            T.importe AS [Movs_inmovilizado_repartos.importe], 
            T.fk_mov_inmovilizado AS [Movs_inmovilizado_repartos.fk_mov_inmovilizado], 
            T.Porcentaje AS [Movs_inmovilizado_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Movs_inmovilizado_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the three Tipos_mov_inmovilizado columns one-to-one: Codigo, Descripcion and
        /// Fk_tipo_mov_amortizacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView246()
        {
            // This is the shortest view here, but it has the same structure as the others: a
            // positional store type constructor over an aliased projection of
            // Entities.Tipos_mov_inmovilizado.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Tipos_mov_inmovilizado", @"
    SELECT VALUE -- Constructing Tipos_mov_inmovilizado
        [SolrelorModel.Store.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], 
            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], 
            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], 
            True AS _from0
        FROM Entities.Tipos_mov_inmovilizado AS T
    ) AS T1");
        }
    }

    #pragma warning restore 1591
}
