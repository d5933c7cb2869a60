/*
 * Supplies one Entity Framework mapping view as a pair of strings: a store entity set name and the
 * Entity SQL text that produces that set's rows. The method lives in a sealed partial class
 * derived from System.Data.Mapping.EntityViewContainer, so the view's text sits in code rather
 * than being built from the mapping. The method reads no fields and takes no arguments, so no call
 * order or shared state is involved. The query maps columns one to one and does no filtering or
 * computing, so each conceptual entity gives exactly one store row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each call returns a new pair built from the same constant strings. The inner SELECT
        /// renames every column of T. The outer SELECT VALUE passes those aliases to the store
        /// type's constructor by position, so their order and count must match that type's members.
        /// Adding, removing or renaming a column means editing both lists in step. Aliases that
        /// contain a period, and names with ñ such as Fk_campaña, need square brackets. Without
        /// them Entity SQL would read the period as member access or reject the name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1056()
        {
            // The key names the store-side entity set; the value is an Entity SQL view that builds
            // rows of the store type SolrelorModel.Store.FacturasCompraLineasRepartos from the
            // conceptual set Entities.FacturasCompraLineasRepartos. Because it runs from the
            // conceptual side to the store side, this text decides how changed entities are
            // written back to the table, not how the table is read.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineasRepartos",
@"
    SELECT VALUE -- Constructing FacturasCompraLineasRepartos
        [SolrelorModel.Store.FacturasCompraLineasRepartos](T1.[FacturasCompraLineasRepartos.Id_auto], T1.FacturasCompraLineasRepartos_Fecha, T1.[FacturasCompraLineasRepartos.Codigo_persona], T1.FacturasCompraLineasRepartos_NombreCompleto, T1.FacturasCompraLineasRepartos_Id, T1.FacturasCompraLineasRepartos_Serie, T1.FacturasCompraLineasRepartos_Numero, T1.FacturasCompraLineasRepartos_Linea, T1.[FacturasCompraLineasRepartos.Fk_articulo], T1.[FacturasCompraLineasRepartos.Articulo_descripcion], T1.[FacturasCompraLineasRepartos.No_inventariable], T1.[FacturasCompraLineasRepartos.Fk_articulo_kit], T1.[FacturasCompraLineasRepartos.Linea_kit], T1.[FacturasCompraLineasRepartos.Precio_coste_articulo], T1.[FacturasCompraLineasRepartos.Precio_bruto], T1.[FacturasCompraLineasRepartos.Precio_neto], T1.FacturasCompraLineasRepartos_Bultos, T1.FacturasCompraLineasRepartos_Cantidad, T1.[FacturasCompraLineasRepartos.Importe_bruto], T1.[FacturasCompraLineasRepartos.Imp_dto_pp], T1.[FacturasCompraLineasRepartos.Imp_dto_esp], T1.[FacturasCompraLineasRepartos.Tipo_calculo_dto1], T1.[FacturasCompraLineasRepartos.Valor_dto1], T1.[FacturasCompraLineasRepartos.Importe_dto1], T1.[FacturasCompraLineasRepartos.Tipo_calculo_dto2], T1.[FacturasCompraLineasRepartos.Aplicacion_dto2], T1.[FacturasCompraLineasRepartos.Valor_dto2], T1.[FacturasCompraLineasRepartos.Importe_dto2], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comisiones], T1.[FacturasCompraLineasRepartos.Valor_comision1], T1.[FacturasCompraLineasRepartos.Importe_comision1], T1.[FacturasCompraLineasRepartos.Valor_comision2], T1.[FacturasCompraLineasRepartos.Importe_comision2], T1.[FacturasCompraLineasRepartos.Importe_base], T1.[FacturasCompraLineasRepartos.Valor_iva], T1.[FacturasCompraLineasRepartos.Importe_iva], T1.[FacturasCompraLineasRepartos.Valor_recargo], T1.[FacturasCompraLineasRepartos.Importe_recargo], T1.[FacturasCompraLineasRepartos.Valor_irpf], T1.[FacturasCompraLineasRepartos.Importe_irpf], T1.[FacturasCompraLineasRepartos.Importe_otros_impuestos], T1.[FacturasCompraLineasRepartos.Importe_total_linea], T1.[FacturasCompraLineasRepartos.Centro_analitico1], T1.[FacturasCompraLineasRepartos.Centro_analitico2], T1.[FacturasCompraLineasRepartos.Codigo_iva], T1.[FacturasCompraLineasRepartos.Aplicacion_irpf], T1.[FacturasCompraLineasRepartos.Tipo_doc_asociado], T1.[FacturasCompraLineasRepartos.Serie_doc_asociado], T1.[FacturasCompraLineasRepartos.Numero_doc_asociado], T1.[FacturasCompraLineasRepartos.Id_doc_asociado], T1.[FacturasCompraLineasRepartos.Cantidad_anulada], T1.[FacturasCompraLineasRepartos.Anular_restante], T1.FacturasCompraLineasRepartos_Observaciones, T1.[FacturasCompraLineasRepartos.Observaciones_internas], T1.FacturasCompraLineasRepartos_Orden, T1.[FacturasCompraLineasRepartos.Fk_do], T1.[FacturasCompraLineasRepartos.Num_eti_desde], T1.[FacturasCompraLineasRepartos.Num_eti_hasta], T1.[FacturasCompraLineasRepartos.Fk_cuenta_contable], T1.[FacturasCompraLineasRepartos.Desc_cuenta_contable], T1.FacturasCompraLineasRepartos_Promocion, T1.FacturasCompraLineasRepartos_PVP, T1.[FacturasCompraLineasRepartos.Importe_impuestos_incluidos], T1.[FacturasCompraLineasRepartos.Importe_neto], T1.[FacturasCompraLineasRepartos.Tarifa_iva_incluido], T1.[FacturasCompraLineasRepartos.Precio_tarifa], T1.[FacturasCompraLineasRepartos.Precio_con_dtos_linea], T1.[FacturasCompraLineasRepartos.Aux_codigo], T1.[FacturasCompraLineasRepartos.Cantidad_por_bulto], T1.[FacturasCompraLineasRepartos.Fk_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.Desc_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.Desc_articulo_original], T1.[FacturasCompraLineasRepartos.No_incluir_pesos_listados], T1.FacturasCompraLineasRepartos_Capacidad, T1.[FacturasCompraLineasRepartos.Peso_neto], T1.FacturasCompraLineasRepartos_Cantidad2, T1.FacturasCompraLineasRepartos_Precio2, T1.[FacturasCompraLineasRepartos.Cantidad_litros], T1.[FacturasCompraLineasRepartos.Cantidad_Kg], T1.[FacturasCompraLineasRepartos.Fecha_recepcion], T1.[FacturasCompraLineasRepartos.Clasificacion_ECO], T1.[FacturasCompraLineasRepartos.Desc_clasificacion_Eco], T1.[FacturasCompraLineasRepartos.Fk_articulo2], T1.[FacturasCompraLineasRepartos.Desc_articulo2], T1.FacturasCompraLineasRepartos_Representante1, T1.FacturasCompraLineasRepartos_Representante2, T1.[FacturasCompraLineasRepartos.Id_cabecera], T1.[FacturasCompraLineasRepartos.Su_referencia], T1.[FacturasCompraLineasRepartos.Fecha_doc_asociado], T1.[FacturasCompraLineasRepartos.Precio_fac_venta], T1.[FacturasCompraLineasRepartos.Margen_fac_venta], T1.[FacturasCompraLineasRepartos.Persona_telefono1], T1.[FacturasCompraLineasRepartos.Persona_email1], T1.[FacturasCompraLineasRepartos.Fk_persona_tercero], T1.[FacturasCompraLineasRepartos.Nombre_tercero], T1.[FacturasCompraLineasRepartos.Dif_precio_tarifa], T1.[FacturasCompraLineasRepartos.Id_reparto], T1.[FacturasCompraLineasRepartos.Fk_codigo_reparto], T1.FacturasCompraLineasRepartos_ImporteReparto, T1.[FacturasCompraLineasRepartos.Desc_reparto], T1.[FacturasCompraLineasRepartos.Fk_tipo_reparto], T1.[FacturasCompraLineasRepartos.Desc_tipo_reparto], T1.[FacturasCompraLineasRepartos.Codigo_alralia], T1.[FacturasCompraLineasRepartos.Fk_seccion], T1.[FacturasCompraLineasRepartos.Desc_seccion], T1.[FacturasCompraLineasRepartos.Fk_campaña], T1.[FacturasCompraLineasRepartos.Desc_campaña])
    FROM (
        SELECT 
            T.Id_auto AS [FacturasCompraLineasRepartos.Id_auto], 
            T.Fecha AS FacturasCompraLineasRepartos_Fecha, 
            T.Codigo_persona AS [FacturasCompraLineasRepartos.Codigo_persona], 
            T.NombreCompleto AS FacturasCompraLineasRepartos_NombreCompleto, 
            T.Id AS FacturasCompraLineasRepartos_Id, 
            T.Serie AS FacturasCompraLineasRepartos_Serie, 
            T.Numero AS FacturasCompraLineasRepartos_Numero, 
            T.Linea AS FacturasCompraLineasRepartos_Linea, 
            T.Fk_articulo AS [FacturasCompraLineasRepartos.Fk_articulo], 
            T.Articulo_descripcion AS [FacturasCompraLineasRepartos.Articulo_descripcion], 
            T.No_inventariable AS [FacturasCompraLineasRepartos.No_inventariable], 
            T.Fk_articulo_kit AS [FacturasCompraLineasRepartos.Fk_articulo_kit], 
            T.Linea_kit AS [FacturasCompraLineasRepartos.Linea_kit], 
            T.Precio_coste_articulo AS [FacturasCompraLineasRepartos.Precio_coste_articulo], 
            T.Precio_bruto AS [FacturasCompraLineasRepartos.Precio_bruto], 
            T.Precio_neto AS [FacturasCompraLineasRepartos.Precio_neto], 
            T.Bultos AS FacturasCompraLineasRepartos_Bultos, 
            T.Cantidad AS FacturasCompraLineasRepartos_Cantidad, 
            T.Importe_bruto AS [FacturasCompraLineasRepartos.Importe_bruto], 
            T.Imp_dto_pp AS [FacturasCompraLineasRepartos.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasCompraLineasRepartos.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [FacturasCompraLineasRepartos.Valor_dto1], 
            T.Importe_dto1 AS [FacturasCompraLineasRepartos.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [FacturasCompraLineasRepartos.Aplicacion_dto2], 
            T.Valor_dto2 AS [FacturasCompraLineasRepartos.Valor_dto2], 
            T.Importe_dto2 AS [FacturasCompraLineasRepartos.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [FacturasCompraLineasRepartos.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [FacturasCompraLineasRepartos.Valor_comision1], 
            T.Importe_comision1 AS [FacturasCompraLineasRepartos.Importe_comision1], 
            T.Valor_comision2 AS [FacturasCompraLineasRepartos.Valor_comision2], 
            T.Importe_comision2 AS [FacturasCompraLineasRepartos.Importe_comision2], 
            T.Importe_base AS [FacturasCompraLineasRepartos.Importe_base], 
            T.Valor_iva AS [FacturasCompraLineasRepartos.Valor_iva], 
            T.Importe_iva AS [FacturasCompraLineasRepartos.Importe_iva], 
            T.Valor_recargo AS [FacturasCompraLineasRepartos.Valor_recargo], 
            T.Importe_recargo AS [FacturasCompraLineasRepartos.Importe_recargo], 
            T.Valor_irpf AS [FacturasCompraLineasRepartos.Valor_irpf], 
            T.Importe_irpf AS [FacturasCompraLineasRepartos.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasCompraLineasRepartos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasCompraLineasRepartos.Importe_total_linea], 
            T.Centro_analitico1 AS [FacturasCompraLineasRepartos.Centro_analitico1], 
            T.Centro_analitico2 AS [FacturasCompraLineasRepartos.Centro_analitico2], 
            T.Codigo_iva AS [FacturasCompraLineasRepartos.Codigo_iva], 
            T.Aplicacion_irpf AS [FacturasCompraLineasRepartos.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [FacturasCompraLineasRepartos.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [FacturasCompraLineasRepartos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [FacturasCompraLineasRepartos.Numero_doc_asociado], 
            T.Id_doc_asociado AS [FacturasCompraLineasRepartos.Id_doc_asociado], 
            T.Cantidad_anulada AS [FacturasCompraLineasRepartos.Cantidad_anulada], 
            T.Anular_restante AS [FacturasCompraLineasRepartos.Anular_restante], 
            T.Observaciones AS FacturasCompraLineasRepartos_Observaciones, 
            T.Observaciones_internas AS [FacturasCompraLineasRepartos.Observaciones_internas], 
            T.Orden AS FacturasCompraLineasRepartos_Orden, 
            T.Fk_do AS [FacturasCompraLineasRepartos.Fk_do], 
            T.Num_eti_desde AS [FacturasCompraLineasRepartos.Num_eti_desde], 
            T.Num_eti_hasta AS [FacturasCompraLineasRepartos.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [FacturasCompraLineasRepartos.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [FacturasCompraLineasRepartos.Desc_cuenta_contable], 
            T.Promocion AS FacturasCompraLineasRepartos_Promocion, 
            T.PVP AS FacturasCompraLineasRepartos_PVP, 
            T.Importe_impuestos_incluidos AS [FacturasCompraLineasRepartos.Importe_impuestos_incluidos], 
            T.Importe_neto AS [FacturasCompraLineasRepartos.Importe_neto], 
            T.Tarifa_iva_incluido AS [FacturasCompraLineasRepartos.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [FacturasCompraLineasRepartos.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [FacturasCompraLineasRepartos.Precio_con_dtos_linea], 
            T.Aux_codigo AS [FacturasCompraLineasRepartos.Aux_codigo], 
            T.Cantidad_por_bulto AS [FacturasCompraLineasRepartos.Cantidad_por_bulto], 
            T.Fk_articulo_agrupacion AS [FacturasCompraLineasRepartos.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [FacturasCompraLineasRepartos.Desc_articulo_agrupacion], 
            T.Desc_articulo_original AS [FacturasCompraLineasRepartos.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [FacturasCompraLineasRepartos.No_incluir_pesos_listados], 
            T.Capacidad AS FacturasCompraLineasRepartos_Capacidad, 
            T.Peso_neto AS [FacturasCompraLineasRepartos.Peso_neto], 
            T.Cantidad2 AS FacturasCompraLineasRepartos_Cantidad2, 
            T.Precio2 AS FacturasCompraLineasRepartos_Precio2, 
            T.Cantidad_litros AS [FacturasCompraLineasRepartos.Cantidad_litros], 
            T.Cantidad_Kg AS [FacturasCompraLineasRepartos.Cantidad_Kg], 
            T.Fecha_recepcion AS [FacturasCompraLineasRepartos.Fecha_recepcion], 
            T.Clasificacion_ECO AS [FacturasCompraLineasRepartos.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [FacturasCompraLineasRepartos.Desc_clasificacion_Eco], 
            T.Fk_articulo2 AS [FacturasCompraLineasRepartos.Fk_articulo2], 
            T.Desc_articulo2 AS [FacturasCompraLineasRepartos.Desc_articulo2], 
            T.Representante1 AS FacturasCompraLineasRepartos_Representante1, 
            T.Representante2 AS FacturasCompraLineasRepartos_Representante2, 
            T.Id_cabecera AS [FacturasCompraLineasRepartos.Id_cabecera], 
            T.Su_referencia AS [FacturasCompraLineasRepartos.Su_referencia], 
            T.Fecha_doc_asociado AS [FacturasCompraLineasRepartos.Fecha_doc_asociado], 
            T.Precio_fac_venta AS [FacturasCompraLineasRepartos.Precio_fac_venta], 
            T.Margen_fac_venta AS [FacturasCompraLineasRepartos.Margen_fac_venta], 
            T.Persona_telefono1 AS [FacturasCompraLineasRepartos.Persona_telefono1], 
            T.Persona_email1 AS [FacturasCompraLineasRepartos.Persona_email1], 
            T.Fk_persona_tercero AS [FacturasCompraLineasRepartos.Fk_persona_tercero], 
            T.Nombre_tercero AS [FacturasCompraLineasRepartos.Nombre_tercero], 
            T.Dif_precio_tarifa AS [FacturasCompraLineasRepartos.Dif_precio_tarifa], 
            T.Id_reparto AS [FacturasCompraLineasRepartos.Id_reparto], 
            T.Fk_codigo_reparto AS [FacturasCompraLineasRepartos.Fk_codigo_reparto], 
            T.ImporteReparto AS FacturasCompraLineasRepartos_ImporteReparto, 
            T.Desc_reparto AS [FacturasCompraLineasRepartos.Desc_reparto], 
            T.Fk_tipo_reparto AS [FacturasCompraLineasRepartos.Fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [FacturasCompraLineasRepartos.Desc_tipo_reparto], 
            T.Codigo_alralia AS [FacturasCompraLineasRepartos.Codigo_alralia], 
            T.Fk_seccion AS [FacturasCompraLineasRepartos.Fk_seccion], 
            T.Desc_seccion AS [FacturasCompraLineasRepartos.Desc_seccion], 
            T.[Fk_campaña] AS [FacturasCompraLineasRepartos.Fk_campaña], 
            T.[Desc_campaña] AS [FacturasCompraLineasRepartos.Desc_campaña], 
            True AS _from0
        FROM Entities.FacturasCompraLineasRepartos AS T
    ) AS T1");
        }
    }
}
