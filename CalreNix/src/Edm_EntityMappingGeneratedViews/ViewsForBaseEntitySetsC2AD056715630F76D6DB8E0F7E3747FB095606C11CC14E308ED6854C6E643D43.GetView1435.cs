/*
 * Builds the query view for one entity set, so it can be looked up by set name instead of derived
 * at run time. GetView1435 belongs to a partial class derived from the Entity Framework's
 * EntityViewContainer, and the class's other methods are defined elsewhere. GetView1435 fills a
 * StringBuilder with a single Entity SQL query and returns it paired with the model-side name of
 * the set. The query reads every row of the store-side V_AlbLiqLinParamFijosPorColumnas, renames
 * each column with a dotted alias, and builds one model entity of the matching type from each row.
 * No state is kept between calls, and nothing has to be called first. Each call builds the query
 * string again.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1435()
        {
            // The constructor argument sets the builder's starting capacity for the text added
            // below. Capacity is only a starting size, so if the query is made longer, the builder
            // grows and the result is still complete.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(8338);
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas
        [AgrocoopModel.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFijosPorColumnas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_AlbLiqLinParamFijosPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento], T1.[V_AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLinParamFijosPorColumnas.Podrido], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez], T1.[V_AlbLiqLinParamFijosPorColumnas.Densidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], T1.[V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascara], T1.[V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], T1.[V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Fallado], T1.[V_AlbLiqLinParamFijosPorColumnas.Mezcla], T1.[V_AlbLiqLinParamFijosPorColumnas.Capas_color], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_grande], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParamFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPorColumnas.Control_visual_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPorColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascall], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamFijosPorColumnas.Piedras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_AlbLiqLinParamFijosPorColumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Engomadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinParamFijosPorColumnas.Florecidas], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Viejas], T1.[V_AlbLiqLinParamFijosPorColumnas.Peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Migradas], T1.[V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], T1.[V_AlbLiqLinParamFijosPorColumnas.Trozo], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_10_11], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Maquina], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancimat], T1.[V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], T1.[V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte], T1.[V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinParamFijosPorColumnas.Serie], 
            T.Numero AS [V_AlbLiqLinParamFijosPorColumnas.Numero], 
            T.Linea AS [V_AlbLiqLinParamFijosPorColumnas.Linea], 
            T.Rendimiento AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento], 
            T.Humedad AS [V_AlbLiqLinParamFijosPorColumnas.Humedad], 
            T.Podrido AS [V_AlbLiqLinParamFijosPorColumnas.Podrido], 
            T.Gluconico AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico], 
            T.Acidez AS [V_AlbLiqLinParamFijosPorColumnas.Acidez], 
            T.Densidad AS [V_AlbLiqLinParamFijosPorColumnas.Densidad], 
            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.Grado], 
            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], 
            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], 
            T.Cascara AS [V_AlbLiqLinParamFijosPorColumnas.Cascara], 
            T.Materia_grasa AS [V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], 
            T.Mal_peladas AS [V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], 
            T.Fallado AS [V_AlbLiqLinParamFijosPorColumnas.Fallado], 
            T.Mezcla AS [V_AlbLiqLinParamFijosPorColumnas.Mezcla], 
            T.Capas_color AS [V_AlbLiqLinParamFijosPorColumnas.Capas_color], 
            T.[Tamaño_grande] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_grande], 
            T.[Tamaño_pequeño] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], 
            T.Sucio AS [V_AlbLiqLinParamFijosPorColumnas.Sucio], 
            T.Control_visual_calidad AS [V_AlbLiqLinParamFijosPorColumnas.Control_visual_calidad], 
            T.[Materias_extrañas] AS [V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], 
            T.Rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], 
            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_industrial], 
            T.Aceite_sobre_seco AS [V_AlbLiqLinParamFijosPorColumnas.Aceite_sobre_seco], 
            T.Cascall AS [V_AlbLiqLinParamFijosPorColumnas.Cascall], 
            T.Cascallot AS [V_AlbLiqLinParamFijosPorColumnas.Cascallot], 
            T.Piedras AS [V_AlbLiqLinParamFijosPorColumnas.Piedras], 
            T.Otros AS [V_AlbLiqLinParamFijosPorColumnas.Otros], 
            T.Apolilladas AS [V_AlbLiqLinParamFijosPorColumnas.Apolilladas], 
            T.Engomadas AS [V_AlbLiqLinParamFijosPorColumnas.Engomadas], 
            T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], 
            T.Florecidas AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], 
            T.Gemelas AS [V_AlbLiqLinParamFijosPorColumnas.Gemelas], 
            T.Rascadas AS [V_AlbLiqLinParamFijosPorColumnas.Rascadas], 
            T.Viejas AS [V_AlbLiqLinParamFijosPorColumnas.Viejas], 
            T.Peladas AS [V_AlbLiqLinParamFijosPorColumnas.Peladas], 
            T.Migradas AS [V_AlbLiqLinParamFijosPorColumnas.Migradas], 
            T.Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], 
            T.Trozo AS [V_AlbLiqLinParamFijosPorColumnas.Trozo], 
            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], 
            T.[Tamaño_9_10] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], 
            T.[Tamaño_10_11] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_10_11], 
            T.[Tamaño_11_12] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], 
            T.[Tamaño_12_13] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], 
            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14], 
            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], 
            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16], 
            T.[Tamaño_16_17] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], 
            T.[Tamaño_17_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], 
            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_18], 
            T.Maquina AS [V_AlbLiqLinParamFijosPorColumnas.Maquina], 
            T.Rancimat AS [V_AlbLiqLinParamFijosPorColumnas.Rancimat], 
            T.Piezas_onza AS [V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], 
            T.Grado_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], 
            T.ATS_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], 
            T.Gluconico_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], 
            T.Gastos_almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], 
            T.Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte], 
            CAST(T.Dias_diferencia_deposito AS [Edm.Int32]) AS [V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas AS T
    ) AS T1");

            // The key has the form container.set, so it names the entity set as it appears in the
            // conceptual model. That key identifies the entity set this query defines, so it must
            // stay in step with the model's container and set names. ToString copies the builder's
            // whole contents into the returned value. The builder is not kept after the method
            // returns, and no copy of the query is cached.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParamFijosPorColumnas", queryBuilder.ToString());
        }
    }
    
    #endregion
}
