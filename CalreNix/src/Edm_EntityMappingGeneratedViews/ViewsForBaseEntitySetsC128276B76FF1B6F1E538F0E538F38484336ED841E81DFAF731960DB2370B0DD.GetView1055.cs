/*
 * Builds the Entity SQL text of a query view that constructs
 * AgrocoopModel.AlbaranesVentaLineasReparto entities from rows of the store set
 * AlbaranesVentaLineasRepartos, and returns that text paired with the set name
 * "Entities.AlbaranesVentaLineasRepartos". The class derives from EntityViewContainer, the Entity
 * Framework base type for pre-generated mapping views. A view of this kind pairs an extent name
 * with the query that materializes it. The method keeps no state: the whole query is one constant
 * string that goes into a StringBuilder and comes back out as a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// The method is private and takes no parameters, so only members of this class can call
        /// it, and it returns the same key and the same text on every call. Nothing is cached. Each
        /// call allocates a new builder and a new string holding the full query, so a caller that
        /// wants to avoid repeating this work has to keep the result itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1055()
        {
            // The constructor argument is an initial capacity, not a maximum length. If the
            // appended text fits in 19435 characters, the single Append below needs no regrowth.
            // If the query is ever made longer, the builder enlarges itself, so editing the text
            // never requires changing this number for the result to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(19435);
            // SELECT VALUE calls the entity type's constructor, whose arguments bind to the type's
            // properties by position, not by name. Any column added, removed or reordered must
            // change the constructor list and the inner projection together. The dotted aliases
            // must stay in square brackets; without them, the dot would be parsed as member
            // access. "--" starts a comment that runs to the end of the line, so the \r\n after
            // "Constructing AlbaranesVentaLineasRepartos" must stay, or the constructor would be
            // commented out. The ñ in No_mostrar_añada_en_docs needs the source file saved in an
            // encoding that preserves it.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos\r\n        [Agr" +
                    "ocoopModel.AlbaranesVentaLineasReparto](T1.AlbaranesVentaLineasReparto_Id, T1.Alb" +
                    "aranesVentaLineasReparto_Serie, T1.AlbaranesVentaLineasReparto_Numero, T1.Albara" +
                    "nesVentaLineasReparto_Fecha, T1.[AlbaranesVentaLineasReparto.Codigo_cliente], T1" +
                    ".AlbaranesVentaLineasReparto_NombreCompleto, T1.AlbaranesVentaLineasReparto_Linea" +
                    ", T1.[AlbaranesVentaLineasReparto.Fk_articulo], T1.[AlbaranesVentaLineasReparto.A" +
                    "rticulo_descripcion], T1.[AlbaranesVentaLineasReparto.Precio_tarifa], T1.[Albaran" +
                    "esVentaLineasReparto.Precio_con_dtos_linea], T1.[AlbaranesVentaLineasReparto.No_i" +
                    "nventariable], T1.[AlbaranesVentaLineasReparto.Fk_articulo_kit], T1.[AlbaranesVen" +
                    "taLineasReparto.Linea_kit], T1.[AlbaranesVentaLineasReparto.Precio_coste_articulo" +
                    "], T1.[AlbaranesVentaLineasReparto.Precio_bruto], T1.[AlbaranesVentaLineasReparto" +
                    ".Precio_neto], T1.AlbaranesVentaLineasReparto_Bultos, T1.AlbaranesVentaLineasRepar" +
                    "to_Cantidad, T1.[AlbaranesVentaLineasReparto.Importe_bruto], T1.[AlbaranesVentaLi" +
                    "neasReparto.Imp_dto_pp], T1.[AlbaranesVentaLineasReparto.Imp_dto_esp], T1.[Albara" +
                    "nesVentaLineasReparto.Tipo_calculo_dto1], T1.[AlbaranesVentaLineasReparto.Valor_dt" +
                    "o1], T1.[AlbaranesVentaLineasReparto.Importe_dto1], T1.[AlbaranesVentaLineasRepart" +
                    "o.Tipo_calculo_dto2], T1.[AlbaranesVentaLineasReparto.Aplicacion_dto2], T1.[Albara" +
                    "nesVentaLineasReparto.Valor_dto2], T1.[AlbaranesVentaLineasReparto.Importe_dto2]," +
                    " T1.[AlbaranesVentaLineasReparto.Tipo_calculo_comisiones], T1.[AlbaranesVentaLinea" +
                    "sReparto.Valor_comision1], T1.[AlbaranesVentaLineasReparto.Importe_comision1], T1." +
                    "[AlbaranesVentaLineasReparto.Valor_comision2], T1.[AlbaranesVentaLineasReparto.Imp" +
                    "orte_comision2], T1.[AlbaranesVentaLineasReparto.Importe_base], T1.[AlbaranesVenta" +
                    "LineasReparto.Valor_iva], T1.[AlbaranesVentaLineasReparto.Importe_iva], T1.[Albara" +
                    "nesVentaLineasReparto.Valor_recargo], T1.[AlbaranesVentaLineasReparto.Importe_reca" +
                    "rgo], T1.[AlbaranesVentaLineasReparto.Valor_irpf], T1.[AlbaranesVentaLineasReparto" +
                    ".Importe_irpf], T1.[AlbaranesVentaLineasReparto.Importe_otros_impuestos], T1.[Albar" +
                    "anesVentaLineasReparto.Importe_total_linea], T1.[AlbaranesVentaLineasReparto.Centr" +
                    "o_analitico1], T1.[AlbaranesVentaLineasReparto.Centro_analitico2], T1.[AlbaranesVe" +
                    "ntaLineasReparto.Codigo_iva], T1.[AlbaranesVentaLineasReparto.Aplicacion_irpf], T1" +
                    ".[AlbaranesVentaLineasReparto.Tipo_doc_asociado], T1.[AlbaranesVentaLineasReparto." +
                    "Serie_doc_asociado], T1.[AlbaranesVentaLineasReparto.Numero_doc_asociado], T1.[Alb" +
                    "aranesVentaLineasReparto.Id_doc_asociado], T1.[AlbaranesVentaLineasReparto.Cantida" +
                    "d_anulada], T1.[AlbaranesVentaLineasReparto.Anular_restante], T1.AlbaranesVentaLin" +
                    "easReparto_Observaciones, T1.AlbaranesVentaLineasReparto_Orden, T1.[AlbaranesVenta" +
                    "LineasReparto.Fk_cuenta_contable], T1.[AlbaranesVentaLineasReparto.Peso_bruto], T1" +
                    ".[AlbaranesVentaLineasReparto.Peso_neto], T1.[AlbaranesVentaLineasReparto.Descripc" +
                    "ion_dto1], T1.[AlbaranesVentaLineasReparto.Descripcion_dto2], T1.AlbaranesVentaLin" +
                    "easReparto_Promocion, T1.AlbaranesVentaLineasReparto_PVP, T1.[AlbaranesVentaLinea" +
                    "sReparto.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineasReparto.Importe_ne" +
                    "to], T1.[AlbaranesVentaLineasReparto.Fk_expediente], T1.[AlbaranesVentaLineasRepar" +
                    "to.Serie_expediente], T1.[AlbaranesVentaLineasReparto.Tipo_articulo_libros], T1.[A" +
                    "lbaranesVentaLineasReparto.Numero_expediente], T1.[AlbaranesVentaLineasReparto.Tar" +
                    "ifa_iva_incluido], T1.[AlbaranesVentaLineasReparto.Aux_codigo], T1.[AlbaranesVenta" +
                    "LineasReparto.Fk_articulo_tipo], T1.[AlbaranesVentaLineasReparto.Fk_articulo_agrup" +
                    "acion], T1.AlbaranesVentaLineasReparto_Capacidad, T1.[AlbaranesVentaLineasReparto.D" +
                    "esc_art_agrupacion], T1.[AlbaranesVentaLineasReparto.Su_referencia_doc_asociado], " +
                    "T1.[AlbaranesVentaLineasReparto.Fecha_doc_asociado], T1.[AlbaranesVentaLineasRepar" +
                    "to.Fito_categoria], T1.[AlbaranesVentaLineasReparto.Fito_registro], T1.[Albaranes" +
                    "VentaLineasReparto.Fk_codigo_arancelario], T1.[AlbaranesVentaLineasReparto.Desc_co" +
                    "digo_arancelario], T1.[AlbaranesVentaLineasReparto.Fk_color], T1.[AlbaranesVentaLi" +
                    "neasReparto.Desc_color], T1.[AlbaranesVentaLineasReparto.Grado_alcoholico], T1.[Al" +
                    "baranesVentaLineasReparto.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasRepar" +
                    "to.Ref_articulo_persona], T1.[AlbaranesVentaLineasReparto.Desc_ref_articulo_perso" +
                    "na], T1.[AlbaranesVentaLineasReparto.Desc_unidad_breve], T1.AlbaranesVentaLineasRep" +
                    "arto_EsFitosanitario, T1.[AlbaranesVentaLineasReparto.Desc_do], T1.[AlbaranesVenta" +
                    "LineasReparto.fk_do], T1.[AlbaranesVentaLineasReparto.Id_reparto], T1.[AlbaranesVen" +
                    "taLineasReparto.Fk_codigo_reparto], T1.AlbaranesVentaLineasReparto_ImporteReparto," +
                    " T1.[AlbaranesVentaLineasReparto.Desc_reparto], T1.[AlbaranesVentaLineasReparto.Fk_" +
                    "tipo_reparto], T1.[AlbaranesVentaLineasReparto.Desc_tipo_reparto], T1.[AlbaranesVen" +
                    "taLineasReparto.Articulo_peso_neto], T1.[AlbaranesVentaLineasReparto.Tags_articulo]" +
                    ", T1.[AlbaranesVentaLineasReparto.Cliente_interno], T1.[AlbaranesVentaLineasReparto" +
                    ".Tipo_formato], T1.[AlbaranesVentaLineasReparto.Cantidad_Kg], T1.[AlbaranesVentaLin" +
                    "easReparto.Fk_centro], T1.[AlbaranesVentaLineasReparto.Desc_centro], T1.[AlbaranesV" +
                    "entaLineasReparto.Cantidad_por_bulto], T1.[AlbaranesVentaLineasReparto.Codigo_datis" +
                    "a], T1.[AlbaranesVentaLineasReparto.No_imprimir_caducidad_docs], T1.[AlbaranesVent" +
                    "aLineasReparto.Libro_tipo_mov], T1.[AlbaranesVentaLineasReparto.Libro_num_mov], T1" +
                    ".[AlbaranesVentaLineasReparto.Libro_linea_mov], T1.[AlbaranesVentaLineasReparto.Li" +
                    "bro_Id], T1.AlbaranesVentaLineasReparto_Cantidad2, T1.AlbaranesVentaLineasReparto_P" +
                    "recio2, T1.AlbaranesVentaLineasReparto_Tpv, T1.AlbaranesVentaLineasReparto_Represen" +
                    "tante1, T1.AlbaranesVentaLineasReparto_Representante2, T1.[AlbaranesVentaLineasRepa" +
                    "rto.Forma_pago], T1.[AlbaranesVentaLineasReparto.Desc_articulo_original], T1.[Alba" +
                    "ranesVentaLineasReparto.No_incluir_pesos_listados], T1.[AlbaranesVentaLineasRepart" +
                    "o.Remesa_gasoil], T1.[AlbaranesVentaLineasReparto.Su_ref_cabecera], T1.[AlbaranesV" +
                    "entaLineasReparto.Estado_asociado], T1.AlbaranesVentaLineasReparto_Hora, T1.Albaran" +
                    "esVentaLineasReparto_Autoconsumo, T1.[AlbaranesVentaLineasReparto.Fk_art_agrup_aut" +
                    "oconsumo], T1.[AlbaranesVentaLineasReparto.Desc_art_agrup_autoconsumo], T1.[Albaran" +
                    "esVentaLineasReparto.Cantidad_litros], T1.[AlbaranesVentaLineasReparto.Remesado_bb" +
                    "va], T1.[AlbaranesVentaLineasReparto.Fecha_control], T1.[AlbaranesVentaLineasRepart" +
                    "o.Codigo_chep], T1.AlbaranesVentaLineasReparto_Bascula, T1.[AlbaranesVentaLineasRep" +
                    "arto.Clasificacion_ECO], T1.[AlbaranesVentaLineasReparto.Desc_clasificacion_Eco], T" +
                    "1.[AlbaranesVentaLineasReparto.Observaciones_internas], T1.[AlbaranesVentaLineasRep" +
                    "arto.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasReparto.No_impr" +
                    "imir_componentes], T1.AlbaranesVentaLineasReparto_Matricula, T1.[AlbaranesVentaLine" +
                    "asReparto.Codigo_transportista], T1.[AlbaranesVentaLineasReparto.Nombre_transportis" +
                    "ta], T1.AlbaranesVentaLineasReparto_PaisEnv, T1.AlbaranesVentaLineasReparto_Pais, " +
                    "T1.AlbaranesVentaLineasReparto_GTIN13, T1.AlbaranesVentaLineasReparto_GTIN14, T1.[" +
                    "AlbaranesVentaLineasReparto.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineasReparto.Importe_base_incrementa" +
                    "do], T1.[AlbaranesVentaLineasReparto.Dias_pedido_albaran], T1.[AlbaranesVentaLinea" +
                    "sReparto.No_incluir_packing_list], T1.[AlbaranesVentaLineasReparto.Dif_precio_tari" +
                    "fa], T1.AlbaranesVentaLineasReparto_ContenidoNeto)\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS AlbaranesVentaLineasReparto_Id, \r\n            T.Serie AS AlbaranesVentaL" +
                    "ineasReparto_Serie, \r\n            T.Numero AS AlbaranesVentaLineasReparto_Numero, \r\n      " +
                    "      T.Fecha AS AlbaranesVentaLineasReparto_Fecha, \r\n            T.Codigo_cliente AS [Al" +
                    "baranesVentaLineasReparto.Codigo_cliente], \r\n            T.NombreCompleto AS AlbaranesVentaL" +
                    "ineasReparto_NombreCompleto, \r\n            T.Linea AS AlbaranesVentaLineasReparto_Linea, \r\n" +
                    "            T.Fk_articulo AS [AlbaranesVentaLineasReparto.Fk_articulo], \r\n            T.Arti" +
                    "culo_descripcion AS [AlbaranesVentaLineasReparto.Articulo_descripcion], \r\n            T.Precio" +
                    "_tarifa AS [AlbaranesVentaLineasReparto.Precio_tarifa], \r\n            T.Precio_con_dtos_line" +
                    "a AS [AlbaranesVentaLineasReparto.Precio_con_dtos_linea], \r\n            T.No_inventariable AS" +
                    " [AlbaranesVentaLineasReparto.No_inventariable], \r\n            T.Fk_articulo_kit AS [Albaran" +
                    "esVentaLineasReparto.Fk_articulo_kit], \r\n            T.Linea_kit AS [AlbaranesVentaLineasRepa" +
                    "rto.Linea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesVentaLineasReparto.Precio_" +
                    "coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesVentaLineasReparto.Precio_bruto], " +
                    "\r\n            T.Precio_neto AS [AlbaranesVentaLineasReparto.Precio_neto], \r\n            T.Bul" +
                    "tos AS AlbaranesVentaLineasReparto_Bultos, \r\n            T.Cantidad AS AlbaranesVentaLineasRepart" +
                    "o_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesVentaLineasReparto.Importe_bruto], \r\n  " +
                    "          T.Imp_dto_pp AS [AlbaranesVentaLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_esp A" +
                    "S [AlbaranesVentaLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesVen" +
                    "taLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [AlbaranesVentaLineasRepar" +
                    "to.Valor_dto1], \r\n            T.Importe_dto1 AS [AlbaranesVentaLineasReparto.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineasReparto.Tipo_calculo_dto2], \r\n         " +
                    "   T.Aplicacion_dto2 AS [AlbaranesVentaLineasReparto.Aplicacion_dto2], \r\n            T.Valor_dto" +
                    "2 AS [AlbaranesVentaLineasReparto.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesVent" +
                    "aLineasReparto.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineas" +
                    "Reparto.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesVentaLineasRep" +
                    "arto.Valor_comision1], \r\n            T.Importe_comision1 AS [AlbaranesVentaLineasReparto.Impo" +
                    "rte_comision1], \r\n            T.Valor_comision2 AS [AlbaranesVentaLineasReparto.Valor_comis" +
                    "ion2], \r\n            T.Importe_comision2 AS [AlbaranesVentaLineasReparto.Importe_comision2" +
                    "], \r\n            T.Importe_base AS [AlbaranesVentaLineasReparto.Importe_base], \r\n            T." +
                    "Valor_iva AS [AlbaranesVentaLineasReparto.Valor_iva], \r\n            T.Importe_iva AS [Albaranes" +
                    "VentaLineasReparto.Importe_iva], \r\n            T.Valor_recargo AS [AlbaranesVentaLineasRepart" +
                    "o.Valor_recargo], \r\n            T.Importe_recargo AS [AlbaranesVentaLineasReparto.Importe_recar" +
                    "go], \r\n            T.Valor_irpf AS [AlbaranesVentaLineasReparto.Valor_irpf], \r\n            T.I" +
                    "mporte_irpf AS [AlbaranesVentaLineasReparto.Importe_irpf], \r\n            T.Importe_otros_imp" +
                    "uestos AS [AlbaranesVentaLineasReparto.Importe_otros_impuestos], \r\n            T.Importe_total" +
                    "_linea AS [AlbaranesVentaLineasReparto.Importe_total_linea], \r\n            T.Centro_analitico" +
                    "1 AS [AlbaranesVentaLineasReparto.Centro_analitico1], \r\n            T.Centro_analitico2 AS [A" +
                    "lbaranesVentaLineasReparto.Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesVentaL" +
                    "ineasReparto.Codigo_iva], \r\n            T.Aplicacion_irpf AS [AlbaranesVentaLineasReparto.Aplic" +
                    "acion_irpf], \r\n            T.Tipo_doc_asociado AS [AlbaranesVentaLineasReparto.Tipo_doc_asoc" +
                    "iado], \r\n            T.Serie_doc_asociado AS [AlbaranesVentaLineasReparto.Serie_doc_asociado]" +
                    ", \r\n            T.Numero_doc_asociado AS [AlbaranesVentaLineasReparto.Numero_doc_asociado], \r" +
                    "\n            T.Id_doc_asociado AS [AlbaranesVentaLineasReparto.Id_doc_asociado], \r\n            " +
                    "T.Cantidad_anulada AS [AlbaranesVentaLineasReparto.Cantidad_anulada], \r\n            T.Anular_r" +
                    "estante AS [AlbaranesVentaLineasReparto.Anular_restante], \r\n            T.Observaciones AS " +
                    "AlbaranesVentaLineasReparto_Observaciones, \r\n            T.Orden AS AlbaranesVentaLineasReparto_O" +
                    "rden, \r\n            T.Fk_cuenta_contable AS [AlbaranesVentaLineasReparto.Fk_cuenta_contable], \r\n   " +
                    "         T.Peso_bruto AS [AlbaranesVentaLineasReparto.Peso_bruto], \r\n            T.Peso_neto AS " +
                    "[AlbaranesVentaLineasReparto.Peso_neto], \r\n            T.Descripcion_dto1 AS [AlbaranesVentaLi" +
                    "neasReparto.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [AlbaranesVentaLineasRepa" +
                    "rto.Descripcion_dto2], \r\n            T.Promocion AS AlbaranesVentaLineasReparto_Promocion, \r\n    " +
                    "        T.PVP AS AlbaranesVentaLineasReparto_PVP, \r\n            T.Importe_impuestos_incluido" +
                    "s AS [AlbaranesVentaLineasReparto.Importe_impuestos_incluidos], \r\n            T.Importe_neto A" +
                    "S [AlbaranesVentaLineasReparto.Importe_neto], \r\n            T.Fk_expediente AS [AlbaranesVentaL" +
                    "ineasReparto.Fk_expediente], \r\n            T.Serie_expediente AS [AlbaranesVentaLineasReparto" +
                    ".Serie_expediente], \r\n            T.Tipo_articulo_libros AS [AlbaranesVentaLineasReparto.Ti" +
                    "po_articulo_libros], \r\n            T.Numero_expediente AS [AlbaranesVentaLineasReparto.Num" +
                    "ero_expediente], \r\n            T.Tarifa_iva_incluido AS [AlbaranesVentaLineasReparto.Tarifa_" +
                    "iva_incluido], \r\n            T.Aux_codigo AS [AlbaranesVentaLineasReparto.Aux_codigo], \r\n" +
                    "            T.Fk_articulo_tipo AS [AlbaranesVentaLineasReparto.Fk_articulo_tipo], \r\n            " +
                    "T.Fk_articulo_agrupacion AS [AlbaranesVentaLineasReparto.Fk_articulo_agrupacion], \r\n            " +
                    "T.Capacidad AS AlbaranesVentaLineasReparto_Capacidad, \r\n            T.Desc_art_agrupacion AS [" +
                    "AlbaranesVentaLineasReparto.Desc_art_agrupacion], \r\n            T.Su_referencia_doc_asociado" +
                    " AS [AlbaranesVentaLineasReparto.Su_referencia_doc_asociado], \r\n            T.Fecha_doc_asociad" +
                    "o AS [AlbaranesVentaLineasReparto.Fecha_doc_asociado], \r\n            T.Fito_categoria AS [Alb" +
                    "aranesVentaLineasReparto.Fito_categoria], \r\n            T.Fito_registro AS [AlbaranesVentaLin" +
                    "easReparto.Fito_registro], \r\n            T.Fk_codigo_arancelario AS [AlbaranesVentaLineasRepa" +
                    "rto.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario AS [AlbaranesVentaLineasRe" +
                    "parto.Desc_codigo_arancelario], \r\n            T.Fk_color AS [AlbaranesVentaLineasReparto.Fk_col" +
                    "or], \r\n            T.Desc_color AS [AlbaranesVentaLineasReparto.Desc_color], \r\n            T." +
                    "Grado_alcoholico AS [AlbaranesVentaLineasReparto.Grado_alcoholico], \r\n            T.Desc_artic" +
                    "ulo_traduccion AS [AlbaranesVentaLineasReparto.Desc_articulo_traduccion], \r\n            T.Ref_art" +
                    "iculo_persona AS [AlbaranesVentaLineasReparto.Ref_articulo_persona], \r\n            T.Desc_ref_ar" +
                    "ticulo_persona AS [AlbaranesVentaLineasReparto.Desc_ref_articulo_persona], \r\n            T.Desc" +
                    "_unidad_breve AS [AlbaranesVentaLineasReparto.Desc_unidad_breve], \r\n            T.EsFitosanita" +
                    "rio AS AlbaranesVentaLineasReparto_EsFitosanitario, \r\n            T.Desc_do AS [AlbaranesVenta" +
                    "LineasReparto.Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLineasReparto.fk_do], \r\n   " +
                    "         T.Id_reparto AS [AlbaranesVentaLineasReparto.Id_reparto], \r\n            T.Fk_codigo_reparto" +
                    " AS [AlbaranesVentaLineasReparto.Fk_codigo_reparto], \r\n            T.ImporteReparto AS Albaran" +
                    "esVentaLineasReparto_ImporteReparto, \r\n            T.Desc_reparto AS [AlbaranesVentaLineasRepar" +
                    "to.Desc_reparto], \r\n            T.Fk_tipo_reparto AS [AlbaranesVentaLineasReparto.Fk_tipo_rep" +
                    "arto], \r\n            T.Desc_tipo_reparto AS [AlbaranesVentaLineasReparto.Desc_tipo_reparto], \r\n" +
                    "            T.Articulo_peso_neto AS [AlbaranesVentaLineasReparto.Articulo_peso_neto], \r\n            " +
                    "T.Tags_articulo AS [AlbaranesVentaLineasReparto.Tags_articulo], \r\n            T.Cliente_intern" +
                    "o AS [AlbaranesVentaLineasReparto.Cliente_interno], \r\n            T.Tipo_formato AS [AlbaranesV" +
                    "entaLineasReparto.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesVentaLineasReparto." +
                    "Cantidad_Kg], \r\n            T.Fk_centro AS [AlbaranesVentaLineasReparto.Fk_centro], \r\n            " +
                    "T.Desc_centro AS [AlbaranesVentaLineasReparto.Desc_centro], \r\n            T.Cantidad_por_bulto" +
                    " AS [AlbaranesVentaLineasReparto.Cantidad_por_bulto], \r\n            T.Codigo_alralia AS [Albara" +
                    "nesVentaLineasReparto.Codigo_alralia], \r\n            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLi" +
                    "neasReparto.No_imprimir_caducidad_docs], \r\n            T.Libro_tipo_mov AS [AlbaranesVentaLine" +
                    "asReparto.Libro_tipo_mov], \r\n            T.Libro_num_mov AS [AlbaranesVentaLineasReparto.Libro" +
                    "_num_mov], \r\n            T.Libro_linea_mov AS [AlbaranesVentaLineasReparto.Libro_linea_mov], \r" +
                    "\n            T.Libro_Id AS [AlbaranesVentaLineasReparto.Libro_Id], \r\n            T.Cantidad2 AS Al" +
                    "baranesVentaLineasReparto_Cantidad2, \r\n            T.Precio2 AS AlbaranesVentaLineasReparto_Pr" +
                    "ecio2, \r\n            T.Tpv AS AlbaranesVentaLineasReparto_Tpv, \r\n            T.Representante1" +
                    " AS AlbaranesVentaLineasReparto_Representante1, \r\n            T.Representante2 AS AlbaranesV" +
                    "entaLineasReparto_Representante2, \r\n            T.Forma_pago AS [AlbaranesVentaLineasReparto" +
                    ".Forma_pago], \r\n            T.Desc_articulo_original AS [AlbaranesVentaLineasReparto.Des" +
                    "c_articulo_original], \r\n            T.No_incluir_pesos_listados AS [AlbaranesVentaLineasRepar" +
                    "to.No_incluir_pesos_listados], \r\n            T.Remesa_gasoil AS [AlbaranesVentaLineasReparto." +
                    "Remesa_gasoil], \r\n            T.Su_ref_cabecera AS [AlbaranesVentaLineasReparto.Su_ref_cabece" +
                    "ra], \r\n            T.Estado_asociado AS [AlbaranesVentaLineasReparto.Estado_asociado], \r\n          " +
                    "  T.Hora AS AlbaranesVentaLineasReparto_Hora, \r\n            T.Autoconsumo AS AlbaranesVentaLin" +
                    "easReparto_Autoconsumo, \r\n            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLineasReparto" +
                    ".Fk_art_agrup_autoconsumo], \r\n            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLinea" +
                    "sReparto.Desc_art_agrup_autoconsumo], \r\n            T.Cantidad_litros AS [AlbaranesVentaLin" +
                    "easReparto.Cantidad_litros], \r\n            T.Remesado_bbva AS [AlbaranesVentaLineasReparto.Re" +
                    "mesado_bbva], \r\n            T.Fecha_control AS [AlbaranesVentaLineasReparto.Fecha_control], " +
                    "\r\n            T.Codigo_chep AS [AlbaranesVentaLineasReparto.Codigo_chep], \r\n            T.Bascul" +
                    "a AS AlbaranesVentaLineasReparto_Bascula, \r\n            T.Clasificacion_ECO AS [AlbaranesVent" +
                    "aLineasReparto.Clasificacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesVentaLi" +
                    "neasReparto.Desc_clasificacion_Eco], \r\n            T.Observaciones_internas AS [AlbaranesVenta" +
                    "LineasReparto.Observaciones_internas], \r\n            T.No_imprimir_cant_precios_componentes A" +
                    "S [AlbaranesVentaLineasReparto.No_imprimir_cant_precios_componentes], \r\n            T.No_imprim" +
                    "ir_componentes AS [AlbaranesVentaLineasReparto.No_imprimir_componentes], \r\n            T.Matric" +
                    "ula AS AlbaranesVentaLineasReparto_Matricula, \r\n            T.Codigo_transportista AS [Albaran" +
                    "esVentaLineasReparto.Codigo_transportista], \r\n            T.Nombre_transportista AS [AlbaranesV" +
                    "entaLineasReparto.Nombre_transportista], \r\n            T.PaisEnv AS AlbaranesVentaLineasRepart" +
                    "o_PaisEnv, \r\n            T.Pais AS AlbaranesVentaLineasReparto_Pais, \r\n            T.GTIN13" +
                    " AS AlbaranesVentaLineasReparto_GTIN13, \r\n            T.GTIN14 AS AlbaranesVentaLineasReparto_" +
                    "GTIN14, \r\n            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLineasReparto.No_mostr" +
                    "ar_añada_en_docs], \r\n            T.Importe_base_incrementado AS [AlbaranesVentaLineasReparto" +
                    ".Importe_base_incrementado], \r\n            T.Dias_pedido_albaran AS [AlbaranesVentaLineasRepart" +
                    "o.Dias_pedido_albaran], \r\n            T.No_incluir_packing_list AS [AlbaranesVentaLineasReparto" +
                    ".No_incluir_packing_list], \r\n            T.Dif_precio_tarifa AS [AlbaranesVentaLineasReparto.Di" +
                    "f_precio_tarifa], \r\n            T.ContenidoNeto AS AlbaranesVentaLineasReparto_ContenidoNeto, " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.AlbaranesVentaLinea" +
                    "sRepartos AS T\r\n    ) AS T1");
            // ToString copies the builder's contents into a new string, so the builder is not
            // referenced after the method returns. KeyValuePair is a struct, so the pair is
            // returned by value. The key is the container-qualified set name this view answers
            // for, and the value is the full query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesVentaLineasRepartos", builder.ToString());
        }
    }
}
