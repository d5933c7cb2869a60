/*
 * Supplies Entity Framework query views for a batch of entity sets. Each view is an Entity SQL
 * string that reads one store table and builds entity instances from its columns. Every method
 * returns a pair: the key is the entity set name qualified by the conceptual container, and the
 * value is the query text. The methods take no parameters and share no state, so they can be
 * called in any order. Each query has two levels: an inner SELECT renames each store column to an
 * alias, and an outer SELECT VALUE passes those aliases in order to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the Entities.Inventario_cabecera entity set as a pair of the
        /// set name and the Entity SQL text. The column list inside the type constructor must
        /// follow the property order of SolrelorModel.Inventario_cabecera. A column added to the
        /// table has to be added in both the inner SELECT and the constructor, at the matching
        /// position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView565()
        {
            // The capacity only presizes the buffer for the single Append below. If the text is
            // longer, the builder grows by itself, so a stale number after editing the query
            // changes allocation but not the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2652);
            // The inner SELECT reads every row of the store table with no filter and gives each
            // column an alias of the form Type.Column. The outer SELECT VALUE picks columns by
            // that alias, which contains a dot and is therefore bracketed wherever it appears.
            // Example: store column Serie becomes [Inventario_cabecera.Serie] and is the second of
            // the 20 constructor arguments, so it fills the second property.
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_cabecera
        [SolrelorModel.Inventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera.Serie], T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inventario_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventario_cabecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_actualizacion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inventario_cabecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos_inicializar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fecha_borre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario_cabecera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inventario_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen], T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Inventario_cabecera.Id], 
            T.Serie AS [Inventario_cabecera.Serie], 
            T.Numero AS [Inventario_cabecera.Numero], 
            T.Fecha AS [Inventario_cabecera.Fecha], 
            T.Observaciones AS [Inventario_cabecera.Observaciones], 
            T.Fk_centro AS [Inventario_cabecera.Fk_centro], 
            T.Usuario_actualizacion_definitiva AS [Inventario_cabecera.Usuario_actualizacion_definitiva], 
            T.Fecha_actualizacion_definitiva AS [Inventario_cabecera.Fecha_actualizacion_definitiva], 
            T.Inventario_completo AS [Inventario_cabecera.Inventario_completo], 
            T.Inventario_completo_negativos AS [Inventario_cabecera.Inventario_completo_negativos], 
            T.Articulos_inicializar AS [Inventario_cabecera.Articulos_inicializar], 
            T.Usuario_borre AS [Inventario_cabecera.Usuario_borre], 
            T.Fecha_borre AS [Inventario_cabecera.Fecha_borre], 
            T.Cantidad_inventario_completo AS [Inventario_cabecera.Cantidad_inventario_completo], 
            T.Lote_inventario_completo AS [Inventario_cabecera.Lote_inventario_completo], 
            T.Id_filtro AS [Inventario_cabecera.Id_filtro], 
            T.ValidadoWeb AS [Inventario_cabecera.ValidadoWeb], 
            T.Inventario_completo_almacen AS [Inventario_cabecera.Inventario_completo_almacen], 
            T.Fecha_modificacion AS [Inventario_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Inventario_cabecera.Usuario_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Inventario_cabecera AS T
    ) AS T1");
            // The key uses the conceptual container name, Entities, while the FROM clause names
            // the store container. The two prefixes belong to different sides of the mapping and
            // must not be swapped when a set is added or renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Inventario_cabecera", builder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.Inventario_linea, built the same way as GetView565. Its 22 store
        /// columns are aliased in the inner SELECT and passed, in the listed order, to the
        /// Inventario_linea constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView566()
        {
            // As above, this number only sets the builder's starting size and has no effect on the
            // query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2472);
            // The Añada column contains a non-ASCII letter. The store side references it in
            // escaped form as T.[Añada], and the alias keeps the same spelling. If the name is
            // edited on only one side, the outer reference [Inventario_linea.Añada] no longer
            // matches an inner alias.
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_linea
        [SolrelorModel.Inventario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[Inventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_linea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observaciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento], T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_linea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventario_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_linea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.ValidadoWeb])
    FROM (
        SELECT 
            T.Id AS [Inventario_linea.Id], 
            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], 
            T.Fk_articulo AS [Inventario_linea.Fk_articulo], 
            T.Fk_almacen AS [Inventario_linea.Fk_almacen], 
            T.Fk_lote AS [Inventario_linea.Fk_lote], 
            T.Cantidad_real AS [Inventario_linea.Cantidad_real], 
            T.Observaciones AS [Inventario_linea.Observaciones], 
            T.Numero_linea AS [Inventario_linea.Numero_linea], 
            T.Fk_movimiento AS [Inventario_linea.Fk_movimiento], 
            T.Generada_automaticamente AS [Inventario_linea.Generada_automaticamente], 
            T.[Añada] AS [Inventario_linea.Añada], 
            T.Lote_etiqueta AS [Inventario_linea.Lote_etiqueta], 
            T.Precio AS [Inventario_linea.Precio], 
            T.Codigo_barras AS [Inventario_linea.Codigo_barras], 
            T.Fk_FT_articulos AS [Inventario_linea.Fk_FT_articulos], 
            T.Cantidad_estoc_teorica AS [Inventario_linea.Cantidad_estoc_teorica], 
            T.Fecha_caducidad AS [Inventario_linea.Fecha_caducidad], 
            T.Fecha_consumo_pref AS [Inventario_linea.Fecha_consumo_pref], 
            T.Fk_cliente AS [Inventario_linea.Fk_cliente], 
            T.Fk_proveedor AS [Inventario_linea.Fk_proveedor], 
            T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], 
            T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Inventario_linea AS T
    ) AS T1");
            // ToString produces the finished query once, and only that string is returned. The
            // builder does not outlive the call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Inventario_linea", builder.ToString());
        }
        
        /// <summary>
        /// Shorter views return the verbatim literal directly instead of going through a
        /// StringBuilder. The resulting pair has the same shape as the builder-based methods. Here
        /// five store columns map to five constructor arguments in the listed order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView567()
        {
            // The verbatim string keeps its line breaks and indentation inside the query text, and
            // Entity SQL treats them as whitespace. The text after -- on the SELECT VALUE line is
            // a comment within the query, not part of the projection.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_tipo_reparto", @"
    SELECT VALUE -- Constructing Asientos_tipo_reparto
        [SolrelorModel.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])
    FROM (
        SELECT 
            T.codigo AS [Asientos_tipo_reparto.codigo], 
            T.descripcion AS [Asientos_tipo_reparto.descripcion], 
            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], 
            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], 
            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_tipo_reparto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Series_documentos_sepa: four columns, from Serie through
        /// Cerrada, passed to the constructor in the listed order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView568()
        {
            // The set, the constructed type and the store table all share the name
            // Series_documentos_sepa. A rename therefore touches the key, the type reference and
            // the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_documentos_sepa", @"
    SELECT VALUE -- Constructing Series_documentos_sepa
        [SolrelorModel.Series_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_sepa.Serie], 
            T.Descripcion AS [Series_documentos_sepa.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_sepa.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_documentos_sepa AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Dtos_grupos_articulo_persona, with 14 columns mapped one-to-one
        /// onto the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView569()
        {
            // Descripcion_dto1 and Descripcion_dto2 sit at the end of the constructor list rather
            // than beside the other dto1 and dto2 columns. Each argument must stay in the position
            // the entity type expects, even where related columns are not grouped together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Dtos_grupos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona
        [SolrelorModel.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_grupos_articulo_persona.Id], 
            T.Fk_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], 
            T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], 
            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_grupos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_grupos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_grupos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_grupos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Dtos_grupos_articulo_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Sepa_archivo_csb, which has only two columns: Fk_sepa_cabecera
        /// and Archivo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView570()
        {
            // This table has no Id column, so the first constructor argument is Fk_sepa_cabecera.
            // Any column added here must take the position that the Sepa_archivo_csb constructor
            // expects.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Sepa_archivo_csb", @"
    SELECT VALUE -- Constructing Sepa_archivo_csb
        [SolrelorModel.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])
    FROM (
        SELECT 
            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], 
            T.Archivo AS [Sepa_archivo_csb.Archivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Sepa_archivo_csb AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Denom_origen_art: Codigo, Fk_do and Fk_Art, in that constructor
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView571()
        {
            // The aliases copy the store column spelling exactly, including the capital A in
            // Fk_Art. The outer reference must use the same spelling as its inner alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_art", @"
    SELECT VALUE -- Constructing Denom_origen_art
        [SolrelorModel.Denom_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_art.Fk_Art])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_art.Codigo], 
            T.Fk_do AS [Denom_origen_art.Fk_do], 
            T.Fk_Art AS [Denom_origen_art.Fk_Art], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_art AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Denom_origen_param, with six columns mapped in order onto the
        /// constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView572()
        {
            // The three value columns reach the constructor as Valor_max, Valor_min, Valor_opt, so
            // the fourth argument is the maximum and the fifth the minimum. Reordering them here
            // would swap the values between properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_param", @"
    SELECT VALUE -- Constructing Denom_origen_param
        [SolrelorModel.Denom_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_param.Codigo], 
            T.Fk_do AS [Denom_origen_param.Fk_do], 
            T.Fk_param AS [Denom_origen_param.Fk_param], 
            T.Valor_max AS [Denom_origen_param.Valor_max], 
            T.Valor_min AS [Denom_origen_param.Valor_min], 
            T.Valor_opt AS [Denom_origen_param.Valor_opt], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_param AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Lotes_analisis: six columns, from Id through Observaciones,
        /// passed to the constructor in the listed order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView573()
        {
            // Each table row becomes exactly one Lotes_analisis entity, because the inner SELECT
            // has no join or WHERE clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_analisis", @"
    SELECT VALUE -- Constructing Lotes_analisis
        [SolrelorModel.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Lotes_analisis.Id], 
            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], 
            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], 
            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], 
            T.Observaciones AS [Lotes_analisis.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes_analisis AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Plantilla_actualizacion, with 14 columns mapped in order onto
        /// the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView574()
        {
            // Fk_tipo_seccion is the thirteenth argument, between Num_filas_fin_archivo and
            // Columna_articulo, so a new column cannot simply be appended unless the entity's
            // constructor order also places it last.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_actualizacion", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion
        [SolrelorModel.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_actualizacion.Codigo], 
            T.Fecha AS [Plantilla_actualizacion.Fecha], 
            T.Desc_corta AS [Plantilla_actualizacion.Desc_corta], 
            T.Descripcion AS [Plantilla_actualizacion.Descripcion], 
            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla], 
            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], 
            T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], 
            T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], 
            T.Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], 
            T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], 
            T.Numero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], 
            T.Num_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], 
            T.Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], 
            T.Columna_articulo AS [Plantilla_actualizacion.Columna_articulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_actualizacion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Plantilla_actualizacion_parametro, with four columns mapped in
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView575()
        {
            // The two foreign key columns, Fk_plantilla_actualizacion and Fk_parametro, come first
            // in both the inner SELECT and the constructor, followed by Columna_excel and
            // Valor_maximo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_actualizacion_parametro", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [SolrelorModel.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Series_copages. Its 19 columns are long enough that the text
        /// goes through a presized StringBuilder, like the other long views here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView576()
        {
            // The capacity is a starting buffer size only. The builder expands if the query grows
            // past it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2562);
            // The two lot-proposal pairs are ordered differently: Formato_propuesta_lote comes
            // before Texto_propuesta_lote, but Texto_propuesta_lote_etiqueta comes before
            // Formato_propuesta_lote_etiqueta. The outer SELECT binds by alias name, so only the
            // constructor position decides which property each value fills. Swapping two arguments
            // there would silently exchange those values.
            builder.Append(@"
    SELECT VALUE -- Constructing Series_copages
        [SolrelorModel.Series_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_incluir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Series_copages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_tipo_grupo_movimiento])
    FROM (
        SELECT 
            T.Serie AS [Series_copages.Serie], 
            T.Descripcion AS [Series_copages.Descripcion], 
            T.Cerrada AS [Series_copages.Cerrada], 
            T.Tipo_proceso AS [Series_copages.Tipo_proceso], 
            T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventarios_globales], 
            T.Report_habitual AS [Series_copages.Report_habitual], 
            T.No_pondera_precio AS [Series_copages.No_pondera_precio], 
            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lote], 
            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lote], 
            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propuesta_lote_etiqueta], 
            T.Formato_propuesta_lote_etiqueta AS [Series_copages.Formato_propuesta_lote_etiqueta], 
            T.Fk_libro_salidas_vino AS [Series_copages.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], 
            T.Control_lotes_varieades AS [Series_copages.Control_lotes_varieades], 
            T.Fk_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimiento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_copages AS T
    ) AS T1");
            // The key is the set name, and the value is the full query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_copages", builder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.Ped_venta_lineas_lotes, with eight columns mapped in order onto
        /// the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView577()
        {
            // The second column is spelled fk_Id_linea with a lowercase f, unlike the Fk_ prefix
            // used elsewhere. The alias and the outer reference both keep that spelling and must
            // stay identical.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Ped_venta_lineas_lotes
        [SolrelorModel.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], 
            T.Lote AS [Ped_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Ped_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_venta_lineas_lotes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Copages. The entity set name is plural, while the constructed
        /// type is SolrelorModel.Copage, so the key and the type name differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView578()
        {
            // Same presizing as the other builders: the number affects only the initial buffer
            // size, not the query that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2231);
            // Five columns use unbracketed underscore aliases (Copage_Id, Copage_Numero,
            // Copage_Fecha, Copage_Observaciones, Copage_Estado), while the rest use bracketed
            // dotted aliases. Each outer reference must use the same form as its inner alias.
            // Example: T.Estado becomes Copage_Estado, which is the tenth of the 24 constructor
            // arguments.
            builder.Append(@"
    SELECT VALUE -- Constructing Copages
        [SolrelorModel.Copage](T1.Copage_Id, T1.[Copage.Fk_serie], T1.Copage_Numero, T1.Copage_Fecha, T1.Copage_Observaciones, T1.[Copage.Fk_centro], T1.[Copage.Usuario_creacion], T1.[Copage.Fecha_creacion], T1.[Copage.Fk_calidad], T1.Copage_Estado, T1.[Copage.Fk_maquina], T1.[Copage.Fk_tipo_movimiento], T1.[Copage.Usuario_propuesta], T1.[Copage.Usuario_validacion], T1.[Copage.Usuario_finalizacion], T1.[Copage.Fecha_propuesta], T1.[Copage.Fecha_validacion], T1.[Copage.Fecha_finalizacion], T1.[Copage.Fk_persona], T1.[Copage.Numero_doc_certificacion], T1.[Copage.Fk_articulo_procesar], T1.[Copage.Fk_almacen_procesar], T1.[Copage.Lote_procesar], T1.[Copage.Cantidad_procesar])
    FROM (
        SELECT 
            T.Id AS Copage_Id, 
            T.Fk_serie AS [Copage.Fk_serie], 
            T.Numero AS Copage_Numero, 
            T.Fecha AS Copage_Fecha, 
            T.Observaciones AS Copage_Observaciones, 
            T.Fk_centro AS [Copage.Fk_centro], 
            T.Usuario_creacion AS [Copage.Usuario_creacion], 
            T.Fecha_creacion AS [Copage.Fecha_creacion], 
            T.Fk_calidad AS [Copage.Fk_calidad], 
            T.Estado AS Copage_Estado, 
            T.Fk_maquina AS [Copage.Fk_maquina], 
            T.Fk_tipo_movimiento AS [Copage.Fk_tipo_movimiento], 
            T.Usuario_propuesta AS [Copage.Usuario_propuesta], 
            T.Usuario_validacion AS [Copage.Usuario_validacion], 
            T.Usuario_finalizacion AS [Copage.Usuario_finalizacion], 
            T.Fecha_propuesta AS [Copage.Fecha_propuesta], 
            T.Fecha_validacion AS [Copage.Fecha_validacion], 
            T.Fecha_finalizacion AS [Copage.Fecha_finalizacion], 
            T.Fk_persona AS [Copage.Fk_persona], 
            T.Numero_doc_certificacion AS [Copage.Numero_doc_certificacion], 
            T.Fk_articulo_procesar AS [Copage.Fk_articulo_procesar], 
            T.Fk_almacen_procesar AS [Copage.Fk_almacen_procesar], 
            T.Lote_procesar AS [Copage.Lote_procesar], 
            T.Cantidad_procesar AS [Copage.Cantidad_procesar], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Copages AS T
    ) AS T1");
            // The key and the store table are both plural (Copages), while the constructed type is
            // singular. A rename has to keep the key, the FROM table and the type reference each
            // in its own form.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Copages", builder.ToString());
        }
    }
}
