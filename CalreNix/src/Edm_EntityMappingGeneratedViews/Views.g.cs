namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        private KeyValuePair<String, String> GetView1269()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_PedidosVentaEstadoProduccion", @"
    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion
        [SolrelorModel.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduccion.Fk_centro], T1.[V_PedidosVentaEstadoProduccion.Desc_centro], T1.[V_PedidosVentaEstadoProduccion.Serie], T1.[V_PedidosVentaEstadoProduccion.Numero], T1.[V_PedidosVentaEstadoProduccion.Fecha], T1.[V_PedidosVentaEstadoProduccion.Fk_articulo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_servida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccion.Op_relacionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProduccion.Cantidad_producida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_inicio_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_fin_op], T1.[V_PedidosVentaEstadoProduccion.Codigo_cliente], T1.[V_PedidosVentaEstadoProduccion.NombreCompleto], T1.[V_PedidosVentaEstadoProduccion.Id], T1.[V_PedidosVentaEstadoProduccion.Representante1])
    FROM (
        SELECT 
            T.Fk_centro AS [V_PedidosVentaEstadoProduccion.Fk_centro], 
            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_centro], 
            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], 
            T.Numero AS [V_PedidosVentaEstadoProduccion.Numero], 
            T.Fecha AS [V_PedidosVentaEstadoProduccion.Fecha], 
            T.Fk_articulo AS [V_PedidosVentaEstadoProduccion.Fk_articulo], 
            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.Articulo_descripcion], 
            T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], 
            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pedido], 
            T.Cantidad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], 
            T.Cantidad_anulada AS [V_PedidosVentaEstadoProduccion.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente], 
            T.Op_relacionada AS [V_PedidosVentaEstadoProduccion.Op_relacionada], 
            T.Num_ops AS [V_PedidosVentaEstadoProduccion.Num_ops], 
            T.Cantidad_op_propuesta AS [V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], 
            T.Cantidad_producida AS [V_PedidosVentaEstadoProduccion.Cantidad_producida], 
            T.Cantidad_pendiente_op AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], 
            T.Fecha_inicio_op AS [V_PedidosVentaEstadoProduccion.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.Fecha_fin_op], 
            T.Codigo_cliente AS [V_PedidosVentaEstadoProduccion.Codigo_cliente], 
            T.NombreCompleto AS [V_PedidosVentaEstadoProduccion.NombreCompleto], 
            T.Id AS [V_PedidosVentaEstadoProduccion.Id], 
            T.Representante1 AS [V_PedidosVentaEstadoProduccion.Representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion AS T
    ) AS T1");
        }
        private KeyValuePair<String, String> GetView1270()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Activos", @"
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
        }
        private KeyValuePair<String, String> GetView1271()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Activos", @"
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
        }
    }
}
