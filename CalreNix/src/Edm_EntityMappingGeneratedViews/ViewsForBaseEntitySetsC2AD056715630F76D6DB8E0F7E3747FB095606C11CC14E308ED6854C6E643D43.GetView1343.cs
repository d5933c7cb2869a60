/*
 * Supplies one Entity Framework mapping view for V_AlbLiqLin entities, written as Entity SQL text.
 * The class derives from EntityViewContainer and is declared partial, and GetView1343 is its only
 * member shown here. The method keeps no state and needs no particular call order. It fills a
 * StringBuilder with a two-level query. The inner level reads the store-side V_AlbLiqLin set and
 * renames its columns, and the outer level passes those renamed columns to the conceptual type's
 * constructor. It returns that text paired with the name of the entity set the view serves.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        #region View Creation
        /// <summary>
        /// Takes no arguments and reads no fields, so every call builds an equal pair afresh. The
        /// Key names the entity set this view belongs to, as container name, a dot, then set name.
        /// The Value is the Entity SQL the mapping layer uses to build that set's entities from
        /// store rows. Both halves must stay in step with the conceptual and store models. If a
        /// property is added to or removed from V_AlbLiqLin, or a store column is renamed, this
        /// text has to change with it, or the view will no longer line up with the model.
        /// </summary>
        private KeyValuePair<String, String> GetView1343()
        {
            // The capacity is only an initial size hint for the buffer, and the single Append
            // below writes the whole query into it. If the text were longer than the capacity, the
            // builder would grow instead of failing. So editing the query never requires touching
            // this number; the number only affects how many reallocations the append may need.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10960);

            // The inner SELECT reads the store set as T and gives each column an alias of the form
            // V_AlbLiqLin.Name, so T.Serie becomes [V_AlbLiqLin.Serie] and T.Km0 becomes
            // [V_AlbLiqLin.Km0]. The outer SELECT VALUE calls the SolrelorModel.V_AlbLiqLin type
            // constructor with T1's aliased columns. Entity SQL constructor arguments are
            // positional, so Serie, listed first, fills the type's first property and Km0, listed
            // last, fills its last. Reordering, adding or dropping one argument shifts every later
            // value into the wrong property. Store names containing ñ, such as Fk_campaña, appear
            // as T.[Fk_campaña]. The dotted aliases are always bracketed, because a bare dot would
            // read as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLin\r\n" +
    "        [SolrelorModel.V_AlbLiqLin](T1.[V_AlbLiqLin.Serie], T1.[V_AlbLiqLin.Numero], T1.[V_AlbLiqLin.Linea], " +
    "T1.[V_AlbLiqLin.Articulo], T1.[V_AlbLiqLin.Tipo_seccion], T1.[V_AlbLiqLin.C_postal], " +
    "T1.[V_AlbLiqLin.Envase], T1.[V_AlbLiqLin.Bultos], T1.[V_AlbLiqLin.Cantidad_con_tara], " +
    "T1.[V_AlbLiqLin.Cantidad_tara], T1.[V_AlbLiqLin.Cantidad_bruta], T1.[V_AlbLiqLin.Cantidad_neta], " +
    "T1.[V_AlbLiqLin.Precio], T1.[V_AlbLiqLin.Finca], T1.[V_AlbLiqLin.Cantidad_finca_1], " +
    "T1.[V_AlbLiqLin.Desc_finca], T1.[V_AlbLiqLin.Parcela], T1.[V_AlbLiqLin.Desc_parcela], " +
    "T1.[V_AlbLiqLin.Finca2], T1.[V_AlbLiqLin.Cantidad_finca_2], T1.[V_AlbLiqLin.Desc_finca2], " +
    "T1.[V_AlbLiqLin.Parcela2], T1.[V_AlbLiqLin.Desc_parcela2], T1.[V_AlbLiqLin.Finca3], " +
    "T1.[V_AlbLiqLin.Cantidad_finca_3], T1.[V_AlbLiqLin.Desc_finca3], T1.[V_AlbLiqLin.Parcela3], " +
    "T1.[V_AlbLiqLin.Desc_parcela3], T1.[V_AlbLiqLin.Finca4], T1.[V_AlbLiqLin.Cantidad_finca_4], " +
    "T1.[V_AlbLiqLin.Desc_finca4], T1.[V_AlbLiqLin.Parcela4], T1.[V_AlbLiqLin.Desc_parcela4], " +
    "T1.[V_AlbLiqLin.Almacen], T1.[V_AlbLiqLin.Lote], T1.[V_AlbLiqLin.Observaciones], " +
    "T1.[V_AlbLiqLin.Destino_uva], T1.[V_AlbLiqLin.Doc_guia], T1.[V_AlbLiqLin.Doc_relacion], " +
    "T1.[V_AlbLiqLin.Do_1], T1.[V_AlbLiqLin.Do_2], T1.[V_AlbLiqLin.Do_3], " +
    "T1.[V_AlbLiqLin.Traspasado_rvc], T1.[V_AlbLiqLin.No_traspasar_rvc], T1.[V_AlbLiqLin.Fecha_ult_envio_rvc], " +
    "T1.[V_AlbLiqLin.Fk_codigo_reparto], T1.[V_AlbLiqLin.Desc_serie], T1.[V_AlbLiqLin.Desc_articulo], " +
    "T1.[V_AlbLiqLin.Desc_Do1], T1.[V_AlbLiqLin.Desc_Do2], T1.[V_AlbLiqLin.Desc_Do3], " +
    "T1.[V_AlbLiqLin.Paraje], T1.[V_AlbLiqLin.Desc_almacen], T1.[V_AlbLiqLin.Desc_centro], " +
    "T1.[V_AlbLiqLin.Desc_envase], T1.[V_AlbLiqLin.Id], T1.[V_AlbLiqLin.Fk_centro], " +
    "T1.[V_AlbLiqLin.Fecha], T1.[V_AlbLiqLin.Tags_articulo], T1.[V_AlbLiqLin.Rendimiento_anterior], " +
    "T1.[V_AlbLiqLin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLin.Fk_seccion], T1.[V_AlbLiqLin.Desc_seccion], " +
    "T1.[V_AlbLiqLin.Fk_campaña], T1.[V_AlbLiqLin.Desc_campaña], T1.[V_AlbLiqLin.Desc_unidad], " +
    "T1.[V_AlbLiqLin.Desc_unidad_breve], T1.[V_AlbLiqLin.Fk_unidad_c_neta_corregida], " +
    "T1.[V_AlbLiqLin.Desc_unidad_c_neta_corregida], T1.[V_AlbLiqLin.Pc_correccion], " +
    "T1.[V_AlbLiqLin.Pc_correccion_importe], T1.[V_AlbLiqLin.Clasificacion_ECO], " +
    "T1.[V_AlbLiqLin.Desc_clasificacion_Eco], T1.[V_AlbLiqLin.Tipo_liq], " +
    "T1.[V_AlbLiqLin.Poligono1], T1.[V_AlbLiqLin.Poligono2], T1.[V_AlbLiqLin.Poligono3], T1.[V_AlbLiqLin.Poligono4], " +
    "T1.[V_AlbLiqLin.Parcela_f1], T1.[V_AlbLiqLin.Parcela_f2], T1.[V_AlbLiqLin.Parcela_f3], T1.[V_AlbLiqLin.Parcela_f4], " +
    "T1.[V_AlbLiqLin.Recinto_f1], T1.[V_AlbLiqLin.Recinto_f2], T1.[V_AlbLiqLin.Recinto_f3], T1.[V_AlbLiqLin.Recinto_f4], " +
    "T1.[V_AlbLiqLin.Tipo_agricultura_f1], T1.[V_AlbLiqLin.Tipo_agricultura_f2], " +
    "T1.[V_AlbLiqLin.Tipo_agricultura_f3], T1.[V_AlbLiqLin.Tipo_agricultura_f4], " +
    "T1.[V_AlbLiqLin.Codigo_pv_rvc_f1], T1.[V_AlbLiqLin.Codigo_pv_rvc_f2], " +
    "T1.[V_AlbLiqLin.Codigo_pv_rvc_f3], T1.[V_AlbLiqLin.Codigo_pv_rvc_f4], " +
    "T1.[V_AlbLiqLin.Codigo_pv_rvc_p1], T1.[V_AlbLiqLin.Codigo_pv_rvc_p2], " +
    "T1.[V_AlbLiqLin.Codigo_pv_rvc_p3], T1.[V_AlbLiqLin.Codigo_pv_rvc_p4], " +
    "T1.[V_AlbLiqLin.Id_finca1], T1.[V_AlbLiqLin.Id_finca2], T1.[V_AlbLiqLin.Id_finca3], T1.[V_AlbLiqLin.Id_finca4], " +
    "T1.[V_AlbLiqLin.Cava_guarda_superior], T1.[V_AlbLiqLin.Sup_parcela1], T1.[V_AlbLiqLin.Sup_parcela2], " +
    "T1.[V_AlbLiqLin.Sup_parcela3], T1.[V_AlbLiqLin.Sup_parcela4], T1.[V_AlbLiqLin.Rvc_estado], " +
    "T1.[V_AlbLiqLin.Rvc_error], T1.[V_AlbLiqLin.CodigoPostalFinca1], T1.[V_AlbLiqLin.DescMunicipioFinca1], " +
    "T1.[V_AlbLiqLin.Replica_cantidad_original], T1.[V_AlbLiqLin.Rvc_numero_pesada], " +
    "T1.[V_AlbLiqLin.Desc_aux_finca], T1.[V_AlbLiqLin.Estado], T1.[V_AlbLiqLin.Fk_articulo_repartir], " +
    "T1.[V_AlbLiqLin.Desc_articulo_repartir], T1.[V_AlbLiqLin.Km0])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Serie AS [V_AlbLiqLin.Serie], \r\n" +
    "            T.Numero AS [V_AlbLiqLin.Numero], \r\n" +
    "            T.Linea AS [V_AlbLiqLin.Linea], \r\n" +
    "            T.Articulo AS [V_AlbLiqLin.Articulo], \r\n" +
    "            T.Tipo_seccion AS [V_AlbLiqLin.Tipo_seccion], \r\n" +
    "            T.C_postal AS [V_AlbLiqLin.C_postal], \r\n" +
    "            T.Envase AS [V_AlbLiqLin.Envase], \r\n" +
    "            T.Bultos AS [V_AlbLiqLin.Bultos], \r\n" +
    "            T.Cantidad_con_tara AS [V_AlbLiqLin.Cantidad_con_tara], \r\n" +
    "            T.Cantidad_tara AS [V_AlbLiqLin.Cantidad_tara], \r\n" +
    "            T.Cantidad_bruta AS [V_AlbLiqLin.Cantidad_bruta], \r\n" +
    "            T.Cantidad_neta AS [V_AlbLiqLin.Cantidad_neta], \r\n" +
    "            T.Precio AS [V_AlbLiqLin.Precio], \r\n" +
    "            T.Finca AS [V_AlbLiqLin.Finca], \r\n" +
    "            T.Cantidad_finca_1 AS [V_AlbLiqLin.Cantidad_finca_1], \r\n" +
    "            T.Desc_finca AS [V_AlbLiqLin.Desc_finca], \r\n" +
    "            T.Parcela AS [V_AlbLiqLin.Parcela], \r\n" +
    "            T.Desc_parcela AS [V_AlbLiqLin.Desc_parcela], \r\n" +
    "            T.Finca2 AS [V_AlbLiqLin.Finca2], \r\n" +
    "            T.Cantidad_finca_2 AS [V_AlbLiqLin.Cantidad_finca_2], \r\n" +
    "            T.Desc_finca2 AS [V_AlbLiqLin.Desc_finca2], \r\n" +
    "            T.Parcela2 AS [V_AlbLiqLin.Parcela2], \r\n" +
    "            T.Desc_parcela2 AS [V_AlbLiqLin.Desc_parcela2], \r\n" +
    "            T.Finca3 AS [V_AlbLiqLin.Finca3], \r\n" +
    "            T.Cantidad_finca_3 AS [V_AlbLiqLin.Cantidad_finca_3], \r\n" +
    "            T.Desc_finca3 AS [V_AlbLiqLin.Desc_finca3], \r\n" +
    "            T.Parcela3 AS [V_AlbLiqLin.Parcela3], \r\n" +
    "            T.Desc_parcela3 AS [V_AlbLiqLin.Desc_parcela3], \r\n" +
    "            T.Finca4 AS [V_AlbLiqLin.Finca4], \r\n" +
    "            T.Cantidad_finca_4 AS [V_AlbLiqLin.Cantidad_finca_4], \r\n" +
    "            T.Desc_finca4 AS [V_AlbLiqLin.Desc_finca4], \r\n" +
    "            T.Parcela4 AS [V_AlbLiqLin.Parcela4], \r\n" +
    "            T.Desc_parcela4 AS [V_AlbLiqLin.Desc_parcela4], \r\n" +
    "            T.Almacen AS [V_AlbLiqLin.Almacen], \r\n" +
    "            T.Lote AS [V_AlbLiqLin.Lote], \r\n" +
    "            T.Observaciones AS [V_AlbLiqLin.Observaciones], \r\n" +
    "            T.Destino_uva AS [V_AlbLiqLin.Destino_uva], \r\n" +
    "            T.Doc_guia AS [V_AlbLiqLin.Doc_guia], \r\n" +
    "            T.Doc_relacion AS [V_AlbLiqLin.Doc_relacion], \r\n" +
    "            T.Do_1 AS [V_AlbLiqLin.Do_1], \r\n" +
    "            T.Do_2 AS [V_AlbLiqLin.Do_2], \r\n" +
    "            T.Do_3 AS [V_AlbLiqLin.Do_3], \r\n" +
    "            T.Traspasado_rvc AS [V_AlbLiqLin.Traspasado_rvc], \r\n" +
    "            T.No_traspasar_rvc AS [V_AlbLiqLin.No_traspasar_rvc], \r\n" +
    "            T.Fecha_ult_envio_rvc AS [V_AlbLiqLin.Fecha_ult_envio_rvc], \r\n" +
    "            T.Fk_codigo_reparto AS [V_AlbLiqLin.Fk_codigo_reparto], \r\n" +
    "            T.Desc_serie AS [V_AlbLiqLin.Desc_serie], \r\n" +
    "            T.Desc_articulo AS [V_AlbLiqLin.Desc_articulo], \r\n" +
    "            T.Desc_Do1 AS [V_AlbLiqLin.Desc_Do1], \r\n" +
    "            T.Desc_Do2 AS [V_AlbLiqLin.Desc_Do2], \r\n" +
    "            T.Desc_Do3 AS [V_AlbLiqLin.Desc_Do3], \r\n" +
    "            T.Paraje AS [V_AlbLiqLin.Paraje], \r\n" +
    "            T.Desc_almacen AS [V_AlbLiqLin.Desc_almacen], \r\n" +
    "            T.Desc_centro AS [V_AlbLiqLin.Desc_centro], \r\n" +
    "            T.Desc_envase AS [V_AlbLiqLin.Desc_envase], \r\n" +
    "            T.Id AS [V_AlbLiqLin.Id], \r\n" +
    "            T.Fk_centro AS [V_AlbLiqLin.Fk_centro], \r\n" +
    "            T.Fecha AS [V_AlbLiqLin.Fecha], \r\n" +
    "            T.Tags_articulo AS [V_AlbLiqLin.Tags_articulo], \r\n" +
    "            T.Rendimiento_anterior AS [V_AlbLiqLin.Rendimiento_anterior], \r\n" +
    "            T.Fecha_cambio_rendimiento AS [V_AlbLiqLin.Fecha_cambio_rendimiento], \r\n" +
    "            T.Fk_seccion AS [V_AlbLiqLin.Fk_seccion], \r\n" +
    "            T.Desc_seccion AS [V_AlbLiqLin.Desc_seccion], \r\n" +
    "            T.[Fk_campaña] AS [V_AlbLiqLin.Fk_campaña], \r\n" +
    "            T.[Desc_campaña] AS [V_AlbLiqLin.Desc_campaña], \r\n" +
    "            T.Desc_unidad AS [V_AlbLiqLin.Desc_unidad], \r\n" +
    "            T.Desc_unidad_breve AS [V_AlbLiqLin.Desc_unidad_breve], \r\n" +
    "            T.Fk_unidad_c_neta_corregida AS [V_AlbLiqLin.Fk_unidad_c_neta_corregida], \r\n" +
    "            T.Desc_unidad_c_neta_corregida AS [V_AlbLiqLin.Desc_unidad_c_neta_corregida], \r\n" +
    "            T.Pc_correccion AS [V_AlbLiqLin.Pc_correccion], \r\n" +
    "            T.Pc_correccion_importe AS [V_AlbLiqLin.Pc_correccion_importe], \r\n" +
    "            T.Clasificacion_ECO AS [V_AlbLiqLin.Clasificacion_ECO], \r\n" +
    "            T.Desc_clasificacion_Eco AS [V_AlbLiqLin.Desc_clasificacion_Eco], \r\n" +
    "            T.Tipo_liq AS [V_AlbLiqLin.Tipo_liq], \r\n" +
    "            T.Poligono1 AS [V_AlbLiqLin.Poligono1], \r\n" +
    "            T.Poligono2 AS [V_AlbLiqLin.Poligono2], \r\n" +
    "            T.Poligono3 AS [V_AlbLiqLin.Poligono3], \r\n" +
    "            T.Poligono4 AS [V_AlbLiqLin.Poligono4], \r\n" +
    "            T.Parcela_f1 AS [V_AlbLiqLin.Parcela_f1], \r\n" +
    "            T.Parcela_f2 AS [V_AlbLiqLin.Parcela_f2], \r\n" +
    "            T.Parcela_f3 AS [V_AlbLiqLin.Parcela_f3], \r\n" +
    "            T.Parcela_f4 AS [V_AlbLiqLin.Parcela_f4], \r\n" +
    "            T.Recinto_f1 AS [V_AlbLiqLin.Recinto_f1], \r\n" +
    "            T.Recinto_f2 AS [V_AlbLiqLin.Recinto_f2], \r\n" +
    "            T.Recinto_f3 AS [V_AlbLiqLin.Recinto_f3], \r\n" +
    "            T.Recinto_f4 AS [V_AlbLiqLin.Recinto_f4], \r\n" +
    "            T.Tipo_agricultura_f1 AS [V_AlbLiqLin.Tipo_agricultura_f1], \r\n" +
    "            T.Tipo_agricultura_f2 AS [V_AlbLiqLin.Tipo_agricultura_f2], \r\n" +
    "            T.Tipo_agricultura_f3 AS [V_AlbLiqLin.Tipo_agricultura_f3], \r\n" +
    "            T.Tipo_agricultura_f4 AS [V_AlbLiqLin.Tipo_agricultura_f4], \r\n" +
    "            T.Codigo_pv_rvc_f1 AS [V_AlbLiqLin.Codigo_pv_rvc_f1], \r\n" +
    "            T.Codigo_pv_rvc_f2 AS [V_AlbLiqLin.Codigo_pv_rvc_f2], \r\n" +
    "            T.Codigo_pv_rvc_f3 AS [V_AlbLiqLin.Codigo_pv_rvc_f3], \r\n" +
    "            T.Codigo_pv_rvc_f4 AS [V_AlbLiqLin.Codigo_pv_rvc_f4], \r\n" +
    "            T.Codigo_pv_rvc_p1 AS [V_AlbLiqLin.Codigo_pv_rvc_p1], \r\n" +
    "            T.Codigo_pv_rvc_p2 AS [V_AlbLiqLin.Codigo_pv_rvc_p2], \r\n" +
    "            T.Codigo_pv_rvc_p3 AS [V_AlbLiqLin.Codigo_pv_rvc_p3], \r\n" +
    "            T.Codigo_pv_rvc_p4 AS [V_AlbLiqLin.Codigo_pv_rvc_p4], \r\n" +
    "            T.Id_finca1 AS [V_AlbLiqLin.Id_finca1], \r\n" +
    "            T.Id_finca2 AS [V_AlbLiqLin.Id_finca2], \r\n" +
    "            T.Id_finca3 AS [V_AlbLiqLin.Id_finca3], \r\n" +
    "            T.Id_finca4 AS [V_AlbLiqLin.Id_finca4], \r\n" +
    "            T.Cava_guarda_superior AS [V_AlbLiqLin.Cava_guarda_superior], \r\n" +
    "            T.Sup_parcela1 AS [V_AlbLiqLin.Sup_parcela1], \r\n" +
    "            T.Sup_parcela2 AS [V_AlbLiqLin.Sup_parcela2], \r\n" +
    "            T.Sup_parcela3 AS [V_AlbLiqLin.Sup_parcela3], \r\n" +
    "            T.Sup_parcela4 AS [V_AlbLiqLin.Sup_parcela4], \r\n" +
    "            T.Rvc_estado AS [V_AlbLiqLin.Rvc_estado], \r\n" +
    "            T.Rvc_error AS [V_AlbLiqLin.Rvc_error], \r\n" +
    "            T.CodigoPostalFinca1 AS [V_AlbLiqLin.CodigoPostalFinca1], \r\n" +
    "            T.DescMunicipioFinca1 AS [V_AlbLiqLin.DescMunicipioFinca1], \r\n" +
    "            T.Replica_cantidad_original AS [V_AlbLiqLin.Replica_cantidad_original], \r\n" +
    "            T.Rvc_numero_pesada AS [V_AlbLiqLin.Rvc_numero_pesada], \r\n" +
    "            T.Desc_aux_finca AS [V_AlbLiqLin.Desc_aux_finca], \r\n" +
    "            T.Estado AS [V_AlbLiqLin.Estado], \r\n" +
    "            T.Fk_articulo_repartir AS [V_AlbLiqLin.Fk_articulo_repartir], \r\n" +
    "            T.Desc_articulo_repartir AS [V_AlbLiqLin.Desc_articulo_repartir], \r\n" +
    "            T.Km0 AS [V_AlbLiqLin.Km0], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.V_AlbLiqLin AS T\r\n" +
    "    ) AS T1");

            // ToString copies the finished query out of the builder into the pair's Value. The key
            // text, Entities.V_AlbLiqLin, is the only part of the returned pair that ties this
            // query to an entity set, so it must match that set's qualified name exactly. The \r\n
            // breaks and leading spaces inside the query are layout only and have no effect on
            // what Entity SQL parses. Tidying that whitespace is therefore harmless, while
            // renaming an identifier or alias is not.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLin", builder.ToString());
        }
        #endregion
    }
}
