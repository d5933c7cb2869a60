/*
 * Supplies Entity SQL query text, one query per entity set, that describes how each conceptual
 * entity is built from a single store table. Every method returns a pair whose key names an entity
 * set as "Entities.<set>" and whose value is a query of one shape. An inner SELECT reads the table
 * as T and renames each column to an alias. An outer SELECT VALUE then passes those aliases, in
 * order, to the entity type's constructor. The methods share no state and take no input, so they
 * can run in any order and always return equal text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the FT_articulos entity set. The column list is long, so the text is
        /// appended piece by piece. Each piece breaks at a fixed width rather than at a token
        /// boundary, often inside an identifier, as in "FT_art" followed by "iculos". A piece
        /// therefore means nothing on its own, and only the joined string has to be valid query
        /// text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView742()
        {
            // The argument only sets the starting capacity. If the appended text runs longer, the
            // builder grows; if it runs shorter, the spare room goes unused. Adding or removing
            // columns below does not require changing this number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8351);
            // The text after -- is an Entity SQL line comment that runs to the next \r\n. That
            // line break is what keeps the constructor call that follows from being swallowed into
            // the comment, so it must stay even if the comment text is edited.
            builder.Append("\r\n    SELECT VALUE -- Constructing FT_articulos\r\n        [SolrelorModel.FT_art");
            // Arguments to the [SolrelorModel.FT_articulos] constructor are positional. Their order
            // must follow the order of the entity type's properties, so inserting a column means
            // inserting it at the matching position here.
            builder.Append("iculos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1.[FT_a");
            // Each column is named twice in this query: once here as T1.[FT_articulos.X] and once
            // in the inner SELECT as the alias in T.X AS [FT_articulos.X]. The two spellings must
            // match exactly. Renaming only one of them leaves the outer reference pointing at a
            // name T1 does not have.
            builder.Append("rticulos.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articulos.Fk_a");
            builder.Append("rticulo_tapon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_articulos.Fk_");
            builder.Append("articulo_palet], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_articulos.Fk_");
            builder.Append("articulo_contra], T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articulos.Fk_art");
            builder.Append("iculo_malla], T1.[FT_articulos.Fk_articulo_separador], T1.[FT_articulos.Desc");
            builder.Append("ripcion_etiqueta], T1.[FT_articulos.Descripcion_contra], T1.[FT_articulos.Eti");
            builder.Append("queta_caja], T1.[FT_articulos.Descripcion_caja], T1.[FT_articulos.Sello_DO], ");
            builder.Append("T1.[FT_articulos.Fecha_collita_marca], T1.[FT_articulos.Lote_marca], T1.[FT_a");
            builder.Append("rticulos.Fecha_envase_marca], T1.[FT_articulos.Fecha_juliana_marca], T1.[FT_a");
            builder.Append("rticulos.Fecha_caducidad_marca], T1.[FT_articulos.Fk_lote_com_on], T1.[FT_art");
            builder.Append("iculos.Fk_fecha_collita_com_on], T1.[FT_articulos.Fk_fecha_envase_com_on], T1");
            builder.Append(".[FT_articulos.Fk_fecha_juliana_com_on], T1.[FT_articulos.Fk_fecha_caducidad_");
            // Cajas_piso, Cajas_palet and Pisos_palet are passed through as read. The view
            // computes nothing from them and from no other column, so each argument carries the
            // table value unchanged.
            builder.Append("com_on], T1.[FT_articulos.Cajas_piso], T1.[FT_articulos.Cajas_palet], T1.[FT_");
            builder.Append("articulos.Pisos_palet], T1.[FT_articulos.Prevision_mensual], T1.[FT_articulos");
            builder.Append(".Estacionalidad], T1.[FT_articulos.Info_relevante_comercial], T1.[FT_articulo");
            builder.Append("s.Status], T1.[FT_articulos.Fecha_definitiva], T1.[FT_articulos.Fecha_alta], T");
            builder.Append("1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edicion], T1.[FT_articulos.Obser");
            builder.Append("vaciones_CustServ], T1.[FT_articulos.Descripcion], T1.[FT_articulos.Clientes],");
            builder.Append(" T1.[FT_articulos.Articulo_continuidad], T1.[FT_articulos.Info_relevante_produ");
            builder.Append("ccion], T1.[FT_articulos.Lote_com_on_desc], T1.[FT_articulos.Fecha_collita_com");
            builder.Append("_on_desc], T1.[FT_articulos.Fecha_envase_com_on_desc], T1.[FT_articulos.Fecha_");
            builder.Append("juliana_com_on_desc], T1.[FT_articulos.Fecha_caducidad_com_on_desc], T1.[FT_ar");
            builder.Append("ticulos.Fk_FT_descripcion], T1.[FT_articulos.Altura_caja], T1.[FT_articulos.Lon");
            builder.Append("gitud_caja], T1.[FT_articulos.Anchura_caja], T1.[FT_articulos.Peso_bruto_caja],");
            builder.Append(" T1.[FT_articulos.Altura_palet], T1.[FT_articulos.Longitud_palet], T1.[FT_artic");
            builder.Append("ulos.Anchura_palet], T1.[FT_articulos.Peso_bruto_palet], T1.[FT_articulos.Canti");
            builder.Append("dad_por_bulto], T1.[FT_articulos.Malla], T1.[FT_articulos.Separador], T1.[FT_ar");
            builder.Append("ticulos.Observaciones_nueva_presentacion], T1.[FT_articulos.Ok_nueva_presentaci");
            builder.Append("on], T1.[FT_articulos.Fk_GTIN13], T1.[FT_articulos.Fk_GTIN14], T1.[FT_articulos");
            builder.Append(".Fk_cliente], T1.[FT_articulos.Capsula], T1.[FT_articulos.Etiqueta], T1.[FT_art");
            builder.Append("iculos.Contra], T1.[FT_articulos.Dias_caducidad], T1.[FT_articulos.Dias_consumo");
            builder.Append("_preferente], T1.[FT_articulos.Fk_centro_habitual], T1.[FT_articulos.Aux1], T1.[");
            builder.Append("FT_articulos.Aux2], T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulos.Bozal]");
            builder.Append(", T1.[FT_articulos.configuracion_palet], T1.[FT_articulos.Altura_eti_frontal], T");
            // The closing parenthesis here ends the constructor's argument list. The \r\n and FROM
            // that follow begin the clause that defines T1, the row source whose aliases every
            // argument above refers to.
            builder.Append("1.[FT_articulos.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta])\r\n    ");
            // The inner query is where store columns are actually read. An alias such as
            // [FT_articulos.Codigo_FT] needs brackets because a bare dot would be parsed as member
            // access; the brackets make the whole text one identifier. Trace: table column
            // Codigo_FT is read as T.Codigo_FT and renamed [FT_articulos.Codigo_FT]. The outer
            // query reads it back as T1.[FT_articulos.Codigo_FT] and passes it as the first
            // constructor argument.
            builder.Append("FROM (\r\n        SELECT \r\n            T.Codigo_FT AS [FT_articulos.Codigo_FT],");
            builder.Append(" \r\n            T.Fk_articulo AS [FT_articulos.Fk_articulo], \r\n            T.Fk");
            builder.Append("_DO AS [FT_articulos.Fk_DO], \r\n            T.Fk_articulo_envase AS [FT_articulos.Fk");
            builder.Append("_articulo_envase], \r\n            T.Fk_articulo_tapon AS [FT_articulos.Fk_artic");
            builder.Append("ulo_tapon], \r\n            T.Fk_articulo_etiqueta AS [FT_articulos.Fk_articulo_e");
            builder.Append("tiqueta], \r\n            T.Fk_articulo_palet AS [FT_articulos.Fk_articulo_palet]");
            builder.Append(", \r\n            T.Fk_articulo_capsula AS [FT_articulos.Fk_articulo_capsula], ");
            builder.Append("\r\n            T.Fk_articulo_contra AS [FT_articulos.Fk_articulo_contra], \r\n     ");
            builder.Append("       T.Fk_articulo_caja AS [FT_articulos.Fk_articulo_caja], \r\n            T.Fk_ar");
            builder.Append("ticulo_malla AS [FT_articulos.Fk_articulo_malla], \r\n            T.Fk_articulo_s");
            builder.Append("eparador AS [FT_articulos.Fk_articulo_separador], \r\n            T.Descripcion_e");
            builder.Append("tiqueta AS [FT_articulos.Descripcion_etiqueta], \r\n            T.Descripcion_con");
            builder.Append("tra AS [FT_articulos.Descripcion_contra], \r\n            T.Etiqueta_caja AS [FT_arti");
            builder.Append("culos.Etiqueta_caja], \r\n            T.Descripcion_caja AS [FT_articulos.Descripcio");
            builder.Append("n_caja], \r\n            T.Sello_DO AS [FT_articulos.Sello_DO], \r\n            T.Fecha");
            builder.Append("_collita_marca AS [FT_articulos.Fecha_collita_marca], \r\n            T.Lote_marca");
            builder.Append(" AS [FT_articulos.Lote_marca], \r\n            T.Fecha_envase_marca AS [FT_articulos");
            builder.Append(".Fecha_envase_marca], \r\n            T.Fecha_juliana_marca AS [FT_articulos.Fecha_jul");
            builder.Append("iana_marca], \r\n            T.Fecha_caducidad_marca AS [FT_articulos.Fecha_caduci");
            // The Fk_..._com_on columns map one to one, like the rest. Their aliases keep the full
            // column name after the FT_articulos. prefix, which is the pattern every alias in this
            // view follows.
            builder.Append("dad_marca], \r\n            T.Fk_lote_com_on AS [FT_articulos.Fk_lote_com_on], \r\n ");
            builder.Append("           T.Fk_fecha_collita_com_on AS [FT_articulos.Fk_fecha_collita_com_on]");
            builder.Append(", \r\n            T.Fk_fecha_envase_com_on AS [FT_articulos.Fk_fecha_envase_com_on]");
            builder.Append(", \r\n            T.Fk_fecha_juliana_com_on AS [FT_articulos.Fk_fecha_juliana_com_on]");
            builder.Append(", \r\n            T.Fk_fecha_caducidad_com_on AS [FT_articulos.Fk_fecha_caducidad_com");
            builder.Append("_on], \r\n            T.Cajas_piso AS [FT_articulos.Cajas_piso], \r\n            T.Cajas_p");
            builder.Append("alet AS [FT_articulos.Cajas_palet], \r\n            T.Pisos_palet AS [FT_articulos.Pisos_p");
            builder.Append("alet], \r\n            T.Prevision_mensual AS [FT_articulos.Prevision_mensual], \r\n     ");
            builder.Append("       T.Estacionalidad AS [FT_articulos.Estacionalidad], \r\n            T.Info_relevant");
            builder.Append("e_comercial AS [FT_articulos.Info_relevante_comercial], \r\n            T.Status AS [FT");
            builder.Append("_articulos.Status], \r\n            T.Fecha_definitiva AS [FT_articulos.Fecha_definit");
            builder.Append("iva], \r\n            T.Fecha_alta AS [FT_articulos.Fecha_alta], \r\n            T.Fecha_ba");
            builder.Append("ja AS [FT_articulos.Fecha_baja], \r\n            T.Edicion AS [FT_articulos.Edicion], \r\n  ");
            builder.Append("          T.Observaciones_CustServ AS [FT_articulos.Observaciones_CustServ], \r\n       ");
            builder.Append("     T.Descripcion AS [FT_articulos.Descripcion], \r\n            T.Clientes AS [FT_art");
            builder.Append("iculos.Clientes], \r\n            T.Articulo_continuidad AS [FT_articulos.Articulo_co");
            builder.Append("ntinuidad], \r\n            T.Info_relevante_produccion AS [FT_articulos.Info_relevant");
            builder.Append("e_produccion], \r\n            T.Lote_com_on_desc AS [FT_articulos.Lote_com_on_desc], \r\n");
            builder.Append("            T.Fecha_collita_com_on_desc AS [FT_articulos.Fecha_collita_com_on_desc");
            builder.Append("], \r\n            T.Fecha_envase_com_on_desc AS [FT_articulos.Fecha_envase_com_on_desc");
            builder.Append("], \r\n            T.Fecha_juliana_com_on_desc AS [FT_articulos.Fecha_juliana_com_on_d");
            builder.Append("esc], \r\n            T.Fecha_caducidad_com_on_desc AS [FT_articulos.Fecha_caducidad_c");
            builder.Append("om_on_desc], \r\n            T.Fk_FT_descripcion AS [FT_articulos.Fk_FT_descripcio");
            builder.Append("n], \r\n            T.Altura_caja AS [FT_articulos.Altura_caja], \r\n            T.Longi");
            builder.Append("tud_caja AS [FT_articulos.Longitud_caja], \r\n            T.Anchura_caja AS [FT_arti");
            builder.Append("culos.Anchura_caja], \r\n            T.Peso_bruto_caja AS [FT_articulos.Peso_bruto_");
            builder.Append("caja], \r\n            T.Altura_palet AS [FT_articulos.Altura_palet], \r\n            T");
            builder.Append(".Longitud_palet AS [FT_articulos.Longitud_palet], \r\n            T.Anchura_palet AS [FT_");
            builder.Append("articulos.Anchura_palet], \r\n            T.Peso_bruto_palet AS [FT_articulos.Peso_brut");
            builder.Append("o_palet], \r\n            T.Cantidad_por_bulto AS [FT_articulos.Cantidad_por_bulto],");
            builder.Append(" \r\n            T.Malla AS [FT_articulos.Malla], \r\n            T.Separador AS [FT_articu");
            builder.Append("los.Separador], \r\n            T.Observaciones_nueva_presentacion AS [FT_articulos.O");
            builder.Append("bservaciones_nueva_presentacion], \r\n            T.Ok_nueva_presentacion AS [FT_art");
            builder.Append("iculos.Ok_nueva_presentacion], \r\n            T.Fk_GTIN13 AS [FT_articulos.Fk_GTIN13]");
            builder.Append(", \r\n            T.Fk_GTIN14 AS [FT_articulos.Fk_GTIN14], \r\n            T.Fk_cliente AS [FT_");
            builder.Append("articulos.Fk_cliente], \r\n            T.Capsula AS [FT_articulos.Capsula], \r\n            ");
            builder.Append("T.Etiqueta AS [FT_articulos.Etiqueta], \r\n            T.Contra AS [FT_articulos.Contra], \r\n");
            builder.Append("            T.Dias_caducidad AS [FT_articulos.Dias_caducidad], \r\n            T.Dias_consumo_pr");
            builder.Append("eferente AS [FT_articulos.Dias_consumo_preferente], \r\n            T.Fk_centro_habit");
            builder.Append("ual AS [FT_articulos.Fk_centro_habitual], \r\n            T.Aux1 AS [FT_articulos.Aux1], \r\n");
            builder.Append("            T.Aux2 AS [FT_articulos.Aux2], \r\n            T.Fk_articulo_bozal AS [FT_a");
            builder.Append("rticulos.Fk_articulo_bozal], \r\n            T.Bozal AS [FT_articulos.Bozal], \r\n        ");
            builder.Append("    T.configuracion_palet AS [FT_articulos.configuracion_palet], \r\n            T.Altura_");
            builder.Append("eti_frontal AS [FT_articulos.Altura_eti_frontal], \r\n            T.Altura_sello_do AS [FT");
            builder.Append("_articulos.Altura_sello_do], \r\n            T.Altura_contraetiqueta AS [FT_articulos.");
            // True AS _from0 adds a constant column to every row of T1. It is not among the
            // constructor arguments, so no entity receives it. It is the last select item and has
            // no trailing comma, so a new column belongs before it, with its own comma.
            builder.Append("Altura_contraetiqueta], \r\n            True AS _from0\r\n        FROM SolrelorModelStor");
            // The source is the store-side table FT_articulos inside SolrelorModelStoreContainer.
            // The whole table is projected with no filter or join, so every row becomes one
            // entity.
            builder.Append("eContainer.FT_articulos AS T\r\n    ) AS T1");
            // The key is the entity set name with its container prefix. Here the set and the type
            // SolrelorModel.FT_articulos share a name, but in other views they differ, and each
            // must match its own model name. ToString runs once, after all appends are done.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the Personas_tipos entity set, the smallest form of the pattern,
        /// with two columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView743()
        {
            // The + operators join the literals into one constant string, so the split inside
            // "Perso" and "nas_tipos" has no effect on the result. Trace: Codigo becomes
            // [Personas_tipos.Codigo] and is passed first, then Descripcion second, which is the
            // constructor's full argument list of two.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_tipos", "\r\n    SELECT VALUE -- Constructing Personas_tipos\r\n        [SolrelorModel.Perso" +
                    "nas_tipos](T1.[Personas_tipos.Codigo], T1.[Personas_tipos.Descripcion])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Codigo AS [Personas_tipos.Codigo], \r\n            T.D" +
                    "escripcion AS [Personas_tipos.Descripcion], \r\n            True AS _from0\r\n        F" +
                    "ROM SolrelorModelStoreContainer.Personas_tipos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Articulos_centros entity set, reading nine columns from the
        /// Articulos_centros table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView744()
        {
            // The nine constructor arguments run from Id through Coste_maximo, in the same order
            // as the inner SELECT lists them. The query has no WHERE clause, so every table row,
            // No_permitido included, yields an entity. Any filtering on that column happens
            // elsewhere, not in this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_centros", "\r\n    SELECT VALUE -- Constructing Articulos_centros" +
                    "\r\n        [SolrelorModel.Articulos_centros](T1.[Articulos_centros.Id], T1.[Articu" +
                    "los_centros.Fk_articulo], T1.[Articulos_centros.Fk_centro], T1.[Articulos_centros" +
                    ".No_permitido], T1.[Articulos_centros.Estoc_minimo], T1.[Articulos_centros.Estoc_m" +
                    "aximo], T1.[Articulos_centros.Fk_almacen_habitual], T1.[Articulos_centros.Coste_mi" +
                    "nimo], T1.[Articulos_centros.Coste_maximo])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS [Articulos_centros.Id], \r\n            T.Fk_articulo AS [Articulos_centros.F" +
                    "k_articulo], \r\n            T.Fk_centro AS [Articulos_centros.Fk_centro], \r\n           " +
                    " T.No_permitido AS [Articulos_centros.No_permitido], \r\n            T.Estoc_minimo AS" +
                    " [Articulos_centros.Estoc_minimo], \r\n            T.Estoc_maximo AS [Articulos_centros" +
                    ".Estoc_maximo], \r\n            T.Fk_almacen_habitual AS [Articulos_centros.Fk_almacen_h" +
                    "abitual], \r\n            T.Coste_minimo AS [Articulos_centros.Coste_minimo], \r\n        " +
                    "    T.Coste_maximo AS [Articulos_centros.Coste_maximo], \r\n            True AS _from0\r" +
                    "\n        FROM SolrelorModelStoreContainer.Articulos_centros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Actividades entity set from two columns, Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView745()
        {
            // Here the aliases use an underscore instead of a dot, as in Actividade_Codigo. They
            // need no brackets and are referenced bare as T1.Actividade_Codigo. The constructed
            // type is SolrelorModel.Actividade, while the key says Actividades, so the type name
            // and the set name differ and must not be unified when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Actividades", "\r\n    SELECT VALUE -- Constructing Actividades\r\n" +
                    "        [SolrelorModel.Actividade](T1.Actividade_Codigo, T1.Actividade_Descripcion)\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Codigo AS Actividade_Codigo, \r\n            T." +
                    "Descripcion AS Actividade_Descripcion, \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.Actividades AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Denom_origen entity set, reading six columns from the
        /// Denom_origen table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView746()
        {
            // The six arguments are Codigo, Descripcion, Tipo_seccion, Codigo_rvc,
            // Pliego_condiciones and rpt_expepdiente_boletin_analisis. Each is spelled exactly as
            // the column and property name in the model, and the alias in the inner SELECT must
            // carry the same spelling for T1 to resolve it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen", "\r\n    SELECT VALUE -- Constructing Denom_origen\r\n" +
                    "        [SolrelorModel.Denom_origen](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descr" +
                    "ipcion], T1.[Denom_origen.Tipo_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_o" +
                    "rigen.Pliego_condiciones], T1.[Denom_origen.rpt_expepdiente_boletin_analisis])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen.Codigo], \r\n            T.D" +
                    "escripcion AS [Denom_origen.Descripcion], \r\n            T.Tipo_seccion AS [Denom_orig" +
                    "en.Tipo_seccion], \r\n            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], \r\n        " +
                    "    T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], \r\n            T.rpt_exp" +
                    "epdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], \r\n        " +
                    "    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Denom_origen AS T\r\n    ) A" +
                    "S T1");
        }

        /// <summary>
        /// Builds the view for the Personas_direcciones_actividades entity set from a three-column
        /// table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView747()
        {
            // The row has an Id followed by two Fk columns, Fk_personas_direcciones and
            // Fk_actividades. Only their values are projected here. Nothing in this view joins to
            // the tables those columns name, so each entity carries the raw key values.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones_actividades", "\r\n    SELECT VALUE -- Constructing Personas_direcciones" +
                    "_actividades\r\n        [SolrelorModel.Personas_direcciones_actividades](T1.[Persona" +
                    "s_direcciones_actividades.Id], T1.[Personas_direcciones_actividades.Fk_personas_dir" +
                    "ecciones], T1.[Personas_direcciones_actividades.Fk_actividades])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Id AS [Personas_direcciones_actividades.Id], \r\n            T." +
                    "Fk_personas_direcciones AS [Personas_direcciones_actividades.Fk_personas_direccione" +
                    "s], \r\n            T.Fk_actividades AS [Personas_direcciones_actividades.Fk_actividad" +
                    "es], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas" +
                    "_direcciones_actividades AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Personas_direcciones_DOs entity set, with the same three-column
        /// shape as the view before it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView748()
        {
            // Arguments are Id, Fk_personas_direcciones and Fk_DO, in that order. The outer
            // references and the inner aliases both use the Personas_direcciones_DOs. prefix, and
            // the two must stay identical for each column.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones_DOs", "\r\n    SELECT VALUE -- Constructing Personas_direccio" +
                    "nes_DOs\r\n        [SolrelorModel.Personas_direcciones_DOs](T1.[Personas_direccio" +
                    "nes_DOs.Id], T1.[Personas_direcciones_DOs.Fk_personas_direcciones], T1.[Personas_" +
                    "direcciones_DOs.Fk_DO])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_dir" +
                    "ecciones_DOs.Id], \r\n            T.Fk_personas_direcciones AS [Personas_direcciones_D" +
                    "Os.Fk_personas_direcciones], \r\n            T.Fk_DO AS [Personas_direcciones_DOs.Fk_DO" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_di" +
                    "recciones_DOs AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Contactoes entity set from the Contacto table, using a builder
        /// because the query spans 24 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView749()
        {
            // The argument is a capacity hint only, like the one in the FT_articulos view. The
            // appends below may exceed it without changing the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2586);
            // The query comment names Contactoes, but the constructed type is
            // SolrelorModel.Contacto. The -- comment is ended by the \r\n that follows it, and
            // everything after that line break is live query text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contactoes\r\n        [SolrelorModel.Contacto](");
            // This view mixes two alias styles. Some aliases are bare, like Contacto_Codigo and
            // Contacto_Direccion, and others are bracketed and dotted, like
            // [Contacto.Nombre_apellidos]. Both styles resolve by exact name, so a column keeps
            // whichever style its inner alias uses.
            builder.Append("T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T1.[C");
            // The 24 constructor arguments start with Codigo and end with
            // Ampliacion_horario_preventa_telf. Their order must follow the property order of the
            // Contacto type, so it cannot be rearranged to group the bare or bracketed names
            // together.
            builder.Append("ontacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Telefono_p" +
                    "articular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twitter], T1.[Contacto.Url_fac" +
                    "ebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modificacion], T1.[Contacto.Usuario_" +
                    "modificacion], T1.[Contacto.Fecha_nacimiento], T1.[Contacto.Sexo_codigo], T1.Contacto_MailJe" +
                    "tID, T1.Contacto_Provincia, T1.[Contacto.Fk_pais], T1.[Contacto.Hora_preferente_visita" +
                    "_comercial_1], T1.[Contacto.Hora_preferente_visita_comercial_2], T1.[Contacto.Ampliacio" +
                    "n_horario_visita_comercial], T1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contact" +
                    "o.Hora_preferente_preventa_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Codigo AS Contacto_Codigo, \r\n            T.Nomb" +
                    "re_apellidos AS [Contacto.Nombre_apellidos], \r\n            T.Direccion AS Contacto_Dir" +
                    "eccion, \r\n            T.Telefono_profesional AS [Contacto.Telefono_profesional], \r\n");
            // This append continues the inner SELECT from Telefono_movil onward. The previous
            // append ended with \r\n after the Telefono_profesional alias and its comma, so this
            // piece starts a fresh select item.
            builder.Append("            T.Telefono_movil AS [Contacto.Telefono_movil], \r\n            T.Telefono_par" +
                    "ticular AS [Contacto.Telefono_particular], \r\n            T.Email1 AS Contacto_Email1" +
                    ", \r\n            T.Email2 AS Contacto_Email2, \r\n            T.Url_twitter AS [Contact" +
                    "o.Url_twitter], \r\n            T.Url_facebook AS [Contacto.Url_facebook], \r\n            T" +
                    ".Notas AS Contacto_Notas, \r\n            T.Fecha_modificacion AS [Contacto.Fecha_modifica" +
                    "cion], \r\n            T.Usuario_modificacion AS [Contacto.Usuario_modificacion], \r\n      " +
                    "      T.Fecha_nacimiento AS [Contacto.Fecha_nacimiento], \r\n            T.Sexo_codigo AS" +
                    " [Contacto.Sexo_codigo], \r\n            T.MailJetID AS Contacto_MailJetID, \r\n            T.Pr" +
                    "ovincia AS Contacto_Provincia, \r\n            T.Fk_pais AS [Contacto.Fk_pais], \r\n            " +
                    "T.Hora_preferente_visita_comercial_1 AS [Contacto.Hora_preferente_visita_comercial_1]" +
                    ", \r\n            T.Hora_preferente_visita_comercial_2 AS [Contacto.Hora_preferente_visit");
            // The three short appends from here each end in the middle of an identifier. Joined
            // with their neighbours, they spell the Hora_preferente_visita_comercial_2 and
            // Ampliacion_horario_visita_comercial aliases in full.
            builder.Append("a_comercial_2], \r\n            T.Ampliacion_horario_visita_comercial AS [Contacto.");
            builder.Append("Ampliacion_horario_visita_comercial], \r\n            T.Hora_preferente_preventa_te");
            // The last append closes the inner SELECT with True AS _from0 and names the source
            // table, Contacto, aliased as T. It then closes the subquery as T1, which the outer
            // constructor arguments refer to.
            builder.Append("lf_1 AS [Contacto.Hora_preferente_preventa_telf_1], \r\n            T.Hora_preferente_" +
                    "preventa_telf_2 AS [Contacto.Hora_preferente_preventa_telf_2], \r\n            T.Ampliac" +
                    "ion_horario_preventa_telf AS [Contacto.Ampliacion_horario_preventa_telf], \r\n          " +
                    "  True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contacto AS T\r\n    ) AS T1");
            // The table is SolrelorModelStoreContainer.Contacto, but the entity set key is
            // "Entities.Contactoes". The key must match the set name, not the table name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contactoes", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the Emcss entity set from the Emcs table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView750()
        {
            // The key is Entities.Emcss and the type is SolrelorModel.Emcs; each is used exactly
            // as the model names it. The 23 arguments run from Emcs_Id to
            // [Emcs.Fecha_modificacion]. Bare aliases such as Emcs_Numero sit beside bracketed
            // ones such as [Emcs.Fk_serie], so each reference must repeat its own alias's style.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Emcss", "\r\n    SELECT VALUE -- Constructing Emcss\r\n        [SolrelorModel.Emcs" +
                    "](T1.Emcs_Id, T1.Emcs_Tipo, T1.Emcs_SerieTipoDoc, T1.[Emcs.Fk_serie], T1.Emcs_Numero, " +
                    "T1.Emcs_Fecha, T1.Emcs_Arc, T1.Emcs_Objeto, T1.Emcs_Estado, T1.[Emcs.Fecha_validado], T1.[E" +
                    "mcs.Fk_centro], T1.[Emcs.Fk_empresa], T1.[Emcs.Fk_persona], T1.[Emcs.Fk_art_partida1], T1.[E" +
                    "mcs.Num_ref_local], T1.Emcs_Csv, T1.Emcs_Notas, T1.[Emcs.Fecha_hora_expedicion], T1.[Emcs.Num_" +
                    "secuencia], T1.[Emcs.Usuario_creacion], T1.[Emcs.Usuario_modificacion], T1.[Emcs.Fecha_creacion" +
                    "], T1.[Emcs.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Emcs" +
                    "_Id, \r\n            T.Tipo AS Emcs_Tipo, \r\n            T.SerieTipoDoc AS Emcs_SerieTipo" +
                    "Doc, \r\n            T.Fk_serie AS [Emcs.Fk_serie], \r\n            T.Numero AS Emcs_Numero" +
                    ", \r\n            T.Fecha AS Emcs_Fecha, \r\n            T.Arc AS Emcs_Arc, \r\n            T.Ob" +
                    "jeto AS Emcs_Objeto, \r\n            T.Estado AS Emcs_Estado, \r\n            T.Fecha_valida" +
                    "do AS [Emcs.Fecha_validado], \r\n            T.Fk_centro AS [Emcs.Fk_centro], \r\n            T" +
                    ".Fk_empresa AS [Emcs.Fk_empresa], \r\n            T.Fk_persona AS [Emcs.Fk_persona], \r\n    " +
                    "        T.Fk_art_partida1 AS [Emcs.Fk_art_partida1], \r\n            T.Num_ref_local " +
                    "AS [Emcs.Num_ref_local], \r\n            T.Csv AS Emcs_Csv, \r\n            T.Notas AS Emcs_Not" +
                    "as, \r\n            T.Fecha_hora_expedicion AS [Emcs.Fecha_hora_expedicion], \r\n            T" +
                    ".Num_secuencia AS [Emcs.Num_secuencia], \r\n            T.Usuario_creacion AS [Emcs.Usua" +
                    "rio_creacion], \r\n            T.Usuario_modificacion AS [Emcs.Usuario_modificacion], \r\n  " +
                    "          T.Fecha_creacion AS [Emcs.Fecha_creacion], \r\n            T.Fecha_modificacio" +
                    "n AS [Emcs.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorMode" +
                    "lStoreContainer.Emcs AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Param_analisis_grupos entity set from a two-column table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView751()
        {
            // The arguments are Codigo and then Descripcion, which is the same two-column shape as
            // the Personas_tipos and Tipos_contrato views. All three views are built as one
            // concatenated literal.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_grupos", "\r\n    SELECT VALUE -- Constructing Param_analisi" +
                    "s_grupos\r\n        [SolrelorModel.Param_analisis_grupos](T1.[Param_analisis_grupos.C" +
                    "odigo], T1.[Param_analisis_grupos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Param_analisis_grupos.Codigo], \r\n            T.Descripcion AS [Param_analisis_" +
                    "grupos.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCo" +
                    "ntainer.Param_analisis_grupos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Productores entity set, reading seven columns into the
        /// SolrelorModel.Productore type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView752()
        {
            // The arguments begin with Id_finca, Tipo_seccion and Fk_persona. Particion and
            // Declarante use bare aliases, and the other five use bracketed dotted ones. Trace:
            // T.Particion is renamed Productore_Particion and passed fourth, between Fk_persona
            // and Regimen_tenencia.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Productores", "\r\n    SELECT VALUE -- Constructing Productores\r\n " +
                    "       [SolrelorModel.Productore](T1.[Productore.Id_finca], T1.[Productore.Tipo_sec" +
                    "cion], T1.[Productore.Fk_persona], T1.Productore_Particion, T1.[Productore.Regimen_" +
                    "tenencia], T1.Productore_Declarante, T1.[Productore.Fk_representante])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Id_finca AS [Productore.Id_finca], \r\n            T.Tipo_sec" +
                    "cion AS [Productore.Tipo_seccion], \r\n            T.Fk_persona AS [Productore.Fk_person" +
                    "a], \r\n            T.Particion AS Productore_Particion, \r\n            T.Regimen_tenenci" +
                    "a AS [Productore.Regimen_tenencia], \r\n            T.Declarante AS Productore_Declarante" +
                    ", \r\n            T.Fk_representante AS [Productore.Fk_representante], \r\n            Tru" +
                    "e AS _from0\r\n        FROM SolrelorModelStoreContainer.Productores AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Perfiles_jornadas_tramos entity set, with 15 columns appended in
        /// two pieces.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView753()
        {
            // The capacity is a starting size only; the two appends may exceed it without changing
            // the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2183);
            // The first append holds the whole constructor call and the start of the inner SELECT.
            // The table has no Id column: the arguments begin with Fk_perfil_jornada and Tramo,
            // and then come the hour, break and effective-time columns and their _ofi and _margen
            // variants.
            builder.Append("\r\n    SELECT VALUE -- Constructing Perfiles_jornadas_tramos\r\n        [SolrelorModel.Perfiles_jo" +
                    "rnadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jornada], T1.[Perfiles_jorna" +
                    "das_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entrada], T1.[Perfiles_jornad" +
                    "as_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Minutos_descanso], T1.[Perfil" +
                    "es_jornadas_tramos.Descanso_retribuido], T1.[Perfiles_jornadas_tramos.Horas_efecti" +
                    "vas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi], T1.[Perfiles_jornadas_tramos" +
                    ".Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.Minutos_descanso_ofi], T1.[Perfile" +
                    "s_jornadas_tramos.Descanso_retribuido_ofi], T1.[Perfiles_jornadas_tramos.Horas_efe" +
                    "ctivas_ofi], T1.[Perfiles_jornadas_tramos.Hora_entrada_margen], T1.[Perfiles_jorna" +
                    "das_tramos.Hora_salida_margen], T1.[Perfiles_jornadas_tramos.Dias_efectivos])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.Fk_perfil_jornada AS [Perfiles_jornadas_tramos.Fk" +
                    "_perfil_jornada], \r\n            T.Tramo AS [Perfiles_jornadas_tramos.Tramo], \r\n       ");
            // The second append continues the inner SELECT from Hora_entrada, giving each
            // remaining column its bracketed alias. It closes with True AS _from0 and the FROM
            // that names the table as T.
            builder.Append("     T.Hora_entrada AS [Perfiles_jornadas_tramos.Hora_entrada], \r\n            T.H" +
                    "ora_salida AS [Perfiles_jornadas_tramos.Hora_salida], \r\n            T.Minutos_descanso" +
                    " AS [Perfiles_jornadas_tramos.Minutos_descanso], \r\n            T.Descanso_retribuid" +
                    "o AS [Perfiles_jornadas_tramos.Descanso_retribuido], \r\n            T.Horas_efectivas " +
                    "AS [Perfiles_jornadas_tramos.Horas_efectivas], \r\n            T.Hora_entrada_ofi AS [P" +
                    "erfiles_jornadas_tramos.Hora_entrada_ofi], \r\n            T.Hora_salida_ofi AS [Perfil" +
                    "es_jornadas_tramos.Hora_salida_ofi], \r\n            T.Minutos_descanso_ofi AS [Perfile" +
                    "s_jornadas_tramos.Minutos_descanso_ofi], \r\n            T.Descanso_retribuido_ofi AS " +
                    "[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], \r\n            T.Horas_efectivas_o" +
                    "fi AS [Perfiles_jornadas_tramos.Horas_efectivas_ofi], \r\n            T.Hora_entrada_margen " +
                    "AS [Perfiles_jornadas_tramos.Hora_entrada_margen], \r\n            T.Hora_salida_margen A" +
                    "S [Perfiles_jornadas_tramos.Hora_salida_margen], \r\n            T.Dias_efectivos AS [P" +
                    "erfiles_jornadas_tramos.Dias_efectivos], \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.Perfiles_jornadas_tramos AS T\r\n    ) AS T1");
            // The key matches the type name here, Perfiles_jornadas_tramos, and the value is the
            // text joined from both appends.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Perfiles_jornadas_tramos", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the Tipos_contrato entity set from its Codigo and Descripcion
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView754()
        {
            // Like every other view here, the query reads the whole table with no WHERE, so each
            // row becomes one Tipos_contrato entity. Codigo is passed first and Descripcion
            // second.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_contrato", "\r\n    SELECT VALUE -- Constructing Tipos_contrato" +
                    "\r\n        [SolrelorModel.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_con" +
                    "trato.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Tipos_cont" +
                    "rato.Codigo], \r\n            T.Descripcion AS [Tipos_contrato.Descripcion], \r\n         " +
                    "   True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tipos_contrato AS T\r\n    " +
                    ") AS T1");
        }
    }
}
