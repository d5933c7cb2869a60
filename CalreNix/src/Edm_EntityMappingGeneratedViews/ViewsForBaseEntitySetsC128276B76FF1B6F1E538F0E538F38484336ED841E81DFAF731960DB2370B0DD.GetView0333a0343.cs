/*
 * Supplies Entity Framework mapping views for eleven store tables of SolrelorModel, one method per
 * table. Each method pairs a store extent name with an Entity SQL query that rebuilds that table's
 * row type from the conceptual set of the same name under the Entities container. The base type
 * EntityViewContainer lets Entity Framework take these views as text instead of building them
 * itself. The methods share no state, take no input and can be called in any order, so each call
 * just builds a fresh pair from two constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class for the views representing element level mapping for entities and associations
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the contract types table, the smallest of the views here. Being
        /// private, it can only be called from inside this class.
        /// </summary>
        private KeyValuePair<string, string> GetView333()
        {
            // The key must name the extent exactly as the store container declares it; the query
            // constructs SolrelorModel.Store.Tipos_contrato positionally from Codigo and
            // Descripcion. For example, a conceptual row (Codigo, Descripcion) leaves the inner
            // query as three values, the two columns plus _from0 = True, and the outer constructor
            // keeps only the first two, in that order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_contrato", @"
    SELECT VALUE -- Constructing Tipos_contrato
        [SolrelorModel.Store.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_contrato.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_contrato.Codigo], 
            T.Descripcion AS [Tipos_contrato.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_contrato AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the incident types table; it follows the same two-level shape as
        /// every other method here, an inner projection with renamed columns and an outer
        /// constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView334()
        {
            // Seven columns pass straight through, so the constructor argument list and the inner
            // SELECT must stay in the same order, Codigo first and Enable_tiquets last. With no
            // WHERE clause, every conceptual Tipo_incidencia row yields exactly one store row, and
            // null column values are carried over unchanged.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_incidencia", @"
    SELECT VALUE -- Constructing Tipo_incidencia
        [SolrelorModel.Store.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm], T1.[Tipo_incidencia.Enable_tiquets])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_incidencia.Codigo], 
            T.Descripcion AS [Tipo_incidencia.Descripcion], 
            T.No_mostrar_en_calendario AS [Tipo_incidencia.No_mostrar_en_calendario], 
            T.Clase_incidencia AS [Tipo_incidencia.Clase_incidencia], 
            T.Inci_o_res AS [Tipo_incidencia.Inci_o_res], 
            T.No_incluir_en_calculo_horas_crm AS [Tipo_incidencia.No_incluir_en_calculo_horas_crm], 
            T.Enable_tiquets AS [Tipo_incidencia.Enable_tiquets], 
            True AS _from0
        FROM Entities.Tipo_incidencia AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the accounting entry header table, fourteen columns from id to
        /// Fecha_validar_integracion.
        /// </summary>
        private KeyValuePair<string, string> GetView335()
        {
            // The aliases contain a dot, so they are written in brackets; unbracketed, Entity SQL
            // would read [Asientos_cabecera.id] as member access on a variable rather than one
            // name. Each bracketed alias in the outer list must match an inner alias character for
            // character, including the lower-case id, fecha, observaciones and no_integrar, or the
            // query will not resolve.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_cabecera", @"
    SELECT VALUE -- Constructing Asientos_cabecera
        [SolrelorModel.Store.Asientos_cabecera](T1.[Asientos_cabecera.id], T1.[Asientos_cabecera.fk_ejercicio_contable], T1.[Asientos_cabecera.observaciones], T1.[Asientos_cabecera.fecha], T1.[Asientos_cabecera.numero_asiento], T1.[Asientos_cabecera.Fecha_integracion], T1.[Asientos_cabecera.Concepto], T1.[Asientos_cabecera.Usuario_modificacion], T1.[Asientos_cabecera.Fecha_modificacion], T1.[Asientos_cabecera.Fk_asiento_origen], T1.[Asientos_cabecera.Ejercicio_origen], T1.[Asientos_cabecera.Numero_asiento_origen], T1.[Asientos_cabecera.no_integrar], T1.[Asientos_cabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [Asientos_cabecera.id], 
            T.fk_ejercicio_contable AS [Asientos_cabecera.fk_ejercicio_contable], 
            T.observaciones AS [Asientos_cabecera.observaciones], 
            T.fecha AS [Asientos_cabecera.fecha], 
            T.numero_asiento AS [Asientos_cabecera.numero_asiento], 
            T.Fecha_integracion AS [Asientos_cabecera.Fecha_integracion], 
            T.Concepto AS [Asientos_cabecera.Concepto], 
            T.Usuario_modificacion AS [Asientos_cabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [Asientos_cabecera.Fecha_modificacion], 
            T.Fk_asiento_origen AS [Asientos_cabecera.Fk_asiento_origen], 
            T.Ejercicio_origen AS [Asientos_cabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [Asientos_cabecera.Numero_asiento_origen], 
            T.no_integrar AS [Asientos_cabecera.no_integrar], 
            T.Fecha_validar_integracion AS [Asientos_cabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM Entities.Asientos_cabecera AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the incident actions table, which holds only an Id and two foreign
        /// key columns.
        /// </summary>
        private KeyValuePair<string, string> GetView336()
        {
            // Fk_incidencia and Fk_tipo_incidencia are copied as plain scalar values; the query
            // does not join to the incident or incident type sets, so it does not check whether
            // the referenced rows exist. The constant _from0 column is projected but never passed
            // to the constructor, whose three arguments are Id, Fk_incidencia and
            // Fk_tipo_incidencia.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia_acciones", @"
    SELECT VALUE -- Constructing Incidencia_acciones
        [SolrelorModel.Store.Incidencia_acciones](T1.[Incidencia_acciones.Id], T1.[Incidencia_acciones.Fk_incidencia], T1.[Incidencia_acciones.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Id AS [Incidencia_acciones.Id], 
            T.Fk_incidencia AS [Incidencia_acciones.Fk_incidencia], 
            T.Fk_tipo_incidencia AS [Incidencia_acciones.Fk_tipo_incidencia], 
            True AS _from0
        FROM Entities.Incidencia_acciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the distribution codes table, seven columns including the Activo
        /// column.
        /// </summary>
        private KeyValuePair<string, string> GetView337()
        {
            // Fk_campaña is bracketed both where it is read from T and in its alias. The source
            // bracket quotes the column name as an identifier, while the alias bracket is needed
            // for the dot, as in the other views. If this column is renamed, the source name, the
            // inner alias and the outer reference must all change together.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_codigos_reparto", @"
    SELECT VALUE -- Constructing Asientos_codigos_reparto
        [SolrelorModel.Store.Asientos_codigos_reparto](T1.[Asientos_codigos_reparto.codigo], T1.[Asientos_codigos_reparto.descripcion], T1.[Asientos_codigos_reparto.fk_tipo_reparto], T1.[Asientos_codigos_reparto.Fk_seccion], T1.[Asientos_codigos_reparto.Fk_campaña], T1.[Asientos_codigos_reparto.Codigo_alralia], T1.[Asientos_codigos_reparto.Activo])
    FROM (
        SELECT 
            T.codigo AS [Asientos_codigos_reparto.codigo], 
            T.descripcion AS [Asientos_codigos_reparto.descripcion], 
            T.fk_tipo_reparto AS [Asientos_codigos_reparto.fk_tipo_reparto], 
            T.Fk_seccion AS [Asientos_codigos_reparto.Fk_seccion], 
            T.[Fk_campaña] AS [Asientos_codigos_reparto.Fk_campaña], 
            T.Codigo_alralia AS [Asientos_codigos_reparto.Codigo_alralia], 
            T.Activo AS [Asientos_codigos_reparto.Activo], 
            True AS _from0
        FROM Entities.Asientos_codigos_reparto AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the sales invoice lines table, by far the widest one here. Its
        /// string is still a plain constant, so the call does no work beyond allocating the pair.
        /// </summary>
        private KeyValuePair<string, string> GetView338()
        {
            // The store type is constructed from 76 positional arguments, Id first and
            // Importe_base_incrementado last, so the outer list must keep exactly the order of the
            // store type's properties. Adding, removing or reordering a single column means
            // editing both the outer argument list and the inner SELECT at the same place. A
            // change to only one side leaves an alias that cannot be found or an argument count
            // that no longer matches.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_lineas", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas
        [SolrelorModel.Store.Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_lineas.Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Linea], T1.[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_descripcion], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas.Articulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.Precio_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_venta_lineas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_lineas.Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_lineas.Imp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lineas.Tipo_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_venta_lineas.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Facturas_venta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Facturas_venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisiones], T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Importe_comision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_lineas.Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_venta_lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_venta_lineas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Facturas_venta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Facturas_venta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_total_linea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_lineas.Centro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta_lineas.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Facturas_venta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asociado], T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Cantidad_anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_lineas.Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Facturas_venta_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta_lineas.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_venta_lineas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas_venta_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[Facturas_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T1.[Facturas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_expediente], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lineas.Num_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_lineas.Precio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Facturas_venta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[Facturas_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1], T1.[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_validacion2], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_lineas.Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas.Id], 
            T.Serie AS [Facturas_venta_lineas.Serie], 
            T.Numero AS [Facturas_venta_lineas.Numero], 
            T.Linea AS [Facturas_venta_lineas.Linea], 
            T.Articulo AS [Facturas_venta_lineas.Articulo], 
            T.Articulo_descripcion AS [Facturas_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Facturas_venta_lineas.No_inventariable], 
            T.Articulo_kit AS [Facturas_venta_lineas.Articulo_kit], 
            T.Linea_kit AS [Facturas_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Facturas_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Facturas_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Facturas_venta_lineas.Precio_neto], 
            T.Bultos AS [Facturas_venta_lineas.Bultos], 
            T.Cantidad AS [Facturas_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Facturas_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Facturas_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Facturas_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Facturas_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Facturas_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Facturas_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Facturas_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Facturas_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Facturas_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Facturas_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Facturas_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Facturas_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Facturas_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Facturas_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Facturas_venta_lineas.Importe_base], 
            T.Valor_iva AS [Facturas_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Facturas_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Facturas_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Facturas_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Facturas_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Facturas_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Facturas_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Facturas_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Facturas_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Facturas_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Facturas_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Facturas_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Facturas_venta_lineas.Anular_restante], 
            T.Observaciones AS [Facturas_venta_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Facturas_venta_lineas.Fk_cuenta_contable], 
            T.Orden AS [Facturas_venta_lineas.Orden], 
            T.Peso_bruto AS [Facturas_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Facturas_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Facturas_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Facturas_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Facturas_venta_lineas.Promocion], 
            T.PVP AS [Facturas_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Facturas_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Facturas_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Facturas_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Facturas_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Facturas_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Facturas_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Facturas_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Facturas_venta_lineas.Num_pisos_pale], 
            T.Precio_tarifa AS [Facturas_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Facturas_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Facturas_venta_lineas.Cantidad_por_bulto], 
            T.Cantidad2 AS [Facturas_venta_lineas.Cantidad2], 
            T.Precio2 AS [Facturas_venta_lineas.Precio2], 
            T.Autoconsumo0_excedido1 AS [Facturas_venta_lineas.Autoconsumo0_excedido1], 
            T.Id_validacion1 AS [Facturas_venta_lineas.Id_validacion1], 
            T.Id_validacion2 AS [Facturas_venta_lineas.Id_validacion2], 
            T.Observaciones_internas AS [Facturas_venta_lineas.Observaciones_internas], 
            T.Automatica AS [Facturas_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Facturas_venta_lineas.Importe_base_incrementado], 
            True AS _from0
        FROM Entities.Facturas_venta_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the sales invoice distribution rows table, five columns.
        /// </summary>
        private KeyValuePair<string, string> GetView339()
        {
            // fk_codigo_reparto and fk_linea are mapped as scalar columns with no join, and
            // importe and Porcentaje are copied as read, with nothing recomputed. Any relation
            // between them is left to the data itself. The mixed case of these names (id and
            // importe lower-case, Porcentaje capitalised) must be kept exactly as written in both
            // query levels.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_repartos", @"
    SELECT VALUE -- Constructing Facturas_venta_repartos
        [SolrelorModel.Store.Facturas_venta_repartos](T1.[Facturas_venta_repartos.id], T1.[Facturas_venta_repartos.fk_codigo_reparto], T1.[Facturas_venta_repartos.importe], T1.[Facturas_venta_repartos.fk_linea], T1.[Facturas_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Facturas_venta_repartos.id], 
            T.fk_codigo_reparto AS [Facturas_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Facturas_venta_repartos.importe], 
            T.fk_linea AS [Facturas_venta_repartos.fk_linea], 
            T.Porcentaje AS [Facturas_venta_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Facturas_venta_repartos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the operator calendar header table, ten columns from Id to Notas.
        /// </summary>
        private KeyValuePair<string, string> GetView340()
        {
            // Creation and modification user and date columns are mapped like any other column, as
            // direct copies of the conceptual values, and the query sets none of them itself.
            // Anyo, Horas_laborables_teoricas and Horas_vacaciones_teoricas are likewise copied
            // with no filtering or calculation, so one conceptual row gives one store row with the
            // same ten values in the same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Calendarios_operarios", @"
    SELECT VALUE -- Constructing Calendarios_operarios
        [SolrelorModel.Store.Calendarios_operarios](T1.[Calendarios_operarios.Id], T1.[Calendarios_operarios.Fk_operario], T1.[Calendarios_operarios.Anyo], T1.[Calendarios_operarios.Usuario_creacion], T1.[Calendarios_operarios.Usuario_modificacion], T1.[Calendarios_operarios.Fecha_creacion], T1.[Calendarios_operarios.Fecha_modificacion], T1.[Calendarios_operarios.Horas_laborables_teoricas], T1.[Calendarios_operarios.Horas_vacaciones_teoricas], T1.[Calendarios_operarios.Notas])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios.Id], 
            T.Fk_operario AS [Calendarios_operarios.Fk_operario], 
            T.Anyo AS [Calendarios_operarios.Anyo], 
            T.Usuario_creacion AS [Calendarios_operarios.Usuario_creacion], 
            T.Usuario_modificacion AS [Calendarios_operarios.Usuario_modificacion], 
            T.Fecha_creacion AS [Calendarios_operarios.Fecha_creacion], 
            T.Fecha_modificacion AS [Calendarios_operarios.Fecha_modificacion], 
            T.Horas_laborables_teoricas AS [Calendarios_operarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [Calendarios_operarios.Horas_vacaciones_teoricas], 
            T.Notas AS [Calendarios_operarios.Notas], 
            True AS _from0
        FROM Entities.Calendarios_operarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the operator calendar lines table, four columns.
        /// </summary>
        private KeyValuePair<string, string> GetView341()
        {
            // Fk_cabecera and Fk_perfil_jornada are copied as scalar columns with no join or
            // filter. For example, a conceptual row (Id, Fk_cabecera, Fecha, Fk_perfil_jornada)
            // becomes a store row with the same four values in the same order, and the fifth inner
            // value, _from0, is discarded by the outer constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Calendarios_operarios_lineas", @"
    SELECT VALUE -- Constructing Calendarios_operarios_lineas
        [SolrelorModel.Store.Calendarios_operarios_lineas](T1.[Calendarios_operarios_lineas.Id], T1.[Calendarios_operarios_lineas.Fk_cabecera], T1.[Calendarios_operarios_lineas.Fecha], T1.[Calendarios_operarios_lineas.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios_lineas.Id], 
            T.Fk_cabecera AS [Calendarios_operarios_lineas.Fk_cabecera], 
            T.Fecha AS [Calendarios_operarios_lineas.Fecha], 
            T.Fk_perfil_jornada AS [Calendarios_operarios_lineas.Fk_perfil_jornada], 
            True AS _from0
        FROM Entities.Calendarios_operarios_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the stock movements table, 34 columns. It is the one view here whose
        /// column names and aliases do not all follow a single pattern.
        /// </summary>
        private KeyValuePair<string, string> GetView342()
        {
            // The conceptual property T.Movimiento1 fills the seventh constructor argument, the
            // store column in the Movimiento position, under the alias Movimientos_Movimiento, so
            // the names differ between the two sides of the mapping. Eleven aliases (Id,
            // SerieTipoDoc, Movimiento, Linea, Articulo, Almacen, Lote, Precio, Bultos, Cantidad,
            // Pmp) use an underscore form and need no brackets, while the rest use the bracketed
            // dotted form. Both forms work because an alias only has to match between the inner
            // and outer query, but whichever form a column uses must be kept on both sides.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos", @"
    SELECT VALUE -- Constructing Movimientos
        [SolrelorModel.Store.Movimientos](T1.Movimientos_Id, T1.[Movimientos.E_S_N], T1.[Movimientos.Fecha_hora], T1.[Movimientos.Fecha_hora_real], T1.Movimientos_SerieTipoDoc, T1.[Movimientos.Tipo_movimiento], T1.Movimientos_Movimiento, T1.Movimientos_Linea, T1.Movimientos_Articulo, T1.[Movimientos.Articulo_descripcion], T1.Movimientos_Almacen, T1.Movimientos_Lote, T1.[Movimientos.No_inventariable], T1.[Movimientos.Precio_coste_articulo], T1.Movimientos_Precio, T1.[Movimientos.Precio_coste_lote], T1.Movimientos_Bultos, T1.Movimientos_Cantidad, T1.[Movimientos.Importe_base], T1.Movimientos_Pmp, T1.[Movimientos.Fk_centro], T1.[Movimientos.Fk_op_cierre], T1.[Movimientos.Aux_codigo], T1.[Movimientos.Fecha_cierre_inv], T1.[Movimientos.Num_eti_desde], T1.[Movimientos.Num_eti_hasta], T1.[Movimientos.Lote_etiqueta], T1.[Movimientos.Pmp_lote], T1.[Movimientos.Precio_original], T1.[Movimientos.Fecha_consolidacion_inventario], T1.[Movimientos.Fk_pais_destino_origen], T1.[Movimientos.Fk_campaña], T1.[Movimientos.Fk_persona], T1.[Movimientos.Forzar_precio])
    FROM (
        SELECT 
            T.Id AS Movimientos_Id, 
            T.E_S_N AS [Movimientos.E_S_N], 
            T.Fecha_hora AS [Movimientos.Fecha_hora], 
            T.Fecha_hora_real AS [Movimientos.Fecha_hora_real], 
            T.SerieTipoDoc AS Movimientos_SerieTipoDoc, 
            T.Tipo_movimiento AS [Movimientos.Tipo_movimiento], 
            T.Movimiento1 AS Movimientos_Movimiento, 
            T.Linea AS Movimientos_Linea, 
            T.Articulo AS Movimientos_Articulo, 
            T.Articulo_descripcion AS [Movimientos.Articulo_descripcion], 
            T.Almacen AS Movimientos_Almacen, 
            T.Lote AS Movimientos_Lote, 
            T.No_inventariable AS [Movimientos.No_inventariable], 
            T.Precio_coste_articulo AS [Movimientos.Precio_coste_articulo], 
            T.Precio AS Movimientos_Precio, 
            T.Precio_coste_lote AS [Movimientos.Precio_coste_lote], 
            T.Bultos AS Movimientos_Bultos, 
            T.Cantidad AS Movimientos_Cantidad, 
            T.Importe_base AS [Movimientos.Importe_base], 
            T.Pmp AS Movimientos_Pmp, 
            T.Fk_centro AS [Movimientos.Fk_centro], 
            T.Fk_op_cierre AS [Movimientos.Fk_op_cierre], 
            T.Aux_codigo AS [Movimientos.Aux_codigo], 
            T.Fecha_cierre_inv AS [Movimientos.Fecha_cierre_inv], 
            T.Num_eti_desde AS [Movimientos.Num_eti_desde], 
            T.Num_eti_hasta AS [Movimientos.Num_eti_hasta], 
            T.Lote_etiqueta AS [Movimientos.Lote_etiqueta], 
            T.Pmp_lote AS [Movimientos.Pmp_lote], 
            T.Precio_original AS [Movimientos.Precio_original], 
            T.Fecha_consolidacion_inventario AS [Movimientos.Fecha_consolidacion_inventario], 
            T.Fk_pais_destino_origen AS [Movimientos.Fk_pais_destino_origen], 
            T.[Fk_campaña] AS [Movimientos.Fk_campaña], 
            T.Fk_persona AS [Movimientos.Fk_persona], 
            T.Forzar_precio AS [Movimientos.Forzar_precio], 
            True AS _from0
        FROM Entities.Movimientos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the production order weight control table, seven columns, and is the
        /// last of the views here.
        /// </summary>
        private KeyValuePair<string, string> GetView343()
        {
            // Fk_op_control_pesos_cab and Fk_op are copied as scalar columns, next to Serie and
            // Numero, which are copied separately. The query reads each of them directly from T
            // and does not derive one from another, so any consistency between them depends on the
            // stored data. The constructor order runs from Id to Articulo and must match the store
            // type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.OP_control_pesos_ops", @"
    SELECT VALUE -- Constructing OP_control_pesos_ops
        [SolrelorModel.Store.OP_control_pesos_ops](T1.[OP_control_pesos_ops.Id], T1.[OP_control_pesos_ops.Fk_op_control_pesos_cab], T1.[OP_control_pesos_ops.Fk_op], T1.[OP_control_pesos_ops.Serie], T1.[OP_control_pesos_ops.Numero], T1.[OP_control_pesos_ops.Cantidad], T1.[OP_control_pesos_ops.Articulo])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_ops.Id], 
            T.Fk_op_control_pesos_cab AS [OP_control_pesos_ops.Fk_op_control_pesos_cab], 
            T.Fk_op AS [OP_control_pesos_ops.Fk_op], 
            T.Serie AS [OP_control_pesos_ops.Serie], 
            T.Numero AS [OP_control_pesos_ops.Numero], 
            T.Cantidad AS [OP_control_pesos_ops.Cantidad], 
            T.Articulo AS [OP_control_pesos_ops.Articulo], 
            True AS _from0
        FROM Entities.OP_control_pesos_ops AS T
    ) AS T1");
        }
    }
}
