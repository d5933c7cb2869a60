/*
 * Supplies Entity Framework mapping views: each method returns one pair whose key names an entity
 * set as "Entities.<set>" and whose value is an Entity SQL query that rebuilds that set's entities
 * from a store table. Every query has the same two layers. An inner SELECT reads the table under
 * the alias T and renames each column to an entity-scoped alias. An outer SELECT VALUE passes
 * those aliases, by position, to the entity type's constructor. The methods share no state and do
 * not depend on each other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets eSQL view for implementation of set extent Alb_liq_lin in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView672()
        {
            // The builder starts with room for 6230 characters. The query is then appended in many
            // short chunks, so a buffer sized up front can take the whole text without growing. If
            // the text grows past 6230 characters, the StringBuilder simply expands, so the number
            // only affects allocation and never correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6230);
            // "-- Constructing Alb_liq_lin" is an Entity SQL line comment and runs to the end of
            // the line. The "\r\n" that follows is what ends it. If that newline is removed, the
            // constructor call and the rest of the query become part of the comment and the view
            // no longer parses. The other newlines and indentation are only whitespace between
            // tokens.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq_lin\r\n        [SolrelorModel.Alb_liq_l");
            // The chunks are joined with no separator, so a split inside a name, such as
            // "Alb_liq_l" + "in", is harmless. Adding a space or newline at a split point would
            // cut the identifier in two. When editing, treat the joined text as one string, not
            // the separate Append calls.
            builder.Append("in](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea], T1.");
            builder.Append("[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase], T1.[");
            builder.Append("Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.Cantida");
            builder.Append("d_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], T1.[Al");
            builder.Append("b_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[Alb_liq");
            builder.Append("_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[Alb_li");
            builder.Append("q_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_guia], ");
            builder.Append("T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_liq_lin.");
            builder.Append("No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_1], T1");
            builder.Append(".[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T1.[Alb");
            builder.Append("_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventariable]");
            builder.Append(", T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_liq_lin");
            builder.Append(".Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_liq_lin");
            builder.Append(".Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_cambio_");
            builder.Append("rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.[Alb_l");
            builder.Append("iq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[Alb_li");
            builder.Append("q_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], T1.[Al");
            builder.Append("b_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[Alb_liq");
            builder.Append("_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin.Canti");
            builder.Append("dad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_x_list");
            builder.Append("ado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], T1.[Al");
            builder.Append("b_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_liq_li");
            builder.Append("n.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_rend_c");
            builder.Append("opage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estimacion_r");
            builder.Append("i], T1.[Alb_liq_lin.Rvc_numero_pesada], T1.[Alb_liq_lin.Desc_aux_finca], T1.[Alb");
            // Here the constructor argument list closes and the FROM subquery opens. Each T1.[...]
            // reference above must match, character for character, an alias defined in the
            // subquery below. Each alias is bracketed because it contains a dot, which Entity SQL
            // would otherwise read as member access. For example, T1.[Alb_liq_lin.Km0] resolves
            // only because the subquery declares "T.Km0 AS [Alb_liq_lin.Km0]".
            builder.Append("_liq_lin.Fk_articulo_repartir], T1.[Alb_liq_lin.Km0])\r\n    FROM (\r\n        SELEC");
            // In each line of this SELECT list, the left side is the store column read from table
            // alias T and the right side is the alias the outer query uses. Renaming a store
            // column means changing only the left side. Renaming an alias means changing it here
            // and in the constructor argument list together.
            builder.Append("T \r\n            T.Serie AS [Alb_liq_lin.Serie], \r\n            T.Numero AS [Alb_l");
            builder.Append("iq_lin.Numero], \r\n            T.Linea AS [Alb_liq_lin.Linea], \r\n            T.Ar");
            builder.Append("ticulo AS [Alb_liq_lin.Articulo], \r\n            T.C_postal AS [Alb_liq_lin.C_pos");
            builder.Append("tal], \r\n            T.Envase AS [Alb_liq_lin.Envase], \r\n            T.Bultos AS ");
            builder.Append("[Alb_liq_lin.Bultos], \r\n            T.Cantidad_con_tara AS [Alb_liq_lin.Cantidad");
            builder.Append("_con_tara], \r\n            T.Cantidad_tara AS [Alb_liq_lin.Cantidad_tara], \r\n    ");
            builder.Append("        T.Cantidad_bruta AS [Alb_liq_lin.Cantidad_bruta], \r\n            T.Cantid");
            builder.Append("ad_neta AS [Alb_liq_lin.Cantidad_neta], \r\n            T.Precio AS [Alb_liq_lin.P");
            builder.Append("recio], \r\n            T.Finca AS [Alb_liq_lin.Finca], \r\n            T.Parcela AS");
            builder.Append(" [Alb_liq_lin.Parcela], \r\n            T.Almacen AS [Alb_liq_lin.Almacen], \r\n    ");
            builder.Append("        T.Lote AS [Alb_liq_lin.Lote], \r\n            T.Observaciones AS [Alb_liq_");
            builder.Append("lin.Observaciones], \r\n            T.Centro_trabajo AS [Alb_liq_lin.Centro_trabaj");
            builder.Append("o], \r\n            T.Destino_uva AS [Alb_liq_lin.Destino_uva], \r\n            T.Do");
            builder.Append("c_guia AS [Alb_liq_lin.Doc_guia], \r\n            T.Doc_relacion AS [Alb_liq_lin.D");
            builder.Append("oc_relacion], \r\n            T.Traspasado_rvc AS [Alb_liq_lin.Traspasado_rvc], \r\n");
            builder.Append("            T.No_traspasar_rvc AS [Alb_liq_lin.No_traspasar_rvc], \r\n            ");
            builder.Append("T.Fk_codigo_reparto AS [Alb_liq_lin.Fk_codigo_reparto], \r\n            T.Do_1 AS ");
            builder.Append("[Alb_liq_lin.Do_1], \r\n            T.Do_2 AS [Alb_liq_lin.Do_2], \r\n            T.");
            builder.Append("Do_3 AS [Alb_liq_lin.Do_3], \r\n            T.Codigo_rvc AS [Alb_liq_lin.Codigo_rv");
            builder.Append("c], \r\n            T.Pmp AS [Alb_liq_lin.Pmp], \r\n            T.Importe_bruto AS [");
            builder.Append("Alb_liq_lin.Importe_bruto], \r\n            T.No_inventariable AS [Alb_liq_lin.No_");
            builder.Append("inventariable], \r\n            T.Id AS [Alb_liq_lin.Id], \r\n            T.Cantidad");
            builder.Append("_bruta_original AS [Alb_liq_lin.Cantidad_bruta_original], \r\n            T.Cantid");
            builder.Append("ad_neta_original AS [Alb_liq_lin.Cantidad_neta_original], \r\n            T.Articu");
            builder.Append("lo_descripcion AS [Alb_liq_lin.Articulo_descripcion], \r\n            T.Pmp_lote A");
            builder.Append("S [Alb_liq_lin.Pmp_lote], \r\n            T.Rendimiento_anterior AS [Alb_liq_lin.R");
            builder.Append("endimiento_anterior], \r\n            T.Fecha_cambio_rendimiento AS [Alb_liq_lin.F");
            builder.Append("echa_cambio_rendimiento], \r\n            T.Su_referencia AS [Alb_liq_lin.Su_refer");
            builder.Append("encia], \r\n            T.Finca2 AS [Alb_liq_lin.Finca2], \r\n            T.Parcela2");
            builder.Append(" AS [Alb_liq_lin.Parcela2], \r\n            T.Finca3 AS [Alb_liq_lin.Finca3], \r\n  ");
            builder.Append("          T.Parcela3 AS [Alb_liq_lin.Parcela3], \r\n            T.Finca4 AS [Alb_l");
            builder.Append("iq_lin.Finca4], \r\n            T.Parcela4 AS [Alb_liq_lin.Parcela4], \r\n          ");
            builder.Append("  T.Pc_correccion AS [Alb_liq_lin.Pc_correccion], \r\n            T.Pc_correccion_");
            builder.Append("importe AS [Alb_liq_lin.Pc_correccion_importe], \r\n            T.Cantidad_finca_1");
            builder.Append(" AS [Alb_liq_lin.Cantidad_finca_1], \r\n            T.Cantidad_finca_2 AS [Alb_liq");
            builder.Append("_lin.Cantidad_finca_2], \r\n            T.Cantidad_finca_3 AS [Alb_liq_lin.Cantida");
            builder.Append("d_finca_3], \r\n            T.Cantidad_finca_4 AS [Alb_liq_lin.Cantidad_finca_4], ");
            builder.Append("\r\n            T.Fecha_ult_envio_rvc AS [Alb_liq_lin.Fecha_ult_envio_rvc], \r\n    ");
            builder.Append("        T.Anexo_x_listado AS [Alb_liq_lin.Anexo_x_listado], \r\n            T.Cava");
            builder.Append("_guarda_superior AS [Alb_liq_lin.Cava_guarda_superior], \r\n            T.Rvc_esta");
            builder.Append("do AS [Alb_liq_lin.Rvc_estado], \r\n            T.Rvc_error AS [Alb_liq_lin.Rvc_er");
            builder.Append("ror], \r\n            T.Replica_cantidad_original AS [Alb_liq_lin.Replica_cantidad");
            builder.Append("_original], \r\n            T.Pa_serie_copage AS [Alb_liq_lin.Pa_serie_copage], \r\n");
            builder.Append("            T.Pa_numero_copage AS [Alb_liq_lin.Pa_numero_copage], \r\n            ");
            builder.Append("T.Pa_rend_copage AS [Alb_liq_lin.Pa_rend_copage], \r\n            T.Pa_rend_salida");
            builder.Append("s_copage AS [Alb_liq_lin.Pa_rend_salidas_copage], \r\n            T.Pa_estimacion_");
            builder.Append("ri AS [Alb_liq_lin.Pa_estimacion_ri], \r\n            T.Rvc_numero_pesada AS [Alb_");
            builder.Append("liq_lin.Rvc_numero_pesada], \r\n            T.Desc_aux_finca AS [Alb_liq_lin.Desc_");
            builder.Append("aux_finca], \r\n            T.Fk_articulo_repartir AS [Alb_liq_lin.Fk_articulo_rep");
            builder.Append("artir], \r\n            T.Km0 AS [Alb_liq_lin.Km0], \r\n            True AS _from0\r\n");
            // The store table comes from the store container and is bound to T. The whole subquery
            // is then named T1, which is the name every constructor argument above uses. A typo in
            // the container or table name is not caught when the C# compiles; it only surfaces
            // when the query is parsed and validated against the store schema.
            builder.Append("        FROM SolrelorModelStoreContainer.Alb_liq_lin AS T\r\n    ) AS T1");
            // ToString is called once, after every chunk has been appended, so the returned value
            // is the complete query. The key must be the entity container name and the set name
            // joined by a dot. The view is attached to whichever set that key names, so a wrong
            // key links this query to another set or to none.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin", builder.ToString());
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Alb_liq_lin_part in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView673()
        {
            // This view is short enough to be one expression of string literals joined with +.
            // Those join into a single constant string, so no StringBuilder is needed. The
            // constructor receives ten columns: Serie, Numero, Linea, Persona, Particion, the two
            // Cantidad_bruta/Cantidad_neta values and their _corregida forms, and Liquidat. They
            // appear in the same order as the subquery's aliases, and that order must match the
            // model type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin_part", "\r\n    SELECT VALUE -- Constructing Alb_liq_lin_part\r\n        [SolrelorModel.Alb_liq_lin_part" +
                    "](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part." +
                    "Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_l" +
                    "iq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin" +
                    "_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_" +
                    "part.Cantidad_neta_corregida])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [" +
                    "Alb_liq_lin_part.Serie], \r\n            T.Numero AS [Alb_liq_lin_part.Numero], " +
                    "\r\n            T.Linea AS [Alb_liq_lin_part.Linea], \r\n            T.Persona AS [" +
                    "Alb_liq_lin_part.Persona], \r\n            T.Particion AS [Alb_liq_lin_part.Partici" +
                    "on], \r\n            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], \r\n      " +
                    "      T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], \r\n            T.Liqui" +
                    "dat AS [Alb_liq_lin_part.Liquidat], \r\n            T.Cantidad_bruta_corregida AS " +
                    "[Alb_liq_lin_part.Cantidad_bruta_corregida], \r\n            T.Cantidad_neta_corre" +
                    "gida AS [Alb_liq_lin_part.Cantidad_neta_corregida], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.Alb_liq_lin_part AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Lotes in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView674()
        {
            // The constructor arguments are positional, so their order must match the declared
            // property order of the SolrelorModel.Lote type. Moving, adding or dropping a column
            // here without the same change in the model breaks view validation.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes", "\r\n    SELECT VALUE -- Constructing Lotes\r\n        [SolrelorModel.Lote](T1.Lote_Id" +
                    ", T1.[Lote.Fk_articulo], T1.Lote_Lote1, T1.[Lote.Fecha_lote], T1.[Lote.Lote_etiqu" +
                    "eta], T1.[Lote_Añada], T1.[Lote.Fecha_caducidad], T1.[Lote.Fecha_consumo_preferen" +
                    "te], T1.Lote_Grado, T1.[Lote.Tipo_lote], T1.[Lote.Grado_oficial], T1.[Lote.Lote_g" +
                    "ranel], T1.[Lote.Fk_persona], T1.[Lote.Fk_ficha_tecnica], T1.Lote_Observaciones, " +
                    "T1.[Lote.Fk_proveedor], T1.Lote_Bloqueado, T1.[Lote.Fecha_bloqueo], T1.[Lote.Usuar" +
                    "io_bloqueo], T1.Lote_Rendimiento, T1.[Lote.Observaciones_internas], T1.[Lote.Fk_d" +
                    "o_cualificacion], T1.Lote_Km0)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Lo" +
                    "te_Id, \r\n            T.Fk_articulo AS [Lote.Fk_articulo], \r\n            T.Lote A" +
                    "S Lote_Lote1, \r\n            T.Fecha_lote AS [Lote.Fecha_lote], \r\n            T.L" +
                    "ote_etiqueta AS [Lote.Lote_etiqueta], \r\n            T.[Añada] AS [Lote_Añada], \r" +
                    "\n            T.Fecha_caducidad AS [Lote.Fecha_caducidad], \r\n            T.Fecha_c" +
                    "onsumo_preferente AS [Lote.Fecha_consumo_preferente], \r\n            T.Grado AS Lote" +
                    "_Grado, \r\n            T.Tipo_lote AS [Lote.Tipo_lote], \r\n            T.Grado_ofici" +
                    "al AS [Lote.Grado_oficial], \r\n            T.Lote_granel AS [Lote.Lote_granel], \r\n  " +
                    "          T.Fk_persona AS [Lote.Fk_persona], \r\n            T.Fk_ficha_tecnica AS" +
                    " [Lote.Fk_ficha_tecnica], \r\n            T.Observaciones AS Lote_Observaciones, \r\n  " +
                    "          T.Fk_proveedor AS [Lote.Fk_proveedor], \r\n            T.Bloqueado AS Lot" +
                    "e_Bloqueado, \r\n            T.Fecha_bloqueo AS [Lote.Fecha_bloqueo], \r\n            T" +
                    ".Usuario_bloqueo AS [Lote.Usuario_bloqueo], \r\n            T.Rendimiento AS Lote_Rend" +
                    "imiento, \r\n            T.Observaciones_internas AS [Lote.Observaciones_internas]," +
                    " \r\n            T.Fk_do_cualificacion AS [Lote.Fk_do_cualificacion], \r\n          " +
                    "  T.Km0 AS Lote_Km0, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreC" +
                    "ontainer.Lotes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Amortizaciones_historico in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView675()
        {
            // The same two-layer shape builds Amortizaciones_historico from eight columns,
            // starting with Id and ending with Activos_filtrados. Some literal boundaries fall
            // inside words, such as "Am" + "ortizaciones". These are safe only because the + joins
            // them with no space in between, so any edit must keep each fragment pair touching.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Amortizaciones_historico", "\r\n    SELECT VALUE -- Constructing Am" +
                    "ortizaciones_historico\r\n        [SolrelorModel.Amortizaciones_historico](T1.[Amorti" +
                    "zaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaci" +
                    "ones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizacio" +
                    "nes_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T" +
                    "1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Act" +
                    "ivos_filtrados])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Amortizacio" +
                    "nes_historico.Id], \r\n            T.Fk_tipo_mov AS [Amortizaciones_historico.Fk_ti" +
                    "po_mov], \r\n            T.Numero AS [Amortizaciones_historico.Numero], \r\n          " +
                    "  T.Fecha_hora AS [Amortizaciones_historico.Fecha_hora], \r\n            T.Fecha_a" +
                    "lta_inicio AS [Amortizaciones_historico.Fecha_alta_inicio], \r\n            T.Fecha_" +
                    "alta_fin AS [Amortizaciones_historico.Fecha_alta_fin], \r\n            T.Fecha_amort" +
                    "izacion AS [Amortizaciones_historico.Fecha_amortizacion], \r\n            T.Activos_" +
                    "filtrados AS [Amortizaciones_historico.Activos_filtrados], \r\n            True AS _" +
                    "from0\r\n        FROM SolrelorModelStoreContainer.Amortizaciones_historico AS T\r\n    )" +
                    " AS T1");
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Movs_inmovilizado in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView676()
        {
            // This view is built with a StringBuilder whose starting capacity is 2450 characters.
            // That is less than half of the Alb_liq_lin view, in line with its smaller column
            // list. The capacity is only a pre-allocation hint: if the text exceeds it, the
            // builder grows and the query is unaffected.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2450);
            // Constructor order must follow the property order of SolrelorModel.Movs_inmovilizado.
            // Fk_asiento_contabilizacion is the last argument and also the last projected column.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movs_inmovilizado\r\n        [SolrelorModel.Mov");
            builder.Append("s_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1");
            builder.Append(".[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_in");
            builder.Append("movilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizad");
            builder.Append("o.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_c");
            builder.Append("c_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.F");
            builder.Append("k_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fech");
            builder.Append("a_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[M");
            builder.Append("ovs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmo");
            builder.Append("vilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Mov");
            builder.Append("s_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contab");
            // From here the FROM subquery declares an alias for each column in the same sequence
            // as the constructor arguments. The outer query refers to columns by alias, not by
            // position. Even so, keeping both lists in the same order makes it easy to check that
            // every argument has a matching alias and that none is left over.
            builder.Append("ilizacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Movs_inmovilizado");
            builder.Append(".Id], \r\n            T.Fk_empresa AS [Movs_inmovilizado.Fk_empresa], \r\n          ");
            builder.Append("  T.Fk_centro AS [Movs_inmovilizado.Fk_centro], \r\n            T.SerieTipoDoc AS ");
            builder.Append("[Movs_inmovilizado.SerieTipoDoc], \r\n            T.Fk_tipo_mov AS [Movs_inmoviliz");
            builder.Append("ado.Fk_tipo_mov], \r\n            T.Fecha_hora AS [Movs_inmovilizado.Fecha_hora], ");
            builder.Append("\r\n            T.Fecha_hora_real AS [Movs_inmovilizado.Fecha_hora_real], \r\n      ");
            builder.Append("      T.Fk_activo AS [Movs_inmovilizado.Fk_activo], \r\n            T.Fk_cc_activo");
            builder.Append(" AS [Movs_inmovilizado.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [");
            builder.Append("Movs_inmovilizado.Fk_cc_amort_acumulada], \r\n            T.Fk_cc_dotacion_amort A");
            builder.Append("S [Movs_inmovilizado.Fk_cc_dotacion_amort], \r\n            T.Importe AS [Movs_inm");
            builder.Append("ovilizado.Importe], \r\n            T.Fecha_integracion AS [Movs_inmovilizado.Fech");
            builder.Append("a_integracion], \r\n            T.Numero AS [Movs_inmovilizado.Numero], \r\n        ");
            builder.Append("    T.E_S AS [Movs_inmovilizado.E_S], \r\n            T.Linea AS [Movs_inmovilizad");
            builder.Append("o.Linea], \r\n            T.Base_amortizacion AS [Movs_inmovilizado.Base_amortizac");
            builder.Append("ion], \r\n            T.Pc_amortizacion AS [Movs_inmovilizado.Pc_amortizacion], \r\n");
            builder.Append("            T.Fecha_contabilizacion AS [Movs_inmovilizado.Fecha_contabilizacion]");
            builder.Append(", \r\n            T.Usuario_contabilizacion AS [Movs_inmovilizado.Usuario_contabil");
            builder.Append("izacion], \r\n            T.Fk_asiento_contabilizacion AS [Movs_inmovilizado.Fk_as");
            // The query ends by reading Movs_inmovilizado from the store container as T and naming
            // the subquery T1. This is the same closing shape as every other view in the class, so
            // the whole text is complete once the next chunk is added.
            builder.Append("iento_contabilizacion], \r\n            True AS _from0\r\n        FROM SolrelorModel");
            builder.Append("StoreContainer.Movs_inmovilizado AS T\r\n    ) AS T1");
            // The key "Entities.Movs_inmovilizado" pairs this query with the Movs_inmovilizado
            // set. As in the other methods, the builder's text is turned into a string only here,
            // after the last Append call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_inmovilizado", builder.ToString());
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Movs_inmovilizado_repartos in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView677()
        {
            // This view builds Movs_inmovilizado_repartos from five columns: id,
            // fk_codigo_reparto, importe, fk_mov_inmovilizado and Porcentaje. Most are written in
            // lower case, in contrast to the other views. They are kept exactly as written in the
            // constructor, the aliases and the store columns, so any rename should keep all three
            // places spelled the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_inmovilizado_repartos", "\r\n    SELECT VALUE -- Constructing Movs" +
                    "_inmovilizado_repartos\r\n        [SolrelorModel.Movs_inmovilizado_repartos](T1.[Movs" +
                    "_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1" +
                    ".[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmo" +
                    "vilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.id AS [Movs_inmovilizado_repartos.id], \r\n            T.fk_codigo" +
                    "_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], \r\n            T.importe" +
                    " AS [Movs_inmovilizado_repartos.importe], \r\n            T.fk_mov_inmovilizado AS [M" +
                    "ovs_inmovilizado_repartos.fk_mov_inmovilizado], \r\n            T.Porcentaje AS [Mov" +
                    "s_inmovilizado_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM Agro" +
                    "coopModelStoreContainer.Movs_inmovilizado_repartos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets eSQL view for implementation of set extent Tipos_mov_inmovilizado in terms of store schema elements.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView678()
        {
            // This is the smallest view here: Tipos_mov_inmovilizado is built from three columns,
            // Codigo, Descripcion and Fk_tipo_mov_amortizacion, passed to the constructor in that
            // order. Its literal pieces follow the same rule as the other views: they are joined
            // with no separator, so splits such as "Tipos_" + "mov_inmovilizado" rebuild each
            // identifier whole.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_mov_inmovilizado", "\r\n    SELECT VALUE -- Constructing Tipos_" +
                    "mov_inmovilizado\r\n        [SolrelorModel.Tipos_mov_inmovilizado](T1.[Tipos_mov_in" +
                    "movilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovi" +
                    "lizado.Fk_tipo_mov_amortizacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codi" +
                    "go AS [Tipos_mov_inmovilizado.Codigo], \r\n            T.Descripcion AS [Tipos_mov_" +
                    "inmovilizado.Descripcion], \r\n            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_" +
                    "inmovilizado.Fk_tipo_mov_amortizacion], \r\n            True AS _from0\r\n        FROM" +
                    " SolrelorModelStoreContainer.Tipos_mov_inmovilizado AS T\r\n    ) AS T1");
        }
    }
}
