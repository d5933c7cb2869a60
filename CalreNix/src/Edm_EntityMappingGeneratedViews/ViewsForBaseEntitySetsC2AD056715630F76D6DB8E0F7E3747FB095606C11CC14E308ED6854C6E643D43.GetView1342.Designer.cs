#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        #region Query View 8
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1342()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10947);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLin\r\n        [AgrocoopModel.Store.V_A" +
                    "lbLiqLin](T1.[V_AlbLiqLin.Serie], T1.[V_AlbLiqLin.Numero], T1.[V_AlbLiqLin.Linea" +
                    "], T1.[V_AlbLiqLin.Articulo], T1.[V_AlbLiqLin.Tipo_seccion], T1.[V_AlbLiqLin.C_p" +
                    "ostal], T1.[V_AlbLiqLin.Envase], T1.[V_AlbLiqLin.Bultos], T1.[V_AlbLiqLin.Cantid" +
                    "ad_con_tara], T1.[V_AlbLiqLin.Cantidad_tara], T1.[V_AlbLiqLin.Cantidad_bruta], T" +
                    "1.[V_AlbLiqLin.Cantidad_neta], T1.[V_AlbLiqLin.Precio], T1.[V_AlbLiqLin.Finca], " +
                    "T1.[V_AlbLiqLin.Cantidad_finca_1], T1.[V_AlbLiqLin.Desc_finca], T1.[V_AlbLiqLin." +
                    "Parcela], T1.[V_AlbLiqLin.Desc_parcela], T1.[V_AlbLiqLin.Finca2], T1.[V_AlbLiqLi" +
                    "n.Cantidad_finca_2], T1.[V_AlbLiqLin.Desc_finca2], T1.[V_AlbLiqLin.Parcela2], T1" +
                    ".[V_AlbLiqLin.Desc_parcela2], T1.[V_AlbLiqLin.Finca3], T1.[V_AlbLiqLin.Cantidad_" +
                    "finca_3], T1.[V_AlbLiqLin.Desc_finca3], T1.[V_AlbLiqLin.Parcela3], T1.[V_AlbLiqL" +
                    "in.Desc_parcela3], T1.[V_AlbLiqLin.Finca4], T1.[V_AlbLiqLin.Cantidad_finca_4], T" +
                    "1.[V_AlbLiqLin.Desc_finca4], T1.[V_AlbLiqLin.Parcela4], T1.[V_AlbLiqLin.Desc_par" +
                    "cela4], T1.[V_AlbLiqLin.Almacen], T1.[V_AlbLiqLin.Lote], T1.[V_AlbLiqLin.Km0], T" +
                    "1.[V_AlbLiqLin.Observaciones], T1.[V_AlbLiqLin.Destino_uva], T1.[V_AlbLiqLin.Doc" +
                    "_guia], T1.[V_AlbLiqLin.Doc_relacion], T1.[V_AlbLiqLin.Do_1], T1.[V_AlbLiqLin.Do" +
                    "_2], T1.[V_AlbLiqLin.Do_3], T1.[V_AlbLiqLin.Traspasado_rvc], T1.[V_AlbLiqLin.No_" +
                    "traspasar_rvc], T1.[V_AlbLiqLin.Fecha_ult_envio_rvc], T1.[V_AlbLiqLin.Fk_codigo_" +
                    "reparto], T1.[V_AlbLiqLin.Desc_serie], T1.[V_AlbLiqLin.Desc_articulo], T1.[V_Alb" +
                    "LiqLin.Desc_Do1], T1.[V_AlbLiqLin.Desc_Do2], T1.[V_AlbLiqLin.Desc_Do3], T1.[V_Al" +
                    "bLiqLin.Paraje], T1.[V_AlbLiqLin.Desc_almacen], T1.[V_AlbLiqLin.Desc_centro], T1" +
                    ".[V_AlbLiqLin.Desc_envase], T1.[V_AlbLiqLin.Id], T1.[V_AlbLiqLin.Fk_centro], T1." +
                    "[V_AlbLiqLin.Fecha], T1.[V_AlbLiqLin.Tags_articulo], T1.[V_AlbLiqLin.Rendimiento" +
                    "_anterior], T1.[V_AlbLiqLin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLin.Fk_seccio" +
                    "n], T1.[V_AlbLiqLin.Desc_seccion], T1.[V_AlbLiqLin.Fk_campaña], T1.[V_AlbLiqLin." +
                    "Desc_campaña], T1.[V_AlbLiqLin.Desc_unidad], T1.[V_AlbLiqLin.Desc_unidad_breve]," +
                    " T1.[V_AlbLiqLin.Fk_unidad_c_neta_corregida], T1.[V_AlbLiqLin.Desc_unidad_c_neta" +
                    "_corregida], T1.[V_AlbLiqLin.Pc_correccion], T1.[V_AlbLiqLin.Pc_correccion_impor" +
                    "te], T1.[V_AlbLiqLin.Clasificacion_ECO], T1.[V_AlbLiqLin.Desc_clasificacion_Eco]" +
                    ", T1.[V_AlbLiqLin.Tipo_liq], T1.[V_AlbLiqLin.Poligono1], T1.[V_AlbLiqLin.Poligon" +
                    "o2], T1.[V_AlbLiqLin.Poligono3], T1.[V_AlbLiqLin.Poligono4], T1.[V_AlbLiqLin.Id_" +
                    "finca1], T1.[V_AlbLiqLin.Id_finca2], T1.[V_AlbLiqLin.Id_finca3], T1.[V_AlbLiqLin" +
                    ".Id_finca4], T1.[V_AlbLiqLin.Parcela_f1], T1.[V_AlbLiqLin.Parcela_f2], T1.[V_Alb" +
                    "LiqLin.Parcela_f3], T1.[V_AlbLiqLin.Parcela_f4], T1.[V_AlbLiqLin.Recinto_f1], T1" +
                    ".[V_AlbLiqLin.Recinto_f2], T1.[V_AlbLiqLin.Recinto_f3], T1.[V_AlbLiqLin.Recinto_" +
                    "f4], T1.[V_AlbLiqLin.Tipo_agricultura_f1], T1.[V_AlbLiqLin.Tipo_agricultura_f2]," +
                    " T1.[V_AlbLiqLin.Tipo_agricultura_f3], T1.[V_AlbLiqLin.Tipo_agricultura_f4], T1." +
                    "[V_AlbLiqLin.Codigo_pv_rvc_f1], T1.[V_AlbLiqLin.Codigo_pv_rvc_f2], T1.[V_AlbLiqL" +
                    "in.Codigo_pv_rvc_f3], T1.[V_AlbLiqLin.Codigo_pv_rvc_f4], T1.[V_AlbLiqLin.Codigo_" +
                    "pv_rvc_p1], T1.[V_AlbLiqLin.Codigo_pv_rvc_p2], T1.[V_AlbLiqLin.Codigo_pv_rvc_p3]" +
                    ", T1.[V_AlbLiqLin.Codigo_pv_rvc_p4], T1.[V_AlbLiqLin.Cava_guarda_superior], T1.[" +
                    "V_AlbLiqLin.Sup_parcela1], T1.[V_AlbLiqLin.Sup_parcela2], T1.[V_AlbLiqLin.Sup_pa" +
                    "rcela3], T1.[V_AlbLiqLin.Sup_parcela4], T1.[V_AlbLiqLin.Rvc_estado], T1.[V_AlbLi" +
                    "qLin.Rvc_error], T1.[V_AlbLiqLin.CodigoPostalFinca1], T1.[V_AlbLiqLin.DescMunici" +
                    "pioFinca1], T1.[V_AlbLiqLin.Replica_cantidad_original], T1.[V_AlbLiqLin.Rvc_nume" +
                    "ro_pesada], T1.[V_AlbLiqLin.Desc_aux_finca], T1.[V_AlbLiqLin.Estado], T1.[V_AlbL" +
                    "iqLin.Fk_articulo_repartir], T1.[V_AlbLiqLin.Desc_articulo_repartir])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqLin.Serie], \r\n            T." +
                    "Numero AS [V_AlbLiqLin.Numero], \r\n            T.Linea AS [V_AlbLiqLin.Linea], \r\n" +
                    "            T.Articulo AS [V_AlbLiqLin.Articulo], \r\n            T.Tipo_seccion A" +
                    "S [V_AlbLiqLin.Tipo_seccion], \r\n            T.C_postal AS [V_AlbLiqLin.C_postal]" +
                    ", \r\n            T.Envase AS [V_AlbLiqLin.Envase], \r\n            T.Bultos AS [V_A" +
                    "lbLiqLin.Bultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLin.Cantidad_con" +
                    "_tara], \r\n            T.Cantidad_tara AS [V_AlbLiqLin.Cantidad_tara], \r\n        " +
                    "    T.Cantidad_bruta AS [V_AlbLiqLin.Cantidad_bruta], \r\n            T.Cantidad_n" +
                    "eta AS [V_AlbLiqLin.Cantidad_neta], \r\n            T.Precio AS [V_AlbLiqLin.Preci" +
                    "o], \r\n            T.Finca AS [V_AlbLiqLin.Finca], \r\n            T.Cantidad_finca" +
                    "_1 AS [V_AlbLiqLin.Cantidad_finca_1], \r\n            T.Desc_finca AS [V_AlbLiqLin" +
                    ".Desc_finca], \r\n            T.Parcela AS [V_AlbLiqLin.Parcela], \r\n            T." +
                    "Desc_parcela AS [V_AlbLiqLin.Desc_parcela], \r\n            T.Finca2 AS [V_AlbLiqL" +
                    "in.Finca2], \r\n            T.Cantidad_finca_2 AS [V_AlbLiqLin.Cantidad_finca_2], " +
                    "\r\n            T.Desc_finca2 AS [V_AlbLiqLin.Desc_finca2], \r\n            T.Parcel" +
                    "a2 AS [V_AlbLiqLin.Parcela2], \r\n            T.Desc_parcela2 AS [V_AlbLiqLin.Desc" +
                    "_parcela2], \r\n            T.Finca3 AS [V_AlbLiqLin.Finca3], \r\n            T.Cant" +
                    "idad_finca_3 AS [V_AlbLiqLin.Cantidad_finca_3], \r\n            T.Desc_finca3 AS [" +
                    "V_AlbLiqLin.Desc_finca3], \r\n            T.Parcela3 AS [V_AlbLiqLin.Parcela3], \r\n" +
                    "            T.Desc_parcela3 AS [V_AlbLiqLin.Desc_parcela3], \r\n            T.Finc" +
                    "a4 AS [V_AlbLiqLin.Finca4], \r\n            T.Cantidad_finca_4 AS [V_AlbLiqLin.Can" +
                    "tidad_finca_4], \r\n            T.Desc_finca4 AS [V_AlbLiqLin.Desc_finca4], \r\n    " +
                    "        T.Parcela4 AS [V_AlbLiqLin.Parcela4], \r\n            T.Desc_parcela4 AS [" +
                    "V_AlbLiqLin.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLin.Almacen], \r\n" +
                    "            T.Lote AS [V_AlbLiqLin.Lote], \r\n            T.Km0 AS [V_AlbLiqLin.Km" +
                    "0], \r\n            T.Observaciones AS [V_AlbLiqLin.Observaciones], \r\n            " +
                    "T.Destino_uva AS [V_AlbLiqLin.Destino_uva], \r\n            T.Doc_guia AS [V_AlbLi" +
                    "qLin.Doc_guia], \r\n            T.Doc_relacion AS [V_AlbLiqLin.Doc_relacion], \r\n  " +
                    "          T.Do_1 AS [V_AlbLiqLin.Do_1], \r\n            T.Do_2 AS [V_AlbLiqLin.Do_" +
                    "2], \r\n            T.Do_3 AS [V_AlbLiqLin.Do_3], \r\n            T.Traspasado_rvc A" +
                    "S [V_AlbLiqLin.Traspasado_rvc], \r\n            T.No_traspasar_rvc AS [V_AlbLiqLin" +
                    ".No_traspasar_rvc], \r\n            T.Fecha_ult_envio_rvc AS [V_AlbLiqLin.Fecha_ul" +
                    "t_envio_rvc], \r\n            T.Fk_codigo_reparto AS [V_AlbLiqLin.Fk_codigo_repart" +
                    "o], \r\n            T.Desc_serie AS [V_AlbLiqLin.Desc_serie], \r\n            T.Desc" +
                    "_articulo AS [V_AlbLiqLin.Desc_articulo], \r\n            T.Desc_Do1 AS [V_AlbLiqL" +
                    "in.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLin.Desc_Do2], \r\n            " +
                    "T.Desc_Do3 AS [V_AlbLiqLin.Desc_Do3], \r\n            T.Paraje AS [V_AlbLiqLin.Par" +
                    "aje], \r\n            T.Desc_almacen AS [V_AlbLiqLin.Desc_almacen], \r\n            " +
                    "T.Desc_centro AS [V_AlbLiqLin.Desc_centro], \r\n            T.Desc_envase AS [V_Al" +
                    "bLiqLin.Desc_envase], \r\n            T.Id AS [V_AlbLiqLin.Id], \r\n            T.Fk" +
                    "_centro AS [V_AlbLiqLin.Fk_centro], \r\n            T.Fecha AS [V_AlbLiqLin.Fecha]" +
                    ", \r\n            T.Tags_articulo AS [V_AlbLiqLin.Tags_articulo], \r\n            T." +
                    "Rendimiento_anterior AS [V_AlbLiqLin.Rendimiento_anterior], \r\n            T.Fech" +
                    "a_cambio_rendimiento AS [V_AlbLiqLin.Fecha_cambio_rendimiento], \r\n            T." +
                    "Fk_seccion AS [V_AlbLiqLin.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLi" +
                    "qLin.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiqLin.Fk_campaña], \r\n" +
                    "            T.[Desc_campaña] AS [V_AlbLiqLin.Desc_campaña], \r\n            T.Desc" +
                    "_unidad AS [V_AlbLiqLin.Desc_unidad], \r\n            T.Desc_unidad_breve AS [V_Al" +
                    "bLiqLin.Desc_unidad_breve], \r\n            T.Fk_unidad_c_neta_corregida AS [V_Alb" +
                    "LiqLin.Fk_unidad_c_neta_corregida], \r\n            T.Desc_unidad_c_neta_corregida" +
                    " AS [V_AlbLiqLin.Desc_unidad_c_neta_corregida], \r\n            T.Pc_correccion AS" +
                    " [V_AlbLiqLin.Pc_correccion], \r\n            T.Pc_correccion_importe AS [V_AlbLiq" +
                    "Lin.Pc_correccion_importe], \r\n            T.Clasificacion_ECO AS [V_AlbLiqLin.Cl" +
                    "asificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [V_AlbLiqLin.Desc_cl" +
                    "asificacion_Eco], \r\n            T.Tipo_liq AS [V_AlbLiqLin.Tipo_liq], \r\n        " +
                    "    T.Poligono1 AS [V_AlbLiqLin.Poligono1], \r\n            T.Poligono2 AS [V_AlbL" +
                    "iqLin.Poligono2], \r\n            T.Poligono3 AS [V_AlbLiqLin.Poligono3], \r\n      " +
                    "      T.Poligono4 AS [V_AlbLiqLin.Poligono4], \r\n            T.Id_finca1 AS [V_Al" +
                    "bLiqLin.Id_finca1], \r\n            T.Id_finca2 AS [V_AlbLiqLin.Id_finca2], \r\n    " +
                    "        T.Id_finca3 AS [V_AlbLiqLin.Id_finca3], \r\n            T.Id_finca4 AS [V_" +
                    "AlbLiqLin.Id_finca4], \r\n            T.Parcela_f1 AS [V_AlbLiqLin.Parcela_f1], \r\n" +
                    "            T.Parcela_f2 AS [V_AlbLiqLin.Parcela_f2], \r\n            T.Parcela_f3" +
                    " AS [V_AlbLiqLin.Parcela_f3], \r\n            T.Parcela_f4 AS [V_AlbLiqLin.Parcela" +
                    "_f4], \r\n            T.Recinto_f1 AS [V_AlbLiqLin.Recinto_f1], \r\n            T.Re" +
                    "cinto_f2 AS [V_AlbLiqLin.Recinto_f2], \r\n            T.Recinto_f3 AS [V_AlbLiqLin" +
                    ".Recinto_f3], \r\n            T.Recinto_f4 AS [V_AlbLiqLin.Recinto_f4], \r\n        " +
                    "    T.Tipo_agricultura_f1 AS [V_AlbLiqLin.Tipo_agricultura_f1], \r\n            T." +
                    "Tipo_agricultura_f2 AS [V_AlbLiqLin.Tipo_agricultura_f2], \r\n            T.Tipo_a" +
                    "gricultura_f3 AS [V_AlbLiqLin.Tipo_agricultura_f3], \r\n            T.Tipo_agricul" +
                    "tura_f4 AS [V_AlbLiqLin.Tipo_agricultura_f4], \r\n            T.Codigo_pv_rvc_f1 A" +
                    "S [V_AlbLiqLin.Codigo_pv_rvc_f1], \r\n            T.Codigo_pv_rvc_f2 AS [V_AlbLiqL" +
                    "in.Codigo_pv_rvc_f2], \r\n            T.Codigo_pv_rvc_f3 AS [V_AlbLiqLin.Codigo_pv" +
                    "_rvc_f3], \r\n            T.Codigo_pv_rvc_f4 AS [V_AlbLiqLin.Codigo_pv_rvc_f4], \r\n" +
                    "            T.Codigo_pv_rvc_p1 AS [V_AlbLiqLin.Codigo_pv_rvc_p1], \r\n            " +
                    "T.Codigo_pv_rvc_p2 AS [V_AlbLiqLin.Codigo_pv_rvc_p2], \r\n            T.Codigo_pv_" +
                    "rvc_p3 AS [V_AlbLiqLin.Codigo_pv_rvc_p3], \r\n            T.Codigo_pv_rvc_p4 AS [V" +
                    "_AlbLiqLin.Codigo_pv_rvc_p4], \r\n            T.Cava_guarda_superior AS [V_AlbLiqL" +
                    "in.Cava_guarda_superior], \r\n            T.Sup_parcela1 AS [V_AlbLiqLin.Sup_parce" +
                    "la1], \r\n            T.Sup_parcela2 AS [V_AlbLiqLin.Sup_parcela2], \r\n            " +
                    "T.Sup_parcela3 AS [V_AlbLiqLin.Sup_parcela3], \r\n            T.Sup_parcela4 AS [V" +
                    "_AlbLiqLin.Sup_parcela4], \r\n            T.Rvc_estado AS [V_AlbLiqLin.Rvc_estado]" +
                    ", \r\n            T.Rvc_error AS [V_AlbLiqLin.Rvc_error], \r\n            T.CodigoPo" +
                    "stalFinca1 AS [V_AlbLiqLin.CodigoPostalFinca1], \r\n            T.DescMunicipioFin" +
                    "ca1 AS [V_AlbLiqLin.DescMunicipioFinca1], \r\n            T.Replica_cantidad_origi" +
                    "nal AS [V_AlbLiqLin.Replica_cantidad_original], \r\n            T.Rvc_numero_pesad" +
                    "a AS [V_AlbLiqLin.Rvc_numero_pesada], \r\n            T.Desc_aux_finca AS [V_AlbLi" +
                    "qLin.Desc_aux_finca], \r\n            T.Estado AS [V_AlbLiqLin.Estado], \r\n        " +
                    "    T.Fk_articulo_repartir AS [V_AlbLiqLin.Fk_articulo_repartir], \r\n            " +
                    "T.Desc_articulo_repartir AS [V_AlbLiqLin.Desc_articulo_repartir], \r\n            " +
                    "True AS _from0\r\n        FROM Entities.V_AlbLiqLin AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.V_AlbLiqLin", builder.ToString());
        }

        #endregion
    }
}

#pragma warning restore 1591
