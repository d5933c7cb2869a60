namespace Edm_EntityMappingGeneratedViews {
    /// <summary>
    /// Container for view name in the domain of EntityContainer 'SolrelorModelStoreContainer'.
    /// </summary>
    /// <remarks>
    /// The views container class name(ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43) represents a unique id identifying the 
    /// EntitySetBase instances present in the domain of EntityContainer 
    /// 'SolrelorModelStoreContainer' in the space UserDomain.
    /// </remarks>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Archivo_RVC.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView283() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2779);
            builder.Append("\r\n    SELECT VALUE -- Constructing Archivo_RVC\r\n        [SolrelorModel.Store.Arc");
            builder.Append("hivo_RVC](T1.[Archivo_RVC.Codigo], T1.[Archivo_RVC.Codigo_interno], T1.[Archivo_");
            builder.Append("RVC.Bodega], T1.[Archivo_RVC.NIF], T1.[Archivo_RVC.Variedad], T1.[Archivo_RVC.Ap");
            builder.Append("titud], T1.[Archivo_RVC.Peso], T1.[Archivo_RVC.Grado], T1.[Archivo_RVC.Fecha_hor");
            builder.Append("a], T1.[Archivo_RVC.Correcta], T1.[Archivo_RVC.Partida], T1.[Archivo_RVC.Recibid");
            builder.Append("o_DO], T1.[Archivo_RVC.Hl], T1.[Archivo_RVC.Fk_campaña], T1.[Archivo_RVC.Fk_cent");
            builder.Append("ro], T1.[Archivo_RVC.Id_articulo], T1.[Archivo_RVC.DO1_entrada], T1.[Archivo_RVC");
            builder.Append(".DO2_entrada], T1.[Archivo_RVC.DO3_entrada], T1.[Archivo_RVC.DO_asignada], T1.[A");
            builder.Append("rchivo_RVC.Kilos_grado], T1.[Archivo_RVC.Kilos_grado_1a], T1.[Archivo_RVC.Kilos_");
            builder.Append("grado_2a], T1.[Archivo_RVC.Lote], T1.[Archivo_RVC.Variedad_cava], T1.[Archivo_RV");
            builder.Append("C.Tina], T1.[Archivo_RVC.Serie], T1.[Archivo_RVC.Numero], T1.[Archivo_RVC.Fecha_");
            builder.Append("hora_importacion], T1.[Archivo_RVC.Usuario_importacion], T1.[Archivo_RVC.Id_impo");
            builder.Append("rtacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Archivo_RVC.Cod");
            builder.Append("igo], \r\n            T.Codigo_interno AS [Archivo_RVC.Codigo_interno], \r\n        ");
            builder.Append("    T.Bodega AS [Archivo_RVC.Bodega], \r\n            T.NIF AS [Archivo_RVC.NIF], ");
            builder.Append("\r\n            T.Variedad AS [Archivo_RVC.Variedad], \r\n            T.Aptitud AS [");
            builder.Append("Archivo_RVC.Aptitud], \r\n            T.Peso AS [Archivo_RVC.Peso], \r\n            ");
            builder.Append("T.Grado AS [Archivo_RVC.Grado], \r\n            T.Fecha_hora AS [Archivo_RVC.Fecha");
            builder.Append("_hora], \r\n            T.Correcta AS [Archivo_RVC.Correcta], \r\n            T.Part");
            builder.Append("ida AS [Archivo_RVC.Partida], \r\n            T.Recibido_DO AS [Archivo_RVC.Recibi");
            builder.Append("do_DO], \r\n            T.Hl AS [Archivo_RVC.Hl], \r\n            T.[Fk_campaña] AS ");
            builder.Append("[Archivo_RVC.Fk_campaña], \r\n            T.Fk_centro AS [Archivo_RVC.Fk_centro], ");
            builder.Append("\r\n            T.Id_articulo AS [Archivo_RVC.Id_articulo], \r\n            T.DO1_en");
            builder.Append("trada AS [Archivo_RVC.DO1_entrada], \r\n            T.DO2_entrada AS [Archivo_RVC.");
            builder.Append("DO2_entrada], \r\n            T.DO3_entrada AS [Archivo_RVC.DO3_entrada], \r\n      ");
            builder.Append("      T.DO_asignada AS [Archivo_RVC.DO_asignada], \r\n            T.Kilos_grado AS");
            builder.Append(" [Archivo_RVC.Kilos_grado], \r\n            T.Kilos_grado_1a AS [Archivo_RVC.Kilos");
            builder.Append("_grado_1a], \r\n            T.Kilos_grado_2a AS [Archivo_RVC.Kilos_grado_2a], \r\n  ");
            builder.Append("          T.Lote AS [Archivo_RVC.Lote], \r\n            T.Variedad_cava AS [Archiv");
            builder.Append("o_RVC.Variedad_cava], \r\n            T.Tina AS [Archivo_RVC.Tina], \r\n            ");
            builder.Append("T.Serie AS [Archivo_RVC.Serie], \r\n            T.Numero AS [Archivo_RVC.Numero], ");
            builder.Append("\r\n            T.Fecha_hora_importacion AS [Archivo_RVC.Fecha_hora_importacion], ");
            builder.Append("\r\n            T.Usuario_importacion AS [Archivo_RVC.Usuario_importacion], \r\n    ");
            builder.Append("        T.Id_importacion AS [Archivo_RVC.Id_importacion], \r\n            True AS ");
            builder.Append("_from0\r\n        FROM Entities.Archivo_RVC AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Archivo_RVC", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Escandallo_cabecera.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView284() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2088);
            builder.Append("\r\n    SELECT VALUE -- Constructing Escandallo_cabecera\r\n        [SolrelorModel.S");
            builder.Append("tore.Escandallo_cabecera](T1.[Escandallo_cabecera.Id], T1.[Escandallo_cabecera.F");
            builder.Append("k_articulo], T1.[Escandallo_cabecera.Descripcion], T1.[Escandallo_cabecera.Obser");
            builder.Append("vaciones], T1.[Escandallo_cabecera.Tipo], T1.[Escandallo_cabecera.Fk_ficha_tecni");
            builder.Append("ca], T1.[Escandallo_cabecera.Fk_centro_habitual], T1.[Escandallo_cabecera.Num_re");
            builder.Append("vision], T1.[Escandallo_cabecera.Fecha_revision], T1.[Escandallo_cabecera.Tiempo");
            builder.Append("_preparacion], T1.[Escandallo_cabecera.Personas_necesarias], T1.[Escandallo_cabe");
            builder.Append("cera.Unidades_hora], T1.[Escandallo_cabecera.Dato_referencia], T1.[Escandallo_ca");
            builder.Append("becera.Pc_margen_desv_alerta_prod_hora], T1.[Escandallo_cabecera.Pc_margen_desv_");
            builder.Append("alerta_prod_hora_pers], T1.[Escandallo_cabecera.Fk_maquina])\r\n    FROM (\r\n      ");
            builder.Append("  SELECT \r\n            T.Id AS [Escandallo_cabecera.Id], \r\n            T.Fk_arti");
            builder.Append("culo AS [Escandallo_cabecera.Fk_articulo], \r\n            T.Descripcion AS [Escan");
            builder.Append("dallo_cabecera.Descripcion], \r\n            T.Observaciones AS [Escandallo_cabece");
            builder.Append("ra.Observaciones], \r\n            T.Tipo AS [Escandallo_cabecera.Tipo], \r\n       ");
            builder.Append("     T.Fk_ficha_tecnica AS [Escandallo_cabecera.Fk_ficha_tecnica], \r\n           ");
            builder.Append(" T.Fk_centro_habitual AS [Escandallo_cabecera.Fk_centro_habitual], \r\n           ");
            builder.Append(" T.Num_revision AS [Escandallo_cabecera.Num_revision], \r\n            T.Fecha_rev");
            builder.Append("ision AS [Escandallo_cabecera.Fecha_revision], \r\n            T.Tiempo_preparacio");
            builder.Append("n AS [Escandallo_cabecera.Tiempo_preparacion], \r\n            T.Personas_necesari");
            builder.Append("as AS [Escandallo_cabecera.Personas_necesarias], \r\n            T.Unidades_hora A");
            builder.Append("S [Escandallo_cabecera.Unidades_hora], \r\n            T.Dato_referencia AS [Escan");
            builder.Append("dallo_cabecera.Dato_referencia], \r\n            T.Pc_margen_desv_alerta_prod_hora");
            builder.Append(" AS [Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora], \r\n            T.Pc_ma");
            builder.Append("rgen_desv_alerta_prod_hora_pers AS [Escandallo_cabecera.Pc_margen_desv_alerta_pr");
            builder.Append("od_hora_pers], \r\n            T.Fk_maquina AS [Escandallo_cabecera.Fk_maquina], \r");
            builder.Append("\n            True AS _from0\r\n        FROM Entities.Escandallo_cabecera AS T\r\n   ");
            builder.Append(" ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_cabecera", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Contratos_venta_lineas_lotes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView285() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_lotes\r\n        [SolrelorM" +
                    "odel.Store.Contratos_venta_lineas_lotes](T1.[Contratos_venta_lineas_lotes.Id], T1" +
                    ".[Contratos_venta_lineas_lotes.fk_Id_linea], T1.[Contratos_venta_lineas_lotes.Alm" +
                    "acen], T1.[Contratos_venta_lineas_lotes.Lote], T1.[Contratos_venta_lineas_lotes.L" +
                    "ote_etiqueta], T1.[Contratos_venta_lineas_lotes.Precio_coste_lote], T1.[Contratos" +
                    "_venta_lineas_lotes.Cantidad], T1.[Contratos_venta_lineas_lotes.Pmp])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas_lotes.Id], \r\n    " +
                    "        T.fk_Id_linea AS [Contratos_venta_lineas_lotes.fk_Id_linea], \r\n           " +
                    " T.Almacen AS [Contratos_venta_lineas_lotes.Almacen], \r\n            T.Lote AS [Cont" +
                    "ratos_venta_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Contratos_venta_l" +
                    "ineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Contratos_venta_l" +
                    "ineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Contratos_venta_lineas_l" +
                    "otes.Cantidad], \r\n            T.Pmp AS [Contratos_venta_lineas_lotes.Pmp], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.Contratos_venta_lineas_lotes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Actualizacion_tarifas_articulo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView286() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3019);
            builder.Append("\r\n    SELECT VALUE -- Constructing Actualizacion_tarifas_articulo\r\n        [Agro");
            builder.Append("coopModel.Store.Actualizacion_tarifas_articulo](T1.[Actualizacion_tarifas_articu");
            builder.Append("lo.Id], T1.[Actualizacion_tarifas_articulo.Fk_articulo], T1.[Actualizacion_tarif");
            builder.Append("as_articulo.Tarifa1], T1.[Actualizacion_tarifas_articulo.Tarifa2], T1.[Actualiza");
            builder.Append("cion_tarifas_articulo.Tarifa3], T1.[Actualizacion_tarifas_articulo.Tarifa4], T1.");
            builder.Append("[Actualizacion_tarifas_articulo.Tarifa5], T1.[Actualizacion_tarifas_articulo.Tar");
            builder.Append("ifa6], T1.[Actualizacion_tarifas_articulo.Tarifa7], T1.[Actualizacion_tarifas_ar");
            builder.Append("ticulo.Tarifa8], T1.[Actualizacion_tarifas_articulo.Tarifa9], T1.[Actualizacion_");
            builder.Append("tarifas_articulo.Tarifa10], T1.[Actualizacion_tarifas_articulo.Fecha], T1.[Actua");
            builder.Append("lizacion_tarifas_articulo.Aplicada], T1.[Actualizacion_tarifas_articulo.Tarifa11");
            builder.Append("], T1.[Actualizacion_tarifas_articulo.Tarifa12], T1.[Actualizacion_tarifas_artic");
            builder.Append("ulo.Tarifa13], T1.[Actualizacion_tarifas_articulo.Tarifa14], T1.[Actualizacion_t");
            builder.Append("arifas_articulo.Tarifa15], T1.[Actualizacion_tarifas_articulo.Tarifa16], T1.[Act");
            builder.Append("ualizacion_tarifas_articulo.Tarifa17], T1.[Actualizacion_tarifas_articulo.Tarifa");
            builder.Append("18], T1.[Actualizacion_tarifas_articulo.Tarifa19], T1.[Actualizacion_tarifas_art");
            builder.Append("iculo.Tarifa20])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Actualizacio");
            builder.Append("n_tarifas_articulo.Id], \r\n            T.Fk_articulo AS [Actualizacion_tarifas_ar");
            builder.Append("ticulo.Fk_articulo], \r\n            T.Tarifa1 AS [Actualizacion_tarifas_articulo.");
            builder.Append("Tarifa1], \r\n            T.Tarifa2 AS [Actualizacion_tarifas_articulo.Tarifa2], \r");
            builder.Append("\n            T.Tarifa3 AS [Actualizacion_tarifas_articulo.Tarifa3], \r\n          ");
            builder.Append("  T.Tarifa4 AS [Actualizacion_tarifas_articulo.Tarifa4], \r\n            T.Tarifa5");
            builder.Append(" AS [Actualizacion_tarifas_articulo.Tarifa5], \r\n            T.Tarifa6 AS [Actual");
            builder.Append("izacion_tarifas_articulo.Tarifa6], \r\n            T.Tarifa7 AS [Actualizacion_tar");
            builder.Append("ifas_articulo.Tarifa7], \r\n            T.Tarifa8 AS [Actualizacion_tarifas_articu");
            builder.Append("lo.Tarifa8], \r\n            T.Tarifa9 AS [Actualizacion_tarifas_articulo.Tarifa9]");
            builder.Append(", \r\n            T.Tarifa10 AS [Actualizacion_tarifas_articulo.Tarifa10], \r\n     ");
            builder.Append("       T.Fecha AS [Actualizacion_tarifas_articulo.Fecha], \r\n            T.Aplica");
            builder.Append("da AS [Actualizacion_tarifas_articulo.Aplicada], \r\n            T.Tarifa11 AS [Ac");
            builder.Append("tualizacion_tarifas_articulo.Tarifa11], \r\n            T.Tarifa12 AS [Actualizaci");
            builder.Append("on_tarifas_articulo.Tarifa12], \r\n            T.Tarifa13 AS [Actualizacion_tarifa");
            builder.Append("s_articulo.Tarifa13], \r\n            T.Tarifa14 AS [Actualizacion_tarifas_articul");
            builder.Append("o.Tarifa14], \r\n            T.Tarifa15 AS [Actualizacion_tarifas_articulo.Tarifa1");
            builder.Append("5], \r\n            T.Tarifa16 AS [Actualizacion_tarifas_articulo.Tarifa16], \r\n   ");
            builder.Append("         T.Tarifa17 AS [Actualizacion_tarifas_articulo.Tarifa17], \r\n            ");
            builder.Append("T.Tarifa18 AS [Actualizacion_tarifas_articulo.Tarifa18], \r\n            T.Tarifa1");
            builder.Append("9 AS [Actualizacion_tarifas_articulo.Tarifa19], \r\n            T.Tarifa20 AS [Act");
            builder.Append("ualizacion_tarifas_articulo.Tarifa20], \r\n            True AS _from0\r\n        FRO");
            builder.Append("M Entities.Actualizacion_tarifas_articulo AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Actualizacion_tarifas_articulo", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Articulos_codigos_barras.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView287() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_codigos_barras", "\r\n    SELECT VALUE -- Constructing Articulos_codigos_barras\r\n        [SolrelorM" +
                    "odel.Store.Articulos_codigos_barras](T1.[Articulos_codigos_barras.Codigo], T1.[A" +
                    "rticulos_codigos_barras.Fk_articulo], T1.[Articulos_codigos_barras.Cantidad], T1" +
                    ".[Articulos_codigos_barras.Tipo_codigo])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Codigo AS [Articulos_codigos_barras.Codigo], \r\n            T.Fk_articulo AS " +
                    "[Articulos_codigos_barras.Fk_articulo], \r\n            T.Cantidad AS [Articulos_cod" +
                    "igos_barras.Cantidad], \r\n            T.Tipo_codigo AS [Articulos_codigos_barras.Ti" +
                    "po_codigo], \r\n            True AS _from0\r\n        FROM Entities.Articulos_codigos" +
                    "_barras AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Escandallo_linea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView288() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_linea", "\r\n    SELECT VALUE -- Constructing Escandallo_linea\r\n        [SolrelorModel." +
                    "Store.Escandallo_linea](T1.[Escandallo_linea.Id], T1.[Escandallo_linea.Fk_escanda" +
                    "llo_cabecera], T1.[Escandallo_linea.Fk_articulo_inferior], T1.[Escandallo_linea." +
                    "Cantidad], T1.[Escandallo_linea.Orden], T1.[Escandallo_linea.Observaciones_linea]," +
                    " T1.[Escandallo_linea.Redondeo], T1.[Escandallo_linea.fecha_modificacion], T1.[Esc" +
                    "andallo_linea.usuario_modificacion], T1.[Escandallo_linea.Precio_optimo], T1.[Esc" +
                    "andallo_linea.No_usar_en_ops_si_ficha_tecnica], T1.[Escandallo_linea.Tipo_valor]," +
                    " T1.[Escandallo_linea.Grado], T1.[Escandallo_linea.E_S], T1.[Escandallo_linea.Fk_a" +
                    "rticulo_cambio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_l" +
                    "inea.Id], \r\n            T.Fk_escandallo_cabecera AS [Escandallo_linea.Fk_escanda" +
                    "llo_cabecera], \r\n            T.Fk_articulo_inferior AS [Escandallo_linea.Fk_articu" +
                    "lo_inferior], \r\n            T.Cantidad AS [Escandallo_linea.Cantidad], \r\n         " +
                    "   T.Orden AS [Escandallo_linea.Orden], \r\n            T.Observaciones_linea AS [Esc" +
                    "andallo_linea.Observaciones_linea], \r\n            T.Redondeo AS [Escandallo_linea." +
                    "Redondeo], \r\n            T.fecha_modificacion AS [Escandallo_linea.fecha_modificac" +
                    "ion], \r\n            T.usuario_modificacion AS [Escandallo_linea.usuario_modificac" +
                    "ion], \r\n            T.Precio_optimo AS [Escandallo_linea.Precio_optimo], \r\n      " +
                    "      T.No_usar_en_ops_si_ficha_tecnica AS [Escandallo_linea.No_usar_en_ops_si_fich" +
                    "a_tecnica], \r\n            T.Tipo_valor AS [Escandallo_linea.Tipo_valor], \r\n          " +
                    "  T.Grado AS [Escandallo_linea.Grado], \r\n            T.E_S AS [Escandallo_linea.E_S]" +
                    ", \r\n            T.Fk_articulo_cambio AS [Escandallo_linea.Fk_articulo_cambio], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.Escandallo_linea AS T\r\n    ) AS T" +
                    "1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Persona_socio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView289() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_socio", "\r\n    SELECT VALUE -- Constructing Persona_socio\r\n        [SolrelorModel.Stor" +
                    "e.Persona_socio](T1.[Persona_socio.Id], T1.[Persona_socio.Fk_persona], T1.[Person" +
                    "a_socio.Fk_persona_relacionada], T1.[Persona_socio.Num_socio], T1.[Persona_socio." +
                    "Fk_seccion], T1.[Persona_socio.Tipo_socio], T1.[Persona_socio.Importe_aportacion]," +
                    " T1.[Persona_socio.Fecha_alta], T1.[Persona_socio.Fecha_baja], T1.[Persona_socio.M" +
                    "otivo_baja], T1.[Persona_socio.Notas])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS [Persona_socio.Id], \r\n            T.Fk_persona AS [Persona_socio.Fk_person" +
                    "a], \r\n            T.Fk_persona_relacionada AS [Persona_socio.Fk_persona_relacionada" +
                    "], \r\n            T.Num_socio AS [Persona_socio.Num_socio], \r\n            T.Fk_se" +
                    "ccion AS [Persona_socio.Fk_seccion], \r\n            T.Tipo_socio AS [Persona_socio.Ti" +
                    "po_socio], \r\n            T.Importe_aportacion AS [Persona_socio.Importe_aportacion]" +
                    ", \r\n            T.Fecha_alta AS [Persona_socio.Fecha_alta], \r\n            T.Fecha_ba" +
                    "ja AS [Persona_socio.Fecha_baja], \r\n            T.Motivo_baja AS [Persona_socio.Mot" +
                    "ivo_baja], \r\n            T.Notas AS [Persona_socio.Notas], \r\n            True AS _" +
                    "from0\r\n        FROM Entities.Persona_socio AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Ped_compra_lineas_lotes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView290() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_lotes\r\n        [SolrelorM" +
                    "odel.Store.Ped_compra_lineas_lotes](T1.[Ped_compra_lineas_lotes.Id], T1.[Ped_comp" +
                    "ra_lineas_lotes.fk_Id_linea], T1.[Ped_compra_lineas_lotes.Almacen], T1.[Ped_compr" +
                    "a_lineas_lotes.Lote], T1.[Ped_compra_lineas_lotes.Lote_etiqueta], T1.[Ped_compra_" +
                    "lineas_lotes.Precio_coste_lote], T1.[Ped_compra_lineas_lotes.Cantidad], T1.[Ped_c" +
                    "ompra_lineas_lotes.Pmp], T1.[Ped_compra_lineas_lotes.Pmp_lote], T1.[Ped_compra_li" +
                    "neas_lotes.Añada], T1.[Ped_compra_lineas_lotes.Grado], T1.[Ped_compra_lineas_lotes" +
                    ".Fecha_caducidad], T1.[Ped_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Ped" +
                    "_compra_lineas_lotes.Fecha_lote], T1.[Ped_compra_lineas_lotes.Grado_oficial])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_lineas_lotes.Id], \r\n " +
                    "           T.fk_Id_linea AS [Ped_compra_lineas_lotes.fk_Id_linea], \r\n            T." +
                    "Almacen AS [Ped_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_compra_l" +
                    "ineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_compra_lineas_lotes.Lote_e" +
                    "tiqueta], \r\n            T.Precio_coste_lote AS [Ped_compra_lineas_lotes.Precio_cos" +
                    "te_lote], \r\n            T.Cantidad AS [Ped_compra_lineas_lotes.Cantidad], \r\n       " +
                    "     T.Pmp AS [Ped_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Ped_compra" +
                    "_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Ped_compra_lineas_lotes.Añada], " +
                    "\r\n            T.Grado AS [Ped_compra_lineas_lotes.Grado], \r\n            T.Fecha_caduc" +
                    "idad AS [Ped_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consumo_pref" +
                    "erente AS [Ped_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_" +
                    "lote AS [Ped_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Ped" +
                    "_compra_lineas_lotes.Grado_oficial], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.Ped_compra_lineas_lotes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Liquidaciones_pagos_asociados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView291() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_pagos_asociados", "\r\n    SELECT VALUE -- Constructing Liquidaciones_pagos_asociados\r\n        [Ag" +
                    "rocoopModel.Store.Liquidaciones_pagos_asociados](T1.[Liquidaciones_pagos_asociado" +
                    "s.Id], T1.[Liquidaciones_pagos_asociados.Fk_vencimiento], T1.[Liquidaciones_pagos" +
                    "_asociados.Fk_liquidacion], T1.[Liquidaciones_pagos_asociados.Importe], T1.[Liquid" +
                    "aciones_pagos_asociados.Serie_pago], T1.[Liquidaciones_pagos_asociados.Numero_pag" +
                    "o], T1.[Liquidaciones_pagos_asociados.Fecha_pago], T1.[Liquidaciones_pagos_asociad" +
                    "os.Fk_pago], T1.[Liquidaciones_pagos_asociados.Importe_base_irpf], T1.[Liquidacion" +
                    "es_pagos_asociados.Importe_irpf], T1.[Liquidaciones_pagos_asociados.Importe_base]," +
                    " T1.[Liquidaciones_pagos_asociados.Importe_iva])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Id AS [Liquidaciones_pagos_asociados.Id], \r\n            T.Fk_vencimiento " +
                    "AS [Liquidaciones_pagos_asociados.Fk_vencimiento], \r\n            T.Fk_liquidacion AS " +
                    "[Liquidaciones_pagos_asociados.Fk_liquidacion], \r\n            T.Importe AS [Liquidac" +
                    "iones_pagos_asociados.Importe], \r\n            T.Serie_pago AS [Liquidaciones_pagos_a" +
                    "sociados.Serie_pago], \r\n            T.Numero_pago AS [Liquidaciones_pagos_asociados" +
                    ".Numero_pago], \r\n            T.Fecha_pago AS [Liquidaciones_pagos_asociados.Fecha_pa" +
                    "go], \r\n            T.Fk_pago AS [Liquidaciones_pagos_asociados.Fk_pago], \r\n           " +
                    " T.Importe_base_irpf AS [Liquidaciones_pagos_asociados.Importe_base_irpf], \r\n         " +
                    "   T.Importe_irpf AS [Liquidaciones_pagos_asociados.Importe_irpf], \r\n            T.I" +
                    "mporte_base AS [Liquidaciones_pagos_asociados.Importe_base], \r\n            T.Importe_iva" +
                    " AS [Liquidaciones_pagos_asociados.Importe_iva], \r\n            True AS _from0\r\n      " +
                    "  FROM Entities.Liquidaciones_pagos_asociados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Articulos_kits.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView292() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_kits", "\r\n    SELECT VALUE -- Constructing Articulos_kits\r\n        [SolrelorModel.S" +
                    "tore.Articulos_kits](T1.[Articulos_kits.Articulo_kit], T1.[Articulos_kits.Articul" +
                    "o_hijo], T1.[Articulos_kits.Unidades], T1.[Articulos_kits.Porcentaje], T1.[Articu" +
                    "los_kits.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo_kit AS [A" +
                    "rticulos_kits.Articulo_kit], \r\n            T.Articulo_hijo AS [Articulos_kits.Artic" +
                    "ulo_hijo], \r\n            T.Unidades AS [Articulos_kits.Unidades], \r\n            T." +
                    "Porcentaje AS [Articulos_kits.Porcentaje], \r\n            T.Precio AS [Articulos_kits" +
                    ".Precio], \r\n            True AS _from0\r\n        FROM Entities.Articulos_kits AS T\r" +
                    "\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Alb_compra_previo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView293() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_previo", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo\r\n        [SolrelorModel." +
                    "Store.Alb_compra_previo](T1.[Alb_compra_previo.Id], T1.[Alb_compra_previo.Fecha_h" +
                    "ora], T1.[Alb_compra_previo.Fk_proveedor], T1.[Alb_compra_previo.Fk_persona], T1.[" +
                    "Alb_compra_previo.Observaciones], T1.[Alb_compra_previo.Estado], T1.[Alb_compra_pr" +
                    "evio.Tramitar], T1.[Alb_compra_previo.Pedido_proveedor], T1.[Alb_compra_previo.Fk" +
                    "_empresa], T1.[Alb_compra_previo.Serie_pedido], T1.[Alb_compra_previo.Numero_pedid" +
                    "o])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_previo.Id], \r\n " +
                    "           T.Fecha_hora AS [Alb_compra_previo.Fecha_hora], \r\n            T.Fk_prove" +
                    "edor AS [Alb_compra_previo.Fk_proveedor], \r\n            T.Fk_persona AS [Alb_compra_p" +
                    "revio.Fk_persona], \r\n            T.Observaciones AS [Alb_compra_previo.Observacione" +
                    "s], \r\n            T.Estado AS [Alb_compra_previo.Estado], \r\n            T.Tramitar " +
                    "AS [Alb_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Alb_compra_previ" +
                    "o.Pedido_proveedor], \r\n            T.Fk_empresa AS [Alb_compra_previo.Fk_empresa], \r\n" +
                    "            T.Serie_pedido AS [Alb_compra_previo.Serie_pedido], \r\n            T.Numero" +
                    "_pedido AS [Alb_compra_previo.Numero_pedido], \r\n            True AS _from0\r\n        FRO" +
                    "M Entities.Alb_compra_previo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view stored in this view container instance that is associated with the extent SolrelorModelStoreContainer.Alb_compra_previo_lineas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView294() {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo_lineas\r\n        [Agro" +
                    "coopModel.Store.Alb_compra_previo_lineas](T1.[Alb_compra_previo_lineas.Id], T1.[A" +
                    "lb_compra_previo_lineas.Fk_alb_compra_previo], T1.[Alb_compra_previo_lineas.Fk_ar" +
                    "ticulo], T1.[Alb_compra_previo_lineas.Cantidad], T1.[Alb_compra_previo_lineas.Obs" +
                    "ervaciones], T1.[Alb_compra_previo_lineas.Precio], T1.[Alb_compra_previo_lineas.Ca" +
                    "jas], T1.[Alb_compra_previo_lineas.Fk_ped_compra_linea], T1.[Alb_compra_previo_lin" +
                    "eas.Num_linea], T1.[Alb_compra_previo_lineas.NumPalets])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS [Alb_compra_previo_lineas.Id], \r\n            T.Fk_alb_comp" +
                    "ra_previo AS [Alb_compra_previo_lineas.Fk_alb_compra_previo], \r\n            T.Fk_ar" +
                    "ticulo AS [Alb_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Alb_" +
                    "compra_previo_lineas.Cantidad], \r\n            T.Observaciones AS [Alb_compra_previo" +
                    "_lineas.Observaciones], \r\n            T.Precio AS [Alb_compra_previo_lineas.Precio], " +
                    "\r\n            T.Cajas AS [Alb_compra_previo_lineas.Cajas], \r\n            T.Fk_ped_co" +
                    "mpra_linea AS [Alb_compra_previo_lineas.Fk_ped_compra_linea], \r\n            T.Num_li" +
                    "nea AS [Alb_compra_previo_lineas.Num_linea], \r\n            T.NumPalets AS [Alb_compr" +
                    "a_previo_lineas.NumPalets], \r\n            True AS _from0\r\n        FROM Entities.Alb_" +
                    "compra_previo_lineas AS T\r\n    ) AS T1");
        }
    }
}
