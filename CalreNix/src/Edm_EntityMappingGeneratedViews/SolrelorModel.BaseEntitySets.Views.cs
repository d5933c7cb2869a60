/*
 * Supplies Entity Framework with precomputed mapping views as Entity SQL text, one method per
 * extent. Each method returns a pair: the key is the full name of the extent the view defines, and
 * the value is the query that builds that extent's rows. Every query has the same two-level shape:
 * an inner SELECT reads columns of a source extent as T and renames them to dotted aliases, and an
 * outer SELECT VALUE passes those aliases by position to the constructor of the target type.
 * Extents in Entities are built from SolrelorModelStoreContainer and store extents from Entities,
 * so V_DeclaracionCosechaPrimera appears once for each direction. The methods share no state and
 * do not depend on call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    /// <summary>
    /// Class representing the Views generated for the Entity Sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view corresponding to extent 'V_CopagesLineas'.
        /// </summary>
        /// <returns>A pair containing the view's QueryView and ESQL fragments.</returns>
        private KeyValuePair<string, string> GetView1131()
		{
            // The 5556 passed here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows, so a wrong figure affects allocation but never the
            // returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5556);
			// The fragments are cut at fixed widths, often in the middle of an identifier, for
			// example "[SolrelorModel.V_Cop" followed by "agesLineas]". Only the joined text
			// matters, so any edit must keep the concatenation exact, including the \r\n and
			// spaces.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_CopagesLineas\r\n        [SolrelorModel.V_Cop");
			// The constructor arguments are positional. Their order must follow the property order
			// of the SolrelorModel.V_CopagesLineas type, not the order of the inner SELECT, so
			// reordering an argument here maps a value onto the wrong property.
			builder.Append("agesLineas](T1.[V_CopagesLineas.Id_copage], T1.[V_CopagesLineas.Id], T1.[V_Copag");
			// Each T1.[...] reference must spell exactly one alias that the inner SELECT declares,
			// dot included. For example, T1.[V_CopagesLineas.Fk_cabecera] resolves only because
			// the subquery below contains "T.Fk_cabecera AS [V_CopagesLineas.Fk_cabecera]".
			// Renaming either side alone makes the reference unresolvable.
			builder.Append("esLineas.Fk_cabecera], T1.[V_CopagesLineas.Precio], T1.[V_CopagesLineas.Fk_serie");
			builder.Append("], T1.[V_CopagesLineas.Numero], T1.[V_CopagesLineas.Fk_articulo], T1.[V_CopagesL");
			builder.Append("ineas.Fk_almacen], T1.[V_CopagesLineas.E_S], T1.[V_CopagesLineas.Lote], T1.[V_Co");
			builder.Append("pagesLineas.Cantidad], T1.[V_CopagesLineas.Observaciones], T1.[V_CopagesLineas.N");
			// The property name Añada has a non-ASCII letter. Inside the bracketed reference it is
			// one identifier, so no extra escaping is needed on this side.
			builder.Append("umero_linea], T1.[V_CopagesLineas.Fk_movimiento], T1.[V_CopagesLineas.Añada], T1");
			builder.Append(".[V_CopagesLineas.Lote_etiqueta], T1.[V_CopagesLineas.Desc_articulo], T1.[V_Copa");
			builder.Append("gesLineas.Desc_almacenes], T1.[V_CopagesLineas.Fecha], T1.[V_CopagesLineas.Fk_ar");
			builder.Append("ticulo_agrupacion], T1.[V_CopagesLineas.Desc_articulo_agrupacion], T1.[V_Copages");
			builder.Append("Lineas.Fk_do], T1.[V_CopagesLineas.Desc_do], T1.[V_CopagesLineas.Fk_color], T1.[");
			// Neighbouring arguments are similar names with different suffixes, such as Pmp_lote
			// and Pmp, or Desc_unidad and Desc_unidad_breve. Each must stay a separate argument in
			// its own position.
			builder.Append("V_CopagesLineas.Desc_color], T1.[V_CopagesLineas.Capacidad], T1.[V_CopagesLineas");
			builder.Append(".Pmp_lote], T1.[V_CopagesLineas.Pmp], T1.[V_CopagesLineas.Codigo_reparto], T1.[V");
			builder.Append("_CopagesLineas.Descripcion_tipo_reparto], T1.[V_CopagesLineas.Codigo_cc], T1.[V_");
			builder.Append("CopagesLineas.Descripcion_cc], T1.[V_CopagesLineas.Fk_tipo_movimiento], T1.[V_Co");
			builder.Append("pagesLineas.Serie_tipo_movimiento], T1.[V_CopagesLineas.Grado_oficial], T1.[V_Co");
			builder.Append("pagesLineas.Grado], T1.[V_CopagesLineas.Añada_tabla_lotes], T1.[V_CopagesLineas.");
			builder.Append("Fk_alb_liq_lin], T1.[V_CopagesLineas.Serie_alb_liq], T1.[V_CopagesLineas.Numero_");
			builder.Append("alb_liq], T1.[V_CopagesLineas.Linea_alb_liq], T1.[V_CopagesLineas.Num_eti_desde]");
			// Fk_persona and NombreCompleto are passed as two separate values. The view copies the
			// columns as they are and joins or derives nothing between them.
			builder.Append(", T1.[V_CopagesLineas.Num_eti_hasta], T1.[V_CopagesLineas.Fk_persona], T1.[V_Cop");
			builder.Append("agesLineas.NombreCompleto], T1.[V_CopagesLineas.Desc_unidad], T1.[V_CopagesLinea");
			builder.Append("s.Fk_centro], T1.[V_CopagesLineas.Desc_unidad_breve], T1.[V_CopagesLineas.Forzar");
			builder.Append("_precio], T1.[V_CopagesLineas.Fecha_hora], T1.[V_CopagesLineas.Rendimiento], T1.");
			builder.Append("[V_CopagesLineas.Cantidad_kg], T1.[V_CopagesLineas.Volante_eco], T1.[V_CopagesLi");
			// The ")" here closes the constructor's argument list. The "FROM (" after it opens the
			// subquery whose result is named T1 at the very end of the text. The CRLF and
			// indentation only format the text and carry no meaning for the query.
			builder.Append("neas.Volante_otros], T1.[V_CopagesLineas.Socios_alb_liq])\r\n    FROM (\r\n        S");
			// The subquery keeps one line per column in the form "T.column AS [Type.property]".
			// The brackets are needed because each alias contains a dot; without them, the dot
			// would be read as member access rather than as part of the name.
			builder.Append("ELECT \r\n            T.Id_copage AS [V_CopagesLineas.Id_copage], \r\n            T.");
			builder.Append("Id AS [V_CopagesLineas.Id], \r\n            T.Fk_cabecera AS [V_CopagesLineas.Fk_c");
			builder.Append("abecera], \r\n            T.Precio AS [V_CopagesLineas.Precio], \r\n            T.Fk");
			builder.Append("_serie AS [V_CopagesLineas.Fk_serie], \r\n            T.Numero AS [V_CopagesLineas");
			builder.Append(".Numero], \r\n            T.Fk_articulo AS [V_CopagesLineas.Fk_articulo], \r\n      ");
			builder.Append("      T.Fk_almacen AS [V_CopagesLineas.Fk_almacen], \r\n            T.E_S AS [V_Co");
			builder.Append("pagesLineas.E_S], \r\n            T.Lote AS [V_CopagesLineas.Lote], \r\n            ");
			builder.Append("T.Cantidad AS [V_CopagesLineas.Cantidad], \r\n            T.Observaciones AS [V_Co");
			builder.Append("pagesLineas.Observaciones], \r\n            T.Numero_linea AS [V_CopagesLineas.Num");
			builder.Append("ero_linea], \r\n            T.Fk_movimiento AS [V_CopagesLineas.Fk_movimiento], \r\n");
			// The store column Añada is bracketed where it is read from T, while ASCII-only names
			// such as T.Lote are written bare. Keep the brackets when editing or moving this
			// column.
			builder.Append("            T.[Añada] AS [V_CopagesLineas.Añada], \r\n            T.Lote_etiqueta ");
			builder.Append("AS [V_CopagesLineas.Lote_etiqueta], \r\n            T.Desc_articulo AS [V_CopagesL");
			builder.Append("ineas.Desc_articulo], \r\n            T.Desc_almacenes AS [V_CopagesLineas.Desc_al");
			builder.Append("macenes], \r\n            T.Fecha AS [V_CopagesLineas.Fecha], \r\n            T.Fk_a");
			builder.Append("rticulo_agrupacion AS [V_CopagesLineas.Fk_articulo_agrupacion], \r\n            T.");
			builder.Append("Desc_articulo_agrupacion AS [V_CopagesLineas.Desc_articulo_agrupacion], \r\n      ");
			builder.Append("      T.Fk_do AS [V_CopagesLineas.Fk_do], \r\n            T.Desc_do AS [V_CopagesL");
			builder.Append("ineas.Desc_do], \r\n            T.Fk_color AS [V_CopagesLineas.Fk_color], \r\n      ");
			builder.Append("      T.Desc_color AS [V_CopagesLineas.Desc_color], \r\n            T.Capacidad AS");
			builder.Append(" [V_CopagesLineas.Capacidad], \r\n            T.Pmp_lote AS [V_CopagesLineas.Pmp_l");
			builder.Append("ote], \r\n            T.Pmp AS [V_CopagesLineas.Pmp], \r\n            T.Codigo_repar");
			builder.Append("to AS [V_CopagesLineas.Codigo_reparto], \r\n            T.Descripcion_tipo_reparto");
			builder.Append(" AS [V_CopagesLineas.Descripcion_tipo_reparto], \r\n            T.Codigo_cc AS [V_");
			builder.Append("CopagesLineas.Codigo_cc], \r\n            T.Descripcion_cc AS [V_CopagesLineas.Des");
			builder.Append("cripcion_cc], \r\n            T.Fk_tipo_movimiento AS [V_CopagesLineas.Fk_tipo_mov");
			builder.Append("imiento], \r\n            T.Serie_tipo_movimiento AS [V_CopagesLineas.Serie_tipo_m");
			builder.Append("ovimiento], \r\n            T.Grado_oficial AS [V_CopagesLineas.Grado_oficial], \r\n");
			// Añada_tabla_lotes is a different column from Añada and is bracketed for the same
			// reason. Both are read and passed as separate constructor arguments.
			builder.Append("            T.Grado AS [V_CopagesLineas.Grado], \r\n            T.[Añada_tabla_lot");
			builder.Append("es] AS [V_CopagesLineas.Añada_tabla_lotes], \r\n            T.Fk_alb_liq_lin AS [V");
			builder.Append("_CopagesLineas.Fk_alb_liq_lin], \r\n            T.Serie_alb_liq AS [V_CopagesLinea");
			builder.Append("s.Serie_alb_liq], \r\n            T.Numero_alb_liq AS [V_CopagesLineas.Numero_alb_");
			builder.Append("liq], \r\n            T.Linea_alb_liq AS [V_CopagesLineas.Linea_alb_liq], \r\n      ");
			builder.Append("      T.Num_eti_desde AS [V_CopagesLineas.Num_eti_desde], \r\n            T.Num_et");
			builder.Append("i_hasta AS [V_CopagesLineas.Num_eti_hasta], \r\n            T.Fk_persona AS [V_Cop");
			builder.Append("agesLineas.Fk_persona], \r\n            T.NombreCompleto AS [V_CopagesLineas.Nombr");
			builder.Append("eCompleto], \r\n            T.Desc_unidad AS [V_CopagesLineas.Desc_unidad], \r\n    ");
			// Fk_centro appears late in both lists. The inner SELECT and the constructor need not
			// list columns in the same order, because the constructor matches aliases by name.
			builder.Append("        T.Fk_centro AS [V_CopagesLineas.Fk_centro], \r\n            T.Desc_unidad_");
			builder.Append("breve AS [V_CopagesLineas.Desc_unidad_breve], \r\n            T.Forzar_precio AS [");
			builder.Append("V_CopagesLineas.Forzar_precio], \r\n            T.Fecha_hora AS [V_CopagesLineas.F");
			builder.Append("echa_hora], \r\n            T.Rendimiento AS [V_CopagesLineas.Rendimiento], \r\n    ");
			builder.Append("        T.Cantidad_kg AS [V_CopagesLineas.Cantidad_kg], \r\n            T.Volante_");
			builder.Append("eco AS [V_CopagesLineas.Volante_eco], \r\n            T.Volante_otros AS [V_Copage");
			builder.Append("sLineas.Volante_otros], \r\n            T.Socios_alb_liq AS [V_CopagesLineas.Socio");
			// The source is the store-side extent SolrelorModelStoreContainer.V_CopagesLineas.
			// This view therefore turns store rows into conceptual SolrelorModel.V_CopagesLineas
			// instances.
			builder.Append("s_alb_liq], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContain");
			// The alias T1 given here is the name that every argument of the outer constructor is
			// qualified with. Changing it requires changing all of those references too.
			builder.Append("er.V_CopagesLineas AS T\r\n    ) AS T1");
            // The key "Entities.V_CopagesLineas" is the extent this query defines. It must name
            // the container and set of the constructed type, not the FROM source. Swapping the two
            // would attach the view to the wrong extent.
            return new KeyValuePair<string, string>("Entities.V_CopagesLineas", builder.ToString());
        }
    
        /// <summary>
        /// Returns the view corresponding to extent 'V_DeclaracionCosechaPrimera'.
        /// </summary>
        /// <returns>A pair containing the view's QueryView and ESQL fragments.</returns>
        private KeyValuePair<string, string> GetView1132()
		{
            // This method maps in the opposite direction from the next one. It is keyed by the
            // store extent, reads from Entities.V_DeclaracionCosechaPrimera and constructs
            // SolrelorModel.Store.V_DeclaracionCosechaPrimera. The column list is identical in
            // both methods, so adding, removing or renaming a column here needs the matching edit
            // there. The verbatim literal carries its line breaks and leading spaces into the
            // query exactly as they appear in the source.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DeclaracionCosechaPrimera", @"
    SELECT VALUE -- Constructing V_DeclaracionCosechaPrimera
        [SolrelorModel.Store.V_DeclaracionCosechaPrimera](T1.[V_DeclaracionCosechaPrimera.Descripcion], T1.[V_DeclaracionCosechaPrimera.Fecha], T1.[V_DeclaracionCosechaPrimera.Kg_total_entrada], T1.[V_DeclaracionCosechaPrimera.Existencias_a_fecha], T1.[V_DeclaracionCosechaPrimera.Fecha_modificacion], T1.[V_DeclaracionCosechaPrimera.Estado], T1.[V_DeclaracionCosechaPrimera.Fk_campaña], T1.[V_DeclaracionCosechaPrimera.Prod_total_aceite], T1.[V_DeclaracionCosechaPrimera.Id], T1.[V_DeclaracionCosechaPrimera.NombreCompleto], T1.[V_DeclaracionCosechaPrimera.Identificacion], T1.[V_DeclaracionCosechaPrimera.Fk_entidad], T1.[V_DeclaracionCosechaPrimera.Fecha_validacion])
    FROM (
        SELECT 
            T.Descripcion AS [V_DeclaracionCosechaPrimera.Descripcion], 
            T.Fecha AS [V_DeclaracionCosechaPrimera.Fecha], 
            T.Kg_total_entrada AS [V_DeclaracionCosechaPrimera.Kg_total_entrada], 
            T.Existencias_a_fecha AS [V_DeclaracionCosechaPrimera.Existencias_a_fecha], 
            T.Fecha_modificacion AS [V_DeclaracionCosechaPrimera.Fecha_modificacion], 
            T.Estado AS [V_DeclaracionCosechaPrimera.Estado], 
            T.[Fk_campaña] AS [V_DeclaracionCosechaPrimera.Fk_campaña], 
            T.Prod_total_aceite AS [V_DeclaracionCosechaPrimera.Prod_total_aceite], 
            T.Id AS [V_DeclaracionCosechaPrimera.Id], 
            T.NombreCompleto AS [V_DeclaracionCosechaPrimera.NombreCompleto], 
            T.Identificacion AS [V_DeclaracionCosechaPrimera.Identificacion], 
            T.Fk_entidad AS [V_DeclaracionCosechaPrimera.Fk_entidad], 
            T.Fecha_validacion AS [V_DeclaracionCosechaPrimera.Fecha_validacion], 
            True AS _from0
        FROM Entities.V_DeclaracionCosechaPrimera AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view corresponding to extent 'V_DeclaracionCosechaPrimera'.
        /// </summary>
        /// <returns>A pair containing the view's QueryView and ESQL fragments.</returns>
        private KeyValuePair<string, string> GetView1133()
		{
            // This is the reverse of the previous method. It is keyed by
            // Entities.V_DeclaracionCosechaPrimera, reads the store extent and constructs the
            // conceptual type. The argument order again follows that type's properties; for
            // example, Id is the ninth argument, not the first. The bracketed Fk_campaña column
            // must stay bracketed because of its non-ASCII letter.
            return new KeyValuePair<string, string>("Entities.V_DeclaracionCosechaPrimera", @"
    SELECT VALUE -- Constructing V_DeclaracionCosechaPrimera
        [SolrelorModel.V_DeclaracionCosechaPrimera](T1.[V_DeclaracionCosechaPrimera.Descripcion], T1.[V_DeclaracionCosechaPrimera.Fecha], T1.[V_DeclaracionCosechaPrimera.Kg_total_entrada], T1.[V_DeclaracionCosechaPrimera.Existencias_a_fecha], T1.[V_DeclaracionCosechaPrimera.Fecha_modificacion], T1.[V_DeclaracionCosechaPrimera.Estado], T1.[V_DeclaracionCosechaPrimera.Fk_campaña], T1.[V_DeclaracionCosechaPrimera.Prod_total_aceite], T1.[V_DeclaracionCosechaPrimera.Id], T1.[V_DeclaracionCosechaPrimera.NombreCompleto], T1.[V_DeclaracionCosechaPrimera.Identificacion], T1.[V_DeclaracionCosechaPrimera.Fk_entidad], T1.[V_DeclaracionCosechaPrimera.Fecha_validacion])
    FROM (
        SELECT 
            T.Descripcion AS [V_DeclaracionCosechaPrimera.Descripcion], 
            T.Fecha AS [V_DeclaracionCosechaPrimera.Fecha], 
            T.Kg_total_entrada AS [V_DeclaracionCosechaPrimera.Kg_total_entrada], 
            T.Existencias_a_fecha AS [V_DeclaracionCosechaPrimera.Existencias_a_fecha], 
            T.Fecha_modificacion AS [V_DeclaracionCosechaPrimera.Fecha_modificacion], 
            T.Estado AS [V_DeclaracionCosechaPrimera.Estado], 
            T.[Fk_campaña] AS [V_DeclaracionCosechaPrimera.Fk_campaña], 
            T.Prod_total_aceite AS [V_DeclaracionCosechaPrimera.Prod_total_aceite], 
            T.Id AS [V_DeclaracionCosechaPrimera.Id], 
            T.NombreCompleto AS [V_DeclaracionCosechaPrimera.NombreCompleto], 
            T.Identificacion AS [V_DeclaracionCosechaPrimera.Identificacion], 
            T.Fk_entidad AS [V_DeclaracionCosechaPrimera.Fk_entidad], 
            T.Fecha_validacion AS [V_DeclaracionCosechaPrimera.Fecha_validacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DeclaracionCosechaPrimera AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view corresponding to extent 'V_AlbCompraLineasLotes'.
        /// </summary>
        /// <returns>A pair containing the view's QueryView and ESQL fragments.</returns>
        private KeyValuePair<string, string> GetView1134()
		{
            // As in the first method, 5540 only presizes the builder. The query text may be longer
            // or shorter without any effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5540);
			// The constructed type is SolrelorModel.Store.V_AlbCompraLineasLotes, so this view
			// produces store rows. It reads them from the conceptual extent, the same direction as
			// the first V_DeclaracionCosechaPrimera method.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineasLotes\r\n        [SolrelorMode");
			builder.Append("l.Store.V_AlbCompraLineasLotes](T1.[V_AlbCompraLineasLotes.Fk_centro], T1.[V_Alb");
			builder.Append("CompraLineasLotes.Desc_centro], T1.[V_AlbCompraLineasLotes.Id_alb_compra], T1.[V");
			// Id_alb_compra, Id_Alb_compra_lineas and later Id_alb_compra_lineas_lotes are three
			// distinct properties that differ only in suffix and capitalisation. Keep each spelled
			// exactly as in the matching alias below.
			builder.Append("_AlbCompraLineasLotes.Id_Alb_compra_lineas], T1.[V_AlbCompraLineasLotes.Serie], ");
			builder.Append("T1.[V_AlbCompraLineasLotes.Numero], T1.[V_AlbCompraLineasLotes.Fecha], T1.[V_Alb");
			builder.Append("CompraLineasLotes.Codigo_persona], T1.[V_AlbCompraLineasLotes.NombreCompleto], T");
			builder.Append("1.[V_AlbCompraLineasLotes.Linea], T1.[V_AlbCompraLineasLotes.Fk_articulo], T1.[V");
			builder.Append("_AlbCompraLineasLotes.Articulo_descripcion], T1.[V_AlbCompraLineasLotes.Cantidad");
			builder.Append("], T1.[V_AlbCompraLineasLotes.Peso_neto_Kg], T1.[V_AlbCompraLineasLotes.Litros],");
			builder.Append(" T1.[V_AlbCompraLineasLotes.Aux_codigo], T1.[V_AlbCompraLineasLotes.Fk_articulo_");
			builder.Append("tipo], T1.[V_AlbCompraLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbCompraLineas");
			builder.Append("Lotes.Capacidad], T1.[V_AlbCompraLineasLotes.Desc_art_agrupacion], T1.[V_AlbComp");
			builder.Append("raLineasLotes.Fito_categoria], T1.[V_AlbCompraLineasLotes.Fito_registro], T1.[V_");
			builder.Append("AlbCompraLineasLotes.Fk_codigo_arancelario], T1.[V_AlbCompraLineasLotes.Desc_cod");
			builder.Append("igo_arancelario], T1.[V_AlbCompraLineasLotes.Fk_color], T1.[V_AlbCompraLineasLot");
			builder.Append("es.Desc_color], T1.[V_AlbCompraLineasLotes.Desc_unidad], T1.[V_AlbCompraLineasLo");
			builder.Append("tes.Grado_alcoholico], T1.[V_AlbCompraLineasLotes.EsFitosanitario], T1.[V_AlbCom");
			builder.Append("praLineasLotes.Desc_do], T1.[V_AlbCompraLineasLotes.Fk_do], T1.[V_AlbCompraLinea");
			builder.Append("sLotes.Articulo_peso_neto], T1.[V_AlbCompraLineasLotes.Tags_articulo], T1.[V_Alb");
			builder.Append("CompraLineasLotes.Cliente_interno], T1.[V_AlbCompraLineasLotes.Tipo_formato], T1");
			// fk_Id_linea is written with a lowercase prefix, unlike the other Fk_ names. It is
			// matched against its alias exactly as it appears here.
			builder.Append(".[V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], T1.[V_AlbCompraLineasLotes");
			builder.Append(".fk_Id_linea], T1.[V_AlbCompraLineasLotes.Almacen], T1.[V_AlbCompraLineasLotes.L");
			builder.Append("ote], T1.[V_AlbCompraLineasLotes.Lote_etiqueta], T1.[V_AlbCompraLineasLotes.Prec");
			builder.Append("io_coste_lote], T1.[V_AlbCompraLineasLotes.Desc_almacen], T1.[V_AlbCompraLineasL");
			builder.Append("otes.Añada], T1.[V_AlbCompraLineasLotes.Fecha_caducidad], T1.[V_AlbCompraLineasL");
			// This fragment ends in "\r" and the next begins with "\n", so the CRLF that closes
			// the constructor is split across two appends. The pieces must stay adjacent for that
			// line break to survive.
			builder.Append("otes.Fecha_consumo_preferente], T1.[V_AlbCompraLineasLotes.Desc_tipo_articulo])\r");
			// From here the subquery declares the aliases that the outer constructor reads. It
			// follows the same "T.column AS [Type.property]" pattern as the first view.
			builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbCompraLineasLotes");
			builder.Append(".Fk_centro], \r\n            T.Desc_centro AS [V_AlbCompraLineasLotes.Desc_centro]");
			builder.Append(", \r\n            T.Id_alb_compra AS [V_AlbCompraLineasLotes.Id_alb_compra], \r\n   ");
			builder.Append("         T.Id_Alb_compra_lineas AS [V_AlbCompraLineasLotes.Id_Alb_compra_lineas]");
			builder.Append(", \r\n            T.Serie AS [V_AlbCompraLineasLotes.Serie], \r\n            T.Numer");
			builder.Append("o AS [V_AlbCompraLineasLotes.Numero], \r\n            T.Fecha AS [V_AlbCompraLinea");
			builder.Append("sLotes.Fecha], \r\n            T.Codigo_persona AS [V_AlbCompraLineasLotes.Codigo_");
			builder.Append("persona], \r\n            T.NombreCompleto AS [V_AlbCompraLineasLotes.NombreComple");
			builder.Append("to], \r\n            T.Linea AS [V_AlbCompraLineasLotes.Linea], \r\n            T.Fk");
			builder.Append("_articulo AS [V_AlbCompraLineasLotes.Fk_articulo], \r\n            T.Articulo_desc");
			builder.Append("ripcion AS [V_AlbCompraLineasLotes.Articulo_descripcion], \r\n            T.Cantid");
			builder.Append("ad AS [V_AlbCompraLineasLotes.Cantidad], \r\n            T.Peso_neto_Kg AS [V_AlbC");
			builder.Append("ompraLineasLotes.Peso_neto_Kg], \r\n            T.Litros AS [V_AlbCompraLineasLote");
			builder.Append("s.Litros], \r\n            T.Aux_codigo AS [V_AlbCompraLineasLotes.Aux_codigo], \r\n");
			builder.Append("            T.Fk_articulo_tipo AS [V_AlbCompraLineasLotes.Fk_articulo_tipo], \r\n ");
			// Here the property is Fk_articulo_agrupacion, but its description further down is
			// Desc_art_agrupacion, not a name built from the same stem. Each alias must match its
			// argument character for character.
			builder.Append("           T.Fk_articulo_agrupacion AS [V_AlbCompraLineasLotes.Fk_articulo_agrup");
			builder.Append("acion], \r\n            T.Capacidad AS [V_AlbCompraLineasLotes.Capacidad], \r\n     ");
			builder.Append("       T.Desc_art_agrupacion AS [V_AlbCompraLineasLotes.Desc_art_agrupacion], \r\n");
			builder.Append("            T.Fito_categoria AS [V_AlbCompraLineasLotes.Fito_categoria], \r\n     ");
			builder.Append("       T.Fito_registro AS [V_AlbCompraLineasLotes.Fito_registro], \r\n            ");
			builder.Append("T.Fk_codigo_arancelario AS [V_AlbCompraLineasLotes.Fk_codigo_arancelario], \r\n   ");
			builder.Append("         T.Desc_codigo_arancelario AS [V_AlbCompraLineasLotes.Desc_codigo_arance");
			builder.Append("lario], \r\n            T.Fk_color AS [V_AlbCompraLineasLotes.Fk_color], \r\n       ");
			builder.Append("     T.Desc_color AS [V_AlbCompraLineasLotes.Desc_color], \r\n            T.Desc_u");
			builder.Append("nidad AS [V_AlbCompraLineasLotes.Desc_unidad], \r\n            T.Grado_alcoholico ");
			// EsFitosanitario, Fito_categoria and Fito_registro are all read directly from T
			// without any expression. The view only renames columns and computes nothing.
			builder.Append("AS [V_AlbCompraLineasLotes.Grado_alcoholico], \r\n            T.EsFitosanitario AS");
			builder.Append(" [V_AlbCompraLineasLotes.EsFitosanitario], \r\n            T.Desc_do AS [V_AlbComp");
			builder.Append("raLineasLotes.Desc_do], \r\n            T.Fk_do AS [V_AlbCompraLineasLotes.Fk_do],");
			builder.Append(" \r\n            T.Articulo_peso_neto AS [V_AlbCompraLineasLotes.Articulo_peso_net");
			builder.Append("o], \r\n            T.Tags_articulo AS [V_AlbCompraLineasLotes.Tags_articulo], \r\n ");
			builder.Append("           T.Cliente_interno AS [V_AlbCompraLineasLotes.Cliente_interno], \r\n    ");
			builder.Append("        T.Tipo_formato AS [V_AlbCompraLineasLotes.Tipo_formato], \r\n            T");
			builder.Append(".Id_alb_compra_lineas_lotes AS [V_AlbCompraLineasLotes.Id_alb_compra_lineas_lote");
			builder.Append("s], \r\n            T.fk_Id_linea AS [V_AlbCompraLineasLotes.fk_Id_linea], \r\n     ");
			builder.Append("       T.Almacen AS [V_AlbCompraLineasLotes.Almacen], \r\n            T.Lote AS [V");
			builder.Append("_AlbCompraLineasLotes.Lote], \r\n            T.Lote_etiqueta AS [V_AlbCompraLineas");
			builder.Append("Lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_AlbCompraLineasLot");
			builder.Append("es.Precio_coste_lote], \r\n            T.Desc_almacen AS [V_AlbCompraLineasLotes.D");
			// Añada is bracketed here too because of the ñ. Its alias
			// [V_AlbCompraLineasLotes.Añada] is what the constructor argument before
			// Fecha_caducidad refers to.
			builder.Append("esc_almacen], \r\n            T.[Añada] AS [V_AlbCompraLineasLotes.Añada], \r\n     ");
			builder.Append("       T.Fecha_caducidad AS [V_AlbCompraLineasLotes.Fecha_caducidad], \r\n        ");
			builder.Append("    T.Fecha_consumo_preferente AS [V_AlbCompraLineasLotes.Fecha_consumo_preferen");
			builder.Append("te], \r\n            T.Desc_tipo_articulo AS [V_AlbCompraLineasLotes.Desc_tipo_art");
			// The source is Entities.V_AlbCompraLineasLotes, the conceptual set. It is the
			// counterpart of the store container that names the returned key.
			builder.Append("iculo], \r\n            True AS _from0\r\n        FROM Entities.V_AlbCompraLineasLot");
			builder.Append("es AS T\r\n    ) AS T1");
            // The key names the store extent being defined,
            // SolrelorModelStoreContainer.V_AlbCompraLineasLotes. It matches the Store type
            // constructed at the top of the query, not the Entities set read in FROM.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraLineasLotes", builder.ToString());
        }
    }
}
