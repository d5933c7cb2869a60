/*
 * Builds the query text that tells the Entity Framework mapping layer how to fill the store-side
 * set V_AlbLiqLinParametrosFijosSociosColumnas from the conceptual set
 * Entities.V_AlbLiqLinParametrosFijosSociosColumnas. GetView1434 keeps no state: it writes one
 * Entity SQL string into a StringBuilder and returns it paired with the store set's qualified
 * name. The class derives from System.Data.Mapping.EntityViewContainer, and the returned pair is
 * in that container's key/value form. The query copies every column one to one, so the conceptual
 * entity and the store view carry the same column list.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer {

        /// <summary>
        /// Returns a pair whose key is the store entity set name and whose value is the view query.
        /// The method has no access modifier, so it is private and only code inside this partial
        /// class can call it. It takes no input and builds the same text on every call, so callers
        /// can treat the result as a fixed value.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> 
           GetView1434()
        {
            // The initial capacity of 32998 characters is reserved ahead of the single large
            // Append below. This keeps the builder from growing in steps while it copies the text.
            // If the literal is longer than the reserved size, StringBuilder still enlarges its
            // buffer on its own, so the number only affects allocation and never the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32998);
            // The "+" joins compile-time string constants, so C# folds them into one literal and
            // nothing is concatenated at run time. The inner SELECT reads each column of
            // Entities.V_AlbLiqLinParametrosFijosSociosColumnas as T and gives it the alias
            // [V_AlbLiqLinParametrosFijosSociosColumnas.Column]. Names containing ñ are bracketed
            // in both places. The outer SELECT VALUE passes those aliases, in order, to the store
            // type constructor AgrocoopModel.Store.V_AlbLiqLinParametrosFijosSociosColumnas.
            // Entity SQL constructors bind arguments by position, so the list must follow the
            // store type's property order. A column added or renamed in one list must change in
            // both. The "-- Constructing" text is an Entity SQL comment, and the \r\n breaks only
            // lay out the text.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParametrosFijosSociosColumnas\r\n  " +
                    "      [AgrocoopModel.Store.V_AlbLiqLinParametrosFijosSociosColumnas](T1.[V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Bascula], T1.[V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero], T1.[V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Fk_seccion], T1.[V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Desc_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_camp" +
                    "aña], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], T1.[V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Fecha], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Fecha_operacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], T1.[V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Id_filtro], T1.[V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Fecha_ult_envio_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco" +
                    "], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Hora_entrada], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Hora_salida], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_cod" +
                    "igo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], T1.[V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Portador_nombre], T1.[V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Fk_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.No" +
                    "mbre_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], T1" +
                    ".[V_AlbLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Socio_doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observacion" +
                    "es], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_liq], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Fk_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Desc_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_soc" +
                    "ios], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_socios], T1.[V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Desc_municipio_no_socios], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Id], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Socio2_codigo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Safata], T1.[V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Vector], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Su_referencia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_vali" +
                    "dacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Articulo], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Tipo_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_po" +
                    "stal], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Envase], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Bultos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Cantidad_con_tara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Cantidad_neta], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Precio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1]" +
                    ", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Desc_finca], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Pa" +
                    "rcela], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], T1.[V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Cantidad_finca_2], T1.[V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finc" +
                    "a2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Desc_parcela2], T1.[V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Cantidad_finca_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], T1.[V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Desc_parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca4], T1.[V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Desc_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Pa" +
                    "rcela4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], T1.[V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Almacen], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Lote], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones_line" +
                    "a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Doc_guia], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Doc_relacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Do_2], T1.[V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Do_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], T1." +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Fk_codigo_reparto], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Desc_serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articu" +
                    "lo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do1], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Desc_Do2], T1.[V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Desc_Do3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Paraje], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.Desc_almacen], T1.[V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Desc_envase], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimien" +
                    "to_anterior], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_rendimie" +
                    "nto], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Humedad], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Podrido], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico], T1.[V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Acidez], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Densidad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Grado], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Acidez_volatil], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Cascara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Materia_gras" +
                    "a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Fallado], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Mezcla], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Tamaño_grande], T1.[V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.S" +
                    "ucio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], T1." +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Codigos_persona], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombres_person" +
                    "a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Fecha_cerrado], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Cascall], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], T1.[" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], T1.[V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Otros], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas" +
                    "], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], T1.[V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Rancias], T1.[V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Florecidas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], T1.[V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Rascadas], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Viejas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], T1.[V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Migradas], T1.[V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Aflatoxinas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Trozo]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Tamaño_10_11], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_11_12]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Tamaño_14_15], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16_17], T1.[V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParametrosFijosSociosCol" +
                    "umnas.Maquina], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rancimat], T1.[V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bonifi" +
                    "cacion_transporte], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia" +
                    "_deposito], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje], T1." +
                    "[V_AlbLiqLinParametrosFijosSociosColumnas.Piezas_onza], T1.[V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Linea], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tags_articulo], T1.[V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Tipo], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Fk_serie_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numer" +
                    "o_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregida]" +
                    ", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta_corregida], T1.[V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.C_neta_corregida_litros], T1.[V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Estado_liq_prov], T1.[V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Estado_liq_def], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_cam" +
                    "paña], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_trans], T1.[V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Desc_Destino_uva], T1.[V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.SerieCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.N" +
                    "umeroCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], T1.[V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.SalidasCopage], T1.[V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.EntradasCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".RendCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadBrutaCopage]," +
                    " T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], T1.[V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.RendMigAlbs], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.EstimacionRI], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Descripci" +
                    "on], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend], T1.[V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Id_finca1], T1.[V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Id_finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca3], " +
                    "T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca4], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Poligono1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.P" +
                    "oligono2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono3], T1.[V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Poligono4], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Sup_parcela1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcel" +
                    "a2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Sup_parcela4], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.CodigoPostalFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc" +
                    "MunicipioFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca1], T1.[V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca2], T1.[V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.PV_Finca3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Fin" +
                    "ca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], T1.[V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.PV_Parcela2], T1.[V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.PV_Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4]" +
                    ", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_superior], T1.[V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Estado_desglose_albaranes], T1.[V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Corredor_socio], T1.[V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Contrato], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie]" +
                    ", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero], T1.[V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Replica_cantidad_original], T1.[V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Asociacion_compra], T1.[V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Venta_deposito_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Ven" +
                    "ta_deposito_fecha_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_d" +
                    "eposito_numero], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_num" +
                    "ero_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero" +
                    "_linea_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_sec" +
                    "cion_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Bascula AS [V_AlbLiqLinParametros" +
                    "FijosSociosColumnas.Bascula], \r\n            T.Serie AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Serie], \r\n            T.Numero AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Fk_campaña], \r\n            T.[Desc_campaña] AS [V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], \r\n            T.Fecha AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Fecha], \r\n            T.Fecha_operacion" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_operacion], \r\n            T." +
                    "Fk_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], \r\n         " +
                    "   T.Desc_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], \r\n" +
                    "            T.Id_filtro AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_filtro]," +
                    " \r\n            T.Fecha_ult_envio_rvc AS [V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Fecha_ult_envio_rvc], \r\n            T.Volante_eco AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Volante_eco], \r\n            T.Volante_otros AS [V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Volante_otros], \r\n            T.Hora_entrada AS [V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Hora_entrada], \r\n            T.Hora_salida A" +
                    "S [V_AlbLiqLinParametrosFijosSociosColumnas.Hora_salida], \r\n            T.Portad" +
                    "or_codigo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], \r\n     " +
                    "       T.Portador_nif AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif]" +
                    ", \r\n            T.Portador_nombre AS [V_AlbLiqLinParametrosFijosSociosColumnas.P" +
                    "ortador_nombre], \r\n            T.Fk_transportista AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Fk_transportista], \r\n            T.Nombre_transportista AS [V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Nombre_transportista], \r\n            T.Matri" +
                    "cula AS [V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], \r\n            T.Se" +
                    "rie_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], \r" +
                    "\n            T.Doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_orige" +
                    "n], \r\n            T.Socio_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumna" +
                    "s.Socio_doc_origen], \r\n            T.Observaciones AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Observaciones], \r\n            T.Tipo_liq AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Tipo_liq], \r\n            T.Fk_centro AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.Fk_centro], \r\n            T.Desc_centro AS [V_AlbLiqLinP" +
                    "arametrosFijosSociosColumnas.Desc_centro], \r\n            T.Tarjeta_rvc_no_socios" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios], \r\n        " +
                    "    T.Municipio_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Municipio" +
                    "_no_socios], \r\n            T.Desc_municipio_no_socios AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Desc_municipio_no_socios], \r\n            T.Id AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Id], \r\n            T.Socio2_codigo AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Socio2_codigo], \r\n            T.Safata AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Safata], \r\n            T.Vector AS [V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Vector], \r\n            T.Su_referencia AS [V_AlbL" +
                    "iqLinParametrosFijosSociosColumnas.Su_referencia], \r\n            T.Fecha_validac" +
                    "ion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion], \r\n          " +
                    "  T.Usuario_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_vali" +
                    "dacion], \r\n            T.Articulo AS [V_AlbLiqLinParametrosFijosSociosColumnas.A" +
                    "rticulo], \r\n            T.Tipo_seccion AS [V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Tipo_seccion], \r\n            T.C_postal AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.C_postal], \r\n            T.Envase AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Envase], \r\n            T.Bultos AS [V_AlbLiqLinParametrosFijosSociosColu" +
                    "mnas.Bultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Cantidad_tara], \r\n            T.Cantidad_bruta AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], \r\n            T.Cantida" +
                    "d_neta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta], \r\n          " +
                    "  T.Precio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio], \r\n            T" +
                    ".Cantidad_finca_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1]" +
                    ", \r\n            T.Finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca], \r\n " +
                    "           T.Desc_finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca]" +
                    ", \r\n            T.Parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela]," +
                    " \r\n            T.Desc_parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_" +
                    "parcela], \r\n            T.Cantidad_finca_2 AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Cantidad_finca_2], \r\n            T.Finca2 AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Finca2], \r\n            T.Desc_finca2 AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Desc_finca2], \r\n            T.Parcela2 AS [V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Parcela2], \r\n            T.Desc_parcela2 AS [V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Desc_parcela2], \r\n            T.Cantidad_finca_3 AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_3], \r\n            T.Finc" +
                    "a3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], \r\n            T.Desc_fi" +
                    "nca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], \r\n            T." +
                    "Parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela3], \r\n            T" +
                    ".Desc_parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela3], \r\n  " +
                    "          T.Cantidad_finca_4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantid" +
                    "ad_finca_4], \r\n            T.Finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Finca4], \r\n            T.Desc_finca4 AS [V_AlbLiqLinParametrosFijosSociosColumn" +
                    "as.Desc_finca4], \r\n            T.Parcela4 AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Parcela4], \r\n            T.Desc_parcela4 AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.Almacen], \r\n            T.Lote AS [V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Lote], \r\n            T.Observaciones_linea AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Observaciones_linea], \r\n            T.Destino_uva AS [V_Al" +
                    "bLiqLinParametrosFijosSociosColumnas.Destino_uva], \r\n            T.Doc_guia AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Doc_guia], \r\n            T.Doc_relacion" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], \r\n            T.Do_" +
                    "1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], \r\n            T.Do_2 AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Do_2], \r\n            T.Do_3 AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Do_3], \r\n            T.Traspasado_rvc AS [V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.Traspasado_rvc], \r\n            T.No_traspasa" +
                    "r_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], \r\n        " +
                    "    T.Fk_codigo_reparto AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_codigo_r" +
                    "eparto], \r\n            T.Desc_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Desc_serie], \r\n            T.Desc_articulo AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Desc_Do2], \r\n            T.Desc_Do3 AS [V_AlbLiqLinParametrosFij" +
                    "osSociosColumnas.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Paraje], \r\n            T.Desc_almacen AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Desc_almacen], \r\n            T.Desc_envase AS [V_AlbLiqLinPar" +
                    "ametrosFijosSociosColumnas.Desc_envase], \r\n            T.Rendimiento_anterior AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], \r\n            " +
                    "T.Fecha_cambio_rendimiento AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_ca" +
                    "mbio_rendimiento], \r\n            T.Rendimiento AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Rendimiento], \r\n            T.Humedad AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Humedad], \r\n            T.Podrido AS [V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParametrosFijosS" +
                    "ociosColumnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Grado], \r\n            T.Acidez_volatil AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Acidez_volatil], \r\n            T.Actidez_total_sulfurica AS [V_A" +
                    "lbLiqLinParametrosFijosSociosColumnas.Actidez_total_sulfurica], \r\n            T." +
                    "Cascara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], \r\n            T.M" +
                    "ateria_grasa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], \r\n    " +
                    "        T.Mal_peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas]," +
                    " \r\n            T.Fallado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fallado], " +
                    "\r\n            T.Mezcla AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mezcla], \r\n " +
                    "           T.Capas_color AS [V_AlbLiqLinParametrosFijosSociosColumnas.Capas_colo" +
                    "r], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Tamaño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinParametrosFijos" +
                    "SociosColumnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Sucio], \r\n            T.Control_visual_calidad AS [V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.Control_visual_calidad], \r\n            T.[Materia" +
                    "s_extrañas] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], \r\n " +
                    "           T.Rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Rendimiento_industrial], \r\n            T.Estimacion_rendimiento_industrial AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Estimacion_rendimiento_industrial], \r\n " +
                    "           T.Aceite_sobre_seco AS [V_AlbLiqLinParametrosFijosSociosColumnas.Acei" +
                    "te_sobre_seco], \r\n            T.Codigos_persona AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Codigos_persona], \r\n            T.Nombres_persona AS [V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.Nombres_persona], \r\n            T.Particiones AS [V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.Particiones], \r\n            T.Fecha_cerra" +
                    "do AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cerrado], \r\n" +
                    "            T.Cascall AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], \r\n" +
                    "            T.Cascallot AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], " +
                    "\r\n            T.Piedras AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], \r" +
                    "\n            T.Otros AS [V_AlbLiqLinParametrosFijosSociosColumnas.Otros], \r\n   " +
                    "         T.Apolilladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas]," +
                    " \r\n            T.Engomadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Engomad" +
                    "as], \r\n            T.Rancias AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancia" +
                    "s], \r\n            T.Florecidas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Flore" +
                    "cidas], \r\n            T.Gemelas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gemel" +
                    "as], \r\n            T.Rascadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rascad" +
                    "as], \r\n            T.Viejas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Viejas], " +
                    "\r\n            T.Peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], \r\n" +
                    "            T.Migradas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Migradas], \r\n" +
                    "            T.Aflatoxinas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aflatoxinas" +
                    "], \r\n            T.Trozo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], \r\n " +
                    "           T.[Tamaño_bajo_9] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_baj" +
                    "o_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Tamaño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Tamaño_12_13], \r\n            T.[Tamaño_13_14] A" +
                    "S [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_13_14], \r\n            T.[Tama" +
                    "ño_14_15] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15], \r\n        " +
                    "    T.[Tamaño_15_16] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16]," +
                    " \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tam" +
                    "año_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParametrosFijosSociosC" +
                    "olumnas.Tamaño_17_18], \r\n            T.Maquina AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Rancimat], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Grado_laboratorio], \r\n            T.ATS_laboratorio AS [V_" +
                    "AlbLiqLinParametrosFijosSociosColumnas.ATS_laboratorio], \r\n            T.Gluconi" +
                    "co_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico_laboratori" +
                    "o], \r\n            T.Bonificacion_transporte AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.Bonificacion_transporte], \r\n            T.Dias_diferencia_deposito AS [" +
                    "V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_deposito], \r\n          " +
                    "  T.Gastos_almacenaje AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almace" +
                    "naje], \r\n            T.Piezas_onza AS [V_AlbLiqLinParametrosFijosSociosColumnas." +
                    "Piezas_onza], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Tamaño_sobre_18], \r\n            T.Linea AS [V_AlbLiqLinParametrosFi" +
                    "josSociosColumnas.Linea], \r\n            T.Tags_articulo AS [V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas.Tags_articulo], \r\n            T.Tipo AS [V_AlbLiqLinParamet" +
                    "rosFijosSociosColumnas.Tipo], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.Fk_serie_padre], \r\n            T.Fk_numero_padre AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padre], \r\n            T.Cantid" +
                    "ad_bruta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_c" +
                    "orregida], \r\n            T.Cantidad_neta_corregida AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Cantidad_neta_corregida], \r\n            T.C_neta_corregida_kilos" +
                    " AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], \r\n       " +
                    "     T.C_neta_corregida_litros AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_ne" +
                    "ta_corregida_litros], \r\n            T.Estado_liq_prov AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Estado_liq_prov], \r\n            T.Estado_liq_def AS [V_AlbLiq" +
                    "LinParametrosFijosSociosColumnas.Estado_liq_def], \r\n            T.[Estado_valor_" +
                    "campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña], \r\n " +
                    "           T.Estado_liq_trans AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estad" +
                    "o_liq_trans], \r\n            T.Desc_Destino_uva AS [V_AlbLiqLinParametrosFijosSoc" +
                    "iosColumnas.Desc_Destino_uva], \r\n            T.SerieCopage AS [V_AlbLiqLinParame" +
                    "trosFijosSociosColumnas.SerieCopage], \r\n            T.NumeroCopage AS [V_AlbLiqL" +
                    "inParametrosFijosSociosColumnas.NumeroCopage], \r\n            T.FechaCopage AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], \r\n            T.SalidasCop" +
                    "age AS [V_AlbLiqLinParametrosFijosSociosColumnas.SalidasCopage], \r\n            T" +
                    ".EntradasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.EntradasCopage], \r\n" +
                    "            T.RendCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendCopage" +
                    "], \r\n            T.CantidadBrutaCopage AS [V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.CantidadBrutaCopage], \r\n            T.CantidadNetaCopage AS [V_AlbLiqLinPara" +
                    "metrosFijosSociosColumnas.CantidadNetaCopage], \r\n            T.RendMigAlbs AS [V" +
                    "_AlbLiqLinParametrosFijosSociosColumnas.RendMigAlbs], \r\n            T.Estimacion" +
                    "RI AS [V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], \r\n            T.D" +
                    "escripcion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], \r\n        " +
                    "    T.No_requiere_rend AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_" +
                    "rend], \r\n            T.Id_finca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id" +
                    "_finca1], \r\n            T.Id_finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas" +
                    ".Id_finca2], \r\n            T.Id_finca3 AS [V_AlbLiqLinParametrosFijosSociosColum" +
                    "nas.Id_finca3], \r\n            T.Id_finca4 AS [V_AlbLiqLinParametrosFijosSociosCo" +
                    "lumnas.Id_finca4], \r\n            T.Poligono1 AS [V_AlbLiqLinParametrosFijosSocio" +
                    "sColumnas.Poligono1], \r\n            T.Poligono2 AS [V_AlbLiqLinParametrosFijosSo" +
                    "ciosColumnas.Poligono2], \r\n            T.Poligono3 AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Poligono3], \r\n            T.Poligono4 AS [V_AlbLiqLinParametrosF" +
                    "ijosSociosColumnas.Poligono4], \r\n            T.Sup_parcela1 AS [V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.Sup_parcela1], \r\n            T.Sup_parcela2 AS [V_AlbLi" +
                    "qLinParametrosFijosSociosColumnas.Sup_parcela2], \r\n            T.Sup_parcela3 AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], \r\n            T.Sup_pa" +
                    "rcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela4], \r\n           " +
                    " T.CodigoPostalFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.CodigoPostalF" +
                    "inca1], \r\n            T.DescMunicipioFinca1 AS [V_AlbLiqLinParametrosFijosSocios" +
                    "Columnas.DescMunicipioFinca1], \r\n            T.PV_Finca1 AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.PV_Finca1], \r\n            T.PV_Finca2 AS [V_AlbLiqLinParam" +
                    "etrosFijosSociosColumnas.PV_Finca2], \r\n            T.PV_Finca3 AS [V_AlbLiqLinPa" +
                    "rametrosFijosSociosColumnas.PV_Finca3], \r\n            T.PV_Finca4 AS [V_AlbLiqLi" +
                    "nParametrosFijosSociosColumnas.PV_Finca4], \r\n            T.PV_Parcela1 AS [V_Alb" +
                    "LiqLinParametrosFijosSociosColumnas.PV_Parcela1], \r\n            T.PV_Parcela2 AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela2], \r\n            T.PV_Parc" +
                    "ela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], \r\n            T." +
                    "PV_Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], \r\n       " +
                    "     T.Cava_guarda_superior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cava_gu" +
                    "arda_superior], \r\n            T.Estado_desglose_albaranes AS [V_AlbLiqLinParamet" +
                    "rosFijosSociosColumnas.Estado_desglose_albaranes], \r\n            T.Corredor_soci" +
                    "o AS [V_AlbLiqLinParametrosFijosSociosColumnas.Corredor_socio], \r\n            T." +
                    "Contrato AS [V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], \r\n            T" +
                    ".Replica_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], \r\n  " +
                    "          T.Replica_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_" +
                    "numero], \r\n            T.Replica_cantidad_original AS [V_AlbLiqLinParametrosFijo" +
                    "sSociosColumnas.Replica_cantidad_original], \r\n            T.Asociacion_compra AS" +
                    " [V_AlbLiqLinParametrosFijosSociosColumnas.Asociacion_compra], \r\n            T.V" +
                    "enta_deposito_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposit" +
                    "o_almacen], \r\n            T.Venta_deposito_fecha_almacen AS [V_AlbLiqLinParametr" +
                    "osFijosSociosColumnas.Venta_deposito_fecha_almacen], \r\n            T.Venta_depos" +
                    "ito_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero], " +
                    "\r\n            T.Venta_deposito_numero_albaran AS [V_AlbLiqLinParametrosFijosSoci" +
                    "osColumnas.Venta_deposito_numero_albaran], \r\n            T.Venta_deposito_numero" +
                    "_linea_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numer" +
                    "o_linea_albaran], \r\n            T.Venta_deposito_seccion_albaran AS [V_AlbLiqLin" +
                    "ParametrosFijosSociosColumnas.Venta_deposito_seccion_albaran], \r\n            T.V" +
                    "enta_deposito_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_" +
                    "serie], \r\n            True AS _from0\r\n        FROM Entities.V_AlbLiqLinParametro" +
                    "sFijosSociosColumnas AS T\r\n    ) AS T1");
            // The key "AgrocoopModelStoreContainer.V_AlbLiqLinParametrosFijosSociosColumnas" names
            // the store-side entity set this view fills, qualified by its container. It has to
            // match the store model's container and set names exactly for the view to be paired
            // with that set. builder.ToString() turns the accumulated Entity SQL into the pair's
            // value, so the text itself is never edited after the single Append above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinParametrosFijosSociosColumnas", builder.ToString());
        }
    }
}
