/*
 * Maps each of the eleven entity sets listed here, all in the Entities container, to an Entity SQL
 * query over its store table. Each method returns a new KeyValuePair whose key is the set name and
 * whose value is the query text. Every query has the same two-level shape. An inner SELECT reads
 * one AgrocoopModelStoreContainer table and renames each column to a dotted alias. An outer SELECT
 * VALUE passes those aliases to the matching AgrocoopModel type constructor, yielding entity
 * instances. The methods share no state and can run in any order; three build their text in a
 * StringBuilder and the rest return one constant string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Implementation of view containers based on Conceptual schema (CSDL), Storage schema (SSDL) and Mappings (C-S mapping).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView618()
        {
            // Reserves 6889 characters up front as a capacity hint, so the single long Append
            // below can land without the buffer growing. If the text ever outgrows it the builder
            // simply enlarges itself, so this number affects allocation only, never the resulting
            // query; adding or removing a column stays correct even if the number is left as it
            // is.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(6889);

            // The outer list and the inner SELECT name the same columns in the same order. Entity
            // SQL type constructor arguments are positional, so the T1 arguments must follow the
            // declared property order of the Pres_venta_lineas type. Inserting a property
            // therefore means adding a T.Column AS [alias] line below and its T1 reference above,
            // at matching positions. The text after "--" is an Entity SQL comment that runs to the
            // end of its line. The "\r\n" right after "Constructing Pres_venta_lineas" is what
            // ends that comment; without it, the constructor would be commented out too.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n        [AgrocoopModel.Pres_venta_lineas](" +
                    "T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[Pres_venta_lineas.Numero], " +
                    "T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], " +
                    "T1.[Pres_venta_lineas.No_inventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_kit], " +
                    "T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio_bruto], T1.[Pres_venta_lineas.Precio_neto], " +
                    "T1.[Pres_venta_lineas.Bultos], T1.[Pres_venta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], " +
                    "T1.[Pres_venta_lineas.Imp_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1], " +
                    "T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta_lineas.Tipo_calculo_dto2], " +
                    "T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], " +
                    "T1.[Pres_venta_lineas.Tipo_calculo_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], " +
                    "T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_venta_lineas.Importe_base], " +
                    "T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], " +
                    "T1.[Pres_venta_lineas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_irpf], " +
                    "T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], " +
                    "T1.[Pres_venta_lineas.Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf], " +
                    "T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Orden], " +
                    "T1.[Pres_venta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], " +
                    "T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], " +
                    "T1.[Pres_venta_lineas.Fk_expediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente], " +
                    "T1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], " +
                    "T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], " +
                    "T1.[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres_venta_lineas.Observaciones_internas])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Pres_venta_lineas.Id], " +
                    "\r\n            T.Serie AS [Pres_venta_lineas.Serie], " +
                    "\r\n            T.Numero AS [Pres_venta_lineas.Numero], " +
                    "\r\n            T.Linea AS [Pres_venta_lineas.Linea], " +
                    "\r\n            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], " +
                    "\r\n            T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], " +
                    "\r\n            T.No_inventariable AS [Pres_venta_lineas.No_inventariable], " +
                    "\r\n            T.Fk_articulo_kit AS [Pres_venta_lineas.Fk_articulo_kit], " +
                    "\r\n            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], " +
                    "\r\n            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], " +
                    "\r\n            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], " +
                    "\r\n            T.Precio_neto AS [Pres_venta_lineas.Precio_neto], " +
                    "\r\n            T.Bultos AS [Pres_venta_lineas.Bultos], " +
                    "\r\n            T.Cantidad AS [Pres_venta_lineas.Cantidad], " +
                    "\r\n            T.Importe_bruto AS [Pres_venta_lineas.Importe_bruto], " +
                    "\r\n            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], " +
                    "\r\n            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], " +
                    "\r\n            T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], " +
                    "\r\n            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], " +
                    "\r\n            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], " +
                    "\r\n            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], " +
                    "\r\n            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], " +
                    "\r\n            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], " +
                    "\r\n            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], " +
                    "\r\n            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], " +
                    "\r\n            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], " +
                    "\r\n            T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], " +
                    "\r\n            T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], " +
                    "\r\n            T.Importe_base AS [Pres_venta_lineas.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], " +
                    "\r\n            T.Importe_iva AS [Pres_venta_lineas.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Pres_venta_lineas.Valor_recargo], " +
                    "\r\n            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], " +
                    "\r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], " +
                    "\r\n            T.Importe_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], " +
                    "\r\n            T.Importe_total_linea AS [Pres_venta_lineas.Importe_total_linea], " +
                    "\r\n            T.Centro_analitico1 AS [Pres_venta_lineas.Centro_analitico1], " +
                    "\r\n            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], " +
                    "\r\n            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], " +
                    "\r\n            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], " +
                    "\r\n            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], " +
                    "\r\n            T.Observaciones AS [Pres_venta_lineas.Observaciones], " +
                    "\r\n            T.Orden AS [Pres_venta_lineas.Orden], " +
                    "\r\n            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], " +
                    "\r\n            T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], " +
                    "\r\n            T.Promocion AS [Pres_venta_lineas.Promocion], " +
                    "\r\n            T.PVP AS [Pres_venta_lineas.PVP], " +
                    "\r\n            T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos], " +
                    "\r\n            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], " +
                    "\r\n            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], " +
                    "\r\n            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], " +
                    "\r\n            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], " +
                    "\r\n            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], " +
                    "\r\n            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], " +
                    "\r\n            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], " +
                    "\r\n            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], " +
                    "\r\n            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], " +
                    "\r\n            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], " +
                    "\r\n            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], " +
                    "\r\n            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Pres_venta_lineas AS T\r\n    ) AS T1");

            // Pairs the finished text with the name of the Pres_venta_lineas set in the Entities
            // container. ToString runs once, after the only Append, so the value holds the
            // complete query; the builder is local and is dropped when the method returns.
            return new KeyValuePair<string, string>("Entities.Pres_venta_lineas", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView619()
        {
            // Every piece joined with + here is a string literal, so the whole query is one
            // constant and no builder is needed. Each of the six columns appears twice: once as
            // T.name AS [alias] in the inner SELECT and once as a T1.[alias] argument. If a store
            // column is renamed, only the T.name side changes; the bracketed alias and its T1
            // reference must stay identical text to each other, or the outer SELECT cannot resolve
            // the argument.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos\r\n        [AgrocoopModel.Liquidaciones_lineas_repartos](" +
                    "T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], " +
                    "T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], " +
                    "T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.id AS [Liquidaciones_lineas_repartos.id], " +
                    "\r\n            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], " +
                    "\r\n            T.importe AS [Liquidaciones_lineas_repartos.importe], " +
                    "\r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], " +
                    "\r\n            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], " +
                    "\r\n            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Liquidaciones_lineas_repartos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView620()
        {
            // T.[Fk_campaña] is the only store column in this query written in square brackets,
            // making it a quoted identifier read exactly as written; every other store column name
            // is left bare. Tracing one row: its Movimiento, Fecha, Fk_tipo_movimiento,
            // Observaciones, Fk_campaña and Fk_centro values become the six aliased columns of T1.
            // They are then passed in that order to the Libros_grupo_mov constructor, giving one
            // entity.
            return new KeyValuePair<string, string>("Entities.Libros_grupo_mov", "\r\n    SELECT VALUE -- Constructing Libros_grupo_mov\r\n        [AgrocoopModel.Libros_grupo_mov](" +
                    "T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], " +
                    "T1.[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Movimiento AS [Libros_grupo_mov.Movimiento], " +
                    "\r\n            T.Fecha AS [Libros_grupo_mov.Fecha], " +
                    "\r\n            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], " +
                    "\r\n            T.Observaciones AS [Libros_grupo_mov.Observaciones], " +
                    "\r\n            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], " +
                    "\r\n            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_grupo_mov AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView621()
        {
            // The whole query is a single literal with no + at all, laid out with embedded "\r\n"
            // and spaces that are only whitespace to the parser. As in every method here, the
            // inner SELECT has no WHERE clause, so each row of Representante_visita yields exactly
            // one entity. An empty table yields an empty set. The eight values, including
            // Realizada and Es_visita_prevista, are passed through unchanged.
            return new KeyValuePair<string, string>("Entities.Representante_visita", "\r\n    SELECT VALUE -- Constructing Representante_visita\r\n        [AgrocoopModel.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_prevista])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Representante_visita.Id], \r\n            T.Fecha AS [Representante_visita.Fecha], \r\n            T.Fk_representante AS [Representante_visita.Fk_representante], \r\n            T.Fk_cliente AS [Representante_visita.Fk_cliente], \r\n            T.Realizada AS [Representante_visita.Realizada], \r\n            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], \r\n            T.Fk_expediente AS [Representante_visita.Fk_expediente], \r\n            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Representante_visita AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView622()
        {
            // Sets a 2330-character starting capacity for the eighteen-column query below. As with
            // the other builders, this is only a sizing hint; a longer query would still be built
            // completely.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2330);

            // The brackets around each alias let the dot belong to the name. For example, T.Valor
            // becomes a column literally named "Liquidaciones_parametros.Valor", which
            // T1.[Liquidaciones_parametros.Valor] then reads. Without brackets, the dotted text
            // would be parsed as member access on a variable. All eighteen columns, from Id
            // through Param_texto, are listed in the same order in both halves, matching the
            // positional constructor.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_parametros\r\n        [AgrocoopModel.Liquidaciones_parametros](" +
                    "T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], " +
                    "T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], " +
                    "T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], " +
                    "T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], " +
                    "T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], " +
                    "T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], " +
                    "T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Liquidaciones_parametros.Id], " +
                    "\r\n            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], " +
                    "\r\n            T.Linea AS [Liquidaciones_parametros.Linea], " +
                    "\r\n            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], " +
                    "\r\n            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], " +
                    "\r\n            T.Valor AS [Liquidaciones_parametros.Valor], " +
                    "\r\n            T.Descripcion AS [Liquidaciones_parametros.Descripcion], " +
                    "\r\n            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], " +
                    "\r\n            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], " +
                    "\r\n            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], " +
                    "\r\n            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], " +
                    "\r\n            T.Param_desde AS [Liquidaciones_parametros.Param_desde], " +
                    "\r\n            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], " +
                    "\r\n            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], " +
                    "\r\n            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], " +
                    "\r\n            T.Limite AS [Liquidaciones_parametros.Limite], " +
                    "\r\n            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], " +
                    "\r\n            T.Param_texto AS [Liquidaciones_parametros.Param_texto], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Liquidaciones_parametros AS T\r\n    ) AS T1");

            // Returns the name of the Liquidaciones_parametros set in Entities together with the
            // query text. Calling the method again builds a fresh builder and string, since
            // nothing is cached between calls.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_parametros", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView623()
        {
            // This view carries four columns and no Id column: Fk_liquidacion, Linea, Parametro
            // and Valor. The constructor therefore takes exactly these four arguments, in this
            // order. A row with values (l, n, p, v) becomes Liquidaciones_lineas_param(l, n, p,
            // v).
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_param", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_param\r\n        [AgrocoopModel.Liquidaciones_lineas_param](" +
                    "T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], " +
                    "T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], " +
                    "\r\n            T.Linea AS [Liquidaciones_lineas_param.Linea], " +
                    "\r\n            T.Parametro AS [Liquidaciones_lineas_param.Parametro], " +
                    "\r\n            T.Valor AS [Liquidaciones_lineas_param.Valor], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Liquidaciones_lineas_param AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView624()
        {
            // This is the smallest view here, with two columns. A store row with Codigo c and
            // Descripcion d passes through the inner SELECT as [Denom_origen_variedad.Codigo] = c
            // and [Denom_origen_variedad.Descripcion] = d. It comes out as
            // Denom_origen_variedad(c, d). The SELECT VALUE form returns that entity itself rather
            // than a row wrapping it.
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad\r\n        [AgrocoopModel.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Denom_origen_variedad.Codigo], " +
                    "\r\n            T.Descripcion AS [Denom_origen_variedad.Descripcion], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Denom_origen_variedad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView625()
        {
            // Seven columns go through unchanged, Id first and Factor_correcion last. The campaign
            // key here is spelled Fk_campanya and is written bare, unlike the bracketed
            // T.[Fk_campaña] in the Libros_grupo_mov query. Each store name must be copied exactly
            // as its table defines it.
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad_limites", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad_limites\r\n        [AgrocoopModel.Denom_origen_variedad_limites](" +
                    "T1.[Denom_origen_variedad_limites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], " +
                    "T1.[Denom_origen_variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Quilos_hectarea], " +
                    "T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen_variedad_limites.Grado_minimo], " +
                    "T1.[Denom_origen_variedad_limites.Factor_correcion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Denom_origen_variedad_limites.Id], " +
                    "\r\n            T.Fk_denom_origen AS [Denom_origen_variedad_limites.Fk_denom_origen], " +
                    "\r\n            T.Fk_denom_origen_variedad AS [Denom_origen_variedad_limites.Fk_denom_origen_variedad], " +
                    "\r\n            T.Quilos_hectarea AS [Denom_origen_variedad_limites.Quilos_hectarea], " +
                    "\r\n            T.Fk_campanya AS [Denom_origen_variedad_limites.Fk_campanya], " +
                    "\r\n            T.Grado_minimo AS [Denom_origen_variedad_limites.Grado_minimo], " +
                    "\r\n            T.Factor_correcion AS [Denom_origen_variedad_limites.Factor_correcion], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Denom_origen_variedad_limites AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView626()
        {
            // Four columns of Articulos_desc_idioma go straight into the constructor: Id,
            // Fk_idioma, Fk_articulo and Traduccion. Values are not transformed or filtered, so
            // each stored row yields one entity with the same four values.
            return new KeyValuePair<string, string>("Entities.Articulos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_desc_idioma\r\n        [AgrocoopModel.Articulos_desc_idioma](" +
                    "T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], " +
                    "T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Articulos_desc_idioma.Id], " +
                    "\r\n            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], " +
                    "\r\n            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], " +
                    "\r\n            T.Traduccion AS [Articulos_desc_idioma.Traduccion], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Articulos_desc_idioma AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView627()
        {
            // Seven columns of Articulos_referencia_persona are aliased and then passed, in the
            // same order, to the AgrocoopModel.Articulos_referencia_persona constructor. Here that
            // order runs from Id through Nombre_etiqueta_palet. Reordering either list alone would
            // shift values into the wrong positional arguments.
            return new KeyValuePair<string, string>("Entities.Articulos_referencia_persona", "\r\n    SELECT VALUE -- Constructing Articulos_referencia_persona\r\n        [AgrocoopModel.Articulos_referencia_persona](" +
                    "T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], " +
                    "T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], " +
                    "T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], " +
                    "T1.[Articulos_referencia_persona.Nombre_etiqueta_palet])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Articulos_referencia_persona.Id], " +
                    "\r\n            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], " +
                    "\r\n            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], " +
                    "\r\n            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], " +
                    "\r\n            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], " +
                    "\r\n            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], " +
                    "\r\n            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Articulos_referencia_persona AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a view based on the <see cref="System.Data.Metadata.Edm.EntityContainer"/> named "Entities".
        /// </summary>
        private KeyValuePair<string, string> GetView628()
        {
            // Starts the builder at 2124 characters for the fourteen-column query below. The value
            // only affects the first allocation; correctness does not depend on it.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2124);

            // All fourteen columns keep their store names as the suffix of their aliases. These
            // run from Id, Numero and the three Fk_expediente* keys through the date columns,
            // ending with Fecha_cierre_accion_correctora. They go to the Expediente_no_conformidad
            // constructor in this order. A new column must be added to both halves at the position
            // of its property in the entity type.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad\r\n        [AgrocoopModel.Expediente_no_conformidad](" +
                    "T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], " +
                    "T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], " +
                    "T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], " +
                    "T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], " +
                    "T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], " +
                    "T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], " +
                    "T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Expediente_no_conformidad.Id], " +
                    "\r\n            T.Numero AS [Expediente_no_conformidad.Numero], " +
                    "\r\n            T.Fk_expediente AS [Expediente_no_conformidad.Fk_expediente], " +
                    "\r\n            T.Fk_expediente_tarea AS [Expediente_no_conformidad.Fk_expediente_tarea], " +
                    "\r\n            T.Fk_expediente_accion AS [Expediente_no_conformidad.Fk_expediente_accion], " +
                    "\r\n            T.Fecha_creacion AS [Expediente_no_conformidad.Fecha_creacion], " +
                    "\r\n            T.Tipo_no_conformidad AS [Expediente_no_conformidad.Tipo_no_conformidad], " +
                    "\r\n            T.Descripcion AS [Expediente_no_conformidad.Descripcion], " +
                    "\r\n            T.Observaciones AS [Expediente_no_conformidad.Observaciones], " +
                    "\r\n            T.Observaciones_internas AS [Expediente_no_conformidad.Observaciones_internas], " +
                    "\r\n            T.Accion_correctora AS [Expediente_no_conformidad.Accion_correctora], " +
                    "\r\n            T.Respuesta_accion_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], " +
                    "\r\n            T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion], " +
                    "\r\n            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad.Fecha_cierre_accion_correctora], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_no_conformidad AS T\r\n    ) AS T1");

            // Pairs the Expediente_no_conformidad set name in Entities with the complete query. It
            // is the only result this method yields, and the builder is not kept afterward.
            return new KeyValuePair<string, string>("Entities.Expediente_no_conformidad", queryBuilder.ToString());
        }
    }
}
