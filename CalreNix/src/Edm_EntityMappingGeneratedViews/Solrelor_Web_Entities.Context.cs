/*
 * Supplies Entity Framework with the mapping views for the ContratosVentaLineas sets, one view for
 * each direction. Each private method fills a StringBuilder with an Entity SQL query and returns
 * that query paired with the name of the entity set it defines. GetView1270 rebuilds rows of the
 * store type SolrelorModel.Store.ContratosVentaLineas from the conceptual set
 * Entities.ContratosVentaLineas. GetView1271 does the reverse and rebuilds
 * SolrelorModel.ContratosVentaLinea entities from the store set
 * SolrelorModelStoreContainer.ContratosVentaLineas. The two methods share no state and can run in
 * any order, but each lists every column, so a column added, renamed or dropped in the mapping has
 * to change in both queries.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// A class representing mapping views for the container 'SolrelorModelStoreContainer' which is mapped to the conceptual model 'SolrelorModel'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view that EF uses to derive the store-side set
        /// SolrelorModelStoreContainer.ContratosVentaLineas from the conceptual set
        /// Entities.ContratosVentaLineas. Each store row is rebuilt from one conceptual row, so
        /// every column must be listed here.
        /// </summary>
        private KeyValuePair<String, String> GetView1270()
        {
            // The capacity is only an initial size for the buffer. If the appended text runs
            // longer, the builder grows, so editing the query does not require changing this
            // number; keeping it close to the real length just avoids reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7711);
            // The -- starts an Entity SQL line comment, and the \r\n after it is what ends that
            // comment. Without that line break, the constructor call appended next would become
            // part of the comment and leave SELECT VALUE with no expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineas\r\n       ");
            // Calls the store type's constructor with one argument per property. Entity SQL type
            // constructors bind their arguments by position, so this list must follow the property
            // order of SolrelorModel.Store.ContratosVentaLineas, not the order of the inner
            // SELECT; in this type, Fecha_entrega comes before Estado_asociado. Each T1 reference
            // must match an alias defined below exactly, including whether it uses an underscore
            // or a bracketed dotted name.
            builder.Append(" [SolrelorModel.Store.ContratosVentaLineas](T1.ContratosVentaLineas_Fecha, T1.[ContratosVentaLin" +
                    "eas.Codigo_persona], T1.ContratosVentaLineas_NombreCompleto, T1.ContratosVentaLi" +
                    "neas_Id, T1.ContratosVentaLineas_Serie, T1.ContratosVentaLineas_Numero, T1.Contr" +
                    "atosVentaLineas_Linea, T1.[ContratosVentaLineas.Fk_articulo], T1.[ContratosVenta" +
                    "Lineas.Articulo_descripcion], T1.[ContratosVentaLineas.No_inventariable], T1.[Co" +
                    "ntratosVentaLineas.Fk_articulo_kit], T1.[ContratosVentaLineas.Linea_kit], T1.[Co" +
                    "ntratosVentaLineas.Precio_coste_articulo], T1.[ContratosVentaLineas.Precio_bruto" +
                    "], T1.[ContratosVentaLineas.Precio_neto], T1.ContratosVentaLineas_Bultos, T1.Con" +
                    "tratosVentaLineas_Cantidad, T1.[ContratosVentaLineas.Importe_bruto], T1.[Contrat" +
                    "osVentaLineas.Imp_dto_pp], T1.[ContratosVentaLineas.Imp_dto_esp], T1.[ContratosV" +
                    "entaLineas.Tipo_calculo_dto1], T1.[ContratosVentaLineas.Valor_dto1], T1.[Contrat" +
                    "osVentaLineas.Importe_dto1], T1.[ContratosVentaLineas.Tipo_calculo_dto2], T1.[Co" +
                    "ntratosVentaLineas.Aplicacion_dto2], T1.[ContratosVentaLineas.Valor_dto2], T1.[C" +
                    "ontratosVentaLineas.Importe_dto2], T1.[ContratosVentaLineas.Tipo_calculo_comisio" +
                    "nes], T1.[ContratosVentaLineas.Valor_comision1], T1.[ContratosVentaLineas.Import" +
                    "e_comision1], T1.[ContratosVentaLineas.Valor_comision2], T1.[ContratosVentaLinea" +
                    "s.Importe_comision2], T1.[ContratosVentaLineas.Importe_base], T1.[ContratosVenta" +
                    "Lineas.Valor_iva], T1.[ContratosVentaLineas.Importe_iva], T1.[ContratosVentaLine" +
                    "as.Valor_recargo], T1.[ContratosVentaLineas.Importe_recargo], T1.[ContratosVenta" +
                    "Lineas.Valor_irpf], T1.[ContratosVentaLineas.Importe_irpf], T1.[ContratosVentaLi" +
                    "neas.Importe_otros_impuestos], T1.[ContratosVentaLineas.Importe_total_linea], T1" +
                    ".[ContratosVentaLineas.Centro_analitico1], T1.[ContratosVentaLineas.Centro_anali" +
                    "tico2], T1.[ContratosVentaLineas.Codigo_iva], T1.[ContratosVentaLineas.Aplicacio" +
                    "n_irpf], T1.[ContratosVentaLineas.Tipo_doc_asociado], T1.[ContratosVentaLineas.S" +
                    "erie_doc_asociado], T1.[ContratosVentaLineas.Numero_doc_asociado], T1.[Contratos" +
                    "VentaLineas.Id_doc_asociado], T1.[ContratosVentaLineas.Cantidad_anulada], T1.[Co" +
                    "ntratosVentaLineas.Anular_restante], T1.ContratosVentaLineas_Observaciones, T1.[" +
                    "ContratosVentaLineas.Observaciones_internas], T1.ContratosVentaLineas_Orden, T1." +
                    "ContratosVentaLineas_Promocion, T1.ContratosVentaLineas_PVP, T1.[ContratosVentaL" +
                    "ineas.Importe_impuestos_incluidos], T1.[ContratosVentaLineas.Importe_neto], T1.[" +
                    "ContratosVentaLineas.Tarifa_iva_incluido], T1.[ContratosVentaLineas.Precio_tarif" +
                    "a], T1.[ContratosVentaLineas.Precio_con_dtos_linea], T1.[ContratosVentaLineas.Au" +
                    "x_codigo], T1.[ContratosVentaLineas.Fk_articulo_agrupacion], T1.[ContratosVentaL" +
                    "ineas.Desc_articulo_agrupacion], T1.[ContratosVentaLineas.Fecha_entrega], T1.[Co" +
                    "ntratosVentaLineas.Estado_asociado])");
            // The inner projection reads every property of each conceptual row T and renames it to
            // the alias the outer constructor refers to. Aliases that contain a dot must stay in
            // square brackets, because an unbracketed dot would be parsed as member access on T1.
            // The verbatim string keeps its own line breaks, and since Entity SQL ignores that
            // whitespace, the indentation does not affect the query.
            builder.Append(@"
    FROM (
        SELECT 
            T.Fecha AS ContratosVentaLineas_Fecha, 
            T.Codigo_persona AS [ContratosVentaLineas.Codigo_persona], 
            T.NombreCompleto AS ContratosVentaLineas_NombreCompleto, 
            T.Id AS ContratosVentaLineas_Id, 
            T.Serie AS ContratosVentaLineas_Serie, 
            T.Numero AS ContratosVentaLineas_Numero, 
            T.Linea AS ContratosVentaLineas_Linea, 
            T.Fk_articulo AS [ContratosVentaLineas.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosVentaLineas.Articulo_descripcion], 
            T.No_inventariable AS [ContratosVentaLineas.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosVentaLineas.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosVentaLineas.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosVentaLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosVentaLineas.Precio_bruto], 
            T.Precio_neto AS [ContratosVentaLineas.Precio_neto], 
            T.Bultos AS ContratosVentaLineas_Bultos, 
            T.Cantidad AS ContratosVentaLineas_Cantidad, 
            T.Importe_bruto AS [ContratosVentaLineas.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosVentaLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosVentaLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosVentaLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosVentaLineas.Valor_dto1], 
            T.Importe_dto1 AS [ContratosVentaLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosVentaLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosVentaLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosVentaLineas.Valor_dto2], 
            T.Importe_dto2 AS [ContratosVentaLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosVentaLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosVentaLineas.Valor_comision1], 
            T.Importe_comision1 AS [ContratosVentaLineas.Importe_comision1], 
            T.Valor_comision2 AS [ContratosVentaLineas.Valor_comision2], 
            T.Importe_comision2 AS [ContratosVentaLineas.Importe_comision2], 
            T.Importe_base AS [ContratosVentaLineas.Importe_base], 
            T.Valor_iva AS [ContratosVentaLineas.Valor_iva], 
            T.Importe_iva AS [ContratosVentaLineas.Importe_iva], 
            T.Valor_recargo AS [ContratosVentaLineas.Valor_recargo], 
            T.Importe_recargo AS [ContratosVentaLineas.Importe_recargo], 
            T.Valor_irpf AS [ContratosVentaLineas.Valor_irpf], 
            T.Importe_irpf AS [ContratosVentaLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosVentaLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosVentaLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosVentaLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosVentaLineas.Centro_analitico2], 
            T.Codigo_iva AS [ContratosVentaLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosVentaLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosVentaLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosVentaLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosVentaLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosVentaLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosVentaLineas.Cantidad_anulada], 
            T.Anular_restante AS [ContratosVentaLineas.Anular_restante], 
            T.Observaciones AS ContratosVentaLineas_Observaciones, 
            T.Observaciones_internas AS [ContratosVentaLineas.Observaciones_internas], 
            T.Orden AS ContratosVentaLineas_Orden, 
            T.Promocion AS ContratosVentaLineas_Promocion, 
            T.PVP AS ContratosVentaLineas_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosVentaLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosVentaLineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosVentaLineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosVentaLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosVentaLineas.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosVentaLineas.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosVentaLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosVentaLineas.Desc_articulo_agrupacion], 
            T.Fecha_entrega AS [ContratosVentaLineas.Fecha_entrega], 
            T.Estado_asociado AS [ContratosVentaLineas.Estado_asociado], 
            True AS _from0
        FROM Entities.ContratosVentaLineas AS T
    ) AS T1");

            // The key is the container-qualified name of the store set this view produces rows
            // for, and the value is the full query text. The set the query reads from,
            // Entities.ContratosVentaLineas, appears only inside the text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the conceptual set Entities.ContratosVentaLineas. Each
        /// SolrelorModel.ContratosVentaLinea entity is rebuilt from one row of the store set
        /// SolrelorModelStoreContainer.ContratosVentaLineas, using the same columns as GetView1270
        /// but read in the opposite direction. A property added to the entity type needs both an
        /// argument in the constructor here and a matching alias in the inner SELECT.
        /// </summary>
        private KeyValuePair<String, String> GetView1271()
        {
            // This capacity is smaller than the one in GetView1270 because every alias and type
            // name here uses the shorter prefix ContratosVentaLinea. As before, it only sets the
            // starting size and does not limit the length of the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7591);
            // The comment names ContratosVentaLineas, while the constructor below builds
            // ContratosVentaLinea. The comment text has no effect on the query, and as in
            // GetView1270, the trailing \r\n is what closes the comment before the constructor
            // starts.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineas\r\n       ");
            // The arguments follow the property order of the conceptual type
            // SolrelorModel.ContratosVentaLinea, which puts Estado_asociado before Fecha_entrega.
            // That is the reverse of the store constructor in GetView1270. Because binding is
            // positional, reordering these two to match the other view would place each value in
            // the other property, or fail if their types differ.
            builder.Append(" [SolrelorModel.ContratosVentaLinea](T1.ContratosVentaLinea_Fecha, T1.[ContratosVentaLinea.Codig" +
                    "o_persona], T1.ContratosVentaLinea_NombreCompleto, T1.ContratosVentaLinea_Id, T1" +
                    ".ContratosVentaLinea_Serie, T1.ContratosVentaLinea_Numero, T1.ContratosVentaLine" +
                    "a_Linea, T1.[ContratosVentaLinea.Fk_articulo], T1.[ContratosVentaLinea.Articulo_" +
                    "descripcion], T1.[ContratosVentaLinea.No_inventariable], T1.[ContratosVentaLinea" +
                    ".Fk_articulo_kit], T1.[ContratosVentaLinea.Linea_kit], T1.[ContratosVentaLinea.P" +
                    "recio_coste_articulo], T1.[ContratosVentaLinea.Precio_bruto], T1.[ContratosVenta" +
                    "Linea.Precio_neto], T1.ContratosVentaLinea_Bultos, T1.ContratosVentaLinea_Cantid" +
                    "ad, T1.[ContratosVentaLinea.Importe_bruto], T1.[ContratosVentaLinea.Imp_dto_pp]," +
                    " T1.[ContratosVentaLinea.Imp_dto_esp], T1.[ContratosVentaLinea.Tipo_calculo_dto1" +
                    "], T1.[ContratosVentaLinea.Valor_dto1], T1.[ContratosVentaLinea.Importe_dto1], T" +
                    "1.[ContratosVentaLinea.Tipo_calculo_dto2], T1.[ContratosVentaLinea.Aplicacion_dt" +
                    "o2], T1.[ContratosVentaLinea.Valor_dto2], T1.[ContratosVentaLinea.Importe_dto2]," +
                    " T1.[ContratosVentaLinea.Tipo_calculo_comisiones], T1.[ContratosVentaLinea.Valor" +
                    "_comision1], T1.[ContratosVentaLinea.Importe_comision1], T1.[ContratosVentaLinea" +
                    ".Valor_comision2], T1.[ContratosVentaLinea.Importe_comision2], T1.[ContratosVent" +
                    "aLinea.Importe_base], T1.[ContratosVentaLinea.Valor_iva], T1.[ContratosVentaLine" +
                    "a.Importe_iva], T1.[ContratosVentaLinea.Valor_recargo], T1.[ContratosVentaLinea." +
                    "Importe_recargo], T1.[ContratosVentaLinea.Valor_irpf], T1.[ContratosVentaLinea.I" +
                    "mporte_irpf], T1.[ContratosVentaLinea.Importe_otros_impuestos], T1.[ContratosVen" +
                    "taLinea.Importe_total_linea], T1.[ContratosVentaLinea.Centro_analitico1], T1.[Co" +
                    "ntratosVentaLinea.Centro_analitico2], T1.[ContratosVentaLinea.Codigo_iva], T1.[C" +
                    "ontratosVentaLinea.Aplicacion_irpf], T1.[ContratosVentaLinea.Tipo_doc_asociado]," +
                    " T1.[ContratosVentaLinea.Serie_doc_asociado], T1.[ContratosVentaLinea.Numero_doc" +
                    "_asociado], T1.[ContratosVentaLinea.Id_doc_asociado], T1.[ContratosVentaLinea.Ca" +
                    "ntidad_anulada], T1.[ContratosVentaLinea.Anular_restante], T1.ContratosVentaLine" +
                    "a_Observaciones, T1.[ContratosVentaLinea.Observaciones_internas], T1.ContratosVe" +
                    "ntaLinea_Orden, T1.ContratosVentaLinea_Promocion, T1.ContratosVentaLinea_PVP, T1" +
                    ".[ContratosVentaLinea.Importe_impuestos_incluidos], T1.[ContratosVentaLinea.Impo" +
                    "rte_neto], T1.[ContratosVentaLinea.Tarifa_iva_incluido], T1.[ContratosVentaLinea" +
                    ".Precio_tarifa], T1.[ContratosVentaLinea.Precio_con_dtos_linea], T1.[ContratosVe" +
                    "ntaLinea.Aux_codigo], T1.[ContratosVentaLinea.Fk_articulo_agrupacion], T1.[Contr" +
                    "atosVentaLinea.Desc_articulo_agrupacion], T1.[ContratosVentaLinea.Estado_asociad" +
                    "o], T1.[ContratosVentaLinea.Fecha_entrega])");
            // Reads each row T of the store set and gives every column an alias under the
            // ContratosVentaLinea prefix. The outer constructor looks these aliases up by name, so
            // the order of this list does not matter, but the order of the constructor arguments
            // must match the type. Renaming an alias here without renaming it above breaks the
            // query.
            builder.Append(@"
    FROM (
        SELECT 
            T.Fecha AS ContratosVentaLinea_Fecha, 
            T.Codigo_persona AS [ContratosVentaLinea.Codigo_persona], 
            T.NombreCompleto AS ContratosVentaLinea_NombreCompleto, 
            T.Id AS ContratosVentaLinea_Id, 
            T.Serie AS ContratosVentaLinea_Serie, 
            T.Numero AS ContratosVentaLinea_Numero, 
            T.Linea AS ContratosVentaLinea_Linea, 
            T.Fk_articulo AS [ContratosVentaLinea.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosVentaLinea.Articulo_descripcion], 
            T.No_inventariable AS [ContratosVentaLinea.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosVentaLinea.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosVentaLinea.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosVentaLinea.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosVentaLinea.Precio_bruto], 
            T.Precio_neto AS [ContratosVentaLinea.Precio_neto], 
            T.Bultos AS ContratosVentaLinea_Bultos, 
            T.Cantidad AS ContratosVentaLinea_Cantidad, 
            T.Importe_bruto AS [ContratosVentaLinea.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosVentaLinea.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosVentaLinea.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosVentaLinea.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosVentaLinea.Valor_dto1], 
            T.Importe_dto1 AS [ContratosVentaLinea.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosVentaLinea.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosVentaLinea.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosVentaLinea.Valor_dto2], 
            T.Importe_dto2 AS [ContratosVentaLinea.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosVentaLinea.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosVentaLinea.Valor_comision1], 
            T.Importe_comision1 AS [ContratosVentaLinea.Importe_comision1], 
            T.Valor_comision2 AS [ContratosVentaLinea.Valor_comision2], 
            T.Importe_comision2 AS [ContratosVentaLinea.Importe_comision2], 
            T.Importe_base AS [ContratosVentaLinea.Importe_base], 
            T.Valor_iva AS [ContratosVentaLinea.Valor_iva], 
            T.Importe_iva AS [ContratosVentaLinea.Importe_iva], 
            T.Valor_recargo AS [ContratosVentaLinea.Valor_recargo], 
            T.Importe_recargo AS [ContratosVentaLinea.Importe_recargo], 
            T.Valor_irpf AS [ContratosVentaLinea.Valor_irpf], 
            T.Importe_irpf AS [ContratosVentaLinea.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosVentaLinea.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosVentaLinea.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosVentaLinea.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosVentaLinea.Centro_analitico2], 
            T.Codigo_iva AS [ContratosVentaLinea.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosVentaLinea.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosVentaLinea.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosVentaLinea.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosVentaLinea.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosVentaLinea.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosVentaLinea.Cantidad_anulada], 
            T.Anular_restante AS [ContratosVentaLinea.Anular_restante], 
            T.Observaciones AS ContratosVentaLinea_Observaciones, 
            T.Observaciones_internas AS [ContratosVentaLinea.Observaciones_internas], 
            T.Orden AS ContratosVentaLinea_Orden, 
            T.Promocion AS ContratosVentaLinea_Promocion, 
            T.PVP AS ContratosVentaLinea_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosVentaLinea.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosVentaLinea.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosVentaLinea.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosVentaLinea.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosVentaLinea.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosVentaLinea.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosVentaLinea.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosVentaLinea.Desc_articulo_agrupacion], 
            T.Estado_asociado AS [ContratosVentaLinea.Estado_asociado], 
            T.Fecha_entrega AS [ContratosVentaLinea.Fecha_entrega], 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosVentaLineas AS T
    ) AS T1");

            // Keyed by the conceptual set name, because that is the extent this query defines. The
            // store set it reads from appears only inside the query text, which mirrors how
            // GetView1270 pairs its key and source.
            return new KeyValuePair<string, string>("Entities.ContratosVentaLineas", builder.ToString());
        }
    }
}
