namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Implements a virtual mapping container
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1083()
        {
            // Entities.V_MovsInmovilizado
            // 
            // SELECT VALUE -- Constructing V_MovsInmovilizado
            //     [SolrelorModel.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInmovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovilizado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fecha_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_activo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.Fk_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmovilizado.E_S], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.Desc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fecha_compra], T1.[V_MovsInmovilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion], T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Numero_asiento])
            // FROM (
            //     SELECT 
            //         T.Id AS [V_MovsInmovilizado.Id], 
            //         T.Fk_empresa AS [V_MovsInmovilizado.Fk_empresa], 
            //         T.Desc_empresa AS [V_MovsInmovilizado.Desc_empresa], 
            //         T.Fk_centro AS [V_MovsInmovilizado.Fk_centro], 
            //         T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], 
            //         T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], 
            //         T.Fk_tipo_mov AS [V_MovsInmovilizado.Fk_tipo_mov], 
            //         T.Desc_tipo_mov AS [V_MovsInmovilizado.Desc_tipo_mov], 
            //         T.Numero AS [V_MovsInmovilizado.Numero], 
            //         T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], 
            //         T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], 
            //         T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], 
            //         T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], 
            //         T.Fk_cc_activo AS [V_MovsInmovilizado.Fk_cc_activo], 
            //         T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_activo], 
            //         T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort_acumulada], 
            //         T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc_cc_amort_acumulada], 
            //         T.Fk_cc_dotacion_amort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], 
            //         T.Desc_cc_dotacion_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], 
            //         T.Importe AS [V_MovsInmovilizado.Importe], 
            //         T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integracion], 
            //         T.E_S AS [V_MovsInmovilizado.E_S], 
            //         T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], 
            //         T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], 
            //         T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], 
            //         T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], 
            //         T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabilizacion], 
            //         T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuario_contabilizacion], 
            //         T.Fk_asiento_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], 
            //         T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], 
            //         True AS _from0
            //     FROM SolrelorModelStoreContainer.V_MovsInmovilizado AS T
            // ) AS T1
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovsInmovilizado", @"
    SELECT VALUE -- Constructing V_MovsInmovilizado
        [SolrelorModel.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInmovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovilizado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fecha_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_activo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.Fk_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmovilizado.E_S], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.Desc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fecha_compra], T1.[V_MovsInmovilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion], T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Numero_asiento])
    FROM (
        SELECT 
            T.Id AS [V_MovsInmovilizado.Id], 
            T.Fk_empresa AS [V_MovsInmovilizado.Fk_empresa], 
            T.Desc_empresa AS [V_MovsInmovilizado.Desc_empresa], 
            T.Fk_centro AS [V_MovsInmovilizado.Fk_centro], 
            T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], 
            T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [V_MovsInmovilizado.Fk_tipo_mov], 
            T.Desc_tipo_mov AS [V_MovsInmovilizado.Desc_tipo_mov], 
            T.Numero AS [V_MovsInmovilizado.Numero], 
            T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], 
            T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], 
            T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], 
            T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], 
            T.Fk_cc_activo AS [V_MovsInmovilizado.Fk_cc_activo], 
            T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_activo], 
            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort_acumulada], 
            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], 
            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], 
            T.Importe AS [V_MovsInmovilizado.Importe], 
            T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integracion], 
            T.E_S AS [V_MovsInmovilizado.E_S], 
            T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], 
            T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], 
            T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], 
            T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], 
            T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabilizacion], 
            T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuario_contabilizacion], 
            T.Fk_asiento_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], 
            T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_MovsInmovilizado AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView1084()
        {
            // SolrelorModelStoreContainer.Plantilla_precios_recalculo
            // 
            // SELECT VALUE -- Constructing Plantilla_precios_recalculo
            //     [SolrelorModel.Store.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
            // FROM (
            //     SELECT 
            //         T.Id AS [Plantilla_precios_recalculo.Id], 
            //         T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            //         T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            //         T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            //         T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            //         T.Precio AS [Plantilla_precios_recalculo.Precio], 
            //         True AS _from0
            //     FROM Entities.Plantilla_precios_recalculo AS T
            // ) AS T1
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_precios_recalculo", @"
    SELECT VALUE -- Constructing Plantilla_precios_recalculo
        [SolrelorModel.Store.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
    FROM (
        SELECT 
            T.Id AS [Plantilla_precios_recalculo.Id], 
            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            T.Precio AS [Plantilla_precios_recalculo.Precio], 
            True AS _from0
        FROM Entities.Plantilla_precios_recalculo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// This view runs in the read direction: the key Entities.Plantilla_precios_recalculo is
        /// the conceptual set, and the query fills it from the store set
        /// SolrelorModelStoreContainer.Plantilla_precios_recalculo. It mirrors GetView1084, with
        /// source and target swapped and the constructed type switched from SolrelorModel.Store to
        /// SolrelorModel; the column list and its order are the same. Arguments bind by position to
        /// the properties of SolrelorModel.Plantilla_precios_recalculo, so the order here follows
        /// that conceptual type, not the table. The inner select gives each column an alias of the
        /// form [Plantilla_precios_recalculo.X]. The brackets make it one escaped identifier;
        /// without them the dot would be read as member access. No filter is applied, so every row
        /// of the store set yields exactly one entity, and an empty table gives an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1085()
        {
            // Entities.Plantilla_precios_recalculo
            // 
            // SELECT VALUE -- Constructing Plantilla_precios_recalculo
            //     [SolrelorModel.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
            // FROM (
            //     SELECT 
            //         T.Id AS [Plantilla_precios_recalculo.Id], 
            //         T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            //         T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            //         T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            //         T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            //         T.Precio AS [Plantilla_precios_recalculo.Precio], 
            //         True AS _from0
            //     FROM SolrelorModelStoreContainer.Plantilla_precios_recalculo AS T
            // ) AS T1
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_precios_recalculo", @"
    SELECT VALUE -- Constructing Plantilla_precios_recalculo
        [SolrelorModel.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
    FROM (
        SELECT 
            T.Id AS [Plantilla_precios_recalculo.Id], 
            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            T.Precio AS [Plantilla_precios_recalculo.Precio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_precios_recalculo AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView1086()
        {
            // SolrelorModelStoreContainer.ContratosVenta
            // 
            // SELECT VALUE -- Constructing ContratosVenta
            //     [SolrelorModel.Store.ContratosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta.Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_persona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVenta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista], T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.[ContratosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia], T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.ContratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fiscal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fiscal_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_provincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Decimales_precio], T1.[ContratosVenta.Desc_forma_envio], T1.ContratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.Nombre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVenta.Nombre_representante2], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta.Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta.Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_envio_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_puerta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio], T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia], T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1.[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[ContratosVenta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta.Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1.[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1.[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[ContratosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosVenta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_entrega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVenta.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_bruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[ContratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[ContratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.Importe_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_asociado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[ContratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[ContratosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[ContratosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta.Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_reportes])
            // FROM (
            //     SELECT 
            //         T.Serie AS ContratosVenta_Serie, 
            //         T.Numero AS ContratosVenta_Numero, 
            //         T.Fecha_hora AS [ContratosVenta.Fecha_hora], 
            //         T.Fecha_hora_real AS [ContratosVenta.Fecha_hora_real], 
            //         T.Codigo_persona AS [ContratosVenta.Codigo_persona], 
            //         T.Divisa AS ContratosVenta_Divisa, 
            //         T.Forma_pago AS [ContratosVenta.Forma_pago], 
            //         T.Forma_envio AS [ContratosVenta.Forma_envio], 
            //         T.Dia_pago1 AS [ContratosVenta.Dia_pago1], 
            //         T.Dia_pago2 AS [ContratosVenta.Dia_pago2], 
            //         T.Dia_pago3 AS [ContratosVenta.Dia_pago3], 
            //         T.Codigo_direccion_fiscal AS [ContratosVenta.Codigo_direccion_fiscal], 
            //         T.Codigo_direccion_envio AS [ContratosVenta.Codigo_direccion_envio], 
            //         T.Codigo_transportista AS [ContratosVenta.Codigo_transportista], 
            //         T.Representante1 AS ContratosVenta_Representante1, 
            //         T.Representante2 AS ContratosVenta_Representante2, 
            //         T.Dto_pp AS [ContratosVenta.Dto_pp], 
            //         T.Dto_esp AS [ContratosVenta.Dto_esp], 
            //         T.Su_referencia AS [ContratosVenta.Su_referencia], 
            //         T.Notas_internas AS [ContratosVenta.Notas_internas], 
            //         T.Notas_factura AS [ContratosVenta.Notas_factura], 
            //         T.Bloqueo AS ContratosVenta_Bloqueo, 
            //         T.Dir_fiscal_desc AS [ContratosVenta.Dir_fiscal_desc], 
            //         T.Dir_fiscal_via AS [ContratosVenta.Dir_fiscal_via], 
            //         T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_direccion], 
            //         T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero], 
            //         T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], 
            //         T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], 
            //         T.Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], 
            //         T.Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], 
            //         T.Dir_fiscal_comarca AS [ContratosVenta.Dir_fiscal_comarca], 
            //         T.Dir_fiscal_provincia AS [ContratosVenta.Dir_fiscal_provincia], 
            //         T.Dir_fiscal_pais AS [ContratosVenta.Dir_fiscal_pais], 
            //         T.Desc_forma_pago AS [ContratosVenta.Desc_forma_pago], 
            //         T.Desc_divisa AS [ContratosVenta.Desc_divisa], 
            //         T.Decimales_precio AS [ContratosVenta.Decimales_precio], 
            //         T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], 
            //         T.Matricula AS ContratosVenta_Matricula, 
            //         T.Nombre_cliente AS [ContratosVenta.Nombre_cliente], 
            //         T.Nombre_transportista AS [ContratosVenta.Nombre_transportista], 
            //         T.Nombre_representante1 AS [ContratosVenta.Nombre_representante1], 
            //         T.Nombre_representante2 AS [ContratosVenta.Nombre_representante2], 
            //         T.Total_factura AS [ContratosVenta.Total_factura], 
            //         T.Identificacion_cliente AS [ContratosVenta.Identificacion_cliente], 
            //         T.Dir_envio_desc AS [ContratosVenta.Dir_envio_desc], 
            //         T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], 
            //         T.Direccion_envio AS [ContratosVenta.Direccion_envio], 
            //         T.Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], 
            //         T.Dir_envio_piso AS [ContratosVenta.Dir_envio_piso], 
            //         T.Dir_envio_puerta AS [ContratosVenta.Dir_envio_puerta], 
            //         T.Dir_envio_cp AS [ContratosVenta.Dir_envio_cp], 
            //         T.Dir_envio_municipio AS [ContratosVenta.Dir_envio_municipio], 
            //         T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_comarca], 
            //         T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provincia], 
            //         T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], 
            //         T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], 
            //         T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], 
            //         T.Dir_envio_cae AS [ContratosVenta.Dir_envio_cae], 
            //         T.Nuestro_cod_cliente AS [ContratosVenta.Nuestro_cod_cliente], 
            //         T.Tags_cliente AS [ContratosVenta.Tags_cliente], 
            //         T.Desc_centro AS [ContratosVenta.Desc_centro], 
            //         T.Desc_serie AS [ContratosVenta.Desc_serie], 
            //         T.Fk_centro AS [ContratosVenta.Fk_centro], 
            //         T.Centros_via_publica AS [ContratosVenta.Centros_via_publica], 
            //         T.Centros_direccion AS [ContratosVenta.Centros_direccion], 
            //         T.Centro_direccion_numero AS [ContratosVenta.Centro_direccion_numero], 
            //         T.Centros_puerta AS [ContratosVenta.Centros_puerta], 
            //         T.Centro_municipio AS [ContratosVenta.Centro_municipio], 
            //         T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_postal], 
            //         T.Centro_provincia AS [ContratosVenta.Centro_provincia], 
            //         T.Centro_pais AS [ContratosVenta.Centro_pais], 
            //         T.Centro_telefono1 AS [ContratosVenta.Centro_telefono1], 
            //         T.Centro_telefono2 AS [ContratosVenta.Centro_telefono2], 
            //         T.Centro_movil AS [ContratosVenta.Centro_movil], 
            //         T.Centro_email1 AS [ContratosVenta.Centro_email1], 
            //         T.Centro_email2 AS [ContratosVenta.Centro_email2], 
            //         T.Centro_piso AS [ContratosVenta.Centro_piso], 
            //         T.Fecha_prevista_entrega AS [ContratosVenta.Fecha_prevista_entrega], 
            //         T.Valorado AS ContratosVenta_Valorado, 
            //         T.Cantidad AS ContratosVenta_Cantidad, 
            //         T.Precio_medio AS [ContratosVenta.Precio_medio], 
            //         T.Numero_lineas AS [ContratosVenta.Numero_lineas], 
            //         T.Importe_bruto AS [ContratosVenta.Importe_bruto], 
            //         T.Importe_dto1 AS [ContratosVenta.Importe_dto1], 
            //         T.Importe_dto2 AS [ContratosVenta.Importe_dto2], 
            //         T.Importe_comision1 AS [ContratosVenta.Importe_comision1], 
            //         T.Importe_comision2 AS [ContratosVenta.Importe_comision2], 
            //         T.Importe_base AS [ContratosVenta.Importe_base], 
            //         T.Importe_iva AS [ContratosVenta.Importe_iva], 
            //         T.Importe_recargo AS [ContratosVenta.Importe_recargo], 
            //         T.Importe_irpf AS [ContratosVenta.Importe_irpf], 
            //         T.Estado_asociado AS [ContratosVenta.Estado_asociado], 
            //         T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], 
            //         T.Fecha_fin AS [ContratosVenta.Fecha_fin], 
            //         T.Persona_contacto AS [ContratosVenta.Persona_contacto], 
            //         T.Fecha_modificacion AS [ContratosVenta.Fecha_modificacion], 
            //         T.Usuario_creacion AS [ContratosVenta.Usuario_creacion], 
            //         T.Usuario_modificacion AS [ContratosVenta.Usuario_modificacion], 
            //         T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], 
            //         T.Fk_empresa AS [ContratosVenta.Fk_empresa], 
            //         T.Desc_incoterm_extension AS [ContratosVenta.Desc_incoterm_extension], 
            //         T.Fk_incoterm AS [ContratosVenta.Fk_incoterm], 
            //         T.Desc_incoterm AS [ContratosVenta.Desc_incoterm], 
            //         T.Idioma_reportes AS [ContratosVenta.Idioma_reportes], 
            //         True AS _from0
            //     FROM Entities.ContratosVentas AS T
            // ) AS T1
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVenta", @"
    SELECT VALUE -- Constructing ContratosVenta
        [SolrelorModel.Store.ContratosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta.Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_persona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVenta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista], T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.[ContratosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia], T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.ContratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fiscal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fiscal_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_provincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Decimales_precio], T1.[ContratosVenta.Desc_forma_envio], T1.ContratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.Nombre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVenta.Nombre_representante2], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta.Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta.Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_envio_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_puerta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio], T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia], T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1.[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[ContratosVenta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta.Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1.[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1.[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[ContratosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosVenta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_entrega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVenta.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_bruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[ContratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[ContratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.Importe_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_asociado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[ContratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[ContratosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[ContratosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta.Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_reportes])
    FROM (
        SELECT 
            T.Serie AS ContratosVenta_Serie, 
            T.Numero AS ContratosVenta_Numero, 
            T.Fecha_hora AS [ContratosVenta.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosVenta.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosVenta.Codigo_persona], 
            T.Divisa AS ContratosVenta_Divisa, 
            T.Forma_pago AS [ContratosVenta.Forma_pago], 
            T.Forma_envio AS [ContratosVenta.Forma_envio], 
            T.Dia_pago1 AS [ContratosVenta.Dia_pago1], 
            T.Dia_pago2 AS [ContratosVenta.Dia_pago2], 
            T.Dia_pago3 AS [ContratosVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosVenta.Codigo_transportista], 
            T.Representante1 AS ContratosVenta_Representante1, 
            T.Representante2 AS ContratosVenta_Representante2, 
            T.Dto_pp AS [ContratosVenta.Dto_pp], 
            T.Dto_esp AS [ContratosVenta.Dto_esp], 
            T.Su_referencia AS [ContratosVenta.Su_referencia], 
            T.Notas_internas AS [ContratosVenta.Notas_internas], 
            T.Notas_factura AS [ContratosVenta.Notas_factura], 
            T.Bloqueo AS ContratosVenta_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosVenta.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosVenta.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosVenta.Desc_divisa], 
            T.Decimales_precio AS [ContratosVenta.Decimales_precio], 
            T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], 
            T.Matricula AS ContratosVenta_Matricula, 
            T.Nombre_cliente AS [ContratosVenta.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosVenta.Nombre_representante2], 
            T.Total_factura AS [ContratosVenta.Total_factura], 
            T.Identificacion_cliente AS [ContratosVenta.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], 
            T.Direccion_envio AS [ContratosVenta.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosVenta.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosVenta.Tags_cliente], 
            T.Desc_centro AS [ContratosVenta.Desc_centro], 
            T.Desc_serie AS [ContratosVenta.Desc_serie], 
            T.Fk_centro AS [ContratosVenta.Fk_centro], 
            T.Centros_via_publica AS [ContratosVenta.Centros_via_publica], 
            T.Centros_direccion AS [ContratosVenta.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosVenta.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosVenta.Centros_puerta], 
            T.Centro_municipio AS [ContratosVenta.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosVenta.Centro_provincia], 
            T.Centro_pais AS [ContratosVenta.Centro_pais], 
            T.Centro_telefono1 AS [ContratosVenta.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosVenta.Centro_telefono2], 
            T.Centro_movil AS [ContratosVenta.Centro_movil], 
            T.Centro_email1 AS [ContratosVenta.Centro_email1], 
            T.Centro_email2 AS [ContratosVenta.Centro_email2], 
            T.Centro_piso AS [ContratosVenta.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosVenta.Fecha_prevista_entrega], 
            T.Valorado AS ContratosVenta_Valorado, 
            T.Cantidad AS ContratosVenta_Cantidad, 
            T.Precio_medio AS [ContratosVenta.Precio_medio], 
            T.Numero_lineas AS [ContratosVenta.Numero_lineas], 
            T.Importe_bruto AS [ContratosVenta.Importe_bruto], 
            T.Importe_dto1 AS [ContratosVenta.Importe_dto1], 
            T.Importe_dto2 AS [ContratosVenta.Importe_dto2], 
            T.Importe_comision1 AS [ContratosVenta.Importe_comision1], 
            T.Importe_comision2 AS [ContratosVenta.Importe_comision2], 
            T.Importe_base AS [ContratosVenta.Importe_base], 
            T.Importe_iva AS [ContratosVenta.Importe_iva], 
            T.Importe_recargo AS [ContratosVenta.Importe_recargo], 
            T.Importe_irpf AS [ContratosVenta.Importe_irpf], 
            T.Estado_asociado AS [ContratosVenta.Estado_asociado], 
            T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], 
            T.Fecha_fin AS [ContratosVenta.Fecha_fin], 
            T.Persona_contacto AS [ContratosVenta.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], 
            T.Fk_empresa AS [ContratosVenta.Fk_empresa], 
            T.Desc_incoterm_extension AS [ContratosVenta.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosVenta.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosVenta.Desc_incoterm], 
            T.Idioma_reportes AS [ContratosVenta.Idioma_reportes], 
            True AS _from0
        FROM Entities.ContratosVentas AS T
    ) AS T1");
        }
    }
}
