/*
 * Supplies four mapping views. Each view pairs an entity-set name with the Entity SQL text that
 * builds that set's rows from a counterpart set. Each method appends fixed fragments to its own
 * StringBuilder and returns a new KeyValuePair, so the methods share no state and can be called in
 * any order. GetView1139 and GetView1141 build conceptual Entities sets from
 * SolrelorModelStoreContainer sets, while GetView1140 and GetView1142 build store-container sets
 * from Entities sets. Every view has the same two-level shape: an inner SELECT renames each source
 * column to a bracketed "Set.Property" alias, and an outer SELECT VALUE passes those aliases, in
 * order, to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.V_EscandallosCabecera from the store extent of the same
        /// name, passing 24 properties straight through with no filter, join or computed value.
        /// Each call returns a fresh pair that holds only the finished string, so a caller may keep
        /// it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1139()
        {
            // The capacity 3143 only presizes the buffer. If the appended text turns out longer or
            // shorter, the StringBuilder grows or leaves slack, and the returned string is
            // identical either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3143);
            // The leading CRLF and indentation are layout only. The "--" starts an Entity SQL line
            // comment that runs to the next line break, so the "\r\n" after "Constructing
            // V_EscandallosCabecera" must stay. Without it, the type constructor that follows
            // would be swallowed by the comment and the query would not parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n        [SolrelorModel");
            // Fragments are cut at a fixed width without regard to tokens, so identifiers straddle
            // Append calls: "T1.[V_Es" ends this line and "candallosCabecera.Id]" starts the next.
            // Only the joined text matters, so when renaming a column, edit both halves and check
            // the result.
            builder.Append(".V_EscandallosCabecera](T1.[V_EscandallosCabecera.DescripcionArticulo], T1.[V_Es");
            builder.Append("candallosCabecera.Id], T1.[V_EscandallosCabecera.Fk_articulo], T1.[V_Escandallos");
            // The type constructor takes its arguments by position, not by name. The order of
            // these T1 references must therefore match the constructed type's property order, with
            // DescripcionArticulo first and Id second. Swapping two references would put values
            // into the wrong properties, or be rejected if their types differ.
            builder.Append("Cabecera.Descripcion], T1.[V_EscandallosCabecera.Observaciones], T1.[V_Escandall");
            builder.Append("osCabecera.Tipo], T1.[V_EscandallosCabecera.Fk_articulo_agrupacion], T1.[V_Escan");
            builder.Append("dallosCabecera.Desc_articulo_agrupacion], T1.[V_EscandallosCabecera.Desc_do], T1");
            builder.Append(".[V_EscandallosCabecera.Desc_unidad], T1.[V_EscandallosCabecera.Fk_ficha_tecnica");
            builder.Append("], T1.[V_EscandallosCabecera.Desc_ficha_tecnica], T1.[V_EscandallosCabecera.Fk_c");
            builder.Append("entro_habitual], T1.[V_EscandallosCabecera.Desc_centro], T1.[V_EscandallosCabece");
            builder.Append("ra.Num_revision], T1.[V_EscandallosCabecera.Fecha_revision], T1.[V_EscandallosCa");
            builder.Append("becera.Tiempo_preparacion], T1.[V_EscandallosCabecera.Personas_necesarias], T1.[");
            builder.Append("V_EscandallosCabecera.Unidades_hora], T1.[V_EscandallosCabecera.Dato_referencia]");
            builder.Append(", T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], T1.[V_Escanda");
            builder.Append("llosCabecera.Pc_margen_desv_alerta_prod_hora], T1.[V_EscandallosCabecera.Fk_maqu");
            // The inner SELECT reads each row of source T and renames every column to an alias
            // such as [V_EscandallosCabecera.Id]. The brackets make the dot part of one identifier
            // rather than a member access, which is why the outer list can write
            // T1.[V_EscandallosCabecera.Id].
            builder.Append("ina], T1.[V_EscandallosCabecera.Desc_maquina])\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.DescripcionArticulo AS [V_EscandallosCabecera.DescripcionArticulo], \r");
            builder.Append("\n            T.Id AS [V_EscandallosCabecera.Id], \r\n            T.Fk_articulo AS ");
            builder.Append("[V_EscandallosCabecera.Fk_articulo], \r\n            T.Descripcion AS [V_Escandall");
            builder.Append("osCabecera.Descripcion], \r\n            T.Observaciones AS [V_EscandallosCabecera");
            builder.Append(".Observaciones], \r\n            T.Tipo AS [V_EscandallosCabecera.Tipo], \r\n       ");
            builder.Append("     T.Fk_articulo_agrupacion AS [V_EscandallosCabecera.Fk_articulo_agrupacion],");
            builder.Append(" \r\n            T.Desc_articulo_agrupacion AS [V_EscandallosCabecera.Desc_articul");
            builder.Append("o_agrupacion], \r\n            T.Desc_do AS [V_EscandallosCabecera.Desc_do], \r\n   ");
            builder.Append("         T.Desc_unidad AS [V_EscandallosCabecera.Desc_unidad], \r\n            T.F");
            builder.Append("k_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha_tecnica], \r\n            T.Des");
            builder.Append("c_ficha_tecnica AS [V_EscandallosCabecera.Desc_ficha_tecnica], \r\n            T.F");
            builder.Append("k_centro_habitual AS [V_EscandallosCabecera.Fk_centro_habitual], \r\n            T");
            builder.Append(".Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n            T.Num_revisio");
            builder.Append("n AS [V_EscandallosCabecera.Num_revision], \r\n            T.Fecha_revision AS [V_");
            builder.Append("EscandallosCabecera.Fecha_revision], \r\n            T.Tiempo_preparacion AS [V_Es");
            builder.Append("candallosCabecera.Tiempo_preparacion], \r\n            T.Personas_necesarias AS [V");
            builder.Append("_EscandallosCabecera.Personas_necesarias], \r\n            T.Unidades_hora AS [V_E");
            builder.Append("scandallosCabecera.Unidades_hora], \r\n            T.Dato_referencia AS [V_Escanda");
            builder.Append("llosCabecera.Dato_referencia], \r\n            T.Pc_margen_desv_alerta_prod_hora_p");
            builder.Append("ers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], \r\n         ");
            builder.Append("   T.Pc_margen_desv_alerta_prod_hora AS [V_EscandallosCabecera.Pc_margen_desv_al");
            builder.Append("erta_prod_hora], \r\n            T.Fk_maquina AS [V_EscandallosCabecera.Fk_maquina");
            builder.Append("], \r\n            T.Desc_maquina AS [V_EscandallosCabecera.Desc_maquina], \r\n     ");
            // The source is SolrelorModelStoreContainer.V_EscandallosCabecera with no WHERE
            // clause. Each source row therefore yields exactly one entity, and an empty source
            // yields an empty set.
            builder.Append("       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_EscandallosCab");
            builder.Append("ecera AS T\r\n    ) AS T1");
            // The key names the extent this text populates. It is the conceptual Entities set,
            // while the FROM clause reads the store container set, so renaming either set means
            // changing both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosCabecera", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for SolrelorModelStoreContainer.V_EscandallosCabecerasLineas,
        /// built from the conceptual set. This is the reverse direction of the other views, so the
        /// runtime can map conceptual rows back to the store extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1140()
        {
            // Unlike GetView1141, this text constructs the store-side type named in brackets and
            // reads Entities.V_EscandallosCabecerasLineas. It is therefore the conceptual-to-store
            // direction of the same 28-column mapping.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4119);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas\r\n        [Agroco");
            builder.Append("opModel.Store.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdC");
            // Tipo and Grado are the 2nd and 3rd constructor arguments here, straight after
            // IdCabecera, whereas GetView1141 passes them 21st and 22nd. Each list follows the
            // property order of its own constructed type, so one column list cannot be copied into
            // the other.
            builder.Append("abecera], T1.[V_EscandallosCabecerasLineas.Tipo], T1.[V_EscandallosCabecerasLine");
            builder.Append("as.Grado], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabeceras");
            builder.Append("Lineas.Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_Escandall");
            builder.Append("osCabecerasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observ");
            builder.Append("aciones], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_Escandallo");
            builder.Append("sCabecerasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Canti");
            builder.Append("dad], T1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.");
            builder.Append("Observaciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_Escandal");
            builder.Append("losCabecerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Des");
            builder.Append("c_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_Escanda");
            builder.Append("llosCabecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecer");
            builder.Append("asLineas.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.");
            builder.Append("Desc_do_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_E");
            builder.Append("scandallosCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.");
            builder.Append("Ult_precio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_f");
            builder.Append("echa], T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCa");
            builder.Append("becerasLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult");
            // Ruta_hc closes the 28-argument constructor. Every alias named above must also be
            // projected by the inner SELECT that follows, because a reference to an alias the
            // inner query does not produce is an error in the view.
            builder.Append("_precio_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])\r\n    FROM");
            builder.Append(" (\r\n        SELECT \r\n            T.IdCabecera AS [V_EscandallosCabecerasLineas.I");
            builder.Append("dCabecera], \r\n            T.Tipo AS [V_EscandallosCabecerasLineas.Tipo], \r\n     ");
            builder.Append("       T.Grado AS [V_EscandallosCabecerasLineas.Grado], \r\n            T.IdLinea ");
            builder.Append("AS [V_EscandallosCabecerasLineas.IdLinea], \r\n            T.Articulo AS [V_Escand");
            builder.Append("allosCabecerasLineas.Articulo], \r\n            T.Descripcion AS [V_EscandallosCab");
            builder.Append("ecerasLineas.Descripcion], \r\n            T.DescArticuloCabecera AS [V_Escandallo");
            builder.Append("sCabecerasLineas.DescArticuloCabecera], \r\n            T.Observaciones AS [V_Esca");
            builder.Append("ndallosCabecerasLineas.Observaciones], \r\n            T.ArticuloComponente AS [V_");
            builder.Append("EscandallosCabecerasLineas.ArticuloComponente], \r\n            T.DescArticuloComp");
            builder.Append("onente AS [V_EscandallosCabecerasLineas.DescArticuloComponente], \r\n            T");
            // Worked example: T.Cantidad is renamed [V_EscandallosCabecerasLineas.Cantidad] here
            // and read back by name as the 11th constructor argument above.
            builder.Append(".Cantidad AS [V_EscandallosCabecerasLineas.Cantidad], \r\n            T.Orden AS [");
            builder.Append("V_EscandallosCabecerasLineas.Orden], \r\n            T.Observaciones_linea AS [V_E");
            builder.Append("scandallosCabecerasLineas.Observaciones_linea], \r\n            T.Redondeo AS [V_E");
            builder.Append("scandallosCabecerasLineas.Redondeo], \r\n            T.Fk_articulo_agrupacion AS [");
            builder.Append("V_EscandallosCabecerasLineas.Fk_articulo_agrupacion], \r\n            T.Desc_artic");
            builder.Append("ulo_agrupacion AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion], \r\n   ");
            builder.Append("         T.Desc_do AS [V_EscandallosCabecerasLineas.Desc_do], \r\n            T.Fk");
            builder.Append("_articulo_agrupacion_componente AS [V_EscandallosCabecerasLineas.Fk_articulo_agr");
            builder.Append("upacion_componente], \r\n            T.Desc_articulo_agrupacion_componente AS [V_E");
            builder.Append("scandallosCabecerasLineas.Desc_articulo_agrupacion_componente], \r\n            T.");
            builder.Append("Desc_do_componente AS [V_EscandallosCabecerasLineas.Desc_do_componente], \r\n     ");
            builder.Append("       T.Fk_ficha_tecnica AS [V_EscandallosCabecerasLineas.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_EscandallosCabecerasLineas.Desc_ficha_tec");
            builder.Append("nica], \r\n            T.Ult_precio_compra_alb AS [V_EscandallosCabecerasLineas.Ul");
            builder.Append("t_precio_compra_alb], \r\n            T.Ult_precio_compra_alb_fecha AS [V_Escandal");
            builder.Append("losCabecerasLineas.Ult_precio_compra_alb_fecha], \r\n            T.Ult_precio_entr");
            builder.Append("ada AS [V_EscandallosCabecerasLineas.Ult_precio_entrada], \r\n            T.Ult_pr");
            builder.Append("ecio_entrada_tipo_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_d");
            builder.Append("oc], \r\n            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosCabecerasLine");
            builder.Append("as.Ult_precio_entrada_fecha_doc], \r\n            T.Ruta_hc AS [V_EscandallosCabec");
            // The source is Entities.V_EscandallosCabecerasLineas with no filter, so each
            // conceptual row maps to one store row.
            builder.Append("erasLineas.Ruta_hc], \r\n            True AS _from0\r\n        FROM Entities.V_Escan");
            builder.Append("dallosCabecerasLineas AS T\r\n    ) AS T1");
            // The key is the store container extent, the mirror of the Entities key returned by
            // GetView1141.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecerasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Entities.V_EscandallosCabecerasLineas from the store container
        /// extent of the same name. It carries the same 28 properties as GetView1140, in a
        /// different constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1141()
        {
            // The capacity is 13 larger than GetView1140's 4119. That matches the length
            // difference of the two texts: "SolrelorModelStoreContainer" is 19 characters longer
            // than "Entities", and this text lacks the 6 characters of ".Store" in the type name,
            // so 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4132);
            // The bracketed type here has no ".Store" segment, so this view constructs conceptual
            // entities.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecerasLineas\r\n        [Agroco");
            builder.Append("opModel.V_EscandallosCabecerasLineas](T1.[V_EscandallosCabecerasLineas.IdCabecer");
            builder.Append("a], T1.[V_EscandallosCabecerasLineas.IdLinea], T1.[V_EscandallosCabecerasLineas.");
            builder.Append("Articulo], T1.[V_EscandallosCabecerasLineas.Descripcion], T1.[V_EscandallosCabec");
            builder.Append("erasLineas.DescArticuloCabecera], T1.[V_EscandallosCabecerasLineas.Observaciones");
            builder.Append("], T1.[V_EscandallosCabecerasLineas.ArticuloComponente], T1.[V_EscandallosCabece");
            builder.Append("rasLineas.DescArticuloComponente], T1.[V_EscandallosCabecerasLineas.Cantidad], T");
            builder.Append("1.[V_EscandallosCabecerasLineas.Orden], T1.[V_EscandallosCabecerasLineas.Observa");
            builder.Append("ciones_linea], T1.[V_EscandallosCabecerasLineas.Redondeo], T1.[V_EscandallosCabe");
            builder.Append("cerasLineas.Fk_articulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_artic");
            builder.Append("ulo_agrupacion], T1.[V_EscandallosCabecerasLineas.Desc_do], T1.[V_EscandallosCab");
            builder.Append("ecerasLineas.Fk_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLinea");
            builder.Append("s.Desc_articulo_agrupacion_componente], T1.[V_EscandallosCabecerasLineas.Desc_do");
            builder.Append("_componente], T1.[V_EscandallosCabecerasLineas.Fk_ficha_tecnica], T1.[V_Escandal");
            // Tipo and Grado come 21st and 22nd here, after Desc_ficha_tecnica. This follows the
            // conceptual type's property order rather than the store type's order used in
            // GetView1140.
            builder.Append("losCabecerasLineas.Desc_ficha_tecnica], T1.[V_EscandallosCabecerasLineas.Tipo], ");
            builder.Append("T1.[V_EscandallosCabecerasLineas.Grado], T1.[V_EscandallosCabecerasLineas.Ult_pr");
            builder.Append("ecio_compra_alb], T1.[V_EscandallosCabecerasLineas.Ult_precio_compra_alb_fecha],");
            builder.Append(" T1.[V_EscandallosCabecerasLineas.Ult_precio_entrada], T1.[V_EscandallosCabecera");
            builder.Append("sLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosCabecerasLineas.Ult_preci");
            // The inner SELECT's column order does not bind any values. The outer list picks
            // aliases by name, so only the constructor list's order has to match the type.
            builder.Append("o_entrada_fecha_doc], T1.[V_EscandallosCabecerasLineas.Ruta_hc])\r\n    FROM (\r\n  ");
            builder.Append("      SELECT \r\n            T.IdCabecera AS [V_EscandallosCabecerasLineas.IdCabec");
            builder.Append("era], \r\n            T.IdLinea AS [V_EscandallosCabecerasLineas.IdLinea], \r\n     ");
            builder.Append("       T.Articulo AS [V_EscandallosCabecerasLineas.Articulo], \r\n            T.De");
            builder.Append("scripcion AS [V_EscandallosCabecerasLineas.Descripcion], \r\n            T.DescArt");
            builder.Append("iculoCabecera AS [V_EscandallosCabecerasLineas.DescArticuloCabecera], \r\n        ");
            builder.Append("    T.Observaciones AS [V_EscandallosCabecerasLineas.Observaciones], \r\n         ");
            builder.Append("   T.ArticuloComponente AS [V_EscandallosCabecerasLineas.ArticuloComponente], \r\n");
            builder.Append("            T.DescArticuloComponente AS [V_EscandallosCabecerasLineas.DescArticu");
            builder.Append("loComponente], \r\n            T.Cantidad AS [V_EscandallosCabecerasLineas.Cantida");
            builder.Append("d], \r\n            T.Orden AS [V_EscandallosCabecerasLineas.Orden], \r\n           ");
            builder.Append(" T.Observaciones_linea AS [V_EscandallosCabecerasLineas.Observaciones_linea], \r\n");
            builder.Append("            T.Redondeo AS [V_EscandallosCabecerasLineas.Redondeo], \r\n           ");
            builder.Append(" T.Fk_articulo_agrupacion AS [V_EscandallosCabecerasLineas.Fk_articulo_agrupacio");
            builder.Append("n], \r\n            T.Desc_articulo_agrupacion AS [V_EscandallosCabecerasLineas.De");
            builder.Append("sc_articulo_agrupacion], \r\n            T.Desc_do AS [V_EscandallosCabecerasLinea");
            builder.Append("s.Desc_do], \r\n            T.Fk_articulo_agrupacion_componente AS [V_EscandallosC");
            builder.Append("abecerasLineas.Fk_articulo_agrupacion_componente], \r\n            T.Desc_articulo");
            builder.Append("_agrupacion_componente AS [V_EscandallosCabecerasLineas.Desc_articulo_agrupacion");
            builder.Append("_componente], \r\n            T.Desc_do_componente AS [V_EscandallosCabecerasLinea");
            builder.Append("s.Desc_do_componente], \r\n            T.Fk_ficha_tecnica AS [V_EscandallosCabecer");
            builder.Append("asLineas.Fk_ficha_tecnica], \r\n            T.Desc_ficha_tecnica AS [V_Escandallos");
            builder.Append("CabecerasLineas.Desc_ficha_tecnica], \r\n            T.Tipo AS [V_EscandallosCabec");
            builder.Append("erasLineas.Tipo], \r\n            T.Grado AS [V_EscandallosCabecerasLineas.Grado],");
            builder.Append(" \r\n            T.Ult_precio_compra_alb AS [V_EscandallosCabecerasLineas.Ult_prec");
            builder.Append("io_compra_alb], \r\n            T.Ult_precio_compra_alb_fecha AS [V_EscandallosCab");
            builder.Append("ecerasLineas.Ult_precio_compra_alb_fecha], \r\n            T.Ult_precio_entrada AS");
            builder.Append(" [V_EscandallosCabecerasLineas.Ult_precio_entrada], \r\n            T.Ult_precio_e");
            builder.Append("ntrada_tipo_doc AS [V_EscandallosCabecerasLineas.Ult_precio_entrada_tipo_doc], \r");
            builder.Append("\n            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosCabecerasLineas.Ult");
            builder.Append("_precio_entrada_fecha_doc], \r\n            T.Ruta_hc AS [V_EscandallosCabecerasLi");
            // The source is the SolrelorModelStoreContainer extent with no filter, so each store
            // row becomes one conceptual entity.
            builder.Append("neas.Ruta_hc], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
            builder.Append("ainer.V_EscandallosCabecerasLineas AS T\r\n    ) AS T1");
            // The key is the conceptual Entities extent this text fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosCabecerasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for SolrelorModelStoreContainer.V_Marcajes, built from the
        /// conceptual Entities.V_Marcajes. It has the same pass-through shape as the other views,
        /// with 50 columns and one alias each.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1142()
        {
            // The capacity 5383 presizes the buffer for the largest text in this class, which
            // builds a 54-argument constructor. A wrong estimate only affects reallocation, never
            // the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5383);
            // The bracketed store-side type is constructed from rows of Entities.V_Marcajes, so
            // this view runs in the conceptual-to-store direction.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Marcajes\r\n        [SolrelorModel.Store.V_Ma");
            builder.Append("rcajes](T1.[V_Marcajes.Id], T1.[V_Marcajes.Fk_operario], T1.[V_Marcajes.Nombre_o");
            builder.Append("perario], T1.[V_Marcajes.Fk_operacion], T1.[V_Marcajes.Desc_operacion], T1.[V_Ma");
            builder.Append("rcajes.Estado_operacion], T1.[V_Marcajes.Fecha_desde], T1.[V_Marcajes.Hora_desde");
            builder.Append("], T1.[V_Marcajes.Fecha_hasta], T1.[V_Marcajes.Hora_hasta], T1.[V_Marcajes.Serie");
            builder.Append("TipoDoc], T1.[V_Marcajes.Serie], T1.[V_Marcajes.Numero], T1.[V_Marcajes.Fk_op_op");
            // Worked example: Minutos is the 16th constructor argument, counting Id as 1st through
            // Fk_op_operaciones_registro as 15th. Inserting a column earlier in this list shifts
            // it and every later argument by one.
            builder.Append("eraciones], T1.[V_Marcajes.Fk_op_operaciones_registro], T1.[V_Marcajes.Minutos],");
            builder.Append(" T1.[V_Marcajes.TiempoTeoricoMarcaje], T1.[V_Marcajes.Articulo], T1.[V_Marcajes.");
            builder.Append("TiempoExcedido], T1.[V_Marcajes.Desc_articulo], T1.[V_Marcajes.Orden], T1.[V_Mar");
            builder.Append("cajes.Cantidad], T1.[V_Marcajes.Cantidad_op], T1.[V_Marcajes.Cantidad_completada");
            builder.Append("], T1.[V_Marcajes.Cantidad_pendiente], T1.[V_Marcajes.Id_auxiliar], T1.[V_Marcaj");
            builder.Append("es.Orden_operario], T1.[V_Marcajes.Fecha_prevista_inicio], T1.[V_Marcajes.Fk_op]");
            builder.Append(", T1.[V_Marcajes.Desc_escandallo_operacion], T1.[V_Marcajes.Tiempo_teorico], T1.");
            builder.Append("[V_Marcajes.ObservacionesOperarioMarcaje], T1.[V_Marcajes.ObservacionesOP], T1.[");
            builder.Append("V_Marcajes.Tipo_tiempo], T1.[V_Marcajes.EsOperacionDeIncidencia], T1.[V_Marcajes");
            builder.Append(".Inicio_conjunto], T1.[V_Marcajes.Fk_centro], T1.[V_Marcajes.Desc_centro], T1.[V");
            builder.Append("_Marcajes.Cantidad_completada_hist], T1.[V_Marcajes.cantidad_pendiente_hist], T1");
            builder.Append(".[V_Marcajes.Inicida_automaticamente], T1.[V_Marcajes.Productiva], T1.[V_Marcaje");
            builder.Append("s.Coste_operacion], T1.[V_Marcajes.Observaciones_operacion], T1.[V_Marcajes.Obse");
            builder.Append("rvaciones_internas], T1.[V_Marcajes.Control_materiales], T1.[V_Marcajes.Fk_motiv");
            builder.Append("o], T1.[V_Marcajes.Desc_motivo], T1.[V_Marcajes.CodigoCliente], T1.[V_Marcajes.N");
            builder.Append("ombreCliente], T1.[V_Marcajes.Usuario_creacion], T1.[V_Marcajes.Usuario_modifica");
            // Fecha_modificacion closes the 54-argument list. Each of the 54 aliases is projected
            // exactly once by the inner SELECT below.
            builder.Append("cion], T1.[V_Marcajes.Fecha_creacion], T1.[V_Marcajes.Fecha_modificacion])\r\n    ");
            builder.Append("FROM (\r\n        SELECT \r\n            T.Id AS [V_Marcajes.Id], \r\n            T.Fk");
            builder.Append("_operario AS [V_Marcajes.Fk_operario], \r\n            T.Nombre_operario AS [V_Mar");
            builder.Append("cajes.Nombre_operario], \r\n            T.Fk_operacion AS [V_Marcajes.Fk_operacion");
            builder.Append("], \r\n            T.Desc_operacion AS [V_Marcajes.Desc_operacion], \r\n            ");
            builder.Append("T.Estado_operacion AS [V_Marcajes.Estado_operacion], \r\n            T.Fecha_desde");
            builder.Append(" AS [V_Marcajes.Fecha_desde], \r\n            T.Hora_desde AS [V_Marcajes.Hora_des");
            builder.Append("de], \r\n            T.Fecha_hasta AS [V_Marcajes.Fecha_hasta], \r\n            T.Ho");
            builder.Append("ra_hasta AS [V_Marcajes.Hora_hasta], \r\n            T.SerieTipoDoc AS [V_Marcajes");
            builder.Append(".SerieTipoDoc], \r\n            T.Serie AS [V_Marcajes.Serie], \r\n            T.Num");
            builder.Append("ero AS [V_Marcajes.Numero], \r\n            T.Fk_op_operaciones AS [V_Marcajes.Fk_");
            builder.Append("op_operaciones], \r\n            T.Fk_op_operaciones_registro AS [V_Marcajes.Fk_op");
            builder.Append("_operaciones_registro], \r\n            T.Minutos AS [V_Marcajes.Minutos], \r\n     ");
            builder.Append("       T.TiempoTeoricoMarcaje AS [V_Marcajes.TiempoTeoricoMarcaje], \r\n          ");
            builder.Append("  T.Articulo AS [V_Marcajes.Articulo], \r\n            T.TiempoExcedido AS [V_Marc");
            builder.Append("ajes.TiempoExcedido], \r\n            T.Desc_articulo AS [V_Marcajes.Desc_articulo");
            builder.Append("], \r\n            T.Orden AS [V_Marcajes.Orden], \r\n            T.Cantidad AS [V_M");
            builder.Append("arcajes.Cantidad], \r\n            T.Cantidad_op AS [V_Marcajes.Cantidad_op], \r\n  ");
            builder.Append("          T.Cantidad_completada AS [V_Marcajes.Cantidad_completada], \r\n         ");
            builder.Append("   T.Cantidad_pendiente AS [V_Marcajes.Cantidad_pendiente], \r\n            T.Id_a");
            builder.Append("uxiliar AS [V_Marcajes.Id_auxiliar], \r\n            T.Orden_operario AS [V_Marcaj");
            builder.Append("es.Orden_operario], \r\n            T.Fecha_prevista_inicio AS [V_Marcajes.Fecha_p");
            builder.Append("revista_inicio], \r\n            T.Fk_op AS [V_Marcajes.Fk_op], \r\n            T.De");
            builder.Append("sc_escandallo_operacion AS [V_Marcajes.Desc_escandallo_operacion], \r\n           ");
            builder.Append(" T.Tiempo_teorico AS [V_Marcajes.Tiempo_teorico], \r\n            T.ObservacionesO");
            builder.Append("perarioMarcaje AS [V_Marcajes.ObservacionesOperarioMarcaje], \r\n            T.Obs");
            builder.Append("ervacionesOP AS [V_Marcajes.ObservacionesOP], \r\n            T.Tipo_tiempo AS [V_");
            builder.Append("Marcajes.Tipo_tiempo], \r\n            T.EsOperacionDeIncidencia AS [V_Marcajes.Es");
            builder.Append("OperacionDeIncidencia], \r\n            T.Inicio_conjunto AS [V_Marcajes.Inicio_co");
            builder.Append("njunto], \r\n            T.Fk_centro AS [V_Marcajes.Fk_centro], \r\n            T.De");
            builder.Append("sc_centro AS [V_Marcajes.Desc_centro], \r\n            T.Cantidad_completada_hist ");
            builder.Append("AS [V_Marcajes.Cantidad_completada_hist], \r\n            T.cantidad_pendiente_his");
            builder.Append("t AS [V_Marcajes.cantidad_pendiente_hist], \r\n            T.Inicida_automaticamen");
            builder.Append("te AS [V_Marcajes.Inicida_automaticamente], \r\n            T.Productiva AS [V_Mar");
            builder.Append("cajes.Productiva], \r\n            T.Coste_operacion AS [V_Marcajes.Coste_operacio");
            builder.Append("n], \r\n            T.Observaciones_operacion AS [V_Marcajes.Observaciones_operaci");
            builder.Append("on], \r\n            T.Observaciones_internas AS [V_Marcajes.Observaciones_interna");
            builder.Append("s], \r\n            T.Control_materiales AS [V_Marcajes.Control_materiales], \r\n   ");
            builder.Append("         T.Fk_motivo AS [V_Marcajes.Fk_motivo], \r\n            T.Desc_motivo AS [");
            builder.Append("V_Marcajes.Desc_motivo], \r\n            T.CodigoCliente AS [V_Marcajes.CodigoClie");
            builder.Append("nte], \r\n            T.NombreCliente AS [V_Marcajes.NombreCliente], \r\n           ");
            builder.Append(" T.Usuario_creacion AS [V_Marcajes.Usuario_creacion], \r\n            T.Usuario_mo");
            builder.Append("dificacion AS [V_Marcajes.Usuario_modificacion], \r\n            T.Fecha_creacion ");
            builder.Append("AS [V_Marcajes.Fecha_creacion], \r\n            T.Fecha_modificacion AS [V_Marcaje");
            // The source is Entities.V_Marcajes with no WHERE clause, so each conceptual row
            // yields one store row, and an empty source yields none.
            builder.Append("s.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.V_Mar");
            builder.Append("cajes AS T\r\n    ) AS T1");
            // The key is the store container extent that this text fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Marcajes", builder.ToString());
        }
    }
}
