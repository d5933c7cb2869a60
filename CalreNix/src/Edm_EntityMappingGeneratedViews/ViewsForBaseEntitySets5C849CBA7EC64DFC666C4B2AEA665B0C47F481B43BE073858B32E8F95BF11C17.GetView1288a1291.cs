#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews {

    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer {
        /// <summary>
        /// Update view for the store-side extent SolrelorModelStoreContainer.V_AlbaranesVentaLineas.
        /// It rebuilds each store row from the conceptual set Entities.V_AlbaranesVentaLineas.
        /// GetView1289 maps the same 32 columns in the other direction. If the two lists stop
        /// covering the same columns, what is read and what is written no longer agree.
        /// </summary>
        private KeyValuePair<string, string> GetView1288() {
            // The constructor argument is only an initial capacity. If edited fragments make the
            // text longer, the builder grows on its own, so this number affects allocations, never
            // the content of the returned string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder(3869);
            // The fragments split identifiers at arbitrary points, for example "SolrelorMode" +
            // "l.Store". Only the joined text is Entity SQL, so renaming a column means editing
            // across fragment boundaries and checking the concatenated result. The \r\n and
            // indentation are just whitespace to the parser.
            sBuilder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVentaLineas\r\n        [SolrelorMode");
            // The type constructor takes its arguments by position, in the order the properties
            // are declared on SolrelorModel.Store.V_AlbaranesVentaLineas. Here Id is first and
            // Linea is tenth. Swapping two entries of the same type still parses, but the values
            // land in the wrong columns.
            sBuilder.Append("l.Store.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesV");
            // Each T1.[...] reference must match, character for character, an alias defined in the
            // inner SELECT further down. The square brackets make the dotted text, for example
            // V_AlbaranesVentaLineas.Fk_centro, a single identifier rather than a member access on
            // a V_AlbaranesVentaLineas variable.
            sBuilder.Append("entaLineas.Fk_centro], T1.[V_AlbaranesVentaLineas.Desc_centro], T1.[V_AlbaranesV");
            sBuilder.Append("entaLineas.Fk_empresa], T1.[V_AlbaranesVentaLineas.Desc_empresa], T1.[V_Albarane");
            sBuilder.Append("sVentaLineas.Su_referencia], T1.[V_AlbaranesVentaLineas.Fecha], T1.[V_AlbaranesV");
            // Serie and Numero are the seventh and eighth arguments, right before Linea. Together
            // with Fecha, they are the columns most easily reordered by mistake when the list is
            // edited across these split fragments.
            sBuilder.Append("entaLineas.Serie], T1.[V_AlbaranesVentaLineas.Numero], T1.[V_AlbaranesVentaLinea");
            sBuilder.Append("s.Linea], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVentaLineas");
            sBuilder.Append(".NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_AlbaranesVentaL");
            sBuilder.Append("ineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_AlbaranesVentaLi");
            sBuilder.Append("neas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_AlbaranesVen");
            // Cantidad, Cantidad_anulada, Cantidad_asociada and Cantidad_pendiente take positions
            // 16 to 19. Their names differ only in the suffix, so one wrong suffix still resolves
            // to a real alias and parses, but it fills the wrong store column.
            sBuilder.Append("taLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendiente], T1.");
            sBuilder.Append("[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Precio_bruto");
            sBuilder.Append("], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Observacion");
            sBuilder.Append("es], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesVentaLin");
            sBuilder.Append("eas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_AlbaranesVen");
            sBuilder.Append("taLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_Albarane");
            // Importe_base_incrementado is the 29th argument here, between Importe_base and
            // Importe_iva. GetView1289 moves it to the 32nd and last position, so the two
            // constructor lists cannot be compared entry by entry.
            sBuilder.Append("sVentaLineas.Importe_base_incrementado], T1.[V_AlbaranesVentaLineas.Importe_iva]");
            sBuilder.Append(", T1.[V_AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaL");
            // Representante1 is the 32nd and final argument, and the closing parenthesis ends the
            // constructor call. FROM ( then opens the derived table T1, whose columns are exactly
            // the aliases the list above refers to.
            sBuilder.Append("ineas.Representante1])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Alba");
            // Each inner line has the form T.Column AS [alias]. The left side must be a property
            // of the conceptual entity read in the FROM clause, and the right side must be the
            // name the outer list uses. For example, T.Fk_centro becomes
            // T1.[V_AlbaranesVentaLineas.Fk_centro].
            sBuilder.Append("ranesVentaLineas.Id], \r\n            T.Fk_centro AS [V_AlbaranesVentaLineas.Fk_ce");
            sBuilder.Append("ntro], \r\n            T.Desc_centro AS [V_AlbaranesVentaLineas.Desc_centro], \r\n  ");
            sBuilder.Append("          T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empresa], \r\n            T.D");
            sBuilder.Append("esc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], \r\n            T.Su_referen");
            sBuilder.Append("cia AS [V_AlbaranesVentaLineas.Su_referencia], \r\n            T.Fecha AS [V_Albar");
            sBuilder.Append("anesVentaLineas.Fecha], \r\n            T.Serie AS [V_AlbaranesVentaLineas.Serie],");
            sBuilder.Append(" \r\n            T.Numero AS [V_AlbaranesVentaLineas.Numero], \r\n            T.Line");
            sBuilder.Append("a AS [V_AlbaranesVentaLineas.Linea], \r\n            T.Codigo_cliente AS [V_Albara");
            sBuilder.Append("nesVentaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS [V_AlbaranesVe");
            sBuilder.Append("ntaLineas.NombreCompleto], \r\n            T.Fk_articulo AS [V_AlbaranesVentaLinea");
            sBuilder.Append("s.Fk_articulo], \r\n            T.Desc_articulo AS [V_AlbaranesVentaLineas.Desc_ar");
            // The outer list finds inner columns by alias, not by position. The order of the inner
            // SELECT therefore does not decide which value reaches which store column; only the
            // outer constructor's order does.
            sBuilder.Append("ticulo], \r\n            T.Bultos AS [V_AlbaranesVentaLineas.Bultos], \r\n          ");
            sBuilder.Append("  T.Cantidad AS [V_AlbaranesVentaLineas.Cantidad], \r\n            T.Cantidad_anul");
            sBuilder.Append("ada AS [V_AlbaranesVentaLineas.Cantidad_anulada], \r\n            T.Cantidad_asoci");
            sBuilder.Append("ada AS [V_AlbaranesVentaLineas.Cantidad_asociada], \r\n            T.Cantidad_pend");
            sBuilder.Append("iente AS [V_AlbaranesVentaLineas.Cantidad_pendiente], \r\n            T.EstadoAsoc");
            sBuilder.Append("iado AS [V_AlbaranesVentaLineas.EstadoAsociado], \r\n            T.Precio_bruto AS");
            // Id_filtro is aliased like every other column. Dropping any one alias here while
            // leaving its T1 reference above makes the whole view fail to resolve, not just that
            // column.
            sBuilder.Append(" [V_AlbaranesVentaLineas.Precio_bruto], \r\n            T.Id_filtro AS [V_Albarane");
            sBuilder.Append("sVentaLineas.Id_filtro], \r\n            T.Observaciones AS [V_AlbaranesVentaLinea");
            sBuilder.Append("s.Observaciones], \r\n            T.Observaciones_internas AS [V_AlbaranesVentaLin");
            sBuilder.Append("eas.Observaciones_internas], \r\n            T.Importe_bruto AS [V_AlbaranesVentaL");
            sBuilder.Append("ineas.Importe_bruto], \r\n            T.Importe_dto1 AS [V_AlbaranesVentaLineas.Im");
            sBuilder.Append("porte_dto1], \r\n            T.Importe_dto2 AS [V_AlbaranesVentaLineas.Importe_dto");
            sBuilder.Append("2], \r\n            T.Importe_base AS [V_AlbaranesVentaLineas.Importe_base], \r\n   ");
            sBuilder.Append("         T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_inc");
            sBuilder.Append("rementado], \r\n            T.Importe_iva AS [V_AlbaranesVentaLineas.Importe_iva],");
            sBuilder.Append(" \r\n            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineas.Importe_");
            sBuilder.Append("impuestos_incluidos], \r\n            T.Representante1 AS [V_AlbaranesVentaLineas.");
            // The source is the conceptual entity set Entities.V_AlbaranesVentaLineas, and T is
            // the per-row variable that every T.Column above reads. The set name continues into
            // the next fragment.
            sBuilder.Append("Representante1], \r\n            True AS _from0\r\n        FROM Entities.V_Albaranes");
            sBuilder.Append("VentaLineas AS T\r\n    ) AS T1");
            // The key names the store extent whose rows this text defines. The FROM clause names
            // the conceptual set, so the key and the source always sit on opposite sides. The
            // returned value begins with \r\n, which the parser treats as whitespace.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVentaLineas", sBuilder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.V_AlbaranesVentaLineas. It materializes entities from the store
        /// container's extent. It covers the same 32 columns as GetView1288, but in the property
        /// order of the conceptual type SolrelorModel.V_AlbaranesVentaLineas.
        /// </summary>
        private KeyValuePair<string, string> GetView1289() {
            // Same capacity-hint behaviour as in GetView1288: a smaller or larger number changes
            // allocations only.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder(3882);
            sBuilder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVentaLineas\r\n        [SolrelorMode");
            // The bracketed type has no .Store segment, so this constructor builds the conceptual
            // type. Its arguments follow that type's declared property order, which is why the
            // list starts with Fk_centro instead of Id.
            sBuilder.Append("l.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Fk_centro], T1.[V_Albaranes");
            sBuilder.Append("VentaLineas.Desc_centro], T1.[V_AlbaranesVentaLineas.Fk_empresa], T1.[V_Albarane");
            sBuilder.Append("sVentaLineas.Desc_empresa], T1.[V_AlbaranesVentaLineas.Su_referencia], T1.[V_Alb");
            sBuilder.Append("aranesVentaLineas.Fecha], T1.[V_AlbaranesVentaLineas.Serie], T1.[V_AlbaranesVent");
            // Codigo_cliente follows Numero directly here, because Linea is not in the ninth slot
            // of the conceptual type. Copying a block from GetView1288 would shift every later
            // argument by one position.
            sBuilder.Append("aLineas.Numero], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVent");
            sBuilder.Append("aLineas.NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_Albarane");
            sBuilder.Append("sVentaLineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_Albaranes");
            sBuilder.Append("VentaLineas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_Albar");
            sBuilder.Append("anesVentaLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendient");
            sBuilder.Append("e], T1.[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Preci");
            sBuilder.Append("o_bruto], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Obse");
            sBuilder.Append("rvaciones], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesV");
            sBuilder.Append("entaLineas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_Albar");
            sBuilder.Append("anesVentaLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_A");
            sBuilder.Append("lbaranesVentaLineas.Importe_iva], T1.[V_AlbaranesVentaLineas.Importe_impuestos_i");
            // Id and Linea are the 29th and 30th arguments here, after
            // Importe_impuestos_incluidos, while GetView1288 puts them 1st and 10th. Pasting the
            // store view's list into this one would, for example, send Id's value into Fk_centro.
            sBuilder.Append("ncluidos], T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesVentaLineas.Linea], T1");
            // Representante1 is 31st and Importe_base_incrementado 32nd. Both lists still cover
            // the same 32 aliases, which is what keeps reads and writes consistent.
            sBuilder.Append(".[V_AlbaranesVentaLineas.Representante1], T1.[V_AlbaranesVentaLineas.Importe_bas");
            // The derived table T1 starts here, with aliases built exactly as in GetView1288 but
            // read from the store extent instead of the conceptual set.
            sBuilder.Append("e_incrementado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_Alb");
            sBuilder.Append("aranesVentaLineas.Fk_centro], \r\n            T.Desc_centro AS [V_AlbaranesVentaLi");
            sBuilder.Append("neas.Desc_centro], \r\n            T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empr");
            sBuilder.Append("esa], \r\n            T.Desc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], \r\n ");
            sBuilder.Append("           T.Su_referencia AS [V_AlbaranesVentaLineas.Su_referencia], \r\n        ");
            sBuilder.Append("    T.Fecha AS [V_AlbaranesVentaLineas.Fecha], \r\n            T.Serie AS [V_Albar");
            sBuilder.Append("anesVentaLineas.Serie], \r\n            T.Numero AS [V_AlbaranesVentaLineas.Numero");
            // The inner order here mirrors this method's outer order. That keeps the two lists
            // easy to compare by eye, but lookup is by alias, so the order has no effect on the
            // result.
            sBuilder.Append("], \r\n            T.Codigo_cliente AS [V_AlbaranesVentaLineas.Codigo_cliente], \r\n");
            sBuilder.Append("            T.NombreCompleto AS [V_AlbaranesVentaLineas.NombreCompleto], \r\n     ");
            sBuilder.Append("       T.Fk_articulo AS [V_AlbaranesVentaLineas.Fk_articulo], \r\n            T.De");
            sBuilder.Append("sc_articulo AS [V_AlbaranesVentaLineas.Desc_articulo], \r\n            T.Bultos AS");
            sBuilder.Append(" [V_AlbaranesVentaLineas.Bultos], \r\n            T.Cantidad AS [V_AlbaranesVentaL");
            sBuilder.Append("ineas.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbaranesVentaLineas.Can");
            sBuilder.Append("tidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbaranesVentaLineas.Can");
            sBuilder.Append("tidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbaranesVentaLineas.C");
            sBuilder.Append("antidad_pendiente], \r\n            T.EstadoAsociado AS [V_AlbaranesVentaLineas.Es");
            sBuilder.Append("tadoAsociado], \r\n            T.Precio_bruto AS [V_AlbaranesVentaLineas.Precio_br");
            sBuilder.Append("uto], \r\n            T.Id_filtro AS [V_AlbaranesVentaLineas.Id_filtro], \r\n       ");
            sBuilder.Append("     T.Observaciones AS [V_AlbaranesVentaLineas.Observaciones], \r\n            T.");
            sBuilder.Append("Observaciones_internas AS [V_AlbaranesVentaLineas.Observaciones_internas], \r\n   ");
            sBuilder.Append("         T.Importe_bruto AS [V_AlbaranesVentaLineas.Importe_bruto], \r\n          ");
            sBuilder.Append("  T.Importe_dto1 AS [V_AlbaranesVentaLineas.Importe_dto1], \r\n            T.Impor");
            sBuilder.Append("te_dto2 AS [V_AlbaranesVentaLineas.Importe_dto2], \r\n            T.Importe_base A");
            sBuilder.Append("S [V_AlbaranesVentaLineas.Importe_base], \r\n            T.Importe_iva AS [V_Albar");
            sBuilder.Append("anesVentaLineas.Importe_iva], \r\n            T.Importe_impuestos_incluidos AS [V_");
            // T.Id now reads the Id column of the store extent. The alias text is identical to the
            // one in GetView1288, so one naming scheme serves both directions.
            sBuilder.Append("AlbaranesVentaLineas.Importe_impuestos_incluidos], \r\n            T.Id AS [V_Alba");
            sBuilder.Append("ranesVentaLineas.Id], \r\n            T.Linea AS [V_AlbaranesVentaLineas.Linea], \r");
            sBuilder.Append("\n            T.Representante1 AS [V_AlbaranesVentaLineas.Representante1], \r\n    ");
            sBuilder.Append("        T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_incr");
            // Reading from the store extent is what makes this the query view. T stands for one
            // store row, and each T.Column must exist on the store type that GetView1288
            // constructs.
            sBuilder.Append("ementado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine");
            sBuilder.Append("r.V_AlbaranesVentaLineas AS T\r\n    ) AS T1");
            // The key is the conceptual entity set this text materializes. It pairs with
            // GetView1288, whose key names the store extent read in the FROM clause above.
            return new KeyValuePair<string, string>("Entities.V_AlbaranesVentaLineas", sBuilder.ToString());
        }
        
        /// <summary>
        /// Update view for the store-side extent
        /// SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp. It is built from the
        /// conceptual set, and GetView1291 is its read counterpart. Both map 33 columns. Unlike the
        /// delivery note lines, both directions list them in the same order, from Id to
        /// Notas_internas.
        /// </summary>
        private KeyValuePair<string, string> GetView1290() {
            // Initial capacity only; the builder grows past it if the text outgrows it, so edits
            // cannot cut the query short.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder(4657);
            // The store type is qualified by SolrelorModel.Store, while the extent key below uses
            // SolrelorModelStoreContainer. Each name is resolved separately against the loaded
            // metadata, so renaming one does not rename the other.
            sBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp\r\n        [Ag");
            // Like GetView1291, the argument list starts with Id and Fk_persona. Because both
            // views share one order, the two constructor lists can be compared fragment by
            // fragment.
            sBuilder.Append("rocoopModel.Store.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_");
            sBuilder.Append("sec_camp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_");
            sBuilder.Append("alb_liq_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_secc");
            // Each Fk_ column is immediately followed by its Desc_ column. Seccion and campanya
            // take positions 4 to 7, and Fk_serie_alb_liq and Desc_serie take 8 and 9.
            sBuilder.Append("ion], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_li");
            sBuilder.Append("q_per_sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya]");
            sBuilder.Append(", T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_li");
            // Tipo_liq is the tenth argument and Desc_tipo_liq the eleventh. Fk_empresa,
            // Desc_empresa, Fk_articulo and Desc_articulo follow at 12 to 15.
            sBuilder.Append("q_per_sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[");
            sBuilder.Append("V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec");
            sBuilder.Append("_camp.Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Pla");
            sBuilder.Append("ntilla_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.D");
            // Fk_finca1 and Desc_finca1 take positions 16 and 17, and Fk_finca2 and Desc_finca2
            // take 18 and 19. The numeric suffix is the only difference, so swapped suffixes still
            // parse.
            sBuilder.Append("esc_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_");
            sBuilder.Append("alb_liq_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca");
            sBuilder.Append("2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_p");
            // Each of the four socio_part groups adds three arguments in the order Fk_, Desc_,
            // Pc_. That gives twelve arguments in positions 20 to 31: part1 fills 20 to 22 and
            // part4 fills 29 to 31.
            sBuilder.Append("er_sec_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_par");
            sBuilder.Append("t1], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_l");
            sBuilder.Append("iq_per_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio");
            sBuilder.Append("_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_a");
            sBuilder.Append("lb_liq_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_s");
            sBuilder.Append("ocio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantil");
            sBuilder.Append("la_alb_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.De");
            sBuilder.Append("sc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Pla");
            // Notas and Notas_internas close the list at positions 32 and 33, which brings the
            // count to the 33 columns shared with GetView1291.
            sBuilder.Append("ntilla_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_i");
            // The derived table T1 starts here. Every alias below must match one T1 reference
            // above, with the V_Plantilla_alb_liq_per_sec_camp. prefix kept inside the brackets.
            sBuilder.Append("nternas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Plantilla_alb_liq");
            sBuilder.Append("_per_sec_camp.Id], \r\n            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_ca");
            sBuilder.Append("mp.Fk_persona], \r\n            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_cam");
            sBuilder.Append("p.Desc_persona], \r\n            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp");
            sBuilder.Append(".Fk_seccion], \r\n            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.");
            sBuilder.Append("Desc_seccion], \r\n            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.");
            sBuilder.Append("Fk_campanya], \r\n            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp");
            sBuilder.Append(".Desc_campanya], \r\n            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_se");
            sBuilder.Append("c_camp.Fk_serie_alb_liq], \r\n            T.Desc_serie AS [V_Plantilla_alb_liq_per");
            sBuilder.Append("_sec_camp.Desc_serie], \r\n            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_");
            sBuilder.Append("camp.Tipo_liq], \r\n            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_ca");
            sBuilder.Append("mp.Desc_tipo_liq], \r\n            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_ca");
            sBuilder.Append("mp.Fk_empresa], \r\n            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_cam");
            sBuilder.Append("p.Desc_empresa], \r\n            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_cam");
            sBuilder.Append("p.Fk_articulo], \r\n            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_ca");
            sBuilder.Append("mp.Desc_articulo], \r\n            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_cam");
            sBuilder.Append("p.Fk_finca1], \r\n            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.D");
            sBuilder.Append("esc_finca1], \r\n            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_f");
            sBuilder.Append("inca2], \r\n            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_fi");
            // The socio_part aliases repeat the same three-column pattern four times. Any new
            // group needs an alias line here and an argument in the same slot of both constructor
            // lists.
            sBuilder.Append("nca2], \r\n            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_so");
            sBuilder.Append("cio_part1], \r\n            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_cam");
            sBuilder.Append("p.Desc_socio_part1], \r\n            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_");
            sBuilder.Append("sec_camp.Pc_socio_part1], \r\n            T.Fk_socio_part2 AS [V_Plantilla_alb_liq");
            sBuilder.Append("_per_sec_camp.Fk_socio_part2], \r\n            T.Desc_socio_part2 AS [V_Plantilla_");
            sBuilder.Append("alb_liq_per_sec_camp.Desc_socio_part2], \r\n            T.Pc_socio_part2 AS [V_Pla");
            sBuilder.Append("ntilla_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_socio_part3 AS [");
            sBuilder.Append("V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Desc_socio_par");
            sBuilder.Append("t3 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], \r\n            T.Pc_so");
            sBuilder.Append("cio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.");
            sBuilder.Append("Fk_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n         ");
            sBuilder.Append("   T.Desc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], \r\n");
            sBuilder.Append("            T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4");
            sBuilder.Append("], \r\n            T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], \r\n        ");
            sBuilder.Append("    T.Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n   ");
            // The source is the conceptual set Entities.V_Plantilla_alb_liq_per_sec_camp, which
            // makes this the write-side view. The trailing space and the next fragment complete
            // the FROM clause.
            sBuilder.Append("         True AS _from0\r\n        FROM Entities.V_Plantilla_alb_liq_per_sec_camp ");
            sBuilder.Append("AS T\r\n    ) AS T1");
            // The key pairs this view with the store extent it writes,
            // SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp", sBuilder.ToString());
        }
        
        /// <summary>
        /// Query view for Entities.V_Plantilla_alb_liq_per_sec_camp. It reads each row of the store
        /// extent SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp and constructs the
        /// conceptual type from 33 arguments, in the same order that GetView1290 uses for the store
        /// type. It returns a pair keyed by the entity set name, with the query text as the value.
        /// </summary>
        private KeyValuePair<string, string> GetView1291() {
            // The initial capacity is a hint only, as in the other three methods.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder(4670);
            // The bracketed type name starts at the end of this fragment and continues in the next
            // one. A text search for the full type name will not find it in the source.
            sBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp\r\n        [Ag");
            // The conceptual type sits under SolrelorModel with no .Store segment. That segment is
            // what separates it from the store type built in GetView1290.
            sBuilder.Append("rocoopModel.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_sec_ca");
            // The arguments run from Id to Notas_internas in the same sequence as GetView1290. A
            // change to the order here must match the property order of the conceptual type, not
            // just the other view.
            sBuilder.Append("mp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_alb_li");
            sBuilder.Append("q_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], ");
            sBuilder.Append("T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_liq_per_");
            sBuilder.Append("sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], T1.[");
            sBuilder.Append("V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_liq_per_");
            sBuilder.Append("sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[V_Plan");
            sBuilder.Append("tilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.");
            sBuilder.Append("Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Plantilla");
            sBuilder.Append("_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_ar");
            sBuilder.Append("ticulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_alb_li");
            sBuilder.Append("q_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1");
            sBuilder.Append(".[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_per_sec");
            // Fk_socio_part1, Desc_socio_part1 and Pc_socio_part1 take positions 20 to 22, exactly
            // as in the store view. Every later group is offset by three from the one before it.
            sBuilder.Append("_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], T");
            sBuilder.Append("1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_liq_per");
            sBuilder.Append("_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2");
            sBuilder.Append("], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_alb_liq");
            sBuilder.Append("_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_p");
            sBuilder.Append("art3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantilla_alb");
            sBuilder.Append("_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_soc");
            sBuilder.Append("io_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Plantilla");
            sBuilder.Append("_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_interna");
            // The derived table T1 starts here. Its aliases are identical to those in GetView1290,
            // so only the FROM clause and the constructed type tell the two directions apart.
            sBuilder.Append("s])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Plantilla_alb_liq_per_s");
            sBuilder.Append("ec_camp.Id], \r\n            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_camp.Fk_");
            sBuilder.Append("persona], \r\n            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_camp.Desc");
            sBuilder.Append("_persona], \r\n            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Fk_se");
            sBuilder.Append("ccion], \r\n            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Desc_s");
            sBuilder.Append("eccion], \r\n            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Fk_cam");
            sBuilder.Append("panya], \r\n            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Desc_");
            sBuilder.Append("campanya], \r\n            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_sec_camp");
            sBuilder.Append(".Fk_serie_alb_liq], \r\n            T.Desc_serie AS [V_Plantilla_alb_liq_per_sec_c");
            sBuilder.Append("amp.Desc_serie], \r\n            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.T");
            sBuilder.Append("ipo_liq], \r\n            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Des");
            sBuilder.Append("c_tipo_liq], \r\n            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Fk_");
            sBuilder.Append("empresa], \r\n            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Desc");
            sBuilder.Append("_empresa], \r\n            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Fk_a");
            sBuilder.Append("rticulo], \r\n            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Des");
            sBuilder.Append("c_articulo], \r\n            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_f");
            sBuilder.Append("inca1], \r\n            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_fi");
            sBuilder.Append("nca1], \r\n            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca2]");
            sBuilder.Append(", \r\n            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca2],");
            sBuilder.Append(" \r\n            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_pa");
            sBuilder.Append("rt1], \r\n            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc");
            sBuilder.Append("_socio_part1], \r\n            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_ca");
            sBuilder.Append("mp.Pc_socio_part1], \r\n            T.Fk_socio_part2 AS [V_Plantilla_alb_liq_per_s");
            sBuilder.Append("ec_camp.Fk_socio_part2], \r\n            T.Desc_socio_part2 AS [V_Plantilla_alb_li");
            sBuilder.Append("q_per_sec_camp.Desc_socio_part2], \r\n            T.Pc_socio_part2 AS [V_Plantilla");
            sBuilder.Append("_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_socio_part3 AS [V_Plan");
            sBuilder.Append("tilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Desc_socio_part3 AS ");
            sBuilder.Append("[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], \r\n            T.Pc_socio_pa");
            sBuilder.Append("rt3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.Fk_soc");
            sBuilder.Append("io_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n            T.D");
            sBuilder.Append("esc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], \r\n      ");
            sBuilder.Append("      T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], \r\n ");
            sBuilder.Append("           T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], \r\n            T.");
            sBuilder.Append("Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n         ");
            // Reading from the store container's extent is what makes this the read direction.
            // Each T.Column must exist on the store type that GetView1290 builds.
            sBuilder.Append("   True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Plantilla_alb_liq_");
            sBuilder.Append("per_sec_camp AS T\r\n    ) AS T1");
            // The key names the conceptual entity set produced here, the reverse of GetView1290,
            // whose key names the store extent this query reads.
            return new KeyValuePair<string, string>("Entities.V_Plantilla_alb_liq_per_sec_camp", sBuilder.ToString());
        }
    }
}
