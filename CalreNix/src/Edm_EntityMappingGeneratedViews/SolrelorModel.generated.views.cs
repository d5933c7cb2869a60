/*
 * Supplies a precomputed Entity Framework mapping view: an Entity SQL query, keyed by an entity
 * set name, that builds conceptual Ps_calidad_lineas entities from the store table of the same
 * name. The inner SELECT copies every table column one to one under a dotted alias, and the outer
 * SELECT VALUE passes those aliases to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the entity set name as the key and the view's Entity SQL text as the value, so
        /// the view is tied to that set by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView852()
        {
            // Type constructor arguments in Entity SQL are positional, so their order must follow
            // the property order of SolrelorModel.Ps_calidad_lineas; swapping two would put values
            // into the wrong properties or fail type checks.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ps_calidad_lineas", @"
    SELECT VALUE -- Constructing Ps_calidad_lineas
        [SolrelorModel.Ps_calidad_lineas](T1.[Ps_calidad_lineas.Id], T1.[Ps_calidad_lineas.Fk_cabecera], T1.[Ps_calidad_lineas.Orden], T1.[Ps_calidad_lineas.Descripcion], T1.[Ps_calidad_lineas.Fk_articulo], T1.[Ps_calidad_lineas.Cantidad_total_kg], T1.[Ps_calidad_lineas.Cantidad_muestra_linea], T1.[Ps_calidad_lineas.Unidad], T1.[Ps_calidad_lineas.Cantidad], T1.[Ps_calidad_lineas.Porcentaje], T1.[Ps_calidad_lineas.Cantidad_submuestra], T1.[Ps_calidad_lineas.Unidad_submuestra], T1.[Ps_calidad_lineas.Precio])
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
        FROM SolrelorModelStoreContainer.Ps_calidad_lineas AS T
    ) AS T1");
        }
    }
}
