/*
 * Supplies Entity Framework with pre-built Entity SQL views, one per entity set, which take the
 * place of the views the framework would otherwise work out from the mapping when the model is
 * first used. Each private method returns a pair whose key names an extent and whose value is the
 * Entity SQL text that produces that extent's rows from the other side of the mapping. Keys under
 * SolrelorModelStoreContainer read from Entities and build SolrelorModel.Store types. Keys under
 * Entities read from the store container and build SolrelorModel types. The methods share no state
 * and need no call order; each returns a new pair built only from constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a mapping and view generation directive.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the Entities.Controles_aviso set. The inner SELECT renames each store
        /// column to a Type.Property alias, and the outer SELECT VALUE passes those seven aliases
        /// to the SolrelorModel.Controles_aviso constructor. The arguments bind by position, in the
        /// declared property order of that type: Nombre first, then Obligado, Dias_anterior,
        /// Dias_posterior, Valor_min, Valor_max, and Aviso seventh.
        /// </summary>
        private KeyValuePair<string, string> GetView845()
        {
            // The key string ties the view to its set, so it must spell the container and set
            // exactly. _from0 is a constant True column; with a single source table every row
            // comes from the same fragment, so the outer SELECT builds each entity without testing
            // it.
            return new KeyValuePair<string, string>("Entities.Controles_aviso", @"
    SELECT VALUE -- Constructing Controles_aviso
        [SolrelorModel.Controles_aviso](T1.[Controles_aviso.Nombre], T1.[Controles_aviso.Obligado], T1.[Controles_aviso.Dias_anterior], T1.[Controles_aviso.Dias_posterior], T1.[Controles_aviso.Valor_min], T1.[Controles_aviso.Valor_max], T1.[Controles_aviso.Aviso])
    FROM (
        SELECT 
            T.Nombre AS [Controles_aviso.Nombre], 
            T.Obligado AS [Controles_aviso.Obligado], 
            T.Dias_anterior AS [Controles_aviso.Dias_anterior], 
            T.Dias_posterior AS [Controles_aviso.Dias_posterior], 
            T.Valor_min AS [Controles_aviso.Valor_min], 
            T.Valor_max AS [Controles_aviso.Valor_max], 
            T.Aviso AS [Controles_aviso.Aviso], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Controles_aviso AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set Impuestos_tipos. It reads conceptual entities from
        /// Entities.Impuestos_tipos and rebuilds store rows, the reverse direction of GetView847.
        /// The two views form a round trip, so a column added to one needs a matching column in the
        /// other, in the same constructor position on each side.
        /// </summary>
        private KeyValuePair<string, string> GetView846()
        {
            // The store-side type is SolrelorModel.Store.Impuestos_tipos. The conceptual type
            // SolrelorModel.Impuestos_tipos has the same name without the Store segment, so only
            // the namespace tells the two directions apart.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Impuestos_tipos", @"
    SELECT VALUE -- Constructing Impuestos_tipos
        [SolrelorModel.Store.Impuestos_tipos](T1.[Impuestos_tipos.Codigo], T1.[Impuestos_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Impuestos_tipos.Codigo], 
            T.Descripcion AS [Impuestos_tipos.Descripcion], 
            True AS _from0
        FROM Entities.Impuestos_tipos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view paired with GetView846. For example, a store row with columns Codigo and
        /// Descripcion becomes a T1 row with [Impuestos_tipos.Codigo] and
        /// [Impuestos_tipos.Descripcion]. Those two values fill the first and second arguments of
        /// SolrelorModel.Impuestos_tipos.
        /// </summary>
        private KeyValuePair<string, string> GetView847()
        {
            // There is no WHERE clause, so every row of the store set yields exactly one entity in
            // Entities.Impuestos_tipos.
            return new KeyValuePair<string, string>("Entities.Impuestos_tipos", @"
    SELECT VALUE -- Constructing Impuestos_tipos
        [SolrelorModel.Impuestos_tipos](T1.[Impuestos_tipos.Codigo], T1.[Impuestos_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Impuestos_tipos.Codigo], 
            T.Descripcion AS [Impuestos_tipos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Impuestos_tipos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set Tags_descripciones, the reverse of GetView849. It carries
        /// the same two values, Codigo then Descripcion, in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView848()
        {
            // The FROM clause names the conceptual set Entities.Tags_descripciones, while the key
            // names the store set. In every store-side view here, the key container and the FROM
            // container differ in this way, and that is what marks the direction of the view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tags_descripciones", @"
    SELECT VALUE -- Constructing Tags_descripciones
        [SolrelorModel.Store.Tags_descripciones](T1.[Tags_descripciones.Codigo], T1.[Tags_descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tags_descripciones.Codigo], 
            T.Descripcion AS [Tags_descripciones.Descripcion], 
            True AS _from0
        FROM Entities.Tags_descripciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Tags_descripciones, paired with GetView848. It builds
        /// SolrelorModel.Tags_descripciones from the two store columns, one entity per store row.
        /// </summary>
        private KeyValuePair<string, string> GetView849()
        {
            // Aliases that contain a dot are bracketed because Entity SQL would otherwise read the
            // dot as member access. Inside brackets, the whole name is one identifier, and the
            // outer constructor refers to it with the same brackets.
            return new KeyValuePair<string, string>("Entities.Tags_descripciones", @"
    SELECT VALUE -- Constructing Tags_descripciones
        [SolrelorModel.Tags_descripciones](T1.[Tags_descripciones.Codigo], T1.[Tags_descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tags_descripciones.Codigo], 
            T.Descripcion AS [Tags_descripciones.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tags_descripciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set Tipo_informe, whose query view is GetView852. It copies
        /// Codigo and Descripcion from the conceptual entities into store rows without change.
        /// </summary>
        private KeyValuePair<string, string> GetView850()
        {
            // Any rename of a column has to be made in both the inner alias and the outer argument
            // list, because the outer SELECT finds values only by these alias names.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe", @"
    SELECT VALUE -- Constructing Tipo_informe
        [SolrelorModel.Store.Tipo_informe](T1.[Tipo_informe.Codigo], T1.[Tipo_informe.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe.Codigo], 
            T.Descripcion AS [Tipo_informe.Descripcion], 
            True AS _from0
        FROM Entities.Tipo_informe AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set Tipo_informe_parametros, the reverse of GetView853.
        /// Fk_tipo_informe is passed as a plain scalar value; the view joins nothing, so any link
        /// to Tipo_informe is not resolved or checked here.
        /// </summary>
        private KeyValuePair<string, string> GetView851()
        {
            // The four arguments bind by position: Codigo, Fk_tipo_informe, Cada_x_dias,
            // Fecha_ultima_impresion. Swapping two columns of the same type would still parse but
            // would fill the wrong store column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe_parametros", @"
    SELECT VALUE -- Constructing Tipo_informe_parametros
        [SolrelorModel.Store.Tipo_informe_parametros](T1.[Tipo_informe_parametros.Codigo], T1.[Tipo_informe_parametros.Fk_tipo_informe], T1.[Tipo_informe_parametros.Cada_x_dias], T1.[Tipo_informe_parametros.Fecha_ultima_impresion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe_parametros.Codigo], 
            T.Fk_tipo_informe AS [Tipo_informe_parametros.Fk_tipo_informe], 
            T.Cada_x_dias AS [Tipo_informe_parametros.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [Tipo_informe_parametros.Fecha_ultima_impresion], 
            True AS _from0
        FROM Entities.Tipo_informe_parametros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Tipo_informe, paired with GetView850. It has the same two
        /// columns in the same order, but it builds the conceptual type SolrelorModel.Tipo_informe.
        /// </summary>
        private KeyValuePair<string, string> GetView852()
        {
            // The only differences from GetView850 are the direction: the key container, the FROM
            // container, and the Store segment in the constructed type name.
            return new KeyValuePair<string, string>("Entities.Tipo_informe", @"
    SELECT VALUE -- Constructing Tipo_informe
        [SolrelorModel.Tipo_informe](T1.[Tipo_informe.Codigo], T1.[Tipo_informe.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe.Codigo], 
            T.Descripcion AS [Tipo_informe.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_informe AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.Tipo_informe_parametros, paired with GetView851. It builds
        /// SolrelorModel.Tipo_informe_parametros from the four store columns in the same order as
        /// the update view.
        /// </summary>
        private KeyValuePair<string, string> GetView853()
        {
            // Fecha_ultima_impresion and Cada_x_dias are copied as stored. The view does no date
            // or interval arithmetic, so any scheduling based on them happens where the entities
            // are used.
            return new KeyValuePair<string, string>("Entities.Tipo_informe_parametros", @"
    SELECT VALUE -- Constructing Tipo_informe_parametros
        [SolrelorModel.Tipo_informe_parametros](T1.[Tipo_informe_parametros.Codigo], T1.[Tipo_informe_parametros.Fk_tipo_informe], T1.[Tipo_informe_parametros.Cada_x_dias], T1.[Tipo_informe_parametros.Fecha_ultima_impresion])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_informe_parametros.Codigo], 
            T.Fk_tipo_informe AS [Tipo_informe_parametros.Fk_tipo_informe], 
            T.Cada_x_dias AS [Tipo_informe_parametros.Cada_x_dias], 
            T.Fecha_ultima_impresion AS [Tipo_informe_parametros.Fecha_ultima_impresion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_informe_parametros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for FacturasVentaImpuestos. Id, Serie and Numero are aliased in an
        /// underscore form, such as FacturasVentaImpuestos_Id, instead of the bracketed
        /// Type.Property form used for the other thirteen columns. The outer constructor must
        /// repeat each alias with the same spelling, or the reference will not resolve.
        /// </summary>
        private KeyValuePair<string, string> GetView854()
        {
            // The 16 constructor arguments must keep the exact property order of the store type
            // SolrelorModel.Store.FacturasVentaImpuestos. Swapping two values of the same type
            // would not fail, but it would silently write amounts into the wrong columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaImpuestos
        [SolrelorModel.Store.FacturasVentaImpuestos](T1.FacturasVentaImpuestos_Id, T1.FacturasVentaImpuestos_Serie, T1.FacturasVentaImpuestos_Numero, T1.[FacturasVentaImpuestos.Codigo_impuesto], T1.[FacturasVentaImpuestos.Importe_base], T1.[FacturasVentaImpuestos.Valor_iva], T1.[FacturasVentaImpuestos.Importe_iva], T1.[FacturasVentaImpuestos.Valor_recargo], T1.[FacturasVentaImpuestos.Importe_recargo], T1.[FacturasVentaImpuestos.Valor_irpf], T1.[FacturasVentaImpuestos.Importe_irpf], T1.[FacturasVentaImpuestos.Importe_total], T1.[FacturasVentaImpuestos.Desc_impuesto], T1.[FacturasVentaImpuestos.Tipo_impuesto], T1.[FacturasVentaImpuestos.Desc_tipo_impuesto], T1.[FacturasVentaImpuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS FacturasVentaImpuestos_Id, 
            T.Serie AS FacturasVentaImpuestos_Serie, 
            T.Numero AS FacturasVentaImpuestos_Numero, 
            T.Codigo_impuesto AS [FacturasVentaImpuestos.Codigo_impuesto], 
            T.Importe_base AS [FacturasVentaImpuestos.Importe_base], 
            T.Valor_iva AS [FacturasVentaImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaImpuestos.Importe_irpf], 
            T.Importe_total AS [FacturasVentaImpuestos.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaImpuestos.Desc_tipo_impuesto], 
            T.Repercutir_total_documento AS [FacturasVentaImpuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.FacturasVentaImpuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for FacturasVentaImpuestos. The conceptual type is the singular
        /// SolrelorModel.FacturasVentaImpuesto, so the aliases use that name while the source table
        /// keeps the plural one.
        /// </summary>
        private KeyValuePair<string, string> GetView855()
        {
            // The aliases here use the singular prefix FacturasVentaImpuesto, but only the alias
            // spelling differs from GetView854. The sixteen values and their order are the same,
            // so both directions carry identical columns.
            return new KeyValuePair<string, string>("Entities.FacturasVentaImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaImpuestos
        [SolrelorModel.FacturasVentaImpuesto](T1.FacturasVentaImpuesto_Id, T1.FacturasVentaImpuesto_Serie, T1.FacturasVentaImpuesto_Numero, T1.[FacturasVentaImpuesto.Codigo_impuesto], T1.[FacturasVentaImpuesto.Importe_base], T1.[FacturasVentaImpuesto.Valor_iva], T1.[FacturasVentaImpuesto.Importe_iva], T1.[FacturasVentaImpuesto.Valor_recargo], T1.[FacturasVentaImpuesto.Importe_recargo], T1.[FacturasVentaImpuesto.Valor_irpf], T1.[FacturasVentaImpuesto.Importe_irpf], T1.[FacturasVentaImpuesto.Importe_total], T1.[FacturasVentaImpuesto.Desc_impuesto], T1.[FacturasVentaImpuesto.Tipo_impuesto], T1.[FacturasVentaImpuesto.Desc_tipo_impuesto], T1.[FacturasVentaImpuesto.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS FacturasVentaImpuesto_Id, 
            T.Serie AS FacturasVentaImpuesto_Serie, 
            T.Numero AS FacturasVentaImpuesto_Numero, 
            T.Codigo_impuesto AS [FacturasVentaImpuesto.Codigo_impuesto], 
            T.Importe_base AS [FacturasVentaImpuesto.Importe_base], 
            T.Valor_iva AS [FacturasVentaImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaImpuesto.Importe_irpf], 
            T.Importe_total AS [FacturasVentaImpuesto.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaImpuesto.Desc_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaImpuesto.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaImpuesto.Desc_tipo_impuesto], 
            T.Repercutir_total_documento AS [FacturasVentaImpuesto.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaImpuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for FacturasVentaIvas with seventeen arguments. In the store type,
        /// Importe_neto is fifth and Importe_base_irpf is sixteenth, which sets the order this
        /// constructor must keep.
        /// </summary>
        private KeyValuePair<string, string> GetView856()
        {
            // Each amount, including Imp_dto_pp, Imp_dto_esp, Importe_base and Importe_total, is
            // copied across unchanged. Nothing is recomputed, so the view does not check that
            // base, tax and total amounts agree.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaIvas", @"
    SELECT VALUE -- Constructing FacturasVentaIvas
        [SolrelorModel.Store.FacturasVentaIvas](T1.FacturasVentaIvas_Id, T1.FacturasVentaIvas_Serie, T1.FacturasVentaIvas_Numero, T1.[FacturasVentaIvas.Codigo_iva], T1.[FacturasVentaIvas.Importe_neto], T1.[FacturasVentaIvas.Imp_dto_pp], T1.[FacturasVentaIvas.Imp_dto_esp], T1.[FacturasVentaIvas.Importe_base], T1.[FacturasVentaIvas.Valor_iva], T1.[FacturasVentaIvas.Importe_iva], T1.[FacturasVentaIvas.Valor_recargo], T1.[FacturasVentaIvas.Importe_recargo], T1.[FacturasVentaIvas.Valor_irpf], T1.[FacturasVentaIvas.Importe_irpf], T1.[FacturasVentaIvas.Importe_total], T1.[FacturasVentaIvas.Importe_base_irpf], T1.[FacturasVentaIvas.Desc_iva])
    FROM (
        SELECT 
            T.Id AS FacturasVentaIvas_Id, 
            T.Serie AS FacturasVentaIvas_Serie, 
            T.Numero AS FacturasVentaIvas_Numero, 
            T.Codigo_iva AS [FacturasVentaIvas.Codigo_iva], 
            T.Importe_neto AS [FacturasVentaIvas.Importe_neto], 
            T.Imp_dto_pp AS [FacturasVentaIvas.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaIvas.Imp_dto_esp], 
            T.Importe_base AS [FacturasVentaIvas.Importe_base], 
            T.Valor_iva AS [FacturasVentaIvas.Valor_iva], 
            T.Importe_iva AS [FacturasVentaIvas.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaIvas.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaIvas.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaIvas.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaIvas.Importe_irpf], 
            T.Importe_total AS [FacturasVentaIvas.Importe_total], 
            T.Importe_base_irpf AS [FacturasVentaIvas.Importe_base_irpf], 
            T.Desc_iva AS [FacturasVentaIvas.Desc_iva], 
            True AS _from0
        FROM Entities.FacturasVentaIvas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for FacturasVentaIvas. The constructor lists Importe_neto and
        /// Importe_base_irpf last, unlike the store type in GetView856, because the conceptual type
        /// SolrelorModel.FacturasVentaIva declares its properties in a different order. Each view
        /// must follow the order of its own target type.
        /// </summary>
        private KeyValuePair<string, string> GetView857()
        {
            // For example, the store column Importe_neto, fifth in GetView856, is aliased
            // [FacturasVentaIva.Importe_neto] here and passed sixteenth, and Importe_base_irpf
            // goes seventeenth. The inner SELECT lists both in the same late positions, so the
            // inner list and the argument list can be read side by side.
            return new KeyValuePair<string, string>("Entities.FacturasVentaIvas", @"
    SELECT VALUE -- Constructing FacturasVentaIvas
        [SolrelorModel.FacturasVentaIva](T1.FacturasVentaIva_Id, T1.FacturasVentaIva_Serie, T1.FacturasVentaIva_Numero, T1.[FacturasVentaIva.Codigo_iva], T1.[FacturasVentaIva.Imp_dto_pp], T1.[FacturasVentaIva.Imp_dto_esp], T1.[FacturasVentaIva.Importe_base], T1.[FacturasVentaIva.Valor_iva], T1.[FacturasVentaIva.Importe_iva], T1.[FacturasVentaIva.Valor_recargo], T1.[FacturasVentaIva.Importe_recargo], T1.[FacturasVentaIva.Valor_irpf], T1.[FacturasVentaIva.Importe_irpf], T1.[FacturasVentaIva.Importe_total], T1.[FacturasVentaIva.Desc_iva], T1.[FacturasVentaIva.Importe_neto], T1.[FacturasVentaIva.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS FacturasVentaIva_Id, 
            T.Serie AS FacturasVentaIva_Serie, 
            T.Numero AS FacturasVentaIva_Numero, 
            T.Codigo_iva AS [FacturasVentaIva.Codigo_iva], 
            T.Imp_dto_pp AS [FacturasVentaIva.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaIva.Imp_dto_esp], 
            T.Importe_base AS [FacturasVentaIva.Importe_base], 
            T.Valor_iva AS [FacturasVentaIva.Valor_iva], 
            T.Importe_iva AS [FacturasVentaIva.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaIva.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaIva.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaIva.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaIva.Importe_irpf], 
            T.Importe_total AS [FacturasVentaIva.Importe_total], 
            T.Desc_iva AS [FacturasVentaIva.Desc_iva], 
            T.Importe_neto AS [FacturasVentaIva.Importe_neto], 
            T.Importe_base_irpf AS [FacturasVentaIva.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaIvas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for FacturasVentaLineasImpuestos with twenty-one arguments. Id, Cantidad,
        /// Serie and Numero use the underscore alias form and the rest use brackets. Serie and
        /// Numero come last in the constructor and fk_Id_linea comes second, following the store
        /// type's property order.
        /// </summary>
        private KeyValuePair<string, string> GetView858()
        {
            // fk_Id_linea is carried as an ordinary value. The view joins no line table and has no
            // WHERE clause, so every entity in the source set yields exactly one store row.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaLineasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasImpuestos
        [SolrelorModel.Store.FacturasVentaLineasImpuestos](T1.FacturasVentaLineasImpuestos_Id, T1.[FacturasVentaLineasImpuestos.fk_Id_linea], T1.[FacturasVentaLineasImpuestos.Codigo_impuesto], T1.FacturasVentaLineasImpuestos_Cantidad, T1.[FacturasVentaLineasImpuestos.Tipo_valor], T1.[FacturasVentaLineasImpuestos.Valor_impuesto], T1.[FacturasVentaLineasImpuestos.Importe_base], T1.[FacturasVentaLineasImpuestos.Codigo_iva], T1.[FacturasVentaLineasImpuestos.Valor_iva], T1.[FacturasVentaLineasImpuestos.Importe_iva], T1.[FacturasVentaLineasImpuestos.Valor_recargo], T1.[FacturasVentaLineasImpuestos.Importe_recargo], T1.[FacturasVentaLineasImpuestos.Valor_irpf], T1.[FacturasVentaLineasImpuestos.Importe_irpf], T1.[FacturasVentaLineasImpuestos.Aplicacion_irpf], T1.[FacturasVentaLineasImpuestos.Importe_total], T1.[FacturasVentaLineasImpuestos.Desc_impuesto], T1.[FacturasVentaLineasImpuestos.Desc_tipo_impuesto], T1.[FacturasVentaLineasImpuestos.Tipo_impuesto], T1.FacturasVentaLineasImpuestos_Serie, T1.FacturasVentaLineasImpuestos_Numero)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasImpuestos_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasImpuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [FacturasVentaLineasImpuestos.Codigo_impuesto], 
            T.Cantidad AS FacturasVentaLineasImpuestos_Cantidad, 
            T.Tipo_valor AS [FacturasVentaLineasImpuestos.Tipo_valor], 
            T.Valor_impuesto AS [FacturasVentaLineasImpuestos.Valor_impuesto], 
            T.Importe_base AS [FacturasVentaLineasImpuestos.Importe_base], 
            T.Codigo_iva AS [FacturasVentaLineasImpuestos.Codigo_iva], 
            T.Valor_iva AS [FacturasVentaLineasImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasImpuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [FacturasVentaLineasImpuestos.Aplicacion_irpf], 
            T.Importe_total AS [FacturasVentaLineasImpuestos.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaLineasImpuestos.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaLineasImpuestos.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaLineasImpuestos.Tipo_impuesto], 
            T.Serie AS FacturasVentaLineasImpuestos_Serie, 
            T.Numero AS FacturasVentaLineasImpuestos_Numero, 
            True AS _from0
        FROM Entities.FacturasVentaLineasImpuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for FacturasVentaLineasImpuestos, building the singular type
        /// SolrelorModel.FacturasVentaLineasImpuesto. Aplicacion_irpf and Tipo_valor are passed
        /// through unchanged, so any meaning they have is applied outside this mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView859()
        {
            // The same twenty-one values, in the same order as GetView858, with the singular alias
            // prefix. Cantidad keeps the underscore alias form here too, so a rename must change
            // both the inner alias and its outer reference in each direction.
            return new KeyValuePair<string, string>("Entities.FacturasVentaLineasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasImpuestos
        [SolrelorModel.FacturasVentaLineasImpuesto](T1.FacturasVentaLineasImpuesto_Id, T1.[FacturasVentaLineasImpuesto.fk_Id_linea], T1.[FacturasVentaLineasImpuesto.Codigo_impuesto], T1.FacturasVentaLineasImpuesto_Cantidad, T1.[FacturasVentaLineasImpuesto.Tipo_valor], T1.[FacturasVentaLineasImpuesto.Valor_impuesto], T1.[FacturasVentaLineasImpuesto.Importe_base], T1.[FacturasVentaLineasImpuesto.Codigo_iva], T1.[FacturasVentaLineasImpuesto.Valor_iva], T1.[FacturasVentaLineasImpuesto.Importe_iva], T1.[FacturasVentaLineasImpuesto.Valor_recargo], T1.[FacturasVentaLineasImpuesto.Importe_recargo], T1.[FacturasVentaLineasImpuesto.Valor_irpf], T1.[FacturasVentaLineasImpuesto.Importe_irpf], T1.[FacturasVentaLineasImpuesto.Aplicacion_irpf], T1.[FacturasVentaLineasImpuesto.Importe_total], T1.[FacturasVentaLineasImpuesto.Desc_impuesto], T1.[FacturasVentaLineasImpuesto.Desc_tipo_impuesto], T1.[FacturasVentaLineasImpuesto.Tipo_impuesto], T1.FacturasVentaLineasImpuesto_Serie, T1.FacturasVentaLineasImpuesto_Numero)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasImpuesto_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasImpuesto.fk_Id_linea], 
            T.Codigo_impuesto AS [FacturasVentaLineasImpuesto.Codigo_impuesto], 
            T.Cantidad AS FacturasVentaLineasImpuesto_Cantidad, 
            T.Tipo_valor AS [FacturasVentaLineasImpuesto.Tipo_valor], 
            T.Valor_impuesto AS [FacturasVentaLineasImpuesto.Valor_impuesto], 
            T.Importe_base AS [FacturasVentaLineasImpuesto.Importe_base], 
            T.Codigo_iva AS [FacturasVentaLineasImpuesto.Codigo_iva], 
            T.Valor_iva AS [FacturasVentaLineasImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasImpuesto.Importe_irpf], 
            T.Aplicacion_irpf AS [FacturasVentaLineasImpuesto.Aplicacion_irpf], 
            T.Importe_total AS [FacturasVentaLineasImpuesto.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaLineasImpuesto.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaLineasImpuesto.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaLineasImpuesto.Tipo_impuesto], 
            T.Serie AS FacturasVentaLineasImpuesto_Serie, 
            T.Numero AS FacturasVentaLineasImpuesto_Numero, 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasImpuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Update view for FacturasVentaLineasIvasImpuestos with fifteen arguments. Unlike the
        /// other invoice views, it has no Id column: Serie and Numero come first and use the
        /// underscore alias form, and Codigo_iva follows in bracketed form.
        /// </summary>
        private KeyValuePair<string, string> GetView860()
        {
            // Importe_otros_impuestos, Importe_total_linea and Importe_bruto are passed through as
            // they are. Like the other views, this one does no arithmetic, so totals are only as
            // consistent as the values in Entities.FacturasVentaLineasIvasImpuestos.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasIvasImpuestos
        [SolrelorModel.Store.FacturasVentaLineasIvasImpuestos](T1.FacturasVentaLineasIvasImpuestos_Serie, T1.FacturasVentaLineasIvasImpuestos_Numero, T1.[FacturasVentaLineasIvasImpuestos.Codigo_iva], T1.[FacturasVentaLineasIvasImpuestos.Importe_base], T1.[FacturasVentaLineasIvasImpuestos.Imp_dto_pp], T1.[FacturasVentaLineasIvasImpuestos.Imp_dto_esp], T1.[FacturasVentaLineasIvasImpuestos.Valor_iva], T1.[FacturasVentaLineasIvasImpuestos.Importe_iva], T1.[FacturasVentaLineasIvasImpuestos.Valor_recargo], T1.[FacturasVentaLineasIvasImpuestos.Importe_recargo], T1.[FacturasVentaLineasIvasImpuestos.Valor_irpf], T1.[FacturasVentaLineasIvasImpuestos.Importe_irpf], T1.[FacturasVentaLineasIvasImpuestos.Importe_otros_impuestos], T1.[FacturasVentaLineasIvasImpuestos.Importe_total_linea], T1.[FacturasVentaLineasIvasImpuestos.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS FacturasVentaLineasIvasImpuestos_Serie, 
            T.Numero AS FacturasVentaLineasIvasImpuestos_Numero, 
            T.Codigo_iva AS [FacturasVentaLineasIvasImpuestos.Codigo_iva], 
            T.Importe_base AS [FacturasVentaLineasIvasImpuestos.Importe_base], 
            T.Imp_dto_pp AS [FacturasVentaLineasIvasImpuestos.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaLineasIvasImpuestos.Imp_dto_esp], 
            T.Valor_iva AS [FacturasVentaLineasIvasImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasIvasImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasIvasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasIvasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasIvasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasIvasImpuestos.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasVentaLineasIvasImpuestos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasVentaLineasIvasImpuestos.Importe_total_linea], 
            T.Importe_bruto AS [FacturasVentaLineasIvasImpuestos.Importe_bruto], 
            True AS _from0
        FROM Entities.FacturasVentaLineasIvasImpuestos AS T
    ) AS T1");
        }
    }
}
