/*
 * Supplies the Entity SQL view for the store extent Param_analisi_automatismos as a key-value
 * pair, where the key names the extent and the value holds the query text. The pair is built fresh
 * on each call from constants, so the class keeps no state here and needs no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Views for extent SolrelorModelStoreContainer.BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Private and parameterless, so it always returns the same extent name and query text.
        /// </summary>
        private KeyValuePair<string, string> GetView406()
        {
            // The inner query reads every row of Entities.Param_analisi_automatismos and renames
            // twelve columns with the extent prefix. The outer constructor takes those twelve
            // columns in the same order, so adding or reordering a column means editing both
            // lists. The constant _from0 column is not passed to the constructor.
            return new KeyValuePair<String,String>("SolrelorModelStoreContainer.Param_analisi_automatismos", @"
    SELECT VALUE -- Constructing Param_analisi_automatismos
        [SolrelorModel.Store.Param_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_analisi_automatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Param_analisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.Fk_param_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_automatismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatismos.Valor_actualizar])
    FROM (
        SELECT 
            T.Id AS [Param_analisi_automatismos.Id], 
            T.Fk_seccion AS [Param_analisi_automatismos.Fk_seccion], 
            T.[Fk_campaña] AS [Param_analisi_automatismos.Fk_campaña], 
            T.Fk_articulo AS [Param_analisi_automatismos.Fk_articulo], 
            T.Fecha_desde AS [Param_analisi_automatismos.Fecha_desde], 
            T.Fecha_hasta AS [Param_analisi_automatismos.Fecha_hasta], 
            T.Fk_param_buscar AS [Param_analisi_automatismos.Fk_param_buscar], 
            T.Valor_desde AS [Param_analisi_automatismos.Valor_desde], 
            T.Valor_hasta AS [Param_analisi_automatismos.Valor_hasta], 
            T.Valor_texto_opcion AS [Param_analisi_automatismos.Valor_texto_opcion], 
            T.Fk_param_actualizar AS [Param_analisi_automatismos.Fk_param_actualizar], 
            T.Valor_actualizar AS [Param_analisi_automatismos.Valor_actualizar], 
            True AS _from0
        FROM Entities.Param_analisi_automatismos AS T
    ) AS T1");
        }
    }
}
