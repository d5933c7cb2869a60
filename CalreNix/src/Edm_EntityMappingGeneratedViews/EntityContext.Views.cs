/*
 * Builds the Entity SQL view text for two mapped sets and returns each one as a pair of extent
 * name and query string. The class derives from System.Data.Mapping.EntityViewContainer. Each
 * method takes the same three steps: it creates a StringBuilder with a fixed starting capacity,
 * appends one long literal query, and pairs the builder's text with the name of the set that the
 * query produces. The methods share no fields and do not call each other, so they can run in any
 * order and any number of times. Each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.FacturasCompraLineasRepartos,
        /// paired with that set's name. The view reads rows from the store set
        /// SolrelorModelStoreContainer.FacturasCompraLineasRepartos and builds one
        /// SolrelorModel.FacturasCompraLineasReparto per row, with no filter, join or computed
        /// column. Each store column passes through under its own name, so a row in the store
        /// always gives exactly one entity, and an empty store set gives an empty entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1075()
        {
            // The capacity is only the buffer's starting size. If the appended query is longer
            // than 13949 characters, the builder grows on its own. If it is shorter, the extra
            // room is simply never filled. In both cases ToString returns the same text, so
            // editing the query does not require changing this number. The number affects only how
            // often the buffer reallocates, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13949);
            // In Entity SQL a type constructor such as [Model.Type](a, b, ...) binds its arguments
            // by position to the type's properties in declaration order, not by name. The outer
            // SELECT reads each inner column by its alias, so the inner column order does not
            // matter. The constructor's argument order must follow the entity type's property
            // order, and swapping two arguments puts a value into the wrong property or fails type
            // checking. Aliases that contain a dot, such as
            // [FacturasCompraLineasReparto.Fk_articulo], need brackets, because a bare dot would
            // be read as member access. The \r\n breaks and spaces only lay out the text.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing FacturasCompraLineasRepartos\r\n        [Agroco" +
                "opModel.FacturasCompraLineasReparto](T1.FacturasCompraLineasReparto_Fecha, T1.[F" +
                "acturasCompraLineasReparto.Codigo_persona], T1.FacturasCompraLineasReparto_Nombr" +
                "eCompleto, T1.FacturasCompraLineasReparto_Id, T1.FacturasCompraLineasReparto_Ser" +
                "ie, T1.FacturasCompraLineasReparto_Numero, T1.FacturasCompraLineasReparto_Linea," +
                " T1.[FacturasCompraLineasReparto.Fk_articulo], T1.[FacturasCompraLineasReparto.A" +
                "rticulo_descripcion], T1.[FacturasCompraLineasReparto.No_inventariable], T1.[Fac" +
                "turasCompraLineasReparto.Fk_articulo_kit], T1.[FacturasCompraLineasReparto.Linea" +
                "_kit], T1.[FacturasCompraLineasReparto.Precio_coste_articulo], T1.[FacturasCompr" +
                "aLineasReparto.Precio_bruto], T1.[FacturasCompraLineasReparto.Precio_neto], T1.F" +
                "acturasCompraLineasReparto_Bultos, T1.FacturasCompraLineasReparto_Cantidad, T1.[" +
                "FacturasCompraLineasReparto.Importe_bruto], T1.[FacturasCompraLineasReparto.Imp_" +
                "dto_pp], T1.[FacturasCompraLineasReparto.Imp_dto_esp], T1.[FacturasCompraLineasR" +
                "eparto.Tipo_calculo_dto1], T1.[FacturasCompraLineasReparto.Valor_dto1], T1.[Fact" +
                "urasCompraLineasReparto.Importe_dto1], T1.[FacturasCompraLineasReparto.Tipo_calc" +
                "ulo_dto2], T1.[FacturasCompraLineasReparto.Aplicacion_dto2], T1.[FacturasCompraL" +
                "ineasReparto.Valor_dto2], T1.[FacturasCompraLineasReparto.Importe_dto2], T1.[Fac" +
                "turasCompraLineasReparto.Tipo_calculo_comisiones], T1.[FacturasCompraLineasRepar" +
                "to.Valor_comision1], T1.[FacturasCompraLineasReparto.Importe_comision1], T1.[Fac" +
                "turasCompraLineasReparto.Valor_comision2], T1.[FacturasCompraLineasReparto.Impor" +
                "te_comision2], T1.[FacturasCompraLineasReparto.Importe_base], T1.[FacturasCompra" +
                "LineasReparto.Valor_iva], T1.[FacturasCompraLineasReparto.Importe_iva], T1.[Fact" +
                "urasCompraLineasReparto.Valor_recargo], T1.[FacturasCompraLineasReparto.Importe_" +
                "recargo], T1.[FacturasCompraLineasReparto.Valor_irpf], T1.[FacturasCompraLineasR" +
                "eparto.Importe_irpf], T1.[FacturasCompraLineasReparto.Importe_otros_impuestos], " +
                "T1.[FacturasCompraLineasReparto.Importe_total_linea], T1.[FacturasCompraLineasRe" +
                "parto.Centro_analitico1], T1.[FacturasCompraLineasReparto.Centro_analitico2], T1" +
                ".[FacturasCompraLineasReparto.Codigo_iva], T1.[FacturasCompraLineasReparto.Aplic" +
                "acion_irpf], T1.[FacturasCompraLineasReparto.Tipo_doc_asociado], T1.[FacturasCom" +
                "praLineasReparto.Serie_doc_asociado], T1.[FacturasCompraLineasReparto.Numero_doc" +
                "_asociado], T1.[FacturasCompraLineasReparto.Id_doc_asociado], T1.[FacturasCompra" +
                "LineasReparto.Cantidad_anulada], T1.[FacturasCompraLineasReparto.Anular_restante" +
                "], T1.FacturasCompraLineasReparto_Observaciones, T1.FacturasCompraLineasReparto_" +
                "Orden, T1.[FacturasCompraLineasReparto.Fk_do], T1.[FacturasCompraLineasReparto.N" +
                "um_eti_desde], T1.[FacturasCompraLineasReparto.Num_eti_hasta], T1.[FacturasCompr" +
                "aLineasReparto.Fk_cuenta_contable], T1.FacturasCompraLineasReparto_Promocion, T1" +
                ".FacturasCompraLineasReparto_PVP, T1.[FacturasCompraLineasReparto.Importe_impues" +
                "tos_incluidos], T1.[FacturasCompraLineasReparto.Importe_neto], T1.[FacturasCompr" +
                "aLineasReparto.Tarifa_iva_incluido], T1.[FacturasCompraLineasReparto.Precio_tari" +
                "fa], T1.[FacturasCompraLineasReparto.Precio_con_dtos_linea], T1.[FacturasCompraL" +
                "ineasReparto.Aux_codigo], T1.[FacturasCompraLineasReparto.Cantidad_por_bulto], T" +
                "1.[FacturasCompraLineasReparto.Fk_articulo_agrupacion], T1.[FacturasCompraLineas" +
                "Reparto.Desc_articulo_agrupacion], T1.[FacturasCompraLineasReparto.Fk_codigo_rep" +
                "arto], T1.FacturasCompraLineasReparto_ImporteReparto, T1.[FacturasCompraLineasRe" +
                "parto.Desc_reparto], T1.[FacturasCompraLineasReparto.Fk_tipo_reparto], T1.[Factu" +
                "rasCompraLineasReparto.Desc_tipo_reparto], T1.[FacturasCompraLineasReparto.Codig" +
                "o_alralia], T1.[FacturasCompraLineasReparto.Desc_articulo_original], T1.[Facturas" +
                "CompraLineasReparto.No_incluir_pesos_listados], T1.FacturasCompraLineasReparto_C" +
                "apacidad, T1.[FacturasCompraLineasReparto.Peso_neto], T1.FacturasCompraLineasRep" +
                "arto_Cantidad2, T1.FacturasCompraLineasReparto_Precio2, T1.[FacturasCompraLineas" +
                "Reparto.Cantidad_litros], T1.[FacturasCompraLineasReparto.Cantidad_Kg], T1.[Fact" +
                "urasCompraLineasReparto.Fecha_recepcion], T1.[FacturasCompraLineasReparto.Clasif" +
                "icacion_ECO], T1.[FacturasCompraLineasReparto.Desc_clasificacion_Eco], T1.[Factu" +
                "rasCompraLineasReparto.Observaciones_internas], T1.[FacturasCompraLineasReparto." +
                "Fk_articulo2], T1.[FacturasCompraLineasReparto.Desc_articulo2], T1.[FacturasComp" +
                "raLineasReparto.Desc_cuenta_contable], T1.[FacturasCompraLineasReparto.Id_cabece" +
                "ra], T1.FacturasCompraLineasReparto_Representante1, T1.FacturasCompraLineasRepar" +
                "to_Representante2, T1.[FacturasCompraLineasReparto.Su_referencia], T1.[FacturasC" +
                "ompraLineasReparto.Fecha_doc_asociado], T1.[FacturasCompraLineasReparto.Precio_f" +
                "ac_venta], T1.[FacturasCompraLineasReparto.Margen_fac_venta], T1.[FacturasCompra" +
                "LineasReparto.Persona_telefono1], T1.[FacturasCompraLineasReparto.Persona_email1" +
                "], T1.[FacturasCompraLineasReparto.Fk_persona_tercero], T1.[FacturasCompraLineas" +
                "Reparto.Nombre_tercero], T1.[FacturasCompraLineasReparto.Fk_seccion], T1.[Factur" +
                "asCompraLineasReparto.Desc_seccion], T1.[FacturasCompraLineasReparto.Fk_campaña]" +
                ", T1.[FacturasCompraLineasReparto.Desc_campaña], T1.[FacturasCompraLineasReparto" +
                ".Id_reparto], T1.[FacturasCompraLineasReparto.Id_auto], T1.[FacturasCompraLineas" +
                "Reparto.Dif_precio_tarifa])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS" +
                " FacturasCompraLineasReparto_Fecha, \r\n            T.Codigo_persona AS [FacturasC" +
                "ompraLineasReparto.Codigo_persona], \r\n            T.NombreCompleto AS FacturasCo" +
                "mpraLineasReparto_NombreCompleto, \r\n            T.Id AS FacturasCompraLineasRepa" +
                "rto_Id, \r\n            T.Serie AS FacturasCompraLineasReparto_Serie, \r\n          " +
                "  T.Numero AS FacturasCompraLineasReparto_Numero, \r\n            T.Linea AS Factu" +
                "rasCompraLineasReparto_Linea, \r\n            T.Fk_articulo AS [FacturasCompraLine" +
                "asReparto.Fk_articulo], \r\n            T.Articulo_descripcion AS [FacturasCompraL" +
                "ineasReparto.Articulo_descripcion], \r\n            T.No_inventariable AS [Factura" +
                "sCompraLineasReparto.No_inventariable], \r\n            T.Fk_articulo_kit AS [Fact" +
                "urasCompraLineasReparto.Fk_articulo_kit], \r\n            T.Linea_kit AS [Facturas" +
                "CompraLineasReparto.Linea_kit], \r\n            T.Precio_coste_articulo AS [Factur" +
                "asCompraLineasReparto.Precio_coste_articulo], \r\n            T.Precio_bruto AS [F" +
                "acturasCompraLineasReparto.Precio_bruto], \r\n            T.Precio_neto AS [Factur" +
                "asCompraLineasReparto.Precio_neto], \r\n            T.Bultos AS FacturasCompraLine" +
                "asReparto_Bultos, \r\n            T.Cantidad AS FacturasCompraLineasReparto_Cantid" +
                "ad, \r\n            T.Importe_bruto AS [FacturasCompraLineasReparto.Importe_bruto]" +
                ", \r\n            T.Imp_dto_pp AS [FacturasCompraLineasReparto.Imp_dto_pp], \r\n    " +
                "        T.Imp_dto_esp AS [FacturasCompraLineasReparto.Imp_dto_esp], \r\n          " +
                "  T.Tipo_calculo_dto1 AS [FacturasCompraLineasReparto.Tipo_calculo_dto1], \r\n    " +
                "        T.Valor_dto1 AS [FacturasCompraLineasReparto.Valor_dto1], \r\n            " +
                "T.Importe_dto1 AS [FacturasCompraLineasReparto.Importe_dto1], \r\n            T.Ti" +
                "po_calculo_dto2 AS [FacturasCompraLineasReparto.Tipo_calculo_dto2], \r\n          " +
                "  T.Aplicacion_dto2 AS [FacturasCompraLineasReparto.Aplicacion_dto2], \r\n        " +
                "    T.Valor_dto2 AS [FacturasCompraLineasReparto.Valor_dto2], \r\n            T.Im" +
                "porte_dto2 AS [FacturasCompraLineasReparto.Importe_dto2], \r\n            T.Tipo_c" +
                "alculo_comisiones AS [FacturasCompraLineasReparto.Tipo_calculo_comisiones], \r\n  " +
                "          T.Valor_comision1 AS [FacturasCompraLineasReparto.Valor_comision1], \r\n" +
                "            T.Importe_comision1 AS [FacturasCompraLineasReparto.Importe_comision" +
                "1], \r\n            T.Valor_comision2 AS [FacturasCompraLineasReparto.Valor_comisi" +
                "on2], \r\n            T.Importe_comision2 AS [FacturasCompraLineasReparto.Importe_" +
                "comision2], \r\n            T.Importe_base AS [FacturasCompraLineasReparto.Importe" +
                "_base], \r\n            T.Valor_iva AS [FacturasCompraLineasReparto.Valor_iva], \r\n" +
                "            T.Importe_iva AS [FacturasCompraLineasReparto.Importe_iva], \r\n      " +
                "      T.Valor_recargo AS [FacturasCompraLineasReparto.Valor_recargo], \r\n        " +
                "    T.Importe_recargo AS [FacturasCompraLineasReparto.Importe_recargo], \r\n      " +
                "      T.Valor_irpf AS [FacturasCompraLineasReparto.Valor_irpf], \r\n            T." +
                "Importe_irpf AS [FacturasCompraLineasReparto.Importe_irpf], \r\n            T.Impo" +
                "rte_otros_impuestos AS [FacturasCompraLineasReparto.Importe_otros_impuestos], \r\n" +
                "            T.Importe_total_linea AS [FacturasCompraLineasReparto.Importe_total_" +
                "linea], \r\n            T.Centro_analitico1 AS [FacturasCompraLineasReparto.Centro" +
                "_analitico1], \r\n            T.Centro_analitico2 AS [FacturasCompraLineasReparto." +
                "Centro_analitico2], \r\n            T.Codigo_iva AS [FacturasCompraLineasReparto.C" +
                "odigo_iva], \r\n            T.Aplicacion_irpf AS [FacturasCompraLineasReparto.Apli" +
                "cacion_irpf], \r\n            T.Tipo_doc_asociado AS [FacturasCompraLineasReparto." +
                "Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [FacturasCompraLineasR" +
                "eparto.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [FacturasComp" +
                "raLineasReparto.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Factur" +
                "asCompraLineasReparto.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Fac" +
                "turasCompraLineasReparto.Cantidad_anulada], \r\n            T.Anular_restante AS [" +
                "FacturasCompraLineasReparto.Anular_restante], \r\n            T.Observaciones AS F" +
                "acturasCompraLineasReparto_Observaciones, \r\n            T.Orden AS FacturasCompr" +
                "aLineasReparto_Orden, \r\n            T.Fk_do AS [FacturasCompraLineasReparto.Fk_d" +
                "o], \r\n            T.Num_eti_desde AS [FacturasCompraLineasReparto.Num_eti_desde]" +
                ", \r\n            T.Num_eti_hasta AS [FacturasCompraLineasReparto.Num_eti_hasta], " +
                "\r\n            T.Fk_cuenta_contable AS [FacturasCompraLineasReparto.Fk_cuenta_con" +
                "table], \r\n            T.Promocion AS FacturasCompraLineasReparto_Promocion, \r\n  " +
                "          T.PVP AS FacturasCompraLineasReparto_PVP, \r\n            T.Importe_impu" +
                "estos_incluidos AS [FacturasCompraLineasReparto.Importe_impuestos_incluidos], \r\n" +
                "            T.Importe_neto AS [FacturasCompraLineasReparto.Importe_neto], \r\n    " +
                "        T.Tarifa_iva_incluido AS [FacturasCompraLineasReparto.Tarifa_iva_incluid" +
                "o], \r\n            T.Precio_tarifa AS [FacturasCompraLineasReparto.Precio_tarifa]" +
                ", \r\n            T.Precio_con_dtos_linea AS [FacturasCompraLineasReparto.Precio_c" +
                "on_dtos_linea], \r\n            T.Aux_codigo AS [FacturasCompraLineasReparto.Aux_c" +
                "odigo], \r\n            T.Cantidad_por_bulto AS [FacturasCompraLineasReparto.Canti" +
                "dad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [FacturasCompraLineasR" +
                "eparto.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Fac" +
                "turasCompraLineasReparto.Desc_articulo_agrupacion], \r\n            T.Fk_codigo_re" +
                "parto AS [FacturasCompraLineasReparto.Fk_codigo_reparto], \r\n            T.Import" +
                "eReparto AS FacturasCompraLineasReparto_ImporteReparto, \r\n            T.Desc_rep" +
                "arto AS [FacturasCompraLineasReparto.Desc_reparto], \r\n            T.Fk_tipo_repa" +
                "rto AS [FacturasCompraLineasReparto.Fk_tipo_reparto], \r\n            T.Desc_tipo_" +
                "reparto AS [FacturasCompraLineasReparto.Desc_tipo_reparto], \r\n            T.Codi" +
                "go_alralia AS [FacturasCompraLineasReparto.Codigo_alralia], \r\n            T.Desc_a" +
                "rticulo_original AS [FacturasCompraLineasReparto.Desc_articulo_original], \r\n    " +
                "        T.No_incluir_pesos_listados AS [FacturasCompraLineasReparto.No_incluir_p" +
                "esos_listados], \r\n            T.Capacidad AS FacturasCompraLineasReparto_Capacid" +
                "ad, \r\n            T.Peso_neto AS [FacturasCompraLineasReparto.Peso_neto], \r\n    " +
                "        T.Cantidad2 AS FacturasCompraLineasReparto_Cantidad2, \r\n            T.Pr" +
                "ecio2 AS FacturasCompraLineasReparto_Precio2, \r\n            T.Cantidad_litros AS" +
                " [FacturasCompraLineasReparto.Cantidad_litros], \r\n            T.Cantidad_Kg AS [" +
                "FacturasCompraLineasReparto.Cantidad_Kg], \r\n            T.Fecha_recepcion AS [Fa" +
                "cturasCompraLineasReparto.Fecha_recepcion], \r\n            T.Clasificacion_ECO AS" +
                " [FacturasCompraLineasReparto.Clasificacion_ECO], \r\n            T.Desc_clasifica" +
                "cion_Eco AS [FacturasCompraLineasReparto.Desc_clasificacion_Eco], \r\n            " +
                "T.Observaciones_internas AS [FacturasCompraLineasReparto.Observaciones_internas]" +
                ", \r\n            T.Fk_articulo2 AS [FacturasCompraLineasReparto.Fk_articulo2], \r\n" +
                "            T.Desc_articulo2 AS [FacturasCompraLineasReparto.Desc_articulo2], \r\n" +
                "            T.Desc_cuenta_contable AS [FacturasCompraLineasReparto.Desc_cuenta_c" +
                "ontable], \r\n            T.Id_cabecera AS [FacturasCompraLineasReparto.Id_cabecer" +
                "a], \r\n            T.Representante1 AS FacturasCompraLineasReparto_Representante1" +
                ", \r\n            T.Representante2 AS FacturasCompraLineasReparto_Representante2, " +
                "\r\n            T.Su_referencia AS [FacturasCompraLineasReparto.Su_referencia], \r\n" +
                "            T.Fecha_doc_asociado AS [FacturasCompraLineasReparto.Fecha_doc_asoci" +
                "ado], \r\n            T.Precio_fac_venta AS [FacturasCompraLineasReparto.Precio_fa" +
                "c_venta], \r\n            T.Margen_fac_venta AS [FacturasCompraLineasReparto.Marge" +
                "n_fac_venta], \r\n            T.Persona_telefono1 AS [FacturasCompraLineasReparto." +
                "Persona_telefono1], \r\n            T.Persona_email1 AS [FacturasCompraLineasRepar" +
                "to.Persona_email1], \r\n            T.Fk_persona_tercero AS [FacturasCompraLineasR" +
                "eparto.Fk_persona_tercero], \r\n            T.Nombre_tercero AS [FacturasCompraLin" +
                "easReparto.Nombre_tercero], \r\n            T.Fk_seccion AS [FacturasCompraLineasR" +
                "eparto.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasCompraLineasReparto" +
                ".Desc_seccion], \r\n            T.[Fk_campaña] AS [FacturasCompraLineasReparto.Fk_" +
                "campaña], \r\n            T.[Desc_campaña] AS [FacturasCompraLineasReparto.Desc_ca" +
                "mpaña], \r\n            T.Id_reparto AS [FacturasCompraLineasReparto.Id_reparto], " +
                "\r\n            T.Id_auto AS [FacturasCompraLineasReparto.Id_auto], \r\n            " +
                "T.Dif_precio_tarifa AS [FacturasCompraLineasReparto.Dif_precio_tarifa], \r\n      " +
                "      True AS _from0\r\n        FROM SolrelorModelStoreContainer.FacturasCompraLin" +
                "easRepartos AS T\r\n    ) AS T1");
            // The builder holds exactly the one appended literal, so ToString returns it
            // unchanged, including the leading line break. The key joins the container name
            // Entities and the set name FacturasCompraLineasRepartos with a dot, naming the
            // conceptual set whose entities the query constructs. A rename of that set or its
            // container must be repeated here. Each call makes a new builder, so two calls return
            // equal but separate strings.
            return new KeyValuePair<string,string>("Entities.FacturasCompraLineasRepartos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store set SolrelorModelStoreContainer.V_AlbLiqLinPart, built
        /// from the conceptual set Entities.V_AlbLiqLinPart. This runs in the opposite direction to
        /// the view above. Here the source is the entity set and the result is the store type
        /// SolrelorModel.Store.V_AlbLiqLinPart, so the key names the store extent, not the
        /// conceptual one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1076()
        {
            // As in the method above, 3007 is only a starting buffer size, chosen smaller because
            // this query is much shorter. If the number differs from the text's real length, only
            // the builder's reallocations change. The returned string stays the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3007);
            // Here the FROM clause reads the conceptual set Entities.V_AlbLiqLinPart, and the
            // constructor builds the store type, so each entity yields one store row. The same
            // positional rule holds: the constructor's arguments must follow the store type's
            // column order. Every alias contains a dot and is therefore bracketed. To add a
            // column, make two matching edits: add an alias to the inner SELECT, and add a T1
            // argument at the position that column has in the store type. Adding only one of the
            // two leaves the constructor with a wrong argument count or an alias it cannot
            // resolve.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_AlbLiqLinPart\r\n        [SolrelorModel.Store" +
                ".V_AlbLiqLinPart](T1.[V_AlbLiqLinPart.Serie], T1.[V_AlbLiqLinPart.Numero], T1.[V" +
                "_AlbLiqLinPart.Linea], T1.[V_AlbLiqLinPart.Persona], T1.[V_AlbLiqLinPart.Partici" +
                "on], T1.[V_AlbLiqLinPart.Cantidad_bruta], T1.[V_AlbLiqLinPart.Cantidad_neta], T1" +
                ".[V_AlbLiqLinPart.Liquidat], T1.[V_AlbLiqLinPart.Cantidad_bruta_corregida], T1.[" +
                "V_AlbLiqLinPart.Cantidad_neta_corregida], T1.[V_AlbLiqLinPart.NombreCompleto], T" +
                "1.[V_AlbLiqLinPart.Tipo_identificacion], T1.[V_AlbLiqLinPart.Identificacion], T1" +
                ".[V_AlbLiqLinPart.Articulo], T1.[V_AlbLiqLinPart.Tipo_articulo_libros], T1.[V_Al" +
                "bLiqLinPart.Desc_articulo], T1.[V_AlbLiqLinPart.Fecha], T1.[V_AlbLiqLinPart.Alma" +
                "cen], T1.[V_AlbLiqLinPart.Idioma_reportes], T1.[V_AlbLiqLinPart.C_neta_corregida" +
                "_kilos], T1.[V_AlbLiqLinPart.C_neta_corregida_litros], T1.[V_AlbLiqLinPart.Op_ag" +
                "ricultura_eco], T1.[V_AlbLiqLinPart.Anexo_x_listado], T1.[V_AlbLiqLinPart.Cava_g" +
                "uarda_superior], T1.[V_AlbLiqLinPart.Codigo_autorizacion_eco], T1.[V_AlbLiqLinPa" +
                "rt.Telefono1], T1.[V_AlbLiqLinPart.Email1])\r\n    FROM (\r\n        SELECT \r\n      " +
                "      T.Serie AS [V_AlbLiqLinPart.Serie], \r\n            T.Numero AS [V_AlbLiqLin" +
                "Part.Numero], \r\n            T.Linea AS [V_AlbLiqLinPart.Linea], \r\n            T.P" +
                "ersona AS [V_AlbLiqLinPart.Persona], \r\n            T.Particion AS [V_AlbLiqLinP" +
                "art.Particion], \r\n            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_bruta" +
                "], \r\n            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], \r\n    " +
                "        T.Liquidat AS [V_AlbLiqLinPart.Liquidat], \r\n            T.Cantidad_bruta_cor" +
                "regida AS [V_AlbLiqLinPart.Cantidad_bruta_corregida], \r\n            T.Cantidad_n" +
                "eta_corregida AS [V_AlbLiqLinPart.Cantidad_neta_corregida], \r\n            T.Nomb" +
                "reCompleto AS [V_AlbLiqLinPart.NombreCompleto], \r\n            T.Tipo_identificac" +
                "ion AS [V_AlbLiqLinPart.Tipo_identificacion], \r\n            T.Identificacion AS " +
                "[V_AlbLiqLinPart.Identificacion], \r\n            T.Articulo AS [V_AlbLiqLinPart.A" +
                "rticulo], \r\n            T.Tipo_articulo_libros AS [V_AlbLiqLinPart.Tipo_articulo" +
                "_libros], \r\n            T.Desc_articulo AS [V_AlbLiqLinPart.Desc_articulo], \r\n  " +
                "          T.Fecha AS [V_AlbLiqLinPart.Fecha], \r\n            T.Almacen AS [V_AlbL" +
                "iqLinPart.Almacen], \r\n            T.Idioma_reportes AS [V_AlbLiqLinPart.Idioma_r" +
                "eportes], \r\n            T.C_neta_corregida_kilos AS [V_AlbLiqLinPart.C_neta_corr" +
                "egida_kilos], \r\n            T.C_neta_corregida_litros AS [V_AlbLiqLinPart.C_neta" +
                "_corregida_litros], \r\n            T.Op_agricultura_eco AS [V_AlbLiqLinPart.Op_ag" +
                "ricultura_eco], \r\n            T.Anexo_x_listado AS [V_AlbLiqLinPart.Anexo_x_list" +
                "ado], \r\n            T.Cava_guarda_superior AS [V_AlbLiqLinPart.Cava_guarda_super" +
                "ior], \r\n            T.Codigo_autorizacion_eco AS [V_AlbLiqLinPart.Codigo_autoriz" +
                "acion_eco], \r\n            T.Telefono1 AS [V_AlbLiqLinPart.Telefono1], \r\n        " +
                "    T.Email1 AS [V_AlbLiqLinPart.Email1], \r\n            True AS _from0\r\n        " +
                "FROM Entities.V_AlbLiqLinPart AS T\r\n    ) AS T1");
            // The key names the store extent with its container prefix,
            // SolrelorModelStoreContainer. It must match the storage model's container and set
            // names exactly.
            return new KeyValuePair<string,string>("SolrelorModelStoreContainer.V_AlbLiqLinPart", builder.ToString());
        }
    }
}
