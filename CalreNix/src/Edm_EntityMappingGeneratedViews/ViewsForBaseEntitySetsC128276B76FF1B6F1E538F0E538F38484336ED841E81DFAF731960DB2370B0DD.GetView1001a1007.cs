/*
 * Supplies precompiled Entity SQL mapping views for the EntityViewContainer base class. Each
 * method builds one view and returns it paired with the full name of the extent that view fills.
 * Every method builds its text from a single verbatim literal, either returning it directly or
 * passing it through a local StringBuilder, so no state is shared and the methods can run in any
 * order. V_Gastos, V_Calidad and V_AlbCompraLineas each have a view in both directions, while
 * V_OpComponentesLotes appears only as a query view reading the store container. Every view has
 * the same shape: an inner SELECT renames columns to dotted aliases and adds a constant _from0
 * flag, and an outer SELECT VALUE passes those aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Each GetView method returns one precompiled Entity SQL view, keyed by the full name of
        /// the entity set it fills. A key starting "Entities." holds a query view that builds model
        /// entities from the store extent. A key starting "SolrelorModelStoreContainer." holds the
        /// reverse view that builds store rows from the model set. When both directions exist for a
        /// set, change them together, or reads and writes will disagree on the columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1001()
        {
            // The capacity only presizes the buffer so the single Append below avoids regrowth. If
            // the query text is edited to be longer, StringBuilder grows and the returned string
            // is unchanged, so the number never has to match the literal exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2259);
            // The type constructor takes its arguments by position, so their order must follow the
            // property order of SolrelorModel.V_OpComponentesLotes. The inner SELECT is read by
            // alias, so its order does not matter. The aliases are bracketed because they contain
            // a dot, and T.[Añada] uses the escaped identifier form for a name with ñ. The
            // constant _from0 column is selected but never read by the outer SELECT VALUE.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OpComponentesLotes
        [SolrelorModel.V_OpComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLotes.Fk_op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[V_OpComponentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpComponentesLotes.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpComponentesLotes.Precio], T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes.Fk_op], T1.[V_OpComponentesLotes.Desc_articulo], T1.[V_OpComponentesLotes.Desc_almacen], T1.[V_OpComponentesLotes.Fk_serie], T1.[V_OpComponentesLotes.Numero], T1.[V_OpComponentesLotes.Lote_etiqueta], T1.[V_OpComponentesLotes.Añada], T1.[V_OpComponentesLotes.Tipologia], T1.[V_OpComponentesLotes.Desc_unidad], T1.[V_OpComponentesLotes.Producto_supervisor], T1.[V_OpComponentesLotes.Estado])
    FROM (
        SELECT 
            T.Id AS [V_OpComponentesLotes.Id], 
            T.Fk_op_componentes AS [V_OpComponentesLotes.Fk_op_componentes], 
            T.Fk_articulo_componente AS [V_OpComponentesLotes.Fk_articulo_componente], 
            T.Fk_almacen AS [V_OpComponentesLotes.Fk_almacen], 
            T.Lote AS [V_OpComponentesLotes.Lote], 
            T.Fecha AS [V_OpComponentesLotes.Fecha], 
            T.Cantidad AS [V_OpComponentesLotes.Cantidad], 
            T.Precio AS [V_OpComponentesLotes.Precio], 
            T.Orden AS [V_OpComponentesLotes.Orden], 
            T.Fk_op AS [V_OpComponentesLotes.Fk_op], 
            T.Desc_articulo AS [V_OpComponentesLotes.Desc_articulo], 
            T.Desc_almacen AS [V_OpComponentesLotes.Desc_almacen], 
            T.Fk_serie AS [V_OpComponentesLotes.Fk_serie], 
            T.Numero AS [V_OpComponentesLotes.Numero], 
            T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], 
            T.[Añada] AS [V_OpComponentesLotes.Añada], 
            T.Tipologia AS [V_OpComponentesLotes.Tipologia], 
            T.Desc_unidad AS [V_OpComponentesLotes.Desc_unidad], 
            T.Producto_supervisor AS [V_OpComponentesLotes.Producto_supervisor], 
            T.Estado AS [V_OpComponentesLotes.Estado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpComponentesLotes AS T
    ) AS T1");
            // Key and source point in opposite directions: the pair is filed under the model set
            // Entities.V_OpComponentesLotes, while its FROM clause reads
            // SolrelorModelStoreContainer.V_OpComponentesLotes. All 20 columns pass straight
            // through by name with no filter, join or cast, so each store row yields one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpComponentesLotes", builder.ToString());
        }
        /// <summary>
        /// Reverse view for V_Gastos, turning model V_Gastos entities into
        /// SolrelorModel.Store.V_Gastos rows that carry only Year, Month and Importe_Total.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1002()
        {
            // The text is short enough to pass as the pair's value directly, and the result is the
            // same string a StringBuilder would produce. The line break after each -- Constructing
            // comment must stay, because an Entity SQL -- comment runs to the end of the line and
            // would otherwise swallow the constructor call.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Gastos", @"
    SELECT VALUE -- Constructing V_Gastos
        [SolrelorModel.Store.V_Gastos](T1.[V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])
    FROM (
        SELECT 
            T.Year AS [V_Gastos.Year], 
            T.Month AS [V_Gastos.Month], 
            T.Importe_Total AS [V_Gastos.Importe_Total], 
            True AS _from0
        FROM Entities.V_Gastos AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for V_Gastos and the mirror of GetView1002: the same three aliases in the
        /// same order, but it constructs SolrelorModel.V_Gastos and reads
        /// SolrelorModelStoreContainer.V_Gastos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1003()
        {
            // A column added to V_Gastos must go into this literal and into the one in
            // GetView1002. Both constructor calls list Year, Month, Importe_Total, so the new
            // column has to sit at the matching position in each.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Gastos", @"
    SELECT VALUE -- Constructing V_Gastos
        [SolrelorModel.V_Gastos](T1.[V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])
    FROM (
        SELECT 
            T.Year AS [V_Gastos.Year], 
            T.Month AS [V_Gastos.Month], 
            T.Importe_Total AS [V_Gastos.Importe_Total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Gastos AS T
    ) AS T1");
        }
        /// <summary>
        /// Reverse view for V_Calidad, building SolrelorModel.Store.V_Calidad rows from the model
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1004()
        {
            // 3765 is 13 less than the 3778 used for the query view in GetView1005, which matches
            // the length difference of the two literals. The constructor name gains 6 characters
            // with .Store, and the FROM source Entities. is 19 characters shorter than
            // SolrelorModelStoreContainer., giving 6 minus 19, or minus 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3765);
            // This store constructor lists Fecha and Hora right after Fecha_hora, at positions 6
            // and 7, and Num_lin_mov and Id_lin_mov at 11 and 12. The model type in GetView1005
            // puts them elsewhere, so the two argument lists cannot be copied over each other even
            // though both hold the same 43 columns.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Calidad
        [SolrelorModel.Store.V_Calidad](T1.[V_Calidad.Id], T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1.[V_Calidad.Numero], T1.[V_Calidad.Fecha_hora], T1.[V_Calidad.Fecha], T1.[V_Calidad.Hora], T1.[V_Calidad.SerieTipoDoc], T1.[V_Calidad.SerieTipoMov], T1.[V_Calidad.NumeroMov], T1.[V_Calidad.Num_lin_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_Calidad.Fk_articulo], T1.[V_Calidad.Desc_articulo], T1.[V_Calidad.Fk_almacen], T1.[V_Calidad.Desc_almacen], T1.[V_Calidad.Fk_persona], T1.[V_Calidad.Desc_persona], T1.[V_Calidad.Usuario], T1.[V_Calidad.Fecha_modif], T1.[V_Calidad.Cantidad], T1.[V_Calidad.Lote], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T1.[V_Calidad.Desc_tercero], T1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[V_Calidad.Fk_marca], T1.[V_Calidad.Descripcion], T1.[V_Calidad.Observaciones], T1.[V_Calidad.Fk_centro], T1.[V_Calidad.Fk_tercero], T1.[V_Calidad.Cod_auditoria], T1.[V_Calidad.Fk_auditor_jefe], T1.[V_Calidad.Nombre_auditor_jefe], T1.[V_Calidad.Desc_do], T1.[V_Calidad.Desc_color], T1.[V_Calidad.Desc_tipo_producto], T1.[V_Calidad.Id_referencia], T1.[V_Calidad.Serie_doc_ext], T1.[V_Calidad.Numero_doc_ext], T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_persona_doc_ext])
    FROM (
        SELECT 
            T.Id AS [V_Calidad.Id], 
            T.Fk_serie AS [V_Calidad.Fk_serie], 
            T.Desc_serie AS [V_Calidad.Desc_serie], 
            T.Numero AS [V_Calidad.Numero], 
            T.Fecha_hora AS [V_Calidad.Fecha_hora], 
            T.Fecha AS [V_Calidad.Fecha], 
            T.Hora AS [V_Calidad.Hora], 
            T.SerieTipoDoc AS [V_Calidad.SerieTipoDoc], 
            T.SerieTipoMov AS [V_Calidad.SerieTipoMov], 
            T.NumeroMov AS [V_Calidad.NumeroMov], 
            T.Num_lin_mov AS [V_Calidad.Num_lin_mov], 
            T.Id_lin_mov AS [V_Calidad.Id_lin_mov], 
            T.Fk_articulo AS [V_Calidad.Fk_articulo], 
            T.Desc_articulo AS [V_Calidad.Desc_articulo], 
            T.Fk_almacen AS [V_Calidad.Fk_almacen], 
            T.Desc_almacen AS [V_Calidad.Desc_almacen], 
            T.Fk_persona AS [V_Calidad.Fk_persona], 
            T.Desc_persona AS [V_Calidad.Desc_persona], 
            T.Usuario AS [V_Calidad.Usuario], 
            T.Fecha_modif AS [V_Calidad.Fecha_modif], 
            T.Cantidad AS [V_Calidad.Cantidad], 
            T.Lote AS [V_Calidad.Lote], 
            T.Fk_seccion AS [V_Calidad.Fk_seccion], 
            T.Desc_seccion AS [V_Calidad.Desc_seccion], 
            T.Desc_tercero AS [V_Calidad.Desc_tercero], 
            T.[Fk_campaña] AS [V_Calidad.Fk_campaña], 
            T.Desc_marca AS [V_Calidad.Desc_marca], 
            T.Fk_marca AS [V_Calidad.Fk_marca], 
            T.Descripcion AS [V_Calidad.Descripcion], 
            T.Observaciones AS [V_Calidad.Observaciones], 
            T.Fk_centro AS [V_Calidad.Fk_centro], 
            T.Fk_tercero AS [V_Calidad.Fk_tercero], 
            T.Cod_auditoria AS [V_Calidad.Cod_auditoria], 
            T.Fk_auditor_jefe AS [V_Calidad.Fk_auditor_jefe], 
            T.Nombre_auditor_jefe AS [V_Calidad.Nombre_auditor_jefe], 
            T.Desc_do AS [V_Calidad.Desc_do], 
            T.Desc_color AS [V_Calidad.Desc_color], 
            T.Desc_tipo_producto AS [V_Calidad.Desc_tipo_producto], 
            T.Id_referencia AS [V_Calidad.Id_referencia], 
            T.Serie_doc_ext AS [V_Calidad.Serie_doc_ext], 
            T.Numero_doc_ext AS [V_Calidad.Numero_doc_ext], 
            T.Fecha_doc_ext AS [V_Calidad.Fecha_doc_ext], 
            T.Codigo_persona_doc_ext AS [V_Calidad.Codigo_persona_doc_ext], 
            True AS _from0
        FROM Entities.V_Calidad AS T
    ) AS T1");
            // Filed under the store extent, so this is the text used when V_Calidad entities are
            // mapped back to store rows, and its FROM reads Entities.V_Calidad. No WHERE clause
            // appears, so every V_Calidad entity maps to one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Calidad", builder.ToString());
        }
        /// <summary>
        /// Query view for V_Calidad, reading SolrelorModelStoreContainer.V_Calidad into
        /// SolrelorModel.V_Calidad entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1005()
        {
            // Trace of the model order for the columns that move: Fecha_hora is 5th, Hora 19th,
            // Num_lin_mov 23rd, Id_lin_mov 24th and Fecha 25th, against 5, 7, 11, 12 and 6 in
            // GetView1004. A property inserted into the model type needs its alias at the matching
            // index in this constructor call, not at the store index.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3778);
            // Here T ranges over store rows, so each T.name is a store column, while in
            // GetView1004 T ranges over model entities and each T.name is a model property. A
            // column renamed on one side therefore changes the T.name in only one of the two
            // views, and the bracketed aliases stay as they are.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Calidad
        [SolrelorModel.V_Calidad](T1.[V_Calidad.Id], T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1.[V_Calidad.Numero], T1.[V_Calidad.Fecha_hora], T1.[V_Calidad.SerieTipoDoc], T1.[V_Calidad.SerieTipoMov], T1.[V_Calidad.NumeroMov], T1.[V_Calidad.Fk_articulo], T1.[V_Calidad.Desc_articulo], T1.[V_Calidad.Fk_almacen], T1.[V_Calidad.Desc_almacen], T1.[V_Calidad.Fk_persona], T1.[V_Calidad.Desc_persona], T1.[V_Calidad.Usuario], T1.[V_Calidad.Fecha_modif], T1.[V_Calidad.Cantidad], T1.[V_Calidad.Lote], T1.[V_Calidad.Hora], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T1.[V_Calidad.Desc_tercero], T1.[V_Calidad.Num_lin_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_Calidad.Fecha], T1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[V_Calidad.Fk_marca], T1.[V_Calidad.Descripcion], T1.[V_Calidad.Observaciones], T1.[V_Calidad.Fk_centro], T1.[V_Calidad.Fk_tercero], T1.[V_Calidad.Cod_auditoria], T1.[V_Calidad.Fk_auditor_jefe], T1.[V_Calidad.Nombre_auditor_jefe], T1.[V_Calidad.Desc_do], T1.[V_Calidad.Desc_color], T1.[V_Calidad.Desc_tipo_producto], T1.[V_Calidad.Id_referencia], T1.[V_Calidad.Serie_doc_ext], T1.[V_Calidad.Numero_doc_ext], T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_persona_doc_ext])
    FROM (
        SELECT 
            T.Id AS [V_Calidad.Id], 
            T.Fk_serie AS [V_Calidad.Fk_serie], 
            T.Desc_serie AS [V_Calidad.Desc_serie], 
            T.Numero AS [V_Calidad.Numero], 
            T.Fecha_hora AS [V_Calidad.Fecha_hora], 
            T.SerieTipoDoc AS [V_Calidad.SerieTipoDoc], 
            T.SerieTipoMov AS [V_Calidad.SerieTipoMov], 
            T.NumeroMov AS [V_Calidad.NumeroMov], 
            T.Fk_articulo AS [V_Calidad.Fk_articulo], 
            T.Desc_articulo AS [V_Calidad.Desc_articulo], 
            T.Fk_almacen AS [V_Calidad.Fk_almacen], 
            T.Desc_almacen AS [V_Calidad.Desc_almacen], 
            T.Fk_persona AS [V_Calidad.Fk_persona], 
            T.Desc_persona AS [V_Calidad.Desc_persona], 
            T.Usuario AS [V_Calidad.Usuario], 
            T.Fecha_modif AS [V_Calidad.Fecha_modif], 
            T.Cantidad AS [V_Calidad.Cantidad], 
            T.Lote AS [V_Calidad.Lote], 
            T.Hora AS [V_Calidad.Hora], 
            T.Fk_seccion AS [V_Calidad.Fk_seccion], 
            T.Desc_seccion AS [V_Calidad.Desc_seccion], 
            T.Desc_tercero AS [V_Calidad.Desc_tercero], 
            T.Num_lin_mov AS [V_Calidad.Num_lin_mov], 
            T.Id_lin_mov AS [V_Calidad.Id_lin_mov], 
            T.Fecha AS [V_Calidad.Fecha], 
            T.[Fk_campaña] AS [V_Calidad.Fk_campaña], 
            T.Desc_marca AS [V_Calidad.Desc_marca], 
            T.Fk_marca AS [V_Calidad.Fk_marca], 
            T.Descripcion AS [V_Calidad.Descripcion], 
            T.Observaciones AS [V_Calidad.Observaciones], 
            T.Fk_centro AS [V_Calidad.Fk_centro], 
            T.Fk_tercero AS [V_Calidad.Fk_tercero], 
            T.Cod_auditoria AS [V_Calidad.Cod_auditoria], 
            T.Fk_auditor_jefe AS [V_Calidad.Fk_auditor_jefe], 
            T.Nombre_auditor_jefe AS [V_Calidad.Nombre_auditor_jefe], 
            T.Desc_do AS [V_Calidad.Desc_do], 
            T.Desc_color AS [V_Calidad.Desc_color], 
            T.Desc_tipo_producto AS [V_Calidad.Desc_tipo_producto], 
            T.Id_referencia AS [V_Calidad.Id_referencia], 
            T.Serie_doc_ext AS [V_Calidad.Serie_doc_ext], 
            T.Numero_doc_ext AS [V_Calidad.Numero_doc_ext], 
            T.Fecha_doc_ext AS [V_Calidad.Fecha_doc_ext], 
            T.Codigo_persona_doc_ext AS [V_Calidad.Codigo_persona_doc_ext], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Calidad AS T
    ) AS T1");
            // With no WHERE or join, one entity is produced for each store row. The view does no
            // DISTINCT or grouping, so it does not merge store rows that share an Id.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Calidad", builder.ToString());
        }
        /// <summary>
        /// Reverse view for V_AlbCompraLineas, turning model entities into
        /// SolrelorModel.Store.V_AlbCompraLineas rows with 26 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1006()
        {
            // 2970 against 2983 in GetView1007 shows the same minus 13 as the V_Calidad pair. That
            // is plus 6 for .Store in the type name and minus 19 for Entities. in place of
            // SolrelorModelStoreContainer. in the FROM clause.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2970);
            // Unlike V_Calidad, both directions of V_AlbCompraLineas list their columns in one
            // shared order, with Serie and Numero ahead of Id and Importe_comision2 ahead of
            // Importe_comision1. That order is positional in the constructor, so sorting or
            // regrouping the arguments would feed values into the wrong properties.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbCompraLineas
        [SolrelorModel.Store.V_AlbCompraLineas](T1.[V_AlbCompraLineas.Serie], T1.[V_AlbCompraLineas.Numero], T1.[V_AlbCompraLineas.Id], T1.[V_AlbCompraLineas.Articulo_descripcion], T1.[V_AlbCompraLineas.Precio_coste_articulo], T1.[V_AlbCompraLineas.Precio_bruto], T1.[V_AlbCompraLineas.Precio_neto], T1.[V_AlbCompraLineas.Cantidad], T1.[V_AlbCompraLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp_dto_pp], T1.[V_AlbCompraLineas.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbCompraLineas.Importe_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_comision2], T1.[V_AlbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_iva], T1.[V_AlbCompraLineas.Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf], T1.[V_AlbCompraLineas.Importe_otros_impuestos], T1.[V_AlbCompraLineas.Importe_total_linea], T1.[V_AlbCompraLineas.PVP], T1.[V_AlbCompraLineas.Importe_impuestos_incluidos], T1.[V_AlbCompraLineas.Importe_neto], T1.[V_AlbCompraLineas.NombreCompleto], T1.[V_AlbCompraLineas.Codigo_persona])
    FROM (
        SELECT 
            T.Serie AS [V_AlbCompraLineas.Serie], 
            T.Numero AS [V_AlbCompraLineas.Numero], 
            T.Id AS [V_AlbCompraLineas.Id], 
            T.Articulo_descripcion AS [V_AlbCompraLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_AlbCompraLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_AlbCompraLineas.Precio_bruto], 
            T.Precio_neto AS [V_AlbCompraLineas.Precio_neto], 
            T.Cantidad AS [V_AlbCompraLineas.Cantidad], 
            T.Importe_bruto AS [V_AlbCompraLineas.Importe_bruto], 
            T.Imp_dto_pp AS [V_AlbCompraLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [V_AlbCompraLineas.Imp_dto_esp], 
            T.Importe_dto1 AS [V_AlbCompraLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbCompraLineas.Importe_dto2], 
            T.Fecha_hora AS [V_AlbCompraLineas.Fecha_hora], 
            T.Importe_comision2 AS [V_AlbCompraLineas.Importe_comision2], 
            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision1], 
            T.Importe_iva AS [V_AlbCompraLineas.Importe_iva], 
            T.Importe_recargo AS [V_AlbCompraLineas.Importe_recargo], 
            T.Importe_irpf AS [V_AlbCompraLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [V_AlbCompraLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [V_AlbCompraLineas.Importe_total_linea], 
            T.PVP AS [V_AlbCompraLineas.PVP], 
            T.Importe_impuestos_incluidos AS [V_AlbCompraLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [V_AlbCompraLineas.Importe_neto], 
            T.NombreCompleto AS [V_AlbCompraLineas.NombreCompleto], 
            T.Codigo_persona AS [V_AlbCompraLineas.Codigo_persona], 
            True AS _from0
        FROM Entities.V_AlbCompraLineas AS T
    ) AS T1");
            // The key names the store extent, while the FROM clause reads
            // Entities.V_AlbCompraLineas, the reverse of the pairing in GetView1007.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraLineas", builder.ToString());
        }
        /// <summary>
        /// Query view for V_AlbCompraLineas, building SolrelorModel.V_AlbCompraLineas entities from
        /// SolrelorModelStoreContainer.V_AlbCompraLineas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1007()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2983);
            // Apart from the type name and the FROM source, this literal matches GetView1006
            // character for character. A column added to either needs the same alias at the same
            // constructor position in the other.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbCompraLineas
        [SolrelorModel.V_AlbCompraLineas](T1.[V_AlbCompraLineas.Serie], T1.[V_AlbCompraLineas.Numero], T1.[V_AlbCompraLineas.Id], T1.[V_AlbCompraLineas.Articulo_descripcion], T1.[V_AlbCompraLineas.Precio_coste_articulo], T1.[V_AlbCompraLineas.Precio_bruto], T1.[V_AlbCompraLineas.Precio_neto], T1.[V_AlbCompraLineas.Cantidad], T1.[V_AlbCompraLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp_dto_pp], T1.[V_AlbCompraLineas.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbCompraLineas.Importe_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_comision2], T1.[V_AlbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_iva], T1.[V_AlbCompraLineas.Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf], T1.[V_AlbCompraLineas.Importe_otros_impuestos], T1.[V_AlbCompraLineas.Importe_total_linea], T1.[V_AlbCompraLineas.PVP], T1.[V_AlbCompraLineas.Importe_impuestos_incluidos], T1.[V_AlbCompraLineas.Importe_neto], T1.[V_AlbCompraLineas.NombreCompleto], T1.[V_AlbCompraLineas.Codigo_persona])
    FROM (
        SELECT 
            T.Serie AS [V_AlbCompraLineas.Serie], 
            T.Numero AS [V_AlbCompraLineas.Numero], 
            T.Id AS [V_AlbCompraLineas.Id], 
            T.Articulo_descripcion AS [V_AlbCompraLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_AlbCompraLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_AlbCompraLineas.Precio_bruto], 
            T.Precio_neto AS [V_AlbCompraLineas.Precio_neto], 
            T.Cantidad AS [V_AlbCompraLineas.Cantidad], 
            T.Importe_bruto AS [V_AlbCompraLineas.Importe_bruto], 
            T.Imp_dto_pp AS [V_AlbCompraLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [V_AlbCompraLineas.Imp_dto_esp], 
            T.Importe_dto1 AS [V_AlbCompraLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbCompraLineas.Importe_dto2], 
            T.Fecha_hora AS [V_AlbCompraLineas.Fecha_hora], 
            T.Importe_comision2 AS [V_AlbCompraLineas.Importe_comision2], 
            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision1], 
            T.Importe_iva AS [V_AlbCompraLineas.Importe_iva], 
            T.Importe_recargo AS [V_AlbCompraLineas.Importe_recargo], 
            T.Importe_irpf AS [V_AlbCompraLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [V_AlbCompraLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [V_AlbCompraLineas.Importe_total_linea], 
            T.PVP AS [V_AlbCompraLineas.PVP], 
            T.Importe_impuestos_incluidos AS [V_AlbCompraLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [V_AlbCompraLineas.Importe_neto], 
            T.NombreCompleto AS [V_AlbCompraLineas.NombreCompleto], 
            T.Codigo_persona AS [V_AlbCompraLineas.Codigo_persona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraLineas AS T
    ) AS T1");
            // No filter, cast or computed column appears, so values such as Importe_total_linea
            // and Importe_neto come from the store unchanged rather than being recomputed here
            // from price and quantity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraLineas", builder.ToString());
        }
    }
}
