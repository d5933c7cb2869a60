namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A class representing mapping views for the EDM.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Ped_venta_lineas]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Ped_venta_lineas]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView618()
        {
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(7868);
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_lineas
        [SolrelorModel.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_articulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inventariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_kit], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_bruto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_venta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.Imp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_dto1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_venta_lineas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1.[Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_lineas.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Valor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otros_impuestos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Centro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_doc_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Cantidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones], T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas.Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_lineas.Numero_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_con_dtos_linea], T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[Ped_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_venta_lineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas.Id], 
            T.Serie AS [Ped_venta_lineas.Serie], 
            T.Numero AS [Ped_venta_lineas.Numero], 
            T.Linea AS [Ped_venta_lineas.Linea], 
            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Ped_venta_lineas.Precio_neto], 
            T.Bultos AS [Ped_venta_lineas.Bultos], 
            T.Cantidad AS [Ped_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Ped_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Ped_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Ped_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Ped_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Ped_venta_lineas.Importe_base], 
            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Ped_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Ped_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], 
            T.Observaciones AS [Ped_venta_lineas.Observaciones], 
            T.Orden AS [Ped_venta_lineas.Orden], 
            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Ped_venta_lineas.Promocion], 
            T.PVP AS [Ped_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Ped_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], 
            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], 
            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], 
            T.Referencia AS [Ped_venta_lineas.Referencia], 
            T.Observaciones_internas AS [Ped_venta_lineas.Observaciones_internas], 
            T.Automatica AS [Ped_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_venta_lineas AS T
    ) AS T1");

            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_lineas", viewBuilder.ToString());
        }
    
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Pres_venta_lineas]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Pres_venta_lineas]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView619()
        {
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(6889);
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Pres_venta_lineas
        [SolrelorModel.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lineas.No_inventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_kit], T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio_bruto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_venta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1], T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lineas.Tipo_calculo_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_lineas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas.Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_expediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres_venta_lineas.Observaciones_internas])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_lineas.Id], 
            T.Serie AS [Pres_venta_lineas.Serie], 
            T.Numero AS [Pres_venta_lineas.Numero], 
            T.Linea AS [Pres_venta_lineas.Linea], 
            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Pres_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Pres_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Pres_venta_lineas.Precio_neto], 
            T.Bultos AS [Pres_venta_lineas.Bultos], 
            T.Cantidad AS [Pres_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Pres_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Pres_venta_lineas.Importe_base], 
            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Pres_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Pres_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Pres_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], 
            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], 
            T.Observaciones AS [Pres_venta_lineas.Observaciones], 
            T.Orden AS [Pres_venta_lineas.Orden], 
            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Pres_venta_lineas.Promocion], 
            T.PVP AS [Pres_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], 
            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], 
            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], 
            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], 
            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], 
            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta_lineas AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_lineas", viewBuilder.ToString());
        }
    
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Liquidaciones_lineas_repartos]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Liquidaciones_lineas_repartos]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView620()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_lineas_repartos", @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos
        [SolrelorModel.Liquidaciones_lineas_repartos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Liquidaciones_lineas_repartos.id], 
            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], 
            T.importe AS [Liquidaciones_lineas_repartos.importe], 
            T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], 
            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], 
            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_lineas_repartos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Libros_grupo_mov]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Libros_grupo_mov]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView621()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_grupo_mov", @"
    SELECT VALUE -- Constructing Libros_grupo_mov
        [SolrelorModel.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])
    FROM (
        SELECT 
            T.Movimiento AS [Libros_grupo_mov.Movimiento], 
            T.Fecha AS [Libros_grupo_mov.Fecha], 
            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], 
            T.Observaciones AS [Libros_grupo_mov.Observaciones], 
            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], 
            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Libros_grupo_mov AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Representante_visita]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Representante_visita]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView622()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Representante_visita", @"
    SELECT VALUE -- Constructing Representante_visita
        [SolrelorModel.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_prevista])
    FROM (
        SELECT 
            T.Id AS [Representante_visita.Id], 
            T.Fecha AS [Representante_visita.Fecha], 
            T.Fk_representante AS [Representante_visita.Fk_representante], 
            T.Fk_cliente AS [Representante_visita.Fk_cliente], 
            T.Realizada AS [Representante_visita.Realizada], 
            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], 
            T.Fk_expediente AS [Representante_visita.Fk_expediente], 
            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Representante_visita AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the mapping view for the entity set [SolrelorModelStoreContainer].[Liquidaciones_parametros]
        /// Mapped to the extent [SolrelorModelStoreContainer].[Liquidaciones_parametros]
        /// </summary>
#if EDMGEN_STATIC_VIEW_ACCESSIBILITY
        public
#endif
        System.Collections.Generic.KeyValuePair<string, string> GetView623()
        {
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2330);
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones_parametros
        [SolrelorModel.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_parametros.Id], 
            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_parametros.Linea], 
            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], 
            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], 
            T.Valor AS [Liquidaciones_parametros.Valor], 
            T.Descripcion AS [Liquidaciones_parametros.Descripcion], 
            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], 
            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], 
            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], 
            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], 
            T.Param_desde AS [Liquidaciones_parametros.Param_desde], 
            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], 
            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], 
            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], 
            T.Limite AS [Liquidaciones_parametros.Limite], 
            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], 
            T.Param_texto AS [Liquidaciones_parametros.Param_texto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_parametros AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_parametros", viewBuilder.ToString());
        }
    }
}
