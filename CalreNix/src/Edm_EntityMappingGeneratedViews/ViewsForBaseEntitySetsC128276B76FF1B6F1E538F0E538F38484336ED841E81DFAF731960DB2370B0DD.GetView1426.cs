/*
 * Builds one mapping view as a pair of strings: the name of a store extent and the Entity SQL text
 * that produces that extent's rows from the conceptual entity set
 * Entities.V_AlbLiqLinParametrosFijosSociosColumnas. GetView1426 appends fixed text fragments to a
 * StringBuilder in order and returns the extent name as the key and the joined text as the value.
 * The query reads each entity T and copies every property into a subquery T1 under a bracketed
 * alias. The outer SELECT VALUE then passes those aliases, in one fixed order, to the constructor
 * of the store type. No state is shared between calls, so each call builds a new string from the
 * same literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call returns an equal key and equal query
        /// text. The key is the container-qualified extent name used on the return line. The value
        /// is the whole query, assembled from literal fragments only. Nothing is validated or
        /// parsed here, so a syntax slip in any fragment is caught only when the query text is
        /// later compiled, not when this method runs. As a private member of the partial class, it
        /// is reached only from code inside that class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1426()
        {
            // The number passed to the constructor is only the builder's starting capacity. If the
            // appended text grows past it, StringBuilder enlarges its buffer and the result stays
            // the same; if the text is shorter, the spare room is simply unused. Changing the
            // number therefore never changes the returned query, only how much memory is reserved
            // up front. Keep it a non-negative int, or the constructor throws
            // ArgumentOutOfRangeException.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35031);
            // SELECT VALUE yields a collection of the constructed values themselves rather than
            // one-column rows, so each result element is a store-type instance. The text from "--"
            // to the end of the line is an Entity SQL comment. The "\r\n" that follows it ends the
            // comment, so the constructor on the next fragment is read as code. If that line break
            // were removed, the comment would run on and swallow the constructor call, leaving
            // SELECT VALUE with no expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParametrosFijosSociosColumnas\r\n   ");
            // The bracketed full name SolrelorModel.Store.V_AlbLiqLinParametrosFijosSociosColumnas
            // names the store entity type being constructed. Its arguments are matched to the
            // type's members by position, not by name. The first argument, T1.[...Bascula], fills
            // the first member, the second fills the second, and so on to Fecha_modificacion at
            // the end. Moving one argument shifts every value after it into the wrong member. If
            // the types no longer line up, the query fails when it is compiled.
            builder.Append("     [SolrelorModel.Store.V_AlbLiqLinParametrosFijosSociosColumnas](T1.[V_AlbLiq");
            // The fragments are cut at a fixed width, not at token boundaries, so a single
            // identifier often spans two Append calls. Here "T1.[V_AlbLiq" ends the previous
            // fragment and "LinParametrosFijosSociosColumnas.Bascula]" begins this one; together
            // they form one bracketed alias. When editing, treat consecutive fragments as one
            // continuous string. Adding or removing characters at a cut point changes the
            // identifiers on both sides of it.
            builder.Append("LinParametrosFijosSociosColumnas.Bascula], T1.[V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.Serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Numero], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Fk_seccion], T1.[V_AlbLiqLinParametrosFijosSo");
            // Inside T1.[...] the dot between the view name and the column name is part of one
            // escaped identifier. It is not a member access.
            // T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña] therefore reads a single
            // column of T1 whose whole name includes the dot. It must match, character for
            // character, an alias declared with AS in the inner SELECT further down. A mismatch of
            // even one letter leaves the name unresolved and the query fails to compile.
            builder.Append("ciosColumnas.Desc_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_camp");
            builder.Append("aña], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Fecha], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            // Commas separate the constructor arguments, and a fragment boundary can fall right
            // after one, as here, or right before one, as where a fragment starts with ", T1."
            // Either way the joined text has exactly one comma between arguments. Removing a
            // column means deleting its argument text together with one adjacent comma. Otherwise
            // the constructor is left with an empty argument or a doubled separator.
            builder.Append("nas.Fecha_operacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_empresa], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_empresa], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Id_filtro], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Fecha_ult_envio_rvc], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_eco");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Volante_otros], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Hora_entrada], T1.[V_AlbLiqLinParametrosFijosSocios");
            // Each outer argument names only an alias from T1. No arithmetic, cast or function is
            // applied, so the store member receives the entity property's value unchanged. A value
            // that is null on the entity stays null in the constructed store instance; the query
            // itself sets no default for it.
            builder.Append("Columnas.Hora_salida], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_cod");
            builder.Append("igo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Portador_nif], T1.[V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Portador_nombre], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Fk_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.No");
            builder.Append("mbre_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Matricula], T1");
            builder.Append(".[V_AlbLiqLinParametrosFijosSociosColumnas.Serie_doc_origen], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Socio_doc_origen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observacion");
            // Adding a column to this view takes three coordinated edits. Add an argument at the
            // correct position in this constructor list, matching the member order of the store
            // type. Add a matching "T.X AS [V_AlbLiqLinParametrosFijosSociosColumnas.X]" line in
            // the inner SELECT. Make sure the named property exists on the entity set. Missing any
            // one of the three leaves either an unresolved alias or a member count that no longer
            // matches the constructor.
            builder.Append("es], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tipo_liq], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Fk_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Desc_centro], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tarjeta_rvc_no_soc");
            builder.Append("ios], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Municipio_no_socios], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Desc_municipio_no_socios], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Id], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Socio2_codigo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Safata], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Vector], T1.[V_AlbLiqLinParametrosFijosSocios");
            builder.Append("Columnas.Su_referencia], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_vali");
            builder.Append("dacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_validacion], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Articulo], T1.[V_AlbLiqLinParametrosFijo");
            // Column names are copied exactly as they appear, including underscores and mixed
            // casing such as C_postal, Desc_Do1 or SerieCopage. They are not normalised here, so
            // the alias text and the inner source names must stay spelled as they stand for the
            // two halves of the query to keep matching.
            builder.Append("sSociosColumnas.Tipo_seccion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.C_po");
            builder.Append("stal], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Envase], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Bultos], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Cantidad_con_tara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_tara],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Cantidad_neta], T1.[V_AlbLiqLinParametrosFijosSocios");
            // The first field group pairs Cantidad_finca_1 with Finca, Desc_finca, Parcela and
            // Desc_parcela, which carry no digit. The later groups pair Cantidad_finca_2, _3 and
            // _4 with Finca2, Parcela2 and their Desc_ counterparts. The view passes every name
            // through unchanged, so any difference in suffix style comes from the entity and store
            // types themselves. Keep each group's members in their current order in this list.
            builder.Append("Columnas.Precio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_1]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca], T1.[V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Desc_finca], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Pa");
            builder.Append("rcela], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Cantidad_finca_2], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finc");
            builder.Append("a2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Parcela2], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Desc_parcela2], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Cantidad_finca_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca3], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_finca3], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Desc_parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_finca_4], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Finca4], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Desc_finca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Pa");
            builder.Append("rcela4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_parcela4], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Almacen], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Lote], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Observaciones_line");
            builder.Append("a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Doc_guia], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            // Do_1, Do_2 and Do_3 use an underscore before the digit, while the matching Desc_Do1,
            // Desc_Do2 and Desc_Do3 further on do not. Each is a separate alias resolved by its
            // exact spelling. Editing one spelling without the matching AS alias below breaks the
            // reference.
            builder.Append("nas.Doc_relacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Do_2], T1.[V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.Do_3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Fk_codigo_reparto], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Desc_serie], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_articu");
            builder.Append("lo], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc_Do1], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Desc_Do2], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Desc_Do3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Paraje], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Desc_almacen], T1.[V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Desc_envase], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimien");
            builder.Append("to_anterior], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cambio_rendimie");
            builder.Append("nto], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Humedad], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Podrido], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gluconico], T1.[V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Acidez], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Densidad], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Grado], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Acidez_volatil], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Cascara], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Materia_gras");
            builder.Append("a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Mal_peladas], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Fallado], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Mezcla], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Capas_color], T1.[V_Alb");
            // Names that contain ñ, such as Tamaño_grande and Tamaño_pequeño, need no extra
            // quoting in these outer arguments because they already sit inside the T1.[...]
            // brackets. In the inner SELECT the same names appear as bare source properties. There
            // they are written T.[Tamaño_grande], with their own brackets, while plain ASCII names
            // like T.Sucio are left bare.
            builder.Append("LiqLinParametrosFijosSociosColumnas.Tamaño_grande], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.S");
            builder.Append("ucio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Materias_extrañas], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParametrosFi");
            builder.Append("josSociosColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParametrosFijosSociosColumn");
            builder.Append("as.Codigos_persona], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Nombres_person");
            builder.Append("a], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Fecha_cerrado], T1.[V_AlbLiqLinParametrosFijosSocios");
            builder.Append("Columnas.Cascall], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], T1.[V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Otros], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas");
            builder.Append("], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas], T1.[V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Rancias], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Florecidas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gemelas], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Rascadas], T1.[V_AlbLiqLinParametrosFijosSocios");
            builder.Append("Columnas.Viejas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Peladas], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Migradas], T1.[V_AlbLiqLinParametrosFijosS");
            builder.Append("ociosColumnas.Aflatoxinas], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Trozo],");
            // Identifiers such as Tamaño_bajo_9, Tamaño_9_10 and Tamaño_sobre_18 mix letters,
            // digits and underscores. Inside brackets the whole run is one name, so the digits are
            // never read as numeric literals. The range-style names are just distinct members, and
            // the view does nothing to check or compute anything from them.
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Tamaño_10_11], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_11_12],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Tamaño_14_15], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_15_16],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_16_17], T1.[V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Maquina], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Rancimat], T1.[V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bonifi");
            builder.Append("cacion_transporte], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia");
            builder.Append("_deposito], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Gastos_almacenaje], T1.");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Piezas_onza], T1.[V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Linea], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Tags_articulo], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Tipo], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Fk_serie_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numer");
            builder.Append("o_padre], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_bruta_corregida]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cantidad_neta_corregida], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.C_neta_corregida_litros], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Estado_liq_prov], T1.[V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Estado_liq_def], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_cam");
            builder.Append("paña], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_trans], T1.[V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.Desc_Destino_uva], T1.[V_AlbLiqLinParametros");
            // This run of arguments keeps the same positional rule as the rest of the list. The
            // Copage group starts at SerieCopage and continues through CantidadNetaCopage, ahead
            // of RendMigAlbs and EstimacionRI. Reordering them here without reordering the store
            // type's members would put, for example, NumeroCopage's value into the member declared
            // for SerieCopage.
            builder.Append("FijosSociosColumnas.SerieCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.N");
            builder.Append("umeroCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.SalidasCopage], T1.[V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.EntradasCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".RendCopage], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadBrutaCopage],");
            builder.Append(" T1.[V_AlbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], T1.[V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.RendMigAlbs], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.EstimacionRI], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Descripci");
            builder.Append("on], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.No_requiere_rend], T1.[V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Id_finca1], T1.[V_AlbLiqLinParametrosFijosSoci");
            builder.Append("osColumnas.Id_finca2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca3], ");
            builder.Append("T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Id_finca4], T1.[V_AlbLiqLinParametr");
            // The four Poligono, Sup_parcela, PV_Finca and PV_Parcela groups are listed group by
            // group: all four Poligono values first, then all four Sup_parcela values. They are
            // not listed field by field per finca. This order must follow the store type's member
            // order, not the order of the inner SELECT. That is why a mismatch here compiles only
            // if the swapped members happen to share a compatible type.
            builder.Append("osFijosSociosColumnas.Poligono1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.P");
            builder.Append("oligono2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Poligono3], T1.[V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Poligono4], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Sup_parcela1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcel");
            builder.Append("a2], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Sup_parcela4], T1.[V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.CodigoPostalFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Desc");
            builder.Append("MunicipioFinca1], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca1], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca2], T1.[V_AlbLiqLinParametrosFij");
            builder.Append("osSociosColumnas.PV_Finca3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Fin");
            builder.Append("ca4], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], T1.[V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.PV_Parcela2], T1.[V_AlbLiqLinParametrosFijosSocios");
            builder.Append("Columnas.PV_Parcela3], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Cava_guarda_superior], T1.[V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Estado_desglose_albaranes], T1.[V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Corredor_socio], T1.[V_AlbLiqLinParametrosFijosSocio");
            // Replica_serie, Replica_numero and Replica_cantidad_original, like every other
            // column, are copied with no filter. Every entity in the set produces one store
            // instance whether or not these values are set. The query has no WHERE clause, so an
            // empty entity set yields an empty collection rather than an error.
            builder.Append("sColumnas.Contrato], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_serie]");
            builder.Append(", T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Replica_numero], T1.[V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Replica_cantidad_original], T1.[V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Asociacion_compra], T1.[V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Numero_EMCS], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito");
            builder.Append("_almacen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_fecha_alm");
            builder.Append("acen], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_albaran], T1.[V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Venta_deposito_numero_linea_albaran], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_albaran], T1.[V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_serie], T1.[V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Clasificacion_ECO], T1.[V_AlbLiqLinParametrosFijosSoc");
            builder.Append("iosColumnas.Id_gen_otra_empresa], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.P");
            builder.Append("recio_transportista], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Emails], T1.[");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Telefonos], T1.[V_AlbLiqLinParametrosFi");
            // The audit-style columns Estado, Usuario_anulacion, Fecha_anulacion,
            // Usuario_creacion, Fecha_creacion, Usuario_modificacion and Fecha_modificacion close
            // the argument list. Fecha_modificacion is the last argument. Its closing bracket and
            // the constructor's closing parenthesis arrive together as "modificacion])" in the
            // next fragment, so no comma may follow it.
            builder.Append("josSociosColumnas.Estado], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_");
            builder.Append("anulacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_anulacion], T1.[V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Usuario_creacion], T1.[V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Fecha_creacion], T1.[V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Usuario_modificacion], T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_");
            // Here the constructor call ends and the FROM clause opens a nested SELECT. That
            // subquery is what defines the names T1 exposes. Trace the first column: T.Bascula AS
            // [V_AlbLiqLinParametrosFijosSociosColumnas.Bascula] gives T1 a column with that
            // alias. The outer T1.[V_AlbLiqLinParametrosFijosSociosColumnas.Bascula] reads it as
            // the first constructor argument, which fills the store type's first member.
            builder.Append("modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Bascula AS [V_AlbLiqL");
            builder.Append("inParametrosFijosSociosColumnas.Bascula], \r\n            T.Serie AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Serie], \r\n            T.Numero AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiq");
            // T.[Fk_campaña] is bracketed because the source property name contains ñ. The same
            // happens for Desc_campaña, Estado_valor_campaña, Materias_extrañas and each Tamaño_
            // column in this SELECT. Names made only of ASCII letters, digits and underscores are
            // written bare, as in T.Fk_seccion. A new column whose name has ñ should follow the
            // bracketed form.
            builder.Append("LinParametrosFijosSociosColumnas.Desc_seccion], \r\n            T.[Fk_campaña] AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Fk_campaña], \r\n            T.[Desc_cam");
            // Fragments that hold only "\r\n" and spaces indent the query text for reading. Entity
            // SQL ignores that whitespace between tokens, so it does not change the meaning. A
            // space inside a token, or the one separating AS from an alias, is different: removing
            // it would merge two words, such as turning "AS [" into "AS[" (still valid) but
            // "T.Fecha AS" into "T.FechaAS" (not valid).
            builder.Append("paña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Desc_campaña], \r\n            ");
            builder.Append("T.Fecha AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha], \r\n            T.Fec");
            builder.Append("ha_operacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_operacion], \r\n  ");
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
            // T.Id is copied like any other property and is not singled out here. The inner SELECT
            // does not group, join or deduplicate. If several entities share an Id, each still
            // produces its own store instance, and the query takes no view on which member is the
            // key.
            builder.Append("nParametrosFijosSociosColumnas.Desc_municipio_no_socios], \r\n            T.Id AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Id], \r\n            T.Socio2_codigo AS ");
            builder.Append("[V_AlbLiqLinParametrosFijosSociosColumnas.Socio2_codigo], \r\n            T.Safata");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Safata], \r\n            T.Vector AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Vector], \r\n            T.Su_referenci");
            builder.Append("a AS [V_AlbLiqLinParametrosFijosSociosColumnas.Su_referencia], \r\n            T.F");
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
            builder.Append("\r\n            T.Precio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio], \r\n ");
            builder.Append("           T.Cantidad_finca_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Canti");
            // Unlike the outer constructor list, the order of lines in this inner SELECT does not
            // affect the result. The outer query reads each column by its alias, not by position.
            // Moving "T.Finca AS [...Finca]" elsewhere in this list changes nothing, while moving
            // T1.[...Finca] in the constructor list above would shift values between members.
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
            // No conversion is written on any source property, so each value keeps the type it has
            // on the conceptual entity. For the constructor to accept it, that type must be usable
            // for the store member in the same position. Changing a property's type on only one
            // side of the mapping would make the query fail to compile here rather than convert
            // the value.
            builder.Append("etrosFijosSociosColumnas.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Almacen], \r\n            T.Lote AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Lote], \r\n            T.Observaciones_linea AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Observaciones_linea], \r\n            T.Destino_");
            builder.Append("uva AS [V_AlbLiqLinParametrosFijosSociosColumnas.Destino_uva], \r\n            T.D");
            builder.Append("oc_guia AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_guia], \r\n            T.");
            builder.Append("Doc_relacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Doc_relacion], \r\n     ");
            builder.Append("       T.Do_1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_1], \r\n            ");
            builder.Append("T.Do_2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_2], \r\n            T.Do_3 ");
            builder.Append("AS [V_AlbLiqLinParametrosFijosSociosColumnas.Do_3], \r\n            T.Traspasado_r");
            builder.Append("vc AS [V_AlbLiqLinParametrosFijosSociosColumnas.Traspasado_rvc], \r\n            T");
            builder.Append(".No_traspasar_rvc AS [V_AlbLiqLinParametrosFijosSociosColumnas.No_traspasar_rvc]");
            builder.Append(", \r\n            T.Fk_codigo_reparto AS [V_AlbLiqLinParametrosFijosSociosColumnas");
            builder.Append(".Fk_codigo_reparto], \r\n            T.Desc_serie AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Desc_serie], \r\n            T.Desc_articulo AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Desc_Do2], \r\n            T.Desc_Do3 AS [V_AlbLiqLinP");
            builder.Append("arametrosFijosSociosColumnas.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Paraje], \r\n            T.Desc_almacen AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Desc_almacen], \r\n            T.Desc_envase AS [V_");
            builder.Append("AlbLiqLinParametrosFijosSociosColumnas.Desc_envase], \r\n            T.Rendimiento");
            builder.Append("_anterior AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rendimiento_anterior], \r\n");
            builder.Append("            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Fecha_cambio_rendimiento], \r\n            T.Rendimiento AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Rendimiento], \r\n            T.Humedad AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Humedad], \r\n            T.Podrido AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Podrido], \r\n            T.Gluconico AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Gluconico], \r\n            T.Acidez AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Acidez], \r\n            T.Densidad AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Densidad], \r\n            T.Grado AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Grado], \r\n            T.Acidez_volatil AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Acidez_volatil], \r\n            T.Actidez_total_sulfu");
            builder.Append("rica AS [V_AlbLiqLinParametrosFijosSociosColumnas.Actidez_total_sulfurica], \r\n  ");
            builder.Append("          T.Cascara AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascara], \r\n   ");
            builder.Append("         T.Materia_grasa AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materia_gr");
            builder.Append("asa], \r\n            T.Mal_peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.M");
            builder.Append("al_peladas], \r\n            T.Fallado AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Fallado], \r\n            T.Mezcla AS [V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("Mezcla], \r\n            T.Capas_color AS [V_AlbLiqLinParametrosFijosSociosColumna");
            // T.[Tamaño_grande] and T.[Tamaño_pequeño] are the bracketed source names. Their
            // aliases keep the same spelling inside the longer bracketed alias, so outer and inner
            // still match exactly. The bracket style differs between the source side and the alias
            // side only because the alias is already wrapped as a whole.
            builder.Append("s.Capas_color], \r\n            T.[Tamaño_grande] AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Tamaño_grande], \r\n            T.[Tamaño_pequeño] AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Tamaño_pequeño], \r\n            T.Sucio AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Sucio], \r\n            T.Control_visual_calidad AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Control_visual_calidad], \r\n          ");
            builder.Append("  T.[Materias_extrañas] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Materias_ex");
            builder.Append("trañas], \r\n            T.Rendimiento_industrial AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Rendimiento_industrial], \r\n            T.Estimacion_rendimiento_ind");
            builder.Append("ustrial AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estimacion_rendimiento_indu");
            builder.Append("strial], \r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.Aceite_sobre_seco], \r\n            T.Codigos_persona AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Codigos_persona], \r\n            T.Nombres_persona AS [V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.Nombres_persona], \r\n            T.Partic");
            builder.Append("iones AS [V_AlbLiqLinParametrosFijosSociosColumnas.Particiones], \r\n            T");
            builder.Append(".Fecha_cerrado AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_cerrado], \r\n  ");
            builder.Append("          T.Cascall AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascall], \r\n   ");
            builder.Append("         T.Cascallot AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cascallot], \r\n");
            builder.Append("            T.Piedras AS [V_AlbLiqLinParametrosFijosSociosColumnas.Piedras], \r\n ");
            builder.Append("           T.Otros AS [V_AlbLiqLinParametrosFijosSociosColumnas.Otros], \r\n      ");
            // This fragment ends with "\r" and the next one begins with "\n". The carriage return
            // and line feed of one line break are split across two Append calls. Once joined they
            // form an ordinary "\r\n", so the break is whitespace like any other. Keep the two
            // fragments adjacent, because inserting text between them would separate the pair.
            builder.Append("      T.Apolilladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Apolilladas], \r");
            builder.Append("\n            T.Engomadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Engomadas]");
            builder.Append(", \r\n            T.Rancias AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rancias],");
            builder.Append(" \r\n            T.Florecidas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Floreci");
            builder.Append("das], \r\n            T.Gemelas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gemel");
            builder.Append("as], \r\n            T.Rascadas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Rasca");
            builder.Append("das], \r\n            T.Viejas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Viejas");
            builder.Append("], \r\n            T.Peladas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Peladas]");
            builder.Append(", \r\n            T.Migradas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Migradas");
            builder.Append("], \r\n            T.Aflatoxinas AS [V_AlbLiqLinParametrosFijosSociosColumnas.Afla");
            builder.Append("toxinas], \r\n            T.Trozo AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tro");
            // T.[Tamaño_bajo_9] through T.[Tamaño_17_18], then T.[Tamaño_sobre_18] further on,
            // each map one source property to one alias. Tamaño_sobre_18 is not next to the other
            // size columns in either list; it follows Piezas_onza. That placement matters in the
            // outer constructor list, where it fixes which store member receives it. Its position
            // in this inner list makes no difference.
            builder.Append("zo], \r\n            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Tamaño_bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Tamaño_9_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinParamet");
            builder.Append("rosFijosSociosColumnas.Tamaño_10_11], \r\n            T.[Tamaño_11_12] AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Tamaño_11_12], \r\n            T.[Tamaño_12_13] ");
            builder.Append("AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_12_13], \r\n            T.[Tam");
            builder.Append("año_13_14] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_13_14], \r\n       ");
            builder.Append("     T.[Tamaño_14_15] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Tamaño_14_15]");
            builder.Append(", \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Ta");
            builder.Append("maño_15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinParametrosFijosSocios");
            builder.Append("Columnas.Tamaño_16_17], \r\n            T.[Tamaño_17_18] AS [V_AlbLiqLinParametros");
            builder.Append("FijosSociosColumnas.Tamaño_17_18], \r\n            T.Maquina AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Rancimat], \r\n            T.Grado_laboratorio AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.Grado_laboratorio], \r\n            T.ATS_labora");
            builder.Append("torio AS [V_AlbLiqLinParametrosFijosSociosColumnas.ATS_laboratorio], \r\n         ");
            builder.Append("   T.Gluconico_laboratorio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Gluconic");
            builder.Append("o_laboratorio], \r\n            T.Bonificacion_transporte AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.Bonificacion_transporte], \r\n            T.Dias_diferencia_d");
            builder.Append("eposito AS [V_AlbLiqLinParametrosFijosSociosColumnas.Dias_diferencia_deposito], ");
            builder.Append("\r\n            T.Gastos_almacenaje AS [V_AlbLiqLinParametrosFijosSociosColumnas.G");
            builder.Append("astos_almacenaje], \r\n            T.Piezas_onza AS [V_AlbLiqLinParametrosFijosSoc");
            // Each alias is declared once in this SELECT. Declaring the same alias twice would
            // make an outer T1.[...] reference ambiguous. Declaring an alias that no outer
            // argument uses would add a column to T1 that never reaches the constructed store
            // instance.
            builder.Append("iosColumnas.Piezas_onza], \r\n            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Tamaño_sobre_18], \r\n            T.Linea AS [V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Linea], \r\n            T.Tags_articulo AS [V_AlbLiq");
            builder.Append("LinParametrosFijosSociosColumnas.Tags_articulo], \r\n            T.Tipo AS [V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Tipo], \r\n            T.Fk_serie_padre AS [V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.Fk_serie_padre], \r\n            T.Fk_numero");
            builder.Append("_padre AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fk_numero_padre], \r\n        ");
            builder.Append("    T.Cantidad_bruta_corregida AS [V_AlbLiqLinParametrosFijosSociosColumnas.Cant");
            builder.Append("idad_bruta_corregida], \r\n            T.Cantidad_neta_corregida AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Cantidad_neta_corregida], \r\n            T.C_neta_cor");
            builder.Append("regida_kilos AS [V_AlbLiqLinParametrosFijosSociosColumnas.C_neta_corregida_kilos");
            builder.Append("], \r\n            T.C_neta_corregida_litros AS [V_AlbLiqLinParametrosFijosSociosC");
            builder.Append("olumnas.C_neta_corregida_litros], \r\n            T.Estado_liq_prov AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Estado_liq_prov], \r\n            T.Estado_liq_def ");
            builder.Append("AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_liq_def], \r\n            T.[E");
            builder.Append("stado_valor_campaña] AS [V_AlbLiqLinParametrosFijosSociosColumnas.Estado_valor_c");
            builder.Append("ampaña], \r\n            T.Estado_liq_trans AS [V_AlbLiqLinParametrosFijosSociosCo");
            builder.Append("lumnas.Estado_liq_trans], \r\n            T.Desc_Destino_uva AS [V_AlbLiqLinParame");
            builder.Append("trosFijosSociosColumnas.Desc_Destino_uva], \r\n            T.SerieCopage AS [V_Alb");
            builder.Append("LiqLinParametrosFijosSociosColumnas.SerieCopage], \r\n            T.NumeroCopage A");
            builder.Append("S [V_AlbLiqLinParametrosFijosSociosColumnas.NumeroCopage], \r\n            T.Fecha");
            builder.Append("Copage AS [V_AlbLiqLinParametrosFijosSociosColumnas.FechaCopage], \r\n            ");
            builder.Append("T.SalidasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.SalidasCopage], \r\n ");
            builder.Append("           T.EntradasCopage AS [V_AlbLiqLinParametrosFijosSociosColumnas.Entrada");
            builder.Append("sCopage], \r\n            T.RendCopage AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.RendCopage], \r\n            T.CantidadBrutaCopage AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.CantidadBrutaCopage], \r\n            T.CantidadNetaCopage AS [V_A");
            builder.Append("lbLiqLinParametrosFijosSociosColumnas.CantidadNetaCopage], \r\n            T.RendM");
            builder.Append("igAlbs AS [V_AlbLiqLinParametrosFijosSociosColumnas.RendMigAlbs], \r\n            ");
            builder.Append("T.EstimacionRI AS [V_AlbLiqLinParametrosFijosSociosColumnas.EstimacionRI], \r\n   ");
            builder.Append("         T.Descripcion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Descripcion]");
            builder.Append(", \r\n            T.No_requiere_rend AS [V_AlbLiqLinParametrosFijosSociosColumnas.");
            builder.Append("No_requiere_rend], \r\n            T.Id_finca1 AS [V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Id_finca1], \r\n            T.Id_finca2 AS [V_AlbLiqLinParametrosFijosSo");
            builder.Append("ciosColumnas.Id_finca2], \r\n            T.Id_finca3 AS [V_AlbLiqLinParametrosFijo");
            builder.Append("sSociosColumnas.Id_finca3], \r\n            T.Id_finca4 AS [V_AlbLiqLinParametrosF");
            builder.Append("ijosSociosColumnas.Id_finca4], \r\n            T.Poligono1 AS [V_AlbLiqLinParametr");
            builder.Append("osFijosSociosColumnas.Poligono1], \r\n            T.Poligono2 AS [V_AlbLiqLinParam");
            builder.Append("etrosFijosSociosColumnas.Poligono2], \r\n            T.Poligono3 AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Poligono3], \r\n            T.Poligono4 AS [V_AlbLiqLi");
            builder.Append("nParametrosFijosSociosColumnas.Poligono4], \r\n            T.Sup_parcela1 AS [V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.Sup_parcela1], \r\n            T.Sup_parcela2");
            builder.Append(" AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela2], \r\n            T.Sup");
            builder.Append("_parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela3], \r\n        ");
            builder.Append("    T.Sup_parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.Sup_parcela4], \r");
            // CodigoPostalFinca1 and DescMunicipioFinca1 exist only for the first finca, unlike
            // the four-member Poligono, Sup_parcela and PV_ groups around them. Each is copied
            // unchanged, and no counterpart for fincas 2 to 4 is built or derived here.
            builder.Append("\n            T.CodigoPostalFinca1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.C");
            builder.Append("odigoPostalFinca1], \r\n            T.DescMunicipioFinca1 AS [V_AlbLiqLinParametro");
            builder.Append("sFijosSociosColumnas.DescMunicipioFinca1], \r\n            T.PV_Finca1 AS [V_AlbLi");
            builder.Append("qLinParametrosFijosSociosColumnas.PV_Finca1], \r\n            T.PV_Finca2 AS [V_Al");
            builder.Append("bLiqLinParametrosFijosSociosColumnas.PV_Finca2], \r\n            T.PV_Finca3 AS [V");
            builder.Append("_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca3], \r\n            T.PV_Finca4 AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Finca4], \r\n            T.PV_Parcel");
            builder.Append("a1 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela1], \r\n            T.PV");
            builder.Append("_Parcela2 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela2], \r\n         ");
            builder.Append("   T.PV_Parcela3 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela3], \r\n  ");
            builder.Append("          T.PV_Parcela4 AS [V_AlbLiqLinParametrosFijosSociosColumnas.PV_Parcela4");
            builder.Append("], \r\n            T.Cava_guarda_superior AS [V_AlbLiqLinParametrosFijosSociosColu");
            builder.Append("mnas.Cava_guarda_superior], \r\n            T.Estado_desglose_albaranes AS [V_AlbL");
            builder.Append("iqLinParametrosFijosSociosColumnas.Estado_desglose_albaranes], \r\n            T.C");
            builder.Append("orredor_socio AS [V_AlbLiqLinParametrosFijosSociosColumnas.Corredor_socio], \r\n  ");
            builder.Append("          T.Contrato AS [V_AlbLiqLinParametrosFijosSociosColumnas.Contrato], \r\n ");
            builder.Append("           T.Replica_serie AS [V_AlbLiqLinParametrosFijosSociosColumnas.Replica_");
            builder.Append("serie], \r\n            T.Replica_numero AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Replica_numero], \r\n            T.Replica_cantidad_original AS [V_AlbLiqLinPa");
            builder.Append("rametrosFijosSociosColumnas.Replica_cantidad_original], \r\n            T.Asociaci");
            builder.Append("on_compra AS [V_AlbLiqLinParametrosFijosSociosColumnas.Asociacion_compra], \r\n   ");
            builder.Append("         T.Numero_EMCS AS [V_AlbLiqLinParametrosFijosSociosColumnas.Numero_EMCS]");
            builder.Append(", \r\n            T.Venta_deposito_almacen AS [V_AlbLiqLinParametrosFijosSociosCol");
            builder.Append("umnas.Venta_deposito_almacen], \r\n            T.Venta_deposito_fecha_almacen AS [");
            builder.Append("V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_fecha_almacen], \r\n      ");
            builder.Append("      T.Venta_deposito_numero AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta");
            builder.Append("_deposito_numero], \r\n            T.Venta_deposito_numero_albaran AS [V_AlbLiqLin");
            builder.Append("ParametrosFijosSociosColumnas.Venta_deposito_numero_albaran], \r\n            T.Ve");
            builder.Append("nta_deposito_numero_linea_albaran AS [V_AlbLiqLinParametrosFijosSociosColumnas.V");
            builder.Append("enta_deposito_numero_linea_albaran], \r\n            T.Venta_deposito_seccion_alba");
            builder.Append("ran AS [V_AlbLiqLinParametrosFijosSociosColumnas.Venta_deposito_seccion_albaran]");
            builder.Append(", \r\n            T.Venta_deposito_serie AS [V_AlbLiqLinParametrosFijosSociosColum");
            builder.Append("nas.Venta_deposito_serie], \r\n            T.Clasificacion_ECO AS [V_AlbLiqLinPara");
            builder.Append("metrosFijosSociosColumnas.Clasificacion_ECO], \r\n            T.Id_gen_otra_empres");
            builder.Append("a AS [V_AlbLiqLinParametrosFijosSociosColumnas.Id_gen_otra_empresa], \r\n         ");
            builder.Append("   T.Precio_transportista AS [V_AlbLiqLinParametrosFijosSociosColumnas.Precio_tr");
            builder.Append("ansportista], \r\n            T.Emails AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Emails], \r\n            T.Telefonos AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Telefonos], \r\n            T.Estado AS [V_AlbLiqLinParametrosFijosSociosColumna");
            builder.Append("s.Estado], \r\n            T.Usuario_anulacion AS [V_AlbLiqLinParametrosFijosSocio");
            builder.Append("sColumnas.Usuario_anulacion], \r\n            T.Fecha_anulacion AS [V_AlbLiqLinPar");
            builder.Append("ametrosFijosSociosColumnas.Fecha_anulacion], \r\n            T.Usuario_creacion AS");
            builder.Append(" [V_AlbLiqLinParametrosFijosSociosColumnas.Usuario_creacion], \r\n            T.Fe");
            builder.Append("cha_creacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Fecha_creacion], \r\n   ");
            builder.Append("         T.Usuario_modificacion AS [V_AlbLiqLinParametrosFijosSociosColumnas.Usu");
            builder.Append("ario_modificacion], \r\n            T.Fecha_modificacion AS [V_AlbLiqLinParametros");
            // Besides the view's columns, each row of T1 carries the constant True under the name
            // _from0. The outer constructor lists only the bracketed view aliases, so this value
            // stays in T1's rows. The fragment ends with "F" and the next begins "ROM", another
            // keyword split across a fragment boundary that only works because the two are
            // appended back to back.
            builder.Append("FijosSociosColumnas.Fecha_modificacion], \r\n            True AS _from0\r\n        F");
            // The source is the entity set V_AlbLiqLinParametrosFijosSociosColumnas in the
            // container Entities, bound to T. The subquery is closed and named T1, which the outer
            // arguments refer to. With no WHERE, join or ordering, the store collection holds one
            // instance per entity, in no order that this query fixes.
            builder.Append("ROM Entities.V_AlbLiqLinParametrosFijosSociosColumnas AS T\r\n    ) AS T1");
            // The key joins the store container name and the extent name with a dot. This names
            // the extent the query text describes, and the value is the text assembled above.
            // ToString is called once, after the last fragment is appended, so the returned query
            // is complete. If either string changes, the key and the constructed store type must
            // still refer to the same extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinParametrosFijosSociosColumnas", builder.ToString());
        }
    }
}
