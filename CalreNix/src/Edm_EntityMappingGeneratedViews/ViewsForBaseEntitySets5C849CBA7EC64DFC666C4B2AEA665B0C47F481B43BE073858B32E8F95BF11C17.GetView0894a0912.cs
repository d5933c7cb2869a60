/*
 * Supplies precomputed Entity Framework mapping views, each a pair of an extent name and the
 * Entity SQL query that defines that extent, so the runtime can use this text instead of
 * generating it from the mapping. Most entities get two views. One is a store-side (update) view:
 * it is keyed by an AgrocoopModelStoreContainer set, reads the matching Entities set and
 * constructs AgrocoopModel.Store rows. The other is a conceptual (query) view: it is keyed by an
 * Entities set, reads the storage set and constructs AgrocoopModel entities. Every method is a
 * private, argument-free factory that returns a new KeyValuePair, so the methods share no state
 * and can be called in any order. The strings embed extent names, type names and each type's
 * property order, so they must stay in step with the model and mapping.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_SegurosEstadistica. The key is the storage set, and the
        /// query turns each entity in Entities.V_SegurosEstadistica into one AgrocoopModel.Store
        /// row. All 14 columns are copied one to one, with no filter, join or computed value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView894()
        {
            // The inner SELECT renames each column to a Type.Property alias, and the outer VALUE
            // constructor reads those aliases back. Entity SQL type constructors bind arguments by
            // position, so the argument list must follow the property order of the Store type.
            // _from0 is a constant True marker for the single mapping fragment this view draws
            // from.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [AgrocoopModel.Store.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM Entities.V_SegurosEstadistica AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView894. It is keyed by the conceptual set Entities.V_SegurosEstadistica,
        /// reads the storage set and materializes AgrocoopModel.V_SegurosEstadistica entities.
        /// Renaming a column on either side requires changing both methods together, or one
        /// direction stops matching the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView895()
        {
            // Both types list the same 14 properties in the same order, so this text differs from
            // GetView894 only in the constructed type and the FROM set. With no WHERE clause, each
            // storage row yields exactly one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [AgrocoopModel.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_SegurosEstadistica AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_SegurosNoRenovados. It has the same shape as GetView894 but
        /// carries only four columns: Year, Month and the two non-renewal counts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView896()
        {
            // The key is AgrocoopModelStoreContainer.V_SegurosNoRenovados while the FROM clause
            // reads Entities.V_SegurosNoRenovados. This key-versus-source crossover is what marks
            // the store-side direction in every pair here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosNoRenovados", @"
    SELECT VALUE -- Constructing V_SegurosNoRenovados
        [AgrocoopModel.Store.V_SegurosNoRenovados](T1.[V_SegurosNoRenovados.Year], T1.[V_SegurosNoRenovados.Month], T1.[V_SegurosNoRenovados.SegurosNoRenovados], T1.[V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNoRenovados.Year], 
            T.Month AS [V_SegurosNoRenovados.Month], 
            T.SegurosNoRenovados AS [V_SegurosNoRenovados.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear], 
            True AS _from0
        FROM Entities.V_SegurosNoRenovados AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView896. Entities.V_SegurosNoRenovados is the set whose
        /// entities this query materializes from the storage set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView897()
        {
            // The verbatim @"" literal keeps the line breaks and indentation inside the query.
            // Entity SQL ignores that whitespace, and the "-- Constructing" line is an Entity SQL
            // comment, so neither changes the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosNoRenovados", @"
    SELECT VALUE -- Constructing V_SegurosNoRenovados
        [AgrocoopModel.V_SegurosNoRenovados](T1.[V_SegurosNoRenovados.Year], T1.[V_SegurosNoRenovados.Month], T1.[V_SegurosNoRenovados.SegurosNoRenovados], T1.[V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNoRenovados.Year], 
            T.Month AS [V_SegurosNoRenovados.Month], 
            T.SegurosNoRenovados AS [V_SegurosNoRenovados.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_SegurosNoRenovados AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_SegurosNuevos, with eight columns copied straight from
        /// Entities.V_SegurosNuevos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView898()
        {
            // The argument order here is Year, Month, Seguros, Importe, the two previous-year
            // values, then ImporteTAM before SegurosTAM. This is not the grouping used in
            // V_SegurosEstadistica, so copying the argument list from that view would bind values
            // to the wrong positional properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosNuevos", @"
    SELECT VALUE -- Constructing V_SegurosNuevos
        [AgrocoopModel.Store.V_SegurosNuevos](T1.[V_SegurosNuevos.Year], T1.[V_SegurosNuevos.Month], T1.[V_SegurosNuevos.Seguros], T1.[V_SegurosNuevos.Importe], T1.[V_SegurosNuevos.SegurosPreviousYear], T1.[V_SegurosNuevos.ImportePreviousYear], T1.[V_SegurosNuevos.ImporteTAM], T1.[V_SegurosNuevos.SegurosTAM])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNuevos.Year], 
            T.Month AS [V_SegurosNuevos.Month], 
            T.Seguros AS [V_SegurosNuevos.Seguros], 
            T.Importe AS [V_SegurosNuevos.Importe], 
            T.SegurosPreviousYear AS [V_SegurosNuevos.SegurosPreviousYear], 
            T.ImportePreviousYear AS [V_SegurosNuevos.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosNuevos.ImporteTAM], 
            T.SegurosTAM AS [V_SegurosNuevos.SegurosTAM], 
            True AS _from0
        FROM Entities.V_SegurosNuevos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView898. It keys on Entities.V_SegurosNuevos and reads
        /// AgrocoopModelStoreContainer.V_SegurosNuevos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView899()
        {
            // The argument list uses the same eight-column order as GetView898. Both types
            // therefore expect ImporteTAM in seventh place and SegurosTAM last, and a change to
            // one type's property order needs the matching constructor list changed here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosNuevos", @"
    SELECT VALUE -- Constructing V_SegurosNuevos
        [AgrocoopModel.V_SegurosNuevos](T1.[V_SegurosNuevos.Year], T1.[V_SegurosNuevos.Month], T1.[V_SegurosNuevos.Seguros], T1.[V_SegurosNuevos.Importe], T1.[V_SegurosNuevos.SegurosPreviousYear], T1.[V_SegurosNuevos.ImportePreviousYear], T1.[V_SegurosNuevos.ImporteTAM], T1.[V_SegurosNuevos.SegurosTAM])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNuevos.Year], 
            T.Month AS [V_SegurosNuevos.Month], 
            T.Seguros AS [V_SegurosNuevos.Seguros], 
            T.Importe AS [V_SegurosNuevos.Importe], 
            T.SegurosPreviousYear AS [V_SegurosNuevos.SegurosPreviousYear], 
            T.ImportePreviousYear AS [V_SegurosNuevos.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosNuevos.ImporteTAM], 
            T.SegurosTAM AS [V_SegurosNuevos.SegurosTAM], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_SegurosNuevos AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_SegurosVisitas. It carries six visit columns keyed by Year and
        /// Month from Entities.V_SegurosVisitas into AgrocoopModel.Store rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView900()
        {
            // The six inner aliases and the six constructor arguments must stay equal in number
            // and aligned by position. Adding a property to the Store type without adding an
            // argument here makes the constructor call invalid.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosVisitas", @"
    SELECT VALUE -- Constructing V_SegurosVisitas
        [AgrocoopModel.Store.V_SegurosVisitas](T1.[V_SegurosVisitas.Year], T1.[V_SegurosVisitas.Month], T1.[V_SegurosVisitas.Visitas], T1.[V_SegurosVisitas.VisitasPreviousYear], T1.[V_SegurosVisitas.VisitasTAM], T1.[V_SegurosVisitas.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosVisitas.Year], 
            T.Month AS [V_SegurosVisitas.Month], 
            T.Visitas AS [V_SegurosVisitas.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosVisitas.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosVisitas.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosVisitas.VisitasNetas], 
            True AS _from0
        FROM Entities.V_SegurosVisitas AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView900. It materializes AgrocoopModel.V_SegurosVisitas
        /// entities from the storage set, one per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView901()
        {
            // Only the constructed type and the FROM set differ from GetView900; the column list
            // and its order are identical on both sides.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosVisitas", @"
    SELECT VALUE -- Constructing V_SegurosVisitas
        [AgrocoopModel.V_SegurosVisitas](T1.[V_SegurosVisitas.Year], T1.[V_SegurosVisitas.Month], T1.[V_SegurosVisitas.Visitas], T1.[V_SegurosVisitas.VisitasPreviousYear], T1.[V_SegurosVisitas.VisitasTAM], T1.[V_SegurosVisitas.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosVisitas.Year], 
            T.Month AS [V_SegurosVisitas.Month], 
            T.Visitas AS [V_SegurosVisitas.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosVisitas.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosVisitas.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosVisitas.VisitasNetas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_SegurosVisitas AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_Tarifas_articulo_persona, with 18 columns. Unlike the smaller
        /// views, it assembles the query text through a StringBuilder before pairing it with the
        /// key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView902()
        {
            // The initial capacity presizes the builder's buffer for the query text. If the text
            // were longer, the builder would simply grow, so the number affects only allocation,
            // never the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2431);
            // In this Store type's order, Tipo_tarifa and DescTipo_tarifa come right after Precio,
            // and Nombre_representante follows Num_actualizacion. The constructor arguments follow
            // that order, not the conceptual type's.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Tarifas_articulo_persona
        [AgrocoopModel.Store.V_Tarifas_articulo_persona](T1.[V_Tarifas_articulo_persona.Id], T1.[V_Tarifas_articulo_persona.Fk_articulo], T1.[V_Tarifas_articulo_persona.Fk_persona], T1.[V_Tarifas_articulo_persona.Fk_representante], T1.[V_Tarifas_articulo_persona.Fecha_desde], T1.[V_Tarifas_articulo_persona.Fecha_hasta], T1.[V_Tarifas_articulo_persona.Precio], T1.[V_Tarifas_articulo_persona.Tipo_tarifa], T1.[V_Tarifas_articulo_persona.DescTipo_tarifa], T1.[V_Tarifas_articulo_persona.Desc_articulo], T1.[V_Tarifas_articulo_persona.Nombre_persona], T1.[V_Tarifas_articulo_persona.Fecha_actualizacion], T1.[V_Tarifas_articulo_persona.Usuario], T1.[V_Tarifas_articulo_persona.Num_actualizacion], T1.[V_Tarifas_articulo_persona.Nombre_representante], T1.[V_Tarifas_articulo_persona.Gtin], T1.[V_Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[V_Tarifas_articulo_persona.Q_mayor_igual])
    FROM (
        SELECT 
            T.Id AS [V_Tarifas_articulo_persona.Id], 
            T.Fk_articulo AS [V_Tarifas_articulo_persona.Fk_articulo], 
            T.Fk_persona AS [V_Tarifas_articulo_persona.Fk_persona], 
            T.Fk_representante AS [V_Tarifas_articulo_persona.Fk_representante], 
            T.Fecha_desde AS [V_Tarifas_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [V_Tarifas_articulo_persona.Fecha_hasta], 
            T.Precio AS [V_Tarifas_articulo_persona.Precio], 
            T.Tipo_tarifa AS [V_Tarifas_articulo_persona.Tipo_tarifa], 
            T.DescTipo_tarifa AS [V_Tarifas_articulo_persona.DescTipo_tarifa], 
            T.Desc_articulo AS [V_Tarifas_articulo_persona.Desc_articulo], 
            T.Nombre_persona AS [V_Tarifas_articulo_persona.Nombre_persona], 
            T.Fecha_actualizacion AS [V_Tarifas_articulo_persona.Fecha_actualizacion], 
            T.Usuario AS [V_Tarifas_articulo_persona.Usuario], 
            T.Num_actualizacion AS [V_Tarifas_articulo_persona.Num_actualizacion], 
            T.Nombre_representante AS [V_Tarifas_articulo_persona.Nombre_representante], 
            T.Gtin AS [V_Tarifas_articulo_persona.Gtin], 
            T.Tarifa_iva_incluido AS [V_Tarifas_articulo_persona.Tarifa_iva_incluido], 
            T.Q_mayor_igual AS [V_Tarifas_articulo_persona.Q_mayor_igual], 
            True AS _from0
        FROM Entities.V_Tarifas_articulo_persona AS T
    ) AS T1");
            // The key names the storage set. The value is the builder's text, produced once from a
            // single Append.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Tarifas_articulo_persona", builder.ToString());
        }
        /// <summary>
        /// Query view that pairs with GetView902. It materializes
        /// AgrocoopModel.V_Tarifas_articulo_persona entities from
        /// AgrocoopModelStoreContainer.V_Tarifas_articulo_persona.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView903()
        {
            // The capacity is 13 more than GetView902's 2431, which matches the change in text
            // length. The FROM set AgrocoopModelStoreContainer (27 characters) replaces Entities
            // (8), adding 19. The type AgrocoopModel (13) replaces AgrocoopModel.Store (19),
            // removing 6. That gives 19 − 6 = 13, and the reordered arguments add nothing.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2444);
            // Here Desc_articulo, Nombre_persona and Nombre_representante follow Precio, ahead of
            // Tipo_tarifa. The inner SELECT covers the same 18 columns as GetView902, but each
            // constructor list must keep its own type's positional order.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Tarifas_articulo_persona
        [AgrocoopModel.V_Tarifas_articulo_persona](T1.[V_Tarifas_articulo_persona.Id], T1.[V_Tarifas_articulo_persona.Fk_articulo], T1.[V_Tarifas_articulo_persona.Fk_persona], T1.[V_Tarifas_articulo_persona.Fk_representante], T1.[V_Tarifas_articulo_persona.Fecha_desde], T1.[V_Tarifas_articulo_persona.Fecha_hasta], T1.[V_Tarifas_articulo_persona.Precio], T1.[V_Tarifas_articulo_persona.Desc_articulo], T1.[V_Tarifas_articulo_persona.Nombre_persona], T1.[V_Tarifas_articulo_persona.Nombre_representante], T1.[V_Tarifas_articulo_persona.Tipo_tarifa], T1.[V_Tarifas_articulo_persona.DescTipo_tarifa], T1.[V_Tarifas_articulo_persona.Fecha_actualizacion], T1.[V_Tarifas_articulo_persona.Usuario], T1.[V_Tarifas_articulo_persona.Num_actualizacion], T1.[V_Tarifas_articulo_persona.Gtin], T1.[V_Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[V_Tarifas_articulo_persona.Q_mayor_igual])
    FROM (
        SELECT 
            T.Id AS [V_Tarifas_articulo_persona.Id], 
            T.Fk_articulo AS [V_Tarifas_articulo_persona.Fk_articulo], 
            T.Fk_persona AS [V_Tarifas_articulo_persona.Fk_persona], 
            T.Fk_representante AS [V_Tarifas_articulo_persona.Fk_representante], 
            T.Fecha_desde AS [V_Tarifas_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [V_Tarifas_articulo_persona.Fecha_hasta], 
            T.Precio AS [V_Tarifas_articulo_persona.Precio], 
            T.Desc_articulo AS [V_Tarifas_articulo_persona.Desc_articulo], 
            T.Nombre_persona AS [V_Tarifas_articulo_persona.Nombre_persona], 
            T.Nombre_representante AS [V_Tarifas_articulo_persona.Nombre_representante], 
            T.Tipo_tarifa AS [V_Tarifas_articulo_persona.Tipo_tarifa], 
            T.DescTipo_tarifa AS [V_Tarifas_articulo_persona.DescTipo_tarifa], 
            T.Fecha_actualizacion AS [V_Tarifas_articulo_persona.Fecha_actualizacion], 
            T.Usuario AS [V_Tarifas_articulo_persona.Usuario], 
            T.Num_actualizacion AS [V_Tarifas_articulo_persona.Num_actualizacion], 
            T.Gtin AS [V_Tarifas_articulo_persona.Gtin], 
            T.Tarifa_iva_incluido AS [V_Tarifas_articulo_persona.Tarifa_iva_incluido], 
            T.Q_mayor_igual AS [V_Tarifas_articulo_persona.Q_mayor_igual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Tarifas_articulo_persona AS T
    ) AS T1");
            // The key is the conceptual set, so this text is the one used when reading
            // V_Tarifas_articulo_persona entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Tarifas_articulo_persona", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_TipoInformeParametroDescripciones. Its five columns run from
        /// Codigo to Descripcion and are taken from the Entities set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView904()
        {
            // The aliases carry the full type name as a prefix, as in every view here. This keeps
            // the inner column names unique and lets the outer constructor refer to them
            // unambiguously.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_TipoInformeParametroDescripciones", @"
    SELECT VALUE -- Constructing V_TipoInformeParametroDescripciones
        [AgrocoopModel.Store.V_TipoInformeParametroDescripciones](T1.[V_TipoInformeParametroDescripciones.Codigo], T1.[V_TipoInformeParametroDescripciones.Fk_tipo_informe], T1.[V_TipoInformeParametroDescripciones.Cada_x_dias], T1.[V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], T1.[V_TipoInformeParametroDescripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_TipoInformeParametroDescripciones.Codigo], 
            T.Fk_tipo_informe AS [V_TipoInformeParametroDescripciones.Fk_tipo_informe], 
            T.Cada_x_dias AS [V_TipoInformeParametroDescripciones.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], 
            T.Descripcion AS [V_TipoInformeParametroDescripciones.Descripcion], 
            True AS _from0
        FROM Entities.V_TipoInformeParametroDescripciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView904. It keys on
        /// Entities.V_TipoInformeParametroDescripciones and reads the storage set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView905()
        {
            // Both constructors list Codigo, Fk_tipo_informe, Cada_x_dias, Fecha_ultima_impresion
            // and Descripcion in the same order, so the two directions stay symmetric.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_TipoInformeParametroDescripciones", @"
    SELECT VALUE -- Constructing V_TipoInformeParametroDescripciones
        [AgrocoopModel.V_TipoInformeParametroDescripciones](T1.[V_TipoInformeParametroDescripciones.Codigo], T1.[V_TipoInformeParametroDescripciones.Fk_tipo_informe], T1.[V_TipoInformeParametroDescripciones.Cada_x_dias], T1.[V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], T1.[V_TipoInformeParametroDescripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_TipoInformeParametroDescripciones.Codigo], 
            T.Fk_tipo_informe AS [V_TipoInformeParametroDescripciones.Fk_tipo_informe], 
            T.Cada_x_dias AS [V_TipoInformeParametroDescripciones.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], 
            T.Descripcion AS [V_TipoInformeParametroDescripciones.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_TipoInformeParametroDescripciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_VentasMesCliente. It carries five columns, with Codigo_cliente
        /// first, followed by Year, Month and the two totals.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView906()
        {
            // The mapping copies values only. Any summing behind Importe_Total or Cantidad_total
            // happens in the source objects, not in this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_VentasMesCliente", @"
    SELECT VALUE -- Constructing V_VentasMesCliente
        [AgrocoopModel.Store.V_VentasMesCliente](T1.[V_VentasMesCliente.Codigo_cliente], T1.[V_VentasMesCliente.Year], T1.[V_VentasMesCliente.Month], T1.[V_VentasMesCliente.Importe_Total], T1.[V_VentasMesCliente.Cantidad_total])
    FROM (
        SELECT 
            T.Codigo_cliente AS [V_VentasMesCliente.Codigo_cliente], 
            T.Year AS [V_VentasMesCliente.Year], 
            T.Month AS [V_VentasMesCliente.Month], 
            T.Importe_Total AS [V_VentasMesCliente.Importe_Total], 
            T.Cantidad_total AS [V_VentasMesCliente.Cantidad_total], 
            True AS _from0
        FROM Entities.V_VentasMesCliente AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView906. It materializes AgrocoopModel.V_VentasMesCliente
        /// entities from the storage set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView907()
        {
            // The five-column order is the same as in GetView906, so a change to either type's
            // property order requires editing both constructor lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VentasMesCliente", @"
    SELECT VALUE -- Constructing V_VentasMesCliente
        [AgrocoopModel.V_VentasMesCliente](T1.[V_VentasMesCliente.Codigo_cliente], T1.[V_VentasMesCliente.Year], T1.[V_VentasMesCliente.Month], T1.[V_VentasMesCliente.Importe_Total], T1.[V_VentasMesCliente.Cantidad_total])
    FROM (
        SELECT 
            T.Codigo_cliente AS [V_VentasMesCliente.Codigo_cliente], 
            T.Year AS [V_VentasMesCliente.Year], 
            T.Month AS [V_VentasMesCliente.Month], 
            T.Importe_Total AS [V_VentasMesCliente.Importe_Total], 
            T.Cantidad_total AS [V_VentasMesCliente.Cantidad_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_VentasMesCliente AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_VisitasClienteThreeYears. It has six columns: three identifying
        /// fields and three visit counts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView908()
        {
            // Visitas, VisitasPreviousYear and VisitasTwoYearsAgo are passed as separate
            // positional arguments. Swapping two of them in the constructor would silently
            // exchange their values whenever the types match.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [AgrocoopModel.Store.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
    FROM (
        SELECT 
            T.Codigo AS [V_VisitasClienteThreeYears.Codigo], 
            T.Municipio AS [V_VisitasClienteThreeYears.Municipio], 
            T.NombreCompleto AS [V_VisitasClienteThreeYears.NombreCompleto], 
            T.Visitas AS [V_VisitasClienteThreeYears.Visitas], 
            T.VisitasPreviousYear AS [V_VisitasClienteThreeYears.VisitasPreviousYear], 
            T.VisitasTwoYearsAgo AS [V_VisitasClienteThreeYears.VisitasTwoYearsAgo], 
            True AS _from0
        FROM Entities.V_VisitasClienteThreeYears AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView908. It keys on Entities.V_VisitasClienteThreeYears
        /// and reads from AgrocoopModelStoreContainer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView909()
        {
            // The column list matches GetView908 position for position, from Codigo through
            // VisitasTwoYearsAgo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [AgrocoopModel.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
    FROM (
        SELECT 
            T.Codigo AS [V_VisitasClienteThreeYears.Codigo], 
            T.Municipio AS [V_VisitasClienteThreeYears.Municipio], 
            T.NombreCompleto AS [V_VisitasClienteThreeYears.NombreCompleto], 
            T.Visitas AS [V_VisitasClienteThreeYears.Visitas], 
            T.VisitasPreviousYear AS [V_VisitasClienteThreeYears.VisitasPreviousYear], 
            T.VisitasTwoYearsAgo AS [V_VisitasClienteThreeYears.VisitasTwoYearsAgo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_VisitasClienteThreeYears AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_VisitasClienteYear, the smallest shape here at three columns:
        /// Fk_cliente, Year and Visitas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView910()
        {
            // Even with three columns, the view keeps the two-level form: an inner SELECT with
            // aliases and _from0, then a positional VALUE constructor. This keeps the text uniform
            // with the other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_VisitasClienteYear", @"
    SELECT VALUE -- Constructing V_VisitasClienteYear
        [AgrocoopModel.Store.V_VisitasClienteYear](T1.[V_VisitasClienteYear.Fk_cliente], T1.[V_VisitasClienteYear.Year], T1.[V_VisitasClienteYear.Visitas])
    FROM (
        SELECT 
            T.Fk_cliente AS [V_VisitasClienteYear.Fk_cliente], 
            T.Year AS [V_VisitasClienteYear.Year], 
            T.Visitas AS [V_VisitasClienteYear.Visitas], 
            True AS _from0
        FROM Entities.V_VisitasClienteYear AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view that pairs with GetView910. It materializes
        /// AgrocoopModel.V_VisitasClienteYear entities, one per storage row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView911()
        {
            // As with the other query views, the only differences from the store-side text are the
            // constructed type namespace and the FROM set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VisitasClienteYear", @"
    SELECT VALUE -- Constructing V_VisitasClienteYear
        [AgrocoopModel.V_VisitasClienteYear](T1.[V_VisitasClienteYear.Fk_cliente], T1.[V_VisitasClienteYear.Year], T1.[V_VisitasClienteYear.Visitas])
    FROM (
        SELECT 
            T.Fk_cliente AS [V_VisitasClienteYear.Fk_cliente], 
            T.Year AS [V_VisitasClienteYear.Year], 
            T.Visitas AS [V_VisitasClienteYear.Visitas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_VisitasClienteYear AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_PlantillasPreciosLiquidacion. It copies six columns, Codigo
        /// through Parametro, from Entities.V_PlantillasPreciosLiquidacion into AgrocoopModel.Store
        /// rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView912()
        {
            // The constructor reads the six aliases in Codigo, Descripcion, Campana, Seccion,
            // Articulo, Parametro order, which must match the Store type's declared property
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PlantillasPreciosLiquidacion", @"
    SELECT VALUE -- Constructing V_PlantillasPreciosLiquidacion
        [AgrocoopModel.Store.V_PlantillasPreciosLiquidacion](T1.[V_PlantillasPreciosLiquidacion.Codigo], T1.[V_PlantillasPreciosLiquidacion.Descripcion], T1.[V_PlantillasPreciosLiquidacion.Campana], T1.[V_PlantillasPreciosLiquidacion.Seccion], T1.[V_PlantillasPreciosLiquidacion.Articulo], T1.[V_PlantillasPreciosLiquidacion.Parametro])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasPreciosLiquidacion.Codigo], 
            T.Descripcion AS [V_PlantillasPreciosLiquidacion.Descripcion], 
            T.Campana AS [V_PlantillasPreciosLiquidacion.Campana], 
            T.Seccion AS [V_PlantillasPreciosLiquidacion.Seccion], 
            T.Articulo AS [V_PlantillasPreciosLiquidacion.Articulo], 
            T.Parametro AS [V_PlantillasPreciosLiquidacion.Parametro], 
            True AS _from0
        FROM Entities.V_PlantillasPreciosLiquidacion AS T
    ) AS T1");
        }
    }
}
