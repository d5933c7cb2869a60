/*
 * Supplies one pre-generated Entity Framework mapping view in a partial EntityViewContainer. A
 * private method pairs the entity set name with Entity SQL text that builds
 * Param_analisi_automatismos entities from the store table of the same name. An inner projection
 * selects each table column under an alias qualified with the type name. The outer SELECT VALUE
 * then passes those aliases to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// The key names the entity set that the view is used for, and the value must parse as
        /// Entity SQL. The literal is split at fixed widths, even in the middle of identifiers such
        /// as Fk_campaña, so an edit must keep the joined text intact rather than each fragment.
        /// The CRLF line breaks, the indentation and the "-- Constructing" line are only whitespace
        /// and an Entity SQL comment, so they do not change the query.
        /// </summary>
        private KeyValuePair<string, string> GetView828()
        {
            // The constructor arguments are positional, so they must stay in the same order as the
            // properties of SolrelorModel.Param_analisi_automatismos; reordering columns here or in
            // the model without regenerating this view misassigns values. The constant _from0
            // column only marks that every row comes from the single store table, with no
            // conditions or joins.
            return new KeyValuePair<string, string>("Entities.Param_analisi_automatismos", "\r\n    SELECT VALUE -- Constructing Param_analisi_automatismos\r\n        [SolrelorModel.Param" +
                    "_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_analisi_aut" +
                    "omatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Param_ana" +
                    "lisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde], T1." +
                    "[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.Fk_para" +
                    "m_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_automa" +
                    "tismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T1.[Par" +
                    "am_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatismos.Val" +
                    "or_actualizar])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Param_analisi_" +
                    "automatismos.Id], \r\n            T.Fk_seccion AS [Param_analisi_automatismos.Fk_se" +
                    "ccion], \r\n            T.[Fk_campaña] AS [Param_analisi_automatismos.Fk_campaña" +
                    "], \r\n            T.Fk_articulo AS [Param_analisi_automatismos.Fk_articulo], \r\n  " +
                    "          T.Fecha_desde AS [Param_analisi_automatismos.Fecha_desde], \r\n           " +
                    " T.Fecha_hasta AS [Param_analisi_automatismos.Fecha_hasta], \r\n            T.Fk_pa" +
                    "ram_buscar AS [Param_analisi_automatismos.Fk_param_buscar], \r\n            T.Valor_" +
                    "desde AS [Param_analisi_automatismos.Valor_desde], \r\n            T.Valor_hasta AS" +
                    " [Param_analisi_automatismos.Valor_hasta], \r\n            T.Valor_texto_opcion AS " +
                    "[Param_analisi_automatismos.Valor_texto_opcion], \r\n            T.Fk_param_actualiz" +
                    "ar AS [Param_analisi_automatismos.Fk_param_actualizar], \r\n            T.Valor_actua" +
                    "lizar AS [Param_analisi_automatismos.Valor_actualizar], \r\n            True AS _fro" +
                    "m0\r\n        FROM SolrelorModelStoreContainer.Param_analisi_automatismos AS T\r\n    " +
                    ") AS T1");
        }
    }
}
