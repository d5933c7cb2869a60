/*
 * Supplies precomputed Entity Framework mapping views through a partial class derived from
 * EntityViewContainer from System.Data.Mapping. The private methods here are independent: none
 * reads or writes a field, none calls another, and their results do not depend on call order. Each
 * builds one Entity SQL query text and pairs it with the qualified name of the store set it
 * describes. The text is built either by appending literal fragments to a StringBuilder or as a
 * single concatenation of literals. Every query has the same two-level shape: an inner SELECT
 * projects the properties of one conceptual set under aliases, and an outer SELECT VALUE passes
 * those aliases to a store type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Each GetViewNNN method returns one precomputed mapping view as a key and value pair. The
        /// key names a set in the store container SolrelorModelStoreContainer. The value is an
        /// Entity SQL query that builds that store set's rows from the matching set in the
        /// conceptual container Entities. The text must match what Entity Framework would derive
        /// from the mapping. When the model or mapping changes, regenerate the views together
        /// rather than editing one string, or EF can read or write the wrong columns. This view
        /// fills FT_articulos, whose store type takes 80 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView321()
        {
            // The number is only an initial capacity in characters. If the appended fragments are
            // longer, StringBuilder grows its buffer, and ToString returns only the characters
            // actually appended. The returned text is the same either way, so this value need not
            // change when a fragment changes length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8464);
            // The text opens with a line break and indentation, which are whitespace to the
            // parser. The part after -- is an Entity SQL comment that runs to the end of its line,
            // so the \r\n right after "Constructing FT_articulos" is what ends it. Without that
            // line break, the comment would swallow the whole constructor call up to the next line
            // break.
            builder.Append("\r\n    SELECT VALUE -- Constructing FT_articulos\r\n        [SolrelorModel.Store.FT");
            // Fragments break at fixed lengths, often inside a name, as here where "FT" and
            // "_articulos" join into one identifier. Only the joined characters count, so a
            // fragment can be re-split anywhere as long as no character is lost, doubled or moved.
            // Square brackets escape identifiers that contain a dot: T1.[FT_articulos.Codigo_FT]
            // reads the single column named FT_articulos.Codigo_FT from T1, not a member Codigo_FT
            // of something named FT_articulos.
            builder.Append("_articulos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1");
            builder.Append(".[FT_articulos.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articul");
            builder.Append("os.Fk_articulo_tapon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_artic");
            builder.Append("ulos.Fk_articulo_palet], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_artic");
            builder.Append("ulos.Fk_articulo_contra], T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articul");
            builder.Append("os.Fk_articulo_malla], T1.[FT_articulos.Fk_articulo_separador], T1.[FT_artic");
            builder.Append("ulos.Descripcion_etiqueta], T1.[FT_articulos.Descripcion_contra], T1.[FT_arti");
            builder.Append("culos.Etiqueta_caja], T1.[FT_articulos.Descripcion_caja], T1.[FT_articulos.S");
            builder.Append("ello_DO], T1.[FT_articulos.Fecha_collita_marca], T1.[FT_articulos.Lote_marca");
            builder.Append("], T1.[FT_articulos.Fecha_envase_marca], T1.[FT_articulos.Fecha_juliana_marc");
            builder.Append("a], T1.[FT_articulos.Fecha_caducidad_marca], T1.[FT_articulos.Fk_lote_com_on");
            builder.Append("], T1.[FT_articulos.Fk_fecha_collita_com_on], T1.[FT_articulos.Fk_fecha_env");
            builder.Append("ase_com_on], T1.[FT_articulos.Fk_fecha_juliana_com_on], T1.[FT_articulos.Fk");
            builder.Append("_fecha_caducidad_com_on], T1.[FT_articulos.Cajas_piso], T1.[FT_articulos.Caja");
            builder.Append("s_palet], T1.[FT_articulos.Pisos_palet], T1.[FT_articulos.Prevision_mensual]");
            builder.Append(", T1.[FT_articulos.Estacionalidad], T1.[FT_articulos.Info_relevante_comercia");
            builder.Append("l], T1.[FT_articulos.Status], T1.[FT_articulos.Fecha_definitiva], T1.[FT_art");
            // Some fragments end with the comma that separates two constructor arguments, and the
            // next fragment begins with the space. Losing that comma where two fragments meet
            // would run two arguments together and the query would no longer parse.
            builder.Append("iculos.Fecha_alta], T1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edicion],");
            builder.Append(" T1.[FT_articulos.Observaciones_CustServ], T1.[FT_articulos.Descripcion], T1");
            builder.Append(".[FT_articulos.Clientes], T1.[FT_articulos.Articulo_continuidad], T1.[FT_art");
            builder.Append("iculos.Info_relevante_produccion], T1.[FT_articulos.Lote_com_on_desc], T1.[F");
            builder.Append("T_articulos.Fecha_collita_com_on_desc], T1.[FT_articulos.Fecha_envase_com_on");
            builder.Append("_desc], T1.[FT_articulos.Fecha_juliana_com_on_desc], T1.[FT_articulos.Fecha_");
            builder.Append("caducidad_com_on_desc], T1.[FT_articulos.Fk_FT_descripcion], T1.[FT_articulo");
            builder.Append("s.Altura_caja], T1.[FT_articulos.Longitud_caja], T1.[FT_articulos.Anchura_ca");
            builder.Append("ja], T1.[FT_articulos.Peso_bruto_caja], T1.[FT_articulos.Altura_palet], T1.[");
            builder.Append("FT_articulos.Longitud_palet], T1.[FT_articulos.Anchura_palet], T1.[FT_articul");
            builder.Append("os.Peso_bruto_palet], T1.[FT_articulos.Cantidad_por_bulto], T1.[FT_articulos.");
            builder.Append("Malla], T1.[FT_articulos.Separador], T1.[FT_articulos.Observaciones_nueva_pre");
            builder.Append("sentacion], T1.[FT_articulos.Ok_nueva_presentacion], T1.[FT_articulos.Fk_GTIN");
            builder.Append("13], T1.[FT_articulos.Fk_GTIN14], T1.[FT_articulos.Fk_cliente], T1.[FT_articu");
            builder.Append("los.Capsula], T1.[FT_articulos.Etiqueta], T1.[FT_articulos.Contra], T1.[FT_ar");
            builder.Append("ticulos.Dias_caducidad], T1.[FT_articulos.Dias_consumo_preferente], T1.[FT_ar");
            builder.Append("ticulos.Fk_centro_habitual], T1.[FT_articulos.Aux1], T1.[FT_articulos.Aux2],");
            builder.Append(" T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulos.Bozal], T1.[FT_articul");
            builder.Append("os.configuracion_palet], T1.[FT_articulos.Altura_eti_frontal], T1.[FT_articul");
            // The last constructor argument is split between this fragment and the next. The next
            // fragment brings the ]) that closes both the escaped name and the constructor call,
            // followed by FROM ( which opens the derived table later named T1.
            builder.Append("os.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta], T1.[FT_articulo");
            // The store type constructor above is positional. Its arguments must follow the
            // property order of SolrelorModel.Store.FT_articulos, not the order of the inner
            // SELECT. Adding, removing or moving a column in only one list shifts every later
            // value into the wrong property, or fails where the types disagree.
            builder.Append("s.Formato_label_caducidad])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo");
            // The inner SELECT reads Entities.FT_articulos, the set in the conceptual container,
            // as T, and renames every property T.X to the bracketed alias FT_articulos.X. The
            // outer query reaches these aliases through T1, so an alias spelled differently here
            // than in the constructor list leaves the outer reference unresolvable.
            builder.Append("_FT AS [FT_articulos.Codigo_FT], \r\n            T.Fk_articulo AS [FT_articulo");
            builder.Append("s.Fk_articulo], \r\n            T.Fk_DO AS [FT_articulos.Fk_DO], \r\n        ");
            builder.Append("    T.Fk_articulo_envase AS [FT_articulos.Fk_articulo_envase], \r\n           ");
            builder.Append(" T.Fk_articulo_tapon AS [FT_articulos.Fk_articulo_tapon], \r\n            T.Fk");
            builder.Append("_articulo_etiqueta AS [FT_articulos.Fk_articulo_etiqueta], \r\n            T.Fk");
            builder.Append("_articulo_palet AS [FT_articulos.Fk_articulo_palet], \r\n            T.Fk_artic");
            builder.Append("ulo_capsula AS [FT_articulos.Fk_articulo_capsula], \r\n            T.Fk_articul");
            builder.Append("o_contra AS [FT_articulos.Fk_articulo_contra], \r\n            T.Fk_articulo_c");
            builder.Append("aja AS [FT_articulos.Fk_articulo_caja], \r\n            T.Fk_articulo_malla AS [");
            builder.Append("FT_articulos.Fk_articulo_malla], \r\n            T.Fk_articulo_separador AS [FT_");
            builder.Append("articulos.Fk_articulo_separador], \r\n            T.Descripcion_etiqueta AS [FT");
            builder.Append("_articulos.Descripcion_etiqueta], \r\n            T.Descripcion_contra AS [FT_ar");
            builder.Append("ticulos.Descripcion_contra], \r\n            T.Etiqueta_caja AS [FT_articulos.Et");
            builder.Append("iqueta_caja], \r\n            T.Descripcion_caja AS [FT_articulos.Descripcion_c");
            builder.Append("aja], \r\n            T.Sello_DO AS [FT_articulos.Sello_DO], \r\n            T.Fe");
            builder.Append("cha_collita_marca AS [FT_articulos.Fecha_collita_marca], \r\n            T.Lote_");
            builder.Append("marca AS [FT_articulos.Lote_marca], \r\n            T.Fecha_envase_marca AS [FT_a");
            builder.Append("rticulos.Fecha_envase_marca], \r\n            T.Fecha_juliana_marca AS [FT_articulos.F");
            builder.Append("echa_juliana_marca], \r\n            T.Fecha_caducidad_marca AS [FT_articulos.Fec");
            builder.Append("ha_caducidad_marca], \r\n            T.Fk_lote_com_on AS [FT_articulos.Fk_lote_com_on");
            builder.Append("], \r\n            T.Fk_fecha_collita_com_on AS [FT_articulos.Fk_fecha_collita_com_on]");
            builder.Append(", \r\n            T.Fk_fecha_envase_com_on AS [FT_articulos.Fk_fecha_envase_com_on], \r");
            builder.Append("\n            T.Fk_fecha_juliana_com_on AS [FT_articulos.Fk_fecha_juliana_com_on], ");
            builder.Append("\r\n            T.Fk_fecha_caducidad_com_on AS [FT_articulos.Fk_fecha_caducidad_com_");
            builder.Append("on], \r\n            T.Cajas_piso AS [FT_articulos.Cajas_piso], \r\n            T.C");
            builder.Append("ajas_palet AS [FT_articulos.Cajas_palet], \r\n            T.Pisos_palet AS [FT_articulos.P");
            builder.Append("isos_palet], \r\n            T.Prevision_mensual AS [FT_articulos.Prevision_mensual], \r\n  ");
            builder.Append("          T.Estacionalidad AS [FT_articulos.Estacionalidad], \r\n            T.Info_relevante");
            builder.Append("_comercial AS [FT_articulos.Info_relevante_comercial], \r\n            T.Status AS [FT_artic");
            builder.Append("ulos.Status], \r\n            T.Fecha_definitiva AS [FT_articulos.Fecha_definitiv");
            builder.Append("a], \r\n            T.Fecha_alta AS [FT_articulos.Fecha_alta], \r\n            T.Fecha");
            builder.Append("_baja AS [FT_articulos.Fecha_baja], \r\n            T.Edicion AS [FT_articulos.Edicion]");
            builder.Append(", \r\n            T.Observaciones_CustServ AS [FT_articulos.Observaciones_CustSer");
            builder.Append("v], \r\n            T.Descripcion AS [FT_articulos.Descripcion], \r\n            T.Clien");
            builder.Append("tes AS [FT_articulos.Clientes], \r\n            T.Articulo_continuidad AS [FT_articulos.Art");
            builder.Append("iculo_continuidad], \r\n            T.Info_relevante_produccion AS [FT_articulos.I");
            builder.Append("nfo_relevante_produccion], \r\n            T.Lote_com_on_desc AS [FT_articulos.Lote_co");
            builder.Append("m_on_desc], \r\n            T.Fecha_collita_com_on_desc AS [FT_articulos.Fecha_collita_");
            builder.Append("com_on_desc], \r\n            T.Fecha_envase_com_on_desc AS [FT_articulos.Fecha_envase");
            builder.Append("_com_on_desc], \r\n            T.Fecha_juliana_com_on_desc AS [FT_articulos.Fecha_juliana");
            builder.Append("_com_on_desc], \r\n            T.Fecha_caducidad_com_on_desc AS [FT_articulos.Fecha_caduc");
            builder.Append("idad_com_on_desc], \r\n            T.Fk_FT_descripcion AS [FT_articulos.Fk_FT_descrip");
            builder.Append("cion], \r\n            T.Altura_caja AS [FT_articulos.Altura_caja], \r\n            T");
            builder.Append(".Longitud_caja AS [FT_articulos.Longitud_caja], \r\n            T.Anchura_caja AS [F");
            builder.Append("T_articulos.Anchura_caja], \r\n            T.Peso_bruto_caja AS [FT_articulos.Peso_");
            builder.Append("bruto_caja], \r\n            T.Altura_palet AS [FT_articulos.Altura_palet], \r\n     ");
            builder.Append("       T.Longitud_palet AS [FT_articulos.Longitud_palet], \r\n            T.Anchura");
            builder.Append("_palet AS [FT_articulos.Anchura_palet], \r\n            T.Peso_bruto_palet AS [FT_artic");
            builder.Append("ulos.Peso_bruto_palet], \r\n            T.Cantidad_por_bulto AS [FT_articulos.Cantid");
            // Each line here uses two names with different roles. T.Malla must name a property of
            // the conceptual entity, while FT_articulos.Malla only has to match its use in the
            // outer constructor list.
            builder.Append("ad_por_bulto], \r\n            T.Malla AS [FT_articulos.Malla], \r\n            T.Separador");
            builder.Append(" AS [FT_articulos.Separador], \r\n            T.Observaciones_nueva_presentacion AS [FT_ar");
            builder.Append("ticulos.Observaciones_nueva_presentacion], \r\n            T.Ok_nueva_presentacion");
            builder.Append(" AS [FT_articulos.Ok_nueva_presentacion], \r\n            T.Fk_GTIN13 AS [FT_articul");
            builder.Append("os.Fk_GTIN13], \r\n            T.Fk_GTIN14 AS [FT_articulos.Fk_GTIN14], \r\n            T.");
            builder.Append("Fk_cliente AS [FT_articulos.Fk_cliente], \r\n            T.Capsula AS [FT_articulos.");
            builder.Append("Capsula], \r\n            T.Etiqueta AS [FT_articulos.Etiqueta], \r\n            T.Cont");
            builder.Append("ra AS [FT_articulos.Contra], \r\n            T.Dias_caducidad AS [FT_articulos.Dias");
            builder.Append("_caducidad], \r\n            T.Dias_consumo_preferente AS [FT_articulos.Dias_consumo");
            builder.Append("_preferente], \r\n            T.Fk_centro_habitual AS [FT_articulos.Fk_centro_hab");
            builder.Append("itual], \r\n            T.Aux1 AS [FT_articulos.Aux1], \r\n            T.Aux2 AS [FT_artic");
            builder.Append("ulos.Aux2], \r\n            T.Fk_articulo_bozal AS [FT_articulos.Fk_articulo_bozal]");
            builder.Append(", \r\n            T.Bozal AS [FT_articulos.Bozal], \r\n            T.configuracion_pa");
            builder.Append("let AS [FT_articulos.configuracion_palet], \r\n            T.Altura_eti_frontal AS [FT_a");
            builder.Append("rticulos.Altura_eti_frontal], \r\n            T.Altura_sello_do AS [FT_articulos.Altura");
            builder.Append("_sello_do], \r\n            T.Altura_contraetiqueta AS [FT_articulos.Altura_contraetiqueta");
            builder.Append("], \r\n            T.Formato_label_caducidad AS [FT_articulos.Formato_label_caducidad]");
            // The constant column True AS _from0 is projected, but the outer constructor in this
            // view does not read it, so it has no effect on the values built. The trailing " T1"
            // is joined with + to a literal, so C# treats the argument as one constant string. AS
            // T1 names the derived table that every outer reference uses.
            builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.FT_articulos AS T\r\n    ) AS" +
                    " T1");
            // The key uses the container-qualified set name
            // SolrelorModelStoreContainer.FT_articulos, while the query constructs the type
            // SolrelorModel.Store.FT_articulos. One names an entity set in a container and the
            // other an entity type in a namespace, so the two forms are not interchangeable.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set Personas_tipos. Two properties, Codigo and
        /// Descripcion, are read from Entities.Personas_tipos and passed in that order to the store
        /// type constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView322()
        {
            // No StringBuilder is used here. Every operand of + is a string literal, so C# treats
            // the whole second argument as one constant string and nothing is assembled at run
            // time. The other views written this way behave the same.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_tipos", "\r\n    SELECT VALUE -- Constructing Personas_tipos\r\n        [SolrelorModel.Store.Personas_" +
                    "tipos](T1.[Personas_tipos.Codigo], T1.[Personas_tipos.Descripcion])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Codigo AS [Personas_tipos.Codigo], \r\n            T.Des" +
                    "cripcion AS [Personas_tipos.Descripcion], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Personas_tipos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Articulos_centros view with nine columns. The constructor arguments and inner
        /// aliases appear in the same order, Id first and Coste_maximo last. The constructor order
        /// is the one that must agree with the store type, as with FT_articulos.
        /// </summary>
        private KeyValuePair<string, string> GetView323()
        {
            // Line breaks and indentation inside the literal, written as \r\n and runs of spaces,
            // are whitespace to the Entity SQL parser. They may be split across the + operands, as
            // in "\r\n    " followed by "        T.Fk_centro", without changing the query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_centros", "\r\n    SELECT VALUE -- Constructing Articulos_centros\r\n        [SolrelorModel.Store.Articu" +
                    "los_centros](T1.[Articulos_centros.Id], T1.[Articulos_centros.Fk_articulo], T1.[A" +
                    "rticulos_centros.Fk_centro], T1.[Articulos_centros.No_permitido], T1.[Articulos_" +
                    "centros.Estoc_minimo], T1.[Articulos_centros.Estoc_maximo], T1.[Articulos_centros" +
                    ".Fk_almacen_habitual], T1.[Articulos_centros.Coste_minimo], T1.[Articulos_centros." +
                    "Coste_maximo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_centr" +
                    "os.Id], \r\n            T.Fk_articulo AS [Articulos_centros.Fk_articulo], \r\n         " +
                    "   T.Fk_centro AS [Articulos_centros.Fk_centro], \r\n            T.No_permitido AS [" +
                    "Articulos_centros.No_permitido], \r\n            T.Estoc_minimo AS [Articulos_centros" +
                    ".Estoc_minimo], \r\n            T.Estoc_maximo AS [Articulos_centros.Estoc_maximo], \r\n    " +
                    "        T.Fk_almacen_habitual AS [Articulos_centros.Fk_almacen_habitual], \r\n        " +
                    "    T.Coste_minimo AS [Articulos_centros.Coste_minimo], \r\n            T.Coste_maxim" +
                    "o AS [Articulos_centros.Coste_maximo], \r\n            True AS _from0\r\n        FROM" +
                    " Entities.Articulos_centros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Actividades view with two columns, Codigo and Descripcion, read from
        /// Entities.Actividades.
        /// </summary>
        private KeyValuePair<string, string> GetView324()
        {
            // Unlike most views here, these aliases contain no dot and so need no brackets:
            // Actividades_Codigo is an ordinary identifier. Bracketed and plain aliases work the
            // same way. What matters is that T1.Actividades_Codigo in the constructor spells
            // exactly the alias given to T.Codigo in the inner SELECT.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Actividades", "\r\n    SELECT VALUE -- Constructing Actividades\r\n        [SolrelorModel.Store.Actividade" +
                    "s](T1.Actividades_Codigo, T1.Actividades_Descripcion)\r\n    FROM (\r\n        SELECT \r" +
                    "\n            T.Codigo AS Actividades_Codigo, \r\n            T.Descripcion AS Activid" +
                    "ades_Descripcion, \r\n            True AS _from0\r\n        FROM Entities.Actividade" +
                    "s AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Denom_origen view with seven columns read from Entities.Denom_origen.
        /// </summary>
        private KeyValuePair<string, string> GetView325()
        {
            // The left side of each AS, such as T.rpt_expepdiente_boletin_analisis, has to name a
            // property of the conceptual Denom_origen exactly as it is spelled there. The
            // bracketed alias on the right only has to match its use in the constructor list.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen", "\r\n    SELECT VALUE -- Constructing Denom_origen\r\n        [SolrelorModel.Store.Denom_orig" +
                    "en](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descripcion], T1.[Denom_origen.Tipo" +
                    "_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_origen.Pliego_condiciones], T1." +
                    "[Denom_origen.rpt_expepdiente_boletin_analisis], T1.[Denom_origen.Logo_DO])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen.Codigo], \r\n            " +
                    "T.Descripcion AS [Denom_origen.Descripcion], \r\n            T.Tipo_seccion AS [Denom" +
                    "_origen.Tipo_seccion], \r\n            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], \r\n      " +
                    "      T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], \r\n            T.rpt" +
                    "_expepdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], \r" +
                    "\n            T.Logo_DO AS [Denom_origen.Logo_DO], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.Denom_origen AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Personas_direcciones_actividades view with three columns: Id,
        /// Fk_personas_direcciones and Fk_actividades.
        /// </summary>
        private KeyValuePair<string, string> GetView326()
        {
            // The literal breaks in the middle of the Entity SQL comment, "Pers" +
            // "onas_direcciones_actividades". The break exists only in the C# source, so the
            // comment still ends at the following \r\n.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_actividades", "\r\n    SELECT VALUE -- Constructing Pers" +
                    "onas_direcciones_actividades\r\n        [SolrelorModel.Store.Personas_direcciones_a" +
                    "ctividades](T1.[Personas_direcciones_actividades.Id], T1.[Personas_direcciones_act" +
                    "ividades.Fk_personas_direcciones], T1.[Personas_direcciones_actividades.Fk_actividad" +
                    "es])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_direcciones_activ" +
                    "idades.Id], \r\n            T.Fk_personas_direcciones AS [Personas_direcciones_actividad" +
                    "es.Fk_personas_direcciones], \r\n            T.Fk_actividades AS [Personas_direccione" +
                    "s_actividades.Fk_actividades], \r\n            True AS _from0\r\n        FROM Entitie" +
                    "s.Personas_direcciones_actividades AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Personas_direcciones_DOs view with three columns: Id, Fk_personas_direcciones
        /// and Fk_DO. It has the same shape as GetView326 and differs only in the set name and the
        /// third column.
        /// </summary>
        private KeyValuePair<string, string> GetView327()
        {
            // The FROM clause reads Entities.Personas_direcciones_DOs, whose name matches the
            // store set here. That match is not required, as the Contacto and Emcs views show.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_DOs", "\r\n    SELECT VALUE -- Constructing Persona" +
                    "s_direcciones_DOs\r\n        [SolrelorModel.Store.Personas_direcciones_DOs](T1.[Per" +
                    "sonas_direcciones_DOs.Id], T1.[Personas_direcciones_DOs.Fk_personas_direcciones], T" +
                    "1.[Personas_direcciones_DOs.Fk_DO])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [Personas_direcciones_DOs.Id], \r\n            T.Fk_personas_direcciones AS [Persona" +
                    "s_direcciones_DOs.Fk_personas_direcciones], \r\n            T.Fk_DO AS [Personas_dir" +
                    "ecciones_DOs.Fk_DO], \r\n            True AS _from0\r\n        FROM Entities.Personas_" +
                    "direcciones_DOs AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Contacto view with 24 columns, from Codigo through
        /// Ampliacion_horario_preventa_telf.
        /// </summary>
        private KeyValuePair<string, string> GetView328()
        {
            // This StringBuilder receives a single Append of one constant string, so its result
            // equals that string. The capacity is again only a hint.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2573);
            // Aliases mix both styles: plain names such as Contacto_Codigo, Contacto_Email1 and
            // Contacto_MailJetID, and bracketed dotted names such as [Contacto.Nombre_apellidos].
            // Each T1 reference must use the same style and spelling as its alias, so
            // Contacto_Codigo cannot be referred to as [Contacto.Codigo].
            builder.Append("\r\n    SELECT VALUE -- Constructing Contacto\r\n        [SolrelorModel.Store.Contac" +
                    "to](T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T" +
                    "1.[Contacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Te" +
                    "lefono_particular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twi" +
                    "tter], T1.[Contacto.Url_facebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modific" +
                    "acion], T1.[Contacto.Usuario_modificacion], T1.[Contacto.Fecha_nacimiento], T1.[" +
                    "Contacto.Sexo_codigo], T1.Contacto_MailJetID, T1.Contacto_Provincia, T1.[Contact" +
                    "o.Fk_pais], T1.[Contacto.Hora_preferente_visita_comercial_1], T1.[Contacto.Hora_" +
                    "preferente_visita_comercial_2], T1.[Contacto.Ampliacion_horario_visita_comercial" +
                    "], T1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contacto.Hora_preferente_p" +
                    "reventa_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Codigo AS Contacto_Codigo, \r\n            T.Nombre_a" +
                    "pellidos AS [Contacto.Nombre_apellidos], \r\n            T.Direccion AS Contacto_D" +
                    "ireccion, \r\n            T.Telefono_profesional AS [Contacto.Telefono_profesional" +
                    "], \r\n            T.Telefono_movil AS [Contacto.Telefono_movil], \r\n            T.Telefo" +
                    "no_particular AS [Contacto.Telefono_particular], \r\n            T.Email1 AS Contact" +
                    "o_Email1, \r\n            T.Email2 AS Contacto_Email2, \r\n            T.Url_twitter AS" +
                    " [Contacto.Url_twitter], \r\n            T.Url_facebook AS [Contacto.Url_facebook], " +
                    "\r\n            T.Notas AS Contacto_Notas, \r\n            T.Fecha_modificacion AS [Cont" +
                    "acto.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Contacto.Usuario_" +
                    "modificacion], \r\n            T.Fecha_nacimiento AS [Contacto.Fecha_nacimiento], \r\n    " +
                    "        T.Sexo_codigo AS [Contacto.Sexo_codigo], \r\n            T.MailJetID AS Conta" +
                    "cto_MailJetID, \r\n            T.Provincia AS Contacto_Provincia, \r\n            T.Fk_pa" +
                    "is AS [Contacto.Fk_pais], \r\n            T.Hora_preferente_visita_comercial_1 AS [Con" +
                    "tacto.Hora_preferente_visita_comercial_1], \r\n            T.Hora_preferente_visita" +
                    "_comercial_2 AS [Contacto.Hora_preferente_visita_comercial_2], \r\n            T.Amp" +
                    "liacion_horario_visita_comercial AS [Contacto.Ampliacion_horario_visita_comercial" +
                    "], \r\n            T.Hora_preferente_preventa_telf_1 AS [Contacto.Hora_preferente_pre" +
                    "venta_telf_1], \r\n            T.Hora_preferente_preventa_telf_2 AS [Contacto.Hora_pre" +
                    "ferente_preventa_telf_2], \r\n            T.Ampliacion_horario_preventa_telf AS [Cont" +
                    "acto.Ampliacion_horario_preventa_telf], \r\n            True AS _from0\r\n        FROM" +
                    " Entities.Contactoes AS T\r\n    ) AS T1");
            // The key names the store set Contacto, while the query's FROM reads the conceptual
            // set Entities.Contactoes. The two containers name their sets independently, so the
            // FROM must use the conceptual container's spelling and the key the store container's,
            // even where the two differ.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contacto", builder.ToString());
        }
        /// <summary>
        /// Builds the Emcs view with 23 columns, read from the conceptual set Entities.Emcss into
        /// the store set Emcs. Here too the set names on the two sides differ.
        /// </summary>
        private KeyValuePair<string, string> GetView329()
        {
            // Plain and bracketed aliases alternate, for example Emcs_Id and [Emcs.Fk_serie]. The
            // argument order from Id through Fecha_modificacion is the store type's property
            // order. For example, moving Emcs_Csv one place earlier would send its value into the
            // Num_ref_local property and the Num_ref_local value into Csv.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Emcs", "\r\n    SELECT VALUE -- Constructing Emcs\r\n        [SolrelorModel.Store.Emcs](T1.E" +
                    "mcs_Id, T1.Emcs_Tipo, T1.Emcs_SerieTipoDoc, T1.[Emcs.Fk_serie], T1.Emcs_Numero, T1" +
                    ".Emcs_Fecha, T1.Emcs_Arc, T1.Emcs_Objeto, T1.Emcs_Estado, T1.[Emcs.Fecha_validado], " +
                    "T1.[Emcs.Fk_centro], T1.[Emcs.Fk_empresa], T1.[Emcs.Fk_persona], T1.[Emcs.Fk_art_par" +
                    "tida1], T1.[Emcs.Num_ref_local], T1.Emcs_Csv, T1.Emcs_Notas, T1.[Emcs.Fecha_hora_exp" +
                    "edicion], T1.[Emcs.Num_secuencia], T1.[Emcs.Usuario_creacion], T1.[Emcs.Usuario_modi" +
                    "ficacion], T1.[Emcs.Fecha_creacion], T1.[Emcs.Fecha_modificacion])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS Emcs_Id, \r\n            T.Tipo AS Emcs_Tipo, \r\n           " +
                    " T.SerieTipoDoc AS Emcs_SerieTipoDoc, \r\n            T.Fk_serie AS [Emcs.Fk_serie], \r\n " +
                    "           T.Numero AS Emcs_Numero, \r\n            T.Fecha AS Emcs_Fecha, \r\n         " +
                    "   T.Arc AS Emcs_Arc, \r\n            T.Objeto AS Emcs_Objeto, \r\n            T.Estado A" +
                    "S Emcs_Estado, \r\n            T.Fecha_validado AS [Emcs.Fecha_validado], \r\n           " +
                    " T.Fk_centro AS [Emcs.Fk_centro], \r\n            T.Fk_empresa AS [Emcs.Fk_empresa], \r\n  " +
                    "          T.Fk_persona AS [Emcs.Fk_persona], \r\n            T.Fk_art_partida1 AS [Emcs" +
                    ".Fk_art_partida1], \r\n            T.Num_ref_local AS [Emcs.Num_ref_local], \r\n          " +
                    "  T.Csv AS Emcs_Csv, \r\n            T.Notas AS Emcs_Notas, \r\n            T.Fecha_hora_e" +
                    "xpedicion AS [Emcs.Fecha_hora_expedicion], \r\n            T.Num_secuencia AS [Emcs.Num" +
                    "_secuencia], \r\n            T.Usuario_creacion AS [Emcs.Usuario_creacion], \r\n          " +
                    "  T.Usuario_modificacion AS [Emcs.Usuario_modificacion], \r\n            T.Fecha_crea" +
                    "cion AS [Emcs.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Emcs.Fecha_modi" +
                    "ficacion], \r\n            True AS _from0\r\n        FROM Entities.Emcss AS T\r\n    ) AS" +
                    " T1");
        }
        /// <summary>
        /// Builds the Param_analisis_grupos view with two columns, Codigo and Descripcion, in the
        /// same shape as GetView322.
        /// </summary>
        private KeyValuePair<string, string> GetView330()
        {
            // The literal is split inside keywords as well as names, as in "S" + "ELECT" here. The
            // + joins them before the query ever reaches the parser, so the keyword arrives whole.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_grupos", "\r\n    SELECT VALUE -- Constructing Param_anal" +
                    "isis_grupos\r\n        [SolrelorModel.Store.Param_analisis_grupos](T1.[Param_analis" +
                    "is_grupos.Codigo], T1.[Param_analisis_grupos.Descripcion])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Codigo AS [Param_analisis_grupos.Codigo], \r\n            T.Des" +
                    "cripcion AS [Param_analisis_grupos.Descripcion], \r\n            True AS _from0\r\n   " +
                    "     FROM Entities.Param_analisis_grupos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Productores view with seven columns: Id_finca, Tipo_seccion, Fk_persona,
        /// Particion, Regimen_tenencia, Declarante and Fk_representante, read from
        /// Entities.Productores.
        /// </summary>
        private KeyValuePair<string, string> GetView331()
        {
            // Particion and Declarante use plain aliases, Productores_Particion and
            // Productores_Declarante, while the other five use bracketed dotted ones. As
            // elsewhere, each T1 reference copies its alias exactly.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Productores", "\r\n    SELECT VALUE -- Constructing Productores\r\n        [" +
                    "SolrelorModel.Store.Productores](T1.[Productores.Id_finca], T1.[Productores.Tipo_s" +
                    "eccion], T1.[Productores.Fk_persona], T1.Productores_Particion, T1.[Productores.Reg" +
                    "imen_tenencia], T1.Productores_Declarante, T1.[Productores.Fk_representante])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Id_finca AS [Productores.Id_finca], \r\n       " +
                    "     T.Tipo_seccion AS [Productores.Tipo_seccion], \r\n            T.Fk_persona AS [Pr" +
                    "oductores.Fk_persona], \r\n            T.Particion AS Productores_Particion, \r\n          " +
                    "  T.Regimen_tenencia AS [Productores.Regimen_tenencia], \r\n            T.Declarante A" +
                    "S Productores_Declarante, \r\n            T.Fk_representante AS [Productores.Fk_represe" +
                    "ntante], \r\n            True AS _from0\r\n        FROM Entities.Productores AS T\r\n    ) A" +
                    "S T1");
        }
        /// <summary>
        /// Builds the Perfiles_jornadas_tramos view with 15 columns, from Fk_perfil_jornada to
        /// Dias_efectivos.
        /// </summary>
        private KeyValuePair<string, string> GetView332()
        {
            // The capacity 2170 is a hint, used the same way as in GetView321 and GetView328.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2170);
            // The columns come in groups that differ only by suffix, for example Hora_entrada,
            // Hora_entrada_ofi and Hora_entrada_margen. Because the constructor is positional,
            // swapping two of these similar arguments would not necessarily fail. If their types
            // agree, nothing reports it and the values simply land in each other's properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing Perfiles_jornadas_tramos\r\n        [SolrelorMo" +
                    "del.Store.Perfiles_jornadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jorna" +
                    "da], T1.[Perfiles_jornadas_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entr" +
                    "ada], T1.[Perfiles_jornadas_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Mi" +
                    "nutos_descanso], T1.[Perfiles_jornadas_tramos.Descanso_retribuido], T1.[Perfiles" +
                    "_jornadas_tramos.Horas_efectivas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi" +
                    "], T1.[Perfiles_jornadas_tramos.Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.M" +
                    "inutos_descanso_ofi], T1.[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], T1." +
                    "[Perfiles_jornadas_tramos.Horas_efectivas_ofi], T1.[Perfiles_jornadas_tramos.Hor" +
                    "a_entrada_margen], T1.[Perfiles_jornadas_tramos.Hora_salida_margen], T1.[Perfile" +
                    "s_jornadas_tramos.Dias_efectivos])\r\n    FROM (\r\n        SELECT \r\n            T.F" +
                    "k_perfil_jornada AS [Perfiles_jornadas_tramos.Fk_perfil_jornada], \r\n            " +
                    "T.Tramo AS [Perfiles_jornadas_tramos.Tramo], \r\n            T.Hora_entrada AS [Pe" +
                    "rfiles_jornadas_tramos.Hora_entrada], \r\n            T.Hora_salida AS [Perfiles_j" +
                    "ornadas_tramos.Hora_salida], \r\n            T.Minutos_descanso AS [Perfiles_jorna" +
                    "das_tramos.Minutos_descanso], \r\n            T.Descanso_retribuido AS [Perfiles_j" +
                    "ornadas_tramos.Descanso_retribuido], \r\n            T.Horas_efectivas AS [Perfile" +
                    "s_jornadas_tramos.Horas_efectivas], \r\n            T.Hora_entrada_ofi AS [Perfile" +
                    "s_jornadas_tramos.Hora_entrada_ofi], \r\n            T.Hora_salida_ofi AS [Perfile" +
                    "s_jornadas_tramos.Hora_salida_ofi], \r\n            T.Minutos_descanso_ofi AS [Per" +
                    "files_jornadas_tramos.Minutos_descanso_ofi], \r\n            T.Descanso_retribuido" +
                    "_ofi AS [Perfiles_jornadas_tramos.Descanso_retribuido_ofi], \r\n            T.Hora" +
                    "s_efectivas_ofi AS [Perfiles_jornadas_tramos.Horas_efectivas_ofi], \r\n            " +
                    "T.Hora_entrada_margen AS [Perfiles_jornadas_tramos.Hora_entrada_margen], \r\n       " +
                    "     T.Hora_salida_margen AS [Perfiles_jornadas_tramos.Hora_salida_margen], \r\n     " +
                    "       T.Dias_efectivos AS [Perfiles_jornadas_tramos.Dias_efectivos], \r\n            T" +
                    "rue AS _from0\r\n        FROM Entities.Perfiles_jornadas_tramos AS T\r\n    ) AS T1");
            // Returns the pair keyed by the store set name. builder.ToString() creates the query
            // string on every call, so each call allocates a new string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Perfiles_jornadas_tramos", builder.ToString());
        }
    }
}
