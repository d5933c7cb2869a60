/*
 * Builds the Entity SQL query that defines how the entity set
 * Entities.V_AlbLiqLinParametrosFijosSociosColumnas is read from the store, and returns it paired
 * with that set's name. The one method appends fixed text pieces to a StringBuilder in order.
 * First comes an outer SELECT VALUE that calls the
 * SolrelorModel.V_AlbLiqLinParametrosFijosSociosColumnas type constructor, then an inner SELECT
 * that renames each listed store column to a dotted alias, and last the FROM clause over
 * SolrelorModelStoreContainer. Data flows from store row T, through alias row T1, into one
 * constructed entity per row. No state is shared, and every call produces the same pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Takes no arguments and reads no fields, so it always yields the same pair. The Key is
        /// the container-qualified name of the entity set being described, and the Value is the
        /// query text. Nothing is cached: each call allocates a new builder and a new string. The
        /// Key and the constructed type belong together, because the text builds
        /// SolrelorModel.V_AlbLiqLinParametrosFijosSociosColumnas values for the Entities set named
        /// in the Key. Being private, the method is reachable only from inside this partial class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1427()
        {
            // The capacity only sizes the first buffer. If the appended text fits within 35044
            // characters, the buffer is never reallocated. If later edits make the text longer,
            // StringBuilder grows by itself. A wrong capacity therefore changes allocation cost
            // but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35044);

            // The text opens with a line break and indentation, which the query parser reads as
            // whitespace. SELECT VALUE yields the constructed entity itself rather than a row that
            // wraps it. The part after -- is a query comment that runs to the end of its line, and
            // the \r\n that follows ends it. Without that break, the type constructor in the next
            // piece would become part of the comment and the query would lose its projection.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParametrosFijosSociosColumnas\r\n        ");
            // The bracketed type name is a type constructor. Its arguments are matched to the
            // entity's properties by position, in the order the properties are declared on the
            // type, not by the alias names. The pieces are cut at a fixed width with no regard for
            // tokens, so names run across calls. This piece ends with [V_AlbLiqLinPar and the next
            // begins with ametrosFijosSociosColumnas.Bascula], which join into
            // [V_AlbLiqLinParametrosFijosSociosColumnas.Bascula].
            builder.Append("[SolrelorModel.V_AlbLiqLinParametrosFijosSociosColumnas](T1.[V_AlbLiqLinPar");
            // Each argument reads one column of T1, the subquery alias given at the very end of
            // the text. The column alias contains a dot, so it is wrapped in brackets to be read
            // as one identifier. Written bare, T1.V_AlbLiqLinParametrosFijosSociosColumnas.Bascula
            // would be parsed as a member Bascula of a member
            // V_AlbLiqLinParametrosFijosSociosColumnas, which the subquery row does not have.
            builder.Append("ametrosFijosSociosColumnas.Bascula], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Fk_seccion], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            // Inside a bracketed alias, the ñ in Fk_campaña and Desc_campaña needs no further
            // escaping; the store side of the same columns is bracketed separately further down.
            // The comma and space between arguments may fall at the end of one piece, as here, or
            // at the start of the next. When inserting or removing an argument, check the joined
            // text for exactly one comma between neighbours and none before the closing
            // parenthesis.
            builder.Append("lumnas.Desc_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Fecha], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fe");
            builder.Append("cha_operacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Id_filtro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fech");
            builder.Append("a_ult_envio_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], T1.[V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Hora_entrada], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            // A text search for a whole alias can miss its argument here, because the shared
            // prefix is itself split. The previous piece ends with ...SociosColumn and this one
            // starts with as.Hora_salida], so V_AlbLiqLinParametrosFijosSociosColumnas.Hora_salida
            // never appears in one literal. Searching for the property part alone, such as
            // Hora_salida], finds it. The inner select list below holds each alias whole on one
            // line.
            builder.Append("as.Hora_salida], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Portador_nombre], T1.[V_AlbLiqLinParametrosFijosSociosC");
            // Splits can also cut a property name: Nombre_t here and ransportista] in the next
            // piece form Nombre_transportista. When changing such an argument, edit both pieces
            // together. Changing one half alone produces a name the subquery does not define, and
            // the constructor then refers to a column that T1 lacks.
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
            // Id sits in the middle of the argument list rather than first, because argument order
            // follows the declared property order of the entity type, not keys or names. Socio2
            // ending this piece and _codigo] starting the next join into Socio2_codigo.
            builder.Append("trosFijosSociosColumnas.Id], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Socio2");
            builder.Append("_codigo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Safata], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Vector], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Su_referencia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Articulo], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Tipo_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_postal],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Envase], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Bultos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantid");
            builder.Append("ad_con_tara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Cantidad_neta], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            // Four blocks of field data follow in the same shape: Cantidad_finca_n, the finca, its
            // description, the parcela, and its description. The first block uses unsuffixed
            // Finca, Desc_finca, Parcela and Desc_parcela; the others end in 2, 3 and 4. Because
            // binding is positional, swapping for example Finca2 and Parcela2 here would put each
            // value into the other property when their types agree, or be rejected when they do
            // not, even though the aliases stay correct.
            builder.Append("as.Precio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Finca], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Desc_finca], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Cantidad_finca_2], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca2], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Desc_parcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            // The dot that joins the shared prefix to Cantidad_finca_3 starts this piece instead
            // of ending the previous one. A split may fall on any character, including the
            // separator between prefix and property, so the two literals must stay adjacent and in
            // this order.
            builder.Append(".Cantidad_finca_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], T1.[V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_p");
            builder.Append("arcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Finca4], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Desc_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela4");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Almacen], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Lote], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones_linea], T1");
            builder.Append(".[V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Doc_guia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do");
            // Do_1, Do_2 and Do_3 are passed here, while their descriptions Desc_Do1 to Desc_Do3
            // come a few arguments later, after Desc_serie and Desc_articulo. The two spellings,
            // with and without an underscore before the digit, belong to the property names as
            // they stand and must be copied exactly in both lists.
            builder.Append("c_relacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Do_2], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Do_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Fk_codigo_reparto], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Desc_serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articulo], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do1], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Desc_Do2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc");
            builder.Append("_Do3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Paraje], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Desc_almacen], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Desc_envase], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_ant");
            builder.Append("erior], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_rendimiento], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento], T1.[V_AlbLiqLinParame");
            // From Rendimiento through the later defect and size columns, every argument is a
            // single column read straight from T1. None is converted, combined or defaulted in the
            // query, so each property receives the store value as read, null included.
            builder.Append("trosFijosSociosColumnas.Humedad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.P");
            builder.Append("odrido], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Acidez], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Densidad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Grado], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Acidez_volatil], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Cascara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], T1");
            builder.Append(".[V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Fallado], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Mez");
            builder.Append("cla], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], T1.[V_AlbLiqLin");
            // Tamaño_grande and Tamaño_pequeño carry non-ASCII letters inside the literals. In
            // memory each ñ is one UTF-16 character, but the source file must be saved in an
            // encoding that keeps it. Otherwise the literal changes, and the alias no longer
            // matches its inner select entry.
            builder.Append("ParametrosFijosSociosColumnas.Tamaño_grande], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sucio],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Materias_extrañas], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cod");
            builder.Append("igos_persona], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombres_persona], T1");
            builder.Append(".[V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Fecha_cerrado], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Cascall], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Piedras], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Otros], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Rancias], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Florec");
            builder.Append("idas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Rascadas], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Viejas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Migradas], T1.[V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.Aflatoxinas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], T1.[V");
            // The size columns run from Tamaño_bajo_9 through one range per unit from Tamaño_9_10
            // to Tamaño_17_18, with each name giving its bounds. The open top range,
            // Tamaño_sobre_18, is not next to them; it comes later, after Piezas_onza, because its
            // position follows the type's property order.
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Tamaño_10_11], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_11_12], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Tamaño_14_15], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Maquina], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rancimat], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParametrosFijo");
            // The laboratory values Grado_laboratorio, ATS_laboratorio and Gluconico_laboratorio
            // are arguments separate from the earlier Grado and Gluconico, so each pair fills two
            // distinct properties. The split between G and luconico_laboratorio] is one more case
            // where a name spans two pieces.
            builder.Append("sSociosColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.G");
            builder.Append("luconico_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bonificacion");
            builder.Append("_transporte], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_depos");
            builder.Append("ito], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Piezas_onza], T1.[V_AlbLiqLinParametrosFijos");
            builder.Append("SociosColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Li");
            builder.Append("nea], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tags_articulo], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Tipo], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Fk_serie_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padr");
            // The corrected quantities follow in a fixed sequence: Cantidad_bruta_corregida,
            // Cantidad_neta_corregida, C_neta_corregida_kilos and C_neta_corregida_litros. All are
            // plain column reads, and no unit conversion happens in the query text. Any relation
            // between the kilos and litros values therefore comes from the stored data.
            builder.Append("e], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregida], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta_corregida], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.C_neta_corregida_kilos], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.C_neta_corregida_litros], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Estado_liq_prov], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Esta");
            builder.Append("do_liq_def], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_trans], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Desc_Destino_uva], T1.[V_AlbLiqLinParametrosFijosS");
            // The Copage group, SerieCopage to CantidadNetaCopage, uses joined capitalised names
            // without underscores, unlike most columns, and each alias must repeat that form.
            // NumeroC ending this piece and opage] opening the next join into NumeroCopage.
            builder.Append("ociosColumnas.SerieCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.NumeroC");
            builder.Append("opage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.SalidasCopage], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.EntradasCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.RendC");
            builder.Append("opage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadBrutaCopage], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.RendMigAlbs], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.EstimacionRI], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend], T1.[V_AlbLiqLinPa");
            // From Id_finca1 on, the per-field columns are ordered by kind first and index second:
            // Id_finca1 to 4, Poligono1 to 4, Sup_parcela1 to 4, then PV_Finca1 to 4 and
            // PV_Parcela1 to 4. The earlier blocks were ordered by index first. Keeping this exact
            // order matters because the constructor fills properties by position.
            builder.Append("rametrosFijosSociosColumnas.Id_finca1], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Id_finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca3], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Id_finca4], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Poligono1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligon");
            builder.Append("o2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono3], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Poligono4], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Sup_parcela1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela2], T");
            builder.Append("1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Sup_parcela4], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            // CodigoPostalFinca1 and DescMunicipioFinca1 exist only for the first field, with no 2
            // to 4 counterparts. They therefore appear once, between Sup_parcela4 and PV_Finca1.
            builder.Append("nas.CodigoPostalFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.DescMunici");
            builder.Append("pioFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca1], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.PV_Finca2], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.PV_Finca3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca4], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.PV_Parcela2], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.PV_Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_superior], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Estado_desglose_albaranes], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Corredor_socio], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Contrato], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero], T1.[V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Replica_cantidad_original], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Asociacion_compra], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            // The order of the seven Venta_deposito arguments must equal the order of the matching
            // properties on the entity type. The inner select repeats them in the same order only
            // for ease of comparison, since there names bind by alias.
            builder.Append(".Venta_deposito_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_dep");
            builder.Append("osito_fecha_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposit");
            builder.Append("o_numero], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_al");
            builder.Append("baran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_linea");
            builder.Append("_albaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_a");
            builder.Append("lbaran], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Numero_EMCS], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Clasificacion_ECO], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Id_gen_otra_empresa], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Precio_");
            builder.Append("transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Emails], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Telefonos], T1.[V_AlbLiqLinParametrosFijosSoc");
            // The status and user and date columns close the list: Estado, then the user and date
            // for anulacion, creacion and modificacion. Fecha_modificacion is the last constructor
            // argument, so the piece that finishes its name also holds the constructor's closing
            // parenthesis.
            builder.Append("iosColumnas.Estado], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_anulac");
            builder.Append("ion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_anulacion], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Usuario_creacion], T1.[V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Fecha_creacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Usuario_modificacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_modifi");
            // The ) ends the type constructor, and FROM ( opens the subquery whose result is later
            // named T1; the parentheses must stay balanced across pieces. From here on, each piece
            // holds one complete select item on its own line. The inner list can therefore be
            // edited entry by entry, without the splitting seen above.
            builder.Append("cacion])\r\n    FROM (\r\n        SELECT \r\n");
            // Each item renames a store column of T to the dotted alias that the constructor
            // reads. Every data item ends with a comma because another item follows; the constant
            // item at the end has none. Order in this list does not drive binding, because the
            // outer query asks for columns by alias. It is kept parallel to the argument list,
            // which makes the two easy to compare.
            builder.Append("            T.Bascula AS [V_AlbLiqLinParametrosFijosSociosColumnas.Bascula], \r\n");
            builder.Append("            T.Serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Numero], \r\n");
            builder.Append("            T.Fk_seccion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_seccion], \r\n");
            builder.Append("            T.Desc_seccion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_seccion], \r\n");
            // Store-side names that contain ñ, such as Fk_campaña, are written in brackets as
            // escaped identifiers, while ASCII names such as Fecha are left bare. When copying in
            // a new column whose name has ñ, keep the bracketed form on the T side.
            builder.Append("            T.[Fk_campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], \r\n");
            builder.Append("            T.Fecha AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha], \r\n");
            builder.Append("            T.Fecha_operacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_operacion], \r\n");
            builder.Append("            T.Fk_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], \r\n");
            builder.Append("            T.Id_filtro AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_filtro], \r\n");
            builder.Append("            T.Fecha_ult_envio_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_ult_envio_rvc], \r\n");
            builder.Append("            T.Volante_eco AS [V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco], \r\n");
            builder.Append("            T.Volante_otros AS [V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], \r\n");
            builder.Append("            T.Hora_entrada AS [V_AlbLiqLinParametrosFijosSociosColumnas.Hora_entrada], \r\n");
            builder.Append("            T.Hora_salida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Hora_salida], \r\n");
            builder.Append("            T.Portador_codigo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_codigo], \r\n");
            builder.Append("            T.Portador_nif AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], \r\n");
            builder.Append("            T.Portador_nombre AS [V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nombre], \r\n");
            builder.Append("            T.Fk_transportista AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_transportista], \r\n");
            builder.Append("            T.Nombre_transportista AS [V_AlbLiqLinParametrosFijosSociosColumnas.Nombre_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], \r\n");
            builder.Append("            T.Serie_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], \r\n");
            builder.Append("            T.Doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_origen], \r\n");
            builder.Append("            T.Socio_doc_origen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Socio_doc_origen], \r\n");
            builder.Append("            T.Observaciones AS [V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones], \r\n");
            builder.Append("            T.Tipo_liq AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_liq], \r\n");
            builder.Append("            T.Fk_centro AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_centro], \r\n");
            builder.Append("            T.Tarjeta_rvc_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_socios], \r\n");
            builder.Append("            T.Municipio_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_socios], \r\n");
            builder.Append("            T.Desc_municipio_no_socios AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_municipio_no_socios], \r\n");
            // T.Id is read like any other column. Nothing in this text marks it as a key.
            builder.Append("            T.Id AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id], \r\n");
            builder.Append("            T.Socio2_codigo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Socio2_codigo], \r\n");
            builder.Append("            T.Safata AS [V_AlbLiqLinParametrosFijosSociosColumnas.Safata], \r\n");
            builder.Append("            T.Vector AS [V_AlbLiqLinParametrosFijosSociosColumnas.Vector], \r\n");
            builder.Append("            T.Su_referencia AS [V_AlbLiqLinParametrosFijosSociosColumnas.Su_referencia], \r\n");
            builder.Append("            T.Fecha_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_validacion], \r\n");
            builder.Append("            T.Usuario_validacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], \r\n");
            builder.Append("            T.Articulo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Articulo], \r\n");
            builder.Append("            T.Tipo_seccion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_seccion], \r\n");
            builder.Append("            T.C_postal AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_postal], \r\n");
            builder.Append("            T.Envase AS [V_AlbLiqLinParametrosFijosSociosColumnas.Envase], \r\n");
            builder.Append("            T.Bultos AS [V_AlbLiqLinParametrosFijosSociosColumnas.Bultos], \r\n");
            builder.Append("            T.Cantidad_con_tara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_con_tara], \r\n");
            builder.Append("            T.Cantidad_tara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara], \r\n");
            builder.Append("            T.Cantidad_bruta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], \r\n");
            builder.Append("            T.Cantidad_neta AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta], \r\n");
            builder.Append("            T.Precio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio], \r\n");
            // The first field block reads Cantidad_finca_1 with unsuffixed Finca, Desc_finca,
            // Parcela and Desc_parcela, and the next three blocks add 2, 3 and 4. A column is tied
            // to its alias only on its own line. A slip such as T.Finca2 AS [...Finca3] would swap
            // data between blocks with no type error when both columns share a type.
            builder.Append("            T.Cantidad_finca_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1], \r\n");
            builder.Append("            T.Finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca], \r\n");
            builder.Append("            T.Desc_finca AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca], \r\n");
            builder.Append("            T.Parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela], \r\n");
            builder.Append("            T.Desc_parcela AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], \r\n");
            builder.Append("            T.Cantidad_finca_2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_2], \r\n");
            builder.Append("            T.Finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca2], \r\n");
            builder.Append("            T.Desc_finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca2], \r\n");
            builder.Append("            T.Parcela2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], \r\n");
            builder.Append("            T.Desc_parcela2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela2], \r\n");
            builder.Append("            T.Cantidad_finca_3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_3], \r\n");
            builder.Append("            T.Finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], \r\n");
            builder.Append("            T.Desc_finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], \r\n");
            builder.Append("            T.Parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela3], \r\n");
            builder.Append("            T.Desc_parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela3], \r\n");
            builder.Append("            T.Cantidad_finca_4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], \r\n");
            builder.Append("            T.Finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Finca4], \r\n");
            builder.Append("            T.Desc_finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca4], \r\n");
            builder.Append("            T.Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Parcela4], \r\n");
            builder.Append("            T.Desc_parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], \r\n");
            builder.Append("            T.Almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Almacen], \r\n");
            builder.Append("            T.Lote AS [V_AlbLiqLinParametrosFijosSociosColumnas.Lote], \r\n");
            builder.Append("            T.Observaciones_linea AS [V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones_linea], \r\n");
            builder.Append("            T.Destino_uva AS [V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], \r\n");
            builder.Append("            T.Doc_guia AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_guia], \r\n");
            builder.Append("            T.Doc_relacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], \r\n");
            // Do_1 to Do_3 here, and Desc_Do1 to Desc_Do3 a few lines below, keep their two
            // spellings. The alias on each line repeats the store name exactly, and the argument
            // list relies on that.
            builder.Append("            T.Do_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], \r\n");
            builder.Append("            T.Do_2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_2], \r\n");
            builder.Append("            T.Do_3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_3], \r\n");
            builder.Append("            T.Traspasado_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], \r\n");
            builder.Append("            T.No_traspasar_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], \r\n");
            builder.Append("            T.Fk_codigo_reparto AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_codigo_reparto], \r\n");
            builder.Append("            T.Desc_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_serie], \r\n");
            builder.Append("            T.Desc_articulo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articulo], \r\n");
            builder.Append("            T.Desc_Do1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do1], \r\n");
            builder.Append("            T.Desc_Do2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do2], \r\n");
            builder.Append("            T.Desc_Do3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do3], \r\n");
            builder.Append("            T.Paraje AS [V_AlbLiqLinParametrosFijosSociosColumnas.Paraje], \r\n");
            builder.Append("            T.Desc_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_almacen], \r\n");
            builder.Append("            T.Desc_envase AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_envase], \r\n");
            builder.Append("            T.Rendimiento_anterior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], \r\n");
            builder.Append("            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_rendimiento], \r\n");
            builder.Append("            T.Rendimiento AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento], \r\n");
            builder.Append("            T.Humedad AS [V_AlbLiqLinParametrosFijosSociosColumnas.Humedad], \r\n");
            builder.Append("            T.Podrido AS [V_AlbLiqLinParametrosFijosSociosColumnas.Podrido], \r\n");
            builder.Append("            T.Gluconico AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico], \r\n");
            builder.Append("            T.Acidez AS [V_AlbLiqLinParametrosFijosSociosColumnas.Acidez], \r\n");
            builder.Append("            T.Densidad AS [V_AlbLiqLinParametrosFijosSociosColumnas.Densidad], \r\n");
            builder.Append("            T.Grado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Grado], \r\n");
            builder.Append("            T.Acidez_volatil AS [V_AlbLiqLinParametrosFijosSociosColumnas.Acidez_volatil], \r\n");
            // Actidez_total_sulfurica is used as it stands, with the same spelling on both sides
            // of AS. The store column, the alias and the constructor argument all agree, so a
            // change to any one of the three must be made to the other two.
            builder.Append("            T.Actidez_total_sulfurica AS [V_AlbLiqLinParametrosFijosSociosColumnas.Actidez_total_sulfurica], \r\n");
            builder.Append("            T.Cascara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], \r\n");
            builder.Append("            T.Materia_grasa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materia_grasa], \r\n");
            builder.Append("            T.Mal_peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], \r\n");
            builder.Append("            T.Fallado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fallado], \r\n");
            builder.Append("            T.Mezcla AS [V_AlbLiqLinParametrosFijosSociosColumnas.Mezcla], \r\n");
            builder.Append("            T.Capas_color AS [V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], \r\n");
            // Tamaño_grande and Tamaño_pequeño are bracketed on the store side in the same way as
            // the campaña columns. Inside the alias the ñ needs nothing extra, because the whole
            // alias is already bracketed.
            builder.Append("            T.[Tamaño_grande] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_grande], \r\n");
            builder.Append("            T.[Tamaño_pequeño] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_pequeño], \r\n");
            builder.Append("            T.Sucio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sucio], \r\n");
            builder.Append("            T.Control_visual_calidad AS [V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], \r\n");
            builder.Append("            T.[Materias_extrañas] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], \r\n");
            builder.Append("            T.Rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_industrial], \r\n");
            builder.Append("            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estimacion_rendimiento_industrial], \r\n");
            builder.Append("            T.Aceite_sobre_seco AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aceite_sobre_seco], \r\n");
            builder.Append("            T.Codigos_persona AS [V_AlbLiqLinParametrosFijosSociosColumnas.Codigos_persona], \r\n");
            builder.Append("            T.Nombres_persona AS [V_AlbLiqLinParametrosFijosSociosColumnas.Nombres_persona], \r\n");
            builder.Append("            T.Particiones AS [V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], \r\n");
            builder.Append("            T.Fecha_cerrado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cerrado], \r\n");
            builder.Append("            T.Cascall AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], \r\n");
            builder.Append("            T.Cascallot AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], \r\n");
            builder.Append("            T.Piedras AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], \r\n");
            builder.Append("            T.Otros AS [V_AlbLiqLinParametrosFijosSociosColumnas.Otros], \r\n");
            builder.Append("            T.Apolilladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], \r\n");
            builder.Append("            T.Engomadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], \r\n");
            builder.Append("            T.Rancias AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancias], \r\n");
            builder.Append("            T.Florecidas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Florecidas], \r\n");
            builder.Append("            T.Gemelas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], \r\n");
            builder.Append("            T.Rascadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rascadas], \r\n");
            builder.Append("            T.Viejas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Viejas], \r\n");
            builder.Append("            T.Peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], \r\n");
            builder.Append("            T.Migradas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Migradas], \r\n");
            builder.Append("            T.Aflatoxinas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Aflatoxinas], \r\n");
            builder.Append("            T.Trozo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Trozo], \r\n");
            // The ten bracketed Tamaño_ columns from bajo_9 through 17_18 are consecutive here.
            // Each name's bound pair appears the same on both sides of AS.
            builder.Append("            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], \r\n");
            builder.Append("            T.[Tamaño_9_10] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_9_10], \r\n");
            builder.Append("            T.[Tamaño_10_11] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_10_11], \r\n");
            builder.Append("            T.[Tamaño_11_12] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_11_12], \r\n");
            builder.Append("            T.[Tamaño_12_13] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], \r\n");
            builder.Append("            T.[Tamaño_13_14] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_13_14], \r\n");
            builder.Append("            T.[Tamaño_14_15] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15], \r\n");
            builder.Append("            T.[Tamaño_15_16] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16], \r\n");
            builder.Append("            T.[Tamaño_16_17] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16_17], \r\n");
            builder.Append("            T.[Tamaño_17_18] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_17_18], \r\n");
            builder.Append("            T.Maquina AS [V_AlbLiqLinParametrosFijosSociosColumnas.Maquina], \r\n");
            builder.Append("            T.Rancimat AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancimat], \r\n");
            builder.Append("            T.Grado_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Grado_laboratorio], \r\n");
            builder.Append("            T.ATS_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.ATS_laboratorio], \r\n");
            builder.Append("            T.Gluconico_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico_laboratorio], \r\n");
            builder.Append("            T.Bonificacion_transporte AS [V_AlbLiqLinParametrosFijosSociosColumnas.Bonificacion_transporte], \r\n");
            builder.Append("            T.Dias_diferencia_deposito AS [V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_deposito], \r\n");
            builder.Append("            T.Gastos_almacenaje AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje], \r\n");
            builder.Append("            T.Piezas_onza AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piezas_onza], \r\n");
            // Tamaño_sobre_18 sits after Piezas_onza, as in the argument list. Moving it next to
            // the other size columns here would not change the results, since the outer query
            // finds it by alias. Moving it in the argument list would change them.
            builder.Append("            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_sobre_18], \r\n");
            builder.Append("            T.Linea AS [V_AlbLiqLinParametrosFijosSociosColumnas.Linea], \r\n");
            builder.Append("            T.Tags_articulo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tags_articulo], \r\n");
            builder.Append("            T.Tipo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tipo], \r\n");
            builder.Append("            T.Fk_serie_padre AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_serie_padre], \r\n");
            builder.Append("            T.Fk_numero_padre AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padre], \r\n");
            builder.Append("            T.Cantidad_bruta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregida], \r\n");
            builder.Append("            T.Cantidad_neta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta_corregida], \r\n");
            builder.Append("            T.C_neta_corregida_kilos AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], \r\n");
            builder.Append("            T.C_neta_corregida_litros AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_litros], \r\n");
            builder.Append("            T.Estado_liq_prov AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_prov], \r\n");
            builder.Append("            T.Estado_liq_def AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_def], \r\n");
            // Estado_valor_campaña is the only Estado_ column with a bracketed store name, because
            // of its ñ.
            builder.Append("            T.[Estado_valor_campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_campaña], \r\n");
            builder.Append("            T.Estado_liq_trans AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_trans], \r\n");
            builder.Append("            T.Desc_Destino_uva AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Destino_uva], \r\n");
            // The Copage columns are read as they are. Nothing in the query relates SalidasCopage,
            // EntradasCopage and RendCopage, so the values arrive in the entity exactly as stored.
            builder.Append("            T.SerieCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.SerieCopage], \r\n");
            builder.Append("            T.NumeroCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.NumeroCopage], \r\n");
            builder.Append("            T.FechaCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], \r\n");
            builder.Append("            T.SalidasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.SalidasCopage], \r\n");
            builder.Append("            T.EntradasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.EntradasCopage], \r\n");
            builder.Append("            T.RendCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendCopage], \r\n");
            builder.Append("            T.CantidadBrutaCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.CantidadBrutaCopage], \r\n");
            builder.Append("            T.CantidadNetaCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], \r\n");
            builder.Append("            T.RendMigAlbs AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendMigAlbs], \r\n");
            builder.Append("            T.EstimacionRI AS [V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], \r\n");
            builder.Append("            T.Descripcion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion], \r\n");
            builder.Append("            T.No_requiere_rend AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend], \r\n");
            // The kind-first grouping of the Id_finca, Poligono, Sup_parcela and PV_ columns
            // mirrors the argument list. In these names the index digit follows the kind directly
            // with no underscore, so Sup_parcela1 differs in form from Cantidad_finca_1, which has
            // one.
            builder.Append("            T.Id_finca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca1], \r\n");
            builder.Append("            T.Id_finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca2], \r\n");
            builder.Append("            T.Id_finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca3], \r\n");
            builder.Append("            T.Id_finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca4], \r\n");
            builder.Append("            T.Poligono1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Poligono1], \r\n");
            builder.Append("            T.Poligono2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Poligono2], \r\n");
            builder.Append("            T.Poligono3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Poligono3], \r\n");
            builder.Append("            T.Poligono4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Poligono4], \r\n");
            builder.Append("            T.Sup_parcela1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela1], \r\n");
            builder.Append("            T.Sup_parcela2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela2], \r\n");
            builder.Append("            T.Sup_parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], \r\n");
            builder.Append("            T.Sup_parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela4], \r\n");
            builder.Append("            T.CodigoPostalFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.CodigoPostalFinca1], \r\n");
            builder.Append("            T.DescMunicipioFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.DescMunicipioFinca1], \r\n");
            builder.Append("            T.PV_Finca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca1], \r\n");
            builder.Append("            T.PV_Finca2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca2], \r\n");
            builder.Append("            T.PV_Finca3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca3], \r\n");
            builder.Append("            T.PV_Finca4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca4], \r\n");
            builder.Append("            T.PV_Parcela1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], \r\n");
            builder.Append("            T.PV_Parcela2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela2], \r\n");
            builder.Append("            T.PV_Parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], \r\n");
            builder.Append("            T.PV_Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4], \r\n");
            builder.Append("            T.Cava_guarda_superior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_superior], \r\n");
            builder.Append("            T.Estado_desglose_albaranes AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_desglose_albaranes], \r\n");
            builder.Append("            T.Corredor_socio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Corredor_socio], \r\n");
            builder.Append("            T.Contrato AS [V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], \r\n");
            builder.Append("            T.Replica_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie], \r\n");
            builder.Append("            T.Replica_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero], \r\n");
            builder.Append("            T.Replica_cantidad_original AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_cantidad_original], \r\n");
            builder.Append("            T.Asociacion_compra AS [V_AlbLiqLinParametrosFijosSociosColumnas.Asociacion_compra], \r\n");
            // Venta_deposito_almacen and Venta_deposito_fecha_almacen differ only by fecha_. When
            // editing either one, check that the alias on the same line names the same store
            // column.
            builder.Append("            T.Venta_deposito_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_almacen], \r\n");
            builder.Append("            T.Venta_deposito_fecha_almacen AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_fecha_almacen], \r\n");
            builder.Append("            T.Venta_deposito_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero], \r\n");
            builder.Append("            T.Venta_deposito_numero_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_albaran], \r\n");
            builder.Append("            T.Venta_deposito_numero_linea_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_linea_albaran], \r\n");
            builder.Append("            T.Venta_deposito_seccion_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_albaran], \r\n");
            builder.Append("            T.Venta_deposito_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie], \r\n");
            // Numero_EMCS and Clasificacion_ECO keep their upper-case parts, and each alias copies
            // the case of its store column. The spelling is therefore identical across store,
            // alias and argument.
            builder.Append("            T.Numero_EMCS AS [V_AlbLiqLinParametrosFijosSociosColumnas.Numero_EMCS], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [V_AlbLiqLinParametrosFijosSociosColumnas.Clasificacion_ECO], \r\n");
            builder.Append("            T.Id_gen_otra_empresa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_gen_otra_empresa], \r\n");
            builder.Append("            T.Precio_transportista AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio_transportista], \r\n");
            builder.Append("            T.Emails AS [V_AlbLiqLinParametrosFijosSociosColumnas.Emails], \r\n");
            builder.Append("            T.Telefonos AS [V_AlbLiqLinParametrosFijosSociosColumnas.Telefonos], \r\n");
            // Estado and the user and date columns for creation, cancellation and modification are
            // read like any other column. The query does not filter on Estado, so rows with any
            // Estado value appear in the set.
            builder.Append("            T.Estado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado], \r\n");
            builder.Append("            T.Usuario_anulacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_anulacion], \r\n");
            builder.Append("            T.Fecha_anulacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_anulacion], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_creacion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_modificacion], \r\n");
            // Fecha_modificacion is the last data column, yet its item still ends with a comma,
            // because the constant item follows it. Without that following item, the comma here
            // would leave the parser with no item after it.
            builder.Append("            T.Fecha_modificacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_modificacion], \r\n");
            // A constant true column named _from0 is added to every row of the subquery. The
            // constructor does not pass it to the entity, so the type's properties come only from
            // the aliased store columns. It is the last item and has no trailing comma, so any
            // item added after it needs a comma on this line.
            builder.Append("            True AS _from0\r\n");
            // Rows come from the store entity set V_AlbLiqLinParametrosFijosSociosColumnas in
            // SolrelorModelStoreContainer, aliased T. There is no WHERE clause, join or grouping,
            // so each store row yields exactly one entity, and an empty store set yields an empty
            // entity set. The line break at the end separates this clause from the closing
            // parenthesis.
            builder.Append("        FROM SolrelorModelStoreContainer.V_AlbLiqLinParametrosFijosSociosColumnas AS T\r\n");
            // The closing parenthesis ends the subquery, and AS T1 names its rows; every argument
            // of the type constructor uses that name. No line break follows, so the string ends
            // right after T1.
            builder.Append("    ) AS T1");
            // ToString joins all pieces in the order they were appended. Nothing here checks the
            // text, so a bracket, comma or alias mismatch is found only when the string is parsed
            // as a query. In the Key, Entities.V_AlbLiqLinParametrosFijosSociosColumnas, the
            // container name comes before the dot and the set name after it. That set name equals
            // the store set read in FROM, although the two belong to different containers.
            return new KeyValuePair<string, string>("Entities.V_AlbLiqLinParametrosFijosSociosColumnas", builder.ToString());
        }
    }
}
