/*
 * Supplies Entity Framework with ready-made mapping views. Each view is a pair of a store extent
 * name and the Entity SQL text that rebuilds that store table's rows from the conceptual entity
 * set of the same name. Every method here follows one pattern. An inner SELECT copies each
 * property of Entities.X under an alias, and an outer SELECT VALUE passes those aliases, in order,
 * to the constructor of the store type AgrocoopModel.Store.X. No view filters, joins or converts
 * values, so each conceptual row yields one store row with the same column values. The methods
 * share no state, can be called in any order, and build new strings on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic; 
    /// <summary>
    /// Implementing mapping views for LINQ queries
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {

        /// <summary>
        /// Returns the view for the Personas_colaboradores store set: Key is the extent name, Value
        /// is the query text. The six properties Id, Fk_persona, Fecha_alta, Fecha_baja, Tipo and
        /// Numero are copied one to one from Entities.Personas_colaboradores.
        /// </summary>
        private KeyValuePair<string, string> GetView73()
        {
            // The key is the container name and the entity set name joined by a dot. It identifies
            // which store extent the query text stands in for, so it has to name the same set that
            // the outer constructor builds.
            var viewName = "AgrocoopModelStoreContainer.Personas_colaboradores";
            // The verbatim literal keeps its line breaks, and that matters here. The text after --
            // is an Entity SQL line comment that ends at the newline, so joining these lines would
            // comment out the rest of the query. Constructor arguments are positional, so their
            // order has to follow the property order of the store type, not the order of the inner
            // SELECT.
            var eSql = @"
    SELECT VALUE -- Constructing Personas_colaboradores
        [AgrocoopModel.Store.Personas_colaboradores](T1.[Personas_colaboradores.Id], T1.[Personas_colaboradores.Fk_persona], T1.[Personas_colaboradores.Fecha_alta], T1.[Personas_colaboradores.Fecha_baja], T1.[Personas_colaboradores.Tipo], T1.[Personas_colaboradores.Numero])
    FROM (
        SELECT 
            T.Id AS [Personas_colaboradores.Id], 
            T.Fk_persona AS [Personas_colaboradores.Fk_persona], 
            T.Fecha_alta AS [Personas_colaboradores.Fecha_alta], 
            T.Fecha_baja AS [Personas_colaboradores.Fecha_baja], 
            T.Tipo AS [Personas_colaboradores.Tipo], 
            T.Numero AS [Personas_colaboradores.Numero], 
            True AS _from0
        FROM Entities.Personas_colaboradores AS T
    ) AS T1";
            // The view name and the query are paired only at this point, so changing either string
            // alone separates a query from the extent it describes.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Personas_cuentas, the widest of the account-style tables here, with
        /// fourteen columns from Codigo to Bic. The SEPA flags and Iban pass through unchanged, and
        /// no value is derived or checked in the query.
        /// </summary>
        private KeyValuePair<string, string> GetView74()
        {
            // The extent name must stay in step with the type named inside the query,
            // AgrocoopModel.Store.Personas_cuentas. Renaming one without the other makes the key
            // describe a set the query does not construct.
            var viewName = "AgrocoopModelStoreContainer.Personas_cuentas";
            // Each inner alias has the form [Set.Property]. The brackets are needed because the
            // dot would otherwise read as member access on T1. For example, T.Iban becomes
            // [Personas_cuentas.Iban] and is read back as T1.[Personas_cuentas.Iban] in the
            // constructor list.
            var eSql = @"
    SELECT VALUE -- Constructing Personas_cuentas
        [AgrocoopModel.Store.Personas_cuentas](T1.[Personas_cuentas.Codigo], T1.[Personas_cuentas.Codigo_persona], T1.[Personas_cuentas.Entidad], T1.[Personas_cuentas.Oficina], T1.[Personas_cuentas.Dc], T1.[Personas_cuentas.Cuenta], T1.[Personas_cuentas.Iban], T1.[Personas_cuentas.Predeterminada], T1.[Personas_cuentas.Descripcion], T1.[Personas_cuentas.Sepa_19_adeudos], T1.[Personas_cuentas.Sepa_34_transferencias], T1.[Personas_cuentas.Sepa_58], T1.[Personas_cuentas.Cuenta_seccion_credito], T1.[Personas_cuentas.Bic])
    FROM (
        SELECT 
            T.Codigo AS [Personas_cuentas.Codigo], 
            T.Codigo_persona AS [Personas_cuentas.Codigo_persona], 
            T.Entidad AS [Personas_cuentas.Entidad], 
            T.Oficina AS [Personas_cuentas.Oficina], 
            T.Dc AS [Personas_cuentas.Dc], 
            T.Cuenta AS [Personas_cuentas.Cuenta], 
            T.Iban AS [Personas_cuentas.Iban], 
            T.Predeterminada AS [Personas_cuentas.Predeterminada], 
            T.Descripcion AS [Personas_cuentas.Descripcion], 
            T.Sepa_19_adeudos AS [Personas_cuentas.Sepa_19_adeudos], 
            T.Sepa_34_transferencias AS [Personas_cuentas.Sepa_34_transferencias], 
            T.Sepa_58 AS [Personas_cuentas.Sepa_58], 
            T.Cuenta_seccion_credito AS [Personas_cuentas.Cuenta_seccion_credito], 
            T.Bic AS [Personas_cuentas.Bic], 
            True AS _from0
        FROM Entities.Personas_cuentas AS T
    ) AS T1";
            // Returns the pair as built. The string is created fresh on each call, so callers may
            // keep it without sharing state with later calls.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for the two-column lookup Personas_grupos_contables. Codigo and
        /// Descripcion are the only values carried from the conceptual set to the store type.
        /// </summary>
        private KeyValuePair<string, string> GetView75()
        {
            // Store extent key for this view; its set name part matches both the FROM source and
            // the constructed type.
            var viewName = "AgrocoopModelStoreContainer.Personas_grupos_contables";
            // With only two properties, the constructor takes exactly two arguments. Adding a
            // property to the store type means adding an inner alias and a constructor argument in
            // matching position.
            var eSql = @"
    SELECT VALUE -- Constructing Personas_grupos_contables
        [AgrocoopModel.Store.Personas_grupos_contables](T1.[Personas_grupos_contables.Codigo], T1.[Personas_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_contables.Codigo], 
            T.Descripcion AS [Personas_grupos_contables.Descripcion], 
            True AS _from0
        FROM Entities.Personas_grupos_contables AS T
    ) AS T1";
            // Same pairing as the other views; the eSql local is a plain string, so no conversion
            // is needed here.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Personas_grupos_dto. Its three columns, Codigo, Descripcion and
        /// Notas, are copied without filtering, so rows whose Notas is null are carried over as
        /// null.
        /// </summary>
        private KeyValuePair<string, string> GetView76()
        {
            // Key for the Personas_grupos_dto store extent.
            var viewName = "AgrocoopModelStoreContainer.Personas_grupos_dto";
            // The inner projection and the constructor list name the same three aliases in the
            // same order. A typo in one alias would make the T1 reference fail to resolve when the
            // query is parsed.
            var eSql = @"
    SELECT VALUE -- Constructing Personas_grupos_dto
        [AgrocoopModel.Store.Personas_grupos_dto](T1.[Personas_grupos_dto.Codigo], T1.[Personas_grupos_dto.Descripcion], T1.[Personas_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_dto.Codigo], 
            T.Descripcion AS [Personas_grupos_dto.Descripcion], 
            T.Notas AS [Personas_grupos_dto.Notas], 
            True AS _from0
        FROM Entities.Personas_grupos_dto AS T
    ) AS T1";
            // Returns the extent name with its query text.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Personas_imagenes, which has no Codigo or Id column. Persona and
        /// Imagen are the only two values, passed through as stored.
        /// </summary>
        private KeyValuePair<string, string> GetView77()
        {
            // Key for the Personas_imagenes store extent.
            var viewName = "AgrocoopModelStoreContainer.Personas_imagenes";
            // The query reads Entities.Personas_imagenes as a whole set with no WHERE clause, so
            // every conceptual row, whatever its Imagen value, produces a store row.
            var eSql = @"
    SELECT VALUE -- Constructing Personas_imagenes
        [AgrocoopModel.Store.Personas_imagenes](T1.[Personas_imagenes.Persona], T1.[Personas_imagenes.Imagen])
    FROM (
        SELECT 
            T.Persona AS [Personas_imagenes.Persona], 
            T.Imagen AS [Personas_imagenes.Imagen], 
            True AS _from0
        FROM Entities.Personas_imagenes AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Plantilla_parametros_liq_valor. It carries Codigo, the Fk_plantilla
        /// reference, the Valor_parametro_hasta bound and Precio as they are, with no range logic
        /// in the query.
        /// </summary>
        private KeyValuePair<string, string> GetView78()
        {
            // Key for the Plantilla_parametros_liq_valor store extent.
            var viewName = "AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor";
            // Four positional constructor arguments; their order Codigo, Fk_plantilla,
            // Valor_parametro_hasta, Precio must match the store type's declared property order.
            var eSql = @"
    SELECT VALUE -- Constructing Plantilla_parametros_liq_valor
        [AgrocoopModel.Store.Plantilla_parametros_liq_valor](T1.[Plantilla_parametros_liq_valor.Codigo], T1.[Plantilla_parametros_liq_valor.Fk_plantilla], T1.[Plantilla_parametros_liq_valor.Valor_parametro_hasta], T1.[Plantilla_parametros_liq_valor.Precio])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_parametros_liq_valor.Codigo], 
            T.Fk_plantilla AS [Plantilla_parametros_liq_valor.Fk_plantilla], 
            T.Valor_parametro_hasta AS [Plantilla_parametros_liq_valor.Valor_parametro_hasta], 
            T.Precio AS [Plantilla_parametros_liq_valor.Precio], 
            True AS _from0
        FROM Entities.Plantilla_parametros_liq_valor AS T
    ) AS T1";
            // Returns the name and query pair.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Plantilla_repartos: Codigo, Descripcion and the Fk_tipo_reparto
        /// reference, each copied one to one.
        /// </summary>
        private KeyValuePair<string, string> GetView79()
        {
            // Key for the Plantilla_repartos store extent.
            var viewName = "AgrocoopModelStoreContainer.Plantilla_repartos";
            // The foreign-key column is projected like any scalar. The view does not join to the
            // referenced table, so it does not check that the reference exists.
            var eSql = @"
    SELECT VALUE -- Constructing Plantilla_repartos
        [AgrocoopModel.Store.Plantilla_repartos](T1.[Plantilla_repartos.Codigo], T1.[Plantilla_repartos.Descripcion], T1.[Plantilla_repartos.Fk_tipo_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos.Codigo], 
            T.Descripcion AS [Plantilla_repartos.Descripcion], 
            T.Fk_tipo_reparto AS [Plantilla_repartos.Fk_tipo_reparto], 
            True AS _from0
        FROM Entities.Plantilla_repartos AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Plantilla_repartos_desglose. Both references, Fk_reparto and
        /// Fk_plantilla, and the Porcentaje value pass through unchanged, so the query neither sums
        /// nor bounds the percentages.
        /// </summary>
        private KeyValuePair<string, string> GetView80()
        {
            // Key for the Plantilla_repartos_desglose store extent.
            var viewName = "AgrocoopModelStoreContainer.Plantilla_repartos_desglose";
            // Fk_reparto comes before Fk_plantilla in both lists. Swapping them in the constructor
            // alone would store each key in the other's column without any parse error, because
            // both are plain positional arguments.
            var eSql = @"
    SELECT VALUE -- Constructing Plantilla_repartos_desglose
        [AgrocoopModel.Store.Plantilla_repartos_desglose](T1.[Plantilla_repartos_desglose.Codigo], T1.[Plantilla_repartos_desglose.Fk_reparto], T1.[Plantilla_repartos_desglose.Fk_plantilla], T1.[Plantilla_repartos_desglose.Porcentaje])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos_desglose.Codigo], 
            T.Fk_reparto AS [Plantilla_repartos_desglose.Fk_reparto], 
            T.Fk_plantilla AS [Plantilla_repartos_desglose.Fk_plantilla], 
            T.Porcentaje AS [Plantilla_repartos_desglose.Porcentaje], 
            True AS _from0
        FROM Entities.Plantilla_repartos_desglose AS T
    ) AS T1";
            // Returns the name and query pair.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Portes from four columns. Two of them use a different alias style
        /// from most views in this class.
        /// </summary>
        private KeyValuePair<string, string> GetView81()
        {
            // Key for the Portes store extent.
            var viewName = "AgrocoopModelStoreContainer.Portes";
            // Codigo and Descripcion are aliased as Portes_Codigo and Portes_Descripcion without
            // brackets, while the other two use [Portes.X]. Each alias only has to match its own
            // T1 reference, so T.Codigo AS Portes_Codigo is read back as T1.Portes_Codigo.
            var eSql = @"
    SELECT VALUE -- Constructing Portes
        [AgrocoopModel.Store.Portes](T1.Portes_Codigo, T1.Portes_Descripcion, T1.[Portes.Abreviatura_aragones], T1.[Portes.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS Portes_Codigo, 
            T.Descripcion AS Portes_Descripcion, 
            T.Abreviatura_aragones AS [Portes.Abreviatura_aragones], 
            T.Codigo_sage AS [Portes.Codigo_sage], 
            True AS _from0
        FROM Entities.Portes AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Pres_venta_doc. It links a document Id to the Fk_serie and Fk_numero
        /// pair and to Fk_id_doc, all copied as stored.
        /// </summary>
        private KeyValuePair<string, string> GetView82()
        {
            // Key for the Pres_venta_doc store extent.
            var viewName = "AgrocoopModelStoreContainer.Pres_venta_doc";
            // Four columns with no join, so the view carries the link values without looking up
            // the series, number or document they refer to.
            var eSql = @"
    SELECT VALUE -- Constructing Pres_venta_doc
        [AgrocoopModel.Store.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_doc.Id], 
            T.Fk_serie AS [Pres_venta_doc.Fk_serie], 
            T.Fk_numero AS [Pres_venta_doc.Fk_numero], 
            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], 
            True AS _from0
        FROM Entities.Pres_venta_doc AS T
    ) AS T1";
            // Returns the name and query pair.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Pres_venta_impuestos, thirteen columns keyed by Id and grouped by
        /// Serie and Numero. Rates and amounts for IVA, recargo and IRPF are stored values, not
        /// values computed in the query.
        /// </summary>
        private KeyValuePair<string, string> GetView83()
        {
            // Key for the Pres_venta_impuestos store extent.
            var viewName = "AgrocoopModelStoreContainer.Pres_venta_impuestos";
            // Each Valor_ column sits next to its Importe_ column in both lists. Nothing in the
            // query ties Importe_total to the other amounts, so any consistency between them comes
            // from the data as written.
            var eSql = @"
    SELECT VALUE -- Constructing Pres_venta_impuestos
        [AgrocoopModel.Store.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_impuestos.Id], 
            T.Serie AS [Pres_venta_impuestos.Serie], 
            T.Numero AS [Pres_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Pres_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Pres_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Pres_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Pres_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Pres_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Pres_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Pres_venta_impuestos AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Pres_venta_ivas, the widest plain-string view here at sixteen
        /// columns. It runs from Importe_neto through the two discounts to the per-tax amounts and
        /// Importe_base_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView84()
        {
            // Key for the Pres_venta_ivas store extent.
            var viewName = "AgrocoopModelStoreContainer.Pres_venta_ivas";
            // Importe_base_irpf is the last constructor argument, after Importe_total, which
            // follows the store type's property order rather than grouping it with the other IRPF
            // columns.
            var eSql = @"
    SELECT VALUE -- Constructing Pres_venta_ivas
        [AgrocoopModel.Store.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_ivas.Id], 
            T.Serie AS [Pres_venta_ivas.Serie], 
            T.Numero AS [Pres_venta_ivas.Numero], 
            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Pres_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Pres_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Pres_venta_ivas.Importe_base], 
            T.Valor_iva AS [Pres_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Pres_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Pres_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Pres_venta_ivas AS T
    ) AS T1";
            // Returns the name and query pair.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Pres_venta_lineas_impuestos, sixteen per-line tax columns tied to a
        /// line through fk_Id_linea. It assembles the text in a StringBuilder instead of a plain
        /// literal.
        /// </summary>
        private KeyValuePair<string, string> GetView85()
        {
            // Key for the Pres_venta_lineas_impuestos store extent.
            var viewName = "AgrocoopModelStoreContainer.Pres_venta_lineas_impuestos";
            // The constructor argument sets the builder's initial capacity. The text produced does
            // not depend on it, because Append grows the buffer if the literal is longer.
            var eSql = new System.Text.StringBuilder(2179);
            // One Append of one verbatim literal, so the final text is the same as if the literal
            // were assigned directly. The property is spelled fk_Id_linea, with a lower-case
            // prefix, in the source, the alias and the constructor list alike.
            eSql.Append(@"
    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos
        [AgrocoopModel.Store.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pres_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_impuesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impuestos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1.[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Importe_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_impuestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Pres_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Pres_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Pres_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Pres_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Pres_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Pres_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Pres_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Pres_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Pres_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Pres_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Pres_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Pres_venta_lineas_impuestos AS T
    ) AS T1");
            // ToString turns the builder into the string the pair needs. The builder stays local,
            // so each call returns an independent copy.
            return new KeyValuePair<string, string>(viewName, eSql.ToString());
        }

        /// <summary>
        /// Builds the view for Provincias: Codigo, Descripcion and the Fk_ccaa reference.
        /// </summary>
        private KeyValuePair<string, string> GetView86()
        {
            // Key for the Provincias store extent.
            var viewName = "AgrocoopModelStoreContainer.Provincias";
            // As in Portes, Codigo and Descripcion use the unbracketed Provincias_ alias form and
            // Fk_ccaa uses the bracketed form. Both resolve because each alias is referenced
            // exactly as declared.
            var eSql = @"
    SELECT VALUE -- Constructing Provincias
        [AgrocoopModel.Store.Provincias](T1.Provincias_Codigo, T1.Provincias_Descripcion, T1.[Provincias.Fk_ccaa])
    FROM (
        SELECT 
            T.Codigo AS Provincias_Codigo, 
            T.Descripcion AS Provincias_Descripcion, 
            T.Fk_ccaa AS [Provincias.Fk_ccaa], 
            True AS _from0
        FROM Entities.Provincias AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Relacion_Conceptos_propios_banco, which maps a bank's concept Id
        /// under Fk_Entidad to Fk_concepto_agrocoop. It also carries the desde/hasta column pairs
        /// and two day-range search values.
        /// </summary>
        private KeyValuePair<string, string> GetView87()
        {
            // Key for the Relacion_Conceptos_propios_banco store extent.
            var viewName = "AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco";
            // Initial capacity for the builder only; the returned text is whatever the single
            // Append supplies.
            var eSql = new System.Text.StringBuilder(2159);
            // The desde/hasta pairs are not in a uniform order. Amp_reg22 and Amp_reg23 list hasta
            // before desde, while Nif_reg23 lists desde before hasta. The order is positional and
            // must match the store type, so reordering it for symmetry would swap values between
            // columns.
            eSql.Append(@"
    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco
        [AgrocoopModel.Store.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_banco.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conceptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_adelante])
    FROM (
        SELECT 
            T.Codigo AS [Relacion_Conceptos_propios_banco.Codigo], 
            T.Fk_Entidad AS [Relacion_Conceptos_propios_banco.Fk_Entidad], 
            T.Id_Concepto_banco AS [Relacion_Conceptos_propios_banco.Id_Concepto_banco], 
            T.Fk_concepto_agrocoop AS [Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], 
            T.Descripcion_concepto_banco AS [Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], 
            T.Amp_reg22_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg22_hasta], 
            T.Amp_reg22_desde AS [Relacion_Conceptos_propios_banco.Amp_reg22_desde], 
            T.Amp_reg23_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg23_hasta], 
            T.Amp_reg23_desde AS [Relacion_Conceptos_propios_banco.Amp_reg23_desde], 
            T.Nif_reg23_desde AS [Relacion_Conceptos_propios_banco.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [Relacion_Conceptos_propios_banco.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [Relacion_Conceptos_propios_banco.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [Relacion_Conceptos_propios_banco.Busquedas_dias_adelante], 
            True AS _from0
        FROM Entities.Relacion_Conceptos_propios_banco AS T
    ) AS T1");
            // Converts the builder to a string and pairs it with the extent name.
            return new KeyValuePair<string, string>(viewName, eSql.ToString());
        }

        /// <summary>
        /// Builds the view for Secciones, the largest here at twenty-two columns. They cover print
        /// settings, liquidation limits and the series and book references for the general and
        /// agrarian regimes.
        /// </summary>
        private KeyValuePair<string, string> GetView88()
        {
            // Key for the Secciones store extent.
            var viewName = "AgrocoopModelStoreContainer.Secciones";
            // Initial buffer size for the longest query in this class; the output is the same
            // whatever the size.
            var eSql = new System.Text.StringBuilder(2761);
            // Three properties, Codigo, Descripcion and Estado, use the unbracketed Secciones_
            // aliases, and the rest use [Secciones.X]. The regime references come in general then
            // agrarian pairs for series, book and payment series, and must stay in that positional
            // order to land in the right store columns.
            eSql.Append(@"
    SELECT VALUE -- Constructing Secciones
        [AgrocoopModel.Store.Secciones](T1.Secciones_Codigo, T1.Secciones_Descripcion, T1.[Secciones.Tipo_seccion], T1.[Secciones.Envio_rvc], T1.[Secciones.Liquidacion_albaranes_multiple], T1.Secciones_Estado, T1.[Secciones.Eti_plantilla_path], T1.[Secciones.Eti_plantilla_imp_antes_de_tarar], T1.[Secciones.Ticket_imprimir], T1.[Secciones.Ticket_imprimir_antes_de_tarar], T1.[Secciones.Eti_plantilla_num_copias], T1.[Secciones.Ticket_num_copias], T1.[Secciones.Imp_max_sin_iva_liq_inmediata], T1.[Secciones.Fk_serie_liquidacion_regimen_general], T1.[Secciones.Fk_serie_liquidacion_regimen_agrario], T1.[Secciones.Fk_libro_regimen_general], T1.[Secciones.Fk_libro_regimen_agrario], T1.[Secciones.Fk_serie_pago_regimen_general], T1.[Secciones.Fk_serie_pago_regimen_agrario], T1.[Secciones.Imagen_pie_cosecha], T1.[Secciones.Liq_inm_bascula_quilos_brutos], T1.[Secciones.Liq_rend_quilos_brutos])
    FROM (
        SELECT 
            T.Codigo AS Secciones_Codigo, 
            T.Descripcion AS Secciones_Descripcion, 
            T.Tipo_seccion AS [Secciones.Tipo_seccion], 
            T.Envio_rvc AS [Secciones.Envio_rvc], 
            T.Liquidacion_albaranes_multiple AS [Secciones.Liquidacion_albaranes_multiple], 
            T.Estado AS Secciones_Estado, 
            T.Eti_plantilla_path AS [Secciones.Eti_plantilla_path], 
            T.Eti_plantilla_imp_antes_de_tarar AS [Secciones.Eti_plantilla_imp_antes_de_tarar], 
            T.Ticket_imprimir AS [Secciones.Ticket_imprimir], 
            T.Ticket_imprimir_antes_de_tarar AS [Secciones.Ticket_imprimir_antes_de_tarar], 
            T.Eti_plantilla_num_copias AS [Secciones.Eti_plantilla_num_copias], 
            T.Ticket_num_copias AS [Secciones.Ticket_num_copias], 
            T.Imp_max_sin_iva_liq_inmediata AS [Secciones.Imp_max_sin_iva_liq_inmediata], 
            T.Fk_serie_liquidacion_regimen_general AS [Secciones.Fk_serie_liquidacion_regimen_general], 
            T.Fk_serie_liquidacion_regimen_agrario AS [Secciones.Fk_serie_liquidacion_regimen_agrario], 
            T.Fk_libro_regimen_general AS [Secciones.Fk_libro_regimen_general], 
            T.Fk_libro_regimen_agrario AS [Secciones.Fk_libro_regimen_agrario], 
            T.Fk_serie_pago_regimen_general AS [Secciones.Fk_serie_pago_regimen_general], 
            T.Fk_serie_pago_regimen_agrario AS [Secciones.Fk_serie_pago_regimen_agrario], 
            T.Imagen_pie_cosecha AS [Secciones.Imagen_pie_cosecha], 
            T.Liq_inm_bascula_quilos_brutos AS [Secciones.Liq_inm_bascula_quilos_brutos], 
            T.Liq_rend_quilos_brutos AS [Secciones.Liq_rend_quilos_brutos], 
            True AS _from0
        FROM Entities.Secciones AS T
    ) AS T1");
            // Converts the builder to a string and pairs it with the extent name.
            return new KeyValuePair<string, string>(viewName, eSql.ToString());
        }

        /// <summary>
        /// Builds the view for Series_albaranes_compra. It carries the series code, its
        /// Ultimo_numero counter and flags such as No_calculo_pmp and Cerrada exactly as stored.
        /// </summary>
        private KeyValuePair<string, string> GetView89()
        {
            // Key for the Series_albaranes_compra store extent.
            var viewName = "AgrocoopModelStoreContainer.Series_albaranes_compra";
            // The view only reads Ultimo_numero; the query does not increment or check it.
            var eSql = @"
    SELECT VALUE -- Constructing Series_albaranes_compra
        [AgrocoopModel.Store.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_compra.Serie], 
            T.Descripcion AS [Series_albaranes_compra.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_albaranes_compra.No_calculo_pmp], 
            T.Cerrada AS [Series_albaranes_compra.Cerrada], 
            T.Report_habitual AS [Series_albaranes_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_albaranes_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM Entities.Series_albaranes_compra AS T
    ) AS T1";
            // Pairs the extent name with its query.
            return new KeyValuePair<string, string>(viewName, eSql);
        }

        /// <summary>
        /// Builds the view for Series_albaranes_liq, thirteen columns including the Ultimo_numero
        /// counter, default company, centre and section references, and Centros_permitidos.
        /// </summary>
        private KeyValuePair<string, string> GetView90()
        {
            // Key for the Series_albaranes_liq store extent.
            var viewName = "AgrocoopModelStoreContainer.Series_albaranes_liq";
            // Centros_permitidos is copied as one value, so the query does not split it or check
            // it against Fk_centro_habitual. Like every view here, it maps rows one to one with no
            // WHERE clause.
            var eSql = @"
    SELECT VALUE -- Constructing Series_albaranes_liq
        [AgrocoopModel.Store.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_liq.Serie], 
            T.Descripcion AS [Series_albaranes_liq.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], 
            T.Cerrada AS [Series_albaranes_liq.Cerrada], 
            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], 
            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], 
            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], 
            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], 
            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], 
            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], 
            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], 
            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], 
            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], 
            True AS _from0
        FROM Entities.Series_albaranes_liq AS T
    ) AS T1";
            // Returns the last name and query pair in this part of the class.
            return new KeyValuePair<string, string>(viewName, eSql);
        }
    }
}
