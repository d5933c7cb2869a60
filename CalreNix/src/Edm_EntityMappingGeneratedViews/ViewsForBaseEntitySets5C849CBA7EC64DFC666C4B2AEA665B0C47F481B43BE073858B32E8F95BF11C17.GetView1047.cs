/*
 * Returns an Entity SQL query view that tells Entity Framework how to build each
 * SolrelorModel.AlbaranesVentaLinea entity from the rows of the store set
 * SolrelorModelStoreContainer.AlbaranesVentaLineas. GetView1047 appends the query text to a
 * StringBuilder in three pieces and pairs it with the extent name "Entities.AlbaranesVentaLineas".
 * The query has two levels. An inner SELECT renames every store column T.X to an alias such as
 * AlbaranesVentaLinea_Id or [AlbaranesVentaLinea.Fk_articulo]. An outer SELECT VALUE then passes
 * those aliases, by position, to the entity type constructor. No state is shared, and each call
 * builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    /// <summary>
    /// Component that is generated from the Entity Data Model markup. It contains pre-generated views for all extents
    /// in the container as produced by the view generation component of the Entity Framework.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Private, so it can be called only from code inside this partial class. It takes no input
        /// and touches nothing but its local builder, so every call returns an equal key and an
        /// equal, newly built view string. Any change to the entity type or to the store table must
        /// be mirrored here in both query levels. That covers a renamed, added or removed column.
        /// Otherwise the view no longer lines up with the entity set it is paired with.
        /// </summary>
        private KeyValuePair<string, string> GetView1047()
        {
            // 16028 is only the initial capacity of the builder. If the appended text is longer,
            // the builder grows; if it is shorter, the extra space stays empty. Editing the query
            // therefore never needs this number changed for correctness, only to avoid
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(16028);
            // The outer SELECT VALUE calls the entity type constructor, whose arguments are
            // positional: the n-th expression fills the type's n-th declared property, whatever
            // the alias is called. For example, T1.[AlbaranesVentaLinea.Codigo_cliente] is the
            // fifth argument, so a store row whose Codigo_cliente is 'C001' gives an entity whose
            // fifth property holds 'C001'. The leading "-- Constructing" text is an Entity SQL
            // line comment that ends at the next \r\n. Dropping that line break would comment out
            // the constructor. The literals split identifiers mid-word ("AlbaranesVent" +
            // "aLinea_Id"), but the + joins them into one constant, so the breaks never reach the
            // query.
            builder.Append("\r\n    SELECT VALUE -- Constructing " +
                                  "AlbaranesVentaLineas\r\n        [SolrelorModel.AlbaranesVentaLinea](T1.AlbaranesVent" +
                                  "aLinea_Id, T1.AlbaranesVentaLinea_Serie, T1.AlbaranesVentaLinea_Numero, T1.Albar" +
                                  "anesVentaLinea_Fecha, T1.[AlbaranesVentaLinea.Codigo_cliente], T1.AlbaranesVent" +
                                  "aLinea_NombreCompleto, T1.AlbaranesVentaLinea_Linea, T1.[AlbaranesVentaLinea.Fk" +
                                  "_articulo], T1.[AlbaranesVentaLinea.Articulo_descripcion], T1.[AlbaranesVentaLi" +
                                  "nea.Precio_tarifa], T1.[AlbaranesVentaLinea.Precio_con_dtos_linea], T1.[Albaran" +
                                  "esVentaLinea.No_inventariable], T1.[AlbaranesVentaLinea.Fk_articulo_kit], T1.[A" +
                                  "lbaranesVentaLinea.Linea_kit], T1.[AlbaranesVentaLinea.Precio_coste_articulo], " +
                                  "T1.[AlbaranesVentaLinea.Precio_bruto], T1.[AlbaranesVentaLinea.Precio_neto], T1" +
                                  ".AlbaranesVentaLinea_Bultos, T1.AlbaranesVentaLinea_Cantidad, T1.[AlbaranesVenta" +
                                  "Linea.Importe_bruto], T1.[AlbaranesVentaLinea.Imp_dto_pp], T1.[AlbaranesVentaLi" +
                                  "nea.Imp_dto_esp], T1.[AlbaranesVentaLinea.Tipo_calculo_dto1], T1.[AlbaranesVent" +
                                  "aLinea.Valor_dto1], T1.[AlbaranesVentaLinea.Importe_dto1], T1.[AlbaranesVentaLi" +
                                  "nea.Tipo_calculo_dto2], T1.[AlbaranesVentaLinea.Aplicacion_dto2], T1.[AlbaranesV" +
                                  "entaLinea.Valor_dto2], T1.[AlbaranesVentaLinea.Importe_dto2], T1.[AlbaranesVent" +
                                  "aLinea.Tipo_calculo_comisiones], T1.[AlbaranesVentaLinea.Valor_comision1], T1.[" +
                                  "AlbaranesVentaLinea.Importe_comision1], T1.[AlbaranesVentaLinea.Valor_comision2" +
                                  "], T1.[AlbaranesVentaLinea.Importe_comision2], T1.[AlbaranesVentaLinea.Importe_b" +
                                  "ase], T1.[AlbaranesVentaLinea.Valor_iva], T1.[AlbaranesVentaLinea.Importe_iva], " +
                                  "T1.[AlbaranesVentaLinea.Valor_recargo], T1.[AlbaranesVentaLinea.Importe_recargo]" +
                                  ", T1.[AlbaranesVentaLinea.Valor_irpf], T1.[AlbaranesVentaLinea.Importe_irpf], T1" +
                                  ".[AlbaranesVentaLinea.Importe_otros_impuestos], T1.[AlbaranesVentaLinea.Importe" +
                                  "_total_linea], T1.[AlbaranesVentaLinea.Centro_analitico1], T1.[AlbaranesVentaLi" +
                                  "nea.Centro_analitico2], T1.[AlbaranesVentaLinea.Codigo_iva], T1.[AlbaranesVenta" +
                                  "Linea.Aplicacion_irpf], T1.[AlbaranesVentaLinea.Tipo_doc_asociado], T1.[Albaranes" +
                                  "VentaLinea.Serie_doc_asociado], T1.[AlbaranesVentaLinea.Numero_doc_asociado], T" +
                                  "1.[AlbaranesVentaLinea.Id_doc_asociado], T1.[AlbaranesVentaLinea.Cantidad_anulad" +
                                  "a], T1.[AlbaranesVentaLinea.Anular_restante], T1.AlbaranesVentaLinea_Observacion" +
                                  "es, T1.AlbaranesVentaLinea_Orden, T1.[AlbaranesVentaLinea.Fk_cuenta_contable], T" +
                                  "1.[AlbaranesVentaLinea.Peso_bruto], T1.[AlbaranesVentaLinea.Peso_neto], T1.[Alba" +
                                  "ranesVentaLinea.Descripcion_dto1], T1.[AlbaranesVentaLinea.Descripcion_dto2], T" +
                                  "1.AlbaranesVentaLinea_Promocion, T1.AlbaranesVentaLinea_PVP, T1.[AlbaranesVenta" +
                                  "Linea.Importe_impuestos_incluidos], T1.[AlbaranesVentaLinea.Importe_neto], T1.[" +
                                  "AlbaranesVentaLinea.Fk_expediente], T1.[AlbaranesVentaLinea.Serie_expediente], " +
                                  "T1.[AlbaranesVentaLinea.Tipo_articulo_libros], T1.[AlbaranesVentaLinea.Numero_ex" +
                                  "pediente], T1.[AlbaranesVentaLinea.Tarifa_iva_incluido], T1.[AlbaranesVentaLine" +
                                  "a.Aux_codigo], T1.[AlbaranesVentaLinea.Fk_articulo_tipo], T1.[AlbaranesVentaLin" +
                                  "ea.Fk_articulo_agrupacion], T1.AlbaranesVentaLinea_Capacidad, T1.[AlbaranesVent" +
                                  "aLinea.Desc_art_agrupacion], T1.[AlbaranesVentaLinea.Su_referencia_doc_asociado" +
                                  "], T1.[AlbaranesVentaLinea.Fecha_doc_asociado], T1.[AlbaranesVentaLinea.Fito_ca" +
                                  "tegoria], T1.[AlbaranesVentaLinea.Fito_registro], T1.[AlbaranesVentaLinea.Fk_co" +
                                  "digo_arancelario], T1.[AlbaranesVentaLinea.Desc_codigo_arancelario], T1.[Albara" +
                                  "nesVentaLinea.Fk_color], T1.[AlbaranesVentaLinea.Desc_color], T1.[AlbaranesVent" +
                                  "aLinea.Grado_alcoholico], T1.[AlbaranesVentaLinea.Desc_articulo_traduccion], T1" +
                                  ".[AlbaranesVentaLinea.Ref_articulo_persona], T1.[AlbaranesVentaLinea.Desc_ref_a" +
                                  "rticulo_persona], T1.[AlbaranesVentaLinea.Desc_unidad_breve], T1.AlbaranesVenta" +
                                  "Linea_EsFitosanitario, T1.[AlbaranesVentaLinea.Desc_do], T1.[AlbaranesVentaLine" +
                                  "a.fk_do], T1.[AlbaranesVentaLinea.Articulo_peso_neto], T1.[AlbaranesVentaLinea." +
                                  "Tags_articulo], T1.[AlbaranesVentaLinea.Cliente_interno], T1.[AlbaranesVentaLin" +
                                  "ea.Tipo_formato], T1.[AlbaranesVentaLinea.Cantidad_Kg], T1.[AlbaranesVentaLinea." +
                                  "Fk_centro], T1.[AlbaranesVentaLinea.Desc_centro], T1.[AlbaranesVentaLinea.Cantid" +
                                  "ad_por_bulto], T1.[AlbaranesVentaLinea.No_imprimir_caducidad_docs], T1.[Albaranes" +
                                  "VentaLinea.Libro_tipo_mov], T1.[AlbaranesVentaLinea.Libro_num_mov], T1.[Albaranes" +
                                  "VentaLinea.Libro_linea_mov], T1.[AlbaranesVentaLinea.Libro_Id], T1.AlbaranesVent" +
                                  "aLinea_Cantidad2, T1.AlbaranesVentaLinea_Precio2, T1.AlbaranesVentaLinea_Tpv, T" +
                                  "1.AlbaranesVentaLinea_Representante1, T1.AlbaranesVentaLinea_Representante2, T1." +
                                  "[AlbaranesVentaLinea.Forma_pago], T1.[AlbaranesVentaLinea.Desc_articulo_original" +
                                  "], T1.[AlbaranesVentaLinea.No_incluir_pesos_listados], T1.[AlbaranesVentaLinea.R" +
                                  "emesa_gasoil], T1.[AlbaranesVentaLinea.Su_ref_cabecera], T1.[AlbaranesVentaLinea" +
                                  ".Estado_asociado], T1.AlbaranesVentaLinea_Hora, T1.AlbaranesVentaLinea_Autoconsu" +
                                  "mo, T1.[AlbaranesVentaLinea.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea.D" +
                                  "esc_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea.Cantidad_litros], T1.[Albara" +
                                  "nesVentaLinea.Remesado_bbva], T1.[AlbaranesVentaLinea.Fecha_control], T1.[Albara" +
                                  "nesVentaLinea.Codigo_chep], T1.AlbaranesVentaLinea_Bascula, T1.[AlbaranesVentaLi" +
                                  "nea.Clasificacion_ECO], T1.[AlbaranesVentaLinea.Desc_clasificacion_Eco], T1.[Alb" +
                                  "aranesVentaLinea.Observaciones_internas], T1.[AlbaranesVentaLinea.No_imprimir_ca" +
                                  "nt_precios_componentes], T1.[AlbaranesVentaLinea.No_imprimir_componentes], T1.Al" +
                                  "baranesVentaLinea_Matricula, T1.[AlbaranesVentaLinea.Codigo_transportista], T1.[" +
                                  "AlbaranesVentaLinea.Nombre_transportista], T1.AlbaranesVentaLinea_PaisEnv, T1.Al" +
                                  "baranesVentaLinea_Pais, T1.AlbaranesVentaLinea_GTIN13, T1.AlbaranesVentaLinea_GT" +
                                  "IN14, T1.[AlbaranesVentaLinea.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLinea" +
                                  ".Importe_base_incrementado], T1.[AlbaranesVentaLinea.Dias_pedido_albaran], T1.[A" +
                                  "lbaranesVentaLinea.No_incluir_packing_list])\r\n    FROM (\r\n        SELECT " +
                                  "\r\n            T.Id AS AlbaranesVentaLinea_Id, \r\n            T.Serie" +
                                  " AS AlbaranesVentaLinea_Serie, \r\n            T.Numero AS AlbaranesVe" +
                                  "ntaLinea_Numero, \r\n            T.Fecha AS AlbaranesVentaLinea_Fech" +
                                  "a, \r\n            T.Codigo_cliente AS [AlbaranesVentaLinea.Codigo_cli" +
                                  "ente], \r\n            T.NombreCompleto AS AlbaranesVentaLinea_Nombr" +
                                  "eCompleto, \r\n            T.Linea AS AlbaranesVentaLinea_Linea, \r\n ");
            // Continues the inner projection. The three Append calls must stay in this order
            // because their text is simply concatenated. Each call ends mid-list after a comma, so
            // the next one picks up with the following column. Aliases that contain a dot, such as
            // [AlbaranesVentaLinea.Precio_tarifa], are bracketed so the dot is read as part of the
            // name rather than as member access. The outer level must quote them the same way.
            // Each alias must be spelled exactly as the outer T1 reference to it; renaming only
            // one side leaves the outer query asking for a column T1 does not have.
            builder.Append("           T.Fk_articulo AS [AlbaranesVentaLinea.Fk_articulo], \r\n         " +
                                  "   T.Articulo_descripcion AS [AlbaranesVentaLinea.Articulo_descripcion" +
                                  "], \r\n            T.Precio_tarifa AS [AlbaranesVentaLinea.Precio_tari" +
                                  "fa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesVentaLinea.Pr" +
                                  "ecio_con_dtos_linea], \r\n            T.No_inventariable AS [Albaran" +
                                  "esVentaLinea.No_inventariable], \r\n            T.Fk_articulo_kit AS " +
                                  "[AlbaranesVentaLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS " +
                                  "[AlbaranesVentaLinea.Linea_kit], \r\n            T.Precio_coste_articulo " +
                                  "AS [AlbaranesVentaLinea.Precio_coste_articulo], \r\n            T.Preci" +
                                  "o_bruto AS [AlbaranesVentaLinea.Precio_bruto], \r\n            T.Precio_" +
                                  "neto AS [AlbaranesVentaLinea.Precio_neto], \r\n            T.Bultos AS A" +
                                  "lbaranesVentaLinea_Bultos, \r\n            T.Cantidad AS AlbaranesVenta" +
                                  "Linea_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesVentaLine" +
                                  "a.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesVentaLinea.Im" +
                                  "p_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesVentaLinea.Imp_dt" +
                                  "o_esp], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesVentaLinea.Tipo_calcul" +
                                  "o_dto1], \r\n            T.Valor_dto1 AS [AlbaranesVentaLinea.Valor_dto1], " +
                                  "\r\n            T.Importe_dto1 AS [AlbaranesVentaLinea.Importe_dto1], \r" +
                                  "\n            T.Tipo_calculo_dto2 AS [AlbaranesVentaLinea.Tipo_calculo_dto" +
                                  "2], \r\n            T.Aplicacion_dto2 AS [AlbaranesVentaLinea.Aplicacion_dt" +
                                  "o2], \r\n            T.Valor_dto2 AS [AlbaranesVentaLinea.Valor_dto2], \r\n  " +
                                  "          T.Importe_dto2 AS [AlbaranesVentaLinea.Importe_dto2], \r\n       " +
                                  "     T.Tipo_calculo_comisiones AS [AlbaranesVentaLinea.Tipo_calculo_comisi" +
                                  "ones], \r\n            T.Valor_comision1 AS [AlbaranesVentaLinea.Valor_comisi" +
                                  "on1], \r\n            T.Importe_comision1 AS [AlbaranesVentaLinea.Importe_comisi" +
                                  "on1], \r\n            T.Valor_comision2 AS [AlbaranesVentaLinea.Valor_comision2" +
                                  "], \r\n            T.Importe_comision2 AS [AlbaranesVentaLinea.Importe_comision2" +
                                  "], \r\n            T.Importe_base AS [AlbaranesVentaLinea.Importe_base], " +
                                  "\r\n            T.Valor_iva AS [AlbaranesVentaLinea.Valor_iva], \r\n       " +
                                  "     T.Importe_iva AS [AlbaranesVentaLinea.Importe_iva], \r\n            T.Val" +
                                  "or_recargo AS [AlbaranesVentaLinea.Valor_recargo], \r\n            T.Import" +
                                  "e_recargo AS [AlbaranesVentaLinea.Importe_recargo], \r\n            T.Valo" +
                                  "r_irpf AS [AlbaranesVentaLinea.Valor_irpf], \r\n            T.Importe_irpf" +
                                  " AS [AlbaranesVentaLinea.Importe_irpf], \r\n            T.Importe_otros_" +
                                  "impuestos AS [AlbaranesVentaLinea.Importe_otros_impuestos], \r\n            T.Import" +
                                  "e_total_linea AS [AlbaranesVentaLinea.Importe_total_linea], \r\n            T.Cent" +
                                  "ro_analitico1 AS [AlbaranesVentaLinea.Centro_analitico1], \r\n            T.Cent" +
                                  "ro_analitico2 AS [AlbaranesVentaLinea.Centro_analitico2], \r\n            T.Codig" +
                                  "o_iva AS [AlbaranesVentaLinea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Al" +
                                  "baranesVentaLinea.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado" +
                                  " AS [AlbaranesVentaLinea.Tipo_doc_asociado], \r\n            T.Serie_doc_aso" +
                                  "ciado AS [AlbaranesVentaLinea.Serie_doc_asociado], \r\n            T.Numero_d" +
                                  "oc_asociado AS [AlbaranesVentaLinea.Numero_doc_asociado], \r\n            T.Id_d" +
                                  "oc_asociado AS [AlbaranesVentaLinea.Id_doc_asociado], \r\n            T.Cantid" +
                                  "ad_anulada AS [AlbaranesVentaLinea.Cantidad_anulada], \r\n            T.Anular_res" +
                                  "tante AS [AlbaranesVentaLinea.Anular_restante], \r\n            T.Observacion" +
                                  "es AS AlbaranesVentaLinea_Observaciones, \r\n            T.Orden AS Albaranes" +
                                  "VentaLinea_Orden, \r\n            T.Fk_cuenta_contable AS [AlbaranesVentaLi" +
                                  "nea.Fk_cuenta_contable], \r\n            T.Peso_bruto AS [AlbaranesVentaLinea.P" +
                                  "eso_bruto], \r\n            T.Peso_neto AS [AlbaranesVentaLinea.Peso_neto], " +
                                  "\r\n            T.Descripcion_dto1 AS [AlbaranesVentaLinea.Descripcion_dto1" +
                                  "], \r\n            T.Descripcion_dto2 AS [AlbaranesVentaLinea.Descripcion_dto2" +
                                  "], \r\n            T.Promocion AS AlbaranesVentaLinea_Promocion, \r\n       " +
                                  "     T.PVP AS AlbaranesVentaLinea_PVP, \r\n            T.Importe_impuestos_i" +
                                  "ncluidos AS [AlbaranesVentaLinea.Importe_impuestos_incluidos], \r\n            T" +
                                  ".Importe_neto AS [AlbaranesVentaLinea.Importe_neto], \r\n            T.Fk_ex" +
                                  "pediente AS [AlbaranesVentaLinea.Fk_expediente], \r\n            T.Serie_expe" +
                                  "diente AS [AlbaranesVentaLinea.Serie_expediente], \r\n            T.Tipo_arti" +
                                  "culo_libros AS [AlbaranesVentaLinea.Tipo_articulo_libros], \r\n            T.Numer" +
                                  "o_expediente AS [AlbaranesVentaLinea.Numero_expediente], \r\n            T.Tarifa_" +
                                  "iva_incluido AS [AlbaranesVentaLinea.Tarifa_iva_incluido], \r\n            T.Aux_c" +
                                  "odigo AS [AlbaranesVentaLinea.Aux_codigo], \r\n            T.Fk_articulo_tipo AS" +
                                  " [AlbaranesVentaLinea.Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacio" +
                                  "n AS [AlbaranesVentaLinea.Fk_articulo_agrupacion], \r\n            T.Capacidad AS " +
                                  "AlbaranesVentaLinea_Capacidad, \r\n            T.Desc_art_agrupacion AS [Albarane" +
                                  "sVentaLinea.Desc_art_agrupacion], \r\n            T.Su_referencia_doc_asociado AS " +
                                  "[AlbaranesVentaLinea.Su_referencia_doc_asociado], \r\n            T.Fecha_doc_asoc" +
                                  "iado AS [AlbaranesVentaLinea.Fecha_doc_asociado], \r\n            T.Fito_categoria" +
                                  " AS [AlbaranesVentaLinea.Fito_categoria], \r\n            T.Fito_registro AS [Alba" +
                                  "ranesVentaLinea.Fito_registro], \r\n            T.Fk_codigo_arancelario AS [Alba" +
                                  "ranesVentaLinea.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario" +
                                  " AS [AlbaranesVentaLinea.Desc_codigo_arancelario], \r\n            T.Fk_color AS [AlbaranesVentaL" +
                                  "inea.Fk_color], \r\n            T.Desc_color AS [AlbaranesVentaLinea.Desc_color], \r\n");
            // Finishes the inner projection and names its source. T is every row of the store set
            // SolrelorModelStoreContainer.AlbaranesVentaLineas, with no WHERE, join or grouping.
            // So each store row yields exactly one entity, and an empty table yields an empty
            // result. The last mapped column keeps a trailing comma because True AS _from0 follows
            // it. The derived table is closed and named T1, the name every outer constructor
            // argument uses. The store column No_mostrar_añada_en_docs is written as an escaped
            // identifier, and its ñ must be kept exactly for the name to match.
            builder.Append("            T.Grado_alcoholico AS [AlbaranesVentaLinea.Grado_alcoholico], \r\n       " +
                                  "     T.Desc_articulo_traduccion AS [AlbaranesVentaLinea.Desc_articulo_tra" +
                                  "duccion], \r\n            T.Ref_articulo_persona AS [AlbaranesVentaLinea.Ref_art" +
                                  "iculo_persona], \r\n            T.Desc_ref_articulo_persona AS [AlbaranesVentaLinea.Desc_ref_a" +
                                  "rticulo_persona], \r\n            T.Desc_unidad_breve AS [AlbaranesVentaLinea." +
                                  "Desc_unidad_breve], \r\n            T.EsFitosanitario AS AlbaranesVentaL" +
                                  "inea_EsFitosanitario, \r\n            T.Desc_do AS [AlbaranesVentaLinea." +
                                  "Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLinea.fk_do], \r\n" +
                                  "            T.Articulo_peso_neto AS [AlbaranesVentaLinea.Articulo_peso_neto" +
                                  "], \r\n            T.Tags_articulo AS [AlbaranesVentaLinea.Tags_articulo], \r\n" +
                                  "            T.Cliente_interno AS [AlbaranesVentaLinea.Cliente_interno], " +
                                  "\r\n            T.Tipo_formato AS [AlbaranesVentaLinea.Tipo_formato], \r\n      " +
                                  "      T.Cantidad_Kg AS [AlbaranesVentaLinea.Cantidad_Kg], \r\n            T.Fk_cent" +
                                  "ro AS [AlbaranesVentaLinea.Fk_centro], \r\n            T.Desc_centro AS [Albaran" +
                                  "esVentaLinea.Desc_centro], \r\n            T.Cantidad_por_bulto AS [Albaranes" +
                                  "VentaLinea.Cantidad_por_bulto], \r\n            T.No_imprimir_caducidad_doc" +
                                  "s AS [AlbaranesVentaLinea.No_imprimir_caducidad_docs], \r\n            T.Libro_t" +
                                  "ipo_mov AS [AlbaranesVentaLinea.Libro_tipo_mov], \r\n            T.Libro_num_mov " +
                                  "AS [AlbaranesVentaLinea.Libro_num_mov], \r\n            T.Libro_linea_mov AS " +
                                  "[AlbaranesVentaLinea.Libro_linea_mov], \r\n            T.Libro_Id AS [Albarane" +
                                  "sVentaLinea.Libro_Id], \r\n            T.Cantidad2 AS AlbaranesVentaLinea_C" +
                                  "antidad2, \r\n            T.Precio2 AS AlbaranesVentaLinea_Precio2, \r\n" +
                                  "            T.Tpv AS AlbaranesVentaLinea_Tpv, \r\n            T.Representante1" +
                                  " AS AlbaranesVentaLinea_Representante1, \r\n            T.Representante2 AS " +
                                  "AlbaranesVentaLinea_Representante2, \r\n            T.Forma_pago AS [Albaranes" +
                                  "VentaLinea.Forma_pago], \r\n            T.Desc_articulo_original AS [Albara" +
                                  "nesVentaLinea.Desc_articulo_original], \r\n            T.No_incluir_pesos_l" +
                                  "istados AS [AlbaranesVentaLinea.No_incluir_pesos_listados], \r\n            T" +
                                  ".Remesa_gasoil AS [AlbaranesVentaLinea.Remesa_gasoil], \r\n            T.Su_r" +
                                  "ef_cabecera AS [AlbaranesVentaLinea.Su_ref_cabecera], \r\n            T.Estad" +
                                  "o_asociado AS [AlbaranesVentaLinea.Estado_asociado], \r\n            T.Hora" +
                                  " AS AlbaranesVentaLinea_Hora, \r\n            T.Autoconsumo AS AlbaranesV" +
                                  "entaLinea_Autoconsumo, \r\n            T.Fk_art_agrup_autoconsumo AS [Alb" +
                                  "aranesVentaLinea.Fk_art_agrup_autoconsumo], \r\n            T.Desc_art_agru" +
                                  "p_autoconsumo AS [AlbaranesVentaLinea.Desc_art_agrup_autoconsumo], \r\n  " +
                                  "          T.Cantidad_litros AS [AlbaranesVentaLinea.Cantidad_litros], \r\n" +
                                  "            T.Remesado_bbva AS [AlbaranesVentaLinea.Remesado_bbva], \r\n " +
                                  "           T.Fecha_control AS [AlbaranesVentaLinea.Fecha_control], \r\n    " +
                                  "        T.Codigo_chep AS [AlbaranesVentaLinea.Codigo_chep], \r\n            T." +
                                  "Bascula AS AlbaranesVentaLinea_Bascula, \r\n            T.Clasificacion_ECO" +
                                  " AS [AlbaranesVentaLinea.Clasificacion_ECO], \r\n            T.Desc_clasificac" +
                                  "ion_Eco AS [AlbaranesVentaLinea.Desc_clasificacion_Eco], \r\n            T.Ob" +
                                  "servaciones_internas AS [AlbaranesVentaLinea.Observaciones_internas], \r\n            " +
                                  "T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLinea.No_imprimir_cant" +
                                  "_precios_componentes], \r\n            T.No_imprimir_componentes AS [Alba" +
                                  "ranesVentaLinea.No_imprimir_componentes], \r\n            T.Matricula AS Alba" +
                                  "ranesVentaLinea_Matricula, \r\n            T.Codigo_transportista AS [Albara" +
                                  "nesVentaLinea.Codigo_transportista], \r\n            T.Nombre_transportista" +
                                  " AS [AlbaranesVentaLinea.Nombre_transportista], \r\n            T.PaisEnv AS A" +
                                  "lbaranesVentaLinea_PaisEnv, \r\n            T.Pais AS AlbaranesVentaLinea" +
                                  "_Pais, \r\n            T.GTIN13 AS AlbaranesVentaLinea_GTIN13, \r\n        " +
                                  "    T.GTIN14 AS AlbaranesVentaLinea_GTIN14, \r\n            T.[No_mostrar_añ" +
                                  "ada_en_docs] AS [AlbaranesVentaLinea.No_mostrar_añada_en_docs], \r\n            T.Impo" +
                                  "rte_base_incrementado AS [AlbaranesVentaLinea.Importe_base_incrementado], \r\n" +
                                  "            T.Dias_pedido_albaran AS [AlbaranesVentaLinea.Dias_pedido_albaran], " +
                                  "\r\n            T.No_incluir_packing_list AS [AlbaranesVentaLinea.No_incluir_pack" +
                                  "ing_list], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCo" +
                                  "ntainer.AlbaranesVentaLineas AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the extent this view defines
            // ("Entities"), while the query itself reads from SolrelorModelStoreContainer. The key
            // must match that extent name exactly, since it identifies which entity set the view
            // text belongs to. ToString runs only once, after all three appends, so the value
            // holds the complete query.
            return new KeyValuePair<string, string>("Entities.AlbaranesVentaLineas", builder.ToString());
        }
    }
}
