/*
 * Builds one Entity SQL query that defines the AgrocoopModelStoreContainer.AlbaranesVentaLineas
 * set in terms of the Entities.AlbaranesVentaLineas set, and returns it paired with that set's
 * name. GetView1046 appends the text piece by piece to a StringBuilder. An outer SELECT VALUE
 * constructs AgrocoopModel.Store.AlbaranesVentaLineas instances, and an inner SELECT, aliased T1,
 * renames each source column. The outer constructor reads the inner aliases back, so the two lists
 * are tied together by the exact spelling of each alias and by the constructor's argument order.
 * The method takes no input and keeps no state, so every call yields the same pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Contains views for base entity sets and relationship sets in the
    /// Conceptual-to-Storage mapping fragments for this context.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the target set and whose value is the full query text.
        /// Both are built only from literals, so the result never varies between calls. Being
        /// private, the method can be called from any partial part of this class but not from
        /// outside it. Nothing here parses, runs or checks the query. A misspelled alias or an
        /// unbalanced bracket in any fragment will not fail in this method; it surfaces only when
        /// the returned text is parsed as Entity SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView1046()
        {
            // The argument is only an initial capacity, not a limit. If the appended text grows
            // past it, the builder enlarges itself. If the text stays shorter, the spare space is
            // simply left empty. Adding or removing columns therefore never requires changing this
            // number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(16294);
            // The query begins with a line break. Entity SQL treats it as whitespace, so it
            // changes the text of the view but not its meaning.
            builder.Append("\r\n");
            // SELECT VALUE returns the constructed instances themselves rather than rows that wrap
            // them in a record. The text after "--" is an Entity SQL comment that runs to the end
            // of the line. The trailing \r\n is what ends that comment. Without it, the
            // constructor appended next would be joined onto the comment line and ignored, leaving
            // SELECT VALUE with no expression.
            builder.Append("    SELECT VALUE -- Constructing AlbaranesVentaLineas\r\n");
            // The constructor arguments are positional: each T1 reference fills the store type's
            // members in the type's declared order, not by matching names. For example,
            // T1.[AlbaranesVentaLineas.Fk_centro] comes first and so fills the first member.
            // Reordering, adding or dropping an argument here without matching the store type
            // either fails or shifts values into the wrong members. The literal is split by "+" at
            // arbitrary points, sometimes mid-word (as in "AlbaranesVen" + "taLineas"). C# joins
            // constant strings into one literal, so only the joined text matters. Edits must keep
            // that joined text intact.
            builder.Append("        [AgrocoopModel.Store.AlbaranesVentaLineas](T1.[AlbaranesVen" +
                    "taLineas.Fk_centro], T1.[AlbaranesVentaLineas.Desc_centro], T1.AlbaranesVentaLine" +
                    "as_Id, T1.AlbaranesVentaLineas_Serie, T1.AlbaranesVentaLineas_Numero, T1.AlbaranesV" +
                    "entaLineas_Bascula, T1.AlbaranesVentaLineas_Fecha, T1.AlbaranesVentaLineas_Hora, T1." +
                    "[AlbaranesVentaLineas.Codigo_cliente], T1.AlbaranesVentaLineas_NombreCompleto, T1.Al" +
                    "baranesVentaLineas_Linea, T1.[AlbaranesVentaLineas.Fk_articulo], T1.[AlbaranesVentaLin" +
                    "eas.Articulo_descripcion], T1.[AlbaranesVentaLineas.Precio_tarifa], T1.[AlbaranesVentaL" +
                    "ineas.Precio_con_dtos_linea], T1.[AlbaranesVentaLineas.No_inventariable], T1.[AlbaranesV" +
                    "entaLineas.Fk_articulo_kit], T1.[AlbaranesVentaLineas.Linea_kit], T1.[AlbaranesVentaLineas." +
                    "Precio_coste_articulo], T1.[AlbaranesVentaLineas.Precio_bruto], T1.[AlbaranesVentaLineas." +
                    "Precio_neto], T1.AlbaranesVentaLineas_Bultos, T1.AlbaranesVentaLineas_Cantidad, T1.[Alba" +
                    "ranesVentaLineas.Importe_bruto], T1.[AlbaranesVentaLineas.Imp_dto_pp], T1.[AlbaranesVent" +
                    "aLineas.Imp_dto_esp], T1.[AlbaranesVentaLineas.Tipo_calculo_dto1], T1.[AlbaranesVentaLine" +
                    "as.Valor_dto1], T1.[AlbaranesVentaLineas.Importe_dto1], T1.[AlbaranesVentaLineas.Tipo_cal" +
                    "culo_dto2], T1.[AlbaranesVentaLineas.Aplicacion_dto2], T1.[AlbaranesVentaLineas.Valor_dt" +
                    "o2], T1.[AlbaranesVentaLineas.Importe_dto2], T1.[AlbaranesVentaLineas.Tipo_calculo_comis" +
                    "iones], T1.[AlbaranesVentaLineas.Valor_comision1], T1.[AlbaranesVentaLineas.Importe_comi" +
                    "sion1], T1.[AlbaranesVentaLineas.Valor_comision2], T1.[AlbaranesVentaLineas.Importe_comis" +
                    "ion2], T1.[AlbaranesVentaLineas.Importe_base], T1.[AlbaranesVentaLineas.Importe_base_incr" +
                    "ementado], T1.[AlbaranesVentaLineas.Valor_iva], T1.[AlbaranesVentaLineas.Importe_iva], T1.[A" +
                    "lbaranesVentaLineas.Valor_recargo], T1.[AlbaranesVentaLineas.Importe_recargo], T1.[Albara" +
                    "nesVentaLineas.Valor_irpf], T1.[AlbaranesVentaLineas.Importe_irpf], T1.[AlbaranesVentaLin" +
                    "eas.Importe_otros_impuestos], T1.[AlbaranesVentaLineas.Importe_total_linea], T1.[Albaranes" +
                    "VentaLineas.Centro_analitico1], T1.[AlbaranesVentaLineas.Centro_analitico2], T1.[AlbaranesV" +
                    "entaLineas.Codigo_iva], T1.[AlbaranesVentaLineas.Aplicacion_irpf], T1.[AlbaranesVentaLineas.T" +
                    "ipo_doc_asociado], T1.[AlbaranesVentaLineas.Serie_doc_asociado], T1.[AlbaranesVentaLineas" +
                    ".Numero_doc_asociado], T1.[AlbaranesVentaLineas.Id_doc_asociado], T1.[AlbaranesVentaLineas" +
                    ".Cantidad_anulada], T1.[AlbaranesVentaLineas.Anular_restante], T1.AlbaranesVentaLineas_Ob" +
                    "servaciones, T1.[AlbaranesVentaLineas.Observaciones_internas], T1.AlbaranesVentaLineas_O" +
                    "rden, T1.[AlbaranesVentaLineas.Fk_cuenta_contable], T1.[AlbaranesVentaLineas.Peso_bruto]" +
                    ", T1.[AlbaranesVentaLineas.Peso_neto], T1.[AlbaranesVentaLineas.Descripcion_dto1], T1.[A" +
                    "lbaranesVentaLineas.Descripcion_dto2], T1.AlbaranesVentaLineas_Promocion, T1.AlbaranesVe" +
                    "ntaLineas_PVP, T1.[AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[AlbaranesVentaLin" +
                    "eas.Importe_neto], T1.[AlbaranesVentaLineas.Fk_expediente], T1.[AlbaranesVentaLineas.Seri" +
                    "e_expediente], T1.[AlbaranesVentaLineas.Tipo_articulo_libros], T1.[AlbaranesVentaLineas.Nume" +
                    "ro_expediente], T1.[AlbaranesVentaLineas.Tarifa_iva_incluido], T1.[AlbaranesVentaLineas.Aux_co" +
                    "digo], T1.[AlbaranesVentaLineas.Fk_articulo_tipo], T1.[AlbaranesVentaLineas.Fk_articulo_agrupaci" +
                    "on], T1.AlbaranesVentaLineas_Capacidad, T1.[AlbaranesVentaLineas.Desc_art_agrupacion], T1.[Alb" +
                    "aranesVentaLineas.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineas.Fecha_doc_asociado], T" +
                    "1.[AlbaranesVentaLineas.Fito_categoria], T1.[AlbaranesVentaLineas.Fito_registro], T1.[AlbaranesVen" +
                    "taLineas.Fk_codigo_arancelario], T1.[AlbaranesVentaLineas.Desc_codigo_arancelario], T1.[Albaran" +
                    "esVentaLineas.Fk_color], T1.[AlbaranesVentaLineas.Desc_color], T1.[AlbaranesVentaLineas.Grado_alco" +
                    "holico], T1.[AlbaranesVentaLineas.Desc_articulo_traduccion], T1.[AlbaranesVentaLineas.Ref_articu" +
                    "lo_persona], T1.[AlbaranesVentaLineas.Desc_ref_articulo_persona], T1.[AlbaranesVentaLineas.Desc_unid" +
                    "ad_breve], T1.AlbaranesVentaLineas_EsFitosanitario, T1.[AlbaranesVentaLineas.Desc_do], T1.[Albar" +
                    "anesVentaLineas.fk_do], T1.[AlbaranesVentaLineas.Articulo_peso_neto], T1.[AlbaranesVentaLineas.T" +
                    "ags_articulo], T1.[AlbaranesVentaLineas.Cliente_interno], T1.[AlbaranesVentaLineas.Tipo_formato" +
                    "], T1.[AlbaranesVentaLineas.Remesado_bbva], T1.[AlbaranesVentaLineas.Cantidad_por_bulto], T1.[A" +
                    "lbaranesVentaLineas.No_imprimir_caducidad_docs], T1.[AlbaranesVentaLineas.No_mostrar_añada_en_doc" +
                    "s], T1.[AlbaranesVentaLineas.Libro_tipo_mov], T1.[AlbaranesVentaLineas.Libro_num_mov], T1.[A" +
                    "lbaranesVentaLineas.Libro_linea_mov], T1.[AlbaranesVentaLineas.Libro_Id], T1.AlbaranesVenta" +
                    "Lineas_Cantidad2, T1.AlbaranesVentaLineas_Precio2, T1.AlbaranesVentaLineas_Tpv, T1.Albara" +
                    "nesVentaLineas_Representante1, T1.AlbaranesVentaLineas_Representante2, T1.[AlbaranesVentaL" +
                    "ineas.Forma_pago], T1.[AlbaranesVentaLineas.Desc_articulo_original], T1.[AlbaranesVentaLin" +
                    "eas.No_incluir_pesos_listados], T1.[AlbaranesVentaLineas.Remesa_gasoil], T1.[AlbaranesVent" +
                    "aLineas.Su_ref_cabecera], T1.[AlbaranesVentaLineas.Estado_asociado], T1.AlbaranesVentaLin" +
                    "eas_Autoconsumo, T1.[AlbaranesVentaLineas.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea" +
                    "s.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineas.Cantidad_litros], T1.[AlbaranesVent" +
                    "aLineas.Cantidad_Kg], T1.[AlbaranesVentaLineas.Fecha_control], T1.[AlbaranesVentaLineas.Cod" +
                    "igo_chep], T1.[AlbaranesVentaLineas.Clasificacion_ECO], T1.[AlbaranesVentaLineas.Desc_cla" +
                    "sificacion_Eco], T1.[AlbaranesVentaLineas.No_imprimir_cant_precios_componentes], T1.[Alb" +
                    "aranesVentaLineas.No_imprimir_componentes], T1.AlbaranesVentaLineas_Matricula, T1.[Albaranes" +
                    "VentaLineas.Codigo_transportista], T1.[AlbaranesVentaLineas.Nombre_transportista], T1.Alba" +
                    "ranesVentaLineas_PaisEnv, T1.AlbaranesVentaLineas_Pais, T1.AlbaranesVentaLineas_GTIN13, T1." +
                    "AlbaranesVentaLineas_GTIN14, T1.[AlbaranesVentaLineas.Dias_pedido_albaran], T1.[AlbaranesV" +
                    "entaLineas.No_incluir_packing_list])\r\n");
            // The constructor reads from a nested query rather than directly from the source set.
            // Its alias, T1, is given on the closing line of the subquery, and every outer
            // argument is qualified with it.
            builder.Append("    FROM (\r\n");
            // This SELECT has no VALUE, so it produces rows: records whose fields are named by the
            // AS aliases below. The outer query reaches each field as T1 followed by that alias.
            // Each alias must therefore be unique within this list.
            builder.Append("        SELECT \r\n");
            // Worked path for one column: the source property T.Fk_centro is renamed to
            // [AlbaranesVentaLineas.Fk_centro]. The outer query reads it back as
            // T1.[AlbaranesVentaLineas.Fk_centro], the first constructor argument. The brackets
            // are required because the alias contains a dot. Unbracketed, the dot would be read as
            // member access, and the name would not resolve to this field.
            builder.Append("            T.Fk_centro AS [AlbaranesVentaLineas.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [AlbaranesVentaLineas.Desc_centro], \r\n");
            // This alias uses the underscore form, AlbaranesVentaLineas_Id, which needs no
            // brackets. The outer list reads it in the same form as T1.AlbaranesVentaLineas_Id,
            // its third argument. Each alias keeps one form throughout. Writing the dotted form on
            // one side and the underscore form on the other leaves a name that matches no field.
            builder.Append("            T.Id AS AlbaranesVentaLineas_Id, \r\n");
            builder.Append("            T.Serie AS AlbaranesVentaLineas_Serie, \r\n");
            builder.Append("            T.Numero AS AlbaranesVentaLineas_Numero, \r\n");
            builder.Append("            T.Bascula AS AlbaranesVentaLineas_Bascula, \r\n");
            builder.Append("            T.Fecha AS AlbaranesVentaLineas_Fecha, \r\n");
            builder.Append("            T.Hora AS AlbaranesVentaLineas_Hora, \r\n");
            builder.Append("            T.Codigo_cliente AS [AlbaranesVentaLineas.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS AlbaranesVentaLineas_NombreCompleto, \r\n");
            // Some columns mix forms by name alone. Linea uses the underscore alias, while
            // Linea_kit, further down, uses the bracketed dotted alias. The outer list follows
            // each one as written, so each column's form must be checked individually rather than
            // inferred from a neighbour.
            builder.Append("            T.Linea AS AlbaranesVentaLineas_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [AlbaranesVentaLineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [AlbaranesVentaLineas.Articulo_descripcion], \r\n");
            builder.Append("            T.Precio_tarifa AS [AlbaranesVentaLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [AlbaranesVentaLineas.Precio_con_dtos_linea], \r\n");
            builder.Append("            T.No_inventariable AS [AlbaranesVentaLineas.No_inventariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [AlbaranesVentaLineas.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [AlbaranesVentaLineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [AlbaranesVentaLineas.Precio_coste_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [AlbaranesVentaLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [AlbaranesVentaLineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS AlbaranesVentaLineas_Bultos, \r\n");
            // Bultos and Cantidad are both underscore-form aliases and sit next to each other in
            // the constructor as well. The order here matches the order there, which makes it
            // easier to check that the two lists still line up.
            builder.Append("            T.Cantidad AS AlbaranesVentaLineas_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [AlbaranesVentaLineas.Importe_bruto], \r\n");
            builder.Append("            T.Imp_dto_pp AS [AlbaranesVentaLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [AlbaranesVentaLineas.Imp_dto_esp], \r\n");
            builder.Append("            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_dto1 AS [AlbaranesVentaLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [AlbaranesVentaLineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [AlbaranesVentaLineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [AlbaranesVentaLineas.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [AlbaranesVentaLineas.Importe_dto2], \r\n");
            builder.Append("            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineas.Tipo_calculo_comisiones], \r\n");
            builder.Append("            T.Valor_comision1 AS [AlbaranesVentaLineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_comision1 AS [AlbaranesVentaLineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comision2 AS [AlbaranesVentaLineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comision2 AS [AlbaranesVentaLineas.Importe_comision2], \r\n");
            builder.Append("            T.Importe_base AS [AlbaranesVentaLineas.Importe_base], \r\n");
            builder.Append("            T.Importe_base_incrementado AS [AlbaranesVentaLineas.Importe_base_incrementado], \r\n");
            builder.Append("            T.Valor_iva AS [AlbaranesVentaLineas.Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [AlbaranesVentaLineas.Importe_iva], \r\n");
            builder.Append("            T.Valor_recargo AS [AlbaranesVentaLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [AlbaranesVentaLineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [AlbaranesVentaLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_irpf AS [AlbaranesVentaLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impuestos AS [AlbaranesVentaLineas.Importe_otros_impuestos], \r\n");
            builder.Append("            T.Importe_total_linea AS [AlbaranesVentaLineas.Importe_total_linea], \r\n");
            builder.Append("            T.Centro_analitico1 AS [AlbaranesVentaLineas.Centro_analitico1], \r\n");
            builder.Append("            T.Centro_analitico2 AS [AlbaranesVentaLineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codigo_iva AS [AlbaranesVentaLineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS [AlbaranesVentaLineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [AlbaranesVentaLineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS [AlbaranesVentaLineas.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado AS [AlbaranesVentaLineas.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_doc_asociado AS [AlbaranesVentaLineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS [AlbaranesVentaLineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [AlbaranesVentaLineas.Anular_restante], \r\n");
            // Observaciones and Observaciones_internas share a prefix but use different alias
            // forms: AlbaranesVentaLineas_Observaciones versus
            // [AlbaranesVentaLineas.Observaciones_internas]. Their outer references differ the
            // same way. Swapping the forms on only one side breaks name resolution for both
            // columns.
            builder.Append("            T.Observaciones AS AlbaranesVentaLineas_Observaciones, \r\n");
            builder.Append("            T.Observaciones_internas AS [AlbaranesVentaLineas.Observaciones_internas], \r\n");
            builder.Append("            T.Orden AS AlbaranesVentaLineas_Orden, \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [AlbaranesVentaLineas.Fk_cuenta_contable], \r\n");
            builder.Append("            T.Peso_bruto AS [AlbaranesVentaLineas.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [AlbaranesVentaLineas.Peso_neto], \r\n");
            builder.Append("            T.Descripcion_dto1 AS [AlbaranesVentaLineas.Descripcion_dto1], \r\n");
            builder.Append("            T.Descripcion_dto2 AS [AlbaranesVentaLineas.Descripcion_dto2], \r\n");
            builder.Append("            T.Promocion AS AlbaranesVentaLineas_Promocion, \r\n");
            builder.Append("            T.PVP AS AlbaranesVentaLineas_PVP, \r\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [AlbaranesVentaLineas.Importe_impuestos_incluidos], \r\n");
            builder.Append("            T.Importe_neto AS [AlbaranesVentaLineas.Importe_neto], \r\n");
            builder.Append("            T.Fk_expediente AS [AlbaranesVentaLineas.Fk_expediente], \r\n");
            builder.Append("            T.Serie_expediente AS [AlbaranesVentaLineas.Serie_expediente], \r\n");
            builder.Append("            T.Tipo_articulo_libros AS [AlbaranesVentaLineas.Tipo_articulo_libros], \r\n");
            builder.Append("            T.Numero_expediente AS [AlbaranesVentaLineas.Numero_expediente], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [AlbaranesVentaLineas.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Aux_codigo AS [AlbaranesVentaLineas.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [AlbaranesVentaLineas.Fk_articulo_tipo], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineas.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Capacidad AS AlbaranesVentaLineas_Capacidad, \r\n");
            builder.Append("            T.Desc_art_agrupacion AS [AlbaranesVentaLineas.Desc_art_agrupacion], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [AlbaranesVentaLineas.Su_referencia_doc_asociado], \r\n");
            builder.Append("            T.Fecha_doc_asociado AS [AlbaranesVentaLineas.Fecha_doc_asociado], \r\n");
            builder.Append("            T.Fito_categoria AS [AlbaranesVentaLineas.Fito_categoria], \r\n");
            builder.Append("            T.Fito_registro AS [AlbaranesVentaLineas.Fito_registro], \r\n");
            builder.Append("            T.Fk_codigo_arancelario AS [AlbaranesVentaLineas.Fk_codigo_arancelario], \r\n");
            builder.Append("            T.Desc_codigo_arancelario AS [AlbaranesVentaLineas.Desc_codigo_arancelario], \r\n");
            builder.Append("            T.Fk_color AS [AlbaranesVentaLineas.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [AlbaranesVentaLineas.Desc_color], \r\n");
            builder.Append("            T.Grado_alcoholico AS [AlbaranesVentaLineas.Grado_alcoholico], \r\n");
            builder.Append("            T.Desc_articulo_traduccion AS [AlbaranesVentaLineas.Desc_articulo_traduccion], \r\n");
            builder.Append("            T.Ref_articulo_persona AS [AlbaranesVentaLineas.Ref_articulo_persona], \r\n");
            builder.Append("            T.Desc_ref_articulo_persona AS [AlbaranesVentaLineas.Desc_ref_articulo_persona], \r\n");
            builder.Append("            T.Desc_unidad_breve AS [AlbaranesVentaLineas.Desc_unidad_breve], \r\n");
            builder.Append("            T.EsFitosanitario AS AlbaranesVentaLineas_EsFitosanitario, \r\n");
            builder.Append("            T.Desc_do AS [AlbaranesVentaLineas.Desc_do], \r\n");
            // The source name and the alias are written with lowercase fk_do on both sides. The
            // outer reference, T1.[AlbaranesVentaLineas.fk_do], repeats that spelling exactly.
            // This keeps all three occurrences textually identical.
            builder.Append("            T.fk_do AS [AlbaranesVentaLineas.fk_do], \r\n");
            builder.Append("            T.Articulo_peso_neto AS [AlbaranesVentaLineas.Articulo_peso_neto], \r\n");
            builder.Append("            T.Tags_articulo AS [AlbaranesVentaLineas.Tags_articulo], \r\n");
            builder.Append("            T.Cliente_interno AS [AlbaranesVentaLineas.Cliente_interno], \r\n");
            builder.Append("            T.Tipo_formato AS [AlbaranesVentaLineas.Tipo_formato], \r\n");
            builder.Append("            T.Remesado_bbva AS [AlbaranesVentaLineas.Remesado_bbva], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [AlbaranesVentaLineas.Cantidad_por_bulto], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineas.No_imprimir_caducidad_docs], \r\n");
            // Both the source property and the alias are bracketed here, and both contain the
            // character ñ. That character must be identical in the source name, the alias and the
            // outer constructor reference. A look-alike character produces a different name that
            // matches nothing.
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLineas.No_mostrar_añada_en_docs], \r\n");
            builder.Append("            T.Libro_tipo_mov AS [AlbaranesVentaLineas.Libro_tipo_mov], \r\n");
            builder.Append("            T.Libro_num_mov AS [AlbaranesVentaLineas.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_linea_mov AS [AlbaranesVentaLineas.Libro_linea_mov], \r\n");
            builder.Append("            T.Libro_Id AS [AlbaranesVentaLineas.Libro_Id], \r\n");
            // Cantidad2 and Precio2 are separate columns from Cantidad and the Precio_ columns,
            // each with its own alias and its own slot in the constructor. They are not repeats,
            // and each must stay in its own position.
            builder.Append("            T.Cantidad2 AS AlbaranesVentaLineas_Cantidad2, \r\n");
            builder.Append("            T.Precio2 AS AlbaranesVentaLineas_Precio2, \r\n");
            builder.Append("            T.Tpv AS AlbaranesVentaLineas_Tpv, \r\n");
            builder.Append("            T.Representante1 AS AlbaranesVentaLineas_Representante1, \r\n");
            builder.Append("            T.Representante2 AS AlbaranesVentaLineas_Representante2, \r\n");
            builder.Append("            T.Forma_pago AS [AlbaranesVentaLineas.Forma_pago], \r\n");
            builder.Append("            T.Desc_articulo_original AS [AlbaranesVentaLineas.Desc_articulo_original], \r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [AlbaranesVentaLineas.No_incluir_pesos_listados], \r\n");
            builder.Append("            T.Remesa_gasoil AS [AlbaranesVentaLineas.Remesa_gasoil], \r\n");
            builder.Append("            T.Su_ref_cabecera AS [AlbaranesVentaLineas.Su_ref_cabecera], \r\n");
            builder.Append("            T.Estado_asociado AS [AlbaranesVentaLineas.Estado_asociado], \r\n");
            builder.Append("            T.Autoconsumo AS AlbaranesVentaLineas_Autoconsumo, \r\n");
            builder.Append("            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLineas.Fk_art_agrup_autoconsumo], \r\n");
            builder.Append("            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineas.Desc_art_agrup_autoconsumo], \r\n");
            builder.Append("            T.Cantidad_litros AS [AlbaranesVentaLineas.Cantidad_litros], \r\n");
            builder.Append("            T.Cantidad_Kg AS [AlbaranesVentaLineas.Cantidad_Kg], \r\n");
            builder.Append("            T.Fecha_control AS [AlbaranesVentaLineas.Fecha_control], \r\n");
            builder.Append("            T.Codigo_chep AS [AlbaranesVentaLineas.Codigo_chep], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [AlbaranesVentaLineas.Clasificacion_ECO], \r\n");
            builder.Append("            T.Desc_clasificacion_Eco AS [AlbaranesVentaLineas.Desc_clasificacion_Eco], \r\n");
            builder.Append("            T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLineas.No_imprimir_cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [AlbaranesVentaLineas.No_imprimir_componentes], \r\n");
            builder.Append("            T.Matricula AS AlbaranesVentaLineas_Matricula, \r\n");
            builder.Append("            T.Codigo_transportista AS [AlbaranesVentaLineas.Codigo_transportista], \r\n");
            builder.Append("            T.Nombre_transportista AS [AlbaranesVentaLineas.Nombre_transportista], \r\n");
            builder.Append("            T.PaisEnv AS AlbaranesVentaLineas_PaisEnv, \r\n");
            builder.Append("            T.Pais AS AlbaranesVentaLineas_Pais, \r\n");
            builder.Append("            T.GTIN13 AS AlbaranesVentaLineas_GTIN13, \r\n");
            builder.Append("            T.GTIN14 AS AlbaranesVentaLineas_GTIN14, \r\n");
            builder.Append("            T.Dias_pedido_albaran AS [AlbaranesVentaLineas.Dias_pedido_albaran], \r\n");
            // This is the last renamed source column, and it ends with a comma because another
            // select item follows. Its outer reference,
            // T1.[AlbaranesVentaLineas.No_incluir_packing_list], is the final constructor argument
            // and is followed by the closing parenthesis.
            builder.Append("            T.No_incluir_packing_list AS [AlbaranesVentaLineas.No_incluir_packing_list], \r\n");
            // A constant True column closes the select list, so it has no trailing comma. New
            // columns belong above it, each ending in a comma, so that this line remains the final
            // item and the FROM clause follows it directly. It is not among the outer
            // constructor's arguments, so it does not take part in the positional matching.
            builder.Append("            True AS _from0\r\n");
            // The only data source is the Entities.AlbaranesVentaLineas set, bound to T. There is
            // no WHERE, join or grouping. Each entity in that set therefore yields exactly one
            // constructed store row, and an empty set yields an empty result rather than an error.
            // Every T.<name> above must be a property of this set's type.
            builder.Append("        FROM Entities.AlbaranesVentaLineas AS T\r\n");
            // This closes the subquery and names it T1, matching the qualifier on every outer
            // argument. No line break follows it because it ends the whole query text.
            builder.Append("    ) AS T1");
            // The key names the set this query defines, qualified by the
            // AgrocoopModelStoreContainer container. The value is the accumulated text,
            // materialised by ToString. Each call builds a fresh builder and a fresh string, since
            // nothing is cached in this method.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.AlbaranesVentaLineas", builder.ToString());
        }

    }
}
