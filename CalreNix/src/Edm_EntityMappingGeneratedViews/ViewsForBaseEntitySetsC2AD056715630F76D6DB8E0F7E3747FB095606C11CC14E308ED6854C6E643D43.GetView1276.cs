/*
 * Builds the Entity SQL text of one mapping view and pairs it with the name of the store entity
 * set that the view fills. GetView1276 appends a single fixed query to a StringBuilder. In that
 * query, an inner SELECT reads the conceptual set Entities.AlbaranesCompraLineasRepartos and
 * renames each property under a prefixed alias. An outer SELECT VALUE then passes those aliased
 * columns, in order, to the constructor of the store type
 * SolrelorModel.Store.AlbaranesCompraLineasRepartos. The method takes no input, reads no field and
 * keeps no state, so every call returns an equal pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Represents a container for EDM mapping views. This class cannot be inherited.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// For internal use only.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1276()
        {
            // The constructor argument is only the builder's starting capacity in characters, set
            // so the single large Append below can fit without the builder regrowing. It does not
            // limit the text: if the query ever grows past this size, the builder expands, and if
            // it is shorter, the unused space is simply left over.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14517);
            // The constructor call in the outer SELECT VALUE binds columns by position, not by
            // name. So the order of the T1 arguments must match the property order of the store
            // type, and each T1 name must equal an alias from the inner SELECT. For example,
            // T.Fecha_alb_proveedor becomes [AlbaranesCompraLineasRepartos.Fecha_alb_proveedor]
            // and is read back under exactly that bracketed name. Dotted aliases need brackets, or
            // the dot would be parsed as member access; underscore aliases such as
            // AlbaranesCompraLineasRepartos_Fecha need none. There is no WHERE clause, so each
            // source row yields one store row, and an empty source set yields an empty result. The
            // line breaks, indentation and the text after "--" have no effect on the result.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineasRepartos\r\n        [" +
                    "SolrelorModel.Store.AlbaranesCompraLineasRepartos](T1.AlbaranesCompraLineasRepartos_Fec" +
                    "ha, T1.[AlbaranesCompraLineasRepartos.Fecha_alb_proveedor], T1.[AlbaranesCompraL" +
                    "ineasRepartos.Codigo_persona], T1.AlbaranesCompraLineasRepartos_NombreCompleto, " +
                    "T1.[AlbaranesCompraLineasRepartos.Su_referencia], T1.AlbaranesCompraLineasReparto" +
                    "s_Bascula, T1.[AlbaranesCompraLineasRepartos.Doc_Asociado], T1.AlbaranesCompraLin" +
                    "easRepartos_Id, T1.[AlbaranesCompraLineasRepartos.Fk_centro], T1.[AlbaranesCompra" +
                    "LineasRepartos.Desc_centro], T1.AlbaranesCompraLineasRepartos_Serie, T1.AlbaranesC" +
                    "ompraLineasRepartos_Numero, T1.AlbaranesCompraLineasRepartos_Linea, T1.[Albaranes" +
                    "CompraLineasRepartos.Fk_articulo], T1.[AlbaranesCompraLineasRepartos.Articulo_des" +
                    "cripcion], T1.[AlbaranesCompraLineasRepartos.No_inventariable], T1.[AlbaranesCompr" +
                    "aLineasRepartos.Fk_articulo_kit], T1.[AlbaranesCompraLineasRepartos.Linea_kit], T1." +
                    "[AlbaranesCompraLineasRepartos.Precio_coste_articulo], T1.[AlbaranesCompraLineasRe" +
                    "partos.Precio_bruto], T1.[AlbaranesCompraLineasRepartos.Precio_neto], T1.AlbaranesC" +
                    "ompraLineasRepartos_Bultos, T1.AlbaranesCompraLineasRepartos_Cantidad, T1.[Albaran" +
                    "esCompraLineasRepartos.Importe_bruto], T1.[AlbaranesCompraLineasRepartos.Imp_dto_pp" +
                    "], T1.[AlbaranesCompraLineasRepartos.Imp_dto_esp], T1.[AlbaranesCompraLineasRepartos" +
                    ".Tipo_calculo_dto1], T1.[AlbaranesCompraLineasRepartos.Valor_dto1], T1.[AlbaranesCo" +
                    "mpraLineasRepartos.Importe_dto1], T1.[AlbaranesCompraLineasRepartos.Tipo_calculo_dt" +
                    "o2], T1.[AlbaranesCompraLineasRepartos.Aplicacion_dto2], T1.[AlbaranesCompraLineasR" +
                    "epartos.Valor_dto2], T1.[AlbaranesCompraLineasRepartos.Importe_dto2], T1.[AlbaranesC" +
                    "ompraLineasRepartos.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineasRepartos.Valo" +
                    "r_comision1], T1.[AlbaranesCompraLineasRepartos.Importe_comision1], T1.[AlbaranesCom" +
                    "praLineasRepartos.Valor_comision2], T1.[AlbaranesCompraLineasRepartos.Importe_comis" +
                    "ion2], T1.[AlbaranesCompraLineasRepartos.Importe_base], T1.[AlbaranesCompraLineasRep" +
                    "artos.Valor_iva], T1.[AlbaranesCompraLineasRepartos.Importe_iva], T1.[AlbaranesComp" +
                    "raLineasRepartos.Valor_recargo], T1.[AlbaranesCompraLineasRepartos.Importe_recargo]" +
                    ", T1.[AlbaranesCompraLineasRepartos.Valor_irpf], T1.[AlbaranesCompraLineasRepartos.I" +
                    "mporte_irpf], T1.[AlbaranesCompraLineasRepartos.Importe_otros_impuestos], T1.[Alba" +
                    "ranesCompraLineasRepartos.Importe_total_linea], T1.[AlbaranesCompraLineasRepartos.C" +
                    "entro_analitico1], T1.[AlbaranesCompraLineasRepartos.Centro_analitico2], T1.[Albar" +
                    "anesCompraLineasRepartos.Codigo_iva], T1.[AlbaranesCompraLineasRepartos.Aplicacion_" +
                    "irpf], T1.[AlbaranesCompraLineasRepartos.Tipo_doc_asociado], T1.[AlbaranesCompraLin" +
                    "easRepartos.Serie_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Numero_doc_asoc" +
                    "iado], T1.[AlbaranesCompraLineasRepartos.Id_doc_asociado], T1.[AlbaranesCompraLinea" +
                    "sRepartos.Cantidad_anulada], T1.[AlbaranesCompraLineasRepartos.Anular_restante], T1." +
                    "AlbaranesCompraLineasRepartos_Observaciones, T1.[AlbaranesCompraLineasRepartos.Obse" +
                    "rvaciones_internas], T1.AlbaranesCompraLineasRepartos_Orden, T1.[AlbaranesCompraLin" +
                    "easRepartos.Fk_cuenta_contable], T1.[AlbaranesCompraLineasRepartos.Fk_do], T1.[Albar" +
                    "anesCompraLineasRepartos.Desc_do], T1.[AlbaranesCompraLineasRepartos.Num_eti_desde]" +
                    ", T1.[AlbaranesCompraLineasRepartos.Num_eti_hasta], T1.AlbaranesCompraLineasReparto" +
                    "s_Promocion, T1.AlbaranesCompraLineasRepartos_PVP, T1.[AlbaranesCompraLineasRepartos" +
                    ".Importe_impuestos_incluidos], T1.[AlbaranesCompraLineasRepartos.Importe_neto], T1." +
                    "[AlbaranesCompraLineasRepartos.Tarifa_iva_incluido], T1.[AlbaranesCompraLineasRepart" +
                    "os.Precio_tarifa], T1.[AlbaranesCompraLineasRepartos.Precio_con_dtos_linea], T1.[Al" +
                    "baranesCompraLineasRepartos.Aux_codigo], T1.[AlbaranesCompraLineasRepartos.Su_refere" +
                    "ncia_doc_asociado], T1.[AlbaranesCompraLineasRepartos.Fk_articulo_agrupacion], T1.[A" +
                    "lbaranesCompraLineasRepartos.Desc_articulo_agrupacion], T1.[AlbaranesCompraLineasRepa" +
                    "rtos.Cliente_interno], T1.[AlbaranesCompraLineasRepartos.Articulo_peso_neto], T1.[Alb" +
                    "aranesCompraLineasRepartos.Tipo_articulo_libros], T1.[AlbaranesCompraLineasRepartos.T" +
                    "ipo_formato], T1.[AlbaranesCompraLineasRepartos.Cantidad_Kg], T1.AlbaranesCompraLinea" +
                    "sRepartos_FechaMaxId, T1.[AlbaranesCompraLineasRepartos.Libro_tipo_mov], T1.[Albaranes" +
                    "CompraLineasRepartos.Libro_num_mov], T1.[AlbaranesCompraLineasRepartos.Libro_linea_mov" +
                    "], T1.[AlbaranesCompraLineasRepartos.Libro_Id], T1.[AlbaranesCompraLineasRepartos.Desc" +
                    "_articulo_original], T1.[AlbaranesCompraLineasRepartos.No_incluir_pesos_listados], T1." +
                    "AlbaranesCompraLineasRepartos_Capacidad, T1.[AlbaranesCompraLineasRepartos.Fk_persona" +
                    "_tercero], T1.AlbaranesCompraLineasRepartos_Cantidad2, T1.AlbaranesCompraLineasRepartos" +
                    "_Precio2, T1.[AlbaranesCompraLineasRepartos.Fk_articulo2], T1.[AlbaranesCompraLineasRe" +
                    "partos.Desc_articulo2], T1.[AlbaranesCompraLineasRepartos.Clasificacion_ECO], T1.[Alba" +
                    "ranesCompraLineasRepartos.Desc_clasificacion_Eco], T1.[AlbaranesCompraLineasRepartos.Pr" +
                    "ecio_fac_venta], T1.[AlbaranesCompraLineasRepartos.Margen_fac_venta], T1.[AlbaranesCo" +
                    "mpraLineasRepartos.Asociacion_cosecha], T1.[AlbaranesCompraLineasRepartos.Dif_precio_" +
                    "tarifa], T1.[AlbaranesCompraLineasRepartos.Estado_asociado], T1.AlbaranesCompraLineas" +
                    "Repartos_NombreTercero, T1.[AlbaranesCompraLineasRepartos.Fk_codigo_reparto], T1.Albarane" +
                    "sCompraLineasRepartos_ImporteReparto, T1.[AlbaranesCompraLineasRepartos.Desc_reparto], T" +
                    "1.[AlbaranesCompraLineasRepartos.Fk_tipo_reparto], T1.[AlbaranesCompraLineasRepartos.Des" +
                    "c_tipo_reparto], T1.[AlbaranesCompraLineasRepartos.Codigo_alralia])\r\n    FROM (\r\n    " +
                    "    SELECT \r\n            T.Fecha AS AlbaranesCompraLineasRepartos_Fecha, \r\n          " +
                    "  T.Fecha_alb_proveedor AS [AlbaranesCompraLineasRepartos.Fecha_alb_proveedor], \r\n     " +
                    "       T.Codigo_persona AS [AlbaranesCompraLineasRepartos.Codigo_persona], \r\n         " +
                    "   T.NombreCompleto AS AlbaranesCompraLineasRepartos_NombreCompleto, \r\n   " +
                    "         T.Su_referencia AS [AlbaranesCompraLineasRepartos.Su_referencia], \r\n        " +
                    "    T.Bascula AS AlbaranesCompraLineasRepartos_Bascula, \r\n            T.Doc_Asociado " +
                    "AS [AlbaranesCompraLineasRepartos.Doc_Asociado], \r\n            T.Id AS AlbaranesCompr" +
                    "aLineasRepartos_Id, \r\n            T.Fk_centro AS [AlbaranesCompraLineasRepartos.Fk_centro" +
                    "], \r\n            T.Desc_centro AS [AlbaranesCompraLineasRepartos.Desc_centro], \r\n      " +
                    "      T.Serie AS AlbaranesCompraLineasRepartos_Serie, \r\n            T.Numero AS Albara" +
                    "nesCompraLineasRepartos_Numero, \r\n            T.Linea AS AlbaranesCompraLineasReparto" +
                    "s_Linea, \r\n            T.Fk_articulo AS [AlbaranesCompraLineasRepartos.Fk_articulo]," +
                    " \r\n            T.Articulo_descripcion AS [AlbaranesCompraLineasRepartos.Articulo_descrip" +
                    "cion], \r\n            T.No_inventariable AS [AlbaranesCompraLineasRepartos.No_inventar" +
                    "iable], \r\n            T.Fk_articulo_kit AS [AlbaranesCompraLineasRepartos.Fk_articulo_" +
                    "kit], \r\n            T.Linea_kit AS [AlbaranesCompraLineasRepartos.Linea_kit], \r\n       " +
                    "     T.Precio_coste_articulo AS [AlbaranesCompraLineasRepartos.Precio_coste_articulo], \r\n" +
                    "            T.Precio_bruto AS [AlbaranesCompraLineasRepartos.Precio_bruto], \r\n         " +
                    "   T.Precio_neto AS [AlbaranesCompraLineasRepartos.Precio_neto], \r\n            T.Bultos AS" +
                    " AlbaranesCompraLineasRepartos_Bultos, \r\n            T.Cantidad AS AlbaranesCompraLine" +
                    "asRepartos_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesCompraLineasRepartos.Imp" +
                    "orte_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesCompraLineasRepartos.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [AlbaranesCompraLineasRepartos.Imp_dto_esp], \r\n        " +
                    "    T.Tipo_calculo_dto1 AS [AlbaranesCompraLineasRepartos.Tipo_calculo_dto1], \r\n         " +
                    "   T.Valor_dto1 AS [AlbaranesCompraLineasRepartos.Valor_dto1], \r\n            T.Importe" +
                    "_dto1 AS [AlbaranesCompraLineasRepartos.Importe_dto1], \r\n            T.Tipo_calculo_dt" +
                    "o2 AS [AlbaranesCompraLineasRepartos.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2" +
                    " AS [AlbaranesCompraLineasRepartos.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Alb" +
                    "aranesCompraLineasRepartos.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesComp" +
                    "raLineasRepartos.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesCo" +
                    "mpraLineasRepartos.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Alba" +
                    "ranesCompraLineasRepartos.Valor_comision1], \r\n            T.Importe_comision1 AS [Al" +
                    "baranesCompraLineasRepartos.Importe_comision1], \r\n            T.Valor_comision2 AS [Al" +
                    "baranesCompraLineasRepartos.Valor_comision2], \r\n            T.Importe_comision2 AS [Al" +
                    "baranesCompraLineasRepartos.Importe_comision2], \r\n            T.Importe_base AS [Alba" +
                    "ranesCompraLineasRepartos.Importe_base], \r\n            T.Valor_iva AS [AlbaranesComp" +
                    "raLineasRepartos.Valor_iva], \r\n            T.Importe_iva AS [AlbaranesCompraLineasRepa" +
                    "rtos.Importe_iva], \r\n            T.Valor_recargo AS [AlbaranesCompraLineasRepartos.Valor" +
                    "_recargo], \r\n            T.Importe_recargo AS [AlbaranesCompraLineasRepartos.Importe_r" +
                    "ecargo], \r\n            T.Valor_irpf AS [AlbaranesCompraLineasRepartos.Valor_irpf], \r\n " +
                    "           T.Importe_irpf AS [AlbaranesCompraLineasRepartos.Importe_irpf], \r\n            T" +
                    ".Importe_otros_impuestos AS [AlbaranesCompraLineasRepartos.Importe_otros_impuestos], \r\n " +
                    "           T.Importe_total_linea AS [AlbaranesCompraLineasRepartos.Importe_total_linea], \r" +
                    "\n            T.Centro_analitico1 AS [AlbaranesCompraLineasRepartos.Centro_analitico1], \r\n   " +
                    "         T.Centro_analitico2 AS [AlbaranesCompraLineasRepartos.Centro_analitico2], \r\n       " +
                    "     T.Codigo_iva AS [AlbaranesCompraLineasRepartos.Codigo_iva], \r\n            T.Aplicac" +
                    "ion_irpf AS [AlbaranesCompraLineasRepartos.Aplicacion_irpf], \r\n            T.Tipo_doc_asoc" +
                    "iado AS [AlbaranesCompraLineasRepartos.Tipo_doc_asociado], \r\n            T.Serie_doc_asoc" +
                    "iado AS [AlbaranesCompraLineasRepartos.Serie_doc_asociado], \r\n            T.Numero_doc_asoc" +
                    "iado AS [AlbaranesCompraLineasRepartos.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS " +
                    "[AlbaranesCompraLineasRepartos.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [AlbaranesCompr" +
                    "aLineasRepartos.Cantidad_anulada], \r\n            T.Anular_restante AS [AlbaranesCompraLin" +
                    "easRepartos.Anular_restante], \r\n            T.Observaciones AS AlbaranesCompraLineasRep" +
                    "artos_Observaciones, \r\n            T.Observaciones_internas AS [AlbaranesCompraLineasRepartos" +
                    ".Observaciones_internas], \r\n            T.Orden AS AlbaranesCompraLineasRepartos_Orden, \r\n" +
                    "            T.Fk_cuenta_contable AS [AlbaranesCompraLineasRepartos.Fk_cuenta_contable]," +
                    " \r\n            T.Fk_do AS [AlbaranesCompraLineasRepartos.Fk_do], \r\n            T.Desc_do" +
                    " AS [AlbaranesCompraLineasRepartos.Desc_do], \r\n            T.Num_eti_desde AS [AlbaranesCompraLi" +
                    "neasRepartos.Num_eti_desde], \r\n            T.Num_eti_hasta AS [AlbaranesCompraLineasRepartos.Num_eti" +
                    "_hasta], \r\n            T.Promocion AS AlbaranesCompraLineasRepartos_Promocion, \r\n           " +
                    " T.PVP AS AlbaranesCompraLineasRepartos_PVP, \r\n            T.Importe_impuestos_incluidos A" +
                    "S [AlbaranesCompraLineasRepartos.Importe_impuestos_incluidos], \r\n            T.Importe_neto " +
                    "AS [AlbaranesCompraLineasRepartos.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Alb" +
                    "aranesCompraLineasRepartos.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Albar" +
                    "anesCompraLineasRepartos.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Alba" +
                    "ranesCompraLineasRepartos.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [Albaran" +
                    "esCompraLineasRepartos.Aux_codigo], \r\n            T.Su_referencia_doc_asociado AS [Albaranes" +
                    "CompraLineasRepartos.Su_referencia_doc_asociado], \r\n            T.Fk_articulo_agrupacion AS" +
                    " [AlbaranesCompraLineasRepartos.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agr" +
                    "upacion AS [AlbaranesCompraLineasRepartos.Desc_articulo_agrupacion], \r\n            T.Cliente_" +
                    "interno AS [AlbaranesCompraLineasRepartos.Cliente_interno], \r\n            T.Articulo_peso_ne" +
                    "to AS [AlbaranesCompraLineasRepartos.Articulo_peso_neto], \r\n            T.Tipo_articulo_libro" +
                    "s AS [AlbaranesCompraLineasRepartos.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [" +
                    "AlbaranesCompraLineasRepartos.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesCompraLin" +
                    "easRepartos.Cantidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLineasRepartos_Fecha" +
                    "MaxId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLineasRepartos.Libro_tipo_mov], \r" +
                    "\n            T.Libro_num_mov AS [AlbaranesCompraLineasRepartos.Libro_num_mov], \r\n         " +
                    "   T.Libro_linea_mov AS [AlbaranesCompraLineasRepartos.Libro_linea_mov], \r\n            T.Li" +
                    "bro_Id AS [AlbaranesCompraLineasRepartos.Libro_Id], \r\n            T.Desc_articulo_original " +
                    "AS [AlbaranesCompraLineasRepartos.Desc_articulo_original], \r\n            T.No_incluir_pesos" +
                    "_listados AS [AlbaranesCompraLineasRepartos.No_incluir_pesos_listados], \r\n            T.Capac" +
                    "idad AS AlbaranesCompraLineasRepartos_Capacidad, \r\n            T.Fk_persona_tercero AS " +
                    "[AlbaranesCompraLineasRepartos.Fk_persona_tercero], \r\n            T.Cantidad2 AS AlbaranesCom" +
                    "praLineasRepartos_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLineasRepartos" +
                    "_Precio2, \r\n            T.Fk_articulo2 AS [AlbaranesCompraLineasRepartos.Fk_articulo2]" +
                    ", \r\n            T.Desc_articulo2 AS [AlbaranesCompraLineasRepartos.Desc_articulo2], \r" +
                    "\n            T.Clasificacion_ECO AS [AlbaranesCompraLineasRepartos.Clasificacion_ECO" +
                    "], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineasRepartos.Desc_clasif" +
                    "icacion_Eco], \r\n            T.Precio_fac_venta AS [AlbaranesCompraLineasRepar" +
                    "tos.Precio_fac_venta], \r\n            T.Margen_fac_venta AS [AlbaranesCompraLine" +
                    "asRepartos.Margen_fac_venta], \r\n            T.Asociacion_cosecha AS [AlbaranesCompraL" +
                    "ineasRepartos.Asociacion_cosecha], \r\n            T.Dif_precio_tarifa AS [AlbaranesCom" +
                    "praLineasRepartos.Dif_precio_tarifa], \r\n            T.Estado_asociado AS [Albaranes" +
                    "CompraLineasRepartos.Estado_asociado], \r\n            T.NombreTercero AS AlbaranesCompra" +
                    "LineasRepartos_NombreTercero, \r\n            T.Fk_codigo_reparto AS [AlbaranesCompraLin" +
                    "easRepartos.Fk_codigo_reparto], \r\n            T.ImporteReparto AS AlbaranesCompraLine" +
                    "asRepartos_ImporteReparto, \r\n            T.Desc_reparto AS [AlbaranesCompraLineasRepar" +
                    "tos.Desc_reparto], \r\n            T.Fk_tipo_reparto AS [AlbaranesCompraLineasRepartos." +
                    "Fk_tipo_reparto], \r\n            T.Desc_tipo_reparto AS [AlbaranesCompraLineasRepartos.Des" +
                    "c_tipo_reparto], \r\n            T.Codigo_alralia AS [AlbaranesCompraLineasRepartos.Codig" +
                    "o_alralia], \r\n            True AS _from0\r\n        FROM Entities.AlbaranesCompraLine" +
                    "asRepartos AS T\r\n    ) AS T1");
            // The key names the store entity set inside SolrelorModelStoreContainer that this view
            // fills. It has to match that set's container-qualified name exactly, because the view
            // is looked up by this key; if the key has no match, the view is never used for that
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesCompraLineasRepartos", builder.ToString());
        }
    }
}
