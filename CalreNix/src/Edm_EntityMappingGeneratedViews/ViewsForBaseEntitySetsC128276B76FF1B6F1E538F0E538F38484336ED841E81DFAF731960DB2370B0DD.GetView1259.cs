/*
 * Builds the Entity SQL query that produces the AlbaranesCompraLineasRepartos entity set of the
 * 'Entities' container from the store set of the same name, and returns it paired with the set's
 * qualified name. GetView1259 appends fixed text fragments to a StringBuilder in order, so the
 * query is the exact concatenation of those fragments and nothing is computed at run time. The
 * inner SELECT reads each store column through alias T and renames it. The outer SELECT VALUE then
 * passes those renamed columns, through alias T1, to the entity type's constructor. The method
 * takes no input and keeps no state, so every call returns an equal pair.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Mapping;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implements the user-defined view containing mapping expressions between the 'Entities' container and the 'SolrelorModelStoreContainer' store container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Gets the view corresponding to the extent 'AlbaranesCompraLineasRepartos' in container 'Entities',
        /// constructing type 'SolrelorModel.AlbaranesCompraLineasReparto'.
        /// </summary>
        /// <returns>Expression representing view corresponding to the extent.</returns>
        private KeyValuePair<string, string> GetView1259()
        {
            // The capacity only presizes the buffer. If the appended text is longer, the builder
            // grows; if it is shorter, the spare space does no harm. Editing the query therefore
            // never requires changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14189);
            // The leading line break and spaces are layout only; Entity SQL treats them as
            // whitespace, so the parser's first token is SELECT.
            builder.Append("\r\n    ");
            // The -- starts an Entity SQL line comment that runs to the next line break. The \r\n
            // inside this same fragment ends it, so the bracketed type name after it is parsed as
            // code. Removing that line break would pull the constructor into the comment and the
            // query would no longer parse.
            builder.Append("SELECT VALUE -- Constructing AlbaranesCompraLineasRepartos\r\n        [");
            // A bracketed type name followed by a parenthesised list calls that type's
            // constructor, so SELECT VALUE yields one entity object per row rather than a row of
            // columns. The arguments are positional: the n-th T1 reference fills the n-th property
            // of the type. Reordering, adding or dropping an argument therefore changes which
            // value lands in which property.
            builder.Append("SolrelorModel.AlbaranesCompraLineasReparto](T1.AlbaranesCompraLineasReparto_");
            // Fragments split identifiers at arbitrary points, here AlbaranesCompraLineasReparto_
            // on one line and Fecha on this one. Only the joined text matters, so an edit must
            // keep the pieces contiguous and recheck spelling across each break. Worked path: the
            // store value T.Fecha is renamed AlbaranesCompraLineasReparto_Fecha inside, read back
            // as T1.AlbaranesCompraLineasReparto_Fecha, and fills the constructor's first slot.
            builder.Append("Fecha, T1.[AlbaranesCompraLineasReparto.Codigo_persona], T1.AlbaranesComp");
            // Two alias styles appear: plain names joined by an underscore, and bracketed names
            // that contain a dot, such as [AlbaranesCompraLineasReparto.Su_referencia]. The
            // brackets make the dot part of one identifier; without them
            // T1.AlbaranesCompraLineasReparto.Su_referencia would be read as member access on a
            // column that does not exist.
            builder.Append("raLineasReparto_NombreCompleto, T1.[AlbaranesCompraLineasReparto.Su_refere");
            builder.Append("ncia], T1.AlbaranesCompraLineasReparto_Bascula, T1.[AlbaranesCompraLineas");
            // Id uses the plain underscore style, so T1.AlbaranesCompraLineasReparto_Id here must
            // meet exactly AlbaranesCompraLineasReparto_Id in the inner AS clause for T.Id.
            // Whichever style a column uses, both sides must use the same style.
            builder.Append("Reparto.Doc_Asociado], T1.AlbaranesCompraLineasReparto_Id, T1.[AlbaranesCo");
            builder.Append("mpraLineasReparto.Fk_centro], T1.[AlbaranesCompraLineasReparto.Desc_centro");
            builder.Append("], T1.AlbaranesCompraLineasReparto_Serie, T1.AlbaranesCompraLineasReparto_");
            // Serie, Numero and Linea are consecutive arguments; because binding is by position,
            // swapping two of them would silently put one store value into the other's property
            // rather than raise an error, as long as the types are compatible.
            builder.Append("Numero, T1.AlbaranesCompraLineasReparto_Linea, T1.[AlbaranesCompraLineasRep");
            builder.Append("arto.Fk_articulo], T1.[AlbaranesCompraLineasReparto.Articulo_descripcion],");
            builder.Append(" T1.[AlbaranesCompraLineasReparto.No_inventariable], T1.[AlbaranesCompraLin");
            builder.Append("easReparto.Fk_articulo_kit], T1.[AlbaranesCompraLineasReparto.Linea_kit], ");
            builder.Append("T1.[AlbaranesCompraLineasReparto.Precio_coste_articulo], T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Precio_bruto], T1.[AlbaranesCompraLineasReparto.Precio_neto]");
            // Prices, amounts and discount values such as Precio_neto, Bultos and Cantidad pass
            // through unchanged. The view does no arithmetic, so every value the entity exposes
            // comes straight from a store column of the same row.
            builder.Append(", T1.AlbaranesCompraLineasReparto_Bultos, T1.AlbaranesCompraLineasReparto_C");
            builder.Append("antidad, T1.[AlbaranesCompraLineasReparto.Importe_bruto], T1.[AlbaranesComp");
            builder.Append("raLineasReparto.Imp_dto_pp], T1.[AlbaranesCompraLineasReparto.Imp_dto_esp],");
            builder.Append(" T1.[AlbaranesCompraLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesCompraLi");
            builder.Append("neasReparto.Valor_dto1], T1.[AlbaranesCompraLineasReparto.Importe_dto1], T1");
            builder.Append(".[AlbaranesCompraLineasReparto.Tipo_calculo_dto2], T1.[AlbaranesCompraLinea");
            builder.Append("sReparto.Aplicacion_dto2], T1.[AlbaranesCompraLineasReparto.Valor_dto2], T1");
            builder.Append(".[AlbaranesCompraLineasReparto.Importe_dto2], T1.[AlbaranesCompraLineasRepar");
            // The commission, tax and total columns in this stretch follow the same rule: one T1
            // reference per property, each matched by name to an inner alias and by position to a
            // property.
            builder.Append("to.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineasReparto.Valor_comisio");
            builder.Append("n1], T1.[AlbaranesCompraLineasReparto.Importe_comision1], T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Valor_comision2], T1.[AlbaranesCompraLineasReparto.Importe_c");
            builder.Append("omision2], T1.[AlbaranesCompraLineasReparto.Importe_base], T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Valor_iva], T1.[AlbaranesCompraLineasReparto.Importe_iva], T1");
            builder.Append(".[AlbaranesCompraLineasReparto.Valor_recargo], T1.[AlbaranesCompraLineasRepa");
            builder.Append("rto.Importe_recargo], T1.[AlbaranesCompraLineasReparto.Valor_irpf], T1.[Alba");
            builder.Append("ranesCompraLineasReparto.Importe_irpf], T1.[AlbaranesCompraLineasReparto.Imp");
            builder.Append("orte_otros_impuestos], T1.[AlbaranesCompraLineasReparto.Importe_total_linea]");
            builder.Append(", T1.[AlbaranesCompraLineasReparto.Centro_analitico1], T1.[AlbaranesCompraLi");
            builder.Append("neasReparto.Centro_analitico2], T1.[AlbaranesCompraLineasReparto.Codigo_iva");
            builder.Append("], T1.[AlbaranesCompraLineasReparto.Aplicacion_irpf], T1.[AlbaranesCompraLin");
            builder.Append("easReparto.Tipo_doc_asociado], T1.[AlbaranesCompraLineasReparto.Serie_doc_a");
            builder.Append("sociado], T1.[AlbaranesCompraLineasReparto.Numero_doc_asociado], T1.[Albaran");
            builder.Append("esCompraLineasReparto.Id_doc_asociado], T1.[AlbaranesCompraLineasReparto.Can");
            builder.Append("tidad_anulada], T1.[AlbaranesCompraLineasReparto.Anular_restante], T1.Albara");
            // Observaciones and Orden switch back to the underscore style in the middle of
            // bracketed arguments. The style is fixed per column, not per position, so a new
            // argument must copy the style its inner alias uses.
            builder.Append("nesCompraLineasReparto_Observaciones, T1.AlbaranesCompraLineasReparto_Orden,");
            builder.Append(" T1.[AlbaranesCompraLineasReparto.Fk_cuenta_contable], T1.[AlbaranesCompraLi");
            builder.Append("neasReparto.Fk_do], T1.[AlbaranesCompraLineasReparto.Desc_do], T1.[Albaranes");
            builder.Append("CompraLineasReparto.Num_eti_desde], T1.[AlbaranesCompraLineasReparto.Num_eti_");
            builder.Append("hasta], T1.AlbaranesCompraLineasReparto_Promocion, T1.AlbaranesCompraLinea");
            builder.Append("sReparto_PVP, T1.[AlbaranesCompraLineasReparto.Importe_impuestos_incluidos]");
            builder.Append(", T1.[AlbaranesCompraLineasReparto.Importe_neto], T1.[AlbaranesCompraLinea");
            builder.Append("sReparto.Tarifa_iva_incluido], T1.[AlbaranesCompraLineasReparto.Precio_tari");
            builder.Append("fa], T1.[AlbaranesCompraLineasReparto.Precio_con_dtos_linea], T1.[AlbaranesC");
            builder.Append("ompraLineasReparto.Aux_codigo], T1.[AlbaranesCompraLineasReparto.Su_referen");
            builder.Append("cia_doc_asociado], T1.[AlbaranesCompraLineasReparto.Fk_articulo_agrupacion]");
            builder.Append(", T1.[AlbaranesCompraLineasReparto.Desc_articulo_agrupacion], T1.[AlbaranesC");
            builder.Append("ompraLineasReparto.Cliente_interno], T1.[AlbaranesCompraLineasReparto.Artic");
            builder.Append("ulo_peso_neto], T1.[AlbaranesCompraLineasReparto.Tipo_articulo_libros], T1.");
            builder.Append("[AlbaranesCompraLineasReparto.Tipo_formato], T1.[AlbaranesCompraLineasRepart");
            // FechaMaxId and the Libro_ columns follow the same pattern. A missing or misspelled
            // inner alias for any one of them leaves T1 without that column, so the whole query
            // text becomes invalid rather than only that property.
            builder.Append("o.Cantidad_Kg], T1.AlbaranesCompraLineasReparto_FechaMaxId, T1.[AlbaranesCom");
            builder.Append("praLineasReparto.Libro_tipo_mov], T1.[AlbaranesCompraLineasReparto.Libro_num");
            builder.Append("_mov], T1.[AlbaranesCompraLineasReparto.Libro_linea_mov], T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Libro_Id], T1.[AlbaranesCompraLineasReparto.Desc_articulo_ori");
            builder.Append("ginal], T1.[AlbaranesCompraLineasReparto.No_incluir_pesos_listados], T1.Alb");
            builder.Append("aranesCompraLineasReparto_Capacidad, T1.[AlbaranesCompraLineasReparto.Fk_per");
            builder.Append("sona_tercero], T1.AlbaranesCompraLineasReparto_Cantidad2, T1.AlbaranesCompra");
            // Clasificacion_ECO and Desc_clasificacion_Eco are spelled differently in their
            // suffix. The inner alias for each carries the same spelling as its outer reference,
            // and keeping the two sides identical avoids depending on how names are compared.
            builder.Append("LineasReparto_Precio2, T1.[AlbaranesCompraLineasReparto.Clasificacion_ECO], ");
            builder.Append("T1.[AlbaranesCompraLineasReparto.Desc_clasificacion_Eco], T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Estado_asociado], T1.[AlbaranesCompraLineasReparto.Fk_codigo_");
            builder.Append("reparto], T1.AlbaranesCompraLineasReparto_ImporteReparto, T1.[AlbaranesCompr");
            builder.Append("aLineasReparto.Desc_reparto], T1.[AlbaranesCompraLineasReparto.Fk_tipo_repar");
            builder.Append("to], T1.[AlbaranesCompraLineasReparto.Desc_tipo_reparto], T1.[AlbaranesCompra");
            builder.Append("LineasReparto.Codigo_alralia], T1.[AlbaranesCompraLineasReparto.Observaciones");
            builder.Append("_internas], T1.[AlbaranesCompraLineasReparto.Fk_articulo2], T1.[AlbaranesComp");
            builder.Append("raLineasReparto.Desc_articulo2], T1.[AlbaranesCompraLineasReparto.Fecha_alb_");
            builder.Append("proveedor], T1.[AlbaranesCompraLineasReparto.Precio_fac_venta], T1.[Albarane");
            builder.Append("sCompraLineasReparto.Margen_fac_venta], T1.[AlbaranesCompraLineasReparto.Aso");
            // The closing parenthesis ends the constructor's argument list, with Dif_precio_tarifa
            // as the last argument. A property that follows it in the type would need an argument
            // after this one and a matching alias in the inner query.
            builder.Append("ciacion_cosecha], T1.[AlbaranesCompraLineasReparto.Dif_precio_tarifa])\r\n   ");
            // The FROM clause is a nested SELECT aliased T1 that reads store extent T and renames
            // every column to a name the constructor list uses. Only names link the two levels, so
            // the inner column order need not follow the outer argument order. With no WHERE
            // clause, every store row yields exactly one entity.
            builder.Append(" FROM (\r\n        SELECT \r\n            T.Fecha AS AlbaranesCompraLineas");
            builder.Append("Reparto_Fecha, \r\n            T.Codigo_persona AS [AlbaranesCompraLineas");
            builder.Append("Reparto.Codigo_persona], \r\n            T.NombreCompleto AS AlbaranesCompra");
            builder.Append("LineasReparto_NombreCompleto, \r\n            T.Su_referencia AS [AlbaranesCo");
            builder.Append("mpraLineasReparto.Su_referencia], \r\n            T.Bascula AS AlbaranesCompr");
            builder.Append("aLineasReparto_Bascula, \r\n            T.Doc_Asociado AS [AlbaranesCompraLin");
            // Each item has the form store column AS alias, so T.Id becomes
            // AlbaranesCompraLineasReparto_Id, the name the outer list reads. If a store column is
            // renamed, only the left side of its AS clause changes.
            builder.Append("easReparto.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLineasReparto");
            builder.Append("_Id, \r\n            T.Fk_centro AS [AlbaranesCompraLineasReparto.Fk_centro], \r");
            builder.Append("\n            T.Desc_centro AS [AlbaranesCompraLineasReparto.Desc_centro], \r\n");
            builder.Append("            T.Serie AS AlbaranesCompraLineasReparto_Serie, \r\n            T.N");
            builder.Append("umero AS AlbaranesCompraLineasReparto_Numero, \r\n            T.Linea AS Alba");
            builder.Append("ranesCompraLineasReparto_Linea, \r\n            T.Fk_articulo AS [AlbaranesCompr");
            builder.Append("aLineasReparto.Fk_articulo], \r\n            T.Articulo_descripcion AS [Albarane");
            builder.Append("sCompraLineasReparto.Articulo_descripcion], \r\n            T.No_inventariable");
            builder.Append(" AS [AlbaranesCompraLineasReparto.No_inventariable], \r\n            T.Fk_artic");
            builder.Append("ulo_kit AS [AlbaranesCompraLineasReparto.Fk_articulo_kit], \r\n            T.Li");
            builder.Append("nea_kit AS [AlbaranesCompraLineasReparto.Linea_kit], \r\n            T.Precio_cost");
            builder.Append("e_articulo AS [AlbaranesCompraLineasReparto.Precio_coste_articulo], \r\n        ");
            builder.Append("    T.Precio_bruto AS [AlbaranesCompraLineasReparto.Precio_bruto], \r\n        ");
            builder.Append("    T.Precio_neto AS [AlbaranesCompraLineasReparto.Precio_neto], \r\n         ");
            builder.Append("   T.Bultos AS AlbaranesCompraLineasReparto_Bultos, \r\n            T.Cantidad");
            builder.Append(" AS AlbaranesCompraLineasReparto_Cantidad, \r\n            T.Importe_bruto AS");
            builder.Append(" [AlbaranesCompraLineasReparto.Importe_bruto], \r\n            T.Imp_dto_pp AS");
            builder.Append(" [AlbaranesCompraLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [");
            builder.Append("AlbaranesCompraLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1");
            builder.Append(" AS [AlbaranesCompraLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_d");
            builder.Append("to1 AS [AlbaranesCompraLineasReparto.Valor_dto1], \r\n            T.Importe_dto");
            builder.Append("1 AS [AlbaranesCompraLineasReparto.Importe_dto1], \r\n            T.Tipo_calculo_d");
            builder.Append("to2 AS [AlbaranesCompraLineasReparto.Tipo_calculo_dto2], \r\n            T.Aplic");
            builder.Append("acion_dto2 AS [AlbaranesCompraLineasReparto.Aplicacion_dto2], \r\n            T");
            builder.Append(".Valor_dto2 AS [AlbaranesCompraLineasReparto.Valor_dto2], \r\n            T.Imp");
            builder.Append("orte_dto2 AS [AlbaranesCompraLineasReparto.Importe_dto2], \r\n            T.Tipo");
            builder.Append("_calculo_comisiones AS [AlbaranesCompraLineasReparto.Tipo_calculo_comisiones]");
            builder.Append(", \r\n            T.Valor_comision1 AS [AlbaranesCompraLineasReparto.Valor_com");
            builder.Append("ision1], \r\n            T.Importe_comision1 AS [AlbaranesCompraLineasReparto");
            builder.Append(".Importe_comision1], \r\n            T.Valor_comision2 AS [AlbaranesCompraLin");
            builder.Append("easReparto.Valor_comision2], \r\n            T.Importe_comision2 AS [Albaranes");
            builder.Append("CompraLineasReparto.Importe_comision2], \r\n            T.Importe_base AS [Al");
            builder.Append("baranesCompraLineasReparto.Importe_base], \r\n            T.Valor_iva AS [Albara");
            builder.Append("nesCompraLineasReparto.Valor_iva], \r\n            T.Importe_iva AS [AlbaranesCompr");
            builder.Append("aLineasReparto.Importe_iva], \r\n            T.Valor_recargo AS [AlbaranesCompraLin");
            builder.Append("easReparto.Valor_recargo], \r\n            T.Importe_recargo AS [AlbaranesCompraLin");
            builder.Append("easReparto.Importe_recargo], \r\n            T.Valor_irpf AS [AlbaranesCompraLine");
            builder.Append("asReparto.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesCompraLineasRepart");
            builder.Append("o.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [AlbaranesCompraLin");
            builder.Append("easReparto.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [");
            builder.Append("AlbaranesCompraLineasReparto.Importe_total_linea], \r\n            T.Centro_anal");
            builder.Append("itico1 AS [AlbaranesCompraLineasReparto.Centro_analitico1], \r\n            T.Ce");
            builder.Append("ntro_analitico2 AS [AlbaranesCompraLineasReparto.Centro_analitico2], \r\n      ");
            builder.Append("      T.Codigo_iva AS [AlbaranesCompraLineasReparto.Codigo_iva], \r\n           ");
            builder.Append(" T.Aplicacion_irpf AS [AlbaranesCompraLineasReparto.Aplicacion_irpf], \r\n      ");
            builder.Append("      T.Tipo_doc_asociado AS [AlbaranesCompraLineasReparto.Tipo_doc_asociado],");
            // A fragment may end just after a comma and a line break, as here. Commas between
            // items are part of the text, so dropping or duplicating one while moving fragments
            // breaks the SELECT list.
            builder.Append(" \r\n            T.Serie_doc_asociado AS [AlbaranesCompraLineasReparto.Serie_");
            builder.Append("doc_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesCompraLine");
            builder.Append("asReparto.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesC");
            builder.Append("ompraLineasReparto.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Al");
            builder.Append("baranesCompraLineasReparto.Cantidad_anulada], \r\n            T.Anular_restant");
            builder.Append("e AS [AlbaranesCompraLineasReparto.Anular_restante], \r\n            T.Observaci");
            builder.Append("ones AS AlbaranesCompraLineasReparto_Observaciones, \r\n            T.Orden AS A");
            builder.Append("lbaranesCompraLineasReparto_Orden, \r\n            T.Fk_cuenta_contable AS [Albaran");
            builder.Append("esCompraLineasReparto.Fk_cuenta_contable], \r\n            T.Fk_do AS [Albaranes");
            // This fragment holds whole AS clauses and is longer than its neighbours. Fragment
            // length has no effect on the result, which is the concatenation of all pieces in call
            // order.
            builder.Append("CompraLineasReparto.Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLineasReparto.Desc_do], \r\n            T.Num_eti_desde AS [AlbaranesCompraLineasReparto.Num_");
            builder.Append("eti_desde], \r\n            T.Num_eti_hasta AS [AlbaranesCompraLineasRepart");
            builder.Append("o.Num_eti_hasta], \r\n            T.Promocion AS AlbaranesCompraLineasReparto_");
            builder.Append("Promocion, \r\n            T.PVP AS AlbaranesCompraLineasReparto_PVP, \r\n     ");
            builder.Append("       T.Importe_impuestos_incluidos AS [AlbaranesCompraLineasReparto.Import");
            builder.Append("e_impuestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCompraLineas");
            builder.Append("Reparto.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesComp");
            builder.Append("raLineasReparto.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Alba");
            builder.Append("ranesCompraLineasReparto.Precio_tarifa], \r\n            T.Precio_con_dtos_linea");
            builder.Append(" AS [AlbaranesCompraLineasReparto.Precio_con_dtos_linea], \r\n            T.Aux");
            builder.Append("_codigo AS [AlbaranesCompraLineasReparto.Aux_codigo], \r\n            T.Su_refere");
            builder.Append("ncia_doc_asociado AS [AlbaranesCompraLineasReparto.Su_referencia_doc_asociado");
            builder.Append("], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesCompraLineasReparto.");
            builder.Append("Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Albara");
            builder.Append("nesCompraLineasReparto.Desc_articulo_agrupacion], \r\n            T.Cliente_in");
            builder.Append("terno AS [AlbaranesCompraLineasReparto.Cliente_interno], \r\n            T.Arti");
            builder.Append("culo_peso_neto AS [AlbaranesCompraLineasReparto.Articulo_peso_neto], \r\n       ");
            builder.Append("     T.Tipo_articulo_libros AS [AlbaranesCompraLineasReparto.Tipo_articulo_li");
            builder.Append("bros], \r\n            T.Tipo_formato AS [AlbaranesCompraLineasReparto.Tipo_fo");
            builder.Append("rmato], \r\n            T.Cantidad_Kg AS [AlbaranesCompraLineasReparto.Cantid");
            // One Append here carries FechaMaxId, Libro_tipo_mov, Libro_num_mov and the start of
            // Libro_linea_mov, whose name is completed on the next line. Moving or deleting any of
            // these clauses means editing inside this fragment and its neighbour together.
            builder.Append("ad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLineasReparto_FechaMaxId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLineasReparto.Libro_tipo_mov], \r\n            T.Libro_num_mov AS [AlbaranesCompraLineasReparto.Libro_num_mov], \r\n            T.Libro_l");
            builder.Append("inea_mov AS [AlbaranesCompraLineasReparto.Libro_linea_mov], \r\n            T.L");
            builder.Append("ibro_Id AS [AlbaranesCompraLineasReparto.Libro_Id], \r\n            T.Desc_artic");
            builder.Append("ulo_original AS [AlbaranesCompraLineasReparto.Desc_articulo_original], \r\n   ");
            builder.Append("         T.No_incluir_pesos_listados AS [AlbaranesCompraLineasReparto.No_incl");
            builder.Append("uir_pesos_listados], \r\n            T.Capacidad AS AlbaranesCompraLineasRepar");
            builder.Append("to_Capacidad, \r\n            T.Fk_persona_tercero AS [AlbaranesCompraLineas");
            builder.Append("Reparto.Fk_persona_tercero], \r\n            T.Cantidad2 AS AlbaranesCompraLineas");
            builder.Append("Reparto_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLineasReparto_P");
            builder.Append("recio2, \r\n            T.Clasificacion_ECO AS [AlbaranesCompraLineasReparto.Cl");
            builder.Append("asificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompra");
            builder.Append("LineasReparto.Desc_clasificacion_Eco], \r\n            T.Estado_asociado AS [Alb");
            // Fk_codigo_reparto, ImporteReparto and the reparto description columns are read the
            // same way as the others; the underscore-style ImporteReparto alias must stay in step
            // with T1.AlbaranesCompraLineasReparto_ImporteReparto in the constructor list.
            builder.Append("aranesCompraLineasReparto.Estado_asociado], \r\n            T.Fk_codigo_reparto ");
            builder.Append("AS [AlbaranesCompraLineasReparto.Fk_codigo_reparto], \r\n            T.Importe");
            builder.Append("Reparto AS AlbaranesCompraLineasReparto_ImporteReparto, \r\n            T.Desc_");
            builder.Append("reparto AS [AlbaranesCompraLineasReparto.Desc_reparto], \r\n            T.Fk_tip");
            builder.Append("o_reparto AS [AlbaranesCompraLineasReparto.Fk_tipo_reparto], \r\n            T.D");
            builder.Append("esc_tipo_reparto AS [AlbaranesCompraLineasReparto.Desc_tipo_reparto], \r\n      ");
            builder.Append("      T.Codigo_alralia AS [AlbaranesCompraLineasReparto.Codigo_alralia], \r\n      ");
            builder.Append("      T.Observaciones_internas AS [AlbaranesCompraLineasReparto.Observaciones_");
            builder.Append("internas], \r\n            T.Fk_articulo2 AS [AlbaranesCompraLineasReparto.Fk");
            builder.Append("_articulo2], \r\n            T.Desc_articulo2 AS [AlbaranesCompraLineasRepart");
            builder.Append("o.Desc_articulo2], \r\n            T.Fecha_alb_proveedor AS [AlbaranesCompraLin");
            builder.Append("easReparto.Fecha_alb_proveedor], \r\n            T.Precio_fac_venta AS [Albara");
            builder.Append("nesCompraLineasReparto.Precio_fac_venta], \r\n            T.Margen_fac_venta AS [");
            builder.Append("AlbaranesCompraLineasReparto.Margen_fac_venta], \r\n            T.Asociacion_cos");
            builder.Append("echa AS [AlbaranesCompraLineasReparto.Asociacion_cosecha], \r\n            T.Dif_");
            // Dif_precio_tarifa is the last store column renamed here, matching the last
            // constructor argument.
            builder.Append("precio_tarifa AS [AlbaranesCompraLineasReparto.Dif_precio_tarifa], \r\n        ");
            // T names the store-side set, qualified by the store container name. That container
            // and set name must match the store model for the query to resolve.
            builder.Append("    True AS _from0\r\n        FROM SolrelorModelStoreContainer.AlbaranesComp");
            builder.Append("raLineasRepartos AS T\r\n    ) AS T1");
            // The key is the container name and the entity set name joined by a dot, and the value
            // is the full query text. ToString runs once, after every fragment is appended, so the
            // returned query is complete.
            return new KeyValuePair<string, string>("Entities.AlbaranesCompraLineasRepartos", builder.ToString());
        }
    }
}
