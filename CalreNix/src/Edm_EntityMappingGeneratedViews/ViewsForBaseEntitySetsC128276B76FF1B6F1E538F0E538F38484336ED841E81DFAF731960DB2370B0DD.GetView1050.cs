/*
 * Supplies one pre-built Entity SQL mapping view for the store set FacturasCompraLineas, inside a
 * partial class that derives from System.Data.Mapping.EntityViewContainer. GetView1050 puts the
 * view text into a StringBuilder and pairs it with the name of the store set that the text
 * defines. The method reads no fields and keeps no state, so every call rebuilds the same string
 * on its own and calls in any order give equal results. It is private, so only members of this
 * same partial class can call it.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Takes no arguments and depends on nothing but the literal below, so its result never
        /// varies between calls; only the allocation is repeated. Each call creates a new builder
        /// and a new string of roughly eleven thousand characters, so nothing is shared between
        /// callers. The returned pair has the store set name as its key and the complete view text
        /// as its value. If the method is renamed, every call to it elsewhere in the partial class
        /// must be renamed as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1050() {
            // The argument is only an initial capacity in characters. If the appended text is
            // longer, the builder grows by reallocating, and if it is shorter, the spare room goes
            // unused. Either way the output is the same, so editing the view never makes this
            // number produce wrong text. A single Append follows, so ToString returns exactly the
            // verbatim literal, including its leading newline and indentation, which Entity SQL
            // treats as whitespace. Inside that @ literal, a double quote would have to be written
            // twice. Aliases that contain a dot are wrapped in square brackets so Entity SQL reads
            // each one as one identifier rather than a member access.
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(11092);
            // The constructor arguments are positional: they must follow the property order of
            // SolrelorModel.Store.FacturasCompraLineas exactly, and each T1 alias must match one
            // produced by the inner SELECT. Adding, removing or reordering a column in the store
            // model means changing both the inner projection and this argument list together. If
            // this text and the model disagree, Entity Framework rejects the views when it loads
            // them rather than at query time, so regenerating the view is less error-prone than
            // editing it by hand. The constant column True AS _from0 is projected but never passed
            // to the constructor. The inner query reads from the conceptual set
            // Entities.FacturasCompraLineas and builds one store row per entity, so every property
            // of that entity reaches the table unchanged, including the price, discount, tax,
            // commission, linked-document and contact fields.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing FacturasCompraLineas
        [SolrelorModel.Store.FacturasCompraLineas](T1.FacturasCompraLineas_Fecha, T1.[FacturasCompraLineas.Codigo_persona], T1.FacturasCompraLineas_NombreCompleto, T1.FacturasCompraLineas_Id, T1.FacturasCompraLineas_Serie, T1.FacturasCompraLineas_Numero, T1.FacturasCompraLineas_Linea, T1.[FacturasCompraLineas.Fk_articulo], T1.[FacturasCompraLineas.Articulo_descripcion], T1.[FacturasCompraLineas.No_inventariable], T1.[FacturasCompraLineas.Fk_articulo_kit], T1.[FacturasCompraLineas.Linea_kit], T1.[FacturasCompraLineas.Precio_coste_articulo], T1.[FacturasCompraLineas.Precio_bruto], T1.[FacturasCompraLineas.Precio_neto], T1.FacturasCompraLineas_Bultos, T1.FacturasCompraLineas_Cantidad, T1.[FacturasCompraLineas.Importe_bruto], T1.[FacturasCompraLineas.Imp_dto_pp], T1.[FacturasCompraLineas.Imp_dto_esp], T1.[FacturasCompraLineas.Tipo_calculo_dto1], T1.[FacturasCompraLineas.Valor_dto1], T1.[FacturasCompraLineas.Importe_dto1], T1.[FacturasCompraLineas.Tipo_calculo_dto2], T1.[FacturasCompraLineas.Aplicacion_dto2], T1.[FacturasCompraLineas.Valor_dto2], T1.[FacturasCompraLineas.Importe_dto2], T1.[FacturasCompraLineas.Tipo_calculo_comisiones], T1.[FacturasCompraLineas.Valor_comision1], T1.[FacturasCompraLineas.Importe_comision1], T1.[FacturasCompraLineas.Valor_comision2], T1.[FacturasCompraLineas.Importe_comision2], T1.[FacturasCompraLineas.Importe_base], T1.[FacturasCompraLineas.Valor_iva], T1.[FacturasCompraLineas.Importe_iva], T1.[FacturasCompraLineas.Valor_recargo], T1.[FacturasCompraLineas.Importe_recargo], T1.[FacturasCompraLineas.Valor_irpf], T1.[FacturasCompraLineas.Importe_irpf], T1.[FacturasCompraLineas.Importe_otros_impuestos], T1.[FacturasCompraLineas.Importe_total_linea], T1.[FacturasCompraLineas.Centro_analitico1], T1.[FacturasCompraLineas.Centro_analitico2], T1.[FacturasCompraLineas.Codigo_iva], T1.[FacturasCompraLineas.Aplicacion_irpf], T1.[FacturasCompraLineas.Tipo_doc_asociado], T1.[FacturasCompraLineas.Serie_doc_asociado], T1.[FacturasCompraLineas.Numero_doc_asociado], T1.[FacturasCompraLineas.Id_doc_asociado], T1.[FacturasCompraLineas.Cantidad_anulada], T1.[FacturasCompraLineas.Anular_restante], T1.FacturasCompraLineas_Observaciones, T1.[FacturasCompraLineas.Observaciones_internas], T1.FacturasCompraLineas_Orden, T1.[FacturasCompraLineas.Fk_do], T1.[FacturasCompraLineas.Num_eti_desde], T1.[FacturasCompraLineas.Num_eti_hasta], T1.[FacturasCompraLineas.Fk_cuenta_contable], T1.[FacturasCompraLineas.Desc_cuenta_contable], T1.FacturasCompraLineas_Promocion, T1.FacturasCompraLineas_PVP, T1.[FacturasCompraLineas.Importe_impuestos_incluidos], T1.[FacturasCompraLineas.Importe_neto], T1.[FacturasCompraLineas.Tarifa_iva_incluido], T1.[FacturasCompraLineas.Precio_tarifa], T1.[FacturasCompraLineas.Precio_con_dtos_linea], T1.[FacturasCompraLineas.Aux_codigo], T1.[FacturasCompraLineas.Cantidad_por_bulto], T1.[FacturasCompraLineas.Fk_articulo_agrupacion], T1.[FacturasCompraLineas.Desc_articulo_agrupacion], T1.[FacturasCompraLineas.Desc_articulo_original], T1.[FacturasCompraLineas.No_incluir_pesos_listados], T1.FacturasCompraLineas_Capacidad, T1.[FacturasCompraLineas.Peso_neto], T1.FacturasCompraLineas_Cantidad2, T1.FacturasCompraLineas_Precio2, T1.[FacturasCompraLineas.Cantidad_litros], T1.[FacturasCompraLineas.Cantidad_Kg], T1.[FacturasCompraLineas.Fecha_recepcion], T1.[FacturasCompraLineas.Clasificacion_ECO], T1.[FacturasCompraLineas.Desc_clasificacion_Eco], T1.[FacturasCompraLineas.Fk_articulo2], T1.[FacturasCompraLineas.Desc_articulo2], T1.FacturasCompraLineas_Representante1, T1.FacturasCompraLineas_Representante2, T1.[FacturasCompraLineas.Id_cabecera], T1.[FacturasCompraLineas.Su_referencia], T1.[FacturasCompraLineas.Fecha_doc_asociado], T1.[FacturasCompraLineas.Precio_fac_venta], T1.[FacturasCompraLineas.Margen_fac_venta], T1.[FacturasCompraLineas.Persona_telefono1], T1.[FacturasCompraLineas.Persona_email1], T1.[FacturasCompraLineas.Fk_persona_tercero], T1.[FacturasCompraLineas.Nombre_tercero], T1.[FacturasCompraLineas.Dif_precio_tarifa])
    FROM (
        SELECT 
            T.Fecha AS FacturasCompraLineas_Fecha, 
            T.Codigo_persona AS [FacturasCompraLineas.Codigo_persona], 
            T.NombreCompleto AS FacturasCompraLineas_NombreCompleto, 
            T.Id AS FacturasCompraLineas_Id, 
            T.Serie AS FacturasCompraLineas_Serie, 
            T.Numero AS FacturasCompraLineas_Numero, 
            T.Linea AS FacturasCompraLineas_Linea, 
            T.Fk_articulo AS [FacturasCompraLineas.Fk_articulo], 
            T.Articulo_descripcion AS [FacturasCompraLineas.Articulo_descripcion], 
            T.No_inventariable AS [FacturasCompraLineas.No_inventariable], 
            T.Fk_articulo_kit AS [FacturasCompraLineas.Fk_articulo_kit], 
            T.Linea_kit AS [FacturasCompraLineas.Linea_kit], 
            T.Precio_coste_articulo AS [FacturasCompraLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [FacturasCompraLineas.Precio_bruto], 
            T.Precio_neto AS [FacturasCompraLineas.Precio_neto], 
            T.Bultos AS FacturasCompraLineas_Bultos, 
            T.Cantidad AS FacturasCompraLineas_Cantidad, 
            T.Importe_bruto AS [FacturasCompraLineas.Importe_bruto], 
            T.Imp_dto_pp AS [FacturasCompraLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasCompraLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [FacturasCompraLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [FacturasCompraLineas.Valor_dto1], 
            T.Importe_dto1 AS [FacturasCompraLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [FacturasCompraLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [FacturasCompraLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [FacturasCompraLineas.Valor_dto2], 
            T.Importe_dto2 AS [FacturasCompraLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [FacturasCompraLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [FacturasCompraLineas.Valor_comision1], 
            T.Importe_comision1 AS [FacturasCompraLineas.Importe_comision1], 
            T.Valor_comision2 AS [FacturasCompraLineas.Valor_comision2], 
            T.Importe_comision2 AS [FacturasCompraLineas.Importe_comision2], 
            T.Importe_base AS [FacturasCompraLineas.Importe_base], 
            T.Valor_iva AS [FacturasCompraLineas.Valor_iva], 
            T.Importe_iva AS [FacturasCompraLineas.Importe_iva], 
            T.Valor_recargo AS [FacturasCompraLineas.Valor_recargo], 
            T.Importe_recargo AS [FacturasCompraLineas.Importe_recargo], 
            T.Valor_irpf AS [FacturasCompraLineas.Valor_irpf], 
            T.Importe_irpf AS [FacturasCompraLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasCompraLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasCompraLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [FacturasCompraLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [FacturasCompraLineas.Centro_analitico2], 
            T.Codigo_iva AS [FacturasCompraLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [FacturasCompraLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [FacturasCompraLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [FacturasCompraLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [FacturasCompraLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [FacturasCompraLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [FacturasCompraLineas.Cantidad_anulada], 
            T.Anular_restante AS [FacturasCompraLineas.Anular_restante], 
            T.Observaciones AS FacturasCompraLineas_Observaciones, 
            T.Observaciones_internas AS [FacturasCompraLineas.Observaciones_internas], 
            T.Orden AS FacturasCompraLineas_Orden, 
            T.Fk_do AS [FacturasCompraLineas.Fk_do], 
            T.Num_eti_desde AS [FacturasCompraLineas.Num_eti_desde], 
            T.Num_eti_hasta AS [FacturasCompraLineas.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [FacturasCompraLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [FacturasCompraLineas.Desc_cuenta_contable], 
            T.Promocion AS FacturasCompraLineas_Promocion, 
            T.PVP AS FacturasCompraLineas_PVP, 
            T.Importe_impuestos_incluidos AS [FacturasCompraLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [FacturasCompraLineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [FacturasCompraLineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [FacturasCompraLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [FacturasCompraLineas.Precio_con_dtos_linea], 
            T.Aux_codigo AS [FacturasCompraLineas.Aux_codigo], 
            T.Cantidad_por_bulto AS [FacturasCompraLineas.Cantidad_por_bulto], 
            T.Fk_articulo_agrupacion AS [FacturasCompraLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [FacturasCompraLineas.Desc_articulo_agrupacion], 
            T.Desc_articulo_original AS [FacturasCompraLineas.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [FacturasCompraLineas.No_incluir_pesos_listados], 
            T.Capacidad AS FacturasCompraLineas_Capacidad, 
            T.Peso_neto AS [FacturasCompraLineas.Peso_neto], 
            T.Cantidad2 AS FacturasCompraLineas_Cantidad2, 
            T.Precio2 AS FacturasCompraLineas_Precio2, 
            T.Cantidad_litros AS [FacturasCompraLineas.Cantidad_litros], 
            T.Cantidad_Kg AS [FacturasCompraLineas.Cantidad_Kg], 
            T.Fecha_recepcion AS [FacturasCompraLineas.Fecha_recepcion], 
            T.Clasificacion_ECO AS [FacturasCompraLineas.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [FacturasCompraLineas.Desc_clasificacion_Eco], 
            T.Fk_articulo2 AS [FacturasCompraLineas.Fk_articulo2], 
            T.Desc_articulo2 AS [FacturasCompraLineas.Desc_articulo2], 
            T.Representante1 AS FacturasCompraLineas_Representante1, 
            T.Representante2 AS FacturasCompraLineas_Representante2, 
            T.Id_cabecera AS [FacturasCompraLineas.Id_cabecera], 
            T.Su_referencia AS [FacturasCompraLineas.Su_referencia], 
            T.Fecha_doc_asociado AS [FacturasCompraLineas.Fecha_doc_asociado], 
            T.Precio_fac_venta AS [FacturasCompraLineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [FacturasCompraLineas.Margen_fac_venta], 
            T.Persona_telefono1 AS [FacturasCompraLineas.Persona_telefono1], 
            T.Persona_email1 AS [FacturasCompraLineas.Persona_email1], 
            T.Fk_persona_tercero AS [FacturasCompraLineas.Fk_persona_tercero], 
            T.Nombre_tercero AS [FacturasCompraLineas.Nombre_tercero], 
            T.Dif_precio_tarifa AS [FacturasCompraLineas.Dif_precio_tarifa], 
            True AS _from0
        FROM Entities.FacturasCompraLineas AS T
    ) AS T1");
            // The key names the store set together with its container,
            // SolrelorModelStoreContainer.FacturasCompraLineas, whereas the view text reads from
            // the conceptual container Entities. So the key and the FROM clause name the two
            // different sides of the mapping, and both must match the model's names exactly.
            // viewBuilder.ToString() copies the builder's current text into the returned value.
            // Nothing is appended after this point because the method returns here. KeyValuePair
            // is a struct, so the caller receives its own copy of the pair, while the string
            // inside it is an ordinary reference to immutable text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineas", viewBuilder.ToString());
        }
    }
}
