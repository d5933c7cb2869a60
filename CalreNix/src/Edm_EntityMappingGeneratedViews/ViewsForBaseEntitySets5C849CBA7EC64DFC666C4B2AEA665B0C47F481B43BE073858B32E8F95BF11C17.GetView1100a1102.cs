/*
 * Builds the Entity SQL text of three mapping views and returns each one paired with the name of
 * the entity set it describes. Each method fills its own StringBuilder with fixed fragments, then
 * returns a KeyValuePair whose key is a container-qualified set name and whose value is the
 * assembled query. The two V_Palets views mirror each other. GetView1100 reads Entities.V_Palets
 * and builds SolrelorModel.Store.V_Palets rows, while GetView1101 reads
 * SolrelorModelStoreContainer.V_Palets and builds SolrelorModel.V_Palets rows. GetView1102 follows
 * the GetView1100 pattern for V_CalidadLineas. The methods share no state, so call order does not
 * matter, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view keyed by the store set SolrelorModelStoreContainer.V_Palets, written as
        /// a query over the conceptual set Entities.V_Palets. Every column passes through
        /// unchanged, with no filter, join or computed value, so each source row yields exactly one
        /// constructed row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1100()
        {
            // 4002 is only the starting capacity. If the fragments add up to more characters,
            // StringBuilder grows its buffer, so a wrong number costs an extra allocation and
            // never truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4002);
            // The fragments are joined with no separator, so a split in the middle of a name
            // carries no meaning. Here "[SolrelorModel.Store.V_Pale" and "ts](" join to
            // "[SolrelorModel.Store.V_Palets](". Adding a space or newline at a fragment boundary
            // breaks the identifier.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Palets\r\n        [SolrelorModel.Store.V_Pale");
            // Each argument names a column of the inner query through its alias, as in
            // T1.[V_Palets.SSCC]. The brackets are needed because the alias itself contains a dot;
            // without them the dot would read as member access on T1.
            builder.Append("ts](T1.[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_P");
            builder.Append("alets.Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_");
            builder.Append("Palets.Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets");
            builder.Append(".Cantidad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[");
            builder.Append("V_Palets.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_s");
            builder.Append("scc_texto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], ");
            // A misspelt name in any fragment breaks the whole view, not just that column. This
            // holds even for a name cut at a boundary, such as "Fecha_hora_s" joined to "alida".
            // The reference then no longer matches an alias of the inner query.
            builder.Append("T1.[V_Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_s");
            builder.Append("alida], T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_P");
            builder.Append("alets.Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Se");
            builder.Append("rie], T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora");
            // In this constructor Sin_logo comes right after Fk_cierre, and Fecha_caducidad right
            // after Registrado. GetView1101 places both elsewhere because it builds a different
            // type with its own property order.
            builder.Append("_registrada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.Sin_logo], T1.[V_Palets.En_c");
            builder.Append("ierre_op], T1.[V_Palets.Registrado], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets");
            builder.Append(".Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets.Fk_envase], T1.[V_");
            builder.Append("Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Entrada_linea], T1.[V_Pa");
            // The constructor ends with Hora_fabricacion, and the closing parenthesis must follow
            // the last argument directly, with no trailing comma.
            builder.Append("lets.Ref_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1");
            // The constructor arguments are positional. They must follow the property order of
            // SolrelorModel.Store.V_Palets exactly, or values land in the wrong columns or the
            // types clash.
            builder.Append(".[V_Palets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])\r\n    FROM (\r\n       ");
            // The inner SELECT renames each property of T to a dotted alias of the form
            // [V_Palets.X]. Each T1.[...] reference in the constructor above must match one of
            // these aliases exactly, or it cannot be resolved.
            builder.Append(" SELECT \r\n            T.SSCC AS [V_Palets.SSCC], \r\n            T.GTIN14 AS [V_Pa");
            builder.Append("lets.GTIN14], \r\n            T.Fk_articulo AS [V_Palets.Fk_articulo], \r\n         ");
            builder.Append("   T.Desc_articulo AS [V_Palets.Desc_articulo], \r\n            T.Fk_centro AS [V_");
            builder.Append("Palets.Fk_centro], \r\n            T.Desc_centro AS [V_Palets.Desc_centro], \r\n    ");
            builder.Append("        T.Fk_almacen AS [V_Palets.Fk_almacen], \r\n            T.Desc_almacen AS [");
            builder.Append("V_Palets.Desc_almacen], \r\n            T.Lote AS [V_Palets.Lote], \r\n            T");
            builder.Append(".Cantidad AS [V_Palets.Cantidad], \r\n            T.Cajas_por_palet AS [V_Palets.C");
            // The \r\n and leading spaces inside these literals only lay out the query text, and
            // Entity SQL ignores them between tokens. They can change freely, except where they
            // end a line comment or would split a name.
            builder.Append("ajas_por_palet], \r\n            T.Unidades_por_caja AS [V_Palets.Unidades_por_caj");
            builder.Append("a], \r\n            T.Bultos AS [V_Palets.Bultos], \r\n            T.Codigo_barras_s");
            builder.Append("scc AS [V_Palets.Codigo_barras_sscc], \r\n            T.Codigo_barras_sscc_texto A");
            builder.Append("S [V_Palets.Codigo_barras_sscc_texto], \r\n            T.Codigo_barras_2 AS [V_Pal");
            builder.Append("ets.Codigo_barras_2], \r\n            T.Codigo_barras_2_texto AS [V_Palets.Codigo_");
            builder.Append("barras_2_texto], \r\n            T.Multiproducto AS [V_Palets.Multiproducto], \r\n  ");
            // The outer query picks columns by alias, not by position, so the order of this inner
            // list does not change the result. Only the constructor's argument order decides which
            // property receives which value.
            builder.Append("          T.Fecha_hora AS [V_Palets.Fecha_hora], \r\n            T.Fecha_hora_sali");
            builder.Append("da AS [V_Palets.Fecha_hora_salida], \r\n            T.Entrada_SerieTipoDoc AS [V_P");
            builder.Append("alets.Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_Palets.Entrada_");
            builder.Append("Serie], \r\n            T.Entrada_Numero AS [V_Palets.Entrada_Numero], \r\n         ");
            builder.Append("   T.Salida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], \r\n            T.Sali");
            builder.Append("da_Serie AS [V_Palets.Salida_Serie], \r\n            T.Salida_Numero AS [V_Palets.");
            builder.Append("Salida_Numero], \r\n            T.GTIN13 AS [V_Palets.GTIN13], \r\n            T.Fec");
            builder.Append("ha_hora_registrada AS [V_Palets.Fecha_hora_registrada], \r\n            T.Fk_cierr");
            // Sin_logo and En_cierre_op are aliased here in the same order as the constructor
            // above, but that order only aids reading, for the reason given earlier.
            builder.Append("e AS [V_Palets.Fk_cierre], \r\n            T.Sin_logo AS [V_Palets.Sin_logo], \r\n  ");
            builder.Append("          T.En_cierre_op AS [V_Palets.En_cierre_op], \r\n            T.Registrado ");
            builder.Append("AS [V_Palets.Registrado], \r\n            T.Fecha_caducidad AS [V_Palets.Fecha_cad");
            builder.Append("ucidad], \r\n            T.Tipo_seccion AS [V_Palets.Tipo_seccion], \r\n            ");
            builder.Append("T.Desc_tipo_seccion AS [V_Palets.Desc_tipo_seccion], \r\n            T.Fk_envase A");
            builder.Append("S [V_Palets.Fk_envase], \r\n            T.Desc_envase AS [V_Palets.Desc_envase], \r");
            // One fragment ends with "\r" and the next begins with "\n". The pair still forms one
            // line break only because the fragments are appended with nothing between them.
            builder.Append("\n            T.Litros AS [V_Palets.Litros], \r\n            T.Entrada_linea AS [V_");
            builder.Append("Palets.Entrada_linea], \r\n            T.Ref_cliente AS [V_Palets.Ref_cliente], \r\n");
            builder.Append("            T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], \r\n            T");
            builder.Append(".Fk_empresa AS [V_Palets.Fk_empresa], \r\n            T.Nombre_empresa AS [V_Palet");
            builder.Append("s.Nombre_empresa], \r\n            T.Hora_fabricacion AS [V_Palets.Hora_fabricacio");
            // _from0 is a constant True column carried with every row, and the outer constructor
            // does not take it. The FROM names the conceptual set Entities.V_Palets, so this view
            // builds store rows out of conceptual ones.
            builder.Append("n], \r\n            True AS _from0\r\n        FROM Entities.V_Palets AS T\r\n    ) AS ");
            // T1 is the alias every constructor argument above refers to. Renaming it here without
            // renaming every T1 reference leaves those references unresolved.
            builder.Append("T1");
            // The key names the set this view is for, qualified by its container, and the value is
            // the finished query. ToString runs once, after the last fragment, so no partial text
            // is returned.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Palets", builder.ToString());
        }
        /// <summary>
        /// Returns the view keyed by the conceptual set Entities.V_Palets, read from the store set
        /// SolrelorModelStoreContainer.V_Palets. It is the reverse direction of GetView1100 and
        /// covers the same columns, so the two texts differ only in type name, source set, key and
        /// column order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1101()
        {
            // As in GetView1100, the capacity only presizes the buffer and does not bound the
            // length of the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4015);
            // This constructs SolrelorModel.V_Palets, the conceptual type, rather than the store
            // type built in GetView1100.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Palets\r\n        [SolrelorModel.V_Palets](T1");
            // The \r\n after "-- Constructing V_Palets" in the previous fragment ends that Entity
            // SQL line comment. Without it, the constructor call would become comment text and
            // SELECT VALUE would have nothing to select.
            builder.Append(".[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_Palets.");
            builder.Append("Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_Palets");
            builder.Append(".Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets.Canti");
            builder.Append("dad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[V_Pale");
            builder.Append("ts.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_sscc_te");
            builder.Append("xto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], T1.[V_");
            builder.Append("Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_salida]");
            builder.Append(", T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_Palets.");
            builder.Append("Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Serie], ");
            builder.Append("T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora_regis");
            // From Fk_cierre onward the order departs from GetView1100. En_cierre_op and
            // Registrado follow Fk_cierre directly, Sin_logo moves after Litros, and
            // Fecha_caducidad moves after Entrada_linea. Copying GetView1100's list here would
            // pass those values to the wrong properties.
            builder.Append("trada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.En_cierre_op], T1.[V_Palets.Regist");
            builder.Append("rado], T1.[V_Palets.Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets");
            builder.Append(".Fk_envase], T1.[V_Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Sin_l");
            builder.Append("ogo], T1.[V_Palets.Entrada_linea], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets.R");
            builder.Append("ef_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1.[V_Pa");
            // After the constructor closes, the inner query starts. Its T.X columns come from the
            // store set named in the FROM further down, and the aliases carry them to the
            // conceptual constructor.
            builder.Append("lets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.SSCC AS [V_Palets.SSCC], \r\n            T.GTIN14 AS [V_Palets.G");
            builder.Append("TIN14], \r\n            T.Fk_articulo AS [V_Palets.Fk_articulo], \r\n            T.D");
            builder.Append("esc_articulo AS [V_Palets.Desc_articulo], \r\n            T.Fk_centro AS [V_Palets");
            builder.Append(".Fk_centro], \r\n            T.Desc_centro AS [V_Palets.Desc_centro], \r\n          ");
            builder.Append("  T.Fk_almacen AS [V_Palets.Fk_almacen], \r\n            T.Desc_almacen AS [V_Pale");
            builder.Append("ts.Desc_almacen], \r\n            T.Lote AS [V_Palets.Lote], \r\n            T.Canti");
            builder.Append("dad AS [V_Palets.Cantidad], \r\n            T.Cajas_por_palet AS [V_Palets.Cajas_p");
            // Here the aliases have the same spelling as in GetView1100, [V_Palets.X], even though
            // the source is the other side. The alias text is local to this query and only has to
            // agree with this method's own T1 references.
            builder.Append("or_palet], \r\n            T.Unidades_por_caja AS [V_Palets.Unidades_por_caja], \r\n");
            builder.Append("            T.Bultos AS [V_Palets.Bultos], \r\n            T.Codigo_barras_sscc AS");
            builder.Append(" [V_Palets.Codigo_barras_sscc], \r\n            T.Codigo_barras_sscc_texto AS [V_P");
            builder.Append("alets.Codigo_barras_sscc_texto], \r\n            T.Codigo_barras_2 AS [V_Palets.Co");
            builder.Append("digo_barras_2], \r\n            T.Codigo_barras_2_texto AS [V_Palets.Codigo_barras");
            builder.Append("_2_texto], \r\n            T.Multiproducto AS [V_Palets.Multiproducto], \r\n        ");
            builder.Append("    T.Fecha_hora AS [V_Palets.Fecha_hora], \r\n            T.Fecha_hora_salida AS ");
            builder.Append("[V_Palets.Fecha_hora_salida], \r\n            T.Entrada_SerieTipoDoc AS [V_Palets.");
            builder.Append("Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_Palets.Entrada_Serie]");
            builder.Append(", \r\n            T.Entrada_Numero AS [V_Palets.Entrada_Numero], \r\n            T.S");
            builder.Append("alida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], \r\n            T.Salida_Ser");
            builder.Append("ie AS [V_Palets.Salida_Serie], \r\n            T.Salida_Numero AS [V_Palets.Salida");
            builder.Append("_Numero], \r\n            T.GTIN13 AS [V_Palets.GTIN13], \r\n            T.Fecha_hor");
            builder.Append("a_registrada AS [V_Palets.Fecha_hora_registrada], \r\n            T.Fk_cierre AS [");
            builder.Append("V_Palets.Fk_cierre], \r\n            T.En_cierre_op AS [V_Palets.En_cierre_op], \r\n");
            builder.Append("            T.Registrado AS [V_Palets.Registrado], \r\n            T.Tipo_seccion ");
            builder.Append("AS [V_Palets.Tipo_seccion], \r\n            T.Desc_tipo_seccion AS [V_Palets.Desc_");
            builder.Append("tipo_seccion], \r\n            T.Fk_envase AS [V_Palets.Fk_envase], \r\n            ");
            builder.Append("T.Desc_envase AS [V_Palets.Desc_envase], \r\n            T.Litros AS [V_Palets.Lit");
            // This inner list follows this method's constructor order, with Sin_logo after Litros.
            // As in GetView1100, order in this list is for reading only, since the outer query
            // selects by alias.
            builder.Append("ros], \r\n            T.Sin_logo AS [V_Palets.Sin_logo], \r\n            T.Entrada_l");
            builder.Append("inea AS [V_Palets.Entrada_linea], \r\n            T.Fecha_caducidad AS [V_Palets.F");
            builder.Append("echa_caducidad], \r\n            T.Ref_cliente AS [V_Palets.Ref_cliente], \r\n      ");
            builder.Append("      T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], \r\n            T.Fk_em");
            builder.Append("presa AS [V_Palets.Fk_empresa], \r\n            T.Nombre_empresa AS [V_Palets.Nomb");
            builder.Append("re_empresa], \r\n            T.Hora_fabricacion AS [V_Palets.Hora_fabricacion], \r\n");
            // Reading SolrelorModelStoreContainer.V_Palets here and returning under
            // Entities.V_Palets is what separates this view from GetView1100. Changing either name
            // without the other pairs a view with the wrong set.
            builder.Append("            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Palets AS");
            builder.Append(" T\r\n    ) AS T1");
            // The key names the conceptual set, and the query's FROM names the store set, the
            // reverse of GetView1100.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_Palets", builder.ToString());
        }
        /// <summary>
        /// Returns the view keyed by SolrelorModelStoreContainer.V_CalidadLineas, built like
        /// GetView1100. It is a one-to-one projection of Entities.V_CalidadLineas into
        /// SolrelorModel.Store.V_CalidadLineas, with no filter or join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1102()
        {
            // 7494 reflects the much longer column list. As in the other methods, it only presizes
            // the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7494);
            // The constructor arguments are positional and follow the property order of
            // SolrelorModel.Store.V_CalidadLineas. Inserting a column in the middle shifts every
            // value after it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CalidadLineas\r\n        [SolrelorModel.Store");
            // Fecha_hora is argument one, Fecha argument two and Hora argument three. These
            // positions, not the alias names, decide which property of
            // SolrelorModel.Store.V_CalidadLineas receives each value.
            builder.Append(".V_CalidadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fecha], T");
            builder.Append("1.[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Fk_almacen], T1.[V_CalidadLineas.F");
            builder.Append("k_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLineas.Numero], T1.[V_C");
            builder.Append("alidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_CalidadLineas.Desc_pa");
            builder.Append("rametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLineas.Observaciones], T");
            // Valor_max is argument 13 and Valor_min argument 14. If their order were swapped and
            // the two properties shared a type, nothing would fail, but every row would carry the
            // maximum in the minimum's place.
            builder.Append("1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min], T1.[V_CalidadLine");
            builder.Append("as.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.ValorFormateado], T1.");
            builder.Append("[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.[V_CalidadLineas.De");
            builder.Append("sc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLineas.SerieTipoMov],");
            builder.Append(" T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_articulo], T1.[V_Calid");
            builder.Append("adLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[V_CalidadLineas.Des");
            builder.Append("c_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas.Fecha_modif], T1.[");
            builder.Append("V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T1.[V_CalidadLineas.");
            builder.Append("Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_CalidadLineas.Fk_plant");
            builder.Append("illa], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLineas.Obligatorio], T1");
            builder.Append(".[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_id_plantilla_calidad");
            builder.Append("_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLineas.Fk_articulo_li");
            builder.Append("nea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_CalidadLineas.Fk_almacen_l");
            // Aliases keep each name's exact spelling, including the lower-case num_linea_doc and
            // id_linea_doc. Each alias has to match its T1 reference and its source column T.X
            // character for character.
            builder.Append("inea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_CalidadLineas.num_linea_do");
            builder.Append("c], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.Nombre_grupo], T1.[V_");
            builder.Append("CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLi");
            builder.Append("neas.Desc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas");
            builder.Append(".Valor_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLine");
            builder.Append("as.Valor_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_Calid");
            builder.Append("adLineas.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_");
            builder.Append("CalidadLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_Ca");
            // The name Añada is split across two fragments right after the ñ. That character lives
            // in a C# string literal, so the source file must be saved in an encoding that keeps
            // it, or the name no longer matches its inner alias.
            builder.Append("lidadLineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añ");
            builder.Append("ada], T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_anali");
            builder.Append("tico], T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad],");
            builder.Append(" T1.[V_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext");
            builder.Append("], T1.[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[");
            builder.Append("V_CalidadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_");
            // The constructor closes after Desc_tercero and the inner SELECT begins. As in the
            // other views, the layout whitespace here has no effect on the query.
            builder.Append("CalidadLineas.Desc_tercero])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha_h");
            builder.Append("ora AS [V_CalidadLineas.Fecha_hora], \r\n            T.Fecha AS [V_CalidadLineas.F");
            builder.Append("echa], \r\n            T.Hora AS [V_CalidadLineas.Hora], \r\n            T.Fk_almace");
            builder.Append("n AS [V_CalidadLineas.Fk_almacen], \r\n            T.Fk_articulo AS [V_CalidadLine");
            builder.Append("as.Fk_articulo], \r\n            T.Fk_serie AS [V_CalidadLineas.Fk_serie], \r\n     ");
            builder.Append("       T.Numero AS [V_CalidadLineas.Numero], \r\n            T.Id AS [V_CalidadLin");
            builder.Append("eas.Id], \r\n            T.Fk_parametro AS [V_CalidadLineas.Fk_parametro], \r\n     ");
            builder.Append("       T.Desc_parametro AS [V_CalidadLineas.Desc_parametro], \r\n            T.Tip");
            builder.Append("o_valor AS [V_CalidadLineas.Tipo_valor], \r\n            T.Observaciones AS [V_Cal");
            // The inner list repeats the constructor's order, Valor_max before Valor_min. Here the
            // order is for reading only, since the outer query binds these columns by alias.
            builder.Append("idadLineas.Observaciones], \r\n            T.Valor_max AS [V_CalidadLineas.Valor_m");
            builder.Append("ax], \r\n            T.Valor_min AS [V_CalidadLineas.Valor_min], \r\n            T.V");
            builder.Append("alor AS [V_CalidadLineas.Valor], \r\n            T.Orden AS [V_CalidadLineas.Orden");
            builder.Append("], \r\n            T.ValorFormateado AS [V_CalidadLineas.ValorFormateado], \r\n     ");
            builder.Append("       T.Fk_cabecera AS [V_CalidadLineas.Fk_cabecera], \r\n            T.Lote AS [");
            builder.Append("V_CalidadLineas.Lote], \r\n            T.Desc_serie AS [V_CalidadLineas.Desc_serie");
            builder.Append("], \r\n            T.SerieTipoDoc AS [V_CalidadLineas.SerieTipoDoc], \r\n           ");
            builder.Append(" T.SerieTipoMov AS [V_CalidadLineas.SerieTipoMov], \r\n            T.NumeroMov AS ");
            builder.Append("[V_CalidadLineas.NumeroMov], \r\n            T.Desc_articulo AS [V_CalidadLineas.D");
            builder.Append("esc_articulo], \r\n            T.Desc_almacen AS [V_CalidadLineas.Desc_almacen], \r");
            builder.Append("\n            T.Fk_persona AS [V_CalidadLineas.Fk_persona], \r\n            T.Desc_");
            builder.Append("persona AS [V_CalidadLineas.Desc_persona], \r\n            T.Usuario AS [V_Calidad");
            builder.Append("Lineas.Usuario], \r\n            T.Fecha_modif AS [V_CalidadLineas.Fecha_modif], \r");
            builder.Append("\n            T.Cantidad AS [V_CalidadLineas.Cantidad], \r\n            T.Fk_seccio");
            builder.Append("n AS [V_CalidadLineas.Fk_seccion], \r\n            T.Desc_seccion AS [V_CalidadLin");
            builder.Append("eas.Desc_seccion], \r\n            T.Tipo_plantilla AS [V_CalidadLineas.Tipo_plant");
            builder.Append("illa], \r\n            T.Fk_plantilla AS [V_CalidadLineas.Fk_plantilla], \r\n       ");
            builder.Append("     T.Desc_plantilla AS [V_CalidadLineas.Desc_plantilla], \r\n            T.Oblig");
            builder.Append("atorio AS [V_CalidadLineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [V_");
            builder.Append("CalidadLineas.Tipo_obligatorio], \r\n            T.Fk_id_plantilla_calidad_lineas ");
            // Fk_id_plantilla_calidad_lineas is split across two fragments just after the column
            // name ends. A stray character at either fragment boundary would change the name or
            // the alias.
            builder.Append("AS [V_CalidadLineas.Fk_id_plantilla_calidad_lineas], \r\n            T.Desc_amplia");
            builder.Append("da AS [V_CalidadLineas.Desc_ampliada], \r\n            T.Fk_articulo_linea AS [V_C");
            builder.Append("alidadLineas.Fk_articulo_linea], \r\n            T.Desc_articulo_linea AS [V_Calid");
            builder.Append("adLineas.Desc_articulo_linea], \r\n            T.Fk_almacen_linea AS [V_CalidadLin");
            builder.Append("eas.Fk_almacen_linea], \r\n            T.Desc_almacen_linea AS [V_CalidadLineas.De");
            builder.Append("sc_almacen_linea], \r\n            T.num_linea_doc AS [V_CalidadLineas.num_linea_d");
            builder.Append("oc], \r\n            T.id_linea_doc AS [V_CalidadLineas.id_linea_doc], \r\n         ");
            builder.Append("   T.Nombre_grupo AS [V_CalidadLineas.Nombre_grupo], \r\n            T.Valor_numer");
            builder.Append("ico AS [V_CalidadLineas.Valor_numerico], \r\n            T.Desc_unidad AS [V_Calid");
            builder.Append("adLineas.Desc_unidad], \r\n            T.Desc_breve_unidad AS [V_CalidadLineas.Des");
            builder.Append("c_breve_unidad], \r\n            T.Num_decimales AS [V_CalidadLineas.Num_decimales");
            builder.Append("], \r\n            T.Valor_por_defecto AS [V_CalidadLineas.Valor_por_defecto], \r\n ");
            builder.Append("           T.Valor_min_plantilla AS [V_CalidadLineas.Valor_min_plantilla], \r\n   ");
            builder.Append("         T.Valor_max_plantilla AS [V_CalidadLineas.Valor_max_plantilla], \r\n     ");
            builder.Append("       T.Imprimir_junto_a_docs AS [V_CalidadLineas.Imprimir_junto_a_docs], \r\n   ");
            builder.Append("         T.Codigo_secundario AS [V_CalidadLineas.Codigo_secundario], \r\n         ");
            builder.Append("   T.Fk_articulo_agrupacion AS [V_CalidadLineas.Fk_articulo_agrupacion], \r\n     ");
            builder.Append("       T.Desc_articulo_agrupacion AS [V_CalidadLineas.Desc_articulo_agrupacion],");
            builder.Append(" \r\n            T.Fk_color AS [V_CalidadLineas.Fk_color], \r\n            T.Desc_co");
            builder.Append("lor AS [V_CalidadLineas.Desc_color], \r\n            T.Fecha_lote AS [V_CalidadLin");
            // Unlike its neighbours, the source column is written as the escaped identifier
            // T.[Añada], and its alias is bracketed as well. Keep both pairs of brackets when
            // editing this line.
            builder.Append("eas.Fecha_lote], \r\n            T.[Añada] AS [V_CalidadLineas.Añada], \r\n         ");
            builder.Append("   T.Lote_etiqueta AS [V_CalidadLineas.Lote_etiqueta], \r\n            T.Tipo_alma");
            builder.Append("cen_analitico AS [V_CalidadLineas.Tipo_almacen_analitico], \r\n            T.Obs_c");
            builder.Append("alidad_linea AS [V_CalidadLineas.Obs_calidad_linea], \r\n            T.Conformidad");
            builder.Append(" AS [V_CalidadLineas.Conformidad], \r\n            T.Conformidad_descripcion AS [V");
            builder.Append("_CalidadLineas.Conformidad_descripcion], \r\n            T.Serie_doc_ext AS [V_Cal");
            builder.Append("idadLineas.Serie_doc_ext], \r\n            T.Numero_doc_ext AS [V_CalidadLineas.Nu");
            builder.Append("mero_doc_ext], \r\n            T.Fecha_doc_ext AS [V_CalidadLineas.Fecha_doc_ext],");
            builder.Append(" \r\n            T.Codigo_persona_doc_ext AS [V_CalidadLineas.Codigo_persona_doc_e");
            builder.Append("xt], \r\n            T.Fk_tercero AS [V_CalidadLineas.Fk_tercero], \r\n            T");
            // As in the V_Palets views, _from0 adds a constant True column that the outer
            // constructor does not take.
            builder.Append(".Desc_tercero AS [V_CalidadLineas.Desc_tercero], \r\n            True AS _from0\r\n ");
            // FROM Entities.V_CalidadLineas makes this view read conceptual rows and build store
            // rows, the same direction as GetView1100.
            builder.Append("       FROM Entities.V_CalidadLineas AS T\r\n    ) AS T1");
            // The key is the only place this method names SolrelorModelStoreContainer, since the
            // query text itself reads only from the Entities container.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_CalidadLineas", builder.ToString());
        }
    }
}
