/*
 * Six private methods each return one pair: the key names a store entity set in
 * SolrelorModelStoreContainer, and the value is an Entity SQL query that builds rows of the
 * matching SolrelorModel.Store type from the set of the same name in the Entities container. Every
 * query has the same shape. An inner SELECT copies each column of T under an alias and adds the
 * constant _from0, and an outer SELECT VALUE passes those aliases by position to the store type
 * constructor. Longer queries are assembled chunk by chunk in a StringBuilder, and shorter ones
 * are written as a single literal. The methods share no fields and build a fresh string on every
 * call, so the order in which they are called does not change any result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

#pragma warning disable 1591

    /// <summary>
    /// Класс, представляющий генерацию представлений для данного контейнера сущностей
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView127()
        {
            // 2959 is only the starting capacity. If the appended text is longer, the builder
            // grows, and if it is shorter, the spare space is unused, so the query text is the
            // same either way and this number needs no update when columns are added.
            System.Text.StringBuilder builder2 = new System.Text.StringBuilder(2959);
            // The pieces below split identifiers mid-word, for example "SolrelorModel" + ".Store".
            // They must be joined with no added or dropped characters. A single missing bracket or
            // letter makes the Entity SQL fail to parse when the view is loaded.
            builder2.Append("\r\n    SELECT VALUE -- Constructing Liq_plantillas_lineas\r\n        [SolrelorModel");
            // Arguments to the store type constructor are positional. Their order must follow the
            // property order of SolrelorModel.Store.Liq_plantillas_lineas, not the order of the
            // inner SELECT. Swapping two same-typed columns would compile and load but fill the
            // wrong fields.
            builder2.Append(".Store.Liq_plantillas_lineas](T1.[Liq_plantillas_lineas.Id], T1.[Liq_plantillas_");
            // This chunk finishes the alias begun at the end of the previous line:
            // "T1.[Liq_plantillas_" + "lineas.Fk_id]" gives T1.[Liq_plantillas_lineas.Fk_id],
            // which is the second constructor argument.
            builder2.Append("lineas.Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1.[Liq_plantillas_lineas");
            builder2.Append(".Fk_parametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Liq_plantillas_linea");
            // The break falls inside the table name, so "T1.[Liq_plantillas_linea" +
            // "s.Fecha_alb_desde]" yields the alias for Fecha_alb_desde. Fecha_alb_hasta follows
            // it as the seventh argument.
            builder2.Append("s.Fecha_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1.[Liq_plantill");
            builder2.Append("as_lineas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1.[Liq_plant");
            // Valor and Tipo_valor sit in adjacent slots, ten and eleven counting from Id as one.
            // They must stay in that order to match the store type.
            builder2.Append("illas_lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantillas_l");
            builder2.Append("ineas.Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantill");
            builder2.Append("as_lineas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lin");
            // The alias Param_condicion_operador is cut after "operado" and completed by the "r]"
            // at the start of the next chunk.
            builder2.Append("eas.Fk_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operado");
            builder2.Append("r], T1.[Liq_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.");
            builder2.Append("Limite], T1.[Liq_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk");
            // No_bonificar_si_transforma is the twenty-second argument. Only Orden and Param_texto
            // follow it before the constructor closes.
            builder2.Append("_articulo_transformacion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma]");
            // The ")" after Param_texto closes the constructor's argument list, giving twenty-four
            // arguments in all. The "\r\n" only breaks the line, because Entity SQL ignores
            // whitespace between tokens.
            builder2.Append(", T1.[Liq_plantillas_lineas.Orden], T1.[Liq_plantillas_lineas.Param_texto])\r\n   ");
            // "FROM (" opens the derived table that supplies T1. Each alias is bracketed because
            // it contains a dot, and an unbracketed dot would be read as member access instead of
            // as part of the name.
            builder2.Append(" FROM (\r\n        SELECT \r\n            T.Id AS [Liq_plantillas_lineas.Id], \r\n    ");
            // Each inner line has the form source column AS alias. The alias on the right must
            // match, character for character, the T1.[...] reference in the constructor above, or
            // the outer query cannot resolve it.
            builder2.Append("        T.Fk_id AS [Liq_plantillas_lineas.Fk_id], \r\n            T.Fk_articulo AS");
            builder2.Append(" [Liq_plantillas_lineas.Fk_articulo], \r\n            T.Fk_parametro AS [Liq_plant");
            builder2.Append("illas_lineas.Fk_parametro], \r\n            T.Descripcion AS [Liq_plantillas_linea");
            builder2.Append("s.Descripcion], \r\n            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_");
            builder2.Append("alb_desde], \r\n            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_");
            // The run of spaces after "\r\n" only indents the query text for readability and has
            // no effect on how it is parsed.
            builder2.Append("hasta], \r\n            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], \r\n  ");
            builder2.Append("          T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], \r\n        ");
            builder2.Append("    T.Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], \r\n            T.Valor AS");
            builder2.Append(" [Liq_plantillas_lineas.Valor], \r\n            T.Tipo_aplicacion AS [Liq_plantill");
            builder2.Append("as_lineas.Tipo_aplicacion], \r\n            T.Param_desde AS [Liq_plantillas_linea");
            builder2.Append("s.Param_desde], \r\n            T.Param_hasta AS [Liq_plantillas_lineas.Param_hast");
            // The order of the inner columns mirrors the constructor here, but only the
            // constructor's order binds values to properties. The inner SELECT is matched by alias
            // name, not by position.
            builder2.Append("a], \r\n            T.Linea AS [Liq_plantillas_lineas.Linea], \r\n            T.Fk_p");
            // Fk_param_cond_no_aplicar is the only column in this list whose alias is cut at
            // "T.Fk_p" in the chunk before. The two pieces join into T.Fk_param_cond_no_aplicar.
            builder2.Append("aram_cond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_cond_no_aplicar], \r\n    ");
            builder2.Append("        T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_condicion_ope");
            builder2.Append("rador], \r\n            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_co");
            builder2.Append("ndicion_valor], \r\n            T.Limite AS [Liq_plantillas_lineas.Limite], \r\n    ");
            builder2.Append("        T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], \r\n          ");
            builder2.Append("  T.Fk_articulo_transformacion AS [Liq_plantillas_lineas.Fk_articulo_transformac");
            builder2.Append("ion], \r\n            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bo");
            builder2.Append("nificar_si_transforma], \r\n            T.Orden AS [Liq_plantillas_lineas.Orden], ");
            builder2.Append("\r\n            T.Param_texto AS [Liq_plantillas_lineas.Param_texto], \r\n          ");
            // "True AS _from0" adds a constant column to every row that no constructor argument
            // reads. "Entities.Liq_plantillas_lineas AS T" names the source set, and ") AS T1"
            // closes the derived table under the name the constructor uses.
            builder2.Append("  True AS _from0\r\n        FROM Entities.Liq_plantillas_lineas AS T\r\n    ) AS T1");
            // The key must name the store entity set exactly as declared in
            // SolrelorModelStoreContainer, and ToString turns the finished builder into the query
            // text returned as the value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liq_plantillas_lineas", builder2.ToString());
        }
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView128()
        {
            // Some aliases here are plain, such as Retenciones_Id, Retenciones_Descripcion,
            // Retenciones_Valor, Retenciones_AuxCodigo and Retenciones_Unidades. The rest are
            // bracketed dotted names. Both styles are valid, but each alias must be spelled the
            // same in the inner SELECT and in the constructor. Fk_campaña is bracketed in both
            // places because of the non-ASCII letter. The constructor's fifteen arguments must
            // stay in the property order of SolrelorModel.Store.Retenciones. This view is short
            // enough to be one literal, so no builder is used.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Retenciones", "\r\n    SELECT VALUE -- Constructing Retenciones\r\n        [SolrelorModel.Store.Retenciones](T1.Retenciones_Id, T1.[Retenciones.Fk_seccion], T1.[Retenciones.Tipo_liq], T1.[Retenciones.Fk_persona], T1.Retenciones_Descripcion, T1.[Retenciones.Tipo_valor], T1.Retenciones_Valor, T1.[Retenciones.Tipo_aplicacion], T1.[Retenciones.Capital_social], T1.[Retenciones.Fk_cuenta_contable], T1.[Retenciones.Pc_despues_pago_cuenta], T1.Retenciones_AuxCodigo, T1.Retenciones_Unidades, T1.[Retenciones.Fk_campaña], T1.[Retenciones.Codigo_retencion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Retenciones_Id, \r\n            T.Fk_seccion AS [Retenciones.Fk_seccion], \r\n            T.Tipo_liq AS [Retenciones.Tipo_liq], \r\n            T.Fk_persona AS [Retenciones.Fk_persona], \r\n            T.Descripcion AS Retenciones_Descripcion, \r\n            T.Tipo_valor AS [Retenciones.Tipo_valor], \r\n            T.Valor AS Retenciones_Valor, \r\n            T.Tipo_aplicacion AS [Retenciones.Tipo_aplicacion], \r\n            T.Capital_social AS [Retenciones.Capital_social], \r\n            T.Fk_cuenta_contable AS [Retenciones.Fk_cuenta_contable], \r\n            T.Pc_despues_pago_cuenta AS [Retenciones.Pc_despues_pago_cuenta], \r\n            T.AuxCodigo AS Retenciones_AuxCodigo, \r\n            T.Unidades AS Retenciones_Unidades, \r\n            T.[Fk_campaña] AS [Retenciones.Fk_campaña], \r\n            T.Codigo_retencion AS [Retenciones.Codigo_retencion], \r\n            True AS _from0\r\n        FROM Entities.Retenciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView129()
        {
            // 8380 is the largest starting capacity among these views. That matches the longest
            // column list, but it is still only a hint, and the builder grows past it if needed.
            System.Text.StringBuilder builder2 = new System.Text.StringBuilder(8380);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The "\r\n"
            // right after "Constructing Facturas_simpl_lineas" is therefore what lets
            // "[SolrelorModel" be parsed as code, and removing it would comment out the start of
            // the constructor.
            builder2.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_lineas\r\n        [SolrelorModel");
            // Facturas_simpl_lineas takes seventy-one positional arguments, starting here with Id,
            // Serie and Numero.
            builder2.Append(".Store.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_simpl_");
            builder2.Append("lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas.Line");
            builder2.Append("a], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articulo_d");
            builder2.Append("escripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_lin");
            builder2.Append("eas.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_l");
            builder2.Append("ineas.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Factu");
            builder2.Append("ras_simpl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_s");
            builder2.Append("impl_lineas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_si");
            builder2.Append("mpl_lineas.Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_sim");
            builder2.Append("pl_lineas.Tipo_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Factura");
            builder2.Append("s_simpl_lineas.Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[");
            // This chunk ends with "T" and the next begins with "1.[", so the range variable T1
            // itself is split across two Append calls.
            builder2.Append("Facturas_simpl_lineas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T");
            // The continuation "1.[Facturas_simpl_lineas.Importe_dto2]" completes the alias for
            // Importe_dto2, which is the twenty-fourth argument.
            builder2.Append("1.[Facturas_simpl_lineas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_c");
            builder2.Append("omisiones], T1.[Facturas_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_linea");
            builder2.Append("s.Importe_comision1], T1.[Facturas_simpl_lineas.Valor_comision2], T1.[Facturas_s");
            builder2.Append("impl_lineas.Importe_comision2], T1.[Facturas_simpl_lineas.Importe_base], T1.[Fac");
            // Valor_iva and Importe_iva are paired columns, and the same Valor then Importe
            // pattern repeats for recargo and irpf. Each value must stay directly before its
            // matching amount to keep the positional mapping right.
            builder2.Append("turas_simpl_lineas.Valor_iva], T1.[Facturas_simpl_lineas.Importe_iva], T1.[Factu");
            builder2.Append("ras_simpl_lineas.Valor_recargo], T1.[Facturas_simpl_lineas.Importe_recargo], T1.");
            builder2.Append("[Facturas_simpl_lineas.Valor_irpf], T1.[Facturas_simpl_lineas.Importe_irpf], T1.");
            builder2.Append("[Facturas_simpl_lineas.Importe_otros_impuestos], T1.[Facturas_simpl_lineas.Impor");
            builder2.Append("te_total_linea], T1.[Facturas_simpl_lineas.Fk_centro_analitico1], T1.[Facturas_s");
            builder2.Append("impl_lineas.Fk_centro_analitico2], T1.[Facturas_simpl_lineas.Fk_codigo_iva], T1.");
            builder2.Append("[Facturas_simpl_lineas.Aplicacion_irpf], T1.[Facturas_simpl_lineas.Tipo_doc_asoc");
            builder2.Append("iado], T1.[Facturas_simpl_lineas.Serie_doc_asociado], T1.[Facturas_simpl_lineas.");
            builder2.Append("Numero_doc_asociado], T1.[Facturas_simpl_lineas.Id_doc_asociado], T1.[Facturas_s");
            // Anular_restante here and in Hoja_carga_linea are separate columns of separate store
            // types. Each view names only its own set.
            builder2.Append("impl_lineas.Cantidad_anulada], T1.[Facturas_simpl_lineas.Anular_restante], T1.[F");
            builder2.Append("acturas_simpl_lineas.Observaciones], T1.[Facturas_simpl_lineas.Fk_cuenta_contabl");
            builder2.Append("e], T1.[Facturas_simpl_lineas.Orden], T1.[Facturas_simpl_lineas.Fk_almacen], T1.");
            builder2.Append("[Facturas_simpl_lineas.Lote], T1.[Facturas_simpl_lineas.Lote_etiqueta], T1.[Fact");
            // Pmp and PVP are adjacent short names, so moving one shifts every later argument by
            // one slot.
            builder2.Append("uras_simpl_lineas.Precio_coste_lote], T1.[Facturas_simpl_lineas.Pmp], T1.[Factur");
            builder2.Append("as_simpl_lineas.PVP], T1.[Facturas_simpl_lineas.Valor_dto_esp], T1.[Facturas_sim");
            // Tarifa_iva_incluido is the fifty-ninth argument, and Importe_impuestos_incluidos,
            // cut after "incl", is the sixtieth.
            builder2.Append("pl_lineas.Tarifa_iva_incluido], T1.[Facturas_simpl_lineas.Importe_impuestos_incl");
            builder2.Append("uidos], T1.[Facturas_simpl_lineas.Pmp_lote], T1.[Facturas_simpl_lineas.Importe_n");
            builder2.Append("eto], T1.[Facturas_simpl_lineas.Precio_tarifa], T1.[Facturas_simpl_lineas.Promoc");
            builder2.Append("ion], T1.[Facturas_simpl_lineas.Lote_manual], T1.[Facturas_simpl_lineas.Valor_dt");
            builder2.Append("o_monedero], T1.[Facturas_simpl_lineas.Importe_dto_monedero], T1.[Facturas_simpl");
            builder2.Append("_lineas.Cantidad_con_tara], T1.[Facturas_simpl_lineas.Cantidad_tara], T1.[Factur");
            // The ")" closes the seventy-one argument list, and "FROM" is completed by " (" at the
            // start of the next chunk to open the derived table.
            builder2.Append("as_simpl_lineas.Fk_envase], T1.[Facturas_simpl_lineas.Numero_envases])\r\n    FROM");
            // The inner SELECT starts again from Id, and each source column keeps its own name on
            // the left of AS.
            builder2.Append(" (\r\n        SELECT \r\n            T.Id AS [Facturas_simpl_lineas.Id], \r\n         ");
            builder2.Append("   T.Serie AS [Facturas_simpl_lineas.Serie], \r\n            T.Numero AS [Facturas");
            // The line break is split here: this chunk ends with "\r" and the next starts with
            // "\n", and the two together still form one CRLF in the query text.
            builder2.Append("_simpl_lineas.Numero], \r\n            T.Linea AS [Facturas_simpl_lineas.Linea], \r");
            builder2.Append("\n            T.Fk_articulo AS [Facturas_simpl_lineas.Fk_articulo], \r\n           ");
            builder2.Append(" T.Articulo_descripcion AS [Facturas_simpl_lineas.Articulo_descripcion], \r\n     ");
            builder2.Append("       T.No_inventariable AS [Facturas_simpl_lineas.No_inventariable], \r\n       ");
            // Fk_Articulo_kit is written with a capital A here and in the constructor. Keeping the
            // same spelling in both places avoids depending on how identifiers are compared.
            builder2.Append("     T.Fk_Articulo_kit AS [Facturas_simpl_lineas.Fk_Articulo_kit], \r\n           ");
            builder2.Append(" T.Linea_kit AS [Facturas_simpl_lineas.Linea_kit], \r\n            T.Precio_coste_");
            builder2.Append("articulo AS [Facturas_simpl_lineas.Precio_coste_articulo], \r\n            T.Preci");
            builder2.Append("o_bruto AS [Facturas_simpl_lineas.Precio_bruto], \r\n            T.Precio_neto AS ");
            builder2.Append("[Facturas_simpl_lineas.Precio_neto], \r\n            T.Bultos AS [Facturas_simpl_l");
            builder2.Append("ineas.Bultos], \r\n            T.Cantidad AS [Facturas_simpl_lineas.Cantidad], \r\n ");
            builder2.Append("           T.Importe_bruto AS [Facturas_simpl_lineas.Importe_bruto], \r\n         ");
            builder2.Append("   T.Imp_dto_pp AS [Facturas_simpl_lineas.Imp_dto_pp], \r\n            T.Imp_dto_e");
            // "T.Imp_dto_e" + "sp" forms T.Imp_dto_esp. Imp_dto_esp is a different column from
            // Valor_dto_esp further down, even though their names are close.
            builder2.Append("sp AS [Facturas_simpl_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS ");
            builder2.Append("[Facturas_simpl_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Factur");
            builder2.Append("as_simpl_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Facturas_simpl_lin");
            builder2.Append("eas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Facturas_simpl_lineas.T");
            builder2.Append("ipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Facturas_simpl_lineas.Apl");
            builder2.Append("icacion_dto2], \r\n            T.Valor_dto2 AS [Facturas_simpl_lineas.Valor_dto2],");
            builder2.Append(" \r\n            T.Importe_dto2 AS [Facturas_simpl_lineas.Importe_dto2], \r\n       ");
            builder2.Append("     T.Tipo_calculo_comisiones AS [Facturas_simpl_lineas.Tipo_calculo_comisiones");
            builder2.Append("], \r\n            T.Valor_comision1 AS [Facturas_simpl_lineas.Valor_comision1], \r");
            // Another CRLF is split across two chunks. Both halves must stay, or the remaining
            // "\r" or "\n" still acts as whitespace but the indentation pattern changes.
            builder2.Append("\n            T.Importe_comision1 AS [Facturas_simpl_lineas.Importe_comision1], \r");
            builder2.Append("\n            T.Valor_comision2 AS [Facturas_simpl_lineas.Valor_comision2], \r\n   ");
            builder2.Append("         T.Importe_comision2 AS [Facturas_simpl_lineas.Importe_comision2], \r\n   ");
            builder2.Append("         T.Importe_base AS [Facturas_simpl_lineas.Importe_base], \r\n            T");
            builder2.Append(".Valor_iva AS [Facturas_simpl_lineas.Valor_iva], \r\n            T.Importe_iva AS ");
            builder2.Append("[Facturas_simpl_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Facturas_");
            builder2.Append("simpl_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Facturas_simpl_");
            builder2.Append("lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Facturas_simpl_lineas.Va");
            builder2.Append("lor_irpf], \r\n            T.Importe_irpf AS [Facturas_simpl_lineas.Importe_irpf],");
            builder2.Append(" \r\n            T.Importe_otros_impuestos AS [Facturas_simpl_lineas.Importe_otros");
            builder2.Append("_impuestos], \r\n            T.Importe_total_linea AS [Facturas_simpl_lineas.Impor");
            builder2.Append("te_total_linea], \r\n            T.Fk_centro_analitico1 AS [Facturas_simpl_lineas.");
            builder2.Append("Fk_centro_analitico1], \r\n            T.Fk_centro_analitico2 AS [Facturas_simpl_l");
            builder2.Append("ineas.Fk_centro_analitico2], \r\n            T.Fk_codigo_iva AS [Facturas_simpl_li");
            builder2.Append("neas.Fk_codigo_iva], \r\n            T.Aplicacion_irpf AS [Facturas_simpl_lineas.A");
            builder2.Append("plicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Facturas_simpl_lineas.Tip");
            builder2.Append("o_doc_asociado], \r\n            T.Serie_doc_asociado AS [Facturas_simpl_lineas.Se");
            builder2.Append("rie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Facturas_simpl_lineas");
            builder2.Append(".Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Facturas_simpl_lineas");
            builder2.Append(".Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Facturas_simpl_lineas.Ca");
            builder2.Append("ntidad_anulada], \r\n            T.Anular_restante AS [Facturas_simpl_lineas.Anula");
            builder2.Append("r_restante], \r\n            T.Observaciones AS [Facturas_simpl_lineas.Observacion");
            builder2.Append("es], \r\n            T.Fk_cuenta_contable AS [Facturas_simpl_lineas.Fk_cuenta_cont");
            builder2.Append("able], \r\n            T.Orden AS [Facturas_simpl_lineas.Orden], \r\n            T.F");
            builder2.Append("k_almacen AS [Facturas_simpl_lineas.Fk_almacen], \r\n            T.Lote AS [Factur");
            builder2.Append("as_simpl_lineas.Lote], \r\n            T.Lote_etiqueta AS [Facturas_simpl_lineas.L");
            builder2.Append("ote_etiqueta], \r\n            T.Precio_coste_lote AS [Facturas_simpl_lineas.Preci");
            builder2.Append("o_coste_lote], \r\n            T.Pmp AS [Facturas_simpl_lineas.Pmp], \r\n           ");
            // T.PVP keeps its all-capital source name, and the alias spells it the same way.
            builder2.Append(" T.PVP AS [Facturas_simpl_lineas.PVP], \r\n            T.Valor_dto_esp AS [Factura");
            builder2.Append("s_simpl_lineas.Valor_dto_esp], \r\n            T.Tarifa_iva_incluido AS [Facturas_");
            builder2.Append("simpl_lineas.Tarifa_iva_incluido], \r\n            T.Importe_impuestos_incluidos A");
            builder2.Append("S [Facturas_simpl_lineas.Importe_impuestos_incluidos], \r\n            T.Pmp_lote ");
            builder2.Append("AS [Facturas_simpl_lineas.Pmp_lote], \r\n            T.Importe_neto AS [Facturas_s");
            builder2.Append("impl_lineas.Importe_neto], \r\n            T.Precio_tarifa AS [Facturas_simpl_line");
            builder2.Append("as.Precio_tarifa], \r\n            T.Promocion AS [Facturas_simpl_lineas.Promocion");
            builder2.Append("], \r\n            T.Lote_manual AS [Facturas_simpl_lineas.Lote_manual], \r\n       ");
            builder2.Append("     T.Valor_dto_monedero AS [Facturas_simpl_lineas.Valor_dto_monedero], \r\n     ");
            builder2.Append("       T.Importe_dto_monedero AS [Facturas_simpl_lineas.Importe_dto_monedero], \r");
            // Cantidad_con_tara and Cantidad_tara are distinct columns whose aliases differ only
            // by "con_". Each must map to its own slot.
            builder2.Append("\n            T.Cantidad_con_tara AS [Facturas_simpl_lineas.Cantidad_con_tara], \r");
            builder2.Append("\n            T.Cantidad_tara AS [Facturas_simpl_lineas.Cantidad_tara], \r\n       ");
            builder2.Append("     T.Fk_envase AS [Facturas_simpl_lineas.Fk_envase], \r\n            T.Numero_en");
            // Numero_envases is the last real column, and _from0 follows it only in the inner
            // SELECT.
            builder2.Append("vases AS [Facturas_simpl_lineas.Numero_envases], \r\n            True AS _from0\r\n ");
            // The inner query reads from Entities.Facturas_simpl_lineas and is closed as T1, the
            // name every constructor argument above refers to.
            builder2.Append("       FROM Entities.Facturas_simpl_lineas AS T\r\n    ) AS T1");
            // The key pairs this query with the Facturas_simpl_lineas store set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_lineas", builder2.ToString());
        }
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView130()
        {
            // This view is short enough to be written as one literal. Its constructor takes four
            // arguments, Serie, Descripcion, Ultimo_numero and Cerrada, and there is no Id column.
            // The "\r\n" after the "--" comment is still needed to end that comment before the
            // constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_hojas_carga", "\r\n    SELECT VALUE -- Constructing Series_hojas_carga\r\n        [SolrelorModel.Store.Series_hojas_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Series_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_hojas_carga.Serie], \r\n            T.Descripcion AS [Series_hojas_carga.Descripcion], \r\n            T.Ultimo_numero AS [Series_hojas_carga.Ultimo_numero], \r\n            T.Cerrada AS [Series_hojas_carga.Cerrada], \r\n            True AS _from0\r\n        FROM Entities.Series_hojas_carga AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView131()
        {
            // The eleven constructor arguments follow the store property order of
            // Liquidaciones_retenciones, from Id through Codigo_retencion. Every alias is
            // bracketed, and each one appears identically in the inner SELECT and in the
            // constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_retenciones", "\r\n    SELECT VALUE -- Constructing Liquidaciones_retenciones\r\n        [SolrelorModel.Store.Liquidaciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retenciones.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidaciones_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidaciones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liquidaciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_contable], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retenciones.Codigo_retencion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidaciones_retenciones.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_retenciones.Fk_liquidacion], \r\n            T.Fk_retencion AS [Liquidaciones_retenciones.Fk_retencion], \r\n            T.Descripcion AS [Liquidaciones_retenciones.Descripcion], \r\n            T.Tipo_valor AS [Liquidaciones_retenciones.Tipo_valor], \r\n            T.Valor AS [Liquidaciones_retenciones.Valor], \r\n            T.Tipo_aplicacion AS [Liquidaciones_retenciones.Tipo_aplicacion], \r\n            T.Capital_social AS [Liquidaciones_retenciones.Capital_social], \r\n            T.Fk_cuenta_contable AS [Liquidaciones_retenciones.Fk_cuenta_contable], \r\n            T.Importe_retencion AS [Liquidaciones_retenciones.Importe_retencion], \r\n            T.Codigo_retencion AS [Liquidaciones_retenciones.Codigo_retencion], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_retenciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Получить строку для представления
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView132()
        {
            // 4230 is an initial capacity only, sized for a forty-column view. Exceeding it costs
            // a reallocation but does not change the text.
            System.Text.StringBuilder builder2 = new System.Text.StringBuilder(4230);
            // The chunks break inside names, for example "[SolrelorModel.Stor" +
            // "e.Hoja_carga_linea]". When editing, keep every chunk joined exactly.
            builder2.Append("\r\n    SELECT VALUE -- Constructing Hoja_carga_linea\r\n        [SolrelorModel.Stor");
            // Arguments are positional against the properties of
            // SolrelorModel.Store.Hoja_carga_linea. SSCC and SSCCs are separate columns whose names
            // differ by one letter. Keep each in its own slot, because swapping them would not
            // fail if both are strings.
            builder2.Append("e.Hoja_carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabecera],");
            // This chunk begins with a space that separates it from the comma ending the previous
            // chunk. Dropping that space is harmless, because whitespace is not required after a
            // comma.
            builder2.Append(" T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_linea");
            builder2.Append(".Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea.");
            // Fk_almacen is the ninth argument and Lote the tenth. The trailing ", " completes the
            // separator before the next chunk's T1.
            builder2.Append("Fk_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], ");
            builder2.Append("T1.[Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_lin");
            builder2.Append("ea.Serie_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Line");
            builder2.Append("a_pedido], T1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_");
            builder2.Append("descripcion], T1.[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos],");
            builder2.Append(" T1.[Hoja_carga_linea.Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_l");
            builder2.Append("inea.Peso_neto], T1.[Hoja_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_di");
            builder2.Append("reccion_envio], T1.[Hoja_carga_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_");
            // Fk_ficha_tecnica and Fk_ficha_tecnica_lote are separate arguments with
            // Fk_persona_lote between them. The name split "Fk_ficha_t" + "ecnica_lote]" must
            // rejoin exactly.
            builder2.Append("tecnica], T1.[Hoja_carga_linea.Fk_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_t");
            builder2.Append("ecnica_lote], T1.[Hoja_carga_linea.Cantidad_por_bulto], T1.[Hoja_carga_linea.Can");
            builder2.Append("tidad_cargada], T1.[Hoja_carga_linea.Incidencia], T1.[Hoja_carga_linea.Lote_orig");
            // SSCC is the thirty-third argument. It is followed by Precio and Precio_original,
            // another pair of near-identical names.
            builder2.Append("inal], T1.[Hoja_carga_linea.Bultos_cargados], T1.[Hoja_carga_linea.SSCC], T1.[Ho");
            builder2.Append("ja_carga_linea.Precio], T1.[Hoja_carga_linea.Precio_original], T1.[Hoja_carga_li");
            builder2.Append("nea.Observaciones_internas], T1.[Hoja_carga_linea.Fk_articulo_kit], T1.[Hoja_car");
            // SSCCs is the thirty-ninth argument, and Cantidad_preparada, completed in the next
            // chunk, is the fortieth and last.
            builder2.Append("ga_linea.Linea_kit], T1.[Hoja_carga_linea.SSCCs], T1.[Hoja_carga_linea.Cantidad_");
            // "])" closes the alias for Cantidad_preparada and then the constructor's argument
            // list, and the inner SELECT starts in the same chunk.
            builder2.Append("preparada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Hoja_carga_linea.");
            builder2.Append("Id], \r\n            T.Fk_cabecera AS [Hoja_carga_linea.Fk_cabecera], \r\n          ");
            builder2.Append("  T.Serie AS [Hoja_carga_linea.Serie], \r\n            T.Numero AS [Hoja_carga_lin");
            builder2.Append("ea.Numero], \r\n            T.Fk_linea_ped_asociado AS [Hoja_carga_linea.Fk_linea_");
            builder2.Append("ped_asociado], \r\n            T.Fk_cliente AS [Hoja_carga_linea.Fk_cliente], \r\n  ");
            builder2.Append("          T.Fk_articulo AS [Hoja_carga_linea.Fk_articulo], \r\n            T.Canti");
            builder2.Append("dad AS [Hoja_carga_linea.Cantidad], \r\n            T.Fk_almacen AS [Hoja_carga_li");
            builder2.Append("nea.Fk_almacen], \r\n            T.Lote AS [Hoja_carga_linea.Lote], \r\n            ");
            builder2.Append("T.Num_palets AS [Hoja_carga_linea.Num_palets], \r\n            T.Serie_pedido AS [");
            builder2.Append("Hoja_carga_linea.Serie_pedido], \r\n            T.Numero_pedido AS [Hoja_carga_lin");
            builder2.Append("ea.Numero_pedido], \r\n            T.Linea_pedido AS [Hoja_carga_linea.Linea_pedid");
            builder2.Append("o], \r\n            T.Anular_restante AS [Hoja_carga_linea.Anular_restante], \r\n   ");
            builder2.Append("         T.Articulo_descripcion AS [Hoja_carga_linea.Articulo_descripcion], \r\n  ");
            builder2.Append("          T.Lote_etiqueta AS [Hoja_carga_linea.Lote_etiqueta], \r\n            T.B");
            builder2.Append("ultos AS [Hoja_carga_linea.Bultos], \r\n            T.Orden AS [Hoja_carga_linea.O");
            builder2.Append("rden], \r\n            T.Peso_bruto AS [Hoja_carga_linea.Peso_bruto], \r\n          ");
            builder2.Append("  T.Peso_neto AS [Hoja_carga_linea.Peso_neto], \r\n            T.Observaciones AS ");
            builder2.Append("[Hoja_carga_linea.Observaciones], \r\n            T.Fk_direccion_envio AS [Hoja_ca");
            builder2.Append("rga_linea.Fk_direccion_envio], \r\n            T.Fk_empresa AS [Hoja_carga_linea.F");
            builder2.Append("k_empresa], \r\n            T.Fk_ficha_tecnica AS [Hoja_carga_linea.Fk_ficha_tecni");
            builder2.Append("ca], \r\n            T.Fk_persona_lote AS [Hoja_carga_linea.Fk_persona_lote], \r\n  ");
            // The CRLF is again split, with "\r" here and "\n" at the start of the next chunk.
            builder2.Append("          T.Fk_ficha_tecnica_lote AS [Hoja_carga_linea.Fk_ficha_tecnica_lote], \r");
            builder2.Append("\n            T.Cantidad_por_bulto AS [Hoja_carga_linea.Cantidad_por_bulto], \r\n  ");
            builder2.Append("          T.Cantidad_cargada AS [Hoja_carga_linea.Cantidad_cargada], \r\n         ");
            builder2.Append("   T.Incidencia AS [Hoja_carga_linea.Incidencia], \r\n            T.Lote_original ");
            builder2.Append("AS [Hoja_carga_linea.Lote_original], \r\n            T.Bultos_cargados AS [Hoja_ca");
            // T.SSCC maps to the SSCC alias only. SSCCs gets its own line further down.
            builder2.Append("rga_linea.Bultos_cargados], \r\n            T.SSCC AS [Hoja_carga_linea.SSCC], \r\n ");
            builder2.Append("           T.Precio AS [Hoja_carga_linea.Precio], \r\n            T.Precio_origina");
            builder2.Append("l AS [Hoja_carga_linea.Precio_original], \r\n            T.Observaciones_internas ");
            builder2.Append("AS [Hoja_carga_linea.Observaciones_internas], \r\n            T.Fk_articulo_kit AS");
            builder2.Append(" [Hoja_carga_linea.Fk_articulo_kit], \r\n            T.Linea_kit AS [Hoja_carga_li");
            // T.SSCCs must keep the trailing "s" on both sides of AS so that it binds to the
            // thirty-ninth argument and not to SSCC.
            builder2.Append("nea.Linea_kit], \r\n            T.SSCCs AS [Hoja_carga_linea.SSCCs], \r\n           ");
            // The keyword True is split as "Tr" + "ue", so both pieces must remain for the
            // constant _from0 column to parse.
            builder2.Append(" T.Cantidad_preparada AS [Hoja_carga_linea.Cantidad_preparada], \r\n            Tr");
            builder2.Append("ue AS _from0\r\n        FROM Entities.Hoja_carga_linea AS T\r\n    ) AS T1");
            // The key names the Hoja_carga_linea store set, and the value is the query assembled
            // above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Hoja_carga_linea", builder2.ToString());
        }
    }
#pragma warning restore 1591
}
