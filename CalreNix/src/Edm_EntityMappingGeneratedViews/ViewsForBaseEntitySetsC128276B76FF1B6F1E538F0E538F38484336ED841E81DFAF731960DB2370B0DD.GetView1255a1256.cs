/*
 * Builds two Entity SQL mapping views for EntityViewContainer and returns each as a pair of an
 * entity-set name and the view text. GetView1255 reads the store set
 * SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos and constructs
 * SolrelorModel.V_MovsInmovilizadoRepartos values for Entities.V_MovsInmovilizadoRepartos.
 * GetView1256 runs the other way: it reads Entities.AlbaranesCompraLineas and constructs
 * SolrelorModel.Store.AlbaranesCompraLineas rows for the store set. Both texts have the same
 * shape: an inner SELECT renames each source column to an alias, and an outer SELECT VALUE passes
 * those aliases into a type constructor. Neither method reads or writes fields, so they can be
 * called in any order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set as a key/value pair. The text is joined from
        /// literal pieces and uses no argument or field, so every call yields the same string. The
        /// outer constructor takes its arguments by position, so the T1 references must follow the
        /// member order of the V_MovsInmovilizadoRepartos type. The inner SELECT may list its
        /// columns in any order, because the outer query picks them up by alias, not by place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1255()
        {
            // 5010 is only the starting capacity. If the joined text is longer, the builder grows
            // on its own, and if it is shorter the spare room goes unused. Editing the view text
            // therefore never requires changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5010);
            // The string is split across Append calls at fixed widths, often mid-word (for example
            // "Solrelor" + "Model"). Only the joined text matters, so a split can move as long as
            // no characters are lost or added at the seams.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos\r\n        [Solrelor");
            // An argument such as T1.[V_MovsInmovilizadoRepartos.Id] names a single column of T1
            // whose whole name, dot included, sits inside the brackets. The dot is not a member
            // access. Renaming one of these means changing the matching AS alias in the inner
            // SELECT in exactly the same way.
            builder.Append("Model.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[V_Movs");
            builder.Append("InmovilizadoRepartos.E_S], T1.[V_MovsInmovilizadoRepartos.Fk_empresa], T1.[V_Mov");
            builder.Append("sInmovilizadoRepartos.Desc_empresa], T1.[V_MovsInmovilizadoRepartos.Fk_centro], ");
            builder.Append("T1.[V_MovsInmovilizadoRepartos.Desc_centro], T1.[V_MovsInmovilizadoRepartos.Seri");
            builder.Append("eTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRe");
            builder.Append("partos.Desc_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Numero], T1.[V_MovsInmovil");
            // A bracket opened at the end of one piece may close only in a later piece: here
            // "T1.[" continues with "V_MovsInmovilizadoRepartos.Fk_activo]". When splitting or
            // merging pieces, every "[" must still pair with its "]" in the joined text.
            builder.Append("izadoRepartos.Fecha_hora], T1.[V_MovsInmovilizadoRepartos.Fecha_hora_real], T1.[");
            builder.Append("V_MovsInmovilizadoRepartos.Fk_activo], T1.[V_MovsInmovilizadoRepartos.Desc_activ");
            builder.Append("o], T1.[V_MovsInmovilizadoRepartos.Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos");
            builder.Append(".Desc_cc_activo], T1.[V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], T1.[V_M");
            builder.Append("ovsInmovilizadoRepartos.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos");
            builder.Append(".Fk_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Desc_cc_dotacion_amort], ");
            builder.Append("T1.[V_MovsInmovilizadoRepartos.Importe], T1.[V_MovsInmovilizadoRepartos.Fecha_in");
            builder.Append("tegracion], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_MovsInmoviliz");
            builder.Append("adoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_seccion], T1.[");
            builder.Append("V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRepartos.Fk_camp");
            builder.Append("aña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmovilizadoRepart");
            builder.Append("os.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V_MovsInmovili");
            builder.Append("zadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcentaje], T1.[V_Mo");
            builder.Append("vsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepartos.Id_repar");
            builder.Append("to], T1.[V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.Impo");
            builder.Append("rteRepartoConSigno], T1.[V_MovsInmovilizadoRepartos.Codigo_alralia], T1.[V_MovsIn");
            // The closing ")" ends the constructor's argument list. The single space after "\r\n"
            // joins with the three spaces that start the next piece, giving "\r\n    FROM (" with
            // four spaces of indent.
            builder.Append("movilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compra])\r\n ");
            // The inner SELECT reads each store column from T and renames it to the bracketed
            // alias the constructor asks for. For example, T.Id becomes
            // [V_MovsInmovilizadoRepartos.Id] and is read back above as
            // T1.[V_MovsInmovilizadoRepartos.Id], the first constructor argument.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizadoRepartos.Id],");
            builder.Append(" \r\n            T.E_S AS [V_MovsInmovilizadoRepartos.E_S], \r\n            T.Fk_emp");
            builder.Append("resa AS [V_MovsInmovilizadoRepartos.Fk_empresa], \r\n            T.Desc_empresa AS");
            builder.Append(" [V_MovsInmovilizadoRepartos.Desc_empresa], \r\n            T.Fk_centro AS [V_Movs");
            builder.Append("InmovilizadoRepartos.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmoviliz");
            builder.Append("adoRepartos.Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizadoRep");
            builder.Append("artos.SerieTipoDoc], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.");
            builder.Append("Fk_tipo_mov], \r\n            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_");
            builder.Append("tipo_mov], \r\n            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], \r\n    ");
            builder.Append("        T.Fecha_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], \r\n            T");
            builder.Append(".Fecha_hora_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], \r\n            ");
            builder.Append("T.Fk_activo AS [V_MovsInmovilizadoRepartos.Fk_activo], \r\n            T.Desc_acti");
            builder.Append("vo AS [V_MovsInmovilizadoRepartos.Desc_activo], \r\n            T.Fk_cc_activo AS ");
            builder.Append("[V_MovsInmovilizadoRepartos.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_");
            builder.Append("MovsInmovilizadoRepartos.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada ");
            builder.Append("AS [V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_a");
            builder.Append("mort_acumulada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], \r\n      ");
            builder.Append("      T.Fk_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort");
            builder.Append("], \r\n            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc");
            builder.Append("_dotacion_amort], \r\n            T.Importe AS [V_MovsInmovilizadoRepartos.Importe");
            builder.Append("], \r\n            T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integr");
            builder.Append("acion], \r\n            T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteCo");
            builder.Append("nSigno], \r\n            T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_S");
            builder.Append("erieTipoDoc], \r\n            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_secci");
            builder.Append("on], \r\n            T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], ");
            // Fk_campaña and Desc_campaña contain the letter ñ, and their store-side names are
            // written in brackets here. That character must survive in this source file's
            // encoding. If it changed, the names would no longer match the store columns or the
            // entity members.
            builder.Append("\r\n            T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], \r\n     ");
            builder.Append("       T.[Desc_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], \r\n        ");
            builder.Append("    T.Linea AS [V_MovsInmovilizadoRepartos.Linea], \r\n            T.fk_codigo_rep");
            builder.Append("arto AS [V_MovsInmovilizadoRepartos.fk_codigo_reparto], \r\n            T.Desc_rep");
            builder.Append("arto AS [V_MovsInmovilizadoRepartos.Desc_reparto], \r\n            T.Porcentaje AS");
            builder.Append(" [V_MovsInmovilizadoRepartos.Porcentaje], \r\n            T.Importe_reparto AS [V_");
            builder.Append("MovsInmovilizadoRepartos.Importe_reparto], \r\n            T.Id_reparto AS [V_Movs");
            builder.Append("InmovilizadoRepartos.Id_reparto], \r\n            T.Id_mov AS [V_MovsInmovilizadoR");
            builder.Append("epartos.Id_mov], \r\n            T.ImporteRepartoConSigno AS [V_MovsInmovilizadoRe");
            builder.Append("partos.ImporteRepartoConSigno], \r\n            T.Codigo_alralia AS [V_MovsInmovili");
            builder.Append("zadoRepartos.Codigo_alralia], \r\n            T.Fecha_alta AS [V_MovsInmovilizadoRe");
            builder.Append("partos.Fecha_alta], \r\n            T.Fecha_compra AS [V_MovsInmovilizadoRepartos.");
            // The seam splits the container name: "SolrelorModelStoreCont" plus
            // "ainer.V_MovsInmovilizadoRepartos AS T" reads as
            // SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos. That is the store set this
            // view reads from, aliased T for the column list above.
            builder.Append("Fecha_compra], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
            // "AS T1" names the inner result. Every constructor argument is prefixed with T1, so
            // renaming this alias means renaming all of those references too.
            builder.Append("ainer.V_MovsInmovilizadoRepartos AS T\r\n    ) AS T1");
            // The key is the conceptual set whose contents this text defines, so it must agree
            // with the type built in the SELECT VALUE. Pairing the text with another set name
            // would attach this view to a different extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovsInmovilizadoRepartos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store table, reshaping conceptual rows from
        /// Entities.AlbaranesCompraLineas into store rows. Like GetView1255, it reads no fields and
        /// takes no input, so each call builds an identical string. Its inner aliases mix two
        /// styles, but each outer T1 reference uses exactly the spelling its inner alias was given.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1256()
        {
            // As in GetView1255, 11945 only sizes the first buffer. A longer text simply makes the
            // builder grow, and the value has no effect on what ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11945);
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n        [SolrelorModel");
            // The target is the store type SolrelorModel.Store.AlbaranesCompraLineas, and its
            // arguments are positional in that type's column order. Some aliases use underscores
            // (AlbaranesCompraLineas_Fecha) and others brackets with a dot
            // ([AlbaranesCompraLineas.Fecha_alb_proveedor]). Either form is just a name, but each
            // must match its inner alias exactly.
            builder.Append(".Store.AlbaranesCompraLineas](T1.AlbaranesCompraLineas_Fecha, T1.[AlbaranesCompr");
            builder.Append("aLineas.Fecha_alb_proveedor], T1.[AlbaranesCompraLineas.Codigo_persona], T1.Alba");
            builder.Append("ranesCompraLineas_NombreCompleto, T1.[AlbaranesCompraLineas.Su_referencia], T1.A");
            builder.Append("lbaranesCompraLineas_Bascula, T1.[AlbaranesCompraLineas.Doc_Asociado], T1.Albara");
            builder.Append("nesCompraLineas_Id, T1.[AlbaranesCompraLineas.Fk_centro], T1.[AlbaranesCompraLin");
            // "AlbaranesCompraLineas_Numer" plus "o" shows a name split mid-word. A text search
            // for a full alias such as AlbaranesCompraLineas_Numero can miss this occurrence, so
            // when renaming, check both sides of each split.
            builder.Append("eas.Desc_centro], T1.AlbaranesCompraLineas_Serie, T1.AlbaranesCompraLineas_Numer");
            builder.Append("o, T1.AlbaranesCompraLineas_Linea, T1.[AlbaranesCompraLineas.Fk_articulo], T1.[A");
            builder.Append("lbaranesCompraLineas.Articulo_descripcion], T1.[AlbaranesCompraLineas.No_inventa");
            builder.Append("riable], T1.[AlbaranesCompraLineas.Fk_articulo_kit], T1.[AlbaranesCompraLineas.L");
            builder.Append("inea_kit], T1.[AlbaranesCompraLineas.Precio_coste_articulo], T1.[AlbaranesCompra");
            builder.Append("Lineas.Precio_bruto], T1.[AlbaranesCompraLineas.Precio_neto], T1.AlbaranesCompra");
            builder.Append("Lineas_Bultos, T1.AlbaranesCompraLineas_Cantidad, T1.[AlbaranesCompraLineas.Impo");
            builder.Append("rte_bruto], T1.[AlbaranesCompraLineas.Imp_dto_pp], T1.[AlbaranesCompraLineas.Imp");
            builder.Append("_dto_esp], T1.[AlbaranesCompraLineas.Tipo_calculo_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Valor_dto1], T1.[AlbaranesCompraLineas.Importe_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Tipo_calculo_dto2], T1.[AlbaranesCompraLineas.Aplicacion_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Valor_dto2], T1.[AlbaranesCompraLineas.Importe_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineas.Valor_comision1");
            builder.Append("], T1.[AlbaranesCompraLineas.Importe_comision1], T1.[AlbaranesCompraLineas.Valor");
            builder.Append("_comision2], T1.[AlbaranesCompraLineas.Importe_comision2], T1.[AlbaranesCompraLi");
            builder.Append("neas.Importe_base], T1.[AlbaranesCompraLineas.Valor_iva], T1.[AlbaranesCompraLin");
            builder.Append("eas.Importe_iva], T1.[AlbaranesCompraLineas.Valor_recargo], T1.[AlbaranesCompraL");
            builder.Append("ineas.Importe_recargo], T1.[AlbaranesCompraLineas.Valor_irpf], T1.[AlbaranesComp");
            builder.Append("raLineas.Importe_irpf], T1.[AlbaranesCompraLineas.Importe_otros_impuestos], T1.[");
            builder.Append("AlbaranesCompraLineas.Importe_total_linea], T1.[AlbaranesCompraLineas.Centro_ana");
            builder.Append("litico1], T1.[AlbaranesCompraLineas.Centro_analitico2], T1.[AlbaranesCompraLinea");
            builder.Append("s.Codigo_iva], T1.[AlbaranesCompraLineas.Aplicacion_irpf], T1.[AlbaranesCompraLi");
            builder.Append("neas.Tipo_doc_asociado], T1.[AlbaranesCompraLineas.Serie_doc_asociado], T1.[Alba");
            builder.Append("ranesCompraLineas.Numero_doc_asociado], T1.[AlbaranesCompraLineas.Id_doc_asociad");
            builder.Append("o], T1.[AlbaranesCompraLineas.Cantidad_anulada], T1.[AlbaranesCompraLineas.Anula");
            builder.Append("r_restante], T1.AlbaranesCompraLineas_Observaciones, T1.[AlbaranesCompraLineas.O");
            builder.Append("bservaciones_internas], T1.AlbaranesCompraLineas_Orden, T1.[AlbaranesCompraLinea");
            builder.Append("s.Fk_cuenta_contable], T1.[AlbaranesCompraLineas.Fk_do], T1.[AlbaranesCompraLine");
            builder.Append("as.Desc_do], T1.[AlbaranesCompraLineas.Num_eti_desde], T1.[AlbaranesCompraLineas");
            builder.Append(".Num_eti_hasta], T1.AlbaranesCompraLineas_Promocion, T1.AlbaranesCompraLineas_PV");
            builder.Append("P, T1.[AlbaranesCompraLineas.Importe_impuestos_incluidos], T1.[AlbaranesCompraLi");
            builder.Append("neas.Importe_neto], T1.[AlbaranesCompraLineas.Tarifa_iva_incluido], T1.[Albarane");
            builder.Append("sCompraLineas.Precio_tarifa], T1.[AlbaranesCompraLineas.Precio_con_dtos_linea], ");
            builder.Append("T1.[AlbaranesCompraLineas.Aux_codigo], T1.[AlbaranesCompraLineas.Su_referencia_d");
            builder.Append("oc_asociado], T1.[AlbaranesCompraLineas.Fk_articulo_agrupacion], T1.[AlbaranesCo");
            builder.Append("mpraLineas.Desc_articulo_agrupacion], T1.[AlbaranesCompraLineas.Cliente_interno]");
            builder.Append(", T1.[AlbaranesCompraLineas.Articulo_peso_neto], T1.[AlbaranesCompraLineas.Tipo_");
            builder.Append("articulo_libros], T1.[AlbaranesCompraLineas.Tipo_formato], T1.[AlbaranesCompraLi");
            builder.Append("neas.Cantidad_Kg], T1.AlbaranesCompraLineas_FechaMaxId, T1.[AlbaranesCompraLinea");
            builder.Append("s.Libro_tipo_mov], T1.[AlbaranesCompraLineas.Libro_num_mov], T1.[AlbaranesCompra");
            builder.Append("Lineas.Libro_linea_mov], T1.[AlbaranesCompraLineas.Libro_Id], T1.[AlbaranesCompr");
            builder.Append("aLineas.Desc_articulo_original], T1.[AlbaranesCompraLineas.No_incluir_pesos_list");
            builder.Append("ados], T1.AlbaranesCompraLineas_Capacidad, T1.[AlbaranesCompraLineas.Fk_persona_");
            builder.Append("tercero], T1.AlbaranesCompraLineas_Cantidad2, T1.AlbaranesCompraLineas_Precio2, ");
            builder.Append("T1.[AlbaranesCompraLineas.Fk_articulo2], T1.[AlbaranesCompraLineas.Desc_articulo");
            builder.Append("2], T1.[AlbaranesCompraLineas.Clasificacion_ECO], T1.[AlbaranesCompraLineas.Desc");
            builder.Append("_clasificacion_Eco], T1.[AlbaranesCompraLineas.Precio_fac_venta], T1.[AlbaranesC");
            builder.Append("ompraLineas.Margen_fac_venta], T1.[AlbaranesCompraLineas.Asociacion_cosecha], T1");
            builder.Append(".[AlbaranesCompraLineas.Dif_precio_tarifa], T1.[AlbaranesCompraLineas.Estado_aso");
            // "])" closes the constructor argument list that began after the type name. Adding a
            // store column takes three matching edits: a new argument at its position in that
            // list, a new "T.column AS alias" line in the inner SELECT, and the same alias
            // spelling in both places.
            builder.Append("ciado])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS AlbaranesCompraLine");
            builder.Append("as_Fecha, \r\n            T.Fecha_alb_proveedor AS [AlbaranesCompraLineas.Fecha_al");
            builder.Append("b_proveedor], \r\n            T.Codigo_persona AS [AlbaranesCompraLineas.Codigo_pe");
            builder.Append("rsona], \r\n            T.NombreCompleto AS AlbaranesCompraLineas_NombreCompleto, ");
            builder.Append("\r\n            T.Su_referencia AS [AlbaranesCompraLineas.Su_referencia], \r\n      ");
            builder.Append("      T.Bascula AS AlbaranesCompraLineas_Bascula, \r\n            T.Doc_Asociado A");
            // T.Id becomes AlbaranesCompraLineas_Id here and is read back as
            // T1.AlbaranesCompraLineas_Id. Counting Fecha, Fecha_alb_proveedor, Codigo_persona,
            // NombreCompleto, Su_referencia, Bascula and Doc_Asociado before it, that makes it the
            // eighth constructor argument, which is the position it must keep.
            builder.Append("S [AlbaranesCompraLineas.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLin");
            builder.Append("eas_Id, \r\n            T.Fk_centro AS [AlbaranesCompraLineas.Fk_centro], \r\n      ");
            builder.Append("      T.Desc_centro AS [AlbaranesCompraLineas.Desc_centro], \r\n            T.Seri");
            builder.Append("e AS AlbaranesCompraLineas_Serie, \r\n            T.Numero AS AlbaranesCompraLinea");
            builder.Append("s_Numero, \r\n            T.Linea AS AlbaranesCompraLineas_Linea, \r\n            T.");
            builder.Append("Fk_articulo AS [AlbaranesCompraLineas.Fk_articulo], \r\n            T.Articulo_des");
            builder.Append("cripcion AS [AlbaranesCompraLineas.Articulo_descripcion], \r\n            T.No_inv");
            builder.Append("entariable AS [AlbaranesCompraLineas.No_inventariable], \r\n            T.Fk_artic");
            builder.Append("ulo_kit AS [AlbaranesCompraLineas.Fk_articulo_kit], \r\n            T.Linea_kit AS");
            builder.Append(" [AlbaranesCompraLineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Al");
            builder.Append("baranesCompraLineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Alb");
            builder.Append("aranesCompraLineas.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesCompr");
            // A piece may end with "\r\n" while the next one starts with the indent spaces.
            // Keeping both halves keeps each column on its own line, so a "--" comment added to
            // the text could not swallow the column that follows.
            builder.Append("aLineas.Precio_neto], \r\n            T.Bultos AS AlbaranesCompraLineas_Bultos, \r\n");
            builder.Append("            T.Cantidad AS AlbaranesCompraLineas_Cantidad, \r\n            T.Import");
            builder.Append("e_bruto AS [AlbaranesCompraLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS ");
            builder.Append("[AlbaranesCompraLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesCom");
            builder.Append("praLineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesCompraLin");
            builder.Append("eas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [AlbaranesCompraLineas.Val");
            builder.Append("or_dto1], \r\n            T.Importe_dto1 AS [AlbaranesCompraLineas.Importe_dto1], ");
            builder.Append("\r\n            T.Tipo_calculo_dto2 AS [AlbaranesCompraLineas.Tipo_calculo_dto2], ");
            builder.Append("\r\n            T.Aplicacion_dto2 AS [AlbaranesCompraLineas.Aplicacion_dto2], \r\n  ");
            builder.Append("          T.Valor_dto2 AS [AlbaranesCompraLineas.Valor_dto2], \r\n            T.Im");
            builder.Append("porte_dto2 AS [AlbaranesCompraLineas.Importe_dto2], \r\n            T.Tipo_calculo");
            builder.Append("_comisiones AS [AlbaranesCompraLineas.Tipo_calculo_comisiones], \r\n            T.");
            builder.Append("Valor_comision1 AS [AlbaranesCompraLineas.Valor_comision1], \r\n            T.Impo");
            builder.Append("rte_comision1 AS [AlbaranesCompraLineas.Importe_comision1], \r\n            T.Valo");
            builder.Append("r_comision2 AS [AlbaranesCompraLineas.Valor_comision2], \r\n            T.Importe_");
            builder.Append("comision2 AS [AlbaranesCompraLineas.Importe_comision2], \r\n            T.Importe_");
            builder.Append("base AS [AlbaranesCompraLineas.Importe_base], \r\n            T.Valor_iva AS [Alba");
            builder.Append("ranesCompraLineas.Valor_iva], \r\n            T.Importe_iva AS [AlbaranesCompraLin");
            builder.Append("eas.Importe_iva], \r\n            T.Valor_recargo AS [AlbaranesCompraLineas.Valor_");
            builder.Append("recargo], \r\n            T.Importe_recargo AS [AlbaranesCompraLineas.Importe_reca");
            builder.Append("rgo], \r\n            T.Valor_irpf AS [AlbaranesCompraLineas.Valor_irpf], \r\n      ");
            builder.Append("      T.Importe_irpf AS [AlbaranesCompraLineas.Importe_irpf], \r\n            T.Im");
            builder.Append("porte_otros_impuestos AS [AlbaranesCompraLineas.Importe_otros_impuestos], \r\n    ");
            builder.Append("        T.Importe_total_linea AS [AlbaranesCompraLineas.Importe_total_linea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [AlbaranesCompraLineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [AlbaranesCompraLineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [AlbaranesCompraLineas.Codigo_iva], \r\n            T.");
            builder.Append("Aplicacion_irpf AS [AlbaranesCompraLineas.Aplicacion_irpf], \r\n            T.Tipo");
            builder.Append("_doc_asociado AS [AlbaranesCompraLineas.Tipo_doc_asociado], \r\n            T.Seri");
            builder.Append("e_doc_asociado AS [AlbaranesCompraLineas.Serie_doc_asociado], \r\n            T.Nu");
            builder.Append("mero_doc_asociado AS [AlbaranesCompraLineas.Numero_doc_asociado], \r\n            ");
            builder.Append("T.Id_doc_asociado AS [AlbaranesCompraLineas.Id_doc_asociado], \r\n            T.Ca");
            builder.Append("ntidad_anulada AS [AlbaranesCompraLineas.Cantidad_anulada], \r\n            T.Anul");
            builder.Append("ar_restante AS [AlbaranesCompraLineas.Anular_restante], \r\n            T.Observac");
            builder.Append("iones AS AlbaranesCompraLineas_Observaciones, \r\n            T.Observaciones_inte");
            builder.Append("rnas AS [AlbaranesCompraLineas.Observaciones_internas], \r\n            T.Orden AS");
            builder.Append(" AlbaranesCompraLineas_Orden, \r\n            T.Fk_cuenta_contable AS [AlbaranesCo");
            builder.Append("mpraLineas.Fk_cuenta_contable], \r\n            T.Fk_do AS [AlbaranesCompraLineas.");
            builder.Append("Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLineas.Desc_do], \r\n          ");
            builder.Append("  T.Num_eti_desde AS [AlbaranesCompraLineas.Num_eti_desde], \r\n            T.Num_");
            builder.Append("eti_hasta AS [AlbaranesCompraLineas.Num_eti_hasta], \r\n            T.Promocion AS");
            // "AlbaranesCompraLineas_P" plus "VP" here, and "AlbaranesCompraLineas_PV" plus "P" in
            // the outer list, are the same alias split at different points. Both joined forms must
            // read AlbaranesCompraLineas_PVP, or the outer reference will not find the column.
            builder.Append(" AlbaranesCompraLineas_Promocion, \r\n            T.PVP AS AlbaranesCompraLineas_P");
            builder.Append("VP, \r\n            T.Importe_impuestos_incluidos AS [AlbaranesCompraLineas.Import");
            builder.Append("e_impuestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCompraLineas.I");
            builder.Append("mporte_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesCompraLineas.Tari");
            builder.Append("fa_iva_incluido], \r\n            T.Precio_tarifa AS [AlbaranesCompraLineas.Precio");
            builder.Append("_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompraLineas.Precio");
            builder.Append("_con_dtos_linea], \r\n            T.Aux_codigo AS [AlbaranesCompraLineas.Aux_codig");
            builder.Append("o], \r\n            T.Su_referencia_doc_asociado AS [AlbaranesCompraLineas.Su_refe");
            builder.Append("rencia_doc_asociado], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesCompra");
            builder.Append("Lineas.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Alb");
            builder.Append("aranesCompraLineas.Desc_articulo_agrupacion], \r\n            T.Cliente_interno AS");
            builder.Append(" [AlbaranesCompraLineas.Cliente_interno], \r\n            T.Articulo_peso_neto AS ");
            builder.Append("[AlbaranesCompraLineas.Articulo_peso_neto], \r\n            T.Tipo_articulo_libros");
            builder.Append(" AS [AlbaranesCompraLineas.Tipo_articulo_libros], \r\n            T.Tipo_formato A");
            builder.Append("S [AlbaranesCompraLineas.Tipo_formato], \r\n            T.Cantidad_Kg AS [Albarane");
            builder.Append("sCompraLineas.Cantidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLineas_");
            builder.Append("FechaMaxId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLineas.Libro_tipo_");
            builder.Append("mov], \r\n            T.Libro_num_mov AS [AlbaranesCompraLineas.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_linea_mov AS [AlbaranesCompraLineas.Libro_linea_mov], \r\n    ");
            builder.Append("        T.Libro_Id AS [AlbaranesCompraLineas.Libro_Id], \r\n            T.Desc_art");
            builder.Append("iculo_original AS [AlbaranesCompraLineas.Desc_articulo_original], \r\n            ");
            builder.Append("T.No_incluir_pesos_listados AS [AlbaranesCompraLineas.No_incluir_pesos_listados]");
            builder.Append(", \r\n            T.Capacidad AS AlbaranesCompraLineas_Capacidad, \r\n            T.");
            builder.Append("Fk_persona_tercero AS [AlbaranesCompraLineas.Fk_persona_tercero], \r\n            ");
            builder.Append("T.Cantidad2 AS AlbaranesCompraLineas_Cantidad2, \r\n            T.Precio2 AS Albar");
            builder.Append("anesCompraLineas_Precio2, \r\n            T.Fk_articulo2 AS [AlbaranesCompraLineas");
            builder.Append(".Fk_articulo2], \r\n            T.Desc_articulo2 AS [AlbaranesCompraLineas.Desc_ar");
            builder.Append("ticulo2], \r\n            T.Clasificacion_ECO AS [AlbaranesCompraLineas.Clasificac");
            builder.Append("ion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineas.Desc_");
            builder.Append("clasificacion_Eco], \r\n            T.Precio_fac_venta AS [AlbaranesCompraLineas.P");
            builder.Append("recio_fac_venta], \r\n            T.Margen_fac_venta AS [AlbaranesCompraLineas.Mar");
            builder.Append("gen_fac_venta], \r\n            T.Asociacion_cosecha AS [AlbaranesCompraLineas.Aso");
            builder.Append("ciacion_cosecha], \r\n            T.Dif_precio_tarifa AS [AlbaranesCompraLineas.Di");
            builder.Append("f_precio_tarifa], \r\n            T.Estado_asociado AS [AlbaranesCompraLineas.Esta");
            // The inner SELECT's last entry is "True AS _from0", followed by the start of the FROM
            // clause. The name of the conceptual set is completed in the next piece.
            builder.Append("do_asociado], \r\n            True AS _from0\r\n        FROM Entities.AlbaranesCompr");
            // The FROM clause reads the conceptual set (Entities.*), which is the reverse of the
            // query view, whose FROM clause reads SolrelorModelStoreContainer.*.
            builder.Append("aLineas AS T\r\n    ) AS T1");
            // The key names the store set, SolrelorModelStoreContainer.AlbaranesCompraLineas,
            // which matches the store type built in the SELECT VALUE. Together with GetView1255's
            // Entities key, this shows that the class holds views for both the conceptual and the
            // store side, each identified by its set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
