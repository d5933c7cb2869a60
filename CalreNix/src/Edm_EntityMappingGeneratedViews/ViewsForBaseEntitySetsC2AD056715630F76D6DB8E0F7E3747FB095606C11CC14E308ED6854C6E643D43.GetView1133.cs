/*
 * Builds the Entity SQL mapping view that Entity Framework uses to read one entity set, as one
 * part of a partial container class derived from EntityViewContainer. The private method writes
 * the whole query into a StringBuilder and returns it paired with the name of the entity set the
 * query fills. The query has two levels. An inner SELECT reads every row of the store table and
 * renames each column, and an outer SELECT VALUE passes those renamed columns, by position, to the
 * entity type's constructor. The method keeps no state between calls, so calling it again gives
 * the same pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds the generated mapping views for the entity sets of the model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// ESQL View generated for the entity set Entities.FacturasVentaLineas.
        /// </summary>
        /// <returns>ESQL View for mapping Entities.FacturasVentaLineas to AgrocoopModelStoreContainer.FacturasVentaLineas</returns>
        private KeyValuePair<string, string> GetView1133()
        {
            // The capacity only sizes the buffer ahead of time, so the single large Append below
            // fits without the builder having to grow. It is not a length limit: if the query text
            // became longer than this, the builder would grow on its own and the result would be
            // the same. Only one literal is appended and nothing is inserted or removed, so
            // ToString at the end returns that literal exactly. Changing the number affects only
            // memory allocation, never the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15815);
            // The text after "--" is an Entity SQL comment that ends at the following line break,
            // so that "\r\n" must stay or the constructor call would be commented out. The other
            // line breaks are whitespace. Constructor arguments are matched by position, so their
            // count and order must follow the entity type's property order. Each argument must
            // spell an inner alias exactly. Aliases containing a dot, or a non-ASCII letter as in
            // the añada column, need square brackets at both ends. There is no WHERE or join, so
            // each store row yields one entity and an empty table yields an empty set.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineas\r\n        [AgrocoopModel.F" +
                    "acturasVentaLinea](T1.FacturasVentaLinea_Fecha, T1.[FacturasVentaLinea.Codigo_cl" +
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
                    "entado], T1.[FacturasVentaLinea.Dif_precio_tarifa], T1.[FacturasVentaLinea.Texto" +
                    "_alb_fac])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS FacturasVentaLin" +
                    "ea_Fecha, \r\n            T.Codigo_cliente AS [FacturasVentaLinea.Codigo_cliente]," +
                    " \r\n            T.NombreCompleto AS FacturasVentaLinea_NombreCompleto, \r\n        " +
                    "    T.Id AS FacturasVentaLinea_Id, \r\n            T.Serie AS FacturasVentaLinea_S" +
                    "erie, \r\n            T.Numero AS FacturasVentaLinea_Numero, \r\n            T.Linea" +
                    " AS FacturasVentaLinea_Linea, \r\n            T.Articulo AS FacturasVentaLinea_Art" +
                    "iculo, \r\n            T.Articulo_descripcion AS [FacturasVentaLinea.Articulo_desc" +
                    "ripcion], \r\n            T.No_inventariable AS [FacturasVentaLinea.No_inventariab" +
                    "le], \r\n            T.Articulo_kit AS [FacturasVentaLinea.Articulo_kit], \r\n      " +
                    "      T.Linea_kit AS [FacturasVentaLinea.Linea_kit], \r\n            T.Precio_tari" +
                    "fa AS [FacturasVentaLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea " +
                    "AS [FacturasVentaLinea.Precio_con_dtos_linea], \r\n            T.Precio_coste_arti" +
                    "culo AS [FacturasVentaLinea.Precio_coste_articulo], \r\n            T.Precio_bruto" +
                    " AS [FacturasVentaLinea.Precio_bruto], \r\n            T.Precio_neto AS [FacturasV" +
                    "entaLinea.Precio_neto], \r\n            T.Bultos AS FacturasVentaLinea_Bultos, \r\n " +
                    "           T.Cantidad AS FacturasVentaLinea_Cantidad, \r\n            T.Importe_br" +
                    "uto AS [FacturasVentaLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [Factur" +
                    "asVentaLinea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [FacturasVentaLinea.Imp" +
                    "_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [FacturasVentaLinea.Tipo_calculo" +
                    "_dto1], \r\n            T.Valor_dto1 AS [FacturasVentaLinea.Valor_dto1], \r\n       " +
                    "     T.Importe_dto1 AS [FacturasVentaLinea.Importe_dto1], \r\n            T.Tipo_c" +
                    "alculo_dto2 AS [FacturasVentaLinea.Tipo_calculo_dto2], \r\n            T.Aplicacio" +
                    "n_dto2 AS [FacturasVentaLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [F" +
                    "acturasVentaLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [FacturasVentaLin" +
                    "ea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [FacturasVentaLinea" +
                    ".Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [FacturasVentaLine" +
                    "a.Valor_comision1], \r\n            T.Importe_comision1 AS [FacturasVentaLinea.Imp" +
                    "orte_comision1], \r\n            T.Valor_comision2 AS [FacturasVentaLinea.Valor_co" +
                    "mision2], \r\n            T.Importe_comision2 AS [FacturasVentaLinea.Importe_comis" +
                    "ion2], \r\n            T.Importe_base AS [FacturasVentaLinea.Importe_base], \r\n    " +
                    "        T.Valor_iva AS [FacturasVentaLinea.Valor_iva], \r\n            T.Importe_i" +
                    "va AS [FacturasVentaLinea.Importe_iva], \r\n            T.Valor_recargo AS [Factur" +
                    "asVentaLinea.Valor_recargo], \r\n            T.Importe_recargo AS [FacturasVentaLi" +
                    "nea.Importe_recargo], \r\n            T.Valor_irpf AS [FacturasVentaLinea.Valor_ir" +
                    "pf], \r\n            T.Importe_irpf AS [FacturasVentaLinea.Importe_irpf], \r\n      " +
                    "      T.Importe_otros_impuestos AS [FacturasVentaLinea.Importe_otros_impuestos]," +
                    " \r\n            T.Importe_total_linea AS [FacturasVentaLinea.Importe_total_linea]" +
                    ", \r\n            T.Centro_analitico1 AS [FacturasVentaLinea.Centro_analitico1], \r" +
                    "\n            T.Centro_analitico2 AS [FacturasVentaLinea.Centro_analitico2], \r\n  " +
                    "          T.Codigo_iva AS [FacturasVentaLinea.Codigo_iva], \r\n            T.Aplic" +
                    "acion_irpf AS [FacturasVentaLinea.Aplicacion_irpf], \r\n            T.Tipo_doc_aso" +
                    "ciado AS [FacturasVentaLinea.Tipo_doc_asociado], \r\n            T.Serie_doc_asoci" +
                    "ado AS [FacturasVentaLinea.Serie_doc_asociado], \r\n            T.Numero_doc_asoci" +
                    "ado AS [FacturasVentaLinea.Numero_doc_asociado], \r\n            T.Id_doc_asociado" +
                    " AS [FacturasVentaLinea.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [F" +
                    "acturasVentaLinea.Cantidad_anulada], \r\n            T.Anular_restante AS [Factura" +
                    "sVentaLinea.Anular_restante], \r\n            T.Observaciones AS FacturasVentaLine" +
                    "a_Observaciones, \r\n            T.Fk_cuenta_contable AS [FacturasVentaLinea.Fk_cu" +
                    "enta_contable], \r\n            T.Orden AS FacturasVentaLinea_Orden, \r\n           " +
                    " T.Peso_bruto AS [FacturasVentaLinea.Peso_bruto], \r\n            T.Peso_neto AS [" +
                    "FacturasVentaLinea.Peso_neto], \r\n            T.Descripcion_dto1 AS [FacturasVent" +
                    "aLinea.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [FacturasVentaLine" +
                    "a.Descripcion_dto2], \r\n            T.Promocion AS FacturasVentaLinea_Promocion, " +
                    "\r\n            T.PVP AS FacturasVentaLinea_PVP, \r\n            T.Importe_impuestos" +
                    "_incluidos AS [FacturasVentaLinea.Importe_impuestos_incluidos], \r\n            T." +
                    "Importe_neto AS [FacturasVentaLinea.Importe_neto], \r\n            T.Fk_expediente" +
                    " AS [FacturasVentaLinea.Fk_expediente], \r\n            T.Serie_expediente AS [Fac" +
                    "turasVentaLinea.Serie_expediente], \r\n            T.Numero_expediente AS [Factura" +
                    "sVentaLinea.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Facturas" +
                    "VentaLinea.Tarifa_iva_incluido], \r\n            T.Num_pales AS [FacturasVentaLine" +
                    "a.Num_pales], \r\n            T.Num_pisos_pale AS [FacturasVentaLinea.Num_pisos_pa" +
                    "le], \r\n            T.Fk_codigo_arancelario AS [FacturasVentaLinea.Fk_codigo_aran" +
                    "celario], \r\n            T.Desc_codigo_arancelario AS [FacturasVentaLinea.Desc_co" +
                    "digo_arancelario], \r\n            T.Fk_color AS [FacturasVentaLinea.Fk_color], \r\n" +
                    "            T.Desc_color AS [FacturasVentaLinea.Desc_color], \r\n            T.Gra" +
                    "do_alcoholico AS [FacturasVentaLinea.Grado_alcoholico], \r\n            T.Aux_codi" +
                    "go AS [FacturasVentaLinea.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [Fact" +
                    "urasVentaLinea.Fk_articulo_tipo], \r\n            T.Cantidad_por_bulto AS [Factura" +
                    "sVentaLinea.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [Fact" +
                    "urasVentaLinea.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion" +
                    " AS [FacturasVentaLinea.Desc_articulo_agrupacion], \r\n            T.Su_referencia" +
                    "_doc_asociado AS [FacturasVentaLinea.Su_referencia_doc_asociado], \r\n            " +
                    "T.Capacidad AS FacturasVentaLinea_Capacidad, \r\n            T.Fecha_doc_asociado " +
                    "AS [FacturasVentaLinea.Fecha_doc_asociado], \r\n            T.Codigo_secundario AS" +
                    " [FacturasVentaLinea.Codigo_secundario], \r\n            T.Fito_categoria AS [Fact" +
                    "urasVentaLinea.Fito_categoria], \r\n            T.Fito_registro AS [FacturasVentaL" +
                    "inea.Fito_registro], \r\n            T.Desc_articulo_traduccion AS [FacturasVentaL" +
                    "inea.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [Factura" +
                    "sVentaLinea.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS " +
                    "[FacturasVentaLinea.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_brev" +
                    "e AS [FacturasVentaLinea.Desc_unidad_breve], \r\n            T.EsFitosanitario AS " +
                    "FacturasVentaLinea_EsFitosanitario, \r\n            T.Reparto_completo AS [Factura" +
                    "sVentaLinea.Reparto_completo], \r\n            T.Desc_do AS [FacturasVentaLinea.De" +
                    "sc_do], \r\n            T.Fk_do AS [FacturasVentaLinea.Fk_do], \r\n            T.Exp" +
                    "ediente_serie AS [FacturasVentaLinea.Expediente_serie], \r\n            T.Expedien" +
                    "te_numero AS [FacturasVentaLinea.Expediente_numero], \r\n            T.No_imprimir" +
                    "_caducidad_docs AS [FacturasVentaLinea.No_imprimir_caducidad_docs], \r\n          " +
                    "  T.Cantidad2 AS FacturasVentaLinea_Cantidad2, \r\n            T.Precio2 AS Factur" +
                    "asVentaLinea_Precio2, \r\n            T.Representante1 AS FacturasVentaLinea_Repre" +
                    "sentante1, \r\n            T.Representante2 AS FacturasVentaLinea_Representante2, " +
                    "\r\n            T.Desc_articulo_original AS [FacturasVentaLinea.Desc_articulo_orig" +
                    "inal], \r\n            T.Forma_pago AS [FacturasVentaLinea.Forma_pago], \r\n        " +
                    "    T.No_incluir_pesos_listados AS [FacturasVentaLinea.No_incluir_pesos_listados" +
                    "], \r\n            T.Notas AS FacturasVentaLinea_Notas, \r\n            T.Notas_inte" +
                    "rnas AS [FacturasVentaLinea.Notas_internas], \r\n            T.Autoconsumo0_excedi" +
                    "do1 AS [FacturasVentaLinea.Autoconsumo0_excedido1], \r\n            T.Fk_art_agrup" +
                    "_autoconsumo AS [FacturasVentaLinea.Fk_art_agrup_autoconsumo], \r\n            T.D" +
                    "esc_art_agrup_autoconsumo AS [FacturasVentaLinea.Desc_art_agrup_autoconsumo], \r\n" +
                    "            T.Cantidad_litros AS [FacturasVentaLinea.Cantidad_litros], \r\n       " +
                    "     T.Cantidad_Kg AS [FacturasVentaLinea.Cantidad_Kg], \r\n            T.Id_cabec" +
                    "era AS [FacturasVentaLinea.Id_cabecera], \r\n            T.Id_validacion1 AS [Fact" +
                    "urasVentaLinea.Id_validacion1], \r\n            T.Id_validacion2 AS [FacturasVenta" +
                    "Linea.Id_validacion2], \r\n            T.Fk_campana AS [FacturasVentaLinea.Fk_camp" +
                    "ana], \r\n            T.Clasificacion_ECO AS [FacturasVentaLinea.Clasificacion_ECO" +
                    "], \r\n            T.Desc_clasificacion_Eco AS [FacturasVentaLinea.Desc_clasificac" +
                    "ion_Eco], \r\n            T.Observaciones_internas AS [FacturasVentaLinea.Observac" +
                    "iones_internas], \r\n            T.Desc_cuenta_contable AS [FacturasVentaLinea.Des" +
                    "c_cuenta_contable], \r\n            T.Su_referencia AS [FacturasVentaLinea.Su_refe" +
                    "rencia], \r\n            T.Articulo_peso_neto AS [FacturasVentaLinea.Articulo_peso" +
                    "_neto], \r\n            T.Desc_serie AS [FacturasVentaLinea.Desc_serie], \r\n       " +
                    "     T.Fk_centro AS [FacturasVentaLinea.Fk_centro], \r\n            T.Desc_centro " +
                    "AS [FacturasVentaLinea.Desc_centro], \r\n            T.No_imprimir_cant_precios_co" +
                    "mponentes AS [FacturasVentaLinea.No_imprimir_cant_precios_componentes], \r\n      " +
                    "      T.No_imprimir_componentes AS [FacturasVentaLinea.No_imprimir_componentes]," +
                    " \r\n            T.Pais AS FacturasVentaLinea_Pais, \r\n            T.Fis_municipio " +
                    "AS [FacturasVentaLinea.Fis_municipio], \r\n            T.Fis_provincia AS [Factura" +
                    "sVentaLinea.Fis_provincia], \r\n            T.PaisEnv AS FacturasVentaLinea_PaisEn" +
                    "v, \r\n            T.Persona_telefono1 AS [FacturasVentaLinea.Persona_telefono1], " +
                    "\r\n            T.Persona_email1 AS [FacturasVentaLinea.Persona_email1], \r\n       " +
                    "     T.Tipo_identificacion_cliente AS [FacturasVentaLinea.Tipo_identificacion_cl" +
                    "iente], \r\n            T.Identificacion_cliente AS [FacturasVentaLinea.Identifica" +
                    "cion_cliente], \r\n            T.[No_mostrar_añada_en_docs] AS [FacturasVentaLinea" +
                    ".No_mostrar_añada_en_docs], \r\n            T.Importe_base_incrementado AS [Factur" +
                    "asVentaLinea.Importe_base_incrementado], \r\n            T.Dif_precio_tarifa AS [F" +
                    "acturasVentaLinea.Dif_precio_tarifa], \r\n            T.Texto_alb_fac AS [Facturas" +
                    "VentaLinea.Texto_alb_fac], \r\n            True AS _from0\r\n        FROM AgrocoopMo" +
                    "delStoreContainer.FacturasVentaLineas AS T\r\n    ) AS T1");
            // The key names the entity set this view populates, and the value is the finished
            // query text. The key must match the set's container-qualified name in the conceptual
            // model, because the pair is how the query is linked to that set. A renamed set with
            // an unchanged key would leave the query attached to a name the model no longer has.
            // The query text is produced fresh by ToString on each call, so callers each get their
            // own string.
            return new KeyValuePair<string, string>("Entities.FacturasVentaLineas", builder.ToString());
        }
    }
}
