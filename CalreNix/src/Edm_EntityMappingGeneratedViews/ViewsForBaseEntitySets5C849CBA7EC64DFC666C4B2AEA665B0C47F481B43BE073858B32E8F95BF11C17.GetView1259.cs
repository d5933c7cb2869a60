/*
 * Builds the Entity SQL text of a mapping view and returns it paired with the name of the entity
 * set the view serves. The query has two levels. An inner SELECT reads every column of the
 * store-side AlbaranesCompraLineasRepartos set under alias T and renames each column to an alias.
 * An outer SELECT VALUE reads those aliases through T1 and passes them to the conceptual entity
 * type's constructor. The query is assembled piece by piece in one StringBuilder, with no state
 * shared outside the method.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Appends fixed text only, so every call yields the same string. The result pairs the set
        /// name with the view. Nothing here validates the query; a broken identifier or alias
        /// surfaces only when the text is parsed as Entity SQL.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1259()
        {
            // The number is only an initial capacity. If the appended text comes out longer or
            // shorter, the builder grows or leaves space unused, and the returned string is the
            // same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14049);
            // The leading "-- Constructing ..." is an Entity SQL line comment that runs to the
            // following \r\n. That newline is what lets the type constructor on the next line be
            // parsed. If it were deleted, the constructor would become part of the comment and the
            // query would no longer produce entities.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineasRepartos\r\n        [Agroc");
            // Arguments to an Entity SQL type constructor bind to the entity's properties by
            // position, not by name. The sequence of T1 references from here to the closing
            // parenthesis must therefore follow the property order of the conceptual type.
            // Swapping two arguments of compatible types would still parse but would put values in
            // the wrong properties.
            builder.Append("oopModel.AlbaranesCompraLineasReparto](T1.AlbaranesCompraLineasReparto_Fecha, T1");
            // Chunks are cut at arbitrary points because Append inserts no separator. For example,
            // "...Reparto_" at the end of this piece joins "NombreCompleto" at the start of the
            // next to form the single alias AlbaranesCompraLineasReparto_NombreCompleto. Any edit
            // must preserve the joined text, not the chunk boundaries.
            builder.Append(".[AlbaranesCompraLineasReparto.Codigo_persona], T1.AlbaranesCompraLineasReparto_");
            builder.Append("NombreCompleto, T1.[AlbaranesCompraLineasReparto.Su_referencia], T1.AlbaranesCom");
            builder.Append("praLineasReparto_Bascula, T1.[AlbaranesCompraLineasReparto.Doc_Asociado], T1.Alb");
            builder.Append("aranesCompraLineasReparto_Id, T1.[AlbaranesCompraLineasReparto.Fk_centro], T1.[A");
            builder.Append("lbaranesCompraLineasReparto.Desc_centro], T1.AlbaranesCompraLineasReparto_Serie,");
            // Serie, Numero and Linea come through under underscore aliases. They need no
            // brackets, unlike the dotted aliases around them.
            builder.Append(" T1.AlbaranesCompraLineasReparto_Numero, T1.AlbaranesCompraLineasReparto_Linea, ");
            builder.Append("T1.[AlbaranesCompraLineasReparto.Fk_articulo], T1.[AlbaranesCompraLineasReparto.");
            builder.Append("Articulo_descripcion], T1.[AlbaranesCompraLineasReparto.No_inventariable], T1.[A");
            builder.Append("lbaranesCompraLineasReparto.Fk_articulo_kit], T1.[AlbaranesCompraLineasReparto.L");
            builder.Append("inea_kit], T1.[AlbaranesCompraLineasReparto.Precio_coste_articulo], T1.[Albarane");
            builder.Append("sCompraLineasReparto.Precio_bruto], T1.[AlbaranesCompraLineasReparto.Precio_neto");
            // Bultos and Cantidad use the underscore alias form, so they appear here without
            // brackets. Each reference must still match exactly the alias defined in the inner
            // SELECT, or parsing fails with an unknown member of T1.
            builder.Append("], T1.AlbaranesCompraLineasReparto_Bultos, T1.AlbaranesCompraLineasReparto_Canti");
            builder.Append("dad, T1.[AlbaranesCompraLineasReparto.Importe_bruto], T1.[AlbaranesCompraLineasR");
            builder.Append("eparto.Imp_dto_pp], T1.[AlbaranesCompraLineasReparto.Imp_dto_esp], T1.[Albaranes");
            builder.Append("CompraLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesCompraLineasReparto.Valor_d");
            builder.Append("to1], T1.[AlbaranesCompraLineasReparto.Importe_dto1], T1.[AlbaranesCompraLineasR");
            builder.Append("eparto.Tipo_calculo_dto2], T1.[AlbaranesCompraLineasReparto.Aplicacion_dto2], T1");
            // The discount columns continue in pairs of type, value and amount. Keeping each T1
            // reference in its own slot matters more than the chunk layout.
            builder.Append(".[AlbaranesCompraLineasReparto.Valor_dto2], T1.[AlbaranesCompraLineasReparto.Imp");
            builder.Append("orte_dto2], T1.[AlbaranesCompraLineasReparto.Tipo_calculo_comisiones], T1.[Albar");
            builder.Append("anesCompraLineasReparto.Valor_comision1], T1.[AlbaranesCompraLineasReparto.Impor");
            builder.Append("te_comision1], T1.[AlbaranesCompraLineasReparto.Valor_comision2], T1.[AlbaranesC");
            builder.Append("ompraLineasReparto.Importe_comision2], T1.[AlbaranesCompraLineasReparto.Importe_");
            builder.Append("base], T1.[AlbaranesCompraLineasReparto.Valor_iva], T1.[AlbaranesCompraLineasRep");
            builder.Append("arto.Importe_iva], T1.[AlbaranesCompraLineasReparto.Valor_recargo], T1.[Albarane");
            builder.Append("sCompraLineasReparto.Importe_recargo], T1.[AlbaranesCompraLineasReparto.Valor_ir");
            builder.Append("pf], T1.[AlbaranesCompraLineasReparto.Importe_irpf], T1.[AlbaranesCompraLineasRe");
            // A reference split across two chunks, such as Importe_total_linea here, is still one
            // identifier once the pieces are concatenated.
            builder.Append("parto.Importe_otros_impuestos], T1.[AlbaranesCompraLineasReparto.Importe_total_l");
            builder.Append("inea], T1.[AlbaranesCompraLineasReparto.Centro_analitico1], T1.[AlbaranesCompraL");
            builder.Append("ineasReparto.Centro_analitico2], T1.[AlbaranesCompraLineasReparto.Codigo_iva], T");
            builder.Append("1.[AlbaranesCompraLineasReparto.Aplicacion_irpf], T1.[AlbaranesCompraLineasRepar");
            builder.Append("to.Tipo_doc_asociado], T1.[AlbaranesCompraLineasReparto.Serie_doc_asociado], T1.");
            builder.Append("[AlbaranesCompraLineasReparto.Numero_doc_asociado], T1.[AlbaranesCompraLineasRep");
            builder.Append("arto.Id_doc_asociado], T1.[AlbaranesCompraLineasReparto.Cantidad_anulada], T1.[A");
            // Observaciones is split between this chunk and the next. It resolves to the
            // underscore alias AlbaranesCompraLineasReparto_Observaciones defined in the inner
            // query.
            builder.Append("lbaranesCompraLineasReparto.Anular_restante], T1.AlbaranesCompraLineasReparto_Ob");
            builder.Append("servaciones, T1.AlbaranesCompraLineasReparto_Orden, T1.[AlbaranesCompraLineasRep");
            builder.Append("arto.Fk_cuenta_contable], T1.[AlbaranesCompraLineasReparto.Fk_do], T1.[Albaranes");
            builder.Append("CompraLineasReparto.Desc_do], T1.[AlbaranesCompraLineasReparto.Num_eti_desde], T");
            builder.Append("1.[AlbaranesCompraLineasReparto.Num_eti_hasta], T1.AlbaranesCompraLineasReparto_");
            // Promocion and PVP are underscore aliases, so they are written without brackets even
            // though their neighbours use the bracketed dotted form.
            builder.Append("Promocion, T1.AlbaranesCompraLineasReparto_PVP, T1.[AlbaranesCompraLineasReparto");
            builder.Append(".Importe_impuestos_incluidos], T1.[AlbaranesCompraLineasReparto.Importe_neto], T");
            builder.Append("1.[AlbaranesCompraLineasReparto.Tarifa_iva_incluido], T1.[AlbaranesCompraLineasR");
            builder.Append("eparto.Precio_tarifa], T1.[AlbaranesCompraLineasReparto.Precio_con_dtos_linea], ");
            builder.Append("T1.[AlbaranesCompraLineasReparto.Aux_codigo], T1.[AlbaranesCompraLineasReparto.S");
            builder.Append("u_referencia_doc_asociado], T1.[AlbaranesCompraLineasReparto.Fk_articulo_agrupac");
            builder.Append("ion], T1.[AlbaranesCompraLineasReparto.Desc_articulo_agrupacion], T1.[AlbaranesC");
            builder.Append("ompraLineasReparto.Cliente_interno], T1.[AlbaranesCompraLineasReparto.Articulo_p");
            builder.Append("eso_neto], T1.[AlbaranesCompraLineasReparto.Tipo_articulo_libros], T1.[Albaranes");
            // Cantidad_Kg closes with a bracket at the very end of this chunk. The comma and the
            // FechaMaxId reference that follow begin the next chunk.
            builder.Append("CompraLineasReparto.Tipo_formato], T1.[AlbaranesCompraLineasReparto.Cantidad_Kg]");
            builder.Append(", T1.AlbaranesCompraLineasReparto_FechaMaxId, T1.[AlbaranesCompraLineasReparto.L");
            builder.Append("ibro_tipo_mov], T1.[AlbaranesCompraLineasReparto.Libro_num_mov], T1.[AlbaranesCo");
            builder.Append("mpraLineasReparto.Libro_linea_mov], T1.[AlbaranesCompraLineasReparto.Libro_Id], ");
            builder.Append("T1.[AlbaranesCompraLineasReparto.Desc_articulo_original], T1.[AlbaranesCompraLin");
            builder.Append("easReparto.No_incluir_pesos_listados], T1.AlbaranesCompraLineasReparto_Capacidad");
            builder.Append(", T1.[AlbaranesCompraLineasReparto.Fk_persona_tercero], T1.AlbaranesCompraLineas");
            builder.Append("Reparto_Cantidad2, T1.AlbaranesCompraLineasReparto_Precio2, T1.[AlbaranesCompraL");
            builder.Append("ineasReparto.Clasificacion_ECO], T1.[AlbaranesCompraLineasReparto.Desc_clasifica");
            builder.Append("cion_Eco], T1.[AlbaranesCompraLineasReparto.Estado_asociado], T1.[AlbaranesCompr");
            // ImporteReparto is cut after "Repart", and the final "o" begins the next chunk.
            // Joined, it names the underscore alias defined in the inner SELECT.
            builder.Append("aLineasReparto.Fk_codigo_reparto], T1.AlbaranesCompraLineasReparto_ImporteRepart");
            builder.Append("o, T1.[AlbaranesCompraLineasReparto.Desc_reparto], T1.[AlbaranesCompraLineasRepa");
            builder.Append("rto.Fk_tipo_reparto], T1.[AlbaranesCompraLineasReparto.Desc_tipo_reparto], T1.[A");
            builder.Append("lbaranesCompraLineasReparto.Codigo_alralia], T1.[AlbaranesCompraLineasReparto.Obs");
            builder.Append("ervaciones_internas], T1.[AlbaranesCompraLineasReparto.Fk_articulo2], T1.[Albara");
            builder.Append("nesCompraLineasReparto.Desc_articulo2], T1.[AlbaranesCompraLineasReparto.Fecha_a");
            builder.Append("lb_proveedor], T1.[AlbaranesCompraLineasReparto.Precio_fac_venta], T1.[Albaranes");
            // Asociacion_cosecha is the last constructor argument. It is split across this chunk
            // and the next, which also holds the constructor's closing parenthesis.
            builder.Append("CompraLineasReparto.Margen_fac_venta], T1.[AlbaranesCompraLineasReparto.Asociaci");
            // After the closing parenthesis, the FROM clause opens a subquery. Its result is later
            // named T1, the alias every reference above goes through.
            builder.Append("on_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS AlbaranesCompr");
            // Bracketed aliases contain a dot, so they must be written as escaped identifiers.
            // Without the brackets, Entity SQL would read the dot as member access. The outer
            // query also refers to them in brackets.
            builder.Append("aLineasReparto_Fecha, \r\n            T.Codigo_persona AS [AlbaranesCompraLineasRe");
            builder.Append("parto.Codigo_persona], \r\n            T.NombreCompleto AS AlbaranesCompraLineasRe");
            builder.Append("parto_NombreCompleto, \r\n            T.Su_referencia AS [AlbaranesCompraLineasRep");
            builder.Append("arto.Su_referencia], \r\n            T.Bascula AS AlbaranesCompraLineasReparto_Bas");
            builder.Append("cula, \r\n            T.Doc_Asociado AS [AlbaranesCompraLineasReparto.Doc_Asociado");
            // The store column Id is exposed as AlbaranesCompraLineasReparto_Id. Renaming an alias
            // here requires the same change in the outer constructor's argument list.
            builder.Append("], \r\n            T.Id AS AlbaranesCompraLineasReparto_Id, \r\n            T.Fk_cen");
            builder.Append("tro AS [AlbaranesCompraLineasReparto.Fk_centro], \r\n            T.Desc_centro AS ");
            builder.Append("[AlbaranesCompraLineasReparto.Desc_centro], \r\n            T.Serie AS AlbaranesCo");
            builder.Append("mpraLineasReparto_Serie, \r\n            T.Numero AS AlbaranesCompraLineasReparto_");
            builder.Append("Numero, \r\n            T.Linea AS AlbaranesCompraLineasReparto_Linea, \r\n         ");
            builder.Append("   T.Fk_articulo AS [AlbaranesCompraLineasReparto.Fk_articulo], \r\n            T.");
            builder.Append("Articulo_descripcion AS [AlbaranesCompraLineasReparto.Articulo_descripcion], \r\n ");
            builder.Append("           T.No_inventariable AS [AlbaranesCompraLineasReparto.No_inventariable]");
            builder.Append(", \r\n            T.Fk_articulo_kit AS [AlbaranesCompraLineasReparto.Fk_articulo_k");
            builder.Append("it], \r\n            T.Linea_kit AS [AlbaranesCompraLineasReparto.Linea_kit], \r\n  ");
            builder.Append("          T.Precio_coste_articulo AS [AlbaranesCompraLineasReparto.Precio_coste_");
            builder.Append("articulo], \r\n            T.Precio_bruto AS [AlbaranesCompraLineasReparto.Precio_");
            builder.Append("bruto], \r\n            T.Precio_neto AS [AlbaranesCompraLineasReparto.Precio_neto");
            // Within this inner list, the order of columns does not affect the result, because the
            // outer query picks each value by alias name. Only the order of the outer constructor
            // arguments binds values to properties.
            builder.Append("], \r\n            T.Bultos AS AlbaranesCompraLineasReparto_Bultos, \r\n            ");
            builder.Append("T.Cantidad AS AlbaranesCompraLineasReparto_Cantidad, \r\n            T.Importe_bru");
            builder.Append("to AS [AlbaranesCompraLineasReparto.Importe_bruto], \r\n            T.Imp_dto_pp A");
            builder.Append("S [AlbaranesCompraLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb");
            builder.Append("aranesCompraLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Al");
            builder.Append("baranesCompraLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Al");
            builder.Append("baranesCompraLineasReparto.Valor_dto1], \r\n            T.Importe_dto1 AS [Albaran");
            builder.Append("esCompraLineasReparto.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Albar");
            builder.Append("anesCompraLineasReparto.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [");
            builder.Append("AlbaranesCompraLineasReparto.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Al");
            builder.Append("baranesCompraLineasReparto.Valor_dto2], \r\n            T.Importe_dto2 AS [Albaran");
            builder.Append("esCompraLineasReparto.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS ");
            builder.Append("[AlbaranesCompraLineasReparto.Tipo_calculo_comisiones], \r\n            T.Valor_co");
            builder.Append("mision1 AS [AlbaranesCompraLineasReparto.Valor_comision1], \r\n            T.Impor");
            builder.Append("te_comision1 AS [AlbaranesCompraLineasReparto.Importe_comision1], \r\n            ");
            builder.Append("T.Valor_comision2 AS [AlbaranesCompraLineasReparto.Valor_comision2], \r\n         ");
            builder.Append("   T.Importe_comision2 AS [AlbaranesCompraLineasReparto.Importe_comision2], \r\n  ");
            // Tax amounts such as Importe_base, Valor_iva and Importe_iva pass through unchanged.
            // The view renames columns but performs no arithmetic.
            builder.Append("          T.Importe_base AS [AlbaranesCompraLineasReparto.Importe_base], \r\n     ");
            builder.Append("       T.Valor_iva AS [AlbaranesCompraLineasReparto.Valor_iva], \r\n            T.");
            builder.Append("Importe_iva AS [AlbaranesCompraLineasReparto.Importe_iva], \r\n            T.Valor");
            builder.Append("_recargo AS [AlbaranesCompraLineasReparto.Valor_recargo], \r\n            T.Import");
            builder.Append("e_recargo AS [AlbaranesCompraLineasReparto.Importe_recargo], \r\n            T.Val");
            builder.Append("or_irpf AS [AlbaranesCompraLineasReparto.Valor_irpf], \r\n            T.Importe_ir");
            builder.Append("pf AS [AlbaranesCompraLineasReparto.Importe_irpf], \r\n            T.Importe_otros");
            builder.Append("_impuestos AS [AlbaranesCompraLineasReparto.Importe_otros_impuestos], \r\n        ");
            builder.Append("    T.Importe_total_linea AS [AlbaranesCompraLineasReparto.Importe_total_linea],");
            builder.Append(" \r\n            T.Centro_analitico1 AS [AlbaranesCompraLineasReparto.Centro_anali");
            builder.Append("tico1], \r\n            T.Centro_analitico2 AS [AlbaranesCompraLineasReparto.Centr");
            builder.Append("o_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCompraLineasReparto.Codig");
            builder.Append("o_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraLineasReparto.Aplicac");
            builder.Append("ion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesCompraLineasReparto.Ti");
            builder.Append("po_doc_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesCompraLineasRe");
            builder.Append("parto.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesComp");
            builder.Append("raLineasReparto.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Albara");
            builder.Append("nesCompraLineasReparto.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Al");
            builder.Append("baranesCompraLineasReparto.Cantidad_anulada], \r\n            T.Anular_restante AS");
            builder.Append(" [AlbaranesCompraLineasReparto.Anular_restante], \r\n            T.Observaciones A");
            // Orden keeps the underscore alias form. The chosen alias style must agree between
            // this inner definition and the outer reference.
            builder.Append("S AlbaranesCompraLineasReparto_Observaciones, \r\n            T.Orden AS Albaranes");
            builder.Append("CompraLineasReparto_Orden, \r\n            T.Fk_cuenta_contable AS [AlbaranesCompr");
            builder.Append("aLineasReparto.Fk_cuenta_contable], \r\n            T.Fk_do AS [AlbaranesCompraLin");
            builder.Append("easReparto.Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLineasReparto.Desc");
            builder.Append("_do], \r\n            T.Num_eti_desde AS [AlbaranesCompraLineasReparto.Num_eti_des");
            builder.Append("de], \r\n            T.Num_eti_hasta AS [AlbaranesCompraLineasReparto.Num_eti_hast");
            // Promocion, like PVP on the next line, is aliased without brackets because the alias
            // has no dot.
            builder.Append("a], \r\n            T.Promocion AS AlbaranesCompraLineasReparto_Promocion, \r\n     ");
            builder.Append("       T.PVP AS AlbaranesCompraLineasReparto_PVP, \r\n            T.Importe_impues");
            builder.Append("tos_incluidos AS [AlbaranesCompraLineasReparto.Importe_impuestos_incluidos], \r\n ");
            builder.Append("           T.Importe_neto AS [AlbaranesCompraLineasReparto.Importe_neto], \r\n    ");
            builder.Append("        T.Tarifa_iva_incluido AS [AlbaranesCompraLineasReparto.Tarifa_iva_inclui");
            builder.Append("do], \r\n            T.Precio_tarifa AS [AlbaranesCompraLineasReparto.Precio_tarif");
            builder.Append("a], \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompraLineasReparto.Preci");
            builder.Append("o_con_dtos_linea], \r\n            T.Aux_codigo AS [AlbaranesCompraLineasReparto.A");
            builder.Append("ux_codigo], \r\n            T.Su_referencia_doc_asociado AS [AlbaranesCompraLineas");
            builder.Append("Reparto.Su_referencia_doc_asociado], \r\n            T.Fk_articulo_agrupacion AS [");
            builder.Append("AlbaranesCompraLineasReparto.Fk_articulo_agrupacion], \r\n            T.Desc_artic");
            builder.Append("ulo_agrupacion AS [AlbaranesCompraLineasReparto.Desc_articulo_agrupacion], \r\n   ");
            builder.Append("         T.Cliente_interno AS [AlbaranesCompraLineasReparto.Cliente_interno], \r\n");
            builder.Append("            T.Articulo_peso_neto AS [AlbaranesCompraLineasReparto.Articulo_peso_");
            builder.Append("neto], \r\n            T.Tipo_articulo_libros AS [AlbaranesCompraLineasReparto.Tip");
            builder.Append("o_articulo_libros], \r\n            T.Tipo_formato AS [AlbaranesCompraLineasRepart");
            builder.Append("o.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesCompraLineasReparto.Ca");
            // FechaMaxId is split after "FechaMaxI". Joined with the "d" in the next chunk, it
            // forms the alias AlbaranesCompraLineasReparto_FechaMaxId.
            builder.Append("ntidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLineasReparto_FechaMaxI");
            builder.Append("d, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLineasReparto.Libro_tipo_mo");
            builder.Append("v], \r\n            T.Libro_num_mov AS [AlbaranesCompraLineasReparto.Libro_num_mov");
            builder.Append("], \r\n            T.Libro_linea_mov AS [AlbaranesCompraLineasReparto.Libro_linea_");
            builder.Append("mov], \r\n            T.Libro_Id AS [AlbaranesCompraLineasReparto.Libro_Id], \r\n   ");
            builder.Append("         T.Desc_articulo_original AS [AlbaranesCompraLineasReparto.Desc_articulo");
            builder.Append("_original], \r\n            T.No_incluir_pesos_listados AS [AlbaranesCompraLineasR");
            builder.Append("eparto.No_incluir_pesos_listados], \r\n            T.Capacidad AS AlbaranesCompraL");
            builder.Append("ineasReparto_Capacidad, \r\n            T.Fk_persona_tercero AS [AlbaranesCompraLi");
            builder.Append("neasReparto.Fk_persona_tercero], \r\n            T.Cantidad2 AS AlbaranesCompraLin");
            builder.Append("easReparto_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLineasReparto_Pr");
            builder.Append("ecio2, \r\n            T.Clasificacion_ECO AS [AlbaranesCompraLineasReparto.Clasif");
            builder.Append("icacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineasRe");
            builder.Append("parto.Desc_clasificacion_Eco], \r\n            T.Estado_asociado AS [AlbaranesComp");
            builder.Append("raLineasReparto.Estado_asociado], \r\n            T.Fk_codigo_reparto AS [Albarane");
            // ImporteReparto is one of the few columns aliased with an underscore in this later
            // part of the list.
            builder.Append("sCompraLineasReparto.Fk_codigo_reparto], \r\n            T.ImporteReparto AS Albar");
            builder.Append("anesCompraLineasReparto_ImporteReparto, \r\n            T.Desc_reparto AS [Albaran");
            builder.Append("esCompraLineasReparto.Desc_reparto], \r\n            T.Fk_tipo_reparto AS [Albaran");
            builder.Append("esCompraLineasReparto.Fk_tipo_reparto], \r\n            T.Desc_tipo_reparto AS [Al");
            builder.Append("baranesCompraLineasReparto.Desc_tipo_reparto], \r\n            T.Codigo_alralia AS ");
            builder.Append("[AlbaranesCompraLineasReparto.Codigo_alralia], \r\n            T.Observaciones_inte");
            builder.Append("rnas AS [AlbaranesCompraLineasReparto.Observaciones_internas], \r\n            T.F");
            builder.Append("k_articulo2 AS [AlbaranesCompraLineasReparto.Fk_articulo2], \r\n            T.Desc");
            builder.Append("_articulo2 AS [AlbaranesCompraLineasReparto.Desc_articulo2], \r\n            T.Fec");
            builder.Append("ha_alb_proveedor AS [AlbaranesCompraLineasReparto.Fecha_alb_proveedor], \r\n      ");
            builder.Append("      T.Precio_fac_venta AS [AlbaranesCompraLineasReparto.Precio_fac_venta], \r\n ");
            builder.Append("           T.Margen_fac_venta AS [AlbaranesCompraLineasReparto.Margen_fac_venta]");
            // Asociacion_cosecha is the last store column mapped to an alias. It is followed by
            // the constant column _from0, which the outer projection does not reference.
            builder.Append(", \r\n            T.Asociacion_cosecha AS [AlbaranesCompraLineasReparto.Asociacion");
            // Every column above is read from the single store set aliased T. There is no WHERE
            // clause or join, so each row of that set yields one entity.
            builder.Append("_cosecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine");
            // ") AS T1" closes the subquery and gives it the alias that the outer SELECT VALUE
            // reads. The builder's content ends here, without a trailing newline.
            builder.Append("r.AlbaranesCompraLineasRepartos AS T\r\n    ) AS T1");
            // The key "Entities.AlbaranesCompraLineasRepartos" joins the container name and the
            // entity set name with a dot. It must name the same set the view constructs, and the
            // value is the complete query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesCompraLineasRepartos", builder.ToString());
        }
    }
}
