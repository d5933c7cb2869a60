/*
 * Supplies the Entity Framework with fixed Entity SQL mapping views for a run of entity sets. Each
 * method builds one key/value pair: the key names an entity set and the value is the query text
 * that defines it. Most methods come in mirrored pairs. A view keyed by a
 * SolrelorModelStoreContainer set reads the matching Entities set and builds the store type. The
 * view keyed by the Entities set reads the store set and builds the model type. Every view is a
 * single-source, one-to-one column projection with no filter, join or conversion, and the methods
 * share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set FacturasVentaLineasIvasImpuestos from the model set
        /// Entities.FacturasVentaLineasIvasImpuestos. The inner SELECT renames each source column
        /// to an alias. The outer SELECT VALUE passes those aliases into the SolrelorModel.Store
        /// type constructor, so the result is a set of store-type instances rather than plain rows.
        /// Serie and Numero take an underscore alias while the other thirteen columns take a
        /// bracketed dotted alias; whichever form an alias has, the outer constructor must cite it
        /// exactly as written or the query will not resolve.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView862()
        {
            // The capacity is only a starting buffer size; if the appended text is longer, the
            // builder grows, so editing the query text does not require changing this number.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2246);
            // After this single Append, the builder holds exactly this literal, including its
            // leading newline and indentation, which Entity SQL treats as whitespace. The text
            // after -- on the first query line is an Entity SQL comment inside the string. The
            // constant True column _from0 is projected by the inner query but is not one of the
            // constructor arguments.
            queryBuilder.Append(@"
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
            // The key is the store set name and the value is the finished query; ToString returns
            // the builder's content as a string, so nothing refers to the builder after the method
            // returns.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos", queryBuilder.ToString());
        }
        /// <summary>
        /// Mirror of GetView862: reads the store set
        /// SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos and constructs the model
        /// type SolrelorModel.FacturasVentaLineasIvasImpuesto. The type name drops the final s
        /// while the set names keep it, and each name must match the model exactly. The aliases
        /// here use the singular prefix, for example FacturasVentaLineasIvasImpuesto_Serie. Aliases
        /// are local to each query, so they only need to agree between this query's inner SELECT
        /// and its outer constructor, not with GetView862.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView863()
        {
            // As in GetView862, the capacity only sizes the initial buffer; the returned text is
            // whatever the Append below supplies.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2228);
            // The fifteen constructor arguments, Serie through Importe_bruto, appear in the same
            // order as in GetView862. Because Entity SQL type constructors take their arguments by
            // position, any reordering here must follow the property order of the model type, not
            // the column order of the table.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing FacturasVentaLineasIvasImpuestos
        [SolrelorModel.FacturasVentaLineasIvasImpuesto](T1.FacturasVentaLineasIvasImpuesto_Serie, T1.FacturasVentaLineasIvasImpuesto_Numero, T1.[FacturasVentaLineasIvasImpuesto.Codigo_iva], T1.[FacturasVentaLineasIvasImpuesto.Importe_base], T1.[FacturasVentaLineasIvasImpuesto.Imp_dto_pp], T1.[FacturasVentaLineasIvasImpuesto.Imp_dto_esp], T1.[FacturasVentaLineasIvasImpuesto.Valor_iva], T1.[FacturasVentaLineasIvasImpuesto.Importe_iva], T1.[FacturasVentaLineasIvasImpuesto.Valor_recargo], T1.[FacturasVentaLineasIvasImpuesto.Importe_recargo], T1.[FacturasVentaLineasIvasImpuesto.Valor_irpf], T1.[FacturasVentaLineasIvasImpuesto.Importe_irpf], T1.[FacturasVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[FacturasVentaLineasIvasImpuesto.Importe_total_linea], T1.[FacturasVentaLineasIvasImpuesto.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS FacturasVentaLineasIvasImpuesto_Serie, 
            T.Numero AS FacturasVentaLineasIvasImpuesto_Numero, 
            T.Codigo_iva AS [FacturasVentaLineasIvasImpuesto.Codigo_iva], 
            T.Importe_base AS [FacturasVentaLineasIvasImpuesto.Importe_base], 
            T.Imp_dto_pp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_esp], 
            T.Valor_iva AS [FacturasVentaLineasIvasImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasIvasImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasIvasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasIvasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasIvasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasIvasImpuesto.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasVentaLineasIvasImpuesto.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasVentaLineasIvasImpuesto.Importe_total_linea], 
            T.Importe_bruto AS [FacturasVentaLineasIvasImpuesto.Importe_bruto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos AS T
    ) AS T1");
            // Keyed by the model set Entities.FacturasVentaLineasIvasImpuestos, whereas GetView862
            // is keyed by the store set of the same table. Both keys must name existing sets,
            // because the runtime looks up each view by this name.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.FacturasVentaLineasIvasImpuestos", queryBuilder.ToString());
        }
        /// <summary>
        /// Store-side view for FacturasVentaLineasLotes, built from
        /// Entities.FacturasVentaLineasLotes. Unlike the two methods above, it returns a verbatim
        /// literal directly instead of going through a StringBuilder; the caller receives the same
        /// kind of string either way. Eight columns (Id, Almacen, Lote, Cantidad, Serie, Numero,
        /// Añada, Grado) take the underscore alias form, and the other seven take the bracketed
        /// dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView864()
        {
            // Añada is bracketed both in the source reference T.[Añada] and in its alias, and the
            // constructor cites the alias with the same brackets. Keep the ñ intact, since every
            // column and alias name is matched against the model exactly as spelled.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.FacturasVentaLineasLotes", @"
    SELECT VALUE -- Constructing FacturasVentaLineasLotes
        [SolrelorModel.Store.FacturasVentaLineasLotes](T1.FacturasVentaLineasLotes_Id, T1.[FacturasVentaLineasLotes.fk_Id_linea], T1.FacturasVentaLineasLotes_Almacen, T1.FacturasVentaLineasLotes_Lote, T1.[FacturasVentaLineasLotes.Lote_etiqueta], T1.[FacturasVentaLineasLotes.Precio_coste_lote], T1.FacturasVentaLineasLotes_Cantidad, T1.[FacturasVentaLineasLotes.Desc_almacen], T1.FacturasVentaLineasLotes_Serie, T1.FacturasVentaLineasLotes_Numero, T1.[FacturasVentaLineasLotes_Añada], T1.[FacturasVentaLineasLotes.Fecha_caducidad], T1.[FacturasVentaLineasLotes.Fecha_consumo_preferente], T1.FacturasVentaLineasLotes_Grado, T1.[FacturasVentaLineasLotes.Grado_oficial])
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasLotes_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasLotes.fk_Id_linea], 
            T.Almacen AS FacturasVentaLineasLotes_Almacen, 
            T.Lote AS FacturasVentaLineasLotes_Lote, 
            T.Lote_etiqueta AS [FacturasVentaLineasLotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [FacturasVentaLineasLotes.Precio_coste_lote], 
            T.Cantidad AS FacturasVentaLineasLotes_Cantidad, 
            T.Desc_almacen AS [FacturasVentaLineasLotes.Desc_almacen], 
            T.Serie AS FacturasVentaLineasLotes_Serie, 
            T.Numero AS FacturasVentaLineasLotes_Numero, 
            T.[Añada] AS [FacturasVentaLineasLotes_Añada], 
            T.Fecha_caducidad AS [FacturasVentaLineasLotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [FacturasVentaLineasLotes.Fecha_consumo_preferente], 
            T.Grado AS FacturasVentaLineasLotes_Grado, 
            T.Grado_oficial AS [FacturasVentaLineasLotes.Grado_oficial], 
            True AS _from0
        FROM Entities.FacturasVentaLineasLotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView864: reads SolrelorModelStoreContainer.FacturasVentaLineasLotes and
        /// constructs the model type SolrelorModel.FacturasVentaLineasLote (singular). The fifteen
        /// aliases use that singular prefix, but they map the same source columns to the same
        /// argument positions as GetView864. For example, fk_Id_linea is the second argument in
        /// both views and Grado_oficial is the last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView865()
        {
            // Keyed by Entities.FacturasVentaLineasLotes. The FROM clause reads the store
            // container set, so this view turns table rows into model entities, the reverse of the
            // direction in GetView864.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.FacturasVentaLineasLotes", @"
    SELECT VALUE -- Constructing FacturasVentaLineasLotes
        [SolrelorModel.FacturasVentaLineasLote](T1.FacturasVentaLineasLote_Id, T1.[FacturasVentaLineasLote.fk_Id_linea], T1.FacturasVentaLineasLote_Almacen, T1.FacturasVentaLineasLote_Lote, T1.[FacturasVentaLineasLote.Lote_etiqueta], T1.[FacturasVentaLineasLote.Precio_coste_lote], T1.FacturasVentaLineasLote_Cantidad, T1.[FacturasVentaLineasLote.Desc_almacen], T1.FacturasVentaLineasLote_Serie, T1.FacturasVentaLineasLote_Numero, T1.[FacturasVentaLineasLote_Añada], T1.[FacturasVentaLineasLote.Fecha_caducidad], T1.[FacturasVentaLineasLote.Fecha_consumo_preferente], T1.FacturasVentaLineasLote_Grado, T1.[FacturasVentaLineasLote.Grado_oficial])
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasLote_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasLote.fk_Id_linea], 
            T.Almacen AS FacturasVentaLineasLote_Almacen, 
            T.Lote AS FacturasVentaLineasLote_Lote, 
            T.Lote_etiqueta AS [FacturasVentaLineasLote.Lote_etiqueta], 
            T.Precio_coste_lote AS [FacturasVentaLineasLote.Precio_coste_lote], 
            T.Cantidad AS FacturasVentaLineasLote_Cantidad, 
            T.Desc_almacen AS [FacturasVentaLineasLote.Desc_almacen], 
            T.Serie AS FacturasVentaLineasLote_Serie, 
            T.Numero AS FacturasVentaLineasLote_Numero, 
            T.[Añada] AS [FacturasVentaLineasLote_Añada], 
            T.Fecha_caducidad AS [FacturasVentaLineasLote.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [FacturasVentaLineasLote.Fecha_consumo_preferente], 
            T.Grado AS FacturasVentaLineasLote_Grado, 
            T.Grado_oficial AS [FacturasVentaLineasLote.Grado_oficial], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasLotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for PresupuestosVentaImpuestos, built from
        /// Entities.PresupuestosVentaImpuestos. It projects fifteen columns. Only Id, Serie and
        /// Numero take the underscore alias form; the remaining twelve, from Codigo_impuesto to
        /// Desc_tipo_impuesto, take the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView866()
        {
            // The argument list runs Id, Serie, Numero, then the tax code, the base, value and
            // amount triples for iva, recargo and irpf, the total, and three descriptive columns.
            // Each position must line up with the store type's property order, since the
            // constructor is positional.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.PresupuestosVentaImpuestos", @"
    SELECT VALUE -- Constructing PresupuestosVentaImpuestos
        [SolrelorModel.Store.PresupuestosVentaImpuestos](T1.PresupuestosVentaImpuestos_Id, T1.PresupuestosVentaImpuestos_Serie, T1.PresupuestosVentaImpuestos_Numero, T1.[PresupuestosVentaImpuestos.Codigo_impuesto], T1.[PresupuestosVentaImpuestos.Importe_base], T1.[PresupuestosVentaImpuestos.Valor_iva], T1.[PresupuestosVentaImpuestos.Importe_iva], T1.[PresupuestosVentaImpuestos.Valor_recargo], T1.[PresupuestosVentaImpuestos.Importe_recargo], T1.[PresupuestosVentaImpuestos.Valor_irpf], T1.[PresupuestosVentaImpuestos.Importe_irpf], T1.[PresupuestosVentaImpuestos.Importe_total], T1.[PresupuestosVentaImpuestos.Desc_impuesto], T1.[PresupuestosVentaImpuestos.Tipo_impuesto], T1.[PresupuestosVentaImpuestos.Desc_tipo_impuesto])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaImpuestos_Id, 
            T.Serie AS PresupuestosVentaImpuestos_Serie, 
            T.Numero AS PresupuestosVentaImpuestos_Numero, 
            T.Codigo_impuesto AS [PresupuestosVentaImpuestos.Codigo_impuesto], 
            T.Importe_base AS [PresupuestosVentaImpuestos.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaImpuestos.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaImpuestos.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaImpuestos.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaImpuestos.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaImpuestos.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaImpuestos.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaImpuestos.Importe_total], 
            T.Desc_impuesto AS [PresupuestosVentaImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [PresupuestosVentaImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [PresupuestosVentaImpuestos.Desc_tipo_impuesto], 
            True AS _from0
        FROM Entities.PresupuestosVentaImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView866: reads SolrelorModelStoreContainer.PresupuestosVentaImpuestos and
        /// constructs the model type SolrelorModel.PresupuestosVentaImpuesto. Its argument order
        /// matches GetView866 position for position, so a column added to one view has to be
        /// inserted at the matching spot in the other as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView867()
        {
            // Keyed by the model set Entities.PresupuestosVentaImpuestos; the view text itself
            // reads only from the store container set named in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.PresupuestosVentaImpuestos", @"
    SELECT VALUE -- Constructing PresupuestosVentaImpuestos
        [SolrelorModel.PresupuestosVentaImpuesto](T1.PresupuestosVentaImpuesto_Id, T1.PresupuestosVentaImpuesto_Serie, T1.PresupuestosVentaImpuesto_Numero, T1.[PresupuestosVentaImpuesto.Codigo_impuesto], T1.[PresupuestosVentaImpuesto.Importe_base], T1.[PresupuestosVentaImpuesto.Valor_iva], T1.[PresupuestosVentaImpuesto.Importe_iva], T1.[PresupuestosVentaImpuesto.Valor_recargo], T1.[PresupuestosVentaImpuesto.Importe_recargo], T1.[PresupuestosVentaImpuesto.Valor_irpf], T1.[PresupuestosVentaImpuesto.Importe_irpf], T1.[PresupuestosVentaImpuesto.Importe_total], T1.[PresupuestosVentaImpuesto.Desc_impuesto], T1.[PresupuestosVentaImpuesto.Tipo_impuesto], T1.[PresupuestosVentaImpuesto.Desc_tipo_impuesto])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaImpuesto_Id, 
            T.Serie AS PresupuestosVentaImpuesto_Serie, 
            T.Numero AS PresupuestosVentaImpuesto_Numero, 
            T.Codigo_impuesto AS [PresupuestosVentaImpuesto.Codigo_impuesto], 
            T.Importe_base AS [PresupuestosVentaImpuesto.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaImpuesto.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaImpuesto.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaImpuesto.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaImpuesto.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaImpuesto.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaImpuesto.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaImpuesto.Importe_total], 
            T.Desc_impuesto AS [PresupuestosVentaImpuesto.Desc_impuesto], 
            T.Tipo_impuesto AS [PresupuestosVentaImpuesto.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [PresupuestosVentaImpuesto.Desc_tipo_impuesto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.PresupuestosVentaImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for PresupuestosVentaIvas, built from Entities.PresupuestosVentaIvas,
        /// with seventeen columns. In this store type order, Importe_neto is the fifth argument,
        /// right after Codigo_iva, and Importe_base_irpf comes just before Desc_iva at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView868()
        {
            // Id, Serie and Numero use the underscore alias form and every other column uses the
            // bracketed dotted form; the constructor on the second query line cites each of these
            // seventeen aliases in the same order as they are defined.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.PresupuestosVentaIvas", @"
    SELECT VALUE -- Constructing PresupuestosVentaIvas
        [SolrelorModel.Store.PresupuestosVentaIvas](T1.PresupuestosVentaIvas_Id, T1.PresupuestosVentaIvas_Serie, T1.PresupuestosVentaIvas_Numero, T1.[PresupuestosVentaIvas.Codigo_iva], T1.[PresupuestosVentaIvas.Importe_neto], T1.[PresupuestosVentaIvas.Imp_dto_pp], T1.[PresupuestosVentaIvas.Imp_dto_esp], T1.[PresupuestosVentaIvas.Importe_base], T1.[PresupuestosVentaIvas.Valor_iva], T1.[PresupuestosVentaIvas.Importe_iva], T1.[PresupuestosVentaIvas.Valor_recargo], T1.[PresupuestosVentaIvas.Importe_recargo], T1.[PresupuestosVentaIvas.Valor_irpf], T1.[PresupuestosVentaIvas.Importe_irpf], T1.[PresupuestosVentaIvas.Importe_total], T1.[PresupuestosVentaIvas.Importe_base_irpf], T1.[PresupuestosVentaIvas.Desc_iva])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaIvas_Id, 
            T.Serie AS PresupuestosVentaIvas_Serie, 
            T.Numero AS PresupuestosVentaIvas_Numero, 
            T.Codigo_iva AS [PresupuestosVentaIvas.Codigo_iva], 
            T.Importe_neto AS [PresupuestosVentaIvas.Importe_neto], 
            T.Imp_dto_pp AS [PresupuestosVentaIvas.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaIvas.Imp_dto_esp], 
            T.Importe_base AS [PresupuestosVentaIvas.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaIvas.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaIvas.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaIvas.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaIvas.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaIvas.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaIvas.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaIvas.Importe_total], 
            T.Importe_base_irpf AS [PresupuestosVentaIvas.Importe_base_irpf], 
            T.Desc_iva AS [PresupuestosVentaIvas.Desc_iva], 
            True AS _from0
        FROM Entities.PresupuestosVentaIvas AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView868 that constructs SolrelorModel.PresupuestosVentaIva, but its
        /// argument order differs. Importe_neto is the fifth argument in GetView868 and the
        /// sixteenth here, and Importe_base_irpf moves to the very end. Because constructor
        /// arguments are positional, copying GetView868's list here would put Importe_neto's value
        /// into the fifth model slot, which this view fills with Imp_dto_pp. The inner SELECT also
        /// lists its columns in this model order, though only the constructor order matters.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView869()
        {
            // Keyed by Entities.PresupuestosVentaIvas and reading
            // SolrelorModelStoreContainer.PresupuestosVentaIvas; the same seventeen source columns
            // appear as in GetView868, with none added or dropped.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.PresupuestosVentaIvas", @"
    SELECT VALUE -- Constructing PresupuestosVentaIvas
        [SolrelorModel.PresupuestosVentaIva](T1.PresupuestosVentaIva_Id, T1.PresupuestosVentaIva_Serie, T1.PresupuestosVentaIva_Numero, T1.[PresupuestosVentaIva.Codigo_iva], T1.[PresupuestosVentaIva.Imp_dto_pp], T1.[PresupuestosVentaIva.Imp_dto_esp], T1.[PresupuestosVentaIva.Importe_base], T1.[PresupuestosVentaIva.Valor_iva], T1.[PresupuestosVentaIva.Importe_iva], T1.[PresupuestosVentaIva.Valor_recargo], T1.[PresupuestosVentaIva.Importe_recargo], T1.[PresupuestosVentaIva.Valor_irpf], T1.[PresupuestosVentaIva.Importe_irpf], T1.[PresupuestosVentaIva.Importe_total], T1.[PresupuestosVentaIva.Desc_iva], T1.[PresupuestosVentaIva.Importe_neto], T1.[PresupuestosVentaIva.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaIva_Id, 
            T.Serie AS PresupuestosVentaIva_Serie, 
            T.Numero AS PresupuestosVentaIva_Numero, 
            T.Codigo_iva AS [PresupuestosVentaIva.Codigo_iva], 
            T.Imp_dto_pp AS [PresupuestosVentaIva.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaIva.Imp_dto_esp], 
            T.Importe_base AS [PresupuestosVentaIva.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaIva.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaIva.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaIva.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaIva.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaIva.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaIva.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaIva.Importe_total], 
            T.Desc_iva AS [PresupuestosVentaIva.Desc_iva], 
            T.Importe_neto AS [PresupuestosVentaIva.Importe_neto], 
            T.Importe_base_irpf AS [PresupuestosVentaIva.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.PresupuestosVentaIvas AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_AlbLiqLinParam, built from Entities.V_AlbLiqLinParam. All thirteen
        /// aliases use the bracketed dotted form, and none uses the underscore form. The store and
        /// model types share the name V_AlbLiqLinParam and differ only in namespace:
        /// SolrelorModel.Store here and SolrelorModel in GetView871.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView870()
        {
            // The thirteen arguments run Serie, Numero and Linea, then the parameter, its raw and
            // formatted values, unit descriptions and three flag-like columns. They are passed in
            // the same order they are selected, so the inner and outer lists can be edited
            // together line for line.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_AlbLiqLinParam", @"
    SELECT VALUE -- Constructing V_AlbLiqLinParam
        [SolrelorModel.Store.V_AlbLiqLinParam](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_AlbLiqLinParam.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor], T1.[V_AlbLiqLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_AlbLiqLinParam.Desc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLinParam.ValorFormateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLinParam.Variedad_pri], T1.[V_AlbLiqLinParam.No_imprimir_en_albaran])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinParam.Serie], 
            T.Numero AS [V_AlbLiqLinParam.Numero], 
            T.Linea AS [V_AlbLiqLinParam.Linea], 
            T.Parametro AS [V_AlbLiqLinParam.Parametro], 
            T.Valor AS [V_AlbLiqLinParam.Valor], 
            T.Desc_parametro AS [V_AlbLiqLinParam.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParam.Tipo_valor], 
            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParam.ValorFormateado], 
            T.No_imp_variedad_pri AS [V_AlbLiqLinParam.No_imp_variedad_pri], 
            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], 
            T.No_imprimir_en_albaran AS [V_AlbLiqLinParam.No_imprimir_en_albaran], 
            True AS _from0
        FROM Entities.V_AlbLiqLinParam AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView870: reads SolrelorModelStoreContainer.V_AlbLiqLinParam and constructs
        /// SolrelorModel.V_AlbLiqLinParam. Apart from those two names, the alias list and argument
        /// order are identical to GetView870's text, so a column change must be made in both views
        /// to keep them in step.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView871()
        {
            // Keyed by the model set Entities.V_AlbLiqLinParam. Because the type name has no
            // plural/singular split, the key, the source set and the constructed type all end in
            // the same V_AlbLiqLinParam name.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_AlbLiqLinParam", @"
    SELECT VALUE -- Constructing V_AlbLiqLinParam
        [SolrelorModel.V_AlbLiqLinParam](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_AlbLiqLinParam.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor], T1.[V_AlbLiqLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_AlbLiqLinParam.Desc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLinParam.ValorFormateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLinParam.Variedad_pri], T1.[V_AlbLiqLinParam.No_imprimir_en_albaran])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinParam.Serie], 
            T.Numero AS [V_AlbLiqLinParam.Numero], 
            T.Linea AS [V_AlbLiqLinParam.Linea], 
            T.Parametro AS [V_AlbLiqLinParam.Parametro], 
            T.Valor AS [V_AlbLiqLinParam.Valor], 
            T.Desc_parametro AS [V_AlbLiqLinParam.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParam.Tipo_valor], 
            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParam.ValorFormateado], 
            T.No_imp_variedad_pri AS [V_AlbLiqLinParam.No_imp_variedad_pri], 
            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], 
            T.No_imprimir_en_albaran AS [V_AlbLiqLinParam.No_imprimir_en_albaran], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbLiqLinParam AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_Denom_origen_sellos, built from Entities.V_Denom_origen_sellos. It
        /// projects twelve columns, Id through Codigo_rvc, and all of them take the bracketed
        /// dotted alias form. It is the only view in these methods that is keyed by this set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView872()
        {
            // The constructor takes the twelve aliases in the same order the inner SELECT defines
            // them: Id, Fk_Do and Desc_do first, then Serie, Descripcion and Fecha, the
            // Numero_desde, Numero_hasta and Ultimo_numero range columns, and finally
            // Tipo_seccion, Desc_tipo_seccion and Codigo_rvc. Any new column must be added in both
            // lists at the position of the store type's property order.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Denom_origen_sellos", @"
    SELECT VALUE -- Constructing V_Denom_origen_sellos
        [SolrelorModel.Store.V_Denom_origen_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do], T1.[V_Denom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Denom_origen_sellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen_sellos.Numero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen_sellos.Ultimo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen_sellos.Desc_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])
    FROM (
        SELECT 
            T.Id AS [V_Denom_origen_sellos.Id], 
            T.Fk_Do AS [V_Denom_origen_sellos.Fk_Do], 
            T.Desc_do AS [V_Denom_origen_sellos.Desc_do], 
            T.Serie AS [V_Denom_origen_sellos.Serie], 
            T.Descripcion AS [V_Denom_origen_sellos.Descripcion], 
            T.Fecha AS [V_Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [V_Denom_origen_sellos.Ultimo_numero], 
            T.Tipo_seccion AS [V_Denom_origen_sellos.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Denom_origen_sellos.Desc_tipo_seccion], 
            T.Codigo_rvc AS [V_Denom_origen_sellos.Codigo_rvc], 
            True AS _from0
        FROM Entities.V_Denom_origen_sellos AS T
    ) AS T1");
        }
    }
}
