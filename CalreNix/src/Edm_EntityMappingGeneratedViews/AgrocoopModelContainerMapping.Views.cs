/*
 * Builds the Entity Framework mapping view for the entity set Entities.AlbaranesCompraLineas as
 * one Entity SQL query and hands it back paired with that set's name. The query reads every row of
 * the store set AgrocoopModelStoreContainer.AlbaranesCompraLineas in an inner SELECT that renames
 * each store column to an alias. An outer SELECT VALUE then feeds those aliases into the
 * constructor of the conceptual type AgrocoopModel.AlbaranesCompraLinea. The class derives from
 * System.Data.Mapping.EntityViewContainer and is partial, so this method is one of its view
 * members; nothing here holds state between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the conceptual entity set and whose value is the full
        /// Entity SQL text of its view. The value is rebuilt on every call from fixed literals, so
        /// it never depends on input or on earlier calls. A change to the entity type or to the
        /// store table needs matching edits in both the inner column list and the outer constructor
        /// arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1275()
        {
            // 11863 is only the builder's starting capacity. If the appended text turns out
            // longer, the builder grows its buffer, so the returned string is the same either way
            // and this number needs no exact match with the text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11863);
            // The leading "\r\n" and the runs of spaces are only layout inside the query text;
            // Entity SQL treats them as whitespace. The text after "--" up to the next line break
            // is an Entity SQL comment. It ends at the "\r\n" after AlbaranesCompraLineas, so the
            // type name on the following query line is still parsed.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n        [AgrocoopModel");
            // The query is cut into fixed-width pieces that often split an identifier. Here ".C"
            // at the end of this piece joins "odigo_persona]" at the start of the next one to form
            // "[AlbaranesCompraLinea.Codigo_persona]". When editing, read the pieces joined
            // together, never one at a time, or a name can be broken without notice.
            builder.Append(".AlbaranesCompraLinea](T1.AlbaranesCompraLinea_Fecha, T1.[AlbaranesCompraLinea.C");
            builder.Append("odigo_persona], T1.AlbaranesCompraLinea_NombreCompleto, T1.[AlbaranesCompraLinea");
            builder.Append(".Su_referencia], T1.AlbaranesCompraLinea_Bascula, T1.[AlbaranesCompraLinea.Doc_A");
            builder.Append("sociado], T1.AlbaranesCompraLinea_Id, T1.[AlbaranesCompraLinea.Fk_centro], T1.[A");
            builder.Append("lbaranesCompraLinea.Desc_centro], T1.AlbaranesCompraLinea_Serie, T1.AlbaranesCom");
            builder.Append("praLinea_Numero, T1.AlbaranesCompraLinea_Linea, T1.[AlbaranesCompraLinea.Fk_arti");
            // The constructor arguments are positional. Each one fills the property of
            // AlbaranesCompraLinea at the same position, so this list must keep the exact order in
            // which the conceptual type declares its properties. Swapping two entries of the same
            // type, such as Precio_bruto and Precio_neto, would still parse but would load values
            // into the wrong properties.
            builder.Append("culo], T1.[AlbaranesCompraLinea.Articulo_descripcion], T1.[AlbaranesCompraLinea.");
            builder.Append("No_inventariable], T1.[AlbaranesCompraLinea.Fk_articulo_kit], T1.[AlbaranesCompr");
            builder.Append("aLinea.Linea_kit], T1.[AlbaranesCompraLinea.Precio_coste_articulo], T1.[Albarane");
            builder.Append("sCompraLinea.Precio_bruto], T1.[AlbaranesCompraLinea.Precio_neto], T1.AlbaranesC");
            builder.Append("ompraLinea_Bultos, T1.AlbaranesCompraLinea_Cantidad, T1.[AlbaranesCompraLinea.Im");
            builder.Append("porte_bruto], T1.[AlbaranesCompraLinea.Imp_dto_pp], T1.[AlbaranesCompraLinea.Imp");
            builder.Append("_dto_esp], T1.[AlbaranesCompraLinea.Tipo_calculo_dto1], T1.[AlbaranesCompraLinea");
            builder.Append(".Valor_dto1], T1.[AlbaranesCompraLinea.Importe_dto1], T1.[AlbaranesCompraLinea.T");
            builder.Append("ipo_calculo_dto2], T1.[AlbaranesCompraLinea.Aplicacion_dto2], T1.[AlbaranesCompr");
            builder.Append("aLinea.Valor_dto2], T1.[AlbaranesCompraLinea.Importe_dto2], T1.[AlbaranesCompraL");
            builder.Append("inea.Tipo_calculo_comisiones], T1.[AlbaranesCompraLinea.Valor_comision1], T1.[Al");
            builder.Append("baranesCompraLinea.Importe_comision1], T1.[AlbaranesCompraLinea.Valor_comision2]");
            builder.Append(", T1.[AlbaranesCompraLinea.Importe_comision2], T1.[AlbaranesCompraLinea.Importe_");
            builder.Append("base], T1.[AlbaranesCompraLinea.Valor_iva], T1.[AlbaranesCompraLinea.Importe_iva");
            builder.Append("], T1.[AlbaranesCompraLinea.Valor_recargo], T1.[AlbaranesCompraLinea.Importe_rec");
            builder.Append("argo], T1.[AlbaranesCompraLinea.Valor_irpf], T1.[AlbaranesCompraLinea.Importe_ir");
            builder.Append("pf], T1.[AlbaranesCompraLinea.Importe_otros_impuestos], T1.[AlbaranesCompraLinea");
            builder.Append(".Importe_total_linea], T1.[AlbaranesCompraLinea.Centro_analitico1], T1.[Albarane");
            builder.Append("sCompraLinea.Centro_analitico2], T1.[AlbaranesCompraLinea.Codigo_iva], T1.[Albar");
            builder.Append("anesCompraLinea.Aplicacion_irpf], T1.[AlbaranesCompraLinea.Tipo_doc_asociado], T");
            builder.Append("1.[AlbaranesCompraLinea.Serie_doc_asociado], T1.[AlbaranesCompraLinea.Numero_doc");
            builder.Append("_asociado], T1.[AlbaranesCompraLinea.Id_doc_asociado], T1.[AlbaranesCompraLinea.");
            // Aliases come in two forms. Plain ones like AlbaranesCompraLinea_Observaciones are
            // ordinary identifiers. Ones like [AlbaranesCompraLinea.Anular_restante] hold a dot,
            // so they need square brackets, or T1.AlbaranesCompraLinea.Anular_restante would be
            // read as member access on a column. Every use must keep the same brackets as its
            // definition in the inner SELECT.
            builder.Append("Cantidad_anulada], T1.[AlbaranesCompraLinea.Anular_restante], T1.AlbaranesCompra");
            builder.Append("Linea_Observaciones, T1.AlbaranesCompraLinea_Orden, T1.[AlbaranesCompraLinea.Fk_");
            builder.Append("cuenta_contable], T1.[AlbaranesCompraLinea.Fk_do], T1.[AlbaranesCompraLinea.Desc");
            builder.Append("_do], T1.[AlbaranesCompraLinea.Num_eti_desde], T1.[AlbaranesCompraLinea.Num_eti_");
            builder.Append("hasta], T1.AlbaranesCompraLinea_Promocion, T1.AlbaranesCompraLinea_PVP, T1.[Alba");
            builder.Append("ranesCompraLinea.Importe_impuestos_incluidos], T1.[AlbaranesCompraLinea.Importe_");
            builder.Append("neto], T1.[AlbaranesCompraLinea.Tarifa_iva_incluido], T1.[AlbaranesCompraLinea.P");
            builder.Append("recio_tarifa], T1.[AlbaranesCompraLinea.Precio_con_dtos_linea], T1.[AlbaranesCom");
            builder.Append("praLinea.Aux_codigo], T1.[AlbaranesCompraLinea.Su_referencia_doc_asociado], T1.[");
            builder.Append("AlbaranesCompraLinea.Fk_articulo_agrupacion], T1.[AlbaranesCompraLinea.Desc_arti");
            builder.Append("culo_agrupacion], T1.[AlbaranesCompraLinea.Cliente_interno], T1.[AlbaranesCompra");
            builder.Append("Linea.Articulo_peso_neto], T1.[AlbaranesCompraLinea.Tipo_articulo_libros], T1.[A");
            builder.Append("lbaranesCompraLinea.Tipo_formato], T1.[AlbaranesCompraLinea.Cantidad_Kg], T1.Alb");
            builder.Append("aranesCompraLinea_FechaMaxId, T1.[AlbaranesCompraLinea.Libro_tipo_mov], T1.[Alba");
            builder.Append("ranesCompraLinea.Libro_num_mov], T1.[AlbaranesCompraLinea.Libro_linea_mov], T1.[");
            builder.Append("AlbaranesCompraLinea.Libro_Id], T1.[AlbaranesCompraLinea.Desc_articulo_original]");
            builder.Append(", T1.[AlbaranesCompraLinea.No_incluir_pesos_listados], T1.AlbaranesCompraLinea_C");
            builder.Append("apacidad, T1.[AlbaranesCompraLinea.Fk_persona_tercero], T1.AlbaranesCompraLinea_");
            builder.Append("Cantidad2, T1.AlbaranesCompraLinea_Precio2, T1.[AlbaranesCompraLinea.Clasificaci");
            builder.Append("on_ECO], T1.[AlbaranesCompraLinea.Desc_clasificacion_Eco], T1.[AlbaranesCompraLi");
            builder.Append("nea.Estado_asociado], T1.[AlbaranesCompraLinea.Observaciones_internas], T1.[Alba");
            builder.Append("ranesCompraLinea.Fk_articulo2], T1.[AlbaranesCompraLinea.Desc_articulo2], T1.[Al");
            builder.Append("baranesCompraLinea.Fecha_alb_proveedor], T1.[AlbaranesCompraLinea.Precio_fac_ven");
            builder.Append("ta], T1.[AlbaranesCompraLinea.Margen_fac_venta], T1.[AlbaranesCompraLinea.Asocia");
            builder.Append("cion_cosecha], T1.[AlbaranesCompraLinea.Dif_precio_tarifa], T1.AlbaranesCompraLi");
            // The closing parenthesis ends the type constructor, and the nested SELECT that
            // follows defines T1. Every T1 reference in the argument list above must match an
            // alias produced by that inner query, with the same spelling, case and brackets. An
            // alias named in the constructor but missing from the inner SELECT makes the view fail
            // when it is parsed.
            builder.Append("nea_NombreTercero)\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS Albarane");
            // Worked trace for the first two arguments: store column T.Fecha becomes the alias
            // AlbaranesCompraLinea_Fecha, which the outer constructor reads as
            // T1.AlbaranesCompraLinea_Fecha. That value fills the first property. T.Codigo_persona
            // becomes [AlbaranesCompraLinea.Codigo_persona] and fills the second.
            builder.Append("sCompraLinea_Fecha, \r\n            T.Codigo_persona AS [AlbaranesCompraLinea.Codi");
            builder.Append("go_persona], \r\n            T.NombreCompleto AS AlbaranesCompraLinea_NombreComple");
            // The names on the left of AS, such as T.Su_referencia, must match the column names of
            // the store entity set exactly. The names on the right are only internal aliases, so
            // changing one also means changing its single use in the outer constructor.
            builder.Append("to, \r\n            T.Su_referencia AS [AlbaranesCompraLinea.Su_referencia], \r\n   ");
            builder.Append("         T.Bascula AS AlbaranesCompraLinea_Bascula, \r\n            T.Doc_Asociado");
            builder.Append(" AS [AlbaranesCompraLinea.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLi");
            builder.Append("nea_Id, \r\n            T.Fk_centro AS [AlbaranesCompraLinea.Fk_centro], \r\n       ");
            builder.Append("     T.Desc_centro AS [AlbaranesCompraLinea.Desc_centro], \r\n            T.Serie ");
            builder.Append("AS AlbaranesCompraLinea_Serie, \r\n            T.Numero AS AlbaranesCompraLinea_Nu");
            builder.Append("mero, \r\n            T.Linea AS AlbaranesCompraLinea_Linea, \r\n            T.Fk_ar");
            builder.Append("ticulo AS [AlbaranesCompraLinea.Fk_articulo], \r\n            T.Articulo_descripci");
            builder.Append("on AS [AlbaranesCompraLinea.Articulo_descripcion], \r\n            T.No_inventaria");
            builder.Append("ble AS [AlbaranesCompraLinea.No_inventariable], \r\n            T.Fk_articulo_kit ");
            builder.Append("AS [AlbaranesCompraLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [Albaran");
            builder.Append("esCompraLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesCom");
            builder.Append("praLinea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesCompr");
            builder.Append("aLinea.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesCompraLinea.Preci");
            // Bultos and Cantidad use the plain underscore alias form, while the price columns
            // around them use the bracketed dotted form. The choice of form does not change the
            // mapped value. It only fixes how the alias must be written where T1 refers to it.
            builder.Append("o_neto], \r\n            T.Bultos AS AlbaranesCompraLinea_Bultos, \r\n            T.");
            builder.Append("Cantidad AS AlbaranesCompraLinea_Cantidad, \r\n            T.Importe_bruto AS [Alb");
            builder.Append("aranesCompraLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesCompra");
            builder.Append("Linea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesCompraLinea.Imp_dto_");
            builder.Append("esp], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesCompraLinea.Tipo_calculo_dt");
            builder.Append("o1], \r\n            T.Valor_dto1 AS [AlbaranesCompraLinea.Valor_dto1], \r\n        ");
            builder.Append("    T.Importe_dto1 AS [AlbaranesCompraLinea.Importe_dto1], \r\n            T.Tipo_");
            builder.Append("calculo_dto2 AS [AlbaranesCompraLinea.Tipo_calculo_dto2], \r\n            T.Aplica");
            builder.Append("cion_dto2 AS [AlbaranesCompraLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 ");
            builder.Append("AS [AlbaranesCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [Albaranes");
            builder.Append("CompraLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Albaranes");
            builder.Append("CompraLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Albara");
            builder.Append("nesCompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [Albaranes");
            builder.Append("CompraLinea.Importe_comision1], \r\n            T.Valor_comision2 AS [AlbaranesCom");
            builder.Append("praLinea.Valor_comision2], \r\n            T.Importe_comision2 AS [AlbaranesCompra");
            builder.Append("Linea.Importe_comision2], \r\n            T.Importe_base AS [AlbaranesCompraLinea.");
            builder.Append("Importe_base], \r\n            T.Valor_iva AS [AlbaranesCompraLinea.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [AlbaranesCompraLinea.Importe_iva], \r\n            T");
            builder.Append(".Valor_recargo AS [AlbaranesCompraLinea.Valor_recargo], \r\n            T.Importe_");
            builder.Append("recargo AS [AlbaranesCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS");
            builder.Append(" [AlbaranesCompraLinea.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesCo");
            builder.Append("mpraLinea.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [AlbaranesCo");
            builder.Append("mpraLinea.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Alba");
            builder.Append("ranesCompraLinea.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Alb");
            builder.Append("aranesCompraLinea.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alba");
            builder.Append("ranesCompraLinea.Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCom");
            builder.Append("praLinea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraLinea.A");
            builder.Append("plicacion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesCompraLinea.Tipo");
            builder.Append("_doc_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesCompraLinea.Seri");
            builder.Append("e_doc_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesCompraLinea.Nu");
            builder.Append("mero_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesCompraLinea.Id_");
            builder.Append("doc_asociado], \r\n            T.Cantidad_anulada AS [AlbaranesCompraLinea.Cantida");
            builder.Append("d_anulada], \r\n            T.Anular_restante AS [AlbaranesCompraLinea.Anular_rest");
            // Observaciones and Observaciones_internas are separate store columns with separate
            // aliases. They fill different properties, so merging or renaming one must leave the
            // other's alias and position untouched.
            builder.Append("ante], \r\n            T.Observaciones AS AlbaranesCompraLinea_Observaciones, \r\n  ");
            builder.Append("          T.Orden AS AlbaranesCompraLinea_Orden, \r\n            T.Fk_cuenta_conta");
            builder.Append("ble AS [AlbaranesCompraLinea.Fk_cuenta_contable], \r\n            T.Fk_do AS [Alba");
            builder.Append("ranesCompraLinea.Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLinea.Desc_d");
            builder.Append("o], \r\n            T.Num_eti_desde AS [AlbaranesCompraLinea.Num_eti_desde], \r\n   ");
            builder.Append("         T.Num_eti_hasta AS [AlbaranesCompraLinea.Num_eti_hasta], \r\n            ");
            builder.Append("T.Promocion AS AlbaranesCompraLinea_Promocion, \r\n            T.PVP AS AlbaranesC");
            builder.Append("ompraLinea_PVP, \r\n            T.Importe_impuestos_incluidos AS [AlbaranesCompraL");
            builder.Append("inea.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCom");
            builder.Append("praLinea.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesCompraL");
            builder.Append("inea.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [AlbaranesCompraLine");
            builder.Append("a.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompraLinea");
            builder.Append(".Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [AlbaranesCompraLinea.Aux");
            builder.Append("_codigo], \r\n            T.Su_referencia_doc_asociado AS [AlbaranesCompraLinea.Su");
            builder.Append("_referencia_doc_asociado], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesC");
            builder.Append("ompraLinea.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS ");
            builder.Append("[AlbaranesCompraLinea.Desc_articulo_agrupacion], \r\n            T.Cliente_interno");
            builder.Append(" AS [AlbaranesCompraLinea.Cliente_interno], \r\n            T.Articulo_peso_neto A");
            builder.Append("S [AlbaranesCompraLinea.Articulo_peso_neto], \r\n            T.Tipo_articulo_libro");
            builder.Append("s AS [AlbaranesCompraLinea.Tipo_articulo_libros], \r\n            T.Tipo_formato A");
            builder.Append("S [AlbaranesCompraLinea.Tipo_formato], \r\n            T.Cantidad_Kg AS [Albaranes");
            // FechaMaxId is carried like any other column. This view filters no rows and computes
            // no values, so each entity property gets the stored value of its matching column
            // unchanged.
            builder.Append("CompraLinea.Cantidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLinea_Fec");
            builder.Append("haMaxId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLinea.Libro_tipo_mov]");
            builder.Append(", \r\n            T.Libro_num_mov AS [AlbaranesCompraLinea.Libro_num_mov], \r\n     ");
            builder.Append("       T.Libro_linea_mov AS [AlbaranesCompraLinea.Libro_linea_mov], \r\n          ");
            builder.Append("  T.Libro_Id AS [AlbaranesCompraLinea.Libro_Id], \r\n            T.Desc_articulo_o");
            builder.Append("riginal AS [AlbaranesCompraLinea.Desc_articulo_original], \r\n            T.No_inc");
            builder.Append("luir_pesos_listados AS [AlbaranesCompraLinea.No_incluir_pesos_listados], \r\n     ");
            builder.Append("       T.Capacidad AS AlbaranesCompraLinea_Capacidad, \r\n            T.Fk_persona");
            builder.Append("_tercero AS [AlbaranesCompraLinea.Fk_persona_tercero], \r\n            T.Cantidad2");
            builder.Append(" AS AlbaranesCompraLinea_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLi");
            builder.Append("nea_Precio2, \r\n            T.Clasificacion_ECO AS [AlbaranesCompraLinea.Clasific");
            builder.Append("acion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompraLinea.Desc");
            builder.Append("_clasificacion_Eco], \r\n            T.Estado_asociado AS [AlbaranesCompraLinea.Es");
            builder.Append("tado_asociado], \r\n            T.Observaciones_internas AS [AlbaranesCompraLinea.");
            builder.Append("Observaciones_internas], \r\n            T.Fk_articulo2 AS [AlbaranesCompraLinea.F");
            builder.Append("k_articulo2], \r\n            T.Desc_articulo2 AS [AlbaranesCompraLinea.Desc_artic");
            builder.Append("ulo2], \r\n            T.Fecha_alb_proveedor AS [AlbaranesCompraLinea.Fecha_alb_pr");
            builder.Append("oveedor], \r\n            T.Precio_fac_venta AS [AlbaranesCompraLinea.Precio_fac_v");
            builder.Append("enta], \r\n            T.Margen_fac_venta AS [AlbaranesCompraLinea.Margen_fac_vent");
            builder.Append("a], \r\n            T.Asociacion_cosecha AS [AlbaranesCompraLinea.Asociacion_cosec");
            builder.Append("ha], \r\n            T.Dif_precio_tarifa AS [AlbaranesCompraLinea.Dif_precio_tarif");
            // NombreTercero is the last column the inner query maps, and its alias is the last
            // constructor argument above. Any column added to the store table and the entity type
            // would have to be inserted at matching positions in both lists, not just appended
            // here.
            builder.Append("a], \r\n            T.NombreTercero AS AlbaranesCompraLinea_NombreTercero, \r\n     ");
            // The constant True column named _from0 is projected by the inner query. The FROM
            // clause reads the whole store set with no WHERE, so every stored row turns into one
            // AlbaranesCompraLinea entity, and an empty table gives an empty entity set.
            builder.Append("       True AS _from0\r\n        FROM AgrocoopModelStoreContainer.AlbaranesCompraL");
            // The alias T1 that closes the derived table is the name every outer argument uses, so
            // renaming it means editing all of those references as well.
            builder.Append("ineas AS T\r\n    ) AS T1");
            // The key "Entities.AlbaranesCompraLineas" is the entity set name qualified by its
            // container name. It must match the conceptual model exactly, or this view text is
            // never linked to that entity set. ToString joins all the appended pieces in order,
            // which is why the cut points inside identifiers disappear from the final query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
