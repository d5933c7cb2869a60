/*
 * Builds and returns the Entity SQL mapping view for the store entity set V_LiquidacionesLineas,
 * as a pair of set name and query text. The query reads each row of the conceptual set
 * Entities.V_LiquidacionesLineas and builds one SolrelorModel.Store.V_LiquidacionesLineas row from
 * it, copying every column across with no filter, join or conversion. The method only appends
 * fixed text and keeps no state between calls, so each call yields the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The result pairs the qualified store set name with the query text that populates it.
        /// That set name is the key, the query is the value, and GetView1354 itself never looks at
        /// either one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1354()
        {
            // The 9506 passed here is only the builder's starting capacity. If the appended text
            // runs longer, the builder grows, so this number affects allocation but never the
            // returned query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(9506);
            // SELECT VALUE calls the store type's constructor, and Entity SQL type constructors
            // take their arguments by position. So the order of the T1 columns listed from here on
            // must match the property order of SolrelorModel.Store.V_LiquidacionesLineas. If two
            // arguments are swapped, or one is dropped, values land in the wrong properties or the
            // view fails to load.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesLineas\r\n        [SolrelorModel");
            // The literal fragments are cut at a fixed width, often in the middle of an
            // identifier, as with "V_Li" followed by "quidacionesLineas". A fragment boundary
            // means nothing to the query. When editing, keep the joined text intact rather than
            // changing single Append calls in isolation.
            builder.Append(".Store.V_LiquidacionesLineas](T1.[V_LiquidacionesLineas.Desc_articulo], T1.[V_Li");
            builder.Append("quidacionesLineas.Fk_liquidacion], T1.[V_LiquidacionesLineas.Linea], T1.[V_Liqui");
            builder.Append("dacionesLineas.Albaran_numero], T1.[V_LiquidacionesLineas.Albaran_linea], T1.[V_");
            builder.Append("LiquidacionesLineas.Albaran_serie], T1.[V_LiquidacionesLineas.Precio_final_linea");
            builder.Append("], T1.[V_LiquidacionesLineas.Valor_iva], T1.[V_LiquidacionesLineas.Valor_irpf], ");
            builder.Append("T1.[V_LiquidacionesLineas.Fk_articulo], T1.[V_LiquidacionesLineas.Precio_base_li");
            builder.Append("nea], T1.[V_LiquidacionesLineas.Cantidad_bruta], T1.[V_LiquidacionesLineas.Canti");
            builder.Append("dad_neta], T1.[V_LiquidacionesLineas.Fk_calibre], T1.[V_LiquidacionesLineas.Pc_c");
            builder.Append("orreccion], T1.[V_LiquidacionesLineas.Pc_correccion_importe], T1.[V_Liquidacione");
            builder.Append("sLineas.Cantidad_bruta_original], T1.[V_LiquidacionesLineas.Cantidad_neta_origin");
            builder.Append("al], T1.[V_LiquidacionesLineas.Importe_penal], T1.[V_LiquidacionesLineas.Importe");
            builder.Append("_base_penal], T1.[V_LiquidacionesLineas.Importe_base_ret], T1.[V_LiquidacionesLi");
            builder.Append("neas.Codigo_iva], T1.[V_LiquidacionesLineas.Importe_bonif], T1.[V_LiquidacionesL");
            builder.Append("ineas.Fk_centro], T1.[V_LiquidacionesLineas.Serie], T1.[V_LiquidacionesLineas.Nu");
            builder.Append("mero], T1.[V_LiquidacionesLineas.Fecha], T1.[V_LiquidacionesLineas.Fk_persona], ");
            builder.Append("T1.[V_LiquidacionesLineas.NombreCompleto], T1.[V_LiquidacionesLineas.Tipo_liquid");
            builder.Append("acion], T1.[V_LiquidacionesLineas.Desc_tipo_liquidacion], T1.[V_LiquidacionesLin");
            builder.Append("eas.Fk_Seccion], T1.[V_LiquidacionesLineas.Desc_seccion], T1.[V_LiquidacionesLin");
            // The campaign columns keep the ñ in their names. Inside the bracketed alias they need
            // no further quoting, but the alias text here must match the inner alias exactly,
            // character for character.
            builder.Append("eas.Fk_Campaña], T1.[V_LiquidacionesLineas.Desc_campaña], T1.[V_LiquidacionesLin");
            builder.Append("eas.Clase_liquidacion], T1.[V_LiquidacionesLineas.Num_liq_importada], T1.[V_Liqu");
            builder.Append("idacionesLineas.Numero_factura_socio], T1.[V_LiquidacionesLineas.Desc_unidad], T");
            builder.Append("1.[V_LiquidacionesLineas.Clase_liquidacion_desc], T1.[V_LiquidacionesLineas.Fk_a");
            builder.Append("rt_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Tipo_seccion], T1.[V_Liquidacio");
            builder.Append("nesLineas.Fk_centro_cab], T1.[V_LiquidacionesLineas.Desc_centro_cab], T1.[V_Liqu");
            builder.Append("idacionesLineas.Fk_empresa], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_Liqu");
            builder.Append("idacionesLineas.Asociacion_compra], T1.[V_LiquidacionesLineas.Fecha_alb_liq], T1");
            builder.Append(".[V_LiquidacionesLineas.Autoconsumo], T1.[V_LiquidacionesLineas.Desc_art_agrup_a");
            // Four farm groups follow, numbered 1 to 4, each with Id, Desc, Codigo_pv_rvc, Parcela
            // and Poligono. The naming is not uniform: group 1 uses Desc_finca with no digit, and
            // the polygon columns end in a bare digit (Poligono1) instead of _f1. Any column added
            // to a group must follow the exact names used here.
            builder.Append("utoconsumo], T1.[V_LiquidacionesLineas.Id_finca1], T1.[V_LiquidacionesLineas.Des");
            builder.Append("c_finca], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f1], T1.[V_LiquidacionesLineas");
            builder.Append(".Parcela_f1], T1.[V_LiquidacionesLineas.Poligono1], T1.[V_LiquidacionesLineas.Id");
            builder.Append("_finca2], T1.[V_LiquidacionesLineas.Desc_finca2], T1.[V_LiquidacionesLineas.Codi");
            builder.Append("go_pv_rvc_f2], T1.[V_LiquidacionesLineas.Parcela_f2], T1.[V_LiquidacionesLineas.");
            builder.Append("Poligono2], T1.[V_LiquidacionesLineas.Id_finca3], T1.[V_LiquidacionesLineas.Desc");
            builder.Append("_finca3], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f3], T1.[V_LiquidacionesLineas");
            builder.Append(".Parcela_f3], T1.[V_LiquidacionesLineas.Poligono3], T1.[V_LiquidacionesLineas.Id");
            builder.Append("_finca4], T1.[V_LiquidacionesLineas.Desc_finca4], T1.[V_LiquidacionesLineas.Codi");
            builder.Append("go_pv_rvc_f4], T1.[V_LiquidacionesLineas.Parcela_f4], T1.[V_LiquidacionesLineas.");
            // These supplier reference, filter, payment and ledger account columns are passed
            // straight through like the rest. Their constructor positions still depend on where
            // they sit in this list.
            builder.Append("Poligono4], T1.[V_LiquidacionesLineas.Su_referencia], T1.[V_LiquidacionesLineas.");
            builder.Append("Serie_fac_proveedor], T1.[V_LiquidacionesLineas.Numero_fac_proveedor], T1.[V_Liq");
            builder.Append("uidacionesLineas.Id_filtro], T1.[V_LiquidacionesLineas.Fk_forma_pago], T1.[V_Liq");
            builder.Append("uidacionesLineas.Desc_forma_pago], T1.[V_LiquidacionesLineas.Fk_cuenta_contable]");
            builder.Append(", T1.[V_LiquidacionesLineas.Desc_cuenta_contable], T1.[V_LiquidacionesLineas.Num");
            // Grado and Rendimiento close both the argument list and the constructor call. A new
            // column added after them must also be added to the inner SELECT and to the store
            // type, in the same position.
            builder.Append("ero_EMCS], T1.[V_LiquidacionesLineas.Grado], T1.[V_LiquidacionesLineas.Rendimien");
            // The inner SELECT renames each column T.X to [V_LiquidacionesLineas.X], and the outer
            // constructor reads those names back through T1. For example, a source row with Linea
            // = 3 gives T1.[V_LiquidacionesLineas.Linea] = 3, which becomes the third constructor
            // argument. Both lists have to name the same columns.
            builder.Append("to])\r\n    FROM (\r\n        SELECT \r\n            T.Desc_articulo AS [V_Liquidacion");
            builder.Append("esLineas.Desc_articulo], \r\n            T.Fk_liquidacion AS [V_LiquidacionesLinea");
            builder.Append("s.Fk_liquidacion], \r\n            T.Linea AS [V_LiquidacionesLineas.Linea], \r\n   ");
            builder.Append("         T.Albaran_numero AS [V_LiquidacionesLineas.Albaran_numero], \r\n         ");
            builder.Append("   T.Albaran_linea AS [V_LiquidacionesLineas.Albaran_linea], \r\n            T.Alb");
            builder.Append("aran_serie AS [V_LiquidacionesLineas.Albaran_serie], \r\n            T.Precio_fina");
            builder.Append("l_linea AS [V_LiquidacionesLineas.Precio_final_linea], \r\n            T.Valor_iva");
            builder.Append(" AS [V_LiquidacionesLineas.Valor_iva], \r\n            T.Valor_irpf AS [V_Liquidac");
            builder.Append("ionesLineas.Valor_irpf], \r\n            T.Fk_articulo AS [V_LiquidacionesLineas.F");
            builder.Append("k_articulo], \r\n            T.Precio_base_linea AS [V_LiquidacionesLineas.Precio_");
            builder.Append("base_linea], \r\n            T.Cantidad_bruta AS [V_LiquidacionesLineas.Cantidad_b");
            // Each alias line follows the same pattern, source column on the left and dotted alias
            // on the right. A typo on either side breaks the link to the outer constructor
            // argument of that name.
            builder.Append("ruta], \r\n            T.Cantidad_neta AS [V_LiquidacionesLineas.Cantidad_neta], \r");
            builder.Append("\n            T.Fk_calibre AS [V_LiquidacionesLineas.Fk_calibre], \r\n            T");
            builder.Append(".Pc_correccion AS [V_LiquidacionesLineas.Pc_correccion], \r\n            T.Pc_corr");
            builder.Append("eccion_importe AS [V_LiquidacionesLineas.Pc_correccion_importe], \r\n            T");
            builder.Append(".Cantidad_bruta_original AS [V_LiquidacionesLineas.Cantidad_bruta_original], \r\n ");
            builder.Append("           T.Cantidad_neta_original AS [V_LiquidacionesLineas.Cantidad_neta_orig");
            builder.Append("inal], \r\n            T.Importe_penal AS [V_LiquidacionesLineas.Importe_penal], \r");
            builder.Append("\n            T.Importe_base_penal AS [V_LiquidacionesLineas.Importe_base_penal],");
            builder.Append(" \r\n            T.Importe_base_ret AS [V_LiquidacionesLineas.Importe_base_ret], \r");
            builder.Append("\n            T.Codigo_iva AS [V_LiquidacionesLineas.Codigo_iva], \r\n            T");
            builder.Append(".Importe_bonif AS [V_LiquidacionesLineas.Importe_bonif], \r\n            T.Fk_cent");
            builder.Append("ro AS [V_LiquidacionesLineas.Fk_centro], \r\n            T.Serie AS [V_Liquidacion");
            builder.Append("esLineas.Serie], \r\n            T.Numero AS [V_LiquidacionesLineas.Numero], \r\n   ");
            builder.Append("         T.Fecha AS [V_LiquidacionesLineas.Fecha], \r\n            T.Fk_persona AS");
            builder.Append(" [V_LiquidacionesLineas.Fk_persona], \r\n            T.NombreCompleto AS [V_Liquid");
            builder.Append("acionesLineas.NombreCompleto], \r\n            T.Tipo_liquidacion AS [V_Liquidacio");
            builder.Append("nesLineas.Tipo_liquidacion], \r\n            T.Desc_tipo_liquidacion AS [V_Liquida");
            builder.Append("cionesLineas.Desc_tipo_liquidacion], \r\n            T.Fk_Seccion AS [V_Liquidacio");
            builder.Append("nesLineas.Fk_Seccion], \r\n            T.Desc_seccion AS [V_LiquidacionesLineas.De");
            // Only the two campaign source columns are written in brackets on the left side. This
            // quotes the ñ identifiers; the other source columns appear bare.
            builder.Append("sc_seccion], \r\n            T.[Fk_Campaña] AS [V_LiquidacionesLineas.Fk_Campaña],");
            builder.Append(" \r\n            T.[Desc_campaña] AS [V_LiquidacionesLineas.Desc_campaña], \r\n     ");
            builder.Append("       T.Clase_liquidacion AS [V_LiquidacionesLineas.Clase_liquidacion], \r\n     ");
            builder.Append("       T.Num_liq_importada AS [V_LiquidacionesLineas.Num_liq_importada], \r\n     ");
            builder.Append("       T.Numero_factura_socio AS [V_LiquidacionesLineas.Numero_factura_socio], \r");
            builder.Append("\n            T.Desc_unidad AS [V_LiquidacionesLineas.Desc_unidad], \r\n           ");
            builder.Append(" T.Clase_liquidacion_desc AS [V_LiquidacionesLineas.Clase_liquidacion_desc], \r\n ");
            builder.Append("           T.Fk_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Fk_art_agrup_aut");
            builder.Append("oconsumo], \r\n            T.Tipo_seccion AS [V_LiquidacionesLineas.Tipo_seccion],");
            builder.Append(" \r\n            T.Fk_centro_cab AS [V_LiquidacionesLineas.Fk_centro_cab], \r\n     ");
            builder.Append("       T.Desc_centro_cab AS [V_LiquidacionesLineas.Desc_centro_cab], \r\n         ");
            builder.Append("   T.Fk_empresa AS [V_LiquidacionesLineas.Fk_empresa], \r\n            T.Desc_empr");
            builder.Append("esa AS [V_LiquidacionesLineas.Desc_empresa], \r\n            T.Asociacion_compra A");
            builder.Append("S [V_LiquidacionesLineas.Asociacion_compra], \r\n            T.Fecha_alb_liq AS [V");
            builder.Append("_LiquidacionesLineas.Fecha_alb_liq], \r\n            T.Autoconsumo AS [V_Liquidaci");
            builder.Append("onesLineas.Autoconsumo], \r\n            T.Desc_art_agrup_autoconsumo AS [V_Liquid");
            builder.Append("acionesLineas.Desc_art_agrup_autoconsumo], \r\n            T.Id_finca1 AS [V_Liqui");
            // Here again the first farm group reads Desc_finca with no digit. This matches the
            // outer list, which passes the value on under the same name.
            builder.Append("dacionesLineas.Id_finca1], \r\n            T.Desc_finca AS [V_LiquidacionesLineas.");
            builder.Append("Desc_finca], \r\n            T.Codigo_pv_rvc_f1 AS [V_LiquidacionesLineas.Codigo_p");
            builder.Append("v_rvc_f1], \r\n            T.Parcela_f1 AS [V_LiquidacionesLineas.Parcela_f1], \r\n ");
            builder.Append("           T.Poligono1 AS [V_LiquidacionesLineas.Poligono1], \r\n            T.Id_");
            builder.Append("finca2 AS [V_LiquidacionesLineas.Id_finca2], \r\n            T.Desc_finca2 AS [V_L");
            builder.Append("iquidacionesLineas.Desc_finca2], \r\n            T.Codigo_pv_rvc_f2 AS [V_Liquidac");
            builder.Append("ionesLineas.Codigo_pv_rvc_f2], \r\n            T.Parcela_f2 AS [V_LiquidacionesLin");
            builder.Append("eas.Parcela_f2], \r\n            T.Poligono2 AS [V_LiquidacionesLineas.Poligono2],");
            builder.Append(" \r\n            T.Id_finca3 AS [V_LiquidacionesLineas.Id_finca3], \r\n            T");
            builder.Append(".Desc_finca3 AS [V_LiquidacionesLineas.Desc_finca3], \r\n            T.Codigo_pv_r");
            builder.Append("vc_f3 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f3], \r\n            T.Parcela_f3 AS");
            builder.Append(" [V_LiquidacionesLineas.Parcela_f3], \r\n            T.Poligono3 AS [V_Liquidacion");
            builder.Append("esLineas.Poligono3], \r\n            T.Id_finca4 AS [V_LiquidacionesLineas.Id_finc");
            builder.Append("a4], \r\n            T.Desc_finca4 AS [V_LiquidacionesLineas.Desc_finca4], \r\n     ");
            builder.Append("       T.Codigo_pv_rvc_f4 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f4], \r\n       ");
            builder.Append("     T.Parcela_f4 AS [V_LiquidacionesLineas.Parcela_f4], \r\n            T.Poligon");
            builder.Append("o4 AS [V_LiquidacionesLineas.Poligono4], \r\n            T.Su_referencia AS [V_Liq");
            builder.Append("uidacionesLineas.Su_referencia], \r\n            T.Serie_fac_proveedor AS [V_Liqui");
            builder.Append("dacionesLineas.Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [V_");
            builder.Append("LiquidacionesLineas.Numero_fac_proveedor], \r\n            T.Id_filtro AS [V_Liqui");
            builder.Append("dacionesLineas.Id_filtro], \r\n            T.Fk_forma_pago AS [V_LiquidacionesLine");
            builder.Append("as.Fk_forma_pago], \r\n            T.Desc_forma_pago AS [V_LiquidacionesLineas.Des");
            builder.Append("c_forma_pago], \r\n            T.Fk_cuenta_contable AS [V_LiquidacionesLineas.Fk_c");
            builder.Append("uenta_contable], \r\n            T.Desc_cuenta_contable AS [V_LiquidacionesLineas.");
            // Numero_EMCS keeps its upper-case suffix on both sides. The alias must match the
            // outer reference with that same casing.
            builder.Append("Desc_cuenta_contable], \r\n            T.Numero_EMCS AS [V_LiquidacionesLineas.Num");
            builder.Append("ero_EMCS], \r\n            T.Grado AS [V_LiquidacionesLineas.Grado], \r\n           ");
            // The inner query also projects a constant True as _from0 for every row. The outer
            // constructor lists no _from0 argument, so it does not reach the constructed store
            // row.
            builder.Append(" T.Rendimiento AS [V_LiquidacionesLineas.Rendimiento], \r\n            True AS _fr");
            // Rows come from the conceptual entity set V_LiquidacionesLineas in container
            // Entities, aliased T. With no WHERE clause, each source row yields exactly one store
            // row, and an empty source set yields an empty result.
            builder.Append("om0\r\n        FROM Entities.V_LiquidacionesLineas AS T\r\n    ) AS T1");

            // The key names the store set through its container, SolrelorModelStoreContainer. The
            // value is the text joined from all the appends above, including the CRLF line breaks
            // and indentation, which Entity SQL treats as whitespace.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesLineas", builder.ToString());
        }
    }
}
