/*
 * Builds an Entity SQL query, one string fragment at a time, that constructs
 * AgrocoopModel.V_AlbLiqLinParametrosFijosSociosColumnas objects from rows of the store set of the
 * same name, and returns it paired with the key Entities.V_AlbLiqLinParametrosFijosSociosColumnas.
 * The method sits in a partial class deriving from System.Data.Mapping.EntityViewContainer and
 * reads no field, so its only state is a local StringBuilder and every call yields the same text.
 * The query has two layers: an inner SELECT reads each store column through alias T and renames it
 * to a prefixed alias, and an outer SELECT VALUE fetches those aliases by name from T1 and passes
 * them by position to the type constructor. Nothing filters, joins or groups rows between the two
 * layers, so each store row becomes one object.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no arguments and touches no field, so no caller data can make it fail; the result
        /// depends only on the literals appended below. The key half of the returned pair is a
        /// fixed string and the value half is the concatenation of every fragment, so editing any
        /// fragment changes the view text returned for that key and nothing else. Because the
        /// method is private, only code inside this class, including its other partial
        /// declarations, can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1469()
        {
            // 35658 is only the builder's starting capacity, not a limit. If the appended text
            // turns out longer, the builder grows its buffer; if shorter, the extra space stays
            // unused. Either way ToString returns exactly the appended characters, so this number
            // affects allocation and never the query. Fragments can be added or removed without
            // keeping it in step.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35658);
            // SELECT VALUE yields the constructed objects themselves rather than rows that wrap
            // them. Entity SQL reads everything from the double dash to the end of the line as a
            // comment, so the \r\n right after the entity name is required: without it, the
            // constructor call that follows would become part of the comment and the query would
            // have no projection. The leading \r\n and the runs of spaces are layout only and do
            // not change the meaning.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParametrosFijosSociosColumnas\r\n    ");
            // Opens a type constructor call for
            // AgrocoopModel.V_AlbLiqLinParametrosFijosSociosColumnas. Its comma-separated argument
            // list runs through every T1 reference up to the closing parenthesis just before FROM.
            // Entity SQL matches constructor arguments to the type's properties by position, not
            // by name, so the order of these references matters. Swapping two of them, such as
            // Serie and Numero, would still parse, yet each value would land in the other
            // property's slot.
            builder.Append("    [AgrocoopModel.V_AlbLiqLinParametrosFijosSociosColumnas](T1.[V_AlbLiqLinPar");
            // The text is cut into pieces by length, not at token edges, so one identifier often
            // spans two appends. The previous fragment ends in T1.[V_AlbLiqLinPar and this one
            // begins ametrosFijosSociosColumnas.Bascula]; joined, they read
            // T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bascula]. When editing, search the
            // joined text rather than a single fragment, and insert nothing between the two halves
            // of a name, since that would split it.
            builder.Append("ametrosFijosSociosColumnas.Bascula], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            // Each reference has the shape T1.[prefix.Column]. The brackets make the whole
            // prefix-dot-column string a single escaped identifier, so the dot inside is part of
            // the name rather than member access. T1 names the inner subquery, and the bracketed
            // text must match, character for character, an alias defined in the inner SELECT
            // further down; a space added inside the brackets would produce a different name.
            builder.Append("s.Serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Fk_seccion], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            // Names containing ñ, like Fk_campaña and Desc_campaña, need no extra handling in this
            // outer list, because they already sit inside a bracketed alias. In the inner SELECT
            // the raw store column has to carry its own brackets instead, as in T.[Fk_campaña].
            builder.Append("lumnas.Desc_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Fecha], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fe");
            builder.Append("cha_operacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Id_filtro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fech");
            builder.Append("a_ult_envio_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco], T1.");
            // Fragment breaks can fall between tokens as well as inside them. Here the previous
            // piece ends with T1. and this one opens with the bracket, and concatenation rejoins
            // them. Whitespace between tokens is free, but none may slip in between T1. and the
            // bracket.
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], T1.[V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Hora_entrada], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Hora_salida], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], ");
            // A new entity property needs two edits: an argument at the property's position in
            // this list, and an inner alias for that argument to name. An alias added on its own
            // is never read, and an argument added on its own names nothing in T1, which leaves
            // the query invalid.
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Portador_nombre], T1.[V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.Fk_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombre_t");
            builder.Append("ransportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], T1.[V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.S");
            builder.Append("ocio_doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_liq], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Fk_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Des");
            builder.Append("c_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_socios], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Desc_municipio_no_socios], T1.[V_AlbLiqLinParame");
            // Id is passed to the constructor exactly like its neighbours. Nothing in this text
            // treats it specially: the query neither derives it nor checks it for uniqueness.
            builder.Append("trosFijosSociosColumnas.Id], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Socio2");
            builder.Append("_codigo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Safata], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Vector], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Su_referencia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Articulo], T1.[V_AlbLiqLinParametrosFijosSocio");
            // The comma that separates two arguments may end one fragment while the following
            // space opens the next, as happens after C_postal. Either side may lose its
            // whitespace, but losing the comma would fuse two references into one invalid token.
            builder.Append("sColumnas.Tipo_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_postal],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Envase], T1.[V_AlbLiqLinParametros");
            // Quantity columns such as Cantidad_con_tara, Cantidad_tara, Cantidad_bruta and
            // Cantidad_neta are passed through unchanged. The view does no arithmetic, so none of
            // these values is computed from another here; any relation between them comes from the
            // store data.
            builder.Append("FijosSociosColumnas.Bultos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantid");
            builder.Append("ad_con_tara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Cantidad_neta], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            // The finca and parcela values come in four groups. The first group uses
            // Cantidad_finca_1 with unsuffixed Finca, Desc_finca, Parcela and Desc_parcela. Later
            // groups pair Cantidad_finca_N with Finca2, Desc_finca2 and so on. Because every
            // reference is matched by exact name, each group's spelling must be copied as it
            // stands rather than inferred from the pattern.
            builder.Append("as.Precio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Finca], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Desc_finca], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Cantidad_finca_2], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca2], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Desc_parcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Cantidad_finca_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], T1.[V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_p");
            builder.Append("arcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Finca4], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Desc_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela4");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Almacen], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Lote], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Km0], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Observaciones_linea], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Destino_uva], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Doc_gui");
            builder.Append("a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], T1.[V_AlbLiqLinP");
            // Do_1, Do_2 and Do_3 here, and Desc_Do1, Desc_Do2 and Desc_Do3 further on, place
            // their underscores differently. Each is matched exactly against an inner alias, so
            // neither form can be aligned with the other in one list only.
            builder.Append("arametrosFijosSociosColumnas.Do_1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Do_2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do_3], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Traspasado_rvc], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.No_traspasar_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_codigo");
            builder.Append("_reparto], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_serie], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Desc_articulo], T1.[V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Desc_Do1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do2]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do3], T1.[V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Paraje], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Des");
            builder.Append("c_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_envase], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Fecha_cambio_rendimiento], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Rendimiento], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Humed");
            builder.Append("ad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Podrido], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Gluconico], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Acidez], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Densidad], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Grado], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Acidez_volatil], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Actidez_total");
            builder.Append("_sulfurica], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Materia_grasa], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Mal_peladas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fallado");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Mezcla], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Capas_color], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            // Tamaño_grande and Tamaño_pequeño appear here inside the bracketed alias. In the
            // inner SELECT the same names are bracketed again as raw store columns.
            builder.Append(".Tamaño_grande], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_pequeño], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sucio], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Control_visual_calidad], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Materias_extrañas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimie");
            builder.Append("nto_industrial], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estimacion_rendimi");
            builder.Append("ento_industrial], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Aceite_sobre_seco");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Codigos_persona], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Nombres_persona], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Particiones], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_c");
            builder.Append("errado], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Cascallot], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Piedras], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Otros], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Apolilladas], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Engomadas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rancias], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Florecidas], T1.[V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Gemelas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Ra");
            builder.Append("scadas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Viejas], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Peladas], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Migradas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Aflatoxinas], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Trozo], T1.[V_AlbLiqLinParametrosFijosSoci");
            // Size-range names such as Tamaño_9_10 are single identifiers. Inside brackets, digits
            // and underscores are ordinary characters, so Tamaño_9 followed by _10 in the next
            // fragment rejoins into one name.
            builder.Append("osColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_9");
            builder.Append("_10], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_10_11], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Tamaño_11_12], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_13");
            builder.Append("_14], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_17");
            builder.Append("_18], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Maquina], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Rancimat], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Grado_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.ATS_laborator");
            builder.Append("io], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico_laboratorio], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Bonificacion_transporte], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Dias_diferencia_deposito], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Gastos_almacenaje], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Piezas_onza], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_sobre_1");
            builder.Append("8], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Linea], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Tags_articulo], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Tipo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_serie_padre], T1.[V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Fk_numero_padre], T1.[V_AlbLiqLinParametros");
            // The corrected quantities are read straight from the store like every other value in
            // this list. The view does not derive them from Cantidad_bruta or Cantidad_neta, and
            // C_neta_corregida_kilos and C_neta_corregida_litros are independent arguments.
            builder.Append("FijosSociosColumnas.Cantidad_bruta_corregida], T1.[V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Cantidad_neta_corregida], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.C_neta_corregida_kilos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_");
            builder.Append("corregida_litros], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_prov]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_def], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Estado_valor_campaña], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Estado_liq_trans], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            // Names like SerieCopage and NumeroCopage, written without separators, sit beside
            // underscore names. Separators must match the inner aliases exactly, so converting
            // names to one style in only one of the two lists would break the lookup.
            builder.Append(".Desc_Destino_uva], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.SerieCopage], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.NumeroCopage], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.FechaCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.SalidasCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.EntradasCopage],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.RendCopage], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.CantidadBrutaCopage], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.CantidadNetaCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Ren");
            builder.Append("dMigAlbs], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Descripcion], T1.[V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.No_requiere_rend], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.I");
            builder.Append("d_finca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca2], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Id_finca3], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Id_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono1], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono2], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Poligono3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Po");
            builder.Append("ligono4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela1], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Sup_parcela2], T1.[V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Sup_parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_p");
            builder.Append("arcela4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CodigoPostalFinca1], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.DescMunicipioFinca1], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.PV_Finca1], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.PV_Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca3], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.PV_Finca4], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.PV_Parcela1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Pa");
            builder.Append("rcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.PV_Parcela4], T1.[V_AlbLiqLinParametrosFijosSoc");
            // The query applies no defaults or conversions: a null in any store column reaches the
            // constructor as null, and dates, flags and texts such as Emails and Telefonos arrive
            // exactly as stored. Any shaping of these values happens after the view has produced
            // the objects.
            builder.Append("iosColumnas.Cava_guarda_superior], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Estado_desglose_albaranes], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Corredo");
            builder.Append("r_socio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Replica_serie], T1.[V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Replica_numero], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replic");
            builder.Append("a_cantidad_original], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Asociacion_co");
            builder.Append("mpra], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero_EMCS], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Venta_deposito_almacen], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Venta_deposito_fecha_almacen], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Venta_deposito_numero], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Venta_deposito_numero_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Venta_deposito_numero_linea_albaran], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Venta_deposito_seccion_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Venta_deposito_serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Clasific");
            builder.Append("acion_ECO], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_gen_otra_empresa], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Precio_transportista], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Emails], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Telefonos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado], T1.[V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Usuario_anulacion], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Fecha_anulacion], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Usuario_creacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_creac");
            builder.Append("ion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_modificacion], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Fecha_modificacion], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Repartido], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Fk_articulo_repartir], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_artic");
            // Desc_artic from the previous fragment and ulo_repartir here make the final argument.
            // The ]) that follows closes both its bracketed name and the constructor call. FROM (
            // then opens a derived table, and its SELECT list begins with the first store column,
            // so the outer projection depends entirely on the aliases this subquery defines.
            builder.Append("ulo_repartir])\r\n    FROM (\r\n        SELECT \r\n            T.Bascula AS [V_AlbLiqL");
            // Each inner item has the form T.StoreColumn AS [prefix.StoreColumn]. The left side is
            // the column read from the store set aliased T; the right side is the escaped name
            // that the outer list looks up in T1. In the pairs shown, the part after the prefix
            // repeats the store column name, as in T.Serie AS
            // [V_AlbLiqLinParametrosFijosSociosColumnas.Serie].
            builder.Append("inParametrosFijosSociosColumnas.Bascula], \r\n            T.Serie AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Serie], \r\n            T.Numero AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiq");
            // Store columns with ñ in their names, such as Fk_campaña and Desc_campaña, are
            // bracketed on the left of AS, while plain names like Fecha are not. An escaped
            // identifier is taken as one name whatever characters it holds, so keep the brackets
            // when editing these names.
            builder.Append("LinParametrosFijosSociosColumnas.Desc_seccion], \r\n            T.[Fk_campaña] AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], \r\n            T.[Desc_cam");
            builder.Append("paña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], \r\n            ");
            builder.Append("T.Fecha AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha], \r\n            T.Fec");
            builder.Append("ha_operacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_operacion], \r\n  ");
            // Every item here ends with a comma, and only the last item before FROM has none.
            // Removing a comma would merge two items, and a comma placed right before FROM would
            // leave an empty select item, which does not parse.
            builder.Append("          T.Fk_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa],");
            builder.Append(" \r\n            T.Desc_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_");
            builder.Append("empresa], \r\n            T.Id_filtro AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Id_filtro], \r\n            T.Fecha_ult_envio_rvc AS [V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Fecha_ult_envio_rvc], \r\n            T.Volante_eco AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Volante_eco], \r\n            T.Volante_otros AS [V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Volante_otros], \r\n            T.Hora_entra");
            builder.Append("da AS [V_AlbLiqLinParametrosFijosSociosColumnas.Hora_entrada], \r\n            T.H");
            builder.Append("ora_salida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Hora_salida], \r\n        ");
            builder.Append("    T.Portador_codigo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codi");
            builder.Append("go], \r\n            T.Portador_nif AS [V_AlbLiqLinParametrosFijosSociosColumnas.P");
            builder.Append("ortador_nif], \r\n            T.Portador_nombre AS [V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Portador_nombre], \r\n            T.Fk_transportista AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Fk_transportista], \r\n            T.Nombre_transportis");
            builder.Append("ta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Nombre_transportista], \r\n       ");
            builder.Append("     T.Matricula AS [V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], \r\n    ");
            builder.Append("        T.Serie_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Serie_do");
            builder.Append("c_origen], \r\n            T.Doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Doc_origen], \r\n            T.Socio_doc_origen AS [V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Socio_doc_origen], \r\n            T.Observaciones AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Observaciones], \r\n            T.Tipo_liq AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Tipo_liq], \r\n            T.Fk_centro AS [V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Fk_centro], \r\n            T.Desc_centro AS [");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Desc_centro], \r\n            T.Tarjeta_r");
            builder.Append("vc_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios]");
            builder.Append(", \r\n            T.Municipio_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Municipio_no_socios], \r\n            T.Desc_municipio_no_socios AS [V_AlbLiqLi");
            // To follow a renamed store column, edit only the T.Name part to the left of AS. The
            // alias on the right can stay as it is, because the outer constructor refers to the
            // alias and never to the store name.
            builder.Append("nParametrosFijosSociosColumnas.Desc_municipio_no_socios], \r\n            T.Id AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Id], \r\n            T.Socio2_codigo AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Socio2_codigo], \r\n            T.Safata");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Safata], \r\n            T.Vector AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Vector], \r\n            T.Su_referenci");
            builder.Append("a AS [V_AlbLiqLinParametrosFijosSociosColumnas.Su_referencia], \r\n            T.F");
            // A line break may also straddle two appends: the previous fragment ends with the
            // comma and space, and this one starts with \r\n. Whitespace is free in the query, so
            // moving it between fragments does not change how the query is read.
            builder.Append("echa_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion], ");
            builder.Append("\r\n            T.Usuario_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Usuario_validacion], \r\n            T.Articulo AS [V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Articulo], \r\n            T.Tipo_seccion AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Tipo_seccion], \r\n            T.C_postal AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.C_postal], \r\n            T.Envase AS [V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Envase], \r\n            T.Bultos AS [V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Bultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara], \r\n            T.Cantidad");
            builder.Append("_bruta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], \r\n         ");
            builder.Append("   T.Cantidad_neta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta], ");
            // Unlike the outer argument list, the order of inner items is free. The constructor
            // fetches each value from T1 by alias, so moving a pair such as T.Precio AS
            // [...Precio] elsewhere in this SELECT gives the same objects, whereas moving an outer
            // argument changes which property gets the value.
            builder.Append("\r\n            T.Precio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio], \r\n ");
            builder.Append("           T.Cantidad_finca_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Canti");
            builder.Append("dad_finca_1], \r\n            T.Finca AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Finca], \r\n            T.Desc_finca AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Desc_finca], \r\n            T.Parcela AS [V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Parcela], \r\n            T.Desc_parcela AS [V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Desc_parcela], \r\n            T.Cantidad_finca_2 AS [V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Cantidad_finca_2], \r\n            T.Finca2 AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Finca2], \r\n            T.Desc_finca2 AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Desc_finca2], \r\n            T.Parcela2 AS [V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Parcela2], \r\n            T.Desc_parcela2 AS [V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela2], \r\n            T.Cantidad_");
            builder.Append("finca_3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_3], \r\n      ");
            builder.Append("      T.Finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], \r\n         ");
            builder.Append("   T.Desc_finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], \r\n  ");
            builder.Append("          T.Parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela3], \r\n ");
            builder.Append("           T.Desc_parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_par");
            builder.Append("cela3], \r\n            T.Cantidad_finca_4 AS [V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Cantidad_finca_4], \r\n            T.Finca4 AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Finca4], \r\n            T.Desc_finca4 AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Desc_finca4], \r\n            T.Parcela4 AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Parcela4], \r\n            T.Desc_parcela4 AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Almacen], \r\n            T.Lote AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Lote], \r\n            T.Km0 AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Km0], \r\n            T.Observaciones_linea AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Observaciones_linea], \r\n            T.Destino_uva AS [V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], \r\n            T.Doc_guia A");
            builder.Append("S [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_guia], \r\n            T.Doc_relac");
            builder.Append("ion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], \r\n            T.");
            builder.Append("Do_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], \r\n            T.Do_2 AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Do_2], \r\n            T.Do_3 AS [V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Do_3], \r\n            T.Traspasado_rvc AS [V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], \r\n            T.No_trasp");
            builder.Append("asar_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], \r\n     ");
            builder.Append("       T.Fk_codigo_reparto AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_codig");
            builder.Append("o_reparto], \r\n            T.Desc_serie AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Desc_serie], \r\n            T.Desc_articulo AS [V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Desc_Do2], \r\n            T.Desc_Do3 AS [V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Paraje], \r\n            T.Desc_almacen AS [V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Desc_almacen], \r\n            T.Desc_envase AS [V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Desc_envase], \r\n            T.Rendimiento_anterior");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], \r\n         ");
            builder.Append("   T.Fecha_cambio_rendimiento AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha");
            builder.Append("_cambio_rendimiento], \r\n            T.Rendimiento AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Rendimiento], \r\n            T.Humedad AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Humedad], \r\n            T.Podrido AS [V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Grado], \r\n            T.Acidez_volatil AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Acidez_volatil], \r\n            T.Actidez_total_sulfurica AS [");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Actidez_total_sulfurica], \r\n           ");
            builder.Append(" T.Cascara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], \r\n            ");
            builder.Append("T.Materia_grasa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], \r\n ");
            builder.Append("           T.Mal_peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mal_pelada");
            builder.Append("s], \r\n            T.Fallado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fallado");
            builder.Append("], \r\n            T.Mezcla AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mezcla], ");
            builder.Append("\r\n            T.Capas_color AS [V_AlbLiqLinParametrosFijosSociosColumnas.Capas_c");
            // The ñ names among the quality columns, Tamaño_grande and Tamaño_pequeño here and
            // Materias_extrañas just after, are bracketed on the store side, while their ASCII
            // neighbours such as Capas_color and Sucio are not.
            builder.Append("olor], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Tamaño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Sucio], \r\n            T.Control_visual_calidad AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Control_visual_calidad], \r\n            T.[Mate");
            builder.Append("rias_extrañas] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], ");
            builder.Append("\r\n            T.Rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Rendimiento_industrial], \r\n            T.Estimacion_rendimiento_industrial A");
            builder.Append("S [V_AlbLiqLinParametrosFijosSociosColumnas.Estimacion_rendimiento_industrial], ");
            builder.Append("\r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinParametrosFijosSociosColumnas.A");
            builder.Append("ceite_sobre_seco], \r\n            T.Codigos_persona AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Codigos_persona], \r\n            T.Nombres_persona AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Nombres_persona], \r\n            T.Particiones AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], \r\n            T.Fecha_ce");
            builder.Append("rrado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cerrado], \r\n           ");
            builder.Append(" T.Cascall AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], \r\n            ");
            builder.Append("T.Cascallot AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], \r\n         ");
            builder.Append("   T.Piedras AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], \r\n          ");
            builder.Append("  T.Otros AS [V_AlbLiqLinParametrosFijosSociosColumnas.Otros], \r\n            T.A");
            builder.Append("polilladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], \r\n        ");
            builder.Append("    T.Engomadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], \r\n     ");
            builder.Append("       T.Rancias AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancias], \r\n      ");
            builder.Append("      T.Florecidas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Florecidas], \r\n ");
            builder.Append("           T.Gemelas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], \r\n  ");
            builder.Append("          T.Rascadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rascadas], \r\n ");
            builder.Append("           T.Viejas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Viejas], \r\n    ");
            builder.Append("        T.Peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], \r\n     ");
            builder.Append("       T.Migradas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Migradas], \r\n    ");
            builder.Append("        T.Aflatoxinas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aflatoxinas],");
            builder.Append(" \r\n            T.Trozo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], \r\n  ");
            // Each Tamaño size column is bracketed on the store side. Tamaño_ closes this fragment
            // and bajo_9] opens the next, so the alias only becomes complete once the two are
            // joined.
            builder.Append("          T.[Tamaño_bajo_9] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_");
            builder.Append("bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Tamaño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Tamaño_12_13], \r\n            T.[Tamaño_13_14");
            builder.Append("] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_13_14], \r\n            T.[T");
            builder.Append("amaño_14_15] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15], \r\n     ");
            builder.Append("       T.[Tamaño_15_16] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_1");
            builder.Append("6], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Tamaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Tamaño_17_18], \r\n            T.Maquina AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Rancimat], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Grado_laboratorio], \r\n            T.ATS_laboratorio AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.ATS_laboratorio], \r\n            T.Gluc");
            builder.Append("onico_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico_laborat");
            builder.Append("orio], \r\n            T.Bonificacion_transporte AS [V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Bonificacion_transporte], \r\n            T.Dias_diferencia_deposito A");
            builder.Append("S [V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_deposito], \r\n       ");
            builder.Append("     T.Gastos_almacenaje AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_alm");
            builder.Append("acenaje], \r\n            T.Piezas_onza AS [V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Piezas_onza], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Tamaño_sobre_18], \r\n            T.Linea AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Linea], \r\n            T.Tags_articulo AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Tags_articulo], \r\n            T.Tipo AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Tipo], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Fk_serie_padre], \r\n            T.Fk_numero_padre AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padre], \r\n            T.Can");
            builder.Append("tidad_bruta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_brut");
            builder.Append("a_corregida], \r\n            T.Cantidad_neta_corregida AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Cantidad_neta_corregida], \r\n            T.C_neta_corregida_ki");
            builder.Append("los AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], \r\n    ");
            builder.Append("        T.C_neta_corregida_litros AS [V_AlbLiqLinParametrosFijosSociosColumnas.C");
            builder.Append("_neta_corregida_litros], \r\n            T.Estado_liq_prov AS [V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Estado_liq_prov], \r\n            T.Estado_liq_def AS [V_Alb");
            // Estado_valor_campaña is the one bracketed store name among the Estado_liq columns.
            // Estado_liq_prov, Estado_liq_def and Estado_liq_trans are plain identifiers and take
            // no brackets.
            builder.Append("LiqLinParametrosFijosSociosColumnas.Estado_liq_def], \r\n            T.[Estado_val");
            builder.Append("or_campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña], ");
            builder.Append("\r\n            T.Estado_liq_trans AS [V_AlbLiqLinParametrosFijosSociosColumnas.Es");
            builder.Append("tado_liq_trans], \r\n            T.Desc_Destino_uva AS [V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Desc_Destino_uva], \r\n            T.SerieCopage AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.SerieCopage], \r\n            T.NumeroCopage AS [V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.NumeroCopage], \r\n            T.FechaCopage AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], \r\n            T.Salidas");
            builder.Append("Copage AS [V_AlbLiqLinParametrosFijosSociosColumnas.SalidasCopage], \r\n          ");
            builder.Append("  T.EntradasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.EntradasCopage],");
            builder.Append(" \r\n            T.RendCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendCop");
            builder.Append("age], \r\n            T.CantidadBrutaCopage AS [V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.CantidadBrutaCopage], \r\n            T.CantidadNetaCopage AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.CantidadNetaCopage], \r\n            T.RendMigAlbs AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.RendMigAlbs], \r\n            T.Estimac");
            builder.Append("ionRI AS [V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], \r\n            ");
            builder.Append("T.Descripcion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], \r\n     ");
            builder.Append("       T.No_requiere_rend AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_requie");
            // The four Id_finca, Poligono, Sup_parcela, PV_Finca and PV_Parcela families are
            // separate columns, each with its own alias. The view does not combine them or relate
            // them to the finca groups in the outer list; every one is read and passed on
            // individually.
            builder.Append("re_rend], \r\n            T.Id_finca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Id_finca1], \r\n            T.Id_finca2 AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Id_finca2], \r\n            T.Id_finca3 AS [V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Id_finca3], \r\n            T.Id_finca4 AS [V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Id_finca4], \r\n            T.Poligono1 AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Poligono1], \r\n            T.Poligono2 AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Poligono2], \r\n            T.Poligono3 AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Poligono3], \r\n            T.Poligono4 AS [V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Poligono4], \r\n            T.Sup_parcela1 AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Sup_parcela1], \r\n            T.Sup_parcela2 AS [V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Sup_parcela2], \r\n            T.Sup_parcela3");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], \r\n            T.Sup");
            builder.Append("_parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela4], \r\n        ");
            builder.Append("    T.CodigoPostalFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.CodigoPost");
            builder.Append("alFinca1], \r\n            T.DescMunicipioFinca1 AS [V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.DescMunicipioFinca1], \r\n            T.PV_Finca1 AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.PV_Finca1], \r\n            T.PV_Finca2 AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.PV_Finca2], \r\n            T.PV_Finca3 AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.PV_Finca3], \r\n            T.PV_Finca4 AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.PV_Finca4], \r\n            T.PV_Parcela1 AS [V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], \r\n            T.PV_Parcela2");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela2], \r\n            T.PV_P");
            builder.Append("arcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], \r\n           ");
            builder.Append(" T.PV_Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], \r\n    ");
            builder.Append("        T.Cava_guarda_superior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cava");
            builder.Append("_guarda_superior], \r\n            T.Estado_desglose_albaranes AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Estado_desglose_albaranes], \r\n            T.Corredor_s");
            builder.Append("ocio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Corredor_socio], \r\n           ");
            builder.Append(" T.Contrato AS [V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], \r\n          ");
            // The line break here is split across two appends: \r ends this fragment and \n begins
            // the next. Concatenated, they form one \r\n, so an edit that separates the two halves
            // only changes layout, while one that drops the comma before them joins two items.
            builder.Append("  T.Replica_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], \r");
            builder.Append("\n            T.Replica_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Repli");
            builder.Append("ca_numero], \r\n            T.Replica_cantidad_original AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Replica_cantidad_original], \r\n            T.Asociacion_compra");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Asociacion_compra], \r\n            ");
            builder.Append("T.Numero_EMCS AS [V_AlbLiqLinParametrosFijosSociosColumnas.Numero_EMCS], \r\n     ");
            builder.Append("       T.Venta_deposito_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Ven");
            builder.Append("ta_deposito_almacen], \r\n            T.Venta_deposito_fecha_almacen AS [V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Venta_deposito_fecha_almacen], \r\n            T.V");
            builder.Append("enta_deposito_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito");
            builder.Append("_numero], \r\n            T.Venta_deposito_numero_albaran AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Venta_deposito_numero_albaran], \r\n            T.Venta_depos");
            builder.Append("ito_numero_linea_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_depo");
            builder.Append("sito_numero_linea_albaran], \r\n            T.Venta_deposito_seccion_albaran AS [V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_albaran], \r\n     ");
            builder.Append("       T.Venta_deposito_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta");
            builder.Append("_deposito_serie], \r\n            T.Clasificacion_ECO AS [V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Clasificacion_ECO], \r\n            T.Id_gen_otra_empresa AS [V_A");
            // Precio_transportista is a stored column like Precio. The query does no lookup or
            // calculation to produce it.
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Id_gen_otra_empresa], \r\n            T.Prec");
            builder.Append("io_transportista AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio_transportis");
            builder.Append("ta], \r\n            T.Emails AS [V_AlbLiqLinParametrosFijosSociosColumnas.Emails]");
            builder.Append(", \r\n            T.Telefonos AS [V_AlbLiqLinParametrosFijosSociosColumnas.Telefon");
            builder.Append("os], \r\n            T.Estado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado]");
            builder.Append(", \r\n            T.Usuario_anulacion AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Usuario_anulacion], \r\n            T.Fecha_anulacion AS [V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Fecha_anulacion], \r\n            T.Usuario_creacion AS [V_AlbLi");
            // If the store set holds two rows with identical values, both are constructed, because
            // nothing in the query removes duplicates. Distinctness of the resulting objects
            // therefore depends on the store rows alone.
            builder.Append("qLinParametrosFijosSociosColumnas.Usuario_creacion], \r\n            T.Fecha_creac");
            builder.Append("ion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_creacion], \r\n            ");
            builder.Append("T.Usuario_modificacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_modi");
            builder.Append("ficacion], \r\n            T.Fecha_modificacion AS [V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Fecha_modificacion], \r\n            T.Repartido AS [V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Repartido], \r\n            T.Fk_articulo_repartir AS [V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Fk_articulo_repartir], \r\n            T.Desc");
            builder.Append("_articulo_repartir AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articulo_re");
            // The inner query reads from the V_AlbLiqLinParametrosFijosSociosColumnas set of
            // AgrocoopModelStoreContainer under alias T, the alias every T.Name item above refers
            // to; the set name continues in the next fragment. With no WHERE, JOIN, GROUP BY or
            // DISTINCT anywhere, each store row yields exactly one object, and an empty store set
            // yields an empty result rather than an error.
            builder.Append("partir], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.");
            // ) AS T1 closes the derived table and gives it the name that every outer reference
            // uses, so renaming it means changing all of those references as well. No ORDER BY
            // follows, so the query fixes no order for the objects it returns.
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas AS T\r\n    ) AS T1");
            // Joins the fragments with builder.ToString() and pairs the resulting query text with
            // the key Entities.V_AlbLiqLinParametrosFijosSociosColumnas, the entity set name
            // qualified by the container name. The key is a literal separate from the query, so
            // renaming the entity set or its container means updating this string along with the
            // constructed type name in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParametrosFijosSociosColumnas", builder.ToString());
        }
    }
}
