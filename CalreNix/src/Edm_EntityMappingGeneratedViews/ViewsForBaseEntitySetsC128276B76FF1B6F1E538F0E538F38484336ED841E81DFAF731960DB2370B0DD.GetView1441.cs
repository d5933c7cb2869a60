/*
 * Supplies a precomputed mapping view for one entity set as a name and query pair. The key names
 * the entity set, and the value is an Entity SQL query that reads the store table and builds each
 * entity from its columns.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the same pair on every call from string literals alone.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1441()
        {
            // The inner query renames each store column to a qualified alias and adds a constant
            // _from0 flag. The outer query passes the eleven aliases to the type constructor by
            // position, so a column added or moved must stay aligned across both lists and the
            // entity's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Objetos_temporales", @"
    SELECT VALUE -- Constructing Objetos_temporales
        [SolrelorModel.Objetos_temporales](T1.[Objetos_temporales.Id], T1.[Objetos_temporales.Descripción], T1.[Objetos_temporales.SerieTipoDoc], T1.[Objetos_temporales.Fecha_hora], T1.[Objetos_temporales.Fk_persona], T1.[Objetos_temporales.N_lineas], T1.[Objetos_temporales.Importe], T1.[Objetos_temporales.Objeto], T1.[Objetos_temporales.ObjetoJson], T1.[Objetos_temporales.Terminal], T1.[Objetos_temporales.Nombre_pc])
    FROM (
        SELECT 
            T.Id AS [Objetos_temporales.Id], 
            T.[Descripción] AS [Objetos_temporales.Descripción], 
            T.SerieTipoDoc AS [Objetos_temporales.SerieTipoDoc], 
            T.Fecha_hora AS [Objetos_temporales.Fecha_hora], 
            T.Fk_persona AS [Objetos_temporales.Fk_persona], 
            T.N_lineas AS [Objetos_temporales.N_lineas], 
            T.Importe AS [Objetos_temporales.Importe], 
            T.Objeto AS [Objetos_temporales.Objeto], 
            T.ObjetoJson AS [Objetos_temporales.ObjetoJson], 
            T.Terminal AS [Objetos_temporales.Terminal], 
            T.Nombre_pc AS [Objetos_temporales.Nombre_pc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Objetos_temporales AS T
    ) AS T1");
        }
    }
}
