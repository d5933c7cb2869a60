/*
 * Supplies two precompiled Entity SQL mapping views for the V_LiquidacionesLineas entity set, in a
 * partial class that derives from EntityViewContainer, so these views need not be generated from
 * the mapping at runtime. Each private method builds one view's text in a StringBuilder from fixed
 * chunks and returns it paired with the name of the extent that the view defines. GetView1348
 * expresses the store extent in terms of the model set, and GetView1349 expresses the model set in
 * terms of the store extent. Both use the same two-level shape: an inner SELECT renames every
 * source column to a dotted alias, and an outer SELECT VALUE passes those aliases into a type
 * constructor. The methods share no state and can be called in any order, and each call builds a
 * new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.EntityClient;
    using System.Data.Mapping;

    /// <summary>
    /// Represents a mapping and ES definition for a set of EntitySets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view, the Entity SQL that rebuilds rows of the store type
        /// SolrelorModel.Store.V_LiquidacionesLineas from the model set
        /// Entities.V_LiquidacionesLineas. The returned key names the store extent and the value is
        /// the view text. The key must match the extent name in the container exactly, or the view
        /// is not attached to that set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1348()
        {
            // 9200 is only the starting capacity of the builder. If the appended text runs longer,
            // the builder grows by itself, so editing the query never requires changing this
            // number, and a wrong value costs at most one reallocation, never a wrong result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9200);
            // The text after -- up to the next \r\n is an Entity SQL comment, so the line break
            // right after it matters: joining the type name onto that line would comment it out
            // and break the query. The other \r\n sequences and the indentation are layout only.
            // The chunk ends inside the bracketed store type name, which the next Append
            // completes.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesLineas\r\n        [SolrelorModel");
            // Chunks are cut at a fixed width with no regard to tokens, so one identifier can span
            // two Append calls, as [V_Li here continues as quidacionesLineas on the next line.
            // Only the joined text matters, so edit the concatenated string and re-split it at any
            // point. Each argument T1.[V_LiquidacionesLineas.X] reads the alias that the inner
            // query gives column X. The constructor binds its arguments by position, so their
            // order must follow the property order of the store type named before the parenthesis.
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
            builder.Append("eas.Fk_Campaña], T1.[V_LiquidacionesLineas.Desc_campaña], T1.[V_LiquidacionesLin");
            builder.Append("eas.Clase_liquidacion], T1.[V_LiquidacionesLineas.Num_liq_importada], T1.[V_Liqu");
            builder.Append("idacionesLineas.Numero_factura_socio], T1.[V_LiquidacionesLineas.Desc_unidad], T");
            builder.Append("1.[V_LiquidacionesLineas.Clase_liquidacion_desc], T1.[V_LiquidacionesLineas.Fk_a");
            builder.Append("rt_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Tipo_seccion], T1.[V_Liquidacio");
            builder.Append("nesLineas.Fk_centro_cab], T1.[V_LiquidacionesLineas.Desc_centro_cab], T1.[V_Liqu");
            builder.Append("idacionesLineas.Fk_empresa], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_Liqu");
            // Because binding is positional per target type, the place of Asociacion_compra here,
            // between Desc_empresa and Fecha_alb_liq, is set independently of its place in
            // GetView1349. Moving it in one method's constructor list does not require moving it
            // in the other.
            builder.Append("idacionesLineas.Asociacion_compra], T1.[V_LiquidacionesLineas.Fecha_alb_liq], T1");
            builder.Append(".[V_LiquidacionesLineas.Autoconsumo], T1.[V_LiquidacionesLineas.Desc_art_agrup_a");
            // The land-parcel columns repeat in four groups of five. The first group's description
            // is Desc_finca with no digit, while the later groups use Desc_finca2 through
            // Desc_finca4. Each name must be spelled exactly as the type declares it, or the view
            // fails to resolve.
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
            builder.Append("Poligono4], T1.[V_LiquidacionesLineas.Su_referencia], T1.[V_LiquidacionesLineas.");
            builder.Append("Serie_fac_proveedor], T1.[V_LiquidacionesLineas.Numero_fac_proveedor], T1.[V_Liq");
            builder.Append("uidacionesLineas.Id_filtro], T1.[V_LiquidacionesLineas.Fk_forma_pago], T1.[V_Liq");
            builder.Append("uidacionesLineas.Desc_forma_pago], T1.[V_LiquidacionesLineas.Fk_cuenta_contable]");
            // The closing parenthesis ends the constructor call. FROM ( then opens the inner
            // query, which is aliased T1 at the end of the text, and the argument references above
            // resolve against that inner query's column aliases.
            builder.Append(", T1.[V_LiquidacionesLineas.Desc_cuenta_contable])\r\n    FROM (\r\n        SELECT \r");
            // Each inner column takes a property of the source row T and renames it to the dotted
            // alias V_LiquidacionesLineas.X. The brackets are required, because without them the
            // dot would be read as member access rather than as part of a single name. Traced for
            // one value: T.Fk_liquidacion becomes T1.[V_LiquidacionesLineas.Fk_liquidacion], which
            // the outer constructor receives as its second argument.
            builder.Append("\n            T.Desc_articulo AS [V_LiquidacionesLineas.Desc_articulo], \r\n       ");
            builder.Append("     T.Fk_liquidacion AS [V_LiquidacionesLineas.Fk_liquidacion], \r\n            T");
            builder.Append(".Linea AS [V_LiquidacionesLineas.Linea], \r\n            T.Albaran_numero AS [V_Li");
            builder.Append("quidacionesLineas.Albaran_numero], \r\n            T.Albaran_linea AS [V_Liquidaci");
            builder.Append("onesLineas.Albaran_linea], \r\n            T.Albaran_serie AS [V_LiquidacionesLine");
            builder.Append("as.Albaran_serie], \r\n            T.Precio_final_linea AS [V_LiquidacionesLineas.");
            builder.Append("Precio_final_linea], \r\n            T.Valor_iva AS [V_LiquidacionesLineas.Valor_i");
            builder.Append("va], \r\n            T.Valor_irpf AS [V_LiquidacionesLineas.Valor_irpf], \r\n       ");
            builder.Append("     T.Fk_articulo AS [V_LiquidacionesLineas.Fk_articulo], \r\n            T.Preci");
            builder.Append("o_base_linea AS [V_LiquidacionesLineas.Precio_base_linea], \r\n            T.Canti");
            builder.Append("dad_bruta AS [V_LiquidacionesLineas.Cantidad_bruta], \r\n            T.Cantidad_ne");
            builder.Append("ta AS [V_LiquidacionesLineas.Cantidad_neta], \r\n            T.Fk_calibre AS [V_Li");
            builder.Append("quidacionesLineas.Fk_calibre], \r\n            T.Pc_correccion AS [V_Liquidaciones");
            builder.Append("Lineas.Pc_correccion], \r\n            T.Pc_correccion_importe AS [V_Liquidaciones");
            builder.Append("Lineas.Pc_correccion_importe], \r\n            T.Cantidad_bruta_original AS [V_Liq");
            builder.Append("uidacionesLineas.Cantidad_bruta_original], \r\n            T.Cantidad_neta_origina");
            builder.Append("l AS [V_LiquidacionesLineas.Cantidad_neta_original], \r\n            T.Importe_pen");
            builder.Append("al AS [V_LiquidacionesLineas.Importe_penal], \r\n            T.Importe_base_penal ");
            builder.Append("AS [V_LiquidacionesLineas.Importe_base_penal], \r\n            T.Importe_base_ret ");
            builder.Append("AS [V_LiquidacionesLineas.Importe_base_ret], \r\n            T.Codigo_iva AS [V_Li");
            builder.Append("quidacionesLineas.Codigo_iva], \r\n            T.Importe_bonif AS [V_Liquidaciones");
            builder.Append("Lineas.Importe_bonif], \r\n            T.Fk_centro AS [V_LiquidacionesLineas.Fk_ce");
            builder.Append("ntro], \r\n            T.Serie AS [V_LiquidacionesLineas.Serie], \r\n            T.N");
            builder.Append("umero AS [V_LiquidacionesLineas.Numero], \r\n            T.Fecha AS [V_Liquidacion");
            builder.Append("esLineas.Fecha], \r\n            T.Fk_persona AS [V_LiquidacionesLineas.Fk_persona");
            builder.Append("], \r\n            T.NombreCompleto AS [V_LiquidacionesLineas.NombreCompleto], \r\n ");
            builder.Append("           T.Tipo_liquidacion AS [V_LiquidacionesLineas.Tipo_liquidacion], \r\n   ");
            builder.Append("         T.Desc_tipo_liquidacion AS [V_LiquidacionesLineas.Desc_tipo_liquidacion");
            builder.Append("], \r\n            T.Fk_Seccion AS [V_LiquidacionesLineas.Fk_Seccion], \r\n         ");
            // Fk_Campaña and Desc_campaña are the only source properties in this list written in
            // bracketed form, and both names contain ñ. Their aliases must stay
            // character-for-character identical to the matching constructor arguments above,
            // including that letter, or the outer reference will not resolve.
            builder.Append("   T.Desc_seccion AS [V_LiquidacionesLineas.Desc_seccion], \r\n            T.[Fk_C");
            builder.Append("ampaña] AS [V_LiquidacionesLineas.Fk_Campaña], \r\n            T.[Desc_campaña] AS");
            builder.Append(" [V_LiquidacionesLineas.Desc_campaña], \r\n            T.Clase_liquidacion AS [V_L");
            builder.Append("iquidacionesLineas.Clase_liquidacion], \r\n            T.Num_liq_importada AS [V_L");
            builder.Append("iquidacionesLineas.Num_liq_importada], \r\n            T.Numero_factura_socio AS [");
            builder.Append("V_LiquidacionesLineas.Numero_factura_socio], \r\n            T.Desc_unidad AS [V_L");
            builder.Append("iquidacionesLineas.Desc_unidad], \r\n            T.Clase_liquidacion_desc AS [V_Li");
            builder.Append("quidacionesLineas.Clase_liquidacion_desc], \r\n            T.Fk_art_agrup_autocons");
            builder.Append("umo AS [V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], \r\n            T.Tipo_se");
            builder.Append("ccion AS [V_LiquidacionesLineas.Tipo_seccion], \r\n            T.Fk_centro_cab AS ");
            builder.Append("[V_LiquidacionesLineas.Fk_centro_cab], \r\n            T.Desc_centro_cab AS [V_Liq");
            builder.Append("uidacionesLineas.Desc_centro_cab], \r\n            T.Fk_empresa AS [V_Liquidacione");
            builder.Append("sLineas.Fk_empresa], \r\n            T.Desc_empresa AS [V_LiquidacionesLineas.Desc");
            builder.Append("_empresa], \r\n            T.Asociacion_compra AS [V_LiquidacionesLineas.Asociacio");
            builder.Append("n_compra], \r\n            T.Fecha_alb_liq AS [V_LiquidacionesLineas.Fecha_alb_liq");
            builder.Append("], \r\n            T.Autoconsumo AS [V_LiquidacionesLineas.Autoconsumo], \r\n       ");
            builder.Append("     T.Desc_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Desc_art_agrup_autoc");
            builder.Append("onsumo], \r\n            T.Id_finca1 AS [V_LiquidacionesLineas.Id_finca1], \r\n     ");
            builder.Append("       T.Desc_finca AS [V_LiquidacionesLineas.Desc_finca], \r\n            T.Codig");
            builder.Append("o_pv_rvc_f1 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f1], \r\n            T.Parcela");
            builder.Append("_f1 AS [V_LiquidacionesLineas.Parcela_f1], \r\n            T.Poligono1 AS [V_Liqui");
            builder.Append("dacionesLineas.Poligono1], \r\n            T.Id_finca2 AS [V_LiquidacionesLineas.I");
            builder.Append("d_finca2], \r\n            T.Desc_finca2 AS [V_LiquidacionesLineas.Desc_finca2], \r");
            builder.Append("\n            T.Codigo_pv_rvc_f2 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f2], \r\n ");
            builder.Append("           T.Parcela_f2 AS [V_LiquidacionesLineas.Parcela_f2], \r\n            T.P");
            builder.Append("oligono2 AS [V_LiquidacionesLineas.Poligono2], \r\n            T.Id_finca3 AS [V_L");
            builder.Append("iquidacionesLineas.Id_finca3], \r\n            T.Desc_finca3 AS [V_LiquidacionesLi");
            builder.Append("neas.Desc_finca3], \r\n            T.Codigo_pv_rvc_f3 AS [V_LiquidacionesLineas.Co");
            builder.Append("digo_pv_rvc_f3], \r\n            T.Parcela_f3 AS [V_LiquidacionesLineas.Parcela_f3");
            builder.Append("], \r\n            T.Poligono3 AS [V_LiquidacionesLineas.Poligono3], \r\n           ");
            builder.Append(" T.Id_finca4 AS [V_LiquidacionesLineas.Id_finca4], \r\n            T.Desc_finca4 A");
            builder.Append("S [V_LiquidacionesLineas.Desc_finca4], \r\n            T.Codigo_pv_rvc_f4 AS [V_Li");
            builder.Append("quidacionesLineas.Codigo_pv_rvc_f4], \r\n            T.Parcela_f4 AS [V_Liquidacio");
            builder.Append("nesLineas.Parcela_f4], \r\n            T.Poligono4 AS [V_LiquidacionesLineas.Polig");
            builder.Append("ono4], \r\n            T.Su_referencia AS [V_LiquidacionesLineas.Su_referencia], \r");
            builder.Append("\n            T.Serie_fac_proveedor AS [V_LiquidacionesLineas.Serie_fac_proveedor");
            builder.Append("], \r\n            T.Numero_fac_proveedor AS [V_LiquidacionesLineas.Numero_fac_pro");
            builder.Append("veedor], \r\n            T.Id_filtro AS [V_LiquidacionesLineas.Id_filtro], \r\n     ");
            builder.Append("       T.Fk_forma_pago AS [V_LiquidacionesLineas.Fk_forma_pago], \r\n            T");
            builder.Append(".Desc_forma_pago AS [V_LiquidacionesLineas.Desc_forma_pago], \r\n            T.Fk_");
            builder.Append("cuenta_contable AS [V_LiquidacionesLineas.Fk_cuenta_contable], \r\n            T.D");
            builder.Append("esc_cuenta_contable AS [V_LiquidacionesLineas.Desc_cuenta_contable], \r\n         ");
            // The source is the model set Entities.V_LiquidacionesLineas, read under the alias T.
            // There is no WHERE clause and no join, so each entity in the set yields exactly one
            // store row, and an empty set yields an empty view.
            builder.Append("   True AS _from0\r\n        FROM Entities.V_LiquidacionesLineas AS T\r\n    ) AS T1");
            builder.Append("");
            // ToString joins all the chunks once, after the last Append, and a new pair is
            // returned on every call. The key uses the ContainerName.ExtentName form, the same
            // name that GetView1349 reads in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesLineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the query view, the Entity SQL that reads model entities of type
        /// SolrelorModel.V_LiquidacionesLineas out of the store set. It is the counterpart of
        /// GetView1348, and the two must agree column for column. A property added to or dropped
        /// from the entity must be added or dropped in both methods, in the projection list and in
        /// the constructor list alike.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1349()
        {
            // 9213 is the starting capacity for this slightly longer text. As in GetView1348, it
            // only sizes the first buffer and has no effect on the string returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9213);
            // The same layout rules apply as in GetView1348: the \r\n after the -- comment must
            // stay, and the chunk cut points carry no meaning. The target here is the model type
            // SolrelorModel.V_LiquidacionesLineas, whose name lacks the .Store segment that marks
            // the store type in GetView1348.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesLineas\r\n        [SolrelorModel");
            builder.Append(".V_LiquidacionesLineas](T1.[V_LiquidacionesLineas.Desc_articulo], T1.[V_Liquidac");
            builder.Append("ionesLineas.Fk_liquidacion], T1.[V_LiquidacionesLineas.Linea], T1.[V_Liquidacion");
            builder.Append("esLineas.Albaran_numero], T1.[V_LiquidacionesLineas.Albaran_linea], T1.[V_Liquid");
            builder.Append("acionesLineas.Albaran_serie], T1.[V_LiquidacionesLineas.Precio_final_linea], T1.");
            builder.Append("[V_LiquidacionesLineas.Valor_iva], T1.[V_LiquidacionesLineas.Valor_irpf], T1.[V_");
            builder.Append("LiquidacionesLineas.Fk_articulo], T1.[V_LiquidacionesLineas.Precio_base_linea], ");
            builder.Append("T1.[V_LiquidacionesLineas.Cantidad_bruta], T1.[V_LiquidacionesLineas.Cantidad_ne");
            builder.Append("ta], T1.[V_LiquidacionesLineas.Fk_calibre], T1.[V_LiquidacionesLineas.Pc_correcc");
            builder.Append("ion], T1.[V_LiquidacionesLineas.Pc_correccion_importe], T1.[V_LiquidacionesLinea");
            builder.Append("s.Cantidad_bruta_original], T1.[V_LiquidacionesLineas.Cantidad_neta_original], T");
            builder.Append("1.[V_LiquidacionesLineas.Importe_penal], T1.[V_LiquidacionesLineas.Importe_base_");
            builder.Append("penal], T1.[V_LiquidacionesLineas.Importe_base_ret], T1.[V_LiquidacionesLineas.C");
            builder.Append("odigo_iva], T1.[V_LiquidacionesLineas.Importe_bonif], T1.[V_LiquidacionesLineas.");
            builder.Append("Fk_centro], T1.[V_LiquidacionesLineas.Serie], T1.[V_LiquidacionesLineas.Numero],");
            builder.Append(" T1.[V_LiquidacionesLineas.Fecha], T1.[V_LiquidacionesLineas.Fk_persona], T1.[V_");
            builder.Append("LiquidacionesLineas.NombreCompleto], T1.[V_LiquidacionesLineas.Tipo_liquidacion]");
            builder.Append(", T1.[V_LiquidacionesLineas.Desc_tipo_liquidacion], T1.[V_LiquidacionesLineas.Fk");
            builder.Append("_Seccion], T1.[V_LiquidacionesLineas.Desc_seccion], T1.[V_LiquidacionesLineas.Fk");
            builder.Append("_Campaña], T1.[V_LiquidacionesLineas.Desc_campaña], T1.[V_LiquidacionesLineas.Cl");
            builder.Append("ase_liquidacion], T1.[V_LiquidacionesLineas.Num_liq_importada], T1.[V_Liquidacio");
            builder.Append("nesLineas.Numero_factura_socio], T1.[V_LiquidacionesLineas.Desc_unidad], T1.[V_L");
            builder.Append("iquidacionesLineas.Clase_liquidacion_desc], T1.[V_LiquidacionesLineas.Fk_art_agr");
            builder.Append("up_autoconsumo], T1.[V_LiquidacionesLineas.Tipo_seccion], T1.[V_LiquidacionesLin");
            builder.Append("eas.Fk_centro_cab], T1.[V_LiquidacionesLineas.Desc_centro_cab], T1.[V_Liquidacio");
            builder.Append("nesLineas.Fk_empresa], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_Liquidacio");
            // In this list Fecha_alb_liq follows Desc_empresa directly. Since the arguments bind
            // by position, this order is tied to the model type's property order and not to the
            // order used in GetView1348.
            builder.Append("nesLineas.Fecha_alb_liq], T1.[V_LiquidacionesLineas.Autoconsumo], T1.[V_Liquidac");
            builder.Append("ionesLineas.Desc_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Id_finca1], T");
            builder.Append("1.[V_LiquidacionesLineas.Desc_finca], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f1");
            builder.Append("], T1.[V_LiquidacionesLineas.Parcela_f1], T1.[V_LiquidacionesLineas.Poligono1], ");
            builder.Append("T1.[V_LiquidacionesLineas.Id_finca2], T1.[V_LiquidacionesLineas.Desc_finca2], T1");
            builder.Append(".[V_LiquidacionesLineas.Codigo_pv_rvc_f2], T1.[V_LiquidacionesLineas.Parcela_f2]");
            builder.Append(", T1.[V_LiquidacionesLineas.Poligono2], T1.[V_LiquidacionesLineas.Id_finca3], T1");
            builder.Append(".[V_LiquidacionesLineas.Desc_finca3], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f3");
            builder.Append("], T1.[V_LiquidacionesLineas.Parcela_f3], T1.[V_LiquidacionesLineas.Poligono3], ");
            builder.Append("T1.[V_LiquidacionesLineas.Id_finca4], T1.[V_LiquidacionesLineas.Desc_finca4], T1");
            builder.Append(".[V_LiquidacionesLineas.Codigo_pv_rvc_f4], T1.[V_LiquidacionesLineas.Parcela_f4]");
            builder.Append(", T1.[V_LiquidacionesLineas.Poligono4], T1.[V_LiquidacionesLineas.Su_referencia]");
            builder.Append(", T1.[V_LiquidacionesLineas.Serie_fac_proveedor], T1.[V_LiquidacionesLineas.Nume");
            builder.Append("ro_fac_proveedor], T1.[V_LiquidacionesLineas.Id_filtro], T1.[V_LiquidacionesLine");
            builder.Append("as.Fk_forma_pago], T1.[V_LiquidacionesLineas.Desc_forma_pago], T1.[V_Liquidacion");
            builder.Append("esLineas.Fk_cuenta_contable], T1.[V_LiquidacionesLineas.Desc_cuenta_contable], T");
            // Asociacion_compra closes the argument list here and is also projected last in the
            // inner query below. The inner alias is looked up by name, so only its position in
            // this constructor list decides which property of the model type receives it.
            builder.Append("1.[V_LiquidacionesLineas.Asociacion_compra])\r\n    FROM (\r\n        SELECT \r\n     ");
            // This inner query has the same renaming shape, but its source row T is a store row,
            // so every name after T. must be a store column name. For example, T.Desc_articulo
            // becomes T1.[V_LiquidacionesLineas.Desc_articulo], the first constructor argument
            // above.
            builder.Append("       T.Desc_articulo AS [V_LiquidacionesLineas.Desc_articulo], \r\n            T");
            builder.Append(".Fk_liquidacion AS [V_LiquidacionesLineas.Fk_liquidacion], \r\n            T.Linea");
            builder.Append(" AS [V_LiquidacionesLineas.Linea], \r\n            T.Albaran_numero AS [V_Liquidac");
            builder.Append("ionesLineas.Albaran_numero], \r\n            T.Albaran_linea AS [V_LiquidacionesLi");
            builder.Append("neas.Albaran_linea], \r\n            T.Albaran_serie AS [V_LiquidacionesLineas.Alb");
            builder.Append("aran_serie], \r\n            T.Precio_final_linea AS [V_LiquidacionesLineas.Precio");
            builder.Append("_final_linea], \r\n            T.Valor_iva AS [V_LiquidacionesLineas.Valor_iva], \r");
            builder.Append("\n            T.Valor_irpf AS [V_LiquidacionesLineas.Valor_irpf], \r\n            T");
            builder.Append(".Fk_articulo AS [V_LiquidacionesLineas.Fk_articulo], \r\n            T.Precio_base");
            builder.Append("_linea AS [V_LiquidacionesLineas.Precio_base_linea], \r\n            T.Cantidad_br");
            builder.Append("uta AS [V_LiquidacionesLineas.Cantidad_bruta], \r\n            T.Cantidad_neta AS ");
            builder.Append("[V_LiquidacionesLineas.Cantidad_neta], \r\n            T.Fk_calibre AS [V_Liquidac");
            builder.Append("ionesLineas.Fk_calibre], \r\n            T.Pc_correccion AS [V_LiquidacionesLineas");
            builder.Append(".Pc_correccion], \r\n            T.Pc_correccion_importe AS [V_LiquidacionesLineas");
            builder.Append(".Pc_correccion_importe], \r\n            T.Cantidad_bruta_original AS [V_Liquidaci");
            builder.Append("onesLineas.Cantidad_bruta_original], \r\n            T.Cantidad_neta_original AS [");
            builder.Append("V_LiquidacionesLineas.Cantidad_neta_original], \r\n            T.Importe_penal AS ");
            builder.Append("[V_LiquidacionesLineas.Importe_penal], \r\n            T.Importe_base_penal AS [V_");
            builder.Append("LiquidacionesLineas.Importe_base_penal], \r\n            T.Importe_base_ret AS [V_");
            builder.Append("LiquidacionesLineas.Importe_base_ret], \r\n            T.Codigo_iva AS [V_Liquidac");
            builder.Append("ionesLineas.Codigo_iva], \r\n            T.Importe_bonif AS [V_LiquidacionesLineas");
            builder.Append(".Importe_bonif], \r\n            T.Fk_centro AS [V_LiquidacionesLineas.Fk_centro],");
            builder.Append(" \r\n            T.Serie AS [V_LiquidacionesLineas.Serie], \r\n            T.Numero ");
            builder.Append("AS [V_LiquidacionesLineas.Numero], \r\n            T.Fecha AS [V_LiquidacionesLine");
            builder.Append("as.Fecha], \r\n            T.Fk_persona AS [V_LiquidacionesLineas.Fk_persona], \r\n ");
            builder.Append("           T.NombreCompleto AS [V_LiquidacionesLineas.NombreCompleto], \r\n       ");
            builder.Append("     T.Tipo_liquidacion AS [V_LiquidacionesLineas.Tipo_liquidacion], \r\n         ");
            builder.Append("   T.Desc_tipo_liquidacion AS [V_LiquidacionesLineas.Desc_tipo_liquidacion], \r\n ");
            builder.Append("           T.Fk_Seccion AS [V_LiquidacionesLineas.Fk_Seccion], \r\n            T.D");
            // These two names are bracketed as in GetView1348. Here the store side supplies them,
            // so the part inside T.[...] must match the store column names exactly, and the alias
            // must match the constructor argument exactly.
            builder.Append("esc_seccion AS [V_LiquidacionesLineas.Desc_seccion], \r\n            T.[Fk_Campaña");
            builder.Append("] AS [V_LiquidacionesLineas.Fk_Campaña], \r\n            T.[Desc_campaña] AS [V_Li");
            builder.Append("quidacionesLineas.Desc_campaña], \r\n            T.Clase_liquidacion AS [V_Liquida");
            builder.Append("cionesLineas.Clase_liquidacion], \r\n            T.Num_liq_importada AS [V_Liquida");
            builder.Append("cionesLineas.Num_liq_importada], \r\n            T.Numero_factura_socio AS [V_Liqu");
            builder.Append("idacionesLineas.Numero_factura_socio], \r\n            T.Desc_unidad AS [V_Liquida");
            builder.Append("cionesLineas.Desc_unidad], \r\n            T.Clase_liquidacion_desc AS [V_Liquidac");
            builder.Append("ionesLineas.Clase_liquidacion_desc], \r\n            T.Fk_art_agrup_autoconsumo AS");
            builder.Append(" [V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], \r\n            T.Tipo_seccion ");
            builder.Append("AS [V_LiquidacionesLineas.Tipo_seccion], \r\n            T.Fk_centro_cab AS [V_Liq");
            builder.Append("uidacionesLineas.Fk_centro_cab], \r\n            T.Desc_centro_cab AS [V_Liquidaci");
            builder.Append("onesLineas.Desc_centro_cab], \r\n            T.Fk_empresa AS [V_LiquidacionesLinea");
            builder.Append("s.Fk_empresa], \r\n            T.Desc_empresa AS [V_LiquidacionesLineas.Desc_empre");
            builder.Append("sa], \r\n            T.Fecha_alb_liq AS [V_LiquidacionesLineas.Fecha_alb_liq], \r\n ");
            builder.Append("           T.Autoconsumo AS [V_LiquidacionesLineas.Autoconsumo], \r\n            T");
            builder.Append(".Desc_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Desc_art_agrup_autoconsumo");
            builder.Append("], \r\n            T.Id_finca1 AS [V_LiquidacionesLineas.Id_finca1], \r\n           ");
            builder.Append(" T.Desc_finca AS [V_LiquidacionesLineas.Desc_finca], \r\n            T.Codigo_pv_r");
            builder.Append("vc_f1 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f1], \r\n            T.Parcela_f1 AS");
            builder.Append(" [V_LiquidacionesLineas.Parcela_f1], \r\n            T.Poligono1 AS [V_Liquidacion");
            builder.Append("esLineas.Poligono1], \r\n            T.Id_finca2 AS [V_LiquidacionesLineas.Id_finc");
            builder.Append("a2], \r\n            T.Desc_finca2 AS [V_LiquidacionesLineas.Desc_finca2], \r\n     ");
            builder.Append("       T.Codigo_pv_rvc_f2 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f2], \r\n       ");
            builder.Append("     T.Parcela_f2 AS [V_LiquidacionesLineas.Parcela_f2], \r\n            T.Poligon");
            builder.Append("o2 AS [V_LiquidacionesLineas.Poligono2], \r\n            T.Id_finca3 AS [V_Liquida");
            builder.Append("cionesLineas.Id_finca3], \r\n            T.Desc_finca3 AS [V_LiquidacionesLineas.D");
            builder.Append("esc_finca3], \r\n            T.Codigo_pv_rvc_f3 AS [V_LiquidacionesLineas.Codigo_p");
            builder.Append("v_rvc_f3], \r\n            T.Parcela_f3 AS [V_LiquidacionesLineas.Parcela_f3], \r\n ");
            builder.Append("           T.Poligono3 AS [V_LiquidacionesLineas.Poligono3], \r\n            T.Id_");
            builder.Append("finca4 AS [V_LiquidacionesLineas.Id_finca4], \r\n            T.Desc_finca4 AS [V_L");
            builder.Append("iquidacionesLineas.Desc_finca4], \r\n            T.Codigo_pv_rvc_f4 AS [V_Liquidac");
            builder.Append("ionesLineas.Codigo_pv_rvc_f4], \r\n            T.Parcela_f4 AS [V_LiquidacionesLin");
            builder.Append("eas.Parcela_f4], \r\n            T.Poligono4 AS [V_LiquidacionesLineas.Poligono4],");
            builder.Append(" \r\n            T.Su_referencia AS [V_LiquidacionesLineas.Su_referencia], \r\n     ");
            builder.Append("       T.Serie_fac_proveedor AS [V_LiquidacionesLineas.Serie_fac_proveedor], \r\n ");
            builder.Append("           T.Numero_fac_proveedor AS [V_LiquidacionesLineas.Numero_fac_proveedor");
            builder.Append("], \r\n            T.Id_filtro AS [V_LiquidacionesLineas.Id_filtro], \r\n           ");
            builder.Append(" T.Fk_forma_pago AS [V_LiquidacionesLineas.Fk_forma_pago], \r\n            T.Desc_");
            builder.Append("forma_pago AS [V_LiquidacionesLineas.Desc_forma_pago], \r\n            T.Fk_cuenta");
            builder.Append("_contable AS [V_LiquidacionesLineas.Fk_cuenta_contable], \r\n            T.Desc_cu");
            builder.Append("enta_contable AS [V_LiquidacionesLineas.Desc_cuenta_contable], \r\n            T.A");
            builder.Append("sociacion_compra AS [V_LiquidacionesLineas.Asociacion_compra], \r\n            Tru");
            // The source of this view is the store extent
            // SolrelorModelStoreContainer.V_LiquidacionesLineas. The set names in the two methods
            // are crossed: each reads the set the other one's key names. This is what makes one
            // view map storage to the model and the other map the model back to storage.
            builder.Append("e AS _from0\r\n        FROM SolrelorModelStoreContainer.V_LiquidacionesLineas AS T");
            // This closes the inner query and names it T1, the qualifier on every constructor
            // argument in this method. Renaming it means renaming every one of those references
            // too.
            builder.Append("\r\n    ) AS T1");
            // The view has no filter, so each row of the store extent becomes one entity, and an
            // empty store extent produces an empty entity set. The returned key is the same name
            // that GetView1348 reads in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesLineas", builder.ToString());
        }
    }
}
