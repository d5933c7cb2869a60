/*
 * Supplies Entity Framework with precompiled Entity SQL mapping views, each returned as a pair of
 * an entity set name and the view text that maps it. The class derives from EntityViewContainer
 * and is partial, and the three private methods shown each build one view, share no state, and can
 * be called in any order and any number of times. Two directions appear. A view keyed by a set in
 * 'Entities' reads rows from the matching store set and constructs the conceptual entity type,
 * while a view keyed by a set in 'AgrocoopModelStoreContainer' does the reverse and builds the
 * store type from the conceptual set. Every view nests an inner SELECT, which renames each source
 * column to a dotted alias, under an outer SELECT VALUE that passes those aliases to a type
 * constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;

    
    /// <summary>
    /// The type containing view maps the mapping view for each EntitySet/AssociationSet in the mapping closure.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view corresponding to ['Entities'].['V_AlbLiqLinTotal']. This is the default view for 'Entities.V_AlbLiqLinTotal'.
        /// </summary>
        /// <returns>A KeyValuePair where the 'key' is ER view key and the 'value' is the view text.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1347()
        {
            // The capacity only presizes the buffer, and the builder grows on its own if the
            // appended text is longer. The view text therefore never has to match this number
            // exactly, though keeping it near the final length avoids reallocating while the
            // pieces are appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14496);
            // The view opens with a line break and a double-dash comment, and in Entity SQL that
            // comment runs to the end of its line. The \r\n right after 'Constructing
            // V_AlbLiqLinTotal' must therefore stay, or the type constructor that follows would be
            // swallowed by the comment and the view would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinTotal\r\n        [AgrocoopModel.V_Al");
            // The view text is cut into fixed-width pieces with no regard to token boundaries, so
            // names are split across Append calls, as with 'V_Al' before this line and
            // 'bLiqLinTotal' here. When editing, work on the joined text and re-check each seam,
            // since one character dropped or added at a join corrupts a column name.
            builder.Append("bLiqLinTotal](T1.[V_AlbLiqLinTotal.Serie], T1.[V_AlbLiqLinTotal.Numero], T1.[V_A");
            // The type constructor takes its arguments by position: the n-th T1 column fills the
            // n-th declared property of AgrocoopModel.V_AlbLiqLinTotal. Inserting, removing or
            // reordering an entry anywhere in this list therefore shifts every later value into a
            // different property unless the entity type changes in the same way.
            builder.Append("lbLiqLinTotal.Fk_seccion], T1.[V_AlbLiqLinTotal.Fk_centro], T1.[V_AlbLiqLinTotal");
            builder.Append(".Desc_centro], T1.[V_AlbLiqLinTotal.Desc_seccion], T1.[V_AlbLiqLinTotal.Fk_campa");
            builder.Append("na], T1.[V_AlbLiqLinTotal.Desc_campana], T1.[V_AlbLiqLinTotal.Fecha], T1.[V_AlbL");
            builder.Append("iqLinTotal.Fecha_operacion], T1.[V_AlbLiqLinTotal.Hora_entrada], T1.[V_AlbLiqLin");
            builder.Append("Total.Hora_salida], T1.[V_AlbLiqLinTotal.Visto_web], T1.[V_AlbLiqLinTotal.Portad");
            builder.Append("or_codigo], T1.[V_AlbLiqLinTotal.Portador_nif], T1.[V_AlbLiqLinTotal.Portador_no");
            builder.Append("mbre], T1.[V_AlbLiqLinTotal.Fk_transportista], T1.[V_AlbLiqLinTotal.Nombre_trans");
            // Worked example of the positional rule: Serie is the first argument and Km0 the last.
            // If Matricula were removed from this list alone, the value of Serie_doc_origen would
            // fill the property declared where Matricula stands, and every argument after it would
            // move one property earlier.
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
            // The Tamaño series begins here. Because each reference is written as T1.[...], the
            // whole dotted alias, including its ñ, is quoted as one identifier and needs no
            // further escaping in the constructor list.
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
            builder.Append(".Bonificacion_transporte], T1.[V_AlbLiqLinTotal.Dias_diferencia_deposito], T1.[V");
            // Km0 closes the constructor's argument list, and the same text then opens the FROM
            // clause whose derived table T1 supplies every argument above. Each alias named in the
            // list must be produced by exactly one AS clause in the inner SELECT that follows.
            builder.Append("_AlbLiqLinTotal.Estado], T1.[V_AlbLiqLinTotal.Km0])\r\n    FROM (\r\n        SELECT ");
            // Each inner line reads one column of the store row T and renames it to
            // 'V_AlbLiqLinTotal.<column>'. The alias is bracketed because it contains a dot. The
            // outer constructor reaches the columns only through these aliases, so an alias
            // spelled differently here than in the list above leaves a reference that does not
            // resolve.
            builder.Append("\r\n            T.Serie AS [V_AlbLiqLinTotal.Serie], \r\n            T.Numero AS [V_");
            builder.Append("AlbLiqLinTotal.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqLinTotal.Fk_secci");
            builder.Append("on], \r\n            T.Fk_centro AS [V_AlbLiqLinTotal.Fk_centro], \r\n            T.");
            builder.Append("Desc_centro AS [V_AlbLiqLinTotal.Desc_centro], \r\n            T.Desc_seccion AS [");
            builder.Append("V_AlbLiqLinTotal.Desc_seccion], \r\n            T.Fk_campana AS [V_AlbLiqLinTotal.");
            builder.Append("Fk_campana], \r\n            T.Desc_campana AS [V_AlbLiqLinTotal.Desc_campana], \r\n");
            builder.Append("            T.Fecha AS [V_AlbLiqLinTotal.Fecha], \r\n            T.Fecha_operacion");
            builder.Append(" AS [V_AlbLiqLinTotal.Fecha_operacion], \r\n            T.Hora_entrada AS [V_AlbLi");
            builder.Append("qLinTotal.Hora_entrada], \r\n            T.Hora_salida AS [V_AlbLiqLinTotal.Hora_s");
            builder.Append("alida], \r\n            T.Visto_web AS [V_AlbLiqLinTotal.Visto_web], \r\n           ");
            builder.Append(" T.Portador_codigo AS [V_AlbLiqLinTotal.Portador_codigo], \r\n            T.Portad");
            builder.Append("or_nif AS [V_AlbLiqLinTotal.Portador_nif], \r\n            T.Portador_nombre AS [V");
            builder.Append("_AlbLiqLinTotal.Portador_nombre], \r\n            T.Fk_transportista AS [V_AlbLiqL");
            builder.Append("inTotal.Fk_transportista], \r\n            T.Nombre_transportista AS [V_AlbLiqLinT");
            builder.Append("otal.Nombre_transportista], \r\n            T.Matricula AS [V_AlbLiqLinTotal.Matri");
            builder.Append("cula], \r\n            T.Serie_doc_origen AS [V_AlbLiqLinTotal.Serie_doc_origen], ");
            builder.Append("\r\n            T.Doc_origen AS [V_AlbLiqLinTotal.Doc_origen], \r\n            T.Obs");
            builder.Append("ervaciones AS [V_AlbLiqLinTotal.Observaciones], \r\n            T.Tipo_liq AS [V_A");
            builder.Append("lbLiqLinTotal.Tipo_liq], \r\n            T.Tarjeta_rvc_no_socios AS [V_AlbLiqLinTo");
            builder.Append("tal.Tarjeta_rvc_no_socios], \r\n            T.Municipio_no_socios AS [V_AlbLiqLinT");
            builder.Append("otal.Municipio_no_socios], \r\n            T.Desc_municipio_no_socios AS [V_AlbLiq");
            builder.Append("LinTotal.Desc_municipio_no_socios], \r\n            T.Socio2_codigo AS [V_AlbLiqLi");
            builder.Append("nTotal.Socio2_codigo], \r\n            T.Safata AS [V_AlbLiqLinTotal.Safata], \r\n  ");
            builder.Append("          T.Vector AS [V_AlbLiqLinTotal.Vector], \r\n            T.Su_referencia A");
            builder.Append("S [V_AlbLiqLinTotal.Su_referencia], \r\n            T.Fecha_validacion AS [V_AlbLi");
            builder.Append("qLinTotal.Fecha_validacion], \r\n            T.Usuario_validacion AS [V_AlbLiqLinT");
            builder.Append("otal.Usuario_validacion], \r\n            T.Linea AS [V_AlbLiqLinTotal.Linea], \r\n ");
            builder.Append("           T.Articulo AS [V_AlbLiqLinTotal.Articulo], \r\n            T.Desc_artic");
            builder.Append("ulo AS [V_AlbLiqLinTotal.Desc_articulo], \r\n            T.Id_alb_liq_lin AS [V_Al");
            builder.Append("bLiqLinTotal.Id_alb_liq_lin], \r\n            T.Desc_articulo_corta AS [V_AlbLiqLi");
            builder.Append("nTotal.Desc_articulo_corta], \r\n            T.Tags_articulo AS [V_AlbLiqLinTotal.");
            builder.Append("Tags_articulo], \r\n            T.C_postal AS [V_AlbLiqLinTotal.C_postal], \r\n     ");
            builder.Append("       T.Envase AS [V_AlbLiqLinTotal.Envase], \r\n            T.Desc_envase AS [V_");
            builder.Append("AlbLiqLinTotal.Desc_envase], \r\n            T.Bultos AS [V_AlbLiqLinTotal.Bultos]");
            // The inner SELECT keeps the same order as the outer argument list, which makes the
            // two easy to compare line by line. Only the outer list's order feeds the constructor,
            // though, since the inner columns are picked up by alias name and not by position.
            builder.Append(", \r\n            T.Cantidad_con_tara AS [V_AlbLiqLinTotal.Cantidad_con_tara], \r\n ");
            builder.Append("           T.Cantidad_tara AS [V_AlbLiqLinTotal.Cantidad_tara], \r\n            T.");
            builder.Append("Cantidad_bruta AS [V_AlbLiqLinTotal.Cantidad_bruta], \r\n            T.Cantidad_ne");
            builder.Append("ta AS [V_AlbLiqLinTotal.Cantidad_neta], \r\n            T.Precio AS [V_AlbLiqLinTo");
            builder.Append("tal.Precio], \r\n            T.Finca AS [V_AlbLiqLinTotal.Finca], \r\n            T.");
            builder.Append("Desc_finca AS [V_AlbLiqLinTotal.Desc_finca], \r\n            T.Parcela AS [V_AlbLi");
            builder.Append("qLinTotal.Parcela], \r\n            T.Desc_parcela AS [V_AlbLiqLinTotal.Desc_parce");
            builder.Append("la], \r\n            T.Almacen AS [V_AlbLiqLinTotal.Almacen], \r\n            T.Desc");
            builder.Append("_almacen AS [V_AlbLiqLinTotal.Desc_almacen], \r\n            T.Lote AS [V_AlbLiqLi");
            builder.Append("nTotal.Lote], \r\n            T.Obs_linea AS [V_AlbLiqLinTotal.Obs_linea], \r\n     ");
            builder.Append("       T.Destino_uva AS [V_AlbLiqLinTotal.Destino_uva], \r\n            T.Doc_guia");
            builder.Append(" AS [V_AlbLiqLinTotal.Doc_guia], \r\n            T.Doc_relacion AS [V_AlbLiqLinTot");
            builder.Append("al.Doc_relacion], \r\n            T.Do_1 AS [V_AlbLiqLinTotal.Do_1], \r\n           ");
            builder.Append(" T.Desc_Do1 AS [V_AlbLiqLinTotal.Desc_Do1], \r\n            T.Do_2 AS [V_AlbLiqLin");
            builder.Append("Total.Do_2], \r\n            T.Desc_Do2 AS [V_AlbLiqLinTotal.Desc_Do2], \r\n        ");
            builder.Append("    T.Do_3 AS [V_AlbLiqLinTotal.Do_3], \r\n            T.Desc_Do3 AS [V_AlbLiqLinT");
            builder.Append("otal.Desc_Do3], \r\n            T.Traspasado_rvc AS [V_AlbLiqLinTotal.Traspasado_r");
            builder.Append("vc], \r\n            T.No_traspasar_rvc AS [V_AlbLiqLinTotal.No_traspasar_rvc], \r\n");
            builder.Append("            T.Paraje AS [V_AlbLiqLinTotal.Paraje], \r\n            T.Persona AS [V");
            builder.Append("_AlbLiqLinTotal.Persona], \r\n            T.Particion AS [V_AlbLiqLinTotal.Partici");
            builder.Append("on], \r\n            T.Cantidad_bruta_socio AS [V_AlbLiqLinTotal.Cantidad_bruta_so");
            builder.Append("cio], \r\n            T.Cantidad_neta_socio AS [V_AlbLiqLinTotal.Cantidad_neta_soc");
            builder.Append("io], \r\n            T.Liquidado AS [V_AlbLiqLinTotal.Liquidado], \r\n            T.");
            builder.Append("Control_visual_calidad AS [V_AlbLiqLinTotal.Control_visual_calidad], \r\n         ");
            builder.Append("   T.Sucio AS [V_AlbLiqLinTotal.Sucio], \r\n            T.Tamanyo_pequenyo AS [V_A");
            builder.Append("lbLiqLinTotal.Tamanyo_pequenyo], \r\n            T.Tamanyo_grande AS [V_AlbLiqLinT");
            builder.Append("otal.Tamanyo_grande], \r\n            T.Capas_color AS [V_AlbLiqLinTotal.Capas_col");
            builder.Append("or], \r\n            T.Mezcla AS [V_AlbLiqLinTotal.Mezcla], \r\n            T.Fallad");
            builder.Append("o AS [V_AlbLiqLinTotal.Fallado], \r\n            T.Mal_peladas AS [V_AlbLiqLinTota");
            builder.Append("l.Mal_peladas], \r\n            T.Materia_grasa AS [V_AlbLiqLinTotal.Materia_grasa");
            builder.Append("], \r\n            T.Cascara AS [V_AlbLiqLinTotal.Cascara], \r\n            T.Actide");
            builder.Append("z_total_sulfurica AS [V_AlbLiqLinTotal.Actidez_total_sulfurica], \r\n            T");
            builder.Append(".Acidez_volatil AS [V_AlbLiqLinTotal.Acidez_volatil], \r\n            T.Grado AS [");
            builder.Append("V_AlbLiqLinTotal.Grado], \r\n            T.Densidad AS [V_AlbLiqLinTotal.Densidad]");
            builder.Append(", \r\n            T.Acidez AS [V_AlbLiqLinTotal.Acidez], \r\n            T.Gluconico");
            builder.Append(" AS [V_AlbLiqLinTotal.Gluconico], \r\n            T.Podrido AS [V_AlbLiqLinTotal.P");
            builder.Append("odrido], \r\n            T.Humedad AS [V_AlbLiqLinTotal.Humedad], \r\n            T.");
            builder.Append("Rendimiento AS [V_AlbLiqLinTotal.Rendimiento], \r\n            T.Rendimiento_indus");
            builder.Append("trial AS [V_AlbLiqLinTotal.Rendimiento_industrial], \r\n            T.Estimacion_r");
            builder.Append("endimiento_industrial AS [V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], \r");
            builder.Append("\n            T.Aceite_sobre_seco AS [V_AlbLiqLinTotal.Aceite_sobre_seco], \r\n    ");
            builder.Append("        T.Nombre_socio AS [V_AlbLiqLinTotal.Nombre_socio], \r\n            T.Tags_");
            builder.Append("socio AS [V_AlbLiqLinTotal.Tags_socio], \r\n            T.Cascall AS [V_AlbLiqLinT");
            builder.Append("otal.Cascall], \r\n            T.Cascallot AS [V_AlbLiqLinTotal.Cascallot], \r\n    ");
            builder.Append("        T.Piedras AS [V_AlbLiqLinTotal.Piedras], \r\n            T.Otros AS [V_Alb");
            builder.Append("LiqLinTotal.Otros], \r\n            T.Apolilladas AS [V_AlbLiqLinTotal.Apolilladas");
            builder.Append("], \r\n            T.Engomadas AS [V_AlbLiqLinTotal.Engomadas], \r\n            T.Ra");
            builder.Append("ncias AS [V_AlbLiqLinTotal.Rancias], \r\n            T.Florecidas AS [V_AlbLiqLinT");
            builder.Append("otal.Florecidas], \r\n            T.Gemelas AS [V_AlbLiqLinTotal.Gemelas], \r\n     ");
            builder.Append("       T.Rascadas AS [V_AlbLiqLinTotal.Rascadas], \r\n            T.Viejas AS [V_A");
            builder.Append("lbLiqLinTotal.Viejas], \r\n            T.Peladas AS [V_AlbLiqLinTotal.Peladas], \r\n");
            builder.Append("            T.Migradas AS [V_AlbLiqLinTotal.Migradas], \r\n            T.Aflatoxin");
            builder.Append("as AS [V_AlbLiqLinTotal.Aflatoxinas], \r\n            T.Trozo AS [V_AlbLiqLinTotal");
            // From here the source column names contain ñ and are bracket-quoted on the store side
            // as T.[...], unlike the plain names above. Keep that quoting as written, matching how
            // Desc_campaña is read in the two views further down.
            builder.Append(".Trozo], \r\n            T.[Tamaño_bajo_9] AS [V_AlbLiqLinTotal.Tamaño_bajo_9], \r\n");
            builder.Append("            T.[Tamaño_9_10] AS [V_AlbLiqLinTotal.Tamaño_9_10], \r\n            T.[");
            builder.Append("Tamaño_10_11] AS [V_AlbLiqLinTotal.Tamaño_10_11], \r\n            T.[Tamaño_11_12]");
            builder.Append(" AS [V_AlbLiqLinTotal.Tamaño_11_12], \r\n            T.[Tamaño_12_13] AS [V_AlbLiq");
            builder.Append("LinTotal.Tamaño_12_13], \r\n            T.[Tamaño_13_14] AS [V_AlbLiqLinTotal.Tama");
            builder.Append("ño_13_14], \r\n            T.[Tamaño_14_15] AS [V_AlbLiqLinTotal.Tamaño_14_15], \r\n");
            builder.Append("            T.[Tamaño_15_16] AS [V_AlbLiqLinTotal.Tamaño_15_16], \r\n            T");
            builder.Append(".[Tamaño_16_17] AS [V_AlbLiqLinTotal.Tamaño_16_17], \r\n            T.[Tamaño_17_1");
            builder.Append("8] AS [V_AlbLiqLinTotal.Tamaño_17_18], \r\n            T.[Tamaño_sobre_18] AS [V_A");
            builder.Append("lbLiqLinTotal.Tamaño_sobre_18], \r\n            T.Maquina AS [V_AlbLiqLinTotal.Maq");
            builder.Append("uina], \r\n            T.Rancimat AS [V_AlbLiqLinTotal.Rancimat], \r\n            T.");
            builder.Append("Piezas_onza AS [V_AlbLiqLinTotal.Piezas_onza], \r\n            T.Tipo AS [V_AlbLiq");
            builder.Append("LinTotal.Tipo], \r\n            T.Fk_serie_padre AS [V_AlbLiqLinTotal.Fk_serie_pad");
            builder.Append("re], \r\n            T.Fk_numero_padre AS [V_AlbLiqLinTotal.Fk_numero_padre], \r\n  ");
            builder.Append("          T.Libro_tipo_mov AS [V_AlbLiqLinTotal.Libro_tipo_mov], \r\n            T");
            builder.Append(".Libro_num_mov AS [V_AlbLiqLinTotal.Libro_num_mov], \r\n            T.Libro_linea ");
            builder.Append("AS [V_AlbLiqLinTotal.Libro_linea], \r\n            T.Libro_Id AS [V_AlbLiqLinTotal");
            builder.Append(".Libro_Id], \r\n            T.Grado_laboratorio AS [V_AlbLiqLinTotal.Grado_laborat");
            builder.Append("orio], \r\n            T.ATS_laboratorio AS [V_AlbLiqLinTotal.ATS_laboratorio], \r\n");
            builder.Append("            T.Gluconico_laboratorio AS [V_AlbLiqLinTotal.Gluconico_laboratorio],");
            // The remaining lines keep the one-to-one pattern, with one AS clause per constructor
            // argument and so one per property of the entity type. A column added to the entity
            // needs both an entry in the list above and a matching line here.
            builder.Append(" \r\n            T.Gastos_almacenaje AS [V_AlbLiqLinTotal.Gastos_almacenaje], \r\n  ");
            builder.Append("          T.Fk_empresa AS [V_AlbLiqLinTotal.Fk_empresa], \r\n            T.Desc_em");
            builder.Append("presa AS [V_AlbLiqLinTotal.Desc_empresa], \r\n            T.Id_filtro AS [V_AlbLiq");
            builder.Append("LinTotal.Id_filtro], \r\n            T.Socio_doc_origen AS [V_AlbLiqLinTotal.Socio");
            builder.Append("_doc_origen], \r\n            T.Bonificacion_transporte AS [V_AlbLiqLinTotal.Bonif");
            // Dias_diferencia_deposito is the only column in this view that is converted on the
            // way through. CAST turns the store value into Edm.Int32 before it reaches the
            // constructor, while every other column passes its store value unchanged.
            builder.Append("icacion_transporte], \r\n            CAST(T.Dias_diferencia_deposito AS [Edm.Int32");
            builder.Append("]) AS [V_AlbLiqLinTotal.Dias_diferencia_deposito], \r\n            T.Estado AS [V_");
            builder.Append("AlbLiqLinTotal.Estado], \r\n            T.Km0 AS [V_AlbLiqLinTotal.Km0], \r\n       ");
            // The constant column _from0 is added to every inner row, but the outer constructor
            // never reads it, so it has no effect on the entity that is built. The FROM clause
            // names the store-side set, so rows come from
            // AgrocoopModelStoreContainer.V_AlbLiqLinTotal and leave as conceptual
            // V_AlbLiqLinTotal entities.
            builder.Append("     True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AlbLiqLinTotal A");
            // T1 is the name that qualifies every outer argument, so renaming it here means
            // renaming each T1 reference in the constructor list as well.
            builder.Append("S T\r\n    ) AS T1");
            // ToString joins all appended pieces into the single view string. The key names the
            // conceptual entity set this view serves and pairs the text with that set, and each
            // call rebuilds the text from the start rather than reusing an earlier result.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinTotal", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view corresponding to ['AgrocoopModelStoreContainer'].['V_AutoConsumos']. This is the default view for 'AgrocoopModelStoreContainer.V_AutoConsumos'.
        /// </summary>
        /// <returns>A KeyValuePair where the 'key' is EC view key and the 'value' is the view text.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1348()
        {
            // Builds the view in the store-ward direction. The key names the store set, the FROM
            // clause reads the conceptual set Entities.V_AutoConsumos, and the constructor creates
            // AgrocoopModel.Store.V_AutoConsumos rows from twelve columns in declared order. The
            // text is short enough to be returned as one literal instead of through a
            // StringBuilder. Only Desc_campaña is bracket-quoted on the source side, and every
            // other column is read by its plain name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AutoConsumos", "\r\n    SELECT VALUE -- Constructing V_AutoConsumos\r\n        [AgrocoopModel.Store.V_AutoConsumos](T1.[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumos.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana], T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_AutoConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo], T1.[V_AutoConsumos.Litros_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [V_AutoConsumos.Fk_persona], \r\n            T.NombreCompleto AS [V_AutoConsumos.NombreCompleto], \r\n            T.Fk_articulo AS [V_AutoConsumos.Fk_articulo], \r\n            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], \r\n            T.Fk_campana AS [V_AutoConsumos.Fk_campana], \r\n            T.[Desc_campaña] AS [V_AutoConsumos.Desc_campaña], \r\n            T.Kilos_entrados AS [V_AutoConsumos.Kilos_entrados], \r\n            T.Kilos_vendidos_autoconsumo AS [V_AutoConsumos.Kilos_vendidos_autoconsumo], \r\n            T.Kilos_pendientes AS [V_AutoConsumos.Kilos_pendientes], \r\n            T.Litros_entrados AS [V_AutoConsumos.Litros_entrados], \r\n            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_vendidos_autoconsumo], \r\n            T.Litros_pendientes AS [V_AutoConsumos.Litros_pendientes], \r\n            True AS _from0\r\n        FROM Entities.V_AutoConsumos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view corresponding to ['Entities'].['V_AutoConsumos']. This is the default view for 'Entities.V_AutoConsumos'.
        /// </summary>
        /// <returns>A KeyValuePair where the 'key' is EC view key and the 'value' is the view text.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1349()
        {
            // Mirrors the view above in the query direction. The key is the conceptual set, FROM
            // reads AgrocoopModelStoreContainer.V_AutoConsumos, and the constructor builds
            // AgrocoopModel.V_AutoConsumos. The two texts differ only in those three names, with
            // the same twelve columns in the same order, no casts and the same unused _from0
            // column. Any column change must be made at the same position in both views to keep
            // them in step.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AutoConsumos", "\r\n    SELECT VALUE -- Constructing V_AutoConsumos\r\n        [AgrocoopModel.V_AutoConsumos](T1.[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumos.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana], T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_AutoConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo], T1.[V_AutoConsumos.Litros_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [V_AutoConsumos.Fk_persona], \r\n            T.NombreCompleto AS [V_AutoConsumos.NombreCompleto], \r\n            T.Fk_articulo AS [V_AutoConsumos.Fk_articulo], \r\n            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], \r\n            T.Fk_campana AS [V_AutoConsumos.Fk_campana], \r\n            T.[Desc_campaña] AS [V_AutoConsumos.Desc_campaña], \r\n            T.Kilos_entrados AS [V_AutoConsumos.Kilos_entrados], \r\n            T.Kilos_vendidos_autoconsumo AS [V_AutoConsumos.Kilos_vendidos_autoconsumo], \r\n            T.Kilos_pendientes AS [V_AutoConsumos.Kilos_pendientes], \r\n            T.Litros_entrados AS [V_AutoConsumos.Litros_entrados], \r\n            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_vendidos_autoconsumo], \r\n            T.Litros_pendientes AS [V_AutoConsumos.Litros_pendientes], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AutoConsumos AS T\r\n    ) AS T1");
        }
    }
}
