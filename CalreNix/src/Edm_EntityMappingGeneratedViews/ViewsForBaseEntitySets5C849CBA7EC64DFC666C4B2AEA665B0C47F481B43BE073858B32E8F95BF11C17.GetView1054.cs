/*
 * Supplies one precompiled Entity Framework mapping view as a key/value pair. The key names the
 * store-side extent FacturasCompraLineasRepartos. The value is Entity SQL text that rebuilds each
 * store row from the conceptual entity set Entities.FacturasCompraLineasRepartos. GetView1054
 * appends fixed chunks of query text to one StringBuilder in order, then converts it once. The
 * query has two layers: an inner SELECT renames every column of T to an alias, and an outer SELECT
 * VALUE passes those aliases by position to the store type's constructor. No state is kept between
 * calls; each call builds a new string from the same literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so the result depends only on the literal chunks and
        /// two calls give equal strings. The key is the only text outside the builder. Renaming the
        /// extent means changing only the return statement. Renaming a column means editing the
        /// query text in several places.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1054()
        {
            // The starting capacity is sized to roughly match the assembled query, so the appends
            // do not normally reallocate. If chunks are added or made longer, the builder still
            // grows by itself. This number therefore affects only speed, never the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14011);
            // Chunks are cut at a fixed width rather than at token boundaries, so the store type
            // name here runs across two Append calls. Only the joined text matters. When editing a
            // name, join the neighbouring chunks, make the edit, then split again, so no stray
            // character lands inside an identifier. The leading line break and spaces are layout
            // only. The text after -- up to the next line break is an Entity SQL comment and does
            // not affect the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompraLineasRepartos\r\n        [Agroco");
            // The constructor takes its arguments by position. The T1 columns listed from here to
            // the closing parenthesis must therefore follow the store type's property order.
            // Swapping two entries of the same type would still parse but would put each value
            // into the wrong property.
            builder.Append("opModel.Store.FacturasCompraLineasRepartos](T1.[FacturasCompraLineasRepartos.Id_");
            // Two alias forms appear in this view. Column names without an underscore become
            // FacturasCompraLineasRepartos_Name and are written bare, as with Fecha. Names
            // containing an underscore become FacturasCompraLineasRepartos.Name and stay in square
            // brackets, as with Codigo_persona. Without the brackets, the dot would be read as
            // member access on T1.
            builder.Append("auto], T1.FacturasCompraLineasRepartos_Fecha, T1.[FacturasCompraLineasRepartos.C");
            builder.Append("odigo_persona], T1.FacturasCompraLineasRepartos_NombreCompleto, T1.FacturasCompr");
            builder.Append("aLineasRepartos_Id, T1.FacturasCompraLineasRepartos_Serie, T1.FacturasCompraLine");
            builder.Append("asRepartos_Numero, T1.FacturasCompraLineasRepartos_Linea, T1.[FacturasCompraLine");
            builder.Append("asRepartos.Fk_articulo], T1.[FacturasCompraLineasRepartos.Articulo_descripcion],");
            builder.Append(" T1.[FacturasCompraLineasRepartos.No_inventariable], T1.[FacturasCompraLineasRep");
            builder.Append("artos.Fk_articulo_kit], T1.[FacturasCompraLineasRepartos.Linea_kit], T1.[Factura");
            builder.Append("sCompraLineasRepartos.Precio_coste_articulo], T1.[FacturasCompraLineasRepartos.P");
            builder.Append("recio_bruto], T1.[FacturasCompraLineasRepartos.Precio_neto], T1.FacturasCompraLi");
            builder.Append("neasRepartos_Bultos, T1.FacturasCompraLineasRepartos_Cantidad, T1.[FacturasCompr");
            // This chunk ends with the bare T1 and the next begins with .[ so a single reference
            // spans two calls. Deleting or reordering a whole Append line would glue unrelated
            // fragments together instead of removing one argument.
            builder.Append("aLineasRepartos.Importe_bruto], T1.[FacturasCompraLineasRepartos.Imp_dto_pp], T1");
            builder.Append(".[FacturasCompraLineasRepartos.Imp_dto_esp], T1.[FacturasCompraLineasRepartos.Ti");
            builder.Append("po_calculo_dto1], T1.[FacturasCompraLineasRepartos.Valor_dto1], T1.[FacturasComp");
            builder.Append("raLineasRepartos.Importe_dto1], T1.[FacturasCompraLineasRepartos.Tipo_calculo_dt");
            builder.Append("o2], T1.[FacturasCompraLineasRepartos.Aplicacion_dto2], T1.[FacturasCompraLineas");
            builder.Append("Repartos.Valor_dto2], T1.[FacturasCompraLineasRepartos.Importe_dto2], T1.[Factur");
            builder.Append("asCompraLineasRepartos.Tipo_calculo_comisiones], T1.[FacturasCompraLineasReparto");
            builder.Append("s.Valor_comision1], T1.[FacturasCompraLineasRepartos.Importe_comision1], T1.[Fac");
            builder.Append("turasCompraLineasRepartos.Valor_comision2], T1.[FacturasCompraLineasRepartos.Imp");
            // Every argument repeats the same prefix; only the part after it tells columns apart.
            // For example, Importe_base and Valor_iva here refer to two inner aliases that read
            // T.Importe_base and T.Valor_iva.
            builder.Append("orte_comision2], T1.[FacturasCompraLineasRepartos.Importe_base], T1.[FacturasCom");
            builder.Append("praLineasRepartos.Valor_iva], T1.[FacturasCompraLineasRepartos.Importe_iva], T1.");
            builder.Append("[FacturasCompraLineasRepartos.Valor_recargo], T1.[FacturasCompraLineasRepartos.I");
            builder.Append("mporte_recargo], T1.[FacturasCompraLineasRepartos.Valor_irpf], T1.[FacturasCompr");
            builder.Append("aLineasRepartos.Importe_irpf], T1.[FacturasCompraLineasRepartos.Importe_otros_im");
            builder.Append("puestos], T1.[FacturasCompraLineasRepartos.Importe_total_linea], T1.[FacturasCom");
            builder.Append("praLineasRepartos.Centro_analitico1], T1.[FacturasCompraLineasRepartos.Centro_an");
            builder.Append("alitico2], T1.[FacturasCompraLineasRepartos.Codigo_iva], T1.[FacturasCompraLinea");
            builder.Append("sRepartos.Aplicacion_irpf], T1.[FacturasCompraLineasRepartos.Tipo_doc_asociado],");
            builder.Append(" T1.[FacturasCompraLineasRepartos.Serie_doc_asociado], T1.[FacturasCompraLineasR");
            // Separators are split too: the comma closing Id_doc_asociado ends this chunk, and the
            // space before the next T1 starts the following one. Losing either changes the
            // argument list rather than just the layout.
            builder.Append("epartos.Numero_doc_asociado], T1.[FacturasCompraLineasRepartos.Id_doc_asociado],");
            builder.Append(" T1.[FacturasCompraLineasRepartos.Cantidad_anulada], T1.[FacturasCompraLineasRep");
            builder.Append("artos.Anular_restante], T1.FacturasCompraLineasRepartos_Observaciones, T1.[Factu");
            builder.Append("rasCompraLineasRepartos.Observaciones_internas], T1.FacturasCompraLineasRepartos");
            builder.Append("_Orden, T1.[FacturasCompraLineasRepartos.Fk_do], T1.[FacturasCompraLineasReparto");
            builder.Append("s.Num_eti_desde], T1.[FacturasCompraLineasRepartos.Num_eti_hasta], T1.[FacturasC");
            builder.Append("ompraLineasRepartos.Fk_cuenta_contable], T1.[FacturasCompraLineasRepartos.Desc_c");
            builder.Append("uenta_contable], T1.FacturasCompraLineasRepartos_Promocion, T1.FacturasCompraLin");
            builder.Append("easRepartos_PVP, T1.[FacturasCompraLineasRepartos.Importe_impuestos_incluidos], ");
            builder.Append("T1.[FacturasCompraLineasRepartos.Importe_neto], T1.[FacturasCompraLineasRepartos");
            builder.Append(".Tarifa_iva_incluido], T1.[FacturasCompraLineasRepartos.Precio_tarifa], T1.[Fact");
            builder.Append("urasCompraLineasRepartos.Precio_con_dtos_linea], T1.[FacturasCompraLineasReparto");
            builder.Append("s.Aux_codigo], T1.[FacturasCompraLineasRepartos.Cantidad_por_bulto], T1.[Factura");
            builder.Append("sCompraLineasRepartos.Fk_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.");
            builder.Append("Desc_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.Desc_articulo_origin");
            builder.Append("al], T1.[FacturasCompraLineasRepartos.No_incluir_pesos_listados], T1.FacturasCom");
            builder.Append("praLineasRepartos_Capacidad, T1.[FacturasCompraLineasRepartos.Peso_neto], T1.Fac");
            // Cantidad2 and Precio2 take the bare form because their names have no underscore.
            // Cantidad_litros and Cantidad_Kg next to them use the bracketed dotted form. Each
            // reference must be copied exactly from its inner alias.
            builder.Append("turasCompraLineasRepartos_Cantidad2, T1.FacturasCompraLineasRepartos_Precio2, T1");
            builder.Append(".[FacturasCompraLineasRepartos.Cantidad_litros], T1.[FacturasCompraLineasReparto");
            builder.Append("s.Cantidad_Kg], T1.[FacturasCompraLineasRepartos.Fecha_recepcion], T1.[FacturasC");
            builder.Append("ompraLineasRepartos.Clasificacion_ECO], T1.[FacturasCompraLineasRepartos.Desc_cl");
            builder.Append("asificacion_Eco], T1.[FacturasCompraLineasRepartos.Fk_articulo2], T1.[FacturasCo");
            builder.Append("mpraLineasRepartos.Desc_articulo2], T1.FacturasCompraLineasRepartos_Representant");
            builder.Append("e1, T1.FacturasCompraLineasRepartos_Representante2, T1.[FacturasCompraLineasRepa");
            builder.Append("rtos.Id_cabecera], T1.[FacturasCompraLineasRepartos.Su_referencia], T1.[Facturas");
            builder.Append("CompraLineasRepartos.Fecha_doc_asociado], T1.[FacturasCompraLineasRepartos.Preci");
            builder.Append("o_fac_venta], T1.[FacturasCompraLineasRepartos.Margen_fac_venta], T1.[FacturasCo");
            builder.Append("mpraLineasRepartos.Persona_telefono1], T1.[FacturasCompraLineasRepartos.Persona_");
            builder.Append("email1], T1.[FacturasCompraLineasRepartos.Fk_persona_tercero], T1.[FacturasCompr");
            // The reparto fields close the list. Here too the bare T and the 1. that follows sit
            // in different chunks.
            builder.Append("aLineasRepartos.Nombre_tercero], T1.[FacturasCompraLineasRepartos.Id_reparto], T");
            builder.Append("1.[FacturasCompraLineasRepartos.Fk_codigo_reparto], T1.FacturasCompraLineasRepar");
            builder.Append("tos_ImporteReparto, T1.[FacturasCompraLineasRepartos.Desc_reparto], T1.[Facturas");
            builder.Append("CompraLineasRepartos.Fk_tipo_reparto], T1.[FacturasCompraLineasRepartos.Desc_tip");
            builder.Append("o_reparto], T1.[FacturasCompraLineasRepartos.Codigo_alralia], T1.[FacturasCompraL");
            builder.Append("ineasRepartos.Fk_seccion], T1.[FacturasCompraLineasRepartos.Desc_seccion], T1.[F");
            // The last two arguments contain ñ inside the bracketed alias. The source file must
            // keep this character intact, or the T1 reference no longer matches the alias built in
            // the inner SELECT.
            builder.Append("acturasCompraLineasRepartos.Fk_campaña], T1.[FacturasCompraLineasRepartos.Desc_c");
            // The closing parenthesis ends the constructor call; what follows is the derived table
            // T1 that supplies every value named above. Each inner line reads one column of T and
            // gives it the alias the outer call expects. Adding a property needs one new line here
            // and one argument in the matching position above.
            builder.Append("ampaña])\r\n    FROM (\r\n        SELECT \r\n            T.Id_auto AS [FacturasCompraL");
            // The suffix after the prefix always equals the source column name: T.Fecha becomes
            // FacturasCompraLineasRepartos_Fecha. Renaming a column changes three spots: the T
            // column, its alias, and the T1 reference in the constructor list.
            builder.Append("ineasRepartos.Id_auto], \r\n            T.Fecha AS FacturasCompraLineasRepartos_Fe");
            builder.Append("cha, \r\n            T.Codigo_persona AS [FacturasCompraLineasRepartos.Codigo_pers");
            builder.Append("ona], \r\n            T.NombreCompleto AS FacturasCompraLineasRepartos_NombreCompl");
            builder.Append("eto, \r\n            T.Id AS FacturasCompraLineasRepartos_Id, \r\n            T.Seri");
            builder.Append("e AS FacturasCompraLineasRepartos_Serie, \r\n            T.Numero AS FacturasCompr");
            builder.Append("aLineasRepartos_Numero, \r\n            T.Linea AS FacturasCompraLineasRepartos_Li");
            builder.Append("nea, \r\n            T.Fk_articulo AS [FacturasCompraLineasRepartos.Fk_articulo], ");
            builder.Append("\r\n            T.Articulo_descripcion AS [FacturasCompraLineasRepartos.Articulo_d");
            builder.Append("escripcion], \r\n            T.No_inventariable AS [FacturasCompraLineasRepartos.N");
            builder.Append("o_inventariable], \r\n            T.Fk_articulo_kit AS [FacturasCompraLineasRepart");
            builder.Append("os.Fk_articulo_kit], \r\n            T.Linea_kit AS [FacturasCompraLineasRepartos.");
            builder.Append("Linea_kit], \r\n            T.Precio_coste_articulo AS [FacturasCompraLineasRepart");
            builder.Append("os.Precio_coste_articulo], \r\n            T.Precio_bruto AS [FacturasCompraLineas");
            builder.Append("Repartos.Precio_bruto], \r\n            T.Precio_neto AS [FacturasCompraLineasRepa");
            builder.Append("rtos.Precio_neto], \r\n            T.Bultos AS FacturasCompraLineasRepartos_Bultos");
            // The runs of spaces, broken across this chunk and the next, are only indentation in
            // the query text. They can change freely as long as no whitespace is placed inside a
            // token.
            builder.Append(", \r\n            T.Cantidad AS FacturasCompraLineasRepartos_Cantidad, \r\n         ");
            builder.Append("   T.Importe_bruto AS [FacturasCompraLineasRepartos.Importe_bruto], \r\n          ");
            builder.Append("  T.Imp_dto_pp AS [FacturasCompraLineasRepartos.Imp_dto_pp], \r\n            T.Imp");
            builder.Append("_dto_esp AS [FacturasCompraLineasRepartos.Imp_dto_esp], \r\n            T.Tipo_cal");
            builder.Append("culo_dto1 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto1], \r\n            T.V");
            builder.Append("alor_dto1 AS [FacturasCompraLineasRepartos.Valor_dto1], \r\n            T.Importe_");
            builder.Append("dto1 AS [FacturasCompraLineasRepartos.Importe_dto1], \r\n            T.Tipo_calcul");
            builder.Append("o_dto2 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto2], \r\n            T.Apli");
            builder.Append("cacion_dto2 AS [FacturasCompraLineasRepartos.Aplicacion_dto2], \r\n            T.V");
            builder.Append("alor_dto2 AS [FacturasCompraLineasRepartos.Valor_dto2], \r\n            T.Importe_");
            builder.Append("dto2 AS [FacturasCompraLineasRepartos.Importe_dto2], \r\n            T.Tipo_calcul");
            builder.Append("o_comisiones AS [FacturasCompraLineasRepartos.Tipo_calculo_comisiones], \r\n      ");
            builder.Append("      T.Valor_comision1 AS [FacturasCompraLineasRepartos.Valor_comision1], \r\n   ");
            builder.Append("         T.Importe_comision1 AS [FacturasCompraLineasRepartos.Importe_comision1]");
            builder.Append(", \r\n            T.Valor_comision2 AS [FacturasCompraLineasRepartos.Valor_comisio");
            builder.Append("n2], \r\n            T.Importe_comision2 AS [FacturasCompraLineasRepartos.Importe_");
            builder.Append("comision2], \r\n            T.Importe_base AS [FacturasCompraLineasRepartos.Import");
            builder.Append("e_base], \r\n            T.Valor_iva AS [FacturasCompraLineasRepartos.Valor_iva], ");
            builder.Append("\r\n            T.Importe_iva AS [FacturasCompraLineasRepartos.Importe_iva], \r\n   ");
            builder.Append("         T.Valor_recargo AS [FacturasCompraLineasRepartos.Valor_recargo], \r\n    ");
            builder.Append("        T.Importe_recargo AS [FacturasCompraLineasRepartos.Importe_recargo], \r\n ");
            builder.Append("           T.Valor_irpf AS [FacturasCompraLineasRepartos.Valor_irpf], \r\n        ");
            builder.Append("    T.Importe_irpf AS [FacturasCompraLineasRepartos.Importe_irpf], \r\n           ");
            builder.Append(" T.Importe_otros_impuestos AS [FacturasCompraLineasRepartos.Importe_otros_impues");
            // Aliases with an underscore in the column name keep the bracketed form in the inner
            // SELECT as well, so AS [FacturasCompraLineasRepartos.Importe_total_linea] matches
            // T1.[FacturasCompraLineasRepartos.Importe_total_linea] above character for character.
            builder.Append("tos], \r\n            T.Importe_total_linea AS [FacturasCompraLineasRepartos.Impor");
            builder.Append("te_total_linea], \r\n            T.Centro_analitico1 AS [FacturasCompraLineasRepar");
            builder.Append("tos.Centro_analitico1], \r\n            T.Centro_analitico2 AS [FacturasCompraLine");
            builder.Append("asRepartos.Centro_analitico2], \r\n            T.Codigo_iva AS [FacturasCompraLine");
            builder.Append("asRepartos.Codigo_iva], \r\n            T.Aplicacion_irpf AS [FacturasCompraLineas");
            builder.Append("Repartos.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [FacturasCompraL");
            builder.Append("ineasRepartos.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Factura");
            builder.Append("sCompraLineasRepartos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado A");
            builder.Append("S [FacturasCompraLineasRepartos.Numero_doc_asociado], \r\n            T.Id_doc_aso");
            builder.Append("ciado AS [FacturasCompraLineasRepartos.Id_doc_asociado], \r\n            T.Cantida");
            builder.Append("d_anulada AS [FacturasCompraLineasRepartos.Cantidad_anulada], \r\n            T.An");
            builder.Append("ular_restante AS [FacturasCompraLineasRepartos.Anular_restante], \r\n            T");
            // Observaciones and Observaciones_internas are separate columns with different alias
            // forms. A search for one spelling will not find every place the other is used.
            builder.Append(".Observaciones AS FacturasCompraLineasRepartos_Observaciones, \r\n            T.Ob");
            builder.Append("servaciones_internas AS [FacturasCompraLineasRepartos.Observaciones_internas], \r");
            builder.Append("\n            T.Orden AS FacturasCompraLineasRepartos_Orden, \r\n            T.Fk_d");
            builder.Append("o AS [FacturasCompraLineasRepartos.Fk_do], \r\n            T.Num_eti_desde AS [Fac");
            builder.Append("turasCompraLineasRepartos.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Fact");
            builder.Append("urasCompraLineasRepartos.Num_eti_hasta], \r\n            T.Fk_cuenta_contable AS [");
            builder.Append("FacturasCompraLineasRepartos.Fk_cuenta_contable], \r\n            T.Desc_cuenta_co");
            builder.Append("ntable AS [FacturasCompraLineasRepartos.Desc_cuenta_contable], \r\n            T.P");
            // Promocion and PVP have no underscore, so their aliases are bare. They match
            // T1.FacturasCompraLineasRepartos_Promocion and T1.FacturasCompraLineasRepartos_PVP in
            // the constructor list.
            builder.Append("romocion AS FacturasCompraLineasRepartos_Promocion, \r\n            T.PVP AS Factu");
            builder.Append("rasCompraLineasRepartos_PVP, \r\n            T.Importe_impuestos_incluidos AS [Fac");
            builder.Append("turasCompraLineasRepartos.Importe_impuestos_incluidos], \r\n            T.Importe_");
            builder.Append("neto AS [FacturasCompraLineasRepartos.Importe_neto], \r\n            T.Tarifa_iva_");
            builder.Append("incluido AS [FacturasCompraLineasRepartos.Tarifa_iva_incluido], \r\n            T.");
            builder.Append("Precio_tarifa AS [FacturasCompraLineasRepartos.Precio_tarifa], \r\n            T.P");
            builder.Append("recio_con_dtos_linea AS [FacturasCompraLineasRepartos.Precio_con_dtos_linea], \r\n");
            builder.Append("            T.Aux_codigo AS [FacturasCompraLineasRepartos.Aux_codigo], \r\n       ");
            builder.Append("     T.Cantidad_por_bulto AS [FacturasCompraLineasRepartos.Cantidad_por_bulto], ");
            builder.Append("\r\n            T.Fk_articulo_agrupacion AS [FacturasCompraLineasRepartos.Fk_artic");
            builder.Append("ulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [FacturasCompraLine");
            builder.Append("asRepartos.Desc_articulo_agrupacion], \r\n            T.Desc_articulo_original AS ");
            builder.Append("[FacturasCompraLineasRepartos.Desc_articulo_original], \r\n            T.No_inclui");
            builder.Append("r_pesos_listados AS [FacturasCompraLineasRepartos.No_incluir_pesos_listados], \r\n");
            builder.Append("            T.Capacidad AS FacturasCompraLineasRepartos_Capacidad, \r\n           ");
            builder.Append(" T.Peso_neto AS [FacturasCompraLineasRepartos.Peso_neto], \r\n            T.Cantid");
            builder.Append("ad2 AS FacturasCompraLineasRepartos_Cantidad2, \r\n            T.Precio2 AS Factur");
            builder.Append("asCompraLineasRepartos_Precio2, \r\n            T.Cantidad_litros AS [FacturasComp");
            builder.Append("raLineasRepartos.Cantidad_litros], \r\n            T.Cantidad_Kg AS [FacturasCompr");
            builder.Append("aLineasRepartos.Cantidad_Kg], \r\n            T.Fecha_recepcion AS [FacturasCompra");
            builder.Append("LineasRepartos.Fecha_recepcion], \r\n            T.Clasificacion_ECO AS [FacturasC");
            builder.Append("ompraLineasRepartos.Clasificacion_ECO], \r\n            T.Desc_clasificacion_Eco A");
            builder.Append("S [FacturasCompraLineasRepartos.Desc_clasificacion_Eco], \r\n            T.Fk_arti");
            builder.Append("culo2 AS [FacturasCompraLineasRepartos.Fk_articulo2], \r\n            T.Desc_artic");
            builder.Append("ulo2 AS [FacturasCompraLineasRepartos.Desc_articulo2], \r\n            T.Represent");
            builder.Append("ante1 AS FacturasCompraLineasRepartos_Representante1, \r\n            T.Representa");
            // Id_cabecera, Su_referencia and Fecha_doc_asociado take the bracketed form.
            // Representante1 and Representante2 just above take the bare one, following the
            // underscore rule.
            builder.Append("nte2 AS FacturasCompraLineasRepartos_Representante2, \r\n            T.Id_cabecera");
            builder.Append(" AS [FacturasCompraLineasRepartos.Id_cabecera], \r\n            T.Su_referencia AS");
            builder.Append(" [FacturasCompraLineasRepartos.Su_referencia], \r\n            T.Fecha_doc_asociad");
            builder.Append("o AS [FacturasCompraLineasRepartos.Fecha_doc_asociado], \r\n            T.Precio_f");
            builder.Append("ac_venta AS [FacturasCompraLineasRepartos.Precio_fac_venta], \r\n            T.Mar");
            builder.Append("gen_fac_venta AS [FacturasCompraLineasRepartos.Margen_fac_venta], \r\n            ");
            builder.Append("T.Persona_telefono1 AS [FacturasCompraLineasRepartos.Persona_telefono1], \r\n     ");
            builder.Append("       T.Persona_email1 AS [FacturasCompraLineasRepartos.Persona_email1], \r\n    ");
            builder.Append("        T.Fk_persona_tercero AS [FacturasCompraLineasRepartos.Fk_persona_tercero");
            builder.Append("], \r\n            T.Nombre_tercero AS [FacturasCompraLineasRepartos.Nombre_tercer");
            // Id_reparto and Fk_codigo_reparto keep the dotted form, while ImporteReparto, with no
            // underscore, is bare. All three must stay in the same relative order as their
            // arguments in the constructor.
            builder.Append("o], \r\n            T.Id_reparto AS [FacturasCompraLineasRepartos.Id_reparto], \r\n ");
            builder.Append("           T.Fk_codigo_reparto AS [FacturasCompraLineasRepartos.Fk_codigo_repart");
            builder.Append("o], \r\n            T.ImporteReparto AS FacturasCompraLineasRepartos_ImporteRepart");
            builder.Append("o, \r\n            T.Desc_reparto AS [FacturasCompraLineasRepartos.Desc_reparto], ");
            builder.Append("\r\n            T.Fk_tipo_reparto AS [FacturasCompraLineasRepartos.Fk_tipo_reparto");
            builder.Append("], \r\n            T.Desc_tipo_reparto AS [FacturasCompraLineasRepartos.Desc_tipo_");
            builder.Append("reparto], \r\n            T.Codigo_alralia AS [FacturasCompraLineasRepartos.Codigo_");
            builder.Append("alralia], \r\n            T.Fk_seccion AS [FacturasCompraLineasRepartos.Fk_seccion]");
            builder.Append(", \r\n            T.Desc_seccion AS [FacturasCompraLineasRepartos.Desc_seccion], \r");
            // Here the source columns themselves are bracketed, as T.[Fk_campaña] and
            // T.[Desc_campaña]. Keep these brackets and the ñ as written when editing, so the
            // names still match the entity set's properties.
            builder.Append("\n            T.[Fk_campaña] AS [FacturasCompraLineasRepartos.Fk_campaña], \r\n    ");
            builder.Append("        T.[Desc_campaña] AS [FacturasCompraLineasRepartos.Desc_campaña], \r\n     ");
            // The constant _from0 is selected but never passed to the constructor, so it supplies
            // no property value. The FROM clause reads Entities.FacturasCompraLineasRepartos, and
            // the outer query yields one constructed store row for each entity found there.
            builder.Append("       True AS _from0\r\n        FROM Entities.FacturasCompraLineasRepartos AS T\r\n");
            // T1 names the derived table that the outer SELECT VALUE reads from. Renaming it means
            // changing every T1 reference in the constructor list as well.
            builder.Append("    ) AS T1");
            // The key uses the SolrelorModelStoreContainer name even though the constructed type
            // belongs to SolrelorModel.Store. Both names are given as they stand, and each must
            // keep matching its own container in the mapping. The builder is converted to a string
            // only once, after all chunks have been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineasRepartos", builder.ToString());
        }
    }
}
