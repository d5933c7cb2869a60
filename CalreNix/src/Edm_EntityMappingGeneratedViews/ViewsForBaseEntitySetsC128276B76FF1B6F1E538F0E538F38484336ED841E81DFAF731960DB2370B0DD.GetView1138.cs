/*
 * Supplies one Entity Framework mapping view to an EntityViewContainer: a private method assembles
 * an Entity SQL query and pairs it with the name of the set it describes. The query reads every
 * row of Entities.PedidosVentaLineas, gives each column a new name in an inner projection, and
 * feeds those renamed columns, in a fixed order, into a constructor of the store type
 * AgrocoopModel.Store.PedidosVentaLineas. The result is a key/value pair. The key is the store
 * container and set name, and the value is the query text. No state is kept between calls, and
 * each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// GetView1138 is private, so only members of this partial class can call it. It takes no
        /// input and always returns the same pair, because every piece of the query is a literal.
        /// The Value is plain text, not a parsed query. A misspelled column or alias therefore
        /// raises nothing when this method runs, and the mistake only shows when something parses
        /// the text. A schema change, such as adding a column to PedidosVentaLineas, means editing
        /// the inner projection and the constructor argument list together, keeping both in the
        /// same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1138()
        {
            // The builder starts with room for 12167 characters so the single append below has
            // space ready. The capacity is only a starting size. If the query text is longer, the
            // builder grows, and if it is shorter, the spare room goes unused, so the number never
            // changes the result. Nothing else is appended, so builder.ToString() at the return
            // equals exactly the literal passed to Append.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12167);
            // All the + pieces are literals, so they join into one constant. The breaks between
            // pieces fall anywhere, even inside a name such as AgrocoopModel.S + tore, so any edit
            // must keep the pieces joining with no added space. The constructor takes its
            // arguments by position in the order of the type's properties. For example,
            // T.Fk_centro is aliased [PedidosVentaLineas.Fk_centro] and becomes the first
            // argument, and T.Fecha becomes PedidosVentaLineas_Fecha, the third. Square brackets
            // keep the dotted aliases and the ñ column each read as one identifier rather than as
            // member access. The -- text is a line comment, and only the \r\n after it keeps the
            // constructor active.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineas\r\n        [AgrocoopModel.S" +
                    "tore.PedidosVentaLineas](T1.[PedidosVentaLineas.Fk_centro], T1.[PedidosVentaLine" +
                    "as.Desc_centro], T1.PedidosVentaLineas_Fecha, T1.[PedidosVentaLineas.Codigo_clie" +
                    "nte], T1.PedidosVentaLineas_NombreCompleto, T1.PedidosVentaLineas_Representante1," +
                    " T1.[PedidosVentaLineas.Nombre_representante1], T1.PedidosVentaLineas_Representa" +
                    "nte2, T1.[PedidosVentaLineas.Nombre_representante2], T1.PedidosVentaLineas_Id, T" +
                    "1.[PedidosVentaLineas.Fk_ficha_tecnica], T1.PedidosVentaLineas_Serie, T1.[Pedido" +
                    "sVentaLineas.Fecha_creacion], T1.PedidosVentaLineas_Numero, T1.PedidosVentaLinea" +
                    "s_Linea, T1.[PedidosVentaLineas.Fk_articulo], T1.[PedidosVentaLineas.Articulo_de" +
                    "scripcion], T1.[PedidosVentaLineas.Precio_tarifa], T1.[PedidosVentaLineas.Precio" +
                    "_con_dtos_linea], T1.[PedidosVentaLineas.No_inventariable], T1.[PedidosVentaLine" +
                    "as.Fk_articulo_kit], T1.[PedidosVentaLineas.Linea_kit], T1.[PedidosVentaLineas.P" +
                    "recio_coste_articulo], T1.[PedidosVentaLineas.Precio_bruto], T1.[PedidosVentaLin" +
                    "eas.Precio_neto], T1.PedidosVentaLineas_Bultos, T1.PedidosVentaLineas_Cantidad, " +
                    "T1.[PedidosVentaLineas.Importe_bruto], T1.[PedidosVentaLineas.Imp_dto_pp], T1.[P" +
                    "edidosVentaLineas.Imp_dto_esp], T1.[PedidosVentaLineas.Tipo_calculo_dto1], T1.[P" +
                    "edidosVentaLineas.Valor_dto1], T1.[PedidosVentaLineas.Importe_dto1], T1.[Pedidos" +
                    "VentaLineas.Tipo_calculo_dto2], T1.[PedidosVentaLineas.Aplicacion_dto2], T1.[Ped" +
                    "idosVentaLineas.Valor_dto2], T1.[PedidosVentaLineas.Importe_dto2], T1.[PedidosVe" +
                    "ntaLineas.Tipo_calculo_comisiones], T1.[PedidosVentaLineas.Valor_comision1], T1." +
                    "[PedidosVentaLineas.Importe_comision1], T1.[PedidosVentaLineas.Valor_comision2]," +
                    " T1.[PedidosVentaLineas.Importe_comision2], T1.[PedidosVentaLineas.Importe_base]" +
                    ", T1.[PedidosVentaLineas.Importe_base_incrementado], T1.[PedidosVentaLineas.Valo" +
                    "r_iva], T1.[PedidosVentaLineas.Importe_iva], T1.[PedidosVentaLineas.Valor_recarg" +
                    "o], T1.[PedidosVentaLineas.Importe_recargo], T1.[PedidosVentaLineas.Valor_irpf]," +
                    " T1.[PedidosVentaLineas.Importe_irpf], T1.[PedidosVentaLineas.Importe_otros_impu" +
                    "estos], T1.[PedidosVentaLineas.Importe_total_linea], T1.[PedidosVentaLineas.Cent" +
                    "ro_analitico1], T1.[PedidosVentaLineas.Centro_analitico2], T1.[PedidosVentaLinea" +
                    "s.Codigo_iva], T1.[PedidosVentaLineas.Aplicacion_irpf], T1.[PedidosVentaLineas.T" +
                    "ipo_doc_asociado], T1.[PedidosVentaLineas.Serie_doc_asociado], T1.[PedidosVentaL" +
                    "ineas.Numero_doc_asociado], T1.[PedidosVentaLineas.Id_doc_asociado], T1.[Pedidos" +
                    "VentaLineas.Cantidad_anulada], T1.[PedidosVentaLineas.Anular_restante], T1.Pedid" +
                    "osVentaLineas_Observaciones, T1.[PedidosVentaLineas.Observaciones_internas], T1." +
                    "PedidosVentaLineas_Orden, T1.[PedidosVentaLineas.Peso_bruto], T1.[PedidosVentaLi" +
                    "neas.Peso_neto], T1.[PedidosVentaLineas.Descripcion_dto1], T1.[PedidosVentaLinea" +
                    "s.Descripcion_dto2], T1.PedidosVentaLineas_Promocion, T1.PedidosVentaLineas_PVP," +
                    " T1.[PedidosVentaLineas.Importe_impuestos_incluidos], T1.[PedidosVentaLineas.Imp" +
                    "orte_neto], T1.[PedidosVentaLineas.Fk_expediente], T1.[PedidosVentaLineas.Serie_" +
                    "expediente], T1.PedidosVentaLineas_Capacidad, T1.[PedidosVentaLineas.Numero_expe" +
                    "diente], T1.[PedidosVentaLineas.Tarifa_iva_incluido], T1.[PedidosVentaLineas.Num" +
                    "_pales], T1.[PedidosVentaLineas.Num_pisos_pale], T1.[PedidosVentaLineas.Fk_codig" +
                    "o_arancelario], T1.[PedidosVentaLineas.Desc_codigo_arancelario], T1.[PedidosVent" +
                    "aLineas.Fk_color], T1.[PedidosVentaLineas.Desc_color], T1.[PedidosVentaLineas.Gr" +
                    "ado_alcoholico], T1.[PedidosVentaLineas.Aux_codigo], T1.[PedidosVentaLineas.Fk_a" +
                    "rticulo_tipo], T1.[PedidosVentaLineas.Fk_articulo_agrupacion], T1.[PedidosVentaL" +
                    "ineas.Desc_art_agrupacion], T1.[PedidosVentaLineas.Fecha_doc_asociado], T1.[Pedi" +
                    "dosVentaLineas.Desc_articulo_traduccion], T1.[PedidosVentaLineas.Ref_articulo_pe" +
                    "rsona], T1.[PedidosVentaLineas.Desc_ref_articulo_persona], T1.[PedidosVentaLinea" +
                    "s.Desc_unidad_breve], T1.[PedidosVentaLineas.Desc_do], T1.[PedidosVentaLineas.Fk" +
                    "_do], T1.PedidosVentaLineas_Referencia, T1.[PedidosVentaLineas.Descripcion_FT], " +
                    "T1.[PedidosVentaLineas.Expediente_serie], T1.[PedidosVentaLineas.Expediente_nume" +
                    "ro], T1.[PedidosVentaLineas.Fecha_prevista_entrega], T1.[PedidosVentaLineas.Fech" +
                    "a_produccion], T1.[PedidosVentaLineas.Obs_cabecera], T1.[PedidosVentaLineas.Op_r" +
                    "elacionada], T1.[PedidosVentaLineas.No_imprimir_caducidad_docs], T1.[PedidosVent" +
                    "aLineas.No_mostrar_añada_en_docs], T1.[PedidosVentaLineas.Estado_asociado])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Fk_centro AS [PedidosVentaLineas.Fk_cent" +
                    "ro], \r\n            T.Desc_centro AS [PedidosVentaLineas.Desc_centro], \r\n        " +
                    "    T.Fecha AS PedidosVentaLineas_Fecha, \r\n            T.Codigo_cliente AS [Pedi" +
                    "dosVentaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS PedidosVentaLi" +
                    "neas_NombreCompleto, \r\n            T.Representante1 AS PedidosVentaLineas_Repres" +
                    "entante1, \r\n            T.Nombre_representante1 AS [PedidosVentaLineas.Nombre_re" +
                    "presentante1], \r\n            T.Representante2 AS PedidosVentaLineas_Representant" +
                    "e2, \r\n            T.Nombre_representante2 AS [PedidosVentaLineas.Nombre_represen" +
                    "tante2], \r\n            T.Id AS PedidosVentaLineas_Id, \r\n            T.Fk_ficha_t" +
                    "ecnica AS [PedidosVentaLineas.Fk_ficha_tecnica], \r\n            T.Serie AS Pedido" +
                    "sVentaLineas_Serie, \r\n            T.Fecha_creacion AS [PedidosVentaLineas.Fecha_" +
                    "creacion], \r\n            T.Numero AS PedidosVentaLineas_Numero, \r\n            T." +
                    "Linea AS PedidosVentaLineas_Linea, \r\n            T.Fk_articulo AS [PedidosVentaL" +
                    "ineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [PedidosVentaLineas." +
                    "Articulo_descripcion], \r\n            T.Precio_tarifa AS [PedidosVentaLineas.Prec" +
                    "io_tarifa], \r\n            T.Precio_con_dtos_linea AS [PedidosVentaLineas.Precio_" +
                    "con_dtos_linea], \r\n            T.No_inventariable AS [PedidosVentaLineas.No_inve" +
                    "ntariable], \r\n            T.Fk_articulo_kit AS [PedidosVentaLineas.Fk_articulo_k" +
                    "it], \r\n            T.Linea_kit AS [PedidosVentaLineas.Linea_kit], \r\n            " +
                    "T.Precio_coste_articulo AS [PedidosVentaLineas.Precio_coste_articulo], \r\n       " +
                    "     T.Precio_bruto AS [PedidosVentaLineas.Precio_bruto], \r\n            T.Precio" +
                    "_neto AS [PedidosVentaLineas.Precio_neto], \r\n            T.Bultos AS PedidosVent" +
                    "aLineas_Bultos, \r\n            T.Cantidad AS PedidosVentaLineas_Cantidad, \r\n     " +
                    "       T.Importe_bruto AS [PedidosVentaLineas.Importe_bruto], \r\n            T.Im" +
                    "p_dto_pp AS [PedidosVentaLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped" +
                    "idosVentaLineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosVenta" +
                    "Lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosVentaLineas.Val" +
                    "or_dto1], \r\n            T.Importe_dto1 AS [PedidosVentaLineas.Importe_dto1], \r\n " +
                    "           T.Tipo_calculo_dto2 AS [PedidosVentaLineas.Tipo_calculo_dto2], \r\n    " +
                    "        T.Aplicacion_dto2 AS [PedidosVentaLineas.Aplicacion_dto2], \r\n           " +
                    " T.Valor_dto2 AS [PedidosVentaLineas.Valor_dto2], \r\n            T.Importe_dto2 A" +
                    "S [PedidosVentaLineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS " +
                    "[PedidosVentaLineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS" +
                    " [PedidosVentaLineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Ped" +
                    "idosVentaLineas.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosV" +
                    "entaLineas.Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosVentaL" +
                    "ineas.Importe_comision2], \r\n            T.Importe_base AS [PedidosVentaLineas.Im" +
                    "porte_base], \r\n            T.Importe_base_incrementado AS [PedidosVentaLineas.Im" +
                    "porte_base_incrementado], \r\n            T.Valor_iva AS [PedidosVentaLineas.Valor" +
                    "_iva], \r\n            T.Importe_iva AS [PedidosVentaLineas.Importe_iva], \r\n      " +
                    "      T.Valor_recargo AS [PedidosVentaLineas.Valor_recargo], \r\n            T.Imp" +
                    "orte_recargo AS [PedidosVentaLineas.Importe_recargo], \r\n            T.Valor_irpf" +
                    " AS [PedidosVentaLineas.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosVen" +
                    "taLineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosVenta" +
                    "Lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pedidos" +
                    "VentaLineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [PedidosV" +
                    "entaLineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosVent" +
                    "aLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosVentaLineas.Co" +
                    "digo_iva], \r\n            T.Aplicacion_irpf AS [PedidosVentaLineas.Aplicacion_irp" +
                    "f], \r\n            T.Tipo_doc_asociado AS [PedidosVentaLineas.Tipo_doc_asociado]," +
                    " \r\n            T.Serie_doc_asociado AS [PedidosVentaLineas.Serie_doc_asociado], " +
                    "\r\n            T.Numero_doc_asociado AS [PedidosVentaLineas.Numero_doc_asociado]," +
                    " \r\n            T.Id_doc_asociado AS [PedidosVentaLineas.Id_doc_asociado], \r\n    " +
                    "        T.Cantidad_anulada AS [PedidosVentaLineas.Cantidad_anulada], \r\n         " +
                    "   T.Anular_restante AS [PedidosVentaLineas.Anular_restante], \r\n            T.Ob" +
                    "servaciones AS PedidosVentaLineas_Observaciones, \r\n            T.Observaciones_i" +
                    "nternas AS [PedidosVentaLineas.Observaciones_internas], \r\n            T.Orden AS" +
                    " PedidosVentaLineas_Orden, \r\n            T.Peso_bruto AS [PedidosVentaLineas.Pes" +
                    "o_bruto], \r\n            T.Peso_neto AS [PedidosVentaLineas.Peso_neto], \r\n       " +
                    "     T.Descripcion_dto1 AS [PedidosVentaLineas.Descripcion_dto1], \r\n            " +
                    "T.Descripcion_dto2 AS [PedidosVentaLineas.Descripcion_dto2], \r\n            T.Pro" +
                    "mocion AS PedidosVentaLineas_Promocion, \r\n            T.PVP AS PedidosVentaLinea" +
                    "s_PVP, \r\n            T.Importe_impuestos_incluidos AS [PedidosVentaLineas.Import" +
                    "e_impuestos_incluidos], \r\n            T.Importe_neto AS [PedidosVentaLineas.Impo" +
                    "rte_neto], \r\n            T.Fk_expediente AS [PedidosVentaLineas.Fk_expediente], " +
                    "\r\n            T.Serie_expediente AS [PedidosVentaLineas.Serie_expediente], \r\n   " +
                    "         T.Capacidad AS PedidosVentaLineas_Capacidad, \r\n            T.Numero_exp" +
                    "ediente AS [PedidosVentaLineas.Numero_expediente], \r\n            T.Tarifa_iva_in" +
                    "cluido AS [PedidosVentaLineas.Tarifa_iva_incluido], \r\n            T.Num_pales AS" +
                    " [PedidosVentaLineas.Num_pales], \r\n            T.Num_pisos_pale AS [PedidosVenta" +
                    "Lineas.Num_pisos_pale], \r\n            T.Fk_codigo_arancelario AS [PedidosVentaLi" +
                    "neas.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario AS [Pedidos" +
                    "VentaLineas.Desc_codigo_arancelario], \r\n            T.Fk_color AS [PedidosVentaL" +
                    "ineas.Fk_color], \r\n            T.Desc_color AS [PedidosVentaLineas.Desc_color], " +
                    "\r\n            T.Grado_alcoholico AS [PedidosVentaLineas.Grado_alcoholico], \r\n   " +
                    "         T.Aux_codigo AS [PedidosVentaLineas.Aux_codigo], \r\n            T.Fk_art" +
                    "iculo_tipo AS [PedidosVentaLineas.Fk_articulo_tipo], \r\n            T.Fk_articulo" +
                    "_agrupacion AS [PedidosVentaLineas.Fk_articulo_agrupacion], \r\n            T.Desc" +
                    "_art_agrupacion AS [PedidosVentaLineas.Desc_art_agrupacion], \r\n            T.Fec" +
                    "ha_doc_asociado AS [PedidosVentaLineas.Fecha_doc_asociado], \r\n            T.Desc" +
                    "_articulo_traduccion AS [PedidosVentaLineas.Desc_articulo_traduccion], \r\n       " +
                    "     T.Ref_articulo_persona AS [PedidosVentaLineas.Ref_articulo_persona], \r\n    " +
                    "        T.Desc_ref_articulo_persona AS [PedidosVentaLineas.Desc_ref_articulo_per" +
                    "sona], \r\n            T.Desc_unidad_breve AS [PedidosVentaLineas.Desc_unidad_brev" +
                    "e], \r\n            T.Desc_do AS [PedidosVentaLineas.Desc_do], \r\n            T.Fk_" +
                    "do AS [PedidosVentaLineas.Fk_do], \r\n            T.Referencia AS PedidosVentaLine" +
                    "as_Referencia, \r\n            T.Descripcion_FT AS [PedidosVentaLineas.Descripcion" +
                    "_FT], \r\n            T.Expediente_serie AS [PedidosVentaLineas.Expediente_serie]," +
                    " \r\n            T.Expediente_numero AS [PedidosVentaLineas.Expediente_numero], \r\n" +
                    "            T.Fecha_prevista_entrega AS [PedidosVentaLineas.Fecha_prevista_entre" +
                    "ga], \r\n            T.Fecha_produccion AS [PedidosVentaLineas.Fecha_produccion], " +
                    "\r\n            T.Obs_cabecera AS [PedidosVentaLineas.Obs_cabecera], \r\n           " +
                    " T.Op_relacionada AS [PedidosVentaLineas.Op_relacionada], \r\n            T.No_imp" +
                    "rimir_caducidad_docs AS [PedidosVentaLineas.No_imprimir_caducidad_docs], \r\n     " +
                    "       T.[No_mostrar_añada_en_docs] AS [PedidosVentaLineas.No_mostrar_añada_en_d" +
                    "ocs], \r\n            T.Estado_asociado AS [PedidosVentaLineas.Estado_asociado], \r" +
                    "\n            True AS _from0\r\n        FROM Entities.PedidosVentaLineas AS T\r\n    " +
                    ") AS T1");
            // The key joins the store container name and the set name with a dot, giving
            // AgrocoopModelStoreContainer.PedidosVentaLineas. It is the only thing in the pair
            // that ties the query text to the set it stands for, so it must match that set's full
            // name exactly. The value is the whole query as one string. KeyValuePair is a struct
            // and both strings are immutable, so each caller receives its own pair, and nothing a
            // caller does to its copy can change the query text returned by another call.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.PedidosVentaLineas", builder.ToString());
        }
    }
}
