namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data.Metadata.Edm;
    
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the store extent PresupuestosVentaLineas, built from the conceptual entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1272()
        {
            
            // The capacity of 10112 is only the builder's starting buffer size and does not limit
            // the view text, because the builder grows if the string is longer. The string is
            // verbatim, so any double quote placed in it must be written twice, and its line
            // breaks are kept as written. The line breaks matter here: an Entity SQL comment
            // starting with -- runs to the end of its line. If the break after "Constructing
            // PresupuestosVentaLineas" were removed, the constructor call that follows would
            // become part of that comment. Worked trace: T.Codigo_cliente is aliased
            // [PresupuestosVentaLineas.Codigo_cliente] and is the fifth argument, after Id, Serie,
            // Numero and Linea, so it fills the fifth declared store column.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10112);
            // This is the update view: each row of the store type
            // SolrelorModel.Store.PresupuestosVentaLineas is built from the conceptual set
            // Entities.PresupuestosVentaLineas, so it decides which column each entity property is
            // written to. The store type constructor also takes its arguments by position. The T1
            // list must follow the column order declared for that store type, not the order of the
            // inner SELECT or of the entity. The inner SELECT and the outer list here list the
            // same columns in the same order as the query view below. Keep the two views mirrored
            // when editing either one. Aliases that contain a dot are bracketed because Entity SQL
            // reads an unbracketed dot as member access. Aliases without a dot use an underscore
            // instead. Either form works as long as the inner alias and the outer reference are
            // spelled identically.
            builder.Append(@"
    SELECT VALUE -- Constructing PresupuestosVentaLineas
        [SolrelorModel.Store.PresupuestosVentaLineas](T1.PresupuestosVentaLineas_Id, T1.PresupuestosVentaLineas_Serie, T1.PresupuestosVentaLineas_Numero, T1.PresupuestosVentaLineas_Linea, T1.[PresupuestosVentaLineas.Codigo_cliente], T1.PresupuestosVentaLineas_NombreCompleto, T1.[PresupuestosVentaLineas.Fk_articulo], T1.[PresupuestosVentaLineas.Articulo_descripcion], T1.[PresupuestosVentaLineas.Precio_tarifa], T1.[PresupuestosVentaLineas.Precio_con_dtos_linea], T1.[PresupuestosVentaLineas.No_inventariable], T1.[PresupuestosVentaLineas.Fk_articulo_kit], T1.[PresupuestosVentaLineas.Linea_kit], T1.[PresupuestosVentaLineas.Precio_coste_articulo], T1.[PresupuestosVentaLineas.Precio_bruto], T1.[PresupuestosVentaLineas.Precio_neto], T1.PresupuestosVentaLineas_Bultos, T1.PresupuestosVentaLineas_Cantidad, T1.[PresupuestosVentaLineas.Importe_bruto], T1.[PresupuestosVentaLineas.Imp_dto_pp], T1.[PresupuestosVentaLineas.Imp_dto_esp], T1.[PresupuestosVentaLineas.Tipo_calculo_dto1], T1.[PresupuestosVentaLineas.Valor_dto1], T1.[PresupuestosVentaLineas.Importe_dto1], T1.[PresupuestosVentaLineas.Tipo_calculo_dto2], T1.[PresupuestosVentaLineas.Aplicacion_dto2], T1.[PresupuestosVentaLineas.Valor_dto2], T1.[PresupuestosVentaLineas.Importe_dto2], T1.[PresupuestosVentaLineas.Tipo_calculo_comisiones], T1.[PresupuestosVentaLineas.Valor_comision1], T1.[PresupuestosVentaLineas.Importe_comision1], T1.[PresupuestosVentaLineas.Valor_comision2], T1.[PresupuestosVentaLineas.Importe_comision2], T1.[PresupuestosVentaLineas.Importe_base], T1.[PresupuestosVentaLineas.Valor_iva], T1.[PresupuestosVentaLineas.Importe_iva], T1.[PresupuestosVentaLineas.Valor_recargo], T1.[PresupuestosVentaLineas.Importe_recargo], T1.[PresupuestosVentaLineas.Valor_irpf], T1.[PresupuestosVentaLineas.Importe_irpf], T1.[PresupuestosVentaLineas.Importe_otros_impuestos], T1.[PresupuestosVentaLineas.Importe_total_linea], T1.[PresupuestosVentaLineas.Centro_analitico1], T1.[PresupuestosVentaLineas.Centro_analitico2], T1.[PresupuestosVentaLineas.Codigo_iva], T1.[PresupuestosVentaLineas.Aplicacion_irpf], T1.[PresupuestosVentaLineas.Cantidad_anulada], T1.PresupuestosVentaLineas_Observaciones, T1.[PresupuestosVentaLineas.Observaciones_internas], T1.PresupuestosVentaLineas_Orden, T1.[PresupuestosVentaLineas.Descripcion_dto1], T1.[PresupuestosVentaLineas.Descripcion_dto2], T1.PresupuestosVentaLineas_Promocion, T1.PresupuestosVentaLineas_PVP, T1.[PresupuestosVentaLineas.Importe_impuestos_incluidos], T1.[PresupuestosVentaLineas.Importe_neto], T1.[PresupuestosVentaLineas.Fk_expediente], T1.[PresupuestosVentaLineas.Serie_expediente], T1.[PresupuestosVentaLineas.Numero_expediente], T1.[PresupuestosVentaLineas.Tarifa_iva_incluido], T1.[PresupuestosVentaLineas.Fk_codigo_arancelario], T1.[PresupuestosVentaLineas.Desc_codigo_arancelario], T1.[PresupuestosVentaLineas.Fk_color], T1.[PresupuestosVentaLineas.Desc_color], T1.[PresupuestosVentaLineas.Grado_alcoholico], T1.[PresupuestosVentaLineas.Aux_codigo], T1.[PresupuestosVentaLineas.Fk_articulo_tipo], T1.[PresupuestosVentaLineas.Fk_articulo_agrupacion], T1.[PresupuestosVentaLineas.Desc_art_agrupacion], T1.PresupuestosVentaLineas_Capacidad, T1.[PresupuestosVentaLineas.Desc_articulo_traduccion], T1.[PresupuestosVentaLineas.Ref_articulo_persona], T1.[PresupuestosVentaLineas.Desc_ref_articulo_persona], T1.[PresupuestosVentaLineas.Peso_bruto], T1.[PresupuestosVentaLineas.Peso_neto], T1.[PresupuestosVentaLineas.Desc_do], T1.[PresupuestosVentaLineas.Fk_do], T1.[PresupuestosVentaLineas.Expediente_serie], T1.[PresupuestosVentaLineas.Expediente_numero], T1.[PresupuestosVentaLineas.Fk_ficha_tecnica], T1.[PresupuestosVentaLineas.Cantidad_por_bulto], T1.[PresupuestosVentaLineas.Desc_ficha_tecnica])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaLineas_Id, 
            T.Serie AS PresupuestosVentaLineas_Serie, 
            T.Numero AS PresupuestosVentaLineas_Numero, 
            T.Linea AS PresupuestosVentaLineas_Linea, 
            T.Codigo_cliente AS [PresupuestosVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS PresupuestosVentaLineas_NombreCompleto, 
            T.Fk_articulo AS [PresupuestosVentaLineas.Fk_articulo], 
            T.Articulo_descripcion AS [PresupuestosVentaLineas.Articulo_descripcion], 
            T.Precio_tarifa AS [PresupuestosVentaLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [PresupuestosVentaLineas.Precio_con_dtos_linea], 
            T.No_inventariable AS [PresupuestosVentaLineas.No_inventariable], 
            T.Fk_articulo_kit AS [PresupuestosVentaLineas.Fk_articulo_kit], 
            T.Linea_kit AS [PresupuestosVentaLineas.Linea_kit], 
            T.Precio_coste_articulo AS [PresupuestosVentaLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [PresupuestosVentaLineas.Precio_bruto], 
            T.Precio_neto AS [PresupuestosVentaLineas.Precio_neto], 
            T.Bultos AS PresupuestosVentaLineas_Bultos, 
            T.Cantidad AS PresupuestosVentaLineas_Cantidad, 
            T.Importe_bruto AS [PresupuestosVentaLineas.Importe_bruto], 
            T.Imp_dto_pp AS [PresupuestosVentaLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [PresupuestosVentaLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [PresupuestosVentaLineas.Valor_dto1], 
            T.Importe_dto1 AS [PresupuestosVentaLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [PresupuestosVentaLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [PresupuestosVentaLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [PresupuestosVentaLineas.Valor_dto2], 
            T.Importe_dto2 AS [PresupuestosVentaLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [PresupuestosVentaLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [PresupuestosVentaLineas.Valor_comision1], 
            T.Importe_comision1 AS [PresupuestosVentaLineas.Importe_comision1], 
            T.Valor_comision2 AS [PresupuestosVentaLineas.Valor_comision2], 
            T.Importe_comision2 AS [PresupuestosVentaLineas.Importe_comision2], 
            T.Importe_base AS [PresupuestosVentaLineas.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaLineas.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaLineas.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaLineas.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaLineas.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaLineas.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [PresupuestosVentaLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [PresupuestosVentaLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [PresupuestosVentaLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [PresupuestosVentaLineas.Centro_analitico2], 
            T.Codigo_iva AS [PresupuestosVentaLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [PresupuestosVentaLineas.Aplicacion_irpf], 
            T.Cantidad_anulada AS [PresupuestosVentaLineas.Cantidad_anulada], 
            T.Observaciones AS PresupuestosVentaLineas_Observaciones, 
            T.Observaciones_internas AS [PresupuestosVentaLineas.Observaciones_internas], 
            T.Orden AS PresupuestosVentaLineas_Orden, 
            T.Descripcion_dto1 AS [PresupuestosVentaLineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [PresupuestosVentaLineas.Descripcion_dto2], 
            T.Promocion AS PresupuestosVentaLineas_Promocion, 
            T.PVP AS PresupuestosVentaLineas_PVP, 
            T.Importe_impuestos_incluidos AS [PresupuestosVentaLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [PresupuestosVentaLineas.Importe_neto], 
            T.Fk_expediente AS [PresupuestosVentaLineas.Fk_expediente], 
            T.Serie_expediente AS [PresupuestosVentaLineas.Serie_expediente], 
            T.Numero_expediente AS [PresupuestosVentaLineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [PresupuestosVentaLineas.Tarifa_iva_incluido], 
            T.Fk_codigo_arancelario AS [PresupuestosVentaLineas.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [PresupuestosVentaLineas.Desc_codigo_arancelario], 
            T.Fk_color AS [PresupuestosVentaLineas.Fk_color], 
            T.Desc_color AS [PresupuestosVentaLineas.Desc_color], 
            T.Grado_alcoholico AS [PresupuestosVentaLineas.Grado_alcoholico], 
            T.Aux_codigo AS [PresupuestosVentaLineas.Aux_codigo], 
            T.Fk_articulo_tipo AS [PresupuestosVentaLineas.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [PresupuestosVentaLineas.Fk_articulo_agrupacion], 
            T.Desc_art_agrupacion AS [PresupuestosVentaLineas.Desc_art_agrupacion], 
            T.Capacidad AS PresupuestosVentaLineas_Capacidad, 
            T.Desc_articulo_traduccion AS [PresupuestosVentaLineas.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [PresupuestosVentaLineas.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [PresupuestosVentaLineas.Desc_ref_articulo_persona], 
            T.Peso_bruto AS [PresupuestosVentaLineas.Peso_bruto], 
            T.Peso_neto AS [PresupuestosVentaLineas.Peso_neto], 
            T.Desc_do AS [PresupuestosVentaLineas.Desc_do], 
            T.Fk_do AS [PresupuestosVentaLineas.Fk_do], 
            T.Expediente_serie AS [PresupuestosVentaLineas.Expediente_serie], 
            T.Expediente_numero AS [PresupuestosVentaLineas.Expediente_numero], 
            T.Fk_ficha_tecnica AS [PresupuestosVentaLineas.Fk_ficha_tecnica], 
            T.Cantidad_por_bulto AS [PresupuestosVentaLineas.Cantidad_por_bulto], 
            T.Desc_ficha_tecnica AS [PresupuestosVentaLineas.Desc_ficha_tecnica], 
            True AS _from0
        FROM Entities.PresupuestosVentaLineas AS T
    ) AS T1");

            // The key is the container-qualified name of the store extent that this view fills,
            // and the query view's FROM names that same extent. The key has to match that extent
            // name exactly, because it is how the view is attached to its extent. If the container
            // or table is renamed, this key and the query view's FROM clause must change together.
            // ToString is called once, after the single Append, so the returned value is the
            // complete view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PresupuestosVentaLineas", builder.ToString());
        }
    
        /// <summary>
        /// Gets the view for the entity set PresupuestosVentaLineas, built from the store extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1273()
        {
            
            // The starting capacity of 9960 is, again, only a buffer size hint and has no effect
            // on the result. The aliases here use the singular prefix PresupuestosVentaLinea,
            // while the store view uses the plural PresupuestosVentaLineas. A rename or search
            // across both views must therefore cover both spellings. Worked trace:
            // T.Codigo_cliente becomes [PresupuestosVentaLinea.Codigo_cliente], and as the fifth
            // constructor argument it fills the fifth member declared on the entity type. If that
            // argument were swapped with NombreCompleto, each value would land in the other's
            // property, and nothing would fail unless their types differ.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9960);
            // This is the query view: each SolrelorModel.PresupuestosVentaLinea entity is built
            // from a row of the store extent SolrelorModelStoreContainer.PresupuestosVentaLineas,
            // so this is what reading quote lines runs. The entity type name is singular while the
            // set and table names are plural, and the aliases follow the type name. The
            // constructor takes its arguments by position, not by alias. The T1 columns must
            // therefore stay in the member order declared for the entity type. Moving one hands
            // every later value to the wrong property, or makes the view invalid where the types
            // differ. The view has no WHERE and no join, so every row yields exactly one entity. A
            // column added to the table or entity has to be added here and in the store view, at
            // the same position in both.
            builder.Append(@"
    SELECT VALUE -- Constructing PresupuestosVentaLineas
        [SolrelorModel.PresupuestosVentaLinea](T1.PresupuestosVentaLinea_Id, T1.PresupuestosVentaLinea_Serie, T1.PresupuestosVentaLinea_Numero, T1.PresupuestosVentaLinea_Linea, T1.[PresupuestosVentaLinea.Codigo_cliente], T1.PresupuestosVentaLinea_NombreCompleto, T1.[PresupuestosVentaLinea.Fk_articulo], T1.[PresupuestosVentaLinea.Articulo_descripcion], T1.[PresupuestosVentaLinea.Precio_tarifa], T1.[PresupuestosVentaLinea.Precio_con_dtos_linea], T1.[PresupuestosVentaLinea.No_inventariable], T1.[PresupuestosVentaLinea.Fk_articulo_kit], T1.[PresupuestosVentaLinea.Linea_kit], T1.[PresupuestosVentaLinea.Precio_coste_articulo], T1.[PresupuestosVentaLinea.Precio_bruto], T1.[PresupuestosVentaLinea.Precio_neto], T1.PresupuestosVentaLinea_Bultos, T1.PresupuestosVentaLinea_Cantidad, T1.[PresupuestosVentaLinea.Importe_bruto], T1.[PresupuestosVentaLinea.Imp_dto_pp], T1.[PresupuestosVentaLinea.Imp_dto_esp], T1.[PresupuestosVentaLinea.Tipo_calculo_dto1], T1.[PresupuestosVentaLinea.Valor_dto1], T1.[PresupuestosVentaLinea.Importe_dto1], T1.[PresupuestosVentaLinea.Tipo_calculo_dto2], T1.[PresupuestosVentaLinea.Aplicacion_dto2], T1.[PresupuestosVentaLinea.Valor_dto2], T1.[PresupuestosVentaLinea.Importe_dto2], T1.[PresupuestosVentaLinea.Tipo_calculo_comisiones], T1.[PresupuestosVentaLinea.Valor_comision1], T1.[PresupuestosVentaLinea.Importe_comision1], T1.[PresupuestosVentaLinea.Valor_comision2], T1.[PresupuestosVentaLinea.Importe_comision2], T1.[PresupuestosVentaLinea.Importe_base], T1.[PresupuestosVentaLinea.Valor_iva], T1.[PresupuestosVentaLinea.Importe_iva], T1.[PresupuestosVentaLinea.Valor_recargo], T1.[PresupuestosVentaLinea.Importe_recargo], T1.[PresupuestosVentaLinea.Valor_irpf], T1.[PresupuestosVentaLinea.Importe_irpf], T1.[PresupuestosVentaLinea.Importe_otros_impuestos], T1.[PresupuestosVentaLinea.Importe_total_linea], T1.[PresupuestosVentaLinea.Centro_analitico1], T1.[PresupuestosVentaLinea.Centro_analitico2], T1.[PresupuestosVentaLinea.Codigo_iva], T1.[PresupuestosVentaLinea.Aplicacion_irpf], T1.[PresupuestosVentaLinea.Cantidad_anulada], T1.PresupuestosVentaLinea_Observaciones, T1.[PresupuestosVentaLinea.Observaciones_internas], T1.PresupuestosVentaLinea_Orden, T1.[PresupuestosVentaLinea.Descripcion_dto1], T1.[PresupuestosVentaLinea.Descripcion_dto2], T1.PresupuestosVentaLinea_Promocion, T1.PresupuestosVentaLinea_PVP, T1.[PresupuestosVentaLinea.Importe_impuestos_incluidos], T1.[PresupuestosVentaLinea.Importe_neto], T1.[PresupuestosVentaLinea.Fk_expediente], T1.[PresupuestosVentaLinea.Serie_expediente], T1.[PresupuestosVentaLinea.Numero_expediente], T1.[PresupuestosVentaLinea.Tarifa_iva_incluido], T1.[PresupuestosVentaLinea.Fk_codigo_arancelario], T1.[PresupuestosVentaLinea.Desc_codigo_arancelario], T1.[PresupuestosVentaLinea.Fk_color], T1.[PresupuestosVentaLinea.Desc_color], T1.[PresupuestosVentaLinea.Grado_alcoholico], T1.[PresupuestosVentaLinea.Aux_codigo], T1.[PresupuestosVentaLinea.Fk_articulo_tipo], T1.[PresupuestosVentaLinea.Fk_articulo_agrupacion], T1.[PresupuestosVentaLinea.Desc_art_agrupacion], T1.PresupuestosVentaLinea_Capacidad, T1.[PresupuestosVentaLinea.Desc_articulo_traduccion], T1.[PresupuestosVentaLinea.Ref_articulo_persona], T1.[PresupuestosVentaLinea.Desc_ref_articulo_persona], T1.[PresupuestosVentaLinea.Peso_bruto], T1.[PresupuestosVentaLinea.Peso_neto], T1.[PresupuestosVentaLinea.Desc_do], T1.[PresupuestosVentaLinea.Fk_do], T1.[PresupuestosVentaLinea.Expediente_serie], T1.[PresupuestosVentaLinea.Expediente_numero], T1.[PresupuestosVentaLinea.Fk_ficha_tecnica], T1.[PresupuestosVentaLinea.Cantidad_por_bulto], T1.[PresupuestosVentaLinea.Desc_ficha_tecnica])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaLinea_Id, 
            T.Serie AS PresupuestosVentaLinea_Serie, 
            T.Numero AS PresupuestosVentaLinea_Numero, 
            T.Linea AS PresupuestosVentaLinea_Linea, 
            T.Codigo_cliente AS [PresupuestosVentaLinea.Codigo_cliente], 
            T.NombreCompleto AS PresupuestosVentaLinea_NombreCompleto, 
            T.Fk_articulo AS [PresupuestosVentaLinea.Fk_articulo], 
            T.Articulo_descripcion AS [PresupuestosVentaLinea.Articulo_descripcion], 
            T.Precio_tarifa AS [PresupuestosVentaLinea.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [PresupuestosVentaLinea.Precio_con_dtos_linea], 
            T.No_inventariable AS [PresupuestosVentaLinea.No_inventariable], 
            T.Fk_articulo_kit AS [PresupuestosVentaLinea.Fk_articulo_kit], 
            T.Linea_kit AS [PresupuestosVentaLinea.Linea_kit], 
            T.Precio_coste_articulo AS [PresupuestosVentaLinea.Precio_coste_articulo], 
            T.Precio_bruto AS [PresupuestosVentaLinea.Precio_bruto], 
            T.Precio_neto AS [PresupuestosVentaLinea.Precio_neto], 
            T.Bultos AS PresupuestosVentaLinea_Bultos, 
            T.Cantidad AS PresupuestosVentaLinea_Cantidad, 
            T.Importe_bruto AS [PresupuestosVentaLinea.Importe_bruto], 
            T.Imp_dto_pp AS [PresupuestosVentaLinea.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaLinea.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [PresupuestosVentaLinea.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [PresupuestosVentaLinea.Valor_dto1], 
            T.Importe_dto1 AS [PresupuestosVentaLinea.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [PresupuestosVentaLinea.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [PresupuestosVentaLinea.Aplicacion_dto2], 
            T.Valor_dto2 AS [PresupuestosVentaLinea.Valor_dto2], 
            T.Importe_dto2 AS [PresupuestosVentaLinea.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [PresupuestosVentaLinea.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [PresupuestosVentaLinea.Valor_comision1], 
            T.Importe_comision1 AS [PresupuestosVentaLinea.Importe_comision1], 
            T.Valor_comision2 AS [PresupuestosVentaLinea.Valor_comision2], 
            T.Importe_comision2 AS [PresupuestosVentaLinea.Importe_comision2], 
            T.Importe_base AS [PresupuestosVentaLinea.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaLinea.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaLinea.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaLinea.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaLinea.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaLinea.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaLinea.Importe_irpf], 
            T.Importe_otros_impuestos AS [PresupuestosVentaLinea.Importe_otros_impuestos], 
            T.Importe_total_linea AS [PresupuestosVentaLinea.Importe_total_linea], 
            T.Centro_analitico1 AS [PresupuestosVentaLinea.Centro_analitico1], 
            T.Centro_analitico2 AS [PresupuestosVentaLinea.Centro_analitico2], 
            T.Codigo_iva AS [PresupuestosVentaLinea.Codigo_iva], 
            T.Aplicacion_irpf AS [PresupuestosVentaLinea.Aplicacion_irpf], 
            T.Cantidad_anulada AS [PresupuestosVentaLinea.Cantidad_anulada], 
            T.Observaciones AS PresupuestosVentaLinea_Observaciones, 
            T.Observaciones_internas AS [PresupuestosVentaLinea.Observaciones_internas], 
            T.Orden AS PresupuestosVentaLinea_Orden, 
            T.Descripcion_dto1 AS [PresupuestosVentaLinea.Descripcion_dto1], 
            T.Descripcion_dto2 AS [PresupuestosVentaLinea.Descripcion_dto2], 
            T.Promocion AS PresupuestosVentaLinea_Promocion, 
            T.PVP AS PresupuestosVentaLinea_PVP, 
            T.Importe_impuestos_incluidos AS [PresupuestosVentaLinea.Importe_impuestos_incluidos], 
            T.Importe_neto AS [PresupuestosVentaLinea.Importe_neto], 
            T.Fk_expediente AS [PresupuestosVentaLinea.Fk_expediente], 
            T.Serie_expediente AS [PresupuestosVentaLinea.Serie_expediente], 
            T.Numero_expediente AS [PresupuestosVentaLinea.Numero_expediente], 
            T.Tarifa_iva_incluido AS [PresupuestosVentaLinea.Tarifa_iva_incluido], 
            T.Fk_codigo_arancelario AS [PresupuestosVentaLinea.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [PresupuestosVentaLinea.Desc_codigo_arancelario], 
            T.Fk_color AS [PresupuestosVentaLinea.Fk_color], 
            T.Desc_color AS [PresupuestosVentaLinea.Desc_color], 
            T.Grado_alcoholico AS [PresupuestosVentaLinea.Grado_alcoholico], 
            T.Aux_codigo AS [PresupuestosVentaLinea.Aux_codigo], 
            T.Fk_articulo_tipo AS [PresupuestosVentaLinea.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [PresupuestosVentaLinea.Fk_articulo_agrupacion], 
            T.Desc_art_agrupacion AS [PresupuestosVentaLinea.Desc_art_agrupacion], 
            T.Capacidad AS PresupuestosVentaLinea_Capacidad, 
            T.Desc_articulo_traduccion AS [PresupuestosVentaLinea.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [PresupuestosVentaLinea.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [PresupuestosVentaLinea.Desc_ref_articulo_persona], 
            T.Peso_bruto AS [PresupuestosVentaLinea.Peso_bruto], 
            T.Peso_neto AS [PresupuestosVentaLinea.Peso_neto], 
            T.Desc_do AS [PresupuestosVentaLinea.Desc_do], 
            T.Fk_do AS [PresupuestosVentaLinea.Fk_do], 
            T.Expediente_serie AS [PresupuestosVentaLinea.Expediente_serie], 
            T.Expediente_numero AS [PresupuestosVentaLinea.Expediente_numero], 
            T.Fk_ficha_tecnica AS [PresupuestosVentaLinea.Fk_ficha_tecnica], 
            T.Cantidad_por_bulto AS [PresupuestosVentaLinea.Cantidad_por_bulto], 
            T.Desc_ficha_tecnica AS [PresupuestosVentaLinea.Desc_ficha_tecnica], 
            True AS _from0
        FROM SolrelorModelStoreContainer.PresupuestosVentaLineas AS T
    ) AS T1");

            // The key names the entity set Entities.PresupuestosVentaLineas, the same name the
            // update view reads in its FROM clause. Renaming the entity container means changing
            // this key and that FROM clause together; otherwise the update view reads from a set
            // that no view defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaLineas", builder.ToString());
        }
    }
    
    #pragma warning restore 1591
}
