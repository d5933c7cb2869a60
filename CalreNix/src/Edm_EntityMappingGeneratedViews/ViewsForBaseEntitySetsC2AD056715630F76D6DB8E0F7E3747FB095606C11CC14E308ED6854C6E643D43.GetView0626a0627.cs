/*
 * Supplies the Entity Framework mapping runtime, through an EntityViewContainer subclass, with
 * prebuilt Entity SQL query views for the Fac_compra_lineas and Ped_compra_lineas extents of the
 * Entities container. Each private GetView method builds one query that reads every column of a
 * store table under an alias. It then feeds those aliases, in order, into the conceptual entity's
 * type constructor. The method returns the extent's qualified name paired with that query text.
 * The two methods share no fields and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    #region Contains pre-generated views for all the extents in this container.
    
    /// <summary>
    /// This type helps Entity Framework provide Entity Data Model (EDM) mapping views to the runtime
    /// for the extents of the Entities container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the pre-generated view for the Entities.Fac_compra_lineas extent.
        /// </summary>
        private KeyValuePair<String, String> GetView626()
        {
            // The constructor argument only sets the builder's starting buffer size. If the
            // appended query is longer, StringBuilder grows on its own, so a wrong figure changes
            // allocation only, never the returned text. Since a single Append follows, the builder
            // just carries one literal to ToString.
            StringBuilder builder = new StringBuilder(7531);
            // The verbatim literal is the whole Entity SQL view. The inner SELECT reads the store
            // table SolrelorModelStoreContainer.Fac_compra_lineas as T and renames each column T.X
            // to [Fac_compra_lineas.X]. It also adds the constant column _from0. The outer SELECT
            // VALUE passes those aliases to the [SolrelorModel.Fac_compra_lineas] constructor.
            // Entity SQL type constructors bind arguments by position, not by name. For example,
            // T.Serie becomes [Fac_compra_lineas.Serie], which is the second argument and so fills
            // the entity's second declared property. Adding, removing or reordering a column
            // therefore means editing the alias list and the constructor list together, in the
            // model's property order.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_lineas
        [SolrelorModel.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_lineas.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_lineas.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lineas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lineas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bultos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_compra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_lineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas.Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_compra_lineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac_compra_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[Fac_compra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_lineas.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Importe_irpf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_lineas.Importe_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lineas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_lineas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_compra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_compra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fac_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero], T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_compra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas.Id], 
            T.Serie AS [Fac_compra_lineas.Serie], 
            T.Numero AS [Fac_compra_lineas.Numero], 
            T.Linea AS [Fac_compra_lineas.Linea], 
            T.Fk_articulo AS [Fac_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Fac_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Fac_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Fac_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Fac_compra_lineas.Precio_neto], 
            T.Bultos AS [Fac_compra_lineas.Bultos], 
            T.Cantidad AS [Fac_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Fac_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Fac_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Fac_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Fac_compra_lineas.Importe_base], 
            T.Valor_iva AS [Fac_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Fac_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Fac_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Fac_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Fac_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Fac_compra_lineas.Anular_restante], 
            T.Observaciones AS [Fac_compra_lineas.Observaciones], 
            T.Orden AS [Fac_compra_lineas.Orden], 
            T.Fk_do AS [Fac_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Fac_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Fac_compra_lineas.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [Fac_compra_lineas.Fk_cuenta_contable], 
            T.Promocion AS [Fac_compra_lineas.Promocion], 
            T.PVP AS [Fac_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Fac_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Fac_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], 
            T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], 
            T.Cantidad2 AS [Fac_compra_lineas.Cantidad2], 
            T.Precio2 AS [Fac_compra_lineas.Precio2], 
            T.Observaciones_internas AS [Fac_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2], 
            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_lineas AS T
    ) AS T1");
            // The key names the conceptual extent as container.set, here
            // Entities.Fac_compra_lineas, while the query itself reads the store-side table. The
            // runtime pairs the view with its extent by this key. The string must therefore match
            // the extent name in the Entities container exactly, or the query would be attached to
            // the wrong extent or none.
            return new KeyValuePair<String, String>("Entities.Fac_compra_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the pre-generated view for the Entities.Ped_compra_lineas extent.
        /// </summary>
        private KeyValuePair<String, String> GetView627()
        {
            // As in GetView626, this figure only presizes the builder's buffer and has no effect
            // on the query text. A smaller value would simply make StringBuilder grow when the
            // literal is appended.
            StringBuilder builder = new StringBuilder(7303);
            // This literal follows the same two-level pattern as GetView626, but reads
            // SolrelorModelStoreContainer.Ped_compra_lineas into the
            // [SolrelorModel.Ped_compra_lineas] constructor. Its column set differs. It lacks
            // Fk_do, the Num_eti and Fk_cuenta_contable fields, Fk_persona_tercero, Cantidad2,
            // Precio2 and the Fac_venta fields. In their place it has Grado, Añada, Grado_oficial
            // and the Fecha_ and Hora_ entrega and confirmacion fields. The column Añada is
            // written as T.[Añada] in brackets, matching its bracketed alias, so it is read as a
            // single escaped identifier. Keep the brackets if the line is edited. The positional
            // rule still holds: each alias must sit at the same place in the constructor list as
            // the matching entity property.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_lineas
        [SolrelorModel.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Serie], T1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra_lineas.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra_lineas.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra_lineas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra_lineas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas.Bultos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T1.[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_compra_lineas.Tipo_calculo_dto1], T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_compra_lineas.Importe_dto1], T1.[Ped_compra_lineas.Tipo_calculo_dto2], T1.[Ped_compra_lineas.Aplicacion_dto2], T1.[Ped_compra_lineas.Valor_dto2], T1.[Ped_compra_lineas.Importe_dto2], T1.[Ped_compra_lineas.Tipo_calculo_comisiones], T1.[Ped_compra_lineas.Valor_comision1], T1.[Ped_compra_lineas.Importe_comision1], T1.[Ped_compra_lineas.Valor_comision2], T1.[Ped_compra_lineas.Importe_comision2], T1.[Ped_compra_lineas.Importe_base], T1.[Ped_compra_lineas.Valor_iva], T1.[Ped_compra_lineas.Importe_iva], T1.[Ped_compra_lineas.Valor_recargo], T1.[Ped_compra_lineas.Importe_recargo], T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_compra_lineas.Importe_irpf], T1.[Ped_compra_lineas.Importe_otros_impuestos], T1.[Ped_compra_lineas.Importe_total_linea], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_compra_lineas.Centro_analitico2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_lineas.Aplicacion_irpf], T1.[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lineas.Serie_doc_asociado], T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_lineas.Id_doc_asociado], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra_lineas.Anular_restante], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_lineas.Orden], T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[Ped_compra_lineas.Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_neto], T1.[Ped_compra_lineas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_tarifa], T1.[Ped_compra_lineas.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado], T1.[Ped_compra_lineas.Añada], T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_compra_lineas.Observaciones_internas], T1.[Ped_compra_lineas.Fk_articulo2], T1.[Ped_compra_lineas.Fecha_entrega], T1.[Ped_compra_lineas.Hora_entrega], T1.[Ped_compra_lineas.Fecha_confirmacion], T1.[Ped_compra_lineas.Hora_confirmacion])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_lineas.Id], 
            T.Serie AS [Ped_compra_lineas.Serie], 
            T.Numero AS [Ped_compra_lineas.Numero], 
            T.Linea AS [Ped_compra_lineas.Linea], 
            T.Fk_articulo AS [Ped_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Ped_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Ped_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Ped_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Ped_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Ped_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Ped_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Ped_compra_lineas.Precio_neto], 
            T.Bultos AS [Ped_compra_lineas.Bultos], 
            T.Cantidad AS [Ped_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Ped_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Ped_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Ped_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Ped_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Ped_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Ped_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Ped_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Ped_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Ped_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Ped_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Ped_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Ped_compra_lineas.Importe_base], 
            T.Valor_iva AS [Ped_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Ped_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Ped_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Ped_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Ped_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Ped_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Ped_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Ped_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Ped_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Ped_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Ped_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Ped_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Ped_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Ped_compra_lineas.Anular_restante], 
            T.Observaciones AS [Ped_compra_lineas.Observaciones], 
            T.Orden AS [Ped_compra_lineas.Orden], 
            T.Promocion AS [Ped_compra_lineas.Promocion], 
            T.PVP AS [Ped_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Ped_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Ped_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Ped_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Ped_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Ped_compra_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Ped_compra_lineas.Grado], 
            T.[Añada] AS [Ped_compra_lineas.Añada], 
            T.Grado_oficial AS [Ped_compra_lineas.Grado_oficial], 
            T.Observaciones_internas AS [Ped_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Ped_compra_lineas.Fk_articulo2], 
            T.Fecha_entrega AS [Ped_compra_lineas.Fecha_entrega], 
            T.Hora_entrega AS [Ped_compra_lineas.Hora_entrega], 
            T.Fecha_confirmacion AS [Ped_compra_lineas.Fecha_confirmacion], 
            T.Hora_confirmacion AS [Ped_compra_lineas.Hora_confirmacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_compra_lineas AS T
    ) AS T1");
            // Pairs the Entities.Ped_compra_lineas extent name with the query built above. The key
            // and the FROM clause must refer to the same extent: one on the conceptual side, one
            // on the store side. Reusing another method's key here would give that extent this
            // method's view instead.
            return new KeyValuePair<String, String>("Entities.Ped_compra_lineas", builder.ToString());
        }
    }
    #endregion
}
