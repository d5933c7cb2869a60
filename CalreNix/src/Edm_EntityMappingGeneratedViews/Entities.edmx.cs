/*
 * Builds Entity SQL views that rebuild two store entity sets of SolrelorModelStoreContainer from
 * the matching conceptual sets in Entities. Each method returns a key-value pair whose key names
 * the store set and whose value is the query text, copying every column across one to one. The
 * methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        #region Mapping Views
    
        private System.Collections.Generic.KeyValuePair<string, string> GetView405()
        {
            // The capacity of 1022 is only an initial size hint, so editing the query text needs
            // no change here because the builder grows as needed.
            StringBuilder builderQueryView = new StringBuilder(1022);
    
            builderQueryView.Append("\r\n");
            builderQueryView.Append("    SELECT VALUE -- Constructing Do_cualificacion\r\n");
            // The inner SELECT aliases each column of Entities.Do_cualificacion under a dotted
            // name, and the outer SELECT VALUE passes those aliases positionally to the store type
            // constructor. The six arguments must therefore stay in the store type's property
            // order. The _from0 column is always True and is not passed to the constructor.
            builderQueryView.Append("        [SolrelorModel.Store.Do_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion" +
                    ".Fk_do], T1.[Do_cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[" +
                    "Do_cualificacion.Cantidad_hecto], T1.[Do_cualificacion.Notas])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Do_cualificacion.Id], \r\n            T.Fk_" +
                    "do AS [Do_cualificacion.Fk_do], \r\n            T.Fecha_solicitud AS [Do_cualific" +
                    "acion.Fecha_solicitud], \r\n            T.[Añada] AS [Do_cualificacion.Añada], \r\n  " +
                    "          T.Cantidad_hecto AS [Do_cualificacion.Cantidad_hecto], \r\n            T.N" +
                    "otas AS [Do_cualificacion.Notas], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.Do_cualificacion AS T\r\n    ) AS T1");
    
            // The key joins the store container name and the set name with a dot, and it must
            // match that set exactly for this view to be tied to Do_cualificacion.
            System.Collections.Generic.KeyValuePair<string, string> result = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Do_cualificacion", builderQueryView.ToString());
            return result;
        }
    
        private System.Collections.Generic.KeyValuePair<string, string> GetView406()
        {
            // The hint of 2825 covers the longer twelve-column query, but an inexact value only
            // affects reallocation, not the result.
            StringBuilder builderQueryView = new StringBuilder(2825);
    
            builderQueryView.Append("\r\n");
            builderQueryView.Append("    SELECT VALUE -- Constructing Param_analisi_automatismos\r\n");
            // This follows the same two-level pattern as the Do_cualificacion view, with twelve
            // columns passed in order. Fk_campaña is written in brackets in the inner SELECT, like
            // Añada above, and adding or removing a column means changing both the constructor
            // argument list and the inner SELECT.
            builderQueryView.Append("        [SolrelorModel.Store.Param_analisi_automatismos](T1.[Param_analisi_automatismos" +
                    ".Id], T1.[Param_analisi_automatismos.Fk_seccion], T1.[Param_analisi_automatismos" +
                    ".Fk_campaña], T1.[Param_analisi_automatismos.Fk_articulo], T1.[Param_analisi_aut" +
                    "omatismos.Fecha_desde], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_a" +
                    "nalisi_automatismos.Fk_param_buscar], T1.[Param_analisi_automatismos.Valor_desde" +
                    "], T1.[Param_analisi_automatismos.Valor_hasta], T1.[Param_analisi_automatismos.V" +
                    "alor_texto_opcion], T1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Par" +
                    "am_analisi_automatismos.Valor_actualizar])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Id AS [Param_analisi_automatismos.Id], \r\n            T.Fk_seccion AS [P" +
                    "aram_analisi_automatismos.Fk_seccion], \r\n            T.[Fk_campaña] AS [Param_a" +
                    "nalisi_automatismos.Fk_campaña], \r\n            T.Fk_articulo AS [Param_analisi_a" +
                    "utomatismos.Fk_articulo], \r\n            T.Fecha_desde AS [Param_analisi_automatism" +
                    "os.Fecha_desde], \r\n            T.Fecha_hasta AS [Param_analisi_automatismos.Fecha" +
                    "_hasta], \r\n            T.Fk_param_buscar AS [Param_analisi_automatismos.Fk_para" +
                    "m_buscar], \r\n            T.Valor_desde AS [Param_analisi_automatismos.Valor_desde" +
                    "], \r\n            T.Valor_hasta AS [Param_analisi_automatismos.Valor_hasta], \r\n    " +
                    "        T.Valor_texto_opcion AS [Param_analisi_automatismos.Valor_texto_opcion], " +
                    "\r\n            T.Fk_param_actualizar AS [Param_analisi_automatismos.Fk_param_actuali" +
                    "zar], \r\n            T.Valor_actualizar AS [Param_analisi_automatismos.Valor_actualiza" +
                    "r], \r\n            True AS _from0\r\n        FROM Entities.Param_analisi_automatismos" +
                    " AS T\r\n    ) AS T1");
    
            // This pairs the query with the Param_analisi_automatismos store set, and the name
            // must match the store container's set name.
            System.Collections.Generic.KeyValuePair<string, string> result = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisi_automatismos", builderQueryView.ToString());
            return result;
        }

        #endregion

    }
}
