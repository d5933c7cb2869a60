/*
 * Hands Entity Framework a ready-made query view for the V_AlbLiqLin entity set, which it can use
 * instead of building a view from the mapping itself. GetView1329 joins string fragments into one
 * Entity SQL query. An inner SELECT reads every column of the store set
 * SolrelorModelStoreContainer.V_AlbLiqLin and renames each one to a dotted alias. The outer SELECT
 * VALUE passes those aliases to the SolrelorModel.V_AlbLiqLin constructor. The method keeps no
 * state between calls, because the StringBuilder is local, so calls need no particular order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the conceptual container and entity set and whose value
        /// is the complete query text. The method takes no argument and reads no field, so every
        /// call yields the same string. If the model or the store columns change, this text has to
        /// change with them, or the view and the model will disagree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1329()
        {
            // The initial capacity of 10587 characters reserves room up front, so the many appends
            // below don't force the buffer to be copied as it grows. It only affects speed. If
            // edits make the query longer, StringBuilder enlarges itself and the result is the
            // same. If they make it shorter, the extra room is simply never used.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10587);
            // The leading \r\n and the indentation are only whitespace to Entity SQL. Everything
            // after -- is a comment that runs to the end of its line, so the \r\n right after
            // "Constructing V_AlbLiqLin" is required. Dropping it would turn the constructor call
            // on the next line into part of the comment and leave SELECT VALUE with nothing to
            // project.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLin\r\n        [SolrelorModel.V_AlbLiqL" +
                    "in](T1.[V_AlbLiqLin.Serie], T1.[V_AlbLiqLin.Numero], T1.[V_AlbLiqLin.Linea], T1.");
            // The constructor arguments are positional: their order must follow the property order
            // of the SolrelorModel.V_AlbLiqLin entity type, and each argument's type must fit the
            // property it lands in. Adding, removing or reordering a column here without doing the
            // same in the model makes the view fail validation when the context loads the mapping.
            builder.Append("[V_AlbLiqLin.Articulo], T1.[V_AlbLiqLin.Tipo_seccion], T1.[V_AlbLiqLin.C_postal]");
            // Fragments are appended with no separator, so a break can fall anywhere, even inside
            // a name. Here "...Cantidad_con" and "_tara], ..." join into
            // [V_AlbLiqLin.Cantidad_con_tara]. When you add or remove a column, edit the joined
            // text, then check that every bracket pair and comma still closes correctly across the
            // fragment boundaries.
            builder.Append(", T1.[V_AlbLiqLin.Envase], T1.[V_AlbLiqLin.Bultos], T1.[V_AlbLiqLin.Cantidad_con");
            builder.Append("_tara], T1.[V_AlbLiqLin.Cantidad_tara], T1.[V_AlbLiqLin.Cantidad_bruta], T1.[V_A");
            builder.Append("lbLiqLin.Cantidad_neta], T1.[V_AlbLiqLin.Precio], T1.[V_AlbLiqLin.Finca], T1.[V_");
            builder.Append("AlbLiqLin.Cantidad_finca_1], T1.[V_AlbLiqLin.Desc_finca], T1.[V_AlbLiqLin.Parcel");
            builder.Append("a], T1.[V_AlbLiqLin.Desc_parcela], T1.[V_AlbLiqLin.Finca2], T1.[V_AlbLiqLin.Cant");
            builder.Append("idad_finca_2], T1.[V_AlbLiqLin.Desc_finca2], T1.[V_AlbLiqLin.Parcela2], T1.[V_Al");
            builder.Append("bLiqLin.Desc_parcela2], T1.[V_AlbLiqLin.Finca3], T1.[V_AlbLiqLin.Cantidad_finca_");
            builder.Append("3], T1.[V_AlbLiqLin.Desc_finca3], T1.[V_AlbLiqLin.Parcela3], T1.[V_AlbLiqLin.Des");
            builder.Append("c_parcela3], T1.[V_AlbLiqLin.Finca4], T1.[V_AlbLiqLin.Cantidad_finca_4], T1.[V_A");
            builder.Append("lbLiqLin.Desc_finca4], T1.[V_AlbLiqLin.Parcela4], T1.[V_AlbLiqLin.Desc_parcela4]");
            builder.Append(", T1.[V_AlbLiqLin.Almacen], T1.[V_AlbLiqLin.Lote], T1.[V_AlbLiqLin.Observaciones");
            builder.Append("], T1.[V_AlbLiqLin.Destino_uva], T1.[V_AlbLiqLin.Doc_guia], T1.[V_AlbLiqLin.Doc_");
            // Each T1.[...] reference must spell an alias exactly as the inner SELECT below
            // defines it, because the brackets make the whole dotted string a single name. The C#
            // compiler can't catch a typo inside this string, so a mismatch only shows up when the
            // query text is parsed.
            builder.Append("relacion], T1.[V_AlbLiqLin.Do_1], T1.[V_AlbLiqLin.Do_2], T1.[V_AlbLiqLin.Do_3], ");
            builder.Append("T1.[V_AlbLiqLin.Traspasado_rvc], T1.[V_AlbLiqLin.No_traspasar_rvc], T1.[V_AlbLiq");
            builder.Append("Lin.Fecha_ult_envio_rvc], T1.[V_AlbLiqLin.Fk_codigo_reparto], T1.[V_AlbLiqLin.De");
            builder.Append("sc_serie], T1.[V_AlbLiqLin.Desc_articulo], T1.[V_AlbLiqLin.Desc_Do1], T1.[V_AlbL");
            builder.Append("iqLin.Desc_Do2], T1.[V_AlbLiqLin.Desc_Do3], T1.[V_AlbLiqLin.Paraje], T1.[V_AlbLi");
            builder.Append("qLin.Desc_almacen], T1.[V_AlbLiqLin.Desc_centro], T1.[V_AlbLiqLin.Desc_envase], ");
            builder.Append("T1.[V_AlbLiqLin.Id], T1.[V_AlbLiqLin.Fk_centro], T1.[V_AlbLiqLin.Fecha], T1.[V_A");
            builder.Append("lbLiqLin.Tags_articulo], T1.[V_AlbLiqLin.Rendimiento_anterior], T1.[V_AlbLiqLin.");
            builder.Append("Fecha_cambio_rendimiento], T1.[V_AlbLiqLin.Fk_seccion], T1.[V_AlbLiqLin.Desc_sec");
            // Names such as Fk_campaña and Desc_campaña contain a non-ASCII letter, so this source
            // file must be saved in an encoding that keeps it. A mangled character would produce
            // an alias that matches neither the model property nor the inner query's column. The
            // inner SELECT also brackets these two store column names, and those brackets should
            // stay as written.
            builder.Append("cion], T1.[V_AlbLiqLin.Fk_campaña], T1.[V_AlbLiqLin.Desc_campaña], T1.[V_AlbLiqL");
            builder.Append("in.Desc_unidad], T1.[V_AlbLiqLin.Desc_unidad_breve], T1.[V_AlbLiqLin.Fk_unidad_c");
            builder.Append("_neta_corregida], T1.[V_AlbLiqLin.Desc_unidad_c_neta_corregida], T1.[V_AlbLiqLin");
            builder.Append(".Pc_correccion], T1.[V_AlbLiqLin.Pc_correccion_importe], T1.[V_AlbLiqLin.Clasifi");
            builder.Append("cacion_ECO], T1.[V_AlbLiqLin.Desc_clasificacion_Eco], T1.[V_AlbLiqLin.Tipo_liq],");
            // Columns that repeat with a suffix, such as Poligono1 to Poligono4 or Parcela_f1 to
            // Parcela_f4, are separate properties backed by separate store columns. Each appears
            // once in this argument list and once in the inner SELECT. Only the order here is tied
            // to the model. The inner SELECT is referenced by alias, so its order matters only for
            // readability.
            builder.Append(" T1.[V_AlbLiqLin.Poligono1], T1.[V_AlbLiqLin.Poligono2], T1.[V_AlbLiqLin.Poligon");
            builder.Append("o3], T1.[V_AlbLiqLin.Poligono4], T1.[V_AlbLiqLin.Parcela_f1], T1.[V_AlbLiqLin.Pa");
            builder.Append("rcela_f2], T1.[V_AlbLiqLin.Parcela_f3], T1.[V_AlbLiqLin.Parcela_f4], T1.[V_AlbLi");
            builder.Append("qLin.Recinto_f1], T1.[V_AlbLiqLin.Recinto_f2], T1.[V_AlbLiqLin.Recinto_f3], T1.[");
            builder.Append("V_AlbLiqLin.Recinto_f4], T1.[V_AlbLiqLin.Tipo_agricultura_f1], T1.[V_AlbLiqLin.T");
            builder.Append("ipo_agricultura_f2], T1.[V_AlbLiqLin.Tipo_agricultura_f3], T1.[V_AlbLiqLin.Tipo_");
            builder.Append("agricultura_f4], T1.[V_AlbLiqLin.Codigo_pv_rvc_f1], T1.[V_AlbLiqLin.Codigo_pv_rv");
            builder.Append("c_f2], T1.[V_AlbLiqLin.Codigo_pv_rvc_f3], T1.[V_AlbLiqLin.Codigo_pv_rvc_f4], T1.");
            builder.Append("[V_AlbLiqLin.Codigo_pv_rvc_p1], T1.[V_AlbLiqLin.Codigo_pv_rvc_p2], T1.[V_AlbLiqL");
            builder.Append("in.Codigo_pv_rvc_p3], T1.[V_AlbLiqLin.Codigo_pv_rvc_p4], T1.[V_AlbLiqLin.Id_finc");
            builder.Append("a1], T1.[V_AlbLiqLin.Id_finca2], T1.[V_AlbLiqLin.Id_finca3], T1.[V_AlbLiqLin.Id_");
            builder.Append("finca4], T1.[V_AlbLiqLin.Cava_guarda_superior], T1.[V_AlbLiqLin.Sup_parcela1], T");
            builder.Append("1.[V_AlbLiqLin.Sup_parcela2], T1.[V_AlbLiqLin.Sup_parcela3], T1.[V_AlbLiqLin.Sup");
            builder.Append("_parcela4], T1.[V_AlbLiqLin.Rvc_estado], T1.[V_AlbLiqLin.Rvc_error], T1.[V_AlbLi");
            builder.Append("qLin.CodigoPostalFinca1], T1.[V_AlbLiqLin.DescMunicipioFinca1], T1.[V_AlbLiqLin.");
            builder.Append("Replica_cantidad_original], T1.[V_AlbLiqLin.Rvc_numero_pesada], T1.[V_AlbLiqLin.");
            // The closing parenthesis ends the constructor call, and the FROM subquery starts.
            // Inside it, each store column T.X is exposed as [V_AlbLiqLin.X]. The dot sits inside
            // the brackets, so it is part of the alias, not a member access. The subquery has no
            // WHERE clause, so every row of the store set yields one entity. The outer query
            // reaches these columns only through the alias T1.
            builder.Append("Desc_aux_finca])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqL" +
                    "in.Serie], \r\n            T.Numero AS [V_AlbLiqLin.Numero], \r\n            T.Linea" +
                    " AS [V_AlbLiqLin.Linea], \r\n            T.Articulo AS [V_AlbLiqLin.Articulo], \r\n " +
                    "           T.Tipo_seccion AS [V_AlbLiqLin.Tipo_seccion], \r\n            T.C_posta" +
                    "l AS [V_AlbLiqLin.C_postal], \r\n            T.Envase AS [V_AlbLiqLin.Envase], \r\n " +
                    "           T.Bultos AS [V_AlbLiqLin.Bultos], \r\n            T.Cantidad_con_tara A" +
                    "S [V_AlbLiqLin.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_AlbLiqLin" +
                    ".Cantidad_tara], \r\n            T.Cantidad_bruta AS [V_AlbLiqLin.Cantidad_bruta]," +
                    " \r\n            T.Cantidad_neta AS [V_AlbLiqLin.Cantidad_neta], \r\n            T.P" +
                    "recio AS [V_AlbLiqLin.Precio], \r\n            T.Finca AS [V_AlbLiqLin.Finca], \r\n " +
                    "           T.Cantidad_finca_1 AS [V_AlbLiqLin.Cantidad_finca_1], \r\n            T" +
                    ".Desc_finca AS [V_AlbLiqLin.Desc_finca], \r\n            T.Parcela AS [V_AlbLiqLin" +
                    ".Parcela], \r\n            T.Desc_parcela AS [V_AlbLiqLin.Desc_parcela], \r\n       " +
                    "     T.Finca2 AS [V_AlbLiqLin.Finca2], \r\n            T.Cantidad_finca_2 AS [V_Al" +
                    "bLiqLin.Cantidad_finca_2], \r\n            T.Desc_finca2 AS [V_AlbLiqLin.Desc_finc" +
                    "a2], \r\n            T.Parcela2 AS [V_AlbLiqLin.Parcela2], \r\n            T.Desc_pa" +
                    "rcela2 AS [V_AlbLiqLin.Desc_parcela2], \r\n            T.Finca3 AS [V_AlbLiqLin.Fi" +
                    "nca3], \r\n            T.Cantidad_finca_3 AS [V_AlbLiqLin.Cantidad_finca_3], \r\n   " +
                    "         T.Desc_finca3 AS [V_AlbLiqLin.Desc_finca3], \r\n            T.Parcela3 AS" +
                    " [V_AlbLiqLin.Parcela3], \r\n            T.Desc_parcela3 AS [V_AlbLiqLin.Desc_parc" +
                    "ela3], \r\n            T.Finca4 AS [V_AlbLiqLin.Finca4], \r\n            T.Cantidad_" +
                    "finca_4 AS [V_AlbLiqLin.Cantidad_finca_4], \r\n            T.Desc_finca4 AS [V_Alb" +
                    "LiqLin.Desc_finca4], \r\n            T.Parcela4 AS [V_AlbLiqLin.Parcela4], \r\n     " +
                    "       T.Desc_parcela4 AS [V_AlbLiqLin.Desc_parcela4], \r\n            T.Almacen A" +
                    "S [V_AlbLiqLin.Almacen], \r\n            T.Lote AS [V_AlbLiqLin.Lote], \r\n         " +
                    "   T.Observaciones AS [V_AlbLiqLin.Observaciones], \r\n            T.Destino_uva A" +
                    "S [V_AlbLiqLin.Destino_uva], \r\n            T.Doc_guia AS [V_AlbLiqLin.Doc_guia]," +
                    " \r\n            T.Doc_relacion AS [V_AlbLiqLin.Doc_relacion], \r\n            T.Do_" +
                    "1 AS [V_AlbLiqLin.Do_1], \r\n            T.Do_2 AS [V_AlbLiqLin.Do_2], \r\n         " +
                    "   T.Do_3 AS [V_AlbLiqLin.Do_3], \r\n            T.Traspasado_rvc AS [V_AlbLiqLin." +
                    "Traspasado_rvc], \r\n            T.No_traspasar_rvc AS [V_AlbLiqLin.No_traspasar_r" +
                    "vc], \r\n            T.Fecha_ult_envio_rvc AS [V_AlbLiqLin.Fecha_ult_envio_rvc], \r" +
                    "\n            T.Fk_codigo_reparto AS [V_AlbLiqLin.Fk_codigo_reparto], \r\n         " +
                    "   T.Desc_serie AS [V_AlbLiqLin.Desc_serie], \r\n            T.Desc_articulo AS [V" +
                    "_AlbLiqLin.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqLin.Desc_Do1], \r" +
                    "\n            T.Desc_Do2 AS [V_AlbLiqLin.Desc_Do2], \r\n            T.Desc_Do3 AS [" +
                    "V_AlbLiqLin.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLin.Paraje], \r\n       " +
                    "     T.Desc_almacen AS [V_AlbLiqLin.Desc_almacen], \r\n            T.Desc_centro A" +
                    "S [V_AlbLiqLin.Desc_centro], \r\n            T.Desc_envase AS [V_AlbLiqLin.Desc_en" +
                    "vase], \r\n            T.Id AS [V_AlbLiqLin.Id], \r\n            T.Fk_centro AS [V_A" +
                    "lbLiqLin.Fk_centro], \r\n            T.Fecha AS [V_AlbLiqLin.Fecha], \r\n           " +
                    " T.Tags_articulo AS [V_AlbLiqLin.Tags_articulo], \r\n            T.Rendimiento_ant" +
                    "erior AS [V_AlbLiqLin.Rendimiento_anterior], \r\n            T.Fecha_cambio_rendim" +
                    "iento AS [V_AlbLiqLin.Fecha_cambio_rendimiento], \r\n            T.Fk_seccion AS [" +
                    "V_AlbLiqLin.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiqLin.Desc_secci" +
                    "on], \r\n            T.[Fk_campaña] AS [V_AlbLiqLin.Fk_campaña], \r\n            T.[" +
                    "Desc_campaña] AS [V_AlbLiqLin.Desc_campaña], \r\n            T.Desc_unidad AS [V_A" +
                    "lbLiqLin.Desc_unidad], \r\n            T.Desc_unidad_breve AS [V_AlbLiqLin.Desc_un" +
                    "idad_breve], \r\n            T.Fk_unidad_c_neta_corregida AS [V_AlbLiqLin.Fk_unida" +
                    "d_c_neta_corregida], \r\n            T.Desc_unidad_c_neta_corregida AS [V_AlbLiqLi" +
                    "n.Desc_unidad_c_neta_corregida], \r\n            T.Pc_correccion AS [V_AlbLiqLin.P" +
                    "c_correccion], \r\n            T.Pc_correccion_importe AS [V_AlbLiqLin.Pc_correcci" +
                    "on_importe], \r\n            T.Clasificacion_ECO AS [V_AlbLiqLin.Clasificacion_ECO" +
                    "], \r\n            T.Desc_clasificacion_Eco AS [V_AlbLiqLin.Desc_clasificacion_Eco" +
                    "], \r\n            T.Tipo_liq AS [V_AlbLiqLin.Tipo_liq], \r\n            T.Poligono1" +
                    " AS [V_AlbLiqLin.Poligono1], \r\n            T.Poligono2 AS [V_AlbLiqLin.Poligono2" +
                    "], \r\n            T.Poligono3 AS [V_AlbLiqLin.Poligono3], \r\n            T.Poligon" +
                    "o4 AS [V_AlbLiqLin.Poligono4], \r\n            T.Parcela_f1 AS [V_AlbLiqLin.Parcel" +
                    "a_f1], \r\n            T.Parcela_f2 AS [V_AlbLiqLin.Parcela_f2], \r\n            T.P" +
                    "arcela_f3 AS [V_AlbLiqLin.Parcela_f3], \r\n            T.Parcela_f4 AS [V_AlbLiqLi" +
                    "n.Parcela_f4], \r\n            T.Recinto_f1 AS [V_AlbLiqLin.Recinto_f1], \r\n       " +
                    "     T.Recinto_f2 AS [V_AlbLiqLin.Recinto_f2], \r\n            T.Recinto_f3 AS [V_" +
                    "AlbLiqLin.Recinto_f3], \r\n            T.Recinto_f4 AS [V_AlbLiqLin.Recinto_f4], \r" +
                    "\n            T.Tipo_agricultura_f1 AS [V_AlbLiqLin.Tipo_agricultura_f1], \r\n     " +
                    "       T.Tipo_agricultura_f2 AS [V_AlbLiqLin.Tipo_agricultura_f2], \r\n           " +
                    " T.Tipo_agricultura_f3 AS [V_AlbLiqLin.Tipo_agricultura_f3], \r\n            T.Tip" +
                    "o_agricultura_f4 AS [V_AlbLiqLin.Tipo_agricultura_f4], \r\n            T.Codigo_pv" +
                    "_rvc_f1 AS [V_AlbLiqLin.Codigo_pv_rvc_f1], \r\n            T.Codigo_pv_rvc_f2 AS [" +
                    "V_AlbLiqLin.Codigo_pv_rvc_f2], \r\n            T.Codigo_pv_rvc_f3 AS [V_AlbLiqLin." +
                    "Codigo_pv_rvc_f3], \r\n            T.Codigo_pv_rvc_f4 AS [V_AlbLiqLin.Codigo_pv_rv" +
                    "c_f4], \r\n            T.Codigo_pv_rvc_p1 AS [V_AlbLiqLin.Codigo_pv_rvc_p1], \r\n   " +
                    "         T.Codigo_pv_rvc_p2 AS [V_AlbLiqLin.Codigo_pv_rvc_p2], \r\n            T.C" +
                    "odigo_pv_rvc_p3 AS [V_AlbLiqLin.Codigo_pv_rvc_p3], \r\n            T.Codigo_pv_rvc" +
                    "_p4 AS [V_AlbLiqLin.Codigo_pv_rvc_p4], \r\n            T.Id_finca1 AS [V_AlbLiqLin" +
                    ".Id_finca1], \r\n            T.Id_finca2 AS [V_AlbLiqLin.Id_finca2], \r\n           " +
                    " T.Id_finca3 AS [V_AlbLiqLin.Id_finca3], \r\n            T.Id_finca4 AS [V_AlbLiqL" +
                    "in.Id_finca4], \r\n            T.Cava_guarda_superior AS [V_AlbLiqLin.Cava_guarda_" +
                    "superior], \r\n            T.Sup_parcela1 AS [V_AlbLiqLin.Sup_parcela1], \r\n       " +
                    "     T.Sup_parcela2 AS [V_AlbLiqLin.Sup_parcela2], \r\n            T.Sup_parcela3 " +
                    "AS [V_AlbLiqLin.Sup_parcela3], \r\n            T.Sup_parcela4 AS [V_AlbLiqLin.Sup_" +
                    "parcela4], \r\n            T.Rvc_estado AS [V_AlbLiqLin.Rvc_estado], \r\n           " +
                    " T.Rvc_error AS [V_AlbLiqLin.Rvc_error], \r\n            T.CodigoPostalFinca1 AS [" +
                    "V_AlbLiqLin.CodigoPostalFinca1], \r\n            T.DescMunicipioFinca1 AS [V_AlbLi" +
                    "qLin.DescMunicipioFinca1], \r\n            T.Replica_cantidad_original AS [V_AlbLi" +
                    "qLin.Replica_cantidad_original], \r\n            T.Rvc_numero_pesada AS [V_AlbLiqL" +
                    "in.Rvc_numero_pesada], \r\n            T.Desc_aux_finca AS [V_AlbLiqLin.Desc_aux_f" +
                    "inca], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_" +
                    "AlbLiqLin AS T\r\n    ) AS T1");
            // The key must name the entity set exactly as the conceptual model does, container
            // first and then set, because it tells which set this query text describes. ToString
            // runs only after every fragment has been appended, producing the single query string
            // that becomes the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLin", builder.ToString());
        }
    }
}
