#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Helper class to expose generated content.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView743()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8477);
            builder.Append("\r\n    SELECT VALUE -- Constructing FT_articulos\r\n        [SolrelorModel.FT_artic");
            builder.Append("ulos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1.[FT_articul");
            builder.Append("os.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articulos.Fk_articulo_ta");
            builder.Append("pon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_articulos.Fk_articulo_palet");
            builder.Append("], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_articulos.Fk_articulo_contra], ");
            builder.Append("T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articulos.Fk_articulo_malla], T1.[FT_");
            builder.Append("articulos.Fk_articulo_separador], T1.[FT_articulos.Descripcion_etiqueta], T1.[FT");
            builder.Append("_articulos.Descripcion_contra], T1.[FT_articulos.Etiqueta_caja], T1.[FT_articulo");
            builder.Append("s.Descripcion_caja], T1.[FT_articulos.Sello_DO], T1.[FT_articulos.Fecha_collita_");
            builder.Append("marca], T1.[FT_articulos.Lote_marca], T1.[FT_articulos.Fecha_envase_marca], T1.[");
            builder.Append("FT_articulos.Fecha_juliana_marca], T1.[FT_articulos.Fecha_caducidad_marca], T1.[");
            builder.Append("FT_articulos.Fk_lote_com_on], T1.[FT_articulos.Fk_fecha_collita_com_on], T1.[FT_");
            builder.Append("articulos.Fk_fecha_envase_com_on], T1.[FT_articulos.Fk_fecha_juliana_com_on], T1");
            builder.Append(".[FT_articulos.Fk_fecha_caducidad_com_on], T1.[FT_articulos.Cajas_piso], T1.[FT_");
            builder.Append("articulos.Cajas_palet], T1.[FT_articulos.Pisos_palet], T1.[FT_articulos.Previsio");
            builder.Append("n_mensual], T1.[FT_articulos.Estacionalidad], T1.[FT_articulos.Info_relevante_co");
            builder.Append("mercial], T1.[FT_articulos.Status], T1.[FT_articulos.Fecha_definitiva], T1.[FT_a");
            builder.Append("rticulos.Fecha_alta], T1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edicion], T");
            builder.Append("1.[FT_articulos.Observaciones_CustServ], T1.[FT_articulos.Descripcion], T1.[FT_a");
            builder.Append("rticulos.Clientes], T1.[FT_articulos.Articulo_continuidad], T1.[FT_articulos.Inf");
            builder.Append("o_relevante_produccion], T1.[FT_articulos.Lote_com_on_desc], T1.[FT_articulos.Fe");
            builder.Append("cha_collita_com_on_desc], T1.[FT_articulos.Fecha_envase_com_on_desc], T1.[FT_art");
            builder.Append("iculos.Fecha_juliana_com_on_desc], T1.[FT_articulos.Fecha_caducidad_com_on_desc]");
            builder.Append(", T1.[FT_articulos.Fk_FT_descripcion], T1.[FT_articulos.Altura_caja], T1.[FT_art");
            builder.Append("iculos.Longitud_caja], T1.[FT_articulos.Anchura_caja], T1.[FT_articulos.Peso_bru");
            builder.Append("to_caja], T1.[FT_articulos.Altura_palet], T1.[FT_articulos.Longitud_palet], T1.[");
            builder.Append("FT_articulos.Anchura_palet], T1.[FT_articulos.Peso_bruto_palet], T1.[FT_articulo");
            builder.Append("s.Cantidad_por_bulto], T1.[FT_articulos.Malla], T1.[FT_articulos.Separador], T1.");
            builder.Append("[FT_articulos.Observaciones_nueva_presentacion], T1.[FT_articulos.Ok_nueva_prese");
            builder.Append("ntacion], T1.[FT_articulos.Fk_GTIN13], T1.[FT_articulos.Fk_GTIN14], T1.[FT_artic");
            builder.Append("ulos.Fk_cliente], T1.[FT_articulos.Capsula], T1.[FT_articulos.Etiqueta], T1.[FT_");
            builder.Append("articulos.Contra], T1.[FT_articulos.Dias_caducidad], T1.[FT_articulos.Dias_consu");
            builder.Append("mo_preferente], T1.[FT_articulos.Fk_centro_habitual], T1.[FT_articulos.Aux1], T1");
            builder.Append(".[FT_articulos.Aux2], T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulos.Boza");
            builder.Append("l], T1.[FT_articulos.configuracion_palet], T1.[FT_articulos.Altura_eti_frontal],");
            builder.Append(" T1.[FT_articulos.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta], T1.");
            builder.Append("[FT_articulos.Formato_label_caducidad])\r\n    FROM (\r\n        SELECT \r\n          ");
            builder.Append("  T.Codigo_FT AS [FT_articulos.Codigo_FT], \r\n            T.Fk_articulo AS [FT_ar");
            builder.Append("ticulos.Fk_articulo], \r\n            T.Fk_DO AS [FT_articulos.Fk_DO], \r\n         ");
            builder.Append("   T.Fk_articulo_envase AS [FT_articulos.Fk_articulo_envase], \r\n            T.Fk");
            builder.Append("_articulo_tapon AS [FT_articulos.Fk_articulo_tapon], \r\n            T.Fk_articulo");
            builder.Append("_etiqueta AS [FT_articulos.Fk_articulo_etiqueta], \r\n            T.Fk_articulo_pa");
            builder.Append("let AS [FT_articulos.Fk_articulo_palet], \r\n            T.Fk_articulo_capsula AS ");
            builder.Append("[FT_articulos.Fk_articulo_capsula], \r\n            T.Fk_articulo_contra AS [FT_ar");
            builder.Append("ticulos.Fk_articulo_contra], \r\n            T.Fk_articulo_caja AS [FT_articulos.F");
            builder.Append("k_articulo_caja], \r\n            T.Fk_articulo_malla AS [FT_articulos.Fk_articulo");
            builder.Append("_malla], \r\n            T.Fk_articulo_separador AS [FT_articulos.Fk_articulo_sepa");
            builder.Append("rador], \r\n            T.Descripcion_etiqueta AS [FT_articulos.Descripcion_etique");
            builder.Append("ta], \r\n            T.Descripcion_contra AS [FT_articulos.Descripcion_contra], \r\n");
            builder.Append("            T.Etiqueta_caja AS [FT_articulos.Etiqueta_caja], \r\n            T.Des");
            builder.Append("cripcion_caja AS [FT_articulos.Descripcion_caja], \r\n            T.Sello_DO AS [F");
            builder.Append("T_articulos.Sello_DO], \r\n            T.Fecha_collita_marca AS [FT_articulos.Fech");
            builder.Append("a_collita_marca], \r\n            T.Lote_marca AS [FT_articulos.Lote_marca], \r\n   ");
            builder.Append("         T.Fecha_envase_marca AS [FT_articulos.Fecha_envase_marca], \r\n          ");
            builder.Append("  T.Fecha_juliana_marca AS [FT_articulos.Fecha_juliana_marca], \r\n            T.F");
            builder.Append("echa_caducidad_marca AS [FT_articulos.Fecha_caducidad_marca], \r\n            T.Fk");
            builder.Append("_lote_com_on AS [FT_articulos.Fk_lote_com_on], \r\n            T.Fk_fecha_collita_");
            builder.Append("com_on AS [FT_articulos.Fk_fecha_collita_com_on], \r\n            T.Fk_fecha_envas");
            builder.Append("e_com_on AS [FT_articulos.Fk_fecha_envase_com_on], \r\n            T.Fk_fecha_juli");
            builder.Append("ana_com_on AS [FT_articulos.Fk_fecha_juliana_com_on], \r\n            T.Fk_fecha_c");
            builder.Append("aducidad_com_on AS [FT_articulos.Fk_fecha_caducidad_com_on], \r\n            T.Caj");
            builder.Append("as_piso AS [FT_articulos.Cajas_piso], \r\n            T.Cajas_palet AS [FT_articul");
            builder.Append("os.Cajas_palet], \r\n            T.Pisos_palet AS [FT_articulos.Pisos_palet], \r\n  ");
            builder.Append("          T.Prevision_mensual AS [FT_articulos.Prevision_mensual], \r\n           ");
            builder.Append(" T.Estacionalidad AS [FT_articulos.Estacionalidad], \r\n            T.Info_relevan");
            builder.Append("te_comercial AS [FT_articulos.Info_relevante_comercial], \r\n            T.Status ");
            builder.Append("AS [FT_articulos.Status], \r\n            T.Fecha_definitiva AS [FT_articulos.Fech");
            builder.Append("a_definitiva], \r\n            T.Fecha_alta AS [FT_articulos.Fecha_alta], \r\n      ");
            builder.Append("      T.Fecha_baja AS [FT_articulos.Fecha_baja], \r\n            T.Edicion AS [FT_");
            builder.Append("articulos.Edicion], \r\n            T.Observaciones_CustServ AS [FT_articulos.Obse");
            builder.Append("rvaciones_CustServ], \r\n            T.Descripcion AS [FT_articulos.Descripcion], ");
            builder.Append("\r\n            T.Clientes AS [FT_articulos.Clientes], \r\n            T.Articulo_co");
            builder.Append("ntinuidad AS [FT_articulos.Articulo_continuidad], \r\n            T.Info_relevante");
            builder.Append("_produccion AS [FT_articulos.Info_relevante_produccion], \r\n            T.Lote_co");
            builder.Append("m_on_desc AS [FT_articulos.Lote_com_on_desc], \r\n            T.Fecha_collita_com_");
            builder.Append("on_desc AS [FT_articulos.Fecha_collita_com_on_desc], \r\n            T.Fecha_envas");
            builder.Append("e_com_on_desc AS [FT_articulos.Fecha_envase_com_on_desc], \r\n            T.Fecha_");
            builder.Append("juliana_com_on_desc AS [FT_articulos.Fecha_juliana_com_on_desc], \r\n            T");
            builder.Append(".Fecha_caducidad_com_on_desc AS [FT_articulos.Fecha_caducidad_com_on_desc], \r\n  ");
            builder.Append("          T.Fk_FT_descripcion AS [FT_articulos.Fk_FT_descripcion], \r\n           ");
            builder.Append(" T.Altura_caja AS [FT_articulos.Altura_caja], \r\n            T.Longitud_caja AS [");
            builder.Append("FT_articulos.Longitud_caja], \r\n            T.Anchura_caja AS [FT_articulos.Anchu");
            builder.Append("ra_caja], \r\n            T.Peso_bruto_caja AS [FT_articulos.Peso_bruto_caja], \r\n ");
            builder.Append("           T.Altura_palet AS [FT_articulos.Altura_palet], \r\n            T.Longit");
            builder.Append("ud_palet AS [FT_articulos.Longitud_palet], \r\n            T.Anchura_palet AS [FT_");
            builder.Append("articulos.Anchura_palet], \r\n            T.Peso_bruto_palet AS [FT_articulos.Peso");
            builder.Append("_bruto_palet], \r\n            T.Cantidad_por_bulto AS [FT_articulos.Cantidad_por_");
            builder.Append("bulto], \r\n            T.Malla AS [FT_articulos.Malla], \r\n            T.Separador");
            builder.Append(" AS [FT_articulos.Separador], \r\n            T.Observaciones_nueva_presentacion A");
            builder.Append("S [FT_articulos.Observaciones_nueva_presentacion], \r\n            T.Ok_nueva_pres");
            builder.Append("entacion AS [FT_articulos.Ok_nueva_presentacion], \r\n            T.Fk_GTIN13 AS [");
            builder.Append("FT_articulos.Fk_GTIN13], \r\n            T.Fk_GTIN14 AS [FT_articulos.Fk_GTIN14], ");
            builder.Append("\r\n            T.Fk_cliente AS [FT_articulos.Fk_cliente], \r\n            T.Capsula");
            builder.Append(" AS [FT_articulos.Capsula], \r\n            T.Etiqueta AS [FT_articulos.Etiqueta],");
            builder.Append(" \r\n            T.Contra AS [FT_articulos.Contra], \r\n            T.Dias_caducidad");
            builder.Append(" AS [FT_articulos.Dias_caducidad], \r\n            T.Dias_consumo_preferente AS [F");
            builder.Append("T_articulos.Dias_consumo_preferente], \r\n            T.Fk_centro_habitual AS [FT_");
            builder.Append("articulos.Fk_centro_habitual], \r\n            T.Aux1 AS [FT_articulos.Aux1], \r\n  ");
            builder.Append("          T.Aux2 AS [FT_articulos.Aux2], \r\n            T.Fk_articulo_bozal AS [F");
            builder.Append("T_articulos.Fk_articulo_bozal], \r\n            T.Bozal AS [FT_articulos.Bozal], \r");
            builder.Append("\n            T.configuracion_palet AS [FT_articulos.configuracion_palet], \r\n    ");
            builder.Append("        T.Altura_eti_frontal AS [FT_articulos.Altura_eti_frontal], \r\n           ");
            builder.Append(" T.Altura_sello_do AS [FT_articulos.Altura_sello_do], \r\n            T.Altura_con");
            builder.Append("traetiqueta AS [FT_articulos.Altura_contraetiqueta], \r\n            T.Formato_lab");
            builder.Append("el_caducidad AS [FT_articulos.Formato_label_caducidad], \r\n            True AS _f");
            builder.Append("rom0\r\n        FROM SolrelorModelStoreContainer.FT_articulos AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView744()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_tipos", "\r\n    SELECT VALUE -- Constructing Personas_tipos\r\n        [SolrelorModel.Personas_tipos](T1.[Personas_tipos.Codigo], T1.[Personas_tipos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_tipos.Codigo], \r\n            T.Descripcion AS [Personas_tipos.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_tipos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView745()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_centros", "\r\n    SELECT VALUE -- Constructing Articulos_centros\r\n        [SolrelorModel.Articulos_centros](T1.[Articulos_centros.Id], T1.[Articulos_centros.Fk_articulo], T1.[Articulos_centros.Fk_centro], T1.[Articulos_centros.No_permitido], T1.[Articulos_centros.Estoc_minimo], T1.[Articulos_centros.Estoc_maximo], T1.[Articulos_centros.Fk_almacen_habitual], T1.[Articulos_centros.Coste_minimo], T1.[Articulos_centros.Coste_maximo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_centros.Id], \r\n            T.Fk_articulo AS [Articulos_centros.Fk_articulo], \r\n            T.Fk_centro AS [Articulos_centros.Fk_centro], \r\n            T.No_permitido AS [Articulos_centros.No_permitido], \r\n            T.Estoc_minimo AS [Articulos_centros.Estoc_minimo], \r\n            T.Estoc_maximo AS [Articulos_centros.Estoc_maximo], \r\n            T.Fk_almacen_habitual AS [Articulos_centros.Fk_almacen_habitual], \r\n            T.Coste_minimo AS [Articulos_centros.Coste_minimo], \r\n            T.Coste_maximo AS [Articulos_centros.Coste_maximo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_centros AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView746()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Actividades", "\r\n    SELECT VALUE -- Constructing Actividades\r\n        [SolrelorModel.Actividade](T1.Actividade_Codigo, T1.Actividade_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Actividade_Codigo, \r\n            T.Descripcion AS Actividade_Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Actividades AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView747()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen", "\r\n    SELECT VALUE -- Constructing Denom_origen\r\n        [SolrelorModel.Denom_origen](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descripcion], T1.[Denom_origen.Tipo_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_origen.Pliego_condiciones], T1.[Denom_origen.rpt_expepdiente_boletin_analisis], T1.[Denom_origen.Logo_DO])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen.Codigo], \r\n            T.Descripcion AS [Denom_origen.Descripcion], \r\n            T.Tipo_seccion AS [Denom_origen.Tipo_seccion], \r\n            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], \r\n            T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], \r\n            T.rpt_expepdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], \r\n            T.Logo_DO AS [Denom_origen.Logo_DO], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Denom_origen AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView748()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones_actividades", "\r\n    SELECT VALUE -- Constructing Personas_direcciones_actividades\r\n        [SolrelorModel.Personas_direcciones_actividades](T1.[Personas_direcciones_actividades.Id], T1.[Personas_direcciones_actividades.Fk_personas_direcciones], T1.[Personas_direcciones_actividades.Fk_actividades])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_direcciones_actividades.Id], \r\n            T.Fk_personas_direcciones AS [Personas_direcciones_actividades.Fk_personas_direcciones], \r\n            T.Fk_actividades AS [Personas_direcciones_actividades.Fk_actividades], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_direcciones_actividades AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView749()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones_DOs", "\r\n    SELECT VALUE -- Constructing Personas_direcciones_DOs\r\n        [SolrelorModel.Personas_direcciones_DOs](T1.[Personas_direcciones_DOs.Id], T1.[Personas_direcciones_DOs.Fk_personas_direcciones], T1.[Personas_direcciones_DOs.Fk_DO])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_direcciones_DOs.Id], \r\n            T.Fk_personas_direcciones AS [Personas_direcciones_DOs.Fk_personas_direcciones], \r\n            T.Fk_DO AS [Personas_direcciones_DOs.Fk_DO], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_direcciones_DOs AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView750()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2586);
            builder.Append("\r\n    SELECT VALUE -- Constructing Contactoes\r\n        [SolrelorModel.Contacto](");
            builder.Append("T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T1.[C");
            builder.Append("ontacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Telefo");
            builder.Append("no_particular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twitter");
            builder.Append("], T1.[Contacto.Url_facebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modificacio");
            builder.Append("n], T1.[Contacto.Usuario_modificacion], T1.[Contacto.Fecha_nacimiento], T1.[Cont");
            builder.Append("acto.Sexo_codigo], T1.Contacto_MailJetID, T1.Contacto_Provincia, T1.[Contacto.Fk");
            builder.Append("_pais], T1.[Contacto.Hora_preferente_visita_comercial_1], T1.[Contacto.Hora_pref");
            builder.Append("erente_visita_comercial_2], T1.[Contacto.Ampliacion_horario_visita_comercial], T");
            builder.Append("1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contacto.Hora_preferente_preve");
            builder.Append("nta_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf])\r\n    FROM (\r\n      ");
            builder.Append("  SELECT \r\n            T.Codigo AS Contacto_Codigo, \r\n            T.Nombre_apell");
            builder.Append("idos AS [Contacto.Nombre_apellidos], \r\n            T.Direccion AS Contacto_Direc");
            builder.Append("cion, \r\n            T.Telefono_profesional AS [Contacto.Telefono_profesional], \r");
            builder.Append("\n            T.Telefono_movil AS [Contacto.Telefono_movil], \r\n            T.Tele");
            builder.Append("fono_particular AS [Contacto.Telefono_particular], \r\n            T.Email1 AS Con");
            builder.Append("tacto_Email1, \r\n            T.Email2 AS Contacto_Email2, \r\n            T.Url_twi");
            builder.Append("tter AS [Contacto.Url_twitter], \r\n            T.Url_facebook AS [Contacto.Url_fa");
            builder.Append("cebook], \r\n            T.Notas AS Contacto_Notas, \r\n            T.Fecha_modifica");
            builder.Append("cion AS [Contacto.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [");
            builder.Append("Contacto.Usuario_modificacion], \r\n            T.Fecha_nacimiento AS [Contacto.Fe");
            builder.Append("cha_nacimiento], \r\n            T.Sexo_codigo AS [Contacto.Sexo_codigo], \r\n      ");
            builder.Append("      T.MailJetID AS Contacto_MailJetID, \r\n            T.Provincia AS Contacto_P");
            builder.Append("rovincia, \r\n            T.Fk_pais AS [Contacto.Fk_pais], \r\n            T.Hora_pr");
            builder.Append("eferente_visita_comercial_1 AS [Contacto.Hora_preferente_visita_comercial_1], \r\n");
            builder.Append("            T.Hora_preferente_visita_comercial_2 AS [Contacto.Hora_preferente_vi");
            builder.Append("sita_comercial_2], \r\n            T.Ampliacion_horario_visita_comercial AS [Conta");
            builder.Append("cto.Ampliacion_horario_visita_comercial], \r\n            T.Hora_preferente_preven");
            builder.Append("ta_telf_1 AS [Contacto.Hora_preferente_preventa_telf_1], \r\n            T.Hora_pr");
            builder.Append("eferente_preventa_telf_2 AS [Contacto.Hora_preferente_preventa_telf_2], \r\n      ");
            builder.Append("      T.Ampliacion_horario_preventa_telf AS [Contacto.Ampliacion_horario_prevent");
            builder.Append("a_telf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.");
            builder.Append("Contacto AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contactoes", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView751()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Emcss", "\r\n    SELECT VALUE -- Constructing Emcss\r\n        [SolrelorModel.Emcs](T1.Emcs_Id, T1.Emcs_Tipo, T1.Emcs_SerieTipoDoc, T1.[Emcs.Fk_serie], T1.Emcs_Numero, T1.Emcs_Fecha, T1.Emcs_Arc, T1.Emcs_Objeto, T1.Emcs_Estado, T1.[Emcs.Fecha_validado], T1.[Emcs.Fk_centro], T1.[Emcs.Fk_empresa], T1.[Emcs.Fk_persona], T1.[Emcs.Fk_art_partida1], T1.[Emcs.Num_ref_local], T1.Emcs_Csv, T1.Emcs_Notas, T1.[Emcs.Fecha_hora_expedicion], T1.[Emcs.Num_secuencia], T1.[Emcs.Usuario_creacion], T1.[Emcs.Usuario_modificacion], T1.[Emcs.Fecha_creacion], T1.[Emcs.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Emcs_Id, \r\n            T.Tipo AS Emcs_Tipo, \r\n            T.SerieTipoDoc AS Emcs_SerieTipoDoc, \r\n            T.Fk_serie AS [Emcs.Fk_serie], \r\n            T.Numero AS Emcs_Numero, \r\n            T.Fecha AS Emcs_Fecha, \r\n            T.Arc AS Emcs_Arc, \r\n            T.Objeto AS Emcs_Objeto, \r\n            T.Estado AS Emcs_Estado, \r\n            T.Fecha_validado AS [Emcs.Fecha_validado], \r\n            T.Fk_centro AS [Emcs.Fk_centro], \r\n            T.Fk_empresa AS [Emcs.Fk_empresa], \r\n            T.Fk_persona AS [Emcs.Fk_persona], \r\n            T.Fk_art_partida1 AS [Emcs.Fk_art_partida1], \r\n            T.Num_ref_local AS [Emcs.Num_ref_local], \r\n            T.Csv AS Emcs_Csv, \r\n            T.Notas AS Emcs_Notas, \r\n            T.Fecha_hora_expedicion AS [Emcs.Fecha_hora_expedicion], \r\n            T.Num_secuencia AS [Emcs.Num_secuencia], \r\n            T.Usuario_creacion AS [Emcs.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Emcs.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Emcs.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Emcs.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Emcs AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView752()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_grupos", "\r\n    SELECT VALUE -- Constructing Param_analisis_grupos\r\n        [SolrelorModel.Param_analisis_grupos](T1.[Param_analisis_grupos.Codigo], T1.[Param_analisis_grupos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Param_analisis_grupos.Codigo], \r\n            T.Descripcion AS [Param_analisis_grupos.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Param_analisis_grupos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView753()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Productores", "\r\n    SELECT VALUE -- Constructing Productores\r\n        [SolrelorModel.Productore](T1.[Productore.Id_finca], T1.[Productore.Tipo_seccion], T1.[Productore.Fk_persona], T1.Productore_Particion, T1.[Productore.Regimen_tenencia], T1.Productore_Declarante, T1.[Productore.Fk_representante])\r\n    FROM (\r\n        SELECT \r\n            T.Id_finca AS [Productore.Id_finca], \r\n            T.Tipo_seccion AS [Productore.Tipo_seccion], \r\n            T.Fk_persona AS [Productore.Fk_persona], \r\n            T.Particion AS Productore_Particion, \r\n            T.Regimen_tenencia AS [Productore.Regimen_tenencia], \r\n            T.Declarante AS Productore_Declarante, \r\n            T.Fk_representante AS [Productore.Fk_representante], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Productores AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView754()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2183);
            builder.Append("\r\n    SELECT VALUE -- Constructing Perfiles_jornadas_tramos\r\n        [SolrelorMo");
            builder.Append("del.Perfiles_jornadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jornada], T");
            builder.Append("1.[Perfiles_jornadas_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entrada], ");
            builder.Append("T1.[Perfiles_jornadas_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Minutos_");
            builder.Append("descanso], T1.[Perfiles_jornadas_tramos.Descanso_retribuido], T1.[Perfiles_jorna");
            builder.Append("das_tramos.Horas_efectivas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi], T1.");
            builder.Append("[Perfiles_jornadas_tramos.Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.Minutos");
            builder.Append("_descanso_ofi], T1.[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], T1.[Perfi");
            builder.Append("les_jornadas_tramos.Horas_efectivas_ofi], T1.[Perfiles_jornadas_tramos.Hora_entr");
            builder.Append("ada_margen], T1.[Perfiles_jornadas_tramos.Hora_salida_margen], T1.[Perfiles_jorn");
            builder.Append("adas_tramos.Dias_efectivos])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_perf");
            builder.Append("il_jornada AS [Perfiles_jornadas_tramos.Fk_perfil_jornada], \r\n            T.Tram");
            builder.Append("o AS [Perfiles_jornadas_tramos.Tramo], \r\n            T.Hora_entrada AS [Perfiles");
            builder.Append("_jornadas_tramos.Hora_entrada], \r\n            T.Hora_salida AS [Perfiles_jornada");
            builder.Append("s_tramos.Hora_salida], \r\n            T.Minutos_descanso AS [Perfiles_jornadas_tr");
            builder.Append("amos.Minutos_descanso], \r\n            T.Descanso_retribuido AS [Perfiles_jornada");
            builder.Append("s_tramos.Descanso_retribuido], \r\n            T.Horas_efectivas AS [Perfiles_jorn");
            builder.Append("adas_tramos.Horas_efectivas], \r\n            T.Hora_entrada_ofi AS [Perfiles_jorn");
            builder.Append("adas_tramos.Hora_entrada_ofi], \r\n            T.Hora_salida_ofi AS [Perfiles_jorn");
            builder.Append("adas_tramos.Hora_salida_ofi], \r\n            T.Minutos_descanso_ofi AS [Perfiles_");
            builder.Append("jornadas_tramos.Minutos_descanso_ofi], \r\n            T.Descanso_retribuido_ofi A");
            builder.Append("S [Perfiles_jornadas_tramos.Descanso_retribuido_ofi], \r\n            T.Horas_efec");
            builder.Append("tivas_ofi AS [Perfiles_jornadas_tramos.Horas_efectivas_ofi], \r\n            T.Hor");
            builder.Append("a_entrada_margen AS [Perfiles_jornadas_tramos.Hora_entrada_margen], \r\n          ");
            builder.Append("  T.Hora_salida_margen AS [Perfiles_jornadas_tramos.Hora_salida_margen], \r\n     ");
            builder.Append("       T.Dias_efectivos AS [Perfiles_jornadas_tramos.Dias_efectivos], \r\n        ");
            builder.Append("    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Perfiles_jornadas_t");
            builder.Append("ramos AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Perfiles_jornadas_tramos", builder.ToString());
        }
    }
}

#pragma warning restore 1591
