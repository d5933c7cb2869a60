/*
 * Supplies pre-built Entity SQL mapping views that link the conceptual entity sets in the Entities
 * container to the tables in SolrelorModelStoreContainer. Each private method returns one
 * key/value pair. The key is the container-qualified name of the entity set the view produces, and
 * the value is an Entity SQL query that builds that set's rows from the other side of the mapping.
 * The methods come in pairs for each table: a store-side view reads from Entities, and a
 * conceptual-side view reads from SolrelorModelStoreContainer. The methods share no state and can
 * be called in any order, each returning a new pair built from constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Store-side view for the Articulos_grupos_contables table. It reads every
        /// Entities.Articulos_grupos_contables entity and constructs a
        /// SolrelorModel.Store.Articulos_grupos_contables row from Codigo and Descripcion. The key
        /// names the store set while the FROM clause names the conceptual set, so this view runs
        /// from model to table. GetView845 is its mirror image, and the two must be edited together
        /// whenever a column is added or renamed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView844()
        {
            // The inner SELECT gives each column a dotted, bracketed alias, and the outer
            // constructor reads those same aliases back by name. The constructor's arguments are
            // positional, so their order must follow the property order of the constructed type.
            // The constant _from0 column is computed in the inner query but never passed to the
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Store.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM Entities.Articulos_grupos_contables AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view for Entities.Articulos_grupos_contables and the reverse of
        /// GetView844. It reads the store table and constructs
        /// SolrelorModel.Articulos_grupos_contables from the same two values. The query has no
        /// WHERE clause and no join, so each store row yields exactly one entity, and an empty
        /// table yields an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView845()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_contables AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view for Controles_aviso, which copies seven columns one for one from
        /// Entities.Controles_aviso with no conversion or computed value. Because the query is only
        /// a string, the C# compiler checks none of these names or types; a typo or a type mismatch
        /// between a property and its column surfaces only when the framework parses the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView846()
        {
            // Worked example: an entity with Nombre, Obligado, Dias_anterior, Dias_posterior,
            // Valor_min, Valor_max and Aviso becomes a store row whose constructor receives those
            // seven aliases in exactly that order. Swapping Valor_min and Valor_max in the
            // argument list would still parse, since both are named aliases, but each value would
            // land in the other column.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Controles_aviso", @"
    SELECT VALUE -- Constructing Controles_aviso
        [SolrelorModel.Store.Controles_aviso](T1.[Controles_aviso.Nombre], T1.[Controles_aviso.Obligado], T1.[Controles_aviso.Dias_anterior], T1.[Controles_aviso.Dias_posterior], T1.[Controles_aviso.Valor_min], T1.[Controles_aviso.Valor_max], T1.[Controles_aviso.Aviso])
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
        FROM Entities.Controles_aviso AS T
    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view for Entities.Controles_aviso, the mirror of GetView846. It reads
        /// SolrelorModelStoreContainer.Controles_aviso and constructs SolrelorModel.Controles_aviso
        /// with the same seven values in the same order, so a column added to one of the pair must
        /// be added to the other at the same position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView847()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Controles_aviso", @"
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
        /// Store-side view for Impuestos_tipos. It builds each SolrelorModel.Store.Impuestos_tipos
        /// row from the Codigo and Descripcion of the matching Entities.Impuestos_tipos entity,
        /// using the same two-column shape as the Articulos_grupos_contables pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView848()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Impuestos_tipos", @"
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
        /// Conceptual-side view for Entities.Impuestos_tipos, the reverse of GetView848. It reads
        /// the store table and constructs SolrelorModel.Impuestos_tipos from Codigo and
        /// Descripcion, one entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView849()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Impuestos_tipos", @"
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
        /// Store-side view for Tags_descripciones. It projects Codigo and Descripcion from
        /// Entities.Tags_descripciones into SolrelorModel.Store.Tags_descripciones rows, and it
        /// pairs with GetView851.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView850()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Tags_descripciones", @"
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
        /// Conceptual-side view for Entities.Tags_descripciones. It reads
        /// SolrelorModelStoreContainer.Tags_descripciones and constructs
        /// SolrelorModel.Tags_descripciones entities from the same two columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView851()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Tags_descripciones", @"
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
        /// Store-side view for Tipo_informe, built from Codigo and Descripcion of
        /// Entities.Tipo_informe. Its conceptual counterpart is GetView854, not the next method, so
        /// when searching for a view's mirror, match on the key string rather than on the
        /// neighbouring number.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView852()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe", @"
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
        /// Store-side view for Tipo_informe_parametros, which copies Codigo, Fk_tipo_informe,
        /// Cada_x_dias and Fecha_ultima_impresion. Fk_tipo_informe passes through as a plain scalar
        /// value. This query has no join to Tipo_informe, so the view itself does not check that
        /// the referenced report type exists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView853()
        {
            // The four constructor arguments follow the same order as the inner SELECT. Adding a
            // column means adding it to both lists here and to the mirror view in GetView855.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_informe_parametros", @"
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
        /// Conceptual-side view for Entities.Tipo_informe, the reverse of GetView852. It reads the
        /// store table and builds SolrelorModel.Tipo_informe entities from Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView854()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_informe", @"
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
        /// Conceptual-side view for Entities.Tipo_informe_parametros, the reverse of GetView853. It
        /// constructs SolrelorModel.Tipo_informe_parametros from the same four columns in the same
        /// order, including the scalar Fk_tipo_informe value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView855()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_informe_parametros", @"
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
        /// Store-side view for the FacturasVentaImpuestos table, which copies sixteen columns, from
        /// Id, Serie and Numero through Repercutir_total_documento. The tax amounts (Importe_base,
        /// Importe_iva, Importe_recargo, Importe_irpf, Importe_total) are copied as stored. Nothing
        /// is recomputed here, so any total that must agree with its parts has to be kept
        /// consistent by the code that writes the entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView856()
        {
            // Two alias styles appear: Id, Serie and Numero use underscore names such as
            // FacturasVentaImpuestos_Id, while the other columns use bracketed dotted names.
            // Either style works only if the outer constructor references the same alias exactly,
            // so renaming one side without the other breaks the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaImpuestos", @"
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
        /// Conceptual-side view for Entities.FacturasVentaImpuestos. The key and the source table
        /// use the plural name, but the constructed type and every alias use the singular
        /// SolrelorModel.FacturasVentaImpuesto. A rename must therefore keep the set name, the type
        /// name and the alias prefix each as they are written here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView857()
        {
            // Worked example: a store row with Id, Serie and Numero plus thirteen tax columns
            // becomes one FacturasVentaImpuesto entity whose constructor takes the sixteen aliases
            // in the order listed, which matches the store view's order for this pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaImpuestos", @"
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
        /// Store-side view for FacturasVentaIvas, which copies seventeen columns. Importe_neto
        /// comes right after Codigo_iva, and Importe_base_irpf comes just before Desc_iva, because
        /// this constructor follows the store type's column order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView858()
        {
            // Id, Serie and Numero again use underscore aliases, and the remaining fourteen use
            // dotted aliases. The inner SELECT and the constructor list here happen to share one
            // order, but only the constructor order is tied to the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaIvas", @"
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
        /// Conceptual-side view for Entities.FacturasVentaIvas, constructing the singular type
        /// SolrelorModel.FacturasVentaIva. Its argument order differs from GetView858: Importe_neto
        /// and Importe_base_irpf come last, after Desc_iva, because this constructor follows the
        /// conceptual type's property order. Copying the argument list from one view of the pair
        /// into the other would therefore shift values into the wrong properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView859()
        {
            // Worked example: for a stored row, Importe_neto is read by name from the alias
            // FacturasVentaIva.Importe_neto and passed as the sixteenth argument, while in the
            // store view it is the fifth. Both queries still copy the same value, since the
            // aliases, not the positions, pair the columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaIvas", @"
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
        /// Store-side view for FacturasVentaLineasImpuestos, which copies twenty-one columns per
        /// line tax record, including fk_Id_linea, Cantidad and Aplicacion_irpf. Serie and Numero
        /// are the last two arguments here, not the second and third as in the invoice-level views,
        /// so code that reads these views must not assume a shared column order across tables.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView860()
        {
            // Four columns (Id, Cantidad, Serie and Numero) use underscore aliases, and the other
            // seventeen use dotted aliases. Each alias must appear once in the inner SELECT and
            // once in the constructor, or the query will not bind.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaLineasImpuestos", @"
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
        /// Conceptual-side view for Entities.FacturasVentaLineasImpuestos, building the singular
        /// type SolrelorModel.FacturasVentaLineasImpuesto from the store table. Its twenty-one
        /// arguments follow the same order as GetView860, with Serie and Numero last, so this pair
        /// can be kept in step column for column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView861()
        {
            // The inner query lists the columns in the same order as the constructor, and _from0
            // is the only column computed but left unused. Adding a line tax column means adding
            // it in four places: both SELECT lists and both constructor lists of this pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineasImpuestos", @"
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
    }
}
