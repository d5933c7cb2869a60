/*
 * Supplies one Entity Framework mapping view, in which the store set Param_analisis_opciones is
 * defined by an Entity SQL query over the conceptual set Entities.Param_analisis_opciones.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The key is the container-qualified store set name and the value is the query text, so
        /// both must match the names in the model and store schemas.
        /// </summary>
        private KeyValuePair<string, string> GetView382()
        {
            // The three columns Fk_parametro, Codigo_opcion and Descripcion are copied unchanged,
            // in the order the store type's constructor takes them.
            return new KeyValuePair<string, string>(
                "SolrelorModelStoreContainer.Param_analisis_opciones",
                "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n" +
                "        [SolrelorModel.Store.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], \r\n" +
                "            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], \r\n" +
                "            T.Descripcion AS [Param_analisis_opciones.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Param_analisis_opciones AS T\r\n" +
                "    ) AS T1");
        }
    }
}
