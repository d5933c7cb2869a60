/*
 * Supplies Entity Framework with a pre-built mapping view for the store entity set
 * AlbaranesCompraLineas, written as Entity SQL text. GetView1274 assembles the query in a
 * StringBuilder from many short literal fragments and pairs the finished text with the qualified
 * name of the store extent. The query reads the rows of the conceptual set
 * Entities.AlbaranesCompraLineas and gives each column a flat alias in an inner SELECT. It then
 * passes those aliases by position to a constructor of the store type
 * AgrocoopModel.Store.AlbaranesCompraLineas. The method reads and writes no fields, so it has no
 * call-order requirements.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds a new query string on each call and caches nothing. The returned pair's key
        /// identifies the extent the view is for, and its value is the Entity SQL text. Both must
        /// agree with the names in the model: the key with the store container and set, and the
        /// text with the store type's properties and the conceptual set's properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1274()
        {
            // The capacity of 12055 characters presizes the buffer for the whole query text, so
            // the appends below need not reallocate as it grows. If an edit makes the text longer,
            // the builder simply expands. The number therefore affects only allocation, never the
            // resulting string.
            var builder = new System.Text.StringBuilder(12055);
            // The leading newline and indentation only lay out the query, and Entity SQL ignores
            // that whitespace. SELECT VALUE yields each constructed store object itself rather
            // than a row that wraps it. The "--" starts an Entity SQL comment that runs to the
            // following "\r\n", so the label after it does not affect the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n        [AgrocoopModel");
            // The literals are cut at arbitrary points, often inside an identifier. Here
            // "T1.[AlbaranesCompr" is completed by "aLineas.Fecha_alb_proveedor]" in the next
            // append. Treat the concatenation of all appends as one string when editing: inserting
            // or removing a fragment without its neighbours corrupts the identifiers on both
            // sides.
            builder.Append(".Store.AlbaranesCompraLineas](T1.AlbaranesCompraLineas_Fecha, T1.[AlbaranesCompr");
            // An alias containing a dot is wrapped in square brackets, so Entity SQL reads it as
            // one escaped identifier rather than as member access on T1. An alias joined with an
            // underscore, such as AlbaranesCompraLineas_Fecha, is a plain identifier and needs no
            // brackets. Each reference here must match its alias in the inner SELECT character for
            // character, brackets included.
            builder.Append("aLineas.Fecha_alb_proveedor], T1.[AlbaranesCompraLineas."
                + "Codigo_persona], T1.Alba");
            builder.Append("ranesCompraLineas_NombreCompleto, T1.[AlbaranesCompraLineas.Su_referencia], T1.A");
            // The store type constructor takes its arguments by position. The order of the T1
            // references in this list must therefore follow the order of the properties on
            // AgrocoopModel.Store.AlbaranesCompraLineas. A swap between two entries of compatible
            // types would not fail; it would put each value into the other property.
            builder.Append("lbaranesCompraLineas_Bascula, T1.[AlbaranesCompraLineas.Doc_Asociado], T1.Albara");
            builder.Append("nesCompraLineas_Id, T1.[AlbaranesCompraLineas.Fk_centro], T1.[AlbaranesCompraLin");
            builder.Append("eas.Desc_centro], T1.AlbaranesCompraLineas_Serie, T1.AlbaranesCompraLineas_Numer");
            builder.Append("o, T1.AlbaranesCompraLineas_Linea, T1.[AlbaranesCompraLineas.Fk_articulo], T1.[A");
            builder.Append("lbaranesCompraLineas.Articulo_descripcion], T1.[AlbaranesCompraLineas.No_inventa");
            builder.Append("riable], T1.[AlbaranesCompraLineas.Fk_articulo_kit], T1.[AlbaranesCompraLineas.L");
            builder.Append("inea_kit], T1.[AlbaranesCompraLineas.Precio_coste_articulo], T1.[AlbaranesCompra");
            builder.Append("Lineas.Precio_bruto], T1.[AlbaranesCompraLineas.Precio_neto], T1.AlbaranesCompra");
            builder.Append("Lineas_Bultos, T1.AlbaranesCompraLineas_Cantidad, T1.[AlbaranesCompraLineas.Impo");
            builder.Append("rte_bruto], T1.[AlbaranesCompraLineas.Imp_dto_pp], T1.[AlbaranesCompraLineas.Imp");
            builder.Append("_dto_esp], T1.[AlbaranesCompraLineas.Tipo_calculo_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Valor_dto1], T1.[AlbaranesCompraLineas.Importe_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Tipo_calculo_dto2], T1.[AlbaranesCompraLineas.Aplicacion_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Valor_dto2], T1.[AlbaranesCompraLineas.Importe_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineas.Valor_comision1");
            builder.Append("], T1.[AlbaranesCompraLineas.Importe_comision1], T1.[AlbaranesCompraLineas.Valor");
            builder.Append("_comision2], T1.[AlbaranesCompraLineas.Importe_comision2], T1.[AlbaranesCompraLi");
            builder.Append("neas.Importe_base], T1.[AlbaranesCompraLineas.Valor_iva], T1.[AlbaranesCompraLin");
            builder.Append("eas.Importe_iva], T1.[AlbaranesCompraLineas.Valor_recargo], T1.[AlbaranesCompraL");
            builder.Append("ineas.Importe_recargo], T1.[AlbaranesCompraLineas.Valor_irpf], T1.[AlbaranesComp");
            builder.Append("raLineas.Importe_irpf], T1.[AlbaranesCompraLineas.Importe_otros_impuestos], T1.[");
            builder.Append("AlbaranesCompraLineas.Importe_total_linea], T1.[AlbaranesCompraLineas.Centro_ana");
            builder.Append("litico1], T1.[AlbaranesCompraLineas.Centro_analitico2], T1.[AlbaranesCompraLinea");
            builder.Append("s.Codigo_iva], T1.[AlbaranesCompraLineas.Aplicacion_irpf], T1.[AlbaranesCompraLi");
            builder.Append("neas.Tipo_doc_asociado], T1.[AlbaranesCompraLineas.Serie_doc_asociado], T1.[Alba");
            builder.Append("ranesCompraLineas.Numero_doc_asociado], T1.[AlbaranesCompraLineas.Id_doc_asociad");
            builder.Append("o], T1.[AlbaranesCompraLineas.Cantidad_anulada], T1.[AlbaranesCompraLineas.Anula");
            builder.Append("r_restante], T1.AlbaranesCompraLineas_Observaciones, T1.[AlbaranesCompraLineas.O");
            builder.Append("bservaciones_internas], T1.AlbaranesCompraLineas_Orden, T1.[AlbaranesCompraLinea");
            builder.Append("s.Fk_cuenta_contable], T1.[AlbaranesCompraLineas.Fk_do], T1.[AlbaranesCompraLine");
            builder.Append("as.Desc_do], T1.[AlbaranesCompraLineas.Num_eti_desde], T1.[AlbaranesCompraLineas");
            builder.Append(".Num_eti_hasta], T1.AlbaranesCompraLineas_Promocion, T1.AlbaranesCompraLineas_PV");
            builder.Append("P, T1.[AlbaranesCompraLineas.Importe_impuestos_incluidos], T1.[AlbaranesCompraLi");
            builder.Append("neas.Importe_neto], T1.[AlbaranesCompraLineas.Tarifa_iva_incluido], T1.[Albarane");
            builder.Append("sCompraLineas.Precio_tarifa], T1.[AlbaranesCompraLineas.Precio_con_dtos_linea], ");
            // The + here joins two string literals, which the C# compiler folds into one constant.
            // The result is identical to appending the two pieces separately, so this line needs
            // no different handling from its neighbours.
            builder.Append("T1.[AlbaranesCompraLineas.Aux_codigo], T1.[AlbaranesCompraLineas.Su_referencia_d" +
                    "oc_asociado], T1.[AlbaranesCompraLineas.Fk_articulo_agrupacion], T1.[AlbaranesCo");
            builder.Append("mpraLineas.Desc_articulo_agrupacion], T1.[AlbaranesCompraLineas.Cliente_interno]");
            builder.Append(", T1.[AlbaranesCompraLineas.Articulo_peso_neto], T1.[AlbaranesCompraLineas.Tipo_");
            builder.Append("articulo_libros], T1.[AlbaranesCompraLineas.Tipo_formato], T1.[AlbaranesCompraLi");
            builder.Append("neas.Cantidad_Kg], T1.AlbaranesCompraLineas_FechaMaxId, T1.[AlbaranesCompraLinea");
            builder.Append("s.Libro_tipo_mov], T1.[AlbaranesCompraLineas.Libro_num_mov], T1.[AlbaranesCompra");
            builder.Append("Lineas.Libro_linea_mov], T1.[AlbaranesCompraLineas.Libro_Id], T1.[AlbaranesCompr");
            builder.Append("aLineas.Desc_articulo_original], T1.[AlbaranesCompraLineas.No_incluir_pesos_list");
            builder.Append("ados], T1.AlbaranesCompraLineas_Capacidad, T1.[AlbaranesCompraLineas.Fk_persona_");
            builder.Append("tercero], T1.AlbaranesCompraLineas_Cantidad2, T1.AlbaranesCompraLineas_Precio2, ");
            builder.Append("T1.[AlbaranesCompraLineas.Fk_articulo2], T1.[AlbaranesCompraLineas.Desc_articulo");
            builder.Append("2], T1.[AlbaranesCompraLineas.Clasificacion_ECO], T1.[AlbaranesCompraLineas.Desc");
            builder.Append("_clasificacion_Eco], T1.[AlbaranesCompraLineas.Precio_fac_venta], T1.[AlbaranesC");
            builder.Append("ompraLineas.Margen_fac_venta], T1.[AlbaranesCompraLineas.Asociacion_cosecha], T1");
            builder.Append(".[AlbaranesCompraLineas.Dif_precio_tarifa], T1.[AlbaranesCompraLineas.Estado_aso");
            // Closes the constructor argument list and opens the derived table T1. The outer
            // SELECT sees only the column names assigned in this inner SELECT, which is why every
            // property is first renamed below and then referenced as T1 plus that alias above.
            builder.Append("ciado], T1.AlbaranesCompraLineas_NombreTercero)\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Fecha AS AlbaranesCompraLineas_Fecha, \r\n            T.Fecha_alb_prov");
            // Each entry copies one property of the conceptual entity T under an alias that names
            // a store property. In every pair the source name equals the alias suffix. For
            // example, T.Fecha_alb_proveedor becomes [AlbaranesCompraLineas.Fecha_alb_proveedor],
            // so values pass through unchanged with no conversion or computed column.
            builder.Append("eedor AS [AlbaranesCompraLineas.Fecha_alb_proveedor], \r\n            T.Codigo_per");
            builder.Append("sona AS [AlbaranesCompraLineas.Codigo_persona], \r\n            T.NombreCompleto A");
            builder.Append("S AlbaranesCompraLineas_NombreCompleto, \r\n            T.Su_referencia AS [Albara");
            builder.Append("nesCompraLineas.Su_referencia], \r\n            T.Bascula AS AlbaranesCompraLineas");
            builder.Append("_Bascula, \r\n            T.Doc_Asociado AS [AlbaranesCompraLineas.Doc_Asociado], ");
            // Inner columns are referenced by name, not by position. Only the order of the
            // constructor arguments above is binding, and the sequence here simply mirrors it,
            // which makes it easy to check that the two lists still correspond line for line.
            builder.Append("\r\n            T.Id AS AlbaranesCompraLineas_Id, \r\n            T.Fk_centro AS [Al");
            builder.Append("baranesCompraLineas.Fk_centro], \r\n            T.Desc_centro AS [AlbaranesCompraL");
            builder.Append("ineas.Desc_centro], \r\n            T.Serie AS AlbaranesCompraLineas_Serie, \r\n    " +
                    "        T.Numero AS AlbaranesCompraLineas_Numero, \r\n            T.Linea AS Albar");
            builder.Append("anesCompraLineas_Linea, \r\n            T.Fk_articulo AS [AlbaranesCompraLineas.Fk");
            builder.Append("_articulo], \r\n            T.Articulo_descripcion AS [AlbaranesCompraLineas.Artic");
            builder.Append("ulo_descripcion], \r\n            T.No_inventariable AS [AlbaranesCompraLineas.No_");
            builder.Append("inventariable], \r\n            T.Fk_articulo_kit AS [AlbaranesCompraLineas.Fk_art");
            builder.Append("iculo_kit], \r\n            T.Linea_kit AS [AlbaranesCompraLineas.Linea_kit], \r\n  " +
                    "          T.Precio_coste_articulo AS [AlbaranesCompraLineas.Precio_coste_articul");
            builder.Append("o], \r\n            T.Precio_bruto AS [AlbaranesCompraLineas.Precio_bruto], \r\n    " +
                    "        T.Precio_neto AS [AlbaranesCompraLineas.Precio_neto], \r\n            T.Bu");
            builder.Append("ltos AS AlbaranesCompraLineas_Bultos, \r\n            T.Cantidad AS AlbaranesCompr");
            builder.Append("aLineas_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesCompraLineas.Import");
            builder.Append("e_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesCompraLineas.Imp_dto_pp], \r\n  " +
                    "          T.Imp_dto_esp AS [AlbaranesCompraLineas.Imp_dto_esp], \r\n            T.");
            // A property of the conceptual entity that is renamed or removed breaks its entry
            // here. The outer reference to the alias must change with it, or the query will no
            // longer resolve that name.
            builder.Append("Tipo_calculo_dto1 AS [AlbaranesCompraLineas.Tipo_calculo_dto1], \r\n            T.");
            builder.Append("Valor_dto1 AS [AlbaranesCompraLineas.Valor_dto1], \r\n            T.Importe_dto1 A" +
                    "S [AlbaranesCompraLineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Al");
            builder.Append("baranesCompraLineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Alba");
            builder.Append("ranesCompraLineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [AlbaranesComp");
            builder.Append("raLineas.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesCompraLineas.Imp");
            builder.Append("orte_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesCompraLineas.Ti");
            builder.Append("po_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesCompraLinea");
            builder.Append("s.Valor_comision1], \r\n            T.Importe_comision1 AS [AlbaranesCompraLineas." +
                    "Importe_comision1], \r\n            T.Valor_comision2 AS [AlbaranesCompraLineas.Va");
            builder.Append("lor_comision2], \r\n            T.Importe_comision2 AS [AlbaranesCompraLineas.Impo");
            builder.Append("rte_comision2], \r\n            T.Importe_base AS [AlbaranesCompraLineas.Importe_b");
            builder.Append("ase], \r\n            T.Valor_iva AS [AlbaranesCompraLineas.Valor_iva], \r\n        " +
                    "    T.Importe_iva AS [AlbaranesCompraLineas.Importe_iva], \r\n            T.Valor_");
            builder.Append("recargo AS [AlbaranesCompraLineas.Valor_recargo], \r\n            T.Importe_recarg");
            builder.Append("o AS [AlbaranesCompraLineas.Importe_recargo], \r\n            T.Valor_irpf AS [Alb");
            builder.Append("aranesCompraLineas.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesCompra");
            builder.Append("Lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [AlbaranesCompr");
            builder.Append("aLineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Albara");
            builder.Append("nesCompraLineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Alba");
            builder.Append("ranesCompraLineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alba");
            builder.Append("ranesCompraLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCo");
            builder.Append("mpraLineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraLinea");
            builder.Append("s.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesCompraLineas." +
                    "Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [AlbaranesCompraLineas");
            builder.Append(".Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [AlbaranesCompraLin");
            builder.Append("eas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesCompraLin");
            builder.Append("eas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [AlbaranesCompraLineas");
            builder.Append(".Cantidad_anulada], \r\n            T.Anular_restante AS [AlbaranesCompraLineas.An");
            // To add a store property: put a T1 reference at the matching position in the
            // constructor list, add a T.source AS alias entry in this list, and keep the bracket
            // or underscore style the same in both places. The capacity above need not change.
            builder.Append("ular_restante], \r\n            T.Observaciones AS AlbaranesCompraLineas_Observaci");
            builder.Append("ones, \r\n            T.Observaciones_internas AS [AlbaranesCompraLineas.Observaci");
            builder.Append("ones_internas], \r\n            T.Orden AS AlbaranesCompraLineas_Orden, \r\n        " +
                    "    T.Fk_cuenta_contable AS [AlbaranesCompraLineas.Fk_cuenta_contable], \r\n      " +
                    "      T.Fk_do AS [AlbaranesCompraLineas.Fk_do], \r\n            T.Desc_do AS [Alba");
            builder.Append("ranesCompraLineas.Desc_do], \r\n            T.Num_eti_desde AS [AlbaranesCompraLin");
            builder.Append("eas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [AlbaranesCompraLineas.Num_");
            builder.Append("eti_hasta], \r\n            T.Promocion AS AlbaranesCompraLineas_Promocion, \r\n    " +
                    "        T.PVP AS AlbaranesCompraLineas_PVP, \r\n            T.Importe_impuestos_in");
            builder.Append("cluidos AS [AlbaranesCompraLineas.Importe_impuestos_incluidos], \r\n            T.");
            builder.Append("Importe_neto AS [AlbaranesCompraLineas.Importe_neto], \r\n            T.Tarifa_iva" +
                    "_incluido AS [AlbaranesCompraLineas.Tarifa_iva_incluido], \r\n            T.Precio" +
                    "_tarifa AS [AlbaranesCompraLineas.Precio_tarifa], \r\n            T.Precio_con_dto" +
                    "s_linea AS [AlbaranesCompraLineas.Precio_con_dtos_linea], \r\n            T.Aux_co");
            builder.Append("digo AS [AlbaranesCompraLineas.Aux_codigo], \r\n            T.Su_referencia_doc_as");
            builder.Append("ociado AS [AlbaranesCompraLineas.Su_referencia_doc_asociado], \r\n            T.Fk" +
                    "_articulo_agrupacion AS [AlbaranesCompraLineas.Fk_articulo_agrupacion], \r\n      " +
                    "      T.Desc_articulo_agrupacion AS [AlbaranesCompraLineas.Desc_articulo_agrupac");
            builder.Append("ion], \r\n            T.Cliente_interno AS [AlbaranesCompraLineas.Cliente_interno]");
            builder.Append(", \r\n            T.Articulo_peso_neto AS [AlbaranesCompraLineas.Articulo_peso_net");
            builder.Append("o], \r\n            T.Tipo_articulo_libros AS [AlbaranesCompraLineas.Tipo_articulo");
            builder.Append("_libros], \r\n            T.Tipo_formato AS [AlbaranesCompraLineas.Tipo_formato], " +
                    "\r\n            T.Cantidad_Kg AS [AlbaranesCompraLineas.Cantidad_Kg], \r\n          " +
                    "  T.FechaMaxId AS AlbaranesCompraLineas_FechaMaxId, \r\n            T.Libro_tipo_m");
            // Names such as Libro_tipo_mov appear twice in each entry, once as the source property
            // of T and once inside the alias. Changing only one side would either point at a
            // nonexistent conceptual property or leave the outer reference without a matching
            // alias.
            builder.Append("ov AS [AlbaranesCompraLineas.Libro_tipo_mov], \r\n            T.Libro_num_mov AS [" +
                    "AlbaranesCompraLineas.Libro_num_mov], \r\n            T.Libro_linea_mov AS [Albara");
            builder.Append("nesCompraLineas.Libro_linea_mov], \r\n            T.Libro_Id AS [AlbaranesCompraLi");
            builder.Append("neas.Libro_Id], \r\n            T.Desc_articulo_original AS [AlbaranesCompraLineas");
            builder.Append(".Desc_articulo_original], \r\n            T.No_incluir_pesos_listados AS [Albarane");
            builder.Append("sCompraLineas.No_incluir_pesos_listados], \r\n            T.Capacidad AS Albaranes");
            builder.Append("CompraLineas_Capacidad, \r\n            T.Fk_persona_tercero AS [AlbaranesCompraLi");
            builder.Append("neas.Fk_persona_tercero], \r\n            T.Cantidad2 AS AlbaranesCompraLineas_Can");
            builder.Append("tidad2, \r\n            T.Precio2 AS AlbaranesCompraLineas_Precio2, \r\n            " +
                    "T.Fk_articulo2 AS [AlbaranesCompraLineas.Fk_articulo2], \r\n            T.Desc_art");
            builder.Append("iculo2 AS [AlbaranesCompraLineas.Desc_articulo2], \r\n            T.Clasificacion_");
            builder.Append("ECO AS [AlbaranesCompraLineas.Clasificacion_ECO], \r\n            T.Desc_clasifica" +
                    "cion_Eco AS [AlbaranesCompraLineas.Desc_clasificacion_Eco], \r\n            T.Prec");
            builder.Append("io_fac_venta AS [AlbaranesCompraLineas.Precio_fac_venta], \r\n            T.Margen");
            builder.Append("_fac_venta AS [AlbaranesCompraLineas.Margen_fac_venta], \r\n            T.Asociaci");
            builder.Append("on_cosecha AS [AlbaranesCompraLineas.Asociacion_cosecha], \r\n            T.Dif_pr");
            builder.Append("ecio_tarifa AS [AlbaranesCompraLineas.Dif_precio_tarifa], \r\n            T.Estado" +
                    "_asociado AS [AlbaranesCompraLineas.Estado_asociado], \r\n            T.NombreTerc");
            // The FROM clause has no WHERE, join or grouping. Each entity in
            // Entities.AlbaranesCompraLineas therefore produces exactly one store object, and an
            // empty conceptual set produces an empty view. The closing parenthesis and "AS T1"
            // give the derived table the name used by every reference in the outer SELECT.
            builder.Append("ero AS AlbaranesCompraLineas_NombreTercero, \r\n            True AS _from0\r\n      " +
                    "  FROM Entities.AlbaranesCompraLineas AS T\r\n    ) AS T1");

            // The key "AgrocoopModelStoreContainer.AlbaranesCompraLineas" names the store extent,
            // as container and set, that this view describes. The query itself reads from the
            // conceptual container Entities. ToString produces the finished text once per call,
            // and that text becomes the value of the returned pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
