namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView1314()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10479);
            builder.Append(@"
    SELECT VALUE -- Constructing V_VencimientosDescripcionesLineas
        [SolrelorModel.Store.V_VencimientosDescripcionesLineas](T1.[V_VencimientosDescripcionesLineas.id], T1.[V_VencimientosDescripcionesLineas.Grupo_vencimientos], T1.[V_VencimientosDescripcionesLineas.cobro_pago], T1.[V_VencimientosDescripcionesLineas.Cerrado], T1.[V_VencimientosDescripcionesLineas.SerieTipoDoc], T1.[V_VencimientosDescripcionesLineas.serie_documento], T1.[V_VencimientosDescripcionesLineas.Concepto], T1.[V_VencimientosDescripcionesLineas.numero_documento], T1.[V_VencimientosDescripcionesLineas.fecha_documento], T1.[V_VencimientosDescripcionesLineas.fecha_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_persona], T1.[V_VencimientosDescripcionesLineas.importe_cobrado], T1.[V_VencimientosDescripcionesLineas.importe_vencimiento], T1.[V_VencimientosDescripcionesLineas.fk_divisa], T1.[V_VencimientosDescripcionesLineas.fk_forma_pago], T1.[V_VencimientosDescripcionesLineas.fk_pago], T1.[V_VencimientosDescripcionesLineas.observaciones], T1.[V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], T1.[V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], T1.[V_VencimientosDescripcionesLineas.desc_cobro_pago], T1.[V_VencimientosDescripcionesLineas.desc_cerrado], T1.[V_VencimientosDescripcionesLineas.Vencido], T1.[V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], T1.[V_VencimientosDescripcionesLineas.desc_persona], T1.[V_VencimientosDescripcionesLineas.desc_divisa], T1.[V_VencimientosDescripcionesLineas.desc_forma_pago], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], T1.[V_VencimientosDescripcionesLineas.nif_persona], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable], T1.[V_VencimientosDescripcionesLineas.Fk_cc_cliente], T1.[V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], T1.[V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], T1.[V_VencimientosDescripcionesLineas.Fecha_integracion_contable], T1.[V_VencimientosDescripcionesLineas.Numero_asiento], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], T1.[V_VencimientosDescripcionesLineas.Importe_gastos], T1.[V_VencimientosDescripcionesLineas.No_contabilizar], T1.[V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], T1.[V_VencimientosDescripcionesLineas.Fecha_cobro_pago], T1.[V_VencimientosDescripcionesLineas.Entidad_persona], T1.[V_VencimientosDescripcionesLineas.Oficina_persona], T1.[V_VencimientosDescripcionesLineas.Dc_persona], T1.[V_VencimientosDescripcionesLineas.Cuenta_persona], T1.[V_VencimientosDescripcionesLineas.Iban_persona], T1.[V_VencimientosDescripcionesLineas.Swift_persona], T1.[V_VencimientosDescripcionesLineas.Sepa_serie], T1.[V_VencimientosDescripcionesLineas.Sepa_numero], T1.[V_VencimientosDescripcionesLineas.Desc_banco_empresa], T1.[V_VencimientosDescripcionesLineas.Num_registro_caja], T1.[V_VencimientosDescripcionesLineas.Su_ref], T1.[V_VencimientosDescripcionesLineas.Serie_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Numero_fac_proveedor], T1.[V_VencimientosDescripcionesLineas.Representante1], T1.[V_VencimientosDescripcionesLineas.Nombre_representante], T1.[V_VencimientosDescripcionesLineas.Fk_Seccion], T1.[V_VencimientosDescripcionesLineas.Fk_Campaña], T1.[V_VencimientosDescripcionesLineas.Desc_banco_cliente], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_pais], T1.[V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], T1.[V_VencimientosDescripcionesLineas.Linea], T1.[V_VencimientosDescripcionesLineas.Articulo], T1.[V_VencimientosDescripcionesLineas.Articulo_descripcion], T1.[V_VencimientosDescripcionesLineas.Expediente_serie], T1.[V_VencimientosDescripcionesLineas.Expediente_numero], T1.[V_VencimientosDescripcionesLineas.Fk_expediente])
    FROM (
        SELECT 
            T.id AS [V_VencimientosDescripcionesLineas.id], 
            T.Grupo_vencimientos AS [V_VencimientosDescripcionesLineas.Grupo_vencimientos], 
            T.cobro_pago AS [V_VencimientosDescripcionesLineas.cobro_pago], 
            T.Cerrado AS [V_VencimientosDescripcionesLineas.Cerrado], 
            T.SerieTipoDoc AS [V_VencimientosDescripcionesLineas.SerieTipoDoc], 
            T.serie_documento AS [V_VencimientosDescripcionesLineas.serie_documento], 
            T.Concepto AS [V_VencimientosDescripcionesLineas.Concepto], 
            T.numero_documento AS [V_VencimientosDescripcionesLineas.numero_documento], 
            T.fecha_documento AS [V_VencimientosDescripcionesLineas.fecha_documento], 
            T.fecha_vencimiento AS [V_VencimientosDescripcionesLineas.fecha_vencimiento], 
            T.fk_persona AS [V_VencimientosDescripcionesLineas.fk_persona], 
            T.importe_cobrado AS [V_VencimientosDescripcionesLineas.importe_cobrado], 
            T.importe_vencimiento AS [V_VencimientosDescripcionesLineas.importe_vencimiento], 
            T.fk_divisa AS [V_VencimientosDescripcionesLineas.fk_divisa], 
            T.fk_forma_pago AS [V_VencimientosDescripcionesLineas.fk_forma_pago], 
            T.fk_pago AS [V_VencimientosDescripcionesLineas.fk_pago], 
            T.observaciones AS [V_VencimientosDescripcionesLineas.observaciones], 
            T.Fk_tipo_documentacion AS [V_VencimientosDescripcionesLineas.Fk_tipo_documentacion], 
            T.Desc_documentacion_tipo AS [V_VencimientosDescripcionesLineas.Desc_documentacion_tipo], 
            T.desc_cobro_pago AS [V_VencimientosDescripcionesLineas.desc_cobro_pago], 
            T.desc_cerrado AS [V_VencimientosDescripcionesLineas.desc_cerrado], 
            T.Vencido AS [V_VencimientosDescripcionesLineas.Vencido], 
            T.Fk_sepa_cabecera AS [V_VencimientosDescripcionesLineas.Fk_sepa_cabecera], 
            T.desc_persona AS [V_VencimientosDescripcionesLineas.desc_persona], 
            T.desc_divisa AS [V_VencimientosDescripcionesLineas.desc_divisa], 
            T.desc_forma_pago AS [V_VencimientosDescripcionesLineas.desc_forma_pago], 
            T.Fk_cuenta_banco_empresa AS [V_VencimientosDescripcionesLineas.Fk_cuenta_banco_empresa], 
            T.nif_persona AS [V_VencimientosDescripcionesLineas.nif_persona], 
            T.Fk_cuenta_contable AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable], 
            T.Fk_cc_cliente AS [V_VencimientosDescripcionesLineas.Fk_cc_cliente], 
            T.Fk_cc_contrapartida AS [V_VencimientosDescripcionesLineas.Fk_cc_contrapartida], 
            T.Cuenta_empresa_Iban AS [V_VencimientosDescripcionesLineas.Cuenta_empresa_Iban], 
            T.Fecha_integracion_contable AS [V_VencimientosDescripcionesLineas.Fecha_integracion_contable], 
            T.Numero_asiento AS [V_VencimientosDescripcionesLineas.Numero_asiento], 
            T.Fk_cuenta_contable_gastos AS [V_VencimientosDescripcionesLineas.Fk_cuenta_contable_gastos], 
            T.Importe_gastos AS [V_VencimientosDescripcionesLineas.Importe_gastos], 
            T.No_contabilizar AS [V_VencimientosDescripcionesLineas.No_contabilizar], 
            T.Fk_cuenta_cliente AS [V_VencimientosDescripcionesLineas.Fk_cuenta_cliente], 
            T.Fecha_cobro_pago AS [V_VencimientosDescripcionesLineas.Fecha_cobro_pago], 
            T.Entidad_persona AS [V_VencimientosDescripcionesLineas.Entidad_persona], 
            T.Oficina_persona AS [V_VencimientosDescripcionesLineas.Oficina_persona], 
            T.Dc_persona AS [V_VencimientosDescripcionesLineas.Dc_persona], 
            T.Cuenta_persona AS [V_VencimientosDescripcionesLineas.Cuenta_persona], 
            T.Iban_persona AS [V_VencimientosDescripcionesLineas.Iban_persona], 
            T.Swift_persona AS [V_VencimientosDescripcionesLineas.Swift_persona], 
            T.Sepa_serie AS [V_VencimientosDescripcionesLineas.Sepa_serie], 
            T.Sepa_numero AS [V_VencimientosDescripcionesLineas.Sepa_numero], 
            T.Desc_banco_empresa AS [V_VencimientosDescripcionesLineas.Desc_banco_empresa], 
            T.Num_registro_caja AS [V_VencimientosDescripcionesLineas.Num_registro_caja], 
            T.Su_ref AS [V_VencimientosDescripcionesLineas.Su_ref], 
            T.Serie_fac_proveedor AS [V_VencimientosDescripcionesLineas.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [V_VencimientosDescripcionesLineas.Numero_fac_proveedor], 
            T.Representante1 AS [V_VencimientosDescripcionesLineas.Representante1], 
            T.Nombre_representante AS [V_VencimientosDescripcionesLineas.Nombre_representante], 
            T.Fk_Seccion AS [V_VencimientosDescripcionesLineas.Fk_Seccion], 
            T.[Fk_Campaña] AS [V_VencimientosDescripcionesLineas.Fk_Campaña], 
            T.Desc_banco_cliente AS [V_VencimientosDescripcionesLineas.Desc_banco_cliente], 
            T.Dir_fiscal_descripcion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_descripcion], 
            T.Dir_fiscal_via_publica AS [V_VencimientosDescripcionesLineas.Dir_fiscal_via_publica], 
            T.Dir_fiscal_direccion AS [V_VencimientosDescripcionesLineas.Dir_fiscal_direccion], 
            T.Dir_fiscal_municipio AS [V_VencimientosDescripcionesLineas.Dir_fiscal_municipio], 
            T.Dir_fiscal_codigo_postal AS [V_VencimientosDescripcionesLineas.Dir_fiscal_codigo_postal], 
            T.Dir_fiscal_provincia AS [V_VencimientosDescripcionesLineas.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [V_VencimientosDescripcionesLineas.Dir_fiscal_pais], 
            T.Dir_fiscal_telefono AS [V_VencimientosDescripcionesLineas.Dir_fiscal_telefono], 
            T.Linea AS [V_VencimientosDescripcionesLineas.Linea], 
            T.Articulo AS [V_VencimientosDescripcionesLineas.Articulo], 
            T.Articulo_descripcion AS [V_VencimientosDescripcionesLineas.Articulo_descripcion], 
            T.Expediente_serie AS [V_VencimientosDescripcionesLineas.Expediente_serie], 
            T.Expediente_numero AS [V_VencimientosDescripcionesLineas.Expediente_numero], 
            T.Fk_expediente AS [V_VencimientosDescripcionesLineas.Fk_expediente], 
            True AS _from0
        FROM Entities.V_VencimientosDescripcionesLineas AS T
    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VencimientosDescripcionesLineas", builder.ToString());
        }
    }
}
