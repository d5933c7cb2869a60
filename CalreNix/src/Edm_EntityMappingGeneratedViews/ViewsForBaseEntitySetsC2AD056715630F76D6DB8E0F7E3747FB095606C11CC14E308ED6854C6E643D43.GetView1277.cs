/*
 * Builds the Entity SQL text of the query view for the Entities.AlbaranesCompraLineasRepartos set
 * and pairs it with that set's name. The view reads every row of the store set
 * AgrocoopModelStoreContainer.AlbaranesCompraLineasRepartos and turns each row into one
 * AgrocoopModel.AlbaranesCompraLineasReparto instance. There is no filter or join, so store rows
 * and entities match one to one. The class derives from EntityViewContainer, so Entity Framework
 * can take this prebuilt text in place of working the view out from the mapping at run time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for Entities.AlbaranesCompraLineasRepartos.
        /// </summary>
        private KeyValuePair<String, String> GetView1277()
        {
            // The starting capacity is large enough to take the long literal in one step, so the
            // builder does not have to grow and copy while appending. If the text were longer,
            // StringBuilder would simply grow, and the result would be the same.
            StringBuilder builder = new StringBuilder(14313);
            // The whole query goes in with one Append, so the builder holds nothing but this text.
            // The inner SELECT renames each store column T.X to an alias that is either bracketed
            // with a dot, like [AlbaranesCompraLineasReparto.Fk_centro], or joined with an
            // underscore, like AlbaranesCompraLineasReparto_Fecha. The outer SELECT VALUE then
            // passes those aliases, by position, to the type constructor. Entity SQL constructor
            // arguments are positional, so their order must follow the property order of the
            // conceptual type. For example, Fk_centro is the eighth argument, after Fecha,
            // Codigo_persona, NombreCompleto, Su_referencia, Bascula, Doc_Asociado and Id.
            // NombreTercero is last in both the select list and the constructor call. Adding,
            // removing or moving a column means editing both lists the same way, or columns end up
            // in the wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineasRepartos\r\n        [Agroc" +
                    "oopModel.AlbaranesCompraLineasReparto](T1.AlbaranesCompraLineasReparto_Fecha, T1" +
                    ".[AlbaranesCompraLineasReparto.Codigo_persona], T1.AlbaranesCompraLineasReparto_" +
                    "NombreCompleto, T1.[AlbaranesCompraLineasReparto.Su_referencia], T1.AlbaranesCom" +
                    "praLineasReparto_Bascula, T1.[AlbaranesCompraLineasReparto.Doc_Asociado], T1.Alb" +
                    "aranesCompraLineasReparto_Id, T1.[AlbaranesCompraLineasReparto.Fk_centro], T1.[A" +
                    "lbaranesCompraLineasReparto.Desc_centro], T1.AlbaranesCompraLineasReparto_Serie," +
                    " T1.AlbaranesCompraLineasReparto_Numero, T1.AlbaranesCompraLineasReparto_Linea, " +
                    "T1.[AlbaranesCompraLineasReparto.Fk_articulo], T1.[AlbaranesCompraLineasReparto." +
                    "Articulo_descripcion], T1.[AlbaranesCompraLineasReparto.No_inventariable], T1.[A" +
                    "lbaranesCompraLineasReparto.Fk_articulo_kit], T1.[AlbaranesCompraLineasReparto.L" +
                    "inea_kit], T1.[AlbaranesCompraLineasReparto.Precio_coste_articulo], T1.[Albarane" +
                    "sCompraLineasReparto.Precio_bruto], T1.[AlbaranesCompraLineasReparto.Precio_neto" +
                    "], T1.AlbaranesCompraLineasReparto_Bultos, T1.AlbaranesCompraLineasReparto_Canti" +
                    "dad, T1.[AlbaranesCompraLineasReparto.Importe_bruto], T1.[AlbaranesCompraLineasR" +
                    "eparto.Imp_dto_pp], T1.[AlbaranesCompraLineasReparto.Imp_dto_esp], T1.[Albaranes" +
                    "CompraLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesCompraLineasReparto.Valor_d" +
                    "to1], T1.[AlbaranesCompraLineasReparto.Importe_dto1], T1.[AlbaranesCompraLineasR" +
                    "eparto.Tipo_calculo_dto2], T1.[AlbaranesCompraLineasReparto.Aplicacion_dto2], T1" +
                    ".[AlbaranesCompraLineasReparto.Valor_dto2], T1.[AlbaranesCompraLineasReparto.Imp" +
                    "orte_dto2], T1.[AlbaranesCompraLineasReparto.Tipo_calculo_comisiones], T1.[Albar" +
                    "anesCompraLineasReparto.Valor_comision1], T1.[AlbaranesCompraLineasReparto.Impor" +
                    "te_comision1], T1.[AlbaranesCompraLineasReparto.Valor_comision2], T1.[AlbaranesC" +
                    "ompraLineasReparto.Importe_comision2], T1.[AlbaranesCompraLineasReparto.Importe_" +
                    "base], T1.[AlbaranesCompraLineasReparto.Valor_iva], T1.[AlbaranesCompraLineasRep" +
                    "arto.Importe_iva], T1.[AlbaranesCompraLineasReparto.Valor_recargo], T1.[Albarane" +
                    "sCompraLineasReparto.Importe_recargo], T1.[AlbaranesCompraLineasReparto.Valor_ir" +
                    "pf], T1.[AlbaranesCompraLineasReparto.Importe_irpf], T1.[AlbaranesCompraLineasRe" +
                    "parto.Importe_otros_impuestos], T1.[AlbaranesCompraLineasReparto.Importe_total_l" +
                    "inea], T1.[AlbaranesCompraLineasReparto.Centro_analitico1], T1.[AlbaranesCompraL" +
                    "ineasReparto.Centro_analitico2], T1.[AlbaranesCompraLineasReparto.Codigo_iva], T" +
                    "1.[AlbaranesCompraLineasReparto.Aplicacion_irpf], T1.[AlbaranesCompraLineasRepar" +
                    "to.Tipo_doc_asociado], T1.[AlbaranesCompraLineasReparto.Serie_doc_asociado], T1." +
                    "[AlbaranesCompraLineasReparto.Numero_doc_asociado], T1.[AlbaranesCompraLineasRep" +
                    "arto.Id_doc_asociado], T1.[AlbaranesCompraLineasReparto.Cantidad_anulada], T1.[A" +
                    "lbaranesCompraLineasReparto.Anular_restante], T1.AlbaranesCompraLineasReparto_Ob" +
                    "servaciones, T1.AlbaranesCompraLineasReparto_Orden, T1.[AlbaranesCompraLineasRep" +
                    "arto.Fk_cuenta_contable], T1.[AlbaranesCompraLineasReparto.Fk_do], T1.[Albaranes" +
                    "CompraLineasReparto.Desc_do], T1.[AlbaranesCompraLineasReparto.Num_eti_desde], T" +
                    "1.[AlbaranesCompraLineasReparto.Num_eti_hasta], T1.AlbaranesCompraLineasReparto_" +
                    "Promocion, T1.AlbaranesCompraLineasReparto_PVP, T1.[AlbaranesCompraLineasReparto" +
                    ".Importe_impuestos_incluidos], T1.[AlbaranesCompraLineasReparto.Importe_neto], T" +
                    "1.[AlbaranesCompraLineasReparto.Tarifa_iva_incluido], T1.[AlbaranesCompraLineasR" +
                    "eparto.Precio_tarifa], T1.[AlbaranesCompraLineasReparto.Precio_con_dtos_linea], " +
                    "T1.[AlbaranesCompraLineasReparto.Aux_codigo], T1.[AlbaranesCompraLineasReparto.S" +
                    "u_referencia_doc_asociado], T1.[AlbaranesCompraLineasReparto.Fk_articulo_agrupac" +
                    "ion], T1.[AlbaranesCompraLineasReparto.Desc_articulo_agrupacion], T1.[AlbaranesC" +
                    "ompraLineasReparto.Cliente_interno], T1.[AlbaranesCompraLineasReparto.Articulo_p" +
                    "eso_neto], T1.[AlbaranesCompraLineasReparto.Tipo_articulo_libros], T1.[Albaranes" +
                    "CompraLineasReparto.Tipo_formato], T1.[AlbaranesCompraLineasReparto.Cantidad_Kg]" +
                    ", T1.AlbaranesCompraLineasReparto_FechaMaxId, T1.[AlbaranesCompraLineasReparto.L" +
                    "ibro_tipo_mov], T1.[AlbaranesCompraLineasReparto.Libro_num_mov], T1.[AlbaranesCo" +
                    "mpraLineasReparto.Libro_linea_mov], T1.[AlbaranesCompraLineasReparto.Libro_Id], " +
                    "T1.[AlbaranesCompraLineasReparto.Desc_articulo_original], T1.[AlbaranesCompraLin" +
                    "easReparto.No_incluir_pesos_listados], T1.AlbaranesCompraLineasReparto_Capacidad" +
                    ", T1.[AlbaranesCompraLineasReparto.Fk_persona_tercero], T1.AlbaranesCompraLineas" +
                    "Reparto_Cantidad2, T1.AlbaranesCompraLineasReparto_Precio2, T1.[AlbaranesCompraL" +
                    "ineasReparto.Clasificacion_ECO], T1.[AlbaranesCompraLineasReparto.Desc_clasifica" +
                    "cion_Eco], T1.[AlbaranesCompraLineasReparto.Estado_asociado], T1.[AlbaranesCompr" +
                    "aLineasReparto.Fk_codigo_reparto], T1.AlbaranesCompraLineasReparto_ImporteRepart" +
                    "o, T1.[AlbaranesCompraLineasReparto.Desc_reparto], T1.[AlbaranesCompraLineasRepa" +
                    "rto.Fk_tipo_reparto], T1.[AlbaranesCompraLineasReparto.Desc_tipo_reparto], T1.[A" +
                    "lbaranesCompraLineasReparto.Codigo_alralia], T1.[AlbaranesCompraLineasReparto.Obs" +
                    "ervaciones_internas], T1.[AlbaranesCompraLineasReparto.Fk_articulo2], T1.[Albara" +
                    "nesCompraLineasReparto.Desc_articulo2], T1.[AlbaranesCompraLineasReparto.Fecha_a" +
                    "lb_proveedor], T1.[AlbaranesCompraLineasReparto.Precio_fac_venta], T1.[Albaranes" +
                    "CompraLineasReparto.Margen_fac_venta], T1.[AlbaranesCompraLineasReparto.Asociaci" +
                    "on_cosecha], T1.[AlbaranesCompraLineasReparto.Dif_precio_tarifa], T1.AlbaranesCo" +
                    "mpraLineasReparto_NombreTercero)\r\n    FROM (\r\n        SELECT \r\n            T.Fec" +
                    "ha AS AlbaranesCompraLineasReparto_Fecha, \r\n            T.Codigo_persona AS [Alb" +
                    "aranesCompraLineasReparto.Codigo_persona], \r\n            T.NombreCompleto AS Alb" +
                    "aranesCompraLineasReparto_NombreCompleto, \r\n            T.Su_referencia AS [Alba" +
                    "ranesCompraLineasReparto.Su_referencia], \r\n            T.Bascula AS AlbaranesCom" +
                    "praLineasReparto_Bascula, \r\n            T.Doc_Asociado AS [AlbaranesCompraLineas" +
                    "Reparto.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLineasReparto_Id, \r\n" +
                    "            T.Fk_centro AS [AlbaranesCompraLineasReparto.Fk_centro], \r\n         " +
                    "   T.Desc_centro AS [AlbaranesCompraLineasReparto.Desc_centro], \r\n            T." +
                    "Serie AS AlbaranesCompraLineasReparto_Serie, \r\n            T.Numero AS Albaranes" +
                    "CompraLineasReparto_Numero, \r\n            T.Linea AS AlbaranesCompraLineasRepart" +
                    "o_Linea, \r\n            T.Fk_articulo AS [AlbaranesCompraLineasReparto.Fk_articul" +
                    "o], \r\n            T.Articulo_descripcion AS [AlbaranesCompraLineasReparto.Articu" +
                    "lo_descripcion], \r\n            T.No_inventariable AS [AlbaranesCompraLineasRepar" +
                    "to.No_inventariable], \r\n            T.Fk_articulo_kit AS [AlbaranesCompraLineasR" +
                    "eparto.Fk_articulo_kit], \r\n            T.Linea_kit AS [AlbaranesCompraLineasRepa" +
                    "rto.Linea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesCompraLineasR" +
                    "eparto.Precio_coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesCompraL" +
                    "ineasReparto.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesCompraLinea" +
                    "sReparto.Precio_neto], \r\n            T.Bultos AS AlbaranesCompraLineasReparto_Bu" +
                    "ltos, \r\n            T.Cantidad AS AlbaranesCompraLineasReparto_Cantidad, \r\n     " +
                    "       T.Importe_bruto AS [AlbaranesCompraLineasReparto.Importe_bruto], \r\n      " +
                    "      T.Imp_dto_pp AS [AlbaranesCompraLineasReparto.Imp_dto_pp], \r\n            T" +
                    ".Imp_dto_esp AS [AlbaranesCompraLineasReparto.Imp_dto_esp], \r\n            T.Tipo" +
                    "_calculo_dto1 AS [AlbaranesCompraLineasReparto.Tipo_calculo_dto1], \r\n           " +
                    " T.Valor_dto1 AS [AlbaranesCompraLineasReparto.Valor_dto1], \r\n            T.Impo" +
                    "rte_dto1 AS [AlbaranesCompraLineasReparto.Importe_dto1], \r\n            T.Tipo_ca" +
                    "lculo_dto2 AS [AlbaranesCompraLineasReparto.Tipo_calculo_dto2], \r\n            T." +
                    "Aplicacion_dto2 AS [AlbaranesCompraLineasReparto.Aplicacion_dto2], \r\n           " +
                    " T.Valor_dto2 AS [AlbaranesCompraLineasReparto.Valor_dto2], \r\n            T.Impo" +
                    "rte_dto2 AS [AlbaranesCompraLineasReparto.Importe_dto2], \r\n            T.Tipo_ca" +
                    "lculo_comisiones AS [AlbaranesCompraLineasReparto.Tipo_calculo_comisiones], \r\n  " +
                    "          T.Valor_comision1 AS [AlbaranesCompraLineasReparto.Valor_comision1], \r" +
                    "\n            T.Importe_comision1 AS [AlbaranesCompraLineasReparto.Importe_comisi" +
                    "on1], \r\n            T.Valor_comision2 AS [AlbaranesCompraLineasReparto.Valor_com" +
                    "ision2], \r\n            T.Importe_comision2 AS [AlbaranesCompraLineasReparto.Impo" +
                    "rte_comision2], \r\n            T.Importe_base AS [AlbaranesCompraLineasReparto.Im" +
                    "porte_base], \r\n            T.Valor_iva AS [AlbaranesCompraLineasReparto.Valor_iv" +
                    "a], \r\n            T.Importe_iva AS [AlbaranesCompraLineasReparto.Importe_iva], \r" +
                    "\n            T.Valor_recargo AS [AlbaranesCompraLineasReparto.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [AlbaranesCompraLineasReparto.Importe_recargo]," +
                    " \r\n            T.Valor_irpf AS [AlbaranesCompraLineasReparto.Valor_irpf], \r\n    " +
                    "        T.Importe_irpf AS [AlbaranesCompraLineasReparto.Importe_irpf], \r\n       " +
                    "     T.Importe_otros_impuestos AS [AlbaranesCompraLineasReparto.Importe_otros_im" +
                    "puestos], \r\n            T.Importe_total_linea AS [AlbaranesCompraLineasReparto.I" +
                    "mporte_total_linea], \r\n            T.Centro_analitico1 AS [AlbaranesCompraLineas" +
                    "Reparto.Centro_analitico1], \r\n            T.Centro_analitico2 AS [AlbaranesCompr" +
                    "aLineasReparto.Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCompr" +
                    "aLineasReparto.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraL" +
                    "ineasReparto.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesCo" +
                    "mpraLineasReparto.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Alb" +
                    "aranesCompraLineasReparto.Serie_doc_asociado], \r\n            T.Numero_doc_asocia" +
                    "do AS [AlbaranesCompraLineasReparto.Numero_doc_asociado], \r\n            T.Id_doc" +
                    "_asociado AS [AlbaranesCompraLineasReparto.Id_doc_asociado], \r\n            T.Can" +
                    "tidad_anulada AS [AlbaranesCompraLineasReparto.Cantidad_anulada], \r\n            " +
                    "T.Anular_restante AS [AlbaranesCompraLineasReparto.Anular_restante], \r\n         " +
                    "   T.Observaciones AS AlbaranesCompraLineasReparto_Observaciones, \r\n            " +
                    "T.Orden AS AlbaranesCompraLineasReparto_Orden, \r\n            T.Fk_cuenta_contabl" +
                    "e AS [AlbaranesCompraLineasReparto.Fk_cuenta_contable], \r\n            T.Fk_do AS" +
                    " [AlbaranesCompraLineasReparto.Fk_do], \r\n            T.Desc_do AS [AlbaranesComp" +
                    "raLineasReparto.Desc_do], \r\n            T.Num_eti_desde AS [AlbaranesCompraLinea" +
                    "sReparto.Num_eti_desde], \r\n            T.Num_eti_hasta AS [AlbaranesCompraLineas" +
                    "Reparto.Num_eti_hasta], \r\n            T.Promocion AS AlbaranesCompraLineasRepart" +
                    "o_Promocion, \r\n            T.PVP AS AlbaranesCompraLineasReparto_PVP, \r\n        " +
                    "    T.Importe_impuestos_incluidos AS [AlbaranesCompraLineasReparto.Importe_impue" +
                    "stos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCompraLineasReparto.I" +
                    "mporte_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesCompraLineasRepar" +
                    "to.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [AlbaranesCompraLineas" +
                    "Reparto.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompr" +
                    "aLineasReparto.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [AlbaranesC" +
                    "ompraLineasReparto.Aux_codigo], \r\n            T.Su_referencia_doc_asociado AS [A" +
                    "lbaranesCompraLineasReparto.Su_referencia_doc_asociado], \r\n            T.Fk_arti" +
                    "culo_agrupacion AS [AlbaranesCompraLineasReparto.Fk_articulo_agrupacion], \r\n    " +
                    "        T.Desc_articulo_agrupacion AS [AlbaranesCompraLineasReparto.Desc_articul" +
                    "o_agrupacion], \r\n            T.Cliente_interno AS [AlbaranesCompraLineasReparto." +
                    "Cliente_interno], \r\n            T.Articulo_peso_neto AS [AlbaranesCompraLineasRe" +
                    "parto.Articulo_peso_neto], \r\n            T.Tipo_articulo_libros AS [AlbaranesCom" +
                    "praLineasReparto.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [Albaran" +
                    "esCompraLineasReparto.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesCo" +
                    "mpraLineasReparto.Cantidad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLin" +
                    "easReparto_FechaMaxId, \r\n            T.Libro_tipo_mov AS [AlbaranesCompraLineasR" +
                    "eparto.Libro_tipo_mov], \r\n            T.Libro_num_mov AS [AlbaranesCompraLineasR" +
                    "eparto.Libro_num_mov], \r\n            T.Libro_linea_mov AS [AlbaranesCompraLineas" +
                    "Reparto.Libro_linea_mov], \r\n            T.Libro_Id AS [AlbaranesCompraLineasRepa" +
                    "rto.Libro_Id], \r\n            T.Desc_articulo_original AS [AlbaranesCompraLineasR" +
                    "eparto.Desc_articulo_original], \r\n            T.No_incluir_pesos_listados AS [Al" +
                    "baranesCompraLineasReparto.No_incluir_pesos_listados], \r\n            T.Capacidad" +
                    " AS AlbaranesCompraLineasReparto_Capacidad, \r\n            T.Fk_persona_tercero A" +
                    "S [AlbaranesCompraLineasReparto.Fk_persona_tercero], \r\n            T.Cantidad2 A" +
                    "S AlbaranesCompraLineasReparto_Cantidad2, \r\n            T.Precio2 AS AlbaranesCo" +
                    "mpraLineasReparto_Precio2, \r\n            T.Clasificacion_ECO AS [AlbaranesCompra" +
                    "LineasReparto.Clasificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [Alb" +
                    "aranesCompraLineasReparto.Desc_clasificacion_Eco], \r\n            T.Estado_asocia" +
                    "do AS [AlbaranesCompraLineasReparto.Estado_asociado], \r\n            T.Fk_codigo_" +
                    "reparto AS [AlbaranesCompraLineasReparto.Fk_codigo_reparto], \r\n            T.Imp" +
                    "orteReparto AS AlbaranesCompraLineasReparto_ImporteReparto, \r\n            T.Desc" +
                    "_reparto AS [AlbaranesCompraLineasReparto.Desc_reparto], \r\n            T.Fk_tipo" +
                    "_reparto AS [AlbaranesCompraLineasReparto.Fk_tipo_reparto], \r\n            T.Desc" +
                    "_tipo_reparto AS [AlbaranesCompraLineasReparto.Desc_tipo_reparto], \r\n           " +
                    " T.Codigo_alralia AS [AlbaranesCompraLineasReparto.Codigo_alralia], \r\n            " +
                    "T.Observaciones_internas AS [AlbaranesCompraLineasReparto.Observaciones_internas" +
                    "], \r\n            T.Fk_articulo2 AS [AlbaranesCompraLineasReparto.Fk_articulo2], " +
                    "\r\n            T.Desc_articulo2 AS [AlbaranesCompraLineasReparto.Desc_articulo2]," +
                    " \r\n            T.Fecha_alb_proveedor AS [AlbaranesCompraLineasReparto.Fecha_alb_" +
                    "proveedor], \r\n            T.Precio_fac_venta AS [AlbaranesCompraLineasReparto.Pr" +
                    "ecio_fac_venta], \r\n            T.Margen_fac_venta AS [AlbaranesCompraLineasRepar" +
                    "to.Margen_fac_venta], \r\n            T.Asociacion_cosecha AS [AlbaranesCompraLine" +
                    "asReparto.Asociacion_cosecha], \r\n            T.Dif_precio_tarifa AS [AlbaranesCo" +
                    "mpraLineasReparto.Dif_precio_tarifa], \r\n            T.NombreTercero AS Albaranes" +
                    "CompraLineasReparto_NombreTercero, \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.AlbaranesCompraLineasRepartos AS T\r\n    ) AS T1");

            // The key has the form container.set and names the entity set whose view this is. The
            // value is the finished Entity SQL text. If the key does not match the set name
            // exactly, the view cannot be found for that set.
            return new KeyValuePair<String, String>("Entities.AlbaranesCompraLineasRepartos", builder.ToString());
        }
    }
}
