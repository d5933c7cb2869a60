/*
 * Builds, as one Entity SQL string, the query mapping view that Entity Framework uses for the
 * AlbaranesVentaLineasRepartos entity set, and returns it keyed by that set's container-qualified
 * name. The text has two nested levels. An inner SELECT reads each column of the store table T and
 * gives it an alias. An outer SELECT VALUE passes those aliases, read through T1, to the entity
 * type's constructor, so each row yields one entity. All the text is fixed in the source: the
 * method only joins literal fragments in order, keeps no state between calls and returns equal
 * content every time.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer {
        /// <summary>
        /// Takes no input and returns a pair. Its Key names the entity set the view serves and its
        /// Value holds the view text. Each call allocates a new builder and a new string, so every
        /// caller gets its own string object with the same content.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1053() {
            // The argument is only the builder's starting buffer size, not a limit. If the
            // appended text is longer, the builder grows on its own; if it is shorter, the spare
            // room goes unused. Editing the query text therefore never needs this number changed
            // for the result to be correct.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(19175);
            // The constructor call lists its arguments by position, not by name, so their order
            // must match the declared property order of the
            // SolrelorModel.AlbaranesVentaLineasReparto entity type; swapping two arguments of the
            // same type would silently put values in the wrong properties instead of failing.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos\r\n        [Agroco");
            // Fragments are joined with nothing between them, so a split point can fall inside an
            // identifier, as the type name does across this fragment and the one before. An edit
            // must not add or trim characters at a boundary. The "--" in the previous fragment
            // starts an Entity SQL comment that runs to the end of its line, and the "\r\n" right
            // after it ends that comment. Without that line break, the type constructor would
            // become comment text and the query would break.
            builder.Append("opModel.AlbaranesVentaLineasReparto](T1.AlbaranesVentaLineasReparto_Id, T1.Albar");
            builder.Append("anesVentaLineasReparto_Serie, T1.AlbaranesVentaLineasReparto_Numero, T1.Albarane");
            // Each argument reads a T1 column by the alias the inner SELECT gave it, in one of two
            // forms. One is a plain identifier with an underscore, such as
            // AlbaranesVentaLineasReparto_Fecha. The other is a bracketed name with a dot, such as
            // the Codigo_cliente argument here. The brackets make the dotted text a single escaped
            // identifier. Without them, the parser would read it as a member access on a T1 column
            // named AlbaranesVentaLineasReparto, which the inner SELECT never defines, and the
            // view would fail to parse.
            builder.Append("sVentaLineasReparto_Fecha, T1.[AlbaranesVentaLineasReparto.Codigo_cliente], T1.A");
            builder.Append("lbaranesVentaLineasReparto_NombreCompleto, T1.AlbaranesVentaLineasReparto_Linea,");
            builder.Append(" T1.[AlbaranesVentaLineasReparto.Fk_articulo], T1.[AlbaranesVentaLineasReparto.A");
            builder.Append("rticulo_descripcion], T1.[AlbaranesVentaLineasReparto.Precio_tarifa], T1.[Albara");
            // Each argument must match its alias in the inner SELECT exactly, character for
            // character, with the same choice of brackets or underscore. The C# compiler sees only
            // string literals and cannot check the two halves against each other, so a mismatch
            // surfaces only when the view text itself is parsed.
            builder.Append("nesVentaLineasReparto.Precio_con_dtos_linea], T1.[AlbaranesVentaLineasReparto.No");
            builder.Append("_inventariable], T1.[AlbaranesVentaLineasReparto.Fk_articulo_kit], T1.[Albaranes");
            builder.Append("VentaLineasReparto.Linea_kit], T1.[AlbaranesVentaLineasReparto.Precio_coste_arti");
            builder.Append("culo], T1.[AlbaranesVentaLineasReparto.Precio_bruto], T1.[AlbaranesVentaLineasRe");
            // Bultos and Cantidad use the underscore form while the arguments around them use
            // brackets, so the form is chosen per property. When copying or moving an argument,
            // keep the form of its own alias (see the T.Bultos and T.Cantidad items of the inner
            // SELECT), not the form of its neighbours.
            builder.Append("parto.Precio_neto], T1.AlbaranesVentaLineasReparto_Bultos, T1.AlbaranesVentaLine");
            builder.Append("asReparto_Cantidad, T1.[AlbaranesVentaLineasReparto.Importe_bruto], T1.[Albarane");
            builder.Append("sVentaLineasReparto.Imp_dto_pp], T1.[AlbaranesVentaLineasReparto.Imp_dto_esp], T");
            builder.Append("1.[AlbaranesVentaLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesVentaLineasRepar");
            // The view applies no arithmetic, casts or defaults to any argument. Each value,
            // including discount amounts like these, reaches its entity property exactly as the
            // store column holds it, nulls included.
            builder.Append("to.Valor_dto1], T1.[AlbaranesVentaLineasReparto.Importe_dto1], T1.[AlbaranesVent");
            builder.Append("aLineasReparto.Tipo_calculo_dto2], T1.[AlbaranesVentaLineasReparto.Aplicacion_dt");
            builder.Append("o2], T1.[AlbaranesVentaLineasReparto.Valor_dto2], T1.[AlbaranesVentaLineasRepart");
            builder.Append("o.Importe_dto2], T1.[AlbaranesVentaLineasReparto.Tipo_calculo_comisiones], T1.[A");
            builder.Append("lbaranesVentaLineasReparto.Valor_comision1], T1.[AlbaranesVentaLineasReparto.Imp");
            builder.Append("orte_comision1], T1.[AlbaranesVentaLineasReparto.Valor_comision2], T1.[Albaranes");
            builder.Append("VentaLineasReparto.Importe_comision2], T1.[AlbaranesVentaLineasReparto.Importe_b");
            builder.Append("ase], T1.[AlbaranesVentaLineasReparto.Valor_iva], T1.[AlbaranesVentaLineasRepart");
            builder.Append("o.Importe_iva], T1.[AlbaranesVentaLineasReparto.Valor_recargo], T1.[AlbaranesVen");
            builder.Append("taLineasReparto.Importe_recargo], T1.[AlbaranesVentaLineasReparto.Valor_irpf], T");
            builder.Append("1.[AlbaranesVentaLineasReparto.Importe_irpf], T1.[AlbaranesVentaLineasReparto.Im");
            builder.Append("porte_otros_impuestos], T1.[AlbaranesVentaLineasReparto.Importe_total_linea], T1");
            builder.Append(".[AlbaranesVentaLineasReparto.Centro_analitico1], T1.[AlbaranesVentaLineasRepart");
            builder.Append("o.Centro_analitico2], T1.[AlbaranesVentaLineasReparto.Codigo_iva], T1.[Albaranes");
            builder.Append("VentaLineasReparto.Aplicacion_irpf], T1.[AlbaranesVentaLineasReparto.Tipo_doc_as");
            builder.Append("ociado], T1.[AlbaranesVentaLineasReparto.Serie_doc_asociado], T1.[AlbaranesVenta");
            builder.Append("LineasReparto.Numero_doc_asociado], T1.[AlbaranesVentaLineasReparto.Id_doc_asoci");
            builder.Append("ado], T1.[AlbaranesVentaLineasReparto.Cantidad_anulada], T1.[AlbaranesVentaLinea");
            builder.Append("sReparto.Anular_restante], T1.AlbaranesVentaLineasReparto_Observaciones, T1.Alba");
            builder.Append("ranesVentaLineasReparto_Orden, T1.[AlbaranesVentaLineasReparto.Fk_cuenta_contabl");
            builder.Append("e], T1.[AlbaranesVentaLineasReparto.Peso_bruto], T1.[AlbaranesVentaLineasReparto");
            builder.Append(".Peso_neto], T1.[AlbaranesVentaLineasReparto.Descripcion_dto1], T1.[AlbaranesVen");
            builder.Append("taLineasReparto.Descripcion_dto2], T1.AlbaranesVentaLineasReparto_Promocion, T1.");
            builder.Append("AlbaranesVentaLineasReparto_PVP, T1.[AlbaranesVentaLineasReparto.Importe_impuest");
            builder.Append("os_incluidos], T1.[AlbaranesVentaLineasReparto.Importe_neto], T1.[AlbaranesVenta");
            builder.Append("LineasReparto.Fk_expediente], T1.[AlbaranesVentaLineasReparto.Serie_expediente],");
            builder.Append(" T1.[AlbaranesVentaLineasReparto.Tipo_articulo_libros], T1.[AlbaranesVentaLineas");
            builder.Append("Reparto.Numero_expediente], T1.[AlbaranesVentaLineasReparto.Tarifa_iva_incluido]");
            // Separating commas sometimes end one fragment and sometimes open the next, as here.
            // When removing an argument, exactly one comma must go with it. Otherwise the
            // constructor gets an empty slot or two arguments run together, and the text no longer
            // parses.
            builder.Append(", T1.[AlbaranesVentaLineasReparto.Aux_codigo], T1.[AlbaranesVentaLineasReparto.F");
            builder.Append("k_articulo_tipo], T1.[AlbaranesVentaLineasReparto.Fk_articulo_agrupacion], T1.Al");
            builder.Append("baranesVentaLineasReparto_Capacidad, T1.[AlbaranesVentaLineasReparto.Desc_art_ag");
            builder.Append("rupacion], T1.[AlbaranesVentaLineasReparto.Su_referencia_doc_asociado], T1.[Alba");
            builder.Append("ranesVentaLineasReparto.Fecha_doc_asociado], T1.[AlbaranesVentaLineasReparto.Fit");
            builder.Append("o_categoria], T1.[AlbaranesVentaLineasReparto.Fito_registro], T1.[AlbaranesVenta");
            builder.Append("LineasReparto.Fk_codigo_arancelario], T1.[AlbaranesVentaLineasReparto.Desc_codig");
            builder.Append("o_arancelario], T1.[AlbaranesVentaLineasReparto.Fk_color], T1.[AlbaranesVentaLin");
            builder.Append("easReparto.Desc_color], T1.[AlbaranesVentaLineasReparto.Grado_alcoholico], T1.[A");
            builder.Append("lbaranesVentaLineasReparto.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasRe");
            builder.Append("parto.Ref_articulo_persona], T1.[AlbaranesVentaLineasReparto.Desc_ref_articulo_p");
            builder.Append("ersona], T1.[AlbaranesVentaLineasReparto.Desc_unidad_breve], T1.AlbaranesVentaLi");
            builder.Append("neasReparto_EsFitosanitario, T1.[AlbaranesVentaLineasReparto.Desc_do], T1.[Albar");
            builder.Append("anesVentaLineasReparto.fk_do], T1.[AlbaranesVentaLineasReparto.Id_reparto], T1.[");
            builder.Append("AlbaranesVentaLineasReparto.Fk_codigo_reparto], T1.AlbaranesVentaLineasReparto_I");
            builder.Append("mporteReparto, T1.[AlbaranesVentaLineasReparto.Desc_reparto], T1.[AlbaranesVenta");
            builder.Append("LineasReparto.Fk_tipo_reparto], T1.[AlbaranesVentaLineasReparto.Desc_tipo_repart");
            builder.Append("o], T1.[AlbaranesVentaLineasReparto.Articulo_peso_neto], T1.[AlbaranesVentaLinea");
            builder.Append("sReparto.Tags_articulo], T1.[AlbaranesVentaLineasReparto.Cliente_interno], T1.[A");
            builder.Append("lbaranesVentaLineasReparto.Tipo_formato], T1.[AlbaranesVentaLineasReparto.Cantid");
            builder.Append("ad_Kg], T1.[AlbaranesVentaLineasReparto.Fk_centro], T1.[AlbaranesVentaLineasRepa");
            builder.Append("rto.Desc_centro], T1.[AlbaranesVentaLineasReparto.Cantidad_por_bulto], T1.[Albar");
            builder.Append("anesVentaLineasReparto.Codigo_alralia], T1.[AlbaranesVentaLineasReparto.No_imprim");
            builder.Append("ir_caducidad_docs], T1.[AlbaranesVentaLineasReparto.Libro_tipo_mov], T1.[Albaran");
            builder.Append("esVentaLineasReparto.Libro_num_mov], T1.[AlbaranesVentaLineasReparto.Libro_linea");
            builder.Append("_mov], T1.[AlbaranesVentaLineasReparto.Libro_Id], T1.AlbaranesVentaLineasReparto");
            builder.Append("_Cantidad2, T1.AlbaranesVentaLineasReparto_Precio2, T1.AlbaranesVentaLineasRepar");
            builder.Append("to_Tpv, T1.AlbaranesVentaLineasReparto_Representante1, T1.AlbaranesVentaLineasRe");
            builder.Append("parto_Representante2, T1.[AlbaranesVentaLineasReparto.Forma_pago], T1.[Albaranes");
            builder.Append("VentaLineasReparto.Desc_articulo_original], T1.[AlbaranesVentaLineasReparto.No_i");
            builder.Append("ncluir_pesos_listados], T1.[AlbaranesVentaLineasReparto.Remesa_gasoil], T1.[Alba");
            builder.Append("ranesVentaLineasReparto.Su_ref_cabecera], T1.[AlbaranesVentaLineasReparto.Estado");
            builder.Append("_asociado], T1.AlbaranesVentaLineasReparto_Hora, T1.AlbaranesVentaLineasReparto_");
            builder.Append("Autoconsumo, T1.[AlbaranesVentaLineasReparto.Fk_art_agrup_autoconsumo], T1.[Alba");
            builder.Append("ranesVentaLineasReparto.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineasRep");
            builder.Append("arto.Cantidad_litros], T1.[AlbaranesVentaLineasReparto.Remesado_bbva], T1.[Albar");
            builder.Append("anesVentaLineasReparto.Fecha_control], T1.[AlbaranesVentaLineasReparto.Codigo_ch");
            builder.Append("ep], T1.AlbaranesVentaLineasReparto_Bascula, T1.[AlbaranesVentaLineasReparto.Cla");
            builder.Append("sificacion_ECO], T1.[AlbaranesVentaLineasReparto.Desc_clasificacion_Eco], T1.[Al");
            builder.Append("baranesVentaLineasReparto.Observaciones_internas], T1.[AlbaranesVentaLineasRepar");
            builder.Append("to.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasReparto.No_imp");
            builder.Append("rimir_componentes], T1.AlbaranesVentaLineasReparto_Matricula, T1.[AlbaranesVenta");
            builder.Append("LineasReparto.Codigo_transportista], T1.[AlbaranesVentaLineasReparto.Nombre_tran");
            builder.Append("sportista], T1.AlbaranesVentaLineasReparto_PaisEnv, T1.AlbaranesVentaLineasRepar");
            builder.Append("to_Pais, T1.AlbaranesVentaLineasReparto_GTIN13, T1.AlbaranesVentaLineasReparto_G");
            // This argument's escaped name contains a non-ASCII letter. It must stay identical,
            // letter for letter, to the alias written for the same column in the inner SELECT.
            builder.Append("TIN14, T1.[AlbaranesVentaLineasReparto.No_mostrar_añada_en_docs], T1.[AlbaranesV");
            builder.Append("entaLineasReparto.Importe_base_incrementado], T1.[AlbaranesVentaLineasReparto.Di");
            // The ")" ends the constructor's argument list, and the "]" just before it closes the
            // last escaped alias. A new entity property needs two changes: an argument inserted at
            // its declared position in this list, and a matching aliased column in the inner
            // SELECT. An argument added without its alias makes the view fail when it is parsed.
            builder.Append("as_pedido_albaran], T1.[AlbaranesVentaLineasReparto.No_incluir_packing_list])\r\n ");
            // "FROM (" opens the derived table that the final fragment names "AS T1". Everything
            // up to that point is a second query whose only job is to read and rename columns. No
            // WHERE clause follows anywhere, so every store row becomes exactly one entity, with
            // no filter and no type condition. T.Id comes first, and its underscore alias is the
            // name the outer T1.AlbaranesVentaLineasReparto_Id reads.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.Id AS AlbaranesVentaLineasReparto_Id, ");
            builder.Append("\r\n            T.Serie AS AlbaranesVentaLineasReparto_Serie, \r\n            T.Nume");
            builder.Append("ro AS AlbaranesVentaLineasReparto_Numero, \r\n            T.Fecha AS AlbaranesVent");
            builder.Append("aLineasReparto_Fecha, \r\n            T.Codigo_cliente AS [AlbaranesVentaLineasRep");
            builder.Append("arto.Codigo_cliente], \r\n            T.NombreCompleto AS AlbaranesVentaLineasRepa");
            builder.Append("rto_NombreCompleto, \r\n            T.Linea AS AlbaranesVentaLineasReparto_Linea, ");
            builder.Append("\r\n            T.Fk_articulo AS [AlbaranesVentaLineasReparto.Fk_articulo], \r\n    ");
            builder.Append("        T.Articulo_descripcion AS [AlbaranesVentaLineasReparto.Articulo_descripc");
            builder.Append("ion], \r\n            T.Precio_tarifa AS [AlbaranesVentaLineasReparto.Precio_tarif");
            builder.Append("a], \r\n            T.Precio_con_dtos_linea AS [AlbaranesVentaLineasReparto.Precio");
            builder.Append("_con_dtos_linea], \r\n            T.No_inventariable AS [AlbaranesVentaLineasRepar");
            builder.Append("to.No_inventariable], \r\n            T.Fk_articulo_kit AS [AlbaranesVentaLineasRe");
            builder.Append("parto.Fk_articulo_kit], \r\n            T.Linea_kit AS [AlbaranesVentaLineasRepart");
            builder.Append("o.Linea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesVentaLineasRepa");
            builder.Append("rto.Precio_coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesVentaLinea");
            builder.Append("sReparto.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesVentaLineasRepa");
            // The order of items in this inner list does not change the result, because the outer
            // constructor picks each column by its alias, not by its position. Only the outer
            // argument order is tied to the entity's property order, so items here can be
            // reordered freely as long as each one keeps its alias.
            builder.Append("rto.Precio_neto], \r\n            T.Bultos AS AlbaranesVentaLineasReparto_Bultos, ");
            builder.Append("\r\n            T.Cantidad AS AlbaranesVentaLineasReparto_Cantidad, \r\n            ");
            builder.Append("T.Importe_bruto AS [AlbaranesVentaLineasReparto.Importe_bruto], \r\n            T.");
            builder.Append("Imp_dto_pp AS [AlbaranesVentaLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_");
            builder.Append("esp AS [AlbaranesVentaLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_d");
            builder.Append("to1 AS [AlbaranesVentaLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_dt");
            builder.Append("o1 AS [AlbaranesVentaLineasReparto.Valor_dto1], \r\n            T.Importe_dto1 AS ");
            builder.Append("[AlbaranesVentaLineasReparto.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS");
            builder.Append(" [AlbaranesVentaLineasReparto.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto");
            builder.Append("2 AS [AlbaranesVentaLineasReparto.Aplicacion_dto2], \r\n            T.Valor_dto2 A");
            builder.Append("S [AlbaranesVentaLineasReparto.Valor_dto2], \r\n            T.Importe_dto2 AS [Alb");
            builder.Append("aranesVentaLineasReparto.Importe_dto2], \r\n            T.Tipo_calculo_comisiones ");
            builder.Append("AS [AlbaranesVentaLineasReparto.Tipo_calculo_comisiones], \r\n            T.Valor_");
            builder.Append("comision1 AS [AlbaranesVentaLineasReparto.Valor_comision1], \r\n            T.Impo");
            builder.Append("rte_comision1 AS [AlbaranesVentaLineasReparto.Importe_comision1], \r\n            ");
            builder.Append("T.Valor_comision2 AS [AlbaranesVentaLineasReparto.Valor_comision2], \r\n          ");
            builder.Append("  T.Importe_comision2 AS [AlbaranesVentaLineasReparto.Importe_comision2], \r\n    ");
            builder.Append("        T.Importe_base AS [AlbaranesVentaLineasReparto.Importe_base], \r\n        ");
            builder.Append("    T.Valor_iva AS [AlbaranesVentaLineasReparto.Valor_iva], \r\n            T.Impo");
            builder.Append("rte_iva AS [AlbaranesVentaLineasReparto.Importe_iva], \r\n            T.Valor_reca");
            builder.Append("rgo AS [AlbaranesVentaLineasReparto.Valor_recargo], \r\n            T.Importe_reca");
            builder.Append("rgo AS [AlbaranesVentaLineasReparto.Importe_recargo], \r\n            T.Valor_irpf");
            builder.Append(" AS [AlbaranesVentaLineasReparto.Valor_irpf], \r\n            T.Importe_irpf AS [A");
            builder.Append("lbaranesVentaLineasReparto.Importe_irpf], \r\n            T.Importe_otros_impuesto");
            builder.Append("s AS [AlbaranesVentaLineasReparto.Importe_otros_impuestos], \r\n            T.Impo");
            builder.Append("rte_total_linea AS [AlbaranesVentaLineasReparto.Importe_total_linea], \r\n        ");
            builder.Append("    T.Centro_analitico1 AS [AlbaranesVentaLineasReparto.Centro_analitico1], \r\n  ");
            builder.Append("          T.Centro_analitico2 AS [AlbaranesVentaLineasReparto.Centro_analitico2]");
            // Each item ends with ", " followed by a line break and indentation. The parser
            // ignores the whitespace, so only the comma matters, and a fragment that starts with
            // the comma, like this one, still closes the item before it.
            builder.Append(", \r\n            T.Codigo_iva AS [AlbaranesVentaLineasReparto.Codigo_iva], \r\n    ");
            builder.Append("        T.Aplicacion_irpf AS [AlbaranesVentaLineasReparto.Aplicacion_irpf], \r\n  ");
            builder.Append("          T.Tipo_doc_asociado AS [AlbaranesVentaLineasReparto.Tipo_doc_asociado]");
            builder.Append(", \r\n            T.Serie_doc_asociado AS [AlbaranesVentaLineasReparto.Serie_doc_a");
            builder.Append("sociado], \r\n            T.Numero_doc_asociado AS [AlbaranesVentaLineasReparto.Nu");
            builder.Append("mero_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesVentaLineasRepa");
            builder.Append("rto.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [AlbaranesVentaLineasR");
            builder.Append("eparto.Cantidad_anulada], \r\n            T.Anular_restante AS [AlbaranesVentaLine");
            builder.Append("asReparto.Anular_restante], \r\n            T.Observaciones AS AlbaranesVentaLinea");
            builder.Append("sReparto_Observaciones, \r\n            T.Orden AS AlbaranesVentaLineasReparto_Ord");
            builder.Append("en, \r\n            T.Fk_cuenta_contable AS [AlbaranesVentaLineasReparto.Fk_cuenta");
            builder.Append("_contable], \r\n            T.Peso_bruto AS [AlbaranesVentaLineasReparto.Peso_brut");
            builder.Append("o], \r\n            T.Peso_neto AS [AlbaranesVentaLineasReparto.Peso_neto], \r\n    ");
            builder.Append("        T.Descripcion_dto1 AS [AlbaranesVentaLineasReparto.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [AlbaranesVentaLineasReparto.Descripcion_dto2]");
            builder.Append(", \r\n            T.Promocion AS AlbaranesVentaLineasReparto_Promocion, \r\n        ");
            // Each left-hand name, such as T.PVP, is a property of the store entity set T and must
            // match the column's name in the store model. The right-hand alias is what the outer
            // constructor reads. The two sides can be renamed independently, as long as each stays
            // consistent with its own counterpart: the store column on one side, the outer
            // argument on the other.
            builder.Append("    T.PVP AS AlbaranesVentaLineasReparto_PVP, \r\n            T.Importe_impuestos_");
            builder.Append("incluidos AS [AlbaranesVentaLineasReparto.Importe_impuestos_incluidos], \r\n      ");
            builder.Append("      T.Importe_neto AS [AlbaranesVentaLineasReparto.Importe_neto], \r\n          ");
            builder.Append("  T.Fk_expediente AS [AlbaranesVentaLineasReparto.Fk_expediente], \r\n            ");
            builder.Append("T.Serie_expediente AS [AlbaranesVentaLineasReparto.Serie_expediente], \r\n        ");
            builder.Append("    T.Tipo_articulo_libros AS [AlbaranesVentaLineasReparto.Tipo_articulo_libros]");
            builder.Append(", \r\n            T.Numero_expediente AS [AlbaranesVentaLineasReparto.Numero_exped");
            builder.Append("iente], \r\n            T.Tarifa_iva_incluido AS [AlbaranesVentaLineasReparto.Tari");
            builder.Append("fa_iva_incluido], \r\n            T.Aux_codigo AS [AlbaranesVentaLineasReparto.Aux");
            builder.Append("_codigo], \r\n            T.Fk_articulo_tipo AS [AlbaranesVentaLineasReparto.Fk_ar");
            builder.Append("ticulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineasRep");
            builder.Append("arto.Fk_articulo_agrupacion], \r\n            T.Capacidad AS AlbaranesVentaLineasR");
            builder.Append("eparto_Capacidad, \r\n            T.Desc_art_agrupacion AS [AlbaranesVentaLineasRe");
            builder.Append("parto.Desc_art_agrupacion], \r\n            T.Su_referencia_doc_asociado AS [Albar");
            builder.Append("anesVentaLineasReparto.Su_referencia_doc_asociado], \r\n            T.Fecha_doc_as");
            builder.Append("ociado AS [AlbaranesVentaLineasReparto.Fecha_doc_asociado], \r\n            T.Fito");
            builder.Append("_categoria AS [AlbaranesVentaLineasReparto.Fito_categoria], \r\n            T.Fito");
            builder.Append("_registro AS [AlbaranesVentaLineasReparto.Fito_registro], \r\n            T.Fk_cod");
            builder.Append("igo_arancelario AS [AlbaranesVentaLineasReparto.Fk_codigo_arancelario], \r\n      ");
            builder.Append("      T.Desc_codigo_arancelario AS [AlbaranesVentaLineasReparto.Desc_codigo_aran");
            builder.Append("celario], \r\n            T.Fk_color AS [AlbaranesVentaLineasReparto.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [AlbaranesVentaLineasReparto.Desc_color], \r\n        ");
            builder.Append("    T.Grado_alcoholico AS [AlbaranesVentaLineasReparto.Grado_alcoholico], \r\n    ");
            builder.Append("        T.Desc_articulo_traduccion AS [AlbaranesVentaLineasReparto.Desc_articulo");
            builder.Append("_traduccion], \r\n            T.Ref_articulo_persona AS [AlbaranesVentaLineasRepar");
            builder.Append("to.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS [Albarane");
            builder.Append("sVentaLineasReparto.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_brev");
            builder.Append("e AS [AlbaranesVentaLineasReparto.Desc_unidad_breve], \r\n            T.EsFitosani");
            builder.Append("tario AS AlbaranesVentaLineasReparto_EsFitosanitario, \r\n            T.Desc_do AS");
            builder.Append(" [AlbaranesVentaLineasReparto.Desc_do], \r\n            T.fk_do AS [AlbaranesVenta");
            builder.Append("LineasReparto.fk_do], \r\n            T.Id_reparto AS [AlbaranesVentaLineasReparto");
            builder.Append(".Id_reparto], \r\n            T.Fk_codigo_reparto AS [AlbaranesVentaLineasReparto.");
            builder.Append("Fk_codigo_reparto], \r\n            T.ImporteReparto AS AlbaranesVentaLineasRepart");
            builder.Append("o_ImporteReparto, \r\n            T.Desc_reparto AS [AlbaranesVentaLineasReparto.D");
            builder.Append("esc_reparto], \r\n            T.Fk_tipo_reparto AS [AlbaranesVentaLineasReparto.Fk");
            builder.Append("_tipo_reparto], \r\n            T.Desc_tipo_reparto AS [AlbaranesVentaLineasRepart");
            builder.Append("o.Desc_tipo_reparto], \r\n            T.Articulo_peso_neto AS [AlbaranesVentaLinea");
            builder.Append("sReparto.Articulo_peso_neto], \r\n            T.Tags_articulo AS [AlbaranesVentaLi");
            builder.Append("neasReparto.Tags_articulo], \r\n            T.Cliente_interno AS [AlbaranesVentaLi");
            builder.Append("neasReparto.Cliente_interno], \r\n            T.Tipo_formato AS [AlbaranesVentaLin");
            builder.Append("easReparto.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesVentaLineasRe");
            builder.Append("parto.Cantidad_Kg], \r\n            T.Fk_centro AS [AlbaranesVentaLineasReparto.Fk");
            builder.Append("_centro], \r\n            T.Desc_centro AS [AlbaranesVentaLineasReparto.Desc_centr");
            builder.Append("o], \r\n            T.Cantidad_por_bulto AS [AlbaranesVentaLineasReparto.Cantidad_");
            builder.Append("por_bulto], \r\n            T.Codigo_alralia AS [AlbaranesVentaLineasReparto.Codigo");
            builder.Append("_alralia], \r\n            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineasRep");
            builder.Append("arto.No_imprimir_caducidad_docs], \r\n            T.Libro_tipo_mov AS [AlbaranesVe");
            builder.Append("ntaLineasReparto.Libro_tipo_mov], \r\n            T.Libro_num_mov AS [AlbaranesVen");
            builder.Append("taLineasReparto.Libro_num_mov], \r\n            T.Libro_linea_mov AS [AlbaranesVen");
            builder.Append("taLineasReparto.Libro_linea_mov], \r\n            T.Libro_Id AS [AlbaranesVentaLin");
            builder.Append("easReparto.Libro_Id], \r\n            T.Cantidad2 AS AlbaranesVentaLineasReparto_C");
            builder.Append("antidad2, \r\n            T.Precio2 AS AlbaranesVentaLineasReparto_Precio2, \r\n    ");
            builder.Append("        T.Tpv AS AlbaranesVentaLineasReparto_Tpv, \r\n            T.Representante1");
            builder.Append(" AS AlbaranesVentaLineasReparto_Representante1, \r\n            T.Representante2 A");
            builder.Append("S AlbaranesVentaLineasReparto_Representante2, \r\n            T.Forma_pago AS [Alb");
            builder.Append("aranesVentaLineasReparto.Forma_pago], \r\n            T.Desc_articulo_original AS ");
            builder.Append("[AlbaranesVentaLineasReparto.Desc_articulo_original], \r\n            T.No_incluir");
            builder.Append("_pesos_listados AS [AlbaranesVentaLineasReparto.No_incluir_pesos_listados], \r\n  ");
            builder.Append("          T.Remesa_gasoil AS [AlbaranesVentaLineasReparto.Remesa_gasoil], \r\n    ");
            builder.Append("        T.Su_ref_cabecera AS [AlbaranesVentaLineasReparto.Su_ref_cabecera], \r\n  ");
            builder.Append("          T.Estado_asociado AS [AlbaranesVentaLineasReparto.Estado_asociado], \r\n");
            builder.Append("            T.Hora AS AlbaranesVentaLineasReparto_Hora, \r\n            T.Autocons");
            builder.Append("umo AS AlbaranesVentaLineasReparto_Autoconsumo, \r\n            T.Fk_art_agrup_aut");
            builder.Append("oconsumo AS [AlbaranesVentaLineasReparto.Fk_art_agrup_autoconsumo], \r\n          ");
            builder.Append("  T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineasReparto.Desc_art_agrup_au");
            builder.Append("toconsumo], \r\n            T.Cantidad_litros AS [AlbaranesVentaLineasReparto.Cant");
            builder.Append("idad_litros], \r\n            T.Remesado_bbva AS [AlbaranesVentaLineasReparto.Reme");
            builder.Append("sado_bbva], \r\n            T.Fecha_control AS [AlbaranesVentaLineasReparto.Fecha_");
            builder.Append("control], \r\n            T.Codigo_chep AS [AlbaranesVentaLineasReparto.Codigo_che");
            builder.Append("p], \r\n            T.Bascula AS AlbaranesVentaLineasReparto_Bascula, \r\n          ");
            builder.Append("  T.Clasificacion_ECO AS [AlbaranesVentaLineasReparto.Clasificacion_ECO], \r\n    ");
            builder.Append("        T.Desc_clasificacion_Eco AS [AlbaranesVentaLineasReparto.Desc_clasificac");
            builder.Append("ion_Eco], \r\n            T.Observaciones_internas AS [AlbaranesVentaLineasReparto");
            builder.Append(".Observaciones_internas], \r\n            T.No_imprimir_cant_precios_componentes A");
            builder.Append("S [AlbaranesVentaLineasReparto.No_imprimir_cant_precios_componentes], \r\n        ");
            builder.Append("    T.No_imprimir_componentes AS [AlbaranesVentaLineasReparto.No_imprimir_compon");
            builder.Append("entes], \r\n            T.Matricula AS AlbaranesVentaLineasReparto_Matricula, \r\n  ");
            builder.Append("          T.Codigo_transportista AS [AlbaranesVentaLineasReparto.Codigo_transpor");
            builder.Append("tista], \r\n            T.Nombre_transportista AS [AlbaranesVentaLineasReparto.Nom");
            builder.Append("bre_transportista], \r\n            T.PaisEnv AS AlbaranesVentaLineasReparto_PaisE");
            builder.Append("nv, \r\n            T.Pais AS AlbaranesVentaLineasReparto_Pais, \r\n            T.GT");
            builder.Append("IN13 AS AlbaranesVentaLineasReparto_GTIN13, \r\n            T.GTIN14 AS AlbaranesV");
            // Both the source column and its alias are escaped in brackets, and both contain a
            // non-ASCII letter. The C# literal holds that letter as a UTF-16 character, which the
            // builder copies unchanged. The view text therefore matches the store column only if
            // the compiler reads this source file in the encoding it was saved in, and the same
            // holds for the matching constructor argument.
            builder.Append("entaLineasReparto_GTIN14, \r\n            T.[No_mostrar_añada_en_docs] AS [Albaran");
            builder.Append("esVentaLineasReparto.No_mostrar_añada_en_docs], \r\n            T.Importe_base_inc");
            builder.Append("rementado AS [AlbaranesVentaLineasReparto.Importe_base_incrementado], \r\n        ");
            builder.Append("    T.Dias_pedido_albaran AS [AlbaranesVentaLineasReparto.Dias_pedido_albaran], ");
            builder.Append("\r\n            T.No_incluir_packing_list AS [AlbaranesVentaLineasReparto.No_inclu");
            // After the last aliased column, the inner list ends with a constant column and the
            // FROM clause begins. The store container and entity set name are split between this
            // fragment and the next one, so the name reads correctly only once both are joined.
            builder.Append("ir_packing_list], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreC");
            // SolrelorModelStoreContainer is the store-side container name and differs from the
            // SolrelorModel prefix of the entity type; both names must match the store and
            // conceptual model definitions respectively, or the view fails to validate when
            // loaded.
            builder.Append("ontainer.AlbaranesVentaLineasRepartos AS T\r\n    ) AS T1");
            // The key joins the container name and the entity set name with a dot: "Entities" +
            // "." + "AlbaranesVentaLineasRepartos". It is the only part of the result that says
            // which set the view text belongs to, so it must name the set whose entities the
            // constructor builds. ToString runs only after every fragment has been appended, so
            // the Value is the whole query.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesVentaLineasRepartos", builder.ToString());
        }
    }
}
