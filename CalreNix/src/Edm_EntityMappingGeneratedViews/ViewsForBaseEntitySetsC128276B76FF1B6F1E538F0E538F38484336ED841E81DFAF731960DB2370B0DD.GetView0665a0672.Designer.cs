namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents the view generation for the EntitySetBase instances which are defined in the conceptual model named Entities.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView665()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Amortizaciones_historico", @"
    SELECT VALUE -- Constructing Amortizaciones_historico
        [AgrocoopModel.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])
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
        FROM AgrocoopModelStoreContainer.Amortizaciones_historico AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView666()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Movs_inmovilizado", @"
    SELECT VALUE -- Constructing Movs_inmovilizado
        [AgrocoopModel.Movs_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1.[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_inmovilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizado.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_cc_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.Fk_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fecha_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[Movs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmovilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Movs_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contabilizacion])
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
        FROM AgrocoopModelStoreContainer.Movs_inmovilizado AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView667()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Movs_inmovilizado_repartos", @"
    SELECT VALUE -- Constructing Movs_inmovilizado_repartos
        [AgrocoopModel.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Movs_inmovilizado_repartos.id], 
            T.fk_codigo_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], 
            T.importe AS [Movs_inmovilizado_repartos.importe], 
            T.fk_mov_inmovilizado AS [Movs_inmovilizado_repartos.fk_mov_inmovilizado], 
            T.Porcentaje AS [Movs_inmovilizado_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Movs_inmovilizado_repartos AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView668()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Tipos_mov_inmovilizado", @"
    SELECT VALUE -- Constructing Tipos_mov_inmovilizado
        [AgrocoopModel.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], 
            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], 
            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipos_mov_inmovilizado AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView669()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Libros_movimientos", @"
    SELECT VALUE -- Constructing Libros_movimientos
        [AgrocoopModel.Libros_movimientos](T1.[Libros_movimientos.Id], T1.[Libros_movimientos.Fk_movimiento], T1.[Libros_movimientos.Fk_libro], T1.[Libros_movimientos.Orden], T1.[Libros_movimientos.Fecha], T1.[Libros_movimientos.Fk_clase_doc_acomp], T1.[Libros_movimientos.Fecha_doc_acomp], T1.[Libros_movimientos.Numero_doc_acomp], T1.[Libros_movimientos.Numero_control_validacion], T1.[Libros_movimientos.Fk_persona], T1.[Libros_movimientos.Fk_municipio], T1.[Libros_movimientos.Municipio_descripcion], T1.[Libros_movimientos.Fk_denom_origen], T1.[Libros_movimientos.Fk_color], T1.[Libros_movimientos.Fk_variedad], T1.[Libros_movimientos.Anyada], T1.[Libros_movimientos.Grado_adquirido], T1.[Libros_movimientos.Grado_total], T1.[Libros_movimientos.Fk_zona_vinicola], T1.[Libros_movimientos.Cantidad_entrada], T1.[Libros_movimientos.Fk_almacen], T1.[Libros_movimientos.Acidez_total], T1.[Libros_movimientos.Hierro_calcio], T1.[Libros_movimientos.Dosis], T1.[Libros_movimientos.Cantidad_mermas], T1.[Libros_movimientos.Cantidad_final], T1.[Libros_movimientos.Cantidad_Posos], T1.[Libros_movimientos.Otros], T1.[Libros_movimientos.Numero_registro], T1.[Libros_movimientos.Lote], T1.[Libros_movimientos.Capacidad_unitaria], T1.[Libros_movimientos.Numero_botellas], T1.[Libros_movimientos.Fecha_cualificacion], T1.[Libros_movimientos.Numero_doc_certificacion], T1.[Libros_movimientos.Tipo_prod_azucar_resifual], T1.[Libros_movimientos.Fk_tipo_practica], T1.[Libros_movimientos.Fk_id_origen], T1.[Libros_movimientos.E_S], T1.[Libros_movimientos.Linea], T1.[Libros_movimientos.Fk_categoria], T1.[Libros_movimientos.Fk_manipulacion], T1.[Libros_movimientos.Fk_formato], T1.[Libros_movimientos.Fk_tipo_producto], T1.[Libros_movimientos.Fk_campaña], T1.[Libros_movimientos.Descualificado], T1.[Libros_movimientos.Fk_centro], T1.[Libros_movimientos.Serie_doc_asociado], T1.[Libros_movimientos.Numero_doc_asociado], T1.[Libros_movimientos.SerieTipoDoc_asociado], T1.[Libros_movimientos.Linea_doc_asociado], T1.[Libros_movimientos.Fk_almacen2], T1.[Libros_movimientos.Silicie_diferencia_menos], T1.[Libros_movimientos.Silicie_tipo_movimiento], T1.[Libros_movimientos.Silicie_tipo_operacion], T1.[Libros_movimientos.Silicie_tipo_justificante], T1.[Libros_movimientos.Silicie_tipo_asiento], T1.[Libros_movimientos.Silicie_tipo_envase], T1.[Libros_movimientos.Silicie_regimen_fiscal], T1.[Libros_movimientos.Fk_art_agrocoop], T1.[Libros_movimientos.Silicie_num_operacion], T1.[Libros_movimientos.Id_doc_asociado])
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
        FROM AgrocoopModelStoreContainer.Libros_movimientos AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView670()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Activos_amort_cotiz", @"
    SELECT VALUE -- Constructing Activos_amort_cotiz
        [AgrocoopModel.Activos_amort_cotiz](T1.[Activos_amort_cotiz.Id], T1.[Activos_amort_cotiz.Fk_activo], T1.[Activos_amort_cotiz.Fecha], T1.[Activos_amort_cotiz.Importe], T1.[Activos_amort_cotiz.Importe_base], T1.[Activos_amort_cotiz.Porcentaje], T1.[Activos_amort_cotiz.Importe_pendiente], T1.[Activos_amort_cotiz.Importe_intereses])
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
        FROM AgrocoopModelStoreContainer.Activos_amort_cotiz AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView671()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Plantillas_calidad", @"
    SELECT VALUE -- Constructing Plantillas_calidad
        [AgrocoopModel.Plantillas_calidad](T1.[Plantillas_calidad.Codigo], T1.[Plantillas_calidad.Descripcion], T1.[Plantillas_calidad.Fk_articulo], T1.[Plantillas_calidad.Fk_persona], T1.[Plantillas_calidad.Serie_tipo_doc], T1.[Plantillas_calidad.Fk_almacen], T1.[Plantillas_calidad.Tipo_plantilla], T1.[Plantillas_calidad.Serie], T1.[Plantillas_calidad.Imprimir_junto_a_docs])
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
        FROM AgrocoopModelStoreContainer.Plantillas_calidad AS T
    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView672()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Activos", @"
    SELECT VALUE -- Constructing Activos
        [AgrocoopModel.Activo](T1.Activo_Codigo, T1.Activo_Descripcion, T1.[Activo.Tipo_activo], T1.[Activo.Fk_familia], T1.[Activo.Serie_doc], T1.[Activo.Num_doc], T1.[Activo.Fecha_doc], T1.[Activo.Fecha_compra], T1.[Activo.Fecha_alta], T1.[Activo.Fecha_baja], T1.[Activo.Fecha_ultima_amort], T1.[Activo.Valor_compra], T1.[Activo.Valor_regularizado], T1.[Activo.Tipo_amortizacion], T1.[Activo.Cuenta_activo], T1.[Activo.Cuenta_amort_acumulada], T1.[Activo.Cuenta_dotacion_amort], T1.[Activo.Cuenta_beneficio_amort], T1.[Activo.Vida_util], T1.[Activo.Horas_turno], T1.Activo_Turnos, T1.[Activo.Tasa_minima], T1.[Activo.Tasa_maxima], T1.[Activo.Tasa_actual], T1.[Activo.En_curso], T1.Activo_Observaciones, T1.Activo_Tags, T1.Activo_Bloqueo, T1.[Activo.Tipo_activo_mobiliario], T1.[Activo.Tipo_activo_inmobiliario], T1.[Activo.Codigo_isin], T1.[Activo.Periodo_liquidacion_intereses], T1.[Activo.Fecha_vencimiento], T1.[Activo.Tipo_calculo], T1.[Activo.Fk_divisa_origen], T1.[Activo.Precio_compra], T1.[Activo.Precio_nominal], T1.Activo_Cantidad, T1.[Activo.Valor_nominal], T1.[Activo.Fk_persona], T1.[Activo.Fecha_primera_amortizacion], T1.[Activo.Numero_vencimientos], T1.[Activo.Fk_centro], T1.[Activo.Fk_empresa], T1.[Activo.Fk_serie_libro], T1.[Activo.Fk_numero_libro], T1.[Activo.Fk_activo_relacionado], T1.[Activo.Importe_comision], T1.[Activo.Tipo_calculo_amort_mobiliario], T1.[Activo.Importe_cupon_corrido], T1.Activo_Tir, T1.[Activo.Fk_persona_gestor_activo], T1.[Activo.Fk_cc_comisiones], T1.[Activo.Fk_cc_cupon_corrido], T1.[Activo.Importe_maximo_subvencionable], T1.[Activo.porcentaje_subvencion], T1.[Activo.Id_activo_destino_subvencion], T1.[Activo.Entidad_ordenante_subvencion], T1.[Activo.Usuario_creacion], T1.[Activo.Usuario_modificacion], T1.[Activo.Fecha_creacion], T1.[Activo.Fecha_modificacion])
    FROM (
        SELECT 
            T.Codigo AS Activo_Codigo, 
            T.Descripcion AS Activo_Descripcion, 
            T.Tipo_activo AS [Activo.Tipo_activo], 
            T.Fk_familia AS [Activo.Fk_familia], 
            T.Serie_doc AS [Activo.Serie_doc], 
            T.Num_doc AS [Activo.Num_doc], 
            T.Fecha_doc AS [Activo.Fecha_doc], 
            T.Fecha_compra AS [Activo.Fecha_compra], 
            T.Fecha_alta AS [Activo.Fecha_alta], 
            T.Fecha_baja AS [Activo.Fecha_baja], 
            T.Fecha_ultima_amort AS [Activo.Fecha_ultima_amort], 
            T.Valor_compra AS [Activo.Valor_compra], 
            T.Valor_regularizado AS [Activo.Valor_regularizado], 
            T.Tipo_amortizacion AS [Activo.Tipo_amortizacion], 
            T.Cuenta_activo AS [Activo.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [Activo.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [Activo.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [Activo.Cuenta_beneficio_amort], 
            T.Vida_util AS [Activo.Vida_util], 
            T.Horas_turno AS [Activo.Horas_turno], 
            T.Turnos AS Activo_Turnos, 
            T.Tasa_minima AS [Activo.Tasa_minima], 
            T.Tasa_maxima AS [Activo.Tasa_maxima], 
            T.Tasa_actual AS [Activo.Tasa_actual], 
            T.En_curso AS [Activo.En_curso], 
            T.Observaciones AS Activo_Observaciones, 
            T.Tags AS Activo_Tags, 
            T.Bloqueo AS Activo_Bloqueo, 
            T.Tipo_activo_mobiliario AS [Activo.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [Activo.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [Activo.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [Activo.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [Activo.Fecha_vencimiento], 
            T.Tipo_calculo AS [Activo.Tipo_calculo], 
            T.Fk_divisa_origen AS [Activo.Fk_divisa_origen], 
            T.Precio_compra AS [Activo.Precio_compra], 
            T.Precio_nominal AS [Activo.Precio_nominal], 
            T.Cantidad AS Activo_Cantidad, 
            T.Valor_nominal AS [Activo.Valor_nominal], 
            T.Fk_persona AS [Activo.Fk_persona], 
            T.Fecha_primera_amortizacion AS [Activo.Fecha_primera_amortizacion], 
            T.Numero_vencimientos AS [Activo.Numero_vencimientos], 
            T.Fk_centro AS [Activo.Fk_centro], 
            T.Fk_empresa AS [Activo.Fk_empresa], 
            T.Fk_serie_libro AS [Activo.Fk_serie_libro], 
            T.Fk_numero_libro AS [Activo.Fk_numero_libro], 
            T.Fk_activo_relacionado AS [Activo.Fk_activo_relacionado], 
            T.Importe_comision AS [Activo.Importe_comision], 
            T.Tipo_calculo_amort_mobiliario AS [Activo.Tipo_calculo_amort_mobiliario], 
            T.Importe_cupon_corrido AS [Activo.Importe_cupon_corrido], 
            T.Tir AS Activo_Tir, 
            T.Fk_persona_gestor_activo AS [Activo.Fk_persona_gestor_activo], 
            T.Fk_cc_comisiones AS [Activo.Fk_cc_comisiones], 
            T.Fk_cc_cupon_corrido AS [Activo.Fk_cc_cupon_corrido], 
            T.Importe_maximo_subvencionable AS [Activo.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [Activo.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [Activo.Id_activo_destino_subvencion], 
            T.Entidad_ordenante_subvencion AS [Activo.Entidad_ordenante_subvencion], 
            T.Usuario_creacion AS [Activo.Usuario_creacion], 
            T.Usuario_modificacion AS [Activo.Usuario_modificacion], 
            T.Fecha_creacion AS [Activo.Fecha_creacion], 
            T.Fecha_modificacion AS [Activo.Fecha_modificacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Activos AS T
    ) AS T1");
        }
    }
    
}
