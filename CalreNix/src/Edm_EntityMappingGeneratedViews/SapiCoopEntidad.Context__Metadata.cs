namespace Edm_EntityMappingGeneratedViews
{
        #pragma warning disable 1591
    
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for one store extent: the key is the container-qualified extent name
        /// and the value is the Entity SQL text. It reads no fields and takes no input, so every
        /// call builds an equal string from the same constants. Because it is private, only code
        /// inside this class, across its partial parts, can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1346()
        {
            // The starting capacity only pre-sizes the buffer. If the appended text is longer, the
            // builder grows on its own, and if it is shorter the spare room is simply left over,
            // so the number neither limits nor pads the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14485);
            // The text opens with a line break. Like the other line breaks and the indentation, it
            // is layout only, except where it ends a comment.
            builder.Append("\r\n");
            // The double dash starts an Entity SQL comment that runs to the end of the line, so
            // the trailing CRLF is required. Without it, the constructor call appended next would
            // become part of the comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing V_AlbLiqLinTotal\r\n");
            // Calls the constructor of the store type AgrocoopModel.Store.V_AlbLiqLinTotal with
            // one argument per property, matched by position rather than by name, so the argument
            // order must follow the store type's property order. Each argument reads a column of
            // the derived table T1 through its bracketed alias. A name such as
            // [V_AlbLiqLinTotal.Serie] is one identifier whose dot is part of the name, not a
            // member access. The long literal is split only for width; its constant pieces are
            // joined into one string before Append receives it.
            builder.Append("        [AgrocoopModel.Store.V_AlbLiqLinTotal](T1.[V_AlbLiqLinTotal.Serie], T1.[V_AlbLiqLinTotal.Numer" +
                    "o], T1.[V_AlbLiqLinTotal.Fk_seccion], T1.[V_AlbLiqLinTotal.Fk_centro], T1.[V_AlbLiqLinTo" +
                    "tal.Desc_centro], T1.[V_AlbLiqLinTotal.Desc_seccion], T1.[V_AlbLiqLinTotal.Fk_campana]," +
                    " T1.[V_AlbLiqLinTotal.Fk_empresa], T1.[V_AlbLiqLinTotal.Desc_empresa], T1.[V_AlbLiqLinTot" +
                    "al.Desc_campana], T1.[V_AlbLiqLinTotal.Fecha], T1.[V_AlbLiqLinTotal.Fecha_operacion], T1" +
                    ".[V_AlbLiqLinTotal.Hora_entrada], T1.[V_AlbLiqLinTotal.Hora_salida], T1.[V_AlbLiqLinTotal" +
                    ".Visto_web], T1.[V_AlbLiqLinTotal.Portador_codigo], T1.[V_AlbLiqLinTotal.Portador_nif], T" +
                    "1.[V_AlbLiqLinTotal.Portador_nombre], T1.[V_AlbLiqLinTotal.Fk_transportista], T1.[V_AlbLi" +
                    "qLinTotal.Nombre_transportista], T1.[V_AlbLiqLinTotal.Matricula], T1.[V_AlbLiqLinTotal.Se" +
                    "rie_doc_origen], T1.[V_AlbLiqLinTotal.Doc_origen], T1.[V_AlbLiqLinTotal.Socio_doc_origen]" +
                    ", T1.[V_AlbLiqLinTotal.Observaciones], T1.[V_AlbLiqLinTotal.Tipo_liq], T1.[V_AlbLiqLinTot" +
                    "al.Tarjeta_rvc_no_socios], T1.[V_AlbLiqLinTotal.Municipio_no_socios], T1.[V_AlbLiqLinTota" +
                    "l.Desc_municipio_no_socios], T1.[V_AlbLiqLinTotal.Socio2_codigo], T1.[V_AlbLiqLinTotal.Sa" +
                    "fata], T1.[V_AlbLiqLinTotal.Vector], T1.[V_AlbLiqLinTotal.Su_referencia], T1.[V_AlbLiqLinT" +
                    "otal.Fecha_validacion], T1.[V_AlbLiqLinTotal.Usuario_validacion], T1.[V_AlbLiqLinTotal.Li" +
                    "nea], T1.[V_AlbLiqLinTotal.Articulo], T1.[V_AlbLiqLinTotal.Desc_articulo], T1.[V_AlbLiqLin" +
                    "Total.Id_alb_liq_lin], T1.[V_AlbLiqLinTotal.Desc_articulo_corta], T1.[V_AlbLiqLinTotal.Tag" +
                    "s_articulo], T1.[V_AlbLiqLinTotal.C_postal], T1.[V_AlbLiqLinTotal.Envase], T1.[V_AlbLiqLin" +
                    "Total.Desc_envase], T1.[V_AlbLiqLinTotal.Bultos], T1.[V_AlbLiqLinTotal.Cantidad_con_tara]" +
                    ", T1.[V_AlbLiqLinTotal.Cantidad_tara], T1.[V_AlbLiqLinTotal.Cantidad_bruta], T1.[V_AlbLiqL" +
                    "inTotal.Cantidad_neta], T1.[V_AlbLiqLinTotal.Precio], T1.[V_AlbLiqLinTotal.Finca], T1.[V_" +
                    "AlbLiqLinTotal.Desc_finca], T1.[V_AlbLiqLinTotal.Parcela], T1.[V_AlbLiqLinTotal.Desc_parc" +
                    "ela], T1.[V_AlbLiqLinTotal.Almacen], T1.[V_AlbLiqLinTotal.Desc_almacen], T1.[V_AlbLiqLinTo" +
                    "tal.Lote], T1.[V_AlbLiqLinTotal.Km0], T1.[V_AlbLiqLinTotal.Obs_linea], T1.[V_AlbLiqLinTota" +
                    "l.Destino_uva], T1.[V_AlbLiqLinTotal.Doc_guia], T1.[V_AlbLiqLinTotal.Doc_relacion], T1.[V_" +
                    "AlbLiqLinTotal.Do_1], T1.[V_AlbLiqLinTotal.Desc_Do1], T1.[V_AlbLiqLinTotal.Do_2], T1.[V_Al" +
                    "bLiqLinTotal.Desc_Do2], T1.[V_AlbLiqLinTotal.Do_3], T1.[V_AlbLiqLinTotal.Desc_Do3], T1.[V_" +
                    "AlbLiqLinTotal.Traspasado_rvc], T1.[V_AlbLiqLinTotal.No_traspasar_rvc], T1.[V_AlbLiqLinTot" +
                    "al.Paraje], T1.[V_AlbLiqLinTotal.Persona], T1.[V_AlbLiqLinTotal.Particion], T1.[V_AlbLiqLi" +
                    "nTotal.Cantidad_bruta_socio], T1.[V_AlbLiqLinTotal.Cantidad_neta_socio], T1.[V_AlbLiqLinTo" +
                    "tal.Liquidado], T1.[V_AlbLiqLinTotal.Control_visual_calidad], T1.[V_AlbLiqLinTotal.Sucio]" +
                    ", T1.[V_AlbLiqLinTotal.Tamanyo_pequenyo], T1.[V_AlbLiqLinTotal.Tamanyo_grande], T1.[V_AlbL" +
                    "iqLinTotal.Capas_color], T1.[V_AlbLiqLinTotal.Mezcla], T1.[V_AlbLiqLinTotal.Fallado], T1.[" +
                    "V_AlbLiqLinTotal.Mal_peladas], T1.[V_AlbLiqLinTotal.Materia_grasa], T1.[V_AlbLiqLinTotal.Cas" +
                    "cara], T1.[V_AlbLiqLinTotal.Actidez_total_sulfurica], T1.[V_AlbLiqLinTotal.Acidez_volatil" +
                    "], T1.[V_AlbLiqLinTotal.Grado], T1.[V_AlbLiqLinTotal.Densidad], T1.[V_AlbLiqLinTotal.Acide" +
                    "z], T1.[V_AlbLiqLinTotal.Gluconico], T1.[V_AlbLiqLinTotal.Podrido], T1.[V_AlbLiqLinTotal.Hu" +
                    "medad], T1.[V_AlbLiqLinTotal.Rendimiento], T1.[V_AlbLiqLinTotal.Rendimiento_industrial], T1" +
                    ".[V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinTotal.Aceite_sobre_s" +
                    "eco], T1.[V_AlbLiqLinTotal.Nombre_socio], T1.[V_AlbLiqLinTotal.Tags_socio], T1.[V_AlbLiqLin" +
                    "Total.Cascall], T1.[V_AlbLiqLinTotal.Cascallot], T1.[V_AlbLiqLinTotal.Piedras], T1.[V_AlbLi" +
                    "qLinTotal.Otros], T1.[V_AlbLiqLinTotal.Apolilladas], T1.[V_AlbLiqLinTotal.Engomadas], T1.[" +
                    "V_AlbLiqLinTotal.Rancias], T1.[V_AlbLiqLinTotal.Florecidas], T1.[V_AlbLiqLinTotal.Gemelas]" +
                    ", T1.[V_AlbLiqLinTotal.Rascadas], T1.[V_AlbLiqLinTotal.Viejas], T1.[V_AlbLiqLinTotal.Pelada" +
                    "s], T1.[V_AlbLiqLinTotal.Migradas], T1.[V_AlbLiqLinTotal.Aflatoxinas], T1.[V_AlbLiqLinTota" +
                    "l.Trozo], T1.[V_AlbLiqLinTotal.Tamaño_bajo_9], T1.[V_AlbLiqLinTotal.Tamaño_9_10], T1.[V_Al" +
                    "bLiqLinTotal.Tamaño_10_11], T1.[V_AlbLiqLinTotal.Tamaño_11_12], T1.[V_AlbLiqLinTotal.Tamaño" +
                    "_12_13], T1.[V_AlbLiqLinTotal.Tamaño_13_14], T1.[V_AlbLiqLinTotal.Tamaño_14_15], T1.[V_Alb" +
                    "LiqLinTotal.Tamaño_15_16], T1.[V_AlbLiqLinTotal.Tamaño_16_17], T1.[V_AlbLiqLinTotal.Tamaño" +
                    "_17_18], T1.[V_AlbLiqLinTotal.Tamaño_sobre_18], T1.[V_AlbLiqLinTotal.Grado_laboratorio], T" +
                    "1.[V_AlbLiqLinTotal.ATS_laboratorio], T1.[V_AlbLiqLinTotal.Gluconico_laboratorio], T1.[V_Al" +
                    "bLiqLinTotal.Gastos_almacenaje], T1.[V_AlbLiqLinTotal.Bonificacion_transporte], T1.[V_AlbL" +
                    "iqLinTotal.Dias_diferencia_deposito], T1.[V_AlbLiqLinTotal.Maquina], T1.[V_AlbLiqLinTotal." +
                    "Rancimat], T1.[V_AlbLiqLinTotal.Piezas_onza], T1.[V_AlbLiqLinTotal.Tipo], T1.[V_AlbLiqLinTo" +
                    "tal.Fk_serie_padre], T1.[V_AlbLiqLinTotal.Fk_numero_padre], T1.[V_AlbLiqLinTotal.Libro_tip" +
                    "o_mov], T1.[V_AlbLiqLinTotal.Libro_num_mov], T1.[V_AlbLiqLinTotal.Libro_linea], T1.[V_AlbLi" +
                    "qLinTotal.Libro_Id], T1.[V_AlbLiqLinTotal.Id_filtro], T1.[V_AlbLiqLinTotal.Estado])\r\n");
            // The outer query reads from a derived table, closed and named T1 at the end of the
            // text, whose columns are the aliases the constructor references.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each projection line copies one conceptual property of T under the alias the
            // constructor expects. An alias spelled here and in the constructor call must name the
            // same column in both places, so renaming one means renaming the other.
            builder.Append("            T.Serie AS [V_AlbLiqLinTotal.Serie], \r\n");
            builder.Append("            T.Numero AS [V_AlbLiqLinTotal.Numero], \r\n");
            builder.Append("            T.Fk_seccion AS [V_AlbLiqLinTotal.Fk_seccion], \r\n");
            // Codes and their descriptions, such as Fk_centro and Desc_centro, both come straight
            // from the conceptual entity. The view performs no join or lookup to fill the
            // description.
            builder.Append("            T.Fk_centro AS [V_AlbLiqLinTotal.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_AlbLiqLinTotal.Desc_centro], \r\n");
            builder.Append("            T.Desc_seccion AS [V_AlbLiqLinTotal.Desc_seccion], \r\n");
            builder.Append("            T.Fk_campana AS [V_AlbLiqLinTotal.Fk_campana], \r\n");
            builder.Append("            T.Fk_empresa AS [V_AlbLiqLinTotal.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_AlbLiqLinTotal.Desc_empresa], \r\n");
            builder.Append("            T.Desc_campana AS [V_AlbLiqLinTotal.Desc_campana], \r\n");
            // Like every column but one, dates and times are copied without a CAST.
            builder.Append("            T.Fecha AS [V_AlbLiqLinTotal.Fecha], \r\n");
            builder.Append("            T.Fecha_operacion AS [V_AlbLiqLinTotal.Fecha_operacion], \r\n");
            builder.Append("            T.Hora_entrada AS [V_AlbLiqLinTotal.Hora_entrada], \r\n");
            builder.Append("            T.Hora_salida AS [V_AlbLiqLinTotal.Hora_salida], \r\n");
            builder.Append("            T.Visto_web AS [V_AlbLiqLinTotal.Visto_web], \r\n");
            builder.Append("            T.Portador_codigo AS [V_AlbLiqLinTotal.Portador_codigo], \r\n");
            builder.Append("            T.Portador_nif AS [V_AlbLiqLinTotal.Portador_nif], \r\n");
            builder.Append("            T.Portador_nombre AS [V_AlbLiqLinTotal.Portador_nombre], \r\n");
            builder.Append("            T.Fk_transportista AS [V_AlbLiqLinTotal.Fk_transportista], \r\n");
            builder.Append("            T.Nombre_transportista AS [V_AlbLiqLinTotal.Nombre_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_AlbLiqLinTotal.Matricula], \r\n");
            builder.Append("            T.Serie_doc_origen AS [V_AlbLiqLinTotal.Serie_doc_origen], \r\n");
            builder.Append("            T.Doc_origen AS [V_AlbLiqLinTotal.Doc_origen], \r\n");
            builder.Append("            T.Socio_doc_origen AS [V_AlbLiqLinTotal.Socio_doc_origen], \r\n");
            builder.Append("            T.Observaciones AS [V_AlbLiqLinTotal.Observaciones], \r\n");
            builder.Append("            T.Tipo_liq AS [V_AlbLiqLinTotal.Tipo_liq], \r\n");
            // This literal and a few later ones are split across two source lines for width. The
            // constant parts are joined into the same text a single literal would give.
            builder.Append("            T.Tarjeta_rvc_no_socios AS [V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], " +
                    "\r\n");
            builder.Append("            T.Municipio_no_socios AS [V_AlbLiqLinTotal.Municipio_no_socios], \r\n");
            builder.Append("            T.Desc_municipio_no_socios AS [V_AlbLiqLinTotal.Desc_municipio_no_socio" +
                    "s], \r\n");
            builder.Append("            T.Socio2_codigo AS [V_AlbLiqLinTotal.Socio2_codigo], \r\n");
            builder.Append("            T.Safata AS [V_AlbLiqLinTotal.Safata], \r\n");
            builder.Append("            T.Vector AS [V_AlbLiqLinTotal.Vector], \r\n");
            builder.Append("            T.Su_referencia AS [V_AlbLiqLinTotal.Su_referencia], \r\n");
            builder.Append("            T.Fecha_validacion AS [V_AlbLiqLinTotal.Fecha_validacion], \r\n");
            builder.Append("            T.Usuario_validacion AS [V_AlbLiqLinTotal.Usuario_validacion], \r\n");
            // Line-level columns such as Linea, Articulo and Id_alb_liq_lin sit in the same flat
            // row as the header columns above, so one row of the view carries both.
            builder.Append("            T.Linea AS [V_AlbLiqLinTotal.Linea], \r\n");
            builder.Append("            T.Articulo AS [V_AlbLiqLinTotal.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_AlbLiqLinTotal.Desc_articulo], \r\n");
            builder.Append("            T.Id_alb_liq_lin AS [V_AlbLiqLinTotal.Id_alb_liq_lin], \r\n");
            builder.Append("            T.Desc_articulo_corta AS [V_AlbLiqLinTotal.Desc_articulo_corta], \r\n" +
                    "");
            builder.Append("            T.Tags_articulo AS [V_AlbLiqLinTotal.Tags_articulo], \r\n");
            builder.Append("            T.C_postal AS [V_AlbLiqLinTotal.C_postal], \r\n");
            builder.Append("            T.Envase AS [V_AlbLiqLinTotal.Envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_AlbLiqLinTotal.Desc_envase], \r\n");
            // Quantities are copied as they are, because the view computes nothing. For example,
            // Cantidad_neta is not derived here from Cantidad_bruta and Cantidad_tara; it is read
            // from its own property.
            builder.Append("            T.Bultos AS [V_AlbLiqLinTotal.Bultos], \r\n");
            builder.Append("            T.Cantidad_con_tara AS [V_AlbLiqLinTotal.Cantidad_con_tara], \r\n");
            builder.Append("            T.Cantidad_tara AS [V_AlbLiqLinTotal.Cantidad_tara], \r\n");
            builder.Append("            T.Cantidad_bruta AS [V_AlbLiqLinTotal.Cantidad_bruta], \r\n");
            builder.Append("            T.Cantidad_neta AS [V_AlbLiqLinTotal.Cantidad_neta], \r\n");
            builder.Append("            T.Precio AS [V_AlbLiqLinTotal.Precio], \r\n");
            builder.Append("            T.Finca AS [V_AlbLiqLinTotal.Finca], \r\n");
            builder.Append("            T.Desc_finca AS [V_AlbLiqLinTotal.Desc_finca], \r\n");
            builder.Append("            T.Parcela AS [V_AlbLiqLinTotal.Parcela], \r\n");
            builder.Append("            T.Desc_parcela AS [V_AlbLiqLinTotal.Desc_parcela], \r\n");
            builder.Append("            T.Almacen AS [V_AlbLiqLinTotal.Almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_AlbLiqLinTotal.Desc_almacen], \r\n");
            builder.Append("            T.Lote AS [V_AlbLiqLinTotal.Lote], \r\n");
            builder.Append("            T.Km0 AS [V_AlbLiqLinTotal.Km0], \r\n");
            builder.Append("            T.Obs_linea AS [V_AlbLiqLinTotal.Obs_linea], \r\n");
            builder.Append("            T.Destino_uva AS [V_AlbLiqLinTotal.Destino_uva], \r\n");
            builder.Append("            T.Doc_guia AS [V_AlbLiqLinTotal.Doc_guia], \r\n");
            builder.Append("            T.Doc_relacion AS [V_AlbLiqLinTotal.Doc_relacion], \r\n");
            // Do_1 to Do_3 and their Desc_ columns are three parallel code and description pairs,
            // each mapped one to one.
            builder.Append("            T.Do_1 AS [V_AlbLiqLinTotal.Do_1], \r\n");
            builder.Append("            T.Desc_Do1 AS [V_AlbLiqLinTotal.Desc_Do1], \r\n");
            builder.Append("            T.Do_2 AS [V_AlbLiqLinTotal.Do_2], \r\n");
            builder.Append("            T.Desc_Do2 AS [V_AlbLiqLinTotal.Desc_Do2], \r\n");
            builder.Append("            T.Do_3 AS [V_AlbLiqLinTotal.Do_3], \r\n");
            builder.Append("            T.Desc_Do3 AS [V_AlbLiqLinTotal.Desc_Do3], \r\n");
            builder.Append("            T.Traspasado_rvc AS [V_AlbLiqLinTotal.Traspasado_rvc], \r\n");
            builder.Append("            T.No_traspasar_rvc AS [V_AlbLiqLinTotal.No_traspasar_rvc], \r\n");
            builder.Append("            T.Paraje AS [V_AlbLiqLinTotal.Paraje], \r\n");
            builder.Append("            T.Persona AS [V_AlbLiqLinTotal.Persona], \r\n");
            builder.Append("            T.Particion AS [V_AlbLiqLinTotal.Particion], \r\n");
            builder.Append("            T.Cantidad_bruta_socio AS [V_AlbLiqLinTotal.Cantidad_bruta_socio], \r" +
                    "\n");
            builder.Append("            T.Cantidad_neta_socio AS [V_AlbLiqLinTotal.Cantidad_neta_socio], \r" +
                    "\n");
            builder.Append("            T.Liquidado AS [V_AlbLiqLinTotal.Liquidado], \r\n");
            builder.Append("            T.Control_visual_calidad AS [V_AlbLiqLinTotal.Control_visual_calidad" +
                    "], \r\n");
            // From here the quality and analysis measurements follow. Each is mapped straight
            // across with no default or null handling, so a null in the conceptual row stays null
            // in the store row.
            builder.Append("            T.Sucio AS [V_AlbLiqLinTotal.Sucio], \r\n");
            builder.Append("            T.Tamanyo_pequenyo AS [V_AlbLiqLinTotal.Tamanyo_pequenyo], \r\n");
            builder.Append("            T.Tamanyo_grande AS [V_AlbLiqLinTotal.Tamanyo_grande], \r\n");
            builder.Append("            T.Capas_color AS [V_AlbLiqLinTotal.Capas_color], \r\n");
            builder.Append("            T.Mezcla AS [V_AlbLiqLinTotal.Mezcla], \r\n");
            builder.Append("            T.Fallado AS [V_AlbLiqLinTotal.Fallado], \r\n");
            builder.Append("            T.Mal_peladas AS [V_AlbLiqLinTotal.Mal_peladas], \r\n");
            builder.Append("            T.Materia_grasa AS [V_AlbLiqLinTotal.Materia_grasa], \r\n");
            builder.Append("            T.Cascara AS [V_AlbLiqLinTotal.Cascara], \r\n");
            builder.Append("            T.Actidez_total_sulfurica AS [V_AlbLiqLinTotal.Actidez_total_sulfuric" +
                    "a], \r\n");
            builder.Append("            T.Acidez_volatil AS [V_AlbLiqLinTotal.Acidez_volatil], \r\n");
            builder.Append("            T.Grado AS [V_AlbLiqLinTotal.Grado], \r\n");
            builder.Append("            T.Densidad AS [V_AlbLiqLinTotal.Densidad], \r\n");
            builder.Append("            T.Acidez AS [V_AlbLiqLinTotal.Acidez], \r\n");
            builder.Append("            T.Gluconico AS [V_AlbLiqLinTotal.Gluconico], \r\n");
            builder.Append("            T.Podrido AS [V_AlbLiqLinTotal.Podrido], \r\n");
            builder.Append("            T.Humedad AS [V_AlbLiqLinTotal.Humedad], \r\n");
            builder.Append("            T.Rendimiento AS [V_AlbLiqLinTotal.Rendimiento], \r\n");
            builder.Append("            T.Rendimiento_industrial AS [V_AlbLiqLinTotal.Rendimiento_industrial" +
                    "], \r\n");
            builder.Append("            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinTotal.Estimacion_" +
                    "rendimiento_industrial], \r\n");
            builder.Append("            T.Aceite_sobre_seco AS [V_AlbLiqLinTotal.Aceite_sobre_seco], \r\n");
            // Nombre_socio and Tags_socio are also copied from the conceptual row rather than
            // looked up, like the other descriptive columns.
            builder.Append("            T.Nombre_socio AS [V_AlbLiqLinTotal.Nombre_socio], \r\n");
            builder.Append("            T.Tags_socio AS [V_AlbLiqLinTotal.Tags_socio], \r\n");
            builder.Append("            T.Cascall AS [V_AlbLiqLinTotal.Cascall], \r\n");
            builder.Append("            T.Cascallot AS [V_AlbLiqLinTotal.Cascallot], \r\n");
            builder.Append("            T.Piedras AS [V_AlbLiqLinTotal.Piedras], \r\n");
            builder.Append("            T.Otros AS [V_AlbLiqLinTotal.Otros], \r\n");
            builder.Append("            T.Apolilladas AS [V_AlbLiqLinTotal.Apolilladas], \r\n");
            builder.Append("            T.Engomadas AS [V_AlbLiqLinTotal.Engomadas], \r\n");
            builder.Append("            T.Rancias AS [V_AlbLiqLinTotal.Rancias], \r\n");
            builder.Append("            T.Florecidas AS [V_AlbLiqLinTotal.Florecidas], \r\n");
            builder.Append("            T.Gemelas AS [V_AlbLiqLinTotal.Gemelas], \r\n");
            builder.Append("            T.Rascadas AS [V_AlbLiqLinTotal.Rascadas], \r\n");
            builder.Append("            T.Viejas AS [V_AlbLiqLinTotal.Viejas], \r\n");
            builder.Append("            T.Peladas AS [V_AlbLiqLinTotal.Peladas], \r\n");
            builder.Append("            T.Migradas AS [V_AlbLiqLinTotal.Migradas], \r\n");
            builder.Append("            T.Aflatoxinas AS [V_AlbLiqLinTotal.Aflatoxinas], \r\n");
            builder.Append("            T.Trozo AS [V_AlbLiqLinTotal.Trozo], \r\n");
            // Column names containing ñ are written in brackets, Entity SQL's escaped-identifier
            // form, on the source side as well as in the alias. Keeping the brackets when editing
            // these lines keeps each name read as one identifier.
            builder.Append("            T.[Tamaño_bajo_9] AS [V_AlbLiqLinTotal.Tamaño_bajo_9], \r\n");
            builder.Append("            T.[Tamaño_9_10] AS [V_AlbLiqLinTotal.Tamaño_9_10], \r\n");
            builder.Append("            T.[Tamaño_10_11] AS [V_AlbLiqLinTotal.Tamaño_10_11], \r\n");
            builder.Append("            T.[Tamaño_11_12] AS [V_AlbLiqLinTotal.Tamaño_11_12], \r\n");
            builder.Append("            T.[Tamaño_12_13] AS [V_AlbLiqLinTotal.Tamaño_12_13], \r\n");
            builder.Append("            T.[Tamaño_13_14] AS [V_AlbLiqLinTotal.Tamaño_13_14], \r\n");
            builder.Append("            T.[Tamaño_14_15] AS [V_AlbLiqLinTotal.Tamaño_14_15], \r\n");
            builder.Append("            T.[Tamaño_15_16] AS [V_AlbLiqLinTotal.Tamaño_15_16], \r\n");
            builder.Append("            T.[Tamaño_16_17] AS [V_AlbLiqLinTotal.Tamaño_16_17], \r\n");
            builder.Append("            T.[Tamaño_17_18] AS [V_AlbLiqLinTotal.Tamaño_17_18], \r\n");
            builder.Append("            T.[Tamaño_sobre_18] AS [V_AlbLiqLinTotal.Tamaño_sobre_18], \r\n");
            // Laboratory values such as Grado_laboratorio are separate columns from Grado above.
            // The view carries both and picks neither over the other.
            builder.Append("            T.Grado_laboratorio AS [V_AlbLiqLinTotal.Grado_laboratorio], \r\n");
            builder.Append("            T.ATS_laboratorio AS [V_AlbLiqLinTotal.ATS_laboratorio], \r\n");
            builder.Append("            T.Gluconico_laboratorio AS [V_AlbLiqLinTotal.Gluconico_laboratorio]," +
                    " \r\n");
            builder.Append("            T.Gastos_almacenaje AS [V_AlbLiqLinTotal.Gastos_almacenaje], \r\n");
            builder.Append("            T.Bonificacion_transporte AS [V_AlbLiqLinTotal.Bonificacion_transpor" +
                    "te], \r\n");
            // This is the only column wrapped in a CAST: its conceptual value is converted to
            // Edm.Decimal before being passed on, so if the property holds 3 the store row
            // receives the decimal 3. The cast's target type has to stay consistent with the type
            // of the store property at this constructor position.
            builder.Append("            CAST(T.Dias_diferencia_deposito AS [Edm.Decimal]) AS [V_AlbLiqLinTot" +
                    "al.Dias_diferencia_deposito], \r\n");
            builder.Append("            T.Maquina AS [V_AlbLiqLinTotal.Maquina], \r\n");
            builder.Append("            T.Rancimat AS [V_AlbLiqLinTotal.Rancimat], \r\n");
            builder.Append("            T.Piezas_onza AS [V_AlbLiqLinTotal.Piezas_onza], \r\n");
            builder.Append("            T.Tipo AS [V_AlbLiqLinTotal.Tipo], \r\n");
            // Fk_serie_padre and Fk_numero_padre are copied as plain values; the view does not
            // follow them to another row.
            builder.Append("            T.Fk_serie_padre AS [V_AlbLiqLinTotal.Fk_serie_padre], \r\n");
            builder.Append("            T.Fk_numero_padre AS [V_AlbLiqLinTotal.Fk_numero_padre], \r\n");
            // The Libro_ columns are likewise passed through unchanged.
            builder.Append("            T.Libro_tipo_mov AS [V_AlbLiqLinTotal.Libro_tipo_mov], \r\n");
            builder.Append("            T.Libro_num_mov AS [V_AlbLiqLinTotal.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_linea AS [V_AlbLiqLinTotal.Libro_linea], \r\n");
            builder.Append("            T.Libro_Id AS [V_AlbLiqLinTotal.Libro_Id], \r\n");
            builder.Append("            T.Id_filtro AS [V_AlbLiqLinTotal.Id_filtro], \r\n");
            // Estado is the last column the constructor reads. It keeps its trailing comma because
            // one more item follows in the list.
            builder.Append("            T.Estado AS [V_AlbLiqLinTotal.Estado], \r\n");
            // The final item in the projection list, a constant true column named _from0, has no
            // trailing comma. A new column added after it would need a comma placed on this line
            // first, or the text would not parse.
            builder.Append("            True AS _from0\r\n");
            // Reads from the conceptual entity set V_AlbLiqLinTotal in the Entities container,
            // aliased T. With no WHERE clause, every conceptual row yields exactly one store row.
            builder.Append("        FROM Entities.V_AlbLiqLinTotal AS T\r\n");
            // Closes the derived table and names it T1, the alias the constructor arguments use.
            // The text ends here without a trailing line break.
            builder.Append("    ) AS T1");
            // The key names the store extent as container.entity set and must match the extent
            // this view describes; the value is the finished query text. The key literal is split
            // in two for width and forms one constant string.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer." +
                    "V_AlbLiqLinTotal", builder.ToString());
        }
    }
}
