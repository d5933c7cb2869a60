/*
 * Supplies Entity SQL view definitions for five entity sets, one per private method. Each method
 * returns a pair: the key names the conceptual entity set, and the value is the query text that
 * builds that set's entities from a same-named store entity set. Every query has the same shape.
 * An inner SELECT reads each store column of T and renames it to a dotted alias, and the outer
 * SELECT VALUE passes those aliases, in order, to the entity type's constructor. No method reads
 * or writes fields, so the methods share no state, need no call order, and each call yields a
 * string with identical content.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Linq;

    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {   
        /// <summary>
        /// Builds the view for the Entities.Ped_venta_lineas set: one Ped_venta_lineas entity per
        /// row of the store set, with 72 properties copied column for column and no filter, join or
        /// computed value. With no WHERE clause, every store row appears in the view, and an empty
        /// store set gives an empty entity set.
        /// </summary>
        private KeyValuePair<string, string> GetView628()
        {
            // The capacity only presizes the buffer for the single Append below. If the query text
            // is edited to be longer, the builder grows on its own, so this number needs no update
            // for correctness; a shorter text just leaves spare capacity.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(7868);
            // The arguments to the SolrelorModel.Ped_venta_lineas constructor are positional. Their
            // order must match the property order of the conceptual entity type exactly, or
            // columns land in the wrong properties, or type checking fails when the view is
            // validated. Any property added to or reordered in the model needs the same change
            // here and in the inner SELECT.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_lineas
        [SolrelorModel.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_articulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inventariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_kit], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_bruto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_venta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.Imp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_dto1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_venta_lineas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1.[Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_lineas.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Valor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otros_impuestos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Centro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_doc_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Cantidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones], T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas.Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_lineas.Numero_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_con_dtos_linea], T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[Ped_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_venta_lineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas.Id], 
            T.Serie AS [Ped_venta_lineas.Serie], 
            T.Numero AS [Ped_venta_lineas.Numero], 
            T.Linea AS [Ped_venta_lineas.Linea], 
            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Ped_venta_lineas.Precio_neto], 
            T.Bultos AS [Ped_venta_lineas.Bultos], 
            T.Cantidad AS [Ped_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Ped_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Ped_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Ped_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Ped_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Ped_venta_lineas.Importe_base], 
            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Ped_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Ped_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], 
            T.Observaciones AS [Ped_venta_lineas.Observaciones], 
            T.Orden AS [Ped_venta_lineas.Orden], 
            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Ped_venta_lineas.Promocion], 
            T.PVP AS [Ped_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Ped_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], 
            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], 
            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], 
            T.Referencia AS [Ped_venta_lineas.Referencia], 
            T.Observaciones_internas AS [Ped_venta_lineas.Observaciones_internas], 
            T.Automatica AS [Ped_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_venta_lineas AS T
    ) AS T1");

            // The text keeps the leading line break and indentation of the verbatim literal, which
            // Entity SQL treats as whitespace. The "-- Constructing" part is an Entity SQL line
            // comment that ends at the line break, so the constructor call must stay on its own
            // line: joining the two lines would comment out the constructor and leave SELECT VALUE
            // with no expression.
            string eSQL = queryBuilder.ToString();
            // The key, container name Entities plus set name, identifies which entity set the
            // paired query defines. The set name happens to match the constructed type
            // Ped_venta_lineas, but they are separate strings and each must be edited if either is
            // renamed.
            return new KeyValuePair<string, string>("Entities.Ped_venta_lineas", eSQL);
        }
        /// <summary>
        /// Builds the view for Entities.Pres_venta_lineas with the same one-row-one-entity shape as
        /// GetView628, but for a type with 62 properties. It lacks Tipo_doc_asociado,
        /// Serie_doc_asociado, Numero_doc_asociado, Id_doc_asociado, Anular_restante, Num_pales,
        /// Num_pisos_pale, Referencia, Automatica and Importe_base_incrementado, and its shared
        /// properties follow a different order.
        /// </summary>
        private KeyValuePair<string, string> GetView629()
        {
            // Presizes the buffer for the single append; the capacity is smaller than in
            // GetView628 because the query is shorter, and it affects only allocation, not the
            // result.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(6889);
            // Constructor arguments bind by position, so the order below is this type's own
            // property order and cannot be copied from GetView628: Peso_bruto is argument 51 there
            // but argument 56 here, right after Tarifa_iva_incluido. Inner SELECT columns are
            // referenced by alias name, so their order does not drive binding; each alias just has
            // to exist with the spelling used in the constructor call.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Pres_venta_lineas
        [SolrelorModel.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lineas.No_inventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_kit], T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio_bruto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_venta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1], T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lineas.Tipo_calculo_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_lineas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas.Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_expediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres_venta_lineas.Observaciones_internas])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_lineas.Id], 
            T.Serie AS [Pres_venta_lineas.Serie], 
            T.Numero AS [Pres_venta_lineas.Numero], 
            T.Linea AS [Pres_venta_lineas.Linea], 
            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Pres_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Pres_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Pres_venta_lineas.Precio_neto], 
            T.Bultos AS [Pres_venta_lineas.Bultos], 
            T.Cantidad AS [Pres_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Pres_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Pres_venta_lineas.Importe_base], 
            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Pres_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Pres_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Pres_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], 
            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], 
            T.Observaciones AS [Pres_venta_lineas.Observaciones], 
            T.Orden AS [Pres_venta_lineas.Orden], 
            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Pres_venta_lineas.Promocion], 
            T.PVP AS [Pres_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], 
            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], 
            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], 
            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], 
            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], 
            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta_lineas AS T
    ) AS T1");

            // Each alias such as [Pres_venta_lineas.Id] is one bracketed name that contains a dot,
            // not a member access. T1.[...] reads that single column of the derived table T1, so
            // dropping the brackets would turn the reference into a different expression.
            string eSQL = queryBuilder.ToString();
            // The set name in the key matches the store set and entity type read by the query,
            // following the same naming as the other four methods.
            return new KeyValuePair<string, string>("Entities.Pres_venta_lineas", eSQL);
        }
        /// <summary>
        /// Builds the view for Entities.Liquidaciones_lineas_repartos, with six properties copied
        /// from the store set. Unlike the two larger views, it assigns a single literal instead of
        /// using a StringBuilder; both ways end in a plain string, so switching between them
        /// changes nothing for the caller.
        /// </summary>
        private KeyValuePair<string, string> GetView630()
        {
            // The six constructor arguments, in the order id, fk_codigo_reparto, importe,
            // Fk_liquidacion, fk_linea, Porcentaje, follow the type's property order. For example,
            // importe is the third argument and so fills the third property; moving it in the
            // model without moving it here would put that column into another property.
            string eSQL = @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos
        [SolrelorModel.Liquidaciones_lineas_repartos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Liquidaciones_lineas_repartos.id], 
            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], 
            T.importe AS [Liquidaciones_lineas_repartos.importe], 
            T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], 
            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], 
            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_lineas_repartos AS T
    ) AS T1";

            // Returns the literal directly with no intermediate builder, so the caller sees
            // exactly the text above, leading line break included.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_repartos", eSQL);
        }
        /// <summary>
        /// Builds the view for Entities.Libros_grupo_mov: one entity per store row, with six
        /// properties. Its first constructor argument is Movimiento rather than an Id column, so
        /// the property order starts with that column.
        /// </summary>
        private KeyValuePair<string, string> GetView631()
        {
            // The store column Fk_campaña is written as T.[Fk_campaña], while the other columns
            // are plain. The brackets make it an escaped identifier that is read as written, so
            // keep them if the column reference is edited. The alias and the constructor argument
            // T1.[Libros_grupo_mov.Fk_campaña] must spell the name the same way for the outer
            // query to find the column.
            string eSQL = @"
    SELECT VALUE -- Constructing Libros_grupo_mov
        [SolrelorModel.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])
    FROM (
        SELECT 
            T.Movimiento AS [Libros_grupo_mov.Movimiento], 
            T.Fecha AS [Libros_grupo_mov.Fecha], 
            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], 
            T.Observaciones AS [Libros_grupo_mov.Observaciones], 
            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], 
            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Libros_grupo_mov AS T
    ) AS T1";

            // Besides the alias prefixes, the name Libros_grupo_mov appears three times in this
            // method: in the key, the constructed type and the store set. A rename needs each one
            // updated.
            return new KeyValuePair<string, string>("Entities.Libros_grupo_mov", eSQL);
        }
        /// <summary>
        /// Builds the view for Entities.Representante_visita, with eight properties copied one to
        /// one from the store set and no condition, so rows are neither filtered nor combined.
        /// </summary>
        private KeyValuePair<string, string> GetView632()
        {
            // Realizada, Cliente_no_previsto and Es_visita_prevista are passed through unchanged
            // like the other columns. The view has no cast or conversion, so each store column
            // type must already fit its property type.
            string eSQL = @"
    SELECT VALUE -- Constructing Representante_visita
        [SolrelorModel.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_prevista])
    FROM (
        SELECT 
            T.Id AS [Representante_visita.Id], 
            T.Fecha AS [Representante_visita.Fecha], 
            T.Fk_representante AS [Representante_visita.Fk_representante], 
            T.Fk_cliente AS [Representante_visita.Fk_cliente], 
            T.Realizada AS [Representante_visita.Realizada], 
            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], 
            T.Fk_expediente AS [Representante_visita.Fk_expediente], 
            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Representante_visita AS T
    ) AS T1";

            // As in the other methods, the result depends only on the literal, so repeated calls
            // return pairs with equal keys and equal query text.
            return new KeyValuePair<string, string>("Entities.Representante_visita", eSQL);
        }
    }
}
