/*
 * Builds the text of an Entity SQL query that turns each entity of the
 * Entities.AlbaranesVentaLineasRepartos set into one row of the store type
 * AlbaranesVentaLineasRepartos, and returns that text paired with the name of its store set. The
 * single method appends fixed string fragments to a StringBuilder in a set order. The outer SELECT
 * VALUE with its type constructor comes first, reading aliased columns of T1. The inner SELECT
 * follows, copying each property of T under such an alias. Both lists keep the same order and
 * alias spelling, so every argument finds its column. No state is shared between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no field, so every call gives an equal pair. The value is built
        /// only from string literals. Nothing from the caller or from stored data is mixed into the
        /// query text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1052()
        {
            // 19455 is only the builder's starting capacity. Longer text makes the StringBuilder
            // grow by itself, and shorter text leaves room unused. The number can change speed and
            // allocation, but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(19455);
            // The leading \r\n and the indentation are plain whitespace to Entity SQL, but the
            // \r\n after the -- comment is needed. It ends that comment line; without it, the
            // constructor call after it would be read as comment text and the query would have no
            // body.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos\r\n        [Agroco");
            // The store type is written as a bracketed, dotted name and called like a function. An
            // Entity SQL type constructor takes its arguments by position, so the first argument
            // fills the type's first property, the second the next, and so on. The argument list
            // must therefore follow the type's property order.
            builder.Append("opModel.Store.AlbaranesVentaLineasRepartos](T1.[AlbaranesVentaLineasRepartos.Fk_");
            builder.Append("centro], T1.[AlbaranesVentaLineasRepartos.Desc_centro], T1.AlbaranesVentaLineasR");
            // Fragments are joined with no separator, so a cut can fall inside a name. The
            // previous fragment ends with T1.AlbaranesVentaLineasR and this one starts with
            // epartos_Id, which together give T1.AlbaranesVentaLineasRepartos_Id. When you edit
            // one fragment, check the ends of its neighbours as well.
            builder.Append("epartos_Id, T1.AlbaranesVentaLineasRepartos_Serie, T1.AlbaranesVentaLineasRepart");
            // A worked pairing: T1.AlbaranesVentaLineasRepartos_Id is the third argument, after
            // the two centro columns. It reads the inner column produced by T.Id AS
            // AlbaranesVentaLineasRepartos_Id, which is also third in the inner list, so position
            // and name agree on both sides.
            builder.Append("os_Numero, T1.AlbaranesVentaLineasRepartos_Bascula, T1.AlbaranesVentaLineasRepar");
            builder.Append("tos_Fecha, T1.AlbaranesVentaLineasRepartos_Hora, T1.[AlbaranesVentaLineasReparto");
            // Two alias styles are mixed. One is bracketed with a dot, such as
            // [AlbaranesVentaLineasRepartos.Codigo_cliente]; the other is plain with an
            // underscore, such as AlbaranesVentaLineasRepartos_NombreCompleto. The brackets keep
            // the dot inside one identifier instead of it being read as member access. Each
            // argument must use exactly the style of its inner alias.
            builder.Append("s.Codigo_cliente], T1.AlbaranesVentaLineasRepartos_NombreCompleto, T1.AlbaranesV");
            builder.Append("entaLineasRepartos_Linea, T1.[AlbaranesVentaLineasRepartos.Fk_articulo], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Articulo_descripcion], T1.[AlbaranesVentaLineasReparto");
            builder.Append("s.Precio_tarifa], T1.[AlbaranesVentaLineasRepartos.Precio_con_dtos_linea], T1.[A");
            // Outer arguments name only aliases, never source properties. A source property
            // renamed in the inner list therefore needs its alias kept, or its reference here
            // changed to match. A property added to the store type needs both an argument at the
            // matching position and an inner alias.
            builder.Append("lbaranesVentaLineasRepartos.No_inventariable], T1.[AlbaranesVentaLineasRepartos.");
            builder.Append("Fk_articulo_kit], T1.[AlbaranesVentaLineasRepartos.Linea_kit], T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Precio_coste_articulo], T1.[AlbaranesVentaLineasRepartos.Precio_");
            builder.Append("bruto], T1.[AlbaranesVentaLineasRepartos.Precio_neto], T1.AlbaranesVentaLineasRe");
            // Bultos and Cantidad use the plain underscore style, while the columns around them
            // are bracketed. The style is chosen per column, not per block, so copying a
            // neighbour's form while editing can leave a reference that names no inner column.
            builder.Append("partos_Bultos, T1.AlbaranesVentaLineasRepartos_Cantidad, T1.[AlbaranesVentaLinea");
            builder.Append("sRepartos.Importe_bruto], T1.[AlbaranesVentaLineasRepartos.Imp_dto_pp], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Imp_dto_esp], T1.[AlbaranesVentaLineasRepartos.Tipo_cal");
            builder.Append("culo_dto1], T1.[AlbaranesVentaLineasRepartos.Valor_dto1], T1.[AlbaranesVentaLine");
            builder.Append("asRepartos.Importe_dto1], T1.[AlbaranesVentaLineasRepartos.Tipo_calculo_dto2], T");
            builder.Append("1.[AlbaranesVentaLineasRepartos.Aplicacion_dto2], T1.[AlbaranesVentaLineasRepart");
            builder.Append("os.Valor_dto2], T1.[AlbaranesVentaLineasRepartos.Importe_dto2], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.Tipo_calculo_comisiones], T1.[AlbaranesVentaLineasRepartos.Valo");
            builder.Append("r_comision1], T1.[AlbaranesVentaLineasRepartos.Importe_comision1], T1.[Albaranes");
            builder.Append("VentaLineasRepartos.Valor_comision2], T1.[AlbaranesVentaLineasRepartos.Importe_c");
            builder.Append("omision2], T1.[AlbaranesVentaLineasRepartos.Importe_base], T1.[AlbaranesVentaLin");
            builder.Append("easRepartos.Importe_base_incrementado], T1.[AlbaranesVentaLineasRepartos.Valor_i");
            builder.Append("va], T1.[AlbaranesVentaLineasRepartos.Importe_iva], T1.[AlbaranesVentaLineasRepa");
            builder.Append("rtos.Valor_recargo], T1.[AlbaranesVentaLineasRepartos.Importe_recargo], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Valor_irpf], T1.[AlbaranesVentaLineasRepartos.Importe_i");
            builder.Append("rpf], T1.[AlbaranesVentaLineasRepartos.Importe_otros_impuestos], T1.[AlbaranesVe");
            // The order still mirrors the inner list here: Importe_total_linea, then
            // Centro_analitico1 and Centro_analitico2, then Codigo_iva. This is the same sequence
            // in which they appear as inner aliases.
            builder.Append("ntaLineasRepartos.Importe_total_linea], T1.[AlbaranesVentaLineasRepartos.Centro_");
            builder.Append("analitico1], T1.[AlbaranesVentaLineasRepartos.Centro_analitico2], T1.[AlbaranesV");
            builder.Append("entaLineasRepartos.Codigo_iva], T1.[AlbaranesVentaLineasRepartos.Aplicacion_irpf");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Tipo_doc_asociado], T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Serie_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Numero_doc_asocia");
            builder.Append("do], T1.[AlbaranesVentaLineasRepartos.Id_doc_asociado], T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Cantidad_anulada], T1.[AlbaranesVentaLineasRepartos.Anular_restante], T");
            // Observaciones is plain, Observaciones_internas right after it is bracketed, and
            // Orden is plain again. Each reference copies its inner alias character for character,
            // whatever the style of the previous one.
            builder.Append("1.AlbaranesVentaLineasRepartos_Observaciones, T1.[AlbaranesVentaLineasRepartos.O");
            builder.Append("bservaciones_internas], T1.AlbaranesVentaLineasRepartos_Orden, T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Fk_cuenta_contable], T1.[AlbaranesVentaLineasRepartos.Peso_bruto");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Peso_neto], T1.[AlbaranesVentaLineasRepartos");
            builder.Append(".Descripcion_dto1], T1.[AlbaranesVentaLineasRepartos.Descripcion_dto2], T1.Albar");
            builder.Append("anesVentaLineasRepartos_Promocion, T1.AlbaranesVentaLineasRepartos_PVP, T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineasR");
            builder.Append("epartos.Importe_neto], T1.[AlbaranesVentaLineasRepartos.Fk_expediente], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Serie_expediente], T1.[AlbaranesVentaLineasRepartos.Tip");
            builder.Append("o_articulo_libros], T1.[AlbaranesVentaLineasRepartos.Numero_expediente], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Tarifa_iva_incluido], T1.[AlbaranesVentaLineasRepartos");
            builder.Append(".Aux_codigo], T1.[AlbaranesVentaLineasRepartos.Fk_articulo_tipo], T1.[AlbaranesV");
            // Capacidad switches to the plain style in the middle of a bracketed run; its inner
            // alias uses the same plain form.
            builder.Append("entaLineasRepartos.Fk_articulo_agrupacion], T1.AlbaranesVentaLineasRepartos_Capa");
            builder.Append("cidad, T1.[AlbaranesVentaLineasRepartos.Desc_art_agrupacion], T1.[AlbaranesVenta");
            builder.Append("LineasRepartos.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fec");
            builder.Append("ha_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fito_categoria], T1.[Albarane");
            builder.Append("sVentaLineasRepartos.Fito_registro], T1.[AlbaranesVentaLineasRepartos.Fk_codigo_");
            builder.Append("arancelario], T1.[AlbaranesVentaLineasRepartos.Desc_codigo_arancelario], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Fk_color], T1.[AlbaranesVentaLineasRepartos.Desc_color");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Grado_alcoholico], T1.[AlbaranesVentaLineasR");
            builder.Append("epartos.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasRepartos.Ref_articulo");
            builder.Append("_persona], T1.[AlbaranesVentaLineasRepartos.Desc_ref_articulo_persona], T1.[Alba");
            // EsFitosanitario is referenced in the plain style, matching its inner alias, while
            // the unit and description columns around it stay bracketed.
            builder.Append("ranesVentaLineasRepartos.Desc_unidad_breve], T1.AlbaranesVentaLineasRepartos_EsF");
            builder.Append("itosanitario, T1.[AlbaranesVentaLineasRepartos.Desc_do], T1.[AlbaranesVentaLinea");
            builder.Append("sRepartos.fk_do], T1.[AlbaranesVentaLineasRepartos.Articulo_peso_neto], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Tags_articulo], T1.[AlbaranesVentaLineasRepartos.Client");
            builder.Append("e_interno], T1.[AlbaranesVentaLineasRepartos.Tipo_formato], T1.[AlbaranesVentaLi");
            builder.Append("neasRepartos.Remesado_bbva], T1.[AlbaranesVentaLineasRepartos.Cantidad_por_bulto");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.No_imprimir_caducidad_docs], T1.[AlbaranesVe");
            // No_mostrar_añada_en_docs contains a non-ASCII letter in its alias. The outer
            // reference and the inner alias spell it identically, and since .NET strings are
            // UTF-16, the letter passes through the builder unchanged.
            builder.Append("ntaLineasRepartos.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineasRepartos.Li");
            builder.Append("bro_tipo_mov], T1.[AlbaranesVentaLineasRepartos.Libro_num_mov], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.Libro_linea_mov], T1.[AlbaranesVentaLineasRepartos.Libro_Id], T");
            // Cantidad2 and Precio2 are plain aliases, and so are Tpv and the two Representante
            // columns that follow; their inner aliases are plain in the same order.
            builder.Append("1.AlbaranesVentaLineasRepartos_Cantidad2, T1.AlbaranesVentaLineasRepartos_Precio");
            builder.Append("2, T1.AlbaranesVentaLineasRepartos_Tpv, T1.AlbaranesVentaLineasRepartos_Represen");
            builder.Append("tante1, T1.AlbaranesVentaLineasRepartos_Representante2, T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Forma_pago], T1.[AlbaranesVentaLineasRepartos.Desc_articulo_original], ");
            builder.Append("T1.[AlbaranesVentaLineasRepartos.No_incluir_pesos_listados], T1.[AlbaranesVentaL");
            builder.Append("ineasRepartos.Remesa_gasoil], T1.[AlbaranesVentaLineasRepartos.Su_ref_cabecera],");
            builder.Append(" T1.[AlbaranesVentaLineasRepartos.Estado_asociado], T1.AlbaranesVentaLineasRepar");
            // Autoconsumo is plain, while the Fk_ and Desc_ autoconsumo columns after it are
            // bracketed, each matching its own inner alias.
            builder.Append("tos_Autoconsumo, T1.[AlbaranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], T1.");
            builder.Append("[AlbaranesVentaLineasRepartos.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLin");
            builder.Append("easRepartos.Cantidad_litros], T1.[AlbaranesVentaLineasRepartos.Cantidad_Kg], T1.");
            builder.Append("[AlbaranesVentaLineasRepartos.Fecha_control], T1.[AlbaranesVentaLineasRepartos.C");
            builder.Append("odigo_chep], T1.[AlbaranesVentaLineasRepartos.Clasificacion_ECO], T1.[AlbaranesV");
            builder.Append("entaLineasRepartos.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineasRepartos.No_");
            builder.Append("imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasRepartos.No_imprimir");
            builder.Append("_componentes], T1.AlbaranesVentaLineasRepartos_Matricula, T1.[AlbaranesVentaLine");
            builder.Append("asRepartos.Codigo_transportista], T1.[AlbaranesVentaLineasRepartos.Nombre_transp");
            builder.Append("ortista], T1.AlbaranesVentaLineasRepartos_PaisEnv, T1.AlbaranesVentaLineasRepart");
            // PaisEnv, Pais, GTIN13 and GTIN14 form a run of plain references. Each has a plain
            // inner alias in the same relative order.
            builder.Append("os_Pais, T1.AlbaranesVentaLineasRepartos_GTIN13, T1.AlbaranesVentaLineasRepartos");
            builder.Append("_GTIN14, T1.[AlbaranesVentaLineasRepartos.Dias_pedido_albaran], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.No_incluir_packing_list], T1.[AlbaranesVentaLineasRepartos.Id_r");
            // The reparto columns, from Id_reparto to Desc_tipo_reparto, keep the same relative
            // order as in the inner list. ImporteReparto is the only plain one among them.
            builder.Append("eparto], T1.[AlbaranesVentaLineasRepartos.Fk_codigo_reparto], T1.AlbaranesVentaL");
            builder.Append("ineasRepartos_ImporteReparto, T1.[AlbaranesVentaLineasRepartos.Desc_reparto], T1");
            builder.Append(".[AlbaranesVentaLineasRepartos.Fk_tipo_reparto], T1.[AlbaranesVentaLineasReparto");
            // This closes the constructor argument list. Codigo_alralia is the last column on both
            // sides, so every inner alias has a matching outer argument and the row is built from
            // the full set of stored columns.
            builder.Append("s.Desc_tipo_reparto], T1.[AlbaranesVentaLineasRepartos.Codigo_alralia])\r\n    FROM");
            // The derived table starts here. It reads the Entities set as T, with no WHERE, join
            // or grouping, so there is one row per entity. It renames each property to the alias
            // that the outer constructor expects.
            builder.Append(" (\r\n        SELECT \r\n            T.Fk_centro AS [AlbaranesVentaLineasRepartos.Fk");
            builder.Append("_centro], \r\n            T.Desc_centro AS [AlbaranesVentaLineasRepartos.Desc_cent");
            // T.Id is the first property renamed into the plain underscore style. The outer
            // constructor picks it up as its third argument.
            builder.Append("ro], \r\n            T.Id AS AlbaranesVentaLineasRepartos_Id, \r\n            T.Seri");
            builder.Append("e AS AlbaranesVentaLineasRepartos_Serie, \r\n            T.Numero AS AlbaranesVent");
            builder.Append("aLineasRepartos_Numero, \r\n            T.Bascula AS AlbaranesVentaLineasRepartos_");
            // Each inner column has the form T.<property> AS <alias>, followed by a comma and
            // \r\n. The comma is the only separator between columns, so losing one when fragments
            // are merged turns two columns into a syntax error.
            builder.Append("Bascula, \r\n            T.Fecha AS AlbaranesVentaLineasRepartos_Fecha, \r\n        ");
            builder.Append("    T.Hora AS AlbaranesVentaLineasRepartos_Hora, \r\n            T.Codigo_cliente ");
            builder.Append("AS [AlbaranesVentaLineasRepartos.Codigo_cliente], \r\n            T.NombreCompleto");
            builder.Append(" AS AlbaranesVentaLineasRepartos_NombreCompleto, \r\n            T.Linea AS Albara");
            builder.Append("nesVentaLineasRepartos_Linea, \r\n            T.Fk_articulo AS [AlbaranesVentaLine");
            builder.Append("asRepartos.Fk_articulo], \r\n            T.Articulo_descripcion AS [AlbaranesVenta");
            builder.Append("LineasRepartos.Articulo_descripcion], \r\n            T.Precio_tarifa AS [Albarane");
            builder.Append("sVentaLineasRepartos.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [A");
            builder.Append("lbaranesVentaLineasRepartos.Precio_con_dtos_linea], \r\n            T.No_inventari");
            builder.Append("able AS [AlbaranesVentaLineasRepartos.No_inventariable], \r\n            T.Fk_arti");
            builder.Append("culo_kit AS [AlbaranesVentaLineasRepartos.Fk_articulo_kit], \r\n            T.Line");
            builder.Append("a_kit AS [AlbaranesVentaLineasRepartos.Linea_kit], \r\n            T.Precio_coste_");
            builder.Append("articulo AS [AlbaranesVentaLineasRepartos.Precio_coste_articulo], \r\n            ");
            builder.Append("T.Precio_bruto AS [AlbaranesVentaLineasRepartos.Precio_bruto], \r\n            T.P");
            builder.Append("recio_neto AS [AlbaranesVentaLineasRepartos.Precio_neto], \r\n            T.Bultos");
            // Cantidad and Bultos get plain aliases here, matching the plain references among the
            // bracketed ones in the outer list.
            builder.Append(" AS AlbaranesVentaLineasRepartos_Bultos, \r\n            T.Cantidad AS AlbaranesVe");
            builder.Append("ntaLineasRepartos_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesVentaLine");
            builder.Append("asRepartos.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesVentaLineasRe");
            builder.Append("partos.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesVentaLineasRepartos");
            builder.Append(".Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Valor_dto1], \r\n            T.Importe_dto1 AS [AlbaranesVentaLineasRepartos.Imp");
            builder.Append("orte_dto1], \r\n            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineasRepartos.T");
            builder.Append("ipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [AlbaranesVentaLineasRepar");
            builder.Append("tos.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesVentaLineasRepartos.Imp");
            builder.Append("orte_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineasRepa");
            builder.Append("rtos.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesVent");
            builder.Append("aLineasRepartos.Valor_comision1], \r\n            T.Importe_comision1 AS [Albarane");
            builder.Append("sVentaLineasRepartos.Importe_comision1], \r\n            T.Valor_comision2 AS [Alb");
            builder.Append("aranesVentaLineasRepartos.Valor_comision2], \r\n            T.Importe_comision2 AS");
            builder.Append(" [AlbaranesVentaLineasRepartos.Importe_comision2], \r\n            T.Importe_base ");
            builder.Append("AS [AlbaranesVentaLineasRepartos.Importe_base], \r\n            T.Importe_base_inc");
            builder.Append("rementado AS [AlbaranesVentaLineasRepartos.Importe_base_incrementado], \r\n       ");
            builder.Append("     T.Valor_iva AS [AlbaranesVentaLineasRepartos.Valor_iva], \r\n            T.Im");
            builder.Append("porte_iva AS [AlbaranesVentaLineasRepartos.Importe_iva], \r\n            T.Valor_r");
            builder.Append("ecargo AS [AlbaranesVentaLineasRepartos.Valor_recargo], \r\n            T.Importe_");
            builder.Append("recargo AS [AlbaranesVentaLineasRepartos.Importe_recargo], \r\n            T.Valor");
            builder.Append("_irpf AS [AlbaranesVentaLineasRepartos.Valor_irpf], \r\n            T.Importe_irpf");
            builder.Append(" AS [AlbaranesVentaLineasRepartos.Importe_irpf], \r\n            T.Importe_otros_i");
            builder.Append("mpuestos AS [AlbaranesVentaLineasRepartos.Importe_otros_impuestos], \r\n          ");
            builder.Append("  T.Importe_total_linea AS [AlbaranesVentaLineasRepartos.Importe_total_linea], \r");
            builder.Append("\n            T.Centro_analitico1 AS [AlbaranesVentaLineasRepartos.Centro_analiti");
            builder.Append("co1], \r\n            T.Centro_analitico2 AS [AlbaranesVentaLineasRepartos.Centro_");
            builder.Append("analitico2], \r\n            T.Codigo_iva AS [AlbaranesVentaLineasRepartos.Codigo_");
            builder.Append("iva], \r\n            T.Aplicacion_irpf AS [AlbaranesVentaLineasRepartos.Aplicacio");
            builder.Append("n_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesVentaLineasRepartos.Tipo");
            builder.Append("_doc_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesVentaLineasRepar");
            builder.Append("tos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesVentaL");
            builder.Append("ineasRepartos.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Albarane");
            builder.Append("sVentaLineasRepartos.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Alba");
            builder.Append("ranesVentaLineasRepartos.Cantidad_anulada], \r\n            T.Anular_restante AS [");
            // Inner alias styles follow the outer references one for one. Observaciones becomes
            // the plain AlbaranesVentaLineasRepartos_Observaciones, while Observaciones_internas
            // becomes a bracketed dotted alias.
            builder.Append("AlbaranesVentaLineasRepartos.Anular_restante], \r\n            T.Observaciones AS ");
            builder.Append("AlbaranesVentaLineasRepartos_Observaciones, \r\n            T.Observaciones_intern");
            builder.Append("as AS [AlbaranesVentaLineasRepartos.Observaciones_internas], \r\n            T.Ord");
            builder.Append("en AS AlbaranesVentaLineasRepartos_Orden, \r\n            T.Fk_cuenta_contable AS ");
            builder.Append("[AlbaranesVentaLineasRepartos.Fk_cuenta_contable], \r\n            T.Peso_bruto AS");
            builder.Append(" [AlbaranesVentaLineasRepartos.Peso_bruto], \r\n            T.Peso_neto AS [Albara");
            builder.Append("nesVentaLineasRepartos.Peso_neto], \r\n            T.Descripcion_dto1 AS [Albarane");
            builder.Append("sVentaLineasRepartos.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Alb");
            builder.Append("aranesVentaLineasRepartos.Descripcion_dto2], \r\n            T.Promocion AS Albara");
            builder.Append("nesVentaLineasRepartos_Promocion, \r\n            T.PVP AS AlbaranesVentaLineasRep");
            builder.Append("artos_PVP, \r\n            T.Importe_impuestos_incluidos AS [AlbaranesVentaLineasR");
            builder.Append("epartos.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Albaranes");
            builder.Append("VentaLineasRepartos.Importe_neto], \r\n            T.Fk_expediente AS [AlbaranesVe");
            builder.Append("ntaLineasRepartos.Fk_expediente], \r\n            T.Serie_expediente AS [Albaranes");
            builder.Append("VentaLineasRepartos.Serie_expediente], \r\n            T.Tipo_articulo_libros AS [");
            builder.Append("AlbaranesVentaLineasRepartos.Tipo_articulo_libros], \r\n            T.Numero_exped");
            builder.Append("iente AS [AlbaranesVentaLineasRepartos.Numero_expediente], \r\n            T.Tarif");
            builder.Append("a_iva_incluido AS [AlbaranesVentaLineasRepartos.Tarifa_iva_incluido], \r\n        ");
            builder.Append("    T.Aux_codigo AS [AlbaranesVentaLineasRepartos.Aux_codigo], \r\n            T.F");
            builder.Append("k_articulo_tipo AS [AlbaranesVentaLineasRepartos.Fk_articulo_tipo], \r\n          ");
            builder.Append("  T.Fk_articulo_agrupacion AS [AlbaranesVentaLineasRepartos.Fk_articulo_agrupaci");
            // Capacidad keeps the plain style, so T1.AlbaranesVentaLineasRepartos_Capacidad in the
            // outer list resolves to it.
            builder.Append("on], \r\n            T.Capacidad AS AlbaranesVentaLineasRepartos_Capacidad, \r\n    ");
            builder.Append("        T.Desc_art_agrupacion AS [AlbaranesVentaLineasRepartos.Desc_art_agrupaci");
            builder.Append("on], \r\n            T.Su_referencia_doc_asociado AS [AlbaranesVentaLineasRepartos");
            builder.Append(".Su_referencia_doc_asociado], \r\n            T.Fecha_doc_asociado AS [AlbaranesVe");
            builder.Append("ntaLineasRepartos.Fecha_doc_asociado], \r\n            T.Fito_categoria AS [Albara");
            builder.Append("nesVentaLineasRepartos.Fito_categoria], \r\n            T.Fito_registro AS [Albara");
            builder.Append("nesVentaLineasRepartos.Fito_registro], \r\n            T.Fk_codigo_arancelario AS ");
            builder.Append("[AlbaranesVentaLineasRepartos.Fk_codigo_arancelario], \r\n            T.Desc_codig");
            builder.Append("o_arancelario AS [AlbaranesVentaLineasRepartos.Desc_codigo_arancelario], \r\n     ");
            builder.Append("       T.Fk_color AS [AlbaranesVentaLineasRepartos.Fk_color], \r\n            T.De");
            builder.Append("sc_color AS [AlbaranesVentaLineasRepartos.Desc_color], \r\n            T.Grado_alc");
            builder.Append("oholico AS [AlbaranesVentaLineasRepartos.Grado_alcoholico], \r\n            T.Desc");
            builder.Append("_articulo_traduccion AS [AlbaranesVentaLineasRepartos.Desc_articulo_traduccion],");
            builder.Append(" \r\n            T.Ref_articulo_persona AS [AlbaranesVentaLineasRepartos.Ref_artic");
            builder.Append("ulo_persona], \r\n            T.Desc_ref_articulo_persona AS [AlbaranesVentaLineas");
            builder.Append("Repartos.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_breve AS [Albar");
            // EsFitosanitario is renamed to a plain alias, the form the outer list reads.
            builder.Append("anesVentaLineasRepartos.Desc_unidad_breve], \r\n            T.EsFitosanitario AS A");
            builder.Append("lbaranesVentaLineasRepartos_EsFitosanitario, \r\n            T.Desc_do AS [Albaran");
            builder.Append("esVentaLineasRepartos.Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLineasRe");
            builder.Append("partos.fk_do], \r\n            T.Articulo_peso_neto AS [AlbaranesVentaLineasRepart");
            builder.Append("os.Articulo_peso_neto], \r\n            T.Tags_articulo AS [AlbaranesVentaLineasRe");
            builder.Append("partos.Tags_articulo], \r\n            T.Cliente_interno AS [AlbaranesVentaLineasR");
            builder.Append("epartos.Cliente_interno], \r\n            T.Tipo_formato AS [AlbaranesVentaLineasR");
            builder.Append("epartos.Tipo_formato], \r\n            T.Remesado_bbva AS [AlbaranesVentaLineasRep");
            builder.Append("artos.Remesado_bbva], \r\n            T.Cantidad_por_bulto AS [AlbaranesVentaLinea");
            builder.Append("sRepartos.Cantidad_por_bulto], \r\n            T.No_imprimir_caducidad_docs AS [Al");
            builder.Append("baranesVentaLineasRepartos.No_imprimir_caducidad_docs], \r\n            T.[No_most");
            // Here the source property itself is written in brackets,
            // T.[No_mostrar_añada_en_docs]. It is the only inner source reference written this
            // way. Its alias keeps the same spelling with ñ that the outer list reads.
            builder.Append("rar_añada_en_docs] AS [AlbaranesVentaLineasRepartos.No_mostrar_añada_en_docs], \r");
            builder.Append("\n            T.Libro_tipo_mov AS [AlbaranesVentaLineasRepartos.Libro_tipo_mov], ");
            builder.Append("\r\n            T.Libro_num_mov AS [AlbaranesVentaLineasRepartos.Libro_num_mov], \r");
            builder.Append("\n            T.Libro_linea_mov AS [AlbaranesVentaLineasRepartos.Libro_linea_mov]");
            builder.Append(", \r\n            T.Libro_Id AS [AlbaranesVentaLineasRepartos.Libro_Id], \r\n       ");
            // Cantidad2, Precio2, Tpv and the two Representante properties all get plain aliases,
            // in the same order as their outer references.
            builder.Append("     T.Cantidad2 AS AlbaranesVentaLineasRepartos_Cantidad2, \r\n            T.Prec");
            builder.Append("io2 AS AlbaranesVentaLineasRepartos_Precio2, \r\n            T.Tpv AS AlbaranesVen");
            builder.Append("taLineasRepartos_Tpv, \r\n            T.Representante1 AS AlbaranesVentaLineasRepa");
            builder.Append("rtos_Representante1, \r\n            T.Representante2 AS AlbaranesVentaLineasRepar");
            builder.Append("tos_Representante2, \r\n            T.Forma_pago AS [AlbaranesVentaLineasRepartos.");
            builder.Append("Forma_pago], \r\n            T.Desc_articulo_original AS [AlbaranesVentaLineasRepa");
            builder.Append("rtos.Desc_articulo_original], \r\n            T.No_incluir_pesos_listados AS [Alba");
            builder.Append("ranesVentaLineasRepartos.No_incluir_pesos_listados], \r\n            T.Remesa_gaso");
            builder.Append("il AS [AlbaranesVentaLineasRepartos.Remesa_gasoil], \r\n            T.Su_ref_cabec");
            builder.Append("era AS [AlbaranesVentaLineasRepartos.Su_ref_cabecera], \r\n            T.Estado_as");
            builder.Append("ociado AS [AlbaranesVentaLineasRepartos.Estado_asociado], \r\n            T.Autoco");
            // Autoconsumo gets a plain alias, while the two autoconsumo properties after it get
            // bracketed ones, as the outer list expects.
            builder.Append("nsumo AS AlbaranesVentaLineasRepartos_Autoconsumo, \r\n            T.Fk_art_agrup_");
            builder.Append("autoconsumo AS [AlbaranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], \r\n      ");
            builder.Append("      T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineasRepartos.Desc_art_agr");
            builder.Append("up_autoconsumo], \r\n            T.Cantidad_litros AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Cantidad_litros], \r\n            T.Cantidad_Kg AS [AlbaranesVentaLineasRepartos");
            builder.Append(".Cantidad_Kg], \r\n            T.Fecha_control AS [AlbaranesVentaLineasRepartos.Fe");
            builder.Append("cha_control], \r\n            T.Codigo_chep AS [AlbaranesVentaLineasRepartos.Codig");
            builder.Append("o_chep], \r\n            T.Clasificacion_ECO AS [AlbaranesVentaLineasRepartos.Clas");
            builder.Append("ificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesVentaLineasR");
            builder.Append("epartos.Desc_clasificacion_Eco], \r\n            T.No_imprimir_cant_precios_compon");
            builder.Append("entes AS [AlbaranesVentaLineasRepartos.No_imprimir_cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [AlbaranesVentaLineasRepartos.No_imprim");
            builder.Append("ir_componentes], \r\n            T.Matricula AS AlbaranesVentaLineasRepartos_Matri");
            builder.Append("cula, \r\n            T.Codigo_transportista AS [AlbaranesVentaLineasRepartos.Codi");
            builder.Append("go_transportista], \r\n            T.Nombre_transportista AS [AlbaranesVentaLineas");
            builder.Append("Repartos.Nombre_transportista], \r\n            T.PaisEnv AS AlbaranesVentaLineasR");
            // PaisEnv, Pais, GTIN13 and GTIN14 keep their source names after the
            // AlbaranesVentaLineasRepartos_ prefix in plain style.
            builder.Append("epartos_PaisEnv, \r\n            T.Pais AS AlbaranesVentaLineasRepartos_Pais, \r\n  ");
            builder.Append("          T.GTIN13 AS AlbaranesVentaLineasRepartos_GTIN13, \r\n            T.GTIN1");
            builder.Append("4 AS AlbaranesVentaLineasRepartos_GTIN14, \r\n            T.Dias_pedido_albaran AS");
            builder.Append(" [AlbaranesVentaLineasRepartos.Dias_pedido_albaran], \r\n            T.No_incluir_");
            builder.Append("packing_list AS [AlbaranesVentaLineasRepartos.No_incluir_packing_list], \r\n      ");
            builder.Append("      T.Id_reparto AS [AlbaranesVentaLineasRepartos.Id_reparto], \r\n            T");
            builder.Append(".Fk_codigo_reparto AS [AlbaranesVentaLineasRepartos.Fk_codigo_reparto], \r\n      ");
            // The ImporteReparto source name has no underscore. The alias only adds the
            // AlbaranesVentaLineasRepartos_ prefix, giving the name the outer list reads.
            builder.Append("      T.ImporteReparto AS AlbaranesVentaLineasRepartos_ImporteReparto, \r\n       ");
            builder.Append("     T.Desc_reparto AS [AlbaranesVentaLineasRepartos.Desc_reparto], \r\n          ");
            builder.Append("  T.Fk_tipo_reparto AS [AlbaranesVentaLineasRepartos.Fk_tipo_reparto], \r\n       ");
            builder.Append("     T.Desc_tipo_reparto AS [AlbaranesVentaLineasRepartos.Desc_tipo_reparto], \r\n");
            // Codigo_alralia is the last property copied from T. It still ends with a comma
            // because the constant column below follows it.
            builder.Append("            T.Codigo_alralia AS [AlbaranesVentaLineasRepartos.Codigo_alralia], \r\n ");
            // True AS _from0 adds a constant column to each inner row. The outer constructor does
            // not pass it, so it has no effect on the built row. The FROM clause reads the
            // AlbaranesVentaLineasRepartos set of the Entities container.
            builder.Append("           True AS _from0\r\n        FROM Entities.AlbaranesVentaLineasRepartos AS");
            // T1 names the derived table, and every outer argument is qualified with it. Nothing
            // follows the alias: the query text ends here, with no trailing clause.
            builder.Append(" T\r\n    ) AS T1");
            // ToString returns the accumulated text as a new string, and the builder is not used
            // afterwards. The key names the store set qualified by its container; the value is the
            // finished query for that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesVentaLineasRepartos", builder.ToString());
        }
    }
}
