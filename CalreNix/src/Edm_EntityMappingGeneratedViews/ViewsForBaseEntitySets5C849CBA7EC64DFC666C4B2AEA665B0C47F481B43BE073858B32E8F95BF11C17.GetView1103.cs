/*
 * Builds the Entity SQL text that maps rows of the store-side V_CalidadLineas onto the
 * SolrelorModel.V_CalidadLineas entity type, and returns it paired with the name of the entity set
 * it serves. The partial class derives from System.Data.Mapping.EntityViewContainer, and
 * GetView1103 is one of its view builders; it reads and writes no fields, so it shares no state
 * and needs no call order. The query has two layers: an inner SELECT reads each store column
 * through alias T and renames it to a dotted alias, and an outer SELECT VALUE passes those
 * aliases, in property order, to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each call builds a fresh string and a new pair, with nothing cached: the key names the
        /// entity set and the value holds the whole query. Two calls give equal but separate
        /// strings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1103()
        {
            // 7507 is only the starting capacity. StringBuilder grows past it when needed, so if
            // the query text changes and this number doesn't, the result is still correct; at most
            // there is one extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7507);
            // The type constructor takes its arguments by position, not by name, so they must
            // follow the declared property order of SolrelorModel.V_CalidadLineas exactly. Swapping
            // two arguments of the same type, such as Valor_max and Valor_min, fails quietly and
            // fills the wrong properties. Swapping arguments of different types fails when the
            // query is validated.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalidadLineas\r\n        [SolrelorModel.V_Cal");
            // The appended pieces are cut at a fixed width, not at token edges, so a name can span
            // two calls. The call above ends in V_Cal and this one starts with idadLineas, and
            // together they read V_CalidadLineas. Reordering, dropping or half-editing any call
            // breaks names in the middle, so edits must be checked against the joined text.
            builder.Append("idadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fk_almacen], T1");
            builder.Append(".[V_CalidadLineas.Fk_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLine");
            builder.Append("as.Numero], T1.[V_CalidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_Ca");
            builder.Append("lidadLineas.Desc_parametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLinea");
            // Each argument reads T1 by a bracketed name such as [V_CalidadLineas.Valor_max]. The
            // brackets make the dot part of one column name and not a member access, so each name
            // must match an inner alias character for character.
            builder.Append("s.Observaciones], T1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min]");
            builder.Append(", T1.[V_CalidadLineas.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.Va");
            builder.Append("lorFormateado], T1.[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.");
            builder.Append("[V_CalidadLineas.Desc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLi");
            builder.Append("neas.SerieTipoMov], T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_art");
            builder.Append("iculo], T1.[V_CalidadLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[");
            builder.Append("V_CalidadLineas.Desc_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas");
            // Arguments are matched to properties only by position, as the comment at the top of
            // the builder says. Inserting an argument here moves every later one, from Fk_seccion
            // to Desc_tercero, one property further along.
            builder.Append(".Fecha_modif], T1.[V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T");
            builder.Append("1.[V_CalidadLineas.Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_Cal");
            builder.Append("idadLineas.Fk_plantilla], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLine");
            builder.Append("as.Obligatorio], T1.[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_i");
            builder.Append("d_plantilla_calidad_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLi");
            builder.Append("neas.Fk_articulo_linea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_Calidad");
            builder.Append("Lineas.Fk_almacen_linea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_Calidad");
            builder.Append("Lineas.num_linea_doc], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.No");
            builder.Append("mbre_grupo], T1.[V_CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Fecha], T1");
            builder.Append(".[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLineas.D");
            builder.Append("esc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas.Valor");
            builder.Append("_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLineas.Val");
            builder.Append("or_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_CalidadLine");
            builder.Append("as.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_Calida");
            builder.Append("dLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_CalidadL");
            // Añada keeps its ñ in this bracketed reference, and the inner alias and the store
            // column further down use the same spelling. Changing one without the others leaves
            // the constructor reading a name the inner SELECT does not produce.
            builder.Append("ineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añada], ");
            builder.Append("T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_analitico],");
            builder.Append(" T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad], T1.[V");
            builder.Append("_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext], T1.");
            builder.Append("[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[V_Cali");
            builder.Append("dadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_Calida");
            // This call closes the constructor's argument list after Desc_tercero and opens the
            // inner SELECT. The closing text at the end of the query names that inner SELECT T1,
            // so the outer list can name only columns it produces.
            builder.Append("dLineas.Desc_tercero])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha_hora AS");
            // Each line from here reads one column of T and renames it to the dotted alias the
            // outer list expects. Every constructor argument has exactly one alias line with the
            // same name. Adding a property needs both an argument in the right position and a line
            // here; the order of the lines here does not matter, because the outer list finds them
            // by name.
            builder.Append(" [V_CalidadLineas.Fecha_hora], \r\n            T.Fk_almacen AS [V_CalidadLineas.Fk");
            builder.Append("_almacen], \r\n            T.Fk_articulo AS [V_CalidadLineas.Fk_articulo], \r\n     ");
            builder.Append("       T.Fk_serie AS [V_CalidadLineas.Fk_serie], \r\n            T.Numero AS [V_Ca");
            builder.Append("lidadLineas.Numero], \r\n            T.Id AS [V_CalidadLineas.Id], \r\n            T");
            builder.Append(".Fk_parametro AS [V_CalidadLineas.Fk_parametro], \r\n            T.Desc_parametro ");
            builder.Append("AS [V_CalidadLineas.Desc_parametro], \r\n            T.Tipo_valor AS [V_CalidadLin");
            builder.Append("eas.Tipo_valor], \r\n            T.Observaciones AS [V_CalidadLineas.Observaciones");
            builder.Append("], \r\n            T.Valor_max AS [V_CalidadLineas.Valor_max], \r\n            T.Val");
            builder.Append("or_min AS [V_CalidadLineas.Valor_min], \r\n            T.Valor AS [V_CalidadLineas");
            builder.Append(".Valor], \r\n            T.Orden AS [V_CalidadLineas.Orden], \r\n            T.Valor");
            builder.Append("Formateado AS [V_CalidadLineas.ValorFormateado], \r\n            T.Fk_cabecera AS ");
            builder.Append("[V_CalidadLineas.Fk_cabecera], \r\n            T.Lote AS [V_CalidadLineas.Lote], \r");
            builder.Append("\n            T.Desc_serie AS [V_CalidadLineas.Desc_serie], \r\n            T.Serie");
            builder.Append("TipoDoc AS [V_CalidadLineas.SerieTipoDoc], \r\n            T.SerieTipoMov AS [V_Ca");
            builder.Append("lidadLineas.SerieTipoMov], \r\n            T.NumeroMov AS [V_CalidadLineas.NumeroM");
            builder.Append("ov], \r\n            T.Desc_articulo AS [V_CalidadLineas.Desc_articulo], \r\n       ");
            builder.Append("     T.Desc_almacen AS [V_CalidadLineas.Desc_almacen], \r\n            T.Fk_person");
            builder.Append("a AS [V_CalidadLineas.Fk_persona], \r\n            T.Desc_persona AS [V_CalidadLin");
            builder.Append("eas.Desc_persona], \r\n            T.Usuario AS [V_CalidadLineas.Usuario], \r\n     ");
            builder.Append("       T.Fecha_modif AS [V_CalidadLineas.Fecha_modif], \r\n            T.Cantidad ");
            builder.Append("AS [V_CalidadLineas.Cantidad], \r\n            T.Fk_seccion AS [V_CalidadLineas.Fk");
            builder.Append("_seccion], \r\n            T.Desc_seccion AS [V_CalidadLineas.Desc_seccion], \r\n   ");
            builder.Append("         T.Tipo_plantilla AS [V_CalidadLineas.Tipo_plantilla], \r\n            T.F");
            builder.Append("k_plantilla AS [V_CalidadLineas.Fk_plantilla], \r\n            T.Desc_plantilla AS");
            builder.Append(" [V_CalidadLineas.Desc_plantilla], \r\n            T.Obligatorio AS [V_CalidadLine");
            builder.Append("as.Obligatorio], \r\n            T.Tipo_obligatorio AS [V_CalidadLineas.Tipo_oblig");
            // Long names such as Fk_id_plantilla_calidad_lineas are split across calls here as
            // well. Search the joined query text, not the single calls, when renaming a column.
            builder.Append("atorio], \r\n            T.Fk_id_plantilla_calidad_lineas AS [V_CalidadLineas.Fk_i");
            builder.Append("d_plantilla_calidad_lineas], \r\n            T.Desc_ampliada AS [V_CalidadLineas.D");
            builder.Append("esc_ampliada], \r\n            T.Fk_articulo_linea AS [V_CalidadLineas.Fk_articulo");
            builder.Append("_linea], \r\n            T.Desc_articulo_linea AS [V_CalidadLineas.Desc_articulo_l");
            builder.Append("inea], \r\n            T.Fk_almacen_linea AS [V_CalidadLineas.Fk_almacen_linea], \r");
            builder.Append("\n            T.Desc_almacen_linea AS [V_CalidadLineas.Desc_almacen_linea], \r\n   ");
            builder.Append("         T.num_linea_doc AS [V_CalidadLineas.num_linea_doc], \r\n            T.id_");
            builder.Append("linea_doc AS [V_CalidadLineas.id_linea_doc], \r\n            T.Nombre_grupo AS [V_");
            builder.Append("CalidadLineas.Nombre_grupo], \r\n            T.Valor_numerico AS [V_CalidadLineas.");
            builder.Append("Valor_numerico], \r\n            T.Fecha AS [V_CalidadLineas.Fecha], \r\n           ");
            builder.Append(" T.Hora AS [V_CalidadLineas.Hora], \r\n            T.Desc_unidad AS [V_CalidadLine");
            builder.Append("as.Desc_unidad], \r\n            T.Desc_breve_unidad AS [V_CalidadLineas.Desc_brev");
            builder.Append("e_unidad], \r\n            T.Num_decimales AS [V_CalidadLineas.Num_decimales], \r\n ");
            builder.Append("           T.Valor_por_defecto AS [V_CalidadLineas.Valor_por_defecto], \r\n       ");
            builder.Append("     T.Valor_min_plantilla AS [V_CalidadLineas.Valor_min_plantilla], \r\n         ");
            builder.Append("   T.Valor_max_plantilla AS [V_CalidadLineas.Valor_max_plantilla], \r\n           ");
            builder.Append(" T.Imprimir_junto_a_docs AS [V_CalidadLineas.Imprimir_junto_a_docs], \r\n         ");
            builder.Append("   T.Codigo_secundario AS [V_CalidadLineas.Codigo_secundario], \r\n            T.F");
            builder.Append("k_articulo_agrupacion AS [V_CalidadLineas.Fk_articulo_agrupacion], \r\n           ");
            builder.Append(" T.Desc_articulo_agrupacion AS [V_CalidadLineas.Desc_articulo_agrupacion], \r\n   ");
            builder.Append("         T.Fk_color AS [V_CalidadLineas.Fk_color], \r\n            T.Desc_color AS");
            builder.Append(" [V_CalidadLineas.Desc_color], \r\n            T.Fecha_lote AS [V_CalidadLineas.Fe");
            // The store column Añada is escaped in brackets, unlike the bare names around it. Keep
            // it escaped when editing, so the name with ñ is parsed as one identifier.
            builder.Append("cha_lote], \r\n            T.[Añada] AS [V_CalidadLineas.Añada], \r\n            T.L");
            builder.Append("ote_etiqueta AS [V_CalidadLineas.Lote_etiqueta], \r\n            T.Tipo_almacen_an");
            builder.Append("alitico AS [V_CalidadLineas.Tipo_almacen_analitico], \r\n            T.Obs_calidad");
            builder.Append("_linea AS [V_CalidadLineas.Obs_calidad_linea], \r\n            T.Conformidad AS [V");
            builder.Append("_CalidadLineas.Conformidad], \r\n            T.Conformidad_descripcion AS [V_Calid");
            builder.Append("adLineas.Conformidad_descripcion], \r\n            T.Serie_doc_ext AS [V_CalidadLi");
            builder.Append("neas.Serie_doc_ext], \r\n            T.Numero_doc_ext AS [V_CalidadLineas.Numero_d");
            builder.Append("oc_ext], \r\n            T.Fecha_doc_ext AS [V_CalidadLineas.Fecha_doc_ext], \r\n   ");
            builder.Append("         T.Codigo_persona_doc_ext AS [V_CalidadLineas.Codigo_persona_doc_ext], \r");
            builder.Append("\n            T.Fk_tercero AS [V_CalidadLineas.Fk_tercero], \r\n            T.Desc_");
            // Desc_tercero is followed by a comma because one more column comes after it: the
            // constant True, named _from0. The outer constructor does not list _from0, so it adds
            // no entity property. Any change to the last columns must keep the comma-separated
            // list well formed.
            builder.Append("tercero AS [V_CalidadLineas.Desc_tercero], \r\n            True AS _from0\r\n       ");
            // Rows come from the store-side V_CalidadLineas in SolrelorModelStoreContainer, one
            // entity for each row returned. Every column named after "T." must exist there under
            // that name.
            builder.Append(" FROM SolrelorModelStoreContainer.V_CalidadLineas AS T\r\n    ) AS T1");
            // ToString joins the pieces in the order they were appended, and the resulting string
            // is returned unchanged. The key Entities.V_CalidadLineas is the only part of the pair
            // that names the set this view belongs to.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CalidadLineas", builder.ToString());
        }
    }
}
