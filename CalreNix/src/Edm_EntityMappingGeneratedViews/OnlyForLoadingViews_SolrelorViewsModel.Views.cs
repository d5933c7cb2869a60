/*
 * Supplies Entity SQL mapping views as key/value pairs, each pairing an extent name with the query
 * that builds that extent from the other side of the mapping. Most view names come in pairs: a
 * method keyed SolrelorModelStoreContainer.X builds the store type SolrelorModel.Store.X from the
 * conceptual set Entities.X, and a method keyed Entities.X builds SolrelorModel.X from the store
 * set. Every query has the same two-level shape: an inner SELECT renames each column to a
 * bracketed, type-qualified alias, and an outer SELECT VALUE passes those aliases by position to
 * the type constructor. The methods share no state, and each returns a new pair on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;

    /// <summary>
    /// Implements an EntityViewContainer containing the views entity set metadata that was specified when the EntityMapping from C to S was generated.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_SegurosNoRenovados. It reads the store
        /// extent and builds SolrelorModel.V_SegurosNoRenovados from four positional values: Year,
        /// Month, SegurosNoRenovados and SegurosNoRenovadosPreviousYear. The query has no filter or
        /// join, so the conceptual set holds one entity for each store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView919()
        {
            // The key must name the extent exactly as Container.Set. Each inner alias contains a
            // dot, so it needs square brackets both where it is defined and where T1 reads it;
            // without them, Entity SQL would read V_SegurosNoRenovados.Year as a member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosNoRenovados", @"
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
        /// Update view for the store extent V_SegurosNuevos. It runs in the opposite direction to
        /// GetView921: it reads Entities.V_SegurosNuevos and builds the store type
        /// SolrelorModel.Store.V_SegurosNuevos, so the eight columns flow from the conceptual
        /// entity back to the store shape.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView920()
        {
            // The constructor takes eight values in the order Year, Month, Seguros, Importe,
            // SegurosPreviousYear, ImportePreviousYear, ImporteTAM, SegurosTAM. Adding a column
            // means adding it to both the inner SELECT and this argument list, in this method and
            // in GetView921.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosNuevos", @"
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
        /// Query view for V_SegurosNuevos, the counterpart of GetView920. The constructor arguments
        /// are positional, so their order must follow the property order of
        /// SolrelorModel.V_SegurosNuevos, not the order of the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView921()
        {
            // Source and target mirror GetView920: the FROM names the store container set, and the
            // built type has no Store segment. A name copied into the wrong half would build the
            // wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosNuevos", @"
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
        /// Update view for V_SegurosVisitas. It is built from the conceptual set
        /// Entities.V_SegurosVisitas into the store type with six positional values. GetView923 is
        /// the matching query view, and both must list the same six columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView922()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosVisitas", @"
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
        /// Query view for Entities.V_SegurosVisitas. Each store row of
        /// SolrelorModelStoreContainer.V_SegurosVisitas becomes one SolrelorModel.V_SegurosVisitas,
        /// whose constructor receives Year, Month, Visitas, VisitasPreviousYear, VisitasTAM and
        /// VisitasNetas in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView923()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosVisitas", @"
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
        /// This view and GetView925 both pass eighteen values, but in different positions:
        /// Tipo_tarifa is argument 8 here and argument 11 in GetView925. Copying one argument list
        /// into the other method would hand values to the wrong members.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView924()
        {
            // Update view for V_Tarifas_articulo_persona. The constructor lists Tipo_tarifa and
            // DescTipo_tarifa straight after Precio, because that is the column order of the store
            // type SolrelorModel.Store.V_Tarifas_articulo_persona.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Tarifas_articulo_persona", @"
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
        /// Query view for Entities.V_Tarifas_articulo_persona. Id, Fk_articulo, Fk_persona,
        /// Fk_representante, Fecha_desde, Fecha_hasta and Precio fill positions 1 to 7.
        /// Desc_articulo, Nombre_persona and Nombre_representante fill 8 to 10, and Tipo_tarifa and
        /// DescTipo_tarifa land at 11 and 12. Gtin, Tarifa_iva_incluido and Q_mayor_igual keep
        /// positions 16 to 18 in both views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView925()
        {
            // The inner SELECT lists its columns in the same order as the constructor. Still, only
            // the outer list decides which value reaches which member, because arguments are
            // matched by position and not by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Tarifas_articulo_persona", @"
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
        /// Update view for V_TipoInformeParametroDescripciones. Its five columns (Codigo,
        /// Fk_tipo_informe, Cada_x_dias, Fecha_ultima_impresion and Descripcion) are copied from
        /// the conceptual set into the store type with no change of value or order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView926()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TipoInformeParametroDescripciones", @"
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
        /// Query view for Entities.V_TipoInformeParametroDescripciones, the inverse of GetView926.
        /// Both directions list the five members in the same order, so a round trip from store to
        /// entity and back returns each column in its original position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView927()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_TipoInformeParametroDescripciones", @"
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
        /// Update view for V_VentasMesCliente, mapping Codigo_cliente, Year, Month, Importe_Total
        /// and Cantidad_total from the conceptual set to the store type. The outer list refers to
        /// each column through its bracketed inner alias, so renaming a member means changing the
        /// column, the alias and the outer reference together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView928()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VentasMesCliente", @"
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
        /// Query view for Entities.V_VentasMesCliente, reading the store extent and building
        /// SolrelorModel.V_VentasMesCliente. For a store row with Codigo_cliente c, Year y and
        /// Month m, the entity is built as (c, y, m, Importe_Total, Cantidad_total), with each
        /// value passed through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView929()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VentasMesCliente", @"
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
        /// Update view for V_VisitasClienteThreeYears. Each row passes six values to the store type
        /// in this order: Codigo, Municipio, NombreCompleto, then the three counts Visitas,
        /// VisitasPreviousYear and VisitasTwoYearsAgo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView930()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VisitasClienteThreeYears", @"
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
        /// Query view for Entities.V_VisitasClienteThreeYears, the inverse of GetView930. It reads
        /// SolrelorModelStoreContainer.V_VisitasClienteThreeYears and uses the same six columns in
        /// the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView931()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VisitasClienteThreeYears", @"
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
        /// Update view for V_VisitasClienteYear, with only Fk_cliente, Year and Visitas, so the
        /// store type constructor takes exactly three arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView932()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VisitasClienteYear", @"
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
        /// Query view for Entities.V_VisitasClienteYear. The three-argument constructor of
        /// SolrelorModel.V_VisitasClienteYear must keep the order Fk_cliente, Year, Visitas that
        /// GetView932 also uses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView933()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VisitasClienteYear", @"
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
        /// Update view for V_PlantillasPreciosLiquidacion, passing Codigo, Descripcion, Campana,
        /// Seccion, Articulo and Parametro from Entities.V_PlantillasPreciosLiquidacion into the
        /// store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView934()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PlantillasPreciosLiquidacion", @"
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

        /// <summary>
        /// Query view for Entities.V_PlantillasPreciosLiquidacion. Each conceptual entity is built
        /// from one store row, with the same six values in the same positions as in GetView934.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView935()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PlantillasPreciosLiquidacion", @"
    SELECT VALUE -- Constructing V_PlantillasPreciosLiquidacion
        [SolrelorModel.V_PlantillasPreciosLiquidacion](T1.[V_PlantillasPreciosLiquidacion.Codigo], T1.[V_PlantillasPreciosLiquidacion.Descripcion], T1.[V_PlantillasPreciosLiquidacion.Campana], T1.[V_PlantillasPreciosLiquidacion.Seccion], T1.[V_PlantillasPreciosLiquidacion.Articulo], T1.[V_PlantillasPreciosLiquidacion.Parametro])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasPreciosLiquidacion.Codigo], 
            T.Descripcion AS [V_PlantillasPreciosLiquidacion.Descripcion], 
            T.Campana AS [V_PlantillasPreciosLiquidacion.Campana], 
            T.Seccion AS [V_PlantillasPreciosLiquidacion.Seccion], 
            T.Articulo AS [V_PlantillasPreciosLiquidacion.Articulo], 
            T.Parametro AS [V_PlantillasPreciosLiquidacion.Parametro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PlantillasPreciosLiquidacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Update view for V_AlmacenesGraficos, with Id, Codigo, Descripcion, Fk_centro and
        /// DescripcionCentro as the five positional arguments of the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView936()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlmacenesGraficos", @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.Store.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM Entities.V_AlmacenesGraficos AS T
    ) AS T1");
        }

        /// <summary>
        /// Query view for Entities.V_AlmacenesGraficos, mirroring GetView936: the FROM reads the
        /// store container set, and the same five columns feed SolrelorModel.V_AlmacenesGraficos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView937()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlmacenesGraficos", @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlmacenesGraficos AS T
    ) AS T1");
        }

        /// <summary>
        /// Update view for the store extent Cierres_inventario, built from the conceptual set
        /// Entities.Cierres_inventario with Id, Fecha_cierre_inv and Observaciones. Unlike the
        /// other names here it has no V_ prefix, and the key, the FROM clause and the type name
        /// must all use it exactly as written.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView938()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Cierres_inventario", @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Store.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM Entities.Cierres_inventario AS T
    ) AS T1");
        }

    }
}
