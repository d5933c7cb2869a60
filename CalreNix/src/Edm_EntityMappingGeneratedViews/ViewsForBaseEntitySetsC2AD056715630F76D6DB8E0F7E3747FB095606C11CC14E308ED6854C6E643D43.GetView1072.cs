/*
 * Builds one Entity SQL view for the store entity set AlbaranesVentaLineasRepartos and returns it
 * paired with that set's qualified name. The single method appends fixed text to a StringBuilder.
 * First comes an outer SELECT VALUE that constructs the store type
 * AgrocoopModel.Store.AlbaranesVentaLineasRepartos from columns of T1. Then comes an inner
 * subquery that reads the conceptual set Entities.AlbaranesVentaLineasRepartos and renames each
 * property to the alias the outer list reads. The class is partial and derives from the Entity
 * Framework EntityViewContainer type, and it keeps no state between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    /// <summary>
    /// Views for the base (non-derived) entity sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call returns the same key and the same
        /// text. The key names the store set, and the value is a query that builds rows of that
        /// set's store type from conceptual entities. The two must stay consistent: the key has to
        /// name the set whose type the SELECT VALUE constructs.
        /// </summary>
        private KeyValuePair<string, string> GetView1072()
        {
            // 20469 is only the builder's starting capacity. It lets the appended text collect
            // without repeated buffer growth when the text fits. If edits make the text longer,
            // StringBuilder grows on its own and the result is the same, so the number need not
            // equal the final length exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(20469);
            // Fragments are cut at a fixed width with no regard for tokens, so only their
            // concatenation matters. This one ends with "[Agroco" and the next begins with
            // "opModel.Store", which together form
            // [AgrocoopModel.Store.AlbaranesVentaLineasRepartos]. Edit the joined text and
            // re-split it. The "--" starts an Entity SQL line comment that runs to the following
            // \r\n, so that line break is required; without it the type name would be commented
            // out.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVentaLineasRepartos\r\n        [Agroco");
            // A type name followed by a parenthesized list is an Entity SQL type constructor, and
            // its arguments bind to the store type's properties by position, not by name.
            // T1.[AlbaranesVentaLineasRepartos.Fk_centro], then Desc_centro, then
            // AlbaranesVentaLineasRepartos_Id fill the first three properties in the type's
            // declared order. Inserting or dropping one argument shifts every later value into the
            // wrong property.
            builder.Append("opModel.Store.AlbaranesVentaLineasRepartos](T1.[AlbaranesVentaLineasRepartos.Fk_");
            // Two reference forms appear and each must match its inner alias exactly. A dotted
            // alias such as AlbaranesVentaLineasRepartos.Desc_centro needs brackets, because an
            // unbracketed dot would be read as member access on T1. An underscore alias such as
            // AlbaranesVentaLineasRepartos_Id is a plain identifier and is written without
            // brackets.
            builder.Append("centro], T1.[AlbaranesVentaLineasRepartos.Desc_centro], T1.AlbaranesVentaLineasR");
            // Each T1 reference resolves by name against the subquery's aliases, so the alias text
            // binds the value, not the order of the inner projections. For example,
            // T1.AlbaranesVentaLineasRepartos_Serie picks up the inner projection named
            // AlbaranesVentaLineasRepartos_Serie, which is T.Serie.
            builder.Append("epartos_Id, T1.AlbaranesVentaLineasRepartos_Serie, T1.AlbaranesVentaLineasRepart");
            builder.Append("os_Numero, T1.AlbaranesVentaLineasRepartos_Bascula, T1.AlbaranesVentaLineasRepar");
            builder.Append("tos_Fecha, T1.AlbaranesVentaLineasRepartos_Hora, T1.[AlbaranesVentaLineasReparto");
            // The cut between "AlbaranesV" and "entaLineasRepartos_Linea" is another split inside
            // an identifier. A text search for a full column name can miss such cases, so search
            // for a short part of the name when locating an argument.
            builder.Append("s.Codigo_cliente], T1.AlbaranesVentaLineasRepartos_NombreCompleto, T1.AlbaranesV");
            builder.Append("entaLineasRepartos_Linea, T1.[AlbaranesVentaLineasRepartos.Fk_articulo], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Articulo_descripcion], T1.[AlbaranesVentaLineasReparto");
            builder.Append("s.Precio_tarifa], T1.[AlbaranesVentaLineasRepartos.Precio_con_dtos_linea], T1.[A");
            builder.Append("lbaranesVentaLineasRepartos.No_inventariable], T1.[AlbaranesVentaLineasRepartos.");
            builder.Append("Fk_articulo_kit], T1.[AlbaranesVentaLineasRepartos.Linea_kit], T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Precio_coste_articulo], T1.[AlbaranesVentaLineasRepartos.Precio_");
            // Bultos and Cantidad use the underscore form while their neighbours Precio_neto and
            // Importe_bruto use the dotted form. A new argument must copy the form of the alias it
            // reads, not the form of the arguments around it.
            builder.Append("bruto], T1.[AlbaranesVentaLineasRepartos.Precio_neto], T1.AlbaranesVentaLineasRe");
            builder.Append("partos_Bultos, T1.AlbaranesVentaLineasRepartos_Cantidad, T1.[AlbaranesVentaLinea");
            builder.Append("sRepartos.Importe_bruto], T1.[AlbaranesVentaLineasRepartos.Imp_dto_pp], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Imp_dto_esp], T1.[AlbaranesVentaLineasRepartos.Tipo_cal");
            // The two discount sets are not symmetric. dto1 has calculation type, value and
            // amount. dto2 adds Aplicacion_dto2 between its calculation type and its value.
            // Copying one block to build the other would shift every later position by one.
            builder.Append("culo_dto1], T1.[AlbaranesVentaLineasRepartos.Valor_dto1], T1.[AlbaranesVentaLine");
            builder.Append("asRepartos.Importe_dto1], T1.[AlbaranesVentaLineasRepartos.Tipo_calculo_dto2], T");
            builder.Append("1.[AlbaranesVentaLineasRepartos.Aplicacion_dto2], T1.[AlbaranesVentaLineasRepart");
            builder.Append("os.Valor_dto2], T1.[AlbaranesVentaLineasRepartos.Importe_dto2], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.Tipo_calculo_comisiones], T1.[AlbaranesVentaLineasRepartos.Valo");
            builder.Append("r_comision1], T1.[AlbaranesVentaLineasRepartos.Importe_comision1], T1.[Albaranes");
            builder.Append("VentaLineasRepartos.Valor_comision2], T1.[AlbaranesVentaLineasRepartos.Importe_c");
            builder.Append("omision2], T1.[AlbaranesVentaLineasRepartos.Importe_base], T1.[AlbaranesVentaLin");
            // Tax arguments run as value and amount pairs for iva, recargo and irpf, followed by a
            // lone Importe_otros_impuestos with no Valor_ partner. The pairing is only a naming
            // pattern; each argument still binds purely by position in the store type.
            builder.Append("easRepartos.Importe_base_incrementado], T1.[AlbaranesVentaLineasRepartos.Valor_i");
            builder.Append("va], T1.[AlbaranesVentaLineasRepartos.Importe_iva], T1.[AlbaranesVentaLineasRepa");
            builder.Append("rtos.Valor_recargo], T1.[AlbaranesVentaLineasRepartos.Importe_recargo], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Valor_irpf], T1.[AlbaranesVentaLineasRepartos.Importe_i");
            builder.Append("rpf], T1.[AlbaranesVentaLineasRepartos.Importe_otros_impuestos], T1.[AlbaranesVe");
            builder.Append("ntaLineasRepartos.Importe_total_linea], T1.[AlbaranesVentaLineasRepartos.Centro_");
            builder.Append("analitico1], T1.[AlbaranesVentaLineasRepartos.Centro_analitico2], T1.[AlbaranesV");
            builder.Append("entaLineasRepartos.Codigo_iva], T1.[AlbaranesVentaLineasRepartos.Aplicacion_irpf");
            // The associated-document arguments (Tipo_, Serie_, Numero_ and Id_doc_asociado) sit
            // together here. Each is read by its own alias, so moving one of them changes which
            // store property receives it, even though the inner query is unaffected.
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Tipo_doc_asociado], T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Serie_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Numero_doc_asocia");
            builder.Append("do], T1.[AlbaranesVentaLineasRepartos.Id_doc_asociado], T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Cantidad_anulada], T1.[AlbaranesVentaLineasRepartos.Anular_restante], T");
            // Observaciones is read through the underscore alias and Observaciones_internas
            // through the dotted one. Both forms come from the inner projections, so renaming one
            // alias requires the same change in this list.
            builder.Append("1.AlbaranesVentaLineasRepartos_Observaciones, T1.[AlbaranesVentaLineasRepartos.O");
            builder.Append("bservaciones_internas], T1.AlbaranesVentaLineasRepartos_Orden, T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Fk_cuenta_contable], T1.[AlbaranesVentaLineasRepartos.Peso_bruto");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Peso_neto], T1.[AlbaranesVentaLineasRepartos");
            builder.Append(".Descripcion_dto1], T1.[AlbaranesVentaLineasRepartos.Descripcion_dto2], T1.Albar");
            builder.Append("anesVentaLineasRepartos_Promocion, T1.AlbaranesVentaLineasRepartos_PVP, T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineasR");
            builder.Append("epartos.Importe_neto], T1.[AlbaranesVentaLineasRepartos.Fk_expediente], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Serie_expediente], T1.[AlbaranesVentaLineasRepartos.Tip");
            builder.Append("o_articulo_libros], T1.[AlbaranesVentaLineasRepartos.Numero_expediente], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Tarifa_iva_incluido], T1.[AlbaranesVentaLineasRepartos");
            builder.Append(".Aux_codigo], T1.[AlbaranesVentaLineasRepartos.Fk_articulo_tipo], T1.[AlbaranesV");
            builder.Append("entaLineasRepartos.Fk_articulo_agrupacion], T1.AlbaranesVentaLineasRepartos_Capa");
            builder.Append("cidad, T1.[AlbaranesVentaLineasRepartos.Desc_art_agrupacion], T1.[AlbaranesVenta");
            builder.Append("LineasRepartos.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fec");
            builder.Append("ha_doc_asociado], T1.[AlbaranesVentaLineasRepartos.Fito_categoria], T1.[Albarane");
            builder.Append("sVentaLineasRepartos.Fito_registro], T1.[AlbaranesVentaLineasRepartos.Fk_codigo_");
            builder.Append("arancelario], T1.[AlbaranesVentaLineasRepartos.Desc_codigo_arancelario], T1.[Alb");
            builder.Append("aranesVentaLineasRepartos.Fk_color], T1.[AlbaranesVentaLineasRepartos.Desc_color");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Grado_alcoholico], T1.[AlbaranesVentaLineasR");
            builder.Append("epartos.Desc_articulo_traduccion], T1.[AlbaranesVentaLineasRepartos.Ref_articulo");
            builder.Append("_persona], T1.[AlbaranesVentaLineasRepartos.Desc_ref_articulo_persona], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Desc_unidad_breve], T1.AlbaranesVentaLineasRepartos_EsF");
            builder.Append("itosanitario, T1.[AlbaranesVentaLineasRepartos.Desc_do], T1.[AlbaranesVentaLinea");
            builder.Append("sRepartos.fk_do], T1.[AlbaranesVentaLineasRepartos.Articulo_peso_neto], T1.[Alba");
            builder.Append("ranesVentaLineasRepartos.Tags_articulo], T1.[AlbaranesVentaLineasRepartos.Client");
            builder.Append("e_interno], T1.[AlbaranesVentaLineasRepartos.Tipo_formato], T1.[AlbaranesVentaLi");
            builder.Append("neasRepartos.Remesado_bbva], T1.[AlbaranesVentaLineasRepartos.Cantidad_por_bulto");
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.No_imprimir_caducidad_docs], T1.[AlbaranesVe");
            // No_mostrar_añada_en_docs contains a non-ASCII letter inside a C# string literal. The
            // file's encoding must preserve that character, or this argument and its inner alias
            // will no longer spell the same name.
            builder.Append("ntaLineasRepartos.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineasRepartos.Li");
            builder.Append("bro_tipo_mov], T1.[AlbaranesVentaLineasRepartos.Libro_num_mov], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.Libro_linea_mov], T1.[AlbaranesVentaLineasRepartos.Libro_Id], T");
            builder.Append("1.AlbaranesVentaLineasRepartos_Cantidad2, T1.AlbaranesVentaLineasRepartos_Precio");
            // Tpv, Representante1 and Representante2 are underscore-form references and need no
            // brackets. The split after "Represen" is again inside one identifier.
            builder.Append("2, T1.AlbaranesVentaLineasRepartos_Tpv, T1.AlbaranesVentaLineasRepartos_Represen");
            builder.Append("tante1, T1.AlbaranesVentaLineasRepartos_Representante2, T1.[AlbaranesVentaLineas");
            builder.Append("Repartos.Forma_pago], T1.[AlbaranesVentaLineasRepartos.Desc_articulo_original], ");
            builder.Append("T1.[AlbaranesVentaLineasRepartos.No_incluir_pesos_listados], T1.[AlbaranesVentaL");
            builder.Append("ineasRepartos.Remesa_gasoil], T1.[AlbaranesVentaLineasRepartos.Su_ref_cabecera],");
            builder.Append(" T1.[AlbaranesVentaLineasRepartos.Estado_asociado], T1.AlbaranesVentaLineasRepar");
            builder.Append("tos_Autoconsumo, T1.[AlbaranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], T1.");
            builder.Append("[AlbaranesVentaLineasRepartos.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLin");
            builder.Append("easRepartos.Cantidad_litros], T1.[AlbaranesVentaLineasRepartos.Cantidad_Kg], T1.");
            builder.Append("[AlbaranesVentaLineasRepartos.Fecha_control], T1.[AlbaranesVentaLineasRepartos.C");
            builder.Append("odigo_chep], T1.[AlbaranesVentaLineasRepartos.Clasificacion_ECO], T1.[AlbaranesV");
            builder.Append("entaLineasRepartos.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineasRepartos.No_");
            builder.Append("imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineasRepartos.No_imprimir");
            builder.Append("_componentes], T1.AlbaranesVentaLineasRepartos_Matricula, T1.[AlbaranesVentaLine");
            builder.Append("asRepartos.Codigo_transportista], T1.[AlbaranesVentaLineasRepartos.Nombre_transp");
            // The boundary between "Repartos" and "_GTIN14" falls just before the underscore that
            // joins the name into one identifier. Inserting anything at such a boundary would
            // break the identifier in two.
            builder.Append("ortista], T1.AlbaranesVentaLineasRepartos_PaisEnv, T1.AlbaranesVentaLineasRepart");
            builder.Append("os_Pais, T1.AlbaranesVentaLineasRepartos_GTIN13, T1.AlbaranesVentaLineasRepartos");
            builder.Append("_GTIN14, T1.[AlbaranesVentaLineasRepartos.Dias_pedido_albaran], T1.[AlbaranesVen");
            builder.Append("taLineasRepartos.No_incluir_packing_list], T1.[AlbaranesVentaLineasRepartos.Dif_");
            builder.Append("precio_tarifa], T1.AlbaranesVentaLineasRepartos_ContenidoNeto, T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Texto_alb_fac], T1.[AlbaranesVentaLineasRepartos.Fk_proveedor_ha");
            builder.Append("bitual], T1.AlbaranesVentaLineasRepartos_NomProveedorHabitual, T1.[AlbaranesVent");
            builder.Append("aLineasRepartos.Ref_articulo_proveedor], T1.[AlbaranesVentaLineasRepartos.Desc_r");
            // The distribution arguments mix forms. ImporteReparto is read as
            // AlbaranesVentaLineasRepartos_ImporteReparto, while Id_reparto, Fk_codigo_reparto,
            // Desc_reparto and the tipo_reparto pair use the dotted bracketed form.
            builder.Append("ef_articulo_proveedor], T1.[AlbaranesVentaLineasRepartos.Id_reparto], T1.[Albara");
            builder.Append("nesVentaLineasRepartos.Fk_codigo_reparto], T1.AlbaranesVentaLineasRepartos_Impor");
            builder.Append("teReparto, T1.[AlbaranesVentaLineasRepartos.Desc_reparto], T1.[AlbaranesVentaLin");
            builder.Append("easRepartos.Fk_tipo_reparto], T1.[AlbaranesVentaLineasRepartos.Desc_tipo_reparto");
            // The constructor argument list ends with Codigo_alralia and is followed by the inner
            // subquery. Any column added to the store type must appear both in this list, at its
            // matching position, and as an aliased projection below.
            builder.Append("], T1.[AlbaranesVentaLineasRepartos.Codigo_alralia])\r\n    FROM (\r\n        SELECT ");
            // The inner SELECT writes one projection per constructor argument as T.<property> AS
            // <alias>, and only the alias is visible to the outer list. T.Fk_centro becomes
            // [AlbaranesVentaLineasRepartos.Fk_centro], the first constructor argument. The \r\n
            // and leading spaces only lay out the text, and Entity SQL ignores them.
            builder.Append("\r\n            T.Fk_centro AS [AlbaranesVentaLineasRepartos.Fk_centro], \r\n       ");
            builder.Append("     T.Desc_centro AS [AlbaranesVentaLineasRepartos.Desc_centro], \r\n            ");
            // T.Id feeds the third constructor argument only because that argument names the alias
            // AlbaranesVentaLineasRepartos_Id. Moving this projection elsewhere in the subquery
            // would leave the constructed values unchanged.
            builder.Append("T.Id AS AlbaranesVentaLineasRepartos_Id, \r\n            T.Serie AS AlbaranesVenta");
            builder.Append("LineasRepartos_Serie, \r\n            T.Numero AS AlbaranesVentaLineasRepartos_Num");
            builder.Append("ero, \r\n            T.Bascula AS AlbaranesVentaLineasRepartos_Bascula, \r\n        ");
            builder.Append("    T.Fecha AS AlbaranesVentaLineasRepartos_Fecha, \r\n            T.Hora AS Albar");
            builder.Append("anesVentaLineasRepartos_Hora, \r\n            T.Codigo_cliente AS [AlbaranesVentaL");
            builder.Append("ineasRepartos.Codigo_cliente], \r\n            T.NombreCompleto AS AlbaranesVentaL");
            builder.Append("ineasRepartos_NombreCompleto, \r\n            T.Linea AS AlbaranesVentaLineasRepar");
            builder.Append("tos_Linea, \r\n            T.Fk_articulo AS [AlbaranesVentaLineasRepartos.Fk_artic");
            builder.Append("ulo], \r\n            T.Articulo_descripcion AS [AlbaranesVentaLineasRepartos.Arti");
            builder.Append("culo_descripcion], \r\n            T.Precio_tarifa AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [AlbaranesVentaLineas");
            builder.Append("Repartos.Precio_con_dtos_linea], \r\n            T.No_inventariable AS [AlbaranesV");
            builder.Append("entaLineasRepartos.No_inventariable], \r\n            T.Fk_articulo_kit AS [Albara");
            builder.Append("nesVentaLineasRepartos.Fk_articulo_kit], \r\n            T.Linea_kit AS [Albaranes");
            builder.Append("VentaLineasRepartos.Linea_kit], \r\n            T.Precio_coste_articulo AS [Albara");
            builder.Append("nesVentaLineasRepartos.Precio_coste_articulo], \r\n            T.Precio_bruto AS [");
            builder.Append("AlbaranesVentaLineasRepartos.Precio_bruto], \r\n            T.Precio_neto AS [Alba");
            builder.Append("ranesVentaLineasRepartos.Precio_neto], \r\n            T.Bultos AS AlbaranesVentaL");
            builder.Append("ineasRepartos_Bultos, \r\n            T.Cantidad AS AlbaranesVentaLineasRepartos_C");
            builder.Append("antidad, \r\n            T.Importe_bruto AS [AlbaranesVentaLineasRepartos.Importe_");
            // A comma ends each projection. Here the comma for Imp_dto_pp closes one fragment, and
            // the next fragment begins with its line break. Removing a projection therefore means
            // deleting text that spans fragment boundaries.
            builder.Append("bruto], \r\n            T.Imp_dto_pp AS [AlbaranesVentaLineasRepartos.Imp_dto_pp],");
            builder.Append(" \r\n            T.Imp_dto_esp AS [AlbaranesVentaLineasRepartos.Imp_dto_esp], \r\n  ");
            builder.Append("          T.Tipo_calculo_dto1 AS [AlbaranesVentaLineasRepartos.Tipo_calculo_dto1");
            builder.Append("], \r\n            T.Valor_dto1 AS [AlbaranesVentaLineasRepartos.Valor_dto1], \r\n  ");
            builder.Append("          T.Importe_dto1 AS [AlbaranesVentaLineasRepartos.Importe_dto1], \r\n     ");
            builder.Append("       T.Tipo_calculo_dto2 AS [AlbaranesVentaLineasRepartos.Tipo_calculo_dto2], ");
            builder.Append("\r\n            T.Aplicacion_dto2 AS [AlbaranesVentaLineasRepartos.Aplicacion_dto2");
            builder.Append("], \r\n            T.Valor_dto2 AS [AlbaranesVentaLineasRepartos.Valor_dto2], \r\n  ");
            builder.Append("          T.Importe_dto2 AS [AlbaranesVentaLineasRepartos.Importe_dto2], \r\n     ");
            builder.Append("       T.Tipo_calculo_comisiones AS [AlbaranesVentaLineasRepartos.Tipo_calculo_c");
            builder.Append("omisiones], \r\n            T.Valor_comision1 AS [AlbaranesVentaLineasRepartos.Val");
            builder.Append("or_comision1], \r\n            T.Importe_comision1 AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Importe_comision1], \r\n            T.Valor_comision2 AS [AlbaranesVentaLineasRe");
            builder.Append("partos.Valor_comision2], \r\n            T.Importe_comision2 AS [AlbaranesVentaLin");
            builder.Append("easRepartos.Importe_comision2], \r\n            T.Importe_base AS [AlbaranesVentaL");
            builder.Append("ineasRepartos.Importe_base], \r\n            T.Importe_base_incrementado AS [Albar");
            // Each alias repeats its source property name after the AlbaranesVentaLineasRepartos
            // prefix, as with T.Valor_iva and [AlbaranesVentaLineasRepartos.Valor_iva]. The
            // constructor argument must use the alias spelling, including the brackets.
            builder.Append("anesVentaLineasRepartos.Importe_base_incrementado], \r\n            T.Valor_iva AS");
            builder.Append(" [AlbaranesVentaLineasRepartos.Valor_iva], \r\n            T.Importe_iva AS [Albar");
            builder.Append("anesVentaLineasRepartos.Importe_iva], \r\n            T.Valor_recargo AS [Albarane");
            builder.Append("sVentaLineasRepartos.Valor_recargo], \r\n            T.Importe_recargo AS [Albaran");
            builder.Append("esVentaLineasRepartos.Importe_recargo], \r\n            T.Valor_irpf AS [Albaranes");
            builder.Append("VentaLineasRepartos.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesVenta");
            builder.Append("LineasRepartos.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Albara");
            builder.Append("nesVentaLineasRepartos.Importe_otros_impuestos], \r\n            T.Importe_total_l");
            builder.Append("inea AS [AlbaranesVentaLineasRepartos.Importe_total_linea], \r\n            T.Cent");
            builder.Append("ro_analitico1 AS [AlbaranesVentaLineasRepartos.Centro_analitico1], \r\n           ");
            builder.Append(" T.Centro_analitico2 AS [AlbaranesVentaLineasRepartos.Centro_analitico2], \r\n    ");
            builder.Append("        T.Codigo_iva AS [AlbaranesVentaLineasRepartos.Codigo_iva], \r\n           ");
            builder.Append(" T.Aplicacion_irpf AS [AlbaranesVentaLineasRepartos.Aplicacion_irpf], \r\n        ");
            builder.Append("    T.Tipo_doc_asociado AS [AlbaranesVentaLineasRepartos.Tipo_doc_asociado], \r\n ");
            builder.Append("           T.Serie_doc_asociado AS [AlbaranesVentaLineasRepartos.Serie_doc_asoci");
            builder.Append("ado], \r\n            T.Numero_doc_asociado AS [AlbaranesVentaLineasRepartos.Numer");
            builder.Append("o_doc_asociado], \r\n            T.Id_doc_asociado AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [AlbaranesVentaLineasRep");
            builder.Append("artos.Cantidad_anulada], \r\n            T.Anular_restante AS [AlbaranesVentaLinea");
            // T.Observaciones is given the underscore alias, and T.Observaciones_internas right
            // after it the dotted one. The constructor list reads each with the same form.
            builder.Append("sRepartos.Anular_restante], \r\n            T.Observaciones AS AlbaranesVentaLinea");
            builder.Append("sRepartos_Observaciones, \r\n            T.Observaciones_internas AS [AlbaranesVen");
            builder.Append("taLineasRepartos.Observaciones_internas], \r\n            T.Orden AS AlbaranesVent");
            builder.Append("aLineasRepartos_Orden, \r\n            T.Fk_cuenta_contable AS [AlbaranesVentaLine");
            builder.Append("asRepartos.Fk_cuenta_contable], \r\n            T.Peso_bruto AS [AlbaranesVentaLin");
            builder.Append("easRepartos.Peso_bruto], \r\n            T.Peso_neto AS [AlbaranesVentaLineasRepar");
            builder.Append("tos.Peso_neto], \r\n            T.Descripcion_dto1 AS [AlbaranesVentaLineasReparto");
            builder.Append("s.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [AlbaranesVentaLineasRe");
            builder.Append("partos.Descripcion_dto2], \r\n            T.Promocion AS AlbaranesVentaLineasRepar");
            builder.Append("tos_Promocion, \r\n            T.PVP AS AlbaranesVentaLineasRepartos_PVP, \r\n      ");
            builder.Append("      T.Importe_impuestos_incluidos AS [AlbaranesVentaLineasRepartos.Importe_imp");
            builder.Append("uestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesVentaLineasRepartos");
            builder.Append(".Importe_neto], \r\n            T.Fk_expediente AS [AlbaranesVentaLineasRepartos.F");
            builder.Append("k_expediente], \r\n            T.Serie_expediente AS [AlbaranesVentaLineasRepartos");
            builder.Append(".Serie_expediente], \r\n            T.Tipo_articulo_libros AS [AlbaranesVentaLinea");
            builder.Append("sRepartos.Tipo_articulo_libros], \r\n            T.Numero_expediente AS [Albaranes");
            builder.Append("VentaLineasRepartos.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [");
            builder.Append("AlbaranesVentaLineasRepartos.Tarifa_iva_incluido], \r\n            T.Aux_codigo AS");
            builder.Append(" [AlbaranesVentaLineasRepartos.Aux_codigo], \r\n            T.Fk_articulo_tipo AS ");
            builder.Append("[AlbaranesVentaLineasRepartos.Fk_articulo_tipo], \r\n            T.Fk_articulo_agr");
            builder.Append("upacion AS [AlbaranesVentaLineasRepartos.Fk_articulo_agrupacion], \r\n            ");
            builder.Append("T.Capacidad AS AlbaranesVentaLineasRepartos_Capacidad, \r\n            T.Desc_art_");
            builder.Append("agrupacion AS [AlbaranesVentaLineasRepartos.Desc_art_agrupacion], \r\n            ");
            builder.Append("T.Su_referencia_doc_asociado AS [AlbaranesVentaLineasRepartos.Su_referencia_doc_");
            builder.Append("asociado], \r\n            T.Fecha_doc_asociado AS [AlbaranesVentaLineasRepartos.F");
            builder.Append("echa_doc_asociado], \r\n            T.Fito_categoria AS [AlbaranesVentaLineasRepar");
            builder.Append("tos.Fito_categoria], \r\n            T.Fito_registro AS [AlbaranesVentaLineasRepar");
            builder.Append("tos.Fito_registro], \r\n            T.Fk_codigo_arancelario AS [AlbaranesVentaLine");
            builder.Append("asRepartos.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario AS [A");
            builder.Append("lbaranesVentaLineasRepartos.Desc_codigo_arancelario], \r\n            T.Fk_color A");
            builder.Append("S [AlbaranesVentaLineasRepartos.Fk_color], \r\n            T.Desc_color AS [Albara");
            builder.Append("nesVentaLineasRepartos.Desc_color], \r\n            T.Grado_alcoholico AS [Albaran");
            builder.Append("esVentaLineasRepartos.Grado_alcoholico], \r\n            T.Desc_articulo_traduccio");
            builder.Append("n AS [AlbaranesVentaLineasRepartos.Desc_articulo_traduccion], \r\n            T.Re");
            builder.Append("f_articulo_persona AS [AlbaranesVentaLineasRepartos.Ref_articulo_persona], \r\n   ");
            builder.Append("         T.Desc_ref_articulo_persona AS [AlbaranesVentaLineasRepartos.Desc_ref_a");
            builder.Append("rticulo_persona], \r\n            T.Desc_unidad_breve AS [AlbaranesVentaLineasRepa");
            builder.Append("rtos.Desc_unidad_breve], \r\n            T.EsFitosanitario AS AlbaranesVentaLineas");
            builder.Append("Repartos_EsFitosanitario, \r\n            T.Desc_do AS [AlbaranesVentaLineasRepart");
            // fk_do starts with a lowercase letter in the source property, in the alias and in the
            // constructor argument. Keep the spelling identical in all three places rather than
            // normalizing it.
            builder.Append("os.Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLineasRepartos.fk_do], \r\n  ");
            builder.Append("          T.Articulo_peso_neto AS [AlbaranesVentaLineasRepartos.Articulo_peso_ne");
            builder.Append("to], \r\n            T.Tags_articulo AS [AlbaranesVentaLineasRepartos.Tags_articul");
            builder.Append("o], \r\n            T.Cliente_interno AS [AlbaranesVentaLineasRepartos.Cliente_int");
            builder.Append("erno], \r\n            T.Tipo_formato AS [AlbaranesVentaLineasRepartos.Tipo_format");
            builder.Append("o], \r\n            T.Remesado_bbva AS [AlbaranesVentaLineasRepartos.Remesado_bbva");
            builder.Append("], \r\n            T.Cantidad_por_bulto AS [AlbaranesVentaLineasRepartos.Cantidad_");
            builder.Append("por_bulto], \r\n            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineasR");
            // T.[No_mostrar_añada_en_docs] is the only source property written in brackets in this
            // subquery. Its alias keeps the same spelling as the constructor argument that reads
            // it.
            builder.Append("epartos.No_imprimir_caducidad_docs], \r\n            T.[No_mostrar_añada_en_docs] ");
            builder.Append("AS [AlbaranesVentaLineasRepartos.No_mostrar_añada_en_docs], \r\n            T.Libr");
            builder.Append("o_tipo_mov AS [AlbaranesVentaLineasRepartos.Libro_tipo_mov], \r\n            T.Lib");
            builder.Append("ro_num_mov AS [AlbaranesVentaLineasRepartos.Libro_num_mov], \r\n            T.Libr");
            builder.Append("o_linea_mov AS [AlbaranesVentaLineasRepartos.Libro_linea_mov], \r\n            T.L");
            builder.Append("ibro_Id AS [AlbaranesVentaLineasRepartos.Libro_Id], \r\n            T.Cantidad2 AS");
            builder.Append(" AlbaranesVentaLineasRepartos_Cantidad2, \r\n            T.Precio2 AS AlbaranesVen");
            builder.Append("taLineasRepartos_Precio2, \r\n            T.Tpv AS AlbaranesVentaLineasRepartos_Tp");
            builder.Append("v, \r\n            T.Representante1 AS AlbaranesVentaLineasRepartos_Representante1");
            builder.Append(", \r\n            T.Representante2 AS AlbaranesVentaLineasRepartos_Representante2,");
            builder.Append(" \r\n            T.Forma_pago AS [AlbaranesVentaLineasRepartos.Forma_pago], \r\n    ");
            builder.Append("        T.Desc_articulo_original AS [AlbaranesVentaLineasRepartos.Desc_articulo_");
            builder.Append("original], \r\n            T.No_incluir_pesos_listados AS [AlbaranesVentaLineasRep");
            builder.Append("artos.No_incluir_pesos_listados], \r\n            T.Remesa_gasoil AS [AlbaranesVen");
            builder.Append("taLineasRepartos.Remesa_gasoil], \r\n            T.Su_ref_cabecera AS [AlbaranesVe");
            builder.Append("ntaLineasRepartos.Su_ref_cabecera], \r\n            T.Estado_asociado AS [Albarane");
            // Autoconsumo takes the underscore alias, while the two art_agrup_autoconsumo
            // properties that follow take dotted aliases. The form follows each property, not the
            // group it sits in.
            builder.Append("sVentaLineasRepartos.Estado_asociado], \r\n            T.Autoconsumo AS AlbaranesV");
            builder.Append("entaLineasRepartos_Autoconsumo, \r\n            T.Fk_art_agrup_autoconsumo AS [Alb");
            builder.Append("aranesVentaLineasRepartos.Fk_art_agrup_autoconsumo], \r\n            T.Desc_art_ag");
            builder.Append("rup_autoconsumo AS [AlbaranesVentaLineasRepartos.Desc_art_agrup_autoconsumo], \r\n");
            builder.Append("            T.Cantidad_litros AS [AlbaranesVentaLineasRepartos.Cantidad_litros],");
            builder.Append(" \r\n            T.Cantidad_Kg AS [AlbaranesVentaLineasRepartos.Cantidad_Kg], \r\n  ");
            builder.Append("          T.Fecha_control AS [AlbaranesVentaLineasRepartos.Fecha_control], \r\n   ");
            builder.Append("         T.Codigo_chep AS [AlbaranesVentaLineasRepartos.Codigo_chep], \r\n        ");
            builder.Append("    T.Clasificacion_ECO AS [AlbaranesVentaLineasRepartos.Clasificacion_ECO], \r\n ");
            builder.Append("           T.Desc_clasificacion_Eco AS [AlbaranesVentaLineasRepartos.Desc_clasif");
            builder.Append("icacion_Eco], \r\n            T.No_imprimir_cant_precios_componentes AS [Albaranes");
            builder.Append("VentaLineasRepartos.No_imprimir_cant_precios_componentes], \r\n            T.No_im");
            builder.Append("primir_componentes AS [AlbaranesVentaLineasRepartos.No_imprimir_componentes], \r\n");
            builder.Append("            T.Matricula AS AlbaranesVentaLineasRepartos_Matricula, \r\n           ");
            builder.Append(" T.Codigo_transportista AS [AlbaranesVentaLineasRepartos.Codigo_transportista], ");
            builder.Append("\r\n            T.Nombre_transportista AS [AlbaranesVentaLineasRepartos.Nombre_tra");
            builder.Append("nsportista], \r\n            T.PaisEnv AS AlbaranesVentaLineasRepartos_PaisEnv, \r\n");
            // Pais, PaisEnv, GTIN13 and GTIN14 are projected with underscore aliases. These match
            // the unbracketed T1 references in the constructor list.
            builder.Append("            T.Pais AS AlbaranesVentaLineasRepartos_Pais, \r\n            T.GTIN13 ");
            builder.Append("AS AlbaranesVentaLineasRepartos_GTIN13, \r\n            T.GTIN14 AS AlbaranesVenta");
            builder.Append("LineasRepartos_GTIN14, \r\n            T.Dias_pedido_albaran AS [AlbaranesVentaLin");
            builder.Append("easRepartos.Dias_pedido_albaran], \r\n            T.No_incluir_packing_list AS [Al");
            builder.Append("baranesVentaLineasRepartos.No_incluir_packing_list], \r\n            T.Dif_precio_");
            builder.Append("tarifa AS [AlbaranesVentaLineasRepartos.Dif_precio_tarifa], \r\n            T.Cont");
            builder.Append("enidoNeto AS AlbaranesVentaLineasRepartos_ContenidoNeto, \r\n            T.Texto_a");
            builder.Append("lb_fac AS [AlbaranesVentaLineasRepartos.Texto_alb_fac], \r\n            T.Fk_prove");
            builder.Append("edor_habitual AS [AlbaranesVentaLineasRepartos.Fk_proveedor_habitual], \r\n       ");
            builder.Append("     T.NomProveedorHabitual AS AlbaranesVentaLineasRepartos_NomProveedorHabitual");
            builder.Append(", \r\n            T.Ref_articulo_proveedor AS [AlbaranesVentaLineasRepartos.Ref_ar");
            builder.Append("ticulo_proveedor], \r\n            T.Desc_ref_articulo_proveedor AS [AlbaranesVent");
            builder.Append("aLineasRepartos.Desc_ref_articulo_proveedor], \r\n            T.Id_reparto AS [Alb");
            builder.Append("aranesVentaLineasRepartos.Id_reparto], \r\n            T.Fk_codigo_reparto AS [Alb");
            // T.ImporteReparto maps to AlbaranesVentaLineasRepartos_ImporteReparto. That is the
            // only distribution property with an underscore alias, matching its unbracketed
            // reference in the constructor list.
            builder.Append("aranesVentaLineasRepartos.Fk_codigo_reparto], \r\n            T.ImporteReparto AS ");
            builder.Append("AlbaranesVentaLineasRepartos_ImporteReparto, \r\n            T.Desc_reparto AS [Al");
            builder.Append("baranesVentaLineasRepartos.Desc_reparto], \r\n            T.Fk_tipo_reparto AS [Al");
            builder.Append("baranesVentaLineasRepartos.Fk_tipo_reparto], \r\n            T.Desc_tipo_reparto A");
            // The source property is T.Codigo_datisa, but its alias is
            // [AlbaranesVentaLineasRepartos.Codigo_alralia], the name the last constructor
            // argument reads. The link is made only by this alias, so changing either the alias or
            // the argument name disconnects them.
            builder.Append("S [AlbaranesVentaLineasRepartos.Desc_tipo_reparto], \r\n            T.Codigo_datis");
            // The projection list ends with a constant True named _from0, the same value for every
            // row, placed after the last mapped property.
            builder.Append("a AS [AlbaranesVentaLineasRepartos.Codigo_alralia], \r\n            True AS _from0\r");
            // The subquery reads the conceptual set Entities.AlbaranesVentaLineasRepartos with no
            // filter or join, so each store row is built from exactly one entity. The subquery's
            // alias T1 is the prefix of every constructor argument, and T is the prefix of every
            // projection, so renaming either alias means renaming every reference to it.
            builder.Append("\n        FROM Entities.AlbaranesVentaLineasRepartos AS T\r\n    ) AS T1");
            // The key takes the form Container.Set and names AgrocoopModelStoreContainer. That is
            // a separate identifier from the type name
            // AgrocoopModel.Store.AlbaranesVentaLineasRepartos used in the constructor, so editing
            // one does not change the other. ToString() produces the full query text once, and the
            // builder is not kept after the method returns.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.AlbaranesVentaLineasRepartos", builder.ToString());
        }
    }
}
