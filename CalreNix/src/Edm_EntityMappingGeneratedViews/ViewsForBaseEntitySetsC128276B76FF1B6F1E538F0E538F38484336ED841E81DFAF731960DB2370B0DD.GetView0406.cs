namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    sealed public partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer {

		/// <summary>
		/// Returns the precompiled mapping view for the automatic analysis-parameter update rules
		/// as a set-name and Entity SQL pair.
		/// </summary>
		private KeyValuePair<string, string> GetView406()
		{
			// The key names the store-side set
			// SolrelorModelStoreContainer.Param_analisi_automatismos, and the Entity SQL rebuilds
			// each store row from the conceptual set Entities.Param_analisi_automatismos. It
			// copies twelve columns one-to-one and in the same order as the store type's
			// constructor, so adding, removing or reordering a column requires regenerating this
			// text. The bracketed [Fk_campaña] keeps the non-ASCII column name valid, and _from0
			// is a constant flag that never reaches the result.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisi_automatismos", "\r\n    SELECT VALUE -- Constructing Param_analisi_automatismos\r\n        [SolrelorModel.Store.Param_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_analisi_automatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Param_analisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.Fk_param_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_automatismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatismos.Valor_actualizar])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Param_analisi_automatismos.Id], \r\n            T.Fk_seccion AS [Param_analisi_automatismos.Fk_seccion], \r\n            T.[Fk_campaña] AS [Param_analisi_automatismos.Fk_campaña], \r\n            T.Fk_articulo AS [Param_analisi_automatismos.Fk_articulo], \r\n            T.Fecha_desde AS [Param_analisi_automatismos.Fecha_desde], \r\n            T.Fecha_hasta AS [Param_analisi_automatismos.Fecha_hasta], \r\n            T.Fk_param_buscar AS [Param_analisi_automatismos.Fk_param_buscar], \r\n            T.Valor_desde AS [Param_analisi_automatismos.Valor_desde], \r\n            T.Valor_hasta AS [Param_analisi_automatismos.Valor_hasta], \r\n            T.Valor_texto_opcion AS [Param_analisi_automatismos.Valor_texto_opcion], \r\n            T.Fk_param_actualizar AS [Param_analisi_automatismos.Fk_param_actualizar], \r\n            T.Valor_actualizar AS [Param_analisi_automatismos.Valor_actualizar], \r\n            True AS _from0\r\n        FROM Entities.Param_analisi_automatismos AS T\r\n    ) AS T1");
		}
    
    }
}
