/*
 * Supplies ready-made Entity SQL query views, one per entity set, for a partial class that derives
 * from EntityViewContainer. Each private GetView method returns a pair. The key names a set in the
 * form Entities.X, and the value is a SELECT VALUE query. That query reads one
 * SolrelorModelStoreContainer table, renames each column in an inner select called T1, and passes
 * those aliases in order to the matching SolrelorModel type constructor. The methods share no
 * fields and do not call one another, so they can run in any order, and each call returns a fresh
 * string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    #region Views for EntitySetBase Extents
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Lotes_tratamientos set. The entity takes 22 constructor
        /// arguments, and the inner select yields 23 columns: the 22 aliases plus _from0. There is
        /// no WHERE clause, so an empty table yields an empty set and a null column value reaches
        /// its property unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView655()
        {
            // The capacity is only a starting size for the builder. If the query text grows past
            // it, the builder enlarges itself, so a wrong number costs an extra copy but never
            // truncates the view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2411);
            // The pieces are cut at a fixed width, not at token boundaries, so identifiers such as
            // "SolrelorModel.Lotes_tratamientos" are split across calls. Edit the text as the
            // joined string and keep every fragment in this order, or the Entity SQL will not
            // parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Lotes_tratamientos\r\n        [SolrelorModel.Lo");
            // The -- in the previous fragment opens an Entity SQL line comment that ends at its
            // \r\n, so that line break must stay. Without it, the type constructor that follows
            // would become part of the comment and the query would lose its projection.
            builder.Append("tes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha_hora]");
            builder.Append(", T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote], T1.");
            builder.Append("[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tra], T1");
            builder.Append(".[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_tratami");
            builder.Append("entos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratamientos");
            builder.Append(".Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamientos.Imp");
            builder.Append("orte], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], T1.[Lo");
            builder.Append("tes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1.[Lote");
            builder.Append("s_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_tratami");
            // Fecha_hora_real is the 22nd and last constructor argument. Its name is split between
            // this fragment and the next, which also closes the argument list with its
            // parenthesis.
            builder.Append("entos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fecha_ho");
            // Each column is renamed to "Set.Property" in the inner select, and the outer
            // constructor reads it back by that exact alias. Renaming an alias on one side alone
            // breaks the view.
            builder.Append("ra_real])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_tratamientos.");
            // Inside the subquery, T names the store table itself. In the outer list, T1 names
            // this subquery's result, so constructor arguments read T1 and column reads here read
            // T.
            builder.Append("Id], \r\n            T.Fecha_hora AS [Lotes_tratamientos.Fecha_hora], \r\n          ");
            builder.Append("  T.Fk_usuario AS [Lotes_tratamientos.Fk_usuario], \r\n            T.Cantidad_lote");
            builder.Append(" AS [Lotes_tratamientos.Cantidad_lote], \r\n            T.Fk_almacen_tra AS [Lotes");
            builder.Append("_tratamientos.Fk_almacen_tra], \r\n            T.Fk_articulo_tra AS [Lotes_tratami");
            // Lote_tra here and Lote further down are two distinct store columns, each with its
            // own alias and constructor position. The same holds for Fk_almacen_tra and
            // Fk_almacen, and for Fk_articulo_tra and Fk_articulo. Swapping any of them would move
            // values between properties.
            builder.Append("entos.Fk_articulo_tra], \r\n            T.Lote_tra AS [Lotes_tratamientos.Lote_tra");
            builder.Append("], \r\n            T.Dosis AS [Lotes_tratamientos.Dosis], \r\n            T.Cantidad");
            builder.Append(" AS [Lotes_tratamientos.Cantidad], \r\n            T.Fk_unidad_dosis AS [Lotes_tra");
            builder.Append("tamientos.Fk_unidad_dosis], \r\n            T.Fk_unidad_cantidad AS [Lotes_tratami");
            builder.Append("entos.Fk_unidad_cantidad], \r\n            T.Precio AS [Lotes_tratamientos.Precio]");
            builder.Append(", \r\n            T.Importe AS [Lotes_tratamientos.Importe], \r\n            T.Fk_ar");
            builder.Append("ticulo AS [Lotes_tratamientos.Fk_articulo], \r\n            T.Lote AS [Lotes_trata");
            builder.Append("mientos.Lote], \r\n            T.Fk_movimiento AS [Lotes_tratamientos.Fk_movimient");
            builder.Append("o], \r\n            T.Observaciones AS [Lotes_tratamientos.Observaciones], \r\n     ");
            builder.Append("       T.Fk_almacen AS [Lotes_tratamientos.Fk_almacen], \r\n            T.Fk_centr");
            builder.Append("o AS [Lotes_tratamientos.Fk_centro], \r\n            T.Numero AS [Lotes_tratamient");
            builder.Append("os.Numero], \r\n            T.Fk_serie AS [Lotes_tratamientos.Fk_serie], \r\n       ");
            // Each real column line ends with a comma because the constant column follows, so a
            // column inserted before it keeps the same comma pattern. The literal True is split
            // between this fragment and the next.
            builder.Append("     T.Fecha_hora_real AS [Lotes_tratamientos.Fecha_hora_real], \r\n            Tr");
            // The constant _from0 column is selected but the constructor never reads it. It still
            // has to stay aligned with the rest of the generated text.
            builder.Append("ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Lotes_tratamientos AS T\r\n");
            // This closes the subquery and names it T1. Every T1 reference in the constructor list
            // resolves against this alias, so renaming it means changing all 22 references.
            builder.Append("    ) AS T1");
            // The key must equal the container and entity set name that the model declares for
            // this view, here "Entities.Lotes_tratamientos". A mismatched key attaches the query
            // to the wrong set, or to none.
            return new KeyValuePair<string, string>("Entities.Lotes_tratamientos", builder.ToString());
        }
        /// <summary>
        /// Returns the Plantillas_calidad_lineas view as one literal. Its constructor takes 12
        /// arguments, starting with Id, and the inner select has 13 columns counting _from0. Dotted
        /// aliases such as [Plantillas_calidad_lineas.Id] need their brackets, since Entity SQL
        /// would read an unbracketed dot as member access on a variable.
        /// </summary>
        private KeyValuePair<string, string> GetView656()
        {
            // Arguments to the type constructor are positional. Their order must follow the
            // property order of the Plantillas_calidad_lineas entity type, not the column order of
            // the table. A reordered list binds values to the wrong properties, or fails where the
            // types differ.
            return new KeyValuePair<string, string>("Entities.Plantillas_calidad_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad_lineas\r\n        [SolrelorModel.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Plantillas_calidad_lineas.Fk_parametro], \r\n            T.Desc_ampliada AS [Plantillas_calidad_lineas.Desc_ampliada], \r\n            T.Obligatorio AS [Plantillas_calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Plantillas_calidad_lineas.Tipo_obligatorio], \r\n            T.Valor_min AS [Plantillas_calidad_lineas.Valor_min], \r\n            T.Valor_max AS [Plantillas_calidad_lineas.Valor_max], \r\n            T.Orden AS [Plantillas_calidad_lineas.Orden], \r\n            T.Valor_habitual AS [Plantillas_calidad_lineas.Valor_habitual], \r\n            T.Nombre_grupo AS [Plantillas_calidad_lineas.Nombre_grupo], \r\n            T.Metodo AS [Plantillas_calidad_lineas.Metodo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_calidad_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Calidad_lineas view, a 16-argument constructor over the Calidad_lineas table
        /// with the same inner-select and T1 layout as the other views.
        /// Fk_id_plantilla_calidad_lineas is passed like any other column; this query does not join
        /// it to another set or check it against one.
        /// </summary>
        private KeyValuePair<string, string> GetView657()
        {
            // This view reads every row of the store table with no filter, so each row becomes one
            // Calidad_lineas entity. The id_linea_doc and num_linea_doc names keep their
            // lower-case spelling because both the store and the model spell them that way.
            return new KeyValuePair<string, string>("Entities.Calidad_lineas", "\r\n    SELECT VALUE -- Constructing Calidad_lineas\r\n        [SolrelorModel.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Calidad_lineas.Id], \r\n            T.Fk_cabecera AS [Calidad_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Calidad_lineas.Fk_parametro], \r\n            T.Valor AS [Calidad_lineas.Valor], \r\n            T.Orden AS [Calidad_lineas.Orden], \r\n            T.Tipo_plantilla AS [Calidad_lineas.Tipo_plantilla], \r\n            T.Fk_plantilla AS [Calidad_lineas.Fk_plantilla], \r\n            T.Obligatorio AS [Calidad_lineas.Obligatorio], \r\n            T.Tipo_obligatorio AS [Calidad_lineas.Tipo_obligatorio], \r\n            T.Fk_id_plantilla_calidad_lineas AS [Calidad_lineas.Fk_id_plantilla_calidad_lineas], \r\n            T.Fk_articulo AS [Calidad_lineas.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad_lineas.Fk_almacen], \r\n            T.id_linea_doc AS [Calidad_lineas.id_linea_doc], \r\n            T.num_linea_doc AS [Calidad_lineas.num_linea_doc], \r\n            T.Conformidad AS [Calidad_lineas.Conformidad], \r\n            T.Observaciones AS [Calidad_lineas.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Calidad_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Series_calidad view. No Id column appears in this query, and Serie is the
        /// first argument. The inner select therefore has four columns: three aliases and _from0.
        /// </summary>
        private KeyValuePair<string, string> GetView658()
        {
            // Series_calidad carries only three properties, and the constructor lists them in the
            // order Serie, Descripcion, Cerrada.
            return new KeyValuePair<string, string>("Entities.Series_calidad", "\r\n    SELECT VALUE -- Constructing Series_calidad\r\n        [SolrelorModel.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_calidad.Serie], \r\n            T.Descripcion AS [Series_calidad.Descripcion], \r\n            T.Cerrada AS [Series_calidad.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_calidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Sepa_cabecera view, with 18 constructor arguments running from Codigo to
        /// Añadir_num_doc_a_concepto. In the outer list, every alias is already bracketed because
        /// it contains a dot, so the names with ñ need nothing more there. Only their two bare
        /// store reads in the inner select gain brackets.
        /// </summary>
        private KeyValuePair<string, string> GetView659()
        {
            // Store columns whose names contain ñ, such as Fk_campaña and
            // Añadir_num_doc_a_concepto, are wrapped in brackets. That keeps them valid Entity SQL
            // identifiers, so keep the brackets if the text is edited.
            return new KeyValuePair<string, string>("Entities.Sepa_cabecera", "\r\n    SELECT VALUE -- Constructing Sepa_cabecera\r\n        [SolrelorModel.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Sepa_cabecera.Codigo], \r\n            T.Serie AS [Sepa_cabecera.Serie], \r\n            T.Numero AS [Sepa_cabecera.Numero], \r\n            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], \r\n            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], \r\n            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], \r\n            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], \r\n            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], \r\n            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], \r\n            T.Estado AS [Sepa_cabecera.Estado], \r\n            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], \r\n            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], \r\n            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], \r\n            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], \r\n            T.Descripcion AS [Sepa_cabecera.Descripcion], \r\n            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], \r\n            T.Concepto AS [Sepa_cabecera.Concepto], \r\n            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Sepa_cabecera AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Param_analisis_seccion view, with 10 constructor arguments led by
        /// Tipo_seccion and Codigo_parametro; this query selects no Id column. A row with nulls in
        /// any column still produces an entity, since the view neither filters rows nor supplies
        /// defaults. Valor_por_defecto is read like any other column.
        /// </summary>
        private KeyValuePair<string, string> GetView660()
        {
            // Every column is projected straight across with no computed values. Adding a property
            // to Param_analisis_seccion therefore needs a new entry in both the outer constructor
            // list and the inner select, in matching position.
            return new KeyValuePair<string, string>("Entities.Param_analisis_seccion", "\r\n    SELECT VALUE -- Constructing Param_analisis_seccion\r\n        [SolrelorModel.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula], T1.[Param_analisis_seccion.No_imprimir_en_albaran])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], \r\n            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], \r\n            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], \r\n            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], \r\n            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], \r\n            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], \r\n            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], \r\n            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], \r\n            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], \r\n            T.No_imprimir_en_albaran AS [Param_analisis_seccion.No_imprimir_en_albaran], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Param_analisis_seccion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the Lotes_variedades view, which has four arguments (Id, Fk_id_lote, Fk_articulo
        /// and Proporcion) and five inner columns counting _from0. Fk_id_lote and Fk_articulo are
        /// plain values in this query, with no join to Lotes or to any other set.
        /// </summary>
        private KeyValuePair<string, string> GetView661()
        {
            // Proporcion is passed through as stored. This view applies no scaling and no check on
            // its range.
            return new KeyValuePair<string, string>("Entities.Lotes_variedades", "\r\n    SELECT VALUE -- Constructing Lotes_variedades\r\n        [SolrelorModel.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_variedades.Id], \r\n            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], \r\n            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], \r\n            T.Proporcion AS [Lotes_variedades.Proporcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Lotes_variedades AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Alb_liq_lin view, whose constructor takes 64 arguments. The appends up to the
        /// closing parenthesis write the T1 references; the rest write the inner select and the
        /// FROM clause. Both halves must list the 64 names in the same order, so a property added
        /// to the entity needs a matching append in each half.
        /// </summary>
        private KeyValuePair<string, string> GetView662()
        {
            // This view has the most columns, so it is built in chunks like GetView655. The 6051
            // is again only an initial capacity.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6051);
            // As in GetView655, the -- Constructing text is an Entity SQL line comment. The \r\n
            // after it lets the constructor name on the next line, split here as Alb_liq_l and in,
            // be parsed as query text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq_lin\r\n        [SolrelorModel.Alb_liq_l");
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
            // Id is not the first argument for this set. It follows No_inventariable as the 32nd
            // of 64, so check this list against the entity by position, not by which name looks
            // like a key.
            builder.Append(", T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_liq_lin");
            builder.Append(".Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_liq_lin");
            builder.Append(".Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_cambio_");
            builder.Append("rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.[Alb_l");
            // Finca2 to Finca4 and Parcela2 to Parcela4 alternate in pairs here, and
            // Cantidad_finca_1 to Cantidad_finca_4 follow later. Each is a separate argument, so
            // the view copies every one of them on its own and combines none.
            builder.Append("iq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[Alb_li");
            builder.Append("q_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], T1.[Al");
            builder.Append("b_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[Alb_liq");
            builder.Append("_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin.Canti");
            builder.Append("dad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_x_list");
            builder.Append("ado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], T1.[Al");
            builder.Append("b_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_liq_li");
            // Pa_serie_copage starts a run of five Pa_ arguments ending with Pa_estimacion_ri,
            // whose name is split between the next fragment and the one after it.
            builder.Append("n.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_rend_c");
            builder.Append("opage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estimacion_r");
            // The constructor list ends here, and the inner select that follows must supply an
            // alias for every name used above. A name in the list without a matching alias makes
            // the view fail validation when it is loaded.
            builder.Append("i], T1.[Alb_liq_lin.Rvc_numero_pesada], T1.[Alb_liq_lin.Desc_aux_finca])\r\n    FR");
            // The FROM keyword is split between the previous fragment and this one, so FR and OM
            // must stay adjacent. The inner select begins with Serie, matching the first
            // constructor argument.
            builder.Append("OM (\r\n        SELECT \r\n            T.Serie AS [Alb_liq_lin.Serie], \r\n           ");
            builder.Append(" T.Numero AS [Alb_liq_lin.Numero], \r\n            T.Linea AS [Alb_liq_lin.Linea],");
            builder.Append(" \r\n            T.Articulo AS [Alb_liq_lin.Articulo], \r\n            T.C_postal AS");
            builder.Append(" [Alb_liq_lin.C_postal], \r\n            T.Envase AS [Alb_liq_lin.Envase], \r\n     ");
            builder.Append("       T.Bultos AS [Alb_liq_lin.Bultos], \r\n            T.Cantidad_con_tara AS [A");
            builder.Append("lb_liq_lin.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [Alb_liq_lin.Can");
            builder.Append("tidad_tara], \r\n            T.Cantidad_bruta AS [Alb_liq_lin.Cantidad_bruta], \r\n ");
            builder.Append("           T.Cantidad_neta AS [Alb_liq_lin.Cantidad_neta], \r\n            T.Preci");
            builder.Append("o AS [Alb_liq_lin.Precio], \r\n            T.Finca AS [Alb_liq_lin.Finca], \r\n     ");
            builder.Append("       T.Parcela AS [Alb_liq_lin.Parcela], \r\n            T.Almacen AS [Alb_liq_l");
            builder.Append("in.Almacen], \r\n            T.Lote AS [Alb_liq_lin.Lote], \r\n            T.Observa");
            builder.Append("ciones AS [Alb_liq_lin.Observaciones], \r\n            T.Centro_trabajo AS [Alb_li");
            builder.Append("q_lin.Centro_trabajo], \r\n            T.Destino_uva AS [Alb_liq_lin.Destino_uva],");
            builder.Append(" \r\n            T.Doc_guia AS [Alb_liq_lin.Doc_guia], \r\n            T.Doc_relacio");
            builder.Append("n AS [Alb_liq_lin.Doc_relacion], \r\n            T.Traspasado_rvc AS [Alb_liq_lin.");
            builder.Append("Traspasado_rvc], \r\n            T.No_traspasar_rvc AS [Alb_liq_lin.No_traspasar_r");
            builder.Append("vc], \r\n            T.Fk_codigo_reparto AS [Alb_liq_lin.Fk_codigo_reparto], \r\n   ");
            builder.Append("         T.Do_1 AS [Alb_liq_lin.Do_1], \r\n            T.Do_2 AS [Alb_liq_lin.Do_2");
            builder.Append("], \r\n            T.Do_3 AS [Alb_liq_lin.Do_3], \r\n            T.Codigo_rvc AS [Al");
            builder.Append("b_liq_lin.Codigo_rvc], \r\n            T.Pmp AS [Alb_liq_lin.Pmp], \r\n            T");
            builder.Append(".Importe_bruto AS [Alb_liq_lin.Importe_bruto], \r\n            T.No_inventariable ");
            // Id sits at position 32 in the inner select, the same position it holds in the
            // constructor list above.
            builder.Append("AS [Alb_liq_lin.No_inventariable], \r\n            T.Id AS [Alb_liq_lin.Id], \r\n   ");
            builder.Append("         T.Cantidad_bruta_original AS [Alb_liq_lin.Cantidad_bruta_original], \r\n ");
            builder.Append("           T.Cantidad_neta_original AS [Alb_liq_lin.Cantidad_neta_original], \r\n ");
            builder.Append("           T.Articulo_descripcion AS [Alb_liq_lin.Articulo_descripcion], \r\n     ");
            builder.Append("       T.Pmp_lote AS [Alb_liq_lin.Pmp_lote], \r\n            T.Rendimiento_anterio");
            builder.Append("r AS [Alb_liq_lin.Rendimiento_anterior], \r\n            T.Fecha_cambio_rendimient");
            builder.Append("o AS [Alb_liq_lin.Fecha_cambio_rendimiento], \r\n            T.Su_referencia AS [A");
            builder.Append("lb_liq_lin.Su_referencia], \r\n            T.Finca2 AS [Alb_liq_lin.Finca2], \r\n   ");
            builder.Append("         T.Parcela2 AS [Alb_liq_lin.Parcela2], \r\n            T.Finca3 AS [Alb_li");
            builder.Append("q_lin.Finca3], \r\n            T.Parcela3 AS [Alb_liq_lin.Parcela3], \r\n           ");
            builder.Append(" T.Finca4 AS [Alb_liq_lin.Finca4], \r\n            T.Parcela4 AS [Alb_liq_lin.Parc");
            builder.Append("ela4], \r\n            T.Pc_correccion AS [Alb_liq_lin.Pc_correccion], \r\n         ");
            builder.Append("   T.Pc_correccion_importe AS [Alb_liq_lin.Pc_correccion_importe], \r\n           ");
            builder.Append(" T.Cantidad_finca_1 AS [Alb_liq_lin.Cantidad_finca_1], \r\n            T.Cantidad_");
            builder.Append("finca_2 AS [Alb_liq_lin.Cantidad_finca_2], \r\n            T.Cantidad_finca_3 AS [");
            builder.Append("Alb_liq_lin.Cantidad_finca_3], \r\n            T.Cantidad_finca_4 AS [Alb_liq_lin.");
            builder.Append("Cantidad_finca_4], \r\n            T.Fecha_ult_envio_rvc AS [Alb_liq_lin.Fecha_ult");
            builder.Append("_envio_rvc], \r\n            T.Anexo_x_listado AS [Alb_liq_lin.Anexo_x_listado], \r");
            builder.Append("\n            T.Cava_guarda_superior AS [Alb_liq_lin.Cava_guarda_superior], \r\n   ");
            builder.Append("         T.Rvc_estado AS [Alb_liq_lin.Rvc_estado], \r\n            T.Rvc_error AS ");
            builder.Append("[Alb_liq_lin.Rvc_error], \r\n            T.Replica_cantidad_original AS [Alb_liq_l");
            builder.Append("in.Replica_cantidad_original], \r\n            T.Pa_serie_copage AS [Alb_liq_lin.P");
            builder.Append("a_serie_copage], \r\n            T.Pa_numero_copage AS [Alb_liq_lin.Pa_numero_copa");
            builder.Append("ge], \r\n            T.Pa_rend_copage AS [Alb_liq_lin.Pa_rend_copage], \r\n         ");
            builder.Append("   T.Pa_rend_salidas_copage AS [Alb_liq_lin.Pa_rend_salidas_copage], \r\n         ");
            builder.Append("   T.Pa_estimacion_ri AS [Alb_liq_lin.Pa_estimacion_ri], \r\n            T.Rvc_num");
            // Desc_aux_finca is the 64th and last real column. Its alias is completed in the next
            // fragment, which then adds True AS _from0 ahead of the FROM clause.
            builder.Append("ero_pesada AS [Alb_liq_lin.Rvc_numero_pesada], \r\n            T.Desc_aux_finca AS");
            // The FROM clause names the store container that the select reads from. Every view in
            // this class has to resolve against the storage model that the mapping loads.
            builder.Append(" [Alb_liq_lin.Desc_aux_finca], \r\n            True AS _from0\r\n        FROM Solrel");
            // SolrelorModelStoreContainer is split between the previous fragment and this one. AS
            // T names the store table so that every T column read above resolves against it, and )
            // AS T1 closes the subquery that the constructor reads.
            builder.Append("orModelStoreContainer.Alb_liq_lin AS T\r\n    ) AS T1");
            // The entity set key is "Entities.Alb_liq_lin". The built string is returned once per
            // call and is not cached here.
            return new KeyValuePair<string, string>("Entities.Alb_liq_lin", builder.ToString());
        }
        /// <summary>
        /// Returns the Alb_liq_lin_part view: 10 constructor arguments and 11 inner columns
        /// counting _from0. Each row of the Alb_liq_lin_part table becomes its own entity, and this
        /// query does not join to Alb_liq_lin even though the leading names match.
        /// </summary>
        private KeyValuePair<string, string> GetView663()
        {
            // Serie, Numero and Linea come first in both lists, matching the leading columns of
            // Alb_liq_lin. Persona and Particion follow them, and the rest continue in the
            // entity's property order.
            return new KeyValuePair<string, string>("Entities.Alb_liq_lin_part", "\r\n    SELECT VALUE -- Constructing Alb_liq_lin_part\r\n        [SolrelorModel.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_liq_lin_part.Serie], \r\n            T.Numero AS [Alb_liq_lin_part.Numero], \r\n            T.Linea AS [Alb_liq_lin_part.Linea], \r\n            T.Persona AS [Alb_liq_lin_part.Persona], \r\n            T.Particion AS [Alb_liq_lin_part.Particion], \r\n            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], \r\n            T.Liquidat AS [Alb_liq_lin_part.Liquidat], \r\n            T.Cantidad_bruta_corregida AS [Alb_liq_lin_part.Cantidad_bruta_corregida], \r\n            T.Cantidad_neta_corregida AS [Alb_liq_lin_part.Cantidad_neta_corregida], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_liq_lin_part AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Lotes set, whose constructor takes 22 arguments. Aliases
        /// without a dot, such as Lote_Grado or Lote_Bloqueado, are written bare as plain
        /// identifiers. [Lote_Añada] keeps brackets like the other names with ñ, and each Lote.X
        /// alias needs them because of its dot. The alias at each position appears twice: after AS
        /// in the inner select and after T1 in the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView664()
        {
            // The set is named Lotes but constructs SolrelorModel.Lote. Some aliases use the
            // "Lote.X" bracketed form and others the Lote_X plain form, such as Lote_Id,
            // Lote_Lote1 and Lote_Añada. Each alias must be written exactly as the constructor
            // reads it. Lote_Lote1 avoids a clash between the store column Lote and the type name.
            return new KeyValuePair<string, string>("Entities.Lotes", "\r\n    SELECT VALUE -- Constructing Lotes\r\n        [SolrelorModel.Lote](T1.Lote_Id, T1.[Lote.Fk_articulo], T1.Lote_Lote1, T1.[Lote.Fecha_lote], T1.[Lote.Lote_etiqueta], T1.[Lote_Añada], T1.[Lote.Fecha_caducidad], T1.[Lote.Fecha_consumo_preferente], T1.Lote_Grado, T1.[Lote.Tipo_lote], T1.[Lote.Grado_oficial], T1.[Lote.Lote_granel], T1.[Lote.Fk_persona], T1.[Lote.Fk_ficha_tecnica], T1.Lote_Observaciones, T1.[Lote.Fk_proveedor], T1.Lote_Bloqueado, T1.[Lote.Fecha_bloqueo], T1.[Lote.Usuario_bloqueo], T1.Lote_Rendimiento, T1.[Lote.Observaciones_internas], T1.[Lote.Fk_do_cualificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Lote_Id, \r\n            T.Fk_articulo AS [Lote.Fk_articulo], \r\n            T.Lote AS Lote_Lote1, \r\n            T.Fecha_lote AS [Lote.Fecha_lote], \r\n            T.Lote_etiqueta AS [Lote.Lote_etiqueta], \r\n            T.[Añada] AS [Lote_Añada], \r\n            T.Fecha_caducidad AS [Lote.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Lote.Fecha_consumo_preferente], \r\n            T.Grado AS Lote_Grado, \r\n            T.Tipo_lote AS [Lote.Tipo_lote], \r\n            T.Grado_oficial AS [Lote.Grado_oficial], \r\n            T.Lote_granel AS [Lote.Lote_granel], \r\n            T.Fk_persona AS [Lote.Fk_persona], \r\n            T.Fk_ficha_tecnica AS [Lote.Fk_ficha_tecnica], \r\n            T.Observaciones AS Lote_Observaciones, \r\n            T.Fk_proveedor AS [Lote.Fk_proveedor], \r\n            T.Bloqueado AS Lote_Bloqueado, \r\n            T.Fecha_bloqueo AS [Lote.Fecha_bloqueo], \r\n            T.Usuario_bloqueo AS [Lote.Usuario_bloqueo], \r\n            T.Rendimiento AS Lote_Rendimiento, \r\n            T.Observaciones_internas AS [Lote.Observaciones_internas], \r\n            T.Fk_do_cualificacion AS [Lote.Fk_do_cualificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Lotes AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
