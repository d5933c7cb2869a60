/*
 * Supplies the Entity Framework mapping view for the V_Liquidaciones entity set as an Entity SQL
 * query held in a string. The single method builds that query in a StringBuilder and returns it
 * paired with the set's qualified name, so V_Liquidaciones entities can be read straight from the
 * store view of the same name. The query reads one store source with no join or filter, so each
 * store row becomes one entity, with every column copied across under a matching name. No state is
 * kept between calls, and each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// <para>Especifica la asignación entre el conjunto de entidades base y la vista, o entre el tipo de entidad y la vista.</para>
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> GetView1437()
        {
            // Reserves 14004 characters up front so the long literal below can be appended with
            // little or no buffer regrowth. The number is only a starting capacity, not a limit:
            // if the query is edited to be longer, the builder simply grows and nothing fails.
            global::System.Text.StringBuilder vb = new global::System.Text.StringBuilder(14004);
            // The inner SELECT gives every column of the store view T an alias of the form
            // [V_Liquidaciones.Name], and the outer SELECT VALUE passes those aliases to the
            // AgrocoopModel.V_Liquidaciones constructor. Entity SQL matches constructor arguments
            // by position, so their order must follow the entity type's property order: Id comes
            // first and Id_gen_otra_empresa last. Adding, removing or renaming a property
            // therefore needs the same change, at the same position, in both lists. A type
            // mismatch makes the query invalid, and a swap between two properties of the same type
            // silently puts values in the wrong property.
            vb.Append(@"
    SELECT VALUE -- Constructing V_Liquidaciones
        [AgrocoopModel.V_Liquidaciones](T1.[V_Liquidaciones.Id], T1.[V_Liquidaciones.Serie], T1.[V_Liquidaciones.Numero], T1.[V_Liquidaciones.Fecha], T1.[V_Liquidaciones.Fk_divisa], T1.[V_Liquidaciones.Importe_final], T1.[V_Liquidaciones.Fk_persona], T1.[V_Liquidaciones.Tipo_liquidacion], T1.[V_Liquidaciones.Fk_Seccion], T1.[V_Liquidaciones.Fk_Campaña], T1.[V_Liquidaciones.Numero_factura_socio], T1.[V_Liquidaciones.Clase_liquidacion], T1.[V_Liquidaciones.Texto], T1.[V_Liquidaciones.Importe_pagar], T1.[V_Liquidaciones.Importe_iva], T1.[V_Liquidaciones.Importe_irpf], T1.[V_Liquidaciones.Importe_base], T1.[V_Liquidaciones.Fecha_integracion], T1.[V_Liquidaciones.Fk_c_contable_integrada], T1.[V_Liquidaciones.Contador], T1.[V_Liquidaciones.Fk_cuenta_banco_empresa], T1.[V_Liquidaciones.Importe_ret_antes_imp], T1.[V_Liquidaciones.Importe_ret_despues_imp], T1.[V_Liquidaciones.Importe_bruto], T1.[V_Liquidaciones.Importe_recargo], T1.[V_Liquidaciones.Importe_imp_incluidos], T1.[V_Liquidaciones.Importe_antes_penal], T1.[V_Liquidaciones.Importe_bonif], T1.[V_Liquidaciones.Importe_penal], T1.[V_Liquidaciones.Fk_direccion_fiscal], T1.[V_Liquidaciones.Fk_direccion_envio], T1.[V_Liquidaciones.Fk_forma_pago], T1.[V_Liquidaciones.Bloqueo], T1.[V_Liquidaciones.Ivas_modificados], T1.[V_Liquidaciones.Regimen_ss], T1.[V_Liquidaciones.Num_liq_importada], T1.[V_Liquidaciones.Fecha_recepcion], T1.[V_Liquidaciones.Dev_serie], T1.[V_Liquidaciones.Dev_numero], T1.[V_Liquidaciones.Dev_descripcion], T1.[V_Liquidaciones.Fk_mot_devolucion], T1.[V_Liquidaciones.Dev_fecha], T1.[V_Liquidaciones.Fecha_cerrado], T1.[V_Liquidaciones.No_calcular_irpf], T1.[V_Liquidaciones.Fk_cuenta_banco_cliente], T1.[V_Liquidaciones.Codigo_transportista], T1.[V_Liquidaciones.Matricula], T1.[V_Liquidaciones.Notas_internas], T1.[V_Liquidaciones.Notas_factura], T1.[V_Liquidaciones.Porte], T1.[V_Liquidaciones.Forma_envio], T1.[V_Liquidaciones.Observaciones], T1.[V_Liquidaciones.Observaciones_internas], T1.[V_Liquidaciones.Serie_liq_rectificada], T1.[V_Liquidaciones.Id_liq_rectificada], T1.[V_Liquidaciones.Numero_liq_rectificada], T1.[V_Liquidaciones.Fecha_liq_rectificada], T1.[V_Liquidaciones.Importe_pagos_cuenta], T1.[V_Liquidaciones.Desc_seccion], T1.[V_Liquidaciones.Desc_campaña], T1.[V_Liquidaciones.NombreCompleto], T1.[V_Liquidaciones.Clase_liquidacion_desc], T1.[V_Liquidaciones.Tipo_liquidacion_desc], T1.[V_Liquidaciones.Dir_fiscal_desc], T1.[V_Liquidaciones.Dir_fiscal_via], T1.[V_Liquidaciones.Dir_fiscal_direccion], T1.[V_Liquidaciones.Dir_fiscal_numero], T1.[V_Liquidaciones.Dir_fiscal_piso], T1.[V_Liquidaciones.Dir_fiscal_puerta], T1.[V_Liquidaciones.Dir_fiscal_municipio], T1.[V_Liquidaciones.Dir_fiscal_cp], T1.[V_Liquidaciones.Dir_fiscal_comarca], T1.[V_Liquidaciones.Dir_fiscal_provincia], T1.[V_Liquidaciones.Dir_fiscal_pais], T1.[V_Liquidaciones.Dir_envio_desc], T1.[V_Liquidaciones.Dir_envio_via], T1.[V_Liquidaciones.Direccion_envio], T1.[V_Liquidaciones.Dir_envio_numero], T1.[V_Liquidaciones.Dir_envio_piso], T1.[V_Liquidaciones.Dir_envio_puerta], T1.[V_Liquidaciones.Dir_envio_cp], T1.[V_Liquidaciones.Dir_envio_municipio], T1.[V_Liquidaciones.Dir_envio_comarca], T1.[V_Liquidaciones.Dir_envio_provincia], T1.[V_Liquidaciones.Dir_envio_pais], T1.[V_Liquidaciones.Identificacion], T1.[V_Liquidaciones.Iban_cliente], T1.[V_Liquidaciones.Entidad_cliente], T1.[V_Liquidaciones.Desc_entidad_cliente], T1.[V_Liquidaciones.Iban_banco_empresa], T1.[V_Liquidaciones.Entidad_banco_empresa], T1.[V_Liquidaciones.Desc_entidad_banco_empresa], T1.[V_Liquidaciones.Desc_forma_pago], T1.[V_Liquidaciones.Recoger_banco_cliente], T1.[V_Liquidaciones.Recoger_banco_empresa], T1.[V_Liquidaciones.S_credito], T1.[V_Liquidaciones.Cuenta], T1.[V_Liquidaciones.Numero_autofactura_persona], T1.[V_Liquidaciones.Importe_base_irpf], T1.[V_Liquidaciones.Idioma_reportes], T1.[V_Liquidaciones.Fk_buzon_documentos], T1.[V_Liquidaciones.Tipo_seccion], T1.[V_Liquidaciones.Num_asiento], T1.[V_Liquidaciones.Numero_asiento1], T1.[V_Liquidaciones.Num_asiento2], T1.[V_Liquidaciones.Numero_asiento2], T1.[V_Liquidaciones.Sistema_liquidaciones], T1.[V_Liquidaciones.Fk_libro], T1.[V_Liquidaciones.Libro_orden], T1.[V_Liquidaciones.numero_remesa], T1.[V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], T1.[V_Liquidaciones.Fk_centro], T1.[V_Liquidaciones.Desc_centro], T1.[V_Liquidaciones.Fk_empresa], T1.[V_Liquidaciones.Desc_empresa], T1.[V_Liquidaciones.Fecha_creacion], T1.[V_Liquidaciones.Fecha_modificacion], T1.[V_Liquidaciones.Usuario_creacion], T1.[V_Liquidaciones.Usuario_modificacion], T1.[V_Liquidaciones.Tipo_precio_liq_trans], T1.[V_Liquidaciones.Fecha_operacion], T1.[V_Liquidaciones.Su_referencia], T1.[V_Liquidaciones.Serie_fac_proveedor], T1.[V_Liquidaciones.Numero_fac_proveedor], T1.[V_Liquidaciones.Id_filtro], T1.[V_Liquidaciones.Serie_su_factura], T1.[V_Liquidaciones.Id_gen_otra_empresa])
    FROM (
        SELECT 
            T.Id AS [V_Liquidaciones.Id], 
            T.Serie AS [V_Liquidaciones.Serie], 
            T.Numero AS [V_Liquidaciones.Numero], 
            T.Fecha AS [V_Liquidaciones.Fecha], 
            T.Fk_divisa AS [V_Liquidaciones.Fk_divisa], 
            T.Importe_final AS [V_Liquidaciones.Importe_final], 
            T.Fk_persona AS [V_Liquidaciones.Fk_persona], 
            T.Tipo_liquidacion AS [V_Liquidaciones.Tipo_liquidacion], 
            T.Fk_Seccion AS [V_Liquidaciones.Fk_Seccion], 
            T.[Fk_Campaña] AS [V_Liquidaciones.Fk_Campaña], 
            T.Numero_factura_socio AS [V_Liquidaciones.Numero_factura_socio], 
            T.Clase_liquidacion AS [V_Liquidaciones.Clase_liquidacion], 
            T.Texto AS [V_Liquidaciones.Texto], 
            T.Importe_pagar AS [V_Liquidaciones.Importe_pagar], 
            T.Importe_iva AS [V_Liquidaciones.Importe_iva], 
            T.Importe_irpf AS [V_Liquidaciones.Importe_irpf], 
            T.Importe_base AS [V_Liquidaciones.Importe_base], 
            T.Fecha_integracion AS [V_Liquidaciones.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [V_Liquidaciones.Fk_c_contable_integrada], 
            T.Contador AS [V_Liquidaciones.Contador], 
            T.Fk_cuenta_banco_empresa AS [V_Liquidaciones.Fk_cuenta_banco_empresa], 
            T.Importe_ret_antes_imp AS [V_Liquidaciones.Importe_ret_antes_imp], 
            T.Importe_ret_despues_imp AS [V_Liquidaciones.Importe_ret_despues_imp], 
            T.Importe_bruto AS [V_Liquidaciones.Importe_bruto], 
            T.Importe_recargo AS [V_Liquidaciones.Importe_recargo], 
            T.Importe_imp_incluidos AS [V_Liquidaciones.Importe_imp_incluidos], 
            T.Importe_antes_penal AS [V_Liquidaciones.Importe_antes_penal], 
            T.Importe_bonif AS [V_Liquidaciones.Importe_bonif], 
            T.Importe_penal AS [V_Liquidaciones.Importe_penal], 
            T.Fk_direccion_fiscal AS [V_Liquidaciones.Fk_direccion_fiscal], 
            T.Fk_direccion_envio AS [V_Liquidaciones.Fk_direccion_envio], 
            T.Fk_forma_pago AS [V_Liquidaciones.Fk_forma_pago], 
            T.Bloqueo AS [V_Liquidaciones.Bloqueo], 
            T.Ivas_modificados AS [V_Liquidaciones.Ivas_modificados], 
            T.Regimen_ss AS [V_Liquidaciones.Regimen_ss], 
            T.Num_liq_importada AS [V_Liquidaciones.Num_liq_importada], 
            T.Fecha_recepcion AS [V_Liquidaciones.Fecha_recepcion], 
            T.Dev_serie AS [V_Liquidaciones.Dev_serie], 
            T.Dev_numero AS [V_Liquidaciones.Dev_numero], 
            T.Dev_descripcion AS [V_Liquidaciones.Dev_descripcion], 
            T.Fk_mot_devolucion AS [V_Liquidaciones.Fk_mot_devolucion], 
            T.Dev_fecha AS [V_Liquidaciones.Dev_fecha], 
            T.Fecha_cerrado AS [V_Liquidaciones.Fecha_cerrado], 
            T.No_calcular_irpf AS [V_Liquidaciones.No_calcular_irpf], 
            T.Fk_cuenta_banco_cliente AS [V_Liquidaciones.Fk_cuenta_banco_cliente], 
            T.Codigo_transportista AS [V_Liquidaciones.Codigo_transportista], 
            T.Matricula AS [V_Liquidaciones.Matricula], 
            T.Notas_internas AS [V_Liquidaciones.Notas_internas], 
            T.Notas_factura AS [V_Liquidaciones.Notas_factura], 
            T.Porte AS [V_Liquidaciones.Porte], 
            T.Forma_envio AS [V_Liquidaciones.Forma_envio], 
            T.Observaciones AS [V_Liquidaciones.Observaciones], 
            T.Observaciones_internas AS [V_Liquidaciones.Observaciones_internas], 
            T.Serie_liq_rectificada AS [V_Liquidaciones.Serie_liq_rectificada], 
            T.Id_liq_rectificada AS [V_Liquidaciones.Id_liq_rectificada], 
            T.Numero_liq_rectificada AS [V_Liquidaciones.Numero_liq_rectificada], 
            T.Fecha_liq_rectificada AS [V_Liquidaciones.Fecha_liq_rectificada], 
            T.Importe_pagos_cuenta AS [V_Liquidaciones.Importe_pagos_cuenta], 
            T.Desc_seccion AS [V_Liquidaciones.Desc_seccion], 
            T.[Desc_campaña] AS [V_Liquidaciones.Desc_campaña], 
            T.NombreCompleto AS [V_Liquidaciones.NombreCompleto], 
            T.Clase_liquidacion_desc AS [V_Liquidaciones.Clase_liquidacion_desc], 
            T.Tipo_liquidacion_desc AS [V_Liquidaciones.Tipo_liquidacion_desc], 
            T.Dir_fiscal_desc AS [V_Liquidaciones.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [V_Liquidaciones.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [V_Liquidaciones.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [V_Liquidaciones.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [V_Liquidaciones.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [V_Liquidaciones.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [V_Liquidaciones.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [V_Liquidaciones.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [V_Liquidaciones.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [V_Liquidaciones.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [V_Liquidaciones.Dir_fiscal_pais], 
            T.Dir_envio_desc AS [V_Liquidaciones.Dir_envio_desc], 
            T.Dir_envio_via AS [V_Liquidaciones.Dir_envio_via], 
            T.Direccion_envio AS [V_Liquidaciones.Direccion_envio], 
            T.Dir_envio_numero AS [V_Liquidaciones.Dir_envio_numero], 
            T.Dir_envio_piso AS [V_Liquidaciones.Dir_envio_piso], 
            T.Dir_envio_puerta AS [V_Liquidaciones.Dir_envio_puerta], 
            T.Dir_envio_cp AS [V_Liquidaciones.Dir_envio_cp], 
            T.Dir_envio_municipio AS [V_Liquidaciones.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [V_Liquidaciones.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [V_Liquidaciones.Dir_envio_provincia], 
            T.Dir_envio_pais AS [V_Liquidaciones.Dir_envio_pais], 
            T.Identificacion AS [V_Liquidaciones.Identificacion], 
            T.Iban_cliente AS [V_Liquidaciones.Iban_cliente], 
            T.Entidad_cliente AS [V_Liquidaciones.Entidad_cliente], 
            T.Desc_entidad_cliente AS [V_Liquidaciones.Desc_entidad_cliente], 
            T.Iban_banco_empresa AS [V_Liquidaciones.Iban_banco_empresa], 
            T.Entidad_banco_empresa AS [V_Liquidaciones.Entidad_banco_empresa], 
            T.Desc_entidad_banco_empresa AS [V_Liquidaciones.Desc_entidad_banco_empresa], 
            T.Desc_forma_pago AS [V_Liquidaciones.Desc_forma_pago], 
            T.Recoger_banco_cliente AS [V_Liquidaciones.Recoger_banco_cliente], 
            T.Recoger_banco_empresa AS [V_Liquidaciones.Recoger_banco_empresa], 
            T.S_credito AS [V_Liquidaciones.S_credito], 
            T.Cuenta AS [V_Liquidaciones.Cuenta], 
            T.Numero_autofactura_persona AS [V_Liquidaciones.Numero_autofactura_persona], 
            T.Importe_base_irpf AS [V_Liquidaciones.Importe_base_irpf], 
            T.Idioma_reportes AS [V_Liquidaciones.Idioma_reportes], 
            T.Fk_buzon_documentos AS [V_Liquidaciones.Fk_buzon_documentos], 
            T.Tipo_seccion AS [V_Liquidaciones.Tipo_seccion], 
            T.Num_asiento AS [V_Liquidaciones.Num_asiento], 
            T.Numero_asiento1 AS [V_Liquidaciones.Numero_asiento1], 
            T.Num_asiento2 AS [V_Liquidaciones.Num_asiento2], 
            T.Numero_asiento2 AS [V_Liquidaciones.Numero_asiento2], 
            T.Sistema_liquidaciones AS [V_Liquidaciones.Sistema_liquidaciones], 
            T.Fk_libro AS [V_Liquidaciones.Fk_libro], 
            T.Libro_orden AS [V_Liquidaciones.Libro_orden], 
            T.numero_remesa AS [V_Liquidaciones.numero_remesa], 
            T.Importe_irpf_pagos_cuenta_asociados AS [V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], 
            T.Fk_centro AS [V_Liquidaciones.Fk_centro], 
            T.Desc_centro AS [V_Liquidaciones.Desc_centro], 
            T.Fk_empresa AS [V_Liquidaciones.Fk_empresa], 
            T.Desc_empresa AS [V_Liquidaciones.Desc_empresa], 
            T.Fecha_creacion AS [V_Liquidaciones.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Liquidaciones.Fecha_modificacion], 
            T.Usuario_creacion AS [V_Liquidaciones.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Liquidaciones.Usuario_modificacion], 
            T.Tipo_precio_liq_trans AS [V_Liquidaciones.Tipo_precio_liq_trans], 
            T.Fecha_operacion AS [V_Liquidaciones.Fecha_operacion], 
            T.Su_referencia AS [V_Liquidaciones.Su_referencia], 
            T.Serie_fac_proveedor AS [V_Liquidaciones.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [V_Liquidaciones.Numero_fac_proveedor], 
            T.Id_filtro AS [V_Liquidaciones.Id_filtro], 
            T.Serie_su_factura AS [V_Liquidaciones.Serie_su_factura], 
            T.Id_gen_otra_empresa AS [V_Liquidaciones.Id_gen_otra_empresa], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Liquidaciones AS T
    ) AS T1");

            // The key Entities.V_Liquidaciones names the entity set as container name, a dot, then
            // set name, and this key is what ties the query to its set. Renaming either the
            // container or the set in the model means changing this key as well. ToString copies
            // the builder's contents into the string that is returned.
            return new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>(@"Entities.V_Liquidaciones", vb.ToString());
        }
    }
}
