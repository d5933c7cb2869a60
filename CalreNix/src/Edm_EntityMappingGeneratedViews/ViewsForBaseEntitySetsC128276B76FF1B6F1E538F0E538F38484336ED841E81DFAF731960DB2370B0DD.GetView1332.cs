#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Because this method is private, only members of this partial class can reach it; it
        /// takes no input and cannot vary its output. The result's key is the qualified name of the
        /// store set the query fills, and its value is the query itself. Key and query must
        /// describe the same set: the query constructs AgrocoopModel.Store.V_AlbLiqLinTotal values,
        /// and the key names the V_AlbLiqLinTotal set in AgrocoopModelStoreContainer. Changing one
        /// without the other would pair a set name with rows of a different type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1332()
        {
            // The argument is only the starting capacity of the builder. If the appended text is
            // longer, StringBuilder grows its buffer on its own, and if it is shorter the spare
            // room simply goes unused. Either way the returned string is the same, so an edit to
            // the query below never requires changing this number to stay correct.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(14328);
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_AlbLiqLinTotal\r\n" +
                "        [AgrocoopModel.Store.V_AlbLiqLinTotal](T1.[V_AlbLiqLinTotal.Serie], T1.[V_AlbLiqLinTotal.Numero], T1.[V_AlbLiqLinTotal.Fk_seccion], T1.[V_AlbLiqLinTotal.Fk_centro], " +
                "T1.[V_AlbLiqLinTotal.Desc_centro], T1.[V_AlbLiqLinTotal.Desc_seccion], T1.[V_AlbLiqLinTotal.Fk_campana], T1.[V_AlbLiqLinTotal.Fk_empresa], T1.[V_AlbLiqLinTotal.Desc_empresa], " +
                "T1.[V_AlbLiqLinTotal.Desc_campana], T1.[V_AlbLiqLinTotal.Fecha], T1.[V_AlbLiqLinTotal.Fecha_operacion], T1.[V_AlbLiqLinTotal.Hora_entrada], T1.[V_AlbLiqLinTotal.Hora_salida], " +
                "T1.[V_AlbLiqLinTotal.Visto_web], T1.[V_AlbLiqLinTotal.Portador_codigo], T1.[V_AlbLiqLinTotal.Portador_nif], T1.[V_AlbLiqLinTotal.Portador_nombre], T1.[V_AlbLiqLinTotal.Fk_transportista], " +
                "T1.[V_AlbLiqLinTotal.Nombre_transportista], T1.[V_AlbLiqLinTotal.Matricula], T1.[V_AlbLiqLinTotal.Serie_doc_origen], T1.[V_AlbLiqLinTotal.Doc_origen], T1.[V_AlbLiqLinTotal.Socio_doc_origen], " +
                "T1.[V_AlbLiqLinTotal.Observaciones], T1.[V_AlbLiqLinTotal.Tipo_liq], T1.[V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], T1.[V_AlbLiqLinTotal.Municipio_no_socios], T1.[V_AlbLiqLinTotal.Desc_municipio_no_socios], " +
                "T1.[V_AlbLiqLinTotal.Socio2_codigo], T1.[V_AlbLiqLinTotal.Safata], T1.[V_AlbLiqLinTotal.Vector], T1.[V_AlbLiqLinTotal.Su_referencia], T1.[V_AlbLiqLinTotal.Fecha_validacion], " +
                "T1.[V_AlbLiqLinTotal.Usuario_validacion], T1.[V_AlbLiqLinTotal.Linea], T1.[V_AlbLiqLinTotal.Articulo], T1.[V_AlbLiqLinTotal.Desc_articulo], T1.[V_AlbLiqLinTotal.Id_alb_liq_lin], " +
                "T1.[V_AlbLiqLinTotal.Desc_articulo_corta], T1.[V_AlbLiqLinTotal.Tags_articulo], T1.[V_AlbLiqLinTotal.C_postal], T1.[V_AlbLiqLinTotal.Envase], T1.[V_AlbLiqLinTotal.Desc_envase], " +
                "T1.[V_AlbLiqLinTotal.Bultos], T1.[V_AlbLiqLinTotal.Cantidad_con_tara], T1.[V_AlbLiqLinTotal.Cantidad_tara], T1.[V_AlbLiqLinTotal.Cantidad_bruta], T1.[V_AlbLiqLinTotal.Cantidad_neta], " +
                "T1.[V_AlbLiqLinTotal.Precio], T1.[V_AlbLiqLinTotal.Finca], T1.[V_AlbLiqLinTotal.Desc_finca], T1.[V_AlbLiqLinTotal.Parcela], T1.[V_AlbLiqLinTotal.Desc_parcela], " +
                "T1.[V_AlbLiqLinTotal.Almacen], T1.[V_AlbLiqLinTotal.Desc_almacen], T1.[V_AlbLiqLinTotal.Lote], T1.[V_AlbLiqLinTotal.Obs_linea], T1.[V_AlbLiqLinTotal.Destino_uva], " +
                "T1.[V_AlbLiqLinTotal.Doc_guia], T1.[V_AlbLiqLinTotal.Doc_relacion], T1.[V_AlbLiqLinTotal.Do_1], T1.[V_AlbLiqLinTotal.Desc_Do1], T1.[V_AlbLiqLinTotal.Do_2], " +
                "T1.[V_AlbLiqLinTotal.Desc_Do2], T1.[V_AlbLiqLinTotal.Do_3], T1.[V_AlbLiqLinTotal.Desc_Do3], T1.[V_AlbLiqLinTotal.Traspasado_rvc], T1.[V_AlbLiqLinTotal.No_traspasar_rvc], " +
                "T1.[V_AlbLiqLinTotal.Paraje], T1.[V_AlbLiqLinTotal.Persona], T1.[V_AlbLiqLinTotal.Particion], T1.[V_AlbLiqLinTotal.Cantidad_bruta_socio], T1.[V_AlbLiqLinTotal.Cantidad_neta_socio], " +
                "T1.[V_AlbLiqLinTotal.Liquidado], T1.[V_AlbLiqLinTotal.Control_visual_calidad], T1.[V_AlbLiqLinTotal.Sucio], T1.[V_AlbLiqLinTotal.Tamanyo_pequenyo], T1.[V_AlbLiqLinTotal.Tamanyo_grande], " +
                "T1.[V_AlbLiqLinTotal.Capas_color], T1.[V_AlbLiqLinTotal.Mezcla], T1.[V_AlbLiqLinTotal.Fallado], T1.[V_AlbLiqLinTotal.Mal_peladas], T1.[V_AlbLiqLinTotal.Materia_grasa], " +
                "T1.[V_AlbLiqLinTotal.Cascara], T1.[V_AlbLiqLinTotal.Actidez_total_sulfurica], T1.[V_AlbLiqLinTotal.Acidez_volatil], T1.[V_AlbLiqLinTotal.Grado], T1.[V_AlbLiqLinTotal.Densidad], " +
                "T1.[V_AlbLiqLinTotal.Acidez], T1.[V_AlbLiqLinTotal.Gluconico], T1.[V_AlbLiqLinTotal.Podrido], T1.[V_AlbLiqLinTotal.Humedad], T1.[V_AlbLiqLinTotal.Rendimiento], " +
                "T1.[V_AlbLiqLinTotal.Rendimiento_industrial], T1.[V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinTotal.Aceite_sobre_seco], T1.[V_AlbLiqLinTotal.Nombre_socio], T1.[V_AlbLiqLinTotal.Tags_socio], " +
                "T1.[V_AlbLiqLinTotal.Cascall], T1.[V_AlbLiqLinTotal.Cascallot], T1.[V_AlbLiqLinTotal.Piedras], T1.[V_AlbLiqLinTotal.Otros], T1.[V_AlbLiqLinTotal.Apolilladas], " +
                "T1.[V_AlbLiqLinTotal.Engomadas], T1.[V_AlbLiqLinTotal.Rancias], T1.[V_AlbLiqLinTotal.Florecidas], T1.[V_AlbLiqLinTotal.Gemelas], T1.[V_AlbLiqLinTotal.Rascadas], " +
                "T1.[V_AlbLiqLinTotal.Viejas], T1.[V_AlbLiqLinTotal.Peladas], T1.[V_AlbLiqLinTotal.Migradas], T1.[V_AlbLiqLinTotal.Aflatoxinas], T1.[V_AlbLiqLinTotal.Trozo], " +
                "T1.[V_AlbLiqLinTotal.Tamaño_bajo_9], T1.[V_AlbLiqLinTotal.Tamaño_9_10], T1.[V_AlbLiqLinTotal.Tamaño_10_11], T1.[V_AlbLiqLinTotal.Tamaño_11_12], T1.[V_AlbLiqLinTotal.Tamaño_12_13], " +
                "T1.[V_AlbLiqLinTotal.Tamaño_13_14], T1.[V_AlbLiqLinTotal.Tamaño_14_15], T1.[V_AlbLiqLinTotal.Tamaño_15_16], T1.[V_AlbLiqLinTotal.Tamaño_16_17], T1.[V_AlbLiqLinTotal.Tamaño_17_18], " +
                "T1.[V_AlbLiqLinTotal.Tamaño_sobre_18], T1.[V_AlbLiqLinTotal.Grado_laboratorio], T1.[V_AlbLiqLinTotal.ATS_laboratorio], T1.[V_AlbLiqLinTotal.Gluconico_laboratorio], T1.[V_AlbLiqLinTotal.Gastos_almacenaje], " +
                "T1.[V_AlbLiqLinTotal.Bonificacion_transporte], T1.[V_AlbLiqLinTotal.Dias_diferencia_deposito], T1.[V_AlbLiqLinTotal.Maquina], T1.[V_AlbLiqLinTotal.Rancimat], T1.[V_AlbLiqLinTotal.Piezas_onza], " +
                "T1.[V_AlbLiqLinTotal.Tipo], T1.[V_AlbLiqLinTotal.Fk_serie_padre], T1.[V_AlbLiqLinTotal.Fk_numero_padre], T1.[V_AlbLiqLinTotal.Libro_tipo_mov], T1.[V_AlbLiqLinTotal.Libro_num_mov], " +
                "T1.[V_AlbLiqLinTotal.Libro_linea], T1.[V_AlbLiqLinTotal.Libro_Id], T1.[V_AlbLiqLinTotal.Id_filtro])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [V_AlbLiqLinTotal.Serie], \r\n" +
                "            T.Numero AS [V_AlbLiqLinTotal.Numero], \r\n" +
                "            T.Fk_seccion AS [V_AlbLiqLinTotal.Fk_seccion], \r\n" +
                "            T.Fk_centro AS [V_AlbLiqLinTotal.Fk_centro], \r\n" +
                "            T.Desc_centro AS [V_AlbLiqLinTotal.Desc_centro], \r\n" +
                "            T.Desc_seccion AS [V_AlbLiqLinTotal.Desc_seccion], \r\n" +
                "            T.Fk_campana AS [V_AlbLiqLinTotal.Fk_campana], \r\n" +
                "            T.Fk_empresa AS [V_AlbLiqLinTotal.Fk_empresa], \r\n" +
                "            T.Desc_empresa AS [V_AlbLiqLinTotal.Desc_empresa], \r\n" +
                "            T.Desc_campana AS [V_AlbLiqLinTotal.Desc_campana], \r\n" +
                "            T.Fecha AS [V_AlbLiqLinTotal.Fecha], \r\n" +
                "            T.Fecha_operacion AS [V_AlbLiqLinTotal.Fecha_operacion], \r\n" +
                "            T.Hora_entrada AS [V_AlbLiqLinTotal.Hora_entrada], \r\n" +
                "            T.Hora_salida AS [V_AlbLiqLinTotal.Hora_salida], \r\n" +
                "            T.Visto_web AS [V_AlbLiqLinTotal.Visto_web], \r\n" +
                "            T.Portador_codigo AS [V_AlbLiqLinTotal.Portador_codigo], \r\n" +
                "            T.Portador_nif AS [V_AlbLiqLinTotal.Portador_nif], \r\n" +
                "            T.Portador_nombre AS [V_AlbLiqLinTotal.Portador_nombre], \r\n" +
                "            T.Fk_transportista AS [V_AlbLiqLinTotal.Fk_transportista], \r\n" +
                "            T.Nombre_transportista AS [V_AlbLiqLinTotal.Nombre_transportista], \r\n" +
                "            T.Matricula AS [V_AlbLiqLinTotal.Matricula], \r\n" +
                "            T.Serie_doc_origen AS [V_AlbLiqLinTotal.Serie_doc_origen], \r\n" +
                "            T.Doc_origen AS [V_AlbLiqLinTotal.Doc_origen], \r\n" +
                "            T.Socio_doc_origen AS [V_AlbLiqLinTotal.Socio_doc_origen], \r\n" +
                "            T.Observaciones AS [V_AlbLiqLinTotal.Observaciones], \r\n" +
                "            T.Tipo_liq AS [V_AlbLiqLinTotal.Tipo_liq], \r\n" +
                "            T.Tarjeta_rvc_no_socios AS [V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], \r\n" +
                "            T.Municipio_no_socios AS [V_AlbLiqLinTotal.Municipio_no_socios], \r\n" +
                "            T.Desc_municipio_no_socios AS [V_AlbLiqLinTotal.Desc_municipio_no_socios], \r\n" +
                "            T.Socio2_codigo AS [V_AlbLiqLinTotal.Socio2_codigo], \r\n" +
                "            T.Safata AS [V_AlbLiqLinTotal.Safata], \r\n" +
                "            T.Vector AS [V_AlbLiqLinTotal.Vector], \r\n" +
                "            T.Su_referencia AS [V_AlbLiqLinTotal.Su_referencia], \r\n" +
                "            T.Fecha_validacion AS [V_AlbLiqLinTotal.Fecha_validacion], \r\n" +
                "            T.Usuario_validacion AS [V_AlbLiqLinTotal.Usuario_validacion], \r\n" +
                "            T.Linea AS [V_AlbLiqLinTotal.Linea], \r\n" +
                "            T.Articulo AS [V_AlbLiqLinTotal.Articulo], \r\n" +
                "            T.Desc_articulo AS [V_AlbLiqLinTotal.Desc_articulo], \r\n" +
                "            T.Id_alb_liq_lin AS [V_AlbLiqLinTotal.Id_alb_liq_lin], \r\n" +
                "            T.Desc_articulo_corta AS [V_AlbLiqLinTotal.Desc_articulo_corta], \r\n" +
                "            T.Tags_articulo AS [V_AlbLiqLinTotal.Tags_articulo], \r\n" +
                "            T.C_postal AS [V_AlbLiqLinTotal.C_postal], \r\n" +
                "            T.Envase AS [V_AlbLiqLinTotal.Envase], \r\n" +
                "            T.Desc_envase AS [V_AlbLiqLinTotal.Desc_envase], \r\n" +
                "            T.Bultos AS [V_AlbLiqLinTotal.Bultos], \r\n" +
                "            T.Cantidad_con_tara AS [V_AlbLiqLinTotal.Cantidad_con_tara], \r\n" +
                "            T.Cantidad_tara AS [V_AlbLiqLinTotal.Cantidad_tara], \r\n" +
                "            T.Cantidad_bruta AS [V_AlbLiqLinTotal.Cantidad_bruta], \r\n" +
                "            T.Cantidad_neta AS [V_AlbLiqLinTotal.Cantidad_neta], \r\n" +
                "            T.Precio AS [V_AlbLiqLinTotal.Precio], \r\n" +
                "            T.Finca AS [V_AlbLiqLinTotal.Finca], \r\n" +
                "            T.Desc_finca AS [V_AlbLiqLinTotal.Desc_finca], \r\n" +
                "            T.Parcela AS [V_AlbLiqLinTotal.Parcela], \r\n" +
                "            T.Desc_parcela AS [V_AlbLiqLinTotal.Desc_parcela], \r\n" +
                "            T.Almacen AS [V_AlbLiqLinTotal.Almacen], \r\n" +
                "            T.Desc_almacen AS [V_AlbLiqLinTotal.Desc_almacen], \r\n" +
                "            T.Lote AS [V_AlbLiqLinTotal.Lote], \r\n" +
                "            T.Obs_linea AS [V_AlbLiqLinTotal.Obs_linea], \r\n" +
                "            T.Destino_uva AS [V_AlbLiqLinTotal.Destino_uva], \r\n" +
                "            T.Doc_guia AS [V_AlbLiqLinTotal.Doc_guia], \r\n" +
                "            T.Doc_relacion AS [V_AlbLiqLinTotal.Doc_relacion], \r\n" +
                "            T.Do_1 AS [V_AlbLiqLinTotal.Do_1], \r\n" +
                "            T.Desc_Do1 AS [V_AlbLiqLinTotal.Desc_Do1], \r\n" +
                "            T.Do_2 AS [V_AlbLiqLinTotal.Do_2], \r\n" +
                "            T.Desc_Do2 AS [V_AlbLiqLinTotal.Desc_Do2], \r\n" +
                "            T.Do_3 AS [V_AlbLiqLinTotal.Do_3], \r\n" +
                "            T.Desc_Do3 AS [V_AlbLiqLinTotal.Desc_Do3], \r\n" +
                "            T.Traspasado_rvc AS [V_AlbLiqLinTotal.Traspasado_rvc], \r\n" +
                "            T.No_traspasar_rvc AS [V_AlbLiqLinTotal.No_traspasar_rvc], \r\n" +
                "            T.Paraje AS [V_AlbLiqLinTotal.Paraje], \r\n" +
                "            T.Persona AS [V_AlbLiqLinTotal.Persona], \r\n" +
                "            T.Particion AS [V_AlbLiqLinTotal.Particion], \r\n" +
                "            T.Cantidad_bruta_socio AS [V_AlbLiqLinTotal.Cantidad_bruta_socio], \r\n" +
                "            T.Cantidad_neta_socio AS [V_AlbLiqLinTotal.Cantidad_neta_socio], \r\n" +
                "            T.Liquidado AS [V_AlbLiqLinTotal.Liquidado], \r\n" +
                "            T.Control_visual_calidad AS [V_AlbLiqLinTotal.Control_visual_calidad], \r\n" +
                "            T.Sucio AS [V_AlbLiqLinTotal.Sucio], \r\n" +
                "            T.Tamanyo_pequenyo AS [V_AlbLiqLinTotal.Tamanyo_pequenyo], \r\n" +
                "            T.Tamanyo_grande AS [V_AlbLiqLinTotal.Tamanyo_grande], \r\n" +
                "            T.Capas_color AS [V_AlbLiqLinTotal.Capas_color], \r\n" +
                "            T.Mezcla AS [V_AlbLiqLinTotal.Mezcla], \r\n" +
                "            T.Fallado AS [V_AlbLiqLinTotal.Fallado], \r\n" +
                "            T.Mal_peladas AS [V_AlbLiqLinTotal.Mal_peladas], \r\n" +
                "            T.Materia_grasa AS [V_AlbLiqLinTotal.Materia_grasa], \r\n" +
                "            T.Cascara AS [V_AlbLiqLinTotal.Cascara], \r\n" +
                "            T.Actidez_total_sulfurica AS [V_AlbLiqLinTotal.Actidez_total_sulfurica], \r\n" +
                "            T.Acidez_volatil AS [V_AlbLiqLinTotal.Acidez_volatil], \r\n" +
                "            T.Grado AS [V_AlbLiqLinTotal.Grado], \r\n" +
                "            T.Densidad AS [V_AlbLiqLinTotal.Densidad], \r\n" +
                "            T.Acidez AS [V_AlbLiqLinTotal.Acidez], \r\n" +
                "            T.Gluconico AS [V_AlbLiqLinTotal.Gluconico], \r\n" +
                "            T.Podrido AS [V_AlbLiqLinTotal.Podrido], \r\n" +
                "            T.Humedad AS [V_AlbLiqLinTotal.Humedad], \r\n" +
                "            T.Rendimiento AS [V_AlbLiqLinTotal.Rendimiento], \r\n" +
                "            T.Rendimiento_industrial AS [V_AlbLiqLinTotal.Rendimiento_industrial], \r\n" +
                "            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], \r\n" +
                "            T.Aceite_sobre_seco AS [V_AlbLiqLinTotal.Aceite_sobre_seco], \r\n" +
                "            T.Nombre_socio AS [V_AlbLiqLinTotal.Nombre_socio], \r\n" +
                "            T.Tags_socio AS [V_AlbLiqLinTotal.Tags_socio], \r\n" +
                "            T.Cascall AS [V_AlbLiqLinTotal.Cascall], \r\n" +
                "            T.Cascallot AS [V_AlbLiqLinTotal.Cascallot], \r\n" +
                "            T.Piedras AS [V_AlbLiqLinTotal.Piedras], \r\n" +
                "            T.Otros AS [V_AlbLiqLinTotal.Otros], \r\n" +
                "            T.Apolilladas AS [V_AlbLiqLinTotal.Apolilladas], \r\n" +
                "            T.Engomadas AS [V_AlbLiqLinTotal.Engomadas], \r\n" +
                "            T.Rancias AS [V_AlbLiqLinTotal.Rancias], \r\n" +
                "            T.Florecidas AS [V_AlbLiqLinTotal.Florecidas], \r\n" +
                "            T.Gemelas AS [V_AlbLiqLinTotal.Gemelas], \r\n" +
                "            T.Rascadas AS [V_AlbLiqLinTotal.Rascadas], \r\n" +
                "            T.Viejas AS [V_AlbLiqLinTotal.Viejas], \r\n" +
                "            T.Peladas AS [V_AlbLiqLinTotal.Peladas], \r\n" +
                "            T.Migradas AS [V_AlbLiqLinTotal.Migradas], \r\n" +
                "            T.Aflatoxinas AS [V_AlbLiqLinTotal.Aflatoxinas], \r\n" +
                "            T.Trozo AS [V_AlbLiqLinTotal.Trozo], \r\n" +
                "            T.[Tamaño_bajo_9] AS [V_AlbLiqLinTotal.Tamaño_bajo_9], \r\n" +
                "            T.[Tamaño_9_10] AS [V_AlbLiqLinTotal.Tamaño_9_10], \r\n" +
                "            T.[Tamaño_10_11] AS [V_AlbLiqLinTotal.Tamaño_10_11], \r\n" +
                "            T.[Tamaño_11_12] AS [V_AlbLiqLinTotal.Tamaño_11_12], \r\n" +
                "            T.[Tamaño_12_13] AS [V_AlbLiqLinTotal.Tamaño_12_13], \r\n" +
                "            T.[Tamaño_13_14] AS [V_AlbLiqLinTotal.Tamaño_13_14], \r\n" +
                "            T.[Tamaño_14_15] AS [V_AlbLiqLinTotal.Tamaño_14_15], \r\n" +
                "            T.[Tamaño_15_16] AS [V_AlbLiqLinTotal.Tamaño_15_16], \r\n" +
                "            T.[Tamaño_16_17] AS [V_AlbLiqLinTotal.Tamaño_16_17], \r\n" +
                "            T.[Tamaño_17_18] AS [V_AlbLiqLinTotal.Tamaño_17_18], \r\n" +
                "            T.[Tamaño_sobre_18] AS [V_AlbLiqLinTotal.Tamaño_sobre_18], \r\n" +
                "            T.Grado_laboratorio AS [V_AlbLiqLinTotal.Grado_laboratorio], \r\n" +
                "            T.ATS_laboratorio AS [V_AlbLiqLinTotal.ATS_laboratorio], \r\n" +
                "            T.Gluconico_laboratorio AS [V_AlbLiqLinTotal.Gluconico_laboratorio], \r\n" +
                "            T.Gastos_almacenaje AS [V_AlbLiqLinTotal.Gastos_almacenaje], \r\n" +
                "            T.Bonificacion_transporte AS [V_AlbLiqLinTotal.Bonificacion_transporte], \r\n" +
                "            CAST(T.Dias_diferencia_deposito AS [Edm.Decimal]) AS [V_AlbLiqLinTotal.Dias_diferencia_deposito], \r\n" +
                "            T.Maquina AS [V_AlbLiqLinTotal.Maquina], \r\n" +
                "            T.Rancimat AS [V_AlbLiqLinTotal.Rancimat], \r\n" +
                "            T.Piezas_onza AS [V_AlbLiqLinTotal.Piezas_onza], \r\n" +
                "            T.Tipo AS [V_AlbLiqLinTotal.Tipo], \r\n" +
                "            T.Fk_serie_padre AS [V_AlbLiqLinTotal.Fk_serie_padre], \r\n" +
                "            T.Fk_numero_padre AS [V_AlbLiqLinTotal.Fk_numero_padre], \r\n" +
                "            T.Libro_tipo_mov AS [V_AlbLiqLinTotal.Libro_tipo_mov], \r\n" +
                "            T.Libro_num_mov AS [V_AlbLiqLinTotal.Libro_num_mov], \r\n" +
                "            T.Libro_linea AS [V_AlbLiqLinTotal.Libro_linea], \r\n" +
                "            T.Libro_Id AS [V_AlbLiqLinTotal.Libro_Id], \r\n" +
                "            T.Id_filtro AS [V_AlbLiqLinTotal.Id_filtro], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_AlbLiqLinTotal AS T\r\n" +
                "    ) AS T1");
            // ToString copies the builder's contents into the string that becomes the pair's
            // value. The key string names the store set in container.set form, which differs from
            // the namespace-qualified type name used inside the query. Renaming the store
            // container or the set means updating this literal as well as the constructor type
            // inside the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinTotal", builder.ToString());
        }
    }
}
