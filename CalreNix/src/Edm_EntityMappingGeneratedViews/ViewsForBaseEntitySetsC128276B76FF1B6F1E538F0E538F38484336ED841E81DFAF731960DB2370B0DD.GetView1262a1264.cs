/*
 * Supplies Entity SQL view definitions that link a conceptual entity set to a store set, one
 * direction per method. Each private method fills a StringBuilder with one SELECT VALUE query and
 * returns it paired with the name of the extent that query defines, so the key and the FROM clause
 * always name opposite sides of the mapping. GetView1262 and GetView1263 form a pair for the
 * PedidosCompraDiario data: the first turns entities into store rows, the second turns store rows
 * into entities, and the two must stay in step column by column. GetView1264 maps
 * V_ControlFechasRecepcion from entities to store rows. The methods share no state, so they can be
 * called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by the store set PedidosCompraDiario from the entities in
        /// Entities.PedidosCompraDiarios. The query runs on two levels. The inner SELECT reads each
        /// entity as T and gives every property a flat alias. The outer SELECT VALUE reads those
        /// aliases from T1 and passes them to the store type constructor. Aliases come in two
        /// styles, such as PedidosCompraDiario_Fecha and [PedidosCompraDiario.Fk_articulo]. Each
        /// appears once at each level, so renaming one means editing both places. The constant
        /// _from0 column is selected in the inner level but is not a constructor argument, so it
        /// fills no property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1262()
        {
            // The capacity given to the builder is only a starting size. If the appended text is
            // longer, StringBuilder grows its buffer and keeps the whole string. A stale number
            // left after the query is edited therefore changes allocation, not the result. Nothing
            // else is appended, so ToString returns exactly the single literal below, including
            // its leading \r\n and indentation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7796);
            // The constructor arguments are positional. Each T1 column fills the property at the
            // same position in the declared order of the store type
            // SolrelorModel.Store.PedidosCompraDiario. Reordering, adding or dropping a column here
            // without changing that type shifts every later value into the wrong property, or
            // stops the view from loading. Aliases that contain a period, such as
            // [PedidosCompraDiario.Fk_articulo], must stay in square brackets, because an
            // unbracketed period is read as member access in Entity SQL. The spelling of an alias
            // only has to match between the inner SELECT and the constructor call. The inner
            // SELECT has no WHERE or JOIN, so every entity in Entities.PedidosCompraDiarios yields
            // exactly one store row, and a null property arrives as a null column.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraDiario\r\n        [SolrelorModel.Store.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiario_ctdAlbaran, T1.Pedid" +
                    "osCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[PedidosCompraDiario.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto" +
                    ", T1.PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Numero, T1.PedidosCompraDiario_Linea, T1.[Pedidos" +
                    "CompraDiario.Fk_articulo], T1.[PedidosCompraDiario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable], T1.[PedidosCo" +
                    "mpraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[PedidosCompraDiario.Precio_coste_articulo], T1.[PedidosCompra" +
                    "Diario.Precio_bruto], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.PedidosCompraDiario_Cantidad, T1.[Pe" +
                    "didosCompraDiario.Importe_bruto], T1.[PedidosCompraDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraDiar" +
                    "io.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCompraDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_c" +
                    "alculo_dto2], T1.[PedidosCompraDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[PedidosCompraDiario.Importe_dto2]" +
                    ", T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.[PedidosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comis" +
                    "ion1], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe_comision2], T1.[PedidosCompraDiario.Importe_base" +
                    "], T1.[PedidosCompraDiario.Valor_iva], T1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_recargo], T1.[Pedidos" +
                    "CompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf], T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiari" +
                    "o.Importe_otros_impuestos], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosCompraDiario.Centro_analitico1], T1.[Pedidos" +
                    "CompraDiario.Centro_analitico2], T1.[PedidosCompraDiario.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompra" +
                    "Diario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociado], T1.[PedidosCompraDiario.Numero_doc_asociado], T1.[Pedidos" +
                    "CompraDiario.Id_doc_asociado], T1.[PedidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario.Anular_restante], T1.PedidosCom" +
                    "praDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.PedidosCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[Pedidos" +
                    "CompraDiario.Importe_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_neto], T1.[PedidosCompraDiario.Tarifa_iva_incluido], " +
                    "T1.[PedidosCompraDiario.Precio_tarifa], T1.[PedidosCompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[" +
                    "PedidosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraDiario.Desc_articulo_agrupacion], T1.[PedidosCompraDiario.Fecha_hor" +
                    "a], T1.[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDiario.Desc_centro])\r\n    FROM (\r\n        SELECT \r\n            T.ctdPe" +
                    "dido AS PedidosCompraDiario_ctdPedido, \r\n            T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, \r\n            T.ctdPend AS Pedidos" +
                    "CompraDiario_ctdPend, \r\n            T.Fecha AS PedidosCompraDiario_Fecha, \r\n            T.Codigo_persona AS [PedidosCompraDiario.Codig" +
                    "o_persona], \r\n            T.NombreCompleto AS PedidosCompraDiario_NombreCompleto, \r\n            T.Id AS PedidosCompraDiario" +
                    "_Id, \r\n            T.Serie AS PedidosCompraDiario_Serie, \r\n            T.Numero AS PedidosCompraDiario_Numero, \r\n       " +
                    "     T.Linea AS PedidosCompraDiario_Linea, \r\n            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], \r\n            T." +
                    "Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], \r\n            T.No_inventariable AS [PedidosCompraDiario.No" +
                    "_inventariable], \r\n            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n            T.Linea_kit AS [Ped" +
                    "idosCompraDiario.Linea_kit], \r\n            T.Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n      " +
                    "      T.Precio_bruto AS [PedidosCompraDiario.Precio_bruto], \r\n            T.Precio_neto AS [PedidosCompraDiario.Precio_neto]" +
                    ", \r\n            T.Bultos AS PedidosCompraDiario_Bultos, \r\n            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n       " +
                    "     T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], \r" +
                    "\n            T.Imp_dto_esp AS [PedidosCompraDiario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_c" +
                    "alculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraD" +
                    "iario.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n            T.Aplicacion_d" +
                    "to2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n            T.Imp" +
                    "orte_dto2 AS [PedidosCompraDiario.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_co" +
                    "misiones], \r\n            T.Valor_comision1 AS [PedidosCompraDiario.Valor_comision1], \r\n            T.Importe_comision1 AS [" +
                    "PedidosCompraDiario.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], \r\n          " +
                    "  T.Importe_comision2 AS [PedidosCompraDiario.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompraDiario.Importe" +
                    "_base], \r\n            T.Valor_iva AS [PedidosCompraDiario.Valor_iva], \r\n            T.Importe_iva AS [PedidosCompraDiario.Impo" +
                    "rte_iva], \r\n            T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], \r\n            T.Importe_recargo AS [Pedidos" +
                    "CompraDiario.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosCompraDiario.Valor_irpf], \r\n            T.Importe_irpf AS " +
                    "[PedidosCompraDiario.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], \r" +
                    "\n            T.Importe_total_linea AS [PedidosCompraDiario.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Pedidos" +
                    "CompraDiario.Centro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], \r\n            T.Codi" +
                    "go_iva AS [PedidosCompraDiario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], \r\n         " +
                    "   T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [PedidosCompraDiario.S" +
                    "erie_doc_asociado], \r\n            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], \r\n            T.Id_doc_a" +
                    "sociado AS [PedidosCompraDiario.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], \r\n            T.Observaciones AS PedidosCompraDiario_Ob" +
                    "servaciones, \r\n            T.Orden AS PedidosCompraDiario_Orden, \r\n            T.Promocion AS PedidosCompraDiario_Promocion, " +
                    "\r\n            T.PVP AS PedidosCompraDiario_PVP, \r\n            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_imp" +
                    "uestos_incluidos], \r\n            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n            T.Tarifa_iva_incluido A" +
                    "S [PedidosCompraDiario.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n            T." +
                    "Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [PedidosCompraDiario.Aux_cod" +
                    "igo], \r\n            T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_ag" +
                    "rupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n" +
                    "            T.Fk_centro AS [PedidosCompraDiario.Fk_centro], \r\n            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], \r" +
                    "\n            True AS _from0\r\n        FROM Entities.PedidosCompraDiarios AS T\r\n    ) AS T1");
            // The key names the store extent this query defines, written as the container name, a
            // period and the set name. The FROM clause of the same query reads the conceptual set
            // Entities.PedidosCompraDiarios, so the key and the source sit on opposite sides of
            // the mapping. Swapping this key with the one in GetView1263 would attach each query
            // to the wrong extent. A new pair is built on every call, and the builder's text is
            // read once by ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraDiario", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view that defines the conceptual set Entities.PedidosCompraDiarios from the
        /// store set. It has the same two-level form as GetView1262, and the inner SELECT renames
        /// each store column of T to the same aliases used there. The outer SELECT VALUE calls the
        /// entity type SolrelorModel.PedidosCompraDiario instead of the store type. Position
        /// decides the target here too. For example, the seventh argument,
        /// T1.PedidosCompraDiario_Id, fills the seventh declared property of the entity type, after
        /// ctdPedido, ctdAlbaran, ctdPend, Fecha, Codigo_persona and NombreCompleto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1263()
        {
            // This capacity is a sizing hint, like the one in GetView1262. A value that is too
            // small or too large changes only how often the buffer is reallocated. The returned
            // text is always the single literal appended below.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7809);
            // This view is the reverse of the one above. It reads rows from the store set
            // SolrelorModelStoreContainer.PedidosCompraDiario and builds one
            // SolrelorModel.PedidosCompraDiario entity from each row, so this text shapes query
            // results. Both views list the same columns in the same order. A column changed in one
            // must be changed in the other, or reads and writes will disagree on which property a
            // column feeds. Values pass through without conversion, so each store column type has
            // to match its entity property. For example, ctdPend is taken as stored and is not
            // recomputed from ctdPedido and ctdAlbaran. The "-- Constructing" text is an Entity
            // SQL comment, and the \r\n sequences and spaces are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraDiarios\r\n        [SolrelorModel.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedi" +
                    "do, T1.PedidosCompraDiario_ctdAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[PedidosCompraDiario.Cod" +
                    "igo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDi" +
                    "ario_Numero, T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[PedidosCompraDiario.Articulo_descripcion], " +
                    "T1.[PedidosCompraDiario.No_inventariable], T1.[PedidosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[Pedid" +
                    "osCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_bruto], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCo" +
                    "mpraDiario_Bultos, T1.PedidosCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[PedidosCompraDiario.Imp_dto_pp], " +
                    "T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraDiario.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[Pedidos" +
                    "CompraDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[PedidosCompraDiario.Aplicacion_dto2], T1.[PedidosCom" +
                    "praDiario.Valor_dto2], T1.[PedidosCompraDiario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.[PedidosCompra" +
                    "Diario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comision1], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraD" +
                    "iario.Importe_comision2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Valor_iva], T1.[PedidosCompraDiario.Imp" +
                    "orte_iva], T1.[PedidosCompraDiario.Valor_recargo], T1.[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf]," +
                    " T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_otros_impuestos], T1.[PedidosCompraDiario.Importe_total_l" +
                    "inea], T1.[PedidosCompraDiario.Centro_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[PedidosCompraDiario.Codigo_iva" +
                    "], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompraDiario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asoci" +
                    "ado], T1.[PedidosCompraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_doc_asociado], T1.[PedidosCompraDiario.Cantidad_a" +
                    "nulada], T1.[PedidosCompraDiario.Anular_restante], T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.Pedido" +
                    "sCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[PedidosCompraDiario.Importe_impuestos_incluidos], T1.[PedidosCompraDiar" +
                    "io.Importe_neto], T1.[PedidosCompraDiario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Precio_tarifa], T1.[PedidosCompraDiario." +
                    "Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[PedidosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraD" +
                    "iario.Desc_articulo_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1.[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDiari" +
                    "o.Desc_centro])\r\n    FROM (\r\n        SELECT \r\n            T.ctdPedido AS PedidosCompraDiario_ctdPedido, \r\n          " +
                    "  T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, \r\n            T.ctdPend AS PedidosCompraDiario_ctdPend, \r\n            T.Fecha" +
                    " AS PedidosCompraDiario_Fecha, \r\n            T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], \r\n            T.NombreCompl" +
                    "eto AS PedidosCompraDiario_NombreCompleto, \r\n            T.Id AS PedidosCompraDiario_Id, \r\n            T.Serie AS PedidosCompraD" +
                    "iario_Serie, \r\n            T.Numero AS PedidosCompraDiario_Numero, \r\n            T.Linea AS PedidosCompraDiario_Linea, \r\n " +
                    "           T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], \r\n            T.Articulo_descripcion AS [PedidosCompraDiario." +
                    "Articulo_descripcion], \r\n            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], \r\n            T.Fk_artic" +
                    "ulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n            T.Linea_kit AS [PedidosCompraDiario.Linea_kit], \r\n            T." +
                    "Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n            T.Precio_bruto AS [PedidosCompraDiario.Prec" +
                    "io_bruto], \r\n            T.Precio_neto AS [PedidosCompraDiario.Precio_neto], \r\n            T.Bultos AS PedidosCompraDiario_" +
                    "Bultos, \r\n            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n            T.Importe_bruto AS [PedidosCompraDiario.Impo" +
                    "rte_bruto], \r\n            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PedidosCompraD" +
                    "iario.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_calculo_dto1], \r\n            T.Valor_dto1" +
                    " AS [PedidosCompraDiario.Valor_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], \r\n            T.Tipo_calcu" +
                    "lo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n            T.Importe_dto2 AS [PedidosCompraDiario.Importe_d" +
                    "to2], \r\n            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_comisiones], \r\n            T.Valor_comisio" +
                    "n1 AS [PedidosCompraDiario.Valor_comision1], \r\n            T.Importe_comision1 AS [PedidosCompraDiario.Importe_comision1], \r\n " +
                    "           T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosCompraDi" +
                    "ario.Importe_comision2], \r\n            T.Importe_base AS [PedidosCompraDiario.Importe_base], \r\n            T.Valor_iva AS [Pe" +
                    "didosCompraDiario.Valor_iva], \r\n            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], \r\n            T.Valor_recargo AS" +
                    " [PedidosCompraDiario.Valor_recargo], \r\n            T.Importe_recargo AS [PedidosCompraDiario.Importe_recargo], \r\n            T.V" +
                    "alor_irpf AS [PedidosCompraDiario.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosCompraDiario.Importe_irpf], \r\n          " +
                    "  T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pedidos" +
                    "CompraDiario.Importe_total_linea], \r\n            T.Centro_analitico1 AS [PedidosCompraDiario.Centro_analitico1], \r\n         " +
                    "   T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosCompraDiario.Codigo_iva" +
                    "], \r\n            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Pedidos" +
                    "CompraDiario.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asociado], \r\n            T" +
                    ".Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [PedidosCompraDiario.Id_do" +
                    "c_asociado], \r\n            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], \r\n            T.Anular_restante AS" +
                    " [PedidosCompraDiario.Anular_restante], \r\n            T.Observaciones AS PedidosCompraDiario_Observaciones, \r\n            T.Or" +
                    "den AS PedidosCompraDiario_Orden, \r\n            T.Promocion AS PedidosCompraDiario_Promocion, \r\n            T.PVP AS PedidosComp" +
                    "raDiario_PVP, \r\n            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], \r\n         " +
                    "   T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iv" +
                    "a_incluido], \r\n            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n            T.Precio_con_dtos_linea" +
                    " AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], \r\n            " +
                    "T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [PedidosComp" +
                    "raDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n            T.Fk_centro AS [P" +
                    "edidosCompraDiario.Fk_centro], \r\n            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], \r\n            True AS _from0\r\n     " +
                    "   FROM SolrelorModelStoreContainer.PedidosCompraDiario AS T\r\n    ) AS T1");
            // The key is the conceptual set that GetView1262 reads in its FROM clause, and this
            // query reads from the store set that GetView1262 uses as its key. This cross match is
            // what pairs the two methods. If a set is renamed, the key here, the FROM clause here,
            // and the key and FROM clause in GetView1262 all have to change together. For example,
            // renaming Entities.PedidosCompraDiarios touches this key and the FROM clause of
            // GetView1262.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraDiarios", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view keyed by the store set V_ControlFechasRecepcion from the conceptual set
        /// Entities.V_ControlFechasRecepcion, in the same two-level form as GetView1262. Every
        /// alias here uses the bracketed [V_ControlFechasRecepcion.Name] style, so the brackets
        /// must be kept at both levels. The three Dias_dif columns are copied as stored, like the
        /// date columns. The query computes no day difference from Fecha_recepcion_Alb or the other
        /// dates. There is no filter, so the store row count equals the entity count, and an empty
        /// entity set gives an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1264()
        {
            // As in the two builders above, this one gets a single Append and is read once by
            // ToString. Its capacity only sets the initial buffer and has no effect on the text
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2644);
            // The constructor takes 18 arguments, in order from Id through
            // Dias_dif_recepcion_alb_proveedor. Each fills the property at that position in
            // SolrelorModel.Store.V_ControlFechasRecepcion. For example, the eleventh argument,
            // Fecha_recepcion_Alb, fills the eleventh property, after Id, Codigo_persona,
            // NombreCompleto, the two pedido columns, Estado_asociado, the two albaran columns,
            // Codigo_articulo and Desc_articulo. Values pass through unconverted, so a null
            // Fecha_confirm_prov in an entity stays null in its store row. A column added to the
            // store type needs both an inner alias and a constructor argument at the matching
            // position.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n        [SolrelorModel.Store.V_ControlFechasRecepcion](T1.[V_ControlFechasR" +
                    "ecepcion.Id], T1.[V_ControlFechasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[V_ControlFechasRec" +
                    "epcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedido], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFe" +
                    "chasRecepcion.Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFechasRecepcion.Codigo_articulo], T1.[V" +
                    "_ControlFechasRecepcion.Desc_articulo], T1.[V_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha_al" +
                    "b_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_ControlFechasRecepcion.Fecha_confirm_prov], T1.[V_Cont" +
                    "rolFechasRecepcion.Fecha_realizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1.[V_ControlFechasRe" +
                    "cepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.Id AS [V_ControlFechasRecepcion.Id], \r\n            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_pe" +
                    "rsona], \r\n            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], \r\n            T.Serie_pedido AS [V_Cont" +
                    "rolFechasRecepcion.Serie_pedido], \r\n            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], \r\n            T." +
                    "Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], \r\n            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_" +
                    "albaran], \r\n            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], \r\n            T.Codigo_articulo AS [" +
                    "V_ControlFechasRecepcion.Codigo_articulo], \r\n            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], \r\n       " +
                    "     T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], \r\n            T.Fecha_alb_proveedor AS [V_Contro" +
                    "lFechasRecepcion.Fecha_alb_proveedor], \r\n            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega]" +
                    ", \r\n            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], \r\n            T.Fecha_realizacion_pe" +
                    "dido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRe" +
                    "cepcion.Dias_dif_prevista_confirmada], \r\n            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepc" +
                    "ion_confirmada], \r\n            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.V_ControlFechasRecepcion AS T\r\n    ) AS T1");
            // The key names the store set of the delivery-date report and has to match its extent
            // in SolrelorModelStoreContainer exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ControlFechasRecepcion", builder.ToString());
        }
    }
}
