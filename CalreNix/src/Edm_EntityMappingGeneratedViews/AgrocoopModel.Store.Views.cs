/*
 * Holds the ready-made Entity SQL views that Entity Framework's
 * System.Data.Mapping.EntityViewContainer serves for store entity sets of the AgrocoopModel store
 * container. Each private GetView method returns one pair. The key names the store extent as
 * "AgrocoopModelStoreContainer.X". The value is Entity SQL that rebuilds that store table's rows
 * from the conceptual set Entities.X. Every view shown is a one-to-one projection: an inner SELECT
 * copies each conceptual property under a qualified alias, and an outer SELECT VALUE passes those
 * aliases, in order, to the store type's constructor. The methods read no fields, so they can be
 * called in any order and give the same text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region EntitySet Views
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
       #region View Getters
        /// <summary>
        /// Assembles the view for the Formas_de_pago store set in a StringBuilder and returns it
        /// with its extent key. There is no branching, so every call yields identical text, but
        /// each call allocates a fresh builder and string.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView143()
        {
            // The capacity argument only sets the initial buffer size. If the text is longer the
            // builder grows, and if it is shorter the spare room is simply unused, so the returned
            // query is the same either way and editing the query does not require changing this
            // number.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(6190);
            // The pieces joined by + are all constant literals, so they form a single constant
            // string and only one Append runs. The "--" after SELECT VALUE opens an Entity SQL
            // line comment that ends at the following \r\n. Dropping that line break would comment
            // out the constructor call. Constructor arguments are positional. For example,
            // T.Codigo is aliased [Formas_de_pago.Codigo] in the inner query, and
            // T1.[Formas_de_pago.Codigo] is the first argument, so it fills the store type's first
            // property. Adding, removing or reordering a column means editing both lists
            // identically and matching the store type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Formas_de_pago\r\n        [AgrocoopModel.Sto" +
                    "re.Formas_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion]," +
                    " T1.[Formas_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimie" +
                    "nto], T1.[Formas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[" +
                    "Formas_de_pago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos]" +
                    ", T1.[Formas_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agro" +
                    "banc], T1.[Formas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[F" +
                    "ormas_de_pago.Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Fo" +
                    "rmas_de_pago.Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pa" +
                    "go.Venc1], T1.[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de" +
                    "_pago.Venc2_pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[For" +
                    "mas_de_pago.Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[" +
                    "Formas_de_pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc]" +
                    ", T1.[Formas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Ven" +
                    "c8], T1.[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago." +
                    "Venc9_pc], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_" +
                    "de_pago.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[F" +
                    "ormas_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_de" +
                    "_pago.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de_pa" +
                    "go.Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pago.Co" +
                    "brado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_banco_c" +
                    "liente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo_vales" +
                    "_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Recoger_b" +
                    "anco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago.Maquina_" +
                    "automatica_efectivo], T1.[Formas_de_pago.Fk_serie_alb_venta_tpv], T1.[Formas_de_pa" +
                    "go.Monedero], T1.[Formas_de_pago.Tpv_marcar_gen_fac_venta], T1.[Formas_de_pago.Tpv" +
                    "_marcar_imp_alternativa], T1.[Formas_de_pago.Codigo_icg], T1.[Formas_de_pago.Otro" +
                    "s_movs_no_caja])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Formas" +
                    "_de_pago.Codigo], \r\n            T.Descripcion AS [Formas_de_pago.Descripcion], " +
                    "\r\n            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimientos], \r\n " +
                    "           T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencimiento], " +
                    "\r\n            T.Dias_meses AS [Formas_de_pago.Dias_meses], \r\n            T.Venc" +
                    "_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], \r\n            T.Periodo_propo" +
                    "rcional AS [Formas_de_pago.Periodo_proporcional], \r\n            T.Cadencia_venci" +
                    "mientos AS [Formas_de_pago.Cadencia_vencimientos], \r\n            T.Importes_propo" +
                    "rcionales AS [Formas_de_pago.Importes_proporcionales], \r\n            T.Integrar_ag" +
                    "robanc AS [Formas_de_pago.Integrar_agrobanc], \r\n            T.Efectivo AS [Formas" +
                    "_de_pago.Efectivo], \r\n            T.No_dias_cli_prov AS [Formas_de_pago.No_dias" +
                    "_cli_prov], \r\n            T.Accion_cierre_tiquet_tpv AS [Formas_de_pago.Accion_c" +
                    "ierre_tiquet_tpv], \r\n            T.Abrir_cajon AS [Formas_de_pago.Abrir_cajon], " +
                    "\r\n            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], \r\n            T" +
                    ".Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], \r\n            T.Venc1 AS [Formas" +
                    "_de_pago.Venc1], \r\n            T.Venc1_pc AS [Formas_de_pago.Venc1_pc], \r\n       " +
                    "     T.Venc2 AS [Formas_de_pago.Venc2], \r\n            T.Venc2_pc AS [Formas_de_pag" +
                    "o.Venc2_pc], \r\n            T.Venc3 AS [Formas_de_pago.Venc3], \r\n            T.Venc" +
                    "3_pc AS [Formas_de_pago.Venc3_pc], \r\n            T.Venc4 AS [Formas_de_pago.Venc4]," +
                    " \r\n            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], \r\n            T.Venc5 AS [Form" +
                    "as_de_pago.Venc5], \r\n            T.Venc5_pc AS [Formas_de_pago.Venc5_pc], \r\n       " +
                    "     T.Venc6 AS [Formas_de_pago.Venc6], \r\n            T.Venc6_pc AS [Formas_de_pag" +
                    "o.Venc6_pc], \r\n            T.Venc7 AS [Formas_de_pago.Venc7], \r\n            T.Venc" +
                    "7_pc AS [Formas_de_pago.Venc7_pc], \r\n            T.Venc8 AS [Formas_de_pago.Venc8]," +
                    " \r\n            T.Venc8_pc AS [Formas_de_pago.Venc8_pc], \r\n            T.Venc9 AS [Form" +
                    "as_de_pago.Venc9], \r\n            T.Venc9_pc AS [Formas_de_pago.Venc9_pc], \r\n       " +
                    "     T.Venc10 AS [Formas_de_pago.Venc10], \r\n            T.Venc10_pc AS [Formas_de" +
                    "_pago.Venc10_pc], \r\n            T.Venc11 AS [Formas_de_pago.Venc11], \r\n            T" +
                    ".Venc11_pc AS [Formas_de_pago.Venc11_pc], \r\n            T.Venc12 AS [Formas_de_pag" +
                    "o.Venc12], \r\n            T.Venc12_pc AS [Formas_de_pago.Venc12_pc], \r\n            " +
                    "T.Contrapartida_cobros AS [Formas_de_pago.Contrapartida_cobros], \r\n            T.C" +
                    "ontrapartida_pagos AS [Formas_de_pago.Contrapartida_pagos], \r\n            T.Codigo" +
                    "_efactura AS [Formas_de_pago.Codigo_efactura], \r\n            T.Vencimientos_final_m" +
                    "es AS [Formas_de_pago.Vencimientos_final_mes], \r\n            T.Aux_codigo AS [Formas_d" +
                    "e_pago.Aux_codigo], \r\n            T.Cobrado AS [Formas_de_pago.Cobrado], \r\n         " +
                    "   T.Fk_cuenta_empresa AS [Formas_de_pago.Fk_cuenta_empresa], \r\n            T.Reco" +
                    "ger_banco_cliente AS [Formas_de_pago.Recoger_banco_cliente], \r\n            T.Efect" +
                    "os_pendientes AS [Formas_de_pago.Efectos_pendientes], \r\n            T.Calculo_vale" +
                    "s_sorteo AS [Formas_de_pago.Calculo_vales_sorteo], \r\n            T.Texto_relacion_co" +
                    "digo AS [Formas_de_pago.Texto_relacion_codigo], \r\n            T.Recoger_banco_empres" +
                    "a AS [Formas_de_pago.Recoger_banco_empresa], \r\n            T.Firma_digital_tpv AS [F" +
                    "ormas_de_pago.Firma_digital_tpv], \r\n            T.Maquina_automatica_efectivo AS" +
                    " [Formas_de_pago.Maquina_automatica_efectivo], \r\n            T.Fk_serie_alb_venta_tpv " +
                    "AS [Formas_de_pago.Fk_serie_alb_venta_tpv], \r\n            T.Monedero AS [Formas_de_pag" +
                    "o.Monedero], \r\n            T.Tpv_marcar_gen_fac_venta AS [Formas_de_pago.Tpv_marc" +
                    "ar_gen_fac_venta], \r\n            T.Tpv_marcar_imp_alternativa AS [Formas_de_pago.Tpv_m" +
                    "arcar_imp_alternativa], \r\n            T.Codigo_icg AS [Formas_de_pago.Codigo_icg], \r" +
                    "\n            T.Otros_movs_no_caja AS [Formas_de_pago.Otros_movs_no_caja], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.Formas_de_pago AS T\r\n    ) AS T1");
            // The key is the store set this view belongs to, written as container name, dot, set
            // name. The value is the text accumulated above. Key and query text must name the same
            // set, Formas_de_pago, for the pair to be consistent.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Formas_de_pago", builder.ToString());
        }
        
        /// <summary>
        /// Produces the view for Inventario_cabecera in the same way as the Formas_de_pago method:
        /// one constant appended to a builder, then returned with its extent key.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView144()
        {
            // As with the other builders, this capacity is only a starting buffer size. The query
            // text does not depend on it.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2722);
            // The constructor receives 21 columns, from Id through Hora, and the inner SELECT
            // yields those 21 plus the constant _from0. The outer list does not pass _from0 to the
            // constructor, so its arguments line up one-for-one with the first 21 inner columns.
            // For example, T.Hora is the last aliased property and T1.[Inventario_cabecera.Hora]
            // is the last argument, so it fills the store type's final property. Mixed-case names
            // such as ValidadoWeb are written the same way in the source column, the alias and the
            // argument.
            builder.Append("\r\n    SELECT VALUE -- Constructing Inventario_cabecera\r\n        [AgrocoopModel." +
                    "Store.Inventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera." +
                    "Serie], T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inv" +
                    "entario_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventa" +
                    "rio_cabecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_ac" +
                    "tualizacion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inven" +
                    "tario_cabecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos" +
                    "_inicializar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fe" +
                    "cha_borre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario" +
                    "_cabecera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inve" +
                    "ntario_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen" +
                    "], T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_mo" +
                    "dificacion], T1.[Inventario_cabecera.Hora])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Id AS [Inventario_cabecera.Id], \r\n            T.Serie AS [Inventario_cabecer" +
                    "a.Serie], \r\n            T.Numero AS [Inventario_cabecera.Numero], \r\n            T.F" +
                    "echa AS [Inventario_cabecera.Fecha], \r\n            T.Observaciones AS [Inventario" +
                    "_cabecera.Observaciones], \r\n            T.Fk_centro AS [Inventario_cabecera.Fk_cent" +
                    "ro], \r\n            T.Usuario_actualizacion_definitiva AS [Inventario_cabecera.Usuar" +
                    "io_actualizacion_definitiva], \r\n            T.Fecha_actualizacion_definitiva AS [Inve" +
                    "ntario_cabecera.Fecha_actualizacion_definitiva], \r\n            T.Inventario_complet" +
                    "o AS [Inventario_cabecera.Inventario_completo], \r\n            T.Inventario_complet" +
                    "o_negativos AS [Inventario_cabecera.Inventario_completo_negativos], \r\n            T.Ar" +
                    "ticulos_inicializar AS [Inventario_cabecera.Articulos_inicializar], \r\n            T." +
                    "Usuario_borre AS [Inventario_cabecera.Usuario_borre], \r\n            T.Fecha_borre AS [" +
                    "Inventario_cabecera.Fecha_borre], \r\n            T.Cantidad_inventario_completo AS [" +
                    "Inventario_cabecera.Cantidad_inventario_completo], \r\n            T.Lote_inventario_com" +
                    "pleto AS [Inventario_cabecera.Lote_inventario_completo], \r\n            T.Id_filtro AS [In" +
                    "ventario_cabecera.Id_filtro], \r\n            T.ValidadoWeb AS [Inventario_cabecera.Val" +
                    "idadoWeb], \r\n            T.Inventario_completo_almacen AS [Inventario_cabecera.Inve" +
                    "ntario_completo_almacen], \r\n            T.Fecha_modificacion AS [Inventario_cabecera" +
                    ".Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Inventario_cabecera.U" +
                    "suario_modificacion], \r\n            T.Hora AS [Inventario_cabecera.Hora], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.Inventario_cabecera AS T\r\n    ) AS T1");
            // Returns the Inventario_cabecera extent key together with the built query. The key
            // and the FROM Entities.Inventario_cabecera source name the same set.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Inventario_cabecera", builder.ToString());
        }
        
        /// <summary>
        /// Produces the view for Inventario_linea through a builder, following the same pattern as
        /// the two methods above it.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView145()
        {
            // Initial buffer size only. Text longer than this still appends correctly because the
            // builder enlarges itself.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2697);
            // This projection passes 24 columns to the constructor, from Id through
            // ValidadoFecha_hora. On the source side, Añada is the only column written in
            // brackets, as T.[Añada]. When editing, keep it bracketed and keep its alias and
            // argument spelled with the same letter ñ, or the alias lookup in the outer list will
            // not match. The three Validado columns close both lists in the same order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Inventario_linea\r\n        [AgrocoopModel.Stor" +
                    "e.Inventario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera]" +
                    ", T1.[Inventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inven" +
                    "tario_linea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea." +
                    "Observaciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movim" +
                    "iento], T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añad" +
                    "a], T1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Invent" +
                    "ario_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_" +
                    "linea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventa" +
                    "rio_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_l" +
                    "inea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.Va" +
                    "lidadoWeb], T1.[Inventario_linea.ValidadoFk_persona], T1.[Inventario_linea.Validad" +
                    "oFecha_hora])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Inventario_line" +
                    "a.Id], \r\n            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], \r\n           " +
                    " T.Fk_articulo AS [Inventario_linea.Fk_articulo], \r\n            T.Fk_almacen AS [Inve" +
                    "ntario_linea.Fk_almacen], \r\n            T.Fk_lote AS [Inventario_linea.Fk_lote], \r" +
                    "\n            T.Cantidad_real AS [Inventario_linea.Cantidad_real], \r\n            T.O" +
                    "bservaciones AS [Inventario_linea.Observaciones], \r\n            T.Numero_linea AS [I" +
                    "nventario_linea.Numero_linea], \r\n            T.Fk_movimiento AS [Inventario_linea.Fk" +
                    "_movimiento], \r\n            T.Generada_automaticamente AS [Inventario_linea.Generada" +
                    "_automaticamente], \r\n            T.[Añada] AS [Inventario_linea.Añada], \r\n            T" +
                    ".Lote_etiqueta AS [Inventario_linea.Lote_etiqueta], \r\n            T.Precio AS [Inve" +
                    "ntario_linea.Precio], \r\n            T.Codigo_barras AS [Inventario_linea.Codigo_bar" +
                    "ras], \r\n            T.Fk_FT_articulos AS [Inventario_linea.Fk_FT_articulos], \r\n      " +
                    "      T.Cantidad_estoc_teorica AS [Inventario_linea.Cantidad_estoc_teorica], \r\n      " +
                    "      T.Fecha_caducidad AS [Inventario_linea.Fecha_caducidad], \r\n            T.Fecha" +
                    "_consumo_pref AS [Inventario_linea.Fecha_consumo_pref], \r\n            T.Fk_cliente AS" +
                    " [Inventario_linea.Fk_cliente], \r\n            T.Fk_proveedor AS [Inventario_linea.Fk_" +
                    "proveedor], \r\n            T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], \r\n " +
                    "           T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], \r\n            T.Validado" +
                    "Fk_persona AS [Inventario_linea.ValidadoFk_persona], \r\n            T.ValidadoFecha_hora" +
                    " AS [Inventario_linea.ValidadoFecha_hora], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Inventario_linea AS T\r\n    ) AS T1");
            // Pairs the Inventario_linea extent key with the finished query text. Both name the
            // Inventario_linea set.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Inventario_linea", builder.ToString());
        }
        
        /// <summary>
        /// Unlike the builder-based methods above, this one returns the constant query directly.
        /// The concatenated literals form one compile-time constant, so no StringBuilder or
        /// run-time joining is needed and no allocation happens per call.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView146()
        {
            // The store type is built from five columns. The first two, codigo and descripcion,
            // are lowercase, and that casing is kept the same way on the source side. As in every
            // view here, the outer argument list must follow the store type's property order, so
            // Tipo_reparto_habitual stays third and the two Integracion columns stay fourth and
            // fifth.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_tipo_reparto", "\r\n    SELECT VALUE -- Constructing Asientos_tipo_reparto\r\n        [AgrocoopModel.Store.Asientos_t" +
                    "ipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descri" +
                    "pcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_repar" +
                    "to.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.codigo AS [Asientos_tipo_reparto." +
                    "codigo], \r\n            T.descripcion AS [Asientos_tipo_reparto.descripcion], \r\n   " +
                    "         T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], \r" +
                    "\n            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], \r" +
                    "\n            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_dat" +
                    "isa_producto], \r\n            True AS _from0\r\n        FROM Entities.Asientos_tipo_r" +
                    "eparto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Series_documentos_sepa as a constant pair, with no builder
        /// involved.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView147()
        {
            // This is the same projection shape with four columns: Serie, Descripcion,
            // Ultimo_numero and Cerrada. For example, T.Serie becomes
            // [Series_documentos_sepa.Serie], which is the first constructor argument, so Serie
            // fills the store type's first property. Any column added to the store type has to be
            // appended in both the inner SELECT and the outer argument list at its matching
            // position.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_documentos_sepa", "\r\n    SELECT VALUE -- Constructing Series_documentos_sepa\r\n        [AgrocoopModel.Store.Series_docu" +
                    "mentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descri" +
                    "pcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cer" +
                    "rada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_documentos_se" +
                    "pa.Serie], \r\n            T.Descripcion AS [Series_documentos_sepa.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], \r\n            T" +
                    ".Cerrada AS [Series_documentos_sepa.Cerrada], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Series_documentos_sepa AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Dtos_grupos_articulo_persona as a constant pair.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView148()
        {
            // The 14 constructor arguments follow the store type's order, not a grouping by
            // discount. Descripcion_dto1 and Descripcion_dto2 come last, after all the Tipo, Valor
            // and Importe fields, even though they belong to the first and second discount.
            // Aplicacion_dto2 sits between Importe_dto1 and Tipo_dto2. Moving them next to their
            // siblings would feed values into the wrong properties.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Dtos_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona\r\n        [AgrocoopModel.Store.Dtos_" +
                    "grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_a" +
                    "rticulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo" +
                    "_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_a" +
                    "rticulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[D" +
                    "tos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe" +
                    "_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articu" +
                    "lo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_gru" +
                    "pos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_" +
                    "dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Id AS [Dtos_grupos_articulo_persona.Id], \r\n            T.Fk_g" +
                    "rupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], \r\n        " +
                    "    T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articul" +
                    "o], \r\n            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], \r\n " +
                    "           T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], \r\n         " +
                    "   T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], \r\n            T.Valor_dto1" +
                    " AS [Dtos_grupos_articulo_persona.Valor_dto1], \r\n            T.Importe_dto1 AS [Dtos_" +
                    "grupos_articulo_persona.Importe_dto1], \r\n            T.Aplicacion_dto2 AS [Dtos_gru" +
                    "pos_articulo_persona.Aplicacion_dto2], \r\n            T.Tipo_dto2 AS [Dtos_grupos_ar" +
                    "ticulo_persona.Tipo_dto2], \r\n            T.Valor_dto2 AS [Dtos_grupos_articulo_pers" +
                    "ona.Valor_dto2], \r\n            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_d" +
                    "to2], \r\n            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dt" +
                    "o1], \r\n            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dt" +
                    "o2], \r\n            True AS _from0\r\n        FROM Entities.Dtos_grupos_articulo_perso" +
                    "na AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Sepa_archivo_csb, which is the smallest projection in this group,
        /// as a constant pair.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView149()
        {
            // Only two columns flow through: Fk_sepa_cabecera, then Archivo. The inner query still
            // adds the constant True AS _from0 like every other view here, and the outer
            // constructor again takes only the named columns.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Sepa_archivo_csb", "\r\n    SELECT VALUE -- Constructing Sepa_archivo_csb\r\n        [AgrocoopModel.Store.Sepa_archivo_csb" +
                    "](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_ca" +
                    "becera], \r\n            T.Archivo AS [Sepa_archivo_csb.Archivo], \r\n            True" +
                    " AS _from0\r\n        FROM Entities.Sepa_archivo_csb AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Denom_origen_art as a constant pair.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView150()
        {
            // There are three columns: Codigo, Fk_do and Fk_Art. Fk_Art keeps its capital A in the
            // source column, the alias and the argument alike. Keep that spelling consistent in
            // all three places when editing, so that alias and argument stay identical.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Denom_origen_art", "\r\n    SELECT VALUE -- Constructing Denom_origen_art\r\n        [AgrocoopModel.Store.Denom_origen_ar" +
                    "t](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_ar" +
                    "t.Fk_Art])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen_ar" +
                    "t.Codigo], \r\n            T.Fk_do AS [Denom_origen_art.Fk_do], \r\n            T.Fk_A" +
                    "rt AS [Denom_origen_art.Fk_Art], \r\n            True AS _from0\r\n        FROM Enti" +
                    "ties.Denom_origen_art AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Denom_origen_param as a constant pair.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView151()
        {
            // There are six columns. The three value columns appear in the order Valor_max,
            // Valor_min, Valor_opt in both lists. Because arguments are positional, swapping two
            // of them in only one list would silently exchange their values in the built entity
            // rather than cause an obvious mismatch.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Denom_origen_param", "\r\n    SELECT VALUE -- Constructing Denom_origen_param\r\n        [AgrocoopModel.Store.Denom_origen_p" +
                    "aram](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_or" +
                    "igen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param." +
                    "Valor_min], T1.[Denom_origen_param.Valor_opt])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        T.Codigo AS [Denom_origen_param.Codigo], \r\n            T.Fk_do AS [Denom_or" +
                    "igen_param.Fk_do], \r\n            T.Fk_param AS [Denom_origen_param.Fk_param], \r\n    " +
                    "        T.Valor_max AS [Denom_origen_param.Valor_max], \r\n            T.Valor_min AS" +
                    " [Denom_origen_param.Valor_min], \r\n            T.Valor_opt AS [Denom_origen_param.Val" +
                    "or_opt], \r\n            True AS _from0\r\n        FROM Entities.Denom_origen_param AS T" +
                    "\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Lotes_analisis as a constant pair.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView152()
        {
            // This projection has six columns, from Id to Observaciones, with no computed values.
            // Each store property is copied unchanged from the same-named property of
            // Entities.Lotes_analisis.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Lotes_analisis", "\r\n    SELECT VALUE -- Constructing Lotes_analisis\r\n        [AgrocoopModel.Store.Lotes_analisis" +
                    "](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fec" +
                    "ha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[" +
                    "Lotes_analisis.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                    " [Lotes_analisis.Id], \r\n            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], " +
                    "\r\n            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], \r\n            T.Fk_usua" +
                    "rio AS [Lotes_analisis.Fk_usuario], \r\n            T.Cantidad_lote AS [Lotes_analisis" +
                    ".Cantidad_lote], \r\n            T.Observaciones AS [Lotes_analisis.Observaciones], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Lotes_analisis AS T\r\n    ) AS " +
                    "T1");
        }
        
        /// <summary>
        /// Returns the view for Plantilla_actualizacion as a constant pair. It is the last of these
        /// direct-return methods.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView153()
        {
            // The 14 constructor arguments run from Codigo to Columna_articulo. Columna_articulo
            // comes last, after Fk_tipo_seccion, rather than beside Columna_serie and
            // Columna_documento. That order mirrors the store type's property order, and the inner
            // aliases are listed in the same sequence, so each argument fills the property at its
            // position.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_actualizacion", "\r\n    SELECT VALUE -- Constructing Plan" +
                    "tilla_actualizacion\r\n        [AgrocoopModel.Store.Plantilla_actualizacion](T1.[Pla" +
                    "ntilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_a" +
                    "ctualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla" +
                    "_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[P" +
                    "lantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defe" +
                    "cto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualiz" +
                    "acion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantill" +
                    "a_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_secci" +
                    "on], T1.[Plantilla_actualizacion.Columna_articulo])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Plantilla_actualizacion.Codigo], \r\n            T.Fecha A" +
                    "S [Plantilla_actualizacion.Fecha], \r\n            T.Desc_corta AS [Plantilla_actualiz" +
                    "acion.Desc_corta], \r\n            T.Descripcion AS [Plantilla_actualizacion.Descrip" +
                    "cion], \r\n            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla]," +
                    " \r\n            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], \r\n    " +
                    "        T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], \r\n     " +
                    "       T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], \r\n            T" +
                    ".Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], \r\n   " +
                    "         T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], \r\n            T.N" +
                    "umero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], \r\n            T.Num" +
                    "_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], \r\n            T" +
                    ".Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], \r\n            T.Columna_ar" +
                    "ticulo AS [Plantilla_actualizacion.Columna_articulo], \r\n            True AS _from0\r" +
                    "\n        FROM Entities.Plantilla_actualizacion AS T\r\n    ) AS T1");
        }
        #endregion
    }
    #endregion
}
