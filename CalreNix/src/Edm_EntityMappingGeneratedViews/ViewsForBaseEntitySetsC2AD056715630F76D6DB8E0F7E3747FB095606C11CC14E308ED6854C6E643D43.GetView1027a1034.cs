/*
 * Supplies Entity Framework with mapping views: each private method pairs the name of an entity
 * set with Entity SQL text that rebuilds that set from its counterpart on the other side of the
 * mapping. A key in the conceptual container Entities goes with a query that reads the store
 * container (a query view), and a key in the store container goes with a query that reads Entities
 * (an update view). GetView1028/1029, 1030/1031 and 1032/1033 each cover one set in both
 * directions. Every query has the same shape: an inner SELECT renames each source column to an
 * alias and adds a constant _from0 column, and an outer SELECT VALUE passes those aliases, in
 * order, to the target type's constructor. The methods share no state, so they can be called in
 * any order, and each one builds a fresh string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents the mapping and storage structures for a collection of conceptual model entity sets and relationship sets.
    /// Mapping between our entities in memory and table records in the database
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_FacturasSimplLineas. It reads
        /// the store-side V_FacturasSimplLineas extent and constructs one conceptual
        /// V_FacturasSimplLineas entity per row. Each inner alias is the type name, a dot and the
        /// property name, so T.Serie becomes [V_FacturasSimplLineas.Serie], and the outer
        /// constructor refers back to those aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1027()
        {
            // The capacity 9509 only sets the buffer's starting size. If the appended text runs
            // longer, the builder grows and the resulting string is the same, so editing the query
            // does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9509);
            // The fragments are cut at arbitrary points with no regard for tokens, so an
            // identifier such as V_FacturasSimplLineas is split between this call and the next.
            // Only the joined text is parsed, so any edit must keep every piece in this order. The
            // leading line break and spaces are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasSimplLineas\r\n        [SolrelorModel");
            builder.Append(".V_FacturasSimplLineas](T1.[V_FacturasSimplLineas.Serie], T1.[V_FacturasSimplLin");
            builder.Append("eas.Numero], T1.[V_FacturasSimplLineas.Linea], T1.[V_FacturasSimplLineas.Fk_arti");
            builder.Append("culo], T1.[V_FacturasSimplLineas.Articulo_descripcion], T1.[V_FacturasSimplLinea");
            builder.Append("s.Precio_bruto], T1.[V_FacturasSimplLineas.Precio_neto], T1.[V_FacturasSimplLine");
            builder.Append("as.Cantidad], T1.[V_FacturasSimplLineas.Importe_bruto], T1.[V_FacturasSimplLinea");
            builder.Append("s.Imp_dto_pp], T1.[V_FacturasSimplLineas.Imp_dto_esp], T1.[V_FacturasSimplLineas");
            builder.Append(".Importe_dto1], T1.[V_FacturasSimplLineas.Importe_dto2], T1.[V_FacturasSimplLine");
            builder.Append("as.Valor_iva], T1.[V_FacturasSimplLineas.Importe_neto], T1.[V_FacturasSimplLinea");
            builder.Append("s.Id], T1.[V_FacturasSimplLineas.Precio_coste_articulo], T1.[V_FacturasSimplLine");
            builder.Append("as.Fecha_hora], T1.[V_FacturasSimplLineas.Fk_persona_tpv], T1.[V_FacturasSimplLi");
            builder.Append("neas.Fk_cierre_caja], T1.[V_FacturasSimplLineas.Fk_centro], T1.[V_FacturasSimplL");
            builder.Append("ineas.Terminal], T1.[V_FacturasSimplLineas.Usuario], T1.[V_FacturasSimplLineas.F");
            builder.Append("k_cliente], T1.[V_FacturasSimplLineas.NombreCompleto], T1.[V_FacturasSimplLineas");
            builder.Append(".PVP], T1.[V_FacturasSimplLineas.Importe_total_linea], T1.[V_FacturasSimplLineas");
            builder.Append(".Valor_dto1], T1.[V_FacturasSimplLineas.Valor_dto2], T1.[V_FacturasSimplLineas.T");
            builder.Append("ipo_calculo_dto2], T1.[V_FacturasSimplLineas.Aplicacion_dto2], T1.[V_FacturasSim");
            builder.Append("plLineas.Bultos], T1.[V_FacturasSimplLineas.Tipo_calculo_dto1], T1.[V_FacturasSi");
            builder.Append("mplLineas.Importe_base], T1.[V_FacturasSimplLineas.Importe_iva], T1.[V_FacturasS");
            builder.Append("implLineas.Valor_recargo], T1.[V_FacturasSimplLineas.Importe_recargo], T1.[V_Fac");
            builder.Append("turasSimplLineas.Valor_irpf], T1.[V_FacturasSimplLineas.Importe_irpf], T1.[V_Fac");
            builder.Append("turasSimplLineas.Importe_otros_impuestos], T1.[V_FacturasSimplLineas.Fk_codigo_i");
            builder.Append("va], T1.[V_FacturasSimplLineas.Cantidad_anulada], T1.[V_FacturasSimplLineas.Lote");
            builder.Append("], T1.[V_FacturasSimplLineas.Lote_etiqueta], T1.[V_FacturasSimplLineas.Pmp], T1.");
            builder.Append("[V_FacturasSimplLineas.Pmp_lote], T1.[V_FacturasSimplLineas.Observaciones], T1.[");
            builder.Append("V_FacturasSimplLineas.Tipo_doc_asociado], T1.[V_FacturasSimplLineas.Serie_doc_as");
            builder.Append("ociado], T1.[V_FacturasSimplLineas.Numero_doc_asociado], T1.[V_FacturasSimplLine");
            builder.Append("as.Fito_registro], T1.[V_FacturasSimplLineas.Fito_categoria], T1.[V_FacturasSimp");
            builder.Append("lLineas.Tags_articulo], T1.[V_FacturasSimplLineas.Cliente_interno], T1.[V_Factur");
            builder.Append("asSimplLineas.Tipo_articulo_libros], T1.[V_FacturasSimplLineas.Tipo_formato], T1");
            builder.Append(".[V_FacturasSimplLineas.Articulo_peso_neto], T1.[V_FacturasSimplLineas.Cantidad_");
            builder.Append("Kg], T1.[V_FacturasSimplLineas.Fk_almacen], T1.[V_FacturasSimplLineas.Desc_centr");
            builder.Append("o], T1.[V_FacturasSimplLineas.Fk_articulo_agrupacion], T1.[V_FacturasSimplLineas");
            builder.Append(".Desc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Primera_forma_pago], T1.[V");
            builder.Append("_FacturasSimplLineas.Fk_representante1], T1.[V_FacturasSimplLineas.Fk_representa");
            builder.Append("nte2], T1.[V_FacturasSimplLineas.Fk_cuenta_contable], T1.[V_FacturasSimplLineas.");
            builder.Append("No_incluir_pesos_listados], T1.[V_FacturasSimplLineas.Capacidad], T1.[V_Facturas");
            builder.Append("SimplLineas.Linea_kit], T1.[V_FacturasSimplLineas.Fk_articulo_kit], T1.[V_Factur");
            builder.Append("asSimplLineas.Imprimir_lote_fac_simpl], T1.[V_FacturasSimplLineas.Precio_tarifa]");
            builder.Append(", T1.[V_FacturasSimplLineas.Promocion], T1.[V_FacturasSimplLineas.No_imprimir_ca");
            builder.Append("nt_precios_componentes], T1.[V_FacturasSimplLineas.No_imprimir_componentes], T1.");
            builder.Append("[V_FacturasSimplLineas.Cantidad_con_tara], T1.[V_FacturasSimplLineas.Cantidad_ta");
            builder.Append("ra], T1.[V_FacturasSimplLineas.Fk_envase], T1.[V_FacturasSimplLineas.Numero_enva");
            // The constructor's argument list ends here. Entity SQL type constructors bind
            // arguments by position, so the order of the T1 columns must follow the declared
            // member order of the constructed type. Reordering this list without changing the
            // model would hand values to the wrong properties, or fail where their types do not
            // match.
            builder.Append("ses], T1.[V_FacturasSimplLineas.Automatica], T1.[V_FacturasSimplLineas.Km0])\r\n  ");
            // Renaming happens in the inner SELECT: each source column T.X is aliased to the name
            // the outer constructor expects. Those aliases need square brackets because they
            // contain a dot.
            builder.Append("  FROM (\r\n        SELECT \r\n            T.Serie AS [V_FacturasSimplLineas.Serie],");
            builder.Append(" \r\n            T.Numero AS [V_FacturasSimplLineas.Numero], \r\n            T.Linea");
            builder.Append(" AS [V_FacturasSimplLineas.Linea], \r\n            T.Fk_articulo AS [V_FacturasSim");
            builder.Append("plLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_FacturasSimplL");
            builder.Append("ineas.Articulo_descripcion], \r\n            T.Precio_bruto AS [V_FacturasSimplLin");
            builder.Append("eas.Precio_bruto], \r\n            T.Precio_neto AS [V_FacturasSimplLineas.Precio_");
            builder.Append("neto], \r\n            T.Cantidad AS [V_FacturasSimplLineas.Cantidad], \r\n         ");
            builder.Append("   T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], \r\n            T.Imp");
            builder.Append("_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [V");
            builder.Append("_FacturasSimplLineas.Imp_dto_esp], \r\n            T.Importe_dto1 AS [V_FacturasSi");
            builder.Append("mplLineas.Importe_dto1], \r\n            T.Importe_dto2 AS [V_FacturasSimplLineas.");
            builder.Append("Importe_dto2], \r\n            T.Valor_iva AS [V_FacturasSimplLineas.Valor_iva], \r");
            builder.Append("\n            T.Importe_neto AS [V_FacturasSimplLineas.Importe_neto], \r\n         ");
            builder.Append("   T.Id AS [V_FacturasSimplLineas.Id], \r\n            T.Precio_coste_articulo AS ");
            builder.Append("[V_FacturasSimplLineas.Precio_coste_articulo], \r\n            T.Fecha_hora AS [V_");
            builder.Append("FacturasSimplLineas.Fecha_hora], \r\n            T.Fk_persona_tpv AS [V_FacturasSi");
            builder.Append("mplLineas.Fk_persona_tpv], \r\n            T.Fk_cierre_caja AS [V_FacturasSimplLin");
            builder.Append("eas.Fk_cierre_caja], \r\n            T.Fk_centro AS [V_FacturasSimplLineas.Fk_cent");
            builder.Append("ro], \r\n            T.Terminal AS [V_FacturasSimplLineas.Terminal], \r\n           ");
            builder.Append(" T.Usuario AS [V_FacturasSimplLineas.Usuario], \r\n            T.Fk_cliente AS [V_");
            builder.Append("FacturasSimplLineas.Fk_cliente], \r\n            T.NombreCompleto AS [V_FacturasSi");
            builder.Append("mplLineas.NombreCompleto], \r\n            T.PVP AS [V_FacturasSimplLineas.PVP], \r");
            builder.Append("\n            T.Importe_total_linea AS [V_FacturasSimplLineas.Importe_total_linea");
            builder.Append("], \r\n            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto1], \r\n         ");
            builder.Append("   T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], \r\n            T.Tipo_calc");
            builder.Append("ulo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], \r\n            T.Aplicacio");
            builder.Append("n_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], \r\n            T.Bultos AS [V_");
            builder.Append("FacturasSimplLineas.Bultos], \r\n            T.Tipo_calculo_dto1 AS [V_FacturasSim");
            builder.Append("plLineas.Tipo_calculo_dto1], \r\n            T.Importe_base AS [V_FacturasSimplLin");
            builder.Append("eas.Importe_base], \r\n            T.Importe_iva AS [V_FacturasSimplLineas.Importe");
            builder.Append("_iva], \r\n            T.Valor_recargo AS [V_FacturasSimplLineas.Valor_recargo], \r");
            builder.Append("\n            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_recargo], \r\n   ");
            builder.Append("         T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], \r\n            T.Imp");
            builder.Append("orte_irpf AS [V_FacturasSimplLineas.Importe_irpf], \r\n            T.Importe_otros");
            builder.Append("_impuestos AS [V_FacturasSimplLineas.Importe_otros_impuestos], \r\n            T.F");
            builder.Append("k_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], \r\n            T.Cantidad_");
            builder.Append("anulada AS [V_FacturasSimplLineas.Cantidad_anulada], \r\n            T.Lote AS [V_");
            builder.Append("FacturasSimplLineas.Lote], \r\n            T.Lote_etiqueta AS [V_FacturasSimplLine");
            builder.Append("as.Lote_etiqueta], \r\n            T.Pmp AS [V_FacturasSimplLineas.Pmp], \r\n       ");
            builder.Append("     T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], \r\n            T.Observacion");
            builder.Append("es AS [V_FacturasSimplLineas.Observaciones], \r\n            T.Tipo_doc_asociado A");
            builder.Append("S [V_FacturasSimplLineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado ");
            builder.Append("AS [V_FacturasSimplLineas.Serie_doc_asociado], \r\n            T.Numero_doc_asocia");
            builder.Append("do AS [V_FacturasSimplLineas.Numero_doc_asociado], \r\n            T.Fito_registro");
            builder.Append(" AS [V_FacturasSimplLineas.Fito_registro], \r\n            T.Fito_categoria AS [V_");
            builder.Append("FacturasSimplLineas.Fito_categoria], \r\n            T.Tags_articulo AS [V_Factura");
            builder.Append("sSimplLineas.Tags_articulo], \r\n            T.Cliente_interno AS [V_FacturasSimpl");
            builder.Append("Lineas.Cliente_interno], \r\n            T.Tipo_articulo_libros AS [V_FacturasSimp");
            builder.Append("lLineas.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [V_FacturasSimplL");
            builder.Append("ineas.Tipo_formato], \r\n            T.Articulo_peso_neto AS [V_FacturasSimplLinea");
            builder.Append("s.Articulo_peso_neto], \r\n            T.Cantidad_Kg AS [V_FacturasSimplLineas.Can");
            builder.Append("tidad_Kg], \r\n            T.Fk_almacen AS [V_FacturasSimplLineas.Fk_almacen], \r\n ");
            builder.Append("           T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], \r\n            T");
            builder.Append(".Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_agrupacion], \r\n   ");
            builder.Append("         T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Desc_articulo_agru");
            builder.Append("pacion], \r\n            T.Primera_forma_pago AS [V_FacturasSimplLineas.Primera_fo");
            builder.Append("rma_pago], \r\n            T.Fk_representante1 AS [V_FacturasSimplLineas.Fk_repres");
            builder.Append("entante1], \r\n            T.Fk_representante2 AS [V_FacturasSimplLineas.Fk_repres");
            builder.Append("entante2], \r\n            T.Fk_cuenta_contable AS [V_FacturasSimplLineas.Fk_cuent");
            builder.Append("a_contable], \r\n            T.No_incluir_pesos_listados AS [V_FacturasSimplLineas");
            builder.Append(".No_incluir_pesos_listados], \r\n            T.Capacidad AS [V_FacturasSimplLineas");
            builder.Append(".Capacidad], \r\n            T.Linea_kit AS [V_FacturasSimplLineas.Linea_kit], \r\n ");
            builder.Append("           T.Fk_articulo_kit AS [V_FacturasSimplLineas.Fk_articulo_kit], \r\n     ");
            builder.Append("       T.Imprimir_lote_fac_simpl AS [V_FacturasSimplLineas.Imprimir_lote_fac_sim");
            builder.Append("pl], \r\n            T.Precio_tarifa AS [V_FacturasSimplLineas.Precio_tarifa], \r\n ");
            builder.Append("           T.Promocion AS [V_FacturasSimplLineas.Promocion], \r\n            T.No_");
            builder.Append("imprimir_cant_precios_componentes AS [V_FacturasSimplLineas.No_imprimir_cant_pre");
            builder.Append("cios_componentes], \r\n            T.No_imprimir_componentes AS [V_FacturasSimplLi");
            builder.Append("neas.No_imprimir_componentes], \r\n            T.Cantidad_con_tara AS [V_FacturasS");
            builder.Append("implLineas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_FacturasSimpl");
            builder.Append("Lineas.Cantidad_tara], \r\n            T.Fk_envase AS [V_FacturasSimplLineas.Fk_en");
            builder.Append("vase], \r\n            T.Numero_envases AS [V_FacturasSimplLineas.Numero_envases],");
            builder.Append(" \r\n            T.Automatica AS [V_FacturasSimplLineas.Automatica], \r\n           ");
            // _from0 is a constant true column that the outer constructor never reads. Each view
            // in this class includes it, so it stays unchanged when columns are added or removed.
            builder.Append(" T.Km0 AS [V_FacturasSimplLineas.Km0], \r\n            True AS _from0\r\n        FRO");
            // The FROM clause reads the store extent V_FacturasSimplLineas. Reading stored rows
            // and producing conceptual entities is what makes this a query view.
            builder.Append("M SolrelorModelStoreContainer.V_FacturasSimplLineas AS T\r\n    ) AS T1");

            // The key is the qualified conceptual extent: container Entities, a dot, then the set
            // name. ToString is called only after every fragment has been appended, so the full
            // query exists only at this point.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasSimplLineas", builder.ToString());
        }

        /// <summary>
        /// Update view for the store extent Series_carga_descarga. It reads the conceptual set
        /// Entities.Series_carga_descarga and constructs store rows, which lets changes to those
        /// entities be written back. It carries four columns, Serie, Descripcion, Ultimo_numero and
        /// Cerrada, each mapped to the column of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1028()
        {
            // Short views are written as one concatenated string literal instead of being built
            // with a StringBuilder. The split points between the quoted pieces, such as "Ser"
            // followed by "ies_carga_descarga.Descripcion", have no meaning of their own.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_carga_descarga", "\r\n    SELECT VALUE -- Constructing Series_carga_descarga\r\n        [Ag" +
                    "rocoopModel.Store.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Ser" +
                    "ies_carga_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Seri" +
                    "es_carga_descarga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS" +
                    " [Series_carga_descarga.Serie], \r\n            T.Descripcion AS [Series_carga_des" +
                    "carga.Descripcion], \r\n            T.Ultimo_numero AS [Series_carga_descarga.Ultimo" +
                    "_numero], \r\n            T.Cerrada AS [Series_carga_descarga.Cerrada], \r\n         " +
                    "   True AS _from0\r\n        FROM Entities.Series_carga_descarga AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Query view for the same set in the opposite direction from GetView1028. Its key is
        /// Entities.Series_carga_descarga and its FROM clause reads the store extent of that name.
        /// The column lists of the two views match in name and order, so they should be changed
        /// together to keep reads and writes consistent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1029()
        {
            // The constructed type here is the conceptual Series_carga_descarga, so its four
            // arguments follow the conceptual member order. For this pair, that order is the same
            // as the store order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_carga_descarga", "\r\n    SELECT VALUE -- Constructing Series_carga_descarga\r\n        [Agroco" +
                    "opModel.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Series_carga" +
                    "_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Series_carga" +
                    "_descarga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_c" +
                    "arga_descarga.Serie], \r\n            T.Descripcion AS [Series_carga_descarga.Descr" +
                    "ipcion], \r\n            T.Ultimo_numero AS [Series_carga_descarga.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_carga_descarga.Cerrada], \r\n            True AS _f" +
                    "rom0\r\n        FROM SolrelorModelStoreContainer.Series_carga_descarga AS T\r\n    ) A" +
                    "S T1");
        }

        /// <summary>
        /// Update view for the store extent V_TratamientosAnaliticasLotes. It is built from the
        /// conceptual set of the same name, with seven columns each mapped under the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1030()
        {
            // This constructor lists Desc_almacen right after Fk_almacen and Desc_articulo right
            // after Fk_articulo, following the store type's member order. GetView1031 builds the
            // conceptual type with those two Desc_ columns last. Because arguments bind by
            // position, each view must follow the order of the type it constructs, even though
            // both views use the same seven aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TratamientosAnaliticasLotes", "\r\n    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes\r\n        [Ag" +
                    "rocoopModel.Store.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLote" +
                    "s.Fk_almacen], T1.[V_TratamientosAnaliticasLotes.Desc_almacen], T1.[V_Tratamientos" +
                    "AnaliticasLotes.Fk_articulo], T1.[V_TratamientosAnaliticasLotes.Desc_articulo], T1" +
                    ".[V_TratamientosAnaliticasLotes.Lote], T1.[V_TratamientosAnaliticasLotes.NumTratam" +
                    "ientos], T1.[V_TratamientosAnaliticasLotes.NumAnaliticas])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen], \r\n " +
                    "           T.Desc_almacen AS [V_TratamientosAnaliticasLotes.Desc_almacen], \r\n            T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], \r\n            T.Desc_articulo AS [V_TratamientosAnaliticasLotes.Des" +
                    "c_articulo], \r\n            T.Lote AS [V_TratamientosAnaliticasLotes.Lote], \r\n     " +
                    "       T.NumTratamientos AS [V_TratamientosAnaliticasLotes.NumTratamientos], \r\n    " +
                    "        T.NumAnaliticas AS [V_TratamientosAnaliticasLotes.NumAnaliticas], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.V_TratamientosAnaliticasLotes AS T\r\n    )" +
                    " AS T1");
        }

        /// <summary>
        /// Query view for Entities.V_TratamientosAnaliticasLotes. It reads the store extent and
        /// builds the conceptual type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1031()
        {
            // Take a row with Fk_almacen 3 and Desc_almacen 'Norte'. The conceptual constructor
            // here takes 3 as its first argument and 'Norte' as its sixth, while GetView1030
            // passes 'Norte' second. The inner SELECT happens to use the same order as this
            // constructor, but the outer list finds its values by alias, not by position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_TratamientosAnaliticasLotes", "\r\n    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes\r\n        [Ag" +
                    "rocoopModel.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLotes.Fk_a" +
                    "lmacen], T1.[V_TratamientosAnaliticasLotes.Fk_articulo], T1.[V_TratamientosAnaliti" +
                    "casLotes.Lote], T1.[V_TratamientosAnaliticasLotes.NumTratamientos], T1.[V_Tratamie" +
                    "ntosAnaliticasLotes.NumAnaliticas], T1.[V_TratamientosAnaliticasLotes.Desc_almacen" +
                    "], T1.[V_TratamientosAnaliticasLotes.Desc_articulo])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen], \r\n      " +
                    "      T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], \r\n            T.L" +
                    "ote AS [V_TratamientosAnaliticasLotes.Lote], \r\n            T.NumTratamientos AS [V_" +
                    "TratamientosAnaliticasLotes.NumTratamientos], \r\n            T.NumAnaliticas AS [V_" +
                    "TratamientosAnaliticasLotes.NumAnaliticas], \r\n            T.Desc_almacen AS [V_Tra" +
                    "tamientosAnaliticasLotes.Desc_almacen], \r\n            T.Desc_articulo AS [V_Trata" +
                    "mientosAnaliticasLotes.Desc_articulo], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.V_TratamientosAnaliticasLotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Update view for the store extent URLs, built from Entities.URLs. Most of its aliases are
        /// plain identifiers joined by an underscore, such as URLs_Id, which need no brackets.
        /// Tipo_link keeps the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1032()
        {
            // The conceptual property URL1 feeds the store column URL through the alias URLs_URL.
            // Only the conceptual side carries the 1 suffix, and this view and GetView1033 are the
            // only places here where that rename appears.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.URLs", "\r\n    SELECT VALUE -- Constructing URLs\r\n        [SolrelorModel.Store.URLs]" +
                    "(T1.URLs_Id, T1.URLs_Descripcion, T1.URLs_URL, T1.[URLs.Tipo_link])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Id AS URLs_Id, \r\n            T.Descripcion AS URLs_D" +
                    "escripcion, \r\n            T.URL1 AS URLs_URL, \r\n            T.Tipo_link AS [URLs.Ti" +
                    "po_link], \r\n            True AS _from0\r\n        FROM Entities.URLs AS T\r\n    ) AS" +
                    " T1");
        }

        /// <summary>
        /// Query view for Entities.URLs, reading the store extent and undoing GetView1032's rename.
        /// The store column T.URL arrives through the alias URL_URL1 as the third constructor
        /// argument. For example, a stored row with Id 5 and URL 'x' produces an entity with Id 5
        /// and URL1 'x'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1033()
        {
            // The entity set name is URLs, but the entity type it constructs is SolrelorModel.URL.
            // The key uses the set name, and the constructor uses the type name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.URLs", "\r\n    SELECT VALUE -- Constructing URLs\r\n        [SolrelorModel.URL](T1" +
                    ".URL_Id, T1.URL_Descripcion, T1.URL_URL1, T1.[URL.Tipo_link])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS URL_Id, \r\n            T.Descripcion AS URL_Desc" +
                    "ripcion, \r\n            T.URL AS URL_URL1, \r\n            T.Tipo_link AS [URL.Tipo_li" +
                    "nk], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.URLs AS" +
                    " T\r\n    ) AS T1");
        }

        /// <summary>
        /// Update view for the store extent V_CargaDescarga, built from the conceptual set
        /// Entities.V_CargaDescarga. Like GetView1027, it is assembled piece by piece in a
        /// StringBuilder, and its aliases use the same bracketed form of type name, dot and
        /// property name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1034()
        {
            // The capacity 5137 only sets the starting buffer size. A query longer than this still
            // builds correctly, because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5137);
            // The target is the store type V_CargaDescarga, so the constructor arguments that
            // follow must keep the store type's member order, starting with Id, Serie and Numero.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CargaDescarga\r\n        [SolrelorModel.Store");
            builder.Append(".V_CargaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_Car");
            builder.Append("gaDescarga.Numero], T1.[V_CargaDescarga.Usuario_modificacion], T1.[V_CargaDescar");
            builder.Append("ga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada], T1.[V_CargaDescarga.Fecha_ent");
            builder.Append("rada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_CargaDescarga.Fk_articulo], T1.[");
            builder.Append("V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga.Tipo], T1.[V_CargaDescarga.Fk_p");
            builder.Append("ersona], T1.[V_CargaDescarga.Fk_transportista], T1.[V_CargaDescarga.Precinto], T");
            builder.Append("1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[V_CargaDescarga.DNI_conductor],");
            builder.Append(" T1.[V_CargaDescarga.Nombre_conductor], T1.[V_CargaDescarga.Peso_bruto_salida], ");
            builder.Append("T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[V_CargaDescarga.Matricula_conte");
            builder.Append("ndor], T1.[V_CargaDescarga.Matricula], T1.[V_CargaDescarga.Usuario], T1.[V_Carga");
            builder.Append("Descarga.Fecha_modificacion], T1.[V_CargaDescarga.Comentario], T1.[V_CargaDescar");
            builder.Append("ga.Fk_centro], T1.[V_CargaDescarga.Comentario_interno], T1.[V_CargaDescarga.Cerr");
            builder.Append("ada], T1.[V_CargaDescarga.Descripcion], T1.[V_CargaDescarga.Desc_maquina], T1.[V");
            builder.Append("_CargaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_seri");
            builder.Append("e], T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certifica");
            builder.Append("do_verif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga");
            builder.Append(".Transportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado],");
            builder.Append(" T1.[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario],");
            builder.Append(" T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V_CargaDescarga.Acta_m_rep_vende");
            builder.Append("dor], T1.[V_CargaDescarga.Acta_m_rep_comprador], T1.[V_CargaDescarga.Acta_m_fech");
            builder.Append("a], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaDescarga.SerieTipoDoc_asociado],");
            // The constructor list closes here with Numero_asociado. The inner SELECT below lists
            // the same columns in the same order, each T.X aliased as [V_CargaDescarga.X].
            builder.Append(" T1.[V_CargaDescarga.Serie_asociado], T1.[V_CargaDescarga.Numero_asociado])\r\n   ");
            builder.Append(" FROM (\r\n        SELECT \r\n            T.Id AS [V_CargaDescarga.Id], \r\n          ");
            builder.Append("  T.Serie AS [V_CargaDescarga.Serie], \r\n            T.Numero AS [V_CargaDescarga");
            builder.Append(".Numero], \r\n            T.Usuario_modificacion AS [V_CargaDescarga.Usuario_modif");
            builder.Append("icacion], \r\n            T.Tara AS [V_CargaDescarga.Tara], \r\n            T.Peso_b");
            builder.Append("ruto_entrada AS [V_CargaDescarga.Peso_bruto_entrada], \r\n            T.Fecha_entr");
            builder.Append("ada AS [V_CargaDescarga.Fecha_entrada], \r\n            T.Fecha_salida AS [V_Carga");
            builder.Append("Descarga.Fecha_salida], \r\n            T.Fk_articulo AS [V_CargaDescarga.Fk_artic");
            builder.Append("ulo], \r\n            T.Fk_maquina AS [V_CargaDescarga.Fk_maquina], \r\n            ");
            builder.Append("T.Tipo AS [V_CargaDescarga.Tipo], \r\n            T.Fk_persona AS [V_CargaDescarga");
            builder.Append(".Fk_persona], \r\n            T.Fk_transportista AS [V_CargaDescarga.Fk_transporti");
            builder.Append("sta], \r\n            T.Precinto AS [V_CargaDescarga.Precinto], \r\n            T.Pe");
            builder.Append("so_contenedor_entrada AS [V_CargaDescarga.Peso_contenedor_entrada], \r\n          ");
            builder.Append("  T.DNI_conductor AS [V_CargaDescarga.DNI_conductor], \r\n            T.Nombre_con");
            builder.Append("ductor AS [V_CargaDescarga.Nombre_conductor], \r\n            T.Peso_bruto_salida ");
            builder.Append("AS [V_CargaDescarga.Peso_bruto_salida], \r\n            T.Peso_contenedor_salida A");
            builder.Append("S [V_CargaDescarga.Peso_contenedor_salida], \r\n            T.Matricula_contendor ");
            builder.Append("AS [V_CargaDescarga.Matricula_contendor], \r\n            T.Matricula AS [V_CargaD");
            builder.Append("escarga.Matricula], \r\n            T.Usuario AS [V_CargaDescarga.Usuario], \r\n    ");
            builder.Append("        T.Fecha_modificacion AS [V_CargaDescarga.Fecha_modificacion], \r\n        ");
            builder.Append("    T.Comentario AS [V_CargaDescarga.Comentario], \r\n            T.Fk_centro AS [");
            builder.Append("V_CargaDescarga.Fk_centro], \r\n            T.Comentario_interno AS [V_CargaDescar");
            builder.Append("ga.Comentario_interno], \r\n            T.Cerrada AS [V_CargaDescarga.Cerrada], \r\n");
            builder.Append("            T.Descripcion AS [V_CargaDescarga.Descripcion], \r\n            T.Desc");
            builder.Append("_maquina AS [V_CargaDescarga.Desc_maquina], \r\n            T.Marca AS [V_CargaDes");
            builder.Append("carga.Marca], \r\n            T.Modelo AS [V_CargaDescarga.Modelo], \r\n            ");
            builder.Append("T.Num_serie AS [V_CargaDescarga.Num_serie], \r\n            T.Num_certificado_ENAC");
            builder.Append(" AS [V_CargaDescarga.Num_certificado_ENAC], \r\n            T.Num_certificado_veri");
            builder.Append("f_periodica AS [V_CargaDescarga.Num_certificado_verif_periodica], \r\n            ");
            builder.Append("T.Cliente_proveedor AS [V_CargaDescarga.Cliente_proveedor], \r\n            T.Tran");
            builder.Append("sportista AS [V_CargaDescarga.Transportista], \r\n            T.NombreCentro AS [V");
            builder.Append("_CargaDescarga.NombreCentro], \r\n            T.Estado AS [V_CargaDescarga.Estado]");
            builder.Append(", \r\n            T.Nombre_cliente AS [V_CargaDescarga.Nombre_cliente], \r\n        ");
            builder.Append("    T.Nombre_consignatario AS [V_CargaDescarga.Nombre_consignatario], \r\n        ");
            builder.Append("    T.Acta_m_observaciones AS [V_CargaDescarga.Acta_m_observaciones], \r\n        ");
            builder.Append("    T.Acta_m_rep_vendedor AS [V_CargaDescarga.Acta_m_rep_vendedor], \r\n          ");
            builder.Append("  T.Acta_m_rep_comprador AS [V_CargaDescarga.Acta_m_rep_comprador], \r\n          ");
            builder.Append("  T.Acta_m_fecha AS [V_CargaDescarga.Acta_m_fecha], \r\n            T.Peso_carga A");
            builder.Append("S [V_CargaDescarga.Peso_carga], \r\n            T.SerieTipoDoc_asociado AS [V_Carg");
            builder.Append("aDescarga.SerieTipoDoc_asociado], \r\n            T.Serie_asociado AS [V_CargaDesc");
            builder.Append("arga.Serie_asociado], \r\n            T.Numero_asociado AS [V_CargaDescarga.Numero");
            // Reading from Entities.V_CargaDescarga is what makes this an update view: it takes
            // conceptual entities and rebuilds store rows, which is the reverse of the direction
            // GetView1027 uses.
            builder.Append("_asociado], \r\n            True AS _from0\r\n        FROM Entities.V_CargaDescarga ");
            builder.Append("AS T\r\n    ) AS T1");

            // The key names the store extent, so this view is registered under the store container
            // rather than Entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CargaDescarga", builder.ToString());
        }
    }
}
