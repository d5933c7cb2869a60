/*
 * Builds one Entity Framework mapping view as Entity SQL text and returns it paired with the name
 * of the entity set it serves. The view reads every row of the store table AlbaranesCompraLineas
 * and renames each column in an inner SELECT. The outer SELECT VALUE then builds one
 * SolrelorModel.AlbaranesCompraLinea value per row from those renamed columns. The text is
 * appended to a StringBuilder in a fixed sequence of pieces. Several pieces end in the middle of
 * an identifier, so they form a valid query only when joined end to end in exactly this order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and builds a new string on every call; the text never varies, so every
        /// call returns an equal pair. The key names the entity set and the value holds the Entity
        /// SQL view for it. The method is private, so only code inside this partial class can reach
        /// it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1257()
        {
            // The 11631 passed here is only the starting capacity. If the assembled text grows
            // longer, the StringBuilder enlarges its buffer on its own. Editing the query
            // therefore never requires changing this number to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11631);
            // Opens the outer projection with a named type constructor, whose arguments are taken
            // by position in the order of the type's members. The text "-- Constructing
            // AlbaranesCompraLineas" is an Entity SQL line comment, and the \r\n that follows is
            // what ends it. Without that line break, the constructor call after it would be
            // swallowed into the comment. Each T1 reference must match, character for character,
            // an alias defined in the inner SELECT further down. This piece stops partway through
            // a bracketed name, which the next append finishes.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n        [SolrelorModel.AlbaranesCompraLinea](T1.AlbaranesCompraLinea_Fecha, T1.[AlbaranesCompraLinea.C" +
                    "odigo_persona], T1.AlbaranesCompraLinea_NombreCompleto, T1.[AlbaranesCompraLinea." +
                    "Su_referencia], T1.AlbaranesCompraLinea_Bascula, T1.[AlbaranesCompraLinea.Doc_A" +
                    "sociado], T1.AlbaranesCompraLinea_Id, T1.[AlbaranesCompraLinea.Fk_centro], T1.[A" +
                    "lbaranesCompraLinea.Desc_centro], T1.AlbaranesCompraLinea_Serie, T1.AlbaranesCom" +
                    "praLinea_Numero, T1.AlbaranesCompraLinea_Linea, T1.[AlbaranesCompraLinea.Fk_arti" +
                    "culo], T1.[AlbaranesCompraLinea.Articulo_descripcion], T1.[AlbaranesCompraLinea.");
            // Starts with "No_inventariable]", which closes the identifier the previous piece left
            // open. The arguments use two naming forms. Plain names such as
            // AlbaranesCompraLinea_Bultos need no quoting. Dotted names must be bracketed:
            // T1.[AlbaranesCompraLinea.Precio_bruto] reads one column whose name contains a dot.
            // Written without brackets, the same text would parse as a chain of member accesses
            // and fail to bind.
            builder.Append("No_inventariable], T1.[AlbaranesCompraLinea.Fk_articulo_kit], T1.[AlbaranesCompr" +
                    "aLinea.Linea_kit], T1.[AlbaranesCompraLinea.Precio_coste_articulo], T1.[Albarane" +
                    "sCompraLinea.Precio_bruto], T1.[AlbaranesCompraLinea.Precio_neto], T1.AlbaranesC" +
                    "ompraLinea_Bultos, T1.AlbaranesCompraLinea_Cantidad, T1.[AlbaranesCompraLinea.Im" +
                    "porte_bruto], T1.[AlbaranesCompraLinea.Imp_dto_pp], T1.[AlbaranesCompraLinea.Imp" +
                    "_dto_esp], T1.[AlbaranesCompraLinea.Tipo_calculo_dto1], T1.[AlbaranesCompraLinea" +
                    ".Valor_dto1], T1.[AlbaranesCompraLinea.Importe_dto1], T1.[AlbaranesCompraLinea.T" +
                    "ipo_calculo_dto2], T1.[AlbaranesCompraLinea.Aplicacion_dto2], T1.[AlbaranesCompr" +
                    "aLinea.Valor_dto2], T1.[AlbaranesCompraLinea.Importe_dto2], T1.[AlbaranesCompraL" +
                    "inea.Tipo_calculo_comisiones], T1.[AlbaranesCompraLinea.Valor_comision1], T1.[Al" +
                    "baranesCompraLinea.Importe_comision1], T1.[AlbaranesCompraLinea.Valor_comision2]" +
                    ", T1.[AlbaranesCompraLinea.Importe_comision2], T1.[AlbaranesCompraLinea.Importe_" +
                    "base], T1.[AlbaranesCompraLinea.Valor_iva], T1.[AlbaranesCompraLinea.Importe_iva" +
                    "], T1.[AlbaranesCompraLinea.Valor_recargo], T1.[AlbaranesCompraLinea.Importe_rec" +
                    "argo], T1.[AlbaranesCompraLinea.Valor_irpf], T1.[AlbaranesCompraLinea.Importe_ir" +
                    "pf], T1.[AlbaranesCompraLinea.Importe_otros_impuestos], T1.[AlbaranesCompraLinea" +
                    ".Importe_total_linea], T1.[AlbaranesCompraLinea.Centro_analitico1], T1.[Albarane" +
                    "sCompraLinea.Centro_analitico2], T1.[AlbaranesCompraLinea.Codigo_iva], T1.[Albar" +
                    "anesCompraLinea.Aplicacion_irpf], T1.[AlbaranesCompraLinea.Tipo_doc_asociado], T" +
                    "1.[AlbaranesCompraLinea.Serie_doc_asociado], T1.[AlbaranesCompraLinea.Numero_doc" +
                    "_asociado], T1.[AlbaranesCompraLinea.Id_doc_asociado], T1.[AlbaranesCompraLinea." +
                    "Cantidad_anulada], T1.[AlbaranesCompraLinea.Anular_restante], T1.AlbaranesCompra" +
                    "Linea_Observaciones, T1.AlbaranesCompraLinea_Orden, T1.[AlbaranesCompraLinea.Fk_");
            // Finishes the constructor's argument list at Asociacion_cosecha, closes it, and opens
            // the FROM subquery whose inner SELECT renames store columns. Each "T.X AS alias"
            // feeds one outer argument. For example, T.Fecha AS AlbaranesCompraLinea_Fecha
            // supplies the first constructor argument, T1.AlbaranesCompraLinea_Fecha. Adding a
            // property therefore takes three matching edits: the store column, its alias here, and
            // the argument placed at the right position above.
            builder.Append("cuenta_contable], T1.[AlbaranesCompraLinea.Fk_do], T1.[AlbaranesCompraLinea.Desc" +
                    "_do], T1.[AlbaranesCompraLinea.Num_eti_desde], T1.[AlbaranesCompraLinea.Num_eti_" +
                    "hasta], T1.AlbaranesCompraLinea_Promocion, T1.AlbaranesCompraLinea_PVP, T1.[Alba" +
                    "ranesCompraLinea.Importe_impuestos_incluidos], T1.[AlbaranesCompraLinea.Importe_" +
                    "neto], T1.[AlbaranesCompraLinea.Tarifa_iva_incluido], T1.[AlbaranesCompraLinea.P" +
                    "recio_tarifa], T1.[AlbaranesCompraLinea.Precio_con_dtos_linea], T1.[AlbaranesCom" +
                    "praLinea.Aux_codigo], T1.[AlbaranesCompraLinea.Su_referencia_doc_asociado], T1.[" +
                    "AlbaranesCompraLinea.Fk_articulo_agrupacion], T1.[AlbaranesCompraLinea.Desc_arti" +
                    "culo_agrupacion], T1.[AlbaranesCompraLinea.Cliente_interno], T1.[AlbaranesCompra" +
                    "Linea.Articulo_peso_neto], T1.[AlbaranesCompraLinea.Tipo_articulo_libros], T1.[A" +
                    "lbaranesCompraLinea.Tipo_formato], T1.[AlbaranesCompraLinea.Cantidad_Kg], T1.Alb" +
                    "aranesCompraLinea_FechaMaxId, T1.[AlbaranesCompraLinea.Libro_tipo_mov], T1.[Alba" +
                    "ranesCompraLinea.Libro_num_mov], T1.[AlbaranesCompraLinea.Libro_linea_mov], T1.[" +
                    "AlbaranesCompraLinea.Libro_Id], T1.[AlbaranesCompraLinea.Desc_articulo_original]" +
                    ", T1.[AlbaranesCompraLinea.No_incluir_pesos_listados], T1.AlbaranesCompraLinea_C" +
                    "apacidad, T1.[AlbaranesCompraLinea.Fk_persona_tercero], T1.AlbaranesCompraLinea_" +
                    "Cantidad2, T1.AlbaranesCompraLinea_Precio2, T1.[AlbaranesCompraLinea.Clasificaci" +
                    "on_ECO], T1.[AlbaranesCompraLinea.Desc_clasificacion_Eco], T1.[AlbaranesCompraLi" +
                    "nea.Estado_asociado], T1.[AlbaranesCompraLinea.Observaciones_internas], T1.[Alba" +
                    "ranesCompraLinea.Fk_articulo2], T1.[AlbaranesCompraLinea.Desc_articulo2], T1.[Al" +
                    "baranesCompraLinea.Fecha_alb_proveedor], T1.[AlbaranesCompraLinea.Precio_fac_ven" +
                    "ta], T1.[AlbaranesCompraLinea.Margen_fac_venta], T1.[AlbaranesCompraLinea.Asocia" +
                    "cion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS AlbaranesCom" +
                    "praLinea_Fecha, \r\n            T.Codigo_persona AS [AlbaranesCompraLinea.Codigo_p" +
                    "ersona], \r\n            T.NombreCompleto AS AlbaranesCompraLinea_NombreCompleto, " +
                    "\r\n            T.Su_referencia AS [AlbaranesCompraLinea.Su_referencia], \r\n       " +
                    "     T.Bascula AS AlbaranesCompraLinea_Bascula, \r\n            T.Doc_Asociado AS " +
                    "[AlbaranesCompraLinea.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLinea_" +
                    "Id, \r\n            T.Fk_centro AS [AlbaranesCompraLinea.Fk_centro], \r\n           " +
                    " T.Desc_centro AS [AlbaranesCompraLinea.Desc_centro], \r\n            T.Serie AS A" +
                    "lbaranesCompraLinea_Serie, \r\n            T.Numero AS AlbaranesCompraLinea_Numero" +
                    ", \r\n            T.Linea AS AlbaranesCompraLinea_Linea, \r\n            T.Fk_articu" +
                    "lo AS [AlbaranesCompraLinea.Fk_articulo], \r\n            T.Articulo_descripcion A" +
                    "S [AlbaranesCompraLinea.Articulo_descripcion], \r\n            T.No_inventariable ");
            // Continues the inner column list, opening with the end of the No_inventariable alias
            // that the previous piece began. The outer query refers to these columns by alias and
            // not by place, so their order here does not decide which constructor argument they
            // fill. Every item ends with a comma and a line break. The list stays well formed only
            // if each entry keeps that separator, up to the final item before FROM.
            builder.Append("AS [AlbaranesCompraLinea.No_inventariable], \r\n            T.Fk_articulo_kit AS [" +
                    "AlbaranesCompraLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [AlbaranesCo" +
                    "mpraLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesCompraL" +
                    "inea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesCompraLin" +
                    "ea.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesCompraLinea.Precio_ne" +
                    "to], \r\n            T.Bultos AS AlbaranesCompraLinea_Bultos, \r\n            T.Cant" +
                    "idad AS AlbaranesCompraLinea_Cantidad, \r\n            T.Importe_bruto AS [Albaran" +
                    "esCompraLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesCompraLine" +
                    "a.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesCompraLinea.Imp_dto_esp]" +
                    ", \r\n            T.Tipo_calculo_dto1 AS [AlbaranesCompraLinea.Tipo_calculo_dto1]," +
                    " \r\n            T.Valor_dto1 AS [AlbaranesCompraLinea.Valor_dto1], \r\n            " +
                    "T.Importe_dto1 AS [AlbaranesCompraLinea.Importe_dto1], \r\n            T.Tipo_calc" +
                    "ulo_dto2 AS [AlbaranesCompraLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion" +
                    "_dto2 AS [AlbaranesCompraLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [" +
                    "AlbaranesCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesComp" +
                    "raLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesComp" +
                    "raLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesC" +
                    "ompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [AlbaranesComp" +
                    "raLinea.Importe_comision1], \r\n            T.Valor_comision2 AS [AlbaranesCompraL" +
                    "inea.Valor_comision2], \r\n            T.Importe_comision2 AS [AlbaranesCompraLine" +
                    "a.Importe_comision2], \r\n            T.Importe_base AS [AlbaranesCompraLinea.Impo" +
                    "rte_base], \r\n            T.Valor_iva AS [AlbaranesCompraLinea.Valor_iva], \r\n    " +
                    "        T.Importe_iva AS [AlbaranesCompraLinea.Importe_iva], \r\n            T.Val" +
                    "or_recargo AS [AlbaranesCompraLinea.Valor_recargo], \r\n            T.Importe_reca" +
                    "rgo AS [AlbaranesCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS [Al" +
                    "baranesCompraLinea.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesCompra" +
                    "Linea.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [AlbaranesCompra" +
                    "Linea.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Albarane" +
                    "sCompraLinea.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Albaran" +
                    "esCompraLinea.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Albarane" +
                    "sCompraLinea.Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCompraL" +
                    "inea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraLinea.Aplic" +
                    "acion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesCompraLinea.Tipo_doc" +
                    "_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesCompraLinea.Serie_do" +
                    "c_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesCompraLinea.Numero" +
                    "_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesCompraLinea.Id_doc_" +
                    "asociado], \r\n            T.Cantidad_anulada AS [AlbaranesCompraLinea.Cantidad_an" +
                    "ulada], \r\n            T.Anular_restante AS [AlbaranesCompraLinea.Anular_restante" +
                    "], \r\n            T.Observaciones AS AlbaranesCompraLinea_Observaciones, \r\n      " +
                    "      T.Orden AS AlbaranesCompraLinea_Orden, \r\n            T.Fk_cuenta_contable " +
                    "AS [AlbaranesCompraLinea.Fk_cuenta_contable], \r\n            T.Fk_do AS [Albarane" +
                    "sCompraLinea.Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLinea.Desc_do], " +
                    "\r\n            T.Num_eti_desde AS [AlbaranesCompraLinea.Num_eti_desde], \r\n       " +
                    "     T.Num_eti_hasta AS [AlbaranesCompraLinea.Num_eti_hasta], \r\n            T.Pr" +
                    "omocion AS AlbaranesCompraLinea_Promocion, \r\n            T.PVP AS AlbaranesCompr" +
                    "aLinea_PVP, \r\n            T.Importe_impuestos_incluidos AS [AlbaranesCompraLinea");
            // Begins with ".Importe_impuestos_incluidos]", which completes the bracketed alias
            // whose first half closed the previous piece. Keep the alias spelled the same as the
            // matching T1 reference in the constructor. Entity SQL resolves the outer argument by
            // that name, so a one-character mismatch leaves it unresolved.
            builder.Append(".Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCompraL" +
                    "inea.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesCompraLinea" +
                    ".Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [AlbaranesCompraLinea.Pr" +
                    "ecio_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompraLinea.Pre" +
                    "cio_con_dtos_linea], \r\n            T.Aux_codigo AS [AlbaranesCompraLinea.Aux_cod" +
                    "igo], \r\n            T.Su_referencia_doc_asociado AS [AlbaranesCompraLinea.Su_ref" +
                    "erencia_doc_asociado], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesCompr" +
                    "aLinea.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Alb" +
                    "aranesCompraLinea.Desc_articulo_agrupacion], \r\n            T.Cliente_interno AS " +
                    "[AlbaranesCompraLinea.Cliente_interno], \r\n            T.Articulo_peso_neto AS [A" +
                    "lbaranesCompraLinea.Articulo_peso_neto], \r\n            T.Tipo_articulo_libros AS" +
                    " [AlbaranesCompraLinea.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [A" +
                    "lbaranesCompraLinea.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesComp" +
                    "raLinea.Cantidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLinea_FechaMa" +
                    "xId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLinea.Libro_tipo_mov], \r\n" +
                    "            T.Libro_num_mov AS [AlbaranesCompraLinea.Libro_num_mov], \r\n         " +
                    "   T.Libro_linea_mov AS [AlbaranesCompraLinea.Libro_linea_mov], \r\n            T.");
            // Completes the last columns and adds a constant True column named _from0 to every
            // row. It then names the source table
            // SolrelorModelStoreContainer.AlbaranesCompraLineas as T and closes the subquery as
            // T1. There is no WHERE clause, so each stored row becomes exactly one constructed
            // entity. An empty table gives an empty result, not an error.
            builder.Append("Libro_Id AS [AlbaranesCompraLinea.Libro_Id], \r\n            T.Desc_articulo_origi" +
                    "nal AS [AlbaranesCompraLinea.Desc_articulo_original], \r\n            T.No_incluir" +
                    "_pesos_listados AS [AlbaranesCompraLinea.No_incluir_pesos_listados], \r\n         " +
                    "   T.Capacidad AS AlbaranesCompraLinea_Capacidad, \r\n            T.Fk_persona_ter" +
                    "cero AS [AlbaranesCompraLinea.Fk_persona_tercero], \r\n            T.Cantidad2 AS " +
                    "AlbaranesCompraLinea_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLinea_" +
                    "Precio2, \r\n            T.Clasificacion_ECO AS [AlbaranesCompraLinea.Clasificacio" +
                    "n_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompraLinea.Desc_cla" +
                    "sificacion_Eco], \r\n            T.Estado_asociado AS [AlbaranesCompraLinea.Estado" +
                    "_asociado], \r\n            T.Observaciones_internas AS [AlbaranesCompraLinea.Obse" +
                    "rvaciones_internas], \r\n            T.Fk_articulo2 AS [AlbaranesCompraLinea.Fk_ar" +
                    "ticulo2], \r\n            T.Desc_articulo2 AS [AlbaranesCompraLinea.Desc_articulo2" +
                    "], \r\n            T.Fecha_alb_proveedor AS [AlbaranesCompraLinea.Fecha_alb_provee" +
                    "dor], \r\n            T.Precio_fac_venta AS [AlbaranesCompraLinea.Precio_fac_venta" +
                    "], \r\n            T.Margen_fac_venta AS [AlbaranesCompraLinea.Margen_fac_venta], " +
                    "\r\n            T.Asociacion_cosecha AS [AlbaranesCompraLinea.Asociacion_cosecha]," +
                    " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Albarane" +
                    "sCompraLineas AS T\r\n    ) AS T1");
            // ToString joins all appended pieces into the final query text. The key
            // "Entities.AlbaranesCompraLineas" and the type built in the query together tie this
            // view to that one entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
