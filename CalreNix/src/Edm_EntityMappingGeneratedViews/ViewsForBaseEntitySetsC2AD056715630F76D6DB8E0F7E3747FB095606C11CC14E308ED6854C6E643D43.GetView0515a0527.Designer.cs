namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The class represents the mapping views storage for a particular EntityContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView515()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Pres_venta_impuestos" +
                "\r\n        [AgrocoopModel.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Id AS [Pres_venta_impuestos.Id], " +
                "\r\n            T.Serie AS [Pres_venta_impuestos.Serie], " +
                "\r\n            T.Numero AS [Pres_venta_impuestos.Numero], " +
                "\r\n            T.Codigo_impuesto AS [Pres_venta_impuestos.Codigo_impuesto], " +
                "\r\n            T.Importe_base AS [Pres_venta_impuestos.Importe_base], " +
                "\r\n            T.Valor_iva AS [Pres_venta_impuestos.Valor_iva], " +
                "\r\n            T.Importe_iva AS [Pres_venta_impuestos.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [Pres_venta_impuestos.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [Pres_venta_impuestos.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [Pres_venta_impuestos.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [Pres_venta_impuestos.Importe_irpf], " +
                "\r\n            T.Importe_total AS [Pres_venta_impuestos.Importe_total], " +
                "\r\n            T.Repercutir_total_documento AS [Pres_venta_impuestos.Repercutir_total_documento], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Pres_venta_impuestos AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_impuestos", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView516()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Pres_venta_ivas" +
                "\r\n        [AgrocoopModel.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Importe_base_irpf])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Id AS [Pres_venta_ivas.Id], " +
                "\r\n            T.Serie AS [Pres_venta_ivas.Serie], " +
                "\r\n            T.Numero AS [Pres_venta_ivas.Numero], " +
                "\r\n            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], " +
                "\r\n            T.Imp_dto_pp AS [Pres_venta_ivas.Imp_dto_pp], " +
                "\r\n            T.Imp_dto_esp AS [Pres_venta_ivas.Imp_dto_esp], " +
                "\r\n            T.Importe_base AS [Pres_venta_ivas.Importe_base], " +
                "\r\n            T.Valor_iva AS [Pres_venta_ivas.Valor_iva], " +
                "\r\n            T.Importe_iva AS [Pres_venta_ivas.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [Pres_venta_ivas.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [Pres_venta_ivas.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [Pres_venta_ivas.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [Pres_venta_ivas.Importe_irpf], " +
                "\r\n            T.Importe_total AS [Pres_venta_ivas.Importe_total], " +
                "\r\n            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], " +
                "\r\n            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Pres_venta_ivas AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_ivas", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView517()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos" +
                "\r\n        [AgrocoopModel.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pres_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_impuesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impuestos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1.[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Importe_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_impuestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Id AS [Pres_venta_lineas_impuestos.Id], " +
                "\r\n            T.fk_Id_linea AS [Pres_venta_lineas_impuestos.fk_Id_linea], " +
                "\r\n            T.Codigo_impuesto AS [Pres_venta_lineas_impuestos.Codigo_impuesto], " +
                "\r\n            T.Cantidad AS [Pres_venta_lineas_impuestos.Cantidad], " +
                "\r\n            T.Tipo_valor AS [Pres_venta_lineas_impuestos.Tipo_valor], " +
                "\r\n            T.Valor_impuesto AS [Pres_venta_lineas_impuestos.Valor_impuesto], " +
                "\r\n            T.Importe_base AS [Pres_venta_lineas_impuestos.Importe_base], " +
                "\r\n            T.Codigo_iva AS [Pres_venta_lineas_impuestos.Codigo_iva], " +
                "\r\n            T.Valor_iva AS [Pres_venta_lineas_impuestos.Valor_iva], " +
                "\r\n            T.Importe_iva AS [Pres_venta_lineas_impuestos.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [Pres_venta_lineas_impuestos.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [Pres_venta_lineas_impuestos.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [Pres_venta_lineas_impuestos.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [Pres_venta_lineas_impuestos.Importe_irpf], " +
                "\r\n            T.Aplicacion_irpf AS [Pres_venta_lineas_impuestos.Aplicacion_irpf], " +
                "\r\n            T.Importe_total AS [Pres_venta_lineas_impuestos.Importe_total], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Pres_venta_lineas_impuestos AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_lineas_impuestos", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView518()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Provincias" +
                "\r\n        [AgrocoopModel.Provincia](T1.Provincia_Codigo, T1.Provincia_Descripcion, T1.[Provincia.Fk_ccaa])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Codigo AS Provincia_Codigo, " +
                "\r\n            T.Descripcion AS Provincia_Descripcion, " +
                "\r\n            T.Fk_ccaa AS [Provincia.Fk_ccaa], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Provincias AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Provincias", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView519()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco" +
                "\r\n        [AgrocoopModel.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_banco.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conceptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_adelante])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Codigo AS [Relacion_Conceptos_propios_banco.Codigo], " +
                "\r\n            T.Fk_Entidad AS [Relacion_Conceptos_propios_banco.Fk_Entidad], " +
                "\r\n            T.Id_Concepto_banco AS [Relacion_Conceptos_propios_banco.Id_Concepto_banco], " +
                "\r\n            T.Fk_concepto_agrocoop AS [Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], " +
                "\r\n            T.Descripcion_concepto_banco AS [Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], " +
                "\r\n            T.Amp_reg22_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg22_hasta], " +
                "\r\n            T.Amp_reg22_desde AS [Relacion_Conceptos_propios_banco.Amp_reg22_desde], " +
                "\r\n            T.Amp_reg23_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg23_hasta], " +
                "\r\n            T.Amp_reg23_desde AS [Relacion_Conceptos_propios_banco.Amp_reg23_desde], " +
                "\r\n            T.Nif_reg23_desde AS [Relacion_Conceptos_propios_banco.Nif_reg23_desde], " +
                "\r\n            T.Nif_reg23_hasta AS [Relacion_Conceptos_propios_banco.Nif_reg23_hasta], " +
                "\r\n            T.Busquedas_dias_atras AS [Relacion_Conceptos_propios_banco.Busquedas_dias_atras], " +
                "\r\n            T.Busquedas_dias_adelante AS [Relacion_Conceptos_propios_banco.Busquedas_dias_adelante], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Relacion_Conceptos_propios_banco", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView520()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Secciones" +
                "\r\n        [AgrocoopModel.Seccione](T1.Seccione_Codigo, T1.Seccione_Descripcion, T1.[Seccione.Tipo_seccion], T1.[Seccione.Envio_rvc], T1.[Seccione.Liquidacion_albaranes_multiple], T1.Seccione_Estado, T1.[Seccione.Eti_plantilla_path], T1.[Seccione.Eti_plantilla_imp_antes_de_tarar], T1.[Seccione.Ticket_imprimir], T1.[Seccione.Ticket_imprimir_antes_de_tarar], T1.[Seccione.Eti_plantilla_num_copias], T1.[Seccione.Ticket_num_copias], T1.[Seccione.Imp_max_sin_iva_liq_inmediata], T1.[Seccione.Fk_serie_liquidacion_regimen_general], T1.[Seccione.Fk_serie_liquidacion_regimen_agrario], T1.[Seccione.Fk_libro_regimen_general], T1.[Seccione.Fk_libro_regimen_agrario], T1.[Seccione.Fk_serie_pago_regimen_general], T1.[Seccione.Fk_serie_pago_regimen_agrario], T1.[Seccione.Imagen_pie_cosecha], T1.[Seccione.Liq_inm_bascula_quilos_brutos], T1.[Seccione.Liq_rend_quilos_brutos])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Codigo AS Seccione_Codigo, " +
                "\r\n            T.Descripcion AS Seccione_Descripcion, " +
                "\r\n            T.Tipo_seccion AS [Seccione.Tipo_seccion], " +
                "\r\n            T.Envio_rvc AS [Seccione.Envio_rvc], " +
                "\r\n            T.Liquidacion_albaranes_multiple AS [Seccione.Liquidacion_albaranes_multiple], " +
                "\r\n            T.Estado AS Seccione_Estado, " +
                "\r\n            T.Eti_plantilla_path AS [Seccione.Eti_plantilla_path], " +
                "\r\n            T.Eti_plantilla_imp_antes_de_tarar AS [Seccione.Eti_plantilla_imp_antes_de_tarar], " +
                "\r\n            T.Ticket_imprimir AS [Seccione.Ticket_imprimir], " +
                "\r\n            T.Ticket_imprimir_antes_de_tarar AS [Seccione.Ticket_imprimir_antes_de_tarar], " +
                "\r\n            T.Eti_plantilla_num_copias AS [Seccione.Eti_plantilla_num_copias], " +
                "\r\n            T.Ticket_num_copias AS [Seccione.Ticket_num_copias], " +
                "\r\n            T.Imp_max_sin_iva_liq_inmediata AS [Seccione.Imp_max_sin_iva_liq_inmediata], " +
                "\r\n            T.Fk_serie_liquidacion_regimen_general AS [Seccione.Fk_serie_liquidacion_regimen_general], " +
                "\r\n            T.Fk_serie_liquidacion_regimen_agrario AS [Seccione.Fk_serie_liquidacion_regimen_agrario], " +
                "\r\n            T.Fk_libro_regimen_general AS [Seccione.Fk_libro_regimen_general], " +
                "\r\n            T.Fk_libro_regimen_agrario AS [Seccione.Fk_libro_regimen_agrario], " +
                "\r\n            T.Fk_serie_pago_regimen_general AS [Seccione.Fk_serie_pago_regimen_general], " +
                "\r\n            T.Fk_serie_pago_regimen_agrario AS [Seccione.Fk_serie_pago_regimen_agrario], " +
                "\r\n            T.Imagen_pie_cosecha AS [Seccione.Imagen_pie_cosecha], " +
                "\r\n            T.Liq_inm_bascula_quilos_brutos AS [Seccione.Liq_inm_bascula_quilos_brutos], " +
                "\r\n            T.Liq_rend_quilos_brutos AS [Seccione.Liq_rend_quilos_brutos], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Secciones AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Secciones", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView521()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_albaranes_compra" +
                "\r\n        [AgrocoopModel.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto], T1.[Series_albaranes_compra.Fk_centro])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_albaranes_compra.Serie], " +
                "\r\n            T.Descripcion AS [Series_albaranes_compra.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_albaranes_compra.Ultimo_numero], " +
                "\r\n            T.No_calculo_pmp AS [Series_albaranes_compra.No_calculo_pmp], " +
                "\r\n            T.Cerrada AS [Series_albaranes_compra.Cerrada], " +
                "\r\n            T.Report_habitual AS [Series_albaranes_compra.Report_habitual], " +
                "\r\n            T.Proceso_act_tarifa_auto AS [Series_albaranes_compra.Proceso_act_tarifa_auto], " +
                "\r\n            T.Fk_centro AS [Series_albaranes_compra.Fk_centro], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_albaranes_compra AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_compra", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView522()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_albaranes_liq" +
                "\r\n        [AgrocoopModel.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_albaranes_liq.Serie], " +
                "\r\n            T.Descripcion AS [Series_albaranes_liq.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], " +
                "\r\n            T.Cerrada AS [Series_albaranes_liq.Cerrada], " +
                "\r\n            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], " +
                "\r\n            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], " +
                "\r\n            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], " +
                "\r\n            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], " +
                "\r\n            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], " +
                "\r\n            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], " +
                "\r\n            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], " +
                "\r\n            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], " +
                "\r\n            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_albaranes_liq AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_liq", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView523()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_albaranes_venta" +
                "\r\n        [AgrocoopModel.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual], T1.[Series_albaranes_venta.Serie_icg], T1.[Series_albaranes_venta.Fk_centro])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_albaranes_venta.Serie], " +
                "\r\n            T.Descripcion AS [Series_albaranes_venta.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], " +
                "\r\n            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], " +
                "\r\n            T.Cerrada AS [Series_albaranes_venta.Cerrada], " +
                "\r\n            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], " +
                "\r\n            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], " +
                "\r\n            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], " +
                "\r\n            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], " +
                "\r\n            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], " +
                "\r\n            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], " +
                "\r\n            T.Serie_icg AS [Series_albaranes_venta.Serie_icg], " +
                "\r\n            T.Fk_centro AS [Series_albaranes_venta.Fk_centro], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_albaranes_venta AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_venta", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView524()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_documentos_pago" +
                "\r\n        [AgrocoopModel.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_documentos_pago.Serie], " +
                "\r\n            T.Descripcion AS [Series_documentos_pago.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], " +
                "\r\n            T.Cerrada AS [Series_documentos_pago.Cerrada], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_documentos_pago AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_documentos_pago", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView525()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_facturas_compra" +
                "\r\n        [AgrocoopModel.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_facturas_compra.Serie], " +
                "\r\n            T.Descripcion AS [Series_facturas_compra.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], " +
                "\r\n            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], " +
                "\r\n            T.No_integrar AS [Series_facturas_compra.No_integrar], " +
                "\r\n            T.Cerrada AS [Series_facturas_compra.Cerrada], " +
                "\r\n            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], " +
                "\r\n            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], " +
                "\r\n            T.Report_habitual AS [Series_facturas_compra.Report_habitual], " +
                "\r\n            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_facturas_compra AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_facturas_compra", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView526()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_facturas_venta" +
                "\r\n        [AgrocoopModel.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage], T1.[Series_facturas_venta.Serie_icg])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_facturas_venta.Serie], " +
                "\r\n            T.Descripcion AS [Series_facturas_venta.Descripcion], " +
                "\r\n            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], " +
                "\r\n            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], " +
                "\r\n            T.No_integrar AS [Series_facturas_venta.No_integrar], " +
                "\r\n            T.Cerrada AS [Series_facturas_venta.Cerrada], " +
                "\r\n            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], " +
                "\r\n            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], " +
                "\r\n            T.Report_habitual AS [Series_facturas_venta.Report_habitual], " +
                "\r\n            T.Cae AS [Series_facturas_venta.Cae], " +
                "\r\n            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], " +
                "\r\n            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], " +
                "\r\n            T.Serie_sage AS [Series_facturas_venta.Serie_sage], " +
                "\r\n            T.Canal_sage AS [Series_facturas_venta.Canal_sage], " +
                "\r\n            T.Serie_icg AS [Series_facturas_venta.Serie_icg], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_facturas_venta AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_facturas_venta", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView527()
        {
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_liquidaciones" +
                "\r\n        [AgrocoopModel.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Serie AS [Series_liquidaciones.Serie], " +
                "\r\n            T.Descripcion AS [Series_liquidaciones.Descripcion], " +
                "\r\n            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], " +
                "\r\n            T.No_integrar AS [Series_liquidaciones.No_integrar], " +
                "\r\n            T.Cerrada AS [Series_liquidaciones.Cerrada], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM AgrocoopModelStoreContainer.Series_liquidaciones AS T" +
                "\r\n    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_liquidaciones", view);
        }
    }
}
