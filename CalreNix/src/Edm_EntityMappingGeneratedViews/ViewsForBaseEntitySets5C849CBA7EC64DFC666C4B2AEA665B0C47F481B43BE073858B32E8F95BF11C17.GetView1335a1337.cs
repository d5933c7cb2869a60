/*
 * Supplies Entity Framework mapping views as pairs of an entity set name and an Entity SQL query
 * that produces that set's rows from the other side of the mapping. GetView1335 and GetView1337
 * key conceptual sets in the Entities container and read from AgrocoopModelStoreContainer.
 * GetView1336 keys the store set V_AutoConsumos and reads from the conceptual set, so it and
 * GetView1337 form a mirrored pair. Each query has the same shape: an inner SELECT renames every
 * source column to a dotted alias, and an outer SELECT VALUE passes those aliases by position to
 * the target type's constructor. The methods share no state and build their text from literals
 * alone, so they can run in any order and always return equal results. They are private, so only
 * other members of this partial class, which derives from EntityViewContainer, can call them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query that yields each AgrocoopModel.V_AlbLiqLinTotal entity from the store
        /// set of the same name. The text is cut into fixed-width pieces without regard to tokens,
        /// so a single column name can span two Append calls. To add, drop or rename a column, edit
        /// the joined text and re-cut it rather than patching one piece. Change the constructor
        /// argument list and the inner alias list together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1335()
        {
            // The number is only the buffer size reserved up front. If it covers the joined
            // length, the Appends never have to grow the buffer. A smaller or larger value changes
            // how often the buffer is reallocated, never the text produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14339);
            // The leading line breaks and indentation are whitespace to Entity SQL, and "--
            // Constructing ..." is a comment that runs to the end of its line, so neither changes
            // the query. The type name is cut mid-word: "[AgrocoopModel.V_Al" here and
            // "bLiqLinTotal]" on the next line form the one bracketed name of the conceptual
            // entity type being constructed.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinTotal\r\n        [AgrocoopModel.V_Al");
            // Constructor arguments are bound by position, not by alias: the Nth T1 column fills
            // the Nth property of the entity type. For example, Serie, Numero, Fk_seccion,
            // Fk_centro, Desc_centro, Desc_seccion, Fk_campana and Desc_campana come first, so
            // Fecha is the ninth argument and lands in the type's ninth property. Inserting a
            // column anywhere but its matching slot shifts every value after it into the wrong
            // property.
            builder.Append("bLiqLinTotal](T1.[V_AlbLiqLinTotal.Serie], T1.[V_AlbLiqLinTotal.Numero], T1.[V_A");
            builder.Append("lbLiqLinTotal.Fk_seccion], T1.[V_AlbLiqLinTotal.Fk_centro], T1.[V_AlbLiqLinTotal");
            builder.Append(".Desc_centro], T1.[V_AlbLiqLinTotal.Desc_seccion], T1.[V_AlbLiqLinTotal.Fk_campa");
            builder.Append("na], T1.[V_AlbLiqLinTotal.Desc_campana], T1.[V_AlbLiqLinTotal.Fecha], T1.[V_AlbL");
            builder.Append("iqLinTotal.Fecha_operacion], T1.[V_AlbLiqLinTotal.Hora_entrada], T1.[V_AlbLiqLin");
            builder.Append("Total.Hora_salida], T1.[V_AlbLiqLinTotal.Visto_web], T1.[V_AlbLiqLinTotal.Portad");
            builder.Append("or_codigo], T1.[V_AlbLiqLinTotal.Portador_nif], T1.[V_AlbLiqLinTotal.Portador_no");
            builder.Append("mbre], T1.[V_AlbLiqLinTotal.Fk_transportista], T1.[V_AlbLiqLinTotal.Nombre_trans");
            builder.Append("portista], T1.[V_AlbLiqLinTotal.Matricula], T1.[V_AlbLiqLinTotal.Serie_doc_orige");
            builder.Append("n], T1.[V_AlbLiqLinTotal.Doc_origen], T1.[V_AlbLiqLinTotal.Observaciones], T1.[V");
            builder.Append("_AlbLiqLinTotal.Tipo_liq], T1.[V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], T1.[V_Al");
            builder.Append("bLiqLinTotal.Municipio_no_socios], T1.[V_AlbLiqLinTotal.Desc_municipio_no_socios");
            builder.Append("], T1.[V_AlbLiqLinTotal.Socio2_codigo], T1.[V_AlbLiqLinTotal.Safata], T1.[V_AlbL");
            builder.Append("iqLinTotal.Vector], T1.[V_AlbLiqLinTotal.Su_referencia], T1.[V_AlbLiqLinTotal.Fe");
            builder.Append("cha_validacion], T1.[V_AlbLiqLinTotal.Usuario_validacion], T1.[V_AlbLiqLinTotal.");
            builder.Append("Linea], T1.[V_AlbLiqLinTotal.Articulo], T1.[V_AlbLiqLinTotal.Desc_articulo], T1.");
            builder.Append("[V_AlbLiqLinTotal.Id_alb_liq_lin], T1.[V_AlbLiqLinTotal.Desc_articulo_corta], T1");
            builder.Append(".[V_AlbLiqLinTotal.Tags_articulo], T1.[V_AlbLiqLinTotal.C_postal], T1.[V_AlbLiqL");
            builder.Append("inTotal.Envase], T1.[V_AlbLiqLinTotal.Desc_envase], T1.[V_AlbLiqLinTotal.Bultos]");
            builder.Append(", T1.[V_AlbLiqLinTotal.Cantidad_con_tara], T1.[V_AlbLiqLinTotal.Cantidad_tara], ");
            builder.Append("T1.[V_AlbLiqLinTotal.Cantidad_bruta], T1.[V_AlbLiqLinTotal.Cantidad_neta], T1.[V");
            builder.Append("_AlbLiqLinTotal.Precio], T1.[V_AlbLiqLinTotal.Finca], T1.[V_AlbLiqLinTotal.Desc_");
            builder.Append("finca], T1.[V_AlbLiqLinTotal.Parcela], T1.[V_AlbLiqLinTotal.Desc_parcela], T1.[V");
            builder.Append("_AlbLiqLinTotal.Almacen], T1.[V_AlbLiqLinTotal.Desc_almacen], T1.[V_AlbLiqLinTot");
            builder.Append("al.Lote], T1.[V_AlbLiqLinTotal.Obs_linea], T1.[V_AlbLiqLinTotal.Destino_uva], T1");
            builder.Append(".[V_AlbLiqLinTotal.Doc_guia], T1.[V_AlbLiqLinTotal.Doc_relacion], T1.[V_AlbLiqLi");
            builder.Append("nTotal.Do_1], T1.[V_AlbLiqLinTotal.Desc_Do1], T1.[V_AlbLiqLinTotal.Do_2], T1.[V_");
            builder.Append("AlbLiqLinTotal.Desc_Do2], T1.[V_AlbLiqLinTotal.Do_3], T1.[V_AlbLiqLinTotal.Desc_");
            builder.Append("Do3], T1.[V_AlbLiqLinTotal.Traspasado_rvc], T1.[V_AlbLiqLinTotal.No_traspasar_rv");
            builder.Append("c], T1.[V_AlbLiqLinTotal.Paraje], T1.[V_AlbLiqLinTotal.Persona], T1.[V_AlbLiqLin");
            builder.Append("Total.Particion], T1.[V_AlbLiqLinTotal.Cantidad_bruta_socio], T1.[V_AlbLiqLinTot");
            builder.Append("al.Cantidad_neta_socio], T1.[V_AlbLiqLinTotal.Liquidado], T1.[V_AlbLiqLinTotal.C");
            builder.Append("ontrol_visual_calidad], T1.[V_AlbLiqLinTotal.Sucio], T1.[V_AlbLiqLinTotal.Tamany");
            builder.Append("o_pequenyo], T1.[V_AlbLiqLinTotal.Tamanyo_grande], T1.[V_AlbLiqLinTotal.Capas_co");
            builder.Append("lor], T1.[V_AlbLiqLinTotal.Mezcla], T1.[V_AlbLiqLinTotal.Fallado], T1.[V_AlbLiqL");
            builder.Append("inTotal.Mal_peladas], T1.[V_AlbLiqLinTotal.Materia_grasa], T1.[V_AlbLiqLinTotal.");
            builder.Append("Cascara], T1.[V_AlbLiqLinTotal.Actidez_total_sulfurica], T1.[V_AlbLiqLinTotal.Ac");
            builder.Append("idez_volatil], T1.[V_AlbLiqLinTotal.Grado], T1.[V_AlbLiqLinTotal.Densidad], T1.[");
            builder.Append("V_AlbLiqLinTotal.Acidez], T1.[V_AlbLiqLinTotal.Gluconico], T1.[V_AlbLiqLinTotal.");
            builder.Append("Podrido], T1.[V_AlbLiqLinTotal.Humedad], T1.[V_AlbLiqLinTotal.Rendimiento], T1.[");
            builder.Append("V_AlbLiqLinTotal.Rendimiento_industrial], T1.[V_AlbLiqLinTotal.Estimacion_rendim");
            builder.Append("iento_industrial], T1.[V_AlbLiqLinTotal.Aceite_sobre_seco], T1.[V_AlbLiqLinTotal");
            builder.Append(".Nombre_socio], T1.[V_AlbLiqLinTotal.Tags_socio], T1.[V_AlbLiqLinTotal.Cascall],");
            builder.Append(" T1.[V_AlbLiqLinTotal.Cascallot], T1.[V_AlbLiqLinTotal.Piedras], T1.[V_AlbLiqLin");
            builder.Append("Total.Otros], T1.[V_AlbLiqLinTotal.Apolilladas], T1.[V_AlbLiqLinTotal.Engomadas]");
            builder.Append(", T1.[V_AlbLiqLinTotal.Rancias], T1.[V_AlbLiqLinTotal.Florecidas], T1.[V_AlbLiqL");
            builder.Append("inTotal.Gemelas], T1.[V_AlbLiqLinTotal.Rascadas], T1.[V_AlbLiqLinTotal.Viejas], ");
            builder.Append("T1.[V_AlbLiqLinTotal.Peladas], T1.[V_AlbLiqLinTotal.Migradas], T1.[V_AlbLiqLinTo");
            // The Tamaño_ aliases keep the ñ of their names. The bracket opened in
            // "[V_AlbLiqLinTotal.Tamaño_bajo_" closes on the next line after "9", so both pieces
            // must be edited together.
            builder.Append("tal.Aflatoxinas], T1.[V_AlbLiqLinTotal.Trozo], T1.[V_AlbLiqLinTotal.Tamaño_bajo_");
            builder.Append("9], T1.[V_AlbLiqLinTotal.Tamaño_9_10], T1.[V_AlbLiqLinTotal.Tamaño_10_11], T1.[V");
            builder.Append("_AlbLiqLinTotal.Tamaño_11_12], T1.[V_AlbLiqLinTotal.Tamaño_12_13], T1.[V_AlbLiqL");
            builder.Append("inTotal.Tamaño_13_14], T1.[V_AlbLiqLinTotal.Tamaño_14_15], T1.[V_AlbLiqLinTotal.");
            builder.Append("Tamaño_15_16], T1.[V_AlbLiqLinTotal.Tamaño_16_17], T1.[V_AlbLiqLinTotal.Tamaño_1");
            builder.Append("7_18], T1.[V_AlbLiqLinTotal.Tamaño_sobre_18], T1.[V_AlbLiqLinTotal.Maquina], T1.");
            builder.Append("[V_AlbLiqLinTotal.Rancimat], T1.[V_AlbLiqLinTotal.Piezas_onza], T1.[V_AlbLiqLinT");
            builder.Append("otal.Tipo], T1.[V_AlbLiqLinTotal.Fk_serie_padre], T1.[V_AlbLiqLinTotal.Fk_numero");
            builder.Append("_padre], T1.[V_AlbLiqLinTotal.Libro_tipo_mov], T1.[V_AlbLiqLinTotal.Libro_num_mo");
            builder.Append("v], T1.[V_AlbLiqLinTotal.Libro_linea], T1.[V_AlbLiqLinTotal.Libro_Id], T1.[V_Alb");
            builder.Append("LiqLinTotal.Grado_laboratorio], T1.[V_AlbLiqLinTotal.ATS_laboratorio], T1.[V_Alb");
            builder.Append("LiqLinTotal.Gluconico_laboratorio], T1.[V_AlbLiqLinTotal.Gastos_almacenaje], T1.");
            builder.Append("[V_AlbLiqLinTotal.Fk_empresa], T1.[V_AlbLiqLinTotal.Desc_empresa], T1.[V_AlbLiqL");
            builder.Append("inTotal.Id_filtro], T1.[V_AlbLiqLinTotal.Socio_doc_origen], T1.[V_AlbLiqLinTotal");
            // The closing parenthesis ends the constructor call. Dias_diferencia_deposito is its
            // last argument, and it comes from the CAST in the inner query rather than straight
            // from a store column.
            builder.Append(".Bonificacion_transporte], T1.[V_AlbLiqLinTotal.Dias_diferencia_deposito])\r\n    ");
            // The inner query exposes each store column under an alias made of the entity name, a
            // dot and the property name. The brackets make the dot part of one identifier rather
            // than a member access. The outer list reads exactly these aliases, so a name present
            // in one list and absent from the other leaves the query unable to resolve it.
            builder.Append("FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqLinTotal.Serie], \r\n    ");
            builder.Append("        T.Numero AS [V_AlbLiqLinTotal.Numero], \r\n            T.Fk_seccion AS [V_");
            builder.Append("AlbLiqLinTotal.Fk_seccion], \r\n            T.Fk_centro AS [V_AlbLiqLinTotal.Fk_ce");
            builder.Append("ntro], \r\n            T.Desc_centro AS [V_AlbLiqLinTotal.Desc_centro], \r\n        ");
            builder.Append("    T.Desc_seccion AS [V_AlbLiqLinTotal.Desc_seccion], \r\n            T.Fk_campan");
            builder.Append("a AS [V_AlbLiqLinTotal.Fk_campana], \r\n            T.Desc_campana AS [V_AlbLiqLin");
            builder.Append("Total.Desc_campana], \r\n            T.Fecha AS [V_AlbLiqLinTotal.Fecha], \r\n      ");
            builder.Append("      T.Fecha_operacion AS [V_AlbLiqLinTotal.Fecha_operacion], \r\n            T.H");
            builder.Append("ora_entrada AS [V_AlbLiqLinTotal.Hora_entrada], \r\n            T.Hora_salida AS [");
            builder.Append("V_AlbLiqLinTotal.Hora_salida], \r\n            T.Visto_web AS [V_AlbLiqLinTotal.Vi");
            builder.Append("sto_web], \r\n            T.Portador_codigo AS [V_AlbLiqLinTotal.Portador_codigo],");
            builder.Append(" \r\n            T.Portador_nif AS [V_AlbLiqLinTotal.Portador_nif], \r\n            ");
            builder.Append("T.Portador_nombre AS [V_AlbLiqLinTotal.Portador_nombre], \r\n            T.Fk_tran");
            builder.Append("sportista AS [V_AlbLiqLinTotal.Fk_transportista], \r\n            T.Nombre_transpo");
            builder.Append("rtista AS [V_AlbLiqLinTotal.Nombre_transportista], \r\n            T.Matricula AS ");
            builder.Append("[V_AlbLiqLinTotal.Matricula], \r\n            T.Serie_doc_origen AS [V_AlbLiqLinTo");
            builder.Append("tal.Serie_doc_origen], \r\n            T.Doc_origen AS [V_AlbLiqLinTotal.Doc_orige");
            builder.Append("n], \r\n            T.Observaciones AS [V_AlbLiqLinTotal.Observaciones], \r\n       ");
            builder.Append("     T.Tipo_liq AS [V_AlbLiqLinTotal.Tipo_liq], \r\n            T.Tarjeta_rvc_no_s");
            builder.Append("ocios AS [V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], \r\n            T.Municipio_no_");
            builder.Append("socios AS [V_AlbLiqLinTotal.Municipio_no_socios], \r\n            T.Desc_municipio");
            builder.Append("_no_socios AS [V_AlbLiqLinTotal.Desc_municipio_no_socios], \r\n            T.Socio");
            builder.Append("2_codigo AS [V_AlbLiqLinTotal.Socio2_codigo], \r\n            T.Safata AS [V_AlbLi");
            builder.Append("qLinTotal.Safata], \r\n            T.Vector AS [V_AlbLiqLinTotal.Vector], \r\n      ");
            builder.Append("      T.Su_referencia AS [V_AlbLiqLinTotal.Su_referencia], \r\n            T.Fecha");
            builder.Append("_validacion AS [V_AlbLiqLinTotal.Fecha_validacion], \r\n            T.Usuario_vali");
            builder.Append("dacion AS [V_AlbLiqLinTotal.Usuario_validacion], \r\n            T.Linea AS [V_Alb");
            builder.Append("LiqLinTotal.Linea], \r\n            T.Articulo AS [V_AlbLiqLinTotal.Articulo], \r\n ");
            builder.Append("           T.Desc_articulo AS [V_AlbLiqLinTotal.Desc_articulo], \r\n            T.");
            builder.Append("Id_alb_liq_lin AS [V_AlbLiqLinTotal.Id_alb_liq_lin], \r\n            T.Desc_articu");
            builder.Append("lo_corta AS [V_AlbLiqLinTotal.Desc_articulo_corta], \r\n            T.Tags_articul");
            builder.Append("o AS [V_AlbLiqLinTotal.Tags_articulo], \r\n            T.C_postal AS [V_AlbLiqLinT");
            builder.Append("otal.C_postal], \r\n            T.Envase AS [V_AlbLiqLinTotal.Envase], \r\n         ");
            builder.Append("   T.Desc_envase AS [V_AlbLiqLinTotal.Desc_envase], \r\n            T.Bultos AS [V");
            builder.Append("_AlbLiqLinTotal.Bultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLinTotal.");
            builder.Append("Cantidad_con_tara], \r\n            T.Cantidad_tara AS [V_AlbLiqLinTotal.Cantidad_");
            builder.Append("tara], \r\n            T.Cantidad_bruta AS [V_AlbLiqLinTotal.Cantidad_bruta], \r\n  ");
            builder.Append("          T.Cantidad_neta AS [V_AlbLiqLinTotal.Cantidad_neta], \r\n            T.P");
            builder.Append("recio AS [V_AlbLiqLinTotal.Precio], \r\n            T.Finca AS [V_AlbLiqLinTotal.F");
            builder.Append("inca], \r\n            T.Desc_finca AS [V_AlbLiqLinTotal.Desc_finca], \r\n          ");
            builder.Append("  T.Parcela AS [V_AlbLiqLinTotal.Parcela], \r\n            T.Desc_parcela AS [V_Al");
            builder.Append("bLiqLinTotal.Desc_parcela], \r\n            T.Almacen AS [V_AlbLiqLinTotal.Almacen");
            builder.Append("], \r\n            T.Desc_almacen AS [V_AlbLiqLinTotal.Desc_almacen], \r\n          ");
            builder.Append("  T.Lote AS [V_AlbLiqLinTotal.Lote], \r\n            T.Obs_linea AS [V_AlbLiqLinTo");
            builder.Append("tal.Obs_linea], \r\n            T.Destino_uva AS [V_AlbLiqLinTotal.Destino_uva], \r");
            builder.Append("\n            T.Doc_guia AS [V_AlbLiqLinTotal.Doc_guia], \r\n            T.Doc_rela");
            builder.Append("cion AS [V_AlbLiqLinTotal.Doc_relacion], \r\n            T.Do_1 AS [V_AlbLiqLinTot");
            builder.Append("al.Do_1], \r\n            T.Desc_Do1 AS [V_AlbLiqLinTotal.Desc_Do1], \r\n           ");
            builder.Append(" T.Do_2 AS [V_AlbLiqLinTotal.Do_2], \r\n            T.Desc_Do2 AS [V_AlbLiqLinTota");
            builder.Append("l.Desc_Do2], \r\n            T.Do_3 AS [V_AlbLiqLinTotal.Do_3], \r\n            T.De");
            builder.Append("sc_Do3 AS [V_AlbLiqLinTotal.Desc_Do3], \r\n            T.Traspasado_rvc AS [V_AlbL");
            builder.Append("iqLinTotal.Traspasado_rvc], \r\n            T.No_traspasar_rvc AS [V_AlbLiqLinTota");
            builder.Append("l.No_traspasar_rvc], \r\n            T.Paraje AS [V_AlbLiqLinTotal.Paraje], \r\n    ");
            builder.Append("        T.Persona AS [V_AlbLiqLinTotal.Persona], \r\n            T.Particion AS [V");
            builder.Append("_AlbLiqLinTotal.Particion], \r\n            T.Cantidad_bruta_socio AS [V_AlbLiqLin");
            builder.Append("Total.Cantidad_bruta_socio], \r\n            T.Cantidad_neta_socio AS [V_AlbLiqLin");
            builder.Append("Total.Cantidad_neta_socio], \r\n            T.Liquidado AS [V_AlbLiqLinTotal.Liqui");
            builder.Append("dado], \r\n            T.Control_visual_calidad AS [V_AlbLiqLinTotal.Control_visua");
            builder.Append("l_calidad], \r\n            T.Sucio AS [V_AlbLiqLinTotal.Sucio], \r\n            T.T");
            builder.Append("amanyo_pequenyo AS [V_AlbLiqLinTotal.Tamanyo_pequenyo], \r\n            T.Tamanyo_");
            builder.Append("grande AS [V_AlbLiqLinTotal.Tamanyo_grande], \r\n            T.Capas_color AS [V_A");
            builder.Append("lbLiqLinTotal.Capas_color], \r\n            T.Mezcla AS [V_AlbLiqLinTotal.Mezcla],");
            builder.Append(" \r\n            T.Fallado AS [V_AlbLiqLinTotal.Fallado], \r\n            T.Mal_pela");
            builder.Append("das AS [V_AlbLiqLinTotal.Mal_peladas], \r\n            T.Materia_grasa AS [V_AlbLi");
            builder.Append("qLinTotal.Materia_grasa], \r\n            T.Cascara AS [V_AlbLiqLinTotal.Cascara],");
            builder.Append(" \r\n            T.Actidez_total_sulfurica AS [V_AlbLiqLinTotal.Actidez_total_sulf");
            builder.Append("urica], \r\n            T.Acidez_volatil AS [V_AlbLiqLinTotal.Acidez_volatil], \r\n ");
            builder.Append("           T.Grado AS [V_AlbLiqLinTotal.Grado], \r\n            T.Densidad AS [V_A");
            builder.Append("lbLiqLinTotal.Densidad], \r\n            T.Acidez AS [V_AlbLiqLinTotal.Acidez], \r\n");
            builder.Append("            T.Gluconico AS [V_AlbLiqLinTotal.Gluconico], \r\n            T.Podrido");
            builder.Append(" AS [V_AlbLiqLinTotal.Podrido], \r\n            T.Humedad AS [V_AlbLiqLinTotal.Hum");
            builder.Append("edad], \r\n            T.Rendimiento AS [V_AlbLiqLinTotal.Rendimiento], \r\n        ");
            builder.Append("    T.Rendimiento_industrial AS [V_AlbLiqLinTotal.Rendimiento_industrial], \r\n   ");
            builder.Append("         T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinTotal.Estimacion_ren");
            builder.Append("dimiento_industrial], \r\n            T.Aceite_sobre_seco AS [V_AlbLiqLinTotal.Ace");
            builder.Append("ite_sobre_seco], \r\n            T.Nombre_socio AS [V_AlbLiqLinTotal.Nombre_socio]");
            builder.Append(", \r\n            T.Tags_socio AS [V_AlbLiqLinTotal.Tags_socio], \r\n            T.C");
            builder.Append("ascall AS [V_AlbLiqLinTotal.Cascall], \r\n            T.Cascallot AS [V_AlbLiqLinT");
            builder.Append("otal.Cascallot], \r\n            T.Piedras AS [V_AlbLiqLinTotal.Piedras], \r\n      ");
            builder.Append("      T.Otros AS [V_AlbLiqLinTotal.Otros], \r\n            T.Apolilladas AS [V_Alb");
            builder.Append("LiqLinTotal.Apolilladas], \r\n            T.Engomadas AS [V_AlbLiqLinTotal.Engomad");
            builder.Append("as], \r\n            T.Rancias AS [V_AlbLiqLinTotal.Rancias], \r\n            T.Flor");
            builder.Append("ecidas AS [V_AlbLiqLinTotal.Florecidas], \r\n            T.Gemelas AS [V_AlbLiqLin");
            builder.Append("Total.Gemelas], \r\n            T.Rascadas AS [V_AlbLiqLinTotal.Rascadas], \r\n     ");
            builder.Append("       T.Viejas AS [V_AlbLiqLinTotal.Viejas], \r\n            T.Peladas AS [V_AlbL");
            builder.Append("iqLinTotal.Peladas], \r\n            T.Migradas AS [V_AlbLiqLinTotal.Migradas], \r\n");
            builder.Append("            T.Aflatoxinas AS [V_AlbLiqLinTotal.Aflatoxinas], \r\n            T.Tro");
            // From here to Tamaño_sobre_18, the source column names contain ñ and are written in
            // brackets on the left of AS as well, unlike the plain names above. Keep the source
            // and alias spellings identical when editing them.
            builder.Append("zo AS [V_AlbLiqLinTotal.Trozo], \r\n            T.[Tamaño_bajo_9] AS [V_AlbLiqLinT");
            builder.Append("otal.Tamaño_bajo_9], \r\n            T.[Tamaño_9_10] AS [V_AlbLiqLinTotal.Tamaño_9");
            builder.Append("_10], \r\n            T.[Tamaño_10_11] AS [V_AlbLiqLinTotal.Tamaño_10_11], \r\n     ");
            builder.Append("       T.[Tamaño_11_12] AS [V_AlbLiqLinTotal.Tamaño_11_12], \r\n            T.[Tam");
            builder.Append("año_12_13] AS [V_AlbLiqLinTotal.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS");
            builder.Append(" [V_AlbLiqLinTotal.Tamaño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLin");
            builder.Append("Total.Tamaño_14_15], \r\n            T.[Tamaño_15_16] AS [V_AlbLiqLinTotal.Tamaño_");
            builder.Append("15_16], \r\n            T.[Tamaño_16_17] AS [V_AlbLiqLinTotal.Tamaño_16_17], \r\n   ");
            builder.Append("         T.[Tamaño_17_18] AS [V_AlbLiqLinTotal.Tamaño_17_18], \r\n            T.[T");
            builder.Append("amaño_sobre_18] AS [V_AlbLiqLinTotal.Tamaño_sobre_18], \r\n            T.Maquina A");
            builder.Append("S [V_AlbLiqLinTotal.Maquina], \r\n            T.Rancimat AS [V_AlbLiqLinTotal.Ranc");
            builder.Append("imat], \r\n            T.Piezas_onza AS [V_AlbLiqLinTotal.Piezas_onza], \r\n        ");
            builder.Append("    T.Tipo AS [V_AlbLiqLinTotal.Tipo], \r\n            T.Fk_serie_padre AS [V_AlbL");
            builder.Append("iqLinTotal.Fk_serie_padre], \r\n            T.Fk_numero_padre AS [V_AlbLiqLinTotal");
            builder.Append(".Fk_numero_padre], \r\n            T.Libro_tipo_mov AS [V_AlbLiqLinTotal.Libro_tip");
            builder.Append("o_mov], \r\n            T.Libro_num_mov AS [V_AlbLiqLinTotal.Libro_num_mov], \r\n   ");
            builder.Append("         T.Libro_linea AS [V_AlbLiqLinTotal.Libro_linea], \r\n            T.Libro_");
            builder.Append("Id AS [V_AlbLiqLinTotal.Libro_Id], \r\n            T.Grado_laboratorio AS [V_AlbLi");
            builder.Append("qLinTotal.Grado_laboratorio], \r\n            T.ATS_laboratorio AS [V_AlbLiqLinTot");
            builder.Append("al.ATS_laboratorio], \r\n            T.Gluconico_laboratorio AS [V_AlbLiqLinTotal.");
            builder.Append("Gluconico_laboratorio], \r\n            T.Gastos_almacenaje AS [V_AlbLiqLinTotal.G");
            builder.Append("astos_almacenaje], \r\n            T.Fk_empresa AS [V_AlbLiqLinTotal.Fk_empresa], ");
            builder.Append("\r\n            T.Desc_empresa AS [V_AlbLiqLinTotal.Desc_empresa], \r\n            T");
            builder.Append(".Id_filtro AS [V_AlbLiqLinTotal.Id_filtro], \r\n            T.Socio_doc_origen AS ");
            builder.Append("[V_AlbLiqLinTotal.Socio_doc_origen], \r\n            T.Bonificacion_transporte AS ");
            // This is the one column the query converts. CAST turns the store value into Edm.Int32
            // before it is aliased, so the value reaching the constructor has that type. The cast
            // text is split after "Dias_diferencia", so edit both pieces together.
            builder.Append("[V_AlbLiqLinTotal.Bonificacion_transporte], \r\n            CAST(T.Dias_diferencia");
            builder.Append("_deposito AS [Edm.Int32]) AS [V_AlbLiqLinTotal.Dias_diferencia_deposito], \r\n    ");
            // Reads from the store-side set V_AlbLiqLinTotal in AgrocoopModelStoreContainer,
            // aliased T. The whole inner query is aliased T1, and every argument of the outer
            // constructor refers to that alias. There is no WHERE clause, so each row of the store
            // set yields exactly one entity.
            builder.Append("        True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AlbLiqLinTota");
            builder.Append("l AS T\r\n    ) AS T1");
            // The key names the conceptual set Entities.V_AlbLiqLinTotal, which is the set the
            // query builds, not the one it reads from. ToString joins the pieces in append order,
            // so the Append calls must stay in sequence for the query to parse.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinTotal", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set V_AutoConsumos. It reads the conceptual set
        /// Entities.V_AutoConsumos and constructs AgrocoopModel.Store.V_AutoConsumos rows, the
        /// reverse direction of GetView1337. Both methods carry the same twelve columns in the same
        /// order, so adding, renaming or reordering a column in one needs the same change in the
        /// other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1336()
        {
            // The value is one string made of adjacent literals joined with +. Every operand is a
            // constant, so C# folds them into a single constant at compile time, and unlike
            // GetView1335 nothing is assembled at run time beyond creating the pair. As in the
            // larger view, literal boundaries fall mid-name, as in "[V_AutoConsumo" followed by
            // "s.Fk_articulo]". The twelve constructor arguments are positional, so Desc_campaña,
            // the sixth, fills the sixth property.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AutoConsumos", "\r\n    SELECT VALUE -- Constructing V_AutoConsumos\r\n        [AgrocoopModel.Store.V_AutoConsumos](T1." +
                    "[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumo" +
                    "s.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana]" +
                    ", T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_Aut" +
                    "oConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[" +
                    "V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo]," +
                    " T1.[V_AutoConsumos.Litros_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Fk_persona AS [V_AutoConsumos.Fk_persona], \r\n            T.NombreCompleto AS [V" +
                    "_AutoConsumos.NombreCompleto], \r\n            T.Fk_articulo AS [V_AutoConsumos.Fk" +
                    "_articulo], \r\n            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], \r\n   " +
                    "         T.Fk_campana AS [V_AutoConsumos.Fk_campana], \r\n            T.[Desc_camp" +
                    "aña] AS [V_AutoConsumos.Desc_campaña], \r\n            T.Kilos_entrados AS [V_Auto" +
                    "Consumos.Kilos_entrados], \r\n            T.Kilos_vendidos_autoconsumo AS [V_AutoCo" +
                    "nsumos.Kilos_vendidos_autoconsumo], \r\n            T.Kilos_pendientes AS [V_AutoCons" +
                    "umos.Kilos_pendientes], \r\n            T.Litros_entrados AS [V_AutoConsumos.Litros_" +
                    "entrados], \r\n            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_ven" +
                    "didos_autoconsumo], \r\n            T.Litros_pendientes AS [V_AutoConsumos.Litros_pen" +
                    "dientes], \r\n            True AS _from0\r\n        FROM Entities.V_AutoConsumos AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the conceptual set Entities.V_AutoConsumos from the store set
        /// AgrocoopModelStoreContainer.V_AutoConsumos, constructing AgrocoopModel.V_AutoConsumos.
        /// Its text matches GetView1336 except in three places: the key, the constructed type name
        /// and the FROM source. In each of these, the conceptual and store sides are swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1337()
        {
            // Desc_campaña is bracketed both as a source column and as an alias, and it keeps the
            // ñ, so the constructor's sixth argument must use the same spelling. The kilos and
            // litros groups are each passed in the order entrados, vendidos_autoconsumo,
            // pendientes. The query copies these values from the store as they are and does not
            // compute pendientes from the other two.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AutoConsumos", "\r\n    SELECT VALUE -- Constructing V_AutoConsumos\r\n        [AgrocoopModel.V_AutoConsumos](T1." +
                    "[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumo" +
                    "s.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana]" +
                    ", T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_Aut" +
                    "oConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[" +
                    "V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo]," +
                    " T1.[V_AutoConsumos.Litros_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Fk_persona AS [V_AutoConsumos.Fk_persona], \r\n            T.NombreCompleto AS [V" +
                    "_AutoConsumos.NombreCompleto], \r\n            T.Fk_articulo AS [V_AutoConsumos.Fk" +
                    "_articulo], \r\n            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], \r\n   " +
                    "         T.Fk_campana AS [V_AutoConsumos.Fk_campana], \r\n            T.[Desc_camp" +
                    "aña] AS [V_AutoConsumos.Desc_campaña], \r\n            T.Kilos_entrados AS [V_Auto" +
                    "Consumos.Kilos_entrados], \r\n            T.Kilos_vendidos_autoconsumo AS [V_AutoCo" +
                    "nsumos.Kilos_vendidos_autoconsumo], \r\n            T.Kilos_pendientes AS [V_AutoCons" +
                    "umos.Kilos_pendientes], \r\n            T.Litros_entrados AS [V_AutoConsumos.Litros_" +
                    "entrados], \r\n            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_ven" +
                    "didos_autoconsumo], \r\n            T.Litros_pendientes AS [V_AutoConsumos.Litros_pen" +
                    "dientes], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_" +
                    "AutoConsumos AS T\r\n    ) AS T1");
        }
    }
}
