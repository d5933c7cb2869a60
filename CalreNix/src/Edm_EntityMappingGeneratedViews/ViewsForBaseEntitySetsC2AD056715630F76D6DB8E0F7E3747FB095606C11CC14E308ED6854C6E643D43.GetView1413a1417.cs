/*
 * Provides pre-built Entity SQL view texts, each returned as a pair whose key is a
 * container-qualified entity set and whose value builds every entity of that set from the
 * same-named set in the other container. V_ExpedientesDirecciones and
 * V_LiquidacionesLineasRepartos each get a view in both directions. The methods take no arguments
 * and touch no shared state, so they can be called in any order and any number of times; each call
 * builds a new pair from the same literal. Every view copies columns one to one by name, with no
 * filter, join or conversion, so each source row yields exactly one target entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;



/// <summary>
/// Holds the pre-generated update and query views.
/// </summary>
public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
{
    /// <summary>
    /// Returns the V_PersonasMensajes query view. The inner SELECT renames each store column T.X to
    /// [V_PersonasMensajes.X], and the outer SELECT VALUE passes those twelve aliases to the
    /// SolrelorModel.V_PersonasMensajes constructor. In Entity SQL a type constructor binds its
    /// arguments by position to the type's members, not by alias name. So adding, removing or
    /// reordering a property on the conceptual type means editing this argument list to match, or
    /// values land in the wrong properties or no longer fit their types.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1413()
    {

        // The key names the conceptual entity set this query view fills. Any key starting with
        // Entities is a query view that reads from SolrelorModelStoreContainer. Any key starting
        // with SolrelorModelStoreContainer is an update view that reads from Entities.
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasMensajes", @"
    SELECT VALUE -- Constructing V_PersonasMensajes
        [SolrelorModel.V_PersonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], T1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V_PersonasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_PersonasMensajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasMensajes.Fecha_desactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_PersonasMensajes.Series_tipo_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])
    FROM (
        SELECT 
            T.Id AS [V_PersonasMensajes.Id], 
            T.Fk_persona AS [V_PersonasMensajes.Fk_persona], 
            T.NombreCompleto AS [V_PersonasMensajes.NombreCompleto], 
            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje], 
            T.Descripcion_corta AS [V_PersonasMensajes.Descripcion_corta], 
            T.Descripcion AS [V_PersonasMensajes.Descripcion], 
            T.Fecha_desde AS [V_PersonasMensajes.Fecha_desde], 
            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta], 
            T.Fecha_desactivado AS [V_PersonasMensajes.Fecha_desactivado], 
            T.Usuario_desativado AS [V_PersonasMensajes.Usuario_desativado], 
            T.Series_tipo_doc AS [V_PersonasMensajes.Series_tipo_doc], 
            T.Mensaje_impeditivo AS [V_PersonasMensajes.Mensaje_impeditivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonasMensajes AS T
    ) AS T1");
    }
    /// <summary>
    /// Builds the update view for the store-side V_ExpedientesDirecciones set. It reads the
    /// conceptual Entities set and constructs SolrelorModel.Store.V_ExpedientesDirecciones, the
    /// store entity type, rather than a SolrelorModel type. Its twelve arguments run from Serie to
    /// Id in the same order as in GetView1415, which means both entity types list their members in
    /// that order. The two views stay each other's inverse only while every column is copied back
    /// under the same name.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1414()
    {

        // The key, the constructor type name and the FROM clause of GetView1415 all spell the same
        // set name, so renaming the store set means changing all three together.
        return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesDirecciones", @"
    SELECT VALUE -- Constructing V_ExpedientesDirecciones
        [SolrelorModel.Store.V_ExpedientesDirecciones](T1.[V_ExpedientesDirecciones.Serie], T1.[V_ExpedientesDirecciones.Numero], T1.[V_ExpedientesDirecciones.Fk_persona], T1.[V_ExpedientesDirecciones.Direccion], T1.[V_ExpedientesDirecciones.Via_publica], T1.[V_ExpedientesDirecciones.Numero_direccion], T1.[V_ExpedientesDirecciones.Municipio], T1.[V_ExpedientesDirecciones.Codigo_postal], T1.[V_ExpedientesDirecciones.Fiscal_habitual], T1.[V_ExpedientesDirecciones.Provincia], T1.[V_ExpedientesDirecciones.Descripcion], T1.[V_ExpedientesDirecciones.Id])
    FROM (
        SELECT 
            T.Serie AS [V_ExpedientesDirecciones.Serie], 
            T.Numero AS [V_ExpedientesDirecciones.Numero], 
            T.Fk_persona AS [V_ExpedientesDirecciones.Fk_persona], 
            T.Direccion AS [V_ExpedientesDirecciones.Direccion], 
            T.Via_publica AS [V_ExpedientesDirecciones.Via_publica], 
            T.Numero_direccion AS [V_ExpedientesDirecciones.Numero_direccion], 
            T.Municipio AS [V_ExpedientesDirecciones.Municipio], 
            T.Codigo_postal AS [V_ExpedientesDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_ExpedientesDirecciones.Fiscal_habitual], 
            T.Provincia AS [V_ExpedientesDirecciones.Provincia], 
            T.Descripcion AS [V_ExpedientesDirecciones.Descripcion], 
            T.Id AS [V_ExpedientesDirecciones.Id], 
            True AS _from0
        FROM Entities.V_ExpedientesDirecciones AS T
    ) AS T1");
    }
    /// <summary>
    /// Query view that mirrors GetView1414: it reads the store set and constructs
    /// SolrelorModel.V_ExpedientesDirecciones from the same twelve columns in the same order. A
    /// round trip through both views leaves each value where it was. For example, whatever a store
    /// row holds in Serie and Id reaches the entity's Serie and Id unchanged, and GetView1414
    /// writes them back to the same columns.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1415()
    {

        // Because the outer SELECT VALUE returns constructed entities rather than rows, the result
        // is a collection of SolrelorModel.V_ExpedientesDirecciones instances, one per store row.
        // There is no DISTINCT, so duplicate rows are kept and none are dropped.
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpedientesDirecciones", @"
    SELECT VALUE -- Constructing V_ExpedientesDirecciones
        [SolrelorModel.V_ExpedientesDirecciones](T1.[V_ExpedientesDirecciones.Serie], T1.[V_ExpedientesDirecciones.Numero], T1.[V_ExpedientesDirecciones.Fk_persona], T1.[V_ExpedientesDirecciones.Direccion], T1.[V_ExpedientesDirecciones.Via_publica], T1.[V_ExpedientesDirecciones.Numero_direccion], T1.[V_ExpedientesDirecciones.Municipio], T1.[V_ExpedientesDirecciones.Codigo_postal], T1.[V_ExpedientesDirecciones.Fiscal_habitual], T1.[V_ExpedientesDirecciones.Provincia], T1.[V_ExpedientesDirecciones.Descripcion], T1.[V_ExpedientesDirecciones.Id])
    FROM (
        SELECT 
            T.Serie AS [V_ExpedientesDirecciones.Serie], 
            T.Numero AS [V_ExpedientesDirecciones.Numero], 
            T.Fk_persona AS [V_ExpedientesDirecciones.Fk_persona], 
            T.Direccion AS [V_ExpedientesDirecciones.Direccion], 
            T.Via_publica AS [V_ExpedientesDirecciones.Via_publica], 
            T.Numero_direccion AS [V_ExpedientesDirecciones.Numero_direccion], 
            T.Municipio AS [V_ExpedientesDirecciones.Municipio], 
            T.Codigo_postal AS [V_ExpedientesDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_ExpedientesDirecciones.Fiscal_habitual], 
            T.Provincia AS [V_ExpedientesDirecciones.Provincia], 
            T.Descripcion AS [V_ExpedientesDirecciones.Descripcion], 
            T.Id AS [V_ExpedientesDirecciones.Id], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesDirecciones AS T
    ) AS T1");
    }
    /// <summary>
    /// Update view for V_LiquidacionesLineasRepartos, reading the Entities set and building the
    /// store type from twenty-five columns. The argument order here follows the store type. That
    /// type starts with Id_auto and puts Fk_cuenta_contable and Desc_cuenta_contable right after
    /// Fk_liquidacion, so this list differs from the one in GetView1417 even though the column
    /// names are the same.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1416()
    {

        // A worked case of the positional rule: Id_auto is the first constructor argument here but
        // the twenty-third in GetView1417. Copying GetView1417's argument list into this view
        // would therefore pass the Serie value as the store type's Id_auto. Matching is by
        // position against each target type, never by the shared alias.
        return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesLineasRepartos", @"
    SELECT VALUE -- Constructing V_LiquidacionesLineasRepartos
        [SolrelorModel.Store.V_LiquidacionesLineasRepartos](T1.[V_LiquidacionesLineasRepartos.Id_auto], T1.[V_LiquidacionesLineasRepartos.Serie], T1.[V_LiquidacionesLineasRepartos.Numero], T1.[V_LiquidacionesLineasRepartos.Linea], T1.[V_LiquidacionesLineasRepartos.Fecha], T1.[V_LiquidacionesLineasRepartos.id], T1.[V_LiquidacionesLineasRepartos.Fk_persona], T1.[V_LiquidacionesLineasRepartos.NombreCompleto], T1.[V_LiquidacionesLineasRepartos.Fk_articulo], T1.[V_LiquidacionesLineasRepartos.Desc_articulo], T1.[V_LiquidacionesLineasRepartos.fk_codigo_reparto], T1.[V_LiquidacionesLineasRepartos.importe], T1.[V_LiquidacionesLineasRepartos.Fk_liquidacion], T1.[V_LiquidacionesLineasRepartos.Fk_cuenta_contable], T1.[V_LiquidacionesLineasRepartos.Desc_cuenta_contable], T1.[V_LiquidacionesLineasRepartos.fk_linea], T1.[V_LiquidacionesLineasRepartos.Desc_codigo_reparto], T1.[V_LiquidacionesLineasRepartos.Codigo_alralia], T1.[V_LiquidacionesLineasRepartos.Fk_seccion], T1.[V_LiquidacionesLineasRepartos.Desc_seccion], T1.[V_LiquidacionesLineasRepartos.Fk_campaña], T1.[V_LiquidacionesLineasRepartos.Desc_campaña], T1.[V_LiquidacionesLineasRepartos.fk_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Desc_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Importe_linea])
    FROM (
        SELECT 
            T.Id_auto AS [V_LiquidacionesLineasRepartos.Id_auto], 
            T.Serie AS [V_LiquidacionesLineasRepartos.Serie], 
            T.Numero AS [V_LiquidacionesLineasRepartos.Numero], 
            T.Linea AS [V_LiquidacionesLineasRepartos.Linea], 
            T.Fecha AS [V_LiquidacionesLineasRepartos.Fecha], 
            T.id AS [V_LiquidacionesLineasRepartos.id], 
            T.Fk_persona AS [V_LiquidacionesLineasRepartos.Fk_persona], 
            T.NombreCompleto AS [V_LiquidacionesLineasRepartos.NombreCompleto], 
            T.Fk_articulo AS [V_LiquidacionesLineasRepartos.Fk_articulo], 
            T.Desc_articulo AS [V_LiquidacionesLineasRepartos.Desc_articulo], 
            T.fk_codigo_reparto AS [V_LiquidacionesLineasRepartos.fk_codigo_reparto], 
            T.importe AS [V_LiquidacionesLineasRepartos.importe], 
            T.Fk_liquidacion AS [V_LiquidacionesLineasRepartos.Fk_liquidacion], 
            T.Fk_cuenta_contable AS [V_LiquidacionesLineasRepartos.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_LiquidacionesLineasRepartos.Desc_cuenta_contable], 
            T.fk_linea AS [V_LiquidacionesLineasRepartos.fk_linea], 
            T.Desc_codigo_reparto AS [V_LiquidacionesLineasRepartos.Desc_codigo_reparto], 
            T.Codigo_alralia AS [V_LiquidacionesLineasRepartos.Codigo_alralia], 
            T.Fk_seccion AS [V_LiquidacionesLineasRepartos.Fk_seccion], 
            T.Desc_seccion AS [V_LiquidacionesLineasRepartos.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiquidacionesLineasRepartos.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiquidacionesLineasRepartos.Desc_campaña], 
            T.fk_tipo_reparto AS [V_LiquidacionesLineasRepartos.fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [V_LiquidacionesLineasRepartos.Desc_tipo_reparto], 
            T.Importe_linea AS [V_LiquidacionesLineasRepartos.Importe_linea], 
            True AS _from0
        FROM Entities.V_LiquidacionesLineasRepartos AS T
    ) AS T1");
    }
    /// <summary>
    /// Query view for V_LiquidacionesLineasRepartos, building the conceptual type from the store
    /// set with all twenty-five columns. The inner SELECT lists the columns in the conceptual
    /// type's order, so the outer list can pass the aliases straight through. Names such as id,
    /// importe and fk_linea keep the same lowercase spelling on both sides and in both views.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1417()
    {

        // Every entity this view returns takes all twenty-five members from a single store row. A
        // store column holding null therefore gives the same null in the entity, since no defaults
        // or conversions are applied along the way.
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesLineasRepartos", @"
    SELECT VALUE -- Constructing V_LiquidacionesLineasRepartos
        [SolrelorModel.V_LiquidacionesLineasRepartos](T1.[V_LiquidacionesLineasRepartos.Serie], T1.[V_LiquidacionesLineasRepartos.Numero], T1.[V_LiquidacionesLineasRepartos.Linea], T1.[V_LiquidacionesLineasRepartos.Fecha], T1.[V_LiquidacionesLineasRepartos.id], T1.[V_LiquidacionesLineasRepartos.Fk_persona], T1.[V_LiquidacionesLineasRepartos.NombreCompleto], T1.[V_LiquidacionesLineasRepartos.Fk_articulo], T1.[V_LiquidacionesLineasRepartos.Desc_articulo], T1.[V_LiquidacionesLineasRepartos.fk_codigo_reparto], T1.[V_LiquidacionesLineasRepartos.importe], T1.[V_LiquidacionesLineasRepartos.Fk_liquidacion], T1.[V_LiquidacionesLineasRepartos.fk_linea], T1.[V_LiquidacionesLineasRepartos.Desc_codigo_reparto], T1.[V_LiquidacionesLineasRepartos.Codigo_alralia], T1.[V_LiquidacionesLineasRepartos.Fk_seccion], T1.[V_LiquidacionesLineasRepartos.Desc_seccion], T1.[V_LiquidacionesLineasRepartos.Fk_campaña], T1.[V_LiquidacionesLineasRepartos.Desc_campaña], T1.[V_LiquidacionesLineasRepartos.fk_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Desc_tipo_reparto], T1.[V_LiquidacionesLineasRepartos.Importe_linea], T1.[V_LiquidacionesLineasRepartos.Id_auto], T1.[V_LiquidacionesLineasRepartos.Fk_cuenta_contable], T1.[V_LiquidacionesLineasRepartos.Desc_cuenta_contable])
    FROM (
        SELECT 
            T.Serie AS [V_LiquidacionesLineasRepartos.Serie], 
            T.Numero AS [V_LiquidacionesLineasRepartos.Numero], 
            T.Linea AS [V_LiquidacionesLineasRepartos.Linea], 
            T.Fecha AS [V_LiquidacionesLineasRepartos.Fecha], 
            T.id AS [V_LiquidacionesLineasRepartos.id], 
            T.Fk_persona AS [V_LiquidacionesLineasRepartos.Fk_persona], 
            T.NombreCompleto AS [V_LiquidacionesLineasRepartos.NombreCompleto], 
            T.Fk_articulo AS [V_LiquidacionesLineasRepartos.Fk_articulo], 
            T.Desc_articulo AS [V_LiquidacionesLineasRepartos.Desc_articulo], 
            T.fk_codigo_reparto AS [V_LiquidacionesLineasRepartos.fk_codigo_reparto], 
            T.importe AS [V_LiquidacionesLineasRepartos.importe], 
            T.Fk_liquidacion AS [V_LiquidacionesLineasRepartos.Fk_liquidacion], 
            T.fk_linea AS [V_LiquidacionesLineasRepartos.fk_linea], 
            T.Desc_codigo_reparto AS [V_LiquidacionesLineasRepartos.Desc_codigo_reparto], 
            T.Codigo_alralia AS [V_LiquidacionesLineasRepartos.Codigo_alralia], 
            T.Fk_seccion AS [V_LiquidacionesLineasRepartos.Fk_seccion], 
            T.Desc_seccion AS [V_LiquidacionesLineasRepartos.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiquidacionesLineasRepartos.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiquidacionesLineasRepartos.Desc_campaña], 
            T.fk_tipo_reparto AS [V_LiquidacionesLineasRepartos.fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [V_LiquidacionesLineasRepartos.Desc_tipo_reparto], 
            T.Importe_linea AS [V_LiquidacionesLineasRepartos.Importe_linea], 
            T.Id_auto AS [V_LiquidacionesLineasRepartos.Id_auto], 
            T.Fk_cuenta_contable AS [V_LiquidacionesLineasRepartos.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_LiquidacionesLineasRepartos.Desc_cuenta_contable], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiquidacionesLineasRepartos AS T
    ) AS T1");
    }
}
}
