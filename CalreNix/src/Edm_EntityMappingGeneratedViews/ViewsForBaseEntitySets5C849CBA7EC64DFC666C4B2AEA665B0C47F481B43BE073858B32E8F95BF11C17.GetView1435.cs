/*
 * Holds one Entity SQL view for the class's library base, EntityViewContainer, which lets Entity
 * Framework use views already written out instead of building mapping views at run time.
 * GetView1435 copies one store view, row for row, into one conceptual entity type, so the query
 * has no filter, join or grouping. The method is private, so only code inside this partial class
 * can reach it. It shares no state with any other member and builds a fresh pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the qualified entity set name and whose value is the Entity
        /// SQL text that fills that set from the store. Each call builds the whole text again and
        /// caches nothing. The key and the type names inside the query must stay in step with the
        /// conceptual and store models. A renamed column, or one added or dropped, has to be
        /// changed in the outer constructor list and in the inner projection together.
        /// </summary>
        private KeyValuePair<string, string> GetView1435()
        {
            // The number is only a starting capacity for the builder. If the text is longer, the
            // builder grows. If it is shorter, the spare room goes unused. Neither case changes
            // the string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(33011);
            // Every piece joined with + here is a string constant, so the parts make one string
            // before Append runs. Breaks that fall in the middle of a name, such as "Fech" then
            // "a", are only how the text is laid out in source and vanish once joined. The \r\n
            // and spaces are whitespace to the query parser. The inner SELECT reads each column of
            // the store set T and gives it a dotted alias such as
            // [V_AlbLiqLinParametrosFijosSociosColumnas.Bascula]. It also adds the constant
            // _from0, which the outer query never reads.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParametrosFijosSociosColumnas\r\n   " +
                    "     [AgrocoopModel.V_AlbLiqLinParametrosFijosSociosColumnas](T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Bascula], T1.[V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Fk_seccion], T1.[V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Desc_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], T1.[V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Fecha], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fe" +
                    "cha_operacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], T1.[V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], T1.[V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Id_filtro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fech" +
                    "a_ult_envio_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco], T1." +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], T1.[V_AlbLiqLinParamet" +
                    "rosFijosSociosColumnas.Hora_entrada], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Hora_salida], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], T1.[V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Portador_nombre], T1.[V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Fk_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombre_t" +
                    "ransportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], T1.[V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], T1.[V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.S" +
                    "ocio_doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones], T" +
                    "1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_liq], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Fk_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Des" +
                    "c_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_socios], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.Desc_municipio_no_socios], T1.[V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Id], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Socio2" +
                    "_codigo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Safata], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Vector], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Su_referencia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion" +
                    "], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], T1.[V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Articulo], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Tipo_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_postal]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Envase], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Bultos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantid" +
                    "ad_con_tara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Cantidad_neta], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Precio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1], T1.[" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Finca], T1.[V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Desc_finca], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela]" +
                    ", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Cantidad_finca_2], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca2], T" +
                    "1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Desc_parcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Cantidad_finca_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], T1.[V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], T1.[V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_p" +
                    "arcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], T1.[V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Finca4], T1.[V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Desc_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela4" +
                    "], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Almacen], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Lote], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones_linea], T1" +
                    ".[V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Doc_guia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do" +
                    "c_relacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Do_2], T1.[V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Do_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Fk_codigo_reparto], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Desc_serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articulo], T" +
                    "1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do1], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Desc_Do2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc" +
                    "_Do3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Paraje], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Desc_almacen], T1.[V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Desc_envase], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_ant" +
                    "erior], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_rendimiento], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento], T1.[V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Humedad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.P" +
                    "odrido], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico], T1.[V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Acidez], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Densidad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Grado], T1.[V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Acidez_volatil], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Cascara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], T1" +
                    ".[V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Fallado], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Mez" +
                    "cla], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Tamaño_grande], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sucio]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Materias_extrañas], T1.[V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cod" +
                    "igos_persona], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombres_persona], T1" +
                    ".[V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Fecha_cerrado], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Cascall], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], T1.[V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Piedras], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Otros], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], T1." +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], T1.[V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Rancias], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Florec" +
                    "idas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Rascadas], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Viejas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.Migradas], T1.[V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Aflatoxinas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Tamaño_10_11], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_11_12], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Tamaño_14_15], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Maquina], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rancimat], T1.[V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.G" +
                    "luconico_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bonificacion" +
                    "_transporte], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_depos" +
                    "ito], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Piezas_onza], T1.[V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Li" +
                    "nea], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tags_articulo], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.Tipo], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Fk_serie_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padr" +
                    "e], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregida], T1.[" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta_corregida], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.C_neta_corregida_kilos], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.C_neta_corregida_litros], T1.[V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Estado_liq_prov], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Esta" +
                    "do_liq_def], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_trans], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Desc_Destino_uva], T1.[V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.SerieCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.NumeroC" +
                    "opage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.SalidasCopage], T1.[V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.EntradasCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.RendC" +
                    "opage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadBrutaCopage], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.RendMigAlbs], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.EstimacionRI], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], T" +
                    "1.[V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Id_finca1], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Id_finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca3], T1.[V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Id_finca4], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Poligono1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligon" +
                    "o2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono3], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Poligono4], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Sup_parcela1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela2], T" +
                    "1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], T1.[V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Sup_parcela4], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.CodigoPostalFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.DescMunici" +
                    "pioFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca1], T1.[V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.PV_Finca2], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.PV_Finca3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca4], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], T1.[V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.PV_Parcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.PV_Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], T1.[" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_superior], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Estado_desglose_albaranes], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Corredor_socio], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Contrato], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], T1.[" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero], T1.[V_AlbLiqLinParamet" +
                    "rosFijosSociosColumnas.Replica_cantidad_original], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Asociacion_compra], T1.[V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Venta_deposito_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_dep" +
                    "osito_fecha_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposit" +
                    "o_numero], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_al" +
                    "baran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_linea" +
                    "_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_a" +
                    "lbaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Bascula AS [V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Bascula], \r\n            T.Serie AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Serie], \r\n            T.Numero AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Fk_campaña], \r\n            T.[Desc_campaña] AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Desc_campaña], \r\n            T.Fecha AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Fecha], \r\n            T.Fecha_operacion AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Fecha_operacion], \r\n            T.Fk_emp" +
                    "resa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], \r\n            T.D" +
                    "esc_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], \r\n      " +
                    "      T.Id_filtro AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_filtro], \r\n   " +
                    "         T.Fecha_ult_envio_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fech" +
                    "a_ult_envio_rvc], \r\n            T.Volante_eco AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Volante_eco], \r\n            T.Volante_otros AS [V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Volante_otros], \r\n            T.Hora_entrada AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Hora_entrada], \r\n            T.Hora_salida AS [V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Hora_salida], \r\n            T.Portador_cod" +
                    "igo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], \r\n           " +
                    " T.Portador_nif AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], \r\n  " +
                    "          T.Portador_nombre AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portado" +
                    "r_nombre], \r\n            T.Fk_transportista AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Fk_transportista], \r\n            T.Nombre_transportista AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Nombre_transportista], \r\n            T.Matricula A" +
                    "S [V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], \r\n            T.Serie_do" +
                    "c_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], \r\n     " +
                    "       T.Doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_origen], \r\n" +
                    "            T.Socio_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Soci" +
                    "o_doc_origen], \r\n            T.Observaciones AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Observaciones], \r\n            T.Tipo_liq AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Tipo_liq], \r\n            T.Fk_centro AS [V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.Fk_centro], \r\n            T.Desc_centro AS [V_AlbLiqLinParamet" +
                    "rosFijosSociosColumnas.Desc_centro], \r\n            T.Tarjeta_rvc_no_socios AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios], \r\n            T." +
                    "Municipio_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_so" +
                    "cios], \r\n            T.Desc_municipio_no_socios AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Desc_municipio_no_socios], \r\n            T.Id AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Id], \r\n            T.Socio2_codigo AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Socio2_codigo], \r\n            T.Safata AS [V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Safata], \r\n            T.Vector AS [V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Vector], \r\n            T.Su_referencia AS [V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Su_referencia], \r\n            T.Fecha_validacion AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion], \r\n            T.Us" +
                    "uario_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion" +
                    "], \r\n            T.Articulo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Articul" +
                    "o], \r\n            T.Tipo_seccion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Ti" +
                    "po_seccion], \r\n            T.C_postal AS [V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.C_postal], \r\n            T.Envase AS [V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Envase], \r\n            T.Bultos AS [V_AlbLiqLinParametrosFijosSociosColumnas.B" +
                    "ultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Cantidad_tara], \r\n            T.Cantidad_bruta AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Cantidad_bruta], \r\n            T.Cantidad_neta" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta], \r\n            T.Pr" +
                    "ecio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio], \r\n            T.Canti" +
                    "dad_finca_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1], \r\n  " +
                    "          T.Finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca], \r\n       " +
                    "     T.Desc_finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca], \r\n  " +
                    "          T.Parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela], \r\n   " +
                    "         T.Desc_parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcel" +
                    "a], \r\n            T.Cantidad_finca_2 AS [V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Cantidad_finca_2], \r\n            T.Finca2 AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Finca2], \r\n            T.Desc_finca2 AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Desc_finca2], \r\n            T.Parcela2 AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Parcela2], \r\n            T.Desc_parcela2 AS [V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Desc_parcela2], \r\n            T.Cantidad_finca_3 AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Cantidad_finca_3], \r\n            T.Finca3 AS " +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], \r\n            T.Desc_finca3 A" +
                    "S [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], \r\n            T.Parcel" +
                    "a3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela3], \r\n            T.Desc_" +
                    "parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela3], \r\n        " +
                    "    T.Cantidad_finca_4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_fin" +
                    "ca_4], \r\n            T.Finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca" +
                    "4], \r\n            T.Desc_finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Des" +
                    "c_finca4], \r\n            T.Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Parcela4], \r\n            T.Desc_parcela4 AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Almacen], \r\n            T.Lote AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Lote], \r\n            T.Observaciones_linea AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Observaciones_linea], \r\n            T.Destino_uva AS [V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Destino_uva], \r\n            T.Doc_guia AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Doc_guia], \r\n            T.Doc_relacion AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], \r\n            T.Do_1 AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], \r\n            T.Do_2 AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Do_2], \r\n            T.Do_3 AS [V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Do_3], \r\n            T.Traspasado_rvc AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Traspasado_rvc], \r\n            T.No_traspasar_rvc " +
                    "AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], \r\n            T." +
                    "Fk_codigo_reparto AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_codigo_reparto" +
                    "], \r\n            T.Desc_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_" +
                    "serie], \r\n            T.Desc_articulo AS [V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Desc_Do2], \r\n            T.Desc_Do3 AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Paraje], \r\n            T.Desc_almacen AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Desc_almacen], \r\n            T.Desc_envase AS [V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Desc_envase], \r\n            T.Rendimiento_anterior AS [V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], \r\n            T.Fech" +
                    "a_cambio_rendimiento AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_r" +
                    "endimiento], \r\n            T.Rendimiento AS [V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Rendimiento], \r\n            T.Humedad AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Humedad], \r\n            T.Podrido AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Grado], \r\n            T.Acidez_volatil AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Acidez_volatil], \r\n            T.Actidez_total_sulfurica AS [V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.Actidez_total_sulfurica], \r\n            T.Cascar" +
                    "a AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], \r\n            T.Materia" +
                    "_grasa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], \r\n          " +
                    "  T.Mal_peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], \r\n   " +
                    "         T.Fallado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fallado], \r\n    " +
                    "        T.Mezcla AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mezcla], \r\n       " +
                    "     T.Capas_color AS [V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], \r\n" +
                    "            T.[Tamaño_grande] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamañ" +
                    "o_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Sucio], \r\n            T.Control_visual_calidad AS [V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Control_visual_calidad], \r\n            T.[Materias_extr" +
                    "añas] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], \r\n       " +
                    "     T.Rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendi" +
                    "miento_industrial], \r\n            T.Estimacion_rendimiento_industrial AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Estimacion_rendimiento_industrial], \r\n       " +
                    "     T.Aceite_sobre_seco AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aceite_sob" +
                    "re_seco], \r\n            T.Codigos_persona AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Codigos_persona], \r\n            T.Nombres_persona AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Nombres_persona], \r\n            T.Particiones AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Particiones], \r\n            T.Fecha_cerrado AS " +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cerrado], \r\n            T.Cascal" +
                    "l AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], \r\n            T.Cascall" +
                    "ot AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], \r\n            T.Pied" +
                    "ras AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], \r\n            T.Otros" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Otros], \r\n            T.Apolillada" +
                    "s AS [V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], \r\n            T.Eng" +
                    "omadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], \r\n            T." +
                    "Rancias AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancias], \r\n            T.F" +
                    "lorecidas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Florecidas], \r\n          " +
                    "  T.Gemelas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], \r\n           " +
                    " T.Rascadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rascadas], \r\n          " +
                    "  T.Viejas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Viejas], \r\n            T" +
                    ".Peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], \r\n            T." +
                    "Migradas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Migradas], \r\n            T" +
                    ".Aflatoxinas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aflatoxinas], \r\n      " +
                    "      T.Trozo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], \r\n           " +
                    " T.[Tamaño_bajo_9] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], " +
                    "\r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamañ" +
                    "o_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS [V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Tamaño_13_14], \r\n            T.[Tamaño_14_" +
                    "15] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15], \r\n            T." +
                    "[Tamaño_15_16] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16], \r\n   " +
                    "         T.[Tamaño_16_17] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16" +
                    "_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Tamaño_17_18], \r\n            T.Maquina AS [V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Rancimat], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Grado_laboratorio], \r\n            T.ATS_laboratorio AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.ATS_laboratorio], \r\n            T.Gluconico_lab" +
                    "oratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico_laboratorio], \r\n" +
                    "            T.Bonificacion_transporte AS [V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Bonificacion_transporte], \r\n            T.Dias_diferencia_deposito AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Dias_diferencia_deposito], \r\n            T.Ga" +
                    "stos_almacenaje AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje]," +
                    " \r\n            T.Piezas_onza AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piezas" +
                    "_onza], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Tamaño_sobre_18], \r\n            T.Linea AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Linea], \r\n            T.Tags_articulo AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Tags_articulo], \r\n            T.Tipo AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Tipo], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Fk_serie_padre], \r\n            T.Fk_numero_padre AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Fk_numero_padre], \r\n            T.Cantidad_bru" +
                    "ta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregi" +
                    "da], \r\n            T.Cantidad_neta_corregida AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Cantidad_neta_corregida], \r\n            T.C_neta_corregida_kilos AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], \r\n            T" +
                    ".C_neta_corregida_litros AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_cor" +
                    "regida_litros], \r\n            T.Estado_liq_prov AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Estado_liq_prov], \r\n            T.Estado_liq_def AS [V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Estado_liq_def], \r\n            T.[Estado_valor_campañ" +
                    "a] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña], \r\n       " +
                    "     T.Estado_liq_trans AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_" +
                    "trans], \r\n            T.Desc_Destino_uva AS [V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Desc_Destino_uva], \r\n            T.SerieCopage AS [V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.SerieCopage], \r\n            T.NumeroCopage AS [V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.NumeroCopage], \r\n            T.FechaCopage AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.FechaCopage], \r\n            T.SalidasCopage AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.SalidasCopage], \r\n            T.Entra" +
                    "dasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.EntradasCopage], \r\n      " +
                    "      T.RendCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendCopage], \r\n " +
                    "           T.CantidadBrutaCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.Ca" +
                    "ntidadBrutaCopage], \r\n            T.CantidadNetaCopage AS [V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.CantidadNetaCopage], \r\n            T.RendMigAlbs AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.RendMigAlbs], \r\n            T.EstimacionRI AS " +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], \r\n            T.Descrip" +
                    "cion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], \r\n            T." +
                    "No_requiere_rend AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend]," +
                    " \r\n            T.Id_finca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca" +
                    "1], \r\n            T.Id_finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_fi" +
                    "nca2], \r\n            T.Id_finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id" +
                    "_finca3], \r\n            T.Id_finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Id_finca4], \r\n            T.Poligono1 AS [V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Poligono1], \r\n            T.Poligono2 AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Poligono2], \r\n            T.Poligono3 AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Poligono3], \r\n            T.Poligono4 AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Poligono4], \r\n            T.Sup_parcela1 AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Sup_parcela1], \r\n            T.Sup_parcela2 AS [V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Sup_parcela2], \r\n            T.Sup_parcela3 AS [V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Sup_parcela3], \r\n            T.Sup_parcela4" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela4], \r\n            T.Cod" +
                    "igoPostalFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.CodigoPostalFinca1]" +
                    ", \r\n            T.DescMunicipioFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.DescMunicipioFinca1], \r\n            T.PV_Finca1 AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.PV_Finca1], \r\n            T.PV_Finca2 AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.PV_Finca2], \r\n            T.PV_Finca3 AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.PV_Finca3], \r\n            T.PV_Finca4 AS [V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.PV_Finca4], \r\n            T.PV_Parcela1 AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.PV_Parcela1], \r\n            T.PV_Parcela2 AS [V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.PV_Parcela2], \r\n            T.PV_Parcela3 A" +
                    "S [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], \r\n            T.PV_Par" +
                    "cela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], \r\n            T" +
                    ".Cava_guarda_superior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_s" +
                    "uperior], \r\n            T.Estado_desglose_albaranes AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Estado_desglose_albaranes], \r\n            T.Corredor_socio AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Corredor_socio], \r\n            T.Contra" +
                    "to AS [V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], \r\n            T.Repli" +
                    "ca_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], \r\n        " +
                    "    T.Replica_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero" +
                    "], \r\n            T.Replica_cantidad_original AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Replica_cantidad_original], \r\n            T.Asociacion_compra AS [V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Asociacion_compra], \r\n            T.Venta_d" +
                    "eposito_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_alma" +
                    "cen], \r\n            T.Venta_deposito_fecha_almacen AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Venta_deposito_fecha_almacen], \r\n            T.Venta_deposito_nu" +
                    "mero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero], \r\n    " +
                    "        T.Venta_deposito_numero_albaran AS [V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Venta_deposito_numero_albaran], \r\n            T.Venta_deposito_numero_linea" +
                    "_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_line" +
                    "a_albaran], \r\n            T.Venta_deposito_seccion_albaran AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Venta_deposito_seccion_albaran], \r\n            T.Venta_d" +
                    "eposito_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie]" +
                    ", \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas AS T\r\n    ) AS T1");
            // ToString turns the builder's contents into the query string. The key
            // "Entities.V_AlbLiqLinParametrosFijosSociosColumnas" joins the container name and the
            // entity set name with a dot. This is the set the query fills, and renaming either
            // part in the model means changing this literal as well.
            return new KeyValuePair<string, string>("Entities.V_AlbLiqLinParametrosFijosSociosColumnas", builder.ToString());
        }
    }
}
