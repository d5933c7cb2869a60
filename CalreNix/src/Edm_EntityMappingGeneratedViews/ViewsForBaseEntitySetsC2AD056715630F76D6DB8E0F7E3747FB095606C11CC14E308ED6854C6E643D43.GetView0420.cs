/*
 * Supplies one pre-generated Entity Framework mapping view for the store-side Ps_calidad_lineas
 * entity set, as a pair of entity set name and Entity SQL query text.
 */
namespace Edm_EntityMappingGeneratedViews
{    
public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
{
    /// <summary>
    /// The key is the set's name qualified by its store container, and the value is an Entity SQL
    /// query that rebuilds each store row from the conceptual Entities.Ps_calidad_lineas set.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView420()
    {
        // Each of the 13 columns is copied unchanged under an alias, and the constructor arguments
        // must keep the store type's property order. The constant _from0 column is selected but
        // never passed to the constructor.
        return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ps_calidad_lineas", @"
    SELECT VALUE -- Constructing Ps_calidad_lineas
        [SolrelorModel.Store.Ps_calidad_lineas](T1.[Ps_calidad_lineas.Id], T1.[Ps_calidad_lineas.Fk_cabecera], T1.[Ps_calidad_lineas.Orden], T1.[Ps_calidad_lineas.Descripcion], T1.[Ps_calidad_lineas.Fk_articulo], T1.[Ps_calidad_lineas.Cantidad_total_kg], T1.[Ps_calidad_lineas.Cantidad_muestra_linea], T1.[Ps_calidad_lineas.Unidad], T1.[Ps_calidad_lineas.Cantidad], T1.[Ps_calidad_lineas.Porcentaje], T1.[Ps_calidad_lineas.Cantidad_submuestra], T1.[Ps_calidad_lineas.Unidad_submuestra], T1.[Ps_calidad_lineas.Precio])
    FROM (
        SELECT 
            T.Id AS [Ps_calidad_lineas.Id], 
            T.Fk_cabecera AS [Ps_calidad_lineas.Fk_cabecera], 
            T.Orden AS [Ps_calidad_lineas.Orden], 
            T.Descripcion AS [Ps_calidad_lineas.Descripcion], 
            T.Fk_articulo AS [Ps_calidad_lineas.Fk_articulo], 
            T.Cantidad_total_kg AS [Ps_calidad_lineas.Cantidad_total_kg], 
            T.Cantidad_muestra_linea AS [Ps_calidad_lineas.Cantidad_muestra_linea], 
            T.Unidad AS [Ps_calidad_lineas.Unidad], 
            T.Cantidad AS [Ps_calidad_lineas.Cantidad], 
            T.Porcentaje AS [Ps_calidad_lineas.Porcentaje], 
            T.Cantidad_submuestra AS [Ps_calidad_lineas.Cantidad_submuestra], 
            T.Unidad_submuestra AS [Ps_calidad_lineas.Unidad_submuestra], 
            T.Precio AS [Ps_calidad_lineas.Precio], 
            True AS _from0
        FROM Entities.Ps_calidad_lineas AS T
    ) AS T1");
    }
}

}
