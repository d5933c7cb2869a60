/*
 * Supplies Entity Framework, through its EntityViewContainer base class, with fixed Entity SQL
 * mapping views so the framework can read them instead of building them at run time. Each method
 * returns one key/value pair: the key names a store entity set in SolrelorModelStoreContainer, and
 * the value is the query text that builds that set's rows from the matching conceptual set in
 * Entities. Every query has the same two-level shape. An inner SELECT reads one conceptual set and
 * gives each property an alias, and an outer SELECT VALUE passes those aliases, in order, to the
 * store type's constructor. Short queries are single string literals, while long ones are
 * assembled from fragments in a StringBuilder; the methods share no state and can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Calidad store set. Each call allocates a fresh StringBuilder and
        /// returns a new pair, so repeated calls yield equal strings and nothing is cached between
        /// calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView356()
        {
            // 2250 is only the builder's starting capacity. If the appended text runs longer,
            // StringBuilder grows on its own, so this number affects allocation but never the
            // resulting query, and editing the fragments does not require changing it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2250);
            // Entity SQL ignores the leading line break and indentation, but "-- Constructing
            // Calidad" is a line comment that runs up to the next "\r\n". That line break must
            // stay, or the constructor name [SolrelorModel.Store.Calidad] would be swallowed by
            // the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Calidad\r\n        [SolrelorModel.Store.Calidad");
            // Fragments are cut mid-identifier and only form valid names when appended in exactly
            // this order. For example, "Fecha_hor" ends this fragment and "a]" begins the next,
            // giving [Calidad.Fecha_hora]. Inserting, dropping or reordering any Append corrupts
            // the name at that seam.
            builder.Append("](T1.Calidad_Id, T1.[Calidad.Fk_serie], T1.Calidad_Numero, T1.[Calidad.Fecha_hor");
            builder.Append("a], T1.Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1.Calidad_NumeroMov, T1.[");
            // Two alias styles are mixed: plain names such as Calidad_Usuario and bracketed ones
            // such as [Calidad.Fk_persona]. Brackets are required whenever the alias contains a
            // dot, because an unbracketed dot would be read as member access. Each T1 reference
            // must use the same spelling and style as the alias it reads in the inner SELECT.
            builder.Append("Calidad.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], T1.Calid");
            builder.Append("ad_Usuario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[");
            builder.Append("Calidad.Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad");
            builder.Append("_Observaciones, T1.[Calidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.F");
            // The ñ in Fk_campaña is part of the identifier both in the source property and in its
            // alias, so the file's encoding must preserve it for the names to match.
            builder.Append("k_campaña], T1.[Calidad.Fk_marca], T1.[Calidad.Id_referencia], T1.[Calidad.Serie");
            builder.Append("_doc_ext], T1.[Calidad.Numero_doc_ext], T1.[Calidad.Fecha_doc_ext], T1.[Calidad.");
            // The constructor's argument list ends here. Its arguments are positional, so the T1
            // columns must appear in the property order of SolrelorModel.Store.Calidad, starting
            // with T1.Calidad_Id and then T1.[Calidad.Fk_serie]. The FROM that follows opens the
            // subquery whose result is named T1.
            builder.Append("Codigo_persona_doc_ext])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Calid");
            // The inner SELECT reads each property of the conceptual row T and renames it. T.Id
            // becomes Calidad_Id, which the outer list reads as T1.Calidad_Id. Renaming or
            // removing a column therefore means editing both the alias here and its reference
            // above.
            builder.Append("ad_Id, \r\n            T.Fk_serie AS [Calidad.Fk_serie], \r\n            T.Numero AS");
            builder.Append(" Calidad_Numero, \r\n            T.Fecha_hora AS [Calidad.Fecha_hora], \r\n         ");
            builder.Append("   T.SerieTipoDoc AS Calidad_SerieTipoDoc, \r\n            T.SerieTipoMov AS Calid");
            builder.Append("ad_SerieTipoMov, \r\n            T.NumeroMov AS Calidad_NumeroMov, \r\n            T");
            builder.Append(".Fk_articulo AS [Calidad.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad.Fk");
            builder.Append("_almacen], \r\n            T.Fk_persona AS [Calidad.Fk_persona], \r\n            T.U");
            builder.Append("suario AS Calidad_Usuario, \r\n            T.Fecha_modif AS [Calidad.Fecha_modif],");
            builder.Append(" \r\n            T.Cantidad AS Calidad_Cantidad, \r\n            T.Lote AS Calidad_L");
            builder.Append("ote, \r\n            T.Fk_seccion AS [Calidad.Fk_seccion], \r\n            T.Fk_terc");
            builder.Append("ero AS [Calidad.Fk_tercero], \r\n            T.Fk_centro AS [Calidad.Fk_centro], \r");
            builder.Append("\n            T.Observaciones AS Calidad_Observaciones, \r\n            T.Id_lin_mo");
            builder.Append("v AS [Calidad.Id_lin_mov], \r\n            T.Num_lin_mov AS [Calidad.Num_lin_mov],");
            builder.Append(" \r\n            T.[Fk_campaña] AS [Calidad.Fk_campaña], \r\n            T.Fk_marca ");
            builder.Append("AS [Calidad.Fk_marca], \r\n            T.Id_referencia AS [Calidad.Id_referencia],");
            builder.Append(" \r\n            T.Serie_doc_ext AS [Calidad.Serie_doc_ext], \r\n            T.Numer");
            builder.Append("o_doc_ext AS [Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [Calidad");
            builder.Append(".Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [Calidad.Codigo_perso");
            // True AS _from0 adds a constant true column to each inner row alongside the renamed
            // properties. FROM Entities.Calidad names the conceptual entity set that supplies the
            // rows. There is no WHERE clause, so every Calidad entity yields exactly one store
            // row.
            builder.Append("na_doc_ext], \r\n            True AS _from0\r\n        FROM Entities.Calidad AS T\r\n ");
            // The closing parenthesis ends the subquery, and the alias T1 is the name through
            // which the outer constructor list reaches its columns.
            builder.Append("   ) AS T1");
            // The key must name the store set exactly as the mapping declares it in
            // SolrelorModelStoreContainer, because it is what links this query to its extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Calidad", builder.ToString());
        }
        
        /// <summary>
        /// Returns the Perfiles_jornadas view as a single literal rather than a builder. All of its
        /// aliases use the bracketed [Perfiles_jornadas.X] form, so every outer reference is
        /// bracketed too.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView357()
        {
            // Nine properties flow through the query. For example, T.Desc_4d is aliased
            // [Perfiles_jornadas.Desc_4d] inside and passed as the eighth constructor argument,
            // matching its position among the store type's properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Perfiles_jornadas", "\r\n    SELECT VALUE -- Constructing Perfiles_jornadas\r\n        [SolrelorModel.Store.Perfiles_jornadas](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Perfiles_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Perfiles_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jornadas.Tipo_uso_perfil])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Perfiles_jornadas.Id], \r\n            T.Descripcion AS [Perfiles_jornadas.Descripcion], \r\n            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], \r\n            T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], \r\n            T.Tipo_perfil AS [Perfiles_jornadas.Tipo_perfil], \r\n            T.Disponible_web AS [Perfiles_jornadas.Disponible_web], \r\n            T.Mostrar_a_usuarios AS [Perfiles_jornadas.Mostrar_a_usuarios], \r\n            T.Desc_4d AS [Perfiles_jornadas.Desc_4d], \r\n            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], \r\n            True AS _from0\r\n        FROM Entities.Perfiles_jornadas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps the three properties Codigo, Descripcion and Notas of Paises_grupos one-to-one,
        /// with no filtering or conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView358()
        {
            // With no WHERE clause, every row of Entities.Paises_grupos yields one store row. An
            // empty conceptual set simply gives an empty result rather than an error.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises_grupos", "\r\n    SELECT VALUE -- Constructing Paises_grupos\r\n        [SolrelorModel.Store.Paises_grupos](T1.[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupos.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Paises_grupos.Codigo], \r\n            T.Descripcion AS [Paises_grupos.Descripcion], \r\n            T.Notas AS [Paises_grupos.Notas], \r\n            True AS _from0\r\n        FROM Entities.Paises_grupos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Plantilla_alb_liq_per_sec_camp. The long alias prefix repeated on
        /// every column is why this method uses a builder with a starting capacity of 2797.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView359()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2797);
            // The seam between "[Solr" and "elorModel.Store..." forms the type name
            // SolrelorModel.Store; as in the other builders, these fragments must stay in exactly
            // this order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp\r\n        [Solr");
            builder.Append("elorModel.Store.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_ca");
            builder.Append("mp.Id], T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_pe");
            builder.Append("r_sec_camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Pla");
            builder.Append("ntilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_cam");
            builder.Append("p.Tipo_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_l");
            builder.Append("iq_per_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.");
            builder.Append("[Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.F");
            // Fk_socio_partN and Pc_socio_partN are listed as adjacent pairs for N from 1 to 4,
            // both here and in the inner SELECT. The query only copies these values and does no
            // arithmetic on them.
            builder.Append("k_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantill");
            builder.Append("a_alb_liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_so");
            builder.Append("cio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_al");
            builder.Append("b_liq_per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_");
            builder.Append("part4], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_li");
            // The constructor list ends with Notas_internas. Since arguments bind by position, a
            // new column has to be inserted at the point matching the store type's property order,
            // not simply appended at the end.
            builder.Append("q_per_sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])\r\n    ");
            // Opens the inner SELECT, which gives every property a bracketed alias of the form
            // [Plantilla_alb_liq_per_sec_camp.X].
            builder.Append("FROM (\r\n        SELECT \r\n            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id]");
            builder.Append(", \r\n            T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], \r\n ");
            builder.Append("           T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], \r\n      ");
            builder.Append("      T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], \r\n         ");
            builder.Append("   T.Fk_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], \r\n  ");
            builder.Append("          T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], \r\n           ");
            builder.Append(" T.Fk_empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], \r\n            T.Fk");
            builder.Append("_articulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], \r\n            T.Fk_fi");
            builder.Append("nca1 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca1], \r\n            T.Fk_finca2 AS");
            builder.Append(" [Plantilla_alb_liq_per_sec_camp.Fk_finca2], \r\n            T.Fk_socio_part1 AS [");
            builder.Append("Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], \r\n            T.Pc_socio_part1 A");
            builder.Append("S [Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], \r\n            T.Fk_socio_part");
            builder.Append("2 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], \r\n            T.Pc_socio_p");
            builder.Append("art2 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_soci");
            builder.Append("o_part3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Pc_s");
            builder.Append("ocio_part3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.F");
            builder.Append("k_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n            ");
            builder.Append("T.Pc_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], \r\n         ");
            builder.Append("   T.Notas AS [Plantilla_alb_liq_per_sec_camp.Notas], \r\n            T.Notas_inte");
            builder.Append("rnas AS [Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n            True AS _");
            // The source set Entities.Plantilla_alb_liq_per_sec_camp has the same base name as the
            // store set in the key below, unlike Documentacion further down.
            builder.Append("from0\r\n        FROM Entities.Plantilla_alb_liq_per_sec_camp AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_alb_liq_per_sec_camp", builder.ToString());
        }
        
        /// <summary>
        /// Maps the four Zonas_reparto properties. The all-lowercase codigos_postales_reparto is
        /// copied exactly as it stands, both as the source property and inside its alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView360()
        {
            // Whole query in one literal, so the outer list and the inner aliases sit on a single
            // line and must be kept in step by hand.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Zonas_reparto", "\r\n    SELECT VALUE -- Constructing Zonas_reparto\r\n        [SolrelorModel.Store.Zonas_reparto](T1.[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto.Dias_reparto], T1.[Zonas_reparto.codigos_postales_reparto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Zonas_reparto.Codigo], \r\n            T.Descripcion AS [Zonas_reparto.Descripcion], \r\n            T.Dias_reparto AS [Zonas_reparto.Dias_reparto], \r\n            T.codigos_postales_reparto AS [Zonas_reparto.codigos_postales_reparto], \r\n            True AS _from0\r\n        FROM Entities.Zonas_reparto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Documentacion with the same 2250 starting capacity as Calidad. Here
        /// too, that value only sizes the initial buffer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView361()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2250);
            // This view mixes plain aliases, such as Documentacion_Codigo and
            // Documentacion_Nombre, with bracketed ones, such as [Documentacion.Fk_cliente],
            // exactly as Calidad does.
            builder.Append("\r\n    SELECT VALUE -- Constructing Documentacion\r\n        [SolrelorModel.Store.D");
            builder.Append("ocumentacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Docume");
            builder.Append("ntacion.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, ");
            builder.Append("T1.[Documentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documen");
            builder.Append("tacion.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_re");
            builder.Append("presentante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero],");
            builder.Append(" T1.[Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Docume");
            builder.Append("ntacion_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, ");
            builder.Append("T1.[Documentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1");
            // The constructor list ends with [Documentacion.Fk_centro], and the "\r" / "\n" pair
            // is split across this fragment and the next. Both fragments must stay adjacent so the
            // line break remains intact.
            builder.Append(".Documentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])\r");
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Documentacion_Codigo, \r\n  ");
            builder.Append("          T.Fk_cliente AS [Documentacion.Fk_cliente], \r\n            T.Fk_articul");
            builder.Append("o AS [Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [Documentacion");
            builder.Append(".Ruta_parcial], \r\n            T.Nombre AS Documentacion_Nombre, \r\n            T.");
            builder.Append("Fecha_documento AS [Documentacion.Fecha_documento], \r\n            T.Fecha_subida");
            builder.Append(" AS [Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [Document");
            builder.Append("acion.Fk_tipo_documento], \r\n            T.Descripcion AS Documentacion_Descripci");
            builder.Append("on, \r\n            T.Fk_representante AS [Documentacion.Fk_representante], \r\n    ");
            builder.Append("        T.Codigo_serie AS [Documentacion.Codigo_serie], \r\n            T.Codigo_n");
            builder.Append("umero AS [Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [Docume");
            builder.Append("ntacion.Codigo_unique], \r\n            T.Fecha_caducidad AS [Documentacion.Fecha_");
            builder.Append("caducidad], \r\n            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, \r\n      ");
            builder.Append("      T.Codigo_string AS [Documentacion.Codigo_string], \r\n            T.Notas AS");
            builder.Append(" Documentacion_Notas, \r\n            T.Usuario_subida AS [Documentacion.Usuario_s");
            builder.Append("ubida], \r\n            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_sec");
            builder.Append("undario], \r\n            T.Referencia AS Documentacion_Referencia, \r\n            ");
            builder.Append("T.Lote AS Documentacion_Lote, \r\n            T.Fk_centro AS [Documentacion.Fk_cen");
            // The source set is Entities.Documentacions, while the key returned below is
            // SolrelorModelStoreContainer.Documentacion. The FROM names the conceptual set and the
            // key names the store set, so the two spellings differ, and each must match its own
            // model declaration.
            builder.Append("tro], \r\n            True AS _from0\r\n        FROM Entities.Documentacions AS T\r\n ");
            builder.Append("   ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Documentacion", builder.ToString());
        }
        
        /// <summary>
        /// The Documentacion_hist_accesos constructor receives Fk_documentacion before Id. Argument
        /// order follows the store type's property order rather than putting the identifier first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView362()
        {
            // All five aliases are bracketed, and each outer T1 reference repeats its inner alias
            // exactly. For example, T.Nombre_equipo becomes
            // [Documentacion_hist_accesos.Nombre_equipo] and is passed fifth.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Documentacion_hist_accesos", "\r\n    SELECT VALUE -- Constructing Documentacion_hist_accesos\r\n        [SolrelorModel.Store.Documentacion_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documentacion], T1.[Documentacion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usuario], T1.[Documentacion_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos.Nombre_equipo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_documentacion AS [Documentacion_hist_accesos.Fk_documentacion], \r\n            T.Id AS [Documentacion_hist_accesos.Id], \r\n            T.Usuario AS [Documentacion_hist_accesos.Usuario], \r\n            T.Fecha_hora AS [Documentacion_hist_accesos.Fecha_hora], \r\n            T.Nombre_equipo AS [Documentacion_hist_accesos.Nombre_equipo], \r\n            True AS _from0\r\n        FROM Entities.Documentacion_hist_accesos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the largest view here, for Alb_compra, with a starting capacity of 6673. Every
        /// alias is bracketed in the form [Alb_compra.X].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView363()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6673);
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra\r\n        [SolrelorModel.Store.Alb_");
            // The constructor begins with Serie, Numero and Fecha_hora, while Id appears much
            // later, after Fecha_cierre_inv. Positional binding requires this store-type order to
            // be kept rather than sorted or regrouped.
            builder.Append("compra](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora");
            builder.Append("], T1.[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_comp");
            builder.Append("ra.Divisa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_com");
            builder.Append("pra.Dia_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_co");
            builder.Append("mpra.Codigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representa");
            builder.Append("nte1], T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dt");
            builder.Append("o_esp], T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_c");
            builder.Append("ompra.Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_co");
            builder.Append("mpra.Ivas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.To");
            builder.Append("tal_factura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccio");
            builder.Append("n_fiscal], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_i");
            builder.Append("mpresion], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra.");
            builder.Append("Dev_numero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion],");
            // Id sits in the middle of the argument list. Moving it to the front would shift every
            // later argument by one position and bind values to the wrong properties.
            builder.Append(" T1.[Alb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[");
            builder.Append("Alb_compra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_comp");
            builder.Append("ra.Fecha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], ");
            builder.Append("T1.[Alb_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[");
            builder.Append("Alb_compra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_");
            builder.Append("compra.Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compr");
            builder.Append("a.Acta_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_");
            builder.Append("nombre], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[");
            builder.Append("Alb_compra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk");
            builder.Append("_carga_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS],");
            builder.Append(" T1.[Alb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula");
            builder.Append("], T1.[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_com");
            builder.Append("pra.Fk_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_d");
            builder.Append("ireccion_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Al");
            // The constructor list ends with [Alb_compra.Asociacion_cosecha], and the inner SELECT
            // starts with "T.Serie ", which the next fragment completes as "AS
            // [Alb_compra.Serie]".
            builder.Append("b_compra.Asociacion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie ");
            builder.Append("AS [Alb_compra.Serie], \r\n            T.Numero AS [Alb_compra.Numero], \r\n        ");
            builder.Append("    T.Fecha_hora AS [Alb_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS ");
            builder.Append("[Alb_compra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Alb_compra.Codi");
            builder.Append("go_persona], \r\n            T.Divisa AS [Alb_compra.Divisa], \r\n            T.Form");
            builder.Append("a_pago AS [Alb_compra.Forma_pago], \r\n            T.Forma_envio AS [Alb_compra.Fo");
            builder.Append("rma_envio], \r\n            T.Dia_pago1 AS [Alb_compra.Dia_pago1], \r\n            T");
            builder.Append(".Dia_pago2 AS [Alb_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_compra.D");
            builder.Append("ia_pago3], \r\n            T.Codigo_transportista AS [Alb_compra.Codigo_transporti");
            builder.Append("sta], \r\n            T.Matricula AS [Alb_compra.Matricula], \r\n            T.Repre");
            builder.Append("sentante1 AS [Alb_compra.Representante1], \r\n            T.Representante2 AS [Alb");
            builder.Append("_compra.Representante2], \r\n            T.Dto_pp AS [Alb_compra.Dto_pp], \r\n      ");
            builder.Append("      T.Dto_esp AS [Alb_compra.Dto_esp], \r\n            T.Su_referencia AS [Alb_c");
            builder.Append("ompra.Su_referencia], \r\n            T.Notas_internas AS [Alb_compra.Notas_intern");
            builder.Append("as], \r\n            T.Notas_factura AS [Alb_compra.Notas_factura], \r\n            ");
            builder.Append("T.Bloqueo AS [Alb_compra.Bloqueo], \r\n            T.Porte AS [Alb_compra.Porte], ");
            builder.Append("\r\n            T.Ivas_modificados AS [Alb_compra.Ivas_modificados], \r\n           ");
            builder.Append(" T.Impuestos_modificados AS [Alb_compra.Impuestos_modificados], \r\n            T.");
            builder.Append("Total_factura AS [Alb_compra.Total_factura], \r\n            T.Total_cobrar_pagar ");
            builder.Append("AS [Alb_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [");
            builder.Append("Alb_compra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [");
            builder.Append("Alb_compra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [A");
            builder.Append("lb_compra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_compra.Fk_c");
            builder.Append("entro], \r\n            T.Dev_serie AS [Alb_compra.Dev_serie], \r\n            T.Dev");
            builder.Append("_numero AS [Alb_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_comp");
            builder.Append("ra.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_dev");
            builder.Append("olucion], \r\n            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], \r\n ");
            // T.Id and T.Cae appear here in the same relative order as in the constructor list.
            // The inner SELECT keeps the outer order throughout, which makes the two lists easy to
            // compare column by column.
            builder.Append("           T.Id AS [Alb_compra.Id], \r\n            T.Cae AS [Alb_compra.Cae], \r\n ");
            builder.Append("           T.Usuario_creacion AS [Alb_compra.Usuario_creacion], \r\n            T.");
            builder.Append("Usuario_modificacion AS [Alb_compra.Usuario_modificacion], \r\n            T.Fecha");
            builder.Append("_creacion AS [Alb_compra.Fecha_creacion], \r\n            T.Tarifa AS [Alb_compra.");
            builder.Append("Tarifa], \r\n            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], ");
            builder.Append("\r\n            T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], \r\n ");
            builder.Append("           T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], \r\n        ");
            builder.Append("    T.Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventar");
            builder.Append("io], \r\n            T.Fk_calidad AS [Alb_compra.Fk_calidad], \r\n            T.Acta");
            builder.Append("_m_observaciones AS [Alb_compra.Acta_m_observaciones], \r\n            T.Acta_m_re");
            builder.Append("p_vendedor AS [Alb_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_compr");
            builder.Append("ador AS [Alb_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_");
            builder.Append("compra.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_compra.Conductor_");
            builder.Append("nombre], \r\n            T.Conductor_dni AS [Alb_compra.Conductor_dni], \r\n        ");
            builder.Append("    T.Fecha_modificacion AS [Alb_compra.Fecha_modificacion], \r\n            T.Tip");
            builder.Append("o_precio AS [Alb_compra.Tipo_precio], \r\n            T.Fk_alb_compra_previo AS [A");
            builder.Append("lb_compra.Fk_alb_compra_previo], \r\n            T.Fk_carga_descarga AS [Alb_compr");
            builder.Append("a.Fk_carga_descarga], \r\n            T.Persona_contacto AS [Alb_compra.Persona_co");
            builder.Append("ntacto], \r\n            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], \r\n            ");
            builder.Append("T.Precintos AS [Alb_compra.Precintos], \r\n            T.Contenedores AS [Alb_comp");
            builder.Append("ra.Contenedores], \r\n            T.Bascula AS [Alb_compra.Bascula], \r\n           ");
            builder.Append(" T.Fecha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], \r\n            T.Prov");
            builder.Append("isional AS [Alb_compra.Provisional], \r\n            T.Fk_empresa AS [Alb_compra.F");
            builder.Append("k_empresa], \r\n            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona");
            builder.Append("_destino], \r\n            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direcc");
            builder.Append("ion_destino], \r\n            T.Fecha_reto AS [Alb_compra.Fecha_reto], \r\n         ");
            builder.Append("   T.Id_filtro AS [Alb_compra.Id_filtro], \r\n            T.Asociacion_cosecha AS ");
            // The inner list ends with Asociacion_cosecha and the constant _from0 column. "FROM
            // Enti" is completed by the next fragment as Entities.Alb_compra.
            builder.Append("[Alb_compra.Asociacion_cosecha], \r\n            True AS _from0\r\n        FROM Enti");
            builder.Append("ties.Alb_compra AS T\r\n    ) AS T1");
            // The key SolrelorModelStoreContainer.Alb_compra has the same base name as the
            // conceptual source set Entities.Alb_compra.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra", builder.ToString());
        }
    }
}
