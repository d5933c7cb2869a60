/*
 * Supplies the Entity Framework with Entity SQL views for a run of store entity sets, so these
 * views need not be generated when the model loads. Each private GetView method returns a pair
 * whose key names a store set in SolrelorModelStoreContainer and whose value is Entity SQL that
 * rebuilds that set's rows from the same-named set in Entities. Every view has one shape: an inner
 * SELECT renames each conceptual property to a dotted alias and adds a constant _from0 flag, then
 * an outer SELECT VALUE passes those aliases by position to the store type's constructor. The
 * methods share no state and may be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store view for Contratos_venta_ivas by copying each conceptual property
        /// straight across, with no casts, filters or joins, so each conceptual row yields exactly
        /// one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView265()
        {
            // Entity SQL type constructors bind their arguments by position, so the outer list
            // must follow the store type's property order: here the 16 aliases run from Id through
            // Importe_base_irpf in the same order as the inner select. Swapping two entries would
            // feed Importe_iva into the Valor_iva slot, because the alias names play no part in
            // binding.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_ivas", @"
    SELECT VALUE -- Constructing Contratos_venta_ivas
        [SolrelorModel.Store.Contratos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contratos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contratos_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_venta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_ivas.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_ivas.Id], 
            T.Serie AS [Contratos_venta_ivas.Serie], 
            T.Numero AS [Contratos_venta_ivas.Numero], 
            T.Codigo_iva AS [Contratos_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Contratos_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Contratos_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Contratos_venta_ivas.Importe_base], 
            T.Valor_iva AS [Contratos_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Contratos_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Contratos_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Contratos_venta_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for Contratos_venta_lineas, the widest set in this class, and
        /// holds the class's only type conversion and only bracket-escaped source column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView266()
        {
            // CAST(T.Bultos AS [Edm.Decimal]) converts the conceptual Bultos value before it
            // reaches the store constructor, so the store property receives an Edm.Decimal; a
            // conceptual 4 arrives as decimal 4. T.[Añada] is escaped in brackets so the parser
            // reads it as one quoted identifier. The long outer argument list must stay aligned,
            // entry for entry, with the store type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas", @"
    SELECT VALUE -- Constructing Contratos_venta_lineas
        [SolrelorModel.Store.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas.Id], 
            T.Serie AS [Contratos_venta_lineas.Serie], 
            T.Numero AS [Contratos_venta_lineas.Numero], 
            T.Linea AS [Contratos_venta_lineas.Linea], 
            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Contratos_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Contratos_venta_lineas.Precio_neto], 
            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_venta_lineas.Bultos], 
            T.Cantidad AS [Contratos_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Contratos_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Contratos_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Contratos_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Contratos_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Contratos_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Contratos_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Contratos_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Contratos_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Contratos_venta_lineas.Importe_base], 
            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], 
            T.Observaciones AS [Contratos_venta_lineas.Observaciones], 
            T.Orden AS [Contratos_venta_lineas.Orden], 
            T.Promocion AS [Contratos_venta_lineas.Promocion], 
            T.PVP AS [Contratos_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Contratos_venta_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Contratos_venta_lineas.Grado], 
            T.[Añada] AS [Contratos_venta_lineas.Añada], 
            T.Fk_ficha_tecnica AS [Contratos_venta_lineas.Fk_ficha_tecnica], 
            T.Observaciones_internas AS [Contratos_venta_lineas.Observaciones_internas], 
            T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for Contratos_venta_lineas_impuestos. The fk_Id_linea property
        /// keeps the same spelling in the source column, the alias and the constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView267()
        {
            // A source row T supplies each of its 16 properties once, aliased as
            // Contratos_venta_lineas_impuestos followed by the property name. The outer query
            // reads them back as T1.[...]. The brackets are needed because each alias contains a
            // dot, which would otherwise be parsed as member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas_impuestos", @"
    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos
        [SolrelorModel.Store.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Contratos_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Contratos_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for Series_contratos_venta, whose rows carry no Id column. Serie
        /// comes first in the constructor list, so it fills the store type's first property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView268()
        {
            // Ultimo_numero, Cerrada and Report_habitual pass through unchanged. The view adds no
            // default and no WHERE clause, so each conceptual row becomes exactly one store row
            // with the same values.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_venta", @"
    SELECT VALUE -- Constructing Series_contratos_venta
        [SolrelorModel.Store.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_venta.Serie], 
            T.Descripcion AS [Series_contratos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_venta.Cerrada], 
            T.Report_habitual AS [Series_contratos_venta.Report_habitual], 
            True AS _from0
        FROM Entities.Series_contratos_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_articulo_canal, one of several FT sets shaped as an Id, an
        /// Fk_codigo_FT column and one more Fk_ column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView269()
        {
            // The _from0 constant is True for every row, since the view reads a single source. The
            // outer constructor takes only Id, Fk_codigo_FT and Fk_canal, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_canal", @"
    SELECT VALUE -- Constructing FT_articulo_canal
        [SolrelorModel.Store.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_canal.Id], 
            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], 
            T.Fk_canal AS [FT_articulo_canal.Fk_canal], 
            True AS _from0
        FROM Entities.FT_articulo_canal AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_articulo_custServ with the same three-column shape as the
        /// FT_articulo_canal view; only the third column, Fk_custServ, differs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView270()
        {
            // The mixed-case custServ spelling is kept in the key, the source set and every alias.
            // The key string must name the store set exactly as the container does for view and
            // set to be matched.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_custServ", @"
    SELECT VALUE -- Constructing FT_articulo_custServ
        [SolrelorModel.Store.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_custServ.Id], 
            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], 
            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], 
            True AS _from0
        FROM Entities.FT_articulo_custServ AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_articulo_foto, which pairs Fk_codigo_FT with
        /// Fk_documentacion under its own Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView271()
        {
            // For a source row with Id 7, the inner select yields [FT_articulo_foto.Id] = 7, the
            // two Fk_ aliases and _from0 = True. The outer SELECT VALUE turns that row into one
            // FT_articulo_foto store object built from the three values in constructor order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto", @"
    SELECT VALUE -- Constructing FT_articulo_foto
        [SolrelorModel.Store.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_articulo_foto_NP, which has the same columns as
        /// FT_articulo_foto but reads from its own conceptual set, Entities.FT_articulo_foto_NP, so
        /// each view draws rows only from its own set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView272()
        {
            // Every alias carries the FT_articulo_foto_NP prefix rather than FT_articulo_foto, so
            // alias names stay distinct per view even though the two column lists match.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto_NP", @"
    SELECT VALUE -- Constructing FT_articulo_foto_NP
        [SolrelorModel.Store.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto_NP.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto_NP AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_articulos_identificadores, the only FT link set here with
        /// two Fk_ columns beyond Fk_codigo_FT, plus an Observaciones column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView273()
        {
            // The five constructor arguments run Id, Fk_codigo_FT, Fk_identificador, Fk_com_on and
            // Observaciones. A new store property has to be added both to the inner select and to
            // this list, at the position it holds in the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos_identificadores", @"
    SELECT VALUE -- Constructing FT_articulos_identificadores
        [SolrelorModel.Store.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])
    FROM (
        SELECT 
            T.Id AS [FT_articulos_identificadores.Id], 
            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], 
            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], 
            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], 
            T.Observaciones AS [FT_articulos_identificadores.Observaciones], 
            True AS _from0
        FROM Entities.FT_articulos_identificadores AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_canales, a two-column set of Codigo and Descripcion with no
        /// Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView274()
        {
            // A conceptual row with a Codigo and a Descripcion becomes one store FT_canales built
            // from those two values, in that order, after passing through the inner aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_canales", @"
    SELECT VALUE -- Constructing FT_canales
        [SolrelorModel.Store.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_canales.Codigo], 
            T.Descripcion AS [FT_canales.Descripcion], 
            True AS _from0
        FROM Entities.FT_canales AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_com_ons, which has the same Codigo and Descripcion shape as
        /// FT_canales.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView275()
        {
            // Only the set name differs from the FT_canales view. The key, the constructor type,
            // the aliases and the source set all use FT_com_ons.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_com_ons", @"
    SELECT VALUE -- Constructing FT_com_ons
        [SolrelorModel.Store.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_com_ons.Codigo], 
            T.Descripcion AS [FT_com_ons.Descripcion], 
            True AS _from0
        FROM Entities.FT_com_ons AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_CustServ. Its capitalisation differs from the custServ in
        /// FT_articulo_custServ, and each name is used exactly as it stands within its own view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView276()
        {
            // The key is the container name joined to the set name with a dot,
            // SolrelorModelStoreContainer.FT_CustServ, which is the form every key in this class
            // takes.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_CustServ", @"
    SELECT VALUE -- Constructing FT_CustServ
        [SolrelorModel.Store.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_CustServ.Codigo], 
            T.Descripcion AS [FT_CustServ.Descripcion], 
            True AS _from0
        FROM Entities.FT_CustServ AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_Descripcion, which pairs Codigo and Descripcion like the
        /// other FT code sets but also carries Fk_documentacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView277()
        {
            // The three arguments run Codigo, Descripcion and Fk_documentacion. The alias
            // FT_Descripcion.Descripcion repeats the word because the set and one of its columns
            // share a name, and the bracketed, dotted alias keeps the two parts apart.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Descripcion", @"
    SELECT VALUE -- Constructing FT_Descripcion
        [SolrelorModel.Store.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
    FROM (
        SELECT 
            T.Codigo AS [FT_Descripcion.Codigo], 
            T.Descripcion AS [FT_Descripcion.Descripcion], 
            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_Descripcion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store view for FT_identificadores, the last view in this class, with the same
        /// Codigo and Descripcion shape as the other FT code sets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView278()
        {
            // As in every view here, the pair is a struct returned by value, and the method keeps
            // no cache or state, so repeated calls return equal keys and equal query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_identificadores", @"
    SELECT VALUE -- Constructing FT_identificadores
        [SolrelorModel.Store.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM Entities.FT_identificadores AS T
    ) AS T1");
        }
    }
    
    #pragma warning restore 1591
}
