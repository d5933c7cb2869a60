/*
 * Supplies the Entity SQL query views that Entity Framework's mapping layer, through the
 * EntityViewContainer base type, uses to rebuild store-side rows for several tables from the
 * conceptual entity sets. Each private GetView method pairs a store extent name of the form
 * AgrocoopModelStoreContainer.Table with a query over Entities.Table. The inner SELECT gives every
 * property an alias, and the outer SELECT VALUE passes those aliases in order to the
 * AgrocoopModel.Store type constructor. The methods share no state, can be called in any order,
 * and return the same text on every call. No view filters or joins, so each entity maps to exactly
 * one store row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a mapping and view generation utility for the Entity Data Model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Libros_movimientos table, the widest one here, through a
        /// StringBuilder instead of a bare literal. The returned text is the same either way.
        /// Callers receive the extent name as Key and the query as Value.
        /// </summary>
        private KeyValuePair<String, String> GetView247() {
            // The capacity is only the initial buffer size. If the appended text is longer,
            // StringBuilder grows the buffer, so editing the query never requires changing this
            // number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7044);
            // Inside the verbatim literal, every line break and space becomes part of the query,
            // and the -- starts an Entity SQL comment that runs to the end of its line. The
            // constructor call therefore has to stay on its own following line, or it would be
            // commented out. Each outer argument names an inner alias and is passed by position.
            // For example, T.Orden becomes [Libros_movimientos.Orden], which is the fourth
            // argument. Fk_campaña is bracketed in the inner source, and its alias keeps the ñ
            // exactly, because the outer reference must match it character for character.
            builder.Append(@"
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
            // The key must name the store extent exactly as the store container declares it, since
            // that name is what ties this query to its table. The value is the finished query text
            // taken from the builder.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Libros_movimientos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Activos_amort_cotiz by passing the literal straight into the pair.
        /// The text is fixed, so nothing is assembled at run time.
        /// </summary>
        private KeyValuePair<String, String> GetView248() {
            // Eight columns flow through unchanged. Each T.Column is aliased as
            // [Activos_amort_cotiz.Column] and read back in the same position; for example,
            // Importe_base is both the fifth alias and the fifth constructor argument. Adding a
            // column means adding an alias and a constructor argument at matching positions,
            // because the constructor takes its values positionally.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Activos_amort_cotiz", @"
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
        /// Returns the Plantillas_calidad view. Like the other literal-based methods, it builds
        /// nothing and hands back the same pair on every call.
        /// </summary>
        private KeyValuePair<String, String> GetView249() {
            // The nine columns, from Codigo to Imprimir_junto_a_docs, are copied one for one into
            // the constructor in the order they are aliased. There is no WHERE clause, so every
            // Plantillas_calidad entity yields one store row.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Plantillas_calidad", @"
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
        /// <summary>
        /// Builds the Activos view through a StringBuilder, in the same shape as GetView247, and
        /// returns it under the Activos extent name.
        /// </summary>
        private KeyValuePair<String, String> GetView250() {
            // This is an initial capacity only. A longer query still fits, because the builder
            // grows as text is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5871);
            // Aliases here come in two spellings. Some are plain identifiers such as
            // Activos_Codigo, Activos_Turnos or Activos_Tir, and the rest are bracketed dotted
            // names such as [Activos.Tipo_activo]. Each outer reference must use the same spelling
            // as its inner alias, so renaming only one side leaves the outer query naming an alias
            // that does not exist. Order still matters: Activos_Codigo and Activos_Descripcion are
            // the first two constructor arguments, and [Activos.Fecha_modificacion] is the last.
            // The porcentaje_subvencion column keeps its lowercase first letter on both sides.
            builder.Append(@"
    SELECT VALUE -- Constructing Activos
        [AgrocoopModel.Store.Activos](T1.Activos_Codigo, T1.Activos_Descripcion, T1.[Activos.Tipo_activo], T1.[Activos.Fk_familia], T1.[Activos.Serie_doc], T1.[Activos.Num_doc], T1.[Activos.Fecha_doc], T1.[Activos.Fecha_compra], T1.[Activos.Fecha_alta], T1.[Activos.Fecha_baja], T1.[Activos.Fecha_ultima_amort], T1.[Activos.Valor_compra], T1.[Activos.Valor_regularizado], T1.[Activos.Tipo_amortizacion], T1.[Activos.Cuenta_activo], T1.[Activos.Cuenta_amort_acumulada], T1.[Activos.Cuenta_dotacion_amort], T1.[Activos.Cuenta_beneficio_amort], T1.[Activos.Vida_util], T1.[Activos.Horas_turno], T1.Activos_Turnos, T1.[Activos.Tasa_minima], T1.[Activos.Tasa_maxima], T1.[Activos.Tasa_actual], T1.[Activos.En_curso], T1.Activos_Observaciones, T1.Activos_Tags, T1.Activos_Bloqueo, T1.[Activos.Tipo_activo_mobiliario], T1.[Activos.Tipo_activo_inmobiliario], T1.[Activos.Codigo_isin], T1.[Activos.Periodo_liquidacion_intereses], T1.[Activos.Fecha_vencimiento], T1.[Activos.Tipo_calculo], T1.[Activos.Fk_divisa_origen], T1.[Activos.Precio_compra], T1.[Activos.Precio_nominal], T1.Activos_Cantidad, T1.[Activos.Valor_nominal], T1.[Activos.Fk_persona], T1.[Activos.Fecha_primera_amortizacion], T1.[Activos.Numero_vencimientos], T1.[Activos.Fk_centro], T1.[Activos.Fk_empresa], T1.[Activos.Fk_serie_libro], T1.[Activos.Fk_numero_libro], T1.[Activos.Fk_activo_relacionado], T1.[Activos.Importe_comision], T1.[Activos.Tipo_calculo_amort_mobiliario], T1.[Activos.Importe_cupon_corrido], T1.Activos_Tir, T1.[Activos.Fk_persona_gestor_activo], T1.[Activos.Fk_cc_comisiones], T1.[Activos.Fk_cc_cupon_corrido], T1.[Activos.Importe_maximo_subvencionable], T1.[Activos.porcentaje_subvencion], T1.[Activos.Id_activo_destino_subvencion], T1.[Activos.Entidad_ordenante_subvencion], T1.[Activos.Usuario_creacion], T1.[Activos.Usuario_modificacion], T1.[Activos.Fecha_creacion], T1.[Activos.Fecha_modificacion])
    FROM (
        SELECT 
            T.Codigo AS Activos_Codigo, 
            T.Descripcion AS Activos_Descripcion, 
            T.Tipo_activo AS [Activos.Tipo_activo], 
            T.Fk_familia AS [Activos.Fk_familia], 
            T.Serie_doc AS [Activos.Serie_doc], 
            T.Num_doc AS [Activos.Num_doc], 
            T.Fecha_doc AS [Activos.Fecha_doc], 
            T.Fecha_compra AS [Activos.Fecha_compra], 
            T.Fecha_alta AS [Activos.Fecha_alta], 
            T.Fecha_baja AS [Activos.Fecha_baja], 
            T.Fecha_ultima_amort AS [Activos.Fecha_ultima_amort], 
            T.Valor_compra AS [Activos.Valor_compra], 
            T.Valor_regularizado AS [Activos.Valor_regularizado], 
            T.Tipo_amortizacion AS [Activos.Tipo_amortizacion], 
            T.Cuenta_activo AS [Activos.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [Activos.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [Activos.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [Activos.Cuenta_beneficio_amort], 
            T.Vida_util AS [Activos.Vida_util], 
            T.Horas_turno AS [Activos.Horas_turno], 
            T.Turnos AS Activos_Turnos, 
            T.Tasa_minima AS [Activos.Tasa_minima], 
            T.Tasa_maxima AS [Activos.Tasa_maxima], 
            T.Tasa_actual AS [Activos.Tasa_actual], 
            T.En_curso AS [Activos.En_curso], 
            T.Observaciones AS Activos_Observaciones, 
            T.Tags AS Activos_Tags, 
            T.Bloqueo AS Activos_Bloqueo, 
            T.Tipo_activo_mobiliario AS [Activos.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [Activos.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [Activos.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [Activos.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [Activos.Fecha_vencimiento], 
            T.Tipo_calculo AS [Activos.Tipo_calculo], 
            T.Fk_divisa_origen AS [Activos.Fk_divisa_origen], 
            T.Precio_compra AS [Activos.Precio_compra], 
            T.Precio_nominal AS [Activos.Precio_nominal], 
            T.Cantidad AS Activos_Cantidad, 
            T.Valor_nominal AS [Activos.Valor_nominal], 
            T.Fk_persona AS [Activos.Fk_persona], 
            T.Fecha_primera_amortizacion AS [Activos.Fecha_primera_amortizacion], 
            T.Numero_vencimientos AS [Activos.Numero_vencimientos], 
            T.Fk_centro AS [Activos.Fk_centro], 
            T.Fk_empresa AS [Activos.Fk_empresa], 
            T.Fk_serie_libro AS [Activos.Fk_serie_libro], 
            T.Fk_numero_libro AS [Activos.Fk_numero_libro], 
            T.Fk_activo_relacionado AS [Activos.Fk_activo_relacionado], 
            T.Importe_comision AS [Activos.Importe_comision], 
            T.Tipo_calculo_amort_mobiliario AS [Activos.Tipo_calculo_amort_mobiliario], 
            T.Importe_cupon_corrido AS [Activos.Importe_cupon_corrido], 
            T.Tir AS Activos_Tir, 
            T.Fk_persona_gestor_activo AS [Activos.Fk_persona_gestor_activo], 
            T.Fk_cc_comisiones AS [Activos.Fk_cc_comisiones], 
            T.Fk_cc_cupon_corrido AS [Activos.Fk_cc_cupon_corrido], 
            T.Importe_maximo_subvencionable AS [Activos.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [Activos.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [Activos.Id_activo_destino_subvencion], 
            T.Entidad_ordenante_subvencion AS [Activos.Entidad_ordenante_subvencion], 
            T.Usuario_creacion AS [Activos.Usuario_creacion], 
            T.Usuario_modificacion AS [Activos.Usuario_modificacion], 
            T.Fecha_creacion AS [Activos.Fecha_creacion], 
            T.Fecha_modificacion AS [Activos.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Activos AS T
    ) AS T1");
            // Returns the same kind of key-plus-query pair as the other views, keyed by the
            // Activos store extent and built from the accumulated text.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Activos", builder.ToString());
        }
        /// <summary>
        /// Returns the buzon_documento view. Its key, type name and most column names are lowercase
        /// as written, while some columns, such as Fecha_creacion and Identificacion, are
        /// capitalized. Each must be kept exactly as it appears.
        /// </summary>
        private KeyValuePair<String, String> GetView251() {
            // Thirteen columns, from id to Identificacion, are aliased as [buzon_documento.column]
            // and passed to the constructor in the same order. This keeps id as the first argument
            // and Identificacion as the last.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.buzon_documento", @"
    SELECT VALUE -- Constructing buzon_documento
        [AgrocoopModel.Store.buzon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[buzon_documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extension], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion], T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion], T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T1.[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])
    FROM (
        SELECT 
            T.id AS [buzon_documento.id], 
            T.nombre AS [buzon_documento.nombre], 
            T.fecha AS [buzon_documento.fecha], 
            T.fk_persona AS [buzon_documento.fk_persona], 
            T.extension AS [buzon_documento.extension], 
            T.fk_tipo_documento AS [buzon_documento.fk_tipo_documento], 
            T.Fecha_creacion AS [buzon_documento.Fecha_creacion], 
            T.Fecha_ultima_descarga AS [buzon_documento.Fecha_ultima_descarga], 
            T.id_exportacion AS [buzon_documento.id_exportacion], 
            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], 
            T.Usuario_descarga AS [buzon_documento.Usuario_descarga], 
            T.Fecha_importacion AS [buzon_documento.Fecha_importacion], 
            T.Identificacion AS [buzon_documento.Identificacion], 
            True AS _from0
        FROM Entities.buzon_documento AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for buzon_documento_contenido, a two-column table read from the entity
        /// set of the same name.
        /// </summary>
        private KeyValuePair<String, String> GetView252() {
            // fk_documento and contenido are aliased and handed to the constructor in that order.
            // The constructor takes them by position, so their order has to follow the store
            // type's property order.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.buzon_documento_contenido", @"
    SELECT VALUE -- Constructing buzon_documento_contenido
        [AgrocoopModel.Store.buzon_documento_contenido](T1.[buzon_documento_contenido.fk_documento], T1.[buzon_documento_contenido.contenido])
    FROM (
        SELECT 
            T.fk_documento AS [buzon_documento_contenido.fk_documento], 
            T.contenido AS [buzon_documento_contenido.contenido], 
            True AS _from0
        FROM Entities.buzon_documento_contenido AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for buzon_tipo_documento, a three-column table, using the same
        /// literal-in-a-pair form as the other short views.
        /// </summary>
        private KeyValuePair<String, String> GetView253() {
            // id, codigo and descripcion pass straight through under [buzon_tipo_documento.column]
            // aliases. As in every view here, the query reads the whole entity set with no filter,
            // so each entity becomes one store row.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.buzon_tipo_documento", @"
    SELECT VALUE -- Constructing buzon_tipo_documento
        [AgrocoopModel.Store.buzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_documento.codigo], T1.[buzon_tipo_documento.descripcion])
    FROM (
        SELECT 
            T.id AS [buzon_tipo_documento.id], 
            T.codigo AS [buzon_tipo_documento.codigo], 
            T.descripcion AS [buzon_tipo_documento.descripcion], 
            True AS _from0
        FROM Entities.buzon_tipo_documento AS T
    ) AS T1");
        }
    }
}
