/*
 * Supplies one Entity SQL view for the Param_analisi_automatismos entity set as a pair: the key
 * names the set and the value is the query. The inner query reads every row of the store table and
 * renames its twelve columns to dotted aliases. The outer query then passes those aliases, in
 * order, to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds a fresh pair from constant strings on each call, so it keeps no state and takes
        /// no input.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView827()
        {
            // Constructor arguments are positional, so their order must match the entity type's
            // member order. The constant _from0 column is selected but not passed to the
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisi_automatismos", @"
    SELECT VALUE -- Constructing Param_analisi_automatismos
        [SolrelorModel.Param_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_analisi_automatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Param_analisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.Fk_param_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_automatismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatismos.Valor_actualizar])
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
        FROM SolrelorModelStoreContainer.Param_analisi_automatismos AS T
    ) AS T1");
        }
    }
}
