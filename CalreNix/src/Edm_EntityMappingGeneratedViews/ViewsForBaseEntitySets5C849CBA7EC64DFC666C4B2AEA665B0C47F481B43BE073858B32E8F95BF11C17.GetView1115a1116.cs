/*
 * Builds two Entity Framework mapping views as Entity SQL text in a partial EntityViewContainer
 * class, and returns each one paired with the name of the set it belongs to. GetView1115 reads
 * rows of the store set FacturasVentaLineas, renames each column in an inner subquery, and passes
 * the renamed values in order to the SolrelorModel.FacturasVentaLinea type constructor.
 * GetView1116 reads the entity set Entities.V_PresVentaLineas and builds
 * SolrelorModel.Store.V_PresVentaLineas rows from it in the same way. The two methods share no
 * state and can be called in any order. Each one joins fixed string fragments in a StringBuilder,
 * so every call returns an equal pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the entity set Entities.FacturasVentaLineas and returns it as
        /// a pair of set name and view text. The text is rebuilt from the same literal fragments on
        /// every call, so repeated calls give equal strings and nothing is kept between calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1115()
        {
            // The capacity only sizes the first buffer. If the joined fragments come to more than
            // 15587 characters, the builder grows on its own. If they come to fewer, the extra
            // room goes unused. Changing the number never changes the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15587);
            // The text after -- is an Entity SQL line comment, and it ends at the \r\n that
            // follows. Without that newline, the type constructor after it would become part of
            // the comment and the query would break. The bracketed type name starts at the end of
            // this fragment.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineas\r\n        [SolrelorModel.F");
            // Fragments are cut at a fixed width, not at token boundaries, so a name can span two
            // Append calls. Here "[SolrelorModel.F" and "acturasVentaLinea]" join to form the type
            // name. Deleting or reordering one fragment corrupts the names on both sides of the
            // cut, so edits must keep the joined text intact.
            builder.Append("acturasVentaLinea](T1.FacturasVentaLinea_Fecha, T1.[FacturasVentaLinea.Codigo_cl");
            // The aliases come in two styles: plain ones such as
            // FacturasVentaLinea_NombreCompleto, and dotted ones such as
            // [FacturasVentaLinea.Codigo_cliente]. The dotted ones need brackets wherever they
            // appear, because an unbracketed dot would be read as member access on T1.
            builder.Append("iente], T1.FacturasVentaLinea_NombreCompleto, T1.FacturasVentaLinea_Id, T1.Factu");
            builder.Append("rasVentaLinea_Serie, T1.FacturasVentaLinea_Numero, T1.FacturasVentaLinea_Linea, ");
            builder.Append("T1.FacturasVentaLinea_Articulo, T1.[FacturasVentaLinea.Articulo_descripcion], T1");
            // Each argument fills the constructor parameter at the same position in the
            // FacturasVentaLinea type, so position matters and the alias text does not. For
            // example, FacturasVentaLinea_Fecha comes first and so fills the first property.
            // Swapping two arguments of the same type would still parse, but each value would land
            // in the other property.
            builder.Append(".[FacturasVentaLinea.No_inventariable], T1.[FacturasVentaLinea.Articulo_kit], T1");
            builder.Append(".[FacturasVentaLinea.Linea_kit], T1.[FacturasVentaLinea.Precio_tarifa], T1.[Fact");
            builder.Append("urasVentaLinea.Precio_con_dtos_linea], T1.[FacturasVentaLinea.Precio_coste_artic");
            builder.Append("ulo], T1.[FacturasVentaLinea.Precio_bruto], T1.[FacturasVentaLinea.Precio_neto],");
            // Bultos and Cantidad use the plain underscore alias, so they appear without brackets
            // both here and in the inner SELECT. Moving a column from one alias style to the other
            // means changing this reference and its AS clause below together.
            builder.Append(" T1.FacturasVentaLinea_Bultos, T1.FacturasVentaLinea_Cantidad, T1.[FacturasVenta");
            builder.Append("Linea.Importe_bruto], T1.[FacturasVentaLinea.Imp_dto_pp], T1.[FacturasVentaLinea");
            builder.Append(".Imp_dto_esp], T1.[FacturasVentaLinea.Tipo_calculo_dto1], T1.[FacturasVentaLinea");
            builder.Append(".Valor_dto1], T1.[FacturasVentaLinea.Importe_dto1], T1.[FacturasVentaLinea.Tipo_");
            builder.Append("calculo_dto2], T1.[FacturasVentaLinea.Aplicacion_dto2], T1.[FacturasVentaLinea.V");
            builder.Append("alor_dto2], T1.[FacturasVentaLinea.Importe_dto2], T1.[FacturasVentaLinea.Tipo_ca");
            builder.Append("lculo_comisiones], T1.[FacturasVentaLinea.Valor_comision1], T1.[FacturasVentaLin");
            builder.Append("ea.Importe_comision1], T1.[FacturasVentaLinea.Valor_comision2], T1.[FacturasVent");
            builder.Append("aLinea.Importe_comision2], T1.[FacturasVentaLinea.Importe_base], T1.[FacturasVen");
            builder.Append("taLinea.Valor_iva], T1.[FacturasVentaLinea.Importe_iva], T1.[FacturasVentaLinea.");
            builder.Append("Valor_recargo], T1.[FacturasVentaLinea.Importe_recargo], T1.[FacturasVentaLinea.");
            builder.Append("Valor_irpf], T1.[FacturasVentaLinea.Importe_irpf], T1.[FacturasVentaLinea.Import");
            builder.Append("e_otros_impuestos], T1.[FacturasVentaLinea.Importe_total_linea], T1.[FacturasVen");
            builder.Append("taLinea.Centro_analitico1], T1.[FacturasVentaLinea.Centro_analitico2], T1.[Factu");
            builder.Append("rasVentaLinea.Codigo_iva], T1.[FacturasVentaLinea.Aplicacion_irpf], T1.[Facturas");
            builder.Append("VentaLinea.Tipo_doc_asociado], T1.[FacturasVentaLinea.Serie_doc_asociado], T1.[F");
            builder.Append("acturasVentaLinea.Numero_doc_asociado], T1.[FacturasVentaLinea.Id_doc_asociado],");
            builder.Append(" T1.[FacturasVentaLinea.Cantidad_anulada], T1.[FacturasVentaLinea.Anular_restant");
            // An alias can end one fragment while its closing bracket starts the next, as with
            // "Fk_cuenta_contab" and "le]". Counting brackets fragment by fragment will not show
            // whether the whole query is balanced.
            builder.Append("e], T1.FacturasVentaLinea_Observaciones, T1.[FacturasVentaLinea.Fk_cuenta_contab");
            builder.Append("le], T1.FacturasVentaLinea_Orden, T1.[FacturasVentaLinea.Peso_bruto], T1.[Factur");
            builder.Append("asVentaLinea.Peso_neto], T1.[FacturasVentaLinea.Descripcion_dto1], T1.[FacturasV");
            builder.Append("entaLinea.Descripcion_dto2], T1.FacturasVentaLinea_Promocion, T1.FacturasVentaLi");
            builder.Append("nea_PVP, T1.[FacturasVentaLinea.Importe_impuestos_incluidos], T1.[FacturasVentaL");
            builder.Append("inea.Importe_neto], T1.[FacturasVentaLinea.Fk_expediente], T1.[FacturasVentaLine");
            builder.Append("a.Serie_expediente], T1.[FacturasVentaLinea.Numero_expediente], T1.[FacturasVent");
            builder.Append("aLinea.Tarifa_iva_incluido], T1.[FacturasVentaLinea.Num_pales], T1.[FacturasVent");
            builder.Append("aLinea.Num_pisos_pale], T1.[FacturasVentaLinea.Fk_codigo_arancelario], T1.[Factu");
            builder.Append("rasVentaLinea.Desc_codigo_arancelario], T1.[FacturasVentaLinea.Fk_color], T1.[Fa");
            builder.Append("cturasVentaLinea.Desc_color], T1.[FacturasVentaLinea.Grado_alcoholico], T1.[Fact");
            builder.Append("urasVentaLinea.Aux_codigo], T1.[FacturasVentaLinea.Fk_articulo_tipo], T1.[Factur");
            builder.Append("asVentaLinea.Cantidad_por_bulto], T1.[FacturasVentaLinea.Fk_articulo_agrupacion]");
            builder.Append(", T1.[FacturasVentaLinea.Desc_articulo_agrupacion], T1.[FacturasVentaLinea.Su_re");
            builder.Append("ferencia_doc_asociado], T1.FacturasVentaLinea_Capacidad, T1.[FacturasVentaLinea.");
            builder.Append("Fecha_doc_asociado], T1.[FacturasVentaLinea.Codigo_secundario], T1.[FacturasVent");
            builder.Append("aLinea.Fito_categoria], T1.[FacturasVentaLinea.Fito_registro], T1.[FacturasVenta");
            builder.Append("Linea.Desc_articulo_traduccion], T1.[FacturasVentaLinea.Ref_articulo_persona], T");
            builder.Append("1.[FacturasVentaLinea.Desc_ref_articulo_persona], T1.[FacturasVentaLinea.Desc_un");
            // FacturasVentaLinea_EsFitosanitario is plain while the neighbouring Reparto_completo
            // is dotted. The style of each alias is set by its AS clause in the inner SELECT, not
            // by any pattern in the names.
            builder.Append("idad_breve], T1.FacturasVentaLinea_EsFitosanitario, T1.[FacturasVentaLinea.Repar");
            builder.Append("to_completo], T1.[FacturasVentaLinea.Desc_do], T1.[FacturasVentaLinea.Fk_do], T1");
            builder.Append(".[FacturasVentaLinea.Expediente_serie], T1.[FacturasVentaLinea.Expediente_numero");
            builder.Append("], T1.[FacturasVentaLinea.No_imprimir_caducidad_docs], T1.FacturasVentaLinea_Can");
            builder.Append("tidad2, T1.FacturasVentaLinea_Precio2, T1.FacturasVentaLinea_Representante1, T1.");
            builder.Append("FacturasVentaLinea_Representante2, T1.[FacturasVentaLinea.Desc_articulo_original");
            builder.Append("], T1.[FacturasVentaLinea.Forma_pago], T1.[FacturasVentaLinea.No_incluir_pesos_l");
            builder.Append("istados], T1.FacturasVentaLinea_Notas, T1.[FacturasVentaLinea.Notas_internas], T");
            builder.Append("1.[FacturasVentaLinea.Autoconsumo0_excedido1], T1.[FacturasVentaLinea.Fk_art_agr");
            builder.Append("up_autoconsumo], T1.[FacturasVentaLinea.Desc_art_agrup_autoconsumo], T1.[Factura");
            builder.Append("sVentaLinea.Cantidad_litros], T1.[FacturasVentaLinea.Cantidad_Kg], T1.[FacturasV");
            builder.Append("entaLinea.Id_cabecera], T1.[FacturasVentaLinea.Id_validacion1], T1.[FacturasVent");
            builder.Append("aLinea.Id_validacion2], T1.[FacturasVentaLinea.Fk_campana], T1.[FacturasVentaLin");
            builder.Append("ea.Clasificacion_ECO], T1.[FacturasVentaLinea.Desc_clasificacion_Eco], T1.[Factu");
            builder.Append("rasVentaLinea.Observaciones_internas], T1.[FacturasVentaLinea.Desc_cuenta_contab");
            builder.Append("le], T1.[FacturasVentaLinea.Su_referencia], T1.[FacturasVentaLinea.Articulo_peso");
            builder.Append("_neto], T1.[FacturasVentaLinea.Desc_serie], T1.[FacturasVentaLinea.Fk_centro], T");
            builder.Append("1.[FacturasVentaLinea.Desc_centro], T1.[FacturasVentaLinea.No_imprimir_cant_prec");
            builder.Append("ios_componentes], T1.[FacturasVentaLinea.No_imprimir_componentes], T1.FacturasVe");
            builder.Append("ntaLinea_Pais, T1.[FacturasVentaLinea.Fis_municipio], T1.[FacturasVentaLinea.Fis");
            builder.Append("_provincia], T1.FacturasVentaLinea_PaisEnv, T1.[FacturasVentaLinea.Persona_telef");
            builder.Append("ono1], T1.[FacturasVentaLinea.Persona_email1], T1.[FacturasVentaLinea.Tipo_ident");
            builder.Append("ificacion_cliente], T1.[FacturasVentaLinea.Identificacion_cliente], T1.[Facturas");
            // [FacturasVentaLinea.No_mostrar_añada_en_docs] contains a non-ASCII letter. This
            // reference must match the alias in the inner SELECT character for character,
            // including that letter, or it will not resolve.
            builder.Append("VentaLinea.No_mostrar_añada_en_docs], T1.[FacturasVentaLinea.Importe_base_increm");
            // The "])" closes the constructor's argument list. "FROM (" then opens the inner
            // subquery, which is named T1 at the end of the method; that is the T1 every argument
            // above reads from.
            builder.Append("entado])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS FacturasVentaLinea");
            // Each inner item reads one column of the store row T and gives it a new name. The
            // name after AS is the one the outer list uses. So T.Codigo_cliente AS
            // [FacturasVentaLinea.Codigo_cliente] is read back above as
            // T1.[FacturasVentaLinea.Codigo_cliente], and changing one spelling without the other
            // leaves the reference unresolved.
            builder.Append("_Fecha, \r\n            T.Codigo_cliente AS [FacturasVentaLinea.Codigo_cliente], \r");
            builder.Append("\n            T.NombreCompleto AS FacturasVentaLinea_NombreCompleto, \r\n          ");
            // T.Id becomes FacturasVentaLinea_Id. The name before AS is a store column and must
            // exist in the store set FacturasVentaLineas. The name after AS exists only inside
            // this query.
            builder.Append("  T.Id AS FacturasVentaLinea_Id, \r\n            T.Serie AS FacturasVentaLinea_Ser");
            builder.Append("ie, \r\n            T.Numero AS FacturasVentaLinea_Numero, \r\n            T.Linea A");
            builder.Append("S FacturasVentaLinea_Linea, \r\n            T.Articulo AS FacturasVentaLinea_Artic");
            builder.Append("ulo, \r\n            T.Articulo_descripcion AS [FacturasVentaLinea.Articulo_descri");
            builder.Append("pcion], \r\n            T.No_inventariable AS [FacturasVentaLinea.No_inventariable");
            builder.Append("], \r\n            T.Articulo_kit AS [FacturasVentaLinea.Articulo_kit], \r\n        ");
            builder.Append("    T.Linea_kit AS [FacturasVentaLinea.Linea_kit], \r\n            T.Precio_tarifa");
            builder.Append(" AS [FacturasVentaLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS");
            builder.Append(" [FacturasVentaLinea.Precio_con_dtos_linea], \r\n            T.Precio_coste_articu");
            builder.Append("lo AS [FacturasVentaLinea.Precio_coste_articulo], \r\n            T.Precio_bruto A");
            builder.Append("S [FacturasVentaLinea.Precio_bruto], \r\n            T.Precio_neto AS [FacturasVen");
            builder.Append("taLinea.Precio_neto], \r\n            T.Bultos AS FacturasVentaLinea_Bultos, \r\n   ");
            builder.Append("         T.Cantidad AS FacturasVentaLinea_Cantidad, \r\n            T.Importe_brut");
            builder.Append("o AS [FacturasVentaLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [Facturas");
            builder.Append("VentaLinea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [FacturasVentaLinea.Imp_d");
            builder.Append("to_esp], \r\n            T.Tipo_calculo_dto1 AS [FacturasVentaLinea.Tipo_calculo_d");
            builder.Append("to1], \r\n            T.Valor_dto1 AS [FacturasVentaLinea.Valor_dto1], \r\n         ");
            builder.Append("   T.Importe_dto1 AS [FacturasVentaLinea.Importe_dto1], \r\n            T.Tipo_cal");
            builder.Append("culo_dto2 AS [FacturasVentaLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion_");
            builder.Append("dto2 AS [FacturasVentaLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Fac");
            builder.Append("turasVentaLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [FacturasVentaLinea");
            builder.Append(".Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [FacturasVentaLinea.T");
            builder.Append("ipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [FacturasVentaLinea.");
            builder.Append("Valor_comision1], \r\n            T.Importe_comision1 AS [FacturasVentaLinea.Impor");
            builder.Append("te_comision1], \r\n            T.Valor_comision2 AS [FacturasVentaLinea.Valor_comi");
            builder.Append("sion2], \r\n            T.Importe_comision2 AS [FacturasVentaLinea.Importe_comisio");
            builder.Append("n2], \r\n            T.Importe_base AS [FacturasVentaLinea.Importe_base], \r\n      ");
            builder.Append("      T.Valor_iva AS [FacturasVentaLinea.Valor_iva], \r\n            T.Importe_iva");
            builder.Append(" AS [FacturasVentaLinea.Importe_iva], \r\n            T.Valor_recargo AS [Facturas");
            builder.Append("VentaLinea.Valor_recargo], \r\n            T.Importe_recargo AS [FacturasVentaLine");
            builder.Append("a.Importe_recargo], \r\n            T.Valor_irpf AS [FacturasVentaLinea.Valor_irpf");
            builder.Append("], \r\n            T.Importe_irpf AS [FacturasVentaLinea.Importe_irpf], \r\n        ");
            builder.Append("    T.Importe_otros_impuestos AS [FacturasVentaLinea.Importe_otros_impuestos], \r");
            builder.Append("\n            T.Importe_total_linea AS [FacturasVentaLinea.Importe_total_linea], ");
            // The inner list follows the same order as the outer argument list. The outer
            // references find their values by alias name, so the inner order makes the two lists
            // easy to compare but does not set the constructor order.
            builder.Append("\r\n            T.Centro_analitico1 AS [FacturasVentaLinea.Centro_analitico1], \r\n ");
            builder.Append("           T.Centro_analitico2 AS [FacturasVentaLinea.Centro_analitico2], \r\n    ");
            builder.Append("        T.Codigo_iva AS [FacturasVentaLinea.Codigo_iva], \r\n            T.Aplicac");
            builder.Append("ion_irpf AS [FacturasVentaLinea.Aplicacion_irpf], \r\n            T.Tipo_doc_asoci");
            builder.Append("ado AS [FacturasVentaLinea.Tipo_doc_asociado], \r\n            T.Serie_doc_asociad");
            builder.Append("o AS [FacturasVentaLinea.Serie_doc_asociado], \r\n            T.Numero_doc_asociad");
            builder.Append("o AS [FacturasVentaLinea.Numero_doc_asociado], \r\n            T.Id_doc_asociado A");
            builder.Append("S [FacturasVentaLinea.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Fac");
            builder.Append("turasVentaLinea.Cantidad_anulada], \r\n            T.Anular_restante AS [FacturasV");
            builder.Append("entaLinea.Anular_restante], \r\n            T.Observaciones AS FacturasVentaLinea_");
            builder.Append("Observaciones, \r\n            T.Fk_cuenta_contable AS [FacturasVentaLinea.Fk_cuen");
            builder.Append("ta_contable], \r\n            T.Orden AS FacturasVentaLinea_Orden, \r\n            T");
            // The alias T is split across fragments here: "T" ends the previous fragment and
            // ".Peso_bruto" starts this one. Inserting any text at the cut would change the member
            // access.
            builder.Append(".Peso_bruto AS [FacturasVentaLinea.Peso_bruto], \r\n            T.Peso_neto AS [Fa");
            builder.Append("cturasVentaLinea.Peso_neto], \r\n            T.Descripcion_dto1 AS [FacturasVentaL");
            builder.Append("inea.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [FacturasVentaLinea.");
            builder.Append("Descripcion_dto2], \r\n            T.Promocion AS FacturasVentaLinea_Promocion, \r\n");
            builder.Append("            T.PVP AS FacturasVentaLinea_PVP, \r\n            T.Importe_impuestos_i");
            builder.Append("ncluidos AS [FacturasVentaLinea.Importe_impuestos_incluidos], \r\n            T.Im");
            builder.Append("porte_neto AS [FacturasVentaLinea.Importe_neto], \r\n            T.Fk_expediente A");
            builder.Append("S [FacturasVentaLinea.Fk_expediente], \r\n            T.Serie_expediente AS [Factu");
            builder.Append("rasVentaLinea.Serie_expediente], \r\n            T.Numero_expediente AS [FacturasV");
            builder.Append("entaLinea.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [FacturasVe");
            builder.Append("ntaLinea.Tarifa_iva_incluido], \r\n            T.Num_pales AS [FacturasVentaLinea.");
            builder.Append("Num_pales], \r\n            T.Num_pisos_pale AS [FacturasVentaLinea.Num_pisos_pale");
            builder.Append("], \r\n            T.Fk_codigo_arancelario AS [FacturasVentaLinea.Fk_codigo_arance");
            builder.Append("lario], \r\n            T.Desc_codigo_arancelario AS [FacturasVentaLinea.Desc_codi");
            builder.Append("go_arancelario], \r\n            T.Fk_color AS [FacturasVentaLinea.Fk_color], \r\n  ");
            builder.Append("          T.Desc_color AS [FacturasVentaLinea.Desc_color], \r\n            T.Grado");
            builder.Append("_alcoholico AS [FacturasVentaLinea.Grado_alcoholico], \r\n            T.Aux_codigo");
            builder.Append(" AS [FacturasVentaLinea.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [Factur");
            builder.Append("asVentaLinea.Fk_articulo_tipo], \r\n            T.Cantidad_por_bulto AS [FacturasV");
            builder.Append("entaLinea.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [Factur");
            builder.Append("asVentaLinea.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion A");
            builder.Append("S [FacturasVentaLinea.Desc_articulo_agrupacion], \r\n            T.Su_referencia_d");
            builder.Append("oc_asociado AS [FacturasVentaLinea.Su_referencia_doc_asociado], \r\n            T.");
            builder.Append("Capacidad AS FacturasVentaLinea_Capacidad, \r\n            T.Fecha_doc_asociado AS");
            builder.Append(" [FacturasVentaLinea.Fecha_doc_asociado], \r\n            T.Codigo_secundario AS [");
            builder.Append("FacturasVentaLinea.Codigo_secundario], \r\n            T.Fito_categoria AS [Factur");
            builder.Append("asVentaLinea.Fito_categoria], \r\n            T.Fito_registro AS [FacturasVentaLin");
            builder.Append("ea.Fito_registro], \r\n            T.Desc_articulo_traduccion AS [FacturasVentaLin");
            builder.Append("ea.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [FacturasV");
            builder.Append("entaLinea.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS [F");
            builder.Append("acturasVentaLinea.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_breve ");
            builder.Append("AS [FacturasVentaLinea.Desc_unidad_breve], \r\n            T.EsFitosanitario AS Fa");
            builder.Append("cturasVentaLinea_EsFitosanitario, \r\n            T.Reparto_completo AS [FacturasV");
            builder.Append("entaLinea.Reparto_completo], \r\n            T.Desc_do AS [FacturasVentaLinea.Desc");
            builder.Append("_do], \r\n            T.Fk_do AS [FacturasVentaLinea.Fk_do], \r\n            T.Exped");
            builder.Append("iente_serie AS [FacturasVentaLinea.Expediente_serie], \r\n            T.Expediente");
            builder.Append("_numero AS [FacturasVentaLinea.Expediente_numero], \r\n            T.No_imprimir_c");
            builder.Append("aducidad_docs AS [FacturasVentaLinea.No_imprimir_caducidad_docs], \r\n            ");
            // Cantidad2 and Precio2 use the plain alias style, which matches
            // T1.FacturasVentaLinea_Cantidad2 and T1.FacturasVentaLinea_Precio2 in the outer list.
            builder.Append("T.Cantidad2 AS FacturasVentaLinea_Cantidad2, \r\n            T.Precio2 AS Facturas");
            builder.Append("VentaLinea_Precio2, \r\n            T.Representante1 AS FacturasVentaLinea_Represe");
            builder.Append("ntante1, \r\n            T.Representante2 AS FacturasVentaLinea_Representante2, \r\n");
            builder.Append("            T.Desc_articulo_original AS [FacturasVentaLinea.Desc_articulo_origin");
            builder.Append("al], \r\n            T.Forma_pago AS [FacturasVentaLinea.Forma_pago], \r\n          ");
            builder.Append("  T.No_incluir_pesos_listados AS [FacturasVentaLinea.No_incluir_pesos_listados],");
            builder.Append(" \r\n            T.Notas AS FacturasVentaLinea_Notas, \r\n            T.Notas_intern");
            builder.Append("as AS [FacturasVentaLinea.Notas_internas], \r\n            T.Autoconsumo0_excedido");
            builder.Append("1 AS [FacturasVentaLinea.Autoconsumo0_excedido1], \r\n            T.Fk_art_agrup_a");
            builder.Append("utoconsumo AS [FacturasVentaLinea.Fk_art_agrup_autoconsumo], \r\n            T.Des");
            builder.Append("c_art_agrup_autoconsumo AS [FacturasVentaLinea.Desc_art_agrup_autoconsumo], \r\n  ");
            builder.Append("          T.Cantidad_litros AS [FacturasVentaLinea.Cantidad_litros], \r\n         ");
            builder.Append("   T.Cantidad_Kg AS [FacturasVentaLinea.Cantidad_Kg], \r\n            T.Id_cabecer");
            builder.Append("a AS [FacturasVentaLinea.Id_cabecera], \r\n            T.Id_validacion1 AS [Factur");
            builder.Append("asVentaLinea.Id_validacion1], \r\n            T.Id_validacion2 AS [FacturasVentaLi");
            builder.Append("nea.Id_validacion2], \r\n            T.Fk_campana AS [FacturasVentaLinea.Fk_campan");
            builder.Append("a], \r\n            T.Clasificacion_ECO AS [FacturasVentaLinea.Clasificacion_ECO],");
            builder.Append(" \r\n            T.Desc_clasificacion_Eco AS [FacturasVentaLinea.Desc_clasificacio");
            builder.Append("n_Eco], \r\n            T.Observaciones_internas AS [FacturasVentaLinea.Observacio");
            builder.Append("nes_internas], \r\n            T.Desc_cuenta_contable AS [FacturasVentaLinea.Desc_");
            builder.Append("cuenta_contable], \r\n            T.Su_referencia AS [FacturasVentaLinea.Su_refere");
            builder.Append("ncia], \r\n            T.Articulo_peso_neto AS [FacturasVentaLinea.Articulo_peso_n");
            builder.Append("eto], \r\n            T.Desc_serie AS [FacturasVentaLinea.Desc_serie], \r\n         ");
            builder.Append("   T.Fk_centro AS [FacturasVentaLinea.Fk_centro], \r\n            T.Desc_centro AS");
            builder.Append(" [FacturasVentaLinea.Desc_centro], \r\n            T.No_imprimir_cant_precios_comp");
            builder.Append("onentes AS [FacturasVentaLinea.No_imprimir_cant_precios_componentes], \r\n        ");
            builder.Append("    T.No_imprimir_componentes AS [FacturasVentaLinea.No_imprimir_componentes], \r");
            builder.Append("\n            T.Pais AS FacturasVentaLinea_Pais, \r\n            T.Fis_municipio AS");
            builder.Append(" [FacturasVentaLinea.Fis_municipio], \r\n            T.Fis_provincia AS [FacturasV");
            builder.Append("entaLinea.Fis_provincia], \r\n            T.PaisEnv AS FacturasVentaLinea_PaisEnv,");
            builder.Append(" \r\n            T.Persona_telefono1 AS [FacturasVentaLinea.Persona_telefono1], \r\n");
            builder.Append("            T.Persona_email1 AS [FacturasVentaLinea.Persona_email1], \r\n         ");
            builder.Append("   T.Tipo_identificacion_cliente AS [FacturasVentaLinea.Tipo_identificacion_clie");
            builder.Append("nte], \r\n            T.Identificacion_cliente AS [FacturasVentaLinea.Identificaci");
            // Unlike the other source columns, No_mostrar_añada_en_docs is also written in
            // brackets on the store side. The brackets mark off the identifier, and the name
            // inside them must match the store column exactly.
            builder.Append("on_cliente], \r\n            T.[No_mostrar_añada_en_docs] AS [FacturasVentaLinea.N");
            builder.Append("o_mostrar_añada_en_docs], \r\n            T.Importe_base_incrementado AS [Facturas");
            // True AS _from0 is the last item of the inner SELECT, so it has no trailing comma; a
            // column added after it needs a comma first. The keyword FROM is split into "FRO" here
            // and "M" at the start of the next fragment.
            builder.Append("VentaLinea.Importe_base_incrementado], \r\n            True AS _from0\r\n        FRO");
            // This reads from the store-side set FacturasVentaLineas in
            // SolrelorModelStoreContainer. This view maps store to entity, which is the opposite
            // direction from GetView1116.
            builder.Append("M SolrelorModelStoreContainer.FacturasVentaLineas AS T\r\n    ) AS T1");
            
            // The key names the entity set this query view fills. Entities is the entity container
            // name, the same one GetView1116 reads from in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the store set V_PresVentaLineas. It reads entities from
        /// Entities.V_PresVentaLineas and constructs SolrelorModel.Store.V_PresVentaLineas rows.
        /// Like GetView1115, it returns a new string on each call and shares nothing with the other
        /// method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1116()
        {
            // 4148 only presizes the buffer. Longer text makes the builder grow and shorter text
            // leaves room unused; the result is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4148);
            // As in GetView1115, the \r\n after the -- line comment ends that comment. Without it,
            // the SolrelorModel.Store type constructor that follows would be commented out. The
            // type name is split between this fragment and the next.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PresVentaLineas\r\n        [SolrelorModel.Sto");
            // The store type is constructed positionally. The argument order must follow the
            // column order of SolrelorModel.Store.V_PresVentaLineas. Here every alias uses the
            // bracketed dotted form, so all references are bracketed.
            builder.Append("re.V_PresVentaLineas](T1.[V_PresVentaLineas.Serie], T1.[V_PresVentaLineas.Numero");
            // The alias [V_PresVentaLineas.Numero] is cut just before its closing bracket, and
            // that bracket opens this fragment.
            builder.Append("], T1.[V_PresVentaLineas.Fk_articulo], T1.[V_PresVentaLineas.Articulo_descripcio");
            builder.Append("n], T1.[V_PresVentaLineas.Cantidad], T1.[V_PresVentaLineas.Importe_bruto], T1.[V");
            builder.Append("_PresVentaLineas.PVP], T1.[V_PresVentaLineas.Precio_bruto], T1.[V_PresVentaLinea");
            builder.Append("s.Precio_neto], T1.[V_PresVentaLineas.Precio_coste_articulo], T1.[V_PresVentaLin");
            builder.Append("eas.Linea], T1.[V_PresVentaLineas.Id], T1.[V_PresVentaLineas.Imp_dto_pp], T1.[V_");
            builder.Append("PresVentaLineas.Imp_dto_esp], T1.[V_PresVentaLineas.Importe_dto1], T1.[V_PresVen");
            builder.Append("taLineas.Importe_dto2], T1.[V_PresVentaLineas.Importe_comision1], T1.[V_PresVent");
            builder.Append("aLineas.Importe_comision2], T1.[V_PresVentaLineas.Importe_base], T1.[V_PresVenta");
            builder.Append("Lineas.Importe_iva], T1.[V_PresVentaLineas.Valor_iva], T1.[V_PresVentaLineas.Val");
            builder.Append("or_irpf], T1.[V_PresVentaLineas.Importe_irpf], T1.[V_PresVentaLineas.Importe_otr");
            builder.Append("os_impuestos], T1.[V_PresVentaLineas.Importe_total_linea], T1.[V_PresVentaLineas");
            builder.Append(".Importe_impuestos_incluidos], T1.[V_PresVentaLineas.Importe_neto], T1.[V_PresVe");
            // Fecha_hora, Codigo_cliente and NombreCompleto come after the amounts, so they fill
            // later positions of the store type. Moving one of them earlier would shift every
            // value after it by one position.
            builder.Append("ntaLineas.Fecha_hora], T1.[V_PresVentaLineas.Codigo_cliente], T1.[V_PresVentaLin");
            builder.Append("eas.NombreCompleto], T1.[V_PresVentaLineas.Expediente_serie], T1.[V_PresVentaLin");
            builder.Append("eas.Expediente_numero], T1.[V_PresVentaLineas.Fk_expediente], T1.[V_PresVentaLin");
            builder.Append("eas.Fk_ficha_tecnica], T1.[V_PresVentaLineas.Desc_ficha_tecnica], T1.[V_PresVent");
            // This fragment closes the constructor with "])" and begins the FROM keyword, whose
            // opening parenthesis arrives in the next fragment.
            builder.Append("aLineas.Observaciones], T1.[V_PresVentaLineas.Observaciones_internas])\r\n    FROM");
            // Every inner alias here is a bracketed dotted name, even for short columns such as
            // Serie. Each outer reference is therefore the same bracketed name, with no
            // underscore-style alias to match.
            builder.Append(" (\r\n        SELECT \r\n            T.Serie AS [V_PresVentaLineas.Serie], \r\n       ");
            builder.Append("     T.Numero AS [V_PresVentaLineas.Numero], \r\n            T.Fk_articulo AS [V_P");
            builder.Append("resVentaLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_PresVent");
            builder.Append("aLineas.Articulo_descripcion], \r\n            T.Cantidad AS [V_PresVentaLineas.Ca");
            builder.Append("ntidad], \r\n            T.Importe_bruto AS [V_PresVentaLineas.Importe_bruto], \r\n ");
            builder.Append("           T.PVP AS [V_PresVentaLineas.PVP], \r\n            T.Precio_bruto AS [V_");
            builder.Append("PresVentaLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_PresVentaLineas");
            builder.Append(".Precio_neto], \r\n            T.Precio_coste_articulo AS [V_PresVentaLineas.Preci");
            builder.Append("o_coste_articulo], \r\n            T.Linea AS [V_PresVentaLineas.Linea], \r\n       ");
            // The names read from T here are properties of the V_PresVentaLineas entity, not store
            // columns, because T ranges over the entity set. Each one must exist on that entity
            // type.
            builder.Append("     T.Id AS [V_PresVentaLineas.Id], \r\n            T.Imp_dto_pp AS [V_PresVentaL");
            builder.Append("ineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp");
            builder.Append("], \r\n            T.Importe_dto1 AS [V_PresVentaLineas.Importe_dto1], \r\n         ");
            builder.Append("   T.Importe_dto2 AS [V_PresVentaLineas.Importe_dto2], \r\n            T.Importe_c");
            builder.Append("omision1 AS [V_PresVentaLineas.Importe_comision1], \r\n            T.Importe_comis");
            builder.Append("ion2 AS [V_PresVentaLineas.Importe_comision2], \r\n            T.Importe_base AS [");
            builder.Append("V_PresVentaLineas.Importe_base], \r\n            T.Importe_iva AS [V_PresVentaLine");
            builder.Append("as.Importe_iva], \r\n            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n ");
            builder.Append("           T.Valor_irpf AS [V_PresVentaLineas.Valor_irpf], \r\n            T.Impor");
            builder.Append("te_irpf AS [V_PresVentaLineas.Importe_irpf], \r\n            T.Importe_otros_impue");
            builder.Append("stos AS [V_PresVentaLineas.Importe_otros_impuestos], \r\n            T.Importe_tot");
            builder.Append("al_linea AS [V_PresVentaLineas.Importe_total_linea], \r\n            T.Importe_imp");
            builder.Append("uestos_incluidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n         ");
            builder.Append("   T.Importe_neto AS [V_PresVentaLineas.Importe_neto], \r\n            T.Fecha_hor");
            builder.Append("a AS [V_PresVentaLineas.Fecha_hora], \r\n            T.Codigo_cliente AS [V_PresVe");
            builder.Append("ntaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS [V_PresVentaLineas.");
            builder.Append("NombreCompleto], \r\n            T.Expediente_serie AS [V_PresVentaLineas.Expedien");
            builder.Append("te_serie], \r\n            T.Expediente_numero AS [V_PresVentaLineas.Expediente_nu");
            builder.Append("mero], \r\n            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente], \r\n   ");
            builder.Append("         T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r\n         ");
            builder.Append("   T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r\n           ");
            builder.Append(" T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n            T.Observaci");
            // True AS _from0 is the last inner item, so no comma follows it. A column added after
            // it needs a comma before it.
            builder.Append("ones_internas AS [V_PresVentaLineas.Observaciones_internas], \r\n            True ");
            // T ranges over the entity set Entities.V_PresVentaLineas, and the closing ") AS T1"
            // names the subquery the outer constructor reads from. The text ends here with no
            // trailing newline.
            builder.Append("AS _from0\r\n        FROM Entities.V_PresVentaLineas AS T\r\n    ) AS T1");
            
            // The key names the store set SolrelorModelStoreContainer.V_PresVentaLineas, because
            // this view produces store rows. A wrong container prefix would register the view
            // under a set it does not describe.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PresVentaLineas", builder.ToString());
        }
    }
}
