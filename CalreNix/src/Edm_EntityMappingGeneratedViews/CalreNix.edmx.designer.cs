namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Generates the view 1288 for the set B[SolrelorModelStoreContainer].[V_AlbaranesVentaLineas].
        /// </summary>
        private KeyValuePair<string, string> GetView1288()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3869);
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineas
        [SolrelorModel.Store.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesVentaLineas.Fk_centro], T1.[V_AlbaranesVentaLineas.Desc_centro], T1.[V_AlbaranesVentaLineas.Fk_empresa], T1.[V_AlbaranesVentaLineas.Desc_empresa], T1.[V_AlbaranesVentaLineas.Su_referencia], T1.[V_AlbaranesVentaLineas.Fecha], T1.[V_AlbaranesVentaLineas.Serie], T1.[V_AlbaranesVentaLineas.Numero], T1.[V_AlbaranesVentaLineas.Linea], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVentaLineas.NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_AlbaranesVentaLineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_AlbaranesVentaLineas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_AlbaranesVentaLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendiente], T1.[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Precio_bruto], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Observaciones], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesVentaLineas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_AlbaranesVentaLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_AlbaranesVentaLineas.Importe_base_incrementado], T1.[V_AlbaranesVentaLineas.Importe_iva], T1.[V_AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineas.Representante1])
    FROM (
        SELECT 
            T.Id AS [V_AlbaranesVentaLineas.Id], 
            T.Fk_centro AS [V_AlbaranesVentaLineas.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineas.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineas.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineas.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineas.Serie], 
            T.Numero AS [V_AlbaranesVentaLineas.Numero], 
            T.Linea AS [V_AlbaranesVentaLineas.Linea], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineas.NombreCompleto], 
            T.Fk_articulo AS [V_AlbaranesVentaLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineas.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineas.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineas.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineas.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineas.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineas.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineas.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineas.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineas.Id_filtro], 
            T.Observaciones AS [V_AlbaranesVentaLineas.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineas.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineas.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineas.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineas.Importe_base], 
            T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_incrementado], 
            T.Importe_iva AS [V_AlbaranesVentaLineas.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineas.Importe_impuestos_incluidos], 
            T.Representante1 AS [V_AlbaranesVentaLineas.Representante1], 
            True AS _from0
        FROM Entities.V_AlbaranesVentaLineas AS T
    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Generates the view 1289 for the set B[Entities].[V_AlbaranesVentaLineas].
        /// </summary>
        private KeyValuePair<string, string> GetView1289()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3882);
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineas
        [SolrelorModel.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Fk_centro], T1.[V_AlbaranesVentaLineas.Desc_centro], T1.[V_AlbaranesVentaLineas.Fk_empresa], T1.[V_AlbaranesVentaLineas.Desc_empresa], T1.[V_AlbaranesVentaLineas.Su_referencia], T1.[V_AlbaranesVentaLineas.Fecha], T1.[V_AlbaranesVentaLineas.Serie], T1.[V_AlbaranesVentaLineas.Numero], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVentaLineas.NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_AlbaranesVentaLineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_AlbaranesVentaLineas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_AlbaranesVentaLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendiente], T1.[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Precio_bruto], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Observaciones], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesVentaLineas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_AlbaranesVentaLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_AlbaranesVentaLineas.Importe_iva], T1.[V_AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesVentaLineas.Linea], T1.[V_AlbaranesVentaLineas.Representante1], T1.[V_AlbaranesVentaLineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbaranesVentaLineas.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineas.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineas.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineas.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineas.Serie], 
            T.Numero AS [V_AlbaranesVentaLineas.Numero], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineas.NombreCompleto], 
            T.Fk_articulo AS [V_AlbaranesVentaLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineas.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineas.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineas.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineas.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineas.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineas.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineas.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineas.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineas.Id_filtro], 
            T.Observaciones AS [V_AlbaranesVentaLineas.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineas.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineas.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineas.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineas.Importe_base], 
            T.Importe_iva AS [V_AlbaranesVentaLineas.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineas.Importe_impuestos_incluidos], 
            T.Id AS [V_AlbaranesVentaLineas.Id], 
            T.Linea AS [V_AlbaranesVentaLineas.Linea], 
            T.Representante1 AS [V_AlbaranesVentaLineas.Representante1], 
            T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_incrementado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbaranesVentaLineas AS T
    ) AS T1");
            return new KeyValuePair<string, string>("Entities.V_AlbaranesVentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Generates the view 1290 for the set B[SolrelorModelStoreContainer].[V_Plantilla_alb_liq_per_sec_camp].
        /// </summary>
        private KeyValuePair<string, string> GetView1290()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4657);
            builder.Append(@"
    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp
        [SolrelorModel.Store.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_sec_camp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [V_Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_camp.Desc_persona], 
            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], 
            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], 
            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Desc_serie AS [V_Plantilla_alb_liq_per_sec_camp.Desc_serie], 
            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], 
            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], 
            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], 
            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], 
            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], 
            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], 
            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Desc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], 
            T.Pc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Desc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], 
            T.Pc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Desc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], 
            T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM Entities.V_Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp", builder.ToString());
        }
        
        /// <summary>
        /// Generates the view 1291 for the set B[Entities].[V_Plantilla_alb_liq_per_sec_camp].
        /// </summary>
        private KeyValuePair<string, string> GetView1291()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4670);
            builder.Append(@"
    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp
        [SolrelorModel.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_sec_camp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [V_Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_camp.Desc_persona], 
            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], 
            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], 
            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Desc_serie AS [V_Plantilla_alb_liq_per_sec_camp.Desc_serie], 
            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], 
            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], 
            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], 
            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], 
            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], 
            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], 
            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Desc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], 
            T.Pc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Desc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], 
            T.Pc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Desc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], 
            T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
            return new KeyValuePair<string, string>("Entities.V_Plantilla_alb_liq_per_sec_camp", builder.ToString());
        }
    }
}
