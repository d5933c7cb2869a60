/*
 * Supplies mapping views for a class derived from Entity Framework's EntityViewContainer, each as
 * a pair of a store entity set name and an Entity SQL query text. Each GetView method reads all
 * rows of one set under Entities with no filter, and gives each selected column a dotted alias in
 * the inner SELECT. Those aliases are then passed, in order, to the constructor of the matching
 * SolrelorModel.Store type. The methods share no state and can be called in any order. In every
 * method the key, the constructed store type and the source set name the same table, so the three
 * names must change together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set Inventario_cabecera. The aliases contain a dot, so
        /// they are wrapped in brackets; without the brackets Entity SQL would read
        /// T1.Inventario_cabecera.Id as member access on T1 rather than as one column name. The
        /// text is built in a StringBuilder here but is a plain literal in other methods; the
        /// string returned is the same either way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView144()
        {
            // The capacity 2639 only sets the starting buffer size. If the query text grows
            // longer, the builder expands itself, so this number does not need to be kept in step
            // with edits to the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2639);

            // The arguments of the store type constructor are positional. Their order must follow
            // the property order of SolrelorModel.Store.Inventario_cabecera, not the order of the
            // inner SELECT, or values land in the wrong columns.
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_cabecera
        [SolrelorModel.Store.Inventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera.Serie], T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inventario_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventario_cabecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_actualizacion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inventario_cabecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos_inicializar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fecha_borre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario_cabecera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inventario_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen], T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_modificacion])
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
        FROM Entities.Inventario_cabecera AS T
    ) AS T1");

            // The key has to name the same store set as the SolrelorModel.Store type built in the
            // query. A key paired with another table's query would map that set to the wrong rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Inventario_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the Inventario_linea view the same way: 22 aliased columns from
        /// Entities.Inventario_linea are passed to the store type constructor in the same order
        /// they appear in the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView145()
        {
            // As in the Inventario_cabecera view, 2459 is only a starting capacity and has no
            // effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2459);

            // The column Añada is written as T.[Añada] in the inner SELECT, and its alias and
            // constructor argument use the same ñ. The outer query finds aliases by exact name, so
            // changing that character on one side only leaves T1.[Inventario_linea.Añada]
            // unresolved.
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_linea
        [SolrelorModel.Store.Inventario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[Inventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_linea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observaciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento], T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_linea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventario_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_linea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.ValidadoWeb])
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
        FROM Entities.Inventario_linea AS T
    ) AS T1");

            // The key for the Inventario_linea set in SolrelorModelStoreContainer. It matches the
            // store type built in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Inventario_linea", builder.ToString());
        }
        /// <summary>
        /// Returns the Asientos_tipo_reparto view straight from a verbatim literal, with no
        /// builder. Its columns codigo and descripcion are lowercase while the other three start
        /// with a capital letter. Each alias copies its column name exactly, so the constructor
        /// list and the inner SELECT stay in agreement.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView146()
        {
            // In a verbatim literal, the leading newline and the indentation become part of the
            // query text. Entity SQL ignores that whitespace, and the line starting with -- is an
            // Entity SQL comment, so neither changes the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_tipo_reparto", @"
    SELECT VALUE -- Constructing Asientos_tipo_reparto
        [SolrelorModel.Store.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])
    FROM (
        SELECT 
            T.codigo AS [Asientos_tipo_reparto.codigo], 
            T.descripcion AS [Asientos_tipo_reparto.descripcion], 
            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], 
            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], 
            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], 
            True AS _from0
        FROM Entities.Asientos_tipo_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Series_documentos_sepa view. Four columns are passed in this order: Serie,
        /// Descripcion, Ultimo_numero, Cerrada. A new column must be inserted at its position in
        /// the store type in both the constructor list and the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView147()
        {
            // The key names Series_documentos_sepa in SolrelorModelStoreContainer, the same set
            // the query builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_documentos_sepa", @"
    SELECT VALUE -- Constructing Series_documentos_sepa
        [SolrelorModel.Store.Series_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_sepa.Serie], 
            T.Descripcion AS [Series_documentos_sepa.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_sepa.Cerrada], 
            True AS _from0
        FROM Entities.Series_documentos_sepa AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Dtos_grupos_articulo_persona view with 14 constructor arguments. The order
        /// does not keep the two discount groups together. Aplicacion_dto2 comes before Tipo_dto2,
        /// and Descripcion_dto1 and Descripcion_dto2 come last after both Importe columns.
        /// Regrouping the list would shift values into the wrong positions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView148()
        {
            // The key and the SolrelorModel.Store type both name Dtos_grupos_articulo_persona,
            // which keeps the view attached to its own set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Dtos_grupos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona
        [SolrelorModel.Store.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])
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
        FROM Entities.Dtos_grupos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Sepa_archivo_csb view. The store type is built from just two columns,
        /// Fk_sepa_cabecera and Archivo, in that order, and the query has no separate Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView149()
        {
            // The key names Sepa_archivo_csb, matching the type built in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Sepa_archivo_csb", @"
    SELECT VALUE -- Constructing Sepa_archivo_csb
        [SolrelorModel.Store.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])
    FROM (
        SELECT 
            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], 
            T.Archivo AS [Sepa_archivo_csb.Archivo], 
            True AS _from0
        FROM Entities.Sepa_archivo_csb AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Denom_origen_art view from three columns: Codigo, Fk_do and Fk_Art. Fk_Art
        /// keeps its capital A in the column, the alias and the constructor reference. Since
        /// aliases are matched by name, all three spellings must stay the same.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView150()
        {
            // The key names Denom_origen_art, the same set the query builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_art", @"
    SELECT VALUE -- Constructing Denom_origen_art
        [SolrelorModel.Store.Denom_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_art.Fk_Art])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_art.Codigo], 
            T.Fk_do AS [Denom_origen_art.Fk_do], 
            T.Fk_Art AS [Denom_origen_art.Fk_Art], 
            True AS _from0
        FROM Entities.Denom_origen_art AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Denom_origen_param view from six columns. Valor_max is passed before
        /// Valor_min, with Valor_opt last. If the limits share a type, swapping their positions in
        /// the constructor list would exchange them with no parse error to warn of it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView151()
        {
            // The key names Denom_origen_param, matching the store type in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_param", @"
    SELECT VALUE -- Constructing Denom_origen_param
        [SolrelorModel.Store.Denom_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_param.Codigo], 
            T.Fk_do AS [Denom_origen_param.Fk_do], 
            T.Fk_param AS [Denom_origen_param.Fk_param], 
            T.Valor_max AS [Denom_origen_param.Valor_max], 
            T.Valor_min AS [Denom_origen_param.Valor_min], 
            T.Valor_opt AS [Denom_origen_param.Valor_opt], 
            True AS _from0
        FROM Entities.Denom_origen_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Lotes_analisis view from six columns, in this order: Id, Fk_id_lotes,
        /// Fecha_hora, Fk_usuario, Cantidad_lote, Observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView152()
        {
            // The key names Lotes_analisis, the same set the query builds from
            // Entities.Lotes_analisis.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_analisis", @"
    SELECT VALUE -- Constructing Lotes_analisis
        [SolrelorModel.Store.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Lotes_analisis.Id], 
            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], 
            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], 
            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], 
            T.Observaciones AS [Lotes_analisis.Observaciones], 
            True AS _from0
        FROM Entities.Lotes_analisis AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Plantilla_actualizacion view with 14 constructor arguments. The Columna_*
        /// fields are not next to each other. Columna_serie and Columna_documento come early and
        /// Columna_articulo comes last, so the list has to follow store order rather than grouping
        /// by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView153()
        {
            // The key names Plantilla_actualizacion. Its parameter rows have a separate view keyed
            // Plantilla_actualizacion_parametro.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_actualizacion", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion
        [SolrelorModel.Store.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])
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
        FROM Entities.Plantilla_actualizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Plantilla_actualizacion_parametro view from four columns. The two foreign
        /// keys, Fk_plantilla_actualizacion then Fk_parametro, are passed first, followed by
        /// Columna_excel and Valor_maximo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView154()
        {
            // The key names Plantilla_actualizacion_parametro, matching the constructed store
            // type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_actualizacion_parametro", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [SolrelorModel.Store.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM Entities.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Series_copages view with 19 constructor arguments, built in a StringBuilder
        /// like the other long queries in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView155()
        {
            // 2549 is only the starting capacity of the builder, which grows if the text is
            // longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);

            // The lot fields are not in matching order. Formato_propuesta_lote comes before
            // Texto_propuesta_lote, but Texto_propuesta_lote_etiqueta comes before
            // Formato_propuesta_lote_etiqueta. The arguments are positional, so that order must be
            // kept. Control_lotes_varieades is spelled as the column is, and the alias and the
            // reference must keep that exact spelling.
            builder.Append(@"
    SELECT VALUE -- Constructing Series_copages
        [SolrelorModel.Store.Series_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_incluir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Series_copages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_tipo_grupo_movimiento])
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
        FROM Entities.Series_copages AS T
    ) AS T1");

            // The key names Series_copages, the same set the query builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_copages", builder.ToString());
        }
        /// <summary>
        /// Returns the Ped_venta_lineas_lotes view from eight columns. The column fk_Id_linea
        /// starts with a lowercase f, and its alias and constructor reference copy that casing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView156()
        {
            // The key names Ped_venta_lineas_lotes, matching the store type in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Ped_venta_lineas_lotes
        [SolrelorModel.Store.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])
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
        FROM Entities.Ped_venta_lineas_lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Copages view with 24 constructor arguments. This is the only view here that
        /// mixes two alias styles.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView157()
        {
            // 2267 is only a starting capacity. The builder grows to fit the full Copages query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2267);

            // Five columns (Id, Numero, Fecha, Observaciones and Estado) use plain aliases such as
            // Copages_Id, written without brackets because they contain no dot. The other columns
            // use bracketed dotted aliases. The outer list refers to each column in its own style,
            // for example T1.Copages_Id matching T.Id AS Copages_Id, so a renamed alias must be
            // changed on both sides.
            builder.Append(@"
    SELECT VALUE -- Constructing Copages
        [SolrelorModel.Store.Copages](T1.Copages_Id, T1.[Copages.Fk_serie], T1.Copages_Numero, T1.Copages_Fecha, T1.Copages_Observaciones, T1.[Copages.Fk_centro], T1.[Copages.Usuario_creacion], T1.[Copages.Fecha_creacion], T1.[Copages.Fk_calidad], T1.Copages_Estado, T1.[Copages.Fk_maquina], T1.[Copages.Fk_tipo_movimiento], T1.[Copages.Usuario_propuesta], T1.[Copages.Usuario_validacion], T1.[Copages.Usuario_finalizacion], T1.[Copages.Fecha_propuesta], T1.[Copages.Fecha_validacion], T1.[Copages.Fecha_finalizacion], T1.[Copages.Fk_persona], T1.[Copages.Numero_doc_certificacion], T1.[Copages.Fk_articulo_procesar], T1.[Copages.Fk_almacen_procesar], T1.[Copages.Lote_procesar], T1.[Copages.Cantidad_procesar])
    FROM (
        SELECT 
            T.Id AS Copages_Id, 
            T.Fk_serie AS [Copages.Fk_serie], 
            T.Numero AS Copages_Numero, 
            T.Fecha AS Copages_Fecha, 
            T.Observaciones AS Copages_Observaciones, 
            T.Fk_centro AS [Copages.Fk_centro], 
            T.Usuario_creacion AS [Copages.Usuario_creacion], 
            T.Fecha_creacion AS [Copages.Fecha_creacion], 
            T.Fk_calidad AS [Copages.Fk_calidad], 
            T.Estado AS Copages_Estado, 
            T.Fk_maquina AS [Copages.Fk_maquina], 
            T.Fk_tipo_movimiento AS [Copages.Fk_tipo_movimiento], 
            T.Usuario_propuesta AS [Copages.Usuario_propuesta], 
            T.Usuario_validacion AS [Copages.Usuario_validacion], 
            T.Usuario_finalizacion AS [Copages.Usuario_finalizacion], 
            T.Fecha_propuesta AS [Copages.Fecha_propuesta], 
            T.Fecha_validacion AS [Copages.Fecha_validacion], 
            T.Fecha_finalizacion AS [Copages.Fecha_finalizacion], 
            T.Fk_persona AS [Copages.Fk_persona], 
            T.Numero_doc_certificacion AS [Copages.Numero_doc_certificacion], 
            T.Fk_articulo_procesar AS [Copages.Fk_articulo_procesar], 
            T.Fk_almacen_procesar AS [Copages.Fk_almacen_procesar], 
            T.Lote_procesar AS [Copages.Lote_procesar], 
            T.Cantidad_procesar AS [Copages.Cantidad_procesar], 
            True AS _from0
        FROM Entities.Copages AS T
    ) AS T1");

            // The key names Copages, the same set the query builds from Entities.Copages.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Copages", builder.ToString());
        }
    }
}
