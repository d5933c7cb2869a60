/*
 * Supplies part of a table of pre-generated Entity Framework mapping views: each method returns
 * one pair of an extent name and an Entity SQL query that builds that extent from its counterpart
 * in the other container. For most view names the methods come in pairs. The one keyed by
 * SolrelorModelStoreContainer.X reads Entities.X and constructs the store type; the one keyed by
 * Entities.X reads the store set and constructs the conceptual type. Every query has the same
 * shape: an inner SELECT gives each column a dotted alias, and an outer SELECT VALUE passes those
 * aliases by position to the type constructor. The methods are private, take no arguments and
 * share no state, so they can be called in any order.
 */
using System.Data.Entity;
using System.Data.Mapping;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        
        /// <summary>
        /// Store-side view for V_SegurosEstadistica: it expresses the store set in terms of
        /// Entities.V_SegurosEstadistica, which in Entity Framework makes it the update view. The
        /// fourteen columns map one to one with no filter, join or computation, so each row of the
        /// conceptual set yields exactly one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView896()
        {
            // The key names the extent this query defines, written as container then set. The
            // verbatim string keeps its line breaks and indentation, and the text after -- is an
            // Entity SQL comment with no effect on the result.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [SolrelorModel.Store.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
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
        /// Conceptual-side view for V_SegurosEstadistica, the query view Entity Framework uses when
        /// reading the set. It mirrors GetView896 with the containers swapped: it reads
        /// SolrelorModelStoreContainer.V_SegurosEstadistica and constructs
        /// SolrelorModel.V_SegurosEstadistica rather than the Store type.
        /// </summary>
        private KeyValuePair<string, string> GetView897()
        {
            // Constructor arguments are positional, so the order of the fourteen T1 columns must
            // follow the property order of the conceptual type, while the inner aliases only name
            // columns. Changing a property means changing its alias, its constructor argument and
            // the paired store view together.
            return new KeyValuePair<string, string>("Entities.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [SolrelorModel.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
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
        FROM SolrelorModelStoreContainer.V_SegurosEstadistica AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_SegurosNoRenovados, a narrower set with four columns: Year, Month,
        /// SegurosNoRenovados and SegurosNoRenovadosPreviousYear. These names also appear among the
        /// fourteen columns of V_SegurosEstadistica, but the two sets are mapped independently and
        /// neither query reads the other.
        /// </summary>
        private KeyValuePair<string, string> GetView898()
        {
            // Each column is aliased as V_SegurosNoRenovados.Name so the outer constructor can
            // refer to it as T1.[V_SegurosNoRenovados.Name]. The brackets are needed because the
            // alias contains a dot.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosNoRenovados", @"
    SELECT VALUE -- Constructing V_SegurosNoRenovados
        [SolrelorModel.Store.V_SegurosNoRenovados](T1.[V_SegurosNoRenovados.Year], T1.[V_SegurosNoRenovados.Month], T1.[V_SegurosNoRenovados.SegurosNoRenovados], T1.[V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear])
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
        /// Conceptual-side counterpart of GetView898: it reads the store set and constructs
        /// SolrelorModel.V_SegurosNoRenovados with the same four columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView899()
        {
            // A row passes through unchanged: a store row with Month 3 yields an entity with Month
            // 3, and the two counts are carried over as they are, with no conversion or default
            // applied.
            return new KeyValuePair<string, string>("Entities.V_SegurosNoRenovados", @"
    SELECT VALUE -- Constructing V_SegurosNoRenovados
        [SolrelorModel.V_SegurosNoRenovados](T1.[V_SegurosNoRenovados.Year], T1.[V_SegurosNoRenovados.Month], T1.[V_SegurosNoRenovados.SegurosNoRenovados], T1.[V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNoRenovados.Year], 
            T.Month AS [V_SegurosNoRenovados.Month], 
            T.SegurosNoRenovados AS [V_SegurosNoRenovados.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_SegurosNoRenovados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_SegurosNuevos, with eight columns. Unlike V_SegurosEstadistica,
        /// its constructor lists Importe directly after Seguros and ends with ImporteTAM before
        /// SegurosTAM. The order therefore belongs to SolrelorModel.Store.V_SegurosNuevos itself
        /// and is not a pattern shared across these views.
        /// </summary>
        private KeyValuePair<string, string> GetView900()
        {
            // There are eight arguments and eight aliases, one per property. If a column is added
            // to the store type but not to both the inner SELECT and this argument list, the
            // constructor call gets the wrong number of arguments.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosNuevos", @"
    SELECT VALUE -- Constructing V_SegurosNuevos
        [SolrelorModel.Store.V_SegurosNuevos](T1.[V_SegurosNuevos.Year], T1.[V_SegurosNuevos.Month], T1.[V_SegurosNuevos.Seguros], T1.[V_SegurosNuevos.Importe], T1.[V_SegurosNuevos.SegurosPreviousYear], T1.[V_SegurosNuevos.ImportePreviousYear], T1.[V_SegurosNuevos.ImporteTAM], T1.[V_SegurosNuevos.SegurosTAM])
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
        /// Conceptual-side view for V_SegurosNuevos; its argument order is the same as the one used
        /// in GetView900.
        /// </summary>
        private KeyValuePair<string, string> GetView901()
        {
            // The FROM clause names SolrelorModelStoreContainer.V_SegurosNuevos, the extent
            // GetView900 uses as its key, which ties the two methods into a round trip between the
            // containers.
            return new KeyValuePair<string, string>("Entities.V_SegurosNuevos", @"
    SELECT VALUE -- Constructing V_SegurosNuevos
        [SolrelorModel.V_SegurosNuevos](T1.[V_SegurosNuevos.Year], T1.[V_SegurosNuevos.Month], T1.[V_SegurosNuevos.Seguros], T1.[V_SegurosNuevos.Importe], T1.[V_SegurosNuevos.SegurosPreviousYear], T1.[V_SegurosNuevos.ImportePreviousYear], T1.[V_SegurosNuevos.ImporteTAM], T1.[V_SegurosNuevos.SegurosTAM])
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
        FROM SolrelorModelStoreContainer.V_SegurosNuevos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_SegurosVisitas, with six columns: Year, Month and the four Visitas
        /// figures. It is built from Entities.V_SegurosVisitas with no filtering, so every entity
        /// maps to one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView902()
        {
            // The constructed type is SolrelorModel.Store.V_SegurosVisitas. Its six arguments
            // follow the same order as the conceptual type built in GetView903, so the two lists
            // can be compared line by line when one changes.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosVisitas", @"
    SELECT VALUE -- Constructing V_SegurosVisitas
        [SolrelorModel.Store.V_SegurosVisitas](T1.[V_SegurosVisitas.Year], T1.[V_SegurosVisitas.Month], T1.[V_SegurosVisitas.Visitas], T1.[V_SegurosVisitas.VisitasPreviousYear], T1.[V_SegurosVisitas.VisitasTAM], T1.[V_SegurosVisitas.VisitasNetas])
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
        /// Paired with GetView902; the two queries differ only in the key, the FROM extent and the
        /// type prefix, SolrelorModel versus SolrelorModel.Store.
        /// </summary>
        private KeyValuePair<string, string> GetView903()
        {
            // This is the conceptual side of V_SegurosVisitas and reads from the store set of the
            // same name. Its six arguments match the order declared on
            // SolrelorModel.V_SegurosVisitas.
            return new KeyValuePair<string, string>("Entities.V_SegurosVisitas", @"
    SELECT VALUE -- Constructing V_SegurosVisitas
        [SolrelorModel.V_SegurosVisitas](T1.[V_SegurosVisitas.Year], T1.[V_SegurosVisitas.Month], T1.[V_SegurosVisitas.Visitas], T1.[V_SegurosVisitas.VisitasPreviousYear], T1.[V_SegurosVisitas.VisitasTAM], T1.[V_SegurosVisitas.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosVisitas.Year], 
            T.Month AS [V_SegurosVisitas.Month], 
            T.Visitas AS [V_SegurosVisitas.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosVisitas.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosVisitas.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosVisitas.VisitasNetas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_SegurosVisitas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_Tarifas_articulo_persona, the widest here with eighteen columns,
        /// including Id and the columns Fk_articulo, Fk_persona and Fk_representante. All are
        /// passed through unchanged from the conceptual set.
        /// </summary>
        private KeyValuePair<string, string> GetView904()
        {
            // In this store list Tipo_tarifa and DescTipo_tarifa come eighth and ninth, and
            // Nombre_representante comes fifteenth, after Num_actualizacion. That is the property
            // order of SolrelorModel.Store.V_Tarifas_articulo_persona, which differs from the
            // conceptual order in GetView905.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing V_Tarifas_articulo_persona
        [SolrelorModel.Store.V_Tarifas_articulo_persona](T1.[V_Tarifas_articulo_persona.Id], T1.[V_Tarifas_articulo_persona.Fk_articulo], T1.[V_Tarifas_articulo_persona.Fk_persona], T1.[V_Tarifas_articulo_persona.Fk_representante], T1.[V_Tarifas_articulo_persona.Fecha_desde], T1.[V_Tarifas_articulo_persona.Fecha_hasta], T1.[V_Tarifas_articulo_persona.Precio], T1.[V_Tarifas_articulo_persona.Tipo_tarifa], T1.[V_Tarifas_articulo_persona.DescTipo_tarifa], T1.[V_Tarifas_articulo_persona.Desc_articulo], T1.[V_Tarifas_articulo_persona.Nombre_persona], T1.[V_Tarifas_articulo_persona.Fecha_actualizacion], T1.[V_Tarifas_articulo_persona.Usuario], T1.[V_Tarifas_articulo_persona.Num_actualizacion], T1.[V_Tarifas_articulo_persona.Nombre_representante], T1.[V_Tarifas_articulo_persona.Gtin], T1.[V_Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[V_Tarifas_articulo_persona.Q_mayor_igual])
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
        }
        
        /// <summary>
        /// Conceptual-side view for V_Tarifas_articulo_persona. It has the same eighteen columns as
        /// GetView904 but a different constructor order, because each query follows the property
        /// order of the type it builds.
        /// </summary>
        private KeyValuePair<string, string> GetView905()
        {
            // By position, the conceptual list has Desc_articulo eighth, Nombre_persona ninth,
            // Nombre_representante tenth, Tipo_tarifa eleventh and DescTipo_tarifa twelfth, while
            // the store list has Tipo_tarifa eighth. Because arguments match by position, copying
            // one list over the other would pass the Tipo_tarifa column into the Desc_articulo
            // position. The inner aliases match by name and are unaffected.
            return new KeyValuePair<string, string>("Entities.V_Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing V_Tarifas_articulo_persona
        [SolrelorModel.V_Tarifas_articulo_persona](T1.[V_Tarifas_articulo_persona.Id], T1.[V_Tarifas_articulo_persona.Fk_articulo], T1.[V_Tarifas_articulo_persona.Fk_persona], T1.[V_Tarifas_articulo_persona.Fk_representante], T1.[V_Tarifas_articulo_persona.Fecha_desde], T1.[V_Tarifas_articulo_persona.Fecha_hasta], T1.[V_Tarifas_articulo_persona.Precio], T1.[V_Tarifas_articulo_persona.Desc_articulo], T1.[V_Tarifas_articulo_persona.Nombre_persona], T1.[V_Tarifas_articulo_persona.Nombre_representante], T1.[V_Tarifas_articulo_persona.Tipo_tarifa], T1.[V_Tarifas_articulo_persona.DescTipo_tarifa], T1.[V_Tarifas_articulo_persona.Fecha_actualizacion], T1.[V_Tarifas_articulo_persona.Usuario], T1.[V_Tarifas_articulo_persona.Num_actualizacion], T1.[V_Tarifas_articulo_persona.Gtin], T1.[V_Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[V_Tarifas_articulo_persona.Q_mayor_igual])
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
        FROM SolrelorModelStoreContainer.V_Tarifas_articulo_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_TipoInformeParametroDescripciones, with five columns carried over
        /// from the conceptual set in this order: Codigo, Fk_tipo_informe, Cada_x_dias,
        /// Fecha_ultima_impresion and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView906()
        {
            // The type name adds a Store segment,
            // SolrelorModel.Store.V_TipoInformeParametroDescripciones, while the key uses the
            // store container name. The two names identify different things and must not be
            // swapped.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TipoInformeParametroDescripciones", @"
    SELECT VALUE -- Constructing V_TipoInformeParametroDescripciones
        [SolrelorModel.Store.V_TipoInformeParametroDescripciones](T1.[V_TipoInformeParametroDescripciones.Codigo], T1.[V_TipoInformeParametroDescripciones.Fk_tipo_informe], T1.[V_TipoInformeParametroDescripciones.Cada_x_dias], T1.[V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], T1.[V_TipoInformeParametroDescripciones.Descripcion])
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
        /// Reads the store set named in GetView906's key and yields one entity per store row, since
        /// the query has no WHERE, join or grouping.
        /// </summary>
        private KeyValuePair<string, string> GetView907()
        {
            // The conceptual side of V_TipoInformeParametroDescripciones. Its argument order must
            // match the properties declared on SolrelorModel.V_TipoInformeParametroDescripciones.
            return new KeyValuePair<string, string>("Entities.V_TipoInformeParametroDescripciones", @"
    SELECT VALUE -- Constructing V_TipoInformeParametroDescripciones
        [SolrelorModel.V_TipoInformeParametroDescripciones](T1.[V_TipoInformeParametroDescripciones.Codigo], T1.[V_TipoInformeParametroDescripciones.Fk_tipo_informe], T1.[V_TipoInformeParametroDescripciones.Cada_x_dias], T1.[V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], T1.[V_TipoInformeParametroDescripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_TipoInformeParametroDescripciones.Codigo], 
            T.Fk_tipo_informe AS [V_TipoInformeParametroDescripciones.Fk_tipo_informe], 
            T.Cada_x_dias AS [V_TipoInformeParametroDescripciones.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [V_TipoInformeParametroDescripciones.Fecha_ultima_impresion], 
            T.Descripcion AS [V_TipoInformeParametroDescripciones.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_TipoInformeParametroDescripciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_VentasMesCliente, with five columns: Codigo_cliente, Year, Month,
        /// Importe_Total and Cantidad_total. Despite the total names, the query does no summing or
        /// grouping and carries each value over as it is.
        /// </summary>
        private KeyValuePair<string, string> GetView908()
        {
            // The inner query reads Entities.V_VentasMesCliente, the extent GetView909 uses as its
            // key, so the two methods map the same rows in opposite directions.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VentasMesCliente", @"
    SELECT VALUE -- Constructing V_VentasMesCliente
        [SolrelorModel.Store.V_VentasMesCliente](T1.[V_VentasMesCliente.Codigo_cliente], T1.[V_VentasMesCliente.Year], T1.[V_VentasMesCliente.Month], T1.[V_VentasMesCliente.Importe_Total], T1.[V_VentasMesCliente.Cantidad_total])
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
        /// Conceptual-side counterpart of GetView908; the two queries share the column list and
        /// order and differ only in key, source extent and type prefix.
        /// </summary>
        private KeyValuePair<string, string> GetView909()
        {
            // The conceptual view reads from SolrelorModelStoreContainer.V_VentasMesCliente. The
            // five arguments follow the order Codigo_cliente, Year, Month, Importe_Total,
            // Cantidad_total, as declared on the conceptual type.
            return new KeyValuePair<string, string>("Entities.V_VentasMesCliente", @"
    SELECT VALUE -- Constructing V_VentasMesCliente
        [SolrelorModel.V_VentasMesCliente](T1.[V_VentasMesCliente.Codigo_cliente], T1.[V_VentasMesCliente.Year], T1.[V_VentasMesCliente.Month], T1.[V_VentasMesCliente.Importe_Total], T1.[V_VentasMesCliente.Cantidad_total])
    FROM (
        SELECT 
            T.Codigo_cliente AS [V_VentasMesCliente.Codigo_cliente], 
            T.Year AS [V_VentasMesCliente.Year], 
            T.Month AS [V_VentasMesCliente.Month], 
            T.Importe_Total AS [V_VentasMesCliente.Importe_Total], 
            T.Cantidad_total AS [V_VentasMesCliente.Cantidad_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_VentasMesCliente AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_VisitasClienteThreeYears, with six columns: Codigo, Municipio,
        /// NombreCompleto and three visit counts, Visitas, VisitasPreviousYear and
        /// VisitasTwoYearsAgo. The query computes no year offsets; each count is carried over as it
        /// is.
        /// </summary>
        private KeyValuePair<string, string> GetView910()
        {
            // The outer SELECT VALUE returns constructed instances rather than rows. The result is
            // a collection of SolrelorModel.Store.V_VisitasClienteThreeYears, one per row of
            // Entities.V_VisitasClienteThreeYears.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [SolrelorModel.Store.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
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
        /// Conceptual-side view for V_VisitasClienteThreeYears, with the same six columns in the
        /// same order as GetView910.
        /// </summary>
        private KeyValuePair<string, string> GetView911()
        {
            // An empty store set gives an empty collection here, since the query has no aggregates
            // that could produce a row from no input.
            return new KeyValuePair<string, string>("Entities.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [SolrelorModel.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
    FROM (
        SELECT 
            T.Codigo AS [V_VisitasClienteThreeYears.Codigo], 
            T.Municipio AS [V_VisitasClienteThreeYears.Municipio], 
            T.NombreCompleto AS [V_VisitasClienteThreeYears.NombreCompleto], 
            T.Visitas AS [V_VisitasClienteThreeYears.Visitas], 
            T.VisitasPreviousYear AS [V_VisitasClienteThreeYears.VisitasPreviousYear], 
            T.VisitasTwoYearsAgo AS [V_VisitasClienteThreeYears.VisitasTwoYearsAgo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_VisitasClienteThreeYears AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_VisitasClienteYear, the smallest here with three columns,
        /// Fk_cliente, Year and Visitas, read from Entities.V_VisitasClienteYear.
        /// </summary>
        private KeyValuePair<string, string> GetView912()
        {
            // V_VisitasClienteThreeYears names its client column Codigo, while this set uses
            // Fk_cliente. Each view keeps its own column names, and nothing here maps one onto the
            // other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VisitasClienteYear", @"
    SELECT VALUE -- Constructing V_VisitasClienteYear
        [SolrelorModel.Store.V_VisitasClienteYear](T1.[V_VisitasClienteYear.Fk_cliente], T1.[V_VisitasClienteYear.Year], T1.[V_VisitasClienteYear.Visitas])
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
        /// Completes the pair begun by GetView912, reading the store extent that GetView912 uses as
        /// its key.
        /// </summary>
        private KeyValuePair<string, string> GetView913()
        {
            // This view builds SolrelorModel.V_VisitasClienteYear from the store set. Its three
            // arguments are Fk_cliente, Year and Visitas, in that order.
            return new KeyValuePair<string, string>("Entities.V_VisitasClienteYear", @"
    SELECT VALUE -- Constructing V_VisitasClienteYear
        [SolrelorModel.V_VisitasClienteYear](T1.[V_VisitasClienteYear.Fk_cliente], T1.[V_VisitasClienteYear.Year], T1.[V_VisitasClienteYear.Visitas])
    FROM (
        SELECT 
            T.Fk_cliente AS [V_VisitasClienteYear.Fk_cliente], 
            T.Year AS [V_VisitasClienteYear.Year], 
            T.Visitas AS [V_VisitasClienteYear.Visitas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_VisitasClienteYear AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_PlantillasPreciosLiquidacion, with six columns: Codigo,
        /// Descripcion, Campana, Seccion, Articulo and Parametro. It is built from
        /// Entities.V_PlantillasPreciosLiquidacion in the same one-to-one way as the other store
        /// views.
        /// </summary>
        private KeyValuePair<string, string> GetView914()
        {
            // As in every query here, the inner projection adds a constant True column named
            // _from0 beside the data columns. The constructor reads only the six named columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PlantillasPreciosLiquidacion", @"
    SELECT VALUE -- Constructing V_PlantillasPreciosLiquidacion
        [SolrelorModel.Store.V_PlantillasPreciosLiquidacion](T1.[V_PlantillasPreciosLiquidacion.Codigo], T1.[V_PlantillasPreciosLiquidacion.Descripcion], T1.[V_PlantillasPreciosLiquidacion.Campana], T1.[V_PlantillasPreciosLiquidacion.Seccion], T1.[V_PlantillasPreciosLiquidacion.Articulo], T1.[V_PlantillasPreciosLiquidacion.Parametro])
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
