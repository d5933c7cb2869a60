/*
 * Supplies the Entity Framework mapping views for twelve entity sets of the SolrelorModel model,
 * as part of a class derived from EntityViewContainer in System.Data.Mapping. Each private GetView
 * method returns one pair: the key names an entity set in the Entities container, and the value is
 * an Entity SQL query that reads the matching table in SolrelorModelStoreContainer and builds the
 * conceptual entity from it. The queries all have the same two levels. An inner SELECT renames
 * each store column to a Type.Property alias, and an outer SELECT VALUE passes those aliases to
 * the entity type's constructor. The methods share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Formas_de_pago, the widest entity in this group. The outer
        /// constructor takes 58 arguments, and the inner SELECT supplies 59 columns: the same 58
        /// plus the constant _from0. The Venc1..Venc12 and Venc1_pc..Venc12_pc columns are listed
        /// in interleaved pairs. They must stay in exactly that order in both SELECT lists, because
        /// the constructor binds its arguments by position and not by alias name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView565()
        {
            // The number passed in is only the builder's starting capacity. If the query text
            // grows past it, StringBuilder enlarges itself. Editing the query therefore does not
            // require changing this value, although a closer value avoids a reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5997);
            // The verbatim string starts with a line break and keeps its indentation. Both are
            // only whitespace to the Entity SQL parser and do not change the query. Adding a
            // property means adding it in two places: as an aliased column in the inner SELECT and
            // as a constructor argument at the matching position in the outer list.
            builder.Append(@"
    SELECT VALUE -- Constructing Formas_de_pago
        [SolrelorModel.Formas_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion], T1.[Formas_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimiento], T1.[Formas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[Formas_de_pago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos], T1.[Formas_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agrobanc], T1.[Formas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[Formas_de_pago.Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Formas_de_pago.Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pago.Venc1], T1.[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de_pago.Venc2_pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[Formas_de_pago.Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[Formas_de_pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc], T1.[Formas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Venc8], T1.[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago.Venc9_pc], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_de_pago.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[Formas_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_de_pago.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de_pago.Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pago.Cobrado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_banco_cliente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo_vales_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Recoger_banco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago.Maquina_automatica_efectivo], T1.[Formas_de_pago.Fk_serie_alb_venta_tpv], T1.[Formas_de_pago.Monedero], T1.[Formas_de_pago.Tpv_marcar_gen_fac_venta], T1.[Formas_de_pago.Tpv_marcar_imp_alternativa])
    FROM (
        SELECT 
            T.Codigo AS [Formas_de_pago.Codigo], 
            T.Descripcion AS [Formas_de_pago.Descripcion], 
            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimientos], 
            T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencimiento], 
            T.Dias_meses AS [Formas_de_pago.Dias_meses], 
            T.Venc_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], 
            T.Periodo_proporcional AS [Formas_de_pago.Periodo_proporcional], 
            T.Cadencia_vencimientos AS [Formas_de_pago.Cadencia_vencimientos], 
            T.Importes_proporcionales AS [Formas_de_pago.Importes_proporcionales], 
            T.Integrar_agrobanc AS [Formas_de_pago.Integrar_agrobanc], 
            T.Efectivo AS [Formas_de_pago.Efectivo], 
            T.No_dias_cli_prov AS [Formas_de_pago.No_dias_cli_prov], 
            T.Accion_cierre_tiquet_tpv AS [Formas_de_pago.Accion_cierre_tiquet_tpv], 
            T.Abrir_cajon AS [Formas_de_pago.Abrir_cajon], 
            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], 
            T.Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], 
            T.Venc1 AS [Formas_de_pago.Venc1], 
            T.Venc1_pc AS [Formas_de_pago.Venc1_pc], 
            T.Venc2 AS [Formas_de_pago.Venc2], 
            T.Venc2_pc AS [Formas_de_pago.Venc2_pc], 
            T.Venc3 AS [Formas_de_pago.Venc3], 
            T.Venc3_pc AS [Formas_de_pago.Venc3_pc], 
            T.Venc4 AS [Formas_de_pago.Venc4], 
            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], 
            T.Venc5 AS [Formas_de_pago.Venc5], 
            T.Venc5_pc AS [Formas_de_pago.Venc5_pc], 
            T.Venc6 AS [Formas_de_pago.Venc6], 
            T.Venc6_pc AS [Formas_de_pago.Venc6_pc], 
            T.Venc7 AS [Formas_de_pago.Venc7], 
            T.Venc7_pc AS [Formas_de_pago.Venc7_pc], 
            T.Venc8 AS [Formas_de_pago.Venc8], 
            T.Venc8_pc AS [Formas_de_pago.Venc8_pc], 
            T.Venc9 AS [Formas_de_pago.Venc9], 
            T.Venc9_pc AS [Formas_de_pago.Venc9_pc], 
            T.Venc10 AS [Formas_de_pago.Venc10], 
            T.Venc10_pc AS [Formas_de_pago.Venc10_pc], 
            T.Venc11 AS [Formas_de_pago.Venc11], 
            T.Venc11_pc AS [Formas_de_pago.Venc11_pc], 
            T.Venc12 AS [Formas_de_pago.Venc12], 
            T.Venc12_pc AS [Formas_de_pago.Venc12_pc], 
            T.Contrapartida_cobros AS [Formas_de_pago.Contrapartida_cobros], 
            T.Contrapartida_pagos AS [Formas_de_pago.Contrapartida_pagos], 
            T.Codigo_efactura AS [Formas_de_pago.Codigo_efactura], 
            T.Vencimientos_final_mes AS [Formas_de_pago.Vencimientos_final_mes], 
            T.Aux_codigo AS [Formas_de_pago.Aux_codigo], 
            T.Cobrado AS [Formas_de_pago.Cobrado], 
            T.Fk_cuenta_empresa AS [Formas_de_pago.Fk_cuenta_empresa], 
            T.Recoger_banco_cliente AS [Formas_de_pago.Recoger_banco_cliente], 
            T.Efectos_pendientes AS [Formas_de_pago.Efectos_pendientes], 
            T.Calculo_vales_sorteo AS [Formas_de_pago.Calculo_vales_sorteo], 
            T.Texto_relacion_codigo AS [Formas_de_pago.Texto_relacion_codigo], 
            T.Recoger_banco_empresa AS [Formas_de_pago.Recoger_banco_empresa], 
            T.Firma_digital_tpv AS [Formas_de_pago.Firma_digital_tpv], 
            T.Maquina_automatica_efectivo AS [Formas_de_pago.Maquina_automatica_efectivo], 
            T.Fk_serie_alb_venta_tpv AS [Formas_de_pago.Fk_serie_alb_venta_tpv], 
            T.Monedero AS [Formas_de_pago.Monedero], 
            T.Tpv_marcar_gen_fac_venta AS [Formas_de_pago.Tpv_marcar_gen_fac_venta], 
            T.Tpv_marcar_imp_alternativa AS [Formas_de_pago.Tpv_marcar_imp_alternativa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Formas_de_pago AS T
    ) AS T1");
            // The key has to name the entity set exactly as it is declared in the Entities
            // container, because this pair is how the view gets tied to its set. ToString copies
            // the one appended block out as the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Formas_de_pago", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Inventario_cabecera with 21 properties, from Id through
        /// Hora. It uses the same StringBuilder pattern as the method above. The result is the same
        /// kind of pair as the methods below that return a literal directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView566()
        {
            // The capacity is only a pre-allocation hint. A query longer than this value still
            // builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2735);
            // Fecha_modificacion, Usuario_modificacion and Hora come last in both lists. Their
            // position in the outer constructor call has to match the property order of the
            // Inventario_cabecera entity type.
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_cabecera
        [SolrelorModel.Inventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera.Serie], T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inventario_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventario_cabecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_actualizacion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inventario_cabecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos_inicializar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fecha_borre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario_cabecera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inventario_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen], T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_modificacion], T1.[Inventario_cabecera.Hora])
    FROM (
        SELECT 
            T.Id AS [Inventario_cabecera.Id], 
            T.Serie AS [Inventario_cabecera.Serie], 
            T.Numero AS [Inventario_cabecera.Numero], 
            T.Fecha AS [Inventario_cabecera.Fecha], 
            T.Observaciones AS [Inventario_cabecera.Observaciones], 
            T.Fk_centro AS [Inventario_cabecera.Fk_centro], 
            T.Usuario_actualizacion_definitiva AS [Inventario_cabecera.Usuario_actualizacion_definitiva], 
            T.Fecha_actualizacion_definitiva AS [Inventario_cabecera.Fecha_actualizacion_definitiva], 
            T.Inventario_completo AS [Inventario_cabecera.Inventario_completo], 
            T.Inventario_completo_negativos AS [Inventario_cabecera.Inventario_completo_negativos], 
            T.Articulos_inicializar AS [Inventario_cabecera.Articulos_inicializar], 
            T.Usuario_borre AS [Inventario_cabecera.Usuario_borre], 
            T.Fecha_borre AS [Inventario_cabecera.Fecha_borre], 
            T.Cantidad_inventario_completo AS [Inventario_cabecera.Cantidad_inventario_completo], 
            T.Lote_inventario_completo AS [Inventario_cabecera.Lote_inventario_completo], 
            T.Id_filtro AS [Inventario_cabecera.Id_filtro], 
            T.ValidadoWeb AS [Inventario_cabecera.ValidadoWeb], 
            T.Inventario_completo_almacen AS [Inventario_cabecera.Inventario_completo_almacen], 
            T.Fecha_modificacion AS [Inventario_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Inventario_cabecera.Usuario_modificacion], 
            T.Hora AS [Inventario_cabecera.Hora], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Inventario_cabecera AS T
    ) AS T1");
            // The key is the Entities container name, a dot, and the entity set name. The same
            // rule holds for every pair returned in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Inventario_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Inventario_linea, which has 24 properties. The Añada column
        /// is written in brackets both as the store column T.[Añada] and inside its alias. Keep the
        /// ñ character identical in both places, because the alias spelling has to match the
        /// property name in the conceptual model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView567()
        {
            // As in the two methods above, this capacity is a starting size and not a limit on the
            // query's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2710);
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_linea
        [SolrelorModel.Inventario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[Inventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_linea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observaciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento], T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_linea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventario_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_linea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.ValidadoWeb], T1.[Inventario_linea.ValidadoFk_persona], T1.[Inventario_linea.ValidadoFecha_hora])
    FROM (
        SELECT 
            T.Id AS [Inventario_linea.Id], 
            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], 
            T.Fk_articulo AS [Inventario_linea.Fk_articulo], 
            T.Fk_almacen AS [Inventario_linea.Fk_almacen], 
            T.Fk_lote AS [Inventario_linea.Fk_lote], 
            T.Cantidad_real AS [Inventario_linea.Cantidad_real], 
            T.Observaciones AS [Inventario_linea.Observaciones], 
            T.Numero_linea AS [Inventario_linea.Numero_linea], 
            T.Fk_movimiento AS [Inventario_linea.Fk_movimiento], 
            T.Generada_automaticamente AS [Inventario_linea.Generada_automaticamente], 
            T.[Añada] AS [Inventario_linea.Añada], 
            T.Lote_etiqueta AS [Inventario_linea.Lote_etiqueta], 
            T.Precio AS [Inventario_linea.Precio], 
            T.Codigo_barras AS [Inventario_linea.Codigo_barras], 
            T.Fk_FT_articulos AS [Inventario_linea.Fk_FT_articulos], 
            T.Cantidad_estoc_teorica AS [Inventario_linea.Cantidad_estoc_teorica], 
            T.Fecha_caducidad AS [Inventario_linea.Fecha_caducidad], 
            T.Fecha_consumo_pref AS [Inventario_linea.Fecha_consumo_pref], 
            T.Fk_cliente AS [Inventario_linea.Fk_cliente], 
            T.Fk_proveedor AS [Inventario_linea.Fk_proveedor], 
            T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], 
            T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], 
            T.ValidadoFk_persona AS [Inventario_linea.ValidadoFk_persona], 
            T.ValidadoFecha_hora AS [Inventario_linea.ValidadoFecha_hora], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Inventario_linea AS T
    ) AS T1");
            // Pairs the Inventario_linea view with its entity set name. The trailing ValidadoWeb,
            // ValidadoFk_persona and ValidadoFecha_hora arguments end the constructor list, in the
            // same order as in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Inventario_linea", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Entities.Asientos_tipo_reparto, which has 5 properties. It skips
        /// StringBuilder and passes a verbatim literal straight into the pair. This gives the same
        /// result as the builder-based methods, with no separate copy step.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView568()
        {
            // codigo and descripcion are written in lower case here, unlike the other sets, and
            // the aliases repeat that spelling. Any rename has to change the column reference, the
            // alias and the constructor argument together.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Asientos_tipo_reparto", 
                @"
    SELECT VALUE -- Constructing Asientos_tipo_reparto
        [SolrelorModel.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])
    FROM (
        SELECT 
            T.codigo AS [Asientos_tipo_reparto.codigo], 
            T.descripcion AS [Asientos_tipo_reparto.descripcion], 
            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], 
            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], 
            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Asientos_tipo_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Series_documentos_sepa, which has 4 properties: Serie,
        /// Descripcion, Ultimo_numero and Cerrada. The inner SELECT yields 5 columns including
        /// _from0, and the outer constructor consumes the first 4 by position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView569()
        {
            // The key and the query are both compile-time literals, so each call returns an equal
            // pair with no work beyond the allocation.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Series_documentos_sepa", 
                @"
    SELECT VALUE -- Constructing Series_documentos_sepa
        [SolrelorModel.Series_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_sepa.Serie], 
            T.Descripcion AS [Series_documentos_sepa.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_sepa.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_documentos_sepa AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Dtos_grupos_articulo_persona, which has 14 properties. The
        /// two discount groups are not listed together. Tipo, Valor and Importe for dto1 come
        /// first, then Aplicacion, Tipo, Valor and Importe for dto2, and only then the two
        /// Descripcion columns. The constructor list follows that same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView570()
        {
            // Reordering either SELECT list on its own would shift every later argument by one.
            // Values would then land in the wrong properties, or the query would fail where the
            // types disagree.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Dtos_grupos_articulo_persona", 
                @"
    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona
        [SolrelorModel.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_grupos_articulo_persona.Id], 
            T.Fk_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], 
            T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], 
            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_grupos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_grupos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_grupos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_grupos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Dtos_grupos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Sepa_archivo_csb, the smallest set here. The inner SELECT
        /// has 3 columns, Fk_sepa_cabecera, Archivo and _from0, and the outer constructor takes 2
        /// arguments: T1.[Sepa_archivo_csb.Fk_sepa_cabecera] first, then
        /// T1.[Sepa_archivo_csb.Archivo].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView571()
        {
            // The key Entities.Sepa_archivo_csb ties this query to that entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Sepa_archivo_csb", 
                @"
    SELECT VALUE -- Constructing Sepa_archivo_csb
        [SolrelorModel.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])
    FROM (
        SELECT 
            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], 
            T.Archivo AS [Sepa_archivo_csb.Archivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Sepa_archivo_csb AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Denom_origen_art, which has 3 properties: Codigo, Fk_do and
        /// Fk_Art. Fk_Art keeps its capital A in the store column, the alias and the constructor
        /// argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView572()
        {
            // The inner query reads every row of SolrelorModelStoreContainer.Denom_origen_art with
            // no filter, so the entity set maps the whole table.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Denom_origen_art", 
                @"
    SELECT VALUE -- Constructing Denom_origen_art
        [SolrelorModel.Denom_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_art.Fk_Art])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_art.Codigo], 
            T.Fk_do AS [Denom_origen_art.Fk_do], 
            T.Fk_Art AS [Denom_origen_art.Fk_Art], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_art AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Denom_origen_param, which has 6 properties. Valor_max,
        /// Valor_min and Valor_opt appear in that order, maximum before minimum, in both lists, and
        /// the constructor receives them in that same sequence.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView573()
        {
            // The pattern is the same as the other literal-based methods: one verbatim Entity SQL
            // string paired with its entity set name.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Denom_origen_param", 
                @"
    SELECT VALUE -- Constructing Denom_origen_param
        [SolrelorModel.Denom_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_param.Codigo], 
            T.Fk_do AS [Denom_origen_param.Fk_do], 
            T.Fk_param AS [Denom_origen_param.Fk_param], 
            T.Valor_max AS [Denom_origen_param.Valor_max], 
            T.Valor_min AS [Denom_origen_param.Valor_min], 
            T.Valor_opt AS [Denom_origen_param.Valor_opt], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Lotes_analisis, which has 6 properties, from Id through
        /// Observaciones. The constructor receives them in the order the inner SELECT aliases them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView574()
        {
            // Like every query in this class, the inner query has no WHERE clause, so each row of
            // the Lotes_analisis table becomes one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Lotes_analisis", 
                @"
    SELECT VALUE -- Constructing Lotes_analisis
        [SolrelorModel.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Lotes_analisis.Id], 
            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], 
            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], 
            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], 
            T.Observaciones AS [Lotes_analisis.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes_analisis AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Plantilla_actualizacion, which has 14 properties.
        /// Columna_articulo comes last, after Fk_tipo_seccion, rather than beside Columna_serie and
        /// Columna_documento. Its slot in the constructor call has to stay at position 14 to match.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView575()
        {
            // The key is Entities.Plantilla_actualizacion. The next method handles the separate
            // Plantilla_actualizacion_parametro set under its own key.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Plantilla_actualizacion", 
                @"
    SELECT VALUE -- Constructing Plantilla_actualizacion
        [SolrelorModel.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_actualizacion.Codigo], 
            T.Fecha AS [Plantilla_actualizacion.Fecha], 
            T.Desc_corta AS [Plantilla_actualizacion.Desc_corta], 
            T.Descripcion AS [Plantilla_actualizacion.Descripcion], 
            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla], 
            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], 
            T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], 
            T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], 
            T.Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], 
            T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], 
            T.Numero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], 
            T.Num_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], 
            T.Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], 
            T.Columna_articulo AS [Plantilla_actualizacion.Columna_articulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_actualizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Plantilla_actualizacion_parametro, which has 4 properties:
        /// Fk_plantilla_actualizacion, Fk_parametro, Columna_excel and Valor_maximo. The inner
        /// SELECT yields 5 columns including _from0, and the outer constructor takes the first 4 in
        /// that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView576()
        {
            // Returns the last pair in this group. It has the same shape as every other method:
            // the entity set name as the key and a two-level Entity SQL view as the value.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Plantilla_actualizacion_parametro", 
                @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [SolrelorModel.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
    }
}
