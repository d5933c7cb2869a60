namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a container for mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view at 232 - SolrelorModelStoreContainer.Cuentas_banco_empresa
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView232()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2428);
            builder.Append("\r\n    SELECT VALUE -- Constructing Cuentas_banco_empresa\r\n        [SolrelorModel");
            builder.Append(".Store.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_ban");
            builder.Append("co_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empre");
            builder.Append("sa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa");
            builder.Append(".Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuenta");
            builder.Append("s_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cue");
            builder.Append("ntas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_em");
            builder.Append("presa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_perso");
            builder.Append("na_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_");
            builder.Append("empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco");
            builder.Append("_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cu");
            builder.Append("entas_banco_empresa.Interes_excedido])\r\n    FROM (\r\n        SELECT \r\n           ");
            builder.Append(" T.Codigo AS [Cuentas_banco_empresa.Codigo], \r\n            T.Entidad AS [Cuentas");
            builder.Append("_banco_empresa.Entidad], \r\n            T.Oficina AS [Cuentas_banco_empresa.Ofici");
            builder.Append("na], \r\n            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], \r");
            builder.Append("\n            T.Cuenta AS [Cuentas_banco_empresa.Cuenta], \r\n            T.Fk_cuen");
            builder.Append("ta_contable AS [Cuentas_banco_empresa.Fk_cuenta_contable], \r\n            T.Alta_");
            builder.Append("automatica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], \r\n            T.F");
            builder.Append("echa_apertura AS [Cuentas_banco_empresa.Fecha_apertura], \r\n            T.Descrip");
            builder.Append("cion AS [Cuentas_banco_empresa.Descripcion], \r\n            T.Iban AS [Cuentas_ba");
            builder.Append("nco_empresa.Iban], \r\n            T.Swift AS [Cuentas_banco_empresa.Swift], \r\n   ");
            builder.Append("         T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], \r");
            builder.Append("\n            T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufij");
            builder.Append("o_identificador_persona_sepa], \r\n            T.Fecha_cierre AS [Cuentas_banco_em");
            builder.Append("presa.Fecha_cierre], \r\n            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_emp");
            builder.Append("resa], \r\n            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Import");
            builder.Append("e_concedido_poliza], \r\n            T.Liquidacion_cada AS [Cuentas_banco_empresa.");
            builder.Append("Liquidacion_cada], \r\n            T.Interes_corriente AS [Cuentas_banco_empresa.I");
            builder.Append("nteres_corriente], \r\n            T.Interes_excedido AS [Cuentas_banco_empresa.In");
            builder.Append("teres_excedido], \r\n            True AS _from0\r\n        FROM Entities.Cuentas_ban");
            builder.Append("co_empresa AS T\r\n    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Cuentas_banco_empresa", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view at 233 - SolrelorModelStoreContainer.Lotes_tratamientos
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView233()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2398);
            builder.Append("\r\n    SELECT VALUE -- Constructing Lotes_tratamientos\r\n        [SolrelorModel.St");
            builder.Append("ore.Lotes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha");
            builder.Append("_hora], T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote");
            builder.Append("], T1.[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tr");
            builder.Append("a], T1.[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_t");
            builder.Append("ratamientos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratam");
            builder.Append("ientos.Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamient");
            builder.Append("os.Importe], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], ");
            builder.Append("T1.[Lotes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1");
            builder.Append(".[Lotes_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_t");
            builder.Append("ratamientos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fe");
            builder.Append("cha_hora_real])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_tratami");
            builder.Append("entos.Id], \r\n            T.Fecha_hora AS [Lotes_tratamientos.Fecha_hora], \r\n    ");
            builder.Append("        T.Fk_usuario AS [Lotes_tratamientos.Fk_usuario], \r\n            T.Cantida");
            builder.Append("d_lote AS [Lotes_tratamientos.Cantidad_lote], \r\n            T.Fk_almacen_tra AS ");
            builder.Append("[Lotes_tratamientos.Fk_almacen_tra], \r\n            T.Fk_articulo_tra AS [Lotes_t");
            builder.Append("ratamientos.Fk_articulo_tra], \r\n            T.Lote_tra AS [Lotes_tratamientos.Lo");
            builder.Append("te_tra], \r\n            T.Dosis AS [Lotes_tratamientos.Dosis], \r\n            T.Ca");
            builder.Append("ntidad AS [Lotes_tratamientos.Cantidad], \r\n            T.Fk_unidad_dosis AS [Lot");
            builder.Append("es_tratamientos.Fk_unidad_dosis], \r\n            T.Fk_unidad_cantidad AS [Lotes_t");
            builder.Append("ratamientos.Fk_unidad_cantidad], \r\n            T.Precio AS [Lotes_tratamientos.P");
            builder.Append("recio], \r\n            T.Importe AS [Lotes_tratamientos.Importe], \r\n            T");
            builder.Append(".Fk_articulo AS [Lotes_tratamientos.Fk_articulo], \r\n            T.Lote AS [Lotes");
            builder.Append("_tratamientos.Lote], \r\n            T.Fk_movimiento AS [Lotes_tratamientos.Fk_mov");
            builder.Append("imiento], \r\n            T.Observaciones AS [Lotes_tratamientos.Observaciones], \r");
            builder.Append("\n            T.Fk_almacen AS [Lotes_tratamientos.Fk_almacen], \r\n            T.Fk");
            builder.Append("_centro AS [Lotes_tratamientos.Fk_centro], \r\n            T.Numero AS [Lotes_trat");
            builder.Append("amientos.Numero], \r\n            T.Fk_serie AS [Lotes_tratamientos.Fk_serie], \r\n ");
            builder.Append("           T.Fecha_hora_real AS [Lotes_tratamientos.Fecha_hora_real], \r\n        ");
            builder.Append("    True AS _from0\r\n        FROM Entities.Lotes_tratamientos AS T\r\n    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Lotes_tratamientos", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view at 234 - SolrelorModelStoreContainer.Plantillas_calidad_lineas
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView234()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Plantillas_calidad_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad_lineas\r\n        [SolrelorModel.Store.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Plantillas_calidad_lineas.Fk_parametro], \r\n            T.Desc_ampliada AS [Plantillas_calidad_lineas.Desc_ampliada], \r\n            T.Obligatorio AS [Plantillas_calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Plantillas_calidad_lineas.Tipo_obligatorio], \r\n            T.Valor_min AS [Plantillas_calidad_lineas.Valor_min], \r\n            T.Valor_max AS [Plantillas_calidad_lineas.Valor_max], \r\n            T.Orden AS [Plantillas_calidad_lineas.Orden], \r\n            T.Valor_habitual AS [Plantillas_calidad_lineas.Valor_habitual], \r\n            T.Nombre_grupo AS [Plantillas_calidad_lineas.Nombre_grupo], \r\n            T.Metodo AS [Plantillas_calidad_lineas.Metodo], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_calidad_lineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 235 - SolrelorModelStoreContainer.Calidad_lineas
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView235()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Calidad_lineas", "\r\n    SELECT VALUE -- Constructing Calidad_lineas\r\n        [SolrelorModel.Store.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Calidad_lineas.Fk_parametro], \r\n            T.Valor AS [Calidad_lineas.Valor], \r\n            T.Orden AS [Calidad_lineas.Orden], \r\n            T.Tipo_plantilla AS [Calidad_lineas.Tipo_plantilla], \r\n            T.Fk_plantilla AS [Calidad_lineas.Fk_plantilla], \r\n            T.Obligatorio AS [Calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Calidad_lineas.Tipo_obligatorio], \r\n            T.Fk_id_plantilla_calidad_lineas AS [Calidad_lineas.Fk_id_plantilla_calidad_lineas], \r\n            T.Fk_articulo AS [Calidad_lineas.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad_lineas.Fk_almacen], \r\n            T.id_linea_doc AS [Calidad_lineas.id_linea_doc], \r\n            T.num_linea_doc AS [Calidad_lineas.num_linea_doc], \r\n            T.Conformidad AS [Calidad_lineas.Conformidad], \r\n            T.Observaciones AS [Calidad_lineas.Observaciones], \r\n            True AS _from0\r\n        FROM Entities.Calidad_lineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 236 - SolrelorModelStoreContainer.Series_calidad
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView236()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Series_calidad", "\r\n    SELECT VALUE -- Constructing Series_calidad\r\n        [SolrelorModel.Store.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_calidad.Serie], \r\n            T.Descripcion AS [Series_calidad.Descripcion], \r\n            T.Cerrada AS [Series_calidad.Cerrada], \r\n            True AS _from0\r\n        FROM Entities.Series_calidad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 237 - SolrelorModelStoreContainer.Sepa_cabecera
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView237()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Sepa_cabecera", "\r\n    SELECT VALUE -- Constructing Sepa_cabecera\r\n        [SolrelorModel.Store.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Sepa_cabecera.Codigo], \r\n            T.Serie AS [Sepa_cabecera.Serie], \r\n            T.Numero AS [Sepa_cabecera.Numero], \r\n            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], \r\n            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], \r\n            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], \r\n            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], \r\n            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], \r\n            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], \r\n            T.Estado AS [Sepa_cabecera.Estado], \r\n            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], \r\n            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], \r\n            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], \r\n            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], \r\n            T.Descripcion AS [Sepa_cabecera.Descripcion], \r\n            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], \r\n            T.Concepto AS [Sepa_cabecera.Concepto], \r\n            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], \r\n            True AS _from0\r\n        FROM Entities.Sepa_cabecera AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 238 - SolrelorModelStoreContainer.Param_analisis_seccion
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView238()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Param_analisis_seccion", "\r\n    SELECT VALUE -- Constructing Param_analisis_seccion\r\n        [SolrelorModel.Store.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula], T1.[Param_analisis_seccion.No_imprimir_en_albaran])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], \r\n            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], \r\n            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], \r\n            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], \r\n            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], \r\n            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], \r\n            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], \r\n            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], \r\n            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], \r\n            T.No_imprimir_en_albaran AS [Param_analisis_seccion.No_imprimir_en_albaran], \r\n            True AS _from0\r\n        FROM Entities.Param_analisis_seccion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 239 - SolrelorModelStoreContainer.Lotes_variedades
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView239()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Lotes_variedades", "\r\n    SELECT VALUE -- Constructing Lotes_variedades\r\n        [SolrelorModel.Store.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_variedades.Id], \r\n            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], \r\n            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], \r\n            T.Proporcion AS [Lotes_variedades.Proporcion], \r\n            True AS _from0\r\n        FROM Entities.Lotes_variedades AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view at 240 - SolrelorModelStoreContainer.Alb_liq_lin
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView240()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(6038);
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq_lin\r\n        [SolrelorModel.Store.Alb");
            builder.Append("_liq_lin](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea");
            builder.Append("], T1.[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase]");
            builder.Append(", T1.[Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.C");
            builder.Append("antidad_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], ");
            builder.Append("T1.[Alb_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[A");
            builder.Append("lb_liq_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[");
            builder.Append("Alb_liq_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_g");
            builder.Append("uia], T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_li");
            builder.Append("q_lin.No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_");
            builder.Append("1], T1.[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T");
            builder.Append("1.[Alb_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventar");
            builder.Append("iable], T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_l");
            builder.Append("iq_lin.Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_l");
            builder.Append("iq_lin.Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_c");
            builder.Append("ambio_rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.");
            builder.Append("[Alb_liq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[");
            builder.Append("Alb_liq_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], ");
            builder.Append("T1.[Alb_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[A");
            builder.Append("lb_liq_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin");
            builder.Append(".Cantidad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_");
            builder.Append("x_listado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], ");
            builder.Append("T1.[Alb_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_");
            builder.Append("liq_lin.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_");
            builder.Append("rend_copage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estima");
            builder.Append("cion_ri], T1.[Alb_liq_lin.Rvc_numero_pesada], T1.[Alb_liq_lin.Desc_aux_finca])\r\n");
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_liq_lin.Serie], \r\n     ");
            builder.Append("       T.Numero AS [Alb_liq_lin.Numero], \r\n            T.Linea AS [Alb_liq_lin.L");
            builder.Append("inea], \r\n            T.Articulo AS [Alb_liq_lin.Articulo], \r\n            T.C_pos");
            builder.Append("tal AS [Alb_liq_lin.C_postal], \r\n            T.Envase AS [Alb_liq_lin.Envase], \r");
            builder.Append("\n            T.Bultos AS [Alb_liq_lin.Bultos], \r\n            T.Cantidad_con_tara");
            builder.Append(" AS [Alb_liq_lin.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [Alb_liq_l");
            builder.Append("in.Cantidad_tara], \r\n            T.Cantidad_bruta AS [Alb_liq_lin.Cantidad_bruta");
            builder.Append("], \r\n            T.Cantidad_neta AS [Alb_liq_lin.Cantidad_neta], \r\n            T");
            builder.Append(".Precio AS [Alb_liq_lin.Precio], \r\n            T.Finca AS [Alb_liq_lin.Finca], \r");
            builder.Append("\n            T.Parcela AS [Alb_liq_lin.Parcela], \r\n            T.Almacen AS [Alb");
            builder.Append("_liq_lin.Almacen], \r\n            T.Lote AS [Alb_liq_lin.Lote], \r\n            T.O");
            builder.Append("bservaciones AS [Alb_liq_lin.Observaciones], \r\n            T.Centro_trabajo AS [");
            builder.Append("Alb_liq_lin.Centro_trabajo], \r\n            T.Destino_uva AS [Alb_liq_lin.Destino");
            builder.Append("_uva], \r\n            T.Doc_guia AS [Alb_liq_lin.Doc_guia], \r\n            T.Doc_r");
            builder.Append("elacion AS [Alb_liq_lin.Doc_relacion], \r\n            T.Traspasado_rvc AS [Alb_li");
            builder.Append("q_lin.Traspasado_rvc], \r\n            T.No_traspasar_rvc AS [Alb_liq_lin.No_trasp");
            builder.Append("asar_rvc], \r\n            T.Fk_codigo_reparto AS [Alb_liq_lin.Fk_codigo_reparto],");
            builder.Append(" \r\n            T.Do_1 AS [Alb_liq_lin.Do_1], \r\n            T.Do_2 AS [Alb_liq_li");
            builder.Append("n.Do_2], \r\n            T.Do_3 AS [Alb_liq_lin.Do_3], \r\n            T.Codigo_rvc ");
            builder.Append("AS [Alb_liq_lin.Codigo_rvc], \r\n            T.Pmp AS [Alb_liq_lin.Pmp], \r\n       ");
            builder.Append("     T.Importe_bruto AS [Alb_liq_lin.Importe_bruto], \r\n            T.No_inventar");
            builder.Append("iable AS [Alb_liq_lin.No_inventariable], \r\n            T.Id AS [Alb_liq_lin.Id],");
            builder.Append(" \r\n            T.Cantidad_bruta_original AS [Alb_liq_lin.Cantidad_bruta_original");
            builder.Append("], \r\n            T.Cantidad_neta_original AS [Alb_liq_lin.Cantidad_neta_original");
            builder.Append("], \r\n            T.Articulo_descripcion AS [Alb_liq_lin.Articulo_descripcion], \r");
            builder.Append("\n            T.Pmp_lote AS [Alb_liq_lin.Pmp_lote], \r\n            T.Rendimiento_a");
            builder.Append("nterior AS [Alb_liq_lin.Rendimiento_anterior], \r\n            T.Fecha_cambio_rend");
            builder.Append("imiento AS [Alb_liq_lin.Fecha_cambio_rendimiento], \r\n            T.Su_referencia");
            builder.Append(" AS [Alb_liq_lin.Su_referencia], \r\n            T.Finca2 AS [Alb_liq_lin.Finca2],");
            builder.Append(" \r\n            T.Parcela2 AS [Alb_liq_lin.Parcela2], \r\n            T.Finca3 AS [");
            builder.Append("Alb_liq_lin.Finca3], \r\n            T.Parcela3 AS [Alb_liq_lin.Parcela3], \r\n     ");
            builder.Append("       T.Finca4 AS [Alb_liq_lin.Finca4], \r\n            T.Parcela4 AS [Alb_liq_li");
            builder.Append("n.Parcela4], \r\n            T.Pc_correccion AS [Alb_liq_lin.Pc_correccion], \r\n   ");
            builder.Append("         T.Pc_correccion_importe AS [Alb_liq_lin.Pc_correccion_importe], \r\n     ");
            builder.Append("       T.Cantidad_finca_1 AS [Alb_liq_lin.Cantidad_finca_1], \r\n            T.Can");
            builder.Append("tidad_finca_2 AS [Alb_liq_lin.Cantidad_finca_2], \r\n            T.Cantidad_finca_");
            builder.Append("3 AS [Alb_liq_lin.Cantidad_finca_3], \r\n            T.Cantidad_finca_4 AS [Alb_li");
            builder.Append("q_lin.Cantidad_finca_4], \r\n            T.Fecha_ult_envio_rvc AS [Alb_liq_lin.Fec");
            builder.Append("ha_ult_envio_rvc], \r\n            T.Anexo_x_listado AS [Alb_liq_lin.Anexo_x_lista");
            builder.Append("do], \r\n            T.Cava_guarda_superior AS [Alb_liq_lin.Cava_guarda_superior],");
            builder.Append(" \r\n            T.Rvc_estado AS [Alb_liq_lin.Rvc_estado], \r\n            T.Rvc_err");
            builder.Append("or AS [Alb_liq_lin.Rvc_error], \r\n            T.Replica_cantidad_original AS [Alb");
            builder.Append("_liq_lin.Replica_cantidad_original], \r\n            T.Pa_serie_copage AS [Alb_liq");
            builder.Append("_lin.Pa_serie_copage], \r\n            T.Pa_numero_copage AS [Alb_liq_lin.Pa_numer");
            builder.Append("o_copage], \r\n            T.Pa_rend_copage AS [Alb_liq_lin.Pa_rend_copage], \r\n   ");
            builder.Append("         T.Pa_rend_salidas_copage AS [Alb_liq_lin.Pa_rend_salidas_copage], \r\n   ");
            builder.Append("         T.Pa_estimacion_ri AS [Alb_liq_lin.Pa_estimacion_ri], \r\n            T.R");
            builder.Append("vc_numero_pesada AS [Alb_liq_lin.Rvc_numero_pesada], \r\n            T.Desc_aux_fi");
            builder.Append("nca AS [Alb_liq_lin.Desc_aux_finca], \r\n            True AS _from0\r\n        FROM ");
            builder.Append("Entities.Alb_liq_lin AS T\r\n    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Alb_liq_lin", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view at 241 - SolrelorModelStoreContainer.Alb_liq_lin_part
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView241()
        {
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Alb_liq_lin_part", "\r\n    SELECT VALUE -- Constructing Alb_liq_lin_part\r\n        [SolrelorModel.Store.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_liq_lin_part.Serie], \r\n            T.Numero AS [Alb_liq_lin_part.Numero], \r\n            T.Linea AS [Alb_liq_lin_part.Linea], \r\n            T.Persona AS [Alb_liq_lin_part.Persona], \r\n            T.Particion AS [Alb_liq_lin_part.Particion], \r\n            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], \r\n            T.Liquidat AS [Alb_liq_lin_part.Liquidat], \r\n            T.Cantidad_bruta_corregida AS [Alb_liq_lin_part.Cantidad_bruta_corregida], \r\n            T.Cantidad_neta_corregida AS [Alb_liq_lin_part.Cantidad_neta_corregida], \r\n            True AS _from0\r\n        FROM Entities.Alb_liq_lin_part AS T\r\n    ) AS T1");
        }
    }
}
