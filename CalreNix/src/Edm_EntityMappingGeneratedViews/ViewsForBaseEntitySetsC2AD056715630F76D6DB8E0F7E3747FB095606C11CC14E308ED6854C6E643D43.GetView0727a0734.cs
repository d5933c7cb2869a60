/*
 * Supplies, as Entity SQL text, how eight conceptual entity sets are read from their store tables,
 * with one method per set. Each method builds a KeyValuePair whose key names the set within the
 * Entities container. Its value is a query that selects every row of the same-named table in
 * AgrocoopModelStoreContainer, renames each column to a dotted alias, and passes those aliases by
 * position to the matching AgrocoopModel type constructor. The methods take no arguments and share
 * no state, so they can be called in any order and any number of times with the same result. They
 * are private, so only other parts of this partial class, which derives from EntityViewContainer,
 * can call them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;


    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Maps every row of the Personas_tarjetas table one-to-one to a Personas_tarjetas entity.
        /// There is no filter, join or computed value, so the set holds exactly as many entities as
        /// the table has rows.
        /// </summary>
        private KeyValuePair<string, string> GetView727()
        {
            // The key Entities.Personas_tarjetas joins the container name and the set name. The
            // query builds [AgrocoopModel.Personas_tarjetas] from
            // AgrocoopModelStoreContainer.Personas_tarjetas, so both names must stay in step with
            // the model. The seven constructor arguments are positional and must follow the order
            // in which the entity type declares its properties. For example, swapping Fecha_alta
            // and Fecha_baja would put each value into the other's property, with no error if both
            // properties share a type.
            return new KeyValuePair<string, string>("Entities.Personas_tarjetas", @"
    SELECT VALUE -- Constructing Personas_tarjetas
        [AgrocoopModel.Personas_tarjetas](T1.[Personas_tarjetas.Id], T1.[Personas_tarjetas.Fk_persona], T1.[Personas_tarjetas.Tipo], T1.[Personas_tarjetas.Numero_tarjeta], T1.[Personas_tarjetas.Fecha_alta], T1.[Personas_tarjetas.Fecha_baja], T1.[Personas_tarjetas.Caducidad_MMAA])
    FROM (
        SELECT 
            T.Id AS [Personas_tarjetas.Id], 
            T.Fk_persona AS [Personas_tarjetas.Fk_persona], 
            T.Tipo AS [Personas_tarjetas.Tipo], 
            T.Numero_tarjeta AS [Personas_tarjetas.Numero_tarjeta], 
            T.Fecha_alta AS [Personas_tarjetas.Fecha_alta], 
            T.Fecha_baja AS [Personas_tarjetas.Fecha_baja], 
            T.Caducidad_MMAA AS [Personas_tarjetas.Caducidad_MMAA], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_tarjetas AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads the Liquidaciones_lineas table into Liquidaciones_lineas entities. The inner
        /// SELECT lists 27 columns, and the constructor takes the same 27 aliases in the same
        /// order.
        /// </summary>
        private KeyValuePair<string, string> GetView728()
        {
            // Adding a property means changing three places that must agree: the inner SELECT with
            // its alias, the constructor list at the new property's position, and the store table.
            // The -- Constructing text is an Entity SQL line comment that ends at the newline kept
            // by the verbatim @ string. Joining the query onto one line would turn everything
            // after it into comment text.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas", @"
    SELECT VALUE -- Constructing Liquidaciones_lineas
        [AgrocoopModel.Liquidaciones_lineas](T1.[Liquidaciones_lineas.Fk_liquidacion], T1.[Liquidaciones_lineas.Linea], T1.[Liquidaciones_lineas.Albaran_numero], T1.[Liquidaciones_lineas.Albaran_linea], T1.[Liquidaciones_lineas.Albaran_serie], T1.[Liquidaciones_lineas.Precio_final_linea], T1.[Liquidaciones_lineas.Valor_iva], T1.[Liquidaciones_lineas.Valor_irpf], T1.[Liquidaciones_lineas.Fk_articulo], T1.[Liquidaciones_lineas.Precio_base_linea], T1.[Liquidaciones_lineas.Cantidad_bruta], T1.[Liquidaciones_lineas.Cantidad_neta], T1.[Liquidaciones_lineas.Fk_calibre], T1.[Liquidaciones_lineas.Cantidad_bruta_original], T1.[Liquidaciones_lineas.Cantidad_neta_original], T1.[Liquidaciones_lineas.Importe_penal], T1.[Liquidaciones_lineas.Importe_base_penal], T1.[Liquidaciones_lineas.Importe_base_ret], T1.[Liquidaciones_lineas.Codigo_iva], T1.[Liquidaciones_lineas.Importe_bonif], T1.[Liquidaciones_lineas.Fk_centro], T1.[Liquidaciones_lineas.Fk_cuenta_contable], T1.[Liquidaciones_lineas.Observaciones], T1.[Liquidaciones_lineas.Pc_correccion], T1.[Liquidaciones_lineas.Pc_correccion_importe], T1.[Liquidaciones_lineas.Albaran_fecha], T1.[Liquidaciones_lineas.Autoconsumo])
    FROM (
        SELECT 
            T.Fk_liquidacion AS [Liquidaciones_lineas.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_lineas.Linea], 
            T.Albaran_numero AS [Liquidaciones_lineas.Albaran_numero], 
            T.Albaran_linea AS [Liquidaciones_lineas.Albaran_linea], 
            T.Albaran_serie AS [Liquidaciones_lineas.Albaran_serie], 
            T.Precio_final_linea AS [Liquidaciones_lineas.Precio_final_linea], 
            T.Valor_iva AS [Liquidaciones_lineas.Valor_iva], 
            T.Valor_irpf AS [Liquidaciones_lineas.Valor_irpf], 
            T.Fk_articulo AS [Liquidaciones_lineas.Fk_articulo], 
            T.Precio_base_linea AS [Liquidaciones_lineas.Precio_base_linea], 
            T.Cantidad_bruta AS [Liquidaciones_lineas.Cantidad_bruta], 
            T.Cantidad_neta AS [Liquidaciones_lineas.Cantidad_neta], 
            T.Fk_calibre AS [Liquidaciones_lineas.Fk_calibre], 
            T.Cantidad_bruta_original AS [Liquidaciones_lineas.Cantidad_bruta_original], 
            T.Cantidad_neta_original AS [Liquidaciones_lineas.Cantidad_neta_original], 
            T.Importe_penal AS [Liquidaciones_lineas.Importe_penal], 
            T.Importe_base_penal AS [Liquidaciones_lineas.Importe_base_penal], 
            T.Importe_base_ret AS [Liquidaciones_lineas.Importe_base_ret], 
            T.Codigo_iva AS [Liquidaciones_lineas.Codigo_iva], 
            T.Importe_bonif AS [Liquidaciones_lineas.Importe_bonif], 
            T.Fk_centro AS [Liquidaciones_lineas.Fk_centro], 
            T.Fk_cuenta_contable AS [Liquidaciones_lineas.Fk_cuenta_contable], 
            T.Observaciones AS [Liquidaciones_lineas.Observaciones], 
            T.Pc_correccion AS [Liquidaciones_lineas.Pc_correccion], 
            T.Pc_correccion_importe AS [Liquidaciones_lineas.Pc_correccion_importe], 
            T.Albaran_fecha AS [Liquidaciones_lineas.Albaran_fecha], 
            T.Autoconsumo AS [Liquidaciones_lineas.Autoconsumo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Liquidaciones_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Projects the six columns of Plantillas_hom_lineas into a Plantillas_hom_lineas entity
        /// without changing any value.
        /// </summary>
        private KeyValuePair<string, string> GetView729()
        {
            // Aliases such as [Plantillas_hom_lineas.Pc_desde] contain a dot. They need square
            // brackets both where they are defined and where T1 reads them. Without the brackets,
            // the dot would be parsed as member access on T1 rather than as part of one name.
            return new KeyValuePair<string, string>("Entities.Plantillas_hom_lineas", @"
    SELECT VALUE -- Constructing Plantillas_hom_lineas
        [AgrocoopModel.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[Plantillas_hom_lineas.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[Plantillas_hom_lineas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantillas_hom_lineas.Num_puntos])
    FROM (
        SELECT 
            T.Id AS [Plantillas_hom_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], 
            T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], 
            T.Pc_hasta AS [Plantillas_hom_lineas.Pc_hasta], 
            T.Num_puntos AS [Plantillas_hom_lineas.Num_puntos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantillas_hom_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// The smallest view in this file: Plantillas_homologacion is built from only two columns,
        /// Codigo and Descripcion, read directly from the table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView730()
        {
            // Even with only two properties, the query keeps the same two-level shape as the
            // others. The inner query, named T1, renames the columns, and the outer SELECT VALUE
            // turns each T1 row into one entity instance rather than a row of separate values.
            return new KeyValuePair<string, string>("Entities.Plantillas_homologacion", @"
    SELECT VALUE -- Constructing Plantillas_homologacion
        [AgrocoopModel.Plantillas_homologacion](T1.[Plantillas_homologacion.Codigo], T1.[Plantillas_homologacion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantillas_homologacion.Codigo], 
            T.Descripcion AS [Plantillas_homologacion.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantillas_homologacion AS T
    ) AS T1");
        }

        /// <summary>
        /// The widest mapping in this file: Alb_venta_lineas is built from 77 columns of its table,
        /// each passed through unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView731()
        {
            // With 77 positional arguments, an order error is easy to make and hard to spot. Each
            // alias in the inner SELECT repeats the column it renames, so checking a change means
            // comparing the constructor list against the inner list entry by entry. The view
            // computes nothing: every argument is a column value copied as stored, including the
            // total and tax columns.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas", @"
    SELECT VALUE -- Constructing Alb_venta_lineas
        [AgrocoopModel.Alb_venta_lineas](T1.[Alb_venta_lineas.Id], T1.[Alb_venta_lineas.Serie], T1.[Alb_venta_lineas.Numero], T1.[Alb_venta_lineas.Linea], T1.[Alb_venta_lineas.Fk_articulo], T1.[Alb_venta_lineas.Articulo_descripcion], T1.[Alb_venta_lineas.No_inventariable], T1.[Alb_venta_lineas.Fk_articulo_kit], T1.[Alb_venta_lineas.Linea_kit], T1.[Alb_venta_lineas.Precio_coste_articulo], T1.[Alb_venta_lineas.Precio_bruto], T1.[Alb_venta_lineas.Precio_neto], T1.[Alb_venta_lineas.Bultos], T1.[Alb_venta_lineas.Cantidad], T1.[Alb_venta_lineas.Importe_bruto], T1.[Alb_venta_lineas.Imp_dto_pp], T1.[Alb_venta_lineas.Imp_dto_esp], T1.[Alb_venta_lineas.Tipo_calculo_dto1], T1.[Alb_venta_lineas.Valor_dto1], T1.[Alb_venta_lineas.Importe_dto1], T1.[Alb_venta_lineas.Tipo_calculo_dto2], T1.[Alb_venta_lineas.Aplicacion_dto2], T1.[Alb_venta_lineas.Valor_dto2], T1.[Alb_venta_lineas.Importe_dto2], T1.[Alb_venta_lineas.Tipo_calculo_comisiones], T1.[Alb_venta_lineas.Valor_comision1], T1.[Alb_venta_lineas.Importe_comision1], T1.[Alb_venta_lineas.Valor_comision2], T1.[Alb_venta_lineas.Importe_comision2], T1.[Alb_venta_lineas.Importe_base], T1.[Alb_venta_lineas.Valor_iva], T1.[Alb_venta_lineas.Importe_iva], T1.[Alb_venta_lineas.Valor_recargo], T1.[Alb_venta_lineas.Importe_recargo], T1.[Alb_venta_lineas.Valor_irpf], T1.[Alb_venta_lineas.Importe_irpf], T1.[Alb_venta_lineas.Importe_otros_impuestos], T1.[Alb_venta_lineas.Importe_total_linea], T1.[Alb_venta_lineas.Centro_analitico1], T1.[Alb_venta_lineas.Centro_analitico2], T1.[Alb_venta_lineas.Codigo_iva], T1.[Alb_venta_lineas.Aplicacion_irpf], T1.[Alb_venta_lineas.Tipo_doc_asociado], T1.[Alb_venta_lineas.Serie_doc_asociado], T1.[Alb_venta_lineas.Numero_doc_asociado], T1.[Alb_venta_lineas.Id_doc_asociado], T1.[Alb_venta_lineas.Cantidad_anulada], T1.[Alb_venta_lineas.Anular_restante], T1.[Alb_venta_lineas.Observaciones], T1.[Alb_venta_lineas.Orden], T1.[Alb_venta_lineas.Fk_cuenta_contable], T1.[Alb_venta_lineas.Peso_bruto], T1.[Alb_venta_lineas.Peso_neto], T1.[Alb_venta_lineas.Descripcion_dto1], T1.[Alb_venta_lineas.Descripcion_dto2], T1.[Alb_venta_lineas.Promocion], T1.[Alb_venta_lineas.PVP], T1.[Alb_venta_lineas.Importe_impuestos_incluidos], T1.[Alb_venta_lineas.Importe_neto], T1.[Alb_venta_lineas.Fk_expediente], T1.[Alb_venta_lineas.Serie_expediente], T1.[Alb_venta_lineas.Numero_expediente], T1.[Alb_venta_lineas.Tarifa_iva_incluido], T1.[Alb_venta_lineas.Num_pales], T1.[Alb_venta_lineas.Num_pisos_pale], T1.[Alb_venta_lineas.Precio_tarifa], T1.[Alb_venta_lineas.Precio_con_dtos_linea], T1.[Alb_venta_lineas.Cantidad_por_bulto], T1.[Alb_venta_lineas.Cantidad2], T1.[Alb_venta_lineas.Precio2], T1.[Alb_venta_lineas.Remesa_gasoil], T1.[Alb_venta_lineas.Cantidad_con_Tara], T1.[Alb_venta_lineas.Cantidad_tara], T1.[Alb_venta_lineas.Observaciones_internas], T1.[Alb_venta_lineas.SSCCs], T1.[Alb_venta_lineas.Automatica], T1.[Alb_venta_lineas.Importe_base_incrementado])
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
        FROM AgrocoopModelStoreContainer.Alb_venta_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads Alb_venta_lineas_impuestos into entities of that type from 16 columns. fk_Id_linea
        /// is carried as a plain value because this query reads no other table.
        /// </summary>
        private KeyValuePair<string, string> GetView732()
        {
            // The query does not resolve the link from these rows to Alb_venta_lineas through
            // fk_Id_linea. Each table row yields one entity whether or not a matching line exists.
            // The first column, Id, is the first constructor argument, in the same leading
            // position as in the other views.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_lineas_impuestos
        [AgrocoopModel.Alb_venta_lineas_impuestos](T1.[Alb_venta_lineas_impuestos.Id], T1.[Alb_venta_lineas_impuestos.fk_Id_linea], T1.[Alb_venta_lineas_impuestos.Codigo_impuesto], T1.[Alb_venta_lineas_impuestos.Cantidad], T1.[Alb_venta_lineas_impuestos.Tipo_valor], T1.[Alb_venta_lineas_impuestos.Valor_impuesto], T1.[Alb_venta_lineas_impuestos.Importe_base], T1.[Alb_venta_lineas_impuestos.Codigo_iva], T1.[Alb_venta_lineas_impuestos.Valor_iva], T1.[Alb_venta_lineas_impuestos.Importe_iva], T1.[Alb_venta_lineas_impuestos.Valor_recargo], T1.[Alb_venta_lineas_impuestos.Importe_recargo], T1.[Alb_venta_lineas_impuestos.Valor_irpf], T1.[Alb_venta_lineas_impuestos.Importe_irpf], T1.[Alb_venta_lineas_impuestos.Aplicacion_irpf], T1.[Alb_venta_lineas_impuestos.Importe_total])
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
        FROM AgrocoopModelStoreContainer.Alb_venta_lineas_impuestos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds Alb_venta_lineas_lotes entities from the nine columns of its table, again one
        /// entity per row with values unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView733()
        {
            // Like the other views, this query has no WHERE clause. An empty table yields an empty
            // entity set rather than an error, and no column value filters out any row. Pmp and
            // Pmp_lote are two separate columns, each kept at its own constructor position.
            return new KeyValuePair<string, string>("Entities.Alb_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Alb_venta_lineas_lotes
        [AgrocoopModel.Alb_venta_lineas_lotes](T1.[Alb_venta_lineas_lotes.Id], T1.[Alb_venta_lineas_lotes.fk_Id_linea], T1.[Alb_venta_lineas_lotes.Almacen], T1.[Alb_venta_lineas_lotes.Lote], T1.[Alb_venta_lineas_lotes.Lote_etiqueta], T1.[Alb_venta_lineas_lotes.Precio_coste_lote], T1.[Alb_venta_lineas_lotes.Cantidad], T1.[Alb_venta_lineas_lotes.Pmp], T1.[Alb_venta_lineas_lotes.Pmp_lote])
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
        FROM AgrocoopModelStoreContainer.Alb_venta_lineas_lotes AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds Alb_venta_repartos entities from five columns. The stored names are mixed case:
        /// id, fk_codigo_reparto, importe and fk_linea are lowercase, while Porcentaje is
        /// capitalized.
        /// </summary>
        private KeyValuePair<string, string> GetView734()
        {
            // The lowercase spellings appear the same way in the store column, the alias and the
            // constructor argument, so any rename must be made in all three places. As with every
            // method here, the call only builds and returns a pair and changes nothing else in the
            // class.
            return new KeyValuePair<string, string>("Entities.Alb_venta_repartos", @"
    SELECT VALUE -- Constructing Alb_venta_repartos
        [AgrocoopModel.Alb_venta_repartos](T1.[Alb_venta_repartos.id], T1.[Alb_venta_repartos.fk_codigo_reparto], T1.[Alb_venta_repartos.importe], T1.[Alb_venta_repartos.fk_linea], T1.[Alb_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_venta_repartos.id], 
            T.fk_codigo_reparto AS [Alb_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_venta_repartos.importe], 
            T.fk_linea AS [Alb_venta_repartos.fk_linea], 
            T.Porcentaje AS [Alb_venta_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Alb_venta_repartos AS T
    ) AS T1");
        }
    }
}
