/*
 * Supplies Entity Framework query views for the Alb_venta_lineas, Alb_venta_lineas_impuestos,
 * Alb_venta_lineas_lotes and Alb_venta_repartos entity sets. Each method returns a pair: the key
 * is the container-qualified entity set name, and the value is Entity SQL that reads one
 * SolrelorModelStoreContainer table and builds SolrelorModel entities from its columns. The
 * methods share no fields and read no state, so they can be called in any order and each call
 * returns a fresh string. The two longer views are assembled through a StringBuilder and the two
 * shorter ones are returned as literals, but both paths produce the same kind of query text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

        
        /// <summary>
        /// Class for wrapping EntityContainerMapping Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17
        /// </summary>
        public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
        {
            /// <summary>
            /// Method to return the mapping closure for entity set Entities.Alb_venta_lineas
            /// </summary>
            private KeyValuePair<string, string> GetView720()
            {
                // The constructor argument is only an initial capacity, sized for this long query
                // text. If the appended text is longer, the builder grows, so the number affects
                // allocation but never the returned string.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(8361);
                // The query has two levels. The inner SELECT reads each column of the store table
                // T and gives it a bracketed alias such as [Alb_venta_lineas.Id]; the brackets
                // make the dot part of the name, not a member access. The outer SELECT VALUE
                // passes those aliases to the Alb_venta_lineas type constructor. Entity SQL
                // constructor arguments are matched by position, so the argument order must follow
                // the entity type's property order; swapping two arguments would put each value
                // into the other's property. The constant column _from0 is projected but never
                // passed to the constructor.
                builder.Append(@"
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
        // The key is the entity set name qualified by the "Entities" container, and it pairs this
        // view with that set. The value is the whole built string, including the leading line
        // break that comes from the verbatim literal.
        return new KeyValuePair<string, string>("Entities.Alb_venta_lineas", builder.ToString());
    }

        /// <summary>
        /// Method to return the mapping closure for entity set Entities.Alb_venta_lineas_impuestos
        /// </summary>
        private KeyValuePair<string, string> GetView721()
        {
            // As in GetView720, this capacity only presizes the buffer for the query text. A wrong
            // estimate costs an extra allocation, not a different result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2157);
            // The query follows the same two-level pattern: the inner SELECT aliases the 16 store
            // columns and the outer SELECT VALUE constructs Alb_venta_lineas_impuestos from them
            // in the same order. The column fk_Id_linea keeps its lower-case prefix in both the
            // store column and the alias, and the alias text must match the constructor argument
            // exactly for the reference to resolve.
            builder.Append(@"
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
        // The key names the Entities.Alb_venta_lineas_impuestos set. An error in this key pairs
        // the view with the wrong set, or with no set at all, even when the query text itself is
        // valid.
        return new KeyValuePair<string, string>("Entities.Alb_venta_lineas_impuestos", builder.ToString());
    }

        /// <summary>
        /// Method to return the mapping closure for entity set Entities.Alb_venta_lineas_lotes
        /// </summary>
        private KeyValuePair<string, string> GetView722()
        {
            // This method returns the verbatim literal directly instead of using a StringBuilder.
            // The result has the same form as in the other methods: the key is the set name, and
            // the value is a query that aliases nine store columns and passes them in order to the
            // Alb_venta_lineas_lotes constructor. The constant _from0 column is projected here as
            // well and is left unused by the outer SELECT VALUE.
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
        /// Method to return the mapping closure for entity set Entities.Alb_venta_repartos
        /// </summary>
        private KeyValuePair<string, string> GetView723()
        {
            // This method also returns its literal directly. The store columns id,
            // fk_codigo_reparto, importe and fk_linea are lower-case, while Porcentaje is
            // capitalized. The aliases and constructor arguments repeat each name exactly as it
            // appears in the store, so a change to the case of any one name must be made in both
            // the inner alias and the outer argument.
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
