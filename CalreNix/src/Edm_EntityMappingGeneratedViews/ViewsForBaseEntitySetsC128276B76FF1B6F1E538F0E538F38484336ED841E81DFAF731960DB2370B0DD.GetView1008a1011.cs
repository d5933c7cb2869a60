/*
 * Supplies Entity SQL mapping views as pairs of an extent name and query text for two sets,
 * V_FacturasSimplLineas and Series_carga_descarga, each in both directions. GetView1008 and
 * GetView1010 fill the store-side extents of SolrelorModelStoreContainer from the matching sets of
 * the Entities container. GetView1009 and GetView1011 fill the Entities sets from the store
 * container. Every query has the same shape: an inner SELECT copies each column of the source set
 * under a bracketed alias, and an outer SELECT VALUE passes those aliases by position into the
 * target type's constructor. The methods share no state and each returns a fresh pair built from
 * fixed text, so the order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Returns the pair whose key is the store extent and whose value is an Entity SQL query
        /// that reads Entities.V_FacturasSimplLineas. The text is put together from short fixed
        /// literals in a fixed order, and nothing in it depends on input or state, so every call
        /// yields the same string. The query has no WHERE clause, so each row of the source set
        /// produces exactly one SolrelorModel.Store.V_FacturasSimplLineas value, and an empty
        /// source set gives an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1008()
        {
            // The argument only sets the builder's initial capacity and does not limit the text.
            // If the appended literals run longer, the builder grows its buffer, and if they run
            // shorter, the spare space goes unused. Changing the query therefore never requires
            // changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9307);
            // The leading line break and spaces are only layout inside the query text. The --
            // starts an Entity SQL comment that runs to the end of its line, so the \r\n right
            // after it is required; without it, the type constructor that follows would become
            // part of the comment and the query would not parse. SELECT VALUE returns the
            // constructed instances themselves rather than rows that wrap them.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasSimplLineas\r\n        [SolrelorModel");
            // The literals are cut at fixed widths, not at token boundaries, so one identifier can
            // span two calls: here a bracketed column name starts at the end of one Append and
            // ends in the next. When editing, read the joined text rather than the single
            // literals, because deleting or reordering one call can split a name into two invalid
            // tokens.
            builder.Append(".Store.V_FacturasSimplLineas](T1.[V_FacturasSimplLineas.Serie], T1.[V_FacturasSi");
            builder.Append("mplLineas.Numero], T1.[V_FacturasSimplLineas.Linea], T1.[V_FacturasSimplLineas.F");
            builder.Append("k_articulo], T1.[V_FacturasSimplLineas.Articulo_descripcion], T1.[V_FacturasSimp");
            builder.Append("lLineas.Precio_bruto], T1.[V_FacturasSimplLineas.Precio_neto], T1.[V_FacturasSim");
            builder.Append("plLineas.Cantidad], T1.[V_FacturasSimplLineas.Importe_bruto], T1.[V_FacturasSimp");
            builder.Append("lLineas.Imp_dto_pp], T1.[V_FacturasSimplLineas.Imp_dto_esp], T1.[V_FacturasSimpl");
            builder.Append("Lineas.Importe_dto1], T1.[V_FacturasSimplLineas.Importe_dto2], T1.[V_FacturasSim");
            builder.Append("plLineas.Valor_iva], T1.[V_FacturasSimplLineas.Importe_neto], T1.[V_FacturasSimp");
            builder.Append("lLineas.Id], T1.[V_FacturasSimplLineas.Precio_coste_articulo], T1.[V_FacturasSim");
            builder.Append("plLineas.Fecha_hora], T1.[V_FacturasSimplLineas.Fk_persona_tpv], T1.[V_FacturasS");
            builder.Append("implLineas.Fk_cierre_caja], T1.[V_FacturasSimplLineas.Fk_centro], T1.[V_Facturas");
            builder.Append("SimplLineas.Terminal], T1.[V_FacturasSimplLineas.Usuario], T1.[V_FacturasSimplLi");
            builder.Append("neas.Fk_cliente], T1.[V_FacturasSimplLineas.NombreCompleto], T1.[V_FacturasSimpl");
            builder.Append("Lineas.PVP], T1.[V_FacturasSimplLineas.Importe_total_linea], T1.[V_FacturasSimpl");
            builder.Append("Lineas.Valor_dto1], T1.[V_FacturasSimplLineas.Valor_dto2], T1.[V_FacturasSimplLi");
            builder.Append("neas.Tipo_calculo_dto2], T1.[V_FacturasSimplLineas.Aplicacion_dto2], T1.[V_Factu");
            builder.Append("rasSimplLineas.Bultos], T1.[V_FacturasSimplLineas.Tipo_calculo_dto1], T1.[V_Fact");
            builder.Append("urasSimplLineas.Importe_base], T1.[V_FacturasSimplLineas.Importe_iva], T1.[V_Fac");
            builder.Append("turasSimplLineas.Valor_recargo], T1.[V_FacturasSimplLineas.Importe_recargo], T1.");
            builder.Append("[V_FacturasSimplLineas.Valor_irpf], T1.[V_FacturasSimplLineas.Importe_irpf], T1.");
            builder.Append("[V_FacturasSimplLineas.Importe_otros_impuestos], T1.[V_FacturasSimplLineas.Fk_co");
            builder.Append("digo_iva], T1.[V_FacturasSimplLineas.Cantidad_anulada], T1.[V_FacturasSimplLinea");
            builder.Append("s.Lote], T1.[V_FacturasSimplLineas.Lote_etiqueta], T1.[V_FacturasSimplLineas.Pmp");
            builder.Append("], T1.[V_FacturasSimplLineas.Pmp_lote], T1.[V_FacturasSimplLineas.Observaciones]");
            builder.Append(", T1.[V_FacturasSimplLineas.Tipo_doc_asociado], T1.[V_FacturasSimplLineas.Serie_");
            builder.Append("doc_asociado], T1.[V_FacturasSimplLineas.Numero_doc_asociado], T1.[V_FacturasSim");
            builder.Append("plLineas.Fito_registro], T1.[V_FacturasSimplLineas.Fito_categoria], T1.[V_Factur");
            builder.Append("asSimplLineas.Tags_articulo], T1.[V_FacturasSimplLineas.Cliente_interno], T1.[V_");
            builder.Append("FacturasSimplLineas.Tipo_articulo_libros], T1.[V_FacturasSimplLineas.Tipo_format");
            builder.Append("o], T1.[V_FacturasSimplLineas.Articulo_peso_neto], T1.[V_FacturasSimplLineas.Can");
            builder.Append("tidad_Kg], T1.[V_FacturasSimplLineas.Fk_almacen], T1.[V_FacturasSimplLineas.Desc");
            builder.Append("_centro], T1.[V_FacturasSimplLineas.Fk_articulo_agrupacion], T1.[V_FacturasSimpl");
            builder.Append("Lineas.Desc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Imprimir_lote_fac_si");
            builder.Append("mpl], T1.[V_FacturasSimplLineas.Primera_forma_pago], T1.[V_FacturasSimplLineas.F");
            builder.Append("k_representante1], T1.[V_FacturasSimplLineas.Fk_representante2], T1.[V_FacturasS");
            builder.Append("implLineas.Fk_cuenta_contable], T1.[V_FacturasSimplLineas.No_incluir_pesos_lista");
            builder.Append("dos], T1.[V_FacturasSimplLineas.Capacidad], T1.[V_FacturasSimplLineas.Linea_kit]");
            builder.Append(", T1.[V_FacturasSimplLineas.Fk_articulo_kit], T1.[V_FacturasSimplLineas.Precio_t");
            builder.Append("arifa], T1.[V_FacturasSimplLineas.Promocion], T1.[V_FacturasSimplLineas.No_impri");
            builder.Append("mir_cant_precios_componentes], T1.[V_FacturasSimplLineas.No_imprimir_componentes");
            builder.Append("], T1.[V_FacturasSimplLineas.Cantidad_con_tara], T1.[V_FacturasSimplLineas.Canti");
            // This chunk ends partway through the last constructor argument, whose name and
            // closing parenthesis finish in the next Append. Every T1 name the argument list
            // refers to must also be produced as an alias by the inner SELECT that follows, or the
            // reference will not resolve.
            builder.Append("dad_tara], T1.[V_FacturasSimplLineas.Fk_envase], T1.[V_FacturasSimplLineas.Numer");
            // The constructor arguments in the outer SELECT VALUE are matched to the type's
            // properties by position, not by name. Their order must follow the property order of
            // SolrelorModel.Store.V_FacturasSimplLineas exactly. Inserting or moving a column here
            // without regenerating makes the mapping validation fail or shifts values into the
            // wrong properties.
            builder.Append("o_envases])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_FacturasSimp");
            // Each inner column gets the name the outer constructor reads. The alias is written in
            // brackets because the name contains a dot. Renaming an alias here without making the
            // same change in the outer list, or the other way round, leaves the T1 reference
            // unresolved. Worked case: T.Serie becomes [V_FacturasSimplLineas.Serie], which the
            // outer query reads as T1.[V_FacturasSimplLineas.Serie] and passes as the first
            // constructor argument.
            builder.Append("lLineas.Serie], \r\n            T.Numero AS [V_FacturasSimplLineas.Numero], \r\n    ");
            builder.Append("        T.Linea AS [V_FacturasSimplLineas.Linea], \r\n            T.Fk_articulo AS");
            builder.Append(" [V_FacturasSimplLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [V");
            builder.Append("_FacturasSimplLineas.Articulo_descripcion], \r\n            T.Precio_bruto AS [V_F");
            builder.Append("acturasSimplLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_FacturasSimp");
            builder.Append("lLineas.Precio_neto], \r\n            T.Cantidad AS [V_FacturasSimplLineas.Cantida");
            builder.Append("d], \r\n            T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], \r\n  ");
            builder.Append("          T.Imp_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], \r\n            T.Im");
            builder.Append("p_dto_esp AS [V_FacturasSimplLineas.Imp_dto_esp], \r\n            T.Importe_dto1 A");
            builder.Append("S [V_FacturasSimplLineas.Importe_dto1], \r\n            T.Importe_dto2 AS [V_Factu");
            builder.Append("rasSimplLineas.Importe_dto2], \r\n            T.Valor_iva AS [V_FacturasSimplLinea");
            builder.Append("s.Valor_iva], \r\n            T.Importe_neto AS [V_FacturasSimplLineas.Importe_net");
            builder.Append("o], \r\n            T.Id AS [V_FacturasSimplLineas.Id], \r\n            T.Precio_cos");
            builder.Append("te_articulo AS [V_FacturasSimplLineas.Precio_coste_articulo], \r\n            T.Fe");
            builder.Append("cha_hora AS [V_FacturasSimplLineas.Fecha_hora], \r\n            T.Fk_persona_tpv A");
            builder.Append("S [V_FacturasSimplLineas.Fk_persona_tpv], \r\n            T.Fk_cierre_caja AS [V_F");
            builder.Append("acturasSimplLineas.Fk_cierre_caja], \r\n            T.Fk_centro AS [V_FacturasSimp");
            builder.Append("lLineas.Fk_centro], \r\n            T.Terminal AS [V_FacturasSimplLineas.Terminal]");
            builder.Append(", \r\n            T.Usuario AS [V_FacturasSimplLineas.Usuario], \r\n            T.Fk");
            builder.Append("_cliente AS [V_FacturasSimplLineas.Fk_cliente], \r\n            T.NombreCompleto A");
            builder.Append("S [V_FacturasSimplLineas.NombreCompleto], \r\n            T.PVP AS [V_FacturasSimp");
            builder.Append("lLineas.PVP], \r\n            T.Importe_total_linea AS [V_FacturasSimplLineas.Impo");
            builder.Append("rte_total_linea], \r\n            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto");
            builder.Append("1], \r\n            T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], \r\n        ");
            builder.Append("    T.Tipo_calculo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], \r\n        ");
            builder.Append("    T.Aplicacion_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], \r\n            ");
            builder.Append("T.Bultos AS [V_FacturasSimplLineas.Bultos], \r\n            T.Tipo_calculo_dto1 AS");
            builder.Append(" [V_FacturasSimplLineas.Tipo_calculo_dto1], \r\n            T.Importe_base AS [V_F");
            builder.Append("acturasSimplLineas.Importe_base], \r\n            T.Importe_iva AS [V_FacturasSimp");
            builder.Append("lLineas.Importe_iva], \r\n            T.Valor_recargo AS [V_FacturasSimplLineas.Va");
            builder.Append("lor_recargo], \r\n            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_");
            builder.Append("recargo], \r\n            T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], \r\n  ");
            builder.Append("          T.Importe_irpf AS [V_FacturasSimplLineas.Importe_irpf], \r\n            ");
            builder.Append("T.Importe_otros_impuestos AS [V_FacturasSimplLineas.Importe_otros_impuestos], \r\n");
            builder.Append("            T.Fk_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], \r\n        ");
            builder.Append("    T.Cantidad_anulada AS [V_FacturasSimplLineas.Cantidad_anulada], \r\n          ");
            builder.Append("  T.Lote AS [V_FacturasSimplLineas.Lote], \r\n            T.Lote_etiqueta AS [V_Fa");
            builder.Append("cturasSimplLineas.Lote_etiqueta], \r\n            T.Pmp AS [V_FacturasSimplLineas.");
            builder.Append("Pmp], \r\n            T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], \r\n          ");
            builder.Append("  T.Observaciones AS [V_FacturasSimplLineas.Observaciones], \r\n            T.Tipo");
            builder.Append("_doc_asociado AS [V_FacturasSimplLineas.Tipo_doc_asociado], \r\n            T.Seri");
            builder.Append("e_doc_asociado AS [V_FacturasSimplLineas.Serie_doc_asociado], \r\n            T.Nu");
            builder.Append("mero_doc_asociado AS [V_FacturasSimplLineas.Numero_doc_asociado], \r\n            ");
            builder.Append("T.Fito_registro AS [V_FacturasSimplLineas.Fito_registro], \r\n            T.Fito_c");
            builder.Append("ategoria AS [V_FacturasSimplLineas.Fito_categoria], \r\n            T.Tags_articul");
            builder.Append("o AS [V_FacturasSimplLineas.Tags_articulo], \r\n            T.Cliente_interno AS [");
            builder.Append("V_FacturasSimplLineas.Cliente_interno], \r\n            T.Tipo_articulo_libros AS ");
            builder.Append("[V_FacturasSimplLineas.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [V");
            builder.Append("_FacturasSimplLineas.Tipo_formato], \r\n            T.Articulo_peso_neto AS [V_Fac");
            builder.Append("turasSimplLineas.Articulo_peso_neto], \r\n            T.Cantidad_Kg AS [V_Facturas");
            builder.Append("SimplLineas.Cantidad_Kg], \r\n            T.Fk_almacen AS [V_FacturasSimplLineas.F");
            builder.Append("k_almacen], \r\n            T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], ");
            builder.Append("\r\n            T.Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_agr");
            builder.Append("upacion], \r\n            T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Des");
            builder.Append("c_articulo_agrupacion], \r\n            T.Imprimir_lote_fac_simpl AS [V_FacturasSi");
            builder.Append("mplLineas.Imprimir_lote_fac_simpl], \r\n            T.Primera_forma_pago AS [V_Fac");
            builder.Append("turasSimplLineas.Primera_forma_pago], \r\n            T.Fk_representante1 AS [V_Fa");
            builder.Append("cturasSimplLineas.Fk_representante1], \r\n            T.Fk_representante2 AS [V_Fa");
            builder.Append("cturasSimplLineas.Fk_representante2], \r\n            T.Fk_cuenta_contable AS [V_F");
            builder.Append("acturasSimplLineas.Fk_cuenta_contable], \r\n            T.No_incluir_pesos_listado");
            builder.Append("s AS [V_FacturasSimplLineas.No_incluir_pesos_listados], \r\n            T.Capacida");
            builder.Append("d AS [V_FacturasSimplLineas.Capacidad], \r\n            T.Linea_kit AS [V_Facturas");
            builder.Append("SimplLineas.Linea_kit], \r\n            T.Fk_articulo_kit AS [V_FacturasSimplLinea");
            builder.Append("s.Fk_articulo_kit], \r\n            T.Precio_tarifa AS [V_FacturasSimplLineas.Prec");
            builder.Append("io_tarifa], \r\n            T.Promocion AS [V_FacturasSimplLineas.Promocion], \r\n  ");
            builder.Append("          T.No_imprimir_cant_precios_componentes AS [V_FacturasSimplLineas.No_im");
            builder.Append("primir_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [V_");
            builder.Append("FacturasSimplLineas.No_imprimir_componentes], \r\n            T.Cantidad_con_tara ");
            builder.Append("AS [V_FacturasSimplLineas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [");
            builder.Append("V_FacturasSimplLineas.Cantidad_tara], \r\n            T.Fk_envase AS [V_FacturasSi");
            builder.Append("mplLineas.Fk_envase], \r\n            T.Numero_envases AS [V_FacturasSimplLineas.N");
            // The source of this view is the conceptual set in the Entities container, so it reads
            // conceptual entities and yields store-side values. The name
            // Entities.V_FacturasSimplLineas is split between this Append and the next, so a
            // rename has to touch both pieces.
            builder.Append("umero_envases], \r\n            True AS _from0\r\n        FROM Entities.V_FacturasSi");
            // T1 is the alias the outer SELECT VALUE reads from. The subquery has no WHERE or
            // GROUP BY, so it is a plain column-by-column copy: no rows are dropped or merged, and
            // duplicate source rows remain duplicates in the result.
            builder.Append("mplLineas AS T\r\n    ) AS T1");
            // The key names the extent this view populates: the store-side set
            // SolrelorModelStoreContainer.V_FacturasSimplLineas, built from the conceptual set
            // Entities.V_FacturasSimplLineas. The pairing is the reverse of GetView1009, which
            // fills the conceptual set from the store set. Both directions are needed, one for
            // queries and one for updates, and swapping the keys would attach each query to the
            // wrong extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacturasSimplLineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the opposite direction of GetView1008. Its key is the conceptual set
        /// Entities.V_FacturasSimplLineas, and its query reads
        /// SolrelorModelStoreContainer.V_FacturasSimplLineas and constructs
        /// SolrelorModel.V_FacturasSimplLineas instead of the store type. The aliasing and the
        /// absence of any filter match GetView1008, so each store row maps to one conceptual
        /// instance.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1009()
        {
            // The initial capacity is slightly larger than in GetView1008. As there, it only
            // presizes the buffer and has no effect on the text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9320);
            // As in GetView1008, the line break that closes the -- comment must stay, or the
            // constructor below turns into comment text.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasSimplLineas\r\n        [SolrelorModel");
            // The constructed type here has no .Store segment, so this argument list follows the
            // conceptual type. A change to that type's property order has to be mirrored here,
            // while the list in GetView1008 follows the store type.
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
            // The argument order differs from GetView1008 at this point. Imprimir_lote_fac_simpl
            // is not passed after Desc_articulo_agrupacion here but later, after Fk_articulo_kit.
            // Because arguments bind by position, each list follows the property order of its own
            // constructed type, and copying one view's order into the other would send values to
            // the wrong properties.
            builder.Append(".Desc_articulo_agrupacion], T1.[V_FacturasSimplLineas.Primera_forma_pago], T1.[V");
            builder.Append("_FacturasSimplLineas.Fk_representante1], T1.[V_FacturasSimplLineas.Fk_representa");
            builder.Append("nte2], T1.[V_FacturasSimplLineas.Fk_cuenta_contable], T1.[V_FacturasSimplLineas.");
            builder.Append("No_incluir_pesos_listados], T1.[V_FacturasSimplLineas.Capacidad], T1.[V_Facturas");
            builder.Append("SimplLineas.Linea_kit], T1.[V_FacturasSimplLineas.Fk_articulo_kit], T1.[V_Factur");
            // Here Imprimir_lote_fac_simpl sits between Fk_articulo_kit and Precio_tarifa. The
            // inner SELECT lists the column at a matching point, but the outer query reads it by
            // alias, so only the order of this outer list decides which property receives it.
            builder.Append("asSimplLineas.Imprimir_lote_fac_simpl], T1.[V_FacturasSimplLineas.Precio_tarifa]");
            builder.Append(", T1.[V_FacturasSimplLineas.Promocion], T1.[V_FacturasSimplLineas.No_imprimir_ca");
            builder.Append("nt_precios_componentes], T1.[V_FacturasSimplLineas.No_imprimir_componentes], T1.");
            builder.Append("[V_FacturasSimplLineas.Cantidad_con_tara], T1.[V_FacturasSimplLineas.Cantidad_ta");
            builder.Append("ra], T1.[V_FacturasSimplLineas.Fk_envase], T1.[V_FacturasSimplLineas.Numero_enva");
            // The outer argument list closes here. The inner SELECT that starts next copies each
            // source property under an alias ending in the same name, with no conversion or
            // computation, so the view adds no logic of its own beyond the renaming.
            builder.Append("ses])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_FacturasSimplLinea");
            builder.Append("s.Serie], \r\n            T.Numero AS [V_FacturasSimplLineas.Numero], \r\n          ");
            builder.Append("  T.Linea AS [V_FacturasSimplLineas.Linea], \r\n            T.Fk_articulo AS [V_Fa");
            builder.Append("cturasSimplLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_Factu");
            builder.Append("rasSimplLineas.Articulo_descripcion], \r\n            T.Precio_bruto AS [V_Factura");
            builder.Append("sSimplLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_FacturasSimplLinea");
            builder.Append("s.Precio_neto], \r\n            T.Cantidad AS [V_FacturasSimplLineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [V_FacturasSimplLineas.Importe_bruto], \r\n        ");
            builder.Append("    T.Imp_dto_pp AS [V_FacturasSimplLineas.Imp_dto_pp], \r\n            T.Imp_dto_");
            builder.Append("esp AS [V_FacturasSimplLineas.Imp_dto_esp], \r\n            T.Importe_dto1 AS [V_F");
            builder.Append("acturasSimplLineas.Importe_dto1], \r\n            T.Importe_dto2 AS [V_FacturasSim");
            builder.Append("plLineas.Importe_dto2], \r\n            T.Valor_iva AS [V_FacturasSimplLineas.Valo");
            builder.Append("r_iva], \r\n            T.Importe_neto AS [V_FacturasSimplLineas.Importe_neto], \r\n");
            builder.Append("            T.Id AS [V_FacturasSimplLineas.Id], \r\n            T.Precio_coste_art");
            builder.Append("iculo AS [V_FacturasSimplLineas.Precio_coste_articulo], \r\n            T.Fecha_ho");
            builder.Append("ra AS [V_FacturasSimplLineas.Fecha_hora], \r\n            T.Fk_persona_tpv AS [V_F");
            builder.Append("acturasSimplLineas.Fk_persona_tpv], \r\n            T.Fk_cierre_caja AS [V_Factura");
            builder.Append("sSimplLineas.Fk_cierre_caja], \r\n            T.Fk_centro AS [V_FacturasSimplLinea");
            builder.Append("s.Fk_centro], \r\n            T.Terminal AS [V_FacturasSimplLineas.Terminal], \r\n  ");
            builder.Append("          T.Usuario AS [V_FacturasSimplLineas.Usuario], \r\n            T.Fk_clien");
            builder.Append("te AS [V_FacturasSimplLineas.Fk_cliente], \r\n            T.NombreCompleto AS [V_F");
            builder.Append("acturasSimplLineas.NombreCompleto], \r\n            T.PVP AS [V_FacturasSimplLinea");
            builder.Append("s.PVP], \r\n            T.Importe_total_linea AS [V_FacturasSimplLineas.Importe_to");
            builder.Append("tal_linea], \r\n            T.Valor_dto1 AS [V_FacturasSimplLineas.Valor_dto1], \r\n");
            builder.Append("            T.Valor_dto2 AS [V_FacturasSimplLineas.Valor_dto2], \r\n            T.");
            builder.Append("Tipo_calculo_dto2 AS [V_FacturasSimplLineas.Tipo_calculo_dto2], \r\n            T.");
            builder.Append("Aplicacion_dto2 AS [V_FacturasSimplLineas.Aplicacion_dto2], \r\n            T.Bult");
            builder.Append("os AS [V_FacturasSimplLineas.Bultos], \r\n            T.Tipo_calculo_dto1 AS [V_Fa");
            builder.Append("cturasSimplLineas.Tipo_calculo_dto1], \r\n            T.Importe_base AS [V_Factura");
            builder.Append("sSimplLineas.Importe_base], \r\n            T.Importe_iva AS [V_FacturasSimplLinea");
            builder.Append("s.Importe_iva], \r\n            T.Valor_recargo AS [V_FacturasSimplLineas.Valor_re");
            builder.Append("cargo], \r\n            T.Importe_recargo AS [V_FacturasSimplLineas.Importe_recarg");
            builder.Append("o], \r\n            T.Valor_irpf AS [V_FacturasSimplLineas.Valor_irpf], \r\n        ");
            builder.Append("    T.Importe_irpf AS [V_FacturasSimplLineas.Importe_irpf], \r\n            T.Impo");
            builder.Append("rte_otros_impuestos AS [V_FacturasSimplLineas.Importe_otros_impuestos], \r\n      ");
            builder.Append("      T.Fk_codigo_iva AS [V_FacturasSimplLineas.Fk_codigo_iva], \r\n            T.");
            builder.Append("Cantidad_anulada AS [V_FacturasSimplLineas.Cantidad_anulada], \r\n            T.Lo");
            builder.Append("te AS [V_FacturasSimplLineas.Lote], \r\n            T.Lote_etiqueta AS [V_Facturas");
            builder.Append("SimplLineas.Lote_etiqueta], \r\n            T.Pmp AS [V_FacturasSimplLineas.Pmp], ");
            builder.Append("\r\n            T.Pmp_lote AS [V_FacturasSimplLineas.Pmp_lote], \r\n            T.Ob");
            builder.Append("servaciones AS [V_FacturasSimplLineas.Observaciones], \r\n            T.Tipo_doc_a");
            builder.Append("sociado AS [V_FacturasSimplLineas.Tipo_doc_asociado], \r\n            T.Serie_doc_");
            builder.Append("asociado AS [V_FacturasSimplLineas.Serie_doc_asociado], \r\n            T.Numero_d");
            builder.Append("oc_asociado AS [V_FacturasSimplLineas.Numero_doc_asociado], \r\n            T.Fito");
            builder.Append("_registro AS [V_FacturasSimplLineas.Fito_registro], \r\n            T.Fito_categor");
            builder.Append("ia AS [V_FacturasSimplLineas.Fito_categoria], \r\n            T.Tags_articulo AS [");
            builder.Append("V_FacturasSimplLineas.Tags_articulo], \r\n            T.Cliente_interno AS [V_Fact");
            builder.Append("urasSimplLineas.Cliente_interno], \r\n            T.Tipo_articulo_libros AS [V_Fac");
            builder.Append("turasSimplLineas.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [V_Factu");
            builder.Append("rasSimplLineas.Tipo_formato], \r\n            T.Articulo_peso_neto AS [V_FacturasS");
            builder.Append("implLineas.Articulo_peso_neto], \r\n            T.Cantidad_Kg AS [V_FacturasSimplL");
            builder.Append("ineas.Cantidad_Kg], \r\n            T.Fk_almacen AS [V_FacturasSimplLineas.Fk_alma");
            builder.Append("cen], \r\n            T.Desc_centro AS [V_FacturasSimplLineas.Desc_centro], \r\n    ");
            builder.Append("        T.Fk_articulo_agrupacion AS [V_FacturasSimplLineas.Fk_articulo_agrupacio");
            builder.Append("n], \r\n            T.Desc_articulo_agrupacion AS [V_FacturasSimplLineas.Desc_arti");
            builder.Append("culo_agrupacion], \r\n            T.Primera_forma_pago AS [V_FacturasSimplLineas.P");
            builder.Append("rimera_forma_pago], \r\n            T.Fk_representante1 AS [V_FacturasSimplLineas.");
            builder.Append("Fk_representante1], \r\n            T.Fk_representante2 AS [V_FacturasSimplLineas.");
            builder.Append("Fk_representante2], \r\n            T.Fk_cuenta_contable AS [V_FacturasSimplLineas");
            builder.Append(".Fk_cuenta_contable], \r\n            T.No_incluir_pesos_listados AS [V_FacturasSi");
            builder.Append("mplLineas.No_incluir_pesos_listados], \r\n            T.Capacidad AS [V_FacturasSi");
            builder.Append("mplLineas.Capacidad], \r\n            T.Linea_kit AS [V_FacturasSimplLineas.Linea_");
            builder.Append("kit], \r\n            T.Fk_articulo_kit AS [V_FacturasSimplLineas.Fk_articulo_kit]");
            // Imprimir_lote_fac_simpl is aliased after Fk_articulo_kit here, mirroring this
            // method's outer list, whereas GetView1008 places it earlier. Either inner position
            // works, because the outer query reads the column by its alias.
            builder.Append(", \r\n            T.Imprimir_lote_fac_simpl AS [V_FacturasSimplLineas.Imprimir_lot");
            builder.Append("e_fac_simpl], \r\n            T.Precio_tarifa AS [V_FacturasSimplLineas.Precio_tar");
            builder.Append("ifa], \r\n            T.Promocion AS [V_FacturasSimplLineas.Promocion], \r\n        ");
            builder.Append("    T.No_imprimir_cant_precios_componentes AS [V_FacturasSimplLineas.No_imprimir");
            builder.Append("_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [V_Factur");
            builder.Append("asSimplLineas.No_imprimir_componentes], \r\n            T.Cantidad_con_tara AS [V_");
            builder.Append("FacturasSimplLineas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_Fact");
            builder.Append("urasSimplLineas.Cantidad_tara], \r\n            T.Fk_envase AS [V_FacturasSimplLin");
            builder.Append("eas.Fk_envase], \r\n            T.Numero_envases AS [V_FacturasSimplLineas.Numero_");
            // This view reads from the store container, the reverse of GetView1008. The extent
            // name SolrelorModelStoreContainer.V_FacturasSimplLineas is split across this Append
            // and the next, so both pieces must change together if it is renamed.
            builder.Append("envases], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer");
            builder.Append(".V_FacturasSimplLineas AS T\r\n    ) AS T1");
            // The key is the conceptual extent this query fills, and it must name the same set
            // whose type the constructor above builds. The FROM clause reads the store set, so in
            // each of the shown views the key and the FROM name opposite containers.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasSimplLineas", builder.ToString());
        }
        
        /// <summary>
        /// Follows the same pattern as GetView1008 for the smaller set Series_carga_descarga, which
        /// has four columns. The whole query therefore fits in one string literal and needs no
        /// StringBuilder. The key is the store extent, and the query reads
        /// Entities.Series_carga_descarga and constructs SolrelorModel.Store.Series_carga_descarga.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1010()
        {
            // Worked case: a source row whose Serie, Descripcion, Ultimo_numero and Cerrada hold
            // s, d, n and c is renamed in the inner SELECT to [Series_carga_descarga.Serie] and
            // the like. It is then passed as the constructor call (s, d, n, c), in exactly that
            // order. Adding a column means adding it both as an inner alias and at the correct
            // position in the argument list, in this view and in GetView1011.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_carga_descarga", "\r\n    SELECT VALUE -- Constructing Series_carga_descarga\r\n        [SolrelorModel.Store.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Series_carga_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Series_carga_descarga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_carga_descarga.Serie], \r\n            T.Descripcion AS [Series_carga_descarga.Descripcion], \r\n            T.Ultimo_numero AS [Series_carga_descarga.Ultimo_numero], \r\n            T.Cerrada AS [Series_carga_descarga.Cerrada], \r\n            True AS _from0\r\n        FROM Entities.Series_carga_descarga AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Reverse of GetView1010. It is keyed by the conceptual extent
        /// Entities.Series_carga_descarga, reads the store set and constructs
        /// SolrelorModel.Series_carga_descarga. Its four arguments come in the same order as in
        /// GetView1010, unlike the V_FacturasSimplLineas pair, whose two orders differ at one
        /// column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1011()
        {
            // As with the other views there is no filter, so the result holds one instance per
            // store row. The -- comment inside the literal is closed by the \r\n that follows it,
            // which keeps the constructor part of the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_carga_descarga", "\r\n    SELECT VALUE -- Constructing Series_carga_descarga\r\n        [SolrelorModel.Series_carga_descarga](T1.[Series_carga_descarga.Serie], T1.[Series_carga_descarga.Descripcion], T1.[Series_carga_descarga.Ultimo_numero], T1.[Series_carga_descarga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_carga_descarga.Serie], \r\n            T.Descripcion AS [Series_carga_descarga.Descripcion], \r\n            T.Ultimo_numero AS [Series_carga_descarga.Ultimo_numero], \r\n            T.Cerrada AS [Series_carga_descarga.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_carga_descarga AS T\r\n    ) AS T1");
        }
    }
}
