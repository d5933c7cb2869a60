/*
 * Supplies the two Entity SQL mapping views that tie one conceptual entity set to its store set,
 * as part of an EntityViewContainer. Each method builds its query text in a fresh StringBuilder
 * and returns it paired with the name of the extent the view defines. GetView1436 reads the
 * conceptual set Entities.V_AlbLiqLinParamFijosPorColumnas and builds store-type rows, and
 * GetView1437 reads the store set and builds entities, so each one's FROM names the other's key.
 * Both methods copy every column unchanged except Dias_diferencia_deposito, which is cast to
 * Edm.Decimal toward the store and to Edm.Int32 toward the entity. Neither method touches shared
 * state, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view registered for the store-side set. It reads every row of the conceptual
        /// set Entities.V_AlbLiqLinParamFijosPorColumnas and rebuilds each one as the store type
        /// SolrelorModel.Store.V_AlbLiqLinParamFijosPorColumnas, so this is the direction that
        /// carries entity values toward the store. GetView1437 is its mirror. Any column that is
        /// added, removed or renamed has to change in both methods, with the same name and the same
        /// position.
        /// </summary>
        private KeyValuePair<string, string> GetView1436()
        {
            // The constructor argument is only an initial capacity. StringBuilder grows past it
            // when the text is longer, so editing the query never requires changing this number
            // for correctness.
            System.Text.StringBuilder builders = new System.Text.StringBuilder(8327);
            // The query runs in two stages. The inner SELECT reads each row of the conceptual set
            // as T and renames every column to a bracketed dotted alias such as
            // [V_AlbLiqLinParamFijosPorColumnas.Serie]; the brackets make that whole dotted text
            // one identifier. The outer SELECT VALUE then passes T1.[alias] values to the type
            // constructor by position, so an alias renamed in one stage must be renamed in the
            // other too. The "\r\n" after the "--" text ends that Entity SQL line comment. Without
            // it, the constructor on the following line would become part of the comment.
            builders.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas\r\n        [A" +
                    "grocoopModel.Store.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFijosP" +
                    "orColumnas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_AlbLiqLi" +
                    "nParamFijosPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento" +
                    "], T1.[V_AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLinParamFijosPorC" +
                    "olumnas.Podrido], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico], T1.[V_AlbLiq" +
                    "LinParamFijosPorColumnas.Acidez], T1.[V_AlbLiqLinParamFijosPorColumnas.Densidad" +
                    "], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado], T1.[V_AlbLiqLinParamFijosPorColu" +
                    "mnas.Acidez_volatil], T1.[V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfuri" +
                    "ca], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascara], T1.[V_AlbLiqLinParamFijosPor" +
                    "Columnas.Materia_grasa], T1.[V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], T1.[" +
                    "V_AlbLiqLinParamFijosPorColumnas.Fallado], T1.[V_AlbLiqLinParamFijosPorColumnas." +
                    "Mezcla], T1.[V_AlbLiqLinParamFijosPorColumnas.Capas_color], T1.[V_AlbLiqLinParam" +
                    "FijosPorColumnas.Tamaño_grande], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_peq" +
                    "ueño], T1.[V_AlbLiqLinParamFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPor" +
                    "Columnas.Control_visual_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_" +
                    "extrañas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_A" +
                    "lbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLi" +
                    "nParamFijosPorColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas." +
                    "Cascall], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Piedras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_Alb" +
                    "LiqLinParamFijosPorColumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.E" +
                    "ngomadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinParamFi" +
                    "josPorColumnas.Florecidas], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas], T1.[V" +
                    "_AlbLiqLinParamFijosPorColumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorColumnas." +
                    "Viejas], T1.[V_AlbLiqLinParamFijosPorColumnas.Peladas], T1.[V_AlbLiqLinParamFijo" +
                    "sPorColumnas.Migradas], T1.[V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], T1.[V" +
                    "_AlbLiqLinParamFijosPorColumnas.Trozo], T1.[V_AlbLiqLinParamFijosPorColumnas.Tam" +
                    "año_bajo_9], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], T1.[V_AlbLiqLinP" +
                    "aramFijosPorColumnas.Tamaño_10_11], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_" +
                    "11_12], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParam" +
                    "FijosPorColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_1" +
                    "5], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParamFijos" +
                    "PorColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], T" +
                    "1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Maquina], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancimat], T1.[V_AlbLiqL" +
                    "inParamFijosPorColumnas.Piezas_onza], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado_" +
                    "laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], T1.[V_AlbLiq" +
                    "LinParamFijosPorColumnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParamFijosPorColu" +
                    "mnas.Gastos_almacenaje], T1.[V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transp" +
                    "orte], T1.[V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqLinParamFijosPorColumnas.Se" +
                    "rie], \r\n            T.Numero AS [V_AlbLiqLinParamFijosPorColumnas.Numero], \r\n   " +
                    "         T.Linea AS [V_AlbLiqLinParamFijosPorColumnas.Linea], \r\n            T.Re" +
                    "ndimiento AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento], \r\n            T.Hum" +
                    "edad AS [V_AlbLiqLinParamFijosPorColumnas.Humedad], \r\n            T.Podrido AS [" +
                    "V_AlbLiqLinParamFijosPorColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLi" +
                    "qLinParamFijosPorColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinPara" +
                    "mFijosPorColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.G" +
                    "rado], \r\n            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acide" +
                    "z_volatil], \r\n            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Actidez_total_sulfurica], \r\n            T.Cascara AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Cascara], \r\n            T.Materia_grasa AS [V_AlbLiqLinParamFijo" +
                    "sPorColumnas.Materia_grasa], \r\n            T.Mal_peladas AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Mal_peladas], \r\n            T.Fallado AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Fallado], \r\n            T.Mezcla AS [V_AlbLiqLinParamFijosPorColumnas.M" +
                    "ezcla], \r\n            T.Capas_color AS [V_AlbLiqLinParamFijosPorColumnas.Capas_c" +
                    "olor], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParamFijosPorColumnas.Tama" +
                    "ño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinParamFijosPorColumna" +
                    "s.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParamFijosPorColumnas.Su" +
                    "cio], \r\n            T.Control_visual_calidad AS [V_AlbLiqLinParamFijosPorColumna" +
                    "s.Control_visual_calidad], \r\n            T.[Materias_extrañas] AS [V_AlbLiqLinPa" +
                    "ramFijosPorColumnas.Materias_extrañas], \r\n            T.Rendimiento_industrial A" +
                    "S [V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], \r\n            T.Est" +
                    "imacion_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Estimacion_r" +
                    "endimiento_industrial], \r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinParamFi" +
                    "josPorColumnas.Aceite_sobre_seco], \r\n            T.Cascall AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Cascall], \r\n            T.Cascallot AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Cascallot], \r\n            T.Piedras AS [V_AlbLiqLinParamFijosPorColumna" +
                    "s.Piedras], \r\n            T.Otros AS [V_AlbLiqLinParamFijosPorColumnas.Otros], \r" +
                    "\n            T.Apolilladas AS [V_AlbLiqLinParamFijosPorColumnas.Apolilladas], \r\n" +
                    "            T.Engomadas AS [V_AlbLiqLinParamFijosPorColumnas.Engomadas], \r\n     " +
                    "       T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], \r\n            T.Florecidas" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], \r\n            T.Gem" +
                    "elas AS [V_AlbLiqLinParamFijosPorColumnas.Gemelas], \r\n            T.Rascadas AS " +
                    "[V_AlbLiqLinParamFijosPorColumnas.Rascadas], \r\n            T.Viejas AS [V_AlbLiq" +
                    "LinParamFijosPorColumnas.Viejas], \r\n            T.Peladas AS [V_AlbLiqLinParamFi" +
                    "josPorColumnas.Peladas], \r\n            T.Migradas AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Migradas], \r\n            T.Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Aflatoxinas], \r\n            T.Trozo AS [V_AlbLiqLinParamFijosPorColumnas.Troz" +
                    "o], \r\n            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_" +
                    "bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParamFijosPorColumnas.Tama" +
                    "ño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParamFijosPorColumnas.Ta" +
                    "maño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParamFijosPorColumnas" +
                    ".Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiqLinParamFijosPorColum" +
                    "nas.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Tamaño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Tamaño_14_15], \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijo" +
                    "sPorColumnas.Tamaño_15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Tamaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinPar" +
                    "amFijosPorColumnas.Tamaño_17_18], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiq" +
                    "LinParamFijosPorColumnas.Tamaño_sobre_18], \r\n            T.Maquina AS [V_AlbLiqL" +
                    "inParamFijosPorColumnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParamF" +
                    "ijosPorColumnas.Rancimat], \r\n            T.Piezas_onza AS [V_AlbLiqLinParamFijos" +
                    "PorColumnas.Piezas_onza], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinParam" +
                    "FijosPorColumnas.Grado_laboratorio], \r\n            T.ATS_laboratorio AS [V_AlbLi" +
                    "qLinParamFijosPorColumnas.ATS_laboratorio], \r\n            T.Gluconico_laboratori" +
                    "o AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], \r\n            T.G" +
                    "astos_almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], \r\n    " +
                    "        T.Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificac" +
                    "ion_transporte], \r\n            CAST(T.Dias_diferencia_deposito AS [Edm.Decimal])" +
                    " AS [V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito], \r\n            T" +
                    "rue AS _from0\r\n        FROM Entities.V_AlbLiqLinParamFijosPorColumnas AS T\r\n    " +
                    ") AS T1");
            // The key names the extent this view belongs to, in container.set form. It must equal
            // the store container and set names in the loaded mapping. The container name here and
            // the namespace SolrelorModel.Store used for the type are separate names, and each must
            // match its own declaration.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas", builders.ToString());
        }

        /// <summary>
        /// Builds the view for the conceptual set. It reads the store set
        /// SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas and constructs
        /// SolrelorModel.V_AlbLiqLinParamFijosPorColumnas entities, so this is the direction that
        /// materializes entities from stored rows.
        /// </summary>
        private KeyValuePair<string, string> GetView1437()
        {
            // This method has its own builder, with a different initial capacity that again only
            // sets the starting buffer. Nothing is shared with GetView1436.
            System.Text.StringBuilder builders = new System.Text.StringBuilder(8338);
            // This is the reverse of the query in GetView1436: the same inner alias pattern and
            // the same positional constructor, but it reads from
            // SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas. That name must equal
            // the key returned by GetView1436, or this view would read from a different extent
            // than the one that view defines. The type built here is the conceptual entity type,
            // whose name has no .Store segment. The argument list must follow that type's property
            // order. Swapping two entries of the same type would still run but would put each
            // value in the other property.
            builders.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas\r\n        [A" +
                    "grocoopModel.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFijosPorColum" +
                    "nas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_AlbLiqLinParamFi" +
                    "josPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento], T1.[V_" +
                    "AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLinParamFijosPorColumnas.Po" +
                    "drido], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico], T1.[V_AlbLiqLinParamFij" +
                    "osPorColumnas.Acidez], T1.[V_AlbLiqLinParamFijosPorColumnas.Densidad], T1.[V_Alb" +
                    "LiqLinParamFijosPorColumnas.Grado], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez_" +
                    "volatil], T1.[V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], T1.[V_Al" +
                    "bLiqLinParamFijosPorColumnas.Cascara], T1.[V_AlbLiqLinParamFijosPorColumnas.Mate" +
                    "ria_grasa], T1.[V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], T1.[V_AlbLiqLinPa" +
                    "ramFijosPorColumnas.Fallado], T1.[V_AlbLiqLinParamFijosPorColumnas.Mezcla], T1.[" +
                    "V_AlbLiqLinParamFijosPorColumnas.Capas_color], T1.[V_AlbLiqLinParamFijosPorColum" +
                    "nas.Tamaño_grande], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], T1.[V_" +
                    "AlbLiqLinParamFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPorColumnas.Cont" +
                    "rol_visual_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], T1" +
                    ".[V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParam" +
                    "FijosPorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascall], T1." +
                    "[V_AlbLiqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamFijosPorColumn" +
                    "as.Piedras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_AlbLiqLinParamFi" +
                    "josPorColumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Engomadas], T1" +
                    ".[V_AlbLiqLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinParamFijosPorColumna" +
                    "s.Florecidas], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas], T1.[V_AlbLiqLinPar" +
                    "amFijosPorColumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Viejas], T1.[" +
                    "V_AlbLiqLinParamFijosPorColumnas.Peladas], T1.[V_AlbLiqLinParamFijosPorColumnas." +
                    "Migradas], T1.[V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], T1.[V_AlbLiqLinPar" +
                    "amFijosPorColumnas.Trozo], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], " +
                    "T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParamFijosPorC" +
                    "olumnas.Tamaño_10_11], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], T1.[V" +
                    "_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParamFijosPorColum" +
                    "nas.Tamaño_13_14], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], T1.[V_Alb" +
                    "LiqLinParamFijosPorColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParamFijosPorColumnas." +
                    "Tamaño_16_17], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], T1.[V_AlbLiqL" +
                    "inParamFijosPorColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParamFijosPorColumnas.M" +
                    "aquina], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancimat], T1.[V_AlbLiqLinParamFij" +
                    "osPorColumnas.Piezas_onza], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado_laborator" +
                    "io], T1.[V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParam" +
                    "FijosPorColumnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Ga" +
                    "stos_almacenaje], T1.[V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte]," +
                    " T1.[V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Serie AS [V_AlbLiqLinParamFijosPorColumnas.Serie], " +
                    "\r\n            T.Numero AS [V_AlbLiqLinParamFijosPorColumnas.Numero], \r\n         " +
                    "   T.Linea AS [V_AlbLiqLinParamFijosPorColumnas.Linea], \r\n            T.Rendimie" +
                    "nto AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento], \r\n            T.Humedad A" +
                    "S [V_AlbLiqLinParamFijosPorColumnas.Humedad], \r\n            T.Podrido AS [V_AlbL" +
                    "iqLinParamFijosPorColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinPa" +
                    "ramFijosPorColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinParamFijos" +
                    "PorColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.Grado]," +
                    " \r\n            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acidez_vola" +
                    "til], \r\n            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Actidez_total_sulfurica], \r\n            T.Cascara AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Cascara], \r\n            T.Materia_grasa AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Materia_grasa], \r\n            T.Mal_peladas AS [V_AlbLiqLinParamFijosPorC" +
                    "olumnas.Mal_peladas], \r\n            T.Fallado AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Fallado], \r\n            T.Mezcla AS [V_AlbLiqLinParamFijosPorColumnas.Mezcla]" +
                    ", \r\n            T.Capas_color AS [V_AlbLiqLinParamFijosPorColumnas.Capas_color]," +
                    " \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_gra" +
                    "nde], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinParamFijosPorColumnas.Tama" +
                    "ño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParamFijosPorColumnas.Sucio], " +
                    "\r\n            T.Control_visual_calidad AS [V_AlbLiqLinParamFijosPorColumnas.Cont" +
                    "rol_visual_calidad], \r\n            T.[Materias_extrañas] AS [V_AlbLiqLinParamFij" +
                    "osPorColumnas.Materias_extrañas], \r\n            T.Rendimiento_industrial AS [V_A" +
                    "lbLiqLinParamFijosPorColumnas.Rendimiento_industrial], \r\n            T.Estimacio" +
                    "n_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimi" +
                    "ento_industrial], \r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Aceite_sobre_seco], \r\n            T.Cascall AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Cascall], \r\n            T.Cascallot AS [V_AlbLiqLinParamFijosPorColumn" +
                    "as.Cascallot], \r\n            T.Piedras AS [V_AlbLiqLinParamFijosPorColumnas.Pied" +
                    "ras], \r\n            T.Otros AS [V_AlbLiqLinParamFijosPorColumnas.Otros], \r\n     " +
                    "       T.Apolilladas AS [V_AlbLiqLinParamFijosPorColumnas.Apolilladas], \r\n      " +
                    "      T.Engomadas AS [V_AlbLiqLinParamFijosPorColumnas.Engomadas], \r\n           " +
                    " T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], \r\n            T.Florec" +
                    "idas AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], \r\n            T.Gemelas A" +
                    "S [V_AlbLiqLinParamFijosPorColumnas.Gemelas], \r\n            T.Rascadas AS [V_Alb" +
                    "LiqLinParamFijosPorColumnas.Rascadas], \r\n            T.Viejas AS [V_AlbLiqLinPar" +
                    "amFijosPorColumnas.Viejas], \r\n            T.Peladas AS [V_AlbLiqLinParamFijosPor" +
                    "Columnas.Peladas], \r\n            T.Migradas AS [V_AlbLiqLinParamFijosPorColumnas" +
                    ".Migradas], \r\n            T.Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumnas.Afl" +
                    "atoxinas], \r\n            T.Trozo AS [V_AlbLiqLinParamFijosPorColumnas.Trozo], \r\n" +
                    "            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9" +
                    "], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_1" +
                    "0], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_1" +
                    "0_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParamFijosPorColumnas.Tamañ" +
                    "o_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiqLinParamFijosPorColumnas.Ta" +
                    "maño_12_13], \r\n            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFijosPorColumnas" +
                    ".Tamaño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPorColum" +
                    "nas.Tamaño_14_15], \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijosPorCo" +
                    "lumnas.Tamaño_15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Tamaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParamFijo" +
                    "sPorColumnas.Tamaño_17_18], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinPar" +
                    "amFijosPorColumnas.Tamaño_sobre_18], \r\n            T.Maquina AS [V_AlbLiqLinPara" +
                    "mFijosPorColumnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParamFijosPo" +
                    "rColumnas.Rancimat], \r\n            T.Piezas_onza AS [V_AlbLiqLinParamFijosPorCol" +
                    "umnas.Piezas_onza], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinParamFijosP" +
                    "orColumnas.Grado_laboratorio], \r\n            T.ATS_laboratorio AS [V_AlbLiqLinPa" +
                    "ramFijosPorColumnas.ATS_laboratorio], \r\n            T.Gluconico_laboratorio AS [" +
                    "V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], \r\n            T.Gastos_" +
                    "almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], \r\n          " +
                    "  T.Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificacion_tr" +
                    "ansporte], \r\n            CAST(T.Dias_diferencia_deposito AS [Edm.Int32]) AS [V_A" +
                    "lbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito], \r\n            True AS _" +
                    "from0\r\n        FROM SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas" +
                    " AS T\r\n    ) AS T1");
            // The key is the conceptual container and set name. It is the same text that
            // GetView1436 uses in its FROM clause, so renaming the set means changing both strings
            // at once. The value is the finished query text, built on each call.
            return new KeyValuePair<string, string>("Entities.V_AlbLiqLinParamFijosPorColumnas", builders.ToString());
        }
    }
}
