/*
 * Builds the two Entity SQL views that the Entity Framework mapping layer uses for the
 * ContratosVentaLineas set, inside a partial class derived from EntityViewContainer. GetView1270
 * reads the conceptual set Entities.ContratosVentaLineas and builds store rows of type
 * SolrelorModel.Store.ContratosVentaLineas, which is the direction used when entity changes are
 * written back. GetView1271 reads the store set and builds SolrelorModel.ContratosVentaLinea
 * entities, which is the direction used to answer queries. Neither method holds state. Each fills
 * a new StringBuilder with fixed text and returns it paired with the name of the set that view
 * defines. The two keys mirror each other, because each view is keyed by the set the other one
 * reads from.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Text;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class containing the construction logic for the Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD view container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Constructs the bulk of the store view for ContratosVentaLineas.
        /// </summary>
        /// <returns>
        /// Keys contain the appropriate ESQL view name. Values contain the appropriate ESQL view text.
        /// </returns>
        private KeyValuePair<string, string> GetView1270()
        {
            // The capacity is only the starting buffer size. If the appended text is longer,
            // StringBuilder grows instead of truncating. Editing the query text therefore never
            // needs a change here for correctness, only to avoid a reallocation.
            StringBuilder queryBuilder = new StringBuilder(7711);
            // Every "+" operand is a constant literal, so the compiler joins them into one string
            // and splits inside identifiers cost nothing: "[ContratosVent" +
            // "aLineas.Codigo_persona]" becomes "[ContratosVentaLineas.Codigo_persona]". The
            // "\r\n" after the "--" remark ends that Entity SQL line comment; without it, the
            // constructor call would be commented out. Aliases that contain a dot must stay in
            // square brackets, or the parser reads them as member access on T1. There is no WHERE
            // clause, so each entity in the set yields exactly one store row. The constructor
            // arguments follow the store type's order, which ends with Fecha_entrega and then
            // Estado_asociado.
            queryBuilder.Append("\r\n" +
"    SELECT VALUE -- Constructing ContratosVentaLineas\r\n" +
"        [SolrelorModel.Store.ContratosVentaLineas](T1.ContratosVentaLineas_Fecha, T1.[ContratosVent" +
"aLineas.Codigo_persona], T1.ContratosVentaLineas_NombreCompleto, T1.ContratosVentaLi" +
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
"ntratosVentaLineas.Estado_asociado])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Fecha AS ContratosVentaLineas_Fecha, \r\n" +
"            T.Codigo_persona AS [ContratosVentaLineas.Codigo_persona], \r\n" +
"            T.NombreCompleto AS ContratosVentaLineas_NombreCompleto, \r\n" +
"            T.Id AS ContratosVentaLineas_Id, \r\n" +
"            T.Serie AS ContratosVentaLineas_Serie, \r\n" +
"            T.Numero AS ContratosVentaLineas_Numero, \r\n" +
"            T.Linea AS ContratosVentaLineas_Linea, \r\n" +
"            T.Fk_articulo AS [ContratosVentaLineas.Fk_articulo], \r\n" +
"            T.Articulo_descripcion AS [ContratosVentaLineas.Articulo_descripcion], \r\n" +
"            T.No_inventariable AS [ContratosVentaLineas.No_inventariable], \r\n" +
"            T.Fk_articulo_kit AS [ContratosVentaLineas.Fk_articulo_kit], \r\n" +
"            T.Linea_kit AS [ContratosVentaLineas.Linea_kit], \r\n" +
"            T.Precio_coste_articulo AS [ContratosVentaLineas.Precio_coste_articulo], \r\n" +
"            T.Precio_bruto AS [ContratosVentaLineas.Precio_bruto], \r\n" +
"            T.Precio_neto AS [ContratosVentaLineas.Precio_neto], \r\n" +
"            T.Bultos AS ContratosVentaLineas_Bultos, \r\n" +
"            T.Cantidad AS ContratosVentaLineas_Cantidad, \r\n" +
"            T.Importe_bruto AS [ContratosVentaLineas.Importe_bruto], \r\n" +
"            T.Imp_dto_pp AS [ContratosVentaLineas.Imp_dto_pp], \r\n" +
"            T.Imp_dto_esp AS [ContratosVentaLineas.Imp_dto_esp], \r\n" +
"            T.Tipo_calculo_dto1 AS [ContratosVentaLineas.Tipo_calculo_dto1], \r\n" +
"            T.Valor_dto1 AS [ContratosVentaLineas.Valor_dto1], \r\n" +
"            T.Importe_dto1 AS [ContratosVentaLineas.Importe_dto1], \r\n" +
"            T.Tipo_calculo_dto2 AS [ContratosVentaLineas.Tipo_calculo_dto2], \r\n" +
"            T.Aplicacion_dto2 AS [ContratosVentaLineas.Aplicacion_dto2], \r\n" +
"            T.Valor_dto2 AS [ContratosVentaLineas.Valor_dto2], \r\n" +
"            T.Importe_dto2 AS [ContratosVentaLineas.Importe_dto2], \r\n" +
"            T.Tipo_calculo_comisiones AS [ContratosVentaLineas.Tipo_calculo_comisiones], \r\n" +
"            T.Valor_comision1 AS [ContratosVentaLineas.Valor_comision1], \r\n" +
"            T.Importe_comision1 AS [ContratosVentaLineas.Importe_comision1], \r\n" +
"            T.Valor_comision2 AS [ContratosVentaLineas.Valor_comision2], \r\n" +
"            T.Importe_comision2 AS [ContratosVentaLineas.Importe_comision2], \r\n" +
"            T.Importe_base AS [ContratosVentaLineas.Importe_base], \r\n" +
"            T.Valor_iva AS [ContratosVentaLineas.Valor_iva], \r\n" +
"            T.Importe_iva AS [ContratosVentaLineas.Importe_iva], \r\n" +
"            T.Valor_recargo AS [ContratosVentaLineas.Valor_recargo], \r\n" +
"            T.Importe_recargo AS [ContratosVentaLineas.Importe_recargo], \r\n" +
"            T.Valor_irpf AS [ContratosVentaLineas.Valor_irpf], \r\n" +
"            T.Importe_irpf AS [ContratosVentaLineas.Importe_irpf], \r\n" +
"            T.Importe_otros_impuestos AS [ContratosVentaLineas.Importe_otros_impuestos], \r\n" +
"            T.Importe_total_linea AS [ContratosVentaLineas.Importe_total_linea], \r\n" +
"            T.Centro_analitico1 AS [ContratosVentaLineas.Centro_analitico1], \r\n" +
"            T.Centro_analitico2 AS [ContratosVentaLineas.Centro_analitico2], \r\n" +
"            T.Codigo_iva AS [ContratosVentaLineas.Codigo_iva], \r\n" +
"            T.Aplicacion_irpf AS [ContratosVentaLineas.Aplicacion_irpf], \r\n" +
"            T.Tipo_doc_asociado AS [ContratosVentaLineas.Tipo_doc_asociado], \r\n" +
"            T.Serie_doc_asociado AS [ContratosVentaLineas.Serie_doc_asociado], \r\n" +
"            T.Numero_doc_asociado AS [ContratosVentaLineas.Numero_doc_asociado], \r\n" +
"            T.Id_doc_asociado AS [ContratosVentaLineas.Id_doc_asociado], \r\n" +
"            T.Cantidad_anulada AS [ContratosVentaLineas.Cantidad_anulada], \r\n" +
"            T.Anular_restante AS [ContratosVentaLineas.Anular_restante], \r\n" +
"            T.Observaciones AS ContratosVentaLineas_Observaciones, \r\n" +
"            T.Observaciones_internas AS [ContratosVentaLineas.Observaciones_internas], \r\n" +
"            T.Orden AS ContratosVentaLineas_Orden, \r\n" +
"            T.Promocion AS ContratosVentaLineas_Promocion, \r\n" +
"            T.PVP AS ContratosVentaLineas_PVP, \r\n" +
"            T.Importe_impuestos_incluidos AS [ContratosVentaLineas.Importe_impuestos_incluidos], \r\n" +
"            T.Importe_neto AS [ContratosVentaLineas.Importe_neto], \r\n" +
"            T.Tarifa_iva_incluido AS [ContratosVentaLineas.Tarifa_iva_incluido], \r\n" +
"            T.Precio_tarifa AS [ContratosVentaLineas.Precio_tarifa], \r\n" +
"            T.Precio_con_dtos_linea AS [ContratosVentaLineas.Precio_con_dtos_linea], \r\n" +
"            T.Aux_codigo AS [ContratosVentaLineas.Aux_codigo], \r\n" +
"            T.Fk_articulo_agrupacion AS [ContratosVentaLineas.Fk_articulo_agrupacion], \r\n" +
"            T.Desc_articulo_agrupacion AS [ContratosVentaLineas.Desc_articulo_agrupacion], \r\n" +
"            T.Fecha_entrega AS [ContratosVentaLineas.Fecha_entrega], \r\n" +
"            T.Estado_asociado AS [ContratosVentaLineas.Estado_asociado], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.ContratosVentaLineas AS T\r\n" +
"    ) AS T1");
            // The key names the store set this view defines, not the set it reads; the value is
            // the finished Entity SQL text. Renaming this container or set means editing this key
            // and the FROM clause of GetView1271 together, because that view reads the very set
            // named here.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineas", queryBuilder.ToString());
        }

        /// <summary>
        /// Constructs the bulk of the CDM view for ContratosVentaLineas.
        /// </summary>
        /// <returns>
        /// Keys contain the appropriate ESQL view name. Values contain the appropriate ESQL view text.
        /// </returns>
        private KeyValuePair<string, string> GetView1271()
        {
            // Each T1 reference in the constructor list must match an alias in the inner SELECT
            // exactly, including the choice between the underscore form and the bracketed dotted
            // form. The whole query is an opaque string to the C# compiler. A misspelled alias, a
            // missing comma or a stray bracket therefore compiles cleanly and fails only when the
            // mapping layer parses this view text.
            StringBuilder queryBuilder = new StringBuilder(7591);
            // Model view text, the reading direction: it builds ContratosVentaLinea objects from
            // the store set SolrelorModelStoreContainer.ContratosVentaLineas. The constructor takes
            // its arguments by position, not by name, so they follow the model type's own property
            // order, which ends with Estado_asociado and then Fecha_entrega. Copying the argument
            // list from the store view above would swap those two values, binding each to the
            // other's property or failing the type check. Adding, removing or reordering a
            // property on either type needs matching edits in both views, in the constructor list
            // and in the inner alias list alike.
            queryBuilder.Append("\r\n" +
"    SELECT VALUE -- Constructing ContratosVentaLineas\r\n" +
"        [SolrelorModel.ContratosVentaLinea](T1.ContratosVentaLinea_Fecha, T1.[ContratosVentaLin" +
"ea.Codigo_persona], T1.ContratosVentaLinea_NombreCompleto, T1.ContratosVentaLinea_Id" +
", T1.ContratosVentaLinea_Serie, T1.ContratosVentaLinea_Numero, T1.ContratosVentaLine" +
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
"o], T1.[ContratosVentaLinea.Fecha_entrega])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Fecha AS ContratosVentaLinea_Fecha, \r\n" +
"            T.Codigo_persona AS [ContratosVentaLinea.Codigo_persona], \r\n" +
"            T.NombreCompleto AS ContratosVentaLinea_NombreCompleto, \r\n" +
"            T.Id AS ContratosVentaLinea_Id, \r\n" +
"            T.Serie AS ContratosVentaLinea_Serie, \r\n" +
"            T.Numero AS ContratosVentaLinea_Numero, \r\n" +
"            T.Linea AS ContratosVentaLinea_Linea, \r\n" +
"            T.Fk_articulo AS [ContratosVentaLinea.Fk_articulo], \r\n" +
"            T.Articulo_descripcion AS [ContratosVentaLinea.Articulo_descripcion], \r\n" +
"            T.No_inventariable AS [ContratosVentaLinea.No_inventariable], \r\n" +
"            T.Fk_articulo_kit AS [ContratosVentaLinea.Fk_articulo_kit], \r\n" +
"            T.Linea_kit AS [ContratosVentaLinea.Linea_kit], \r\n" +
"            T.Precio_coste_articulo AS [ContratosVentaLinea.Precio_coste_articulo], \r\n" +
"            T.Precio_bruto AS [ContratosVentaLinea.Precio_bruto], \r\n" +
"            T.Precio_neto AS [ContratosVentaLinea.Precio_neto], \r\n" +
"            T.Bultos AS ContratosVentaLinea_Bultos, \r\n" +
"            T.Cantidad AS ContratosVentaLinea_Cantidad, \r\n" +
"            T.Importe_bruto AS [ContratosVentaLinea.Importe_bruto], \r\n" +
"            T.Imp_dto_pp AS [ContratosVentaLinea.Imp_dto_pp], \r\n" +
"            T.Imp_dto_esp AS [ContratosVentaLinea.Imp_dto_esp], \r\n" +
"            T.Tipo_calculo_dto1 AS [ContratosVentaLinea.Tipo_calculo_dto1], \r\n" +
"            T.Valor_dto1 AS [ContratosVentaLinea.Valor_dto1], \r\n" +
"            T.Importe_dto1 AS [ContratosVentaLinea.Importe_dto1], \r\n" +
"            T.Tipo_calculo_dto2 AS [ContratosVentaLinea.Tipo_calculo_dto2], \r\n" +
"            T.Aplicacion_dto2 AS [ContratosVentaLinea.Aplicacion_dto2], \r\n" +
"            T.Valor_dto2 AS [ContratosVentaLinea.Valor_dto2], \r\n" +
"            T.Importe_dto2 AS [ContratosVentaLinea.Importe_dto2], \r\n" +
"            T.Tipo_calculo_comisiones AS [ContratosVentaLinea.Tipo_calculo_comisiones], \r\n" +
"            T.Valor_comision1 AS [ContratosVentaLinea.Valor_comision1], \r\n" +
"            T.Importe_comision1 AS [ContratosVentaLinea.Importe_comision1], \r\n" +
"            T.Valor_comision2 AS [ContratosVentaLinea.Valor_comision2], \r\n" +
"            T.Importe_comision2 AS [ContratosVentaLinea.Importe_comision2], \r\n" +
"            T.Importe_base AS [ContratosVentaLinea.Importe_base], \r\n" +
"            T.Valor_iva AS [ContratosVentaLinea.Valor_iva], \r\n" +
"            T.Importe_iva AS [ContratosVentaLinea.Importe_iva], \r\n" +
"            T.Valor_recargo AS [ContratosVentaLinea.Valor_recargo], \r\n" +
"            T.Importe_recargo AS [ContratosVentaLinea.Importe_recargo], \r\n" +
"            T.Valor_irpf AS [ContratosVentaLinea.Valor_irpf], \r\n" +
"            T.Importe_irpf AS [ContratosVentaLinea.Importe_irpf], \r\n" +
"            T.Importe_otros_impuestos AS [ContratosVentaLinea.Importe_otros_impuestos], \r\n" +
"            T.Importe_total_linea AS [ContratosVentaLinea.Importe_total_linea], \r\n" +
"            T.Centro_analitico1 AS [ContratosVentaLinea.Centro_analitico1], \r\n" +
"            T.Centro_analitico2 AS [ContratosVentaLinea.Centro_analitico2], \r\n" +
"            T.Codigo_iva AS [ContratosVentaLinea.Codigo_iva], \r\n" +
"            T.Aplicacion_irpf AS [ContratosVentaLinea.Aplicacion_irpf], \r\n" +
"            T.Tipo_doc_asociado AS [ContratosVentaLinea.Tipo_doc_asociado], \r\n" +
"            T.Serie_doc_asociado AS [ContratosVentaLinea.Serie_doc_asociado], \r\n" +
"            T.Numero_doc_asociado AS [ContratosVentaLinea.Numero_doc_asociado], \r\n" +
"            T.Id_doc_asociado AS [ContratosVentaLinea.Id_doc_asociado], \r\n" +
"            T.Cantidad_anulada AS [ContratosVentaLinea.Cantidad_anulada], \r\n" +
"            T.Anular_restante AS [ContratosVentaLinea.Anular_restante], \r\n" +
"            T.Observaciones AS ContratosVentaLinea_Observaciones, \r\n" +
"            T.Observaciones_internas AS [ContratosVentaLinea.Observaciones_internas], \r\n" +
"            T.Orden AS ContratosVentaLinea_Orden, \r\n" +
"            T.Promocion AS ContratosVentaLinea_Promocion, \r\n" +
"            T.PVP AS ContratosVentaLinea_PVP, \r\n" +
"            T.Importe_impuestos_incluidos AS [ContratosVentaLinea.Importe_impuestos_incluidos], \r\n" +
"            T.Importe_neto AS [ContratosVentaLinea.Importe_neto], \r\n" +
"            T.Tarifa_iva_incluido AS [ContratosVentaLinea.Tarifa_iva_incluido], \r\n" +
"            T.Precio_tarifa AS [ContratosVentaLinea.Precio_tarifa], \r\n" +
"            T.Precio_con_dtos_linea AS [ContratosVentaLinea.Precio_con_dtos_linea], \r\n" +
"            T.Aux_codigo AS [ContratosVentaLinea.Aux_codigo], \r\n" +
"            T.Fk_articulo_agrupacion AS [ContratosVentaLinea.Fk_articulo_agrupacion], \r\n" +
"            T.Desc_articulo_agrupacion AS [ContratosVentaLinea.Desc_articulo_agrupacion], \r\n" +
"            T.Estado_asociado AS [ContratosVentaLinea.Estado_asociado], \r\n" +
"            T.Fecha_entrega AS [ContratosVentaLinea.Fecha_entrega], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.ContratosVentaLineas AS T\r\n" +
"    ) AS T1");
            // The key is the conceptual set Entities.ContratosVentaLineas, which is the set
            // GetView1270 reads from. The FROM clause here names the set GetView1270 is keyed by,
            // so the two name strings swap roles between the methods. An entity that goes down
            // through the store view and comes back through this one lands on the same properties
            // only while both constructor lists and both alias lists stay in step.
            return new KeyValuePair<string, string>("Entities.ContratosVentaLineas", queryBuilder.ToString());
        }
    }
}
