/*
 * Supplies Entity Framework with ready-made mapping views for six entity sets, so the runtime can
 * read these entities without building their views from the mapping itself. Each method returns a
 * pair. The key names an entity set in the Entities container, and the value is an Entity SQL
 * query over the SolrelorModelStoreContainer table of the same name. Every query has the same two
 * layers. An inner SELECT renames each store column to a dotted alias, and an outer SELECT VALUE
 * passes those aliases, in order, to the entity type's constructor. None of the queries filter,
 * join or compute anything, so each table row yields exactly one entity. The methods share no
 * state and do not depend on being called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// A class representing all entity sets and association sets defined in the conceptual schema of the current data model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Plantillas_hom_lineas by copying six store columns straight
        /// into the entity, from Id through Num_puntos, with no conversion or calculation on the
        /// way.
        /// </summary>
        private KeyValuePair<string, string> GetView719()
        {
            // The key string must match the entity set name as the conceptual model declares it,
            // since the runtime pairs this query with the set by that name. The value is an
            // ordinary verbatim string, so quotes or braces inside it are never interpreted by C#.
            // For example, a row whose Pc_desde column holds 10 reaches the entity as the fourth
            // constructor argument through the alias [Plantillas_hom_lineas.Pc_desde]. The
            // brackets are needed because the alias contains a dot.
            return new KeyValuePair<string, string>("Entities.Plantillas_hom_lineas", @"
    SELECT VALUE -- Constructing Plantillas_hom_lineas
        [SolrelorModel.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[Plantillas_hom_lineas.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[Plantillas_hom_lineas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantillas_hom_lineas.Num_puntos])
    FROM (
        SELECT 
            T.Id AS [Plantillas_hom_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], 
            T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], 
            T.Pc_hasta AS [Plantillas_hom_lineas.Pc_hasta], 
            T.Num_puntos AS [Plantillas_hom_lineas.Num_puntos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantillas_hom_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads Plantillas_homologacion with only two columns, Codigo and Descripcion. Any further
        /// column added to the table is not selected, so it stays invisible to the entity until the
        /// view is regenerated.
        /// </summary>
        private KeyValuePair<string, string> GetView720()
        {
            // The outer query refers to each column as T1 plus the full dotted alias. If an alias
            // in the inner SELECT is renamed without changing the matching T1 reference, the query
            // breaks only when Entity Framework parses the view. The C# build still succeeds
            // because the query is just text.
            return new KeyValuePair<string, string>("Entities.Plantillas_homologacion", @"
    SELECT VALUE -- Constructing Plantillas_homologacion
        [SolrelorModel.Plantillas_homologacion](T1.[Plantillas_homologacion.Codigo], T1.[Plantillas_homologacion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantillas_homologacion.Codigo], 
            T.Descripcion AS [Plantillas_homologacion.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantillas_homologacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Alb_venta_lineas has far more columns than the other views here, yet the query is still
        /// a plain column-for-column copy of the store table. No amount is derived in the view. For
        /// example, Importe_total_linea is read exactly as stored and is not built from
        /// Importe_base plus Importe_iva, and Precio_con_dtos_linea is not computed from
        /// Precio_bruto and the discount values. Mixed-case names such as Cantidad_con_Tara, SSCCs
        /// and PVP keep their exact spelling in both the alias and the constructor reference.
        /// </summary>
        private KeyValuePair<string, string> GetView721()
        {
            // The constructor's argument list must follow the property order of
            // SolrelorModel.Alb_venta_lineas in the conceptual model, not the table's column order.
            // Many neighbouring arguments share a type, such as Importe_dto1 and Importe_dto2 or
            // Valor_comision1 and Valor_comision2. A swapped pair would still load without error
            // but put each amount in the other property. Regenerate the view after any model
            // change rather than editing this list by hand, because the C# compiler only sees a
            // string and cannot catch a mismatch.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas", @"
    SELECT VALUE -- Constructing Alb_venta_lineas
        [SolrelorModel.Alb_venta_lineas](T1.[Alb_venta_lineas.Id], T1.[Alb_venta_lineas.Serie], T1.[Alb_venta_lineas.Numero], T1.[Alb_venta_lineas.Linea], T1.[Alb_venta_lineas.Fk_articulo], T1.[Alb_venta_lineas.Articulo_descripcion], T1.[Alb_venta_lineas.No_inventariable], T1.[Alb_venta_lineas.Fk_articulo_kit], T1.[Alb_venta_lineas.Linea_kit], T1.[Alb_venta_lineas.Precio_coste_articulo], T1.[Alb_venta_lineas.Precio_bruto], T1.[Alb_venta_lineas.Precio_neto], T1.[Alb_venta_lineas.Bultos], T1.[Alb_venta_lineas.Cantidad], T1.[Alb_venta_lineas.Importe_bruto], T1.[Alb_venta_lineas.Imp_dto_pp], T1.[Alb_venta_lineas.Imp_dto_esp], T1.[Alb_venta_lineas.Tipo_calculo_dto1], T1.[Alb_venta_lineas.Valor_dto1], T1.[Alb_venta_lineas.Importe_dto1], T1.[Alb_venta_lineas.Tipo_calculo_dto2], T1.[Alb_venta_lineas.Aplicacion_dto2], T1.[Alb_venta_lineas.Valor_dto2], T1.[Alb_venta_lineas.Importe_dto2], T1.[Alb_venta_lineas.Tipo_calculo_comisiones], T1.[Alb_venta_lineas.Valor_comision1], T1.[Alb_venta_lineas.Importe_comision1], T1.[Alb_venta_lineas.Valor_comision2], T1.[Alb_venta_lineas.Importe_comision2], T1.[Alb_venta_lineas.Importe_base], T1.[Alb_venta_lineas.Valor_iva], T1.[Alb_venta_lineas.Importe_iva], T1.[Alb_venta_lineas.Valor_recargo], T1.[Alb_venta_lineas.Importe_recargo], T1.[Alb_venta_lineas.Valor_irpf], T1.[Alb_venta_lineas.Importe_irpf], T1.[Alb_venta_lineas.Importe_otros_impuestos], T1.[Alb_venta_lineas.Importe_total_linea], T1.[Alb_venta_lineas.Centro_analitico1], T1.[Alb_venta_lineas.Centro_analitico2], T1.[Alb_venta_lineas.Codigo_iva], T1.[Alb_venta_lineas.Aplicacion_irpf], T1.[Alb_venta_lineas.Tipo_doc_asociado], T1.[Alb_venta_lineas.Serie_doc_asociado], T1.[Alb_venta_lineas.Numero_doc_asociado], T1.[Alb_venta_lineas.Id_doc_asociado], T1.[Alb_venta_lineas.Cantidad_anulada], T1.[Alb_venta_lineas.Anular_restante], T1.[Alb_venta_lineas.Observaciones], T1.[Alb_venta_lineas.Orden], T1.[Alb_venta_lineas.Fk_cuenta_contable], T1.[Alb_venta_lineas.Peso_bruto], T1.[Alb_venta_lineas.Peso_neto], T1.[Alb_venta_lineas.Descripcion_dto1], T1.[Alb_venta_lineas.Descripcion_dto2], T1.[Alb_venta_lineas.Promocion], T1.[Alb_venta_lineas.PVP], T1.[Alb_venta_lineas.Importe_impuestos_incluidos], T1.[Alb_venta_lineas.Importe_neto], T1.[Alb_venta_lineas.Fk_expediente], T1.[Alb_venta_lineas.Serie_expediente], T1.[Alb_venta_lineas.Numero_expediente], T1.[Alb_venta_lineas.Tarifa_iva_incluido], T1.[Alb_venta_lineas.Num_pales], T1.[Alb_venta_lineas.Num_pisos_pale], T1.[Alb_venta_lineas.Precio_tarifa], T1.[Alb_venta_lineas.Precio_con_dtos_linea], T1.[Alb_venta_lineas.Cantidad_por_bulto], T1.[Alb_venta_lineas.Cantidad2], T1.[Alb_venta_lineas.Precio2], T1.[Alb_venta_lineas.Remesa_gasoil], T1.[Alb_venta_lineas.Cantidad_con_Tara], T1.[Alb_venta_lineas.Cantidad_tara], T1.[Alb_venta_lineas.Observaciones_internas], T1.[Alb_venta_lineas.SSCCs], T1.[Alb_venta_lineas.Automatica], T1.[Alb_venta_lineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas.Id], 
            T.Serie AS [Alb_venta_lineas.Serie], 
            T.Numero AS [Alb_venta_lineas.Numero], 
            T.Linea AS [Alb_venta_lineas.Linea], 
            T.Fk_articulo AS [Alb_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Alb_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Alb_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Alb_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Alb_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Alb_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Alb_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Alb_venta_lineas.Precio_neto], 
            T.Bultos AS [Alb_venta_lineas.Bultos], 
            T.Cantidad AS [Alb_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Alb_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Alb_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Alb_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Alb_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Alb_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Alb_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Alb_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Alb_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Alb_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Alb_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Alb_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Alb_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Alb_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Alb_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Alb_venta_lineas.Importe_base], 
            T.Valor_iva AS [Alb_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Alb_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Alb_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Alb_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Alb_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Alb_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Alb_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Alb_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Alb_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Alb_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Alb_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Alb_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Alb_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Alb_venta_lineas.Anular_restante], 
            T.Observaciones AS [Alb_venta_lineas.Observaciones], 
            T.Orden AS [Alb_venta_lineas.Orden], 
            T.Fk_cuenta_contable AS [Alb_venta_lineas.Fk_cuenta_contable], 
            T.Peso_bruto AS [Alb_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Alb_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Alb_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Alb_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Alb_venta_lineas.Promocion], 
            T.PVP AS [Alb_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Alb_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Alb_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Alb_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Alb_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Alb_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Alb_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Alb_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Alb_venta_lineas.Num_pisos_pale], 
            T.Precio_tarifa AS [Alb_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Alb_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Alb_venta_lineas.Cantidad_por_bulto], 
            T.Cantidad2 AS [Alb_venta_lineas.Cantidad2], 
            T.Precio2 AS [Alb_venta_lineas.Precio2], 
            T.Remesa_gasoil AS [Alb_venta_lineas.Remesa_gasoil], 
            T.Cantidad_con_Tara AS [Alb_venta_lineas.Cantidad_con_Tara], 
            T.Cantidad_tara AS [Alb_venta_lineas.Cantidad_tara], 
            T.Observaciones_internas AS [Alb_venta_lineas.Observaciones_internas], 
            T.SSCCs AS [Alb_venta_lineas.SSCCs], 
            T.Automatica AS [Alb_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Alb_venta_lineas.Importe_base_incrementado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads sixteen columns of Alb_venta_lineas_impuestos, from Id through Importe_total. The
        /// fk_Id_linea column is copied as a plain scalar property. The view builds no relationship
        /// or navigation from it and does not check that a matching line exists.
        /// </summary>
        private KeyValuePair<string, string> GetView722()
        {
            // Several column names here also appear in the Alb_venta_lineas view, such as
            // Codigo_iva, Importe_iva and Aplicacion_irpf. Each alias is qualified by its own
            // entity set prefix, so the two views never share an alias. A constructor reference
            // copied from the other view without changing its prefix would name an alias that this
            // inner SELECT does not define, and the view would fail when parsed.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_lineas_impuestos
        [SolrelorModel.Alb_venta_lineas_impuestos](T1.[Alb_venta_lineas_impuestos.Id], T1.[Alb_venta_lineas_impuestos.fk_Id_linea], T1.[Alb_venta_lineas_impuestos.Codigo_impuesto], T1.[Alb_venta_lineas_impuestos.Cantidad], T1.[Alb_venta_lineas_impuestos.Tipo_valor], T1.[Alb_venta_lineas_impuestos.Valor_impuesto], T1.[Alb_venta_lineas_impuestos.Importe_base], T1.[Alb_venta_lineas_impuestos.Codigo_iva], T1.[Alb_venta_lineas_impuestos.Valor_iva], T1.[Alb_venta_lineas_impuestos.Importe_iva], T1.[Alb_venta_lineas_impuestos.Valor_recargo], T1.[Alb_venta_lineas_impuestos.Importe_recargo], T1.[Alb_venta_lineas_impuestos.Valor_irpf], T1.[Alb_venta_lineas_impuestos.Importe_irpf], T1.[Alb_venta_lineas_impuestos.Aplicacion_irpf], T1.[Alb_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Alb_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Alb_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Alb_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Alb_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Alb_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Alb_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Alb_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Alb_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Alb_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Alb_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_lineas_impuestos AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads Alb_venta_lineas_lotes in full with nine columns, including both Pmp and Pmp_lote
        /// as separate properties. Neither is computed from Precio_coste_lote or Cantidad in this
        /// view, and each simply carries whatever the table holds for that row.
        /// </summary>
        private KeyValuePair<string, string> GetView723()
        {
            // Constructor arguments are matched by position, not by name. Almacen must stay third
            // and Lote fourth. For example, a row with Almacen 2 gives an entity whose Almacen is
            // 2 only while the T1 references stay in the order the entity type declares its
            // properties. Swapping two references that happen to share a type would still load,
            // but with the values exchanged.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Alb_venta_lineas_lotes
        [SolrelorModel.Alb_venta_lineas_lotes](T1.[Alb_venta_lineas_lotes.Id], T1.[Alb_venta_lineas_lotes.fk_Id_linea], T1.[Alb_venta_lineas_lotes.Almacen], T1.[Alb_venta_lineas_lotes.Lote], T1.[Alb_venta_lineas_lotes.Lote_etiqueta], T1.[Alb_venta_lineas_lotes.Precio_coste_lote], T1.[Alb_venta_lineas_lotes.Cantidad], T1.[Alb_venta_lineas_lotes.Pmp], T1.[Alb_venta_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Alb_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Alb_venta_lineas_lotes.Almacen], 
            T.Lote AS [Alb_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Alb_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Alb_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Alb_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Alb_venta_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Alb_venta_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_lineas_lotes AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads Alb_venta_repartos, whose column names mix lowercase (id, fk_codigo_reparto,
        /// importe, fk_linea) with a capitalised Porcentaje. The aliases keep that exact spelling,
        /// and the key column here is id rather than the Id used by the other views.
        /// </summary>
        private KeyValuePair<string, string> GetView724()
        {
            // Five columns are copied as stored. importe and Porcentaje are independent
            // properties, so the view neither recomputes one from the other nor checks that they
            // agree. A row with importe 50 and Porcentaje 25 reaches the entity with both values
            // unchanged, as fourth and fifth in the order id, fk_codigo_reparto, importe,
            // fk_linea, Porcentaje, with importe third and Porcentaje fifth.
            return new KeyValuePair<string, string>("Entities.Alb_venta_repartos", @"
    SELECT VALUE -- Constructing Alb_venta_repartos
        [SolrelorModel.Alb_venta_repartos](T1.[Alb_venta_repartos.id], T1.[Alb_venta_repartos.fk_codigo_reparto], T1.[Alb_venta_repartos.importe], T1.[Alb_venta_repartos.fk_linea], T1.[Alb_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_venta_repartos.id], 
            T.fk_codigo_reparto AS [Alb_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_venta_repartos.importe], 
            T.fk_linea AS [Alb_venta_repartos.fk_linea], 
            T.Porcentaje AS [Alb_venta_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_repartos AS T
    ) AS T1");
        }
    }
}
