/*
 * Supplies Entity SQL mapping-view text as key/value pairs, with each method building one view and
 * pairing it with the container-qualified name of the extent that view computes. Views keyed under
 * AgrocoopModelStoreContainer read from the Entities container and construct AgrocoopModel.Store
 * types. Views keyed under Entities read the store container and construct conceptual types, so a
 * set can be described in both directions. Every view has the same shape: an inner SELECT renames
 * each source column to a bracketed "Type.Column" alias, and an outer SELECT VALUE passes those
 * aliases by position into a type constructor. The methods share no state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Implements a mapping view container (i.e. a collection of mapping views) for the conceptual model
    /// represented by the Entities EntityContainer.
    /// Mapping views are represented as eSQL strings that compute the set of rows for each extent in the conceptual model in terms of tables
    /// of the AgrocoopModelStoreContainer EntityContainer.
    /// In the absence of Query Views, these mapping views are also used to perform semantic query optimization (i.e. to execute a query against the conceptual model).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store extent V_FacturasSimplLineas from the conceptual set
        /// Entities.V_FacturasSimplLineas. Each conceptual row becomes one
        /// AgrocoopModel.Store.V_FacturasSimplLineas instance, and column values are copied across
        /// unchanged with no filter, join or computed value. Because the method is private, only
        /// code inside this partial class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1006()
        {
            // The capacity is only a starting size for the buffer. If the appended text is longer,
            // the builder grows, and if it is shorter, the extra space goes unused. Editing the
            // view text therefore never requires changing this number for the result to be
            // correct.
            var viewBuilder = new System.Text.StringBuilder(8848);
            // The verbatim string keeps its line breaks and indentation in the eSQL text, and the
            // parser treats them as whitespace. The "--" starts an eSQL comment that runs to the
            // end of its line. The line break after "Constructing V_FacturasSimplLineas" must
            // stay, or the type constructor that follows would become part of the comment.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing V_FacturasSimplLineas
        [AgrocoopModel");
            // This piece continues the previous one with no separator, so together they read
            // "[AgrocoopModel.Store.V_FacturasSimplLineas](", the bracketed name of the store type
            // being constructed. Any whitespace inserted between the two pieces would split that
            // name. Constructor arguments bind by position, so their order must follow the store
            // type's declared property order. The inner aliases are looked up by name, so only
            // this list's order matters. For example, Imprimir_lote_fac_simpl comes right after
            // Desc_articulo_agrupacion here, but after Fk_articulo_kit in GetView1007, which
            // targets the conceptual type.
            viewBuilder.Append(@".Store.V_FacturasSimplLineas](T1.[V_FacturasSimplLineas.Serie], T1.[V_FacturasSimplLineas.Numero], T1.[V_FacturasSimplLineas.Linea], T1.[V_FacturasSimplLineas.Fk_articulo], T1.[V_FacturasSimplLineas.Articulo_descripcion], T1.[V_FacturasSimplLineas.Precio_bruto], T1.[V_FacturasSimplLineas.Precio_neto], T1.[V_FacturasSimplLineas.Cantidad], T1.[V_FacturasSimplLineas.Importe_bruto], T1.[V_FacturasSimplLineas.Imp_dto_pp], T1.[V_FacturasSimplLineas.Imp_dto_esp], T1.[V_FacturasSimplLineas.Importe_dto1], T1.[V_FacturasSimplLineas.Importe_dto2], T1.[V_FacturasSimplLineas.Valor_iva], T1.[V_FacturasSimplLineas.Importe_neto], T1.[V_FacturasSimplLineas.Id], T1.[V_FacturasSimplLineas.Precio_coste_articulo], T1.[V_FacturasSimplLineas.Fecha_hora], T1.[V_FacturasSimplLineas.Fk_persona_tpv], T1.[V_FacturasSimplLineas.Fk_cierre_caja], T1.[V_FacturasSimplLineas.Fk_centro], T1.[V_FacturasSimplLineas.Terminal], T1.[V_FacturasSimplLineas.Usuario], T1.[V_FacturasSimplLineas.Fk_cliente], T1.[V_FacturasSimplLineas.NombreCompleto], T1.[V_FacturasSimplLineas.PVP], T1.[V_FacturasSimplLineas.Importe_total_linea], T1.[V_FacturasSimplLineas.Valor_dto1], T1.[V_FacturasSimplLineas.Valor_dto2], T1.[V_FacturasSimplLineas.Tipo_calculo_dto2], T1.[V_FacturasSimplLineas.Aplicacion_dto2], T1.[V_FacturasSimplLineas.Bultos], T1.[V_FacturasSimplLineas.Tipo_calculo_dto1], T1.[V_FacturasSimplLineas.Importe_base], T1.[V_FacturasSimplLineas.Importe_iva], T1.[V_FacturasSimplLineas.Valor_recargo], T1.[V_FacturasSimplLineas.Importe_recargo], T1.[V_FacturasSimplLineas.Valor_irpf], T1.[V_FacturasSimplLineas.Importe_irpf], T1.[V_FacturasSimplLineas.Importe_otros_impuestos], T1.[V_FacturasSimplLineas.Fk_codigo_iva], T1.[V_FacturasSimplLineas.Cantidad_anulada], T1.[V_FacturasSimplLineas.Lote], T1.[V_FacturasSimplLineas.Lote_etiqueta], T1.[V_FacturasSimplLineas.Pmp], T1.[V_FacturasSimplLineas.Pmp_lote], T1.[V_FacturasSimplLineas.Observaciones], T1.[V_FacturasSimplLineas.Tipo_doc_asociado], T1.[V_FacturasSimplLineas.Serie_doc_asociado], T1.[V_FacturasSimplLineas.Numero_doc_asociado], T1.[V_FacturasSimplLineas.Fito_registro], T1.[V_FacturasSimplLineas.Fito_categoria], T1.[V_FacturasSimplLineas.Tags_articulo], T1.[V_FacturasSimplLineas.Cliente_interno], T1.[V_FacturasSimplLineas.Tipo_articulo_libros], T1.[V_FacturasSimplLineas.Tipo_formato], T1.[V_FacturasSimplLineas.Articulo_peso_neto], T1.[V_FacturasSimplLineas.Cantidad_Kg], T1.[V_FacturasSimplLineas.Fk_almacen], T1.[V_FacturasSimplLineas.Desc_centro], T1.[V_FacturasSimplLineas.Fk_articulo_agrupacion], T1.[V_FacturasSimplLineas.Desc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Imprimir_lote_fac_simpl], T1.[V_FacturasSimplLineas.Primera_forma_pago], T1.[V_FacturasSimplLineas.Fk_representante1], T1.[V_FacturasSimplLineas.Fk_representante2], T1.[V_FacturasSimplLineas.Fk_cuenta_contable], T1.[V_FacturasSimplLineas.No_incluir_pesos_listados], T1.[V_FacturasSimplLineas.Capacidad], T1.[V_FacturasSimplLineas.Linea_kit], T1.[V_FacturasSimplLineas.Fk_articulo_kit], T1.[V_FacturasSimplLineas.Precio_tarifa], T1.[V_FacturasSimplLineas.Promocion], T1.[V_FacturasSimplLineas.No_imprimir_cant_precios_componentes], T1.[V_FacturasSimplLineas.No_imprimir_componentes])
    FROM (
        SELECT 
            T.Serie AS [V_FacturasSimplLineas.Serie], 
            T.Numero AS [V_FacturasSimplLineas.Numero], 
            T.Linea AS [V_FacturasSimplLineas.Linea], 
            T.Fk_articulo AS [V_FacturasSimplLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_FacturasSimplLineas.Articulo_descripcion], 
            T.Precio_bruto AS [V_FacturasSimplLineas.Precio_bruto], 
            T.Precio_neto AS [V_FacturasSimplLineas.Precio_neto], 
            T.Cantidad AS [V_FacturasSimplLineas.Cantidad], 
            T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], 
            T.Imp_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [V_FacturasSimplLineas.Imp_dto_esp], 
            T.Importe_dto1 AS [V_FacturasSimplLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_FacturasSimplLineas.Importe_dto2], 
            T.Valor_iva AS [V_FacturasSimplLineas.Valor_iva], 
            T.Importe_neto AS [V_FacturasSimplLineas.Importe_neto], 
            T.Id AS [V_FacturasSimplLineas.Id], 
            T.Precio_coste_articulo AS [V_FacturasSimplLineas.Precio_coste_articulo], 
            T.Fecha_hora AS [V_FacturasSimplLineas.Fecha_hora], 
            T.Fk_persona_tpv AS [V_FacturasSimplLineas.Fk_persona_tpv], 
            T.Fk_cierre_caja AS [V_FacturasSimplLineas.Fk_cierre_caja], 
            T.Fk_centro AS [V_FacturasSimplLineas.Fk_centro], 
            T.Terminal AS [V_FacturasSimplLineas.Terminal], 
            T.Usuario AS [V_FacturasSimplLineas.Usuario], 
            T.Fk_cliente AS [V_FacturasSimplLineas.Fk_cliente], 
            T.NombreCompleto AS [V_FacturasSimplLineas.NombreCompleto], 
            T.PVP AS [V_FacturasSimplLineas.PVP], 
            T.Importe_total_linea AS [V_FacturasSimplLineas.Importe_total_linea], 
            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto1], 
            T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], 
            T.Tipo_calculo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], 
            T.Bultos AS [V_FacturasSimplLineas.Bultos], 
            T.Tipo_calculo_dto1 AS [V_FacturasSimplLineas.Tipo_calculo_dto1], 
            T.Importe_base AS [V_FacturasSimplLineas.Importe_base], 
            T.Importe_iva AS [V_FacturasSimplLineas.Importe_iva], 
            T.Valor_recargo AS [V_FacturasSimplLineas.Valor_recargo], 
            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_recargo], 
            T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], 
            T.Importe_irpf AS [V_FacturasSimplLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [V_FacturasSimplLineas.Importe_otros_impuestos], 
            T.Fk_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], 
            T.Cantidad_anulada AS [V_FacturasSimplLineas.Cantidad_anulada], 
            T.Lote AS [V_FacturasSimplLineas.Lote], 
            T.Lote_etiqueta AS [V_FacturasSimplLineas.Lote_etiqueta], 
            T.Pmp AS [V_FacturasSimplLineas.Pmp], 
            T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], 
            T.Observaciones AS [V_FacturasSimplLineas.Observaciones], 
            T.Tipo_doc_asociado AS [V_FacturasSimplLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_FacturasSimplLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_FacturasSimplLineas.Numero_doc_asociado], 
            T.Fito_registro AS [V_FacturasSimplLineas.Fito_registro], 
            T.Fito_categoria AS [V_FacturasSimplLineas.Fito_categoria], 
            T.Tags_articulo AS [V_FacturasSimplLineas.Tags_articulo], 
            T.Cliente_interno AS [V_FacturasSimplLineas.Cliente_interno], 
            T.Tipo_articulo_libros AS [V_FacturasSimplLineas.Tipo_articulo_libros], 
            T.Tipo_formato AS [V_FacturasSimplLineas.Tipo_formato], 
            T.Articulo_peso_neto AS [V_FacturasSimplLineas.Articulo_peso_neto], 
            T.Cantidad_Kg AS [V_FacturasSimplLineas.Cantidad_Kg], 
            T.Fk_almacen AS [V_FacturasSimplLineas.Fk_almacen], 
            T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], 
            T.Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Desc_articulo_agrupacion], 
            T.Imprimir_lote_fac_simpl AS [V_FacturasSimplLineas.Imprimir_lote_fac_simpl], 
            T.Primera_forma_pago AS [V_FacturasSimplLineas.Primera_forma_pago], 
            T.Fk_representante1 AS [V_FacturasSimplLineas.Fk_representante1], 
            T.Fk_representante2 AS [V_FacturasSimplLineas.Fk_representante2], 
            T.Fk_cuenta_contable AS [V_FacturasSimplLineas.Fk_cuenta_contable], 
            T.No_incluir_pesos_listados AS [V_FacturasSimplLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_FacturasSimplLineas.Capacidad], 
            T.Linea_kit AS [V_FacturasSimplLineas.Linea_kit], 
            T.Fk_articulo_kit AS [V_FacturasSimplLineas.Fk_articulo_kit], 
            T.Precio_tarifa AS [V_FacturasSimplLineas.Precio_tarifa], 
            T.Promocion AS [V_FacturasSimplLineas.Promocion], 
            T.No_imprimir_cant_precios_componentes AS [V_FacturasSimplLineas.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [V_FacturasSimplLineas.No_imprimir_componentes], 
            True AS _from0
        FROM Entities.V_FacturasSimplLineas AS T
    ) AS T1");
            // The key is the container-qualified name of the store extent this text computes,
            // while the FROM clause reads Entities.V_FacturasSimplLineas. The key, the constructed
            // type and the source container must stay consistent with one another, and GetView1007
            // describes the same pair of extents in the opposite direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_FacturasSimplLineas", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the reverse of GetView1006: the conceptual set Entities.V_FacturasSimplLineas
        /// expressed over the store extent of the same name. It is again a column-for-column copy
        /// with no filtering or computation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1007()
        {
            // As in GetView1006, the capacity is only a sizing hint. The text here differs from
            // that method in the type prefix, the FROM container name and the position of one
            // constructor argument, not in which columns it carries.
            var viewBuilder = new System.Text.StringBuilder(8861);
            // The line break after the "--" comment must be kept, so that the comment ends before
            // the constructor name on the next line.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing V_FacturasSimplLineas
        [AgrocoopModel");
            // Joined with the previous piece, this reads "[AgrocoopModel.V_FacturasSimplLineas](",
            // the conceptual type, without the ".Store" segment used in GetView1006. The argument
            // list carries the same columns as GetView1006 but places Imprimir_lote_fac_simpl
            // after Fk_articulo_kit, matching the conceptual type's property order. Since
            // arguments bind by position, moving one would hand its value to a different property.
            viewBuilder.Append(@".V_FacturasSimplLineas](T1.[V_FacturasSimplLineas.Serie], T1.[V_FacturasSimplLineas.Numero], T1.[V_FacturasSimplLineas.Linea], T1.[V_FacturasSimplLineas.Fk_articulo], T1.[V_FacturasSimplLineas.Articulo_descripcion], T1.[V_FacturasSimplLineas.Precio_bruto], T1.[V_FacturasSimplLineas.Precio_neto], T1.[V_FacturasSimplLineas.Cantidad], T1.[V_FacturasSimplLineas.Importe_bruto], T1.[V_FacturasSimplLineas.Imp_dto_pp], T1.[V_FacturasSimplLineas.Imp_dto_esp], T1.[V_FacturasSimplLineas.Importe_dto1], T1.[V_FacturasSimplLineas.Importe_dto2], T1.[V_FacturasSimplLineas.Valor_iva], T1.[V_FacturasSimplLineas.Importe_neto], T1.[V_FacturasSimplLineas.Id], T1.[V_FacturasSimplLineas.Precio_coste_articulo], T1.[V_FacturasSimplLineas.Fecha_hora], T1.[V_FacturasSimplLineas.Fk_persona_tpv], T1.[V_FacturasSimplLineas.Fk_cierre_caja], T1.[V_FacturasSimplLineas.Fk_centro], T1.[V_FacturasSimplLineas.Terminal], T1.[V_FacturasSimplLineas.Usuario], T1.[V_FacturasSimplLineas.Fk_cliente], T1.[V_FacturasSimplLineas.NombreCompleto], T1.[V_FacturasSimplLineas.PVP], T1.[V_FacturasSimplLineas.Importe_total_linea], T1.[V_FacturasSimplLineas.Valor_dto1], T1.[V_FacturasSimplLineas.Valor_dto2], T1.[V_FacturasSimplLineas.Tipo_calculo_dto2], T1.[V_FacturasSimplLineas.Aplicacion_dto2], T1.[V_FacturasSimplLineas.Bultos], T1.[V_FacturasSimplLineas.Tipo_calculo_dto1], T1.[V_FacturasSimplLineas.Importe_base], T1.[V_FacturasSimplLineas.Importe_iva], T1.[V_FacturasSimplLineas.Valor_recargo], T1.[V_FacturasSimplLineas.Importe_recargo], T1.[V_FacturasSimplLineas.Valor_irpf], T1.[V_FacturasSimplLineas.Importe_irpf], T1.[V_FacturasSimplLineas.Importe_otros_impuestos], T1.[V_FacturasSimplLineas.Fk_codigo_iva], T1.[V_FacturasSimplLineas.Cantidad_anulada], T1.[V_FacturasSimplLineas.Lote], T1.[V_FacturasSimplLineas.Lote_etiqueta], T1.[V_FacturasSimplLineas.Pmp], T1.[V_FacturasSimplLineas.Pmp_lote], T1.[V_FacturasSimplLineas.Observaciones], T1.[V_FacturasSimplLineas.Tipo_doc_asociado], T1.[V_FacturasSimplLineas.Serie_doc_asociado], T1.[V_FacturasSimplLineas.Numero_doc_asociado], T1.[V_FacturasSimplLineas.Fito_registro], T1.[V_FacturasSimplLineas.Fito_categoria], T1.[V_FacturasSimplLineas.Tags_articulo], T1.[V_FacturasSimplLineas.Cliente_interno], T1.[V_FacturasSimplLineas.Tipo_articulo_libros], T1.[V_FacturasSimplLineas.Tipo_formato], T1.[V_FacturasSimplLineas.Articulo_peso_neto], T1.[V_FacturasSimplLineas.Cantidad_Kg], T1.[V_FacturasSimplLineas.Fk_almacen], T1.[V_FacturasSimplLineas.Desc_centro], T1.[V_FacturasSimplLineas.Fk_articulo_agrupacion], T1.[V_FacturasSimplLineas.Desc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Primera_forma_pago], T1.[V_FacturasSimplLineas.Fk_representante1], T1.[V_FacturasSimplLineas.Fk_representante2], T1.[V_FacturasSimplLineas.Fk_cuenta_contable], T1.[V_FacturasSimplLineas.No_incluir_pesos_listados], T1.[V_FacturasSimplLineas.Capacidad], T1.[V_FacturasSimplLineas.Linea_kit], T1.[V_FacturasSimplLineas.Fk_articulo_kit], T1.[V_FacturasSimplLineas.Imprimir_lote_fac_simpl], T1.[V_FacturasSimplLineas.Precio_tarifa], T1.[V_FacturasSimplLineas.Promocion], T1.[V_FacturasSimplLineas.No_imprimir_cant_precios_componentes], T1.[V_FacturasSimplLineas.No_imprimir_componentes])
    FROM (
        SELECT 
            T.Serie AS [V_FacturasSimplLineas.Serie], 
            T.Numero AS [V_FacturasSimplLineas.Numero], 
            T.Linea AS [V_FacturasSimplLineas.Linea], 
            T.Fk_articulo AS [V_FacturasSimplLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_FacturasSimplLineas.Articulo_descripcion], 
            T.Precio_bruto AS [V_FacturasSimplLineas.Precio_bruto], 
            T.Precio_neto AS [V_FacturasSimplLineas.Precio_neto], 
            T.Cantidad AS [V_FacturasSimplLineas.Cantidad], 
            T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], 
            T.Imp_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [V_FacturasSimplLineas.Imp_dto_esp], 
            T.Importe_dto1 AS [V_FacturasSimplLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_FacturasSimplLineas.Importe_dto2], 
            T.Valor_iva AS [V_FacturasSimplLineas.Valor_iva], 
            T.Importe_neto AS [V_FacturasSimplLineas.Importe_neto], 
            T.Id AS [V_FacturasSimplLineas.Id], 
            T.Precio_coste_articulo AS [V_FacturasSimplLineas.Precio_coste_articulo], 
            T.Fecha_hora AS [V_FacturasSimplLineas.Fecha_hora], 
            T.Fk_persona_tpv AS [V_FacturasSimplLineas.Fk_persona_tpv], 
            T.Fk_cierre_caja AS [V_FacturasSimplLineas.Fk_cierre_caja], 
            T.Fk_centro AS [V_FacturasSimplLineas.Fk_centro], 
            T.Terminal AS [V_FacturasSimplLineas.Terminal], 
            T.Usuario AS [V_FacturasSimplLineas.Usuario], 
            T.Fk_cliente AS [V_FacturasSimplLineas.Fk_cliente], 
            T.NombreCompleto AS [V_FacturasSimplLineas.NombreCompleto], 
            T.PVP AS [V_FacturasSimplLineas.PVP], 
            T.Importe_total_linea AS [V_FacturasSimplLineas.Importe_total_linea], 
            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto1], 
            T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], 
            T.Tipo_calculo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], 
            T.Bultos AS [V_FacturasSimplLineas.Bultos], 
            T.Tipo_calculo_dto1 AS [V_FacturasSimplLineas.Tipo_calculo_dto1], 
            T.Importe_base AS [V_FacturasSimplLineas.Importe_base], 
            T.Importe_iva AS [V_FacturasSimplLineas.Importe_iva], 
            T.Valor_recargo AS [V_FacturasSimplLineas.Valor_recargo], 
            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_recargo], 
            T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], 
            T.Importe_irpf AS [V_FacturasSimplLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [V_FacturasSimplLineas.Importe_otros_impuestos], 
            T.Fk_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], 
            T.Cantidad_anulada AS [V_FacturasSimplLineas.Cantidad_anulada], 
            T.Lote AS [V_FacturasSimplLineas.Lote], 
            T.Lote_etiqueta AS [V_FacturasSimplLineas.Lote_etiqueta], 
            T.Pmp AS [V_FacturasSimplLineas.Pmp], 
            T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], 
            T.Observaciones AS [V_FacturasSimplLineas.Observaciones], 
            T.Tipo_doc_asociado AS [V_FacturasSimplLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_FacturasSimplLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_FacturasSimplLineas.Numero_doc_asociado], 
            T.Fito_registro AS [V_FacturasSimplLineas.Fito_registro], 
            T.Fito_categoria AS [V_FacturasSimplLineas.Fito_categoria], 
            T.Tags_articulo AS [V_FacturasSimplLineas.Tags_articulo], 
            T.Cliente_interno AS [V_FacturasSimplLineas.Cliente_interno], 
            T.Tipo_articulo_libros AS [V_FacturasSimplLineas.Tipo_articulo_libros], 
            T.Tipo_formato AS [V_FacturasSimplLineas.Tipo_formato], 
            T.Articulo_peso_neto AS [V_FacturasSimplLineas.Articulo_peso_neto], 
            T.Cantidad_Kg AS [V_FacturasSimplLineas.Cantidad_Kg], 
            T.Fk_almacen AS [V_FacturasSimplLineas.Fk_almacen], 
            T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], 
            T.Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Desc_articulo_agrupacion], 
            T.Primera_forma_pago AS [V_FacturasSimplLineas.Primera_forma_pago], 
            T.Fk_representante1 AS [V_FacturasSimplLineas.Fk_representante1], 
            T.Fk_representante2 AS [V_FacturasSimplLineas.Fk_representante2], 
            T.Fk_cuenta_contable AS [V_FacturasSimplLineas.Fk_cuenta_contable], 
            T.No_incluir_pesos_listados AS [V_FacturasSimplLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_FacturasSimplLineas.Capacidad], 
            T.Linea_kit AS [V_FacturasSimplLineas.Linea_kit], 
            T.Fk_articulo_kit AS [V_FacturasSimplLineas.Fk_articulo_kit], 
            T.Imprimir_lote_fac_simpl AS [V_FacturasSimplLineas.Imprimir_lote_fac_simpl], 
            T.Precio_tarifa AS [V_FacturasSimplLineas.Precio_tarifa], 
            T.Promocion AS [V_FacturasSimplLineas.Promocion], 
            T.No_imprimir_cant_precios_componentes AS [V_FacturasSimplLineas.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [V_FacturasSimplLineas.No_imprimir_componentes], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_FacturasSimplLineas AS T
    ) AS T1");
            // The key names the conceptual Entities container, because this text computes the
            // conceptual set from the store extent
            // AgrocoopModelStoreContainer.V_FacturasSimplLineas named in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasSimplLineas", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the store view for Series_carga_descarga from the conceptual set of the same
        /// name. It copies Serie, Descripcion, Ultimo_numero and Cerrada one to one, without
        /// filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1008()
        {
            // Sizing hint only: the builder grows if the text outgrows it, so the number does not
            // limit the view.
            var viewBuilder = new System.Text.StringBuilder(636);
            // Unlike the longer views, the whole text is appended in one piece, so the store type
            // name appears intact in a single literal. The constructor arguments follow the store
            // type's property order. The inner aliases are found by name, so reordering only the
            // inner SELECT would not change the result.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Series_carga_descarga
        [AgrocoopModel.Store.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Series_carga_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Series_carga_descarga.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_carga_descarga.Serie], 
            T.Descripcion AS [Series_carga_descarga.Descripcion], 
            T.Ultimo_numero AS [Series_carga_descarga.Ultimo_numero], 
            T.Cerrada AS [Series_carga_descarga.Cerrada], 
            True AS _from0
        FROM Entities.Series_carga_descarga AS T
    ) AS T1");
            // The key names the store container, matching the AgrocoopModel.Store type that is
            // constructed. GetView1009 holds the opposite direction for the same set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_carga_descarga", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the conceptual view of Series_carga_descarga over the store extent. It mirrors
        /// GetView1008, with the same four columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1009()
        {
            // Same sizing-hint role as in GetView1008; the exact value has no effect on the text
            // produced.
            var viewBuilder = new System.Text.StringBuilder(631);
            // Constructs the conceptual AgrocoopModel.Series_carga_descarga type, with no ".Store"
            // segment, from rows of AgrocoopModelStoreContainer.Series_carga_descarga. Each
            // constructor argument must have a matching alias in the inner SELECT; otherwise the
            // outer query refers to a name the subquery does not define.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Series_carga_descarga
        [AgrocoopModel.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Series_carga_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Series_carga_descarga.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_carga_descarga.Serie], 
            T.Descripcion AS [Series_carga_descarga.Descripcion], 
            T.Ultimo_numero AS [Series_carga_descarga.Ultimo_numero], 
            T.Cerrada AS [Series_carga_descarga.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_carga_descarga AS T
    ) AS T1");
            // The key names the conceptual Entities container, since the text produces conceptual
            // instances from store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_carga_descarga", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the store view for V_TratamientosAnaliticasLotes from the conceptual set of the
        /// same name as a straight copy of its seven columns. The view itself does no aggregation,
        /// so NumTratamientos and NumAnaliticas pass through exactly as each source row holds them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1010()
        {
            // Sizing hint only, as in the other methods; it can be left alone when the text
            // changes.
            var viewBuilder = new System.Text.StringBuilder(1141);
            // Arguments bind by position to AgrocoopModel.Store.V_TratamientosAnaliticasLotes, so
            // the order from Fk_almacen through NumAnaliticas must follow the store type's
            // property order. Aliases such as [V_TratamientosAnaliticasLotes.Lote] need brackets
            // because they contain a dot, which would otherwise be read as member access.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes
        [AgrocoopModel.Store.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLotes.Fk_almacen], T1.[V_TratamientosAnaliticasLotes.Desc_almacen], T1.[V_TratamientosAnaliticasLotes.Fk_articulo], T1.[V_TratamientosAnaliticasLotes.Desc_articulo], T1.[V_TratamientosAnaliticasLotes.Lote], T1.[V_TratamientosAnaliticasLotes.NumTratamientos], T1.[V_TratamientosAnaliticasLotes.NumAnaliticas])
    FROM (
        SELECT 
            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen], 
            T.Desc_almacen AS [V_TratamientosAnaliticasLotes.Desc_almacen], 
            T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], 
            T.Desc_articulo AS [V_TratamientosAnaliticasLotes.Desc_articulo], 
            T.Lote AS [V_TratamientosAnaliticasLotes.Lote], 
            T.NumTratamientos AS [V_TratamientosAnaliticasLotes.NumTratamientos], 
            T.NumAnaliticas AS [V_TratamientosAnaliticasLotes.NumAnaliticas], 
            True AS _from0
        FROM Entities.V_TratamientosAnaliticasLotes AS T
    ) AS T1");
            // The key names AgrocoopModelStoreContainer, because the text yields store-type
            // instances read from Entities.V_TratamientosAnaliticasLotes. Changing the key without
            // the constructed type would leave the pair describing different extents.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_TratamientosAnaliticasLotes", viewBuilder.ToString());
        }
    }
}
