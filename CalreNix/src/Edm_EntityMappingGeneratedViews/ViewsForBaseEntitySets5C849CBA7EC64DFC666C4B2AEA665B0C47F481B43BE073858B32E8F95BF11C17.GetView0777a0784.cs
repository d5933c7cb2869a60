/*
 * Supplies the Entity SQL views that an EntityViewContainer uses to read eight entity sets of the
 * Entities container from tables in SolrelorModelStoreContainer. Each private GetViewNNN method
 * returns a pair. The key is the container-qualified set name. The value is a query that selects
 * the mapped columns of one store table into an inner row T1, renaming each column to an alias,
 * and then passes those aliases in order to the constructor of the matching SolrelorModel type. No
 * query filters, joins or converts, so each table row yields one entity. The methods share no
 * state and may be called in any order, and being private they are reachable only from within this
 * partial class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {

		/// <summary>
		/// Returns the view for the Calidad entity set as an Entity SQL query. Each stored row of
		/// the Calidad table becomes one SolrelorModel.Calidad, with each column copied to the
		/// property of the same name and no conversion or filter.
		/// </summary>
		private KeyValuePair<string, string> GetView777()
		{
			// The capacity 2263 only presizes the buffer. StringBuilder grows past it when the
			// appended text is longer, so a wrong value costs a reallocation, never a truncated
			// query.
			global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2263);
            // The bracketed constructor takes its arguments by position, so the T1 columns must
            // stay in the declared property order of SolrelorModel.Calidad. Swapping two values of
            // the same type would still parse and load one column into the other property.
            builder.Append("\r\n    SELECT VALUE -- Constructing Calidad\r\n        [SolrelorModel.Calidad](T1.C");
            // Pieces are cut at a fixed width, not at token boundaries. The previous Append ends
            // with "T1.C" and this one starts with "alidad_Id", and together they form
            // T1.Calidad_Id, the first of the 27 constructor arguments. The pieces must stay in
            // this order with nothing inserted between them.
            builder.Append("alidad_Id, T1.[Calidad.Fk_serie], T1.Calidad_Numero, T1.[Calidad.Fecha_hora], T1");
            builder.Append(".Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1.Calidad_NumeroMov, T1.[Calida");
            // Two alias styles are mixed here: plain ones such as Calidad_Usuario and bracketed
            // ones such as [Calidad.Fk_persona]. The brackets are required because those aliases
            // contain a dot; written bare, T1.Calidad.Fk_persona would be read as member access on
            // a T1.Calidad column.
            builder.Append("d.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], T1.Calidad_Usu");
            builder.Append("ario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[Calida");
            builder.Append("d.Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad_Obser");
            builder.Append("vaciones, T1.[Calidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.Fk_camp");
            builder.Append("aña], T1.[Calidad.Fk_marca], T1.[Calidad.Id_referencia], T1.[Calidad.Serie_doc_e");
            builder.Append("xt], T1.[Calidad.Numero_doc_ext], T1.[Calidad.Fecha_doc_ext], T1.[Calidad.Codigo");
            // The inner SELECT renames each store column T.X to the alias the constructor reads
            // from T1, so renaming an alias in one place means renaming it in the other. For
            // example, T.Id becomes Calidad_Id here and is read back as T1.Calidad_Id. Columns are
            // read by alias, so only the constructor list binds values by position.
            builder.Append("_persona_doc_ext])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Calidad_Id,");
            builder.Append(" \r\n            T.Fk_serie AS [Calidad.Fk_serie], \r\n            T.Numero AS Calid");
            builder.Append("ad_Numero, \r\n            T.Fecha_hora AS [Calidad.Fecha_hora], \r\n            T.S");
            builder.Append("erieTipoDoc AS Calidad_SerieTipoDoc, \r\n            T.SerieTipoMov AS Calidad_Ser");
            builder.Append("ieTipoMov, \r\n            T.NumeroMov AS Calidad_NumeroMov, \r\n            T.Fk_ar");
            builder.Append("ticulo AS [Calidad.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad.Fk_almac");
            builder.Append("en], \r\n            T.Fk_persona AS [Calidad.Fk_persona], \r\n            T.Usuario");
            builder.Append(" AS Calidad_Usuario, \r\n            T.Fecha_modif AS [Calidad.Fecha_modif], \r\n   ");
            builder.Append("         T.Cantidad AS Calidad_Cantidad, \r\n            T.Lote AS Calidad_Lote, \r");
            builder.Append("\n            T.Fk_seccion AS [Calidad.Fk_seccion], \r\n            T.Fk_tercero AS");
            builder.Append(" [Calidad.Fk_tercero], \r\n            T.Fk_centro AS [Calidad.Fk_centro], \r\n     ");
            builder.Append("       T.Observaciones AS Calidad_Observaciones, \r\n            T.Id_lin_mov AS [");
            builder.Append("Calidad.Id_lin_mov], \r\n            T.Num_lin_mov AS [Calidad.Num_lin_mov], \r\n   ");
            builder.Append("         T.[Fk_campaña] AS [Calidad.Fk_campaña], \r\n            T.Fk_marca AS [Ca");
            builder.Append("lidad.Fk_marca], \r\n            T.Id_referencia AS [Calidad.Id_referencia], \r\n   ");
            builder.Append("         T.Serie_doc_ext AS [Calidad.Serie_doc_ext], \r\n            T.Numero_doc_");
            builder.Append("ext AS [Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [Calidad.Fecha");
            builder.Append("_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [Calidad.Codigo_persona_doc");
            // T is the alias for the store table named in FROM, and every column reference in the
            // inner SELECT goes through it.
            builder.Append("_ext], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ca");
            builder.Append("lidad AS T\r\n    ) AS T1");
            // The key is the container name, a dot, then the set name. ToString runs once, after
            // every piece has been appended.
            return new KeyValuePair<string, string>(@"Entities.Calidad", builder.ToString());
		}
		/// <summary>
		/// Maps the nine columns of the Perfiles_jornadas table into
		/// SolrelorModel.Perfiles_jornadas, one row to one entity. The whole query is a single
		/// verbatim literal, so no StringBuilder is needed.
		/// </summary>
		private KeyValuePair<string, string> GetView778()
		{
            // The real line break after the -- text matters, because Entity SQL treats -- as a
            // comment running to the end of the line. Joined onto one line, the constructor call
            // would become comment text, leaving SELECT VALUE followed directly by FROM. The line
            // breaks inside a verbatim literal are whatever the source file uses, and the
            // surrounding whitespace has no meaning in the query.
            return new KeyValuePair<string, string>(@"Entities.Perfiles_jornadas", @"
    SELECT VALUE -- Constructing Perfiles_jornadas
        [SolrelorModel.Perfiles_jornadas](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Perfiles_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Perfiles_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jornadas.Tipo_uso_perfil])
    FROM (
        SELECT 
            T.Id AS [Perfiles_jornadas.Id], 
            T.Descripcion AS [Perfiles_jornadas.Descripcion], 
            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], 
            T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], 
            T.Tipo_perfil AS [Perfiles_jornadas.Tipo_perfil], 
            T.Disponible_web AS [Perfiles_jornadas.Disponible_web], 
            T.Mostrar_a_usuarios AS [Perfiles_jornadas.Mostrar_a_usuarios], 
            T.Desc_4d AS [Perfiles_jornadas.Desc_4d], 
            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Perfiles_jornadas AS T
    ) AS T1");
		}
		/// <summary>
		/// Maps the three columns of Paises_grupos into SolrelorModel.Paises_grupos, each under a
		/// bracketed, dotted alias.
		/// </summary>
		private KeyValuePair<string, string> GetView779()
		{
            // Codigo, Descripcion and Notas must stay in the order SolrelorModel.Paises_grupos
            // declares them, since the constructor is positional.
            return new KeyValuePair<string, string>(@"Entities.Paises_grupos", @"
    SELECT VALUE -- Constructing Paises_grupos
        [SolrelorModel.Paises_grupos](T1.[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupos.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Paises_grupos.Codigo], 
            T.Descripcion AS [Paises_grupos.Descripcion], 
            T.Notas AS [Paises_grupos.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Paises_grupos AS T
    ) AS T1");
		}
		/// <summary>
		/// Builds the view for Plantilla_alb_liq_per_sec_camp from 20 columns. Every alias has the
		/// form [Plantilla_alb_liq_per_sec_camp.Column], so every T1 reference needs its brackets.
		/// </summary>
		private KeyValuePair<string, string> GetView780()
		{
			// 2810 only presizes the buffer; text beyond it makes the builder grow rather than
			// fail.
			global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2810);
            // The constructed type's qualified name is split across two pieces ("Solrelor" then
            // "Model"), so a text search for the whole name will not find it here.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp\r\n        [Solrelor");
            builder.Append("Model.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_camp.Id]");
            builder.Append(", T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_per_sec_");
            builder.Append("camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Plantilla");
            builder.Append("_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_camp.Tipo");
            builder.Append("_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_liq_per");
            builder.Append("_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[Plant");
            builder.Append("illa_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_soci");
            // In the constructor, the partner columns come in pairs, Fk_socio_partN then
            // Pc_socio_partN, for N from 1 to 4. Swapping a key and its percentage would load each
            // into the other's property, or fail where their types differ.
            builder.Append("o_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantilla_alb_");
            builder.Append("liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_pa");
            builder.Append("rt2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_alb_liq_");
            builder.Append("per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part4]");
            builder.Append(", T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_liq_per_");
            builder.Append("sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])\r\n    FROM (");
            builder.Append("\r\n        SELECT \r\n            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id], \r\n  ");
            builder.Append("          T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], \r\n       ");
            builder.Append("     T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], \r\n            ");
            builder.Append("T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], \r\n            T.F");
            builder.Append("k_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], \r\n        ");
            builder.Append("    T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], \r\n            T.Fk_");
            builder.Append("empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], \r\n            T.Fk_artic");
            builder.Append("ulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], \r\n            T.Fk_finca1 A");
            builder.Append("S [Plantilla_alb_liq_per_sec_camp.Fk_finca1], \r\n            T.Fk_finca2 AS [Plan");
            builder.Append("tilla_alb_liq_per_sec_camp.Fk_finca2], \r\n            T.Fk_socio_part1 AS [Planti");
            builder.Append("lla_alb_liq_per_sec_camp.Fk_socio_part1], \r\n            T.Pc_socio_part1 AS [Pla");
            builder.Append("ntilla_alb_liq_per_sec_camp.Pc_socio_part1], \r\n            T.Fk_socio_part2 AS [");
            builder.Append("Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], \r\n            T.Pc_socio_part2 A");
            builder.Append("S [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_socio_part");
            builder.Append("3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Pc_socio_p");
            builder.Append("art3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.Fk_soci");
            builder.Append("o_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n            T.Pc_s");
            builder.Append("ocio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], \r\n            T.N");
            builder.Append("otas AS [Plantilla_alb_liq_per_sec_camp.Notas], \r\n            T.Notas_internas A");
            builder.Append("S [Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n            True AS _from0\r");
            builder.Append("\n        FROM SolrelorModelStoreContainer.Plantilla_alb_liq_per_sec_camp AS T\r\n ");
            // The closing ") AS T1" names the subquery that every T1 reference in the constructor
            // reads, so the two names must agree.
            builder.Append("   ) AS T1");
            // The set key and the store table share the name Plantilla_alb_liq_per_sec_camp, and
            // the constructed type in SolrelorModel has it too.
            return new KeyValuePair<string, string>(@"Entities.Plantilla_alb_liq_per_sec_camp", builder.ToString());
		}
		/// <summary>
		/// Maps the four columns of Zonas_reparto. The last column keeps its lowercase spelling,
		/// codigos_postales_reparto, in the store column, the alias and the constructor alike.
		/// </summary>
		private KeyValuePair<string, string> GetView781()
		{
            return new KeyValuePair<string, string>(@"Entities.Zonas_reparto", @"
    SELECT VALUE -- Constructing Zonas_reparto
        [SolrelorModel.Zonas_reparto](T1.[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto.Dias_reparto], T1.[Zonas_reparto.codigos_postales_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_reparto.Codigo], 
            T.Descripcion AS [Zonas_reparto.Descripcion], 
            T.Dias_reparto AS [Zonas_reparto.Dias_reparto], 
            T.codigos_postales_reparto AS [Zonas_reparto.codigos_postales_reparto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Zonas_reparto AS T
    ) AS T1");
		}
		/// <summary>
		/// Builds the view for the Documentacions set from the Documentacion table, 22 columns in
		/// all. Like GetView777, it mixes plain aliases such as Documentacion_Nombre with dotted,
		/// bracketed ones.
		/// </summary>
		private KeyValuePair<string, string> GetView782()
		{
			// Same capacity as in GetView777; it only sizes the first buffer and sets no limit on
			// the query length.
			global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2263);
            // The inline comment names the set, Documentacions, while the constructor builds
            // SolrelorModel.Documentacion. The returned key must use the set name and the
            // constructor the type name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Documentacions\r\n        [SolrelorModel.Docume");
            // The type name is split across this piece and the previous one as "Docume" and
            // "ntacion", so a search for SolrelorModel.Documentacion will not match this text.
            builder.Append("ntacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Documentaci");
            builder.Append("on.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, T1.[D");
            builder.Append("ocumentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documentacio");
            builder.Append("n.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_represe");
            builder.Append("ntante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero], T1.[");
            builder.Append("Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Documentaci");
            builder.Append("on_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, T1.[D");
            builder.Append("ocumentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1.Docu");
            builder.Append("mentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])\r\n    ");
            // T.Codigo is aliased Documentacion_Codigo and read back as T1.Documentacion_Codigo in
            // first position. The underscore form needs no brackets, unlike
            // [Documentacion.Fk_cliente] next to it.
            builder.Append("FROM (\r\n        SELECT \r\n            T.Codigo AS Documentacion_Codigo, \r\n       ");
            builder.Append("     T.Fk_cliente AS [Documentacion.Fk_cliente], \r\n            T.Fk_articulo AS ");
            builder.Append("[Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [Documentacion.Ruta");
            builder.Append("_parcial], \r\n            T.Nombre AS Documentacion_Nombre, \r\n            T.Fecha");
            builder.Append("_documento AS [Documentacion.Fecha_documento], \r\n            T.Fecha_subida AS [");
            builder.Append("Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [Documentacion");
            builder.Append(".Fk_tipo_documento], \r\n            T.Descripcion AS Documentacion_Descripcion, \r");
            builder.Append("\n            T.Fk_representante AS [Documentacion.Fk_representante], \r\n         ");
            builder.Append("   T.Codigo_serie AS [Documentacion.Codigo_serie], \r\n            T.Codigo_numero");
            builder.Append(" AS [Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [Documentaci");
            builder.Append("on.Codigo_unique], \r\n            T.Fecha_caducidad AS [Documentacion.Fecha_caduc");
            builder.Append("idad], \r\n            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, \r\n           ");
            builder.Append(" T.Codigo_string AS [Documentacion.Codigo_string], \r\n            T.Notas AS Docu");
            builder.Append("mentacion_Notas, \r\n            T.Usuario_subida AS [Documentacion.Usuario_subida");
            builder.Append("], \r\n            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_secundar");
            builder.Append("io], \r\n            T.Referencia AS Documentacion_Referencia, \r\n            T.Lot");
            builder.Append("e AS Documentacion_Lote, \r\n            T.Fk_centro AS [Documentacion.Fk_centro],");
            builder.Append(" \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Document");
            // The store table here is the singular Documentacion. Only the plural key returned
            // below ties this view to its set.
            builder.Append("acion AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>(@"Entities.Documentacions", builder.ToString());
		}
		/// <summary>
		/// Maps the five columns of Documentacion_hist_accesos. Fk_documentacion comes before Id in
		/// the constructor, and that order must be kept because the arguments bind by position.
		/// </summary>
		private KeyValuePair<string, string> GetView783()
		{
            // A single verbatim literal again, so the -- comment line break and the bracketed
            // dotted aliases follow the same rules as in GetView778.
            return new KeyValuePair<string, string>(@"Entities.Documentacion_hist_accesos", @"
    SELECT VALUE -- Constructing Documentacion_hist_accesos
        [SolrelorModel.Documentacion_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documentacion], T1.[Documentacion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usuario], T1.[Documentacion_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos.Nombre_equipo])
    FROM (
        SELECT 
            T.Fk_documentacion AS [Documentacion_hist_accesos.Fk_documentacion], 
            T.Id AS [Documentacion_hist_accesos.Id], 
            T.Usuario AS [Documentacion_hist_accesos.Usuario], 
            T.Fecha_hora AS [Documentacion_hist_accesos.Fecha_hora], 
            T.Nombre_equipo AS [Documentacion_hist_accesos.Nombre_equipo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Documentacion_hist_accesos AS T
    ) AS T1");
		}
		/// <summary>
		/// Builds the view for Alb_compra, the longest query here. Every column uses a bracketed
		/// [Alb_compra.Column] alias; none is plain.
		/// </summary>
		private KeyValuePair<string, string> GetView784()
		{
			// 6686 presizes the buffer for this long query; exceeding it only makes the builder
			// grow.
			global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(6686);
            // As in the other builders, each piece may end mid-token, so a piece must not be
            // edited in isolation without checking its neighbours.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra\r\n        [SolrelorModel.Alb_compra");
            builder.Append("](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora], T1.");
            builder.Append("[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_compra.Div");
            builder.Append("isa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_compra.Di");
            builder.Append("a_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_compra.C");
            builder.Append("odigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representante1],");
            builder.Append(" T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dto_esp]");
            builder.Append(", T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_compra.");
            builder.Append("Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_compra.I");
            builder.Append("vas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.Total_fa");
            builder.Append("ctura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccion_fisc");
            builder.Append("al], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_impresi");
            builder.Append("on], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra.Dev_nu");
            builder.Append("mero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion], T1.[A");
            // Id sits in the middle of the constructor list, between Fecha_cierre_inv and Cae.
            // Moving it, for instance to the front, would shift every argument between its old and
            // new place by one position.
            builder.Append("lb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[Alb_co");
            builder.Append("mpra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_compra.Fec");
            builder.Append("ha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], T1.[Al");
            builder.Append("b_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[Alb_co");
            builder.Append("mpra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_compra");
            builder.Append(".Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compra.Acta");
            builder.Append("_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_nombre");
            builder.Append("], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[Alb_co");
            builder.Append("mpra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk_carga");
            builder.Append("_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS], T1.[A");
            builder.Append("lb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula], T1.");
            builder.Append("[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_compra.Fk");
            builder.Append("_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_direcci");
            builder.Append("on_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Alb_comp");
            // The constructor list ends with Asociacion_cosecha and the inner SELECT begins. The
            // SELECT lists the columns in the same sequence, but only the constructor order
            // decides which value reaches which property.
            builder.Append("ra.Asociacion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Al");
            builder.Append("b_compra.Serie], \r\n            T.Numero AS [Alb_compra.Numero], \r\n            T.");
            builder.Append("Fecha_hora AS [Alb_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Alb_c");
            builder.Append("ompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Alb_compra.Codigo_per");
            builder.Append("sona], \r\n            T.Divisa AS [Alb_compra.Divisa], \r\n            T.Forma_pago");
            builder.Append(" AS [Alb_compra.Forma_pago], \r\n            T.Forma_envio AS [Alb_compra.Forma_en");
            builder.Append("vio], \r\n            T.Dia_pago1 AS [Alb_compra.Dia_pago1], \r\n            T.Dia_p");
            builder.Append("ago2 AS [Alb_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_compra.Dia_pag");
            builder.Append("o3], \r\n            T.Codigo_transportista AS [Alb_compra.Codigo_transportista], ");
            builder.Append("\r\n            T.Matricula AS [Alb_compra.Matricula], \r\n            T.Representan");
            builder.Append("te1 AS [Alb_compra.Representante1], \r\n            T.Representante2 AS [Alb_compr");
            builder.Append("a.Representante2], \r\n            T.Dto_pp AS [Alb_compra.Dto_pp], \r\n            ");
            builder.Append("T.Dto_esp AS [Alb_compra.Dto_esp], \r\n            T.Su_referencia AS [Alb_compra.");
            builder.Append("Su_referencia], \r\n            T.Notas_internas AS [Alb_compra.Notas_internas], \r");
            builder.Append("\n            T.Notas_factura AS [Alb_compra.Notas_factura], \r\n            T.Bloq");
            builder.Append("ueo AS [Alb_compra.Bloqueo], \r\n            T.Porte AS [Alb_compra.Porte], \r\n    ");
            builder.Append("        T.Ivas_modificados AS [Alb_compra.Ivas_modificados], \r\n            T.Imp");
            builder.Append("uestos_modificados AS [Alb_compra.Impuestos_modificados], \r\n            T.Total_");
            builder.Append("factura AS [Alb_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Al");
            builder.Append("b_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Alb_co");
            builder.Append("mpra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Alb_co");
            builder.Append("mpra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Alb_com");
            builder.Append("pra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_compra.Fk_centro]");
            builder.Append(", \r\n            T.Dev_serie AS [Alb_compra.Dev_serie], \r\n            T.Dev_numer");
            builder.Append("o AS [Alb_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_compra.Dev");
            builder.Append("_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_devolucio");
            builder.Append("n], \r\n            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], \r\n       ");
            builder.Append("     T.Id AS [Alb_compra.Id], \r\n            T.Cae AS [Alb_compra.Cae], \r\n       ");
            builder.Append("     T.Usuario_creacion AS [Alb_compra.Usuario_creacion], \r\n            T.Usuari");
            builder.Append("o_modificacion AS [Alb_compra.Usuario_modificacion], \r\n            T.Fecha_creac");
            builder.Append("ion AS [Alb_compra.Fecha_creacion], \r\n            T.Tarifa AS [Alb_compra.Tarifa");
            builder.Append("], \r\n            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], \r\n    ");
            builder.Append("        T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], \r\n       ");
            builder.Append("     T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], \r\n            T.");
            builder.Append("Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventario], \r");
            builder.Append("\n            T.Fk_calidad AS [Alb_compra.Fk_calidad], \r\n            T.Acta_m_obs");
            builder.Append("ervaciones AS [Alb_compra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vend");
            builder.Append("edor AS [Alb_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador A");
            builder.Append("S [Alb_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_compra");
            builder.Append(".Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_compra.Conductor_nombre");
            builder.Append("], \r\n            T.Conductor_dni AS [Alb_compra.Conductor_dni], \r\n            T.");
            builder.Append("Fecha_modificacion AS [Alb_compra.Fecha_modificacion], \r\n            T.Tipo_prec");
            builder.Append("io AS [Alb_compra.Tipo_precio], \r\n            T.Fk_alb_compra_previo AS [Alb_com");
            builder.Append("pra.Fk_alb_compra_previo], \r\n            T.Fk_carga_descarga AS [Alb_compra.Fk_c");
            builder.Append("arga_descarga], \r\n            T.Persona_contacto AS [Alb_compra.Persona_contacto");
            builder.Append("], \r\n            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], \r\n            T.Prec");
            builder.Append("intos AS [Alb_compra.Precintos], \r\n            T.Contenedores AS [Alb_compra.Con");
            builder.Append("tenedores], \r\n            T.Bascula AS [Alb_compra.Bascula], \r\n            T.Fec");
            builder.Append("ha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], \r\n            T.Provisiona");
            builder.Append("l AS [Alb_compra.Provisional], \r\n            T.Fk_empresa AS [Alb_compra.Fk_empr");
            builder.Append("esa], \r\n            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona_desti");
            builder.Append("no], \r\n            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direccion_de");
            builder.Append("stino], \r\n            T.Fecha_reto AS [Alb_compra.Fecha_reto], \r\n            T.I");
            builder.Append("d_filtro AS [Alb_compra.Id_filtro], \r\n            T.Asociacion_cosecha AS [Alb_c");
            // The aliases end with Asociacion_cosecha, which matches the last constructor
            // argument.
            builder.Append("ompra.Asociacion_cosecha], \r\n            True AS _from0\r\n        FROM SolrelorMo");
            // The table, the constructed type and the set key below all use the name Alb_compra,
            // so no renaming happens between store and entity set.
            builder.Append("delStoreContainer.Alb_compra AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>(@"Entities.Alb_compra", builder.ToString());
		}

    }
}
