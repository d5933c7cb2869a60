namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        #region Views for extent Facturas_venta_lineas_impuestos

        private KeyValuePair<string, string> GetView44()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2319);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos");
            builder.AppendLine("        [SolrelorModel.Store.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_" +
                    "lineas_impuestos.Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Fac" +
                    "turas_venta_lineas_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuest" +
                    "os.Cantidad], T1.[Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_vent" +
                    "a_lineas_impuestos.Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_" +
                    "base], T1.[Facturas_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_linea" +
                    "s_impuestos.Valor_iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Fa" +
                    "cturas_venta_lineas_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuesto" +
                    "s.Importe_recargo], T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Factura" +
                    "s_venta_lineas_impuestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Apli" +
                    "cacion_irpf], T1.[Facturas_venta_lineas_impuestos.Importe_total])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            builder.AppendLine("            T.Id AS [Facturas_venta_lineas_impuestos.Id], ");
            builder.AppendLine("            T.fk_Id_linea AS [Facturas_venta_lineas_impuestos.fk_Id_linea], ");
            builder.AppendLine("            T.Codigo_impuesto AS [Facturas_venta_lineas_impuestos.Codigo_impues" +
                    "to], ");
            builder.AppendLine("            T.Cantidad AS [Facturas_venta_lineas_impuestos.Cantidad], ");
            builder.AppendLine("            T.Tipo_valor AS [Facturas_venta_lineas_impuestos.Tipo_valor], ");
            builder.AppendLine("            T.Valor_impuesto AS [Facturas_venta_lineas_impuestos.Valor_impues" +
                    "to], ");
            builder.AppendLine("            T.Importe_base AS [Facturas_venta_lineas_impuestos.Importe_base], ");
            builder.AppendLine("            T.Codigo_iva AS [Facturas_venta_lineas_impuestos.Codigo_iva], ");
            builder.AppendLine("            T.Valor_iva AS [Facturas_venta_lineas_impuestos.Valor_iva], ");
            builder.AppendLine("            T.Importe_iva AS [Facturas_venta_lineas_impuestos.Importe_iva], ");
            builder.AppendLine("            T.Valor_recargo AS [Facturas_venta_lineas_impuestos.Valor_recarg" +
                    "o], ");
            builder.AppendLine("            T.Importe_recargo AS [Facturas_venta_lineas_impuestos.Importe_rec" +
                    "argo], ");
            builder.AppendLine("            T.Valor_irpf AS [Facturas_venta_lineas_impuestos.Valor_irpf], ");
            builder.AppendLine("            T.Importe_irpf AS [Facturas_venta_lineas_impuestos.Importe_irpf], ");
            builder.AppendLine("            T.Aplicacion_irpf AS [Facturas_venta_lineas_impuestos.Aplicacion_i" +
                    "rpf], ");
            builder.AppendLine("            T.Importe_total AS [Facturas_venta_lineas_impuestos.Importe_total" +
                    "], ");
            builder.AppendLine("            True AS _from0");
            builder.AppendLine("        FROM Entities.Facturas_venta_lineas_impuestos AS T");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_lineas_impuestos", builder.ToString());
        }
        #endregion
        #region Views for extent Facturas_venta_lineas_lotes

        private KeyValuePair<string, string> GetView45()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_lineas_lot"
                    + "es", "\r\n" + "    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes\r\n        [SolrelorModel.Stor" +
                    "e.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[Facturas" +
                    "_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen], T1." +
                    "[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_etiquet" +
                    "a], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_linea" +
                    "s_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_linea" +
                    "s_lotes.Pmp_lote])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Facturas_v" +
                    "enta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Facturas_venta_lineas_lote" +
                    "s.fk_Id_linea], \r\n            T.Almacen AS [Facturas_venta_lineas_lotes.Almacen]" +
                    ", \r\n            T.Lote AS [Facturas_venta_lineas_lotes.Lote], \r\n            T.Lo" +
                    "te_etiqueta AS [Facturas_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Preci" +
                    "o_coste_lote AS [Facturas_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Ca" +
                    "ntidad AS [Facturas_venta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Facturas_" +
                    "venta_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Facturas_venta_lineas_lotes.Pm" +
                    "p_lote], \r\n            True AS _from0\r\n        FROM Entities.Facturas_venta_linea" +
                    "s_lotes AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Familias_activos

        private KeyValuePair<string, string> GetView46()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Familias_activos", "\r\n" + "    SELECT VALUE -- Constructing Familias_activos\r\n        [SolrelorModel.Store.Fa" +
                    "milias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripcion]," +
                    " T1.[Familias_activos.Tipo_inmovilizado])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Codigo AS [Familias_activos.Codigo], \r\n            T.Descripcion AS [Famil" +
                    "ias_activos.Descripcion], \r\n            T.Tipo_inmovilizado AS [Familias_activos" +
                    ".Tipo_inmovilizado], \r\n            True AS _from0\r\n        FROM Entities.Familias" +
                    "_activos AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Fincas_cultivos

        private KeyValuePair<string, string> GetView47()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas_cultivos", "\r\n" + "    SELECT VALUE -- Constructing Fincas_cultivos\r\n        [SolrelorModel.Store.F" +
                    "incas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[Finc" +
                    "as_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.Fecha" +
                    "_plant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.Seman" +
                    "a_desde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plantacio" +
                    "n1], T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_elementos], " +
                    "T1.[Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha_anejo" +
                    "s], T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.Id AS [Fincas_cultivos.Id], \r\n            T" +
                    ".Id_finca AS [Fincas_cultivos.Id_finca], \r\n            T.Id_parcela AS [Fincas_c" +
                    "ultivos.Id_parcela], \r\n            T.Article AS [Fincas_cultivos.Article], \r\n     " +
                    "       T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], \r\n            T." +
                    "Fecha_plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], \r\n            T.Semana_d" +
                    "esde AS [Fincas_cultivos.Semana_desde], \r\n            T.Semana_hasta AS [Fincas_c" +
                    "ultivos.Semana_hasta], \r\n            T.Marco_plantacion1 AS [Fincas_cultivos.Marco" +
                    "_plantacion1], \r\n            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plantac" +
                    "ion2], \r\n            T.Num_elementos AS [Fincas_cultivos.Num_elementos], \r\n       " +
                    "     T.Pie AS [Fincas_cultivos.Pie], \r\n            T.Clon AS [Fincas_cultivos.Clon]," +
                    " \r\n            T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], \r\n            T.Superf" +
                    "icie AS [Fincas_cultivos.Superficie], \r\n            T.Observaciones AS [Fincas_cu" +
                    "ltivos.Observaciones], \r\n            True AS _from0\r\n        FROM Entities.Finca" +
                    "s_cultivos AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Fincas_parcelas

        private KeyValuePair<string, string> GetView48()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2526);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing Fincas_parcelas");
            builder.AppendLine("        [SolrelorModel.Store.Fincas_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas" +
                    "_parcelas.Id_parcela], T1.[Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descr" +
                    "ipcion], T1.[Fincas_parcelas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fi" +
                    "ncas_parcelas.Tipo_agricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcela" +
                    "s.Id_recinto], T1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parc" +
                    "elas.Do_3], T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], " +
                    "T1.[Fincas_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Fincas_" +
                    "parcelas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.Declara" +
                    "_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rvc], T1.[Fin" +
                    "cas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[Fincas_parcelas.C" +
                    "ava_guarda_superior])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            builder.AppendLine("            T.Id_finca AS [Fincas_parcelas.Id_finca], ");
            builder.AppendLine("            T.Id_parcela AS [Fincas_parcelas.Id_parcela], ");
            builder.AppendLine("            T.Tipo_seccion AS [Fincas_parcelas.Tipo_seccion], ");
            builder.AppendLine("            T.Descripcion AS [Fincas_parcelas.Descripcion], ");
            builder.AppendLine("            T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], ");
            builder.AppendLine("            T.Observaciones AS [Fincas_parcelas.Observaciones], ");
            builder.AppendLine("            T.Tipo_agricultura AS [Fincas_parcelas.Tipo_agricultura], ");
            builder.AppendLine("            T.Superficie AS [Fincas_parcelas.Superficie], ");
            builder.AppendLine("            T.Id_recinto AS [Fincas_parcelas.Id_recinto], ");
            builder.AppendLine("            T.Do_1 AS [Fincas_parcelas.Do_1], ");
            builder.AppendLine("            T.Do_2 AS [Fincas_parcelas.Do_2], ");
            builder.AppendLine("            T.Do_3 AS [Fincas_parcelas.Do_3], ");
            builder.AppendLine("            T.Parcela_vitivinicola AS [Fincas_parcelas.Parcela_vitivinicola" +
                    "], ");
            builder.AppendLine("            T.Estado AS [Fincas_parcelas.Estado], ");
            builder.AppendLine("            T.Secano_regadio AS [Fincas_parcelas.Secano_regadio], ");
            builder.AppendLine("            T.Num_elementos AS [Fincas_parcelas.Num_elementos], ");
            builder.AppendLine("            T.Tipo_riego AS [Fincas_parcelas.Tipo_riego], ");
            builder.AppendLine("            T.Tipo_cultivo AS [Fincas_parcelas.Tipo_cultivo], ");
            builder.AppendLine("            T.Declara_DUN AS [Fincas_parcelas.Declara_DUN], ");
            builder.AppendLine("            T.Fk_variedad AS [Fincas_parcelas.Fk_variedad], ");
            builder.AppendLine("            T.Codigo_pv_rvc AS [Fincas_parcelas.Codigo_pv_rvc], ");
            builder.AppendLine("            T.[Año_plantacion] AS [Fincas_parcelas.Año_plantacion], ");
            builder.AppendLine("            T.Destino_uva AS [Fincas_parcelas.Destino_uva], ");
            builder.AppendLine("            T.Cava_guarda_superior AS [Fincas_parcelas.Cava_guarda_superior]" +
                    ", ");
            builder.AppendLine("            True AS _from0");
            builder.AppendLine("        FROM Entities.Fincas_parcelas AS T");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas_parcelas", builder.ToString());
        }
        #endregion
        #region Views for extent Formas_envio

        private KeyValuePair<string, string> GetView49()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Formas_envio", "\r\n" + "    SELECT VALUE -- Constructing Formas_envio\r\n        [SolrelorModel.Store.For" +
                    "mas_envio](T1.[Formas_envio.Codigo], T1.[Formas_envio.Descripcion])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Codigo AS [Formas_envio.Codigo], \r\n            T.D" +
                    "escripcion AS [Formas_envio.Descripcion], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Formas_envio AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Idiomas

        private KeyValuePair<string, string> GetView50()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Idiomas", "\r\n" + "    SELECT VALUE -- Constructing Idiomas\r\n        [SolrelorModel.Store.Idiom" +
                    "as](T1.Idiomas_Codigo, T1.Idiomas_Descripcion, T1.[Idiomas.Aux_codigo])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Codigo AS Idiomas_Codigo, \r\n            T.Descri" +
                    "pcion AS Idiomas_Descripcion, \r\n            T.Aux_codigo AS [Idiomas.Aux_codigo], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Idiomas AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Impuestos

        private KeyValuePair<string, string> GetView51()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Impuestos", "\r\n" + "    SELECT VALUE -- Constructing Impuestos\r\n        [SolrelorModel.Store.Impues" +
                    "tos](T1.Impuestos_Codigo, T1.Impuestos_Descripcion, T1.[Impuestos.Tipo_impuesto]" +
                    ", T1.[Impuestos.Tipo_valor], T1.[Impuestos.Valor_impuesto], T1.[Impuestos.Repercu" +
                    "tir_total_documento], T1.[Impuestos.Tipo_iva], T1.[Impuestos.Codigo_iva], T1.[Imp" +
                    "uestos.Id_ecoembes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Impue" +
                    "stos_Codigo, \r\n            T.Descripcion AS Impuestos_Descripcion, \r\n            T" +
                    ".Tipo_impuesto AS [Impuestos.Tipo_impuesto], \r\n            T.Tipo_valor AS [Impuest" +
                    "os.Tipo_valor], \r\n            T.Valor_impuesto AS [Impuestos.Valor_impuesto], \r\n     " +
                    "       T.Repercutir_total_documento AS [Impuestos.Repercutir_total_documento], \r\n  " +
                    "          T.Tipo_iva AS [Impuestos.Tipo_iva], \r\n            T.Codigo_iva AS [Impu" +
                    "estos.Codigo_iva], \r\n            T.Id_ecoembes AS [Impuestos.Id_ecoembes], \r\n    " +
                    "        True AS _from0\r\n        FROM Entities.Impuestos AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Incoterms

        private KeyValuePair<string, string> GetView52()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Incoterm", "\r\n" + "    SELECT VALUE -- Constructing Incoterm\r\n        [SolrelorModel.Store.Inc" +
                    "oterm](T1.Incoterm_Codigo, T1.Incoterm_Descripcion)\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS Incoterm_Codigo, \r\n            T.Descripcion AS Incoterm_D" +
                    "escripcion, \r\n            True AS _from0\r\n        FROM Entities.Incoterms AS T\r\n " +
                    "   ) AS T1");
        }
        #endregion
        #region Views for extent Ivas

        private KeyValuePair<string, string> GetView53()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ivas", "\r\n" + "    SELECT VALUE -- Constructing Ivas\r\n        [SolrelorModel.Store.Ivas](" +
                    "T1.Ivas_Codigo, T1.Ivas_Descripcion, T1.[Ivas.Pc_iva], T1.[Ivas.Pc_re], T1.[Ivas" +
                    ".Pc_irpf], T1.[Ivas.Aplicacion_irpf], T1.[Ivas.Cuenta_iva], T1.[Ivas.Cuenta_re], " +
                    "T1.[Ivas.Cuenta_irpf], T1.[Ivas.Pc_deducible], T1.[Ivas.Cuenta_no_deducible], T1.[" +
                    "Ivas.Clase_iva], T1.[Ivas.Clase_retencion], T1.[Ivas.Aux_codigo], T1.[Ivas.Subcla" +
                    "se_iva], T1.[Ivas.Valor_iva_contable], T1.[Ivas.Fk_cc_contrapartida], T1.Ivas_Men" +
                    "saje, T1.Ivas_Activo, T1.[Ivas.Codigo_alralia])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.Codigo AS Ivas_Codigo, \r\n            T.Descripcion AS Ivas_Descripcion, " +
                    "\r\n            T.Pc_iva AS [Ivas.Pc_iva], \r\n            T.Pc_re AS [Ivas.Pc_re], \r\n   " +
                    "         T.Pc_irpf AS [Ivas.Pc_irpf], \r\n            T.Aplicacion_irpf AS [Ivas.Apli" +
                    "cacion_irpf], \r\n            T.Cuenta_iva AS [Ivas.Cuenta_iva], \r\n            T.Cu" +
                    "enta_re AS [Ivas.Cuenta_re], \r\n            T.Cuenta_irpf AS [Ivas.Cuenta_irpf], \r\n" +
                    "            T.Pc_deducible AS [Ivas.Pc_deducible], \r\n            T.Cuenta_no_deduc" +
                    "ible AS [Ivas.Cuenta_no_deducible], \r\n            T.Clase_iva AS [Ivas.Clase_iva]," +
                    " \r\n            T.Clase_retencion AS [Ivas.Clase_retencion], \r\n            T.Aux_c" +
                    "odigo AS [Ivas.Aux_codigo], \r\n            T.Subclase_iva AS [Ivas.Subclase_iva], \r" +
                    "\n            T.Valor_iva_contable AS [Ivas.Valor_iva_contable], \r\n            T.Fk_" +
                    "cc_contrapartida AS [Ivas.Fk_cc_contrapartida], \r\n            T.Mensaje AS Ivas_Men" +
                    "saje, \r\n            T.Activo AS Ivas_Activo, \r\n            T.Codigo_alralia AS [Iv" +
                    "as.Codigo_alralia], \r\n            True AS _from0\r\n        FROM Entities.Ivas AS T\r" +
                    "\n    ) AS T1");
        }
        #endregion
        #region Views for extent Ivas_grupos_articulos

        private KeyValuePair<string, string> GetView54()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ivas_grupos_articulos", "\r\n" + "    SELECT VALUE -- Constructing Ivas_grupos_articulos\r\n        [SolrelorModel.Store.Iva" +
                    "s_grupos_articulos](T1.[Ivas_grupos_articulos.Codigo], T1.[Ivas_grupos_articulos" +
                    ".Descripcion], T1.[Ivas_grupos_articulos.Aux_codigo])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Codigo AS [Ivas_grupos_articulos.Codigo], \r\n            T.Descr" +
                    "ipcion AS [Ivas_grupos_articulos.Descripcion], \r\n            T.Aux_codigo AS [Ivas_" +
                    "grupos_articulos.Aux_codigo], \r\n            True AS _from0\r\n        FROM Entities" +
                    ".Ivas_grupos_articulos AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Ivas_grupos_personas

        private KeyValuePair<string, string> GetView55()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ivas_grupos_personas", "\r\n" + "    SELECT VALUE -- Constructing Ivas_grupos_personas\r\n        [SolrelorModel.Store.Iv" +
                    "as_grupos_personas](T1.[Ivas_grupos_personas.Codigo], T1.[Ivas_grupos_personas.D" +
                    "escripcion], T1.[Ivas_grupos_personas.Aux_codigo])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.Codigo AS [Ivas_grupos_personas.Codigo], \r\n            T.Descripcion " +
                    "AS [Ivas_grupos_personas.Descripcion], \r\n            T.Aux_codigo AS [Ivas_grupos_po" +
                    "rsonas.Aux_codigo], \r\n            True AS _from0\r\n        FROM Entities.Ivas_grupo" +
                    "s_personas AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Ivas_personas_articulos

        private KeyValuePair<string, string> GetView56()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ivas_personas_articulos", "\r\n" + "    SELECT VALUE -- Constructing Ivas_personas_articulos\r\n        [SolrelorModel.Store" +
                    ".Ivas_personas_articulos](T1.[Ivas_personas_articulos.Grupo_persona], T1.[Ivas_p" +
                    "ersonas_articulos.Grupo_articulo], T1.[Ivas_personas_articulos.Codigo_iva])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Grupo_persona AS [Ivas_personas" +
                    "_articulos.Grupo_persona], \r\n            T.Grupo_articulo AS [Ivas_personas_articu" +
                    "los.Grupo_articulo], \r\n            T.Codigo_iva AS [Ivas_personas_articulos.Codigo" +
                    "_iva], \r\n            True AS _from0\r\n        FROM Entities.Ivas_personas_articul" +
                    "os AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Mensaje

        private KeyValuePair<string, string> GetView57()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2121);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing Mensaje");
            builder.AppendLine("        [SolrelorModel.Store.Mensaje](T1.Mensaje_Codigo, T1.[Mensaje.Descripcion_cort" +
                    "a], T1.Mensaje_Descripcion, T1.[Mensaje.Ped_venta], T1.[Mensaje.Alb_venta], T1.[Mens" +
                    "aje.Alb_venta_iiee_vino], T1.[Mensaje.Alb_venta_fito], T1.[Mensaje.Fac_venta], T1.[M" +
                    "ensaje.Fac_venta_iiee_vino], T1.[Mensaje.Fac_venta_fito], T1.[Mensaje.Op_lanzada], T" +
                    "1.[Mensaje.Op_cerrada], T1.[Mensaje.Traspaso_entre_centros], T1.[Mensaje.Pie_document" +
                    "o], T1.[Mensaje.Lateral_documento], T1.[Mensaje.Pres_venta], T1.[Mensaje.Fact_simpl]," +
                    " T1.Mensaje_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje.Hoja_carga], T1.[Mensaj" +
                    "e.Ped_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            builder.AppendLine("            T.Codigo AS Mensaje_Codigo, ");
            builder.AppendLine("            T.Descripcion_corta AS [Mensaje.Descripcion_corta], ");
            builder.AppendLine("            T.Descripcion AS Mensaje_Descripcion, ");
            builder.AppendLine("            T.Ped_venta AS [Mensaje.Ped_venta], ");
            builder.AppendLine("            T.Alb_venta AS [Mensaje.Alb_venta], ");
            builder.AppendLine("            T.Alb_venta_iiee_vino AS [Mensaje.Alb_venta_iiee_vino], ");
            builder.AppendLine("            T.Alb_venta_fito AS [Mensaje.Alb_venta_fito], ");
            builder.AppendLine("            T.Fac_venta AS [Mensaje.Fac_venta], ");
            builder.AppendLine("            T.Fac_venta_iiee_vino AS [Mensaje.Fac_venta_iiee_vino], ");
            builder.AppendLine("            T.Fac_venta_fito AS [Mensaje.Fac_venta_fito], ");
            builder.AppendLine("            T.Op_lanzada AS [Mensaje.Op_lanzada], ");
            builder.AppendLine("            T.Op_cerrada AS [Mensaje.Op_cerrada], ");
            builder.AppendLine("            T.Traspaso_entre_centros AS [Mensaje.Traspaso_entre_centros], ");
            builder.AppendLine("            T.Pie_documento AS [Mensaje.Pie_documento], ");
            builder.AppendLine("            T.Lateral_documento AS [Mensaje.Lateral_documento], ");
            builder.AppendLine("            T.Pres_venta AS [Mensaje.Pres_venta], ");
            builder.AppendLine("            T.Fact_simpl AS [Mensaje.Fact_simpl], ");
            builder.AppendLine("            T.Liquidacion AS Mensaje_Liquidacion, ");
            builder.AppendLine("            T.Fac_compra AS [Mensaje.Fac_compra], ");
            builder.AppendLine("            T.Hoja_carga AS [Mensaje.Hoja_carga], ");
            builder.AppendLine("            T.Ped_compra AS [Mensaje.Ped_compra], ");
            builder.AppendLine("            T.Alb_compra AS [Mensaje.Alb_compra], ");
            builder.AppendLine("            T.Mensaje_impeditivo AS [Mensaje.Mensaje_impeditivo], ");
            builder.AppendLine("            True AS _from0");
            builder.AppendLine("        FROM Entities.Mensajes AS T");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Mensaje", builder.ToString());
        }
        #endregion
        #region Views for extent Motivos_devolucion

        private KeyValuePair<string, string> GetView58()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Motivos_devolucion", "\r\n" + "    SELECT VALUE -- Constructing Motivos_devolucion\r\n        [SolrelorModel.Store.Mo" +
                    "tivos_devolucion](T1.[Motivos_devolucion.Codigo], T1.[Motivos_devolucion.Descrip" +
                    "cion], T1.[Motivos_devolucion.Habil_marcajes], T1.[Motivos_devolucion.Habil_devol" +
                    "uciones], T1.[Motivos_devolucion.Obligatorio_observaciones])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.Codigo AS [Motivos_devolucion.Codigo], \r\n            T.Desc" +
                    "ripcion AS [Motivos_devolucion.Descripcion], \r\n            T.Habil_marcajes AS [Mo" +
                    "tivos_devolucion.Habil_marcajes], \r\n            T.Habil_devoluciones AS [Motivos" +
                    "_devolucion.Habil_devoluciones], \r\n            T.Obligatorio_observaciones AS [Moti" +
                    "vos_devolucion.Obligatorio_observaciones], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Motivos_devolucion AS T\r\n    ) AS T1");
        }
        #endregion
        #region Views for extent Movimientos_N43

        private KeyValuePair<string, string> GetView59()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3001);
            builder.AppendLine();
            builder.AppendLine("    SELECT VALUE -- Constructing Movimientos_N43");
            builder.AppendLine("        [SolrelorModel.Store.Movimientos_N43](T1.[Movimientos_N43.Codigo], T1.[Movimie" +
                    "ntos_N43.Entidad], T1.[Movimientos_N43.Oficina], T1.[Movimientos_N43.Numero_cuenta" +
                    "], T1.[Movimientos_N43.Fk_cuenta_contable], T1.[Movimientos_N43.Fk_contrapartida]," +
                    " T1.[Movimientos_N43.Clave_oficina_origen], T1.[Movimientos_N43.Fecha_operacion], " +
                    "T1.[Movimientos_N43.Fecha_valor], T1.[Movimientos_N43.Concepto_comun], T1.[Movimie" +
                    "ntos_N43.Concepto_propio], T1.[Movimientos_N43.Debe_haber], T1.[Movimientos_N43.Im" +
                    "porte], T1.[Movimientos_N43.Num_documento], T1.[Movimientos_N43.Referencia1], T1.[" +
                    "Movimientos_N43.Referencia2], T1.[Movimientos_N43.Concepto1_1], T1.[Movimientos_N4" +
                    "3.Concepto2_1], T1.[Movimientos_N43.Concepto1_2], T1.[Movimientos_N43.Concepto2_2]" +
                    ", T1.[Movimientos_N43.Concepto1_3], T1.[Movimientos_N43.Concepto2_3], T1.[Movimien" +
                    "tos_N43.Concepto1_4], T1.[Movimientos_N43.Concepto2_4], T1.[Movimientos_N43.Concep" +
                    "to1_5], T1.[Movimientos_N43.Concepto2_5], T1.[Movimientos_N43.Pendiente_saldar], T" +
                    "1.[Movimientos_N43.fk_control_importacion])");
            builder.AppendLine("    FROM (");
            builder.AppendLine("        SELECT ");
            builder.AppendLine("            T.Codigo AS [Movimientos_N43.Codigo], ");
            builder.AppendLine("            T.Entidad AS [Movimientos_N43.Entidad], ");
            builder.AppendLine("            T.Oficina AS [Movimientos_N43.Oficina], ");
            builder.AppendLine("            T.Numero_cuenta AS [Movimientos_N43.Numero_cuenta], ");
            builder.AppendLine("            T.Fk_cuenta_contable AS [Movimientos_N43.Fk_cuenta_contable], ");
            builder.AppendLine("            T.Fk_contrapartida AS [Movimientos_N43.Fk_contrapartida], ");
            builder.AppendLine("            T.Clave_oficina_origen AS [Movimientos_N43.Clave_oficina_origen" +
                    "], ");
            builder.AppendLine("            T.Fecha_operacion AS [Movimientos_N43.Fecha_operacion], ");
            builder.AppendLine("            T.Fecha_valor AS [Movimientos_N43.Fecha_valor], ");
            builder.AppendLine("            T.Concepto_comun AS [Movimientos_N43.Concepto_comun], ");
            builder.AppendLine("            T.Concepto_propio AS [Movimientos_N43.Concepto_propio], ");
            builder.AppendLine("            T.Debe_haber AS [Movimientos_N43.Debe_haber], ");
            builder.AppendLine("            T.Importe AS [Movimientos_N43.Importe], ");
            builder.AppendLine("            T.Num_documento AS [Movimientos_N43.Num_documento], ");
            builder.AppendLine("            T.Referencia1 AS [Movimientos_N43.Referencia1], ");
            builder.AppendLine("            T.Referencia2 AS [Movimientos_N43.Referencia2], ");
            builder.AppendLine("            T.Concepto1_1 AS [Movimientos_N43.Concepto1_1], ");
            builder.AppendLine("            T.Concepto2_1 AS [Movimientos_N43.Concepto2_1], ");
            builder.AppendLine("            T.Concepto1_2 AS [Movimientos_N43.Concepto1_2], ");
            builder.AppendLine("            T.Concepto2_2 AS [Movimientos_N43.Concepto2_2], ");
            builder.AppendLine("            T.Concepto1_3 AS [Movimientos_N43.Concepto1_3], ");
            builder.AppendLine("            T.Concepto2_3 AS [Movimientos_N43.Concepto2_3], ");
            builder.AppendLine("            T.Concepto1_4 AS [Movimientos_N43.Concepto1_4], ");
            builder.AppendLine("            T.Concepto2_4 AS [Movimientos_N43.Concepto2_4], ");
            builder.AppendLine("            T.Concepto1_5 AS [Movimientos_N43.Concepto1_5], ");
            builder.AppendLine("            T.Concepto2_5 AS [Movimientos_N43.Concepto2_5], ");
            builder.AppendLine("            T.Pendiente_saldar AS [Movimientos_N43.Pendiente_saldar], ");
            builder.AppendLine("            T.fk_control_importacion AS [Movimientos_N43.fk_control_impor" +
                    "tacion], ");
            builder.AppendLine("            True AS _from0");
            builder.AppendLine("        FROM Entities.Movimientos_N43 AS T");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos_N43", builder.ToString());
        }
        #endregion
    }
}
