/*
 * Supplies one precompiled mapping view as a pair of a store set name and an Entity SQL query. The
 * query reads every row of the conceptual set Entities.FacturasCompraLineas and renames each of
 * its properties in an inner projection. An outer SELECT VALUE then passes those renamed columns,
 * in a fixed order, to the constructor of the store type SolrelorModel.Store.FacturasCompraLineas.
 * The result is one store-shaped row per conceptual row, with no filter, join or computed value.
 * The method takes no input and reads no fields, so it has no required call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Views for the BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets its result in two steps. It appends one constant string to a presized
        /// StringBuilder, then pairs the resulting text with a fixed key. Every piece of the
        /// literal below is a string constant joined by +, so the compiler folds them into one
        /// string. The long chain of pieces therefore costs no concatenation work at run time. The
        /// method is private and has no parameters, so its output depends only on the text written
        /// here.
        /// </summary>
        private KeyValuePair<String, String> GetView1048()
        {
            // The number is only the builder's starting buffer size. It avoids regrowing the
            // buffer while the literal is appended. If the text were longer, StringBuilder would
            // grow on its own, and if it were shorter, the spare room would go unused. In either
            // case the returned string is the same, so editing the query does not require changing
            // this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10968);
            // The two halves of this query must be edited together. Each column in the outer
            // constructor refers to an alias made in the inner SELECT. For example,
            // T.Codigo_persona AS [FacturasCompraLineas.Codigo_persona] is read back as
            // T1.[FacturasCompraLineas.Codigo_persona], the second constructor argument. Aliases
            // that contain a dot are wrapped in brackets to escape them, while the others use an
            // underscore form and need no brackets. Entity SQL type constructors take their
            // arguments by position, so the column order here must follow the store type's
            // property order. The \r\n sequences are layout only and do not change the query's
            // meaning.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompraLineas\r\n        [SolrelorModel." +
                    "Store.FacturasCompraLineas](T1.FacturasCompraLineas_Fecha, T1.[FacturasCompraLin" +
                    "eas.Codigo_persona], T1.FacturasCompraLineas_NombreCompleto, T1.FacturasCompraLi" +
                    "neas_Id, T1.FacturasCompraLineas_Serie, T1.FacturasCompraLineas_Numero, T1.Factu" +
                    "rasCompraLineas_Linea, T1.[FacturasCompraLineas.Fk_articulo], T1.[FacturasCompra" +
                    "Lineas.Articulo_descripcion], T1.[FacturasCompraLineas.No_inventariable], T1.[Fa" +
                    "cturasCompraLineas.Fk_articulo_kit], T1.[FacturasCompraLineas.Linea_kit], T1.[Fa" +
                    "cturasCompraLineas.Precio_coste_articulo], T1.[FacturasCompraLineas.Precio_bruto" +
                    "], T1.[FacturasCompraLineas.Precio_neto], T1.FacturasCompraLineas_Bultos, T1.Fac" +
                    "turasCompraLineas_Cantidad, T1.[FacturasCompraLineas.Importe_bruto], T1.[Factura" +
                    "sCompraLineas.Imp_dto_pp], T1.[FacturasCompraLineas.Imp_dto_esp], T1.[FacturasCo" +
                    "mpraLineas.Tipo_calculo_dto1], T1.[FacturasCompraLineas.Valor_dto1], T1.[Factura" +
                    "sCompraLineas.Importe_dto1], T1.[FacturasCompraLineas.Tipo_calculo_dto2], T1.[Fa" +
                    "cturasCompraLineas.Aplicacion_dto2], T1.[FacturasCompraLineas.Valor_dto2], T1.[F" +
                    "acturasCompraLineas.Importe_dto2], T1.[FacturasCompraLineas.Tipo_calculo_comisio" +
                    "nes], T1.[FacturasCompraLineas.Valor_comision1], T1.[FacturasCompraLineas.Import" +
                    "e_comision1], T1.[FacturasCompraLineas.Valor_comision2], T1.[FacturasCompraLinea" +
                    "s.Importe_comision2], T1.[FacturasCompraLineas.Importe_base], T1.[FacturasCompra" +
                    "Lineas.Valor_iva], T1.[FacturasCompraLineas.Importe_iva], T1.[FacturasCompraLine" +
                    "as.Valor_recargo], T1.[FacturasCompraLineas.Importe_recargo], T1.[FacturasCompra" +
                    "Lineas.Valor_irpf], T1.[FacturasCompraLineas.Importe_irpf], T1.[FacturasCompraLi" +
                    "neas.Importe_otros_impuestos], T1.[FacturasCompraLineas.Importe_total_linea], T1" +
                    ".[FacturasCompraLineas.Centro_analitico1], T1.[FacturasCompraLineas.Centro_anali" +
                    "tico2], T1.[FacturasCompraLineas.Codigo_iva], T1.[FacturasCompraLineas.Aplicacio" +
                    "n_irpf], T1.[FacturasCompraLineas.Tipo_doc_asociado], T1.[FacturasCompraLineas.S" +
                    "erie_doc_asociado], T1.[FacturasCompraLineas.Numero_doc_asociado], T1.[FacturasC" +
                    "ompraLineas.Id_doc_asociado], T1.[FacturasCompraLineas.Cantidad_anulada], T1.[Fa" +
                    "cturasCompraLineas.Anular_restante], T1.FacturasCompraLineas_Observaciones, T1.[" +
                    "FacturasCompraLineas.Observaciones_internas], T1.FacturasCompraLineas_Orden, T1." +
                    "[FacturasCompraLineas.Fk_do], T1.[FacturasCompraLineas.Num_eti_desde], T1.[Factu" +
                    "rasCompraLineas.Num_eti_hasta], T1.[FacturasCompraLineas.Fk_cuenta_contable], T1" +
                    ".[FacturasCompraLineas.Desc_cuenta_contable], T1.FacturasCompraLineas_Promocion," +
                    " T1.FacturasCompraLineas_PVP, T1.[FacturasCompraLineas.Importe_impuestos_incluid" +
                    "os], T1.[FacturasCompraLineas.Importe_neto], T1.[FacturasCompraLineas.Tarifa_iva" +
                    "_incluido], T1.[FacturasCompraLineas.Precio_tarifa], T1.[FacturasCompraLineas.Pr" +
                    "ecio_con_dtos_linea], T1.[FacturasCompraLineas.Aux_codigo], T1.[FacturasCompraLi" +
                    "neas.Cantidad_por_bulto], T1.[FacturasCompraLineas.Fk_articulo_agrupacion], T1.[" +
                    "FacturasCompraLineas.Desc_articulo_agrupacion], T1.[FacturasCompraLineas.Desc_ar" +
                    "ticulo_original], T1.[FacturasCompraLineas.No_incluir_pesos_listados], T1.Factur" +
                    "asCompraLineas_Capacidad, T1.[FacturasCompraLineas.Peso_neto], T1.FacturasCompra" +
                    "Lineas_Cantidad2, T1.FacturasCompraLineas_Precio2, T1.[FacturasCompraLineas.Cant" +
                    "idad_litros], T1.[FacturasCompraLineas.Cantidad_Kg], T1.[FacturasCompraLineas.Fe" +
                    "cha_recepcion], T1.[FacturasCompraLineas.Clasificacion_ECO], T1.[FacturasCompraL" +
                    "ineas.Desc_clasificacion_Eco], T1.[FacturasCompraLineas.Fk_articulo2], T1.[Factu" +
                    "rasCompraLineas.Desc_articulo2], T1.FacturasCompraLineas_Representante1, T1.Fact" +
                    "urasCompraLineas_Representante2, T1.[FacturasCompraLineas.Id_cabecera], T1.[Fact" +
                    "urasCompraLineas.Su_referencia], T1.[FacturasCompraLineas.Fecha_doc_asociado], T" +
                    "1.[FacturasCompraLineas.Precio_fac_venta], T1.[FacturasCompraLineas.Margen_fac_v" +
                    "enta], T1.[FacturasCompraLineas.Persona_telefono1], T1.[FacturasCompraLineas.Per" +
                    "sona_email1], T1.[FacturasCompraLineas.Fk_persona_tercero], T1.[FacturasCompraLi" +
                    "neas.Nombre_tercero])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS Factu" +
                    "rasCompraLineas_Fecha, \r\n            T.Codigo_persona AS [FacturasCompraLineas.C" +
                    "odigo_persona], \r\n            T.NombreCompleto AS FacturasCompraLineas_NombreCom" +
                    "pleto, \r\n            T.Id AS FacturasCompraLineas_Id, \r\n            T.Serie AS F" +
                    "acturasCompraLineas_Serie, \r\n            T.Numero AS FacturasCompraLineas_Numero" +
                    ", \r\n            T.Linea AS FacturasCompraLineas_Linea, \r\n            T.Fk_articu" +
                    "lo AS [FacturasCompraLineas.Fk_articulo], \r\n            T.Articulo_descripcion A" +
                    "S [FacturasCompraLineas.Articulo_descripcion], \r\n            T.No_inventariable " +
                    "AS [FacturasCompraLineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [" +
                    "FacturasCompraLineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [FacturasCom" +
                    "praLineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [FacturasCompraLi" +
                    "neas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [FacturasCompraLine" +
                    "as.Precio_bruto], \r\n            T.Precio_neto AS [FacturasCompraLineas.Precio_ne" +
                    "to], \r\n            T.Bultos AS FacturasCompraLineas_Bultos, \r\n            T.Cant" +
                    "idad AS FacturasCompraLineas_Cantidad, \r\n            T.Importe_bruto AS [Factura" +
                    "sCompraLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [FacturasCompraLinea" +
                    "s.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [FacturasCompraLineas.Imp_dto_esp]" +
                    ", \r\n            T.Tipo_calculo_dto1 AS [FacturasCompraLineas.Tipo_calculo_dto1]," +
                    " \r\n            T.Valor_dto1 AS [FacturasCompraLineas.Valor_dto1], \r\n            " +
                    "T.Importe_dto1 AS [FacturasCompraLineas.Importe_dto1], \r\n            T.Tipo_calc" +
                    "ulo_dto2 AS [FacturasCompraLineas.Tipo_calculo_dto2], \r\n            T.Aplicacion" +
                    "_dto2 AS [FacturasCompraLineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [" +
                    "FacturasCompraLineas.Valor_dto2], \r\n            T.Importe_dto2 AS [FacturasCompr" +
                    "aLineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [FacturasCompr" +
                    "aLineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [FacturasCo" +
                    "mpraLineas.Valor_comision1], \r\n            T.Importe_comision1 AS [FacturasCompr" +
                    "aLineas.Importe_comision1], \r\n            T.Valor_comision2 AS [FacturasCompraLi" +
                    "neas.Valor_comision2], \r\n            T.Importe_comision2 AS [FacturasCompraLinea" +
                    "s.Importe_comision2], \r\n            T.Importe_base AS [FacturasCompraLineas.Impo" +
                    "rte_base], \r\n            T.Valor_iva AS [FacturasCompraLineas.Valor_iva], \r\n    " +
                    "        T.Importe_iva AS [FacturasCompraLineas.Importe_iva], \r\n            T.Val" +
                    "or_recargo AS [FacturasCompraLineas.Valor_recargo], \r\n            T.Importe_reca" +
                    "rgo AS [FacturasCompraLineas.Importe_recargo], \r\n            T.Valor_irpf AS [Fa" +
                    "cturasCompraLineas.Valor_irpf], \r\n            T.Importe_irpf AS [FacturasCompraL" +
                    "ineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [FacturasCompraL" +
                    "ineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Facturas" +
                    "CompraLineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Factura" +
                    "sCompraLineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Facturas" +
                    "CompraLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [FacturasCompraLi" +
                    "neas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [FacturasCompraLineas.Aplic" +
                    "acion_irpf], \r\n            T.Tipo_doc_asociado AS [FacturasCompraLineas.Tipo_doc" +
                    "_asociado], \r\n            T.Serie_doc_asociado AS [FacturasCompraLineas.Serie_do" +
                    "c_asociado], \r\n            T.Numero_doc_asociado AS [FacturasCompraLineas.Numero" +
                    "_doc_asociado], \r\n            T.Id_doc_asociado AS [FacturasCompraLineas.Id_doc_" +
                    "asociado], \r\n            T.Cantidad_anulada AS [FacturasCompraLineas.Cantidad_an" +
                    "ulada], \r\n            T.Anular_restante AS [FacturasCompraLineas.Anular_restante" +
                    "], \r\n            T.Observaciones AS FacturasCompraLineas_Observaciones, \r\n      " +
                    "      T.Observaciones_internas AS [FacturasCompraLineas.Observaciones_internas]," +
                    " \r\n            T.Orden AS FacturasCompraLineas_Orden, \r\n            T.Fk_do AS [" +
                    "FacturasCompraLineas.Fk_do], \r\n            T.Num_eti_desde AS [FacturasCompraLin" +
                    "eas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [FacturasCompraLineas.Num_e" +
                    "ti_hasta], \r\n            T.Fk_cuenta_contable AS [FacturasCompraLineas.Fk_cuenta" +
                    "_contable], \r\n            T.Desc_cuenta_contable AS [FacturasCompraLineas.Desc_c" +
                    "uenta_contable], \r\n            T.Promocion AS FacturasCompraLineas_Promocion, \r\n" +
                    "            T.PVP AS FacturasCompraLineas_PVP, \r\n            T.Importe_impuestos" +
                    "_incluidos AS [FacturasCompraLineas.Importe_impuestos_incluidos], \r\n            " +
                    "T.Importe_neto AS [FacturasCompraLineas.Importe_neto], \r\n            T.Tarifa_iv" +
                    "a_incluido AS [FacturasCompraLineas.Tarifa_iva_incluido], \r\n            T.Precio" +
                    "_tarifa AS [FacturasCompraLineas.Precio_tarifa], \r\n            T.Precio_con_dtos" +
                    "_linea AS [FacturasCompraLineas.Precio_con_dtos_linea], \r\n            T.Aux_codi" +
                    "go AS [FacturasCompraLineas.Aux_codigo], \r\n            T.Cantidad_por_bulto AS [" +
                    "FacturasCompraLineas.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion" +
                    " AS [FacturasCompraLineas.Fk_articulo_agrupacion], \r\n            T.Desc_articulo" +
                    "_agrupacion AS [FacturasCompraLineas.Desc_articulo_agrupacion], \r\n            T." +
                    "Desc_articulo_original AS [FacturasCompraLineas.Desc_articulo_original], \r\n     " +
                    "       T.No_incluir_pesos_listados AS [FacturasCompraLineas.No_incluir_pesos_lis" +
                    "tados], \r\n            T.Capacidad AS FacturasCompraLineas_Capacidad, \r\n         " +
                    "   T.Peso_neto AS [FacturasCompraLineas.Peso_neto], \r\n            T.Cantidad2 AS" +
                    " FacturasCompraLineas_Cantidad2, \r\n            T.Precio2 AS FacturasCompraLineas" +
                    "_Precio2, \r\n            T.Cantidad_litros AS [FacturasCompraLineas.Cantidad_litr" +
                    "os], \r\n            T.Cantidad_Kg AS [FacturasCompraLineas.Cantidad_Kg], \r\n      " +
                    "      T.Fecha_recepcion AS [FacturasCompraLineas.Fecha_recepcion], \r\n           " +
                    " T.Clasificacion_ECO AS [FacturasCompraLineas.Clasificacion_ECO], \r\n            " +
                    "T.Desc_clasificacion_Eco AS [FacturasCompraLineas.Desc_clasificacion_Eco], \r\n   " +
                    "         T.Fk_articulo2 AS [FacturasCompraLineas.Fk_articulo2], \r\n            T." +
                    "Desc_articulo2 AS [FacturasCompraLineas.Desc_articulo2], \r\n            T.Represe" +
                    "ntante1 AS FacturasCompraLineas_Representante1, \r\n            T.Representante2 A" +
                    "S FacturasCompraLineas_Representante2, \r\n            T.Id_cabecera AS [FacturasC" +
                    "ompraLineas.Id_cabecera], \r\n            T.Su_referencia AS [FacturasCompraLineas" +
                    ".Su_referencia], \r\n            T.Fecha_doc_asociado AS [FacturasCompraLineas.Fec" +
                    "ha_doc_asociado], \r\n            T.Precio_fac_venta AS [FacturasCompraLineas.Prec" +
                    "io_fac_venta], \r\n            T.Margen_fac_venta AS [FacturasCompraLineas.Margen_" +
                    "fac_venta], \r\n            T.Persona_telefono1 AS [FacturasCompraLineas.Persona_t" +
                    "elefono1], \r\n            T.Persona_email1 AS [FacturasCompraLineas.Persona_email" +
                    "1], \r\n            T.Fk_persona_tercero AS [FacturasCompraLineas.Fk_persona_terce" +
                    "ro], \r\n            T.Nombre_tercero AS [FacturasCompraLineas.Nombre_tercero], \r\n" +
                    "            True AS _from0\r\n        FROM Entities.FacturasCompraLineas AS T\r\n   " +
                    " ) AS T1");
            // The key must name the store entity set exactly as the store container declares it,
            // here SolrelorModelStoreContainer.FacturasCompraLineas. The view container uses the
            // key to match this query to its extent. A misspelt key leaves the set without a
            // precompiled view, or pairs the query with the wrong set. The value is the whole
            // query text, built once per call. No state is kept between calls, so repeated calls
            // return equal pairs.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineas", builder.ToString());
        }
    }
}
