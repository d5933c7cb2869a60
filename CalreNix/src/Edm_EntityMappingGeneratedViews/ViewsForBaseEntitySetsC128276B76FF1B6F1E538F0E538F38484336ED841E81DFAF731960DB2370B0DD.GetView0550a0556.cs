/*
 * Gives Entity Framework ready-made read views for seven entity sets of the conceptual container
 * named Entities, one set per private method. Each method returns a pair. The key is the entity
 * set name and the value is an Entity SQL query that reads one store table of
 * SolrelorModelStoreContainer in full and builds SolrelorModel entities from its rows. The methods
 * share no state and need no call order, and each builds a new pair from two string literals every
 * time it runs. The class derives from EntityViewContainer, the base type for such precompiled
 * view sets.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A container for view mappings.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Retenciones set. The query has no WHERE, join or
        /// grouping, so each row of Retenciones yields exactly one Retencione entity, and an empty
        /// table yields an empty set. Store column names are used exactly as they are. The aliases
        /// only link the inner SELECT to the outer constructor, so Retencione_Id and
        /// [Retencione.Fk_seccion] may differ in style as long as each alias is named the same in
        /// both places. The store column T.[Fk_campaña] is also bracketed on the source side
        /// because of its non-ASCII letter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView550()
        {
            // The arguments of the type constructor in SELECT VALUE are positional. They must
            // follow the property order of SolrelorModel.Retencione, so moving one argument gives a
            // property another column's value without any error when types agree. The bracketed
            // aliases such as [Retencione.Fk_campaña] are needed because they hold a dot or a
            // non-ASCII letter. The constant _from0 column is never read by the outer projection.
            // It only marks that every row comes from the single source table.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Retenciones",
@"
    SELECT VALUE -- Constructing Retenciones
        [SolrelorModel.Retencione](T1.Retencione_Id, T1.[Retencione.Fk_seccion], T1.[Retencione.Tipo_liq], T1.[Retencione.Fk_persona], T1.Retencione_Descripcion, T1.[Retencione.Tipo_valor], T1.Retencione_Valor, T1.[Retencione.Tipo_aplicacion], T1.[Retencione.Capital_social], T1.[Retencione.Fk_cuenta_contable], T1.[Retencione.Pc_despues_pago_cuenta], T1.Retencione_AuxCodigo, T1.Retencione_Unidades, T1.[Retencione.Fk_campaña], T1.[Retencione.Codigo_retencion])
    FROM (
        SELECT 
            T.Id AS Retencione_Id, 
            T.Fk_seccion AS [Retencione.Fk_seccion], 
            T.Tipo_liq AS [Retencione.Tipo_liq], 
            T.Fk_persona AS [Retencione.Fk_persona], 
            T.Descripcion AS Retencione_Descripcion, 
            T.Tipo_valor AS [Retencione.Tipo_valor], 
            T.Valor AS Retencione_Valor, 
            T.Tipo_aplicacion AS [Retencione.Tipo_aplicacion], 
            T.Capital_social AS [Retencione.Capital_social], 
            T.Fk_cuenta_contable AS [Retencione.Fk_cuenta_contable], 
            T.Pc_despues_pago_cuenta AS [Retencione.Pc_despues_pago_cuenta], 
            T.AuxCodigo AS Retencione_AuxCodigo, 
            T.Unidades AS Retencione_Unidades, 
            T.[Fk_campaña] AS [Retencione.Fk_campaña], 
            T.Codigo_retencion AS [Retencione.Codigo_retencion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Retenciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Facturas_simpl_lineas, reading the table of the same name
        /// one row to one entity with no filter. Every alias has the prefix Facturas_simpl_lineas
        /// plus a dot, so each one is bracketed. The outer list must refer to exactly the aliases
        /// the inner SELECT defines. Naming an alias there that the inner query lacks is a query
        /// error, not a null value. Serie, Numero and Linea are copied from their stored columns,
        /// and the view does not number lines or order them by itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView551()
        {
            // There are about seventy constructor arguments, and their order must match the
            // property order of SolrelorModel.Facturas_simpl_lineas one for one. A column added to
            // the table is ignored until it is added both to the inner SELECT alias list and at
            // the matching position in the constructor list. Renaming a store column means
            // changing only the T.column side and leaving the alias as it is. Money and rate
            // pairs, for example Valor_iva and Importe_iva, are copied as stored. This view never
            // recomputes an amount from a rate.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Facturas_simpl_lineas",
@"
    SELECT VALUE -- Constructing Facturas_simpl_lineas
        [SolrelorModel.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_simpl_lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas.Linea], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articulo_descripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_lineas.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_lineas.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Facturas_simpl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_simpl_lineas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_simpl_lineas.Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_simpl_lineas.Tipo_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Facturas_simpl_lineas.Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[Facturas_simpl_lineas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T1.[Facturas_simpl_lineas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_comisiones], T1.[Facturas_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_lineas.Importe_comision1], T1.[Facturas_simpl_lineas.Valor_comision2], T1.[Facturas_simpl_lineas.Importe_comision2], T1.[Facturas_simpl_lineas.Importe_base], T1.[Facturas_simpl_lineas.Valor_iva], T1.[Facturas_simpl_lineas.Importe_iva], T1.[Facturas_simpl_lineas.Valor_recargo], T1.[Facturas_simpl_lineas.Importe_recargo], T1.[Facturas_simpl_lineas.Valor_irpf], T1.[Facturas_simpl_lineas.Importe_irpf], T1.[Facturas_simpl_lineas.Importe_otros_impuestos], T1.[Facturas_simpl_lineas.Importe_total_linea], T1.[Facturas_simpl_lineas.Fk_centro_analitico1], T1.[Facturas_simpl_lineas.Fk_centro_analitico2], T1.[Facturas_simpl_lineas.Fk_codigo_iva], T1.[Facturas_simpl_lineas.Aplicacion_irpf], T1.[Facturas_simpl_lineas.Tipo_doc_asociado], T1.[Facturas_simpl_lineas.Serie_doc_asociado], T1.[Facturas_simpl_lineas.Numero_doc_asociado], T1.[Facturas_simpl_lineas.Id_doc_asociado], T1.[Facturas_simpl_lineas.Cantidad_anulada], T1.[Facturas_simpl_lineas.Anular_restante], T1.[Facturas_simpl_lineas.Observaciones], T1.[Facturas_simpl_lineas.Fk_cuenta_contable], T1.[Facturas_simpl_lineas.Orden], T1.[Facturas_simpl_lineas.Fk_almacen], T1.[Facturas_simpl_lineas.Lote], T1.[Facturas_simpl_lineas.Lote_etiqueta], T1.[Facturas_simpl_lineas.Precio_coste_lote], T1.[Facturas_simpl_lineas.Pmp], T1.[Facturas_simpl_lineas.PVP], T1.[Facturas_simpl_lineas.Valor_dto_esp], T1.[Facturas_simpl_lineas.Tarifa_iva_incluido], T1.[Facturas_simpl_lineas.Importe_impuestos_incluidos], T1.[Facturas_simpl_lineas.Pmp_lote], T1.[Facturas_simpl_lineas.Importe_neto], T1.[Facturas_simpl_lineas.Precio_tarifa], T1.[Facturas_simpl_lineas.Promocion], T1.[Facturas_simpl_lineas.Lote_manual], T1.[Facturas_simpl_lineas.Valor_dto_monedero], T1.[Facturas_simpl_lineas.Importe_dto_monedero], T1.[Facturas_simpl_lineas.Cantidad_con_tara], T1.[Facturas_simpl_lineas.Cantidad_tara], T1.[Facturas_simpl_lineas.Fk_envase], T1.[Facturas_simpl_lineas.Numero_envases])
    FROM (
        SELECT 
            T.Id AS [Facturas_simpl_lineas.Id], 
            T.Serie AS [Facturas_simpl_lineas.Serie], 
            T.Numero AS [Facturas_simpl_lineas.Numero], 
            T.Linea AS [Facturas_simpl_lineas.Linea], 
            T.Fk_articulo AS [Facturas_simpl_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Facturas_simpl_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Facturas_simpl_lineas.No_inventariable], 
            T.Fk_Articulo_kit AS [Facturas_simpl_lineas.Fk_Articulo_kit], 
            T.Linea_kit AS [Facturas_simpl_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Facturas_simpl_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Facturas_simpl_lineas.Precio_bruto], 
            T.Precio_neto AS [Facturas_simpl_lineas.Precio_neto], 
            T.Bultos AS [Facturas_simpl_lineas.Bultos], 
            T.Cantidad AS [Facturas_simpl_lineas.Cantidad], 
            T.Importe_bruto AS [Facturas_simpl_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Facturas_simpl_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_simpl_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Facturas_simpl_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Facturas_simpl_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Facturas_simpl_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Facturas_simpl_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Facturas_simpl_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Facturas_simpl_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Facturas_simpl_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Facturas_simpl_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Facturas_simpl_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Facturas_simpl_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Facturas_simpl_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Facturas_simpl_lineas.Importe_comision2], 
            T.Importe_base AS [Facturas_simpl_lineas.Importe_base], 
            T.Valor_iva AS [Facturas_simpl_lineas.Valor_iva], 
            T.Importe_iva AS [Facturas_simpl_lineas.Importe_iva], 
            T.Valor_recargo AS [Facturas_simpl_lineas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_simpl_lineas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_simpl_lineas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_simpl_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Facturas_simpl_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Facturas_simpl_lineas.Importe_total_linea], 
            T.Fk_centro_analitico1 AS [Facturas_simpl_lineas.Fk_centro_analitico1], 
            T.Fk_centro_analitico2 AS [Facturas_simpl_lineas.Fk_centro_analitico2], 
            T.Fk_codigo_iva AS [Facturas_simpl_lineas.Fk_codigo_iva], 
            T.Aplicacion_irpf AS [Facturas_simpl_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Facturas_simpl_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Facturas_simpl_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Facturas_simpl_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Facturas_simpl_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Facturas_simpl_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Facturas_simpl_lineas.Anular_restante], 
            T.Observaciones AS [Facturas_simpl_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Facturas_simpl_lineas.Fk_cuenta_contable], 
            T.Orden AS [Facturas_simpl_lineas.Orden], 
            T.Fk_almacen AS [Facturas_simpl_lineas.Fk_almacen], 
            T.Lote AS [Facturas_simpl_lineas.Lote], 
            T.Lote_etiqueta AS [Facturas_simpl_lineas.Lote_etiqueta], 
            T.Precio_coste_lote AS [Facturas_simpl_lineas.Precio_coste_lote], 
            T.Pmp AS [Facturas_simpl_lineas.Pmp], 
            T.PVP AS [Facturas_simpl_lineas.PVP], 
            T.Valor_dto_esp AS [Facturas_simpl_lineas.Valor_dto_esp], 
            T.Tarifa_iva_incluido AS [Facturas_simpl_lineas.Tarifa_iva_incluido], 
            T.Importe_impuestos_incluidos AS [Facturas_simpl_lineas.Importe_impuestos_incluidos], 
            T.Pmp_lote AS [Facturas_simpl_lineas.Pmp_lote], 
            T.Importe_neto AS [Facturas_simpl_lineas.Importe_neto], 
            T.Precio_tarifa AS [Facturas_simpl_lineas.Precio_tarifa], 
            T.Promocion AS [Facturas_simpl_lineas.Promocion], 
            T.Lote_manual AS [Facturas_simpl_lineas.Lote_manual], 
            T.Valor_dto_monedero AS [Facturas_simpl_lineas.Valor_dto_monedero], 
            T.Importe_dto_monedero AS [Facturas_simpl_lineas.Importe_dto_monedero], 
            T.Cantidad_con_tara AS [Facturas_simpl_lineas.Cantidad_con_tara], 
            T.Cantidad_tara AS [Facturas_simpl_lineas.Cantidad_tara], 
            T.Fk_envase AS [Facturas_simpl_lineas.Fk_envase], 
            T.Numero_envases AS [Facturas_simpl_lineas.Numero_envases], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_simpl_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Series_hojas_carga, four columns copied from the
        /// Series_hojas_carga table. Ultimo_numero and Cerrada reach the entity exactly as stored,
        /// and nothing here advances the number or acts on the closed flag. The same four-column
        /// shape appears in GetView556 for Series_traspasos. The two queries are separate strings,
        /// so a column change to one table is made in its own method only.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView552()
        {
            // Both literals are verbatim strings, so their line breaks and indentation become part
            // of the query text, and Entity SQL reads them as whitespace. A double quote inside
            // the text would have to be written twice. The text after -- Constructing is an Entity
            // SQL line comment that runs to the end of its line, so nothing placed after it on
            // that line would be read as query.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Series_hojas_carga",
@"
    SELECT VALUE -- Constructing Series_hojas_carga
        [SolrelorModel.Series_hojas_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Series_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_hojas_carga.Serie], 
            T.Descripcion AS [Series_hojas_carga.Descripcion], 
            T.Ultimo_numero AS [Series_hojas_carga.Ultimo_numero], 
            T.Cerrada AS [Series_hojas_carga.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_hojas_carga AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Liquidaciones_retenciones from the table of the same name.
        /// Fk_liquidacion and Fk_retencion are read as plain columns with no join to any other
        /// table. A value that matches no row elsewhere still produces an entity here.
        /// Importe_retencion is copied as stored, and it is not computed from Valor or Tipo_valor
        /// in this query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView553()
        {
            // Eleven positional arguments must stay in the property order of
            // SolrelorModel.Liquidaciones_retenciones. Descripcion, Tipo_valor, Valor,
            // Tipo_aplicacion, Capital_social, Fk_cuenta_contable and Codigo_retencion share names
            // with columns in Retenciones. They are still read from this table's own columns, so
            // the values shown are the ones stored with the settlement row and not the current
            // ones on the withholding.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Liquidaciones_retenciones",
@"
    SELECT VALUE -- Constructing Liquidaciones_retenciones
        [SolrelorModel.Liquidaciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retenciones.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidaciones_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidaciones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liquidaciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_contable], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retenciones.Codigo_retencion])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_retenciones.Id], 
            T.Fk_liquidacion AS [Liquidaciones_retenciones.Fk_liquidacion], 
            T.Fk_retencion AS [Liquidaciones_retenciones.Fk_retencion], 
            T.Descripcion AS [Liquidaciones_retenciones.Descripcion], 
            T.Tipo_valor AS [Liquidaciones_retenciones.Tipo_valor], 
            T.Valor AS [Liquidaciones_retenciones.Valor], 
            T.Tipo_aplicacion AS [Liquidaciones_retenciones.Tipo_aplicacion], 
            T.Capital_social AS [Liquidaciones_retenciones.Capital_social], 
            T.Fk_cuenta_contable AS [Liquidaciones_retenciones.Fk_cuenta_contable], 
            T.Importe_retencion AS [Liquidaciones_retenciones.Importe_retencion], 
            T.Codigo_retencion AS [Liquidaciones_retenciones.Codigo_retencion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_retenciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Hoja_carga_linea, one entity per row of the table with no
        /// filter. Serie_pedido, Numero_pedido and Linea_pedido are copied independently of
        /// Fk_linea_ped_asociado, so the view does not check that they refer to the same order
        /// line. Peso_bruto and Peso_neto, and Precio and Precio_original, are also passed through
        /// unchanged. Fk_articulo_kit and Linea_kit sit near the end of the list, after
        /// Observaciones_internas, because the list follows the entity's property order and not the
        /// grouping of related columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView554()
        {
            // Forty positional arguments must match the property order of
            // SolrelorModel.Hoja_carga_linea. SSCC and SSCCs are two distinct columns mapped side
            // by side, so swapping their positions would pass type checks if their types agree and
            // would silently exchange the values. Cantidad, Cantidad_cargada and
            // Cantidad_preparada are likewise separate columns, and none is derived from another
            // here.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Hoja_carga_linea",
@"
    SELECT VALUE -- Constructing Hoja_carga_linea
        [SolrelorModel.Hoja_carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabecera], T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_linea.Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea.Fk_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], T1.[Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_linea.Serie_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Linea_pedido], T1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_descripcion], T1.[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos], T1.[Hoja_carga_linea.Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_linea.Peso_neto], T1.[Hoja_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_direccion_envio], T1.[Hoja_carga_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_tecnica], T1.[Hoja_carga_linea.Fk_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_tecnica_lote], T1.[Hoja_carga_linea.Cantidad_por_bulto], T1.[Hoja_carga_linea.Cantidad_cargada], T1.[Hoja_carga_linea.Incidencia], T1.[Hoja_carga_linea.Lote_original], T1.[Hoja_carga_linea.Bultos_cargados], T1.[Hoja_carga_linea.SSCC], T1.[Hoja_carga_linea.Precio], T1.[Hoja_carga_linea.Precio_original], T1.[Hoja_carga_linea.Observaciones_internas], T1.[Hoja_carga_linea.Fk_articulo_kit], T1.[Hoja_carga_linea.Linea_kit], T1.[Hoja_carga_linea.SSCCs], T1.[Hoja_carga_linea.Cantidad_preparada])
    FROM (
        SELECT 
            T.Id AS [Hoja_carga_linea.Id], 
            T.Fk_cabecera AS [Hoja_carga_linea.Fk_cabecera], 
            T.Serie AS [Hoja_carga_linea.Serie], 
            T.Numero AS [Hoja_carga_linea.Numero], 
            T.Fk_linea_ped_asociado AS [Hoja_carga_linea.Fk_linea_ped_asociado], 
            T.Fk_cliente AS [Hoja_carga_linea.Fk_cliente], 
            T.Fk_articulo AS [Hoja_carga_linea.Fk_articulo], 
            T.Cantidad AS [Hoja_carga_linea.Cantidad], 
            T.Fk_almacen AS [Hoja_carga_linea.Fk_almacen], 
            T.Lote AS [Hoja_carga_linea.Lote], 
            T.Num_palets AS [Hoja_carga_linea.Num_palets], 
            T.Serie_pedido AS [Hoja_carga_linea.Serie_pedido], 
            T.Numero_pedido AS [Hoja_carga_linea.Numero_pedido], 
            T.Linea_pedido AS [Hoja_carga_linea.Linea_pedido], 
            T.Anular_restante AS [Hoja_carga_linea.Anular_restante], 
            T.Articulo_descripcion AS [Hoja_carga_linea.Articulo_descripcion], 
            T.Lote_etiqueta AS [Hoja_carga_linea.Lote_etiqueta], 
            T.Bultos AS [Hoja_carga_linea.Bultos], 
            T.Orden AS [Hoja_carga_linea.Orden], 
            T.Peso_bruto AS [Hoja_carga_linea.Peso_bruto], 
            T.Peso_neto AS [Hoja_carga_linea.Peso_neto], 
            T.Observaciones AS [Hoja_carga_linea.Observaciones], 
            T.Fk_direccion_envio AS [Hoja_carga_linea.Fk_direccion_envio], 
            T.Fk_empresa AS [Hoja_carga_linea.Fk_empresa], 
            T.Fk_ficha_tecnica AS [Hoja_carga_linea.Fk_ficha_tecnica], 
            T.Fk_persona_lote AS [Hoja_carga_linea.Fk_persona_lote], 
            T.Fk_ficha_tecnica_lote AS [Hoja_carga_linea.Fk_ficha_tecnica_lote], 
            T.Cantidad_por_bulto AS [Hoja_carga_linea.Cantidad_por_bulto], 
            T.Cantidad_cargada AS [Hoja_carga_linea.Cantidad_cargada], 
            T.Incidencia AS [Hoja_carga_linea.Incidencia], 
            T.Lote_original AS [Hoja_carga_linea.Lote_original], 
            T.Bultos_cargados AS [Hoja_carga_linea.Bultos_cargados], 
            T.SSCC AS [Hoja_carga_linea.SSCC], 
            T.Precio AS [Hoja_carga_linea.Precio], 
            T.Precio_original AS [Hoja_carga_linea.Precio_original], 
            T.Observaciones_internas AS [Hoja_carga_linea.Observaciones_internas], 
            T.Fk_articulo_kit AS [Hoja_carga_linea.Fk_articulo_kit], 
            T.Linea_kit AS [Hoja_carga_linea.Linea_kit], 
            T.SSCCs AS [Hoja_carga_linea.SSCCs], 
            T.Cantidad_preparada AS [Hoja_carga_linea.Cantidad_preparada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Hoja_carga_linea AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Liquidaciones_ivas, one entity per stored row with no
        /// filter. Fk_liquidacion is read as a plain column without a join. Aplicacion_irpf and
        /// Importe_base_irpf come last, after Cantidad_neta, and not beside Valor_irpf and
        /// Importe_irpf. That placement follows the entity's property order, so an added argument
        /// goes where the entity declares its property, not next to related columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView555()
        {
            // The nineteen arguments must follow the property order of
            // SolrelorModel.Liquidaciones_ivas. Amounts such as Importe_base, Importe_iva and
            // Importe_final come straight from their columns. The view never computes one from
            // another, so an inconsistent stored row is returned as it is.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Liquidaciones_ivas",
@"
    SELECT VALUE -- Constructing Liquidaciones_ivas
        [SolrelorModel.Liquidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liquidacion], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto], T1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base], T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liquidaciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquidaciones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_ivas.Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[Liquidaciones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liquidaciones_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liquidaciones_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_ivas.Id], 
            T.Fk_liquidacion AS [Liquidaciones_ivas.Fk_liquidacion], 
            T.Codigo_iva AS [Liquidaciones_ivas.Codigo_iva], 
            T.Importe_bruto AS [Liquidaciones_ivas.Importe_bruto], 
            T.Importe_ret_antes_imp AS [Liquidaciones_ivas.Importe_ret_antes_imp], 
            T.Importe_base AS [Liquidaciones_ivas.Importe_base], 
            T.Valor_iva AS [Liquidaciones_ivas.Valor_iva], 
            T.Importe_iva AS [Liquidaciones_ivas.Importe_iva], 
            T.Valor_recargo AS [Liquidaciones_ivas.Valor_recargo], 
            T.Importe_recargo AS [Liquidaciones_ivas.Importe_recargo], 
            T.Valor_irpf AS [Liquidaciones_ivas.Valor_irpf], 
            T.Importe_irpf AS [Liquidaciones_ivas.Importe_irpf], 
            T.Importe_imp_incluidos AS [Liquidaciones_ivas.Importe_imp_incluidos], 
            T.Importe_ret_despues_imp AS [Liquidaciones_ivas.Importe_ret_despues_imp], 
            T.Importe_final AS [Liquidaciones_ivas.Importe_final], 
            T.Cantidad_bruta AS [Liquidaciones_ivas.Cantidad_bruta], 
            T.Cantidad_neta AS [Liquidaciones_ivas.Cantidad_neta], 
            T.Aplicacion_irpf AS [Liquidaciones_ivas.Aplicacion_irpf], 
            T.Importe_base_irpf AS [Liquidaciones_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Entities.Series_traspasos, built like GetView552 but from the
        /// Series_traspasos table and into its own entity type. The two queries differ only in
        /// names. Making one from the other means replacing the name in the key, the type
        /// constructor, every alias prefix and the FROM clause. If the old name were left in the
        /// FROM clause, this set would read the other table's rows without any error wherever the
        /// column types agree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView556()
        {
            // The constructor arguments follow the property order of
            // SolrelorModel.Series_traspasos, which is Serie, Descripcion, Ultimo_numero, Cerrada.
            // If the entity or the table changes, this string has to change with it, because a
            // view that no longer matches the model is rejected when the views are loaded.
            return new System.Collections.Generic.KeyValuePair<string, string>(
@"Entities.Series_traspasos",
@"
    SELECT VALUE -- Constructing Series_traspasos
        [SolrelorModel.Series_traspasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_traspasos.Serie], 
            T.Descripcion AS [Series_traspasos.Descripcion], 
            T.Ultimo_numero AS [Series_traspasos.Ultimo_numero], 
            T.Cerrada AS [Series_traspasos.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_traspasos AS T
    ) AS T1");
        }
    }
}
