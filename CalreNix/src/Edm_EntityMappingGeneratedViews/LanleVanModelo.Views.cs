/*
 * Supplies Entity Framework with precompiled mapping views: each private method returns a pair of
 * an entity set name and an Entity SQL query that builds that set's entities from one store table,
 * column by column. The class derives from EntityViewContainer and is partial, so these views join
 * the container's other members. Every query has the same shape: an inner SELECT renames store
 * columns to Entity.Property aliases and adds a constant _from0 flag, and the outer SELECT VALUE
 * passes those aliases to the entity constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Do_cualificacion table one-to-one onto its entity; the column Añada is written
        /// in brackets, the escaped identifier form, so the accented name reaches the store
        /// unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView837()
        {
            // The key is the entity set name and the value is Entity SQL that rebuilds each
            // Do_cualificacion from one store row. Constructor arguments are positional, so their
            // order must match the property order of SolrelorModel.Do_cualificacion or values land
            // in the wrong properties. The constant _from0 column marks the single mapping
            // fragment; a view with several fragments would test these flags to choose a
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Do_cualificacion", @"
    SELECT VALUE -- Constructing Do_cualificacion
        [SolrelorModel.Do_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion.Fk_do], T1.[Do_cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[Do_cualificacion.Cantidad_hecto], T1.[Do_cualificacion.Notas])
    FROM (
        SELECT 
            T.Id AS [Do_cualificacion.Id], 
            T.Fk_do AS [Do_cualificacion.Fk_do], 
            T.Fecha_solicitud AS [Do_cualificacion.Fecha_solicitud], 
            T.[Añada] AS [Do_cualificacion.Añada], 
            T.Cantidad_hecto AS [Do_cualificacion.Cantidad_hecto], 
            T.Notas AS [Do_cualificacion.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Do_cualificacion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Param_analisi_automatismos with the same one-table, one-fragment
        /// shape as GetView837, passing twelve values to the constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView838()
        {
            // The twelve constructor arguments follow the inner aliases in the same order, from Id
            // to Valor_actualizar, so adding or reordering a property on the entity means changing
            // both lists together; Fk_campaña stays bracketed like Añada above.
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
