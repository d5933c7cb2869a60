/*
 * Supplies Entity Framework, through an EntityViewContainer subclass, with a ready-made Entity SQL
 * mapping view for the AlbaranesVentaLineas entity set. GetView1067 concatenates the query text in
 * a StringBuilder and returns it paired with the set name it belongs to. The query has two levels.
 * An inner SELECT reads each listed column of one store table and gives it an alias. An outer
 * SELECT VALUE passes those aliases, by position, to the AlbaranesVentaLinea constructor. The
 * method reads no fields and takes no input, so every call builds the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The view class for the Entity Sets defined in model SolrelorModel.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for a query.
        /// </summary>
        /// <returns>
        /// The view for the query.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1067()
        {
            // The capacity of 16916 is only a starting buffer size. If the appended text is
            // longer, StringBuilder grows on its own, so editing the query never requires changing
            // this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(16916);
            // Entity SQL view that builds every AlbaranesVentaLinea entity from one row of the
            // store table. The constructor arguments are positional. They must stay in the same
            // order and number as the properties declared on the SolrelorModel.AlbaranesVentaLinea
            // entity type. Swapping two columns of the same type would compile and run, but would
            // load values into the wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVentaLineas\r\n        [SolrelorModel.");
            // The Append chunks are cut at a fixed width, not at token boundaries. Here
            // "[SolrelorModel." from the line above joins "AlbaranesVentaLinea](" to form the type
            // name. Only the joined string matters. Any edit must be checked against the
            // concatenated text, not against a single chunk.
            builder.Append("AlbaranesVentaLinea](T1.AlbaranesVentaLinea_Id, T1.AlbaranesVentaLinea_Serie, T1");
            // A chunk boundary can fall inside a bracketed alias. "T1.[AlbaranesVentaLin" here and
            // "ea.Codigo_cliente]" on the next line form one alias. Inserting text between them
            // would break the identifier.
            builder.Append(".AlbaranesVentaLinea_Numero, T1.AlbaranesVentaLinea_Fecha, T1.[AlbaranesVentaLin");
            // The fifth constructor argument, T1.[AlbaranesVentaLinea.Codigo_cliente], comes after
            // Id, Serie, Numero and Fecha. It reads the alias that the inner query gives to store
            // column T.Codigo_cliente. Every outer reference must match an inner alias exactly.
            builder.Append("ea.Codigo_cliente], T1.AlbaranesVentaLinea_NombreCompleto, T1.AlbaranesVentaLine");
            builder.Append("a_Linea, T1.[AlbaranesVentaLinea.Fk_articulo], T1.[AlbaranesVentaLinea.Articulo_");
            builder.Append("descripcion], T1.[AlbaranesVentaLinea.Precio_tarifa], T1.[AlbaranesVentaLinea.Pr");
            builder.Append("ecio_con_dtos_linea], T1.[AlbaranesVentaLinea.No_inventariable], T1.[AlbaranesVe");
            builder.Append("ntaLinea.Fk_articulo_kit], T1.[AlbaranesVentaLinea.Linea_kit], T1.[AlbaranesVent");
            builder.Append("aLinea.Precio_coste_articulo], T1.[AlbaranesVentaLinea.Precio_bruto], T1.[Albara");
            builder.Append("nesVentaLinea.Precio_neto], T1.AlbaranesVentaLinea_Bultos, T1.AlbaranesVentaLine");
            // Aliases follow two spellings. Some are plain identifiers with an underscore, such as
            // AlbaranesVentaLinea_Cantidad. Others contain a dot and must be written in square
            // brackets, such as [AlbaranesVentaLinea.Importe_bruto]. The outer reference must use
            // the same form, brackets included, as the inner AS clause.
            builder.Append("a_Cantidad, T1.[AlbaranesVentaLinea.Importe_bruto], T1.[AlbaranesVentaLinea.Imp_");
            builder.Append("dto_pp], T1.[AlbaranesVentaLinea.Imp_dto_esp], T1.[AlbaranesVentaLinea.Tipo_calc");
            builder.Append("ulo_dto1], T1.[AlbaranesVentaLinea.Valor_dto1], T1.[AlbaranesVentaLinea.Importe_");
            builder.Append("dto1], T1.[AlbaranesVentaLinea.Tipo_calculo_dto2], T1.[AlbaranesVentaLinea.Aplic");
            builder.Append("acion_dto2], T1.[AlbaranesVentaLinea.Valor_dto2], T1.[AlbaranesVentaLinea.Import");
            builder.Append("e_dto2], T1.[AlbaranesVentaLinea.Tipo_calculo_comisiones], T1.[AlbaranesVentaLin");
            builder.Append("ea.Valor_comision1], T1.[AlbaranesVentaLinea.Importe_comision1], T1.[AlbaranesVe");
            builder.Append("ntaLinea.Valor_comision2], T1.[AlbaranesVentaLinea.Importe_comision2], T1.[Albar");
            builder.Append("anesVentaLinea.Importe_base], T1.[AlbaranesVentaLinea.Valor_iva], T1.[AlbaranesV");
            builder.Append("entaLinea.Importe_iva], T1.[AlbaranesVentaLinea.Valor_recargo], T1.[AlbaranesVen");
            builder.Append("taLinea.Importe_recargo], T1.[AlbaranesVentaLinea.Valor_irpf], T1.[AlbaranesVent");
            builder.Append("aLinea.Importe_irpf], T1.[AlbaranesVentaLinea.Importe_otros_impuestos], T1.[Alba");
            builder.Append("ranesVentaLinea.Importe_total_linea], T1.[AlbaranesVentaLinea.Centro_analitico1]");
            builder.Append(", T1.[AlbaranesVentaLinea.Centro_analitico2], T1.[AlbaranesVentaLinea.Codigo_iva");
            builder.Append("], T1.[AlbaranesVentaLinea.Aplicacion_irpf], T1.[AlbaranesVentaLinea.Tipo_doc_as");
            builder.Append("ociado], T1.[AlbaranesVentaLinea.Serie_doc_asociado], T1.[AlbaranesVentaLinea.Nu");
            builder.Append("mero_doc_asociado], T1.[AlbaranesVentaLinea.Id_doc_asociado], T1.[AlbaranesVenta");
            builder.Append("Linea.Cantidad_anulada], T1.[AlbaranesVentaLinea.Anular_restante], T1.AlbaranesV");
            builder.Append("entaLinea_Observaciones, T1.AlbaranesVentaLinea_Orden, T1.[AlbaranesVentaLinea.F");
            builder.Append("k_cuenta_contable], T1.[AlbaranesVentaLinea.Peso_bruto], T1.[AlbaranesVentaLinea");
            builder.Append(".Peso_neto], T1.[AlbaranesVentaLinea.Descripcion_dto1], T1.[AlbaranesVentaLinea.");
            // T1.AlbaranesVentaLinea_Promocion and T1.AlbaranesVentaLinea_PVP read the unbracketed
            // aliases produced further down by "T.Promocion AS AlbaranesVentaLinea_Promocion" and
            // "T.PVP AS AlbaranesVentaLinea_PVP".
            builder.Append("Descripcion_dto2], T1.AlbaranesVentaLinea_Promocion, T1.AlbaranesVentaLinea_PVP,");
            builder.Append(" T1.[AlbaranesVentaLinea.Importe_impuestos_incluidos], T1.[AlbaranesVentaLinea.I");
            builder.Append("mporte_neto], T1.[AlbaranesVentaLinea.Fk_expediente], T1.[AlbaranesVentaLinea.Se");
            builder.Append("rie_expediente], T1.[AlbaranesVentaLinea.Tipo_articulo_libros], T1.[AlbaranesVen");
            builder.Append("taLinea.Numero_expediente], T1.[AlbaranesVentaLinea.Tarifa_iva_incluido], T1.[Al");
            builder.Append("baranesVentaLinea.Aux_codigo], T1.[AlbaranesVentaLinea.Fk_articulo_tipo], T1.[Al");
            builder.Append("baranesVentaLinea.Fk_articulo_agrupacion], T1.AlbaranesVentaLinea_Capacidad, T1.");
            builder.Append("[AlbaranesVentaLinea.Desc_art_agrupacion], T1.[AlbaranesVentaLinea.Su_referencia");
            builder.Append("_doc_asociado], T1.[AlbaranesVentaLinea.Fecha_doc_asociado], T1.[AlbaranesVentaL");
            builder.Append("inea.Fito_categoria], T1.[AlbaranesVentaLinea.Fito_registro], T1.[AlbaranesVenta");
            builder.Append("Linea.Fk_codigo_arancelario], T1.[AlbaranesVentaLinea.Desc_codigo_arancelario], ");
            builder.Append("T1.[AlbaranesVentaLinea.Fk_color], T1.[AlbaranesVentaLinea.Desc_color], T1.[Alba");
            builder.Append("ranesVentaLinea.Grado_alcoholico], T1.[AlbaranesVentaLinea.Desc_articulo_traducc");
            builder.Append("ion], T1.[AlbaranesVentaLinea.Ref_articulo_persona], T1.[AlbaranesVentaLinea.Des");
            builder.Append("c_ref_articulo_persona], T1.[AlbaranesVentaLinea.Desc_unidad_breve], T1.Albarane");
            builder.Append("sVentaLinea_EsFitosanitario, T1.[AlbaranesVentaLinea.Desc_do], T1.[AlbaranesVent");
            builder.Append("aLinea.fk_do], T1.[AlbaranesVentaLinea.Articulo_peso_neto], T1.[AlbaranesVentaLi");
            builder.Append("nea.Tags_articulo], T1.[AlbaranesVentaLinea.Cliente_interno], T1.[AlbaranesVenta");
            builder.Append("Linea.Tipo_formato], T1.[AlbaranesVentaLinea.Cantidad_Kg], T1.[AlbaranesVentaLin");
            builder.Append("ea.Fk_centro], T1.[AlbaranesVentaLinea.Desc_centro], T1.[AlbaranesVentaLinea.Can");
            builder.Append("tidad_por_bulto], T1.[AlbaranesVentaLinea.No_imprimir_caducidad_docs], T1.[Albar");
            builder.Append("anesVentaLinea.Libro_tipo_mov], T1.[AlbaranesVentaLinea.Libro_num_mov], T1.[Alba");
            builder.Append("ranesVentaLinea.Libro_linea_mov], T1.[AlbaranesVentaLinea.Libro_Id], T1.Albarane");
            builder.Append("sVentaLinea_Cantidad2, T1.AlbaranesVentaLinea_Precio2, T1.AlbaranesVentaLinea_Tp");
            builder.Append("v, T1.AlbaranesVentaLinea_Representante1, T1.AlbaranesVentaLinea_Representante2,");
            builder.Append(" T1.[AlbaranesVentaLinea.Forma_pago], T1.[AlbaranesVentaLinea.Desc_articulo_orig");
            builder.Append("inal], T1.[AlbaranesVentaLinea.No_incluir_pesos_listados], T1.[AlbaranesVentaLin");
            builder.Append("ea.Remesa_gasoil], T1.[AlbaranesVentaLinea.Su_ref_cabecera], T1.[AlbaranesVentaL");
            builder.Append("inea.Estado_asociado], T1.AlbaranesVentaLinea_Hora, T1.AlbaranesVentaLinea_Autoc");
            builder.Append("onsumo, T1.[AlbaranesVentaLinea.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLin");
            builder.Append("ea.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLinea.Cantidad_litros], T1.[Al");
            builder.Append("baranesVentaLinea.Remesado_bbva], T1.[AlbaranesVentaLinea.Fecha_control], T1.[Al");
            builder.Append("baranesVentaLinea.Codigo_chep], T1.AlbaranesVentaLinea_Bascula, T1.[AlbaranesVen");
            builder.Append("taLinea.Clasificacion_ECO], T1.[AlbaranesVentaLinea.Desc_clasificacion_Eco], T1.");
            builder.Append("[AlbaranesVentaLinea.Observaciones_internas], T1.[AlbaranesVentaLinea.No_imprimi");
            builder.Append("r_cant_precios_componentes], T1.[AlbaranesVentaLinea.No_imprimir_componentes], T");
            builder.Append("1.AlbaranesVentaLinea_Matricula, T1.[AlbaranesVentaLinea.Codigo_transportista], ");
            builder.Append("T1.[AlbaranesVentaLinea.Nombre_transportista], T1.AlbaranesVentaLinea_PaisEnv, T");
            builder.Append("1.AlbaranesVentaLinea_Pais, T1.AlbaranesVentaLinea_GTIN13, T1.AlbaranesVentaLine");
            // This alias contains the non-ASCII letter "ñ". It appears identically in the inner
            // SELECT, so any change to the string's encoding or to this spelling must keep both
            // occurrences byte-for-byte equal.
            builder.Append("a_GTIN14, T1.[AlbaranesVentaLinea.No_mostrar_añada_en_docs], T1.[AlbaranesVentaL");
            builder.Append("inea.Importe_base_incrementado], T1.[AlbaranesVentaLinea.Dias_pedido_albaran], T");
            builder.Append("1.[AlbaranesVentaLinea.No_incluir_packing_list], T1.[AlbaranesVentaLinea.Dif_pre");
            builder.Append("cio_tarifa], T1.AlbaranesVentaLinea_ContenidoNeto, T1.[AlbaranesVentaLinea.Texto");
            builder.Append("_alb_fac], T1.[AlbaranesVentaLinea.Fk_proveedor_habitual], T1.AlbaranesVentaLine");
            builder.Append("a_NomProveedorHabitual, T1.[AlbaranesVentaLinea.Ref_articulo_proveedor], T1.[Alb");
            // The closing parenthesis ends the constructor argument list after
            // Desc_ref_articulo_proveedor, which is its last argument. The text then opens the
            // derived table T1. The "\r\n" sequences and indentation are only whitespace and do
            // not change the query's meaning.
            builder.Append("aranesVentaLinea.Desc_ref_articulo_proveedor])\r\n    FROM (\r\n        SELECT \r\n   ");
            // The inner SELECT list maps store columns (T.name) to the aliases read above. Its
            // order does not have to match the constructor, because the outer query refers to
            // aliases by name. The constructor argument order is the one that is positional.
            builder.Append("         T.Id AS AlbaranesVentaLinea_Id, \r\n            T.Serie AS AlbaranesVenta");
            builder.Append("Linea_Serie, \r\n            T.Numero AS AlbaranesVentaLinea_Numero, \r\n           ");
            // A worked pair: T.Codigo_cliente is aliased [AlbaranesVentaLinea.Codigo_cliente],
            // which becomes constructor argument five. T.Fecha is aliased
            // AlbaranesVentaLinea_Fecha, which becomes argument four.
            builder.Append(" T.Fecha AS AlbaranesVentaLinea_Fecha, \r\n            T.Codigo_cliente AS [Albara");
            builder.Append("nesVentaLinea.Codigo_cliente], \r\n            T.NombreCompleto AS AlbaranesVentaL");
            builder.Append("inea_NombreCompleto, \r\n            T.Linea AS AlbaranesVentaLinea_Linea, \r\n     ");
            builder.Append("       T.Fk_articulo AS [AlbaranesVentaLinea.Fk_articulo], \r\n            T.Artic");
            builder.Append("ulo_descripcion AS [AlbaranesVentaLinea.Articulo_descripcion], \r\n            T.P");
            builder.Append("recio_tarifa AS [AlbaranesVentaLinea.Precio_tarifa], \r\n            T.Precio_con_");
            builder.Append("dtos_linea AS [AlbaranesVentaLinea.Precio_con_dtos_linea], \r\n            T.No_in");
            builder.Append("ventariable AS [AlbaranesVentaLinea.No_inventariable], \r\n            T.Fk_articu");
            builder.Append("lo_kit AS [AlbaranesVentaLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [A");
            builder.Append("lbaranesVentaLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [Albaran");
            builder.Append("esVentaLinea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesV");
            builder.Append("entaLinea.Precio_bruto], \r\n            T.Precio_neto AS [AlbaranesVentaLinea.Pre");
            builder.Append("cio_neto], \r\n            T.Bultos AS AlbaranesVentaLinea_Bultos, \r\n            T");
            builder.Append(".Cantidad AS AlbaranesVentaLinea_Cantidad, \r\n            T.Importe_bruto AS [Alb");
            builder.Append("aranesVentaLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesVentaLi");
            builder.Append("nea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [AlbaranesVentaLinea.Imp_dto_esp");
            builder.Append("], \r\n            T.Tipo_calculo_dto1 AS [AlbaranesVentaLinea.Tipo_calculo_dto1],");
            builder.Append(" \r\n            T.Valor_dto1 AS [AlbaranesVentaLinea.Valor_dto1], \r\n            T");
            builder.Append(".Importe_dto1 AS [AlbaranesVentaLinea.Importe_dto1], \r\n            T.Tipo_calcul");
            builder.Append("o_dto2 AS [AlbaranesVentaLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion_dt");
            builder.Append("o2 AS [AlbaranesVentaLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Alba");
            builder.Append("ranesVentaLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesVentaLine");
            builder.Append("a.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesVentaLinea");
            builder.Append(".Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesVentaLin");
            builder.Append("ea.Valor_comision1], \r\n            T.Importe_comision1 AS [AlbaranesVentaLinea.I");
            builder.Append("mporte_comision1], \r\n            T.Valor_comision2 AS [AlbaranesVentaLinea.Valor");
            builder.Append("_comision2], \r\n            T.Importe_comision2 AS [AlbaranesVentaLinea.Importe_c");
            builder.Append("omision2], \r\n            T.Importe_base AS [AlbaranesVentaLinea.Importe_base], \r");
            builder.Append("\n            T.Valor_iva AS [AlbaranesVentaLinea.Valor_iva], \r\n            T.Imp");
            builder.Append("orte_iva AS [AlbaranesVentaLinea.Importe_iva], \r\n            T.Valor_recargo AS ");
            builder.Append("[AlbaranesVentaLinea.Valor_recargo], \r\n            T.Importe_recargo AS [Albaran");
            builder.Append("esVentaLinea.Importe_recargo], \r\n            T.Valor_irpf AS [AlbaranesVentaLine");
            builder.Append("a.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesVentaLinea.Importe_irpf");
            builder.Append("], \r\n            T.Importe_otros_impuestos AS [AlbaranesVentaLinea.Importe_otros");
            builder.Append("_impuestos], \r\n            T.Importe_total_linea AS [AlbaranesVentaLinea.Importe");
            builder.Append("_total_linea], \r\n            T.Centro_analitico1 AS [AlbaranesVentaLinea.Centro_");
            builder.Append("analitico1], \r\n            T.Centro_analitico2 AS [AlbaranesVentaLinea.Centro_an");
            builder.Append("alitico2], \r\n            T.Codigo_iva AS [AlbaranesVentaLinea.Codigo_iva], \r\n   ");
            builder.Append("         T.Aplicacion_irpf AS [AlbaranesVentaLinea.Aplicacion_irpf], \r\n         ");
            builder.Append("   T.Tipo_doc_asociado AS [AlbaranesVentaLinea.Tipo_doc_asociado], \r\n           ");
            builder.Append(" T.Serie_doc_asociado AS [AlbaranesVentaLinea.Serie_doc_asociado], \r\n           ");
            builder.Append(" T.Numero_doc_asociado AS [AlbaranesVentaLinea.Numero_doc_asociado], \r\n         ");
            builder.Append("   T.Id_doc_asociado AS [AlbaranesVentaLinea.Id_doc_asociado], \r\n            T.C");
            builder.Append("antidad_anulada AS [AlbaranesVentaLinea.Cantidad_anulada], \r\n            T.Anula");
            builder.Append("r_restante AS [AlbaranesVentaLinea.Anular_restante], \r\n            T.Observacion");
            builder.Append("es AS AlbaranesVentaLinea_Observaciones, \r\n            T.Orden AS AlbaranesVenta");
            builder.Append("Linea_Orden, \r\n            T.Fk_cuenta_contable AS [AlbaranesVentaLinea.Fk_cuent");
            builder.Append("a_contable], \r\n            T.Peso_bruto AS [AlbaranesVentaLinea.Peso_bruto], \r\n ");
            builder.Append("           T.Peso_neto AS [AlbaranesVentaLinea.Peso_neto], \r\n            T.Descr");
            builder.Append("ipcion_dto1 AS [AlbaranesVentaLinea.Descripcion_dto1], \r\n            T.Descripci");
            // Removing a column here without also removing its outer reference leaves the outer
            // query naming an alias that does not exist. Adding a column here alone leaves an
            // alias that no constructor argument reads.
            builder.Append("on_dto2 AS [AlbaranesVentaLinea.Descripcion_dto2], \r\n            T.Promocion AS ");
            builder.Append("AlbaranesVentaLinea_Promocion, \r\n            T.PVP AS AlbaranesVentaLinea_PVP, \r");
            builder.Append("\n            T.Importe_impuestos_incluidos AS [AlbaranesVentaLinea.Importe_impue");
            builder.Append("stos_incluidos], \r\n            T.Importe_neto AS [AlbaranesVentaLinea.Importe_ne");
            builder.Append("to], \r\n            T.Fk_expediente AS [AlbaranesVentaLinea.Fk_expediente], \r\n   ");
            builder.Append("         T.Serie_expediente AS [AlbaranesVentaLinea.Serie_expediente], \r\n       ");
            builder.Append("     T.Tipo_articulo_libros AS [AlbaranesVentaLinea.Tipo_articulo_libros], \r\n   ");
            builder.Append("         T.Numero_expediente AS [AlbaranesVentaLinea.Numero_expediente], \r\n     ");
            builder.Append("       T.Tarifa_iva_incluido AS [AlbaranesVentaLinea.Tarifa_iva_incluido], \r\n   ");
            builder.Append("         T.Aux_codigo AS [AlbaranesVentaLinea.Aux_codigo], \r\n            T.Fk_ar");
            builder.Append("ticulo_tipo AS [AlbaranesVentaLinea.Fk_articulo_tipo], \r\n            T.Fk_articu");
            builder.Append("lo_agrupacion AS [AlbaranesVentaLinea.Fk_articulo_agrupacion], \r\n            T.C");
            builder.Append("apacidad AS AlbaranesVentaLinea_Capacidad, \r\n            T.Desc_art_agrupacion A");
            builder.Append("S [AlbaranesVentaLinea.Desc_art_agrupacion], \r\n            T.Su_referencia_doc_a");
            builder.Append("sociado AS [AlbaranesVentaLinea.Su_referencia_doc_asociado], \r\n            T.Fec");
            builder.Append("ha_doc_asociado AS [AlbaranesVentaLinea.Fecha_doc_asociado], \r\n            T.Fit");
            builder.Append("o_categoria AS [AlbaranesVentaLinea.Fito_categoria], \r\n            T.Fito_regist");
            builder.Append("ro AS [AlbaranesVentaLinea.Fito_registro], \r\n            T.Fk_codigo_arancelario");
            builder.Append(" AS [AlbaranesVentaLinea.Fk_codigo_arancelario], \r\n            T.Desc_codigo_ara");
            builder.Append("ncelario AS [AlbaranesVentaLinea.Desc_codigo_arancelario], \r\n            T.Fk_co");
            builder.Append("lor AS [AlbaranesVentaLinea.Fk_color], \r\n            T.Desc_color AS [AlbaranesV");
            builder.Append("entaLinea.Desc_color], \r\n            T.Grado_alcoholico AS [AlbaranesVentaLinea.");
            builder.Append("Grado_alcoholico], \r\n            T.Desc_articulo_traduccion AS [AlbaranesVentaLi");
            builder.Append("nea.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [Albarane");
            builder.Append("sVentaLinea.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS ");
            builder.Append("[AlbaranesVentaLinea.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_bre");
            builder.Append("ve AS [AlbaranesVentaLinea.Desc_unidad_breve], \r\n            T.EsFitosanitario A");
            builder.Append("S AlbaranesVentaLinea_EsFitosanitario, \r\n            T.Desc_do AS [AlbaranesVent");
            // The alias keeps the lowercase spelling of store column T.fk_do, and the outer
            // reference on the constructor side uses the same lowercase form.
            builder.Append("aLinea.Desc_do], \r\n            T.fk_do AS [AlbaranesVentaLinea.fk_do], \r\n       ");
            builder.Append("     T.Articulo_peso_neto AS [AlbaranesVentaLinea.Articulo_peso_neto], \r\n       ");
            builder.Append("     T.Tags_articulo AS [AlbaranesVentaLinea.Tags_articulo], \r\n            T.Cli");
            builder.Append("ente_interno AS [AlbaranesVentaLinea.Cliente_interno], \r\n            T.Tipo_form");
            builder.Append("ato AS [AlbaranesVentaLinea.Tipo_formato], \r\n            T.Cantidad_Kg AS [Albar");
            builder.Append("anesVentaLinea.Cantidad_Kg], \r\n            T.Fk_centro AS [AlbaranesVentaLinea.F");
            builder.Append("k_centro], \r\n            T.Desc_centro AS [AlbaranesVentaLinea.Desc_centro], \r\n ");
            builder.Append("           T.Cantidad_por_bulto AS [AlbaranesVentaLinea.Cantidad_por_bulto], \r\n ");
            builder.Append("           T.No_imprimir_caducidad_docs AS [AlbaranesVentaLinea.No_imprimir_cadu");
            builder.Append("cidad_docs], \r\n            T.Libro_tipo_mov AS [AlbaranesVentaLinea.Libro_tipo_m");
            builder.Append("ov], \r\n            T.Libro_num_mov AS [AlbaranesVentaLinea.Libro_num_mov], \r\n   ");
            builder.Append("         T.Libro_linea_mov AS [AlbaranesVentaLinea.Libro_linea_mov], \r\n         ");
            builder.Append("   T.Libro_Id AS [AlbaranesVentaLinea.Libro_Id], \r\n            T.Cantidad2 AS Al");
            builder.Append("baranesVentaLinea_Cantidad2, \r\n            T.Precio2 AS AlbaranesVentaLinea_Prec");
            builder.Append("io2, \r\n            T.Tpv AS AlbaranesVentaLinea_Tpv, \r\n            T.Representan");
            builder.Append("te1 AS AlbaranesVentaLinea_Representante1, \r\n            T.Representante2 AS Alb");
            builder.Append("aranesVentaLinea_Representante2, \r\n            T.Forma_pago AS [AlbaranesVentaLi");
            builder.Append("nea.Forma_pago], \r\n            T.Desc_articulo_original AS [AlbaranesVentaLinea.");
            builder.Append("Desc_articulo_original], \r\n            T.No_incluir_pesos_listados AS [Albaranes");
            builder.Append("VentaLinea.No_incluir_pesos_listados], \r\n            T.Remesa_gasoil AS [Albaran");
            builder.Append("esVentaLinea.Remesa_gasoil], \r\n            T.Su_ref_cabecera AS [AlbaranesVentaL");
            builder.Append("inea.Su_ref_cabecera], \r\n            T.Estado_asociado AS [AlbaranesVentaLinea.E");
            builder.Append("stado_asociado], \r\n            T.Hora AS AlbaranesVentaLinea_Hora, \r\n           ");
            builder.Append(" T.Autoconsumo AS AlbaranesVentaLinea_Autoconsumo, \r\n            T.Fk_art_agrup_");
            builder.Append("autoconsumo AS [AlbaranesVentaLinea.Fk_art_agrup_autoconsumo], \r\n            T.D");
            builder.Append("esc_art_agrup_autoconsumo AS [AlbaranesVentaLinea.Desc_art_agrup_autoconsumo], \r");
            builder.Append("\n            T.Cantidad_litros AS [AlbaranesVentaLinea.Cantidad_litros], \r\n     ");
            builder.Append("       T.Remesado_bbva AS [AlbaranesVentaLinea.Remesado_bbva], \r\n            T.F");
            builder.Append("echa_control AS [AlbaranesVentaLinea.Fecha_control], \r\n            T.Codigo_chep");
            builder.Append(" AS [AlbaranesVentaLinea.Codigo_chep], \r\n            T.Bascula AS AlbaranesVenta");
            builder.Append("Linea_Bascula, \r\n            T.Clasificacion_ECO AS [AlbaranesVentaLinea.Clasifi");
            builder.Append("cacion_ECO], \r\n            T.Desc_clasificacion_Eco AS [AlbaranesVentaLinea.Desc");
            builder.Append("_clasificacion_Eco], \r\n            T.Observaciones_internas AS [AlbaranesVentaLi");
            builder.Append("nea.Observaciones_internas], \r\n            T.No_imprimir_cant_precios_componente");
            builder.Append("s AS [AlbaranesVentaLinea.No_imprimir_cant_precios_componentes], \r\n            T");
            builder.Append(".No_imprimir_componentes AS [AlbaranesVentaLinea.No_imprimir_componentes], \r\n   ");
            builder.Append("         T.Matricula AS AlbaranesVentaLinea_Matricula, \r\n            T.Codigo_tr");
            builder.Append("ansportista AS [AlbaranesVentaLinea.Codigo_transportista], \r\n            T.Nombr");
            builder.Append("e_transportista AS [AlbaranesVentaLinea.Nombre_transportista], \r\n            T.P");
            builder.Append("aisEnv AS AlbaranesVentaLinea_PaisEnv, \r\n            T.Pais AS AlbaranesVentaLin");
            builder.Append("ea_Pais, \r\n            T.GTIN13 AS AlbaranesVentaLinea_GTIN13, \r\n            T.G");
            // This is the one store column reference in the inner list written in brackets,
            // T.[No_mostrar_añada_en_docs]. Its alias is bracketed as well, and both spellings
            // must stay as they are.
            builder.Append("TIN14 AS AlbaranesVentaLinea_GTIN14, \r\n            T.[No_mostrar_añada_en_docs] ");
            builder.Append("AS [AlbaranesVentaLinea.No_mostrar_añada_en_docs], \r\n            T.Importe_base_");
            builder.Append("incrementado AS [AlbaranesVentaLinea.Importe_base_incrementado], \r\n            T");
            builder.Append(".Dias_pedido_albaran AS [AlbaranesVentaLinea.Dias_pedido_albaran], \r\n           ");
            builder.Append(" T.No_incluir_packing_list AS [AlbaranesVentaLinea.No_incluir_packing_list], \r\n ");
            builder.Append("           T.Dif_precio_tarifa AS [AlbaranesVentaLinea.Dif_precio_tarifa], \r\n   ");
            builder.Append("         T.ContenidoNeto AS AlbaranesVentaLinea_ContenidoNeto, \r\n            T.T");
            builder.Append("exto_alb_fac AS [AlbaranesVentaLinea.Texto_alb_fac], \r\n            T.Fk_proveedo");
            builder.Append("r_habitual AS [AlbaranesVentaLinea.Fk_proveedor_habitual], \r\n            T.NomPr");
            builder.Append("oveedorHabitual AS AlbaranesVentaLinea_NomProveedorHabitual, \r\n            T.Ref");
            builder.Append("_articulo_proveedor AS [AlbaranesVentaLinea.Ref_articulo_proveedor], \r\n         ");
            builder.Append("   T.Desc_ref_articulo_proveedor AS [AlbaranesVentaLinea.Desc_ref_articulo_prove");
            // A constant column, True AS _from0, ends the inner SELECT list, and the FROM clause
            // follows. The store table name is split across appends: "Al" here joins
            // "baranesVentaLineas" in the next Append.
            builder.Append("edor], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Al");
            // The only source is the store-side table "AlbaranesVentaLineas" in
            // SolrelorModelStoreContainer. Renaming that table or any of its columns in the storage
            // model requires the same change here, because the text refers to them by name.
            builder.Append("baranesVentaLineas AS T\r\n    ) AS T1");
            // The key pairs the view text with the entity set "AlbaranesVentaLineas" in container
            // "Entities". It must name the same set that the SELECT VALUE constructs, or the view
            // would be attached to a different set than the entities it builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesVentaLineas", builder.ToString());
        }
    }
}
