namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Text;
    
    
    /// <summary>
    /// A class representing mapping between Store and Conceptual schemas
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1428()
        {
            StringBuilder builder = new StringBuilder(8327);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas\r\n        [Ag");
            builder.Append("rocoopModel.Store.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFij");
            builder.Append("osPorColumnas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_A");
            builder.Append("lbLiqLinParamFijosPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.");
            builder.Append("Rendimiento], T1.[V_AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLi");
            builder.Append("nParamFijosPorColumnas.Podrido], T1.[V_AlbLiqLinParamFijosPorColumnas.Glucon");
            builder.Append("ico], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez], T1.[V_AlbLiqLinParamFij");
            builder.Append("osPorColumnas.Densidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado], T1.[V");
            builder.Append("_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], T1.[V_AlbLiqLinParamFijosPo");
            builder.Append("rColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParamFijosPorColumnas.Cas");
            builder.Append("cara], T1.[V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], T1.[V_AlbLiqLinP");
            builder.Append("aramFijosPorColumnas.Mal_peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Fall");
            builder.Append("ado], T1.[V_AlbLiqLinParamFijosPorColumnas.Mezcla], T1.[V_AlbLiqLinParamFijo");
            builder.Append("sPorColumnas.Capas_color], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_grand");
            builder.Append("e], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinPar");
            builder.Append("amFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPorColumnas.Control_visual");
            builder.Append("_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], T1.[V_Al");
            builder.Append("bLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParamFi");
            builder.Append("josPorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParamFijosP");
            builder.Append("orColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascall],");
            builder.Append(" T1.[V_AlbLiqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamFijosPo");
            builder.Append("rColumnas.Piedras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_AlbLiq");
            builder.Append("LinParamFijosPorColumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.E");
            builder.Append("ngomadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinPara");
            builder.Append("mFijosPorColumnas.Florecidas], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas],");
            builder.Append(" T1.[V_AlbLiqLinParamFijosPorColumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorC");
            builder.Append("olumnas.Viejas], T1.[V_AlbLiqLinParamFijosPorColumnas.Peladas], T1.[V_AlbLiqL");
            builder.Append("inParamFijosPorColumnas.Migradas], T1.[V_AlbLiqLinParamFijosPorColumnas.Aflato");
            builder.Append("xinas], T1.[V_AlbLiqLinParamFijosPorColumnas.Trozo], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10],");
            builder.Append(" T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_10_11], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Tamaño_11_12], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13],");
            builder.Append(" T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Tamaño_14_15], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16],");
            builder.Append(" T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_");
            builder.Append("18], T1.[V_AlbLiqLinParamFijosPorColumnas.Maquina], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Rancimat], T1.[V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], T1.");
            builder.Append("[V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico_");
            builder.Append("laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], T1.[V_");
            builder.Append("AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte], T1.[V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Dias_diferencia_deposito])\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.Serie AS [V_AlbLiqLinParamFijosPorColumnas.Serie], \r\n            T.");
            builder.Append("Numero AS [V_AlbLiqLinParamFijosPorColumnas.Numero], \r\n            T.Linea AS ");
            builder.Append("[V_AlbLiqLinParamFijosPorColumnas.Linea], \r\n            T.Rendimiento AS [V_Al");
            builder.Append("bLiqLinParamFijosPorColumnas.Rendimiento], \r\n            T.Humedad AS [V_AlbLiq");
            builder.Append("LinParamFijosPorColumnas.Humedad], \r\n            T.Podrido AS [V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinParamFijosPorCol");
            builder.Append("umnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParamFijosPorColumnas.");
            builder.Append("Densidad], \r\n            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.Grado]");
            builder.Append(", \r\n            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acidez_");
            builder.Append("volatil], \r\n            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Actidez_total_sulfurica], \r\n            T.Cascara AS [V_AlbLiqLinP");
            builder.Append("aramFijosPorColumnas.Cascara], \r\n            T.Materia_grasa AS [V_AlbLiqLinPa");
            builder.Append("ramFijosPorColumnas.Materia_grasa], \r\n            T.Mal_peladas AS [V_AlbLiqLin");
            builder.Append("ParamFijosPorColumnas.Mal_peladas], \r\n            T.Fallado AS [V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Fallado], \r\n            T.Mezcla AS [V_AlbLiqLinParamFijosPorCo");
            builder.Append("lumnas.Mezcla], \r\n            T.Capas_color AS [V_AlbLiqLinParamFijosPorColum");
            builder.Append("nas.Capas_color], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParamFijosPor");
            builder.Append("Columnas.Tamaño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinPar");
            builder.Append("amFijosPorColumnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Sucio], \r\n            T.Control_visual_calidad AS [V_AlbLiqLinPa");
            builder.Append("ramFijosPorColumnas.Control_visual_calidad], \r\n            T.[Materias_extraña");
            builder.Append("s] AS [V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], \r\n            T.Rendim");
            builder.Append("iento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], ");
            builder.Append("\r\n            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorCo");
            builder.Append("lumnas.Estimacion_rendimiento_industrial], \r\n            T.Aceite_sobre_seco AS");
            builder.Append(" [V_AlbLiqLinParamFijosPorColumnas.Aceite_sobre_seco], \r\n            T.Cascall AS");
            builder.Append(" [V_AlbLiqLinParamFijosPorColumnas.Cascall], \r\n            T.Cascallot AS [V_AlbL");
            builder.Append("iqLinParamFijosPorColumnas.Cascallot], \r\n            T.Piedras AS [V_AlbLiqLinPara");
            builder.Append("mFijosPorColumnas.Piedras], \r\n            T.Otros AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Otros], \r\n            T.Apolilladas AS [V_AlbLiqLinParamFijosPorColumnas.Apolillada" +
                    "s], \r\n            T.Engomadas AS [V_AlbLiqLinParamFijosPorColumnas.Engomadas], \r\n  " +
                    "          T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], \r\n            T.Flo" +
                    "recidas AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], \r\n            T.Gemelas AS [V" +
                    "_AlbLiqLinParamFijosPorColumnas.Gemelas], \r\n            T.Rascadas AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Rascadas], \r\n            T.Viejas AS [V_AlbLiqLinParamFijosPorColum" +
                    "nas.Viejas], \r\n            T.Peladas AS [V_AlbLiqLinParamFijosPorColumnas.Peladas], \r" +
                    "\n            T.Migradas AS [V_AlbLiqLinParamFijosPorColumnas.Migradas], \r\n            T" +
                    ".Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], \r\n            T.Trozo A" +
                    "S [V_AlbLiqLinParamFijosPorColumnas.Trozo], \r\n            T.[Tamaño_bajo_9] AS [V_AlbL" +
                    "iqLinParamFijosPorColumnas.Tamaño_bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLi" +
                    "nParamFijosPorColumnas.Tamaño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParam" +
                    "FijosPorColumnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFijosPorC" +
                    "olumnas.Tamaño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Tamaño_14_15], \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Tamaño_15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParamFijosPorColumnas.T" +
                    "amaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_" +
                    "17_18], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_sob" +
                    "re_18], \r\n            T.Maquina AS [V_AlbLiqLinParamFijosPorColumnas.Maquina], \r\n    " +
                    "        T.Rancimat AS [V_AlbLiqLinParamFijosPorColumnas.Rancimat], \r\n            T.P" +
                    "iezas_onza AS [V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], \r\n            T.Grado_l" +
                    "aboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], \r\n            T.ATS_" +
                    "laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], \r\n            T.Gluco" +
                    "nico_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], \r\n        " +
                    "    T.Gastos_almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], \r\n      " +
                    "      T.Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transpo" +
                    "rte], \r\n            CAST(T.Dias_diferencia_deposito AS [Edm.Decimal]) AS [V_AlbLiqLinP" +
                    "aramFijosPorColumnas.Dias_diferencia_deposito], \r\n            True AS _from0\r\n       " +
                    " FROM Entities.V_AlbLiqLinParamFijosPorColumnas AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1429()
        {
            StringBuilder builder = new StringBuilder(8338);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas\r\n        [Ag");
            builder.Append("rocoopModel.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFijosPorColum");
            builder.Append("nas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento], T1.[");
            builder.Append("V_AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLinParamFijosPorColumnas.");
            builder.Append("Podrido], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico], T1.[V_AlbLiqLinParamF");
            builder.Append("ijosPorColumnas.Acidez], T1.[V_AlbLiqLinParamFijosPorColumnas.Densidad], T1.[V_A");
            builder.Append("lbLiqLinParamFijosPorColumnas.Grado], T1.[V_AlbLiqLinParamFijosPorColumnas.Acide");
            builder.Append("z_volatil], T1.[V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], T1.[V");
            builder.Append("_AlbLiqLinParamFijosPorColumnas.Cascara], T1.[V_AlbLiqLinParamFijosPorColumnas.Ma");
            builder.Append("teria_grasa], T1.[V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], T1.[V_AlbLiqLinP");
            builder.Append("aramFijosPorColumnas.Fallado], T1.[V_AlbLiqLinParamFijosPorColumnas.Mezcla], T1.[");
            builder.Append("V_AlbLiqLinParamFijosPorColumnas.Capas_color], T1.[V_AlbLiqLinParamFijosPorColumn");
            builder.Append("as.Tamaño_grande], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], T1.[V_A");
            builder.Append("lbLiqLinParamFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPorColumnas.Control");
            builder.Append("_visual_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], T1.[V_");
            builder.Append("AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParamFijos");
            builder.Append("PorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPorColum");
            builder.Append("nas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascall], T1.[V_AlbL");
            builder.Append("iqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamFijosPorColumnas.Pied");
            builder.Append("ras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_AlbLiqLinParamFijosPorCo");
            builder.Append("lumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Engomadas], T1.[V_AlbLi");
            builder.Append("qLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinParamFijosPorColumnas.Florecida");
            builder.Append("s], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas], T1.[V_AlbLiqLinParamFijosPorCo");
            builder.Append("lumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Viejas], T1.[V_AlbLiqLinPa");
            builder.Append("ramFijosPorColumnas.Peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Migradas], T1.");
            builder.Append("[V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], T1.[V_AlbLiqLinParamFijosPorColum");
            builder.Append("nas.Trozo], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLin");
            builder.Append("ParamFijosPorColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_");
            builder.Append("10_11], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], T1.[V_AlbLiqLinParam");
            builder.Append("FijosPorColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14");
            builder.Append("], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], T1.[V_AlbLiqLinParamFijosP");
            builder.Append("orColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], T1");
            builder.Append(".[V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParamFijosPorColu");
            builder.Append("mnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Maquina], T1.[V_AlbLiq");
            builder.Append("LinParamFijosPorColumnas.Rancimat], T1.[V_AlbLiqLinParamFijosPorColumnas.Piezas_on");
            builder.Append("za], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParam");
            builder.Append("FijosPorColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico_");
            builder.Append("laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], T1.[V_AlbLi");
            builder.Append("qLinParamFijosPorColumnas.Bonificacion_transporte], T1.[V_AlbLiqLinParamFijosPorCo");
            builder.Append("lumnas.Dias_diferencia_deposito])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [" +
                    "V_AlbLiqLinParamFijosPorColumnas.Serie], \r\n            T.Numero AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Numero], \r\n            T.Linea AS [V_AlbLiqLinParamFijosPorColumnas.L" +
                    "inea], \r\n            T.Rendimiento AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento]" +
                    ", \r\n            T.Humedad AS [V_AlbLiqLinParamFijosPorColumnas.Humedad], \r\n         " +
                    "   T.Podrido AS [V_AlbLiqLinParamFijosPorColumnas.Podrido], \r\n            T.Gluconico" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLi" +
                    "nParamFijosPorColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParamFijosPorC" +
                    "olumnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.Grado], " +
                    "\r\n            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], " +
                    "\r\n            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijosPorColumnas.Actidez_to" +
                    "tal_sulfurica], \r\n            T.Cascara AS [V_AlbLiqLinParamFijosPorColumnas.Cascara], " +
                    "\r\n            T.Materia_grasa AS [V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], " +
                    "\r\n            T.Mal_peladas AS [V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], \r\n      " +
                    "      T.Fallado AS [V_AlbLiqLinParamFijosPorColumnas.Fallado], \r\n            T.Mezcla" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Mezcla], \r\n            T.Capas_color AS [V_AlbLiq" +
                    "LinParamFijosPorColumnas.Capas_color], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLi" +
                    "nParamFijosPorColumnas.Tamaño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqL" +
                    "inParamFijosPorColumnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Sucio], \r\n            T.Control_visual_calidad AS [V_AlbLiqLinParamFijos" +
                    "PorColumnas.Control_visual_calidad], \r\n            T.[Materias_extrañas] AS [V_AlbLiqLin" +
                    "ParamFijosPorColumnas.Materias_extrañas], \r\n            T.Rendimiento_industrial AS [" +
                    "V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], \r\n            T.Estimacion" +
                    "_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_indus" +
                    "trial], \r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinParamFijosPorColumnas.Aceite" +
                    "_sobre_seco], \r\n            T.Cascall AS [V_AlbLiqLinParamFijosPorColumnas.Cascall], \r" +
                    "\n            T.Cascallot AS [V_AlbLiqLinParamFijosPorColumnas.Cascallot], \r\n            " +
                    "T.Piedras AS [V_AlbLiqLinParamFijosPorColumnas.Piedras], \r\n            T.Otros AS [V_Alb" +
                    "LiqLinParamFijosPorColumnas.Otros], \r\n            T.Apolilladas AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Apolilladas], \r\n            T.Engomadas AS [V_AlbLiqLinParamFijosPorColu" +
                    "mnas.Engomadas], \r\n            T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], " +
                    "\r\n            T.Florecidas AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], \r\n            " +
                    "T.Gemelas AS [V_AlbLiqLinParamFijosPorColumnas.Gemelas], \r\n            T.Rascadas AS [V_Al" +
                    "bLiqLinParamFijosPorColumnas.Rascadas], \r\n            T.Viejas AS [V_AlbLiqLinParamFijosP" +
                    "orColumnas.Viejas], \r\n            T.Peladas AS [V_AlbLiqLinParamFijosPorColumnas.Pelada" +
                    "s], \r\n            T.Migradas AS [V_AlbLiqLinParamFijosPorColumnas.Migradas], \r\n            " +
                    "T.Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], \r\n            T.Trozo" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Trozo], \r\n            T.[Tamaño_bajo_9] AS [V_Alb" +
                    "LiqLinParamFijosPorColumnas.Tamaño_bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLi" +
                    "qLinParamFijosPorColumnas.Tamaño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqL" +
                    "inParamFijosPorColumnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinP" +
                    "aramFijosPorColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiqLinParam" +
                    "FijosPorColumnas.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Tamaño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Tamaño_14_15], \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Tamaño_15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Tamaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParamFijosPorColumnas.Ta" +
                    "maño_17_18], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_" +
                    "sobre_18], \r\n            T.Maquina AS [V_AlbLiqLinParamFijosPorColumnas.Maquina], \r\n          " +
                    "  T.Rancimat AS [V_AlbLiqLinParamFijosPorColumnas.Rancimat], \r\n            T.Piezas_on" +
                    "za AS [V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], \r\n            T.Grado_laboratorio" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], \r\n            T.ATS_laborator" +
                    "io AS [V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], \r\n            T.Gluconico_lab" +
                    "oratorio AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], \r\n            T.Gas" +
                    "tos_almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], \r\n            T." +
                    "Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte]," +
                    " \r\n            CAST(T.Dias_diferencia_deposito AS [Edm.Int32]) AS [V_AlbLiqLinParamFijos" +
                    "PorColumnas.Dias_diferencia_deposito], \r\n            True AS _from0\r\n        FROM Agroco" +
                    "opModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParamFijosPorColumnas", builder.ToString());
        }
    }
}
