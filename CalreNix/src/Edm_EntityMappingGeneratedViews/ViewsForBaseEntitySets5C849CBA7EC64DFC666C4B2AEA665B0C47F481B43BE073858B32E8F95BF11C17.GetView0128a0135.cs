/*
 * Supplies Entity SQL view texts for eight store entity sets of SolrelorModelStoreContainer, one
 * per private method from GetView128 through GetView135. Each method returns a pair whose key is
 * the container-qualified store set name and whose value is the query text. Every query has the
 * same two layers. An inner SELECT reads each column of the matching conceptual set Entities.X and
 * gives it an alias, and an outer SELECT VALUE passes those aliases by position to the store type
 * constructor. The methods share no state and each returns fixed text, so the order in which they
 * are called makes no difference.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Returns the view for the Retenciones store set, built from the conceptual set
        /// Entities.Retenciones with fifteen columns, from Id through Codigo_retencion. There is no
        /// WHERE clause, so each entity in that set yields exactly one store row, and an empty set
        /// yields an empty view. The key string must name the store set exactly as the container
        /// spells it, because it is the only thing that ties this text to a set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView128()
        {
// This view mixes two alias styles. Id, Descripcion, Valor, AuxCodigo and Unidades get underscore
// aliases such as Retenciones_Id, while the other columns get dotted aliases such as
// [Retenciones.Fk_seccion]. A dotted alias must stay in square brackets, or Entity SQL reads the
// dot as member access. The outer list must repeat each alias in exactly the form the inner select
// gives it. For example, T.Id becomes Retenciones_Id, which is then read as T1.Retenciones_Id and
// passed as the first constructor argument. Renaming only one side breaks the reference. The whole
// query sits in a verbatim string, so any double quote added to it must be written twice.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Retenciones", @"
    SELECT VALUE -- Constructing Retenciones
        [SolrelorModel.Store.Retenciones](T1.Retenciones_Id, T1.[Retenciones.Fk_seccion], T1.[Retenciones.Tipo_liq], T1.[Retenciones.Fk_persona], T1.Retenciones_Descripcion, T1.[Retenciones.Tipo_valor], T1.Retenciones_Valor, T1.[Retenciones.Tipo_aplicacion], T1.[Retenciones.Capital_social], T1.[Retenciones.Fk_cuenta_contable], T1.[Retenciones.Pc_despues_pago_cuenta], T1.Retenciones_AuxCodigo, T1.Retenciones_Unidades, T1.[Retenciones.Fk_campaña], T1.[Retenciones.Codigo_retencion])
    FROM (
        SELECT 
            T.Id AS Retenciones_Id, 
            T.Fk_seccion AS [Retenciones.Fk_seccion], 
            T.Tipo_liq AS [Retenciones.Tipo_liq], 
            T.Fk_persona AS [Retenciones.Fk_persona], 
            T.Descripcion AS Retenciones_Descripcion, 
            T.Tipo_valor AS [Retenciones.Tipo_valor], 
            T.Valor AS Retenciones_Valor, 
            T.Tipo_aplicacion AS [Retenciones.Tipo_aplicacion], 
            T.Capital_social AS [Retenciones.Capital_social], 
            T.Fk_cuenta_contable AS [Retenciones.Fk_cuenta_contable], 
            T.Pc_despues_pago_cuenta AS [Retenciones.Pc_despues_pago_cuenta], 
            T.AuxCodigo AS Retenciones_AuxCodigo, 
            T.Unidades AS Retenciones_Unidades, 
            T.[Fk_campaña] AS [Retenciones.Fk_campaña], 
            T.Codigo_retencion AS [Retenciones.Codigo_retencion], 
            True AS _from0
        FROM Entities.Retenciones AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for the Facturas_simpl_lineas store set, read from
        /// Entities.Facturas_simpl_lineas with no filter, so each entity gives one store row.
        /// Unlike the Retenciones view, every alias here uses the bracketed dotted form
        /// [Facturas_simpl_lineas.Name]. Each constructor argument is therefore the same name with
        /// a T1 prefix, which makes a mismatch between the two lists easy to spot by eye. Column
        /// names such as Imp_dto_pp and Imp_dto_esp next to Importe_dto1 and Importe_dto2 are
        /// separate columns and must be kept as they stand.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView129()
        {
// Arguments to the store type constructor are positional, so their order must follow the property
// order of SolrelorModel.Store.Facturas_simpl_lineas and not the order of the inner select. Adding
// or moving a column means changing both the inner alias list and this argument list, or the
// values land in the wrong properties. The constant _from0 column is carried in the inner select
// but never passed on. Here that holds for all sixty-six mapped columns, from Id through
// Lote_manual.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_lineas", @"
    SELECT VALUE -- Constructing Facturas_simpl_lineas
        [SolrelorModel.Store.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_simpl_lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas.Linea], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articulo_descripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_lineas.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_lineas.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Facturas_simpl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_simpl_lineas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_simpl_lineas.Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_simpl_lineas.Tipo_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Facturas_simpl_lineas.Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[Facturas_simpl_lineas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T1.[Facturas_simpl_lineas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_comisiones], T1.[Facturas_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_lineas.Importe_comision1], T1.[Facturas_simpl_lineas.Valor_comision2], T1.[Facturas_simpl_lineas.Importe_comision2], T1.[Facturas_simpl_lineas.Importe_base], T1.[Facturas_simpl_lineas.Valor_iva], T1.[Facturas_simpl_lineas.Importe_iva], T1.[Facturas_simpl_lineas.Valor_recargo], T1.[Facturas_simpl_lineas.Importe_recargo], T1.[Facturas_simpl_lineas.Valor_irpf], T1.[Facturas_simpl_lineas.Importe_irpf], T1.[Facturas_simpl_lineas.Importe_otros_impuestos], T1.[Facturas_simpl_lineas.Importe_total_linea], T1.[Facturas_simpl_lineas.Fk_centro_analitico1], T1.[Facturas_simpl_lineas.Fk_centro_analitico2], T1.[Facturas_simpl_lineas.Fk_codigo_iva], T1.[Facturas_simpl_lineas.Aplicacion_irpf], T1.[Facturas_simpl_lineas.Tipo_doc_asociado], T1.[Facturas_simpl_lineas.Serie_doc_asociado], T1.[Facturas_simpl_lineas.Numero_doc_asociado], T1.[Facturas_simpl_lineas.Id_doc_asociado], T1.[Facturas_simpl_lineas.Cantidad_anulada], T1.[Facturas_simpl_lineas.Anular_restante], T1.[Facturas_simpl_lineas.Observaciones], T1.[Facturas_simpl_lineas.Fk_cuenta_contable], T1.[Facturas_simpl_lineas.Orden], T1.[Facturas_simpl_lineas.Fk_almacen], T1.[Facturas_simpl_lineas.Lote], T1.[Facturas_simpl_lineas.Lote_etiqueta], T1.[Facturas_simpl_lineas.Precio_coste_lote], T1.[Facturas_simpl_lineas.Pmp], T1.[Facturas_simpl_lineas.PVP], T1.[Facturas_simpl_lineas.Valor_dto_esp], T1.[Facturas_simpl_lineas.Tarifa_iva_incluido], T1.[Facturas_simpl_lineas.Importe_impuestos_incluidos], T1.[Facturas_simpl_lineas.Pmp_lote], T1.[Facturas_simpl_lineas.Importe_neto], T1.[Facturas_simpl_lineas.Precio_tarifa], T1.[Facturas_simpl_lineas.Promocion], T1.[Facturas_simpl_lineas.Lote_manual])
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
            True AS _from0
        FROM Entities.Facturas_simpl_lineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for the Series_hojas_carga store set, a four-column row of Serie,
        /// Descripcion, Ultimo_numero and Cerrada read from Entities.Series_hojas_carga. The view
        /// only copies these values. Nothing in it increments Ultimo_numero or checks Cerrada, so
        /// any numbering or closing rule lives in the code that writes these entities. GetView134
        /// has the same column layout for Series_traspasos, but the two methods are independent,
        /// and a change to one leaves the other untouched.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView130()
        {
// The four constructor arguments follow the property order of
// SolrelorModel.Store.Series_hojas_carga. With so few columns, a swap between two fields of the
// same type, such as Serie and Descripcion, could still run and silently store each value in the
// other column. Any edit must therefore keep both lists in the same order.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_hojas_carga", @"
    SELECT VALUE -- Constructing Series_hojas_carga
        [SolrelorModel.Store.Series_hojas_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Series_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_hojas_carga.Serie], 
            T.Descripcion AS [Series_hojas_carga.Descripcion], 
            T.Ultimo_numero AS [Series_hojas_carga.Ultimo_numero], 
            T.Cerrada AS [Series_hojas_carga.Cerrada], 
            True AS _from0
        FROM Entities.Series_hojas_carga AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for Liquidaciones_retenciones, eleven columns read from
        /// Entities.Liquidaciones_retenciones. Seven of its column names also appear in the
        /// Retenciones view: Descripcion, Tipo_valor, Valor, Tipo_aplicacion, Capital_social,
        /// Fk_cuenta_contable and Codigo_retencion. This view reads only its own set, however, and
        /// never joins to Retenciones through Fk_retencion. The values stored here are whatever the
        /// entity holds, not a live lookup.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView131()
        {
// Importe_retencion sits between Fk_cuenta_contable and Codigo_retencion in both lists. That
// position is fixed by the store type's property order, not by how the columns are grouped in the
// Retenciones view. For example, Codigo_retencion is the fifteenth argument there and the eleventh
// here. Each view must be edited on its own terms and never copied from the other.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_retenciones", @"
    SELECT VALUE -- Constructing Liquidaciones_retenciones
        [SolrelorModel.Store.Liquidaciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retenciones.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidaciones_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidaciones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liquidaciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_contable], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retenciones.Codigo_retencion])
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
        FROM Entities.Liquidaciones_retenciones AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for the Hoja_carga_linea store set, read without a filter from
        /// Entities.Hoja_carga_linea. It links a line to its header through Fk_cabecera, alongside
        /// its own Serie and Numero. As in the other views, the inner alias list and the
        /// constructor argument list must be changed together whenever a column is added to the
        /// store type or removed from it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView132()
        {
// Thirty-nine columns are passed through by position into SolrelorModel.Store.Hoja_carga_linea.
// Paired fields are all distinct columns: Lote and Lote_original, Precio and Precio_original,
// Bultos and Bultos_cargados, Cantidad and Cantidad_cargada, SSCC and SSCCs. Dropping or swapping
// one in either list silently shifts every later value. Serie_pedido, Numero_pedido and
// Linea_pedido sit beside Fk_linea_ped_asociado as separate columns. The view does not tie them
// together, so keeping them consistent is up to the code that writes them.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Hoja_carga_linea", @"
    SELECT VALUE -- Constructing Hoja_carga_linea
        [SolrelorModel.Store.Hoja_carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabecera], T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_linea.Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea.Fk_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], T1.[Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_linea.Serie_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Linea_pedido], T1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_descripcion], T1.[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos], T1.[Hoja_carga_linea.Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_linea.Peso_neto], T1.[Hoja_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_direccion_envio], T1.[Hoja_carga_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_tecnica], T1.[Hoja_carga_linea.Fk_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_tecnica_lote], T1.[Hoja_carga_linea.Cantidad_por_bulto], T1.[Hoja_carga_linea.Cantidad_cargada], T1.[Hoja_carga_linea.Incidencia], T1.[Hoja_carga_linea.Lote_original], T1.[Hoja_carga_linea.Bultos_cargados], T1.[Hoja_carga_linea.SSCC], T1.[Hoja_carga_linea.Precio], T1.[Hoja_carga_linea.Precio_original], T1.[Hoja_carga_linea.Observaciones_internas], T1.[Hoja_carga_linea.Fk_articulo_kit], T1.[Hoja_carga_linea.Linea_kit], T1.[Hoja_carga_linea.SSCCs])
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
            True AS _from0
        FROM Entities.Hoja_carga_linea AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for Liquidaciones_ivas, nineteen columns from Id through
        /// Importe_base_irpf, read from Entities.Liquidaciones_ivas with one store row per entity.
        /// Amounts such as Importe_base, Importe_iva, Importe_irpf and Importe_final are passed
        /// through exactly as stored. The view computes none of them from Valor_iva, Valor_recargo
        /// or Valor_irpf, so any arithmetic between them is kept elsewhere.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView133()
        {
// The positional order here interleaves rates and amounts: Valor_iva, Importe_iva, Valor_recargo,
// Importe_recargo, Valor_irpf, Importe_irpf. A rate and the amount next to it may share a numeric
// type. Swapping one such pair in only one of the two lists could then run without error while
// putting each value into the other's column.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_ivas", @"
    SELECT VALUE -- Constructing Liquidaciones_ivas
        [SolrelorModel.Store.Liquidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liquidacion], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto], T1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base], T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liquidaciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquidaciones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_ivas.Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[Liquidaciones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liquidaciones_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liquidaciones_ivas.Importe_base_irpf])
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
        FROM Entities.Liquidaciones_ivas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for the Series_traspasos store set, with the same four columns as the
        /// Series_hojas_carga view: Serie, Descripcion, Ultimo_numero and Cerrada. This one reads
        /// from Entities.Series_traspasos. Each entity in that set becomes one store row, and
        /// nothing here assigns or advances series numbers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView134()
        {
// Only the set name, the store type name and the source set differ from the text in GetView130.
// When changing either method, the key string, the constructor name and every alias prefix must
// all be updated to the same set name. If any one is left over from the other view, the query will
// not match its store set.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_traspasos", @"
    SELECT VALUE -- Constructing Series_traspasos
        [SolrelorModel.Store.Series_traspasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_traspasos.Serie], 
            T.Descripcion AS [Series_traspasos.Descripcion], 
            T.Ultimo_numero AS [Series_traspasos.Ultimo_numero], 
            T.Cerrada AS [Series_traspasos.Cerrada], 
            True AS _from0
        FROM Entities.Series_traspasos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the view for Traspasos_lineas, seventeen columns read from
        /// Entities.Traspasos_lineas with no filter. A line carries both a source and a destination
        /// for the same movement as separate columns: Fk_almacen and Fk_almacen_destino,
        /// Lote_etiqueta and Lote_etiqueta_destino, and Precio_origen and Precio_destino. The
        /// source lot is held as Fk_lote but the destination lot as Lote_destino. The view passes
        /// all of them through unchanged and does not relate them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView135()
        {
// Linea is the eighth constructor argument, after Observaciones, not next to Id or Fk_traspaso.
// The argument order is dictated by SolrelorModel.Store.Traspasos_lineas and must not be regrouped
// for readability. For example, moving Linea up to second place would push Fk_traspaso into the
// Linea property and shift every later value by one.
return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Traspasos_lineas", @"
    SELECT VALUE -- Constructing Traspasos_lineas
        [SolrelorModel.Store.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])
    FROM (
        SELECT 
            T.Id AS [Traspasos_lineas.Id], 
            T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], 
            T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], 
            T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], 
            T.Fk_lote AS [Traspasos_lineas.Fk_lote], 
            T.Cantidad AS [Traspasos_lineas.Cantidad], 
            T.Observaciones AS [Traspasos_lineas.Observaciones], 
            T.Linea AS [Traspasos_lineas.Linea], 
            T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], 
            T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], 
            T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], 
            T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], 
            T.Peso_neto AS [Traspasos_lineas.Peso_neto], 
            T.Precio_origen AS [Traspasos_lineas.Precio_origen], 
            T.Precio_destino AS [Traspasos_lineas.Precio_destino], 
            T.Lote_destino AS [Traspasos_lineas.Lote_destino], 
            T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], 
            True AS _from0
        FROM Entities.Traspasos_lineas AS T
    ) AS T1");
        }
    }
}
