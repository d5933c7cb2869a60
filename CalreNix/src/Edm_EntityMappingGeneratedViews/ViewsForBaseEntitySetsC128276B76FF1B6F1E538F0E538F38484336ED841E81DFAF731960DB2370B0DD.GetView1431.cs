/*
 * Supplies one stored Entity SQL query view to the Entity Framework mapping layer through the
 * EntityViewContainer base type. This part of the partial class holds a single private method. The
 * method assembles the view text in a StringBuilder and pairs it with the name of the entity set
 * the view serves. The method keeps no fields and reads nothing from outside itself, so it can be
 * called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the read-side mapping view for one entity set. It is a single query that turns
        /// each row of the store-side V_Liquidaciones set into a SolrelorModel.V_Liquidaciones
        /// entity. The entity carries the settlement amounts, tax fields, fiscal and shipping
        /// addresses, bank details, accounting entry numbers, and creation and modification audit
        /// fields. The method takes no input and has no branches, so it returns an equal pair on
        /// every call. Changing the query here changes how every V_Liquidaciones entity is
        /// materialized.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1431()
        {
            // The constructor argument is only an initial capacity. If the appended text fits
            // within 14004 characters, the single Append below needs no buffer growth. If the
            // query is later made longer than that, the builder simply grows, so changing the text
            // never fails here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14004);
            // The query has two levels. The inner SELECT reads every row of
            // SolrelorModelStoreContainer.V_Liquidaciones with no WHERE clause. It renames each
            // store column to a dotted alias such as [V_Liquidaciones.Importe_iva], and it also
            // adds the constant True AS _from0, which the outer level never reads. The outer
            // SELECT VALUE passes those aliases to the SolrelorModel.V_Liquidaciones type
            // constructor. Entity SQL binds constructor arguments by position, so the order of the
            // T1 list must follow the entity's property order. That is why Dir_envio_cp comes
            // before Dir_envio_municipio while the fiscal pair runs the other way. Adding or
            // removing a property means editing both lists consistently. Column and property names
            // are used exactly as they stand, so Direccion_envio maps to a property of the same
            // name. Identifiers containing ñ, such as Fk_Campaña and Desc_campaña, are bracketed
            // in the inner SELECT, and every dotted alias is bracketed on both levels.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Liquidaciones\r\n        [SolrelorModel.V_Liq" +
                    "uidaciones](T1.[V_Liquidaciones.Id], T1.[V_Liquidaciones.Serie], T1.[V_Liquidaci" +
                    "ones.Numero], T1.[V_Liquidaciones.Fecha], T1.[V_Liquidaciones.Fk_divisa], T1.[V_" +
                    "Liquidaciones.Importe_final], T1.[V_Liquidaciones.Fk_persona], T1.[V_Liquidacion" +
                    "es.Tipo_liquidacion], T1.[V_Liquidaciones.Fk_Seccion], T1.[V_Liquidaciones.Fk_Ca" +
                    "mpaña], T1.[V_Liquidaciones.Numero_factura_socio], T1.[V_Liquidaciones.Clase_liq" +
                    "uidacion], T1.[V_Liquidaciones.Texto], T1.[V_Liquidaciones.Importe_pagar], T1.[V" +
                    "_Liquidaciones.Importe_iva], T1.[V_Liquidaciones.Importe_irpf], T1.[V_Liquidacio" +
                    "nes.Importe_base], T1.[V_Liquidaciones.Fecha_integracion], T1.[V_Liquidaciones.F" +
                    "k_c_contable_integrada], T1.[V_Liquidaciones.Contador], T1.[V_Liquidaciones.Fk_c" +
                    "uenta_banco_empresa], T1.[V_Liquidaciones.Importe_ret_antes_imp], T1.[V_Liquidac" +
                    "iones.Importe_ret_despues_imp], T1.[V_Liquidaciones.Importe_bruto], T1.[V_Liquid" +
                    "aciones.Importe_recargo], T1.[V_Liquidaciones.Importe_imp_incluidos], T1.[V_Liqu" +
                    "idaciones.Importe_antes_penal], T1.[V_Liquidaciones.Importe_bonif], T1.[V_Liquid" +
                    "aciones.Importe_penal], T1.[V_Liquidaciones.Fk_direccion_fiscal], T1.[V_Liquidac" +
                    "iones.Fk_direccion_envio], T1.[V_Liquidaciones.Fk_forma_pago], T1.[V_Liquidacion" +
                    "es.Bloqueo], T1.[V_Liquidaciones.Ivas_modificados], T1.[V_Liquidaciones.Regimen_" +
                    "ss], T1.[V_Liquidaciones.Num_liq_importada], T1.[V_Liquidaciones.Fecha_recepcion" +
                    "], T1.[V_Liquidaciones.Dev_serie], T1.[V_Liquidaciones.Dev_numero], T1.[V_Liquid" +
                    "aciones.Dev_descripcion], T1.[V_Liquidaciones.Fk_mot_devolucion], T1.[V_Liquidac" +
                    "iones.Dev_fecha], T1.[V_Liquidaciones.Fecha_cerrado], T1.[V_Liquidaciones.No_cal" +
                    "cular_irpf], T1.[V_Liquidaciones.Fk_cuenta_banco_cliente], T1.[V_Liquidaciones.C" +
                    "odigo_transportista], T1.[V_Liquidaciones.Matricula], T1.[V_Liquidaciones.Notas_" +
                    "internas], T1.[V_Liquidaciones.Notas_factura], T1.[V_Liquidaciones.Porte], T1.[V" +
                    "_Liquidaciones.Forma_envio], T1.[V_Liquidaciones.Observaciones], T1.[V_Liquidaci" +
                    "ones.Observaciones_internas], T1.[V_Liquidaciones.Serie_liq_rectificada], T1.[V_" +
                    "Liquidaciones.Id_liq_rectificada], T1.[V_Liquidaciones.Numero_liq_rectificada], " +
                    "T1.[V_Liquidaciones.Fecha_liq_rectificada], T1.[V_Liquidaciones.Importe_pagos_cu" +
                    "enta], T1.[V_Liquidaciones.Desc_seccion], T1.[V_Liquidaciones.Desc_campaña], T1." +
                    "[V_Liquidaciones.NombreCompleto], T1.[V_Liquidaciones.Clase_liquidacion_desc], T" +
                    "1.[V_Liquidaciones.Tipo_liquidacion_desc], T1.[V_Liquidaciones.Dir_fiscal_desc]," +
                    " T1.[V_Liquidaciones.Dir_fiscal_via], T1.[V_Liquidaciones.Dir_fiscal_direccion]," +
                    " T1.[V_Liquidaciones.Dir_fiscal_numero], T1.[V_Liquidaciones.Dir_fiscal_piso], T" +
                    "1.[V_Liquidaciones.Dir_fiscal_puerta], T1.[V_Liquidaciones.Dir_fiscal_municipio]" +
                    ", T1.[V_Liquidaciones.Dir_fiscal_cp], T1.[V_Liquidaciones.Dir_fiscal_comarca], T" +
                    "1.[V_Liquidaciones.Dir_fiscal_provincia], T1.[V_Liquidaciones.Dir_fiscal_pais], " +
                    "T1.[V_Liquidaciones.Dir_envio_desc], T1.[V_Liquidaciones.Dir_envio_via], T1.[V_L" +
                    "iquidaciones.Direccion_envio], T1.[V_Liquidaciones.Dir_envio_numero], T1.[V_Liqu" +
                    "idaciones.Dir_envio_piso], T1.[V_Liquidaciones.Dir_envio_puerta], T1.[V_Liquidac" +
                    "iones.Dir_envio_cp], T1.[V_Liquidaciones.Dir_envio_municipio], T1.[V_Liquidacion" +
                    "es.Dir_envio_comarca], T1.[V_Liquidaciones.Dir_envio_provincia], T1.[V_Liquidaci" +
                    "ones.Dir_envio_pais], T1.[V_Liquidaciones.Identificacion], T1.[V_Liquidaciones.I" +
                    "ban_cliente], T1.[V_Liquidaciones.Entidad_cliente], T1.[V_Liquidaciones.Desc_ent" +
                    "idad_cliente], T1.[V_Liquidaciones.Iban_banco_empresa], T1.[V_Liquidaciones.Enti" +
                    "dad_banco_empresa], T1.[V_Liquidaciones.Desc_entidad_banco_empresa], T1.[V_Liqui" +
                    "daciones.Desc_forma_pago], T1.[V_Liquidaciones.Recoger_banco_cliente], T1.[V_Liq" +
                    "uidaciones.Recoger_banco_empresa], T1.[V_Liquidaciones.S_credito], T1.[V_Liquida" +
                    "ciones.Cuenta], T1.[V_Liquidaciones.Numero_autofactura_persona], T1.[V_Liquidaci" +
                    "ones.Importe_base_irpf], T1.[V_Liquidaciones.Idioma_reportes], T1.[V_Liquidacion" +
                    "es.Fk_buzon_documentos], T1.[V_Liquidaciones.Tipo_seccion], T1.[V_Liquidaciones." +
                    "Num_asiento], T1.[V_Liquidaciones.Numero_asiento1], T1.[V_Liquidaciones.Num_asie" +
                    "nto2], T1.[V_Liquidaciones.Numero_asiento2], T1.[V_Liquidaciones.Sistema_liquida" +
                    "ciones], T1.[V_Liquidaciones.Fk_libro], T1.[V_Liquidaciones.Libro_orden], T1.[V_" +
                    "Liquidaciones.numero_remesa], T1.[V_Liquidaciones.Importe_irpf_pagos_cuenta_asoc" +
                    "iados], T1.[V_Liquidaciones.Fk_centro], T1.[V_Liquidaciones.Desc_centro], T1.[V_" +
                    "Liquidaciones.Fk_empresa], T1.[V_Liquidaciones.Desc_empresa], T1.[V_Liquidacione" +
                    "s.Fecha_creacion], T1.[V_Liquidaciones.Fecha_modificacion], T1.[V_Liquidaciones." +
                    "Usuario_creacion], T1.[V_Liquidaciones.Usuario_modificacion], T1.[V_Liquidacione" +
                    "s.Tipo_precio_liq_trans], T1.[V_Liquidaciones.Fecha_operacion], T1.[V_Liquidacio" +
                    "nes.Su_referencia], T1.[V_Liquidaciones.Serie_fac_proveedor], T1.[V_Liquidacione" +
                    "s.Numero_fac_proveedor], T1.[V_Liquidaciones.Id_filtro], T1.[V_Liquidaciones.Ser" +
                    "ie_su_factura], T1.[V_Liquidaciones.Id_gen_otra_empresa])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Id AS [V_Liquidaciones.Id], \r\n            T.Serie AS [V_Li" +
                    "quidaciones.Serie], \r\n            T.Numero AS [V_Liquidaciones.Numero], \r\n      " +
                    "      T.Fecha AS [V_Liquidaciones.Fecha], \r\n            T.Fk_divisa AS [V_Liquid" +
                    "aciones.Fk_divisa], \r\n            T.Importe_final AS [V_Liquidaciones.Importe_fi" +
                    "nal], \r\n            T.Fk_persona AS [V_Liquidaciones.Fk_persona], \r\n            " +
                    "T.Tipo_liquidacion AS [V_Liquidaciones.Tipo_liquidacion], \r\n            T.Fk_Sec" +
                    "cion AS [V_Liquidaciones.Fk_Seccion], \r\n            T.[Fk_Campaña] AS [V_Liquida" +
                    "ciones.Fk_Campaña], \r\n            T.Numero_factura_socio AS [V_Liquidaciones.Num" +
                    "ero_factura_socio], \r\n            T.Clase_liquidacion AS [V_Liquidaciones.Clase_" +
                    "liquidacion], \r\n            T.Texto AS [V_Liquidaciones.Texto], \r\n            T." +
                    "Importe_pagar AS [V_Liquidaciones.Importe_pagar], \r\n            T.Importe_iva AS" +
                    " [V_Liquidaciones.Importe_iva], \r\n            T.Importe_irpf AS [V_Liquidaciones" +
                    ".Importe_irpf], \r\n            T.Importe_base AS [V_Liquidaciones.Importe_base], " +
                    "\r\n            T.Fecha_integracion AS [V_Liquidaciones.Fecha_integracion], \r\n    " +
                    "        T.Fk_c_contable_integrada AS [V_Liquidaciones.Fk_c_contable_integrada], " +
                    "\r\n            T.Contador AS [V_Liquidaciones.Contador], \r\n            T.Fk_cuent" +
                    "a_banco_empresa AS [V_Liquidaciones.Fk_cuenta_banco_empresa], \r\n            T.Im" +
                    "porte_ret_antes_imp AS [V_Liquidaciones.Importe_ret_antes_imp], \r\n            T." +
                    "Importe_ret_despues_imp AS [V_Liquidaciones.Importe_ret_despues_imp], \r\n        " +
                    "    T.Importe_bruto AS [V_Liquidaciones.Importe_bruto], \r\n            T.Importe_" +
                    "recargo AS [V_Liquidaciones.Importe_recargo], \r\n            T.Importe_imp_inclui" +
                    "dos AS [V_Liquidaciones.Importe_imp_incluidos], \r\n            T.Importe_antes_pe" +
                    "nal AS [V_Liquidaciones.Importe_antes_penal], \r\n            T.Importe_bonif AS [" +
                    "V_Liquidaciones.Importe_bonif], \r\n            T.Importe_penal AS [V_Liquidacione" +
                    "s.Importe_penal], \r\n            T.Fk_direccion_fiscal AS [V_Liquidaciones.Fk_dir" +
                    "eccion_fiscal], \r\n            T.Fk_direccion_envio AS [V_Liquidaciones.Fk_direcc" +
                    "ion_envio], \r\n            T.Fk_forma_pago AS [V_Liquidaciones.Fk_forma_pago], \r\n" +
                    "            T.Bloqueo AS [V_Liquidaciones.Bloqueo], \r\n            T.Ivas_modific" +
                    "ados AS [V_Liquidaciones.Ivas_modificados], \r\n            T.Regimen_ss AS [V_Liq" +
                    "uidaciones.Regimen_ss], \r\n            T.Num_liq_importada AS [V_Liquidaciones.Nu" +
                    "m_liq_importada], \r\n            T.Fecha_recepcion AS [V_Liquidaciones.Fecha_rece" +
                    "pcion], \r\n            T.Dev_serie AS [V_Liquidaciones.Dev_serie], \r\n            " +
                    "T.Dev_numero AS [V_Liquidaciones.Dev_numero], \r\n            T.Dev_descripcion AS" +
                    " [V_Liquidaciones.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [V_Liqu" +
                    "idaciones.Fk_mot_devolucion], \r\n            T.Dev_fecha AS [V_Liquidaciones.Dev_" +
                    "fecha], \r\n            T.Fecha_cerrado AS [V_Liquidaciones.Fecha_cerrado], \r\n    " +
                    "        T.No_calcular_irpf AS [V_Liquidaciones.No_calcular_irpf], \r\n            " +
                    "T.Fk_cuenta_banco_cliente AS [V_Liquidaciones.Fk_cuenta_banco_cliente], \r\n      " +
                    "      T.Codigo_transportista AS [V_Liquidaciones.Codigo_transportista], \r\n      " +
                    "      T.Matricula AS [V_Liquidaciones.Matricula], \r\n            T.Notas_internas" +
                    " AS [V_Liquidaciones.Notas_internas], \r\n            T.Notas_factura AS [V_Liquid" +
                    "aciones.Notas_factura], \r\n            T.Porte AS [V_Liquidaciones.Porte], \r\n    " +
                    "        T.Forma_envio AS [V_Liquidaciones.Forma_envio], \r\n            T.Observac" +
                    "iones AS [V_Liquidaciones.Observaciones], \r\n            T.Observaciones_internas" +
                    " AS [V_Liquidaciones.Observaciones_internas], \r\n            T.Serie_liq_rectific" +
                    "ada AS [V_Liquidaciones.Serie_liq_rectificada], \r\n            T.Id_liq_rectifica" +
                    "da AS [V_Liquidaciones.Id_liq_rectificada], \r\n            T.Numero_liq_rectifica" +
                    "da AS [V_Liquidaciones.Numero_liq_rectificada], \r\n            T.Fecha_liq_rectif" +
                    "icada AS [V_Liquidaciones.Fecha_liq_rectificada], \r\n            T.Importe_pagos_" +
                    "cuenta AS [V_Liquidaciones.Importe_pagos_cuenta], \r\n            T.Desc_seccion A" +
                    "S [V_Liquidaciones.Desc_seccion], \r\n            T.[Desc_campaña] AS [V_Liquidaci" +
                    "ones.Desc_campaña], \r\n            T.NombreCompleto AS [V_Liquidaciones.NombreCom" +
                    "pleto], \r\n            T.Clase_liquidacion_desc AS [V_Liquidaciones.Clase_liquida" +
                    "cion_desc], \r\n            T.Tipo_liquidacion_desc AS [V_Liquidaciones.Tipo_liqui" +
                    "dacion_desc], \r\n            T.Dir_fiscal_desc AS [V_Liquidaciones.Dir_fiscal_des" +
                    "c], \r\n            T.Dir_fiscal_via AS [V_Liquidaciones.Dir_fiscal_via], \r\n      " +
                    "      T.Dir_fiscal_direccion AS [V_Liquidaciones.Dir_fiscal_direccion], \r\n      " +
                    "      T.Dir_fiscal_numero AS [V_Liquidaciones.Dir_fiscal_numero], \r\n            " +
                    "T.Dir_fiscal_piso AS [V_Liquidaciones.Dir_fiscal_piso], \r\n            T.Dir_fisc" +
                    "al_puerta AS [V_Liquidaciones.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_mun" +
                    "icipio AS [V_Liquidaciones.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp " +
                    "AS [V_Liquidaciones.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [V_Liq" +
                    "uidaciones.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [V_Liqui" +
                    "daciones.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [V_Liquidacio" +
                    "nes.Dir_fiscal_pais], \r\n            T.Dir_envio_desc AS [V_Liquidaciones.Dir_env" +
                    "io_desc], \r\n            T.Dir_envio_via AS [V_Liquidaciones.Dir_envio_via], \r\n  " +
                    "          T.Direccion_envio AS [V_Liquidaciones.Direccion_envio], \r\n            " +
                    "T.Dir_envio_numero AS [V_Liquidaciones.Dir_envio_numero], \r\n            T.Dir_en" +
                    "vio_piso AS [V_Liquidaciones.Dir_envio_piso], \r\n            T.Dir_envio_puerta A" +
                    "S [V_Liquidaciones.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [V_Liquida" +
                    "ciones.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [V_Liquidaciones.Di" +
                    "r_envio_municipio], \r\n            T.Dir_envio_comarca AS [V_Liquidaciones.Dir_en" +
                    "vio_comarca], \r\n            T.Dir_envio_provincia AS [V_Liquidaciones.Dir_envio_" +
                    "provincia], \r\n            T.Dir_envio_pais AS [V_Liquidaciones.Dir_envio_pais], " +
                    "\r\n            T.Identificacion AS [V_Liquidaciones.Identificacion], \r\n          " +
                    "  T.Iban_cliente AS [V_Liquidaciones.Iban_cliente], \r\n            T.Entidad_clie" +
                    "nte AS [V_Liquidaciones.Entidad_cliente], \r\n            T.Desc_entidad_cliente A" +
                    "S [V_Liquidaciones.Desc_entidad_cliente], \r\n            T.Iban_banco_empresa AS " +
                    "[V_Liquidaciones.Iban_banco_empresa], \r\n            T.Entidad_banco_empresa AS [" +
                    "V_Liquidaciones.Entidad_banco_empresa], \r\n            T.Desc_entidad_banco_empre" +
                    "sa AS [V_Liquidaciones.Desc_entidad_banco_empresa], \r\n            T.Desc_forma_p" +
                    "ago AS [V_Liquidaciones.Desc_forma_pago], \r\n            T.Recoger_banco_cliente " +
                    "AS [V_Liquidaciones.Recoger_banco_cliente], \r\n            T.Recoger_banco_empres" +
                    "a AS [V_Liquidaciones.Recoger_banco_empresa], \r\n            T.S_credito AS [V_Li" +
                    "quidaciones.S_credito], \r\n            T.Cuenta AS [V_Liquidaciones.Cuenta], \r\n  " +
                    "          T.Numero_autofactura_persona AS [V_Liquidaciones.Numero_autofactura_pe" +
                    "rsona], \r\n            T.Importe_base_irpf AS [V_Liquidaciones.Importe_base_irpf]" +
                    ", \r\n            T.Idioma_reportes AS [V_Liquidaciones.Idioma_reportes], \r\n      " +
                    "      T.Fk_buzon_documentos AS [V_Liquidaciones.Fk_buzon_documentos], \r\n        " +
                    "    T.Tipo_seccion AS [V_Liquidaciones.Tipo_seccion], \r\n            T.Num_asient" +
                    "o AS [V_Liquidaciones.Num_asiento], \r\n            T.Numero_asiento1 AS [V_Liquid" +
                    "aciones.Numero_asiento1], \r\n            T.Num_asiento2 AS [V_Liquidaciones.Num_a" +
                    "siento2], \r\n            T.Numero_asiento2 AS [V_Liquidaciones.Numero_asiento2], " +
                    "\r\n            T.Sistema_liquidaciones AS [V_Liquidaciones.Sistema_liquidaciones]" +
                    ", \r\n            T.Fk_libro AS [V_Liquidaciones.Fk_libro], \r\n            T.Libro_" +
                    "orden AS [V_Liquidaciones.Libro_orden], \r\n            T.numero_remesa AS [V_Liqu" +
                    "idaciones.numero_remesa], \r\n            T.Importe_irpf_pagos_cuenta_asociados AS" +
                    " [V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], \r\n            T.Fk_centr" +
                    "o AS [V_Liquidaciones.Fk_centro], \r\n            T.Desc_centro AS [V_Liquidacione" +
                    "s.Desc_centro], \r\n            T.Fk_empresa AS [V_Liquidaciones.Fk_empresa], \r\n  " +
                    "          T.Desc_empresa AS [V_Liquidaciones.Desc_empresa], \r\n            T.Fech" +
                    "a_creacion AS [V_Liquidaciones.Fecha_creacion], \r\n            T.Fecha_modificaci" +
                    "on AS [V_Liquidaciones.Fecha_modificacion], \r\n            T.Usuario_creacion AS " +
                    "[V_Liquidaciones.Usuario_creacion], \r\n            T.Usuario_modificacion AS [V_L" +
                    "iquidaciones.Usuario_modificacion], \r\n            T.Tipo_precio_liq_trans AS [V_" +
                    "Liquidaciones.Tipo_precio_liq_trans], \r\n            T.Fecha_operacion AS [V_Liqu" +
                    "idaciones.Fecha_operacion], \r\n            T.Su_referencia AS [V_Liquidaciones.Su" +
                    "_referencia], \r\n            T.Serie_fac_proveedor AS [V_Liquidaciones.Serie_fac_" +
                    "proveedor], \r\n            T.Numero_fac_proveedor AS [V_Liquidaciones.Numero_fac_" +
                    "proveedor], \r\n            T.Id_filtro AS [V_Liquidaciones.Id_filtro], \r\n        " +
                    "    T.Serie_su_factura AS [V_Liquidaciones.Serie_su_factura], \r\n            T.Id" +
                    "_gen_otra_empresa AS [V_Liquidaciones.Id_gen_otra_empresa], \r\n            True A" +
                    "S _from0\r\n        FROM SolrelorModelStoreContainer.V_Liquidaciones AS T\r\n    ) A" +
                    "S T1");
            // The key gives the entity set this view belongs to, in container-dot-set form. The
            // value is the full query text produced by the single ToString call. If the key no
            // longer matches the container and set names the mapping layer expects, the view would
            // not be paired with V_Liquidaciones, even if the query text itself were correct.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Liquidaciones", builder.ToString());
        }
    }
}
