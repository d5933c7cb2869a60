/*
 * Holds Entity Framework query views for six entity sets, each given as an Entity SQL string that
 * builds conceptual entities from rows of a store table. Each private GetView method returns a
 * pair. Its key names an entity set in the Entities container. Its value is a query with two
 * levels. The inner SELECT reads every row of the same-named AgrocoopModelStoreContainer table and
 * renames each column with a dotted alias. The outer SELECT VALUE passes those aliases, by
 * position, to the AgrocoopModel type constructor. The methods share no state and need no call
 * order, since each builds its result from literals alone.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Facturas_simpl_lineas set, the largest in this group.
        /// The body is one expression with no parameters, branches or fields, so every call yields
        /// a pair with the same key and query text. The class is sealed and the method private, so
        /// only members of this partial class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView561()
        {
            // Store columns are renamed in the inner SELECT as Facturas_simpl_lineas.Column and
            // then listed again as constructor arguments. Entity SQL binds those arguments by
            // position, so their order must follow the property order of
            // AgrocoopModel.Facturas_simpl_lineas. If Precio_bruto and Precio_neto traded places
            // and their types agreed, the query would still be valid but each price would land in
            // the other property. A new column must be added to both lists at matching positions.
            // The constant _from0 is True on every row and the outer SELECT never reads it. With
            // no WHERE or join, each table row becomes exactly one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_lineas", @"
    SELECT VALUE -- Constructing Facturas_simpl_lineas
        [AgrocoopModel.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_simpl_lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas.Linea], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articulo_descripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_lineas.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_lineas.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Facturas_simpl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_simpl_lineas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_simpl_lineas.Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_simpl_lineas.Tipo_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Facturas_simpl_lineas.Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[Facturas_simpl_lineas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T1.[Facturas_simpl_lineas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_comisiones], T1.[Facturas_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_lineas.Importe_comision1], T1.[Facturas_simpl_lineas.Valor_comision2], T1.[Facturas_simpl_lineas.Importe_comision2], T1.[Facturas_simpl_lineas.Importe_base], T1.[Facturas_simpl_lineas.Valor_iva], T1.[Facturas_simpl_lineas.Importe_iva], T1.[Facturas_simpl_lineas.Valor_recargo], T1.[Facturas_simpl_lineas.Importe_recargo], T1.[Facturas_simpl_lineas.Valor_irpf], T1.[Facturas_simpl_lineas.Importe_irpf], T1.[Facturas_simpl_lineas.Importe_otros_impuestos], T1.[Facturas_simpl_lineas.Importe_total_linea], T1.[Facturas_simpl_lineas.Fk_centro_analitico1], T1.[Facturas_simpl_lineas.Fk_centro_analitico2], T1.[Facturas_simpl_lineas.Fk_codigo_iva], T1.[Facturas_simpl_lineas.Aplicacion_irpf], T1.[Facturas_simpl_lineas.Tipo_doc_asociado], T1.[Facturas_simpl_lineas.Serie_doc_asociado], T1.[Facturas_simpl_lineas.Numero_doc_asociado], T1.[Facturas_simpl_lineas.Id_doc_asociado], T1.[Facturas_simpl_lineas.Cantidad_anulada], T1.[Facturas_simpl_lineas.Anular_restante], T1.[Facturas_simpl_lineas.Observaciones], T1.[Facturas_simpl_lineas.Fk_cuenta_contable], T1.[Facturas_simpl_lineas.Orden], T1.[Facturas_simpl_lineas.Fk_almacen], T1.[Facturas_simpl_lineas.Lote], T1.[Facturas_simpl_lineas.Lote_etiqueta], T1.[Facturas_simpl_lineas.Precio_coste_lote], T1.[Facturas_simpl_lineas.Pmp], T1.[Facturas_simpl_lineas.PVP], T1.[Facturas_simpl_lineas.Valor_dto_esp], T1.[Facturas_simpl_lineas.Tarifa_iva_incluido], T1.[Facturas_simpl_lineas.Importe_impuestos_incluidos], T1.[Facturas_simpl_lineas.Pmp_lote], T1.[Facturas_simpl_lineas.Importe_neto], T1.[Facturas_simpl_lineas.Precio_tarifa], T1.[Facturas_simpl_lineas.Promocion], T1.[Facturas_simpl_lineas.Lote_manual], T1.[Facturas_simpl_lineas.Valor_dto_monedero], T1.[Facturas_simpl_lineas.Importe_dto_monedero], T1.[Facturas_simpl_lineas.Cantidad_con_tara], T1.[Facturas_simpl_lineas.Cantidad_tara], T1.[Facturas_simpl_lineas.Fk_envase], T1.[Facturas_simpl_lineas.Numero_envases], T1.[Facturas_simpl_lineas.Automatica])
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
            T.Automatica AS [Facturas_simpl_lineas.Automatica], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Facturas_simpl_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Series_hojas_carga. It follows the same two-level pattern
        /// as GetView561 over a much smaller table, and it likewise returns the same pair on every
        /// call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView562()
        {
            // Four columns, Serie, Descripcion, Ultimo_numero and Cerrada, pass through their
            // aliases into the four constructor arguments in that order. For example, a row whose
            // Serie is A becomes an entity whose first constructor argument is A. This query has
            // the same shape as the Series_traspasos query in GetView566, column for column. Only
            // the key, the type name and the source table differ, so editing one series mapping
            // leaves the other untouched.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_hojas_carga", @"
    SELECT VALUE -- Constructing Series_hojas_carga
        [AgrocoopModel.Series_hojas_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Series_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_hojas_carga.Serie], 
            T.Descripcion AS [Series_hojas_carga.Descripcion], 
            T.Ultimo_numero AS [Series_hojas_carga.Ultimo_numero], 
            T.Cerrada AS [Series_hojas_carga.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_hojas_carga AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Liquidaciones_retenciones. As with the other methods here,
        /// the result depends on nothing but the literal below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView563()
        {
            // Eleven columns run from Id to Codigo_retencion, and each appears once in the inner
            // projection and once, at the same position, in the constructor. Inserting a column
            // between Valor and Tipo_aplicacion in only one list would shift every later argument
            // by one. The query would then either fail to type-check or load values into the wrong
            // properties. Every row of the store table is projected without filtering, so the set
            // holds one entity per row.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_retenciones", @"
    SELECT VALUE -- Constructing Liquidaciones_retenciones
        [AgrocoopModel.Liquidaciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retenciones.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidaciones_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidaciones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liquidaciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_contable], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retenciones.Codigo_retencion])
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
        FROM AgrocoopModelStoreContainer.Liquidaciones_retenciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Hoja_carga_linea, a 41-column mapping. It is built as a
        /// single returned pair with no other state.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView564()
        {
            // The 41 aliases run from Hoja_carga_linea.Id to
            // Hoja_carga_linea.Fk_direccion_destinatario. The constructor consumes them in that
            // same sequence. SSCC and SSCCs are two separate columns, each mapped to its own
            // property, so they cannot be swapped or merged when editing. The same holds for Lote,
            // Lote_etiqueta and Lote_original, and for Bultos and Bultos_cargados. All of these
            // columns have names that differ only in a suffix. The table is read whole, so each
            // row gives one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Hoja_carga_linea", @"
    SELECT VALUE -- Constructing Hoja_carga_linea
        [AgrocoopModel.Hoja_carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabecera], T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_linea.Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea.Fk_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], T1.[Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_linea.Serie_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Linea_pedido], T1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_descripcion], T1.[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos], T1.[Hoja_carga_linea.Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_linea.Peso_neto], T1.[Hoja_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_direccion_envio], T1.[Hoja_carga_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_tecnica], T1.[Hoja_carga_linea.Fk_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_tecnica_lote], T1.[Hoja_carga_linea.Cantidad_por_bulto], T1.[Hoja_carga_linea.Cantidad_cargada], T1.[Hoja_carga_linea.Incidencia], T1.[Hoja_carga_linea.Lote_original], T1.[Hoja_carga_linea.Bultos_cargados], T1.[Hoja_carga_linea.SSCC], T1.[Hoja_carga_linea.Precio], T1.[Hoja_carga_linea.Precio_original], T1.[Hoja_carga_linea.Observaciones_internas], T1.[Hoja_carga_linea.Fk_articulo_kit], T1.[Hoja_carga_linea.Linea_kit], T1.[Hoja_carga_linea.SSCCs], T1.[Hoja_carga_linea.Cantidad_preparada], T1.[Hoja_carga_linea.Fk_direccion_destinatario])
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
            T.Fk_direccion_destinatario AS [Hoja_carga_linea.Fk_direccion_destinatario], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Hoja_carga_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Liquidaciones_ivas. It follows the same fixed two-level
        /// query pattern as the other methods and has no inputs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView565()
        {
            // Nineteen columns are carried from the store table into
            // AgrocoopModel.Liquidaciones_ivas. The list starts with Id, Fk_liquidacion and
            // Codigo_iva and ends with Aplicacion_irpf and Importe_base_irpf. The query only
            // copies stored values and computes none of them. Importe_final, for instance, is read
            // straight from its column rather than derived from Importe_base and the tax amounts.
            // Any consistency among these amounts therefore rests on what is written to the table.
            // Positional binding still requires both lists to keep the same order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_ivas", @"
    SELECT VALUE -- Constructing Liquidaciones_ivas
        [AgrocoopModel.Liquidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liquidacion], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto], T1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base], T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liquidaciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquidaciones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_ivas.Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[Liquidaciones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liquidaciones_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liquidaciones_ivas.Importe_base_irpf])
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
        FROM AgrocoopModelStoreContainer.Liquidaciones_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Series_traspasos, the last of the six views here. It is
        /// structured exactly like GetView562.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView566()
        {
            // Serie, Descripcion, Ultimo_numero and Cerrada map one to one onto the four
            // constructor arguments of AgrocoopModel.Series_traspasos, in that order. The inner
            // aliases carry the Series_traspasos prefix rather than Series_hojas_carga. A query
            // copied from GetView562 must have every alias and the FROM table renamed, or it will
            // refer to names that do not exist in this query. The _from0 column is again the
            // unused constant True.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_traspasos", @"
    SELECT VALUE -- Constructing Series_traspasos
        [AgrocoopModel.Series_traspasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_traspasos.Serie], 
            T.Descripcion AS [Series_traspasos.Descripcion], 
            T.Ultimo_numero AS [Series_traspasos.Ultimo_numero], 
            T.Cerrada AS [Series_traspasos.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_traspasos AS T
    ) AS T1");
        }
    }
}
