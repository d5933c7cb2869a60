namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1025()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2983);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_AlbCompraLineas\r\n");
            builder.Append("        [SolrelorModel.V_AlbCompraLineas](T1.[V_AlbCompraLineas.Serie], T1.[V_Alb" +
                    "CompraLineas.Numero], T1.[V_AlbCompraLineas.Id], T1.[V_AlbCompraLineas.Articulo_desc" +
                    "ripcion], T1.[V_AlbCompraLineas.Precio_coste_articulo], T1.[V_AlbCompraLineas.Prec" +
                    "io_bruto], T1.[V_AlbCompraLineas.Precio_neto], T1.[V_AlbCompraLineas.Cantidad], T1" +
                    ".[V_AlbCompraLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp_dto_pp], T1.[V_AlbCo" +
                    "mpraLineas.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbCompraLineas" +
                    ".Importe_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_co" +
                    "mision2], T1.[V_AlbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_i" +
                    "va], T1.[V_AlbCompraLineas.Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf], T" +
                    "1.[V_AlbCompraLineas.Importe_otros_impuestos], T1.[V_AlbCompraLineas.Importe_total_" +
                    "linea], T1.[V_AlbCompraLineas.PVP], T1.[V_AlbCompraLineas.Importe_impuestos_incluido" +
                    "s], T1.[V_AlbCompraLineas.Importe_neto], T1.[V_AlbCompraLineas.NombreCompleto], T1.[" +
                    "V_AlbCompraLineas.Codigo_persona])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [V_AlbCompraLineas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_AlbCompraLineas.Numero], \r\n");
            builder.Append("            T.Id AS [V_AlbCompraLineas.Id], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_AlbCompraLineas.Articulo_descripcion],");
            builder.Append(" \r\n");
            builder.Append("            T.Precio_coste_articulo AS [V_AlbCompraLineas.Precio_coste_articulo" +
                    "], \r\n");
            builder.Append("            T.Precio_bruto AS [V_AlbCompraLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [V_AlbCompraLineas.Precio_neto], \r\n");
            builder.Append("            T.Cantidad AS [V_AlbCompraLineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [V_AlbCompraLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [V_AlbCompraLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [V_AlbCompraLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Importe_dto1 AS [V_AlbCompraLineas.Importe_dto1], \r\n");
            builder.Append("            T.Importe_dto2 AS [V_AlbCompraLineas.Importe_dto2], \r\n");
            builder.Append("            T.Fecha_hora AS [V_AlbCompraLineas.Fecha_hora], \r\n");
            builder.Append("            T.Importe_comision2 AS [V_AlbCompraLineas.Importe_comision2]," +
                    " \r\n");
            builder.Append("            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision1], \r" +
                    "\n");
            builder.Append("            T.Importe_iva AS [V_AlbCompraLineas.Importe_iva], \r\n");
            builder.Append("            T.Importe_recargo AS [V_AlbCompraLineas.Importe_recargo], \r\n");
            builder.Append("            T.Importe_irpf AS [V_AlbCompraLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [V_AlbCompraLineas.Importe_otros_im" +
                    "puestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [V_AlbCompraLineas.Importe_total_linea" +
                    "], \r\n");
            builder.Append("            T.PVP AS [V_AlbCompraLineas.PVP], \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [V_AlbCompraLineas.Importe_impu" +
                    "estos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [V_AlbCompraLineas.Importe_neto], \r\n");
            builder.Append("            T.NombreCompleto AS [V_AlbCompraLineas.NombreCompleto], \r\n");
            builder.Append("            T.Codigo_persona AS [V_AlbCompraLineas.Codigo_persona], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.V_AlbCompraLineas AS T\r\n");
            builder.Append("    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraLineas", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView1026()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9496);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_FacturasSimplLineas\r\n");
            builder.Append("        [SolrelorModel.Store.V_FacturasSimplLineas](T1.[V_FacturasSimplLi" +
                    "neas.Serie], T1.[V_FacturasSimplLineas.Numero], T1.[V_FacturasSimplLineas.Linea], " +
                    "T1.[V_FacturasSimplLineas.Fk_articulo], T1.[V_FacturasSimplLineas.Articulo_descripc" +
                    "ion], T1.[V_FacturasSimplLineas.Precio_bruto], T1.[V_FacturasSimplLineas.Precio_net" +
                    "o], T1.[V_FacturasSimplLineas.Cantidad], T1.[V_FacturasSimplLineas.Importe_bruto], " +
                    "T1.[V_FacturasSimplLineas.Imp_dto_pp], T1.[V_FacturasSimplLineas.Imp_dto_esp], T1.[" +
                    "V_FacturasSimplLineas.Importe_dto1], T1.[V_FacturasSimplLineas.Importe_dto2], T1.[V" +
                    "_FacturasSimplLineas.Valor_iva], T1.[V_FacturasSimplLineas.Importe_neto], T1.[V_Fact" +
                    "urasSimplLineas.Id], T1.[V_FacturasSimplLineas.Precio_coste_articulo], T1.[V_Factura" +
                    "sSimplLineas.Fecha_hora], T1.[V_FacturasSimplLineas.Fk_persona_tpv], T1.[V_FacturasS" +
                    "implLineas.Fk_cierre_caja], T1.[V_FacturasSimplLineas.Fk_centro], T1.[V_FacturasSimp" +
                    "lLineas.Terminal], T1.[V_FacturasSimplLineas.Usuario], T1.[V_FacturasSimplLineas.Fk_" +
                    "cliente], T1.[V_FacturasSimplLineas.NombreCompleto], T1.[V_FacturasSimplLineas.PVP]," +
                    " T1.[V_FacturasSimplLineas.Importe_total_linea], T1.[V_FacturasSimplLineas.Valor_dto" +
                    "1], T1.[V_FacturasSimplLineas.Valor_dto2], T1.[V_FacturasSimplLineas.Tipo_calculo_dt" +
                    "o2], T1.[V_FacturasSimplLineas.Aplicacion_dto2], T1.[V_FacturasSimplLineas.Bultos], " +
                    "T1.[V_FacturasSimplLineas.Tipo_calculo_dto1], T1.[V_FacturasSimplLineas.Importe_base" +
                    "], T1.[V_FacturasSimplLineas.Importe_iva], T1.[V_FacturasSimplLineas.Valor_recargo], " +
                    "T1.[V_FacturasSimplLineas.Importe_recargo], T1.[V_FacturasSimplLineas.Valor_irpf], T" +
                    "1.[V_FacturasSimplLineas.Importe_irpf], T1.[V_FacturasSimplLineas.Importe_otros_impu" +
                    "estos], T1.[V_FacturasSimplLineas.Fk_codigo_iva], T1.[V_FacturasSimplLineas.Cantidad" +
                    "_anulada], T1.[V_FacturasSimplLineas.Lote], T1.[V_FacturasSimplLineas.Lote_etiqueta]" +
                    ", T1.[V_FacturasSimplLineas.Pmp], T1.[V_FacturasSimplLineas.Pmp_lote], T1.[V_Factura" +
                    "sSimplLineas.Observaciones], T1.[V_FacturasSimplLineas.Tipo_doc_asociado], T1.[V_Fac" +
                    "turasSimplLineas.Serie_doc_asociado], T1.[V_FacturasSimplLineas.Numero_doc_asociado]" +
                    ", T1.[V_FacturasSimplLineas.Fito_registro], T1.[V_FacturasSimplLineas.Fito_categoria" +
                    "], T1.[V_FacturasSimplLineas.Tags_articulo], T1.[V_FacturasSimplLineas.Cliente_intern" +
                    "o], T1.[V_FacturasSimplLineas.Tipo_articulo_libros], T1.[V_FacturasSimplLineas.Tipo_f" +
                    "ormato], T1.[V_FacturasSimplLineas.Articulo_peso_neto], T1.[V_FacturasSimplLineas.Can" +
                    "tidad_Kg], T1.[V_FacturasSimplLineas.Fk_almacen], T1.[V_FacturasSimplLineas.Desc_cen" +
                    "tro], T1.[V_FacturasSimplLineas.Fk_articulo_agrupacion], T1.[V_FacturasSimplLineas.D" +
                    "esc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Imprimir_lote_fac_simpl], T1.[V_" +
                    "FacturasSimplLineas.Primera_forma_pago], T1.[V_FacturasSimplLineas.Fk_representante1" +
                    "], T1.[V_FacturasSimplLineas.Fk_representante2], T1.[V_FacturasSimplLineas.Fk_cuenta_" +
                    "contable], T1.[V_FacturasSimplLineas.No_incluir_pesos_listados], T1.[V_FacturasSimpl" +
                    "Lineas.Capacidad], T1.[V_FacturasSimplLineas.Linea_kit], T1.[V_FacturasSimplLineas.Fk" +
                    "_articulo_kit], T1.[V_FacturasSimplLineas.Precio_tarifa], T1.[V_FacturasSimplLineas." +
                    "Promocion], T1.[V_FacturasSimplLineas.No_imprimir_cant_precios_componentes], T1.[V_Fa" +
                    "cturasSimplLineas.No_imprimir_componentes], T1.[V_FacturasSimplLineas.Cantidad_con_t" +
                    "ara], T1.[V_FacturasSimplLineas.Cantidad_tara], T1.[V_FacturasSimplLineas.Fk_envase]" +
                    ", T1.[V_FacturasSimplLineas.Numero_envases], T1.[V_FacturasSimplLineas.Automatica], T" +
                    "1.[V_FacturasSimplLineas.Km0])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [V_FacturasSimplLineas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_FacturasSimplLineas.Numero], \r\n");
            builder.Append("            T.Linea AS [V_FacturasSimplLineas.Linea], \r\n");
            builder.Append("            T.Fk_articulo AS [V_FacturasSimplLineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_FacturasSimplLineas.Articulo_descrip" +
                    "cion], \r\n");
            builder.Append("            T.Precio_bruto AS [V_FacturasSimplLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [V_FacturasSimplLineas.Precio_neto], \r\n");
            builder.Append("            T.Cantidad AS [V_FacturasSimplLineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [V_FacturasSimplLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Importe_dto1 AS [V_FacturasSimplLineas.Importe_dto1], \r\n");
            builder.Append("            T.Importe_dto2 AS [V_FacturasSimplLineas.Importe_dto2], \r\n");
            builder.Append("            T.Valor_iva AS [V_FacturasSimplLineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_neto AS [V_FacturasSimplLineas.Importe_neto], \r\n");
            builder.Append("            T.Id AS [V_FacturasSimplLineas.Id], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [V_FacturasSimplLineas.Precio_coste_a" +
                    "rticulo], \r\n");
            builder.Append("            T.Fecha_hora AS [V_FacturasSimplLineas.Fecha_hora], \r\n");
            builder.Append("            T.Fk_persona_tpv AS [V_FacturasSimplLineas.Fk_persona_tpv], \r\n");
            builder.Append("            T.Fk_cierre_caja AS [V_FacturasSimplLineas.Fk_cierre_caja], \r\n");
            builder.Append("            T.Fk_centro AS [V_FacturasSimplLineas.Fk_centro], \r\n");
            builder.Append("            T.Terminal AS [V_FacturasSimplLineas.Terminal], \r\n");
            builder.Append("            T.Usuario AS [V_FacturasSimplLineas.Usuario], \r\n");
            builder.Append("            T.Fk_cliente AS [V_FacturasSimplLineas.Fk_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS [V_FacturasSimplLineas.NombreCompleto], \r\n");
            builder.Append("            T.PVP AS [V_FacturasSimplLineas.PVP], \r\n");
            builder.Append("            T.Importe_total_linea AS [V_FacturasSimplLineas.Importe_total_linea" +
                    "], \r\n");
            builder.Append("            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto1], \r\n");
            builder.Append("            T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Bultos AS [V_FacturasSimplLineas.Bultos], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [V_FacturasSimplLineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Importe_base AS [V_FacturasSimplLineas.Importe_base], \r\n");
            builder.Append("            T.Importe_iva AS [V_FacturasSimplLineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [V_FacturasSimplLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [V_FacturasSimplLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [V_FacturasSimplLineas.Importe_otros" +
                    "_impuestos], \r\n");
            builder.Append("            T.Fk_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], \r\n");
            builder.Append("            T.Cantidad_anulada AS [V_FacturasSimplLineas.Cantidad_anulada], \r" +
                    "\n");
            builder.Append("            T.Lote AS [V_FacturasSimplLineas.Lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_FacturasSimplLineas.Lote_etiqueta], \r\n");
            builder.Append("            T.Pmp AS [V_FacturasSimplLineas.Pmp], \r\n");
            builder.Append("            T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], \r\n");
            builder.Append("            T.Observaciones AS [V_FacturasSimplLineas.Observaciones], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [V_FacturasSimplLineas.Tipo_doc_asociado], " +
                    "\r\n");
            builder.Append("            T.Serie_doc_asociado AS [V_FacturasSimplLineas.Serie_doc_asociado]" +
                    ", \r\n");
            builder.Append("            T.Numero_doc_asociado AS [V_FacturasSimplLineas.Numero_doc_asociado]" +
                    ", \r\n");
            builder.Append("            T.Fito_registro AS [V_FacturasSimplLineas.Fito_registro], \r\n");
            builder.Append("            T.Fito_categoria AS [V_FacturasSimplLineas.Fito_categoria], \r\n");
            builder.Append("            T.Tags_articulo AS [V_FacturasSimplLineas.Tags_articulo], \r\n");
            builder.Append("            T.Cliente_interno AS [V_FacturasSimplLineas.Cliente_interno], \r\n");
            builder.Append("            T.Tipo_articulo_libros AS [V_FacturasSimplLineas.Tipo_articulo_libr" +
                    "os], \r\n");
            builder.Append("            T.Tipo_formato AS [V_FacturasSimplLineas.Tipo_formato], \r\n");
            builder.Append("            T.Articulo_peso_neto AS [V_FacturasSimplLineas.Articulo_peso_net" +
                    "o], \r\n");
            builder.Append("            T.Cantidad_Kg AS [V_FacturasSimplLineas.Cantidad_Kg], \r\n");
            builder.Append("            T.Fk_almacen AS [V_FacturasSimplLineas.Fk_almacen], \r\n");
            builder.Append("            T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_ag" +
                    "rupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Desc_articul" +
                    "o_agrupacion], \r\n");
            builder.Append("            T.Imprimir_lote_fac_simpl AS [V_FacturasSimplLineas.Imprimir_lote_" +
                    "fac_simpl], \r\n");
            builder.Append("            T.Primera_forma_pago AS [V_FacturasSimplLineas.Primera_forma_pago" +
                    "], \r\n");
            builder.Append("            T.Fk_representante1 AS [V_FacturasSimplLineas.Fk_representante1], \r" +
                    "\n");
            builder.Append("            T.Fk_representante2 AS [V_FacturasSimplLineas.Fk_representante2], \r" +
                    "\n");
            builder.Append("            T.Fk_cuenta_contable AS [V_FacturasSimplLineas.Fk_cuenta_contable], " +
                    "\r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [V_FacturasSimplLineas.No_incluir_pe" +
                    "sos_listados], \r\n");
            builder.Append("            T.Capacidad AS [V_FacturasSimplLineas.Capacidad], \r\n");
            builder.Append("            T.Linea_kit AS [V_FacturasSimplLineas.Linea_kit], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [V_FacturasSimplLineas.Fk_articulo_kit], \r\n");
            builder.Append("            T.Precio_tarifa AS [V_FacturasSimplLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Promocion AS [V_FacturasSimplLineas.Promocion], \r\n");
            builder.Append("            T.No_imprimir_cant_precios_componentes AS [V_FacturasSimplLineas." +
                    "No_imprimir_cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [V_FacturasSimplLineas.No_imprimir_c" +
                    "omponentes], \r\n");
            builder.Append("            T.Cantidad_con_tara AS [V_FacturasSimplLineas.Cantidad_con_tara], \r" +
                    "\n");
            builder.Append("            T.Cantidad_tara AS [V_FacturasSimplLineas.Cantidad_tara], \r\n");
            builder.Append("            T.Fk_envase AS [V_FacturasSimplLineas.Fk_envase], \r\n");
            builder.Append("            T.Numero_envases AS [V_FacturasSimplLineas.Numero_envases], \r\n");
            builder.Append("            T.Automatica AS [V_FacturasSimplLineas.Automatica], \r\n");
            builder.Append("            T.Km0 AS [V_FacturasSimplLineas.Km0], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM Entities.V_FacturasSimplLineas AS T\r\n");
            builder.Append("    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacturasSimplLineas", builder.ToString());
        }
    }
}
