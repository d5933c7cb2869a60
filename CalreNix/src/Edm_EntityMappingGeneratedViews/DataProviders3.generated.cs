/*
 * Builds the Entity SQL view that Entity Framework uses for the store extent FacturasVentaLineas,
 * expressing that extent in terms of the conceptual entity set Entities.FacturasVentaLineas.
 * GetView1114 appends the query text into one StringBuilder and returns it paired with the
 * extent's full name. The query has two layers. An inner SELECT reads each listed member of the
 * conceptual set and renames it to an alias. An outer SELECT VALUE passes those aliases by
 * position into the constructor of the store type SolrelorModel.Store.FacturasVentaLineas. No
 * state is shared: the method reads no fields and builds a fresh string on every call, so each
 * call returns an equal pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// FacturasVentaLineas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1114()
        {
            // The initial capacity only sizes the buffer up front. If the appended text turns out
            // longer, the builder grows on its own, so raising or lowering this number never
            // changes the returned query, only how often the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15847);
            // Each Append below cuts the text at arbitrary points, often inside an identifier such
            // as "SolrelorMode" + "l.Store". The pieces are only valid Entity SQL once joined, so
            // keep their order, and when editing a name, change every piece it spans.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineas\r\n        [SolrelorMode");
            // The type constructor in square brackets takes its arguments by position, not by
            // name. The order of the T1 columns listed from here to the closing parenthesis must
            // therefore follow the property order of the store type. Swapping two columns of the
            // same type could still parse, yet would write each value into the other's store
            // column.
            builder.Append("l.Store.FacturasVentaLineas](T1.FacturasVentaLineas_Fecha, T1.[Fact");
            // Aliases come in two spellings: plain ones joined with an underscore, such as
            // FacturasVentaLineas_NombreCompleto, and dotted ones such as
            // [FacturasVentaLineas.Codigo_cliente]. The dotted ones need their square brackets,
            // because an unquoted dot would be read as member access on T1 rather than as part of
            // one name.
            builder.Append("urasVentaLineas.Codigo_cliente], T1.FacturasVentaLineas_NombreCompleto, T1");
            // Each T1 reference must spell exactly the alias given to it in the inner SELECT
            // below. For example, T1.FacturasVentaLineas_Id here is satisfied only by the line
            // T.Id AS FacturasVentaLineas_Id further down.
            builder.Append(".FacturasVentaLineas_Id, T1.FacturasVentaLineas_Serie, T1.[FacturasVentaLi");
            builder.Append("neas.Desc_serie], T1.[FacturasVentaLineas.Fk_centro], T1.[FacturasVentaLinea");
            builder.Append("s.Desc_centro], T1.FacturasVentaLineas_Numero, T1.FacturasVentaLineas_Linea");
            builder.Append(", T1.FacturasVentaLineas_Articulo, T1.[FacturasVentaLineas.Articulo_descrip");
            builder.Append("cion], T1.[FacturasVentaLineas.No_inventariable], T1.[FacturasVentaLineas.A");
            builder.Append("rticulo_kit], T1.[FacturasVentaLineas.Linea_kit], T1.[FacturasVentaLineas.Pr");
            builder.Append("ecio_tarifa], T1.[FacturasVentaLineas.Precio_con_dtos_linea], T1.[FacturasV");
            builder.Append("entaLineas.Precio_coste_articulo], T1.[FacturasVentaLineas.Precio_bruto], T1");
            // Bultos and Cantidad use the underscore style while their neighbours are bracketed.
            // The spelling of each reference follows its own inner alias, not the pattern of the
            // surrounding columns, so copy it from the inner SELECT when adding a column.
            builder.Append(".[FacturasVentaLineas.Precio_neto], T1.FacturasVentaLineas_Bultos, T1.Factur");
            builder.Append("asVentaLineas_Cantidad, T1.[FacturasVentaLineas.Importe_bruto], T1.[Facturas");
            builder.Append("VentaLineas.Imp_dto_pp], T1.[FacturasVentaLineas.Imp_dto_esp], T1.[Facturas");
            builder.Append("VentaLineas.Tipo_calculo_dto1], T1.[FacturasVentaLineas.Valor_dto1], ");
            // From this piece on, each Append starts and ends at a column boundary after a comma
            // and space. Columns in this stretch can be edited or inserted one whole piece at a
            // time, unlike the pieces above.
            builder.Append("T1.[FacturasVentaLineas.Importe_dto1], T1.[FacturasVentaLineas.Tipo_calculo_dto2], ");
            builder.Append("T1.[FacturasVentaLineas.Aplicacion_dto2], T1.[FacturasVentaLineas.Valor_dto2], ");
            builder.Append("T1.[FacturasVentaLineas.Importe_dto2], T1.[FacturasVentaLineas.Tipo_calculo_comisiones], ");
            builder.Append("T1.[FacturasVentaLineas.Valor_comision1], T1.[FacturasVentaLineas.Importe_comision1], ");
            builder.Append("T1.[FacturasVentaLineas.Valor_comision2], T1.[FacturasVentaLineas.Importe_comision2], ");
            builder.Append("T1.[FacturasVentaLineas.Importe_base], T1.[FacturasVentaLineas.Importe_base_incrementado], ");
            builder.Append("T1.[FacturasVentaLineas.Valor_iva], T1.[FacturasVentaLineas.Importe_iva], ");
            builder.Append("T1.[FacturasVentaLineas.Valor_recargo], T1.[FacturasVentaLineas.Importe_recargo], ");
            builder.Append("T1.[FacturasVentaLineas.Valor_irpf], T1.[FacturasVentaLineas.Importe_irpf], ");
            builder.Append("T1.[FacturasVentaLineas.Importe_otros_impuestos], T1.[FacturasVentaLineas.Importe_total_linea], ");
            builder.Append("T1.[FacturasVentaLineas.Centro_analitico1], T1.[FacturasVentaLineas.Centro_analitico2], ");
            builder.Append("T1.[FacturasVentaLineas.Codigo_iva], T1.[FacturasVentaLineas.Aplicacion_irpf], ");
            builder.Append("T1.[FacturasVentaLineas.Tipo_doc_asociado], T1.[FacturasVentaLineas.Serie_doc_asociado], ");
            builder.Append("T1.[FacturasVentaLineas.Numero_doc_asociado], T1.[FacturasVentaLineas.Id_doc_asociado], ");
            builder.Append("T1.[FacturasVentaLineas.Cantidad_anulada], T1.[FacturasVentaLineas.Anular_restante], ");
            builder.Append("T1.FacturasVentaLineas_Observaciones, T1.[FacturasVentaLineas.Observaciones_internas], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_cuenta_contable], T1.[FacturasVentaLineas.Desc_cuenta_contable], ");
            builder.Append("T1.FacturasVentaLineas_Orden, T1.[FacturasVentaLineas.Peso_bruto], T1.[FacturasVentaLineas.Peso_neto], ");
            builder.Append("T1.[FacturasVentaLineas.Descripcion_dto1], T1.[FacturasVentaLineas.Descripcion_dto2], ");
            // Promocion and PVP are two more underscore-style aliases among bracketed ones,
            // matched by T.Promocion AS FacturasVentaLineas_Promocion and T.PVP AS
            // FacturasVentaLineas_PVP in the inner SELECT.
            builder.Append("T1.FacturasVentaLineas_Promocion, T1.FacturasVentaLineas_PVP, ");
            builder.Append("T1.[FacturasVentaLineas.Importe_impuestos_incluidos], T1.[FacturasVentaLineas.Importe_neto], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_expediente], T1.[FacturasVentaLineas.Serie_expediente], ");
            builder.Append("T1.[FacturasVentaLineas.Numero_expediente], T1.[FacturasVentaLineas.Tarifa_iva_incluido], ");
            builder.Append("T1.[FacturasVentaLineas.Num_pales], T1.[FacturasVentaLineas.Num_pisos_pale], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_codigo_arancelario], T1.[FacturasVentaLineas.Desc_codigo_arancelario], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_color], T1.[FacturasVentaLineas.Desc_color], ");
            builder.Append("T1.[FacturasVentaLineas.Grado_alcoholico], T1.[FacturasVentaLineas.Aux_codigo], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_articulo_tipo], T1.[FacturasVentaLineas.Cantidad_por_bulto], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_articulo_agrupacion], T1.[FacturasVentaLineas.Desc_articulo_agrupacion], ");
            builder.Append("T1.[FacturasVentaLineas.Su_referencia_doc_asociado], T1.FacturasVentaLineas_Capacidad, ");
            builder.Append("T1.[FacturasVentaLineas.Fecha_doc_asociado], T1.[FacturasVentaLineas.Codigo_secundario], ");
            builder.Append("T1.[FacturasVentaLineas.Fito_categoria], T1.[FacturasVentaLineas.Fito_registro], ");
            builder.Append("T1.[FacturasVentaLineas.Desc_articulo_traduccion], T1.[FacturasVentaLineas.Ref_articulo_persona], ");
            builder.Append("T1.[FacturasVentaLineas.Desc_ref_articulo_persona], T1.[FacturasVentaLineas.Desc_unidad_breve], ");
            builder.Append("T1.FacturasVentaLineas_EsFitosanitario, T1.[FacturasVentaLineas.Reparto_completo], ");
            builder.Append("T1.[FacturasVentaLineas.Desc_do], T1.[FacturasVentaLineas.Fk_do], ");
            builder.Append("T1.[FacturasVentaLineas.Expediente_serie], T1.[FacturasVentaLineas.Expediente_numero], ");
            // The name No_mostrar_añada_en_docs holds a non-ASCII letter, and both layers must
            // carry exactly the same characters for the outer reference to find the inner alias.
            // Re-saving the file in an encoding that alters that letter could leave the two
            // spellings unequal.
            builder.Append("T1.[FacturasVentaLineas.No_imprimir_caducidad_docs], T1.[FacturasVentaLineas.No_mostrar_añada_en_docs], ");
            builder.Append("T1.FacturasVentaLineas_Cantidad2, T1.FacturasVentaLineas_Precio2, ");
            builder.Append("T1.FacturasVentaLineas_Representante1, T1.FacturasVentaLineas_Representante2, ");
            builder.Append("T1.[FacturasVentaLineas.Desc_articulo_original], T1.[FacturasVentaLineas.Forma_pago], ");
            builder.Append("T1.[FacturasVentaLineas.No_incluir_pesos_listados], T1.FacturasVentaLineas_Notas, ");
            builder.Append("T1.[FacturasVentaLineas.Notas_internas], T1.[FacturasVentaLineas.Autoconsumo0_excedido1], ");
            builder.Append("T1.[FacturasVentaLineas.Fk_art_agrup_autoconsumo], T1.[FacturasVentaLineas.Desc_art_agrup_autoconsumo], ");
            builder.Append("T1.[FacturasVentaLineas.Cantidad_litros], T1.[FacturasVentaLineas.Cantidad_Kg], ");
            builder.Append("T1.[FacturasVentaLineas.Id_cabecera], T1.[FacturasVentaLineas.Id_validacion1], ");
            builder.Append("T1.[FacturasVentaLineas.Id_validacion2], T1.[FacturasVentaLineas.Fk_campana], ");
            builder.Append("T1.[FacturasVentaLineas.Clasificacion_ECO], T1.[FacturasVentaLineas.Desc_clasificacion_Eco], ");
            builder.Append("T1.[FacturasVentaLineas.Su_referencia], T1.[FacturasVentaLineas.Articulo_peso_neto], ");
            builder.Append("T1.[FacturasVentaLineas.No_imprimir_cant_precios_componentes], T1.[FacturasVentaLineas.No_imprimir_componentes], ");
            builder.Append("T1.FacturasVentaLineas_Pais, T1.[FacturasVentaLineas.Fis_municipio], T1.[FacturasVentaLineas.Fis_provincia], ");
            builder.Append("T1.FacturasVentaLineas_PaisEnv, T1.[FacturasVentaLineas.Persona_telefono1], T1.[FacturasVentaLineas.Persona_email1], ");
            // The closing parenthesis ends the constructor call. Its last argument,
            // Identificacion_cliente, pairs with the last mapped alias of the inner SELECT, and
            // the line break keeps FROM on its own line.
            builder.Append("T1.[FacturasVentaLineas.Tipo_identificacion_cliente], T1.[FacturasVentaLineas.Identificacion_cliente])\r\n");
            // The outer query reads from a nested SELECT aliased T1. Each column is renamed once
            // inside and only referenced by that new name outside.
            builder.Append("    FROM (\r\n");
            // This is a row-wise SELECT, not SELECT VALUE, so it yields rows whose column names
            // are the aliases the outer constructor refers to.
            builder.Append("        SELECT \r\n");
            // The first column traced end to end: T.Fecha is renamed FacturasVentaLineas_Fecha
            // here, read back as T1.FacturasVentaLineas_Fecha, and passed as the first constructor
            // argument, so it fills the first property of the store type.
            builder.Append("            T.Fecha AS FacturasVentaLineas_Fecha, \r\n");
            // Bracketed aliases on this side must match the bracketed references above character
            // for character. A typo in either place leaves the outer query naming a column the
            // inner one never produced, which fails when the view is parsed.
            builder.Append("            T.Codigo_cliente AS [FacturasVentaLineas.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS FacturasVentaLineas_NombreCompleto, \r\n");
            builder.Append("            T.Id AS FacturasVentaLineas_Id, \r\n");
            builder.Append("            T.Serie AS FacturasVentaLineas_Serie, \r\n");
            builder.Append("            T.Desc_serie AS [FacturasVentaLineas.Desc_serie], \r\n");
            builder.Append("            T.Fk_centro AS [FacturasVentaLineas.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [FacturasVentaLineas.Desc_centro], \r\n");
            builder.Append("            T.Numero AS FacturasVentaLineas_Numero, \r\n");
            builder.Append("            T.Linea AS FacturasVentaLineas_Linea, \r\n");
            builder.Append("            T.Articulo AS FacturasVentaLineas_Articulo, \r\n");
            builder.Append("            T.Articulo_descripcion AS [FacturasVentaLineas.Articulo_descripcion], \r\n");
            builder.Append("            T.No_inventariable AS [FacturasVentaLineas.No_inventariable], \r\n");
            builder.Append("            T.Articulo_kit AS [FacturasVentaLineas.Articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [FacturasVentaLineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_tarifa AS [FacturasVentaLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [FacturasVentaLineas.Precio_con_dtos_linea], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [FacturasVentaLineas.Precio_coste_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [FacturasVentaLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [FacturasVentaLineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS FacturasVentaLineas_Bultos, \r\n");
            // Because the outer list refers to columns by alias, the order of lines in this inner
            // SELECT does not decide which store property gets which value. Only the argument
            // order in the constructor above does, even though the two lists here run in the same
            // order.
            builder.Append("            T.Cantidad AS FacturasVentaLineas_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [FacturasVentaLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [FacturasVentaLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [FacturasVentaLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [FacturasVentaLineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [FacturasVentaLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [FacturasVentaLineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [FacturasVentaLineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [FacturasVentaLineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [FacturasVentaLineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [FacturasVentaLineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [FacturasVentaLineas.Tipo_calculo_comisiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [FacturasVentaLineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [FacturasVentaLineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [FacturasVentaLineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [FacturasVentaLineas.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [FacturasVentaLineas.Importe_base], \r\n");
            builder.Append("            T.Importe_base_incrementado AS [FacturasVentaLineas.Importe_base_incrementado], \r\n");
            builder.Append("            T.Valor_iva AS [FacturasVentaLineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [FacturasVentaLineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [FacturasVentaLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [FacturasVentaLineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [FacturasVentaLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [FacturasVentaLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [FacturasVentaLineas.Importe_otros_impuestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [FacturasVentaLineas.Importe_total_linea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [FacturasVentaLineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [FacturasVentaLineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [FacturasVentaLineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [FacturasVentaLineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [FacturasVentaLineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [FacturasVentaLineas.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [FacturasVentaLineas.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [FacturasVentaLineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [FacturasVentaLineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [FacturasVentaLineas.Anular_restante], \r\n");
            // Observaciones uses the underscore style while Observaciones_internas, two lines
            // down, is bracketed. The two must not be confused when matching them to their
            // constructor arguments.
            builder.Append("            T.Observaciones AS FacturasVentaLineas_Observaciones, \r\n");
            builder.Append("            T.Observaciones_internas AS [FacturasVentaLineas.Observaciones_internas], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [FacturasVentaLineas.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Desc_cuenta_contable AS [FacturasVentaLineas.Desc_cuenta_contable], \r\n");
            builder.Append("            T.Orden AS FacturasVentaLineas_Orden, \r\n");
            builder.Append("            T.Peso_bruto AS [FacturasVentaLineas.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [FacturasVentaLineas.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [FacturasVentaLineas.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [FacturasVentaLineas.Descripcion_dto2], \r\n");
            builder.Append("            T.Promocion AS FacturasVentaLineas_Promocion, \r\n");
            builder.Append("            T.PVP AS FacturasVentaLineas_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [FacturasVentaLineas.Importe_impuestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [FacturasVentaLineas.Importe_neto], \r\n");
            builder.Append("            T.Fk_expediente AS [FacturasVentaLineas.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [FacturasVentaLineas.Serie_expediente], \r\n");
            builder.Append("            T.Numero_expediente AS [FacturasVentaLineas.Numero_expediente], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [FacturasVentaLineas.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Num_pales AS [FacturasVentaLineas.Num_pales], \r\n");
            builder.Append("            T.Num_pisos_pale AS [FacturasVentaLineas.Num_pisos_pale], \r\n");
            builder.Append("            T.Fk_codigo_arancelario AS [FacturasVentaLineas.Fk_codigo_arancelario], \r\n");
            builder.Append("            T.Desc_codigo_arancelario AS [FacturasVentaLineas.Desc_codigo_arancelario], \r\n");
            builder.Append("            T.Fk_color AS [FacturasVentaLineas.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [FacturasVentaLineas.Desc_color], \r\n");
            builder.Append("            T.Grado_alcoholico AS [FacturasVentaLineas.Grado_alcoholico], \r\n");
            builder.Append("            T.Aux_codigo AS [FacturasVentaLineas.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [FacturasVentaLineas.Fk_articulo_tipo], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [FacturasVentaLineas.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [FacturasVentaLineas.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [FacturasVentaLineas.Desc_articulo_agrupacion], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [FacturasVentaLineas.Su_referencia_doc_asociado], \r\n");
            builder.Append("            T.Capacidad AS FacturasVentaLineas_Capacidad, \r\n");
            builder.Append("            T.Fecha_doc_asociado AS [FacturasVentaLineas.Fecha_doc_asociado], \r\n");
            builder.Append("            T.Codigo_secundario AS [FacturasVentaLineas.Codigo_secundario], \r\n");
            builder.Append("            T.Fito_categoria AS [FacturasVentaLineas.Fito_categoria], \r\n");
            builder.Append("            T.Fito_registro AS [FacturasVentaLineas.Fito_registro], \r\n");
            builder.Append("            T.Desc_articulo_traduccion AS [FacturasVentaLineas.Desc_articulo_traduccion], \r\n");
            builder.Append("            T.Ref_articulo_persona AS [FacturasVentaLineas.Ref_articulo_persona], \r\n");
            builder.Append("            T.Desc_ref_articulo_persona AS [FacturasVentaLineas.Desc_ref_articulo_persona], \r\n");
            builder.Append("            T.Desc_unidad_breve AS [FacturasVentaLineas.Desc_unidad_breve], \r\n");
            builder.Append("            T.EsFitosanitario AS FacturasVentaLineas_EsFitosanitario, \r\n");
            builder.Append("            T.Reparto_completo AS [FacturasVentaLineas.Reparto_completo], \r\n");
            builder.Append("            T.Desc_do AS [FacturasVentaLineas.Desc_do], \r\n");
            builder.Append("            T.Fk_do AS [FacturasVentaLineas.Fk_do], \r\n");
            builder.Append("            T.Expediente_serie AS [FacturasVentaLineas.Expediente_serie], \r\n");
            builder.Append("            T.Expediente_numero AS [FacturasVentaLineas.Expediente_numero], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [FacturasVentaLineas.No_imprimir_caducidad_docs], \r\n");
            // The source member is quoted with square brackets here, unlike its neighbours, so the
            // name is read as one identifier. Keep that quoting if this line is changed.
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [FacturasVentaLineas.No_mostrar_añada_en_docs], \r\n");
            builder.Append("            T.Cantidad2 AS FacturasVentaLineas_Cantidad2, \r\n");
            builder.Append("            T.Precio2 AS FacturasVentaLineas_Precio2, \r\n");
            builder.Append("            T.Representante1 AS FacturasVentaLineas_Representante1, \r\n");
            builder.Append("            T.Representante2 AS FacturasVentaLineas_Representante2, \r\n");
            builder.Append("            T.Desc_articulo_original AS [FacturasVentaLineas.Desc_articulo_original], \r\n");
            builder.Append("            T.Forma_pago AS [FacturasVentaLineas.Forma_pago], \r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [FacturasVentaLineas.No_incluir_pesos_listados], \r\n");
            builder.Append("            T.Notas AS FacturasVentaLineas_Notas, \r\n");
            builder.Append("            T.Notas_internas AS [FacturasVentaLineas.Notas_internas], \r\n");
            builder.Append("            T.Autoconsumo0_excedido1 AS [FacturasVentaLineas.Autoconsumo0_excedido1], \r\n");
            builder.Append("            T.Fk_art_agrup_autoconsumo AS [FacturasVentaLineas.Fk_art_agrup_autoconsumo], \r\n");
            builder.Append("            T.Desc_art_agrup_autoconsumo AS [FacturasVentaLineas.Desc_art_agrup_autoconsumo], \r\n");
            builder.Append("            T.Cantidad_litros AS [FacturasVentaLineas.Cantidad_litros], \r\n");
            builder.Append("            T.Cantidad_Kg AS [FacturasVentaLineas.Cantidad_Kg], \r\n");
            builder.Append("            T.Id_cabecera AS [FacturasVentaLineas.Id_cabecera], \r\n");
            builder.Append("            T.Id_validacion1 AS [FacturasVentaLineas.Id_validacion1], \r\n");
            builder.Append("            T.Id_validacion2 AS [FacturasVentaLineas.Id_validacion2], \r\n");
            builder.Append("            T.Fk_campana AS [FacturasVentaLineas.Fk_campana], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [FacturasVentaLineas.Clasificacion_ECO], \r\n");
            builder.Append("            T.Desc_clasificacion_Eco AS [FacturasVentaLineas.Desc_clasificacion_Eco], \r\n");
            builder.Append("            T.Su_referencia AS [FacturasVentaLineas.Su_referencia], \r\n");
            builder.Append("            T.Articulo_peso_neto AS [FacturasVentaLineas.Articulo_peso_neto], \r\n");
            builder.Append("            T.No_imprimir_cant_precios_componentes AS [FacturasVentaLineas.No_imprimir_cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [FacturasVentaLineas.No_imprimir_componentes], \r\n");
            // Pais and PaisEnv keep the underscore style, matching T1.FacturasVentaLineas_Pais and
            // T1.FacturasVentaLineas_PaisEnv in the constructor list. Fis_municipio and
            // Fis_provincia between them are bracketed.
            builder.Append("            T.Pais AS FacturasVentaLineas_Pais, \r\n");
            builder.Append("            T.Fis_municipio AS [FacturasVentaLineas.Fis_municipio], \r\n");
            builder.Append("            T.Fis_provincia AS [FacturasVentaLineas.Fis_provincia], \r\n");
            builder.Append("            T.PaisEnv AS FacturasVentaLineas_PaisEnv, \r\n");
            builder.Append("            T.Persona_telefono1 AS [FacturasVentaLineas.Persona_telefono1], \r\n");
            builder.Append("            T.Persona_email1 AS [FacturasVentaLineas.Persona_email1], \r\n");
            builder.Append("            T.Tipo_identificacion_cliente AS [FacturasVentaLineas.Tipo_identificacion_cliente], \r\n");
            // The trailing comma after this last mapped member is needed because one more column
            // still follows in this SELECT list.
            builder.Append("            T.Identificacion_cliente AS [FacturasVentaLineas.Identificacion_cliente], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Entities.FacturasVentaLineas names the conceptual entity set inside the container
            // Entities. There is no WHERE clause, so every entity of that set yields one store
            // row, and an empty set yields an empty view.
            builder.Append("        FROM Entities.FacturasVentaLineas AS T\r\n");
            // The text ends right after the alias T1, with no trailing line break. Anything
            // appended after this piece would have to supply its own leading whitespace.
            builder.Append("    ) AS T1");
            // The key joins the store container name and the extent name with a dot, and Entity
            // Framework matches each view to its extent by this string. The container is
            // SolrelorModelStoreContainer while the constructed type lives in SolrelorModel.Store.
            // These are two distinct names, and each must stay as it is for the view to attach to
            // the right extent.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.FacturasVentaLineas", builder.ToString());
        }
    }
}
