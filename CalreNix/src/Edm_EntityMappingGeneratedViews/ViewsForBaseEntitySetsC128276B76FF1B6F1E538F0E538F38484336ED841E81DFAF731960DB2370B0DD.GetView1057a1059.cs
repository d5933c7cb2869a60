/*
 * Supplies precomputed Entity SQL mapping views to Entity Framework through a partial class
 * deriving from System.Data.Mapping.EntityViewContainer. Each private method builds one view text
 * in a StringBuilder and returns it paired with the name of the extent that the text defines, so
 * the key tells which set the text stands for. GetView1057 and GetView1059 build entities of an
 * entity set from rows of a store set. GetView1058 goes the other way and builds store rows from
 * an entity set. The methods share no state and can be called in any order, since each makes its
 * own builder and returns a new pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for Entities.FacturasCompraLineasRepartos: it reads the store set
        /// SolrelorModelStoreContainer.FacturasCompraLineasRepartos and yields
        /// AgrocoopModel.FacturasCompraLineasReparto entities. The inner SELECT renames each store
        /// column to an alias, and the outer SELECT VALUE passes those aliases to the type
        /// constructor. There is no WHERE or JOIN, so the result has exactly one entity per store
        /// row, and it is empty when the store set is empty. A new store column reaches the entity
        /// only if it is added both to the inner projection and to the constructor argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1057()
        {
            // 13949 is only the builder's initial capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the spare room stays unused. Either way the
            // returned string is the same, so editing the query does not require changing this
            // number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13949);
            // The + here joins only string literals, so they form one constant string passed to a
            // single Append. The splits fall mid-word and mean nothing, and \r\n and the runs of
            // spaces are only layout inside the query. Constructor arguments are matched to the
            // type's properties by position, so their order, not the inner SELECT's order, decides
            // where each value lands. For example, T.Fecha is aliased
            // FacturasCompraLineasReparto_Fecha and passed first. T.Codigo_persona becomes
            // [FacturasCompraLineasReparto.Codigo_persona] and is passed second. An alias
            // containing a dot must be bracketed, or it would read as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompraLineasRepartos\r\n        [Agroco" +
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
            // The key names the entity set whose contents this text defines, while the store set
            // appears only inside the FROM clause. ToString produces a new string from the
            // builder's contents, and the builder is dropped once the method returns. The inner
            // column True AS _from0 is never passed to the constructor, so it adds no property
            // value to the built entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompraLineasRepartos", builder.ToString());
        }
        /// <summary>
        /// Update view for the store set V_AlbLiqLinPart. It runs in the opposite direction to a
        /// query view: each entity in Entities.V_AlbLiqLinPart becomes a row of the store type
        /// SolrelorModel.Store.V_AlbLiqLinPart. GetView1059 is its mirror, and both list the same 27
        /// columns. A column added, removed or renamed in one must be changed the same way in the
        /// other, or the two directions stop round-tripping.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1058()
        {
            // 3007 sizes the builder's first buffer and has no effect on the text produced. It
            // differs from the capacity used in GetView1059, but neither figure changes either
            // result, so it can be left alone when columns are edited.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3007);
            // The constructor here is the store type [SolrelorModel.Store.V_AlbLiqLinPart], and
            // the source rows are read FROM Entities.V_AlbLiqLinPart. Every alias is bracketed
            // because each one carries the V_AlbLiqLinPart. prefix with its dot. The values are
            // passed in the same order as the inner aliases: T.Serie becomes
            // [V_AlbLiqLinPart.Serie] and is the first argument, and T.Email1 becomes
            // [V_AlbLiqLinPart.Email1] and is the twenty-seventh. True AS _from0 is projected but
            // never passed on. With no WHERE clause, an empty entity set gives an empty result.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinPart\r\n        [SolrelorModel.Store" +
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
                    "Part.Numero], \r\n            T.Linea AS [V_AlbLiqLinPart.Linea], \r\n            T." +
                    "Persona AS [V_AlbLiqLinPart.Persona], \r\n            T.Particion AS [V_AlbLiqLinP" +
                    "art.Particion], \r\n            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_brut" +
                    "a], \r\n            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], \r\n        " +
                    "    T.Liquidat AS [V_AlbLiqLinPart.Liquidat], \r\n            T.Cantidad_bruta_cor" +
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
            // The key is the store extent SolrelorModelStoreContainer.V_AlbLiqLinPart, which marks
            // this text as the definition of the store set's contents rather than of an entity
            // set. The value is the whole query text appended above, copied out by ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinPart", builder.ToString());
        }
        /// <summary>
        /// Query view for Entities.V_AlbLiqLinPart, the mirror of GetView1058. It builds
        /// SolrelorModel.V_AlbLiqLinPart entities from the store set, one entity per row with
        /// nothing filtered. Its column list must stay identical to the one in GetView1058.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1059()
        {
            // 3020 is again only the initial capacity of this method's own builder. The text is
            // not shared with GetView1058, so each method sizes and fills its own buffer
            // independently.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3020);
            // The argument list here has the same columns in the same order as in GetView1058, but
            // it feeds the conceptual type [SolrelorModel.V_AlbLiqLinPart] and reads FROM
            // AgrocoopModelStoreContainer.V_AlbLiqLinPart. Because binding is positional,
            // T.Liquidat, aliased [V_AlbLiqLinPart.Liquidat], is the eighth argument and fills the
            // type's eighth property, after Serie, Numero, Linea, Persona, Particion,
            // Cantidad_bruta and Cantidad_neta. Swapping two arguments would move their values
            // into each other's properties instead of failing on the alias names. True AS _from0
            // is projected but never passed on.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinPart\r\n        [SolrelorModel.V_Alb" +
                    "LiqLinPart](T1.[V_AlbLiqLinPart.Serie], T1.[V_AlbLiqLinPart.Numero], T1.[V_AlbLi" +
                    "qLinPart.Linea], T1.[V_AlbLiqLinPart.Persona], T1.[V_AlbLiqLinPart.Particion], T" +
                    "1.[V_AlbLiqLinPart.Cantidad_bruta], T1.[V_AlbLiqLinPart.Cantidad_neta], T1.[V_Al" +
                    "bLiqLinPart.Liquidat], T1.[V_AlbLiqLinPart.Cantidad_bruta_corregida], T1.[V_AlbL" +
                    "iqLinPart.Cantidad_neta_corregida], T1.[V_AlbLiqLinPart.NombreCompleto], T1.[V_A" +
                    "lbLiqLinPart.Tipo_identificacion], T1.[V_AlbLiqLinPart.Identificacion], T1.[V_Al" +
                    "bLiqLinPart.Articulo], T1.[V_AlbLiqLinPart.Tipo_articulo_libros], T1.[V_AlbLiqLi" +
                    "nPart.Desc_articulo], T1.[V_AlbLiqLinPart.Fecha], T1.[V_AlbLiqLinPart.Almacen], " +
                    "T1.[V_AlbLiqLinPart.Idioma_reportes], T1.[V_AlbLiqLinPart.C_neta_corregida_kilos" +
                    "], T1.[V_AlbLiqLinPart.C_neta_corregida_litros], T1.[V_AlbLiqLinPart.Op_agricult" +
                    "ura_eco], T1.[V_AlbLiqLinPart.Anexo_x_listado], T1.[V_AlbLiqLinPart.Cava_guarda_" +
                    "superior], T1.[V_AlbLiqLinPart.Codigo_autorizacion_eco], T1.[V_AlbLiqLinPart.Tel" +
                    "efono1], T1.[V_AlbLiqLinPart.Email1])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Serie AS [V_AlbLiqLinPart.Serie], \r\n            T.Numero AS [V_AlbLiqLinPart.N" +
                    "umero], \r\n            T.Linea AS [V_AlbLiqLinPart.Linea], \r\n            T.Person" +
                    "a AS [V_AlbLiqLinPart.Persona], \r\n            T.Particion AS [V_AlbLiqLinPart.Pa" +
                    "rticion], \r\n            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_bruta], \r\n" +
                    "            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], \r\n            T." +
                    "Liquidat AS [V_AlbLiqLinPart.Liquidat], \r\n            T.Cantidad_bruta_corregida" +
                    " AS [V_AlbLiqLinPart.Cantidad_bruta_corregida], \r\n            T.Cantidad_neta_co" +
                    "rregida AS [V_AlbLiqLinPart.Cantidad_neta_corregida], \r\n            T.NombreComp" +
                    "leto AS [V_AlbLiqLinPart.NombreCompleto], \r\n            T.Tipo_identificacion AS" +
                    " [V_AlbLiqLinPart.Tipo_identificacion], \r\n            T.Identificacion AS [V_Alb" +
                    "LiqLinPart.Identificacion], \r\n            T.Articulo AS [V_AlbLiqLinPart.Articul" +
                    "o], \r\n            T.Tipo_articulo_libros AS [V_AlbLiqLinPart.Tipo_articulo_libro" +
                    "s], \r\n            T.Desc_articulo AS [V_AlbLiqLinPart.Desc_articulo], \r\n        " +
                    "    T.Fecha AS [V_AlbLiqLinPart.Fecha], \r\n            T.Almacen AS [V_AlbLiqLinP" +
                    "art.Almacen], \r\n            T.Idioma_reportes AS [V_AlbLiqLinPart.Idioma_reporte" +
                    "s], \r\n            T.C_neta_corregida_kilos AS [V_AlbLiqLinPart.C_neta_corregida_" +
                    "kilos], \r\n            T.C_neta_corregida_litros AS [V_AlbLiqLinPart.C_neta_corre" +
                    "gida_litros], \r\n            T.Op_agricultura_eco AS [V_AlbLiqLinPart.Op_agricult" +
                    "ura_eco], \r\n            T.Anexo_x_listado AS [V_AlbLiqLinPart.Anexo_x_listado], " +
                    "\r\n            T.Cava_guarda_superior AS [V_AlbLiqLinPart.Cava_guarda_superior], " +
                    "\r\n            T.Codigo_autorizacion_eco AS [V_AlbLiqLinPart.Codigo_autorizacion_" +
                    "eco], \r\n            T.Telefono1 AS [V_AlbLiqLinPart.Telefono1], \r\n            T." +
                    "Email1 AS [V_AlbLiqLinPart.Email1], \r\n            True AS _from0\r\n        FROM A" +
                    "grocoopModelStoreContainer.V_AlbLiqLinPart AS T\r\n    ) AS T1");
            // The key Entities.V_AlbLiqLinPart names the entity set this query view defines,
            // matching the source set that GetView1058 reads from. The value is the complete text
            // built in the single Append above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinPart", builder.ToString());
        }
    }
}
