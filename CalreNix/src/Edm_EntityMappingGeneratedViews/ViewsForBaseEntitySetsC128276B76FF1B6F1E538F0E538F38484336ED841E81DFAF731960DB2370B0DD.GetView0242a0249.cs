/*
 * Supplies Entity Framework mapping views, one for each store entity set, as pairs of a set name
 * and an Entity SQL query text. Each private GetView method builds a new KeyValuePair on every
 * call and touches no shared state, so the methods can run in any order. The key is the qualified
 * name of a set in AgrocoopModelStoreContainer. The value reads the conceptual set of the same
 * name under Entities and rebuilds each row as the matching AgrocoopModel.Store type. Every query
 * has the same shape: an inner SELECT aliases each conceptual property, and an outer SELECT VALUE
 * passes those aliases, in order, to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Lotes store set. The key names the set that the query belongs
        /// to, so it must match the store container and set names exactly. A misspelled key leaves
        /// the set without this view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView242()
        {
            // Entity SQL type constructor arguments are positional, so their order must follow the
            // property order of AgrocoopModel.Store.Lotes, not the order of the inner SELECT. The
            // conceptual property Lote1 feeds the store column Lote, so renaming either side means
            // editing both halves here. Aliases mix two styles, such as Lotes_Id and
            // [Lotes.Fk_articulo]. Each outer reference must spell its alias exactly as the inner
            // SELECT does. Identifiers containing ñ, such as Añada, are written in brackets.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Lotes", @"
    SELECT VALUE -- Constructing Lotes
        [AgrocoopModel.Store.Lotes](T1.Lotes_Id, T1.[Lotes.Fk_articulo], T1.Lotes_Lote, T1.[Lotes.Fecha_lote], T1.[Lotes.Lote_etiqueta], T1.[Lotes_Añada], T1.[Lotes.Fecha_caducidad], T1.[Lotes.Fecha_consumo_preferente], T1.Lotes_Grado, T1.[Lotes.Tipo_lote], T1.[Lotes.Grado_oficial], T1.[Lotes.Lote_granel], T1.[Lotes.Fk_persona], T1.[Lotes.Fk_ficha_tecnica], T1.Lotes_Observaciones, T1.[Lotes.Fk_proveedor], T1.Lotes_Bloqueado, T1.[Lotes.Fecha_bloqueo], T1.[Lotes.Usuario_bloqueo], T1.Lotes_Rendimiento, T1.[Lotes.Observaciones_internas], T1.[Lotes.Fk_do_cualificacion])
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
        /// Builds the view for the Amortizaciones_historico store set. Like its neighbours, it
        /// takes no input and returns a new pair keyed by the qualified store set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView243()
        {
            // Each of the eight properties is copied straight across, with no conversion and no
            // WHERE, so every conceptual row yields exactly one store row. Adding a column to the
            // store table means adding both an inner alias and an outer argument at the matching
            // constructor position.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Amortizaciones_historico", @"
    SELECT VALUE -- Constructing Amortizaciones_historico
        [AgrocoopModel.Store.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])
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
        /// Returns the view for the Movs_inmovilizado store set, which follows the same two-level
        /// projection as the other methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView244()
        {
            // Every alias here uses the dotted [Movs_inmovilizado.X] form, so each outer reference
            // differs from its property name only by the prefix. Columns such as Fk_activo and the
            // three Fk_cc_ columns are passed through as plain values. The query joins no other
            // set, so each store row is built from this one conceptual set alone.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Movs_inmovilizado", @"
    SELECT VALUE -- Constructing Movs_inmovilizado
        [AgrocoopModel.Store.Movs_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1.[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_inmovilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizado.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_cc_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.Fk_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fecha_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[Movs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmovilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Movs_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contabilizacion])
    FROM (
        SELECT 
            T.Id AS [Movs_inmovilizado.Id], 
            T.Fk_empresa AS [Movs_inmovilizado.Fk_empresa], 
            T.Fk_centro AS [Movs_inmovilizado.Fk_centro], 
            T.SerieTipoDoc AS [Movs_inmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [Movs_inmovilizado.Fk_tipo_mov], 
            T.Fecha_hora AS [Movs_inmovilizado.Fecha_hora], 
            T.Fecha_hora_real AS [Movs_inmovilizado.Fecha_hora_real], 
            T.Fk_activo AS [Movs_inmovilizado.Fk_activo], 
            T.Fk_cc_activo AS [Movs_inmovilizado.Fk_cc_activo], 
            T.Fk_cc_amort_acumulada AS [Movs_inmovilizado.Fk_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [Movs_inmovilizado.Fk_cc_dotacion_amort], 
            T.Importe AS [Movs_inmovilizado.Importe], 
            T.Fecha_integracion AS [Movs_inmovilizado.Fecha_integracion], 
            T.Numero AS [Movs_inmovilizado.Numero], 
            T.E_S AS [Movs_inmovilizado.E_S], 
            T.Linea AS [Movs_inmovilizado.Linea], 
            T.Base_amortizacion AS [Movs_inmovilizado.Base_amortizacion], 
            T.Pc_amortizacion AS [Movs_inmovilizado.Pc_amortizacion], 
            T.Fecha_contabilizacion AS [Movs_inmovilizado.Fecha_contabilizacion], 
            T.Usuario_contabilizacion AS [Movs_inmovilizado.Usuario_contabilizacion], 
            T.Fk_asiento_contabilizacion AS [Movs_inmovilizado.Fk_asiento_contabilizacion], 
            True AS _from0
        FROM Entities.Movs_inmovilizado AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Movs_inmovilizado_repartos store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView245()
        {
            // Property names here mix lower case (id, fk_codigo_reparto, importe,
            // fk_mov_inmovilizado) with Porcentaje. The query spells each one as the model does,
            // so keep that spelling when editing either side. The fk_mov_inmovilizado value is
            // copied as is, with no join to the Movs_inmovilizado set.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Movs_inmovilizado_repartos", @"
    SELECT VALUE -- Constructing Movs_inmovilizado_repartos
        [AgrocoopModel.Store.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])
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
        /// Returns the view for the Tipos_mov_inmovilizado store set, the shortest query in this
        /// part of the class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView246()
        {
            // Codigo is passed first, which matches its position in the store type.
            // Fk_tipo_mov_amortizacion is copied as a plain value, and nothing in the query checks
            // that it refers to another row of the same set.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Tipos_mov_inmovilizado", @"
    SELECT VALUE -- Constructing Tipos_mov_inmovilizado
        [AgrocoopModel.Store.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], 
            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], 
            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], 
            True AS _from0
        FROM Entities.Tipos_mov_inmovilizado AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Libros_movimientos store set. It has by far the widest row
        /// among these methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView247()
        {
            // With this many arguments, order is the main risk. A column inserted in the middle of
            // the store type shifts every later argument. Two swapped arguments of the same type
            // would still build a row, but with the values in the wrong columns. Fk_campaña is
            // written in brackets both as the inner column reference and inside its alias. The
            // Silicie_ columns, Fk_art_agrocoop and Id_doc_asociado come last here, so they must
            // also sit last in the store type's property list.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Libros_movimientos", @"
    SELECT VALUE -- Constructing Libros_movimientos
        [AgrocoopModel.Store.Libros_movimientos](T1.[Libros_movimientos.Id], T1.[Libros_movimientos.Fk_movimiento], T1.[Libros_movimientos.Fk_libro], T1.[Libros_movimientos.Orden], T1.[Libros_movimientos.Fecha], T1.[Libros_movimientos.Fk_clase_doc_acomp], T1.[Libros_movimientos.Fecha_doc_acomp], T1.[Libros_movimientos.Numero_doc_acomp], T1.[Libros_movimientos.Numero_control_validacion], T1.[Libros_movimientos.Fk_persona], T1.[Libros_movimientos.Fk_municipio], T1.[Libros_movimientos.Municipio_descripcion], T1.[Libros_movimientos.Fk_denom_origen], T1.[Libros_movimientos.Fk_color], T1.[Libros_movimientos.Fk_variedad], T1.[Libros_movimientos.Anyada], T1.[Libros_movimientos.Grado_adquirido], T1.[Libros_movimientos.Grado_total], T1.[Libros_movimientos.Fk_zona_vinicola], T1.[Libros_movimientos.Cantidad_entrada], T1.[Libros_movimientos.Fk_almacen], T1.[Libros_movimientos.Acidez_total], T1.[Libros_movimientos.Hierro_calcio], T1.[Libros_movimientos.Dosis], T1.[Libros_movimientos.Cantidad_mermas], T1.[Libros_movimientos.Cantidad_final], T1.[Libros_movimientos.Cantidad_Posos], T1.[Libros_movimientos.Otros], T1.[Libros_movimientos.Numero_registro], T1.[Libros_movimientos.Lote], T1.[Libros_movimientos.Capacidad_unitaria], T1.[Libros_movimientos.Numero_botellas], T1.[Libros_movimientos.Fecha_cualificacion], T1.[Libros_movimientos.Numero_doc_certificacion], T1.[Libros_movimientos.Tipo_prod_azucar_resifual], T1.[Libros_movimientos.Fk_tipo_practica], T1.[Libros_movimientos.Fk_id_origen], T1.[Libros_movimientos.E_S], T1.[Libros_movimientos.Linea], T1.[Libros_movimientos.Fk_categoria], T1.[Libros_movimientos.Fk_manipulacion], T1.[Libros_movimientos.Fk_formato], T1.[Libros_movimientos.Fk_tipo_producto], T1.[Libros_movimientos.Fk_campaña], T1.[Libros_movimientos.Descualificado], T1.[Libros_movimientos.Fk_centro], T1.[Libros_movimientos.Serie_doc_asociado], T1.[Libros_movimientos.Numero_doc_asociado], T1.[Libros_movimientos.SerieTipoDoc_asociado], T1.[Libros_movimientos.Linea_doc_asociado], T1.[Libros_movimientos.Fk_almacen2], T1.[Libros_movimientos.Silicie_diferencia_menos], T1.[Libros_movimientos.Silicie_tipo_movimiento], T1.[Libros_movimientos.Silicie_tipo_operacion], T1.[Libros_movimientos.Silicie_tipo_justificante], T1.[Libros_movimientos.Silicie_tipo_asiento], T1.[Libros_movimientos.Silicie_tipo_envase], T1.[Libros_movimientos.Silicie_regimen_fiscal], T1.[Libros_movimientos.Fk_art_agrocoop], T1.[Libros_movimientos.Silicie_num_operacion], T1.[Libros_movimientos.Id_doc_asociado])
    FROM (
        SELECT 
            T.Id AS [Libros_movimientos.Id], 
            T.Fk_movimiento AS [Libros_movimientos.Fk_movimiento], 
            T.Fk_libro AS [Libros_movimientos.Fk_libro], 
            T.Orden AS [Libros_movimientos.Orden], 
            T.Fecha AS [Libros_movimientos.Fecha], 
            T.Fk_clase_doc_acomp AS [Libros_movimientos.Fk_clase_doc_acomp], 
            T.Fecha_doc_acomp AS [Libros_movimientos.Fecha_doc_acomp], 
            T.Numero_doc_acomp AS [Libros_movimientos.Numero_doc_acomp], 
            T.Numero_control_validacion AS [Libros_movimientos.Numero_control_validacion], 
            T.Fk_persona AS [Libros_movimientos.Fk_persona], 
            T.Fk_municipio AS [Libros_movimientos.Fk_municipio], 
            T.Municipio_descripcion AS [Libros_movimientos.Municipio_descripcion], 
            T.Fk_denom_origen AS [Libros_movimientos.Fk_denom_origen], 
            T.Fk_color AS [Libros_movimientos.Fk_color], 
            T.Fk_variedad AS [Libros_movimientos.Fk_variedad], 
            T.Anyada AS [Libros_movimientos.Anyada], 
            T.Grado_adquirido AS [Libros_movimientos.Grado_adquirido], 
            T.Grado_total AS [Libros_movimientos.Grado_total], 
            T.Fk_zona_vinicola AS [Libros_movimientos.Fk_zona_vinicola], 
            T.Cantidad_entrada AS [Libros_movimientos.Cantidad_entrada], 
            T.Fk_almacen AS [Libros_movimientos.Fk_almacen], 
            T.Acidez_total AS [Libros_movimientos.Acidez_total], 
            T.Hierro_calcio AS [Libros_movimientos.Hierro_calcio], 
            T.Dosis AS [Libros_movimientos.Dosis], 
            T.Cantidad_mermas AS [Libros_movimientos.Cantidad_mermas], 
            T.Cantidad_final AS [Libros_movimientos.Cantidad_final], 
            T.Cantidad_Posos AS [Libros_movimientos.Cantidad_Posos], 
            T.Otros AS [Libros_movimientos.Otros], 
            T.Numero_registro AS [Libros_movimientos.Numero_registro], 
            T.Lote AS [Libros_movimientos.Lote], 
            T.Capacidad_unitaria AS [Libros_movimientos.Capacidad_unitaria], 
            T.Numero_botellas AS [Libros_movimientos.Numero_botellas], 
            T.Fecha_cualificacion AS [Libros_movimientos.Fecha_cualificacion], 
            T.Numero_doc_certificacion AS [Libros_movimientos.Numero_doc_certificacion], 
            T.Tipo_prod_azucar_resifual AS [Libros_movimientos.Tipo_prod_azucar_resifual], 
            T.Fk_tipo_practica AS [Libros_movimientos.Fk_tipo_practica], 
            T.Fk_id_origen AS [Libros_movimientos.Fk_id_origen], 
            T.E_S AS [Libros_movimientos.E_S], 
            T.Linea AS [Libros_movimientos.Linea], 
            T.Fk_categoria AS [Libros_movimientos.Fk_categoria], 
            T.Fk_manipulacion AS [Libros_movimientos.Fk_manipulacion], 
            T.Fk_formato AS [Libros_movimientos.Fk_formato], 
            T.Fk_tipo_producto AS [Libros_movimientos.Fk_tipo_producto], 
            T.[Fk_campaña] AS [Libros_movimientos.Fk_campaña], 
            T.Descualificado AS [Libros_movimientos.Descualificado], 
            T.Fk_centro AS [Libros_movimientos.Fk_centro], 
            T.Serie_doc_asociado AS [Libros_movimientos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Libros_movimientos.Numero_doc_asociado], 
            T.SerieTipoDoc_asociado AS [Libros_movimientos.SerieTipoDoc_asociado], 
            T.Linea_doc_asociado AS [Libros_movimientos.Linea_doc_asociado], 
            T.Fk_almacen2 AS [Libros_movimientos.Fk_almacen2], 
            T.Silicie_diferencia_menos AS [Libros_movimientos.Silicie_diferencia_menos], 
            T.Silicie_tipo_movimiento AS [Libros_movimientos.Silicie_tipo_movimiento], 
            T.Silicie_tipo_operacion AS [Libros_movimientos.Silicie_tipo_operacion], 
            T.Silicie_tipo_justificante AS [Libros_movimientos.Silicie_tipo_justificante], 
            T.Silicie_tipo_asiento AS [Libros_movimientos.Silicie_tipo_asiento], 
            T.Silicie_tipo_envase AS [Libros_movimientos.Silicie_tipo_envase], 
            T.Silicie_regimen_fiscal AS [Libros_movimientos.Silicie_regimen_fiscal], 
            T.Fk_art_agrocoop AS [Libros_movimientos.Fk_art_agrocoop], 
            T.Silicie_num_operacion AS [Libros_movimientos.Silicie_num_operacion], 
            T.Id_doc_asociado AS [Libros_movimientos.Id_doc_asociado], 
            True AS _from0
        FROM Entities.Libros_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Activos_amort_cotiz store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView248()
        {
            // The four amount columns, Importe, Importe_base, Importe_pendiente and
            // Importe_intereses, pass through untouched. The view computes none of them from the
            // others, so any relation between them is outside this query. Fecha and Fk_activo are
            // likewise copied without any check.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Activos_amort_cotiz", @"
    SELECT VALUE -- Constructing Activos_amort_cotiz
        [AgrocoopModel.Store.Activos_amort_cotiz](T1.[Activos_amort_cotiz.Id], T1.[Activos_amort_cotiz.Fk_activo], T1.[Activos_amort_cotiz.Fecha], T1.[Activos_amort_cotiz.Importe], T1.[Activos_amort_cotiz.Importe_base], T1.[Activos_amort_cotiz.Porcentaje], T1.[Activos_amort_cotiz.Importe_pendiente], T1.[Activos_amort_cotiz.Importe_intereses])
    FROM (
        SELECT 
            T.Id AS [Activos_amort_cotiz.Id], 
            T.Fk_activo AS [Activos_amort_cotiz.Fk_activo], 
            T.Fecha AS [Activos_amort_cotiz.Fecha], 
            T.Importe AS [Activos_amort_cotiz.Importe], 
            T.Importe_base AS [Activos_amort_cotiz.Importe_base], 
            T.Porcentaje AS [Activos_amort_cotiz.Porcentaje], 
            T.Importe_pendiente AS [Activos_amort_cotiz.Importe_pendiente], 
            T.Importe_intereses AS [Activos_amort_cotiz.Importe_intereses], 
            True AS _from0
        FROM Entities.Activos_amort_cotiz AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Plantillas_calidad store set, the last method in this part of
        /// the class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView249()
        {
            // Serie_tipo_doc and Serie are mapped as two separate columns, each with its own
            // constructor argument, so changing one does not change the other. The rows are read
            // straight from Entities.Plantillas_calidad with no WHERE, so this store view covers
            // every conceptual row of that set. Imprimir_junto_a_docs, the final argument, must
            // stay last to match the store type.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Plantillas_calidad", @"
    SELECT VALUE -- Constructing Plantillas_calidad
        [AgrocoopModel.Store.Plantillas_calidad](T1.[Plantillas_calidad.Codigo], T1.[Plantillas_calidad.Descripcion], T1.[Plantillas_calidad.Fk_articulo], T1.[Plantillas_calidad.Fk_persona], T1.[Plantillas_calidad.Serie_tipo_doc], T1.[Plantillas_calidad.Fk_almacen], T1.[Plantillas_calidad.Tipo_plantilla], T1.[Plantillas_calidad.Serie], T1.[Plantillas_calidad.Imprimir_junto_a_docs])
    FROM (
        SELECT 
            T.Codigo AS [Plantillas_calidad.Codigo], 
            T.Descripcion AS [Plantillas_calidad.Descripcion], 
            T.Fk_articulo AS [Plantillas_calidad.Fk_articulo], 
            T.Fk_persona AS [Plantillas_calidad.Fk_persona], 
            T.Serie_tipo_doc AS [Plantillas_calidad.Serie_tipo_doc], 
            T.Fk_almacen AS [Plantillas_calidad.Fk_almacen], 
            T.Tipo_plantilla AS [Plantillas_calidad.Tipo_plantilla], 
            T.Serie AS [Plantillas_calidad.Serie], 
            T.Imprimir_junto_a_docs AS [Plantillas_calidad.Imprimir_junto_a_docs], 
            True AS _from0
        FROM Entities.Plantillas_calidad AS T
    ) AS T1");
        }
    }
}
