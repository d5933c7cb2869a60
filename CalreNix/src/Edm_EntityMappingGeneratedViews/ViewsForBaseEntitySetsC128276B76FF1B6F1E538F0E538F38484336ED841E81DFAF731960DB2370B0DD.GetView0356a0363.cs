#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Calidad store set. The query has no WHERE clause, so every row
        /// of Entities.Calidad yields one SolrelorModel.Store.Calidad, and each of its columns is
        /// copied through under a new alias with no conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView356()
        {
            // The number is only the starting capacity. If the appended text is longer, the
            // builder grows, so the value affects allocation but never the string that is
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2250);
            // The constructor arguments line up with the store type's properties by position, so
            // moving one argument would put its value into a different property. Some aliases use
            // an underscore (Calidad_Id) and others a dotted name in brackets
            // ([Calidad.Fk_serie]). The brackets stop the dot from being read as member access. An
            // alias resolves only if the inner SELECT and the outer constructor spell it the same
            // way. Fk_campaña is bracketed in both places because of its non-ASCII letter. The
            // True AS _from0 column is projected but never passed to the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing Calidad\r\n        [SolrelorModel.Store.Calidad" +
                    "](T1.Calidad_Id, T1.[Calidad.Fk_serie], T1.Calidad_Numero, T1.[Calidad.Fecha_hor" +
                    "a], T1.Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1.Calidad_NumeroMov, T1.[" +
                    "Calidad.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], T1.Calid" +
                    "ad_Usuario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[" +
                    "Calidad.Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad" +
                    "_Observaciones, T1.[Calidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.F" +
                    "k_campaña], T1.[Calidad.Fk_marca], T1.[Calidad.Id_referencia], T1.[Calidad.Serie" +
                    "_doc_ext], T1.[Calidad.Numero_doc_ext], T1.[Calidad.Fecha_doc_ext], T1.[Calidad." +
                    "Codigo_persona_doc_ext])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Calid" +
                    "ad_Id, \r\n            T.Fk_serie AS [Calidad.Fk_serie], \r\n            T.Numero AS" +
                    " Calidad_Numero, \r\n            T.Fecha_hora AS [Calidad.Fecha_hora], \r\n         " +
                    "   T.SerieTipoDoc AS Calidad_SerieTipoDoc, \r\n            T.SerieTipoMov AS Calid" +
                    "ad_SerieTipoMov, \r\n            T.NumeroMov AS Calidad_NumeroMov, \r\n            T" +
                    ".Fk_articulo AS [Calidad.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad.Fk" +
                    "_almacen], \r\n            T.Fk_persona AS [Calidad.Fk_persona], \r\n            T.U" +
                    "suario AS Calidad_Usuario, \r\n            T.Fecha_modif AS [Calidad.Fecha_modif]," +
                    " \r\n            T.Cantidad AS Calidad_Cantidad, \r\n            T.Lote AS Calidad_L" +
                    "ote, \r\n            T.Fk_seccion AS [Calidad.Fk_seccion], \r\n            T.Fk_terc" +
                    "ero AS [Calidad.Fk_tercero], \r\n            T.Fk_centro AS [Calidad.Fk_centro], \r" +
                    "\n            T.Observaciones AS Calidad_Observaciones, \r\n            T.Id_lin_mo" +
                    "v AS [Calidad.Id_lin_mov], \r\n            T.Num_lin_mov AS [Calidad.Num_lin_mov]," +
                    " \r\n            T.[Fk_campaña] AS [Calidad.Fk_campaña], \r\n            T.Fk_marca " +
                    "AS [Calidad.Fk_marca], \r\n            T.Id_referencia AS [Calidad.Id_referencia]," +
                    " \r\n            T.Serie_doc_ext AS [Calidad.Serie_doc_ext], \r\n            T.Numer" +
                    "o_doc_ext AS [Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [Calidad" +
                    ".Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [Calidad.Codigo_perso" +
                    "na_doc_ext], \r\n            True AS _from0\r\n        FROM Entities.Calidad AS T\r\n " +
                    "   ) AS T1");
            // The key is the store container name and the set name joined by a dot, and it is the
            // only thing that ties this query to a set. It must name Calidad, the set whose type
            // the query constructs. A typo here would leave the text paired with the wrong set or
            // with no set at all.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Calidad", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Perfiles_jornadas, a straight copy of Entities.Perfiles_jornadas
        /// into the store type. It covers the nine columns from Id through Tipo_uso_perfil and
        /// applies no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView357()
        {
            // Every alias here uses the dotted, bracketed form, so none clash with the raw column
            // names in T. Because every piece joined by + is a string literal, together they form
            // one constant expression. The method therefore does nothing at run time beyond
            // creating the pair, which is why no StringBuilder is needed.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Perfiles_jornadas", "\r\n    SELECT VALUE -- Constructing Perfiles_jornadas\r\n        [SolrelorModel.Store.Perfile" +
                    "s_jornadas](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Per" +
                    "files_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Per" +
                    "files_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_" +
                    "jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jorna" +
                    "das.Tipo_uso_perfil])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Perfile" +
                    "s_jornadas.Id], \r\n            T.Descripcion AS [Perfiles_jornadas.Descripcion], " +
                    "\r\n            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], \r\n   " +
                    "         T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], \r\n            T." +
                    "Tipo_perfil AS [Perfiles_jornadas.Tipo_perfil], \r\n            T.Disponible_web AS" +
                    " [Perfiles_jornadas.Disponible_web], \r\n            T.Mostrar_a_usuarios AS [Perfi" +
                    "les_jornadas.Mostrar_a_usuarios], \r\n            T.Desc_4d AS [Perfiles_jornadas.D" +
                    "esc_4d], \r\n            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Perfiles_jornadas AS T\r\n    ) A" +
                    "S T1");
        }
        /// <summary>
        /// Builds the view for Paises_grupos. Its three columns, Codigo, Descripcion and Notas,
        /// pass through unchanged from Entities.Paises_grupos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView358()
        {
            // The argument order Codigo, Descripcion, Notas must match the store type's property
            // order, because the type constructor assigns by position and not by alias name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises_grupos", "\r\n    SELECT VALUE -- Constructing Paises_grupos\r\n        [SolrelorModel.Store.Paises_gr" +
                    "upos](T1.[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupo" +
                    "s.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Paises_grupos." +
                    "Codigo], \r\n            T.Descripcion AS [Paises_grupos.Descripcion], \r\n         " +
                    "   T.Notas AS [Paises_grupos.Notas], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.Paises_grupos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Plantilla_alb_liq_per_sec_camp. It has twenty columns: keys for
        /// persona, seccion, campanya, serie, empresa and articulo, two finca keys, and four
        /// Fk_socio_partN/Pc_socio_partN pairs, followed by the two note fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView359()
        {
            // This is a larger starting capacity than for Calidad because the query text is
            // longer. A capacity that is too small would only cause the builder to resize, never
            // truncate.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2797);
            // Each Fk_socio_partN is followed directly by its matching Pc_socio_partN, in both the
            // projection and the constructor. Keep the pairs adjacent and in order 1 to 4 when
            // editing, because the constructor takes them by position. This set spells the
            // campaign key Fk_campanya, without the ñ used in Calidad, so it needs no brackets in
            // the inner column reference T.Fk_campanya.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp\r\n        [Solrelor" +
                    "Model.Store.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_ca" +
                    "mp.Id], T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_pe" +
                    "r_sec_camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Pla" +
                    "ntilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_cam" +
                    "p.Tipo_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_l" +
                    "iq_per_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1." +
                    "[Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.F" +
                    "k_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantill" +
                    "a_alb_liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_so" +
                    "cio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_al" +
                    "b_liq_per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_" +
                    "part4], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_li" +
                    "q_per_sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id]" +
                    ", \r\n            T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], \r\n " +
                    "           T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], \r\n      " +
                    "      T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], \r\n         " +
                    "   T.Fk_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], \r\n  " +
                    "          T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], \r\n           " +
                    " T.Fk_empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], \r\n            T.Fk" +
                    "_articulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], \r\n            T.Fk_fi" +
                    "nca1 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca1], \r\n            T.Fk_finca2 AS" +
                    " [Plantilla_alb_liq_per_sec_camp.Fk_finca2], \r\n            T.Fk_socio_part1 AS [" +
                    "Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], \r\n            T.Pc_socio_part1 A" +
                    "S [Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], \r\n            T.Fk_socio_part" +
                    "2 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], \r\n            T.Pc_socio_p" +
                    "art2 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_soci" +
                    "o_part3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Pc_s" +
                    "ocio_part3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.F" +
                    "k_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n            " +
                    "T.Pc_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], \r\n         " +
                    "   T.Notas AS [Plantilla_alb_liq_per_sec_camp.Notas], \r\n            T.Notas_inte" +
                    "rnas AS [Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n            True AS _" +
                    "from0\r\n        FROM Entities.Plantilla_alb_liq_per_sec_camp AS T\r\n    ) AS T1");
            // The key names the same set as the FROM clause and the constructed type,
            // Plantilla_alb_liq_per_sec_camp. All three must change together if the set is
            // renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_alb_liq_per_sec_camp", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Zonas_reparto from four columns: Codigo, Descripcion, Dias_reparto
        /// and codigos_postales_reparto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView360()
        {
            // codigos_postales_reparto starts with a lowercase letter, unlike its neighbours. It
            // is spelled that way consistently in the column reference, the alias and the
            // constructor argument, so any rename must touch all three.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Zonas_reparto", "\r\n    SELECT VALUE -- Constructing Zonas_reparto\r\n        [SolrelorModel.Store.Zonas_rep" +
                    "arto](T1.[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto" +
                    ".Dias_reparto], T1.[Zonas_reparto.codigos_postales_reparto])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Codigo AS [Zonas_reparto.Codigo], \r\n            T.Descri" +
                    "pcion AS [Zonas_reparto.Descripcion], \r\n            T.Dias_reparto AS [Zonas_repar" +
                    "to.Dias_reparto], \r\n            T.codigos_postales_reparto AS [Zonas_reparto.codig" +
                    "os_postales_reparto], \r\n            True AS _from0\r\n        FROM Entities.Zonas_re" +
                    "parto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Documentacion. Here the conceptual set being read is
        /// Entities.Documentacions, in the plural, while the key and the store type use the
        /// singular Documentacion. So the set name in FROM cannot be derived from the key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView361()
        {
            // This starting capacity is the same as for Calidad, but it is only a hint. The two
            // query texts need not have the same length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2250);
            // Columns whose alias uses an underscore (Documentacion_Codigo, Documentacion_Nombre,
            // Documentacion_Descripcion, Documentacion_SerieTipoDoc, Documentacion_Notas,
            // Documentacion_Referencia, Documentacion_Lote) are referenced without brackets in the
            // constructor. The rest are dotted and bracketed. Each constructor argument must reuse
            // exactly the alias form its inner column was given.
            builder.Append("\r\n    SELECT VALUE -- Constructing Documentacion\r\n        [SolrelorModel.Store.D" +
                    "ocumentacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Docume" +
                    "ntacion.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, " +
                    "T1.[Documentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documen" +
                    "tacion.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_re" +
                    "presentante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero]," +
                    " T1.[Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Docume" +
                    "ntacion_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, " +
                    "T1.[Documentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1" +
                    ".Documentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Documentacion_Codigo, \r\n  " +
                    "          T.Fk_cliente AS [Documentacion.Fk_cliente], \r\n            T.Fk_articul" +
                    "o AS [Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [Documentacion" +
                    ".Ruta_parcial], \r\n            T.Nombre AS Documentacion_Nombre, \r\n            T." +
                    "Fecha_documento AS [Documentacion.Fecha_documento], \r\n            T.Fecha_subida" +
                    " AS [Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [Document" +
                    "acion.Fk_tipo_documento], \r\n            T.Descripcion AS Documentacion_Descripci" +
                    "on, \r\n            T.Fk_representante AS [Documentacion.Fk_representante], \r\n    " +
                    "        T.Codigo_serie AS [Documentacion.Codigo_serie], \r\n            T.Codigo_n" +
                    "umero AS [Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [Docume" +
                    "ntacion.Codigo_unique], \r\n            T.Fecha_caducidad AS [Documentacion.Fecha_" +
                    "caducidad], \r\n            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, \r\n      " +
                    "      T.Codigo_string AS [Documentacion.Codigo_string], \r\n            T.Notas AS" +
                    " Documentacion_Notas, \r\n            T.Usuario_subida AS [Documentacion.Usuario_s" +
                    "ubida], \r\n            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_sec" +
                    "undario], \r\n            T.Referencia AS Documentacion_Referencia, \r\n            " +
                    "T.Lote AS Documentacion_Lote, \r\n            T.Fk_centro AS [Documentacion.Fk_cen" +
                    "tro], \r\n            True AS _from0\r\n        FROM Entities.Documentacions AS T\r\n " +
                    "   ) AS T1");
            // The key uses the store set name Documentacion, not the conceptual Documentacions
            // from the FROM clause. Pairing it with Documentacions would not match the store type
            // this query builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Documentacion", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Documentacion_hist_accesos from five columns: Fk_documentacion, Id,
        /// Usuario, Fecha_hora and Nombre_equipo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView362()
        {
            // Fk_documentacion comes before Id in both the projection and the constructor. Because
            // constructor arguments are positional, that order has to stay as it is. Sorting the
            // list, for example to put Id first, would swap values between properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Documentacion_hist_accesos", "\r\n    SELECT VALUE -- Constructing Documentacion_hist_accesos\r\n        [SolrelorModel.S" +
                    "tore.Documentacion_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documentacion]" +
                    ", T1.[Documentacion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usuario], T1" +
                    ".[Documentacion_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos.Nombre_e" +
                    "quipo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_documentacion AS [Docume" +
                    "ntacion_hist_accesos.Fk_documentacion], \r\n            T.Id AS [Documentacion_his" +
                    "t_accesos.Id], \r\n            T.Usuario AS [Documentacion_hist_accesos.Usuario], \r" +
                    "\n            T.Fecha_hora AS [Documentacion_hist_accesos.Fecha_hora], \r\n         " +
                    "   T.Nombre_equipo AS [Documentacion_hist_accesos.Nombre_equipo], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Documentacion_hist_accesos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Alb_compra, the largest query in this set of methods. It copies
        /// every listed column of Entities.Alb_compra, from Serie and Numero through
        /// Asociacion_cosecha, into a SolrelorModel.Store.Alb_compra, with no filter or computed
        /// value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView363()
        {
            // The largest starting capacity in these methods, matching the longest query text. It
            // still affects only how often the builder reallocates, not the text it returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6673);
            // The constructor argument list and the inner SELECT name the same columns in the same
            // order. Adding a column means adding the T.<column> AS [Alb_compra.<column>] line
            // inside the subquery and the matching T1.[Alb_compra.<column>] argument at the same
            // position in the constructor. If only one of the two is added, the alias fails to
            // resolve or the arguments shift out of line with the store properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra\r\n        [SolrelorModel.Store.Alb_" +
                    "compra](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora" +
                    "], T1.[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_comp" +
                    "ra.Divisa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_com" +
                    "pra.Dia_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_co" +
                    "mpra.Codigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representa" +
                    "nte1], T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dt" +
                    "o_esp], T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_c" +
                    "ompra.Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_co" +
                    "mpra.Ivas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.To" +
                    "tal_factura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccio" +
                    "n_fiscal], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_i" +
                    "mpresion], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra." +
                    "Dev_numero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion]," +
                    " T1.[Alb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[" +
                    "Alb_compra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_comp" +
                    "ra.Fecha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], " +
                    "T1.[Alb_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[" +
                    "Alb_compra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_" +
                    "compra.Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compr" +
                    "a.Acta_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_" +
                    "nombre], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[" +
                    "Alb_compra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk" +
                    "_carga_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS]," +
                    " T1.[Alb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula" +
                    "], T1.[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_com" +
                    "pra.Fk_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_d" +
                    "ireccion_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Al" +
                    "b_compra.Asociacion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie " +
                    "AS [Alb_compra.Serie], \r\n            T.Numero AS [Alb_compra.Numero], \r\n        " +
                    "    T.Fecha_hora AS [Alb_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS " +
                    "[Alb_compra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Alb_compra.Codi" +
                    "go_persona], \r\n            T.Divisa AS [Alb_compra.Divisa], \r\n            T.Form" +
                    "a_pago AS [Alb_compra.Forma_pago], \r\n            T.Forma_envio AS [Alb_compra.Fo" +
                    "rma_envio], \r\n            T.Dia_pago1 AS [Alb_compra.Dia_pago1], \r\n            T" +
                    ".Dia_pago2 AS [Alb_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_compra.D" +
                    "ia_pago3], \r\n            T.Codigo_transportista AS [Alb_compra.Codigo_transporti" +
                    "sta], \r\n            T.Matricula AS [Alb_compra.Matricula], \r\n            T.Repre" +
                    "sentante1 AS [Alb_compra.Representante1], \r\n            T.Representante2 AS [Alb" +
                    "_compra.Representante2], \r\n            T.Dto_pp AS [Alb_compra.Dto_pp], \r\n      " +
                    "      T.Dto_esp AS [Alb_compra.Dto_esp], \r\n            T.Su_referencia AS [Alb_c" +
                    "ompra.Su_referencia], \r\n            T.Notas_internas AS [Alb_compra.Notas_intern" +
                    "as], \r\n            T.Notas_factura AS [Alb_compra.Notas_factura], \r\n            " +
                    "T.Bloqueo AS [Alb_compra.Bloqueo], \r\n            T.Porte AS [Alb_compra.Porte], " +
                    "\r\n            T.Ivas_modificados AS [Alb_compra.Ivas_modificados], \r\n           " +
                    " T.Impuestos_modificados AS [Alb_compra.Impuestos_modificados], \r\n            T." +
                    "Total_factura AS [Alb_compra.Total_factura], \r\n            T.Total_cobrar_pagar " +
                    "AS [Alb_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [" +
                    "Alb_compra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [" +
                    "Alb_compra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [A" +
                    "lb_compra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_compra.Fk_c" +
                    "entro], \r\n            T.Dev_serie AS [Alb_compra.Dev_serie], \r\n            T.Dev" +
                    "_numero AS [Alb_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_comp" +
                    "ra.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_dev" +
                    "olucion], \r\n            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], \r\n " +
                    "           T.Id AS [Alb_compra.Id], \r\n            T.Cae AS [Alb_compra.Cae], \r\n " +
                    "           T.Usuario_creacion AS [Alb_compra.Usuario_creacion], \r\n            T." +
                    "Usuario_modificacion AS [Alb_compra.Usuario_modificacion], \r\n            T.Fecha" +
                    "_creacion AS [Alb_compra.Fecha_creacion], \r\n            T.Tarifa AS [Alb_compra." +
                    "Tarifa], \r\n            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], " +
                    "\r\n            T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], \r\n " +
                    "           T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], \r\n        " +
                    "    T.Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventar" +
                    "io], \r\n            T.Fk_calidad AS [Alb_compra.Fk_calidad], \r\n            T.Acta" +
                    "_m_observaciones AS [Alb_compra.Acta_m_observaciones], \r\n            T.Acta_m_re" +
                    "p_vendedor AS [Alb_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_compr" +
                    "ador AS [Alb_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_" +
                    "compra.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_compra.Conductor_" +
                    "nombre], \r\n            T.Conductor_dni AS [Alb_compra.Conductor_dni], \r\n        " +
                    "    T.Fecha_modificacion AS [Alb_compra.Fecha_modificacion], \r\n            T.Tip" +
                    "o_precio AS [Alb_compra.Tipo_precio], \r\n            T.Fk_alb_compra_previo AS [A" +
                    "lb_compra.Fk_alb_compra_previo], \r\n            T.Fk_carga_descarga AS [Alb_compr" +
                    "a.Fk_carga_descarga], \r\n            T.Persona_contacto AS [Alb_compra.Persona_co" +
                    "ntacto], \r\n            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], \r\n            " +
                    "T.Precintos AS [Alb_compra.Precintos], \r\n            T.Contenedores AS [Alb_comp" +
                    "ra.Contenedores], \r\n            T.Bascula AS [Alb_compra.Bascula], \r\n           " +
                    " T.Fecha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], \r\n            T.Prov" +
                    "isional AS [Alb_compra.Provisional], \r\n            T.Fk_empresa AS [Alb_compra.F" +
                    "k_empresa], \r\n            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona" +
                    "_destino], \r\n            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direcc" +
                    "ion_destino], \r\n            T.Fecha_reto AS [Alb_compra.Fecha_reto], \r\n         " +
                    "   T.Id_filtro AS [Alb_compra.Id_filtro], \r\n            T.Asociacion_cosecha AS " +
                    "[Alb_compra.Asociacion_cosecha], \r\n            True AS _from0\r\n        FROM Enti" +
                    "ties.Alb_compra AS T\r\n    ) AS T1");
            // The key must name the same store set that the type constructor above builds,
            // SolrelorModelStoreContainer.Alb_compra.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra", builder.ToString());
        }
    }
}
