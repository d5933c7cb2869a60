/*
 * Supplies two Entity SQL mapping views as key/value pairs: the key names an entity set and the
 * value is the query text that produces that set. GetView1115 reads the store set
 * FacturasVentaLineas and builds conceptual FacturasVentaLinea instances for
 * Entities.FacturasVentaLineas. GetView1116 works the other way, reading the conceptual
 * V_PresVentaLineas set to build store rows. The two methods share no state: each fills its own
 * StringBuilder and returns a new pair, so they can be called in any order or more than once with
 * the same result. The class derives from EntityViewContainer in System.Data.Mapping, the Entity
 * Framework type that carries such prepared views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    

    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view that turns each row of the store set
        /// SolrelorModelStoreContainer.FacturasVentaLineas into a conceptual FacturasVentaLinea.
        /// The inner SELECT gives every store column an alias, and the outer SELECT VALUE passes
        /// those aliases to the type constructor. There is no filter, join or computed value, so
        /// each store row yields exactly one entity, and an empty table yields an empty set. The
        /// store column No_mostrar_añada_en_docs is written in brackets inside the query, and its
        /// name must keep the ñ exactly as it is.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1115()
        {
            // 15707 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows, and if it is shorter, the extra room stays unused. Editing the query
            // therefore needs no change here to stay correct; a value that is too small only costs
            // an extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15707);
            // Entity SQL type constructors take their arguments by position, so the T1 references
            // must follow the property order of SolrelorModel.FacturasVentaLinea. For example, the
            // second argument, T1.[FacturasVentaLinea.Codigo_cliente], comes from T.Codigo_cliente
            // in the inner SELECT and fills the second property. Aliases that contain a dot must
            // stay in brackets, because an unbracketed dot would be read as member access; aliases
            // joined with an underscore need no brackets. The \r\n sequences and the -- text only
            // lay out the query, since Entity SQL ignores whitespace and line comments. To add a
            // column, add it both to the inner list and to the constructor, in matching positions.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineas\r\n        [SolrelorModel" +
                    ".FacturasVentaLinea](T1.FacturasVentaLinea_Fecha, T1.[FacturasVentaLinea.Codigo_cl" +
                    "iente], T1.FacturasVentaLinea_NombreCompleto, T1.FacturasVentaLinea_Id, T1.Factu" +
                    "rasVentaLinea_Serie, T1.FacturasVentaLinea_Numero, T1.FacturasVentaLinea_Linea, " +
                    "T1.FacturasVentaLinea_Articulo, T1.[FacturasVentaLinea.Articulo_descripcion], T1" +
                    ".[FacturasVentaLinea.No_inventariable], T1.[FacturasVentaLinea.Articulo_kit], T1" +
                    ".[FacturasVentaLinea.Linea_kit], T1.[FacturasVentaLinea.Precio_tarifa], T1.[Fact" +
                    "urasVentaLinea.Precio_con_dtos_linea], T1.[FacturasVentaLinea.Precio_coste_artic" +
                    "ulo], T1.[FacturasVentaLinea.Precio_bruto], T1.[FacturasVentaLinea.Precio_neto]," +
                    " T1.FacturasVentaLinea_Bultos, T1.FacturasVentaLinea_Cantidad, T1.[FacturasVenta" +
                    "Linea.Importe_bruto], T1.[FacturasVentaLinea.Imp_dto_pp], T1.[FacturasVentaLinea" +
                    ".Imp_dto_esp], T1.[FacturasVentaLinea.Tipo_calculo_dto1], T1.[FacturasVentaLinea" +
                    ".Valor_dto1], T1.[FacturasVentaLinea.Importe_dto1], T1.[FacturasVentaLinea.Tipo_" +
                    "calculo_dto2], T1.[FacturasVentaLinea.Aplicacion_dto2], T1.[FacturasVentaLinea.V" +
                    "alor_dto2], T1.[FacturasVentaLinea.Importe_dto2], T1.[FacturasVentaLinea.Tipo_ca" +
                    "lculo_comisiones], T1.[FacturasVentaLinea.Valor_comision1], T1.[FacturasVentaLin" +
                    "ea.Importe_comision1], T1.[FacturasVentaLinea.Valor_comision2], T1.[FacturasVent" +
                    "aLinea.Importe_comision2], T1.[FacturasVentaLinea.Importe_base], T1.[FacturasVen" +
                    "taLinea.Valor_iva], T1.[FacturasVentaLinea.Importe_iva], T1.[FacturasVentaLinea." +
                    "Valor_recargo], T1.[FacturasVentaLinea.Importe_recargo], T1.[FacturasVentaLinea." +
                    "Valor_irpf], T1.[FacturasVentaLinea.Importe_irpf], T1.[FacturasVentaLinea.Import" +
                    "e_otros_impuestos], T1.[FacturasVentaLinea.Importe_total_linea], T1.[FacturasVen" +
                    "taLinea.Centro_analitico1], T1.[FacturasVentaLinea.Centro_analitico2], T1.[Factu" +
                    "rasVentaLinea.Codigo_iva], T1.[FacturasVentaLinea.Aplicacion_irpf], T1.[Facturas" +
                    "VentaLinea.Tipo_doc_asociado], T1.[FacturasVentaLinea.Serie_doc_asociado], T1.[F" +
                    "acturasVentaLinea.Numero_doc_asociado], T1.[FacturasVentaLinea.Id_doc_asociado]," +
                    " T1.[FacturasVentaLinea.Cantidad_anulada], T1.[FacturasVentaLinea.Anular_restant" +
                    "e], T1.FacturasVentaLinea_Observaciones, T1.[FacturasVentaLinea.Fk_cuenta_contab" +
                    "le], T1.FacturasVentaLinea_Orden, T1.[FacturasVentaLinea.Peso_bruto], T1.[Factur" +
                    "asVentaLinea.Peso_neto], T1.[FacturasVentaLinea.Descripcion_dto1], T1.[FacturasV" +
                    "entaLinea.Descripcion_dto2], T1.FacturasVentaLinea_Promocion, T1.FacturasVentaLi" +
                    "nea_PVP, T1.[FacturasVentaLinea.Importe_impuestos_incluidos], T1.[FacturasVentaL" +
                    "inea.Importe_neto], T1.[FacturasVentaLinea.Fk_expediente], T1.[FacturasVentaLine" +
                    "a.Serie_expediente], T1.[FacturasVentaLinea.Numero_expediente], T1.[FacturasVent" +
                    "aLinea.Tarifa_iva_incluido], T1.[FacturasVentaLinea.Num_pales], T1.[FacturasVent" +
                    "aLinea.Num_pisos_pale], T1.[FacturasVentaLinea.Fk_codigo_arancelario], T1.[Factu" +
                    "rasVentaLinea.Desc_codigo_arancelario], T1.[FacturasVentaLinea.Fk_color], T1.[Fa" +
                    "cturasVentaLinea.Desc_color], T1.[FacturasVentaLinea.Grado_alcoholico], T1.[Fact" +
                    "urasVentaLinea.Aux_codigo], T1.[FacturasVentaLinea.Fk_articulo_tipo], T1.[Factur" +
                    "asVentaLinea.Cantidad_por_bulto], T1.[FacturasVentaLinea.Fk_articulo_agrupacion]" +
                    ", T1.[FacturasVentaLinea.Desc_articulo_agrupacion], T1.[FacturasVentaLinea.Su_re" +
                    "ferencia_doc_asociado], T1.FacturasVentaLinea_Capacidad, T1.[FacturasVentaLinea." +
                    "Fecha_doc_asociado], T1.[FacturasVentaLinea.Codigo_secundario], T1.[FacturasVent" +
                    "aLinea.Fito_categoria], T1.[FacturasVentaLinea.Fito_registro], T1.[FacturasVenta" +
                    "Linea.Desc_articulo_traduccion], T1.[FacturasVentaLinea.Ref_articulo_persona], T" +
                    "1.[FacturasVentaLinea.Desc_ref_articulo_persona], T1.[FacturasVentaLinea.Desc_un" +
                    "idad_breve], T1.FacturasVentaLinea_EsFitosanitario, T1.[FacturasVentaLinea.Repar" +
                    "to_completo], T1.[FacturasVentaLinea.Desc_do], T1.[FacturasVentaLinea.Fk_do], T1" +
                    ".[FacturasVentaLinea.Expediente_serie], T1.[FacturasVentaLinea.Expediente_numero" +
                    "], T1.[FacturasVentaLinea.No_imprimir_caducidad_docs], T1.FacturasVentaLinea_Can" +
                    "tidad2, T1.FacturasVentaLinea_Precio2, T1.FacturasVentaLinea_Representante1, T1." +
                    "FacturasVentaLinea_Representante2, T1.[FacturasVentaLinea.Desc_articulo_original" +
                    "], T1.[FacturasVentaLinea.Forma_pago], T1.[FacturasVentaLinea.No_incluir_pesos_l" +
                    "istados], T1.FacturasVentaLinea_Notas, T1.[FacturasVentaLinea.Notas_internas], T" +
                    "1.[FacturasVentaLinea.Autoconsumo0_excedido1], T1.[FacturasVentaLinea.Fk_art_agr" +
                    "up_autoconsumo], T1.[FacturasVentaLinea.Desc_art_agrup_autoconsumo], T1.[Factura" +
                    "sVentaLinea.Cantidad_litros], T1.[FacturasVentaLinea.Cantidad_Kg], T1.[FacturasV" +
                    "entaLinea.Id_cabecera], T1.[FacturasVentaLinea.Id_validacion1], T1.[FacturasVent" +
                    "aLinea.Id_validacion2], T1.[FacturasVentaLinea.Fk_campana], T1.[FacturasVentaLin" +
                    "ea.Clasificacion_ECO], T1.[FacturasVentaLinea.Desc_clasificacion_Eco], T1.[Factu" +
                    "rasVentaLinea.Observaciones_internas], T1.[FacturasVentaLinea.Desc_cuenta_contab" +
                    "le], T1.[FacturasVentaLinea.Su_referencia], T1.[FacturasVentaLinea.Articulo_peso" +
                    "_neto], T1.[FacturasVentaLinea.Desc_serie], T1.[FacturasVentaLinea.Fk_centro], T" +
                    "1.[FacturasVentaLinea.Desc_centro], T1.[FacturasVentaLinea.No_imprimir_cant_prec" +
                    "ios_componentes], T1.[FacturasVentaLinea.No_imprimir_componentes], T1.FacturasVe" +
                    "ntaLinea_Pais, T1.[FacturasVentaLinea.Fis_municipio], T1.[FacturasVentaLinea.Fis" +
                    "_provincia], T1.FacturasVentaLinea_PaisEnv, T1.[FacturasVentaLinea.Persona_telef" +
                    "ono1], T1.[FacturasVentaLinea.Persona_email1], T1.[FacturasVentaLinea.Tipo_ident" +
                    "ificacion_cliente], T1.[FacturasVentaLinea.Identificacion_cliente], T1.[Facturas" +
                    "VentaLinea.No_mostrar_añada_en_docs], T1.[FacturasVentaLinea.Importe_base_increm" +
                    "entado], T1.[FacturasVentaLinea.Dif_precio_tarifa])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Fecha AS FacturasVentaLinea_Fecha, \r\n            T.Codigo_client" +
                    "e AS [FacturasVentaLinea.Codigo_cliente], \r\n            T.NombreCompleto AS Fact" +
                    "urasVentaLinea_NombreCompleto, \r\n            T.Id AS FacturasVentaLinea_Id, \r\n  " +
                    "          T.Serie AS FacturasVentaLinea_Serie, \r\n            T.Numero AS Factura" +
                    "sVentaLinea_Numero, \r\n            T.Linea AS FacturasVentaLinea_Linea, \r\n       " +
                    "     T.Articulo AS FacturasVentaLinea_Articulo, \r\n            T.Articulo_descrip" +
                    "cion AS [FacturasVentaLinea.Articulo_descripcion], \r\n            T.No_inventaria" +
                    "ble AS [FacturasVentaLinea.No_inventariable], \r\n            T.Articulo_kit AS [F" +
                    "acturasVentaLinea.Articulo_kit], \r\n            T.Linea_kit AS [FacturasVentaLine" +
                    "a.Linea_kit], \r\n            T.Precio_tarifa AS [FacturasVentaLinea.Precio_tarifa" +
                    "], \r\n            T.Precio_con_dtos_linea AS [FacturasVentaLinea.Precio_con_dtos_" +
                    "linea], \r\n            T.Precio_coste_articulo AS [FacturasVentaLinea.Precio_cost" +
                    "e_articulo], \r\n            T.Precio_bruto AS [FacturasVentaLinea.Precio_bruto], " +
                    "\r\n            T.Precio_neto AS [FacturasVentaLinea.Precio_neto], \r\n            T" +
                    ".Bultos AS FacturasVentaLinea_Bultos, \r\n            T.Cantidad AS FacturasVentaL" +
                    "inea_Cantidad, \r\n            T.Importe_bruto AS [FacturasVentaLinea.Importe_brut" +
                    "o], \r\n            T.Imp_dto_pp AS [FacturasVentaLinea.Imp_dto_pp], \r\n           " +
                    " T.Imp_dto_esp AS [FacturasVentaLinea.Imp_dto_esp], \r\n            T.Tipo_calculo" +
                    "_dto1 AS [FacturasVentaLinea.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [" +
                    "FacturasVentaLinea.Valor_dto1], \r\n            T.Importe_dto1 AS [FacturasVentaLi" +
                    "nea.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [FacturasVentaLinea.Tipo" +
                    "_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [FacturasVentaLinea.Aplicacio" +
                    "n_dto2], \r\n            T.Valor_dto2 AS [FacturasVentaLinea.Valor_dto2], \r\n      " +
                    "      T.Importe_dto2 AS [FacturasVentaLinea.Importe_dto2], \r\n            T.Tipo_" +
                    "calculo_comisiones AS [FacturasVentaLinea.Tipo_calculo_comisiones], \r\n          " +
                    "  T.Valor_comision1 AS [FacturasVentaLinea.Valor_comision1], \r\n            T.Imp" +
                    "orte_comision1 AS [FacturasVentaLinea.Importe_comision1], \r\n            T.Valor_" +
                    "comision2 AS [FacturasVentaLinea.Valor_comision2], \r\n            T.Importe_comis" +
                    "ion2 AS [FacturasVentaLinea.Importe_comision2], \r\n            T.Importe_base AS " +
                    "[FacturasVentaLinea.Importe_base], \r\n            T.Valor_iva AS [FacturasVentaLi" +
                    "nea.Valor_iva], \r\n            T.Importe_iva AS [FacturasVentaLinea.Importe_iva]," +
                    " \r\n            T.Valor_recargo AS [FacturasVentaLinea.Valor_recargo], \r\n        " +
                    "    T.Importe_recargo AS [FacturasVentaLinea.Importe_recargo], \r\n            T.V" +
                    "alor_irpf AS [FacturasVentaLinea.Valor_irpf], \r\n            T.Importe_irpf AS [F" +
                    "acturasVentaLinea.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Fac" +
                    "turasVentaLinea.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS" +
                    " [FacturasVentaLinea.Importe_total_linea], \r\n            T.Centro_analitico1 AS " +
                    "[FacturasVentaLinea.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Fa" +
                    "cturasVentaLinea.Centro_analitico2], \r\n            T.Codigo_iva AS [FacturasVent" +
                    "aLinea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [FacturasVentaLinea.Aplic" +
                    "acion_irpf], \r\n            T.Tipo_doc_asociado AS [FacturasVentaLinea.Tipo_doc_a" +
                    "sociado], \r\n            T.Serie_doc_asociado AS [FacturasVentaLinea.Serie_doc_as" +
                    "ociado], \r\n            T.Numero_doc_asociado AS [FacturasVentaLinea.Numero_doc_a" +
                    "sociado], \r\n            T.Id_doc_asociado AS [FacturasVentaLinea.Id_doc_asociado" +
                    "], \r\n            T.Cantidad_anulada AS [FacturasVentaLinea.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS [FacturasVentaLinea.Anular_restante], \r\n       " +
                    "     T.Observaciones AS FacturasVentaLinea_Observaciones, \r\n            T.Fk_cue" +
                    "nta_contable AS [FacturasVentaLinea.Fk_cuenta_contable], \r\n            T.Orden A" +
                    "S FacturasVentaLinea_Orden, \r\n            T.Peso_bruto AS [FacturasVentaLinea.Pe" +
                    "so_bruto], \r\n            T.Peso_neto AS [FacturasVentaLinea.Peso_neto], \r\n      " +
                    "      T.Descripcion_dto1 AS [FacturasVentaLinea.Descripcion_dto1], \r\n           " +
                    " T.Descripcion_dto2 AS [FacturasVentaLinea.Descripcion_dto2], \r\n            T.Pr" +
                    "omocion AS FacturasVentaLinea_Promocion, \r\n            T.PVP AS FacturasVentaLin" +
                    "ea_PVP, \r\n            T.Importe_impuestos_incluidos AS [FacturasVentaLinea.Impor" +
                    "te_impuestos_incluidos], \r\n            T.Importe_neto AS [FacturasVentaLinea.Imp" +
                    "orte_neto], \r\n            T.Fk_expediente AS [FacturasVentaLinea.Fk_expediente]," +
                    " \r\n            T.Serie_expediente AS [FacturasVentaLinea.Serie_expediente], \r\n  " +
                    "          T.Numero_expediente AS [FacturasVentaLinea.Numero_expediente], \r\n     " +
                    "       T.Tarifa_iva_incluido AS [FacturasVentaLinea.Tarifa_iva_incluido], \r\n    " +
                    "        T.Num_pales AS [FacturasVentaLinea.Num_pales], \r\n            T.Num_pisos" +
                    "_pale AS [FacturasVentaLinea.Num_pisos_pale], \r\n            T.Fk_codigo_arancela" +
                    "rio AS [FacturasVentaLinea.Fk_codigo_arancelario], \r\n            T.Desc_codigo_a" +
                    "rancelario AS [FacturasVentaLinea.Desc_codigo_arancelario], \r\n            T.Fk_c" +
                    "olor AS [FacturasVentaLinea.Fk_color], \r\n            T.Desc_color AS [FacturasVe" +
                    "ntaLinea.Desc_color], \r\n            T.Grado_alcoholico AS [FacturasVentaLinea.Gr" +
                    "ado_alcoholico], \r\n            T.Aux_codigo AS [FacturasVentaLinea.Aux_codigo], " +
                    "\r\n            T.Fk_articulo_tipo AS [FacturasVentaLinea.Fk_articulo_tipo], \r\n   " +
                    "         T.Cantidad_por_bulto AS [FacturasVentaLinea.Cantidad_por_bulto], \r\n    " +
                    "        T.Fk_articulo_agrupacion AS [FacturasVentaLinea.Fk_articulo_agrupacion]," +
                    " \r\n            T.Desc_articulo_agrupacion AS [FacturasVentaLinea.Desc_articulo_a" +
                    "grupacion], \r\n            T.Su_referencia_doc_asociado AS [FacturasVentaLinea.Su" +
                    "_referencia_doc_asociado], \r\n            T.Capacidad AS FacturasVentaLinea_Capac" +
                    "idad, \r\n            T.Fecha_doc_asociado AS [FacturasVentaLinea.Fecha_doc_asocia" +
                    "do], \r\n            T.Codigo_secundario AS [FacturasVentaLinea.Codigo_secundario]" +
                    ", \r\n            T.Fito_categoria AS [FacturasVentaLinea.Fito_categoria], \r\n     " +
                    "       T.Fito_registro AS [FacturasVentaLinea.Fito_registro], \r\n            T.De" +
                    "sc_articulo_traduccion AS [FacturasVentaLinea.Desc_articulo_traduccion], \r\n     " +
                    "       T.Ref_articulo_persona AS [FacturasVentaLinea.Ref_articulo_persona], \r\n  " +
                    "          T.Desc_ref_articulo_persona AS [FacturasVentaLinea.Desc_ref_articulo_p" +
                    "ersona], \r\n            T.Desc_unidad_breve AS [FacturasVentaLinea.Desc_unidad_br" +
                    "eve], \r\n            T.EsFitosanitario AS FacturasVentaLinea_EsFitosanitario, \r\n " +
                    "           T.Reparto_completo AS [FacturasVentaLinea.Reparto_completo], \r\n      " +
                    "      T.Desc_do AS [FacturasVentaLinea.Desc_do], \r\n            T.Fk_do AS [Factu" +
                    "rasVentaLinea.Fk_do], \r\n            T.Expediente_serie AS [FacturasVentaLinea.Ex" +
                    "pediente_serie], \r\n            T.Expediente_numero AS [FacturasVentaLinea.Expedi" +
                    "ente_numero], \r\n            T.No_imprimir_caducidad_docs AS [FacturasVentaLinea." +
                    "No_imprimir_caducidad_docs], \r\n            T.Cantidad2 AS FacturasVentaLinea_Can" +
                    "tidad2, \r\n            T.Precio2 AS FacturasVentaLinea_Precio2, \r\n            T.R" +
                    "epresentante1 AS FacturasVentaLinea_Representante1, \r\n            T.Representant" +
                    "e2 AS FacturasVentaLinea_Representante2, \r\n            T.Desc_articulo_original " +
                    "AS [FacturasVentaLinea.Desc_articulo_original], \r\n            T.Forma_pago AS [F" +
                    "acturasVentaLinea.Forma_pago], \r\n            T.No_incluir_pesos_listados AS [Fac" +
                    "turasVentaLinea.No_incluir_pesos_listados], \r\n            T.Notas AS FacturasVen" +
                    "taLinea_Notas, \r\n            T.Notas_internas AS [FacturasVentaLinea.Notas_inter" +
                    "nas], \r\n            T.Autoconsumo0_excedido1 AS [FacturasVentaLinea.Autoconsumo0" +
                    "_excedido1], \r\n            T.Fk_art_agrup_autoconsumo AS [FacturasVentaLinea.Fk_" +
                    "art_agrup_autoconsumo], \r\n            T.Desc_art_agrup_autoconsumo AS [FacturasV" +
                    "entaLinea.Desc_art_agrup_autoconsumo], \r\n            T.Cantidad_litros AS [Factu" +
                    "rasVentaLinea.Cantidad_litros], \r\n            T.Cantidad_Kg AS [FacturasVentaLin" +
                    "ea.Cantidad_Kg], \r\n            T.Id_cabecera AS [FacturasVentaLinea.Id_cabecera]," +
                    " \r\n            T.Id_validacion1 AS [FacturasVentaLinea.Id_validacion1], \r\n     " +
                    "       T.Id_validacion2 AS [FacturasVentaLinea.Id_validacion2], \r\n            T." +
                    "Fk_campana AS [FacturasVentaLinea.Fk_campana], \r\n            T.Clasificacion_ECO" +
                    " AS [FacturasVentaLinea.Clasificacion_ECO], \r\n            T.Desc_clasificacion_E" +
                    "co AS [FacturasVentaLinea.Desc_clasificacion_Eco], \r\n            T.Observaciones" +
                    "_internas AS [FacturasVentaLinea.Observaciones_internas], \r\n            T.Desc_c" +
                    "uenta_contable AS [FacturasVentaLinea.Desc_cuenta_contable], \r\n            T.Su_" +
                    "referencia AS [FacturasVentaLinea.Su_referencia], \r\n            T.Articulo_peso_" +
                    "neto AS [FacturasVentaLinea.Articulo_peso_neto], \r\n            T.Desc_serie AS [" +
                    "FacturasVentaLinea.Desc_serie], \r\n            T.Fk_centro AS [FacturasVentaLinea" +
                    ".Fk_centro], \r\n            T.Desc_centro AS [FacturasVentaLinea.Desc_centro], \r\n" +
                    "            T.No_imprimir_cant_precios_componentes AS [FacturasVentaLinea.No_imp" +
                    "rimir_cant_precios_componentes], \r\n            T.No_imprimir_componentes AS [Fac" +
                    "turasVentaLinea.No_imprimir_componentes], \r\n            T.Pais AS FacturasVentaL" +
                    "inea_Pais, \r\n            T.Fis_municipio AS [FacturasVentaLinea.Fis_municipio], " +
                    "\r\n            T.Fis_provincia AS [FacturasVentaLinea.Fis_provincia], \r\n         " +
                    "   T.PaisEnv AS FacturasVentaLinea_PaisEnv, \r\n            T.Persona_telefono1 AS" +
                    " [FacturasVentaLinea.Persona_telefono1], \r\n            T.Persona_email1 AS [Fact" +
                    "urasVentaLinea.Persona_email1], \r\n            T.Tipo_identificacion_cliente AS [" +
                    "FacturasVentaLinea.Tipo_identificacion_cliente], \r\n            T.Identificacion_" +
                    "cliente AS [FacturasVentaLinea.Identificacion_cliente], \r\n            T.[No_most" +
                    "rar_añada_en_docs] AS [FacturasVentaLinea.No_mostrar_añada_en_docs], \r\n         " +
                    "   T.Importe_base_incrementado AS [FacturasVentaLinea.Importe_base_incrementado]" +
                    ", \r\n            T.Dif_precio_tarifa AS [FacturasVentaLinea.Dif_precio_tarifa], \r" +
                    "\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FacturasVe" +
                    "ntaLineas AS T\r\n    ) AS T1");
            // The key Entities.FacturasVentaLineas names the conceptual set that this view fills,
            // which is the target of the constructor, not the store set in the FROM clause.
            // ToString copies the builder's contents into a new string, so the returned pair holds
            // its own value, unaffected by the builder after this point.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the opposite direction: how rows of the store-side
        /// V_PresVentaLineas set are produced from the conceptual Entities.V_PresVentaLineas set.
        /// Its FROM clause reads the conceptual set and its constructor builds the store type
        /// SolrelorModel.Store.V_PresVentaLineas, which is why the key below names the store
        /// container rather than "Entities".
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1116()
        {
            // 4148 is also just a starting capacity. This query is shorter because it lists far
            // fewer columns, and text longer than the capacity only makes the builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4148);
            // Here every alias, both in the subquery and in the constructor, is bracketed because
            // each one contains a dot. The 37 constructor arguments follow the property order of
            // the store type SolrelorModel.Store.V_PresVentaLineas. For instance, T.Fecha_hora
            // becomes [V_PresVentaLineas.Fecha_hora], which is the 28th argument. With no filter
            // or join, each conceptual entity produces exactly one store row. Adding, removing or
            // reordering a property on either side means editing both column lists here in
            // matching positions.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PresVentaLineas\r\n        [SolrelorModel" +
                    ".Store.V_PresVentaLineas](T1.[V_PresVentaLineas.Serie], T1.[V_PresVentaLineas.Num" +
                    "ero], T1.[V_PresVentaLineas.Fk_articulo], T1.[V_PresVentaLineas.Articulo_descripc" +
                    "ion], T1.[V_PresVentaLineas.Cantidad], T1.[V_PresVentaLineas.Importe_bruto], T1.[" +
                    "V_PresVentaLineas.PVP], T1.[V_PresVentaLineas.Precio_bruto], T1.[V_PresVentaLinea" +
                    "s.Precio_neto], T1.[V_PresVentaLineas.Precio_coste_articulo], T1.[V_PresVentaLin" +
                    "eas.Linea], T1.[V_PresVentaLineas.Id], T1.[V_PresVentaLineas.Imp_dto_pp], T1.[V_" +
                    "PresVentaLineas.Imp_dto_esp], T1.[V_PresVentaLineas.Importe_dto1], T1.[V_PresVen" +
                    "taLineas.Importe_dto2], T1.[V_PresVentaLineas.Importe_comision1], T1.[V_PresVent" +
                    "aLineas.Importe_comision2], T1.[V_PresVentaLineas.Importe_base], T1.[V_PresVenta" +
                    "Lineas.Importe_iva], T1.[V_PresVentaLineas.Valor_iva], T1.[V_PresVentaLineas.Val" +
                    "or_irpf], T1.[V_PresVentaLineas.Importe_irpf], T1.[V_PresVentaLineas.Importe_otr" +
                    "os_impuestos], T1.[V_PresVentaLineas.Importe_total_linea], T1.[V_PresVentaLineas" +
                    ".Importe_impuestos_incluidos], T1.[V_PresVentaLineas.Importe_neto], T1.[V_PresVe" +
                    "ntaLineas.Fecha_hora], T1.[V_PresVentaLineas.Codigo_cliente], T1.[V_PresVentaLin" +
                    "eas.NombreCompleto], T1.[V_PresVentaLineas.Expediente_serie], T1.[V_PresVentaLin" +
                    "eas.Expediente_numero], T1.[V_PresVentaLineas.Fk_expediente], T1.[V_PresVentaLin" +
                    "eas.Fk_ficha_tecnica], T1.[V_PresVentaLineas.Desc_ficha_tecnica], T1.[V_PresVent" +
                    "aLineas.Observaciones], T1.[V_PresVentaLineas.Observaciones_internas])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Serie AS [V_PresVentaLineas.Serie], \r\n       " +
                    "     T.Numero AS [V_PresVentaLineas.Numero], \r\n            T.Fk_articulo AS [V_P" +
                    "resVentaLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_PresVent" +
                    "aLineas.Articulo_descripcion], \r\n            T.Cantidad AS [V_PresVentaLineas.Ca" +
                    "ntidad], \r\n            T.Importe_bruto AS [V_PresVentaLineas.Importe_bruto], \r\n " +
                    "           T.PVP AS [V_PresVentaLineas.PVP], \r\n            T.Precio_bruto AS [V_" +
                    "PresVentaLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_PresVentaLineas" +
                    ".Precio_neto], \r\n            T.Precio_coste_articulo AS [V_PresVentaLineas.Preci" +
                    "o_coste_articulo], \r\n            T.Linea AS [V_PresVentaLineas.Linea], \r\n       " +
                    "     T.Id AS [V_PresVentaLineas.Id], \r\n            T.Imp_dto_pp AS [V_PresVentaL" +
                    "ineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp" +
                    "], \r\n            T.Importe_dto1 AS [V_PresVentaLineas.Importe_dto1], \r\n         " +
                    "   T.Importe_dto2 AS [V_PresVentaLineas.Importe_dto2], \r\n            T.Importe_c" +
                    "omision1 AS [V_PresVentaLineas.Importe_comision1], \r\n            T.Importe_comis" +
                    "ion2 AS [V_PresVentaLineas.Importe_comision2], \r\n            T.Importe_base AS [" +
                    "V_PresVentaLineas.Importe_base], \r\n            T.Importe_iva AS [V_PresVentaLine" +
                    "as.Importe_iva], \r\n            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n " +
                    "           T.Valor_irpf AS [V_PresVentaLineas.Valor_irpf], \r\n            T.Impor" +
                    "te_irpf AS [V_PresVentaLineas.Importe_irpf], \r\n            T.Importe_otros_impue" +
                    "stos AS [V_PresVentaLineas.Importe_otros_impuestos], \r\n            T.Importe_tot" +
                    "al_linea AS [V_PresVentaLineas.Importe_total_linea], \r\n            T.Importe_imp" +
                    "uestos_incluidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n         " +
                    "   T.Importe_neto AS [V_PresVentaLineas.Importe_neto], \r\n            T.Fecha_hor" +
                    "a AS [V_PresVentaLineas.Fecha_hora], \r\n            T.Codigo_cliente AS [V_PresVe" +
                    "ntaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS [V_PresVentaLineas." +
                    "NombreCompleto], \r\n            T.Expediente_serie AS [V_PresVentaLineas.Expedien" +
                    "te_serie], \r\n            T.Expediente_numero AS [V_PresVentaLineas.Expediente_nu" +
                    "mero], \r\n            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente], \r\n   " +
                    "         T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r\n         " +
                    "   T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r\n           " +
                    " T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n            T.Observaci" +
                    "ones_internas AS [V_PresVentaLineas.Observaciones_internas], \r\n            True " +
                    "AS _from0\r\n        FROM Entities.V_PresVentaLineas AS T\r\n    ) AS T1");
            // Keyed by the store-side set "SolrelorModelStoreContainer.V_PresVentaLineas", because
            // this view describes how that set is populated from the conceptual model. Renaming
            // either container means updating this key together with the FROM clause above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PresVentaLineas", builder.ToString());
        }
    }
}
